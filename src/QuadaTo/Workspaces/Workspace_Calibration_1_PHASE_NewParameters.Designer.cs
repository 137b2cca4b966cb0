namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_1_PHASE_NewParameters : System.Windows.Forms.UserControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuadaTo.Workspaces.Workspace_Calibration_1_PHASE_NewParameters));
            this.rtextIDdata = new System.Windows.Forms.RichTextBox();
            this.timerCalibrationMonitoring = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tabCalibration_Measures = new System.Windows.Forms.TabPage();
            this.butSetAll = new System.Windows.Forms.Button();
            this.labelDiodeVoltageDrop = new System.Windows.Forms.Label();
            this.grouper2 = new CallaVio.Controls.Grouper();
            this.butV_PH2N_SET = new System.Windows.Forms.Button();
            this.textV_PH2N_Q = new System.Windows.Forms.TextBox();
            this.textV_PH2N_K = new System.Windows.Forms.TextBox();
            this.textV_PH2N_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_PH2N_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_PH2N_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_VPH2N = new System.Windows.Forms.Button();
            this.textV_PH2N_ReadMinVal = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textVPH2N_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.butV_PH1N_SET = new System.Windows.Forms.Button();
            this.textV_PH1N_Q = new System.Windows.Forms.TextBox();
            this.textV_PH1N_K = new System.Windows.Forms.TextBox();
            this.textV_PH1N_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_PH1N_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_PH1N_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_VPH1N = new System.Windows.Forms.Button();
            this.textV_PH1N_ReadMinVal = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textVPH1N_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.butV_FF_SET = new System.Windows.Forms.Button();
            this.textV_FF_Q = new System.Windows.Forms.TextBox();
            this.textV_FF_K = new System.Windows.Forms.TextBox();
            this.textV_FF_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_FF_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_FF_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_V_FF = new System.Windows.Forms.Button();
            this.textV_FF_ReadMinVal = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textV_FF_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.butV_BACKUP_SET = new System.Windows.Forms.Button();
            this.textV_BACKUP_Q = new System.Windows.Forms.TextBox();
            this.textV_BACKUP_K = new System.Windows.Forms.TextBox();
            this.textV_BACKUP_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_BACKUP_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_BACKUP_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_V_BACKUP = new System.Windows.Forms.Button();
            this.textV_BACKUP_ReadMinVal = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textV_BACKUP_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.butV_OUT_redundant_SET = new System.Windows.Forms.Button();
            this.textV_OUT_redundant_Q = new System.Windows.Forms.TextBox();
            this.textV_OUT_redundant_K = new System.Windows.Forms.TextBox();
            this.textV_OUT_redundant_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_OUT_redundant_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_OUT_redundant_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_V_OUT_redundant = new System.Windows.Forms.Button();
            this.textV_OUT_redundant_ReadMinVal = new System.Windows.Forms.TextBox();
            this.labelVOUT = new System.Windows.Forms.Label();
            this.textV_OUT_redundant_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.butV_BULK_redundant_SET = new System.Windows.Forms.Button();
            this.textV_BULK_redundant_Q = new System.Windows.Forms.TextBox();
            this.textV_BULK_redundant_K = new System.Windows.Forms.TextBox();
            this.textV_BULK_redundant_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_redundant_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_redundant_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_V_BULK_redundant = new System.Windows.Forms.Button();
            this.textV_BULK_redundant_ReadMinVal = new System.Windows.Forms.TextBox();
            this.label_BULK = new System.Windows.Forms.Label();
            this.textV_BULK_redundant_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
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
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textDiodeVoltageDrop = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.labelSubFW = new System.Windows.Forms.Label();
            this.radioCalibrationMAX = new System.Windows.Forms.RadioButton();
            this.checkUseExplicitFactors = new System.Windows.Forms.CheckBox();
            this.butLoadCalibrations = new System.Windows.Forms.Button();
            this.butSaveCalibrations = new System.Windows.Forms.Button();
            this.butResetAllCalibrations = new System.Windows.Forms.Button();
            this.radioCalibrationMIN = new System.Windows.Forms.RadioButton();
            this.groupDC_Calibration = new CallaVio.Controls.Grouper();
            this.butI_IN_2_SET = new System.Windows.Forms.Button();
            this.butI_IN_1_SET = new System.Windows.Forms.Button();
            this.butV_IN_2_redundant_SET = new System.Windows.Forms.Button();
            this.textV_IN_2_redundant_Q = new System.Windows.Forms.TextBox();
            this.textV_IN_2_redundant_K = new System.Windows.Forms.TextBox();
            this.textV_IN_2_redundant_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_IN_2_redundant_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_IN_2_redundant_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_V_IN_2_redundant = new System.Windows.Forms.Button();
            this.textV_IN_2_redundant_ReadMinVal = new System.Windows.Forms.TextBox();
            this.labelVINch2 = new System.Windows.Forms.Label();
            this.textV_IN_2_redundant_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.butV_IN_1_redundant_SET = new System.Windows.Forms.Button();
            this.textV_IN_1_redundant_Q = new System.Windows.Forms.TextBox();
            this.textV_IN_1_redundant_K = new System.Windows.Forms.TextBox();
            this.textV_IN_1_redundant_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_IN_1_redundant_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_IN_1_redundant_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_V_IN_1_redundant = new System.Windows.Forms.Button();
            this.textV_IN_1_redundant_ReadMinVal = new System.Windows.Forms.TextBox();
            this.labelVINch1 = new System.Windows.Forms.Label();
            this.textV_IN_1_redundant_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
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
            this.textI_IN_2_Q = new System.Windows.Forms.TextBox();
            this.textI_IN_2_K = new System.Windows.Forms.TextBox();
            this.textI_IN_2_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textI_IN_2_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textI_IN_2_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_I_IN_2 = new System.Windows.Forms.Button();
            this.textI_IN_2_ReadMinVal = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.textI_IN_2_ActualVal = new System.Windows.Forms.TextBox();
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
            this.tabCalibration_Options = new System.Windows.Forms.TabControl();
            this.tabCalibration_ManualVin = new System.Windows.Forms.TabPage();
            this.checkManualVin_Save = new System.Windows.Forms.CheckBox();
            this.groupVinRef = new System.Windows.Forms.GroupBox();
            this.textVinRef_CONF_CH8 = new System.Windows.Forms.TextBox();
            this.textVinRef_RUN_CH8 = new System.Windows.Forms.TextBox();
            this.textVinRef_CH8 = new System.Windows.Forms.TextBox();
            this.textVinRef_CONF_CH7 = new System.Windows.Forms.TextBox();
            this.textVinRef_RUN_CH7 = new System.Windows.Forms.TextBox();
            this.textVinRef_CH7 = new System.Windows.Forms.TextBox();
            this.textVinRef_CONF_CH6 = new System.Windows.Forms.TextBox();
            this.textVinRef_RUN_CH6 = new System.Windows.Forms.TextBox();
            this.textVinRef_CH6 = new System.Windows.Forms.TextBox();
            this.textVinRef_CONF_CH5 = new System.Windows.Forms.TextBox();
            this.textVinRef_RUN_CH5 = new System.Windows.Forms.TextBox();
            this.textVinRef_CH5 = new System.Windows.Forms.TextBox();
            this.textVinRef_CONF_CH4 = new System.Windows.Forms.TextBox();
            this.textVinRef_RUN_CH4 = new System.Windows.Forms.TextBox();
            this.textVinRef_CH4 = new System.Windows.Forms.TextBox();
            this.textVinRef_CONF_CH3 = new System.Windows.Forms.TextBox();
            this.textVinRef_RUN_CH3 = new System.Windows.Forms.TextBox();
            this.textVinRef_CH3 = new System.Windows.Forms.TextBox();
            this.textVinRef_CONF_CH2 = new System.Windows.Forms.TextBox();
            this.textVinRef_RUN_CH2 = new System.Windows.Forms.TextBox();
            this.textVinRef_CH2 = new System.Windows.Forms.TextBox();
            this.labelManualVinEnableInputChannel = new System.Windows.Forms.Label();
            this.comboBoxManualVinEnableInputChannel = new System.Windows.Forms.ComboBox();
            this.textVinRef_CONF_CH1 = new System.Windows.Forms.TextBox();
            this.textVinRef_RUN_CH1 = new System.Windows.Forms.TextBox();
            this.labelVinRef = new System.Windows.Forms.Label();
            this.textVinRef_CH1 = new System.Windows.Forms.TextBox();
            this.labelMPPTConfReg_CONF = new System.Windows.Forms.Label();
            this.labelMPPTConfReg_RUN = new System.Windows.Forms.Label();
            this.labelMPPTConfReg = new System.Windows.Forms.Label();
            this.textMPPTConfReg_CONF = new System.Windows.Forms.TextBox();
            this.labelVinRef_CONF = new System.Windows.Forms.Label();
            this.textMPPTConfReg_RUN = new System.Windows.Forms.TextBox();
            this.labelVinRef_RUN = new System.Windows.Forms.Label();
            this.textMPPTConfReg = new System.Windows.Forms.TextBox();
            this.groupManualVinEnable = new System.Windows.Forms.GroupBox();
            this.checkManualVinEnableCh8 = new System.Windows.Forms.CheckBox();
            this.checkManualVinEnableCh7 = new System.Windows.Forms.CheckBox();
            this.checkManualVinEnableCh6 = new System.Windows.Forms.CheckBox();
            this.checkManualVinEnableCh5 = new System.Windows.Forms.CheckBox();
            this.checkManualVinEnableCh4 = new System.Windows.Forms.CheckBox();
            this.checkManualVinEnableCh3 = new System.Windows.Forms.CheckBox();
            this.checkManualVinEnableCh2 = new System.Windows.Forms.CheckBox();
            this.checkManualVinEnableCh1 = new System.Windows.Forms.CheckBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.butSendManualVinSettings = new System.Windows.Forms.Button();
            this.label82 = new System.Windows.Forms.Label();
            this.toolTipDC_Injection_Offset_READ = new System.Windows.Forms.ToolTip(this.components);
            this.tabCalibration_Measures.SuspendLayout();
            this.grouper2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.groupDC_Calibration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabCalibration_Options.SuspendLayout();
            this.tabCalibration_ManualVin.SuspendLayout();
            this.groupVinRef.SuspendLayout();
            this.groupManualVinEnable.SuspendLayout();
            this.SuspendLayout();
            // rtextIDdata
            resources.ApplyResources(this.rtextIDdata, "rtextIDdata");
            this.rtextIDdata.BackColor = System.Drawing.Color.Gainsboro;
            this.rtextIDdata.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtextIDdata.Name = "rtextIDdata";
            this.rtextIDdata.ReadOnly = true;
            // timerCalibrationMonitoring
            this.timerCalibrationMonitoring.Interval = 1000;
            this.timerCalibrationMonitoring.Tick += new System.EventHandler(this.timerCalibrationMonitoring_Tick);
            // saveFileDialog
            this.saveFileDialog.DefaultExt = "xml";
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // openFileDialog
            this.openFileDialog.DefaultExt = "xml";
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // tabCalibration_Measures
            this.tabCalibration_Measures.Controls.Add(this.butSetAll);
            this.tabCalibration_Measures.Controls.Add(this.labelDiodeVoltageDrop);
            this.tabCalibration_Measures.Controls.Add(this.grouper2);
            this.tabCalibration_Measures.Controls.Add(this.textBox3);
            this.tabCalibration_Measures.Controls.Add(this.textDiodeVoltageDrop);
            this.tabCalibration_Measures.Controls.Add(this.button1);
            this.tabCalibration_Measures.Controls.Add(this.button2);
            this.tabCalibration_Measures.Controls.Add(this.textBox2);
            this.tabCalibration_Measures.Controls.Add(this.labelSubFW);
            this.tabCalibration_Measures.Controls.Add(this.radioCalibrationMAX);
            this.tabCalibration_Measures.Controls.Add(this.checkUseExplicitFactors);
            this.tabCalibration_Measures.Controls.Add(this.butLoadCalibrations);
            this.tabCalibration_Measures.Controls.Add(this.butSaveCalibrations);
            this.tabCalibration_Measures.Controls.Add(this.butResetAllCalibrations);
            this.tabCalibration_Measures.Controls.Add(this.radioCalibrationMIN);
            this.tabCalibration_Measures.Controls.Add(this.groupDC_Calibration);
            resources.ApplyResources(this.tabCalibration_Measures, "tabCalibration_Measures");
            this.tabCalibration_Measures.Name = "tabCalibration_Measures";
            this.tabCalibration_Measures.UseVisualStyleBackColor = true;
            // butSetAll
            this.butSetAll.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetAll, "butSetAll");
            this.butSetAll.Name = "butSetAll";
            this.butSetAll.UseVisualStyleBackColor = true;
            this.butSetAll.Click += new System.EventHandler(this.butSetAll_Click);
            // labelDiodeVoltageDrop
            resources.ApplyResources(this.labelDiodeVoltageDrop, "labelDiodeVoltageDrop");
            this.labelDiodeVoltageDrop.Name = "labelDiodeVoltageDrop";
            // grouper2
            resources.ApplyResources(this.grouper2, "grouper2");
            this.grouper2.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper2.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper2.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper2.BorderColor = System.Drawing.Color.Black;
            this.grouper2.BorderThickness = 1F;
            this.grouper2.Controls.Add(this.butV_PH2N_SET);
            this.grouper2.Controls.Add(this.textV_PH2N_Q);
            this.grouper2.Controls.Add(this.textV_PH2N_K);
            this.grouper2.Controls.Add(this.textV_PH2N_MeasMaxVal);
            this.grouper2.Controls.Add(this.textV_PH2N_MeasMinVal);
            this.grouper2.Controls.Add(this.textV_PH2N_ReadMaxVal);
            this.grouper2.Controls.Add(this.butGet_VPH2N);
            this.grouper2.Controls.Add(this.textV_PH2N_ReadMinVal);
            this.grouper2.Controls.Add(this.label4);
            this.grouper2.Controls.Add(this.textVPH2N_ActualVal);
            this.grouper2.Controls.Add(this.pictureBox15);
            this.grouper2.Controls.Add(this.butV_PH1N_SET);
            this.grouper2.Controls.Add(this.textV_PH1N_Q);
            this.grouper2.Controls.Add(this.textV_PH1N_K);
            this.grouper2.Controls.Add(this.textV_PH1N_MeasMaxVal);
            this.grouper2.Controls.Add(this.textV_PH1N_MeasMinVal);
            this.grouper2.Controls.Add(this.textV_PH1N_ReadMaxVal);
            this.grouper2.Controls.Add(this.butGet_VPH1N);
            this.grouper2.Controls.Add(this.textV_PH1N_ReadMinVal);
            this.grouper2.Controls.Add(this.label3);
            this.grouper2.Controls.Add(this.textVPH1N_ActualVal);
            this.grouper2.Controls.Add(this.pictureBox14);
            this.grouper2.Controls.Add(this.butV_FF_SET);
            this.grouper2.Controls.Add(this.textV_FF_Q);
            this.grouper2.Controls.Add(this.textV_FF_K);
            this.grouper2.Controls.Add(this.textV_FF_MeasMaxVal);
            this.grouper2.Controls.Add(this.textV_FF_MeasMinVal);
            this.grouper2.Controls.Add(this.textV_FF_ReadMaxVal);
            this.grouper2.Controls.Add(this.butGet_V_FF);
            this.grouper2.Controls.Add(this.textV_FF_ReadMinVal);
            this.grouper2.Controls.Add(this.label2);
            this.grouper2.Controls.Add(this.textV_FF_ActualVal);
            this.grouper2.Controls.Add(this.pictureBox13);
            this.grouper2.Controls.Add(this.butV_BACKUP_SET);
            this.grouper2.Controls.Add(this.textV_BACKUP_Q);
            this.grouper2.Controls.Add(this.textV_BACKUP_K);
            this.grouper2.Controls.Add(this.textV_BACKUP_MeasMaxVal);
            this.grouper2.Controls.Add(this.textV_BACKUP_MeasMinVal);
            this.grouper2.Controls.Add(this.textV_BACKUP_ReadMaxVal);
            this.grouper2.Controls.Add(this.butGet_V_BACKUP);
            this.grouper2.Controls.Add(this.textV_BACKUP_ReadMinVal);
            this.grouper2.Controls.Add(this.label1);
            this.grouper2.Controls.Add(this.textV_BACKUP_ActualVal);
            this.grouper2.Controls.Add(this.pictureBox12);
            this.grouper2.Controls.Add(this.butV_OUT_redundant_SET);
            this.grouper2.Controls.Add(this.textV_OUT_redundant_Q);
            this.grouper2.Controls.Add(this.textV_OUT_redundant_K);
            this.grouper2.Controls.Add(this.textV_OUT_redundant_MeasMaxVal);
            this.grouper2.Controls.Add(this.textV_OUT_redundant_MeasMinVal);
            this.grouper2.Controls.Add(this.textV_OUT_redundant_ReadMaxVal);
            this.grouper2.Controls.Add(this.butGet_V_OUT_redundant);
            this.grouper2.Controls.Add(this.textV_OUT_redundant_ReadMinVal);
            this.grouper2.Controls.Add(this.labelVOUT);
            this.grouper2.Controls.Add(this.textV_OUT_redundant_ActualVal);
            this.grouper2.Controls.Add(this.pictureBox11);
            this.grouper2.Controls.Add(this.butV_BULK_redundant_SET);
            this.grouper2.Controls.Add(this.textV_BULK_redundant_Q);
            this.grouper2.Controls.Add(this.textV_BULK_redundant_K);
            this.grouper2.Controls.Add(this.textV_BULK_redundant_MeasMaxVal);
            this.grouper2.Controls.Add(this.textV_BULK_redundant_MeasMinVal);
            this.grouper2.Controls.Add(this.textV_BULK_redundant_ReadMaxVal);
            this.grouper2.Controls.Add(this.butGet_V_BULK_redundant);
            this.grouper2.Controls.Add(this.textV_BULK_redundant_ReadMinVal);
            this.grouper2.Controls.Add(this.label_BULK);
            this.grouper2.Controls.Add(this.textV_BULK_redundant_ActualVal);
            this.grouper2.Controls.Add(this.pictureBox6);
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
            this.grouper2.Controls.Add(this.pictureBox5);
            this.grouper2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper2.GroupImage = null;
            this.grouper2.GroupTitle = "AC side";
            this.grouper2.Name = "grouper2";
            this.grouper2.PaintGroupBox = false;
            this.grouper2.RoundCorners = 10;
            this.grouper2.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper2.ShadowControl = false;
            this.grouper2.ShadowThickness = 3;
            // butV_PH2N_SET
            this.butV_PH2N_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butV_PH2N_SET, "butV_PH2N_SET");
            this.butV_PH2N_SET.Name = "butV_PH2N_SET";
            this.butV_PH2N_SET.UseVisualStyleBackColor = true;
            this.butV_PH2N_SET.Click += new System.EventHandler(this.butV_PH2N_SET_Click);
            // textV_PH2N_Q
            this.textV_PH2N_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_PH2N_Q, "textV_PH2N_Q");
            this.textV_PH2N_Q.Name = "textV_PH2N_Q";
            this.textV_PH2N_Q.ReadOnly = true;
            // textV_PH2N_K
            this.textV_PH2N_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_PH2N_K, "textV_PH2N_K");
            this.textV_PH2N_K.Name = "textV_PH2N_K";
            this.textV_PH2N_K.ReadOnly = true;
            // textV_PH2N_MeasMaxVal
            this.textV_PH2N_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_PH2N_MeasMaxVal, "textV_PH2N_MeasMaxVal");
            this.textV_PH2N_MeasMaxVal.Name = "textV_PH2N_MeasMaxVal";
            // textV_PH2N_MeasMinVal
            this.textV_PH2N_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_PH2N_MeasMinVal, "textV_PH2N_MeasMinVal");
            this.textV_PH2N_MeasMinVal.Name = "textV_PH2N_MeasMinVal";
            // textV_PH2N_ReadMaxVal
            this.textV_PH2N_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_PH2N_ReadMaxVal, "textV_PH2N_ReadMaxVal");
            this.textV_PH2N_ReadMaxVal.Name = "textV_PH2N_ReadMaxVal";
            // butGet_VPH2N
            this.butGet_VPH2N.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_VPH2N, "butGet_VPH2N");
            this.butGet_VPH2N.Name = "butGet_VPH2N";
            this.butGet_VPH2N.UseVisualStyleBackColor = true;
            this.butGet_VPH2N.Click += new System.EventHandler(this.butGet_VPH2N_Click);
            // textV_PH2N_ReadMinVal
            this.textV_PH2N_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_PH2N_ReadMinVal, "textV_PH2N_ReadMinVal");
            this.textV_PH2N_ReadMinVal.Name = "textV_PH2N_ReadMinVal";
            // label4
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // textVPH2N_ActualVal
            this.textVPH2N_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textVPH2N_ActualVal, "textVPH2N_ActualVal");
            this.textVPH2N_ActualVal.Name = "textVPH2N_ActualVal";
            this.textVPH2N_ActualVal.ReadOnly = true;
            // pictureBox15
            this.pictureBox15.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox15, "pictureBox15");
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.TabStop = false;
            // butV_PH1N_SET
            this.butV_PH1N_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butV_PH1N_SET, "butV_PH1N_SET");
            this.butV_PH1N_SET.Name = "butV_PH1N_SET";
            this.butV_PH1N_SET.UseVisualStyleBackColor = true;
            this.butV_PH1N_SET.Click += new System.EventHandler(this.butV_PH1N_SET_Click);
            // textV_PH1N_Q
            this.textV_PH1N_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_PH1N_Q, "textV_PH1N_Q");
            this.textV_PH1N_Q.Name = "textV_PH1N_Q";
            this.textV_PH1N_Q.ReadOnly = true;
            // textV_PH1N_K
            this.textV_PH1N_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_PH1N_K, "textV_PH1N_K");
            this.textV_PH1N_K.Name = "textV_PH1N_K";
            this.textV_PH1N_K.ReadOnly = true;
            // textV_PH1N_MeasMaxVal
            this.textV_PH1N_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_PH1N_MeasMaxVal, "textV_PH1N_MeasMaxVal");
            this.textV_PH1N_MeasMaxVal.Name = "textV_PH1N_MeasMaxVal";
            // textV_PH1N_MeasMinVal
            this.textV_PH1N_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_PH1N_MeasMinVal, "textV_PH1N_MeasMinVal");
            this.textV_PH1N_MeasMinVal.Name = "textV_PH1N_MeasMinVal";
            // textV_PH1N_ReadMaxVal
            this.textV_PH1N_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_PH1N_ReadMaxVal, "textV_PH1N_ReadMaxVal");
            this.textV_PH1N_ReadMaxVal.Name = "textV_PH1N_ReadMaxVal";
            // butGet_VPH1N
            this.butGet_VPH1N.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_VPH1N, "butGet_VPH1N");
            this.butGet_VPH1N.Name = "butGet_VPH1N";
            this.butGet_VPH1N.UseVisualStyleBackColor = true;
            this.butGet_VPH1N.Click += new System.EventHandler(this.butGet_VPH1N_Click);
            // textV_PH1N_ReadMinVal
            this.textV_PH1N_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_PH1N_ReadMinVal, "textV_PH1N_ReadMinVal");
            this.textV_PH1N_ReadMinVal.Name = "textV_PH1N_ReadMinVal";
            // label3
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // textVPH1N_ActualVal
            this.textVPH1N_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textVPH1N_ActualVal, "textVPH1N_ActualVal");
            this.textVPH1N_ActualVal.Name = "textVPH1N_ActualVal";
            this.textVPH1N_ActualVal.ReadOnly = true;
            // pictureBox14
            this.pictureBox14.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox14, "pictureBox14");
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.TabStop = false;
            // butV_FF_SET
            this.butV_FF_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butV_FF_SET, "butV_FF_SET");
            this.butV_FF_SET.Name = "butV_FF_SET";
            this.butV_FF_SET.UseVisualStyleBackColor = true;
            this.butV_FF_SET.Click += new System.EventHandler(this.butV_FF_SET_Click);
            // textV_FF_Q
            this.textV_FF_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_FF_Q, "textV_FF_Q");
            this.textV_FF_Q.Name = "textV_FF_Q";
            this.textV_FF_Q.ReadOnly = true;
            this.textV_FF_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_FF_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_FF_K
            this.textV_FF_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_FF_K, "textV_FF_K");
            this.textV_FF_K.Name = "textV_FF_K";
            this.textV_FF_K.ReadOnly = true;
            this.textV_FF_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_FF_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_FF_MeasMaxVal
            this.textV_FF_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_FF_MeasMaxVal, "textV_FF_MeasMaxVal");
            this.textV_FF_MeasMaxVal.Name = "textV_FF_MeasMaxVal";
            // textV_FF_MeasMinVal
            this.textV_FF_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_FF_MeasMinVal, "textV_FF_MeasMinVal");
            this.textV_FF_MeasMinVal.Name = "textV_FF_MeasMinVal";
            // textV_FF_ReadMaxVal
            this.textV_FF_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_FF_ReadMaxVal, "textV_FF_ReadMaxVal");
            this.textV_FF_ReadMaxVal.Name = "textV_FF_ReadMaxVal";
            this.textV_FF_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_FF_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // butGet_V_FF
            this.butGet_V_FF.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_FF, "butGet_V_FF");
            this.butGet_V_FF.Name = "butGet_V_FF";
            this.butGet_V_FF.UseVisualStyleBackColor = true;
            this.butGet_V_FF.Click += new System.EventHandler(this.butGet_V_FF_Click);
            // textV_FF_ReadMinVal
            this.textV_FF_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_FF_ReadMinVal, "textV_FF_ReadMinVal");
            this.textV_FF_ReadMinVal.Name = "textV_FF_ReadMinVal";
            this.textV_FF_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_FF_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // label2
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // textV_FF_ActualVal
            this.textV_FF_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_FF_ActualVal, "textV_FF_ActualVal");
            this.textV_FF_ActualVal.Name = "textV_FF_ActualVal";
            this.textV_FF_ActualVal.ReadOnly = true;
            // pictureBox13
            this.pictureBox13.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox13, "pictureBox13");
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.TabStop = false;
            // butV_BACKUP_SET
            this.butV_BACKUP_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butV_BACKUP_SET, "butV_BACKUP_SET");
            this.butV_BACKUP_SET.Name = "butV_BACKUP_SET";
            this.butV_BACKUP_SET.UseVisualStyleBackColor = true;
            this.butV_BACKUP_SET.Click += new System.EventHandler(this.butV_BACKUP_SET_Click);
            // textV_BACKUP_Q
            this.textV_BACKUP_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_BACKUP_Q, "textV_BACKUP_Q");
            this.textV_BACKUP_Q.Name = "textV_BACKUP_Q";
            this.textV_BACKUP_Q.ReadOnly = true;
            this.textV_BACKUP_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BACKUP_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_BACKUP_K
            this.textV_BACKUP_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_BACKUP_K, "textV_BACKUP_K");
            this.textV_BACKUP_K.Name = "textV_BACKUP_K";
            this.textV_BACKUP_K.ReadOnly = true;
            this.textV_BACKUP_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BACKUP_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_BACKUP_MeasMaxVal
            this.textV_BACKUP_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BACKUP_MeasMaxVal, "textV_BACKUP_MeasMaxVal");
            this.textV_BACKUP_MeasMaxVal.Name = "textV_BACKUP_MeasMaxVal";
            this.textV_BACKUP_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BACKUP_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_BACKUP_MeasMinVal
            this.textV_BACKUP_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_BACKUP_MeasMinVal, "textV_BACKUP_MeasMinVal");
            this.textV_BACKUP_MeasMinVal.Name = "textV_BACKUP_MeasMinVal";
            this.textV_BACKUP_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BACKUP_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_BACKUP_ReadMaxVal
            this.textV_BACKUP_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BACKUP_ReadMaxVal, "textV_BACKUP_ReadMaxVal");
            this.textV_BACKUP_ReadMaxVal.Name = "textV_BACKUP_ReadMaxVal";
            this.textV_BACKUP_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BACKUP_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // butGet_V_BACKUP
            this.butGet_V_BACKUP.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_BACKUP, "butGet_V_BACKUP");
            this.butGet_V_BACKUP.Name = "butGet_V_BACKUP";
            this.butGet_V_BACKUP.UseVisualStyleBackColor = true;
            this.butGet_V_BACKUP.Click += new System.EventHandler(this.butGet_V_BACKUP_Click);
            // textV_BACKUP_ReadMinVal
            this.textV_BACKUP_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_BACKUP_ReadMinVal, "textV_BACKUP_ReadMinVal");
            this.textV_BACKUP_ReadMinVal.Name = "textV_BACKUP_ReadMinVal";
            this.textV_BACKUP_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BACKUP_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // label1
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // textV_BACKUP_ActualVal
            this.textV_BACKUP_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BACKUP_ActualVal, "textV_BACKUP_ActualVal");
            this.textV_BACKUP_ActualVal.Name = "textV_BACKUP_ActualVal";
            this.textV_BACKUP_ActualVal.ReadOnly = true;
            // pictureBox12
            this.pictureBox12.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox12, "pictureBox12");
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.TabStop = false;
            // butV_OUT_redundant_SET
            this.butV_OUT_redundant_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butV_OUT_redundant_SET, "butV_OUT_redundant_SET");
            this.butV_OUT_redundant_SET.Name = "butV_OUT_redundant_SET";
            this.butV_OUT_redundant_SET.UseVisualStyleBackColor = true;
            this.butV_OUT_redundant_SET.Click += new System.EventHandler(this.butV_OUT_redundant_SET_Click);
            // textV_OUT_redundant_Q
            this.textV_OUT_redundant_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_redundant_Q, "textV_OUT_redundant_Q");
            this.textV_OUT_redundant_Q.Name = "textV_OUT_redundant_Q";
            this.textV_OUT_redundant_Q.ReadOnly = true;
            this.textV_OUT_redundant_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_redundant_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_OUT_redundant_K
            this.textV_OUT_redundant_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_redundant_K, "textV_OUT_redundant_K");
            this.textV_OUT_redundant_K.Name = "textV_OUT_redundant_K";
            this.textV_OUT_redundant_K.ReadOnly = true;
            this.textV_OUT_redundant_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_redundant_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_OUT_redundant_MeasMaxVal
            this.textV_OUT_redundant_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_redundant_MeasMaxVal, "textV_OUT_redundant_MeasMaxVal");
            this.textV_OUT_redundant_MeasMaxVal.Name = "textV_OUT_redundant_MeasMaxVal";
            this.textV_OUT_redundant_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_redundant_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_OUT_redundant_MeasMinVal
            this.textV_OUT_redundant_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_OUT_redundant_MeasMinVal, "textV_OUT_redundant_MeasMinVal");
            this.textV_OUT_redundant_MeasMinVal.Name = "textV_OUT_redundant_MeasMinVal";
            this.textV_OUT_redundant_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_redundant_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_OUT_redundant_ReadMaxVal
            this.textV_OUT_redundant_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_redundant_ReadMaxVal, "textV_OUT_redundant_ReadMaxVal");
            this.textV_OUT_redundant_ReadMaxVal.Name = "textV_OUT_redundant_ReadMaxVal";
            this.textV_OUT_redundant_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_redundant_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // butGet_V_OUT_redundant
            this.butGet_V_OUT_redundant.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_OUT_redundant, "butGet_V_OUT_redundant");
            this.butGet_V_OUT_redundant.Name = "butGet_V_OUT_redundant";
            this.butGet_V_OUT_redundant.UseVisualStyleBackColor = true;
            this.butGet_V_OUT_redundant.Click += new System.EventHandler(this.butGet_V_OUT_redundant_Click);
            // textV_OUT_redundant_ReadMinVal
            this.textV_OUT_redundant_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_OUT_redundant_ReadMinVal, "textV_OUT_redundant_ReadMinVal");
            this.textV_OUT_redundant_ReadMinVal.Name = "textV_OUT_redundant_ReadMinVal";
            this.textV_OUT_redundant_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_redundant_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // labelVOUT
            resources.ApplyResources(this.labelVOUT, "labelVOUT");
            this.labelVOUT.Name = "labelVOUT";
            // textV_OUT_redundant_ActualVal
            this.textV_OUT_redundant_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_redundant_ActualVal, "textV_OUT_redundant_ActualVal");
            this.textV_OUT_redundant_ActualVal.Name = "textV_OUT_redundant_ActualVal";
            this.textV_OUT_redundant_ActualVal.ReadOnly = true;
            // pictureBox11
            this.pictureBox11.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox11, "pictureBox11");
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.TabStop = false;
            // butV_BULK_redundant_SET
            this.butV_BULK_redundant_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butV_BULK_redundant_SET, "butV_BULK_redundant_SET");
            this.butV_BULK_redundant_SET.Name = "butV_BULK_redundant_SET";
            this.butV_BULK_redundant_SET.UseVisualStyleBackColor = true;
            this.butV_BULK_redundant_SET.Click += new System.EventHandler(this.butV_BULK_redundant_SET_Click);
            // textV_BULK_redundant_Q
            this.textV_BULK_redundant_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_BULK_redundant_Q, "textV_BULK_redundant_Q");
            this.textV_BULK_redundant_Q.Name = "textV_BULK_redundant_Q";
            this.textV_BULK_redundant_Q.ReadOnly = true;
            this.textV_BULK_redundant_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_redundant_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_BULK_redundant_K
            this.textV_BULK_redundant_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_BULK_redundant_K, "textV_BULK_redundant_K");
            this.textV_BULK_redundant_K.Name = "textV_BULK_redundant_K";
            this.textV_BULK_redundant_K.ReadOnly = true;
            this.textV_BULK_redundant_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_redundant_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_BULK_redundant_MeasMaxVal
            this.textV_BULK_redundant_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_redundant_MeasMaxVal, "textV_BULK_redundant_MeasMaxVal");
            this.textV_BULK_redundant_MeasMaxVal.Name = "textV_BULK_redundant_MeasMaxVal";
            this.textV_BULK_redundant_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_redundant_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_BULK_redundant_MeasMinVal
            this.textV_BULK_redundant_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_BULK_redundant_MeasMinVal, "textV_BULK_redundant_MeasMinVal");
            this.textV_BULK_redundant_MeasMinVal.Name = "textV_BULK_redundant_MeasMinVal";
            this.textV_BULK_redundant_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_redundant_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_BULK_redundant_ReadMaxVal
            this.textV_BULK_redundant_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_redundant_ReadMaxVal, "textV_BULK_redundant_ReadMaxVal");
            this.textV_BULK_redundant_ReadMaxVal.Name = "textV_BULK_redundant_ReadMaxVal";
            this.textV_BULK_redundant_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_redundant_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // butGet_V_BULK_redundant
            this.butGet_V_BULK_redundant.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_BULK_redundant, "butGet_V_BULK_redundant");
            this.butGet_V_BULK_redundant.Name = "butGet_V_BULK_redundant";
            this.butGet_V_BULK_redundant.UseVisualStyleBackColor = true;
            this.butGet_V_BULK_redundant.Click += new System.EventHandler(this.butGet_V_BULK_redundant_Click);
            // textV_BULK_redundant_ReadMinVal
            this.textV_BULK_redundant_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_BULK_redundant_ReadMinVal, "textV_BULK_redundant_ReadMinVal");
            this.textV_BULK_redundant_ReadMinVal.Name = "textV_BULK_redundant_ReadMinVal";
            this.textV_BULK_redundant_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_redundant_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // label_BULK
            resources.ApplyResources(this.label_BULK, "label_BULK");
            this.label_BULK.Name = "label_BULK";
            // textV_BULK_redundant_ActualVal
            this.textV_BULK_redundant_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_redundant_ActualVal, "textV_BULK_redundant_ActualVal");
            this.textV_BULK_redundant_ActualVal.Name = "textV_BULK_redundant_ActualVal";
            this.textV_BULK_redundant_ActualVal.ReadOnly = true;
            // pictureBox6
            this.pictureBox6.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            // butV_BULK_SET
            this.butV_BULK_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butV_BULK_SET, "butV_BULK_SET");
            this.butV_BULK_SET.Name = "butV_BULK_SET";
            this.butV_BULK_SET.UseVisualStyleBackColor = true;
            this.butV_BULK_SET.Click += new System.EventHandler(this.butV_BULK_SET_Click);
            // textV_BULK_Q
            this.textV_BULK_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_BULK_Q, "textV_BULK_Q");
            this.textV_BULK_Q.Name = "textV_BULK_Q";
            this.textV_BULK_Q.ReadOnly = true;
            this.textV_BULK_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_BULK_K
            this.textV_BULK_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_BULK_K, "textV_BULK_K");
            this.textV_BULK_K.Name = "textV_BULK_K";
            this.textV_BULK_K.ReadOnly = true;
            this.textV_BULK_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_BULK_MeasMaxVal
            this.textV_BULK_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_MeasMaxVal, "textV_BULK_MeasMaxVal");
            this.textV_BULK_MeasMaxVal.Name = "textV_BULK_MeasMaxVal";
            this.textV_BULK_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_BULK_MeasMinVal
            this.textV_BULK_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_BULK_MeasMinVal, "textV_BULK_MeasMinVal");
            this.textV_BULK_MeasMinVal.Name = "textV_BULK_MeasMinVal";
            this.textV_BULK_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_BULK_ReadMaxVal
            this.textV_BULK_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_ReadMaxVal, "textV_BULK_ReadMaxVal");
            this.textV_BULK_ReadMaxVal.Name = "textV_BULK_ReadMaxVal";
            this.textV_BULK_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // butGet_V_BULK
            this.butGet_V_BULK.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_BULK, "butGet_V_BULK");
            this.butGet_V_BULK.Name = "butGet_V_BULK";
            this.butGet_V_BULK.UseVisualStyleBackColor = true;
            this.butGet_V_BULK.Click += new System.EventHandler(this.butGet_V_BULK_Click);
            // textV_BULK_ReadMinVal
            this.textV_BULK_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_BULK_ReadMinVal, "textV_BULK_ReadMinVal");
            this.textV_BULK_ReadMinVal.Name = "textV_BULK_ReadMinVal";
            this.textV_BULK_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // label72
            resources.ApplyResources(this.label72, "label72");
            this.label72.Name = "label72";
            // textV_BULK_ActualVal
            this.textV_BULK_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_ActualVal, "textV_BULK_ActualVal");
            this.textV_BULK_ActualVal.Name = "textV_BULK_ActualVal";
            this.textV_BULK_ActualVal.ReadOnly = true;
            // butI_OUT_SET
            this.butI_OUT_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butI_OUT_SET, "butI_OUT_SET");
            this.butI_OUT_SET.Name = "butI_OUT_SET";
            this.butI_OUT_SET.UseVisualStyleBackColor = true;
            this.butI_OUT_SET.Click += new System.EventHandler(this.butI_OUT_SET_Click);
            // textI_OUT_Q
            this.textI_OUT_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_OUT_Q, "textI_OUT_Q");
            this.textI_OUT_Q.Name = "textI_OUT_Q";
            this.textI_OUT_Q.ReadOnly = true;
            this.textI_OUT_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textI_OUT_K
            this.textI_OUT_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_OUT_K, "textI_OUT_K");
            this.textI_OUT_K.Name = "textI_OUT_K";
            this.textI_OUT_K.ReadOnly = true;
            this.textI_OUT_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textI_OUT_MeasMaxVal
            this.textI_OUT_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_OUT_MeasMaxVal, "textI_OUT_MeasMaxVal");
            this.textI_OUT_MeasMaxVal.Name = "textI_OUT_MeasMaxVal";
            this.textI_OUT_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textI_OUT_MeasMinVal
            this.textI_OUT_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textI_OUT_MeasMinVal, "textI_OUT_MeasMinVal");
            this.textI_OUT_MeasMinVal.Name = "textI_OUT_MeasMinVal";
            this.textI_OUT_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textI_OUT_ReadMaxVal
            this.textI_OUT_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_OUT_ReadMaxVal, "textI_OUT_ReadMaxVal");
            this.textI_OUT_ReadMaxVal.Name = "textI_OUT_ReadMaxVal";
            this.textI_OUT_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // butGet_I_OUT
            this.butGet_I_OUT.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_I_OUT, "butGet_I_OUT");
            this.butGet_I_OUT.Name = "butGet_I_OUT";
            this.butGet_I_OUT.UseVisualStyleBackColor = true;
            this.butGet_I_OUT.Click += new System.EventHandler(this.butGet_I_OUT_Click);
            // textI_OUT_ReadMinVal
            this.textI_OUT_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textI_OUT_ReadMinVal, "textI_OUT_ReadMinVal");
            this.textI_OUT_ReadMinVal.Name = "textI_OUT_ReadMinVal";
            this.textI_OUT_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // label57
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // textI_OUT_ActualVal
            this.textI_OUT_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_OUT_ActualVal, "textI_OUT_ActualVal");
            this.textI_OUT_ActualVal.Name = "textI_OUT_ActualVal";
            this.textI_OUT_ActualVal.ReadOnly = true;
            // butV_OUT_SET
            this.butV_OUT_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butV_OUT_SET, "butV_OUT_SET");
            this.butV_OUT_SET.Name = "butV_OUT_SET";
            this.butV_OUT_SET.UseVisualStyleBackColor = true;
            this.butV_OUT_SET.Click += new System.EventHandler(this.butV_OUT_SET_Click);
            // label49
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // textV_OUT_Q
            this.textV_OUT_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_Q, "textV_OUT_Q");
            this.textV_OUT_Q.Name = "textV_OUT_Q";
            this.textV_OUT_Q.ReadOnly = true;
            this.textV_OUT_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // label50
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // textV_OUT_K
            this.textV_OUT_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_K, "textV_OUT_K");
            this.textV_OUT_K.Name = "textV_OUT_K";
            this.textV_OUT_K.ReadOnly = true;
            this.textV_OUT_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // labelMeasMax_AC
            resources.ApplyResources(this.labelMeasMax_AC, "labelMeasMax_AC");
            this.labelMeasMax_AC.Name = "labelMeasMax_AC";
            // textV_OUT_MeasMaxVal
            this.textV_OUT_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_MeasMaxVal, "textV_OUT_MeasMaxVal");
            this.textV_OUT_MeasMaxVal.Name = "textV_OUT_MeasMaxVal";
            this.textV_OUT_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // labelMeasMin_AC
            resources.ApplyResources(this.labelMeasMin_AC, "labelMeasMin_AC");
            this.labelMeasMin_AC.Name = "labelMeasMin_AC";
            // textV_OUT_MeasMinVal
            this.textV_OUT_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_OUT_MeasMinVal, "textV_OUT_MeasMinVal");
            this.textV_OUT_MeasMinVal.Name = "textV_OUT_MeasMinVal";
            this.textV_OUT_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // labelReadMax_AC
            resources.ApplyResources(this.labelReadMax_AC, "labelReadMax_AC");
            this.labelReadMax_AC.Name = "labelReadMax_AC";
            // textV_OUT_ReadMaxVal
            this.textV_OUT_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_ReadMaxVal, "textV_OUT_ReadMaxVal");
            this.textV_OUT_ReadMaxVal.Name = "textV_OUT_ReadMaxVal";
            this.textV_OUT_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // labelReadMin_AC
            resources.ApplyResources(this.labelReadMin_AC, "labelReadMin_AC");
            this.labelReadMin_AC.Name = "labelReadMin_AC";
            // butGet_V_OUT
            this.butGet_V_OUT.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_OUT, "butGet_V_OUT");
            this.butGet_V_OUT.Name = "butGet_V_OUT";
            this.butGet_V_OUT.UseVisualStyleBackColor = true;
            this.butGet_V_OUT.Click += new System.EventHandler(this.butGet_V_OUT_Click);
            // textV_OUT_ReadMinVal
            this.textV_OUT_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_OUT_ReadMinVal, "textV_OUT_ReadMinVal");
            this.textV_OUT_ReadMinVal.Name = "textV_OUT_ReadMinVal";
            this.textV_OUT_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // label55
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // label56
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // textV_OUT_ActualVal
            this.textV_OUT_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_ActualVal, "textV_OUT_ActualVal");
            this.textV_OUT_ActualVal.Name = "textV_OUT_ActualVal";
            this.textV_OUT_ActualVal.ReadOnly = true;
            // pictureBox9
            this.pictureBox9.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox9, "pictureBox9");
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.TabStop = false;
            // pictureBox8
            this.pictureBox8.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox8, "pictureBox8");
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.TabStop = false;
            // pictureBox5
            this.pictureBox5.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // textBox3
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            // textDiodeVoltageDrop
            resources.ApplyResources(this.textDiodeVoltageDrop, "textDiodeVoltageDrop");
            this.textDiodeVoltageDrop.Name = "textDiodeVoltageDrop";
            this.textDiodeVoltageDrop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textDiodeVoltageDrop_KeyPress);
            this.textDiodeVoltageDrop.Leave += new System.EventHandler(this.textDiodeVoltageDrop_Leave);
            // button1
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // button2
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // textBox2
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // labelSubFW
            resources.ApplyResources(this.labelSubFW, "labelSubFW");
            this.labelSubFW.Name = "labelSubFW";
            // radioCalibrationMAX
            resources.ApplyResources(this.radioCalibrationMAX, "radioCalibrationMAX");
            this.radioCalibrationMAX.Name = "radioCalibrationMAX";
            this.radioCalibrationMAX.UseVisualStyleBackColor = true;
            // checkUseExplicitFactors
            resources.ApplyResources(this.checkUseExplicitFactors, "checkUseExplicitFactors");
            this.checkUseExplicitFactors.Name = "checkUseExplicitFactors";
            this.checkUseExplicitFactors.UseVisualStyleBackColor = true;
            this.checkUseExplicitFactors.CheckedChanged += new System.EventHandler(this.checkUseExplicitFactors_CheckedChanged);
            // butLoadCalibrations
            this.butLoadCalibrations.BackgroundImage = global::QuadaTo.Properties.Resources.open;
            this.butLoadCalibrations.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butLoadCalibrations, "butLoadCalibrations");
            this.butLoadCalibrations.Name = "butLoadCalibrations";
            this.butLoadCalibrations.UseVisualStyleBackColor = true;
            this.butLoadCalibrations.Click += new System.EventHandler(this.butLoadCalibrations_Click);
            // butSaveCalibrations
            this.butSaveCalibrations.BackgroundImage = global::QuadaTo.Properties.Resources.save;
            this.butSaveCalibrations.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSaveCalibrations, "butSaveCalibrations");
            this.butSaveCalibrations.Name = "butSaveCalibrations";
            this.butSaveCalibrations.UseVisualStyleBackColor = true;
            this.butSaveCalibrations.Click += new System.EventHandler(this.butSaveCalibrations_Click);
            // butResetAllCalibrations
            this.butResetAllCalibrations.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butResetAllCalibrations, "butResetAllCalibrations");
            this.butResetAllCalibrations.Name = "butResetAllCalibrations";
            this.butResetAllCalibrations.UseVisualStyleBackColor = true;
            this.butResetAllCalibrations.Click += new System.EventHandler(this.butResetAllCalibrations_Click);
            // radioCalibrationMIN
            resources.ApplyResources(this.radioCalibrationMIN, "radioCalibrationMIN");
            this.radioCalibrationMIN.Checked = true;
            this.radioCalibrationMIN.Name = "radioCalibrationMIN";
            this.radioCalibrationMIN.TabStop = true;
            this.radioCalibrationMIN.UseVisualStyleBackColor = true;
            this.radioCalibrationMIN.CheckedChanged += new System.EventHandler(this.radioCalibrationMIN_CheckedChanged);
            // groupDC_Calibration
            this.groupDC_Calibration.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupDC_Calibration.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupDC_Calibration.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupDC_Calibration.BorderColor = System.Drawing.Color.Black;
            this.groupDC_Calibration.BorderThickness = 1F;
            this.groupDC_Calibration.Controls.Add(this.butI_IN_2_SET);
            this.groupDC_Calibration.Controls.Add(this.butI_IN_1_SET);
            this.groupDC_Calibration.Controls.Add(this.butV_IN_2_redundant_SET);
            this.groupDC_Calibration.Controls.Add(this.textV_IN_2_redundant_Q);
            this.groupDC_Calibration.Controls.Add(this.textV_IN_2_redundant_K);
            this.groupDC_Calibration.Controls.Add(this.textV_IN_2_redundant_MeasMaxVal);
            this.groupDC_Calibration.Controls.Add(this.textV_IN_2_redundant_MeasMinVal);
            this.groupDC_Calibration.Controls.Add(this.textV_IN_2_redundant_ReadMaxVal);
            this.groupDC_Calibration.Controls.Add(this.butGet_V_IN_2_redundant);
            this.groupDC_Calibration.Controls.Add(this.textV_IN_2_redundant_ReadMinVal);
            this.groupDC_Calibration.Controls.Add(this.labelVINch2);
            this.groupDC_Calibration.Controls.Add(this.textV_IN_2_redundant_ActualVal);
            this.groupDC_Calibration.Controls.Add(this.pictureBox10);
            this.groupDC_Calibration.Controls.Add(this.butV_IN_1_redundant_SET);
            this.groupDC_Calibration.Controls.Add(this.textV_IN_1_redundant_Q);
            this.groupDC_Calibration.Controls.Add(this.textV_IN_1_redundant_K);
            this.groupDC_Calibration.Controls.Add(this.textV_IN_1_redundant_MeasMaxVal);
            this.groupDC_Calibration.Controls.Add(this.textV_IN_1_redundant_MeasMinVal);
            this.groupDC_Calibration.Controls.Add(this.textV_IN_1_redundant_ReadMaxVal);
            this.groupDC_Calibration.Controls.Add(this.butGet_V_IN_1_redundant);
            this.groupDC_Calibration.Controls.Add(this.textV_IN_1_redundant_ReadMinVal);
            this.groupDC_Calibration.Controls.Add(this.labelVINch1);
            this.groupDC_Calibration.Controls.Add(this.textV_IN_1_redundant_ActualVal);
            this.groupDC_Calibration.Controls.Add(this.pictureBox7);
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
            this.groupDC_Calibration.Controls.Add(this.textI_IN_2_Q);
            this.groupDC_Calibration.Controls.Add(this.textI_IN_2_K);
            this.groupDC_Calibration.Controls.Add(this.textI_IN_2_MeasMaxVal);
            this.groupDC_Calibration.Controls.Add(this.textI_IN_2_MeasMinVal);
            this.groupDC_Calibration.Controls.Add(this.textI_IN_2_ReadMaxVal);
            this.groupDC_Calibration.Controls.Add(this.butGet_I_IN_2);
            this.groupDC_Calibration.Controls.Add(this.textI_IN_2_ReadMinVal);
            this.groupDC_Calibration.Controls.Add(this.label47);
            this.groupDC_Calibration.Controls.Add(this.textI_IN_2_ActualVal);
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
            resources.ApplyResources(this.groupDC_Calibration, "groupDC_Calibration");
            this.groupDC_Calibration.GroupImage = null;
            this.groupDC_Calibration.GroupTitle = "DC side";
            this.groupDC_Calibration.Name = "groupDC_Calibration";
            this.groupDC_Calibration.PaintGroupBox = false;
            this.groupDC_Calibration.RoundCorners = 10;
            this.groupDC_Calibration.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupDC_Calibration.ShadowControl = false;
            this.groupDC_Calibration.ShadowThickness = 3;
            // butI_IN_2_SET
            this.butI_IN_2_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butI_IN_2_SET, "butI_IN_2_SET");
            this.butI_IN_2_SET.Name = "butI_IN_2_SET";
            this.butI_IN_2_SET.UseVisualStyleBackColor = true;
            this.butI_IN_2_SET.Click += new System.EventHandler(this.butI_IN_2_SET_Click_1);
            // butI_IN_1_SET
            this.butI_IN_1_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butI_IN_1_SET, "butI_IN_1_SET");
            this.butI_IN_1_SET.Name = "butI_IN_1_SET";
            this.butI_IN_1_SET.UseVisualStyleBackColor = true;
            this.butI_IN_1_SET.Click += new System.EventHandler(this.butI_IN_1_SET_Click_1);
            // butV_IN_2_redundant_SET
            this.butV_IN_2_redundant_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butV_IN_2_redundant_SET, "butV_IN_2_redundant_SET");
            this.butV_IN_2_redundant_SET.Name = "butV_IN_2_redundant_SET";
            this.butV_IN_2_redundant_SET.UseVisualStyleBackColor = true;
            this.butV_IN_2_redundant_SET.Click += new System.EventHandler(this.butV_IN_2_redundant_SET_Click);
            // textV_IN_2_redundant_Q
            this.textV_IN_2_redundant_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_2_redundant_Q, "textV_IN_2_redundant_Q");
            this.textV_IN_2_redundant_Q.Name = "textV_IN_2_redundant_Q";
            this.textV_IN_2_redundant_Q.ReadOnly = true;
            this.textV_IN_2_redundant_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_redundant_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_IN_2_redundant_K
            this.textV_IN_2_redundant_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_2_redundant_K, "textV_IN_2_redundant_K");
            this.textV_IN_2_redundant_K.Name = "textV_IN_2_redundant_K";
            this.textV_IN_2_redundant_K.ReadOnly = true;
            this.textV_IN_2_redundant_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_redundant_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_IN_2_redundant_MeasMaxVal
            this.textV_IN_2_redundant_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_2_redundant_MeasMaxVal, "textV_IN_2_redundant_MeasMaxVal");
            this.textV_IN_2_redundant_MeasMaxVal.Name = "textV_IN_2_redundant_MeasMaxVal";
            this.textV_IN_2_redundant_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_redundant_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_IN_2_redundant_MeasMinVal
            this.textV_IN_2_redundant_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_IN_2_redundant_MeasMinVal, "textV_IN_2_redundant_MeasMinVal");
            this.textV_IN_2_redundant_MeasMinVal.Name = "textV_IN_2_redundant_MeasMinVal";
            this.textV_IN_2_redundant_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_redundant_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_IN_2_redundant_ReadMaxVal
            this.textV_IN_2_redundant_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_2_redundant_ReadMaxVal, "textV_IN_2_redundant_ReadMaxVal");
            this.textV_IN_2_redundant_ReadMaxVal.Name = "textV_IN_2_redundant_ReadMaxVal";
            this.textV_IN_2_redundant_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_redundant_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // butGet_V_IN_2_redundant
            this.butGet_V_IN_2_redundant.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_IN_2_redundant, "butGet_V_IN_2_redundant");
            this.butGet_V_IN_2_redundant.Name = "butGet_V_IN_2_redundant";
            this.butGet_V_IN_2_redundant.UseVisualStyleBackColor = true;
            this.butGet_V_IN_2_redundant.Click += new System.EventHandler(this.butGet_V_IN_2_redundant_Click);
            // textV_IN_2_redundant_ReadMinVal
            this.textV_IN_2_redundant_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_IN_2_redundant_ReadMinVal, "textV_IN_2_redundant_ReadMinVal");
            this.textV_IN_2_redundant_ReadMinVal.Name = "textV_IN_2_redundant_ReadMinVal";
            this.textV_IN_2_redundant_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_redundant_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // labelVINch2
            resources.ApplyResources(this.labelVINch2, "labelVINch2");
            this.labelVINch2.Name = "labelVINch2";
            // textV_IN_2_redundant_ActualVal
            this.textV_IN_2_redundant_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_2_redundant_ActualVal, "textV_IN_2_redundant_ActualVal");
            this.textV_IN_2_redundant_ActualVal.Name = "textV_IN_2_redundant_ActualVal";
            this.textV_IN_2_redundant_ActualVal.ReadOnly = true;
            // pictureBox10
            this.pictureBox10.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox10, "pictureBox10");
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.TabStop = false;
            // butV_IN_1_redundant_SET
            this.butV_IN_1_redundant_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butV_IN_1_redundant_SET, "butV_IN_1_redundant_SET");
            this.butV_IN_1_redundant_SET.Name = "butV_IN_1_redundant_SET";
            this.butV_IN_1_redundant_SET.UseVisualStyleBackColor = true;
            this.butV_IN_1_redundant_SET.Click += new System.EventHandler(this.butV_IN_1_redundant_SET_Click);
            // textV_IN_1_redundant_Q
            this.textV_IN_1_redundant_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_1_redundant_Q, "textV_IN_1_redundant_Q");
            this.textV_IN_1_redundant_Q.Name = "textV_IN_1_redundant_Q";
            this.textV_IN_1_redundant_Q.ReadOnly = true;
            this.textV_IN_1_redundant_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_redundant_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_IN_1_redundant_K
            this.textV_IN_1_redundant_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_1_redundant_K, "textV_IN_1_redundant_K");
            this.textV_IN_1_redundant_K.Name = "textV_IN_1_redundant_K";
            this.textV_IN_1_redundant_K.ReadOnly = true;
            this.textV_IN_1_redundant_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_redundant_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_IN_1_redundant_MeasMaxVal
            this.textV_IN_1_redundant_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_1_redundant_MeasMaxVal, "textV_IN_1_redundant_MeasMaxVal");
            this.textV_IN_1_redundant_MeasMaxVal.Name = "textV_IN_1_redundant_MeasMaxVal";
            this.textV_IN_1_redundant_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_redundant_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_IN_1_redundant_MeasMinVal
            this.textV_IN_1_redundant_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_IN_1_redundant_MeasMinVal, "textV_IN_1_redundant_MeasMinVal");
            this.textV_IN_1_redundant_MeasMinVal.Name = "textV_IN_1_redundant_MeasMinVal";
            this.textV_IN_1_redundant_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_redundant_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_IN_1_redundant_ReadMaxVal
            this.textV_IN_1_redundant_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_1_redundant_ReadMaxVal, "textV_IN_1_redundant_ReadMaxVal");
            this.textV_IN_1_redundant_ReadMaxVal.Name = "textV_IN_1_redundant_ReadMaxVal";
            this.textV_IN_1_redundant_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_redundant_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // butGet_V_IN_1_redundant
            this.butGet_V_IN_1_redundant.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_IN_1_redundant, "butGet_V_IN_1_redundant");
            this.butGet_V_IN_1_redundant.Name = "butGet_V_IN_1_redundant";
            this.butGet_V_IN_1_redundant.UseVisualStyleBackColor = true;
            this.butGet_V_IN_1_redundant.Click += new System.EventHandler(this.butGet_V_IN_1_redundant_Click);
            // textV_IN_1_redundant_ReadMinVal
            this.textV_IN_1_redundant_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_IN_1_redundant_ReadMinVal, "textV_IN_1_redundant_ReadMinVal");
            this.textV_IN_1_redundant_ReadMinVal.Name = "textV_IN_1_redundant_ReadMinVal";
            this.textV_IN_1_redundant_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_redundant_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // labelVINch1
            resources.ApplyResources(this.labelVINch1, "labelVINch1");
            this.labelVINch1.Name = "labelVINch1";
            // textV_IN_1_redundant_ActualVal
            this.textV_IN_1_redundant_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_1_redundant_ActualVal, "textV_IN_1_redundant_ActualVal");
            this.textV_IN_1_redundant_ActualVal.Name = "textV_IN_1_redundant_ActualVal";
            this.textV_IN_1_redundant_ActualVal.ReadOnly = true;
            // pictureBox7
            this.pictureBox7.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox7, "pictureBox7");
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.TabStop = false;
            // butV_IN_2_SET
            this.butV_IN_2_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butV_IN_2_SET, "butV_IN_2_SET");
            this.butV_IN_2_SET.Name = "butV_IN_2_SET";
            this.butV_IN_2_SET.UseVisualStyleBackColor = true;
            this.butV_IN_2_SET.Click += new System.EventHandler(this.butV_IN_2_SET_Click);
            // textV_IN_2_Q
            this.textV_IN_2_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_2_Q, "textV_IN_2_Q");
            this.textV_IN_2_Q.Name = "textV_IN_2_Q";
            this.textV_IN_2_Q.ReadOnly = true;
            this.textV_IN_2_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_IN_2_K
            this.textV_IN_2_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_2_K, "textV_IN_2_K");
            this.textV_IN_2_K.Name = "textV_IN_2_K";
            this.textV_IN_2_K.ReadOnly = true;
            this.textV_IN_2_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_IN_2_MeasMaxVal
            this.textV_IN_2_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_2_MeasMaxVal, "textV_IN_2_MeasMaxVal");
            this.textV_IN_2_MeasMaxVal.Name = "textV_IN_2_MeasMaxVal";
            this.textV_IN_2_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_IN_2_MeasMinVal
            this.textV_IN_2_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_IN_2_MeasMinVal, "textV_IN_2_MeasMinVal");
            this.textV_IN_2_MeasMinVal.Name = "textV_IN_2_MeasMinVal";
            this.textV_IN_2_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_IN_2_ReadMaxVal
            this.textV_IN_2_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_2_ReadMaxVal, "textV_IN_2_ReadMaxVal");
            this.textV_IN_2_ReadMaxVal.Name = "textV_IN_2_ReadMaxVal";
            this.textV_IN_2_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // butGet_V_IN_2
            this.butGet_V_IN_2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_IN_2, "butGet_V_IN_2");
            this.butGet_V_IN_2.Name = "butGet_V_IN_2";
            this.butGet_V_IN_2.UseVisualStyleBackColor = true;
            this.butGet_V_IN_2.Click += new System.EventHandler(this.butGet_V_IN_2_Click);
            // textV_IN_2_ReadMinVal
            this.textV_IN_2_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_IN_2_ReadMinVal, "textV_IN_2_ReadMinVal");
            this.textV_IN_2_ReadMinVal.Name = "textV_IN_2_ReadMinVal";
            this.textV_IN_2_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // label70
            resources.ApplyResources(this.label70, "label70");
            this.label70.Name = "label70";
            // textV_IN_2_ActualVal
            this.textV_IN_2_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_2_ActualVal, "textV_IN_2_ActualVal");
            this.textV_IN_2_ActualVal.Name = "textV_IN_2_ActualVal";
            this.textV_IN_2_ActualVal.ReadOnly = true;
            // butV_IN_1_SET
            this.butV_IN_1_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butV_IN_1_SET, "butV_IN_1_SET");
            this.butV_IN_1_SET.Name = "butV_IN_1_SET";
            this.butV_IN_1_SET.UseVisualStyleBackColor = true;
            this.butV_IN_1_SET.Click += new System.EventHandler(this.butV_IN_1_SET_Click);
            // textV_IN_1_Q
            this.textV_IN_1_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_1_Q, "textV_IN_1_Q");
            this.textV_IN_1_Q.Name = "textV_IN_1_Q";
            this.textV_IN_1_Q.ReadOnly = true;
            this.textV_IN_1_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_IN_1_K
            this.textV_IN_1_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_1_K, "textV_IN_1_K");
            this.textV_IN_1_K.Name = "textV_IN_1_K";
            this.textV_IN_1_K.ReadOnly = true;
            this.textV_IN_1_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_IN_1_MeasMaxVal
            this.textV_IN_1_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_1_MeasMaxVal, "textV_IN_1_MeasMaxVal");
            this.textV_IN_1_MeasMaxVal.Name = "textV_IN_1_MeasMaxVal";
            this.textV_IN_1_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_IN_1_MeasMinVal
            this.textV_IN_1_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_IN_1_MeasMinVal, "textV_IN_1_MeasMinVal");
            this.textV_IN_1_MeasMinVal.Name = "textV_IN_1_MeasMinVal";
            this.textV_IN_1_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textV_IN_1_ReadMaxVal
            this.textV_IN_1_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_1_ReadMaxVal, "textV_IN_1_ReadMaxVal");
            this.textV_IN_1_ReadMaxVal.Name = "textV_IN_1_ReadMaxVal";
            this.textV_IN_1_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // butGet_V_IN_1
            this.butGet_V_IN_1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_IN_1, "butGet_V_IN_1");
            this.butGet_V_IN_1.Name = "butGet_V_IN_1";
            this.butGet_V_IN_1.UseVisualStyleBackColor = true;
            this.butGet_V_IN_1.Click += new System.EventHandler(this.butGet_V_IN_1_Click);
            // textV_IN_1_ReadMinVal
            this.textV_IN_1_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_IN_1_ReadMinVal, "textV_IN_1_ReadMinVal");
            this.textV_IN_1_ReadMinVal.Name = "textV_IN_1_ReadMinVal";
            this.textV_IN_1_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // label71
            resources.ApplyResources(this.label71, "label71");
            this.label71.Name = "label71";
            // textV_IN_1_ActualVal
            this.textV_IN_1_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_1_ActualVal, "textV_IN_1_ActualVal");
            this.textV_IN_1_ActualVal.Name = "textV_IN_1_ActualVal";
            this.textV_IN_1_ActualVal.ReadOnly = true;
            // textI_IN_2_Q
            this.textI_IN_2_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_2_Q, "textI_IN_2_Q");
            this.textI_IN_2_Q.Name = "textI_IN_2_Q";
            this.textI_IN_2_Q.ReadOnly = true;
            this.textI_IN_2_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_2_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textI_IN_2_K
            this.textI_IN_2_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_2_K, "textI_IN_2_K");
            this.textI_IN_2_K.Name = "textI_IN_2_K";
            this.textI_IN_2_K.ReadOnly = true;
            this.textI_IN_2_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_2_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textI_IN_2_MeasMaxVal
            this.textI_IN_2_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_IN_2_MeasMaxVal, "textI_IN_2_MeasMaxVal");
            this.textI_IN_2_MeasMaxVal.Name = "textI_IN_2_MeasMaxVal";
            this.textI_IN_2_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_2_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textI_IN_2_MeasMinVal
            this.textI_IN_2_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textI_IN_2_MeasMinVal, "textI_IN_2_MeasMinVal");
            this.textI_IN_2_MeasMinVal.Name = "textI_IN_2_MeasMinVal";
            this.textI_IN_2_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_2_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textI_IN_2_ReadMaxVal
            this.textI_IN_2_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_IN_2_ReadMaxVal, "textI_IN_2_ReadMaxVal");
            this.textI_IN_2_ReadMaxVal.Name = "textI_IN_2_ReadMaxVal";
            this.textI_IN_2_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_2_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // butGet_I_IN_2
            this.butGet_I_IN_2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_I_IN_2, "butGet_I_IN_2");
            this.butGet_I_IN_2.Name = "butGet_I_IN_2";
            this.butGet_I_IN_2.UseVisualStyleBackColor = true;
            this.butGet_I_IN_2.Click += new System.EventHandler(this.butGet_I_IN_2_Click);
            // textI_IN_2_ReadMinVal
            this.textI_IN_2_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textI_IN_2_ReadMinVal, "textI_IN_2_ReadMinVal");
            this.textI_IN_2_ReadMinVal.Name = "textI_IN_2_ReadMinVal";
            this.textI_IN_2_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_2_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // label47
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // textI_IN_2_ActualVal
            this.textI_IN_2_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_IN_2_ActualVal, "textI_IN_2_ActualVal");
            this.textI_IN_2_ActualVal.Name = "textI_IN_2_ActualVal";
            this.textI_IN_2_ActualVal.ReadOnly = true;
            // label45
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // textI_IN_1_Q
            this.textI_IN_1_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_1_Q, "textI_IN_1_Q");
            this.textI_IN_1_Q.Name = "textI_IN_1_Q";
            this.textI_IN_1_Q.ReadOnly = true;
            this.textI_IN_1_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_1_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // label44
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // textI_IN_1_K
            this.textI_IN_1_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_1_K, "textI_IN_1_K");
            this.textI_IN_1_K.Name = "textI_IN_1_K";
            this.textI_IN_1_K.ReadOnly = true;
            this.textI_IN_1_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_1_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // labelMeasMax_DC
            resources.ApplyResources(this.labelMeasMax_DC, "labelMeasMax_DC");
            this.labelMeasMax_DC.Name = "labelMeasMax_DC";
            // textI_IN_1_MeasMaxVal
            this.textI_IN_1_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_IN_1_MeasMaxVal, "textI_IN_1_MeasMaxVal");
            this.textI_IN_1_MeasMaxVal.Name = "textI_IN_1_MeasMaxVal";
            this.textI_IN_1_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_1_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // labelMeasMin_DC
            resources.ApplyResources(this.labelMeasMin_DC, "labelMeasMin_DC");
            this.labelMeasMin_DC.Name = "labelMeasMin_DC";
            // textI_IN_1_MeasMinVal
            this.textI_IN_1_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textI_IN_1_MeasMinVal, "textI_IN_1_MeasMinVal");
            this.textI_IN_1_MeasMinVal.Name = "textI_IN_1_MeasMinVal";
            this.textI_IN_1_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_1_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // labelReadMax_DC
            resources.ApplyResources(this.labelReadMax_DC, "labelReadMax_DC");
            this.labelReadMax_DC.Name = "labelReadMax_DC";
            // textI_IN_1_ReadMaxVal
            this.textI_IN_1_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_IN_1_ReadMaxVal, "textI_IN_1_ReadMaxVal");
            this.textI_IN_1_ReadMaxVal.Name = "textI_IN_1_ReadMaxVal";
            this.textI_IN_1_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_1_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // labelReadMin_DC
            resources.ApplyResources(this.labelReadMin_DC, "labelReadMin_DC");
            this.labelReadMin_DC.Name = "labelReadMin_DC";
            // butGet_I_IN_1
            this.butGet_I_IN_1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_I_IN_1, "butGet_I_IN_1");
            this.butGet_I_IN_1.Name = "butGet_I_IN_1";
            this.butGet_I_IN_1.UseVisualStyleBackColor = true;
            this.butGet_I_IN_1.Click += new System.EventHandler(this.butGet_I_IN_1_Click);
            // textI_IN_1_ReadMinVal
            this.textI_IN_1_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textI_IN_1_ReadMinVal, "textI_IN_1_ReadMinVal");
            this.textI_IN_1_ReadMinVal.Name = "textI_IN_1_ReadMinVal";
            this.textI_IN_1_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_1_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // label39
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // label46
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // textI_IN_1_ActualVal
            this.textI_IN_1_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_IN_1_ActualVal, "textI_IN_1_ActualVal");
            this.textI_IN_1_ActualVal.Name = "textI_IN_1_ActualVal";
            this.textI_IN_1_ActualVal.ReadOnly = true;
            // pictureBox4
            this.pictureBox4.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // pictureBox3
            this.pictureBox3.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // pictureBox2
            this.pictureBox2.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // pictureBox1
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // tabCalibration_Options
            this.tabCalibration_Options.Controls.Add(this.tabCalibration_Measures);
            this.tabCalibration_Options.Controls.Add(this.tabCalibration_ManualVin);
            resources.ApplyResources(this.tabCalibration_Options, "tabCalibration_Options");
            this.tabCalibration_Options.Name = "tabCalibration_Options";
            this.tabCalibration_Options.SelectedIndex = 0;
            this.tabCalibration_Options.SelectedIndexChanged += new System.EventHandler(this.tabCalibration_Options_SelectedIndexChanged);
            // tabCalibration_ManualVin
            this.tabCalibration_ManualVin.Controls.Add(this.checkManualVin_Save);
            this.tabCalibration_ManualVin.Controls.Add(this.groupVinRef);
            this.tabCalibration_ManualVin.Controls.Add(this.groupManualVinEnable);
            this.tabCalibration_ManualVin.Controls.Add(this.butSendManualVinSettings);
            this.tabCalibration_ManualVin.Controls.Add(this.label82);
            resources.ApplyResources(this.tabCalibration_ManualVin, "tabCalibration_ManualVin");
            this.tabCalibration_ManualVin.Name = "tabCalibration_ManualVin";
            this.tabCalibration_ManualVin.UseVisualStyleBackColor = true;
            // checkManualVin_Save
            resources.ApplyResources(this.checkManualVin_Save, "checkManualVin_Save");
            this.checkManualVin_Save.Name = "checkManualVin_Save";
            this.checkManualVin_Save.UseVisualStyleBackColor = true;
            // groupVinRef
            this.groupVinRef.Controls.Add(this.textVinRef_CONF_CH8);
            this.groupVinRef.Controls.Add(this.textVinRef_RUN_CH8);
            this.groupVinRef.Controls.Add(this.textVinRef_CH8);
            this.groupVinRef.Controls.Add(this.textVinRef_CONF_CH7);
            this.groupVinRef.Controls.Add(this.textVinRef_RUN_CH7);
            this.groupVinRef.Controls.Add(this.textVinRef_CH7);
            this.groupVinRef.Controls.Add(this.textVinRef_CONF_CH6);
            this.groupVinRef.Controls.Add(this.textVinRef_RUN_CH6);
            this.groupVinRef.Controls.Add(this.textVinRef_CH6);
            this.groupVinRef.Controls.Add(this.textVinRef_CONF_CH5);
            this.groupVinRef.Controls.Add(this.textVinRef_RUN_CH5);
            this.groupVinRef.Controls.Add(this.textVinRef_CH5);
            this.groupVinRef.Controls.Add(this.textVinRef_CONF_CH4);
            this.groupVinRef.Controls.Add(this.textVinRef_RUN_CH4);
            this.groupVinRef.Controls.Add(this.textVinRef_CH4);
            this.groupVinRef.Controls.Add(this.textVinRef_CONF_CH3);
            this.groupVinRef.Controls.Add(this.textVinRef_RUN_CH3);
            this.groupVinRef.Controls.Add(this.textVinRef_CH3);
            this.groupVinRef.Controls.Add(this.textVinRef_CONF_CH2);
            this.groupVinRef.Controls.Add(this.textVinRef_RUN_CH2);
            this.groupVinRef.Controls.Add(this.textVinRef_CH2);
            this.groupVinRef.Controls.Add(this.labelManualVinEnableInputChannel);
            this.groupVinRef.Controls.Add(this.comboBoxManualVinEnableInputChannel);
            this.groupVinRef.Controls.Add(this.textVinRef_CONF_CH1);
            this.groupVinRef.Controls.Add(this.textVinRef_RUN_CH1);
            this.groupVinRef.Controls.Add(this.labelVinRef);
            this.groupVinRef.Controls.Add(this.textVinRef_CH1);
            this.groupVinRef.Controls.Add(this.labelMPPTConfReg_CONF);
            this.groupVinRef.Controls.Add(this.labelMPPTConfReg_RUN);
            this.groupVinRef.Controls.Add(this.labelMPPTConfReg);
            this.groupVinRef.Controls.Add(this.textMPPTConfReg_CONF);
            this.groupVinRef.Controls.Add(this.labelVinRef_CONF);
            this.groupVinRef.Controls.Add(this.textMPPTConfReg_RUN);
            this.groupVinRef.Controls.Add(this.labelVinRef_RUN);
            this.groupVinRef.Controls.Add(this.textMPPTConfReg);
            this.groupVinRef.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.groupVinRef, "groupVinRef");
            this.groupVinRef.ForeColor = System.Drawing.Color.Black;
            this.groupVinRef.Name = "groupVinRef";
            this.groupVinRef.TabStop = false;
            // textVinRef_CONF_CH8
            resources.ApplyResources(this.textVinRef_CONF_CH8, "textVinRef_CONF_CH8");
            this.textVinRef_CONF_CH8.Name = "textVinRef_CONF_CH8";
            // textVinRef_RUN_CH8
            resources.ApplyResources(this.textVinRef_RUN_CH8, "textVinRef_RUN_CH8");
            this.textVinRef_RUN_CH8.Name = "textVinRef_RUN_CH8";
            // textVinRef_CH8
            resources.ApplyResources(this.textVinRef_CH8, "textVinRef_CH8");
            this.textVinRef_CH8.Name = "textVinRef_CH8";
            this.textVinRef_CH8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVinRef_CH8.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textVinRef_CONF_CH7
            resources.ApplyResources(this.textVinRef_CONF_CH7, "textVinRef_CONF_CH7");
            this.textVinRef_CONF_CH7.Name = "textVinRef_CONF_CH7";
            // textVinRef_RUN_CH7
            resources.ApplyResources(this.textVinRef_RUN_CH7, "textVinRef_RUN_CH7");
            this.textVinRef_RUN_CH7.Name = "textVinRef_RUN_CH7";
            // textVinRef_CH7
            resources.ApplyResources(this.textVinRef_CH7, "textVinRef_CH7");
            this.textVinRef_CH7.Name = "textVinRef_CH7";
            this.textVinRef_CH7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVinRef_CH7.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textVinRef_CONF_CH6
            resources.ApplyResources(this.textVinRef_CONF_CH6, "textVinRef_CONF_CH6");
            this.textVinRef_CONF_CH6.Name = "textVinRef_CONF_CH6";
            // textVinRef_RUN_CH6
            resources.ApplyResources(this.textVinRef_RUN_CH6, "textVinRef_RUN_CH6");
            this.textVinRef_RUN_CH6.Name = "textVinRef_RUN_CH6";
            // textVinRef_CH6
            resources.ApplyResources(this.textVinRef_CH6, "textVinRef_CH6");
            this.textVinRef_CH6.Name = "textVinRef_CH6";
            this.textVinRef_CH6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVinRef_CH6.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textVinRef_CONF_CH5
            resources.ApplyResources(this.textVinRef_CONF_CH5, "textVinRef_CONF_CH5");
            this.textVinRef_CONF_CH5.Name = "textVinRef_CONF_CH5";
            // textVinRef_RUN_CH5
            resources.ApplyResources(this.textVinRef_RUN_CH5, "textVinRef_RUN_CH5");
            this.textVinRef_RUN_CH5.Name = "textVinRef_RUN_CH5";
            // textVinRef_CH5
            resources.ApplyResources(this.textVinRef_CH5, "textVinRef_CH5");
            this.textVinRef_CH5.Name = "textVinRef_CH5";
            this.textVinRef_CH5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVinRef_CH5.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textVinRef_CONF_CH4
            resources.ApplyResources(this.textVinRef_CONF_CH4, "textVinRef_CONF_CH4");
            this.textVinRef_CONF_CH4.Name = "textVinRef_CONF_CH4";
            // textVinRef_RUN_CH4
            resources.ApplyResources(this.textVinRef_RUN_CH4, "textVinRef_RUN_CH4");
            this.textVinRef_RUN_CH4.Name = "textVinRef_RUN_CH4";
            // textVinRef_CH4
            resources.ApplyResources(this.textVinRef_CH4, "textVinRef_CH4");
            this.textVinRef_CH4.Name = "textVinRef_CH4";
            this.textVinRef_CH4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVinRef_CH4.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textVinRef_CONF_CH3
            resources.ApplyResources(this.textVinRef_CONF_CH3, "textVinRef_CONF_CH3");
            this.textVinRef_CONF_CH3.Name = "textVinRef_CONF_CH3";
            // textVinRef_RUN_CH3
            resources.ApplyResources(this.textVinRef_RUN_CH3, "textVinRef_RUN_CH3");
            this.textVinRef_RUN_CH3.Name = "textVinRef_RUN_CH3";
            // textVinRef_CH3
            resources.ApplyResources(this.textVinRef_CH3, "textVinRef_CH3");
            this.textVinRef_CH3.Name = "textVinRef_CH3";
            this.textVinRef_CH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVinRef_CH3.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // textVinRef_CONF_CH2
            resources.ApplyResources(this.textVinRef_CONF_CH2, "textVinRef_CONF_CH2");
            this.textVinRef_CONF_CH2.Name = "textVinRef_CONF_CH2";
            // textVinRef_RUN_CH2
            resources.ApplyResources(this.textVinRef_RUN_CH2, "textVinRef_RUN_CH2");
            this.textVinRef_RUN_CH2.Name = "textVinRef_RUN_CH2";
            // textVinRef_CH2
            resources.ApplyResources(this.textVinRef_CH2, "textVinRef_CH2");
            this.textVinRef_CH2.Name = "textVinRef_CH2";
            this.textVinRef_CH2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVinRef_CH2.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // labelManualVinEnableInputChannel
            resources.ApplyResources(this.labelManualVinEnableInputChannel, "labelManualVinEnableInputChannel");
            this.labelManualVinEnableInputChannel.Name = "labelManualVinEnableInputChannel";
            // comboBoxManualVinEnableInputChannel
            this.comboBoxManualVinEnableInputChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxManualVinEnableInputChannel.FormattingEnabled = true;
            this.comboBoxManualVinEnableInputChannel.Items.AddRange(new object[] {
            resources.GetString("comboBoxManualVinEnableInputChannel.Items"),
            resources.GetString("comboBoxManualVinEnableInputChannel.Items1"),
            resources.GetString("comboBoxManualVinEnableInputChannel.Items2"),
            resources.GetString("comboBoxManualVinEnableInputChannel.Items3"),
            resources.GetString("comboBoxManualVinEnableInputChannel.Items4"),
            resources.GetString("comboBoxManualVinEnableInputChannel.Items5"),
            resources.GetString("comboBoxManualVinEnableInputChannel.Items6"),
            resources.GetString("comboBoxManualVinEnableInputChannel.Items7")});
            resources.ApplyResources(this.comboBoxManualVinEnableInputChannel, "comboBoxManualVinEnableInputChannel");
            this.comboBoxManualVinEnableInputChannel.Name = "comboBoxManualVinEnableInputChannel";
            this.comboBoxManualVinEnableInputChannel.SelectedIndexChanged += new System.EventHandler(this.comboBoxManualVinEnableInputChannel_SelectedIndexChanged);
            // textVinRef_CONF_CH1
            resources.ApplyResources(this.textVinRef_CONF_CH1, "textVinRef_CONF_CH1");
            this.textVinRef_CONF_CH1.Name = "textVinRef_CONF_CH1";
            // textVinRef_RUN_CH1
            resources.ApplyResources(this.textVinRef_RUN_CH1, "textVinRef_RUN_CH1");
            this.textVinRef_RUN_CH1.Name = "textVinRef_RUN_CH1";
            // labelVinRef
            resources.ApplyResources(this.labelVinRef, "labelVinRef");
            this.labelVinRef.Name = "labelVinRef";
            // textVinRef_CH1
            resources.ApplyResources(this.textVinRef_CH1, "textVinRef_CH1");
            this.textVinRef_CH1.Name = "textVinRef_CH1";
            this.textVinRef_CH1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVinRef_CH1.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // labelMPPTConfReg_CONF
            resources.ApplyResources(this.labelMPPTConfReg_CONF, "labelMPPTConfReg_CONF");
            this.labelMPPTConfReg_CONF.Name = "labelMPPTConfReg_CONF";
            // labelMPPTConfReg_RUN
            resources.ApplyResources(this.labelMPPTConfReg_RUN, "labelMPPTConfReg_RUN");
            this.labelMPPTConfReg_RUN.Name = "labelMPPTConfReg_RUN";
            // labelMPPTConfReg
            resources.ApplyResources(this.labelMPPTConfReg, "labelMPPTConfReg");
            this.labelMPPTConfReg.Name = "labelMPPTConfReg";
            // textMPPTConfReg_CONF
            resources.ApplyResources(this.textMPPTConfReg_CONF, "textMPPTConfReg_CONF");
            this.textMPPTConfReg_CONF.Name = "textMPPTConfReg_CONF";
            // labelVinRef_CONF
            resources.ApplyResources(this.labelVinRef_CONF, "labelVinRef_CONF");
            this.labelVinRef_CONF.Name = "labelVinRef_CONF";
            // textMPPTConfReg_RUN
            resources.ApplyResources(this.textMPPTConfReg_RUN, "textMPPTConfReg_RUN");
            this.textMPPTConfReg_RUN.Name = "textMPPTConfReg_RUN";
            // labelVinRef_RUN
            resources.ApplyResources(this.labelVinRef_RUN, "labelVinRef_RUN");
            this.labelVinRef_RUN.Name = "labelVinRef_RUN";
            // textMPPTConfReg
            resources.ApplyResources(this.textMPPTConfReg, "textMPPTConfReg");
            this.textMPPTConfReg.Name = "textMPPTConfReg";
            // groupManualVinEnable
            this.groupManualVinEnable.Controls.Add(this.checkManualVinEnableCh8);
            this.groupManualVinEnable.Controls.Add(this.checkManualVinEnableCh7);
            this.groupManualVinEnable.Controls.Add(this.checkManualVinEnableCh6);
            this.groupManualVinEnable.Controls.Add(this.checkManualVinEnableCh5);
            this.groupManualVinEnable.Controls.Add(this.checkManualVinEnableCh4);
            this.groupManualVinEnable.Controls.Add(this.checkManualVinEnableCh3);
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
            // checkManualVinEnableCh8
            resources.ApplyResources(this.checkManualVinEnableCh8, "checkManualVinEnableCh8");
            this.checkManualVinEnableCh8.Name = "checkManualVinEnableCh8";
            this.checkManualVinEnableCh8.UseVisualStyleBackColor = true;
            // checkManualVinEnableCh7
            resources.ApplyResources(this.checkManualVinEnableCh7, "checkManualVinEnableCh7");
            this.checkManualVinEnableCh7.Name = "checkManualVinEnableCh7";
            this.checkManualVinEnableCh7.UseVisualStyleBackColor = true;
            // checkManualVinEnableCh6
            resources.ApplyResources(this.checkManualVinEnableCh6, "checkManualVinEnableCh6");
            this.checkManualVinEnableCh6.Name = "checkManualVinEnableCh6";
            this.checkManualVinEnableCh6.UseVisualStyleBackColor = true;
            // checkManualVinEnableCh5
            resources.ApplyResources(this.checkManualVinEnableCh5, "checkManualVinEnableCh5");
            this.checkManualVinEnableCh5.Name = "checkManualVinEnableCh5";
            this.checkManualVinEnableCh5.UseVisualStyleBackColor = true;
            // checkManualVinEnableCh4
            resources.ApplyResources(this.checkManualVinEnableCh4, "checkManualVinEnableCh4");
            this.checkManualVinEnableCh4.Name = "checkManualVinEnableCh4";
            this.checkManualVinEnableCh4.UseVisualStyleBackColor = true;
            // checkManualVinEnableCh3
            resources.ApplyResources(this.checkManualVinEnableCh3, "checkManualVinEnableCh3");
            this.checkManualVinEnableCh3.Name = "checkManualVinEnableCh3";
            this.checkManualVinEnableCh3.UseVisualStyleBackColor = true;
            // checkManualVinEnableCh2
            resources.ApplyResources(this.checkManualVinEnableCh2, "checkManualVinEnableCh2");
            this.checkManualVinEnableCh2.Name = "checkManualVinEnableCh2";
            this.checkManualVinEnableCh2.UseVisualStyleBackColor = true;
            // checkManualVinEnableCh1
            resources.ApplyResources(this.checkManualVinEnableCh1, "checkManualVinEnableCh1");
            this.checkManualVinEnableCh1.Name = "checkManualVinEnableCh1";
            this.checkManualVinEnableCh1.UseVisualStyleBackColor = true;
            // label79
            resources.ApplyResources(this.label79, "label79");
            this.label79.Name = "label79";
            // label80
            resources.ApplyResources(this.label80, "label80");
            this.label80.Name = "label80";
            // label81
            resources.ApplyResources(this.label81, "label81");
            this.label81.Name = "label81";
            // label83
            resources.ApplyResources(this.label83, "label83");
            this.label83.Name = "label83";
            // label84
            resources.ApplyResources(this.label84, "label84");
            this.label84.Name = "label84";
            // butSendManualVinSettings
            this.butSendManualVinSettings.BackgroundImage = global::QuadaTo.Properties.Resources.upload;
            this.butSendManualVinSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSendManualVinSettings, "butSendManualVinSettings");
            this.butSendManualVinSettings.Name = "butSendManualVinSettings";
            this.butSendManualVinSettings.UseVisualStyleBackColor = true;
            this.butSendManualVinSettings.Click += new System.EventHandler(this.butSendManualVinSettings_Click);
            // label82
            resources.ApplyResources(this.label82, "label82");
            this.label82.Name = "label82";
            // Workspace_Calibration_1_PHASE_NewParameters
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tabCalibration_Options);
            this.DoubleBuffered = true;
            this.Name = "Workspace_Calibration_1_PHASE_NewParameters";
            this.Load += new System.EventHandler(this.Workspace_Calibration_1_PHASE_NewParameters_Load);
            this.Leave += new System.EventHandler(this.Workspace_Calibration_1_PHASE_NewParameter_Leave);
            this.ParentChanged += new System.EventHandler(this.Workspace_Calibration_1_PHASE_NewParameter_ParentChanged);
            this.tabCalibration_Measures.ResumeLayout(false);
            this.tabCalibration_Measures.PerformLayout();
            this.grouper2.ResumeLayout(false);
            this.grouper2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.groupDC_Calibration.ResumeLayout(false);
            this.groupDC_Calibration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabCalibration_Options.ResumeLayout(false);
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
