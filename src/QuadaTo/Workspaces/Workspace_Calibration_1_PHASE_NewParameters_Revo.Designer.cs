namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_1_PHASE_NewParameters_Revo : System.Windows.Forms.UserControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Calibration_1_PHASE_NewParameters_Revo));
            this.rtextIDdata = new System.Windows.Forms.RichTextBox();
            this.timerCalibrationMonitoring = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tabCalibration_Measures = new System.Windows.Forms.TabPage();
            this.groupCalibrationStorage = new CallaVio.Controls.Grouper();
            this.panelCalibrationStorageWorkMode = new System.Windows.Forms.Panel();
            this.radioWorkMode_Manual = new System.Windows.Forms.RadioButton();
            this.radioWorkMode_Auto = new System.Windows.Forms.RadioButton();
            this.panelStorageWorkModeManual = new System.Windows.Forms.Panel();
            this.panelStorageOpModeDischarge = new System.Windows.Forms.Panel();
            this.textIdischargePhaseB_Q_CH3 = new System.Windows.Forms.TextBox();
            this.textIdischargePhaseB_Q_CH2 = new System.Windows.Forms.TextBox();
            this.textIdischargePhaseB_K_CH3 = new System.Windows.Forms.TextBox();
            this.textIdischargePhaseB_K_CH2 = new System.Windows.Forms.TextBox();
            this.textIdischargePhaseA_Q_CH3 = new System.Windows.Forms.TextBox();
            this.textIdischargePhaseA_Q_CH2 = new System.Windows.Forms.TextBox();
            this.textIdischargePhaseA_K_CH3 = new System.Windows.Forms.TextBox();
            this.textIdischargePhaseA_K_CH2 = new System.Windows.Forms.TextBox();
            this.butIdischargePhaseB_SET = new System.Windows.Forms.Button();
            this.textIdischargePhaseB_Q_CH1 = new System.Windows.Forms.TextBox();
            this.textIdischargePhaseB_K_CH1 = new System.Windows.Forms.TextBox();
            this.textIdischargePhaseB_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textIdischargePhaseB_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textIdischargePhaseB_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butIdischargePhaseB_Get = new System.Windows.Forms.Button();
            this.textIdischargePhaseB_ReadMinVal = new System.Windows.Forms.TextBox();
            this.labelIdischargePhaseB = new System.Windows.Forms.Label();
            this.textIdischargePhaseB_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBoxIdischargePhaseB = new System.Windows.Forms.PictureBox();
            this.butIdischargePhaseA_SET = new System.Windows.Forms.Button();
            this.textIdischargePhaseA_Q_CH1 = new System.Windows.Forms.TextBox();
            this.textIdischargePhaseA_K_CH1 = new System.Windows.Forms.TextBox();
            this.textIdischargePhaseA_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textIdischargePhaseA_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textIdischargePhaseA_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butIdischargePhaseA_Get = new System.Windows.Forms.Button();
            this.textIdischargePhaseA_ReadMinVal = new System.Windows.Forms.TextBox();
            this.labelIdischargePhaseA = new System.Windows.Forms.Label();
            this.textIdischargePhaseA_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBoxIdischargePhaseA = new System.Windows.Forms.PictureBox();
            this.panelStorageOpModeCharge = new System.Windows.Forms.Panel();
            this.textIchargePhaseB_Q_CH3 = new System.Windows.Forms.TextBox();
            this.textIchargePhaseB_Q_CH2 = new System.Windows.Forms.TextBox();
            this.textIchargePhaseB_K_CH3 = new System.Windows.Forms.TextBox();
            this.textIchargePhaseB_K_CH2 = new System.Windows.Forms.TextBox();
            this.textIchargePhaseA_Q_CH3 = new System.Windows.Forms.TextBox();
            this.textIchargePhaseA_Q_CH2 = new System.Windows.Forms.TextBox();
            this.textIchargePhaseA_K_CH3 = new System.Windows.Forms.TextBox();
            this.textIchargePhaseA_K_CH2 = new System.Windows.Forms.TextBox();
            this.butIchargePhaseB_SET = new System.Windows.Forms.Button();
            this.textIchargePhaseB_Q_CH1 = new System.Windows.Forms.TextBox();
            this.textIchargePhaseB_K_CH1 = new System.Windows.Forms.TextBox();
            this.textIchargePhaseB_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textIchargePhaseB_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textIchargePhaseB_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butIchargePhaseB_Get = new System.Windows.Forms.Button();
            this.textIchargePhaseB_ReadMinVal = new System.Windows.Forms.TextBox();
            this.labelIchargePhaseA = new System.Windows.Forms.Label();
            this.textIchargePhaseB_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBoxIchargePhaseB = new System.Windows.Forms.PictureBox();
            this.butIchargePhaseA_SET = new System.Windows.Forms.Button();
            this.textIchargePhaseA_Q_CH1 = new System.Windows.Forms.TextBox();
            this.textIchargePhaseA_K_CH1 = new System.Windows.Forms.TextBox();
            this.textIchargePhaseA_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textIchargePhaseA_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textIchargePhaseA_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butIchargePhaseA_Get = new System.Windows.Forms.Button();
            this.textIchargePhaseA_ReadMinVal = new System.Windows.Forms.TextBox();
            this.labelIchargePhaseB = new System.Windows.Forms.Label();
            this.textIchargePhaseA_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBoxIchargePhaseA = new System.Windows.Forms.PictureBox();
            this.panelStorageOpModeNone = new System.Windows.Forms.Panel();
            this.textVbulkCharger_Q_CH3 = new System.Windows.Forms.TextBox();
            this.textVbulkCharger_Q_CH2 = new System.Windows.Forms.TextBox();
            this.textVbulkCharger_K_CH3 = new System.Windows.Forms.TextBox();
            this.textVbulkCharger_K_CH2 = new System.Windows.Forms.TextBox();
            this.textVbattChargerSide_Q_CH3 = new System.Windows.Forms.TextBox();
            this.textVbattChargerSide_Q_CH2 = new System.Windows.Forms.TextBox();
            this.textVbattChargerSide_K_CH3 = new System.Windows.Forms.TextBox();
            this.textVbattChargerSide_K_CH2 = new System.Windows.Forms.TextBox();
            this.textVbattBatterySide_Q_CH3 = new System.Windows.Forms.TextBox();
            this.textVbattBatterySide_Q_CH2 = new System.Windows.Forms.TextBox();
            this.textVbattBatterySide_K_CH3 = new System.Windows.Forms.TextBox();
            this.textVbattBatterySide_K_CH2 = new System.Windows.Forms.TextBox();
            this.butVbattChargerSide_SET = new System.Windows.Forms.Button();
            this.textVbattChargerSide_Q_CH1 = new System.Windows.Forms.TextBox();
            this.textVbattChargerSide_K_CH1 = new System.Windows.Forms.TextBox();
            this.textVbattChargerSide_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textVbattChargerSide_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textVbattChargerSide_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butVbattChargerSide_Get = new System.Windows.Forms.Button();
            this.textVbattChargerSide_ReadMinVal = new System.Windows.Forms.TextBox();
            this.labelVbattBatterySide = new System.Windows.Forms.Label();
            this.textVbattChargerSide_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBoxVbattChargerSide = new System.Windows.Forms.PictureBox();
            this.butVbulkCharger_SET = new System.Windows.Forms.Button();
            this.textVbulkCharger_Q_CH1 = new System.Windows.Forms.TextBox();
            this.textVbulkCharger_K_CH1 = new System.Windows.Forms.TextBox();
            this.textVbulkCharger_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textVbulkCharger_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textVbulkCharger_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butVbulkCharger_Get = new System.Windows.Forms.Button();
            this.textVbulkCharger_ReadMinVal = new System.Windows.Forms.TextBox();
            this.labelVbulkCharger = new System.Windows.Forms.Label();
            this.textVbulkCharger_ActualVal = new System.Windows.Forms.TextBox();
            this.butVbattBatterySide_SET = new System.Windows.Forms.Button();
            this.textVbattBatterySide_Q_CH1 = new System.Windows.Forms.TextBox();
            this.textVbattBatterySide_K_CH1 = new System.Windows.Forms.TextBox();
            this.textVbattBatterySide_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textVbattBatterySide_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textVbattBatterySide_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butVbattBatterySide_Get = new System.Windows.Forms.Button();
            this.textVbattBatterySide_ReadMinVal = new System.Windows.Forms.TextBox();
            this.labelVbattChargerSide = new System.Windows.Forms.Label();
            this.textVbattBatterySide_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBoxVbulkCharger = new System.Windows.Forms.PictureBox();
            this.pictureBoxVbattBatterySide = new System.Windows.Forms.PictureBox();
            this.panelCalibrationStorageOpMode = new System.Windows.Forms.Panel();
            this.labelStorageGetDelay = new System.Windows.Forms.Label();
            this.textStorageGetDelay = new System.Windows.Forms.TextBox();
            this.panelCalibrationStoragePhaseEnable = new System.Windows.Forms.Panel();
            this.labelPhaseEnable = new System.Windows.Forms.Label();
            this.radioPhaseEnable_Both = new System.Windows.Forms.RadioButton();
            this.radioPhaseEnable_B = new System.Windows.Forms.RadioButton();
            this.radioPhaseEnable_A = new System.Windows.Forms.RadioButton();
            this.radioOpMode_Standby = new System.Windows.Forms.RadioButton();
            this.labelCalibrationStorageCurrentSetPoint = new System.Windows.Forms.Label();
            this.textCalibrationStorageCurrentSetPoint = new System.Windows.Forms.TextBox();
            this.radioOpMode_Discharge = new System.Windows.Forms.RadioButton();
            this.radioOpMode_None = new System.Windows.Forms.RadioButton();
            this.radioOpMode_Charge = new System.Windows.Forms.RadioButton();
            this.labelCalibrationStorageChargerIndex = new System.Windows.Forms.Label();
            this.comboBoxCalibrationStorageChargerIndex = new System.Windows.Forms.ComboBox();
            this.labelCalibrationStorageQCostant = new System.Windows.Forms.Label();
            this.labelCalibrationStorageKCostant = new System.Windows.Forms.Label();
            this.labelCalibrationStorageMEASmax = new System.Windows.Forms.Label();
            this.labelCalibrationStorageMEASmin = new System.Windows.Forms.Label();
            this.labelCalibrationStorageREADmax = new System.Windows.Forms.Label();
            this.labelCalibrationStorageREADmin = new System.Windows.Forms.Label();
            this.labelCalibrationStorageVALUE = new System.Windows.Forms.Label();
            this.butSetAll = new System.Windows.Forms.Button();
            this.labelDiodeVoltageDrop = new System.Windows.Forms.Label();
            this.groupCalibrationACSide = new CallaVio.Controls.Grouper();
            this.butV_PH2N_SET = new System.Windows.Forms.Button();
            this.textV_PH2N_Q = new System.Windows.Forms.TextBox();
            this.textV_PH2N_K = new System.Windows.Forms.TextBox();
            this.textV_PH2N_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_PH2N_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_PH2N_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_VPH2N = new System.Windows.Forms.Button();
            this.textV_PH2N_ReadMinVal = new System.Windows.Forms.TextBox();
            this.labelVPH2N = new System.Windows.Forms.Label();
            this.textVPH2N_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBoxVPH2N = new System.Windows.Forms.PictureBox();
            this.butV_PH1N_SET = new System.Windows.Forms.Button();
            this.textV_PH1N_Q = new System.Windows.Forms.TextBox();
            this.textV_PH1N_K = new System.Windows.Forms.TextBox();
            this.textV_PH1N_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_PH1N_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_PH1N_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_VPH1N = new System.Windows.Forms.Button();
            this.textV_PH1N_ReadMinVal = new System.Windows.Forms.TextBox();
            this.labelVPH1N = new System.Windows.Forms.Label();
            this.textVPH1N_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBoxVPH1N = new System.Windows.Forms.PictureBox();
            this.butV_FF_SET = new System.Windows.Forms.Button();
            this.textV_FF_Q = new System.Windows.Forms.TextBox();
            this.textV_FF_K = new System.Windows.Forms.TextBox();
            this.textV_FF_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_FF_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_FF_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_V_FF = new System.Windows.Forms.Button();
            this.textV_FF_ReadMinVal = new System.Windows.Forms.TextBox();
            this.labelV_FF = new System.Windows.Forms.Label();
            this.textV_FF_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBoxV_FF = new System.Windows.Forms.PictureBox();
            this.butV_BACKUP_SET = new System.Windows.Forms.Button();
            this.textV_BACKUP_Q = new System.Windows.Forms.TextBox();
            this.textV_BACKUP_K = new System.Windows.Forms.TextBox();
            this.textV_BACKUP_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_BACKUP_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_BACKUP_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_V_BACKUP = new System.Windows.Forms.Button();
            this.textV_BACKUP_ReadMinVal = new System.Windows.Forms.TextBox();
            this.labelV_BACKUP = new System.Windows.Forms.Label();
            this.textV_BACKUP_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBoxV_BACKUP = new System.Windows.Forms.PictureBox();
            this.butV_OUT_redundant_SET = new System.Windows.Forms.Button();
            this.textV_OUT_redundant_Q = new System.Windows.Forms.TextBox();
            this.textV_OUT_redundant_K = new System.Windows.Forms.TextBox();
            this.textV_OUT_redundant_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_OUT_redundant_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_OUT_redundant_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_V_OUT_redundant = new System.Windows.Forms.Button();
            this.textV_OUT_redundant_ReadMinVal = new System.Windows.Forms.TextBox();
            this.labelV_OUT = new System.Windows.Forms.Label();
            this.textV_OUT_redundant_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBoxV_OUT_redundant = new System.Windows.Forms.PictureBox();
            this.butV_BULK_redundant_SET = new System.Windows.Forms.Button();
            this.textV_BULK_redundant_Q = new System.Windows.Forms.TextBox();
            this.textV_BULK_redundant_K = new System.Windows.Forms.TextBox();
            this.textV_BULK_redundant_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_redundant_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_redundant_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_V_BULK_redundant = new System.Windows.Forms.Button();
            this.textV_BULK_redundant_ReadMinVal = new System.Windows.Forms.TextBox();
            this.label_V_BULK = new System.Windows.Forms.Label();
            this.textV_BULK_redundant_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBoxV_BULK_redundant = new System.Windows.Forms.PictureBox();
            this.butV_BULK_SET = new System.Windows.Forms.Button();
            this.textV_BULK_Q = new System.Windows.Forms.TextBox();
            this.textV_BULK_K = new System.Windows.Forms.TextBox();
            this.textV_BULK_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_V_BULK = new System.Windows.Forms.Button();
            this.textV_BULK_ReadMinVal = new System.Windows.Forms.TextBox();
            this.labelV_BULK_redundant = new System.Windows.Forms.Label();
            this.textV_BULK_ActualVal = new System.Windows.Forms.TextBox();
            this.butI_OUT_SET = new System.Windows.Forms.Button();
            this.textI_OUT_Q = new System.Windows.Forms.TextBox();
            this.textI_OUT_K = new System.Windows.Forms.TextBox();
            this.textI_OUT_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textI_OUT_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textI_OUT_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_I_OUT = new System.Windows.Forms.Button();
            this.textI_OUT_ReadMinVal = new System.Windows.Forms.TextBox();
            this.labelI_OUT = new System.Windows.Forms.Label();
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
            this.labelV_OUT_redundant = new System.Windows.Forms.Label();
            this.textV_OUT_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBoxV_BULK = new System.Windows.Forms.PictureBox();
            this.pictureBoxI_OUT = new System.Windows.Forms.PictureBox();
            this.pictureBoxV_OUT = new System.Windows.Forms.PictureBox();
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
            this.groupCalibrationDCSide = new CallaVio.Controls.Grouper();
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
            this.labelV_IN_2 = new System.Windows.Forms.Label();
            this.textV_IN_2_redundant_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBoxV_IN_2_redundant = new System.Windows.Forms.PictureBox();
            this.butV_IN_1_redundant_SET = new System.Windows.Forms.Button();
            this.textV_IN_1_redundant_Q = new System.Windows.Forms.TextBox();
            this.textV_IN_1_redundant_K = new System.Windows.Forms.TextBox();
            this.textV_IN_1_redundant_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_IN_1_redundant_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_IN_1_redundant_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_V_IN_1_redundant = new System.Windows.Forms.Button();
            this.textV_IN_1_redundant_ReadMinVal = new System.Windows.Forms.TextBox();
            this.labelV_IN_1 = new System.Windows.Forms.Label();
            this.textV_IN_1_redundant_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBoxV_IN_1_redundant = new System.Windows.Forms.PictureBox();
            this.butV_IN_2_SET = new System.Windows.Forms.Button();
            this.textV_IN_2_Q = new System.Windows.Forms.TextBox();
            this.textV_IN_2_K = new System.Windows.Forms.TextBox();
            this.textV_IN_2_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_IN_2_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_IN_2_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_V_IN_2 = new System.Windows.Forms.Button();
            this.textV_IN_2_ReadMinVal = new System.Windows.Forms.TextBox();
            this.labelV_IN_2_redundant = new System.Windows.Forms.Label();
            this.textV_IN_2_ActualVal = new System.Windows.Forms.TextBox();
            this.butV_IN_1_SET = new System.Windows.Forms.Button();
            this.textV_IN_1_Q = new System.Windows.Forms.TextBox();
            this.textV_IN_1_K = new System.Windows.Forms.TextBox();
            this.textV_IN_1_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_IN_1_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_IN_1_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_V_IN_1 = new System.Windows.Forms.Button();
            this.textV_IN_1_ReadMinVal = new System.Windows.Forms.TextBox();
            this.labelV_IN_1_redundant = new System.Windows.Forms.Label();
            this.textV_IN_1_ActualVal = new System.Windows.Forms.TextBox();
            this.textI_IN_2_Q = new System.Windows.Forms.TextBox();
            this.textI_IN_2_K = new System.Windows.Forms.TextBox();
            this.textI_IN_2_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textI_IN_2_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textI_IN_2_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_I_IN_2 = new System.Windows.Forms.Button();
            this.textI_IN_2_ReadMinVal = new System.Windows.Forms.TextBox();
            this.labelI_IN_2 = new System.Windows.Forms.Label();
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
            this.labelI_IN_1 = new System.Windows.Forms.Label();
            this.textI_IN_1_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBoxV_IN_2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxV_IN_1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxI_IN_2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxI_IN_1 = new System.Windows.Forms.PictureBox();
            this.tabCalibration_Options = new System.Windows.Forms.TabControl();
            this.tabCalibration_ManualVin = new System.Windows.Forms.TabPage();
            this.labelChargerHWProtectionDisableRegister = new System.Windows.Forms.Label();
            this.textChargerHWProtectionDisableRegister_DEF = new System.Windows.Forms.TextBox();
            this.textChargerHWProtectionDisableRegister = new System.Windows.Forms.TextBox();
            this.textChargerHWProtectionDisableRegister_READ = new System.Windows.Forms.TextBox();
            this.labelBatteryWorkMode = new System.Windows.Forms.Label();
            this.labelBatteryConfigurationRegister = new System.Windows.Forms.Label();
            this.textBatteryWorkMode_DEF = new System.Windows.Forms.TextBox();
            this.textBatteryConfigurationRegister_DEF = new System.Windows.Forms.TextBox();
            this.textBatteryWorkMode = new System.Windows.Forms.TextBox();
            this.textBatteryConfigurationRegister = new System.Windows.Forms.TextBox();
            this.textBatteryWorkMode_READ = new System.Windows.Forms.TextBox();
            this.textBatteryConfigurationRegister_READ = new System.Windows.Forms.TextBox();
            this.labelBatteryDefaultPowerDischarge = new System.Windows.Forms.Label();
            this.labelBatteryDefaultPowerCharge = new System.Windows.Forms.Label();
            this.labelPDischargeMax_CH3 = new System.Windows.Forms.Label();
            this.textPDischargeMax_DEF_CH3 = new System.Windows.Forms.TextBox();
            this.textPDischargeMax_RUN_CH3 = new System.Windows.Forms.TextBox();
            this.textPDischargeMax_READ_CH3 = new System.Windows.Forms.TextBox();
            this.textPDischargeMax_CH3 = new System.Windows.Forms.TextBox();
            this.labelPDischargeMax_CH2 = new System.Windows.Forms.Label();
            this.textPDischargeMax_DEF_CH2 = new System.Windows.Forms.TextBox();
            this.textPDischargeMax_RUN_CH2 = new System.Windows.Forms.TextBox();
            this.textPDischargeMax_READ_CH2 = new System.Windows.Forms.TextBox();
            this.textPDischargeMax_CH2 = new System.Windows.Forms.TextBox();
            this.labelPDischargeMax_CH1 = new System.Windows.Forms.Label();
            this.labelPChargeMax_CH3 = new System.Windows.Forms.Label();
            this.textPChargeMax_RUN_CH3 = new System.Windows.Forms.TextBox();
            this.textPChargeMax_DEF_CH3 = new System.Windows.Forms.TextBox();
            this.textPChargeMax_CH3 = new System.Windows.Forms.TextBox();
            this.textPChargeMax_READ_CH3 = new System.Windows.Forms.TextBox();
            this.labelPChargeMax_CH2 = new System.Windows.Forms.Label();
            this.textPChargeMax_RUN_CH2 = new System.Windows.Forms.TextBox();
            this.textPChargeMax_DEF_CH2 = new System.Windows.Forms.TextBox();
            this.textPChargeMax_CH2 = new System.Windows.Forms.TextBox();
            this.textPChargeMax_READ_CH2 = new System.Windows.Forms.TextBox();
            this.labelPChargeMax_CH1 = new System.Windows.Forms.Label();
            this.labelIDischargeMax = new System.Windows.Forms.Label();
            this.labelIChargeMax = new System.Windows.Forms.Label();
            this.labelStorage_DEF = new System.Windows.Forms.Label();
            this.labelStorage_READ = new System.Windows.Forms.Label();
            this.textPDischargeMax_DEF_CH1 = new System.Windows.Forms.TextBox();
            this.textPDischargeMax_RUN_CH1 = new System.Windows.Forms.TextBox();
            this.textPChargeMax_RUN_CH1 = new System.Windows.Forms.TextBox();
            this.textBatteryDefaultPowerDischarge_DEF = new System.Windows.Forms.TextBox();
            this.textPChargeMax_DEF_CH1 = new System.Windows.Forms.TextBox();
            this.textBatteryDefaultPowerCharge_DEF = new System.Windows.Forms.TextBox();
            this.textIDischargeMax_DEF = new System.Windows.Forms.TextBox();
            this.textIChargeMax_DEF = new System.Windows.Forms.TextBox();
            this.textPDischargeMax_READ_CH1 = new System.Windows.Forms.TextBox();
            this.textPDischargeMax_CH1 = new System.Windows.Forms.TextBox();
            this.textPChargeMax_CH1 = new System.Windows.Forms.TextBox();
            this.textBatteryDefaultPowerDischarge_READ = new System.Windows.Forms.TextBox();
            this.textBatteryDefaultPowerDischarge = new System.Windows.Forms.TextBox();
            this.textPChargeMax_READ_CH1 = new System.Windows.Forms.TextBox();
            this.textBatteryDefaultPowerCharge = new System.Windows.Forms.TextBox();
            this.textBatteryDefaultPowerCharge_READ = new System.Windows.Forms.TextBox();
            this.textIDischargeMax = new System.Windows.Forms.TextBox();
            this.textIChargeMax = new System.Windows.Forms.TextBox();
            this.textIDischargeMax_READ = new System.Windows.Forms.TextBox();
            this.textIChargeMax_READ = new System.Windows.Forms.TextBox();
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
            this.groupCalibrationStorage.SuspendLayout();
            this.panelCalibrationStorageWorkMode.SuspendLayout();
            this.panelStorageWorkModeManual.SuspendLayout();
            this.panelStorageOpModeDischarge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIdischargePhaseB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIdischargePhaseA)).BeginInit();
            this.panelStorageOpModeCharge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIchargePhaseB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIchargePhaseA)).BeginInit();
            this.panelStorageOpModeNone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVbattChargerSide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVbulkCharger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVbattBatterySide)).BeginInit();
            this.panelCalibrationStorageOpMode.SuspendLayout();
            this.panelCalibrationStoragePhaseEnable.SuspendLayout();
            this.groupCalibrationACSide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVPH2N)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVPH1N)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_FF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_BACKUP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_OUT_redundant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_BULK_redundant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_BULK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxI_OUT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_OUT)).BeginInit();
            this.groupCalibrationDCSide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_IN_2_redundant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_IN_1_redundant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_IN_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_IN_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxI_IN_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxI_IN_1)).BeginInit();
            this.tabCalibration_Options.SuspendLayout();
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
            // tabCalibration_Measures
            //
            resources.ApplyResources(this.tabCalibration_Measures, "tabCalibration_Measures");
            this.tabCalibration_Measures.Controls.Add(this.groupCalibrationStorage);
            this.tabCalibration_Measures.Controls.Add(this.butSetAll);
            this.tabCalibration_Measures.Controls.Add(this.labelDiodeVoltageDrop);
            this.tabCalibration_Measures.Controls.Add(this.groupCalibrationACSide);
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
            this.tabCalibration_Measures.Controls.Add(this.groupCalibrationDCSide);
            this.tabCalibration_Measures.Name = "tabCalibration_Measures";
            this.tabCalibration_Measures.UseVisualStyleBackColor = true;
            //
            // groupCalibrationStorage
            //
            resources.ApplyResources(this.groupCalibrationStorage, "groupCalibrationStorage");
            this.groupCalibrationStorage.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupCalibrationStorage.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupCalibrationStorage.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupCalibrationStorage.BorderColor = System.Drawing.Color.Black;
            this.groupCalibrationStorage.BorderThickness = 1;
            this.groupCalibrationStorage.Controls.Add(this.panelCalibrationStorageWorkMode);
            this.groupCalibrationStorage.Controls.Add(this.panelStorageWorkModeManual);
            this.groupCalibrationStorage.Controls.Add(this.panelCalibrationStorageOpMode);
            this.groupCalibrationStorage.Controls.Add(this.labelCalibrationStorageChargerIndex);
            this.groupCalibrationStorage.Controls.Add(this.comboBoxCalibrationStorageChargerIndex);
            this.groupCalibrationStorage.Controls.Add(this.labelCalibrationStorageQCostant);
            this.groupCalibrationStorage.Controls.Add(this.labelCalibrationStorageKCostant);
            this.groupCalibrationStorage.Controls.Add(this.labelCalibrationStorageMEASmax);
            this.groupCalibrationStorage.Controls.Add(this.labelCalibrationStorageMEASmin);
            this.groupCalibrationStorage.Controls.Add(this.labelCalibrationStorageREADmax);
            this.groupCalibrationStorage.Controls.Add(this.labelCalibrationStorageREADmin);
            this.groupCalibrationStorage.Controls.Add(this.labelCalibrationStorageVALUE);
            this.groupCalibrationStorage.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupCalibrationStorage.GroupImage = null;
            this.groupCalibrationStorage.GroupTitle = "Storage";
            this.groupCalibrationStorage.Name = "groupCalibrationStorage";
            this.groupCalibrationStorage.PaintGroupBox = false;
            this.groupCalibrationStorage.RoundCorners = 10;
            this.groupCalibrationStorage.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupCalibrationStorage.ShadowControl = false;
            this.groupCalibrationStorage.ShadowThickness = 3;
            //
            // panelCalibrationStorageWorkMode
            //
            this.panelCalibrationStorageWorkMode.Controls.Add(this.radioWorkMode_Manual);
            this.panelCalibrationStorageWorkMode.Controls.Add(this.radioWorkMode_Auto);
            resources.ApplyResources(this.panelCalibrationStorageWorkMode, "panelCalibrationStorageWorkMode");
            this.panelCalibrationStorageWorkMode.Name = "panelCalibrationStorageWorkMode";
            //
            // radioWorkMode_Manual
            //
            resources.ApplyResources(this.radioWorkMode_Manual, "radioWorkMode_Manual");
            this.radioWorkMode_Manual.Checked = true;
            this.radioWorkMode_Manual.Name = "radioWorkMode_Manual";
            this.radioWorkMode_Manual.TabStop = true;
            this.radioWorkMode_Manual.UseVisualStyleBackColor = true;
            this.radioWorkMode_Manual.CheckedChanged += new System.EventHandler(this.radioWorkMode_CheckedChanged);
            //
            // radioWorkMode_Auto
            //
            resources.ApplyResources(this.radioWorkMode_Auto, "radioWorkMode_Auto");
            this.radioWorkMode_Auto.Name = "radioWorkMode_Auto";
            this.radioWorkMode_Auto.UseVisualStyleBackColor = true;
            this.radioWorkMode_Auto.CheckedChanged += new System.EventHandler(this.radioWorkMode_CheckedChanged);
            //
            // panelStorageWorkModeManual
            //
            resources.ApplyResources(this.panelStorageWorkModeManual, "panelStorageWorkModeManual");
            this.panelStorageWorkModeManual.Controls.Add(this.panelStorageOpModeDischarge);
            this.panelStorageWorkModeManual.Controls.Add(this.panelStorageOpModeCharge);
            this.panelStorageWorkModeManual.Controls.Add(this.panelStorageOpModeNone);
            this.panelStorageWorkModeManual.Name = "panelStorageWorkModeManual";
            //
            // panelStorageOpModeDischarge
            //
            resources.ApplyResources(this.panelStorageOpModeDischarge, "panelStorageOpModeDischarge");
            this.panelStorageOpModeDischarge.Controls.Add(this.textIdischargePhaseB_Q_CH3);
            this.panelStorageOpModeDischarge.Controls.Add(this.textIdischargePhaseB_Q_CH2);
            this.panelStorageOpModeDischarge.Controls.Add(this.textIdischargePhaseB_K_CH3);
            this.panelStorageOpModeDischarge.Controls.Add(this.textIdischargePhaseB_K_CH2);
            this.panelStorageOpModeDischarge.Controls.Add(this.textIdischargePhaseA_Q_CH3);
            this.panelStorageOpModeDischarge.Controls.Add(this.textIdischargePhaseA_Q_CH2);
            this.panelStorageOpModeDischarge.Controls.Add(this.textIdischargePhaseA_K_CH3);
            this.panelStorageOpModeDischarge.Controls.Add(this.textIdischargePhaseA_K_CH2);
            this.panelStorageOpModeDischarge.Controls.Add(this.butIdischargePhaseB_SET);
            this.panelStorageOpModeDischarge.Controls.Add(this.textIdischargePhaseB_Q_CH1);
            this.panelStorageOpModeDischarge.Controls.Add(this.textIdischargePhaseB_K_CH1);
            this.panelStorageOpModeDischarge.Controls.Add(this.textIdischargePhaseB_MeasMaxVal);
            this.panelStorageOpModeDischarge.Controls.Add(this.textIdischargePhaseB_MeasMinVal);
            this.panelStorageOpModeDischarge.Controls.Add(this.textIdischargePhaseB_ReadMaxVal);
            this.panelStorageOpModeDischarge.Controls.Add(this.butIdischargePhaseB_Get);
            this.panelStorageOpModeDischarge.Controls.Add(this.textIdischargePhaseB_ReadMinVal);
            this.panelStorageOpModeDischarge.Controls.Add(this.labelIdischargePhaseB);
            this.panelStorageOpModeDischarge.Controls.Add(this.textIdischargePhaseB_ActualVal);
            this.panelStorageOpModeDischarge.Controls.Add(this.pictureBoxIdischargePhaseB);
            this.panelStorageOpModeDischarge.Controls.Add(this.butIdischargePhaseA_SET);
            this.panelStorageOpModeDischarge.Controls.Add(this.textIdischargePhaseA_Q_CH1);
            this.panelStorageOpModeDischarge.Controls.Add(this.textIdischargePhaseA_K_CH1);
            this.panelStorageOpModeDischarge.Controls.Add(this.textIdischargePhaseA_MeasMaxVal);
            this.panelStorageOpModeDischarge.Controls.Add(this.textIdischargePhaseA_MeasMinVal);
            this.panelStorageOpModeDischarge.Controls.Add(this.textIdischargePhaseA_ReadMaxVal);
            this.panelStorageOpModeDischarge.Controls.Add(this.butIdischargePhaseA_Get);
            this.panelStorageOpModeDischarge.Controls.Add(this.textIdischargePhaseA_ReadMinVal);
            this.panelStorageOpModeDischarge.Controls.Add(this.labelIdischargePhaseA);
            this.panelStorageOpModeDischarge.Controls.Add(this.textIdischargePhaseA_ActualVal);
            this.panelStorageOpModeDischarge.Controls.Add(this.pictureBoxIdischargePhaseA);
            this.panelStorageOpModeDischarge.Name = "panelStorageOpModeDischarge";
            //
            // textIdischargePhaseB_Q_CH3
            //
            this.textIdischargePhaseB_Q_CH3.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textIdischargePhaseB_Q_CH3, "textIdischargePhaseB_Q_CH3");
            this.textIdischargePhaseB_Q_CH3.Name = "textIdischargePhaseB_Q_CH3";
            this.textIdischargePhaseB_Q_CH3.ReadOnly = true;
            this.textIdischargePhaseB_Q_CH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textIdischargePhaseB_Q_CH3.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // textIdischargePhaseB_Q_CH2
            //
            this.textIdischargePhaseB_Q_CH2.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textIdischargePhaseB_Q_CH2, "textIdischargePhaseB_Q_CH2");
            this.textIdischargePhaseB_Q_CH2.Name = "textIdischargePhaseB_Q_CH2";
            this.textIdischargePhaseB_Q_CH2.ReadOnly = true;
            //
            // textIdischargePhaseB_K_CH3
            //
            this.textIdischargePhaseB_K_CH3.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textIdischargePhaseB_K_CH3, "textIdischargePhaseB_K_CH3");
            this.textIdischargePhaseB_K_CH3.Name = "textIdischargePhaseB_K_CH3";
            this.textIdischargePhaseB_K_CH3.ReadOnly = true;
            this.textIdischargePhaseB_K_CH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textIdischargePhaseB_K_CH3.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // textIdischargePhaseB_K_CH2
            //
            this.textIdischargePhaseB_K_CH2.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textIdischargePhaseB_K_CH2, "textIdischargePhaseB_K_CH2");
            this.textIdischargePhaseB_K_CH2.Name = "textIdischargePhaseB_K_CH2";
            this.textIdischargePhaseB_K_CH2.ReadOnly = true;
            //
            // textIdischargePhaseA_Q_CH3
            //
            this.textIdischargePhaseA_Q_CH3.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textIdischargePhaseA_Q_CH3, "textIdischargePhaseA_Q_CH3");
            this.textIdischargePhaseA_Q_CH3.Name = "textIdischargePhaseA_Q_CH3";
            this.textIdischargePhaseA_Q_CH3.ReadOnly = true;
            this.textIdischargePhaseA_Q_CH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textIdischargePhaseA_Q_CH3.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // textIdischargePhaseA_Q_CH2
            //
            this.textIdischargePhaseA_Q_CH2.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textIdischargePhaseA_Q_CH2, "textIdischargePhaseA_Q_CH2");
            this.textIdischargePhaseA_Q_CH2.Name = "textIdischargePhaseA_Q_CH2";
            this.textIdischargePhaseA_Q_CH2.ReadOnly = true;
            //
            // textIdischargePhaseA_K_CH3
            //
            this.textIdischargePhaseA_K_CH3.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textIdischargePhaseA_K_CH3, "textIdischargePhaseA_K_CH3");
            this.textIdischargePhaseA_K_CH3.Name = "textIdischargePhaseA_K_CH3";
            this.textIdischargePhaseA_K_CH3.ReadOnly = true;
            this.textIdischargePhaseA_K_CH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textIdischargePhaseA_K_CH3.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // textIdischargePhaseA_K_CH2
            //
            this.textIdischargePhaseA_K_CH2.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textIdischargePhaseA_K_CH2, "textIdischargePhaseA_K_CH2");
            this.textIdischargePhaseA_K_CH2.Name = "textIdischargePhaseA_K_CH2";
            this.textIdischargePhaseA_K_CH2.ReadOnly = true;
            //
            // butIdischargePhaseB_SET
            //
            resources.ApplyResources(this.butIdischargePhaseB_SET, "butIdischargePhaseB_SET");
            this.butIdischargePhaseB_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butIdischargePhaseB_SET.Name = "butIdischargePhaseB_SET";
            this.butIdischargePhaseB_SET.UseVisualStyleBackColor = true;
            this.butIdischargePhaseB_SET.Click += new System.EventHandler(this.butIdischargePhaseB_SET_Click);
            //
            // textIdischargePhaseB_Q_CH1
            //
            this.textIdischargePhaseB_Q_CH1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textIdischargePhaseB_Q_CH1, "textIdischargePhaseB_Q_CH1");
            this.textIdischargePhaseB_Q_CH1.Name = "textIdischargePhaseB_Q_CH1";
            this.textIdischargePhaseB_Q_CH1.ReadOnly = true;
            //
            // textIdischargePhaseB_K_CH1
            //
            this.textIdischargePhaseB_K_CH1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textIdischargePhaseB_K_CH1, "textIdischargePhaseB_K_CH1");
            this.textIdischargePhaseB_K_CH1.Name = "textIdischargePhaseB_K_CH1";
            this.textIdischargePhaseB_K_CH1.ReadOnly = true;
            //
            // textIdischargePhaseB_MeasMaxVal
            //
            this.textIdischargePhaseB_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textIdischargePhaseB_MeasMaxVal, "textIdischargePhaseB_MeasMaxVal");
            this.textIdischargePhaseB_MeasMaxVal.Name = "textIdischargePhaseB_MeasMaxVal";
            this.textIdischargePhaseB_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textIdischargePhaseB_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // textIdischargePhaseB_MeasMinVal
            //
            this.textIdischargePhaseB_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textIdischargePhaseB_MeasMinVal, "textIdischargePhaseB_MeasMinVal");
            this.textIdischargePhaseB_MeasMinVal.Name = "textIdischargePhaseB_MeasMinVal";
            this.textIdischargePhaseB_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textIdischargePhaseB_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // textIdischargePhaseB_ReadMaxVal
            //
            this.textIdischargePhaseB_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textIdischargePhaseB_ReadMaxVal, "textIdischargePhaseB_ReadMaxVal");
            this.textIdischargePhaseB_ReadMaxVal.Name = "textIdischargePhaseB_ReadMaxVal";
            this.textIdischargePhaseB_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textIdischargePhaseB_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // butIdischargePhaseB_Get
            //
            this.butIdischargePhaseB_Get.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butIdischargePhaseB_Get, "butIdischargePhaseB_Get");
            this.butIdischargePhaseB_Get.Name = "butIdischargePhaseB_Get";
            this.butIdischargePhaseB_Get.UseVisualStyleBackColor = true;
            this.butIdischargePhaseB_Get.Click += new System.EventHandler(this.butIdischargePhaseB_Get_Click);
            //
            // textIdischargePhaseB_ReadMinVal
            //
            this.textIdischargePhaseB_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textIdischargePhaseB_ReadMinVal, "textIdischargePhaseB_ReadMinVal");
            this.textIdischargePhaseB_ReadMinVal.Name = "textIdischargePhaseB_ReadMinVal";
            this.textIdischargePhaseB_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textIdischargePhaseB_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // labelIdischargePhaseB
            //
            resources.ApplyResources(this.labelIdischargePhaseB, "labelIdischargePhaseB");
            this.labelIdischargePhaseB.Name = "labelIdischargePhaseB";
            //
            // textIdischargePhaseB_ActualVal
            //
            this.textIdischargePhaseB_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textIdischargePhaseB_ActualVal, "textIdischargePhaseB_ActualVal");
            this.textIdischargePhaseB_ActualVal.Name = "textIdischargePhaseB_ActualVal";
            this.textIdischargePhaseB_ActualVal.ReadOnly = true;
            //
            // pictureBoxIdischargePhaseB
            //
            this.pictureBoxIdischargePhaseB.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxIdischargePhaseB, "pictureBoxIdischargePhaseB");
            this.pictureBoxIdischargePhaseB.Name = "pictureBoxIdischargePhaseB";
            this.pictureBoxIdischargePhaseB.TabStop = false;
            //
            // butIdischargePhaseA_SET
            //
            resources.ApplyResources(this.butIdischargePhaseA_SET, "butIdischargePhaseA_SET");
            this.butIdischargePhaseA_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butIdischargePhaseA_SET.Name = "butIdischargePhaseA_SET";
            this.butIdischargePhaseA_SET.UseVisualStyleBackColor = true;
            this.butIdischargePhaseA_SET.Click += new System.EventHandler(this.butIdischargePhaseA_SET_Click);
            //
            // textIdischargePhaseA_Q_CH1
            //
            this.textIdischargePhaseA_Q_CH1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textIdischargePhaseA_Q_CH1, "textIdischargePhaseA_Q_CH1");
            this.textIdischargePhaseA_Q_CH1.Name = "textIdischargePhaseA_Q_CH1";
            this.textIdischargePhaseA_Q_CH1.ReadOnly = true;
            //
            // textIdischargePhaseA_K_CH1
            //
            this.textIdischargePhaseA_K_CH1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textIdischargePhaseA_K_CH1, "textIdischargePhaseA_K_CH1");
            this.textIdischargePhaseA_K_CH1.Name = "textIdischargePhaseA_K_CH1";
            this.textIdischargePhaseA_K_CH1.ReadOnly = true;
            //
            // textIdischargePhaseA_MeasMaxVal
            //
            this.textIdischargePhaseA_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textIdischargePhaseA_MeasMaxVal, "textIdischargePhaseA_MeasMaxVal");
            this.textIdischargePhaseA_MeasMaxVal.Name = "textIdischargePhaseA_MeasMaxVal";
            this.textIdischargePhaseA_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textIdischargePhaseA_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // textIdischargePhaseA_MeasMinVal
            //
            this.textIdischargePhaseA_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textIdischargePhaseA_MeasMinVal, "textIdischargePhaseA_MeasMinVal");
            this.textIdischargePhaseA_MeasMinVal.Name = "textIdischargePhaseA_MeasMinVal";
            this.textIdischargePhaseA_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textIdischargePhaseA_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // textIdischargePhaseA_ReadMaxVal
            //
            this.textIdischargePhaseA_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textIdischargePhaseA_ReadMaxVal, "textIdischargePhaseA_ReadMaxVal");
            this.textIdischargePhaseA_ReadMaxVal.Name = "textIdischargePhaseA_ReadMaxVal";
            this.textIdischargePhaseA_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textIdischargePhaseA_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // butIdischargePhaseA_Get
            //
            this.butIdischargePhaseA_Get.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butIdischargePhaseA_Get, "butIdischargePhaseA_Get");
            this.butIdischargePhaseA_Get.Name = "butIdischargePhaseA_Get";
            this.butIdischargePhaseA_Get.UseVisualStyleBackColor = true;
            this.butIdischargePhaseA_Get.Click += new System.EventHandler(this.butIdischargePhaseA_Get_Click);
            //
            // textIdischargePhaseA_ReadMinVal
            //
            this.textIdischargePhaseA_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textIdischargePhaseA_ReadMinVal, "textIdischargePhaseA_ReadMinVal");
            this.textIdischargePhaseA_ReadMinVal.Name = "textIdischargePhaseA_ReadMinVal";
            this.textIdischargePhaseA_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textIdischargePhaseA_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // labelIdischargePhaseA
            //
            resources.ApplyResources(this.labelIdischargePhaseA, "labelIdischargePhaseA");
            this.labelIdischargePhaseA.Name = "labelIdischargePhaseA";
            //
            // textIdischargePhaseA_ActualVal
            //
            this.textIdischargePhaseA_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textIdischargePhaseA_ActualVal, "textIdischargePhaseA_ActualVal");
            this.textIdischargePhaseA_ActualVal.Name = "textIdischargePhaseA_ActualVal";
            this.textIdischargePhaseA_ActualVal.ReadOnly = true;
            //
            // pictureBoxIdischargePhaseA
            //
            this.pictureBoxIdischargePhaseA.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxIdischargePhaseA, "pictureBoxIdischargePhaseA");
            this.pictureBoxIdischargePhaseA.Name = "pictureBoxIdischargePhaseA";
            this.pictureBoxIdischargePhaseA.TabStop = false;
            //
            // panelStorageOpModeCharge
            //
            resources.ApplyResources(this.panelStorageOpModeCharge, "panelStorageOpModeCharge");
            this.panelStorageOpModeCharge.Controls.Add(this.textIchargePhaseB_Q_CH3);
            this.panelStorageOpModeCharge.Controls.Add(this.textIchargePhaseB_Q_CH2);
            this.panelStorageOpModeCharge.Controls.Add(this.textIchargePhaseB_K_CH3);
            this.panelStorageOpModeCharge.Controls.Add(this.textIchargePhaseB_K_CH2);
            this.panelStorageOpModeCharge.Controls.Add(this.textIchargePhaseA_Q_CH3);
            this.panelStorageOpModeCharge.Controls.Add(this.textIchargePhaseA_Q_CH2);
            this.panelStorageOpModeCharge.Controls.Add(this.textIchargePhaseA_K_CH3);
            this.panelStorageOpModeCharge.Controls.Add(this.textIchargePhaseA_K_CH2);
            this.panelStorageOpModeCharge.Controls.Add(this.butIchargePhaseB_SET);
            this.panelStorageOpModeCharge.Controls.Add(this.textIchargePhaseB_Q_CH1);
            this.panelStorageOpModeCharge.Controls.Add(this.textIchargePhaseB_K_CH1);
            this.panelStorageOpModeCharge.Controls.Add(this.textIchargePhaseB_MeasMaxVal);
            this.panelStorageOpModeCharge.Controls.Add(this.textIchargePhaseB_MeasMinVal);
            this.panelStorageOpModeCharge.Controls.Add(this.textIchargePhaseB_ReadMaxVal);
            this.panelStorageOpModeCharge.Controls.Add(this.butIchargePhaseB_Get);
            this.InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
