using System.Drawing;
namespace QuadaTo.Workspaces
{
    partial class Workspace_Calibration_3_PHASE_NewParameter
    {
        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare  
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::QuadaTo.Workspaces.Workspace_Calibration_3_PHASE_NewParameter));
            this.rtextIDdata = new System.Windows.Forms.RichTextBox();
            this.timerCalibrationMonitoring = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tabCalibration_Options = new System.Windows.Forms.TabControl();
            this.tabCalibration_Measures = new System.Windows.Forms.TabPage();
            this.butSetAll = new System.Windows.Forms.Button();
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
            this.groupCalibrationDCSide = new CallaVio.Controls.Grouper();
            this.textV_IN_Q_CH12 = new System.Windows.Forms.TextBox();
            this.textV_IN_Q_CH11 = new System.Windows.Forms.TextBox();
            this.textV_IN_Q_CH10 = new System.Windows.Forms.TextBox();
            this.textV_IN_Q_CH9 = new System.Windows.Forms.TextBox();
            this.textV_IN_K_CH12 = new System.Windows.Forms.TextBox();
            this.textV_IN_K_CH11 = new System.Windows.Forms.TextBox();
            this.textV_IN_K_CH10 = new System.Windows.Forms.TextBox();
            this.textV_IN_K_CH9 = new System.Windows.Forms.TextBox();
            this.textI_IN_Q_CH12 = new System.Windows.Forms.TextBox();
            this.textI_IN_Q_CH11 = new System.Windows.Forms.TextBox();
            this.textI_IN_Q_CH10 = new System.Windows.Forms.TextBox();
            this.textI_IN_Q_CH9 = new System.Windows.Forms.TextBox();
            this.textI_IN_K_CH12 = new System.Windows.Forms.TextBox();
            this.textI_IN_K_CH11 = new System.Windows.Forms.TextBox();
            this.textI_IN_K_CH10 = new System.Windows.Forms.TextBox();
            this.textI_IN_K_CH9 = new System.Windows.Forms.TextBox();
            this.textV_IN_Q_CH8 = new System.Windows.Forms.TextBox();
            this.textV_IN_K_CH8 = new System.Windows.Forms.TextBox();
            this.textI_IN_Q_CH8 = new System.Windows.Forms.TextBox();
            this.textI_IN_K_CH8 = new System.Windows.Forms.TextBox();
            this.textV_IN_Q_CH7 = new System.Windows.Forms.TextBox();
            this.textV_IN_K_CH7 = new System.Windows.Forms.TextBox();
            this.textI_IN_Q_CH7 = new System.Windows.Forms.TextBox();
            this.textI_IN_K_CH7 = new System.Windows.Forms.TextBox();
            this.textV_IN_Q_CH6 = new System.Windows.Forms.TextBox();
            this.textV_IN_K_CH6 = new System.Windows.Forms.TextBox();
            this.textI_IN_Q_CH6 = new System.Windows.Forms.TextBox();
            this.textI_IN_K_CH6 = new System.Windows.Forms.TextBox();
            this.textV_IN_Q_CH5 = new System.Windows.Forms.TextBox();
            this.textV_IN_K_CH5 = new System.Windows.Forms.TextBox();
            this.textI_IN_Q_CH5 = new System.Windows.Forms.TextBox();
            this.textI_IN_K_CH5 = new System.Windows.Forms.TextBox();
            this.textV_IN_Q_CH4 = new System.Windows.Forms.TextBox();
            this.textV_IN_K_CH4 = new System.Windows.Forms.TextBox();
            this.textI_IN_Q_CH4 = new System.Windows.Forms.TextBox();
            this.textI_IN_K_CH4 = new System.Windows.Forms.TextBox();
            this.textV_IN_Q_CH3 = new System.Windows.Forms.TextBox();
            this.textV_IN_K_CH3 = new System.Windows.Forms.TextBox();
            this.textI_IN_Q_CH3 = new System.Windows.Forms.TextBox();
            this.textI_IN_K_CH3 = new System.Windows.Forms.TextBox();
            this.textV_IN_Q_CH2 = new System.Windows.Forms.TextBox();
            this.textV_IN_K_CH2 = new System.Windows.Forms.TextBox();
            this.textI_IN_Q_CH2 = new System.Windows.Forms.TextBox();
            this.textI_IN_K_CH2 = new System.Windows.Forms.TextBox();
            this.labelCalibrationDCSideInputChannel = new System.Windows.Forms.Label();
            this.comboBoxCalibrationDCSideInputChannel = new System.Windows.Forms.ComboBox();
            this.butV_IN_SET = new System.Windows.Forms.Button();
            this.textV_IN_Q_CH1 = new System.Windows.Forms.TextBox();
            this.textV_IN_K_CH1 = new System.Windows.Forms.TextBox();
            this.textV_IN_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_IN_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_IN_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_V_IN = new System.Windows.Forms.Button();
            this.textV_IN_ReadMinVal = new System.Windows.Forms.TextBox();
            this.labelV_IN = new System.Windows.Forms.Label();
            this.textV_IN_ActualVal = new System.Windows.Forms.TextBox();
            this.butI_IN_SET = new System.Windows.Forms.Button();
            this.labelQCostant_DC = new System.Windows.Forms.Label();
            this.textI_IN_Q_CH1 = new System.Windows.Forms.TextBox();
            this.labelKCostant_DC = new System.Windows.Forms.Label();
            this.textI_IN_K_CH1 = new System.Windows.Forms.TextBox();
            this.labelMeasMax_DC = new System.Windows.Forms.Label();
            this.textI_IN_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.labelMeasMin_DC = new System.Windows.Forms.Label();
            this.textI_IN_MeasMinVal = new System.Windows.Forms.TextBox();
            this.labelReadMax_DC = new System.Windows.Forms.Label();
            this.textI_IN_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.labelReadMin_DC = new System.Windows.Forms.Label();
            this.butGet_I_IN = new System.Windows.Forms.Button();
            this.textI_IN_ReadMinVal = new System.Windows.Forms.TextBox();
            this.labelValue_DC = new System.Windows.Forms.Label();
            this.labelI_IN = new System.Windows.Forms.Label();
            this.textI_IN_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBoxI_IN = new System.Windows.Forms.PictureBox();
            this.pictureBoxV_IN = new System.Windows.Forms.PictureBox();
            this.groupCalibrationACSide = new CallaVio.Controls.Grouper();
            this.textV_BULK_Q_BST2 = new System.Windows.Forms.TextBox();
            this.textV_BULK_K_BST2 = new System.Windows.Forms.TextBox();
            this.textV_OUT_T_Q_BST2 = new System.Windows.Forms.TextBox();
            this.textV_OUT_T_K_BST2 = new System.Windows.Forms.TextBox();
            this.textV_OUT_S_Q_BST2 = new System.Windows.Forms.TextBox();
            this.textV_OUT_S_K_BST2 = new System.Windows.Forms.TextBox();
            this.textV_OUT_R_Q_BST2 = new System.Windows.Forms.TextBox();
            this.textV_OUT_R_K_BST2 = new System.Windows.Forms.TextBox();
            this.labelCalibrationACSideBoosterIndex = new System.Windows.Forms.Label();
            this.comboBoxCalibrationACSideBoosterIndex = new System.Windows.Forms.ComboBox();
            this.butGet_V_BULK_N_SET = new System.Windows.Forms.Button();
            this.textV_BULK_N_Q = new System.Windows.Forms.TextBox();
            this.textV_BULK_N_K = new System.Windows.Forms.TextBox();
            this.textV_BULK_N_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_N_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_N_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_N_ReadMinVal = new System.Windows.Forms.TextBox();
            this.butGet_V_BULK_N = new System.Windows.Forms.Button();
            this.butGet_V_BULK_P_SET = new System.Windows.Forms.Button();
            this.textV_BULK_P_Q = new System.Windows.Forms.TextBox();
            this.textV_BULK_P_K = new System.Windows.Forms.TextBox();
            this.textV_BULK_P_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_P_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_P_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_P_ReadMinVal = new System.Windows.Forms.TextBox();
            this.butGet_V_BULK_P = new System.Windows.Forms.Button();
            this.textV_BULK_N_ActualVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_P_ActualVal = new System.Windows.Forms.TextBox();
            this.textV_OUT_T_Q_BST1 = new System.Windows.Forms.TextBox();
            this.textV_OUT_T_K_BST1 = new System.Windows.Forms.TextBox();
            this.textV_OUT_T_Booster_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_OUT_T_Booster_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_OUT_T_Booster_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.textV_OUT_T_Booster_ReadMinVal = new System.Windows.Forms.TextBox();
            this.butGet_V_OUT_T_Booster = new System.Windows.Forms.Button();
            this.butV_OUT_T_Booster_SET = new System.Windows.Forms.Button();
            this.textV_OUT_T_Booster_ActualVal = new System.Windows.Forms.TextBox();
            this.butV_OUT_S_Booster_SET = new System.Windows.Forms.Button();
            this.textV_OUT_S_Q_BST1 = new System.Windows.Forms.TextBox();
            this.textV_OUT_S_K_BST1 = new System.Windows.Forms.TextBox();
            this.textV_OUT_S_Booster_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_OUT_S_Booster_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_OUT_S_Booster_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.textV_OUT_S_Booster_ReadMinVal = new System.Windows.Forms.TextBox();
            this.butGet_V_OUT_S_Booster = new System.Windows.Forms.Button();
            this.textV_OUT_S_Booster_ActualVal = new System.Windows.Forms.TextBox();
            this.butV_OUT_R_Booster_SET = new System.Windows.Forms.Button();
            this.textV_OUT_R_Q_BST1 = new System.Windows.Forms.TextBox();
            this.textV_OUT_R_K_BST1 = new System.Windows.Forms.TextBox();
            this.textV_OUT_R_Booster_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_OUT_R_Booster_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_OUT_R_Booster_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.textV_OUT_R_Booster_ReadMinVal = new System.Windows.Forms.TextBox();
            this.butGet_V_OUT_R_Booster = new System.Windows.Forms.Button();
            this.textV_OUT_R_Booster_ActualVal = new System.Windows.Forms.TextBox();
            this.labelV_BULK_N = new System.Windows.Forms.Label();
            this.labelV_BULK_P = new System.Windows.Forms.Label();
            this.labelV_OUT_T_Booster = new System.Windows.Forms.Label();
            this.labelV_OUT_S_Booster = new System.Windows.Forms.Label();
            this.labelV_OUT_R_Booster = new System.Windows.Forms.Label();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.pictureBoxV_OUT_T_Booster = new System.Windows.Forms.PictureBox();
            this.textV_BULK_Q_INV = new System.Windows.Forms.TextBox();
            this.pictureBoxV_OUT_S_Booster = new System.Windows.Forms.PictureBox();
            this.pictureBoxV_OUT_R_Booster = new System.Windows.Forms.PictureBox();
            this.textV_BULK_Inverter_ActualVal = new System.Windows.Forms.TextBox();
            this.labelV_BULK_Inverter = new System.Windows.Forms.Label();
            this.textV_BULK_ActualVal = new System.Windows.Forms.TextBox();
            this.labelV_BULK = new System.Windows.Forms.Label();
            this.butV_BULK_Inverter_SET = new System.Windows.Forms.Button();
            this.textV_BULK_Q_BST1 = new System.Windows.Forms.TextBox();
            this.textV_BULK_K_INV = new System.Windows.Forms.TextBox();
            this.textV_BULK_Inverter_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_Inverter_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_Inverter_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_V_BULK_Inverter = new System.Windows.Forms.Button();
            this.textV_BULK_Inverter_ReadMinVal = new System.Windows.Forms.TextBox();
            this.butI_OUT_T_SET = new System.Windows.Forms.Button();
            this.textI_OUT_S_Q = new System.Windows.Forms.TextBox();
            this.textI_OUT_T_K = new System.Windows.Forms.TextBox();
            this.textI_OUT_T_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textI_OUT_T_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textI_OUT_T_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_I_OUT_T = new System.Windows.Forms.Button();
            this.textI_OUT_T_ReadMinVal = new System.Windows.Forms.TextBox();
            this.labelI_OUT_T = new System.Windows.Forms.Label();
            this.textI_OUT_T_ActualVal = new System.Windows.Forms.TextBox();
            this.butI_OUT_S_SET = new System.Windows.Forms.Button();
            this.textI_OUT_R_Q = new System.Windows.Forms.TextBox();
            this.textI_OUT_S_K = new System.Windows.Forms.TextBox();
            this.textI_OUT_S_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textI_OUT_S_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textI_OUT_S_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_I_OUT_S = new System.Windows.Forms.Button();
            this.textI_OUT_S_ReadMinVal = new System.Windows.Forms.TextBox();
            this.labelI_OUT_S = new System.Windows.Forms.Label();
            this.textI_OUT_S_ActualVal = new System.Windows.Forms.TextBox();
            this.butV_OUT_T_SET = new System.Windows.Forms.Button();
            this.textV_OUT_T_Q = new System.Windows.Forms.TextBox();
            this.textV_OUT_T_K = new System.Windows.Forms.TextBox();
            this.textV_OUT_T_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_OUT_T_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_OUT_T_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_V_OUT_T = new System.Windows.Forms.Button();
            this.textV_OUT_T_ReadMinVal = new System.Windows.Forms.TextBox();
            this.labelV_OUT_T = new System.Windows.Forms.Label();
            this.textV_OUT_T_ActualVal = new System.Windows.Forms.TextBox();
            this.butV_OUT_S_SET = new System.Windows.Forms.Button();
            this.textV_OUT_S_Q = new System.Windows.Forms.TextBox();
            this.textV_OUT_S_K = new System.Windows.Forms.TextBox();
            this.textV_OUT_S_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_OUT_S_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_OUT_S_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_V_OUT_S = new System.Windows.Forms.Button();
            this.textV_OUT_S_ReadMinVal = new System.Windows.Forms.TextBox();
            this.labelV_OUT_S = new System.Windows.Forms.Label();
            this.textV_OUT_S_ActualVal = new System.Windows.Forms.TextBox();
            this.butV_BULK_SET = new System.Windows.Forms.Button();
            this.textI_OUT_T_Q = new System.Windows.Forms.TextBox();
            this.textV_BULK_K_BST1 = new System.Windows.Forms.TextBox();
            this.textV_BULK_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_V_BULK = new System.Windows.Forms.Button();
            this.textV_BULK_ReadMinVal = new System.Windows.Forms.TextBox();
            this.butI_OUT_R_SET = new System.Windows.Forms.Button();
            this.textI_OUT_R_K = new System.Windows.Forms.TextBox();
            this.textI_OUT_R_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textI_OUT_R_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textI_OUT_R_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_I_OUT_R = new System.Windows.Forms.Button();
            this.textI_OUT_R_ReadMinVal = new System.Windows.Forms.TextBox();
            this.labelI_OUT_R = new System.Windows.Forms.Label();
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
            this.labelV_OUT_R = new System.Windows.Forms.Label();
            this.textV_OUT_R_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBoxV_BULK = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBoxV_OUT_T = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBoxV_OUT_R = new System.Windows.Forms.PictureBox();
            this.pictureBoxV_BULK_Inverter = new System.Windows.Forms.PictureBox();
            this.pictureBoxV_BULK_P = new System.Windows.Forms.PictureBox();
            this.tabCalibration_ManualVin = new System.Windows.Forms.TabPage();
            this.checkManualVin_Save = new System.Windows.Forms.CheckBox();
            this.groupVinRef = new System.Windows.Forms.GroupBox();
            this.textVinRef_CONF_CH12 = new System.Windows.Forms.TextBox();
            this.textVinRef_CONF_CH11 = new System.Windows.Forms.TextBox();
            this.textVinRef_CONF_CH10 = new System.Windows.Forms.TextBox();
            this.textVinRef_CONF_CH9 = new System.Windows.Forms.TextBox();
            this.textVinRef_RUN_CH12 = new System.Windows.Forms.TextBox();
            this.textVinRef_RUN_CH11 = new System.Windows.Forms.TextBox();
            this.textVinRef_RUN_CH10 = new System.Windows.Forms.TextBox();
            this.textVinRef_RUN_CH9 = new System.Windows.Forms.TextBox();
            this.textVinRef_CH12 = new System.Windows.Forms.TextBox();
            this.textVinRef_CH11 = new System.Windows.Forms.TextBox();
            this.textVinRef_CH10 = new System.Windows.Forms.TextBox();
            this.textVinRef_CH9 = new System.Windows.Forms.TextBox();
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
            this.tabCalibration_Options.SuspendLayout();
            this.tabCalibration_Measures.SuspendLayout();
            this.groupCalibrationDCSide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxI_IN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_IN)).BeginInit();
            this.groupCalibrationACSide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_OUT_T_Booster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_OUT_S_Booster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_OUT_R_Booster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_BULK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_OUT_T)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_OUT_R)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_BULK_Inverter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_BULK_P)).BeginInit();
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
            this.tabCalibration_Measures.Controls.Add(this.butSetAll);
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
            this.tabCalibration_Measures.Controls.Add(this.groupCalibrationDCSide);
            this.tabCalibration_Measures.Controls.Add(this.groupCalibrationACSide);
            resources.ApplyResources(this.tabCalibration_Measures, "tabCalibration_Measures");
            this.tabCalibration_Measures.Name = "tabCalibration_Measures";
            this.tabCalibration_Measures.UseVisualStyleBackColor = true;
            // 
            // butSetAll
            // 
            resources.ApplyResources(this.butSetAll, "butSetAll");
            this.butSetAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butSetAll.Name = "butSetAll";
            this.butSetAll.UseVisualStyleBackColor = true;
            this.butSetAll.Click += new System.EventHandler(this.butSetAll_Click);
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
            // groupCalibrationDCSide
            // 
            resources.ApplyResources(this.groupCalibrationDCSide, "groupCalibrationDCSide");
            this.groupCalibrationDCSide.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupCalibrationDCSide.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupCalibrationDCSide.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupCalibrationDCSide.BorderColor = System.Drawing.Color.Black;
            this.groupCalibrationDCSide.BorderThickness = 1F;
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_Q_CH12);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_Q_CH11);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_Q_CH10);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_Q_CH9);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_K_CH12);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_K_CH11);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_K_CH10);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_K_CH9);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_Q_CH12);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_Q_CH11);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_Q_CH10);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_Q_CH9);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_K_CH12);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_K_CH11);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_K_CH10);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_K_CH9);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_Q_CH8);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_K_CH8);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_Q_CH8);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_K_CH8);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_Q_CH7);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_K_CH7);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_Q_CH7);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_K_CH7);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_Q_CH6);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_K_CH6);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_Q_CH6);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_K_CH6);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_Q_CH5);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_K_CH5);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_Q_CH5);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_K_CH5);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_Q_CH4);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_K_CH4);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_Q_CH4);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_K_CH4);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_Q_CH3);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_K_CH3);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_Q_CH3);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_K_CH3);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_Q_CH2);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_K_CH2);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_Q_CH2);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_K_CH2);
            this.groupCalibrationDCSide.Controls.Add(this.labelCalibrationDCSideInputChannel);
            this.groupCalibrationDCSide.Controls.Add(this.comboBoxCalibrationDCSideInputChannel);
            this.groupCalibrationDCSide.Controls.Add(this.butV_IN_SET);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_Q_CH1);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_K_CH1);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_MeasMaxVal);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_MeasMinVal);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_ReadMaxVal);
            this.groupCalibrationDCSide.Controls.Add(this.butGet_V_IN);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_ReadMinVal);
            this.groupCalibrationDCSide.Controls.Add(this.labelV_IN);
            this.groupCalibrationDCSide.Controls.Add(this.textV_IN_ActualVal);
            this.groupCalibrationDCSide.Controls.Add(this.butI_IN_SET);
            this.groupCalibrationDCSide.Controls.Add(this.labelQCostant_DC);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_Q_CH1);
            this.groupCalibrationDCSide.Controls.Add(this.labelKCostant_DC);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_K_CH1);
            this.groupCalibrationDCSide.Controls.Add(this.labelMeasMax_DC);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_MeasMaxVal);
            this.groupCalibrationDCSide.Controls.Add(this.labelMeasMin_DC);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_MeasMinVal);
            this.groupCalibrationDCSide.Controls.Add(this.labelReadMax_DC);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_ReadMaxVal);
            this.groupCalibrationDCSide.Controls.Add(this.labelReadMin_DC);
            this.groupCalibrationDCSide.Controls.Add(this.butGet_I_IN);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_ReadMinVal);
            this.groupCalibrationDCSide.Controls.Add(this.labelValue_DC);
            this.groupCalibrationDCSide.Controls.Add(this.labelI_IN);
            this.groupCalibrationDCSide.Controls.Add(this.textI_IN_ActualVal);
            this.groupCalibrationDCSide.Controls.Add(this.pictureBoxI_IN);
            this.groupCalibrationDCSide.Controls.Add(this.pictureBoxV_IN);
            this.groupCalibrationDCSide.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupCalibrationDCSide.GroupImage = null;
            this.groupCalibrationDCSide.GroupTitle = "DC side";
            this.groupCalibrationDCSide.Name = "groupCalibrationDCSide";
            this.groupCalibrationDCSide.PaintGroupBox = false;
            this.groupCalibrationDCSide.RoundCorners = 10;
            this.groupCalibrationDCSide.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupCalibrationDCSide.ShadowControl = false;
            this.groupCalibrationDCSide.ShadowThickness = 3;
            // 
            // textV_IN_Q_CH12
            // 
            this.textV_IN_Q_CH12.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_Q_CH12, "textV_IN_Q_CH12");
            this.textV_IN_Q_CH12.Name = "textV_IN_Q_CH12";
            this.textV_IN_Q_CH12.ReadOnly = true;
            // 
            // textV_IN_Q_CH11
            // 
            this.textV_IN_Q_CH11.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_Q_CH11, "textV_IN_Q_CH11");
            this.textV_IN_Q_CH11.Name = "textV_IN_Q_CH11";
            this.textV_IN_Q_CH11.ReadOnly = true;
            // 
            // textV_IN_Q_CH10
            // 
            this.textV_IN_Q_CH10.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_Q_CH10, "textV_IN_Q_CH10");
            this.textV_IN_Q_CH10.Name = "textV_IN_Q_CH10";
            this.textV_IN_Q_CH10.ReadOnly = true;
            // 
            // textV_IN_Q_CH9
            // 
            this.textV_IN_Q_CH9.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_Q_CH9, "textV_IN_Q_CH9");
            this.textV_IN_Q_CH9.Name = "textV_IN_Q_CH9";
            this.textV_IN_Q_CH9.ReadOnly = true;
            // 
            // textV_IN_K_CH12
            // 
            this.textV_IN_K_CH12.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_K_CH12, "textV_IN_K_CH12");
            this.textV_IN_K_CH12.Name = "textV_IN_K_CH12";
            this.textV_IN_K_CH12.ReadOnly = true;
            // 
            // textV_IN_K_CH11
            // 
            this.textV_IN_K_CH11.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_K_CH11, "textV_IN_K_CH11");
            this.textV_IN_K_CH11.Name = "textV_IN_K_CH11";
            this.textV_IN_K_CH11.ReadOnly = true;
            // 
            // textV_IN_K_CH10
            // 
            this.textV_IN_K_CH10.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_K_CH10, "textV_IN_K_CH10");
            this.textV_IN_K_CH10.Name = "textV_IN_K_CH10";
            this.textV_IN_K_CH10.ReadOnly = true;
            // 
            // textV_IN_K_CH9
            // 
            this.textV_IN_K_CH9.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_K_CH9, "textV_IN_K_CH9");
            this.textV_IN_K_CH9.Name = "textV_IN_K_CH9";
            this.textV_IN_K_CH9.ReadOnly = true;
            // 
            // textI_IN_Q_CH12
            // 
            this.textI_IN_Q_CH12.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_Q_CH12, "textI_IN_Q_CH12");
            this.textI_IN_Q_CH12.Name = "textI_IN_Q_CH12";
            this.textI_IN_Q_CH12.ReadOnly = true;
            // 
            // textI_IN_Q_CH11
            // 
            this.textI_IN_Q_CH11.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_Q_CH11, "textI_IN_Q_CH11");
            this.textI_IN_Q_CH11.Name = "textI_IN_Q_CH11";
            this.textI_IN_Q_CH11.ReadOnly = true;
            // 
            // textI_IN_Q_CH10
            // 
            this.textI_IN_Q_CH10.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_Q_CH10, "textI_IN_Q_CH10");
            this.textI_IN_Q_CH10.Name = "textI_IN_Q_CH10";
            this.textI_IN_Q_CH10.ReadOnly = true;
            // 
            // textI_IN_Q_CH9
            // 
            this.textI_IN_Q_CH9.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_Q_CH9, "textI_IN_Q_CH9");
            this.textI_IN_Q_CH9.Name = "textI_IN_Q_CH9";
            this.textI_IN_Q_CH9.ReadOnly = true;
            // 
            // textI_IN_K_CH12
            // 
            this.textI_IN_K_CH12.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_K_CH12, "textI_IN_K_CH12");
            this.textI_IN_K_CH12.Name = "textI_IN_K_CH12";
            this.textI_IN_K_CH12.ReadOnly = true;
            // 
            // textI_IN_K_CH11
            // 
            this.textI_IN_K_CH11.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_K_CH11, "textI_IN_K_CH11");
            this.textI_IN_K_CH11.Name = "textI_IN_K_CH11";
            this.textI_IN_K_CH11.ReadOnly = true;
            // 
            // textI_IN_K_CH10
            // 
            this.textI_IN_K_CH10.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_K_CH10, "textI_IN_K_CH10");
            this.textI_IN_K_CH10.Name = "textI_IN_K_CH10";
            this.textI_IN_K_CH10.ReadOnly = true;
            // 
            // textI_IN_K_CH9
            // 
            this.textI_IN_K_CH9.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_K_CH9, "textI_IN_K_CH9");
            this.textI_IN_K_CH9.Name = "textI_IN_K_CH9";
            this.textI_IN_K_CH9.ReadOnly = true;
            // 
            // textV_IN_Q_CH8
            // 
            this.textV_IN_Q_CH8.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_Q_CH8, "textV_IN_Q_CH8");
            this.textV_IN_Q_CH8.Name = "textV_IN_Q_CH8";
            this.textV_IN_Q_CH8.ReadOnly = true;
            this.textV_IN_Q_CH8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_Q_CH8.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_K_CH8
            // 
            this.textV_IN_K_CH8.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_K_CH8, "textV_IN_K_CH8");
            this.textV_IN_K_CH8.Name = "textV_IN_K_CH8";
            this.textV_IN_K_CH8.ReadOnly = true;
            this.textV_IN_K_CH8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_K_CH8.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_IN_Q_CH8
            // 
            this.textI_IN_Q_CH8.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_Q_CH8, "textI_IN_Q_CH8");
            this.textI_IN_Q_CH8.Name = "textI_IN_Q_CH8";
            this.textI_IN_Q_CH8.ReadOnly = true;
            this.textI_IN_Q_CH8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_Q_CH8.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_IN_K_CH8
            // 
            this.textI_IN_K_CH8.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_K_CH8, "textI_IN_K_CH8");
            this.textI_IN_K_CH8.Name = "textI_IN_K_CH8";
            this.textI_IN_K_CH8.ReadOnly = true;
            this.textI_IN_K_CH8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_K_CH8.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_Q_CH7
            // 
            this.textV_IN_Q_CH7.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_Q_CH7, "textV_IN_Q_CH7");
            this.textV_IN_Q_CH7.Name = "textV_IN_Q_CH7";
            this.textV_IN_Q_CH7.ReadOnly = true;
            this.textV_IN_Q_CH7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_Q_CH7.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_K_CH7
            // 
            this.textV_IN_K_CH7.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_K_CH7, "textV_IN_K_CH7");
            this.textV_IN_K_CH7.Name = "textV_IN_K_CH7";
            this.textV_IN_K_CH7.ReadOnly = true;
            this.textV_IN_K_CH7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_K_CH7.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_IN_Q_CH7
            // 
            this.textI_IN_Q_CH7.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_Q_CH7, "textI_IN_Q_CH7");
            this.textI_IN_Q_CH7.Name = "textI_IN_Q_CH7";
            this.textI_IN_Q_CH7.ReadOnly = true;
            this.textI_IN_Q_CH7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_Q_CH7.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_IN_K_CH7
            // 
            this.textI_IN_K_CH7.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_K_CH7, "textI_IN_K_CH7");
            this.textI_IN_K_CH7.Name = "textI_IN_K_CH7";
            this.textI_IN_K_CH7.ReadOnly = true;
            this.textI_IN_K_CH7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_K_CH7.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_Q_CH6
            // 
            this.textV_IN_Q_CH6.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_Q_CH6, "textV_IN_Q_CH6");
            this.textV_IN_Q_CH6.Name = "textV_IN_Q_CH6";
            this.textV_IN_Q_CH6.ReadOnly = true;
            this.textV_IN_Q_CH6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_Q_CH6.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_K_CH6
            // 
            this.textV_IN_K_CH6.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_K_CH6, "textV_IN_K_CH6");
            this.textV_IN_K_CH6.Name = "textV_IN_K_CH6";
            this.textV_IN_K_CH6.ReadOnly = true;
            this.textV_IN_K_CH6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_K_CH6.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_IN_Q_CH6
            // 
            this.textI_IN_Q_CH6.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_Q_CH6, "textI_IN_Q_CH6");
            this.textI_IN_Q_CH6.Name = "textI_IN_Q_CH6";
            this.textI_IN_Q_CH6.ReadOnly = true;
            this.textI_IN_Q_CH6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_Q_CH6.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_IN_K_CH6
            // 
            this.textI_IN_K_CH6.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_K_CH6, "textI_IN_K_CH6");
            this.textI_IN_K_CH6.Name = "textI_IN_K_CH6";
            this.textI_IN_K_CH6.ReadOnly = true;
            this.textI_IN_K_CH6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_K_CH6.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_Q_CH5
            // 
            this.textV_IN_Q_CH5.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_Q_CH5, "textV_IN_Q_CH5");
            this.textV_IN_Q_CH5.Name = "textV_IN_Q_CH5";
            this.textV_IN_Q_CH5.ReadOnly = true;
            this.textV_IN_Q_CH5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_Q_CH5.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_K_CH5
            // 
            this.textV_IN_K_CH5.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_K_CH5, "textV_IN_K_CH5");
            this.textV_IN_K_CH5.Name = "textV_IN_K_CH5";
            this.textV_IN_K_CH5.ReadOnly = true;
            this.textV_IN_K_CH5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_K_CH5.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_IN_Q_CH5
            // 
            this.textI_IN_Q_CH5.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_Q_CH5, "textI_IN_Q_CH5");
            this.textI_IN_Q_CH5.Name = "textI_IN_Q_CH5";
            this.textI_IN_Q_CH5.ReadOnly = true;
            this.textI_IN_Q_CH5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_Q_CH5.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_IN_K_CH5
            // 
            this.textI_IN_K_CH5.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_K_CH5, "textI_IN_K_CH5");
            this.textI_IN_K_CH5.Name = "textI_IN_K_CH5";
            this.textI_IN_K_CH5.ReadOnly = true;
            this.textI_IN_K_CH5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_K_CH5.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_Q_CH4
            // 
            this.textV_IN_Q_CH4.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_Q_CH4, "textV_IN_Q_CH4");
            this.textV_IN_Q_CH4.Name = "textV_IN_Q_CH4";
            this.textV_IN_Q_CH4.ReadOnly = true;
            this.textV_IN_Q_CH4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_Q_CH4.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_K_CH4
            // 
            this.textV_IN_K_CH4.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_K_CH4, "textV_IN_K_CH4");
            this.textV_IN_K_CH4.Name = "textV_IN_K_CH4";
            this.textV_IN_K_CH4.ReadOnly = true;
            this.textV_IN_K_CH4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_K_CH4.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_IN_Q_CH4
            // 
            this.textI_IN_Q_CH4.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_Q_CH4, "textI_IN_Q_CH4");
            this.textI_IN_Q_CH4.Name = "textI_IN_Q_CH4";
            this.textI_IN_Q_CH4.ReadOnly = true;
            this.textI_IN_Q_CH4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_Q_CH4.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_IN_K_CH4
            // 
            this.textI_IN_K_CH4.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_K_CH4, "textI_IN_K_CH4");
            this.textI_IN_K_CH4.Name = "textI_IN_K_CH4";
            this.textI_IN_K_CH4.ReadOnly = true;
            this.textI_IN_K_CH4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_K_CH4.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_Q_CH3
            // 
            this.textV_IN_Q_CH3.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_Q_CH3, "textV_IN_Q_CH3");
            this.textV_IN_Q_CH3.Name = "textV_IN_Q_CH3";
            this.textV_IN_Q_CH3.ReadOnly = true;
            this.textV_IN_Q_CH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_Q_CH3.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_K_CH3
            // 
            this.textV_IN_K_CH3.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_K_CH3, "textV_IN_K_CH3");
            this.textV_IN_K_CH3.Name = "textV_IN_K_CH3";
            this.textV_IN_K_CH3.ReadOnly = true;
            this.textV_IN_K_CH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_K_CH3.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_IN_Q_CH3
            // 
            this.textI_IN_Q_CH3.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_Q_CH3, "textI_IN_Q_CH3");
            this.textI_IN_Q_CH3.Name = "textI_IN_Q_CH3";
            this.textI_IN_Q_CH3.ReadOnly = true;
            this.textI_IN_Q_CH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_Q_CH3.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_IN_K_CH3
            // 
            this.textI_IN_K_CH3.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_K_CH3, "textI_IN_K_CH3");
            this.textI_IN_K_CH3.Name = "textI_IN_K_CH3";
            this.textI_IN_K_CH3.ReadOnly = true;
            this.textI_IN_K_CH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_K_CH3.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_Q_CH2
            // 
            this.textV_IN_Q_CH2.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_Q_CH2, "textV_IN_Q_CH2");
            this.textV_IN_Q_CH2.Name = "textV_IN_Q_CH2";
            this.textV_IN_Q_CH2.ReadOnly = true;
            this.textV_IN_Q_CH2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_Q_CH2.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_K_CH2
            // 
            this.textV_IN_K_CH2.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_K_CH2, "textV_IN_K_CH2");
            this.textV_IN_K_CH2.Name = "textV_IN_K_CH2";
            this.textV_IN_K_CH2.ReadOnly = true;
            this.textV_IN_K_CH2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_K_CH2.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_IN_Q_CH2
            // 
            this.textI_IN_Q_CH2.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_Q_CH2, "textI_IN_Q_CH2");
            this.textI_IN_Q_CH2.Name = "textI_IN_Q_CH2";
            this.textI_IN_Q_CH2.ReadOnly = true;
            this.textI_IN_Q_CH2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_Q_CH2.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_IN_K_CH2
            // 
            this.textI_IN_K_CH2.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_K_CH2, "textI_IN_K_CH2");
            this.textI_IN_K_CH2.Name = "textI_IN_K_CH2";
            this.textI_IN_K_CH2.ReadOnly = true;
            this.textI_IN_K_CH2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_K_CH2.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelCalibrationDCSideInputChannel
            // 
            resources.ApplyResources(this.labelCalibrationDCSideInputChannel, "labelCalibrationDCSideInputChannel");
            this.labelCalibrationDCSideInputChannel.Name = "labelCalibrationDCSideInputChannel";
            // 
            // comboBoxCalibrationDCSideInputChannel
            // 
            this.comboBoxCalibrationDCSideInputChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxCalibrationDCSideInputChannel, "comboBoxCalibrationDCSideInputChannel");
            this.comboBoxCalibrationDCSideInputChannel.FormattingEnabled = true;
            this.comboBoxCalibrationDCSideInputChannel.Items.AddRange(new object[] {
            resources.GetString("comboBoxCalibrationDCSideInputChannel.Items"),
            resources.GetString("comboBoxCalibrationDCSideInputChannel.Items1"),
            resources.GetString("comboBoxCalibrationDCSideInputChannel.Items2"),
            resources.GetString("comboBoxCalibrationDCSideInputChannel.Items3"),
            resources.GetString("comboBoxCalibrationDCSideInputChannel.Items4"),
            resources.GetString("comboBoxCalibrationDCSideInputChannel.Items5"),
            resources.GetString("comboBoxCalibrationDCSideInputChannel.Items6"),
            resources.GetString("comboBoxCalibrationDCSideInputChannel.Items7"),
            resources.GetString("comboBoxCalibrationDCSideInputChannel.Items8"),
            resources.GetString("comboBoxCalibrationDCSideInputChannel.Items9"),
            resources.GetString("comboBoxCalibrationDCSideInputChannel.Items10"),
            resources.GetString("comboBoxCalibrationDCSideInputChannel.Items11")});
            this.comboBoxCalibrationDCSideInputChannel.Name = "comboBoxCalibrationDCSideInputChannel";
            this.comboBoxCalibrationDCSideInputChannel.SelectedIndexChanged += new System.EventHandler(this.comboBoxCalibrationDCSideInputChannel_SelectedIndexChanged);
            // 
            // butV_IN_SET
            // 
            resources.ApplyResources(this.butV_IN_SET, "butV_IN_SET");
            this.butV_IN_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butV_IN_SET.Name = "butV_IN_SET";
            this.butV_IN_SET.UseVisualStyleBackColor = true;
            this.butV_IN_SET.Click += new System.EventHandler(this.butV_IN_SET_Click);
            // 
            // textV_IN_Q_CH1
            // 
            this.textV_IN_Q_CH1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_Q_CH1, "textV_IN_Q_CH1");
            this.textV_IN_Q_CH1.Name = "textV_IN_Q_CH1";
            this.textV_IN_Q_CH1.ReadOnly = true;
            this.textV_IN_Q_CH1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_Q_CH1.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_K_CH1
            // 
            this.textV_IN_K_CH1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_K_CH1, "textV_IN_K_CH1");
            this.textV_IN_K_CH1.Name = "textV_IN_K_CH1";
            this.textV_IN_K_CH1.ReadOnly = true;
            this.textV_IN_K_CH1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_K_CH1.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_MeasMaxVal
            // 
            this.textV_IN_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_MeasMaxVal, "textV_IN_MeasMaxVal");
            this.textV_IN_MeasMaxVal.Name = "textV_IN_MeasMaxVal";
            this.textV_IN_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_MeasMinVal
            // 
            this.textV_IN_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_IN_MeasMinVal, "textV_IN_MeasMinVal");
            this.textV_IN_MeasMinVal.Name = "textV_IN_MeasMinVal";
            this.textV_IN_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_ReadMaxVal
            // 
            this.textV_IN_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_ReadMaxVal, "textV_IN_ReadMaxVal");
            this.textV_IN_ReadMaxVal.Name = "textV_IN_ReadMaxVal";
            this.textV_IN_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // butGet_V_IN
            // 
            this.butGet_V_IN.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_IN, "butGet_V_IN");
            this.butGet_V_IN.Name = "butGet_V_IN";
            this.butGet_V_IN.UseVisualStyleBackColor = true;
            this.butGet_V_IN.Click += new System.EventHandler(this.butGet_V_IN_Click);
            // 
            // textV_IN_ReadMinVal
            // 
            this.textV_IN_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_IN_ReadMinVal, "textV_IN_ReadMinVal");
            this.textV_IN_ReadMinVal.Name = "textV_IN_ReadMinVal";
            this.textV_IN_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelV_IN
            // 
            resources.ApplyResources(this.labelV_IN, "labelV_IN");
            this.labelV_IN.Name = "labelV_IN";
            // 
            // textV_IN_ActualVal
            // 
            this.textV_IN_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_ActualVal, "textV_IN_ActualVal");
            this.textV_IN_ActualVal.Name = "textV_IN_ActualVal";
            this.textV_IN_ActualVal.ReadOnly = true;
            // 
            // butI_IN_SET
            // 
            resources.ApplyResources(this.butI_IN_SET, "butI_IN_SET");
            this.butI_IN_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butI_IN_SET.Name = "butI_IN_SET";
            this.butI_IN_SET.UseVisualStyleBackColor = true;
            this.butI_IN_SET.Click += new System.EventHandler(this.butI_IN_SET_Click);
            // 
            // labelQCostant_DC
            // 
            resources.ApplyResources(this.labelQCostant_DC, "labelQCostant_DC");
            this.labelQCostant_DC.Name = "labelQCostant_DC";
            // 
            // textI_IN_Q_CH1
            // 
            this.textI_IN_Q_CH1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_Q_CH1, "textI_IN_Q_CH1");
            this.textI_IN_Q_CH1.Name = "textI_IN_Q_CH1";
            this.textI_IN_Q_CH1.ReadOnly = true;
            this.textI_IN_Q_CH1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_Q_CH1.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelKCostant_DC
            // 
            resources.ApplyResources(this.labelKCostant_DC, "labelKCostant_DC");
            this.labelKCostant_DC.Name = "labelKCostant_DC";
            // 
            // textI_IN_K_CH1
            // 
            this.textI_IN_K_CH1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_K_CH1, "textI_IN_K_CH1");
            this.textI_IN_K_CH1.Name = "textI_IN_K_CH1";
            this.textI_IN_K_CH1.ReadOnly = true;
            this.textI_IN_K_CH1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_K_CH1.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelMeasMax_DC
            // 
            resources.ApplyResources(this.labelMeasMax_DC, "labelMeasMax_DC");
            this.labelMeasMax_DC.Name = "labelMeasMax_DC";
            // 
            // textI_IN_MeasMaxVal
            // 
            this.textI_IN_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_IN_MeasMaxVal, "textI_IN_MeasMaxVal");
            this.textI_IN_MeasMaxVal.Name = "textI_IN_MeasMaxVal";
            this.textI_IN_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelMeasMin_DC
            // 
            resources.ApplyResources(this.labelMeasMin_DC, "labelMeasMin_DC");
            this.labelMeasMin_DC.Name = "labelMeasMin_DC";
            // 
            // textI_IN_MeasMinVal
            // 
            this.textI_IN_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textI_IN_MeasMinVal, "textI_IN_MeasMinVal");
            this.textI_IN_MeasMinVal.Name = "textI_IN_MeasMinVal";
            this.textI_IN_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelReadMax_DC
            // 
            resources.ApplyResources(this.labelReadMax_DC, "labelReadMax_DC");
            this.labelReadMax_DC.Name = "labelReadMax_DC";
            // 
            // textI_IN_ReadMaxVal
            // 
            this.textI_IN_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_IN_ReadMaxVal, "textI_IN_ReadMaxVal");
            this.textI_IN_ReadMaxVal.Name = "textI_IN_ReadMaxVal";
            this.textI_IN_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelReadMin_DC
            // 
            resources.ApplyResources(this.labelReadMin_DC, "labelReadMin_DC");
            this.labelReadMin_DC.Name = "labelReadMin_DC";
            // 
            // butGet_I_IN
            // 
            this.butGet_I_IN.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_I_IN, "butGet_I_IN");
            this.butGet_I_IN.Name = "butGet_I_IN";
            this.butGet_I_IN.UseVisualStyleBackColor = true;
            this.butGet_I_IN.Click += new System.EventHandler(this.butGet_I_IN_Click);
            // 
            // textI_IN_ReadMinVal
            // 
            this.textI_IN_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textI_IN_ReadMinVal, "textI_IN_ReadMinVal");
            this.textI_IN_ReadMinVal.Name = "textI_IN_ReadMinVal";
            this.textI_IN_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelValue_DC
            // 
            resources.ApplyResources(this.labelValue_DC, "labelValue_DC");
            this.labelValue_DC.Name = "labelValue_DC";
            // 
            // labelI_IN
            // 
            resources.ApplyResources(this.labelI_IN, "labelI_IN");
            this.labelI_IN.Name = "labelI_IN";
            // 
            // textI_IN_ActualVal
            // 
            this.textI_IN_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_IN_ActualVal, "textI_IN_ActualVal");
            this.textI_IN_ActualVal.Name = "textI_IN_ActualVal";
            this.textI_IN_ActualVal.ReadOnly = true;
            // 
            // pictureBoxI_IN
            // 
            this.pictureBoxI_IN.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxI_IN, "pictureBoxI_IN");
            this.pictureBoxI_IN.Name = "pictureBoxI_IN";
            this.pictureBoxI_IN.TabStop = false;
            // 
            // pictureBoxV_IN
            // 
            this.pictureBoxV_IN.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxV_IN, "pictureBoxV_IN");
            this.pictureBoxV_IN.Name = "pictureBoxV_IN";
            this.pictureBoxV_IN.TabStop = false;
            // 
            // groupCalibrationACSide
            // 
            resources.ApplyResources(this.groupCalibrationACSide, "groupCalibrationACSide");
            this.groupCalibrationACSide.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupCalibrationACSide.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupCalibrationACSide.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupCalibrationACSide.BorderColor = System.Drawing.Color.Black;
            this.groupCalibrationACSide.BorderThickness = 1F;
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_Q_BST2);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_K_BST2);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_T_Q_BST2);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_T_K_BST2);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_S_Q_BST2);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_S_K_BST2);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_R_Q_BST2);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_R_K_BST2);
            this.groupCalibrationACSide.Controls.Add(this.labelCalibrationACSideBoosterIndex);
            this.groupCalibrationACSide.Controls.Add(this.comboBoxCalibrationACSideBoosterIndex);
            this.groupCalibrationACSide.Controls.Add(this.butGet_V_BULK_N_SET);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_N_Q);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_N_K);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_N_MeasMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_N_MeasMinVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_N_ReadMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_N_ReadMinVal);
            this.groupCalibrationACSide.Controls.Add(this.butGet_V_BULK_N);
            this.groupCalibrationACSide.Controls.Add(this.butGet_V_BULK_P_SET);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_P_Q);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_P_K);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_P_MeasMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_P_MeasMinVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_P_ReadMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_P_ReadMinVal);
            this.groupCalibrationACSide.Controls.Add(this.butGet_V_BULK_P);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_N_ActualVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_P_ActualVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_T_Q_BST1);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_T_K_BST1);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_T_Booster_MeasMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_T_Booster_MeasMinVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_T_Booster_ReadMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_T_Booster_ReadMinVal);
            this.groupCalibrationACSide.Controls.Add(this.butGet_V_OUT_T_Booster);
            this.groupCalibrationACSide.Controls.Add(this.butV_OUT_T_Booster_SET);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_T_Booster_ActualVal);
            this.groupCalibrationACSide.Controls.Add(this.butV_OUT_S_Booster_SET);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_S_Q_BST1);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_S_K_BST1);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_S_Booster_MeasMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_S_Booster_MeasMinVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_S_Booster_ReadMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_S_Booster_ReadMinVal);
            this.groupCalibrationACSide.Controls.Add(this.butGet_V_OUT_S_Booster);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_S_Booster_ActualVal);
            this.groupCalibrationACSide.Controls.Add(this.butV_OUT_R_Booster_SET);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_R_Q_BST1);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_R_K_BST1);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_R_Booster_MeasMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_R_Booster_MeasMinVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_R_Booster_ReadMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_R_Booster_ReadMinVal);
            this.groupCalibrationACSide.Controls.Add(this.butGet_V_OUT_R_Booster);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_R_Booster_ActualVal);
            this.groupCalibrationACSide.Controls.Add(this.labelV_BULK_N);
            this.groupCalibrationACSide.Controls.Add(this.labelV_BULK_P);
            this.groupCalibrationACSide.Controls.Add(this.labelV_OUT_T_Booster);
            this.groupCalibrationACSide.Controls.Add(this.labelV_OUT_S_Booster);
            this.groupCalibrationACSide.Controls.Add(this.labelV_OUT_R_Booster);
            this.groupCalibrationACSide.Controls.Add(this.pictureBox13);
            this.groupCalibrationACSide.Controls.Add(this.pictureBoxV_OUT_T_Booster);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_Q_INV);
            this.groupCalibrationACSide.Controls.Add(this.pictureBoxV_OUT_S_Booster);
            this.groupCalibrationACSide.Controls.Add(this.pictureBoxV_OUT_R_Booster);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_Inverter_ActualVal);
            this.groupCalibrationACSide.Controls.Add(this.labelV_BULK_Inverter);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_ActualVal);
            this.groupCalibrationACSide.Controls.Add(this.labelV_BULK);
            this.groupCalibrationACSide.Controls.Add(this.butV_BULK_Inverter_SET);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_Q_BST1);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_K_INV);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_Inverter_MeasMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_Inverter_MeasMinVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_Inverter_ReadMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.butGet_V_BULK_Inverter);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_Inverter_ReadMinVal);
            this.groupCalibrationACSide.Controls.Add(this.butI_OUT_T_SET);
            this.groupCalibrationACSide.Controls.Add(this.textI_OUT_S_Q);
            this.groupCalibrationACSide.Controls.Add(this.textI_OUT_T_K);
            this.groupCalibrationACSide.Controls.Add(this.textI_OUT_T_MeasMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.textI_OUT_T_MeasMinVal);
            this.groupCalibrationACSide.Controls.Add(this.textI_OUT_T_ReadMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.butGet_I_OUT_T);
            this.groupCalibrationACSide.Controls.Add(this.textI_OUT_T_ReadMinVal);
            this.groupCalibrationACSide.Controls.Add(this.labelI_OUT_T);
            this.groupCalibrationACSide.Controls.Add(this.textI_OUT_T_ActualVal);
            this.groupCalibrationACSide.Controls.Add(this.butI_OUT_S_SET);
            this.groupCalibrationACSide.Controls.Add(this.textI_OUT_R_Q);
            this.groupCalibrationACSide.Controls.Add(this.textI_OUT_S_K);
            this.groupCalibrationACSide.Controls.Add(this.textI_OUT_S_MeasMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.textI_OUT_S_MeasMinVal);
            this.groupCalibrationACSide.Controls.Add(this.textI_OUT_S_ReadMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.butGet_I_OUT_S);
            this.groupCalibrationACSide.Controls.Add(this.textI_OUT_S_ReadMinVal);
            this.groupCalibrationACSide.Controls.Add(this.labelI_OUT_S);
            this.groupCalibrationACSide.Controls.Add(this.textI_OUT_S_ActualVal);
            this.groupCalibrationACSide.Controls.Add(this.butV_OUT_T_SET);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_T_Q);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_T_K);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_T_MeasMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_T_MeasMinVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_T_ReadMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.butGet_V_OUT_T);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_T_ReadMinVal);
            this.groupCalibrationACSide.Controls.Add(this.labelV_OUT_T);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_T_ActualVal);
            this.groupCalibrationACSide.Controls.Add(this.butV_OUT_S_SET);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_S_Q);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_S_K);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_S_MeasMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_S_MeasMinVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_S_ReadMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.butGet_V_OUT_S);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_S_ReadMinVal);
            this.groupCalibrationACSide.Controls.Add(this.labelV_OUT_S);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_S_ActualVal);
            this.groupCalibrationACSide.Controls.Add(this.butV_BULK_SET);
            this.groupCalibrationACSide.Controls.Add(this.textI_OUT_T_Q);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_K_BST1);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_MeasMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_MeasMinVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_ReadMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.butGet_V_BULK);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_ReadMinVal);
            this.groupCalibrationACSide.Controls.Add(this.butI_OUT_R_SET);
            this.groupCalibrationACSide.Controls.Add(this.textI_OUT_R_K);
            this.groupCalibrationACSide.Controls.Add(this.textI_OUT_R_MeasMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.textI_OUT_R_MeasMinVal);
            this.groupCalibrationACSide.Controls.Add(this.textI_OUT_R_ReadMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.butGet_I_OUT_R);
            this.groupCalibrationACSide.Controls.Add(this.textI_OUT_R_ReadMinVal);
            this.groupCalibrationACSide.Controls.Add(this.labelI_OUT_R);
            this.groupCalibrationACSide.Controls.Add(this.textI_OUT_R_ActualVal);
            this.groupCalibrationACSide.Controls.Add(this.butV_OUT_R_SET);
            this.groupCalibrationACSide.Controls.Add(this.label49);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_R_Q);
            this.groupCalibrationACSide.Controls.Add(this.label50);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_R_K);
            this.groupCalibrationACSide.Controls.Add(this.labelMeasMax_AC);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_R_MeasMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.labelMeasMin_AC);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_R_MeasMinVal);
            this.groupCalibrationACSide.Controls.Add(this.labelReadMax_AC);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_R_ReadMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.labelReadMin_AC);
            this.groupCalibrationACSide.Controls.Add(this.butGet_V_OUT_R);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_R_ReadMinVal);
            this.groupCalibrationACSide.Controls.Add(this.label55);
            this.groupCalibrationACSide.Controls.Add(this.labelV_OUT_R);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_R_ActualVal);
            this.groupCalibrationACSide.Controls.Add(this.pictureBoxV_BULK);
            this.groupCalibrationACSide.Controls.Add(this.pictureBox11);
            this.groupCalibrationACSide.Controls.Add(this.pictureBox10);
            this.groupCalibrationACSide.Controls.Add(this.pictureBox9);
            this.groupCalibrationACSide.Controls.Add(this.pictureBoxV_OUT_T);
            this.groupCalibrationACSide.Controls.Add(this.pictureBox6);
            this.groupCalibrationACSide.Controls.Add(this.pictureBoxV_OUT_R);
            this.groupCalibrationACSide.Controls.Add(this.pictureBoxV_BULK_Inverter);
            this.groupCalibrationACSide.Controls.Add(this.pictureBoxV_BULK_P);
            this.groupCalibrationACSide.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupCalibrationACSide.GroupImage = null;
            this.groupCalibrationACSide.GroupTitle = "AC side";
            this.groupCalibrationACSide.Name = "groupCalibrationACSide";
            this.groupCalibrationACSide.PaintGroupBox = false;
            this.groupCalibrationACSide.RoundCorners = 10;
            this.groupCalibrationACSide.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupCalibrationACSide.ShadowControl = false;
            this.groupCalibrationACSide.ShadowThickness = 3;
            // 
            // textV_BULK_Q_BST2
            // 
            this.textV_BULK_Q_BST2.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_BULK_Q_BST2, "textV_BULK_Q_BST2");
            this.textV_BULK_Q_BST2.Name = "textV_BULK_Q_BST2";
            this.textV_BULK_Q_BST2.ReadOnly = true;
            // 
            // textV_BULK_K_BST2
            // 
            this.textV_BULK_K_BST2.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_BULK_K_BST2, "textV_BULK_K_BST2");
            this.textV_BULK_K_BST2.Name = "textV_BULK_K_BST2";
            this.textV_BULK_K_BST2.ReadOnly = true;
            // 
            // textV_OUT_T_Q_BST2
            // 
            this.textV_OUT_T_Q_BST2.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_T_Q_BST2, "textV_OUT_T_Q_BST2");
            this.textV_OUT_T_Q_BST2.Name = "textV_OUT_T_Q_BST2";
            this.textV_OUT_T_Q_BST2.ReadOnly = true;
            // 
            // textV_OUT_T_K_BST2
            // 
            this.textV_OUT_T_K_BST2.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_T_K_BST2, "textV_OUT_T_K_BST2");
            this.textV_OUT_T_K_BST2.Name = "textV_OUT_T_K_BST2";
            this.textV_OUT_T_K_BST2.ReadOnly = true;
            // 
            // textV_OUT_S_Q_BST2
            // 
            this.textV_OUT_S_Q_BST2.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_S_Q_BST2, "textV_OUT_S_Q_BST2");
            this.textV_OUT_S_Q_BST2.Name = "textV_OUT_S_Q_BST2";
            this.textV_OUT_S_Q_BST2.ReadOnly = true;
            // 
            // textV_OUT_S_K_BST2
            // 
            this.textV_OUT_S_K_BST2.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_S_K_BST2, "textV_OUT_S_K_BST2");
            this.textV_OUT_S_K_BST2.Name = "textV_OUT_S_K_BST2";
            this.textV_OUT_S_K_BST2.ReadOnly = true;
            // 
            // textV_OUT_R_Q_BST2
            // 
            this.textV_OUT_R_Q_BST2.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_R_Q_BST2, "textV_OUT_R_Q_BST2");
            this.textV_OUT_R_Q_BST2.Name = "textV_OUT_R_Q_BST2";
            this.textV_OUT_R_Q_BST2.ReadOnly = true;
            // 
            // textV_OUT_R_K_BST2
            // 
            this.textV_OUT_R_K_BST2.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_R_K_BST2, "textV_OUT_R_K_BST2");
            this.textV_OUT_R_K_BST2.Name = "textV_OUT_R_K_BST2";
            this.textV_OUT_R_K_BST2.ReadOnly = true;
            // 
            // labelCalibrationACSideBoosterIndex
            // 
            resources.ApplyResources(this.labelCalibrationACSideBoosterIndex, "labelCalibrationACSideBoosterIndex");
            this.labelCalibrationACSideBoosterIndex.Name = "labelCalibrationACSideBoosterIndex";
            // 
            // comboBoxCalibrationACSideBoosterIndex
            // 
            this.comboBoxCalibrationACSideBoosterIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxCalibrationACSideBoosterIndex, "comboBoxCalibrationACSideBoosterIndex");
            this.comboBoxCalibrationACSideBoosterIndex.FormattingEnabled = true;
            this.comboBoxCalibrationACSideBoosterIndex.Items.AddRange(new object[] {
            resources.GetString("comboBoxCalibrationACSideBoosterIndex.Items"),
            resources.GetString("comboBoxCalibrationACSideBoosterIndex.Items1")});
            this.comboBoxCalibrationACSideBoosterIndex.Name = "comboBoxCalibrationACSideBoosterIndex";
            this.comboBoxCalibrationACSideBoosterIndex.SelectedIndexChanged += new System.EventHandler(this.comboBoxCalibrationACSideBoosterIndex_SelectedIndexChanged);
            // 
            // butGet_V_BULK_N_SET
            // 
            resources.ApplyResources(this.butGet_V_BULK_N_SET, "butGet_V_BULK_N_SET");
            this.butGet_V_BULK_N_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butGet_V_BULK_N_SET.Name = "butGet_V_BULK_N_SET";
            this.butGet_V_BULK_N_SET.UseVisualStyleBackColor = true;
            this.butGet_V_BULK_N_SET.Click += new System.EventHandler(this.butV_BULK_N_SET_Click);
            // 
            // textV_BULK_N_Q
            // 
            this.textV_BULK_N_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_BULK_N_Q, "textV_BULK_N_Q");
            this.textV_BULK_N_Q.Name = "textV_BULK_N_Q";
            this.textV_BULK_N_Q.ReadOnly = true;
            // 
            // textV_BULK_N_K
            // 
            this.textV_BULK_N_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_BULK_N_K, "textV_BULK_N_K");
            this.textV_BULK_N_K.Name = "textV_BULK_N_K";
            this.textV_BULK_N_K.ReadOnly = true;
            // 
            // textV_BULK_N_MeasMaxVal
            // 
            this.textV_BULK_N_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_N_MeasMaxVal, "textV_BULK_N_MeasMaxVal");
            this.textV_BULK_N_MeasMaxVal.Name = "textV_BULK_N_MeasMaxVal";
            // 
            // textV_BULK_N_MeasMinVal
            // 
            this.textV_BULK_N_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_BULK_N_MeasMinVal, "textV_BULK_N_MeasMinVal");
            this.textV_BULK_N_MeasMinVal.Name = "textV_BULK_N_MeasMinVal";
            // 
            // textV_BULK_N_ReadMaxVal
            // 
            this.textV_BULK_N_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_N_ReadMaxVal, "textV_BULK_N_ReadMaxVal");
            this.textV_BULK_N_ReadMaxVal.Name = "textV_BULK_N_ReadMaxVal";
            // 
            // textV_BULK_N_ReadMinVal
            // 
            this.textV_BULK_N_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_BULK_N_ReadMinVal, "textV_BULK_N_ReadMinVal");
            this.textV_BULK_N_ReadMinVal.Name = "textV_BULK_N_ReadMinVal";
            // 
            // butGet_V_BULK_N
            // 
            this.butGet_V_BULK_N.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_BULK_N, "butGet_V_BULK_N");
            this.butGet_V_BULK_N.Name = "butGet_V_BULK_N";
            this.butGet_V_BULK_N.UseVisualStyleBackColor = true;
            this.butGet_V_BULK_N.Click += new System.EventHandler(this.butGet_V_BULK_N_Click);
            // 
            // butGet_V_BULK_P_SET
            // 
            resources.ApplyResources(this.butGet_V_BULK_P_SET, "butGet_V_BULK_P_SET");
            this.butGet_V_BULK_P_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butGet_V_BULK_P_SET.Name = "butGet_V_BULK_P_SET";
            this.butGet_V_BULK_P_SET.UseVisualStyleBackColor = true;
            this.butGet_V_BULK_P_SET.Click += new System.EventHandler(this.butV_BULK_P_SET_Click);
            // 
            // textV_BULK_P_Q
            // 
            this.textV_BULK_P_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_BULK_P_Q, "textV_BULK_P_Q");
            this.textV_BULK_P_Q.Name = "textV_BULK_P_Q";
            this.textV_BULK_P_Q.ReadOnly = true;
            // 
            // textV_BULK_P_K
            // 
            this.textV_BULK_P_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_BULK_P_K, "textV_BULK_P_K");
            this.textV_BULK_P_K.Name = "textV_BULK_P_K";
            this.textV_BULK_P_K.ReadOnly = true;
            // 
            // textV_BULK_P_MeasMaxVal
            // 
            this.textV_BULK_P_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_P_MeasMaxVal, "textV_BULK_P_MeasMaxVal");
            this.textV_BULK_P_MeasMaxVal.Name = "textV_BULK_P_MeasMaxVal";
            // 
            // textV_BULK_P_MeasMinVal
            // 
            this.textV_BULK_P_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_BULK_P_MeasMinVal, "textV_BULK_P_MeasMinVal");
            this.textV_BULK_P_MeasMinVal.Name = "textV_BULK_P_MeasMinVal";
            // 
            // textV_BULK_P_ReadMaxVal
            // 
            this.textV_BULK_P_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_P_ReadMaxVal, "textV_BULK_P_ReadMaxVal");
            this.textV_BULK_P_ReadMaxVal.Name = "textV_BULK_P_ReadMaxVal";
            // 
            // textV_BULK_P_ReadMinVal
            // 
            this.textV_BULK_P_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_BULK_P_ReadMinVal, "textV_BULK_P_ReadMinVal");
            this.textV_BULK_P_ReadMinVal.Name = "textV_BULK_P_ReadMinVal";
            // 
            // butGet_V_BULK_P
            // 
            this.butGet_V_BULK_P.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_BULK_P, "butGet_V_BULK_P");
            this.butGet_V_BULK_P.Name = "butGet_V_BULK_P";
            this.butGet_V_BULK_P.UseVisualStyleBackColor = true;
            this.butGet_V_BULK_P.Click += new System.EventHandler(this.butGet_V_BULK_P_Click);
            // 
            // textV_BULK_N_ActualVal
            // 
            this.textV_BULK_N_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_N_ActualVal, "textV_BULK_N_ActualVal");
            this.textV_BULK_N_ActualVal.Name = "textV_BULK_N_ActualVal";
            this.textV_BULK_N_ActualVal.ReadOnly = true;
            // 
            // textV_BULK_P_ActualVal
            // 
            this.textV_BULK_P_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_P_ActualVal, "textV_BULK_P_ActualVal");
            this.textV_BULK_P_ActualVal.Name = "textV_BULK_P_ActualVal";
            this.textV_BULK_P_ActualVal.ReadOnly = true;
            // 
            // textV_OUT_T_Q_BST1
            // 
            this.textV_OUT_T_Q_BST1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_T_Q_BST1, "textV_OUT_T_Q_BST1");
            this.textV_OUT_T_Q_BST1.Name = "textV_OUT_T_Q_BST1";
            this.textV_OUT_T_Q_BST1.ReadOnly = true;
            // 
            // textV_OUT_T_K_BST1
            // 
            this.textV_OUT_T_K_BST1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_T_K_BST1, "textV_OUT_T_K_BST1");
            this.textV_OUT_T_K_BST1.Name = "textV_OUT_T_K_BST1";
            this.textV_OUT_T_K_BST1.ReadOnly = true;
            // 
            // textV_OUT_T_Booster_MeasMaxVal
            // 
            this.textV_OUT_T_Booster_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_T_Booster_MeasMaxVal, "textV_OUT_T_Booster_MeasMaxVal");
            this.textV_OUT_T_Booster_MeasMaxVal.Name = "textV_OUT_T_Booster_MeasMaxVal";
            // 
            // textV_OUT_T_Booster_MeasMinVal
            // 
            this.textV_OUT_T_Booster_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_OUT_T_Booster_MeasMinVal, "textV_OUT_T_Booster_MeasMinVal");
            this.textV_OUT_T_Booster_MeasMinVal.Name = "textV_OUT_T_Booster_MeasMinVal";
            // 
            // textV_OUT_T_Booster_ReadMaxVal
            // 
            this.textV_OUT_T_Booster_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_T_Booster_ReadMaxVal, "textV_OUT_T_Booster_ReadMaxVal");
            this.textV_OUT_T_Booster_ReadMaxVal.Name = "textV_OUT_T_Booster_ReadMaxVal";
            // 
            // textV_OUT_T_Booster_ReadMinVal
            // 
            this.textV_OUT_T_Booster_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_OUT_T_Booster_ReadMinVal, "textV_OUT_T_Booster_ReadMinVal");
            this.textV_OUT_T_Booster_ReadMinVal.Name = "textV_OUT_T_Booster_ReadMinVal";
            // 
            // butGet_V_OUT_T_Booster
            // 
            this.butGet_V_OUT_T_Booster.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_OUT_T_Booster, "butGet_V_OUT_T_Booster");
            this.butGet_V_OUT_T_Booster.Name = "butGet_V_OUT_T_Booster";
            this.butGet_V_OUT_T_Booster.UseVisualStyleBackColor = true;
            this.butGet_V_OUT_T_Booster.Click += new System.EventHandler(this.butGet_V_OUT_T_Booster_Click);
            // 
            // butV_OUT_T_Booster_SET
            // 
            resources.ApplyResources(this.butV_OUT_T_Booster_SET, "butV_OUT_T_Booster_SET");
            this.butV_OUT_T_Booster_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butV_OUT_T_Booster_SET.Name = "butV_OUT_T_Booster_SET";
            this.butV_OUT_T_Booster_SET.UseVisualStyleBackColor = true;
            this.butV_OUT_T_Booster_SET.Click += new System.EventHandler(this.butV_OUT_T_Booster_SET_Click);
            // 
            // textV_OUT_T_Booster_ActualVal
            // 
            this.textV_OUT_T_Booster_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_T_Booster_ActualVal, "textV_OUT_T_Booster_ActualVal");
            this.textV_OUT_T_Booster_ActualVal.Name = "textV_OUT_T_Booster_ActualVal";
            this.textV_OUT_T_Booster_ActualVal.ReadOnly = true;
            // 
            // butV_OUT_S_Booster_SET
            // 
            resources.ApplyResources(this.butV_OUT_S_Booster_SET, "butV_OUT_S_Booster_SET");
            this.butV_OUT_S_Booster_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butV_OUT_S_Booster_SET.Name = "butV_OUT_S_Booster_SET";
            this.butV_OUT_S_Booster_SET.UseVisualStyleBackColor = true;
            this.butV_OUT_S_Booster_SET.Click += new System.EventHandler(this.butV_OUT_S_Booster_SET_Click);
            // 
            // textV_OUT_S_Q_BST1
            // 
            this.textV_OUT_S_Q_BST1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_S_Q_BST1, "textV_OUT_S_Q_BST1");
            this.textV_OUT_S_Q_BST1.Name = "textV_OUT_S_Q_BST1";
            this.textV_OUT_S_Q_BST1.ReadOnly = true;
            // 
            // textV_OUT_S_K_BST1
            // 
            this.textV_OUT_S_K_BST1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_S_K_BST1, "textV_OUT_S_K_BST1");
            this.textV_OUT_S_K_BST1.Name = "textV_OUT_S_K_BST1";
            this.textV_OUT_S_K_BST1.ReadOnly = true;
            // 
            // textV_OUT_S_Booster_MeasMaxVal
            // 
            this.textV_OUT_S_Booster_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_S_Booster_MeasMaxVal, "textV_OUT_S_Booster_MeasMaxVal");
            this.textV_OUT_S_Booster_MeasMaxVal.Name = "textV_OUT_S_Booster_MeasMaxVal";
            // 
            // textV_OUT_S_Booster_MeasMinVal
            // 
            this.textV_OUT_S_Booster_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_OUT_S_Booster_MeasMinVal, "textV_OUT_S_Booster_MeasMinVal");
            this.textV_OUT_S_Booster_MeasMinVal.Name = "textV_OUT_S_Booster_MeasMinVal";
            // 
            // textV_OUT_S_Booster_ReadMaxVal
            // 
            this.textV_OUT_S_Booster_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_S_Booster_ReadMaxVal, "textV_OUT_S_Booster_ReadMaxVal");
            this.textV_OUT_S_Booster_ReadMaxVal.Name = "textV_OUT_S_Booster_ReadMaxVal";
            // 
            // textV_OUT_S_Booster_ReadMinVal
            // 
            this.textV_OUT_S_Booster_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_OUT_S_Booster_ReadMinVal, "textV_OUT_S_Booster_ReadMinVal");
            this.textV_OUT_S_Booster_ReadMinVal.Name = "textV_OUT_S_Booster_ReadMinVal";
            // 
            // butGet_V_OUT_S_Booster
            // 
            this.butGet_V_OUT_S_Booster.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_OUT_S_Booster, "butGet_V_OUT_S_Booster");
            this.butGet_V_OUT_S_Booster.Name = "butGet_V_OUT_S_Booster";
            this.butGet_V_OUT_S_Booster.UseVisualStyleBackColor = true;
            this.butGet_V_OUT_S_Booster.Click += new System.EventHandler(this.butGet_V_OUT_S_Booster_Click);
            // 
            // textV_OUT_S_Booster_ActualVal
            // 
            this.textV_OUT_S_Booster_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_S_Booster_ActualVal, "textV_OUT_S_Booster_ActualVal");
            this.textV_OUT_S_Booster_ActualVal.Name = "textV_OUT_S_Booster_ActualVal";
            this.textV_OUT_S_Booster_ActualVal.ReadOnly = true;
            // 
            // butV_OUT_R_Booster_SET
            // 
            resources.ApplyResources(this.butV_OUT_R_Booster_SET, "butV_OUT_R_Booster_SET");
            this.butV_OUT_R_Booster_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butV_OUT_R_Booster_SET.Name = "butV_OUT_R_Booster_SET";
            this.butV_OUT_R_Booster_SET.UseVisualStyleBackColor = true;
            this.butV_OUT_R_Booster_SET.Click += new System.EventHandler(this.butV_OUT_R_Booster_SET_Click);
            // 
            // textV_OUT_R_Q_BST1
            // 
            this.textV_OUT_R_Q_BST1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_R_Q_BST1, "textV_OUT_R_Q_BST1");
            this.textV_OUT_R_Q_BST1.Name = "textV_OUT_R_Q_BST1";
            this.textV_OUT_R_Q_BST1.ReadOnly = true;
            // 
            // textV_OUT_R_K_BST1
            // 
            this.textV_OUT_R_K_BST1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_R_K_BST1, "textV_OUT_R_K_BST1");
            this.textV_OUT_R_K_BST1.Name = "textV_OUT_R_K_BST1";
            this.textV_OUT_R_K_BST1.ReadOnly = true;
            // 
            // textV_OUT_R_Booster_MeasMaxVal
            // 
            this.textV_OUT_R_Booster_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_R_Booster_MeasMaxVal, "textV_OUT_R_Booster_MeasMaxVal");
            this.textV_OUT_R_Booster_MeasMaxVal.Name = "textV_OUT_R_Booster_MeasMaxVal";
            // 
            // textV_OUT_R_Booster_MeasMinVal
            // 
            this.textV_OUT_R_Booster_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_OUT_R_Booster_MeasMinVal, "textV_OUT_R_Booster_MeasMinVal");
            this.textV_OUT_R_Booster_MeasMinVal.Name = "textV_OUT_R_Booster_MeasMinVal";
            // 
            // textV_OUT_R_Booster_ReadMaxVal
            // 
            this.textV_OUT_R_Booster_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_R_Booster_ReadMaxVal, "textV_OUT_R_Booster_ReadMaxVal");
            this.textV_OUT_R_Booster_ReadMaxVal.Name = "textV_OUT_R_Booster_ReadMaxVal";
            // 
            // textV_OUT_R_Booster_ReadMinVal
            // 
            this.textV_OUT_R_Booster_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_OUT_R_Booster_ReadMinVal, "textV_OUT_R_Booster_ReadMinVal");
            this.textV_OUT_R_Booster_ReadMinVal.Name = "textV_OUT_R_Booster_ReadMinVal";
            // 
            // butGet_V_OUT_R_Booster
            // 
            this.butGet_V_OUT_R_Booster.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_OUT_R_Booster, "butGet_V_OUT_R_Booster");
            this.butGet_V_OUT_R_Booster.Name = "butGet_V_OUT_R_Booster";
            this.butGet_V_OUT_R_Booster.UseVisualStyleBackColor = true;
            this.butGet_V_OUT_R_Booster.Click += new System.EventHandler(this.butGet_V_OUT_R_Booster_Click);
            // 
            // textV_OUT_R_Booster_ActualVal
            // 
            this.textV_OUT_R_Booster_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_R_Booster_ActualVal, "textV_OUT_R_Booster_ActualVal");
            this.textV_OUT_R_Booster_ActualVal.Name = "textV_OUT_R_Booster_ActualVal";
            this.textV_OUT_R_Booster_ActualVal.ReadOnly = true;
            // 
            // labelV_BULK_N
            // 
            resources.ApplyResources(this.labelV_BULK_N, "labelV_BULK_N");
            this.labelV_BULK_N.Name = "labelV_BULK_N";
            // 
            // labelV_BULK_P
            // 
            resources.ApplyResources(this.labelV_BULK_P, "labelV_BULK_P");
            this.labelV_BULK_P.Name = "labelV_BULK_P";
            // 
            // labelV_OUT_T_Booster
            // 
            resources.ApplyResources(this.labelV_OUT_T_Booster, "labelV_OUT_T_Booster");
            this.labelV_OUT_T_Booster.Name = "labelV_OUT_T_Booster";
            // 
            // labelV_OUT_S_Booster
            // 
            resources.ApplyResources(this.labelV_OUT_S_Booster, "labelV_OUT_S_Booster");
            this.labelV_OUT_S_Booster.Name = "labelV_OUT_S_Booster";
            // 
            // labelV_OUT_R_Booster
            // 
            resources.ApplyResources(this.labelV_OUT_R_Booster, "labelV_OUT_R_Booster");
            this.labelV_OUT_R_Booster.Name = "labelV_OUT_R_Booster";
            // 
            // pictureBox13
            // 
            this.pictureBox13.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox13, "pictureBox13");
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.TabStop = false;
            // 
            // pictureBoxV_OUT_T_Booster
            // 
            this.pictureBoxV_OUT_T_Booster.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxV_OUT_T_Booster, "pictureBoxV_OUT_T_Booster");
            this.pictureBoxV_OUT_T_Booster.Name = "pictureBoxV_OUT_T_Booster";
            this.pictureBoxV_OUT_T_Booster.TabStop = false;
            // 
            // textV_BULK_Q_INV
            // 
            this.textV_BULK_Q_INV.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_BULK_Q_INV, "textV_BULK_Q_INV");
            this.textV_BULK_Q_INV.Name = "textV_BULK_Q_INV";
            this.textV_BULK_Q_INV.ReadOnly = true;
            this.textV_BULK_Q_INV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_Q_INV.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // pictureBoxV_OUT_S_Booster
            // 
            this.pictureBoxV_OUT_S_Booster.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxV_OUT_S_Booster, "pictureBoxV_OUT_S_Booster");
            this.pictureBoxV_OUT_S_Booster.Name = "pictureBoxV_OUT_S_Booster";
            this.pictureBoxV_OUT_S_Booster.TabStop = false;
            // 
            // pictureBoxV_OUT_R_Booster
            // 
            this.pictureBoxV_OUT_R_Booster.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxV_OUT_R_Booster, "pictureBoxV_OUT_R_Booster");
            this.pictureBoxV_OUT_R_Booster.Name = "pictureBoxV_OUT_R_Booster";
            this.pictureBoxV_OUT_R_Booster.TabStop = false;
            // 
            // textV_BULK_Inverter_ActualVal
            // 
            this.textV_BULK_Inverter_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_Inverter_ActualVal, "textV_BULK_Inverter_ActualVal");
            this.textV_BULK_Inverter_ActualVal.Name = "textV_BULK_Inverter_ActualVal";
            this.textV_BULK_Inverter_ActualVal.ReadOnly = true;
            // 
            // labelV_BULK_Inverter
            // 
            resources.ApplyResources(this.labelV_BULK_Inverter, "labelV_BULK_Inverter");
            this.labelV_BULK_Inverter.Name = "labelV_BULK_Inverter";
            // 
            // textV_BULK_ActualVal
            // 
            this.textV_BULK_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_ActualVal, "textV_BULK_ActualVal");
            this.textV_BULK_ActualVal.Name = "textV_BULK_ActualVal";
            this.textV_BULK_ActualVal.ReadOnly = true;
            // 
            // labelV_BULK
            // 
            resources.ApplyResources(this.labelV_BULK, "labelV_BULK");
            this.labelV_BULK.Name = "labelV_BULK";
            // 
            // butV_BULK_Inverter_SET
            // 
            resources.ApplyResources(this.butV_BULK_Inverter_SET, "butV_BULK_Inverter_SET");
            this.butV_BULK_Inverter_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butV_BULK_Inverter_SET.Name = "butV_BULK_Inverter_SET";
            this.butV_BULK_Inverter_SET.UseVisualStyleBackColor = true;
            this.butV_BULK_Inverter_SET.Click += new System.EventHandler(this.butV_BULK_Inverter_SET_Click);
            // 
            // textV_BULK_Q_BST1
            // 
            this.textV_BULK_Q_BST1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_BULK_Q_BST1, "textV_BULK_Q_BST1");
            this.textV_BULK_Q_BST1.Name = "textV_BULK_Q_BST1";
            this.textV_BULK_Q_BST1.ReadOnly = true;
            this.textV_BULK_Q_BST1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_Q_BST1.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BULK_K_INV
            // 
            this.textV_BULK_K_INV.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_BULK_K_INV, "textV_BULK_K_INV");
            this.textV_BULK_K_INV.Name = "textV_BULK_K_INV";
            this.textV_BULK_K_INV.ReadOnly = true;
            this.textV_BULK_K_INV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_K_INV.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BULK_Inverter_MeasMaxVal
            // 
            this.textV_BULK_Inverter_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_Inverter_MeasMaxVal, "textV_BULK_Inverter_MeasMaxVal");
            this.textV_BULK_Inverter_MeasMaxVal.Name = "textV_BULK_Inverter_MeasMaxVal";
            this.textV_BULK_Inverter_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_Inverter_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BULK_Inverter_MeasMinVal
            // 
            this.textV_BULK_Inverter_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_BULK_Inverter_MeasMinVal, "textV_BULK_Inverter_MeasMinVal");
            this.textV_BULK_Inverter_MeasMinVal.Name = "textV_BULK_Inverter_MeasMinVal";
            this.textV_BULK_Inverter_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_Inverter_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BULK_Inverter_ReadMaxVal
            // 
            this.textV_BULK_Inverter_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_Inverter_ReadMaxVal, "textV_BULK_Inverter_ReadMaxVal");
            this.textV_BULK_Inverter_ReadMaxVal.Name = "textV_BULK_Inverter_ReadMaxVal";
            this.textV_BULK_Inverter_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_Inverter_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // butGet_V_BULK_Inverter
            // 
            this.butGet_V_BULK_Inverter.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_BULK_Inverter, "butGet_V_BULK_Inverter");
            this.butGet_V_BULK_Inverter.Name = "butGet_V_BULK_Inverter";
            this.butGet_V_BULK_Inverter.UseVisualStyleBackColor = true;
            this.butGet_V_BULK_Inverter.Click += new System.EventHandler(this.butGet_V_BULK_Inverter_Click);
            // 
            // textV_BULK_Inverter_ReadMinVal
            // 
            this.textV_BULK_Inverter_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_BULK_Inverter_ReadMinVal, "textV_BULK_Inverter_ReadMinVal");
            this.textV_BULK_Inverter_ReadMinVal.Name = "textV_BULK_Inverter_ReadMinVal";
            this.textV_BULK_Inverter_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_Inverter_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // butI_OUT_T_SET
            // 
            resources.ApplyResources(this.butI_OUT_T_SET, "butI_OUT_T_SET");
            this.butI_OUT_T_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butI_OUT_T_SET.Name = "butI_OUT_T_SET";
            this.butI_OUT_T_SET.UseVisualStyleBackColor = true;
            this.butI_OUT_T_SET.Click += new System.EventHandler(this.butI_OUT_T_SET_Click);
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
            // labelI_OUT_T
            // 
            resources.ApplyResources(this.labelI_OUT_T, "labelI_OUT_T");
            this.labelI_OUT_T.Name = "labelI_OUT_T";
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
            // textI_OUT_R_Q
            // 
            this.textI_OUT_R_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_OUT_R_Q, "textI_OUT_R_Q");
            this.textI_OUT_R_Q.Name = "textI_OUT_R_Q";
            this.textI_OUT_R_Q.ReadOnly = true;
            this.textI_OUT_R_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_R_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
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
            // labelI_OUT_S
            // 
            resources.ApplyResources(this.labelI_OUT_S, "labelI_OUT_S");
            this.labelI_OUT_S.Name = "labelI_OUT_S";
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
            // labelV_OUT_T
            // 
            resources.ApplyResources(this.labelV_OUT_T, "labelV_OUT_T");
            this.labelV_OUT_T.Name = "labelV_OUT_T";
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
            // labelV_OUT_S
            // 
            resources.ApplyResources(this.labelV_OUT_S, "labelV_OUT_S");
            this.labelV_OUT_S.Name = "labelV_OUT_S";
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
            // textI_OUT_T_Q
            // 
            this.textI_OUT_T_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_OUT_T_Q, "textI_OUT_T_Q");
            this.textI_OUT_T_Q.Name = "textI_OUT_T_Q";
            this.textI_OUT_T_Q.ReadOnly = true;
            this.textI_OUT_T_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_T_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BULK_K_BST1
            // 
            this.textV_BULK_K_BST1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_BULK_K_BST1, "textV_BULK_K_BST1");
            this.textV_BULK_K_BST1.Name = "textV_BULK_K_BST1";
            this.textV_BULK_K_BST1.ReadOnly = true;
            this.textV_BULK_K_BST1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_K_BST1.Leave += new System.EventHandler(this.textMeasVal_Leave);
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
            // butI_OUT_R_SET
            // 
            resources.ApplyResources(this.butI_OUT_R_SET, "butI_OUT_R_SET");
            this.butI_OUT_R_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butI_OUT_R_SET.Name = "butI_OUT_R_SET";
            this.butI_OUT_R_SET.UseVisualStyleBackColor = true;
            this.butI_OUT_R_SET.Click += new System.EventHandler(this.butI_OUT_R_SET_Click);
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
            // labelI_OUT_R
            // 
            resources.ApplyResources(this.labelI_OUT_R, "labelI_OUT_R");
            this.labelI_OUT_R.Name = "labelI_OUT_R";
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
            this.butV_OUT_R_SET.Click += new System.EventHandler(this.butV_OUT_R_SET_Click);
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
            // labelV_OUT_R
            // 
            resources.ApplyResources(this.labelV_OUT_R, "labelV_OUT_R");
            this.labelV_OUT_R.Name = "labelV_OUT_R";
            // 
            // textV_OUT_R_ActualVal
            // 
            this.textV_OUT_R_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_R_ActualVal, "textV_OUT_R_ActualVal");
            this.textV_OUT_R_ActualVal.Name = "textV_OUT_R_ActualVal";
            this.textV_OUT_R_ActualVal.ReadOnly = true;
            // 
            // pictureBoxV_BULK
            // 
            this.pictureBoxV_BULK.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxV_BULK, "pictureBoxV_BULK");
            this.pictureBoxV_BULK.Name = "pictureBoxV_BULK";
            this.pictureBoxV_BULK.TabStop = false;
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
            // pictureBoxV_OUT_T
            // 
            this.pictureBoxV_OUT_T.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxV_OUT_T, "pictureBoxV_OUT_T");
            this.pictureBoxV_OUT_T.Name = "pictureBoxV_OUT_T";
            this.pictureBoxV_OUT_T.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            // 
            // pictureBoxV_OUT_R
            // 
            this.pictureBoxV_OUT_R.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxV_OUT_R, "pictureBoxV_OUT_R");
            this.pictureBoxV_OUT_R.Name = "pictureBoxV_OUT_R";
            this.pictureBoxV_OUT_R.TabStop = false;
            // 
            // pictureBoxV_BULK_Inverter
            // 
            this.pictureBoxV_BULK_Inverter.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxV_BULK_Inverter, "pictureBoxV_BULK_Inverter");
            this.pictureBoxV_BULK_Inverter.Name = "pictureBoxV_BULK_Inverter";
            this.pictureBoxV_BULK_Inverter.TabStop = false;
            // 
            // pictureBoxV_BULK_P
            // 
            this.pictureBoxV_BULK_P.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxV_BULK_P, "pictureBoxV_BULK_P");
            this.pictureBoxV_BULK_P.Name = "pictureBoxV_BULK_P";
            this.pictureBoxV_BULK_P.TabStop = false;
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
            this.groupVinRef.Controls.Add(this.textVinRef_CONF_CH12);
            this.groupVinRef.Controls.Add(this.textVinRef_CONF_CH11);
            this.groupVinRef.Controls.Add(this.textVinRef_CONF_CH10);
            this.groupVinRef.Controls.Add(this.textVinRef_CONF_CH9);
            this.groupVinRef.Controls.Add(this.textVinRef_RUN_CH12);
            this.groupVinRef.Controls.Add(this.textVinRef_RUN_CH11);
            this.groupVinRef.Controls.Add(this.textVinRef_RUN_CH10);
            this.groupVinRef.Controls.Add(this.textVinRef_RUN_CH9);
            this.groupVinRef.Controls.Add(this.textVinRef_CH12);
            this.groupVinRef.Controls.Add(this.textVinRef_CH11);
            this.groupVinRef.Controls.Add(this.textVinRef_CH10);
            this.groupVinRef.Controls.Add(this.textVinRef_CH9);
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
            // 
            // textVinRef_CONF_CH12
            // 
            resources.ApplyResources(this.textVinRef_CONF_CH12, "textVinRef_CONF_CH12");
            this.textVinRef_CONF_CH12.Name = "textVinRef_CONF_CH12";
            // 
            // textVinRef_CONF_CH11
            // 
            resources.ApplyResources(this.textVinRef_CONF_CH11, "textVinRef_CONF_CH11");
            this.textVinRef_CONF_CH11.Name = "textVinRef_CONF_CH11";
            // 
            // textVinRef_CONF_CH10
            // 
            resources.ApplyResources(this.textVinRef_CONF_CH10, "textVinRef_CONF_CH10");
            this.textVinRef_CONF_CH10.Name = "textVinRef_CONF_CH10";
            // 
            // textVinRef_CONF_CH9
            // 
            resources.ApplyResources(this.textVinRef_CONF_CH9, "textVinRef_CONF_CH9");
            this.textVinRef_CONF_CH9.Name = "textVinRef_CONF_CH9";
            // 
            // textVinRef_RUN_CH12
            // 
            resources.ApplyResources(this.textVinRef_RUN_CH12, "textVinRef_RUN_CH12");
            this.textVinRef_RUN_CH12.Name = "textVinRef_RUN_CH12";
            // 
            // textVinRef_RUN_CH11
            // 
            resources.ApplyResources(this.textVinRef_RUN_CH11, "textVinRef_RUN_CH11");
            this.textVinRef_RUN_CH11.Name = "textVinRef_RUN_CH11";
            // 
            // textVinRef_RUN_CH10
            // 
            resources.ApplyResources(this.textVinRef_RUN_CH10, "textVinRef_RUN_CH10");
            this.textVinRef_RUN_CH10.Name = "textVinRef_RUN_CH10";
            // 
            // textVinRef_RUN_CH9
            // 
            resources.ApplyResources(this.textVinRef_RUN_CH9, "textVinRef_RUN_CH9");
            this.textVinRef_RUN_CH9.Name = "textVinRef_RUN_CH9";
            // 
            // textVinRef_CH12
            // 
            resources.ApplyResources(this.textVinRef_CH12, "textVinRef_CH12");
            this.textVinRef_CH12.Name = "textVinRef_CH12";
            // 
            // textVinRef_CH11
            // 
            resources.ApplyResources(this.textVinRef_CH11, "textVinRef_CH11");
            this.textVinRef_CH11.Name = "textVinRef_CH11";
            // 
            // textVinRef_CH10
            // 
            resources.ApplyResources(this.textVinRef_CH10, "textVinRef_CH10");
            this.textVinRef_CH10.Name = "textVinRef_CH10";
            // 
            // textVinRef_CH9
            // 
            resources.ApplyResources(this.textVinRef_CH9, "textVinRef_CH9");
            this.textVinRef_CH9.Name = "textVinRef_CH9";
            // 
            // textVinRef_CONF_CH8
            // 
            resources.ApplyResources(this.textVinRef_CONF_CH8, "textVinRef_CONF_CH8");
            this.textVinRef_CONF_CH8.Name = "textVinRef_CONF_CH8";
            // 
            // textVinRef_RUN_CH8
            // 
            resources.ApplyResources(this.textVinRef_RUN_CH8, "textVinRef_RUN_CH8");
            this.textVinRef_RUN_CH8.Name = "textVinRef_RUN_CH8";
            // 
            // textVinRef_CH8
            // 
            resources.ApplyResources(this.textVinRef_CH8, "textVinRef_CH8");
            this.textVinRef_CH8.Name = "textVinRef_CH8";
            this.textVinRef_CH8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVinRef_CH8.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textVinRef_CONF_CH7
            // 
            resources.ApplyResources(this.textVinRef_CONF_CH7, "textVinRef_CONF_CH7");
            this.textVinRef_CONF_CH7.Name = "textVinRef_CONF_CH7";
            // 
            // textVinRef_RUN_CH7
            // 
            resources.ApplyResources(this.textVinRef_RUN_CH7, "textVinRef_RUN_CH7");
            this.textVinRef_RUN_CH7.Name = "textVinRef_RUN_CH7";
            // 
            // textVinRef_CH7
            // 
            resources.ApplyResources(this.textVinRef_CH7, "textVinRef_CH7");
            this.textVinRef_CH7.Name = "textVinRef_CH7";
            this.textVinRef_CH7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVinRef_CH7.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textVinRef_CONF_CH6
            // 
            resources.ApplyResources(this.textVinRef_CONF_CH6, "textVinRef_CONF_CH6");
            this.textVinRef_CONF_CH6.Name = "textVinRef_CONF_CH6";
            // 
            // textVinRef_RUN_CH6
            // 
            resources.ApplyResources(this.textVinRef_RUN_CH6, "textVinRef_RUN_CH6");
            this.textVinRef_RUN_CH6.Name = "textVinRef_RUN_CH6";
            // 
            // textVinRef_CH6
            // 
            resources.ApplyResources(this.textVinRef_CH6, "textVinRef_CH6");
            this.textVinRef_CH6.Name = "textVinRef_CH6";
            this.textVinRef_CH6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVinRef_CH6.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textVinRef_CONF_CH5
            // 
            resources.ApplyResources(this.textVinRef_CONF_CH5, "textVinRef_CONF_CH5");
            this.textVinRef_CONF_CH5.Name = "textVinRef_CONF_CH5";
            // 
            // textVinRef_RUN_CH5
            // 
            resources.ApplyResources(this.textVinRef_RUN_CH5, "textVinRef_RUN_CH5");
            this.textVinRef_RUN_CH5.Name = "textVinRef_RUN_CH5";
            // 
            // textVinRef_CH5
            // 
            resources.ApplyResources(this.textVinRef_CH5, "textVinRef_CH5");
            this.textVinRef_CH5.Name = "textVinRef_CH5";
            this.textVinRef_CH5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVinRef_CH5.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textVinRef_CONF_CH4
            // 
            resources.ApplyResources(this.textVinRef_CONF_CH4, "textVinRef_CONF_CH4");
            this.textVinRef_CONF_CH4.Name = "textVinRef_CONF_CH4";
            // 
            // textVinRef_RUN_CH4
            // 
            resources.ApplyResources(this.textVinRef_RUN_CH4, "textVinRef_RUN_CH4");
            this.textVinRef_RUN_CH4.Name = "textVinRef_RUN_CH4";
            // 
            // textVinRef_CH4
            // 
            resources.ApplyResources(this.textVinRef_CH4, "textVinRef_CH4");
            this.textVinRef_CH4.Name = "textVinRef_CH4";
            this.textVinRef_CH4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVinRef_CH4.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textVinRef_CONF_CH3
            // 
            resources.ApplyResources(this.textVinRef_CONF_CH3, "textVinRef_CONF_CH3");
            this.textVinRef_CONF_CH3.Name = "textVinRef_CONF_CH3";
            // 
            // textVinRef_RUN_CH3
            // 
            resources.ApplyResources(this.textVinRef_RUN_CH3, "textVinRef_RUN_CH3");
            this.textVinRef_RUN_CH3.Name = "textVinRef_RUN_CH3";
            // 
            // textVinRef_CH3
            // 
            resources.ApplyResources(this.textVinRef_CH3, "textVinRef_CH3");
            this.textVinRef_CH3.Name = "textVinRef_CH3";
            this.textVinRef_CH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVinRef_CH3.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textVinRef_CONF_CH2
            // 
            resources.ApplyResources(this.textVinRef_CONF_CH2, "textVinRef_CONF_CH2");
            this.textVinRef_CONF_CH2.Name = "textVinRef_CONF_CH2";
            // 
            // textVinRef_RUN_CH2
            // 
            resources.ApplyResources(this.textVinRef_RUN_CH2, "textVinRef_RUN_CH2");
            this.textVinRef_RUN_CH2.Name = "textVinRef_RUN_CH2";
            // 
            // textVinRef_CH2
            // 
            resources.ApplyResources(this.textVinRef_CH2, "textVinRef_CH2");
            this.textVinRef_CH2.Name = "textVinRef_CH2";
            this.textVinRef_CH2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVinRef_CH2.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelManualVinEnableInputChannel
            // 
            resources.ApplyResources(this.labelManualVinEnableInputChannel, "labelManualVinEnableInputChannel");
            this.labelManualVinEnableInputChannel.Name = "labelManualVinEnableInputChannel";
            // 
            // comboBoxManualVinEnableInputChannel
            // 
            this.comboBoxManualVinEnableInputChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxManualVinEnableInputChannel, "comboBoxManualVinEnableInputChannel");
            this.comboBoxManualVinEnableInputChannel.FormattingEnabled = true;
            this.comboBoxManualVinEnableInputChannel.Items.AddRange(new object[] {
            resources.GetString("comboBoxManualVinEnableInputChannel.Items"),
            resources.GetString("comboBoxManualVinEnableInputChannel.Items1"),
            resources.GetString("comboBoxManualVinEnableInputChannel.Items2"),
            resources.GetString("comboBoxManualVinEnableInputChannel.Items3"),
            resources.GetString("comboBoxManualVinEnableInputChannel.Items4"),
            resources.GetString("comboBoxManualVinEnableInputChannel.Items5"),
            resources.GetString("comboBoxManualVinEnableInputChannel.Items6"),
            resources.GetString("comboBoxManualVinEnableInputChannel.Items7"),
            resources.GetString("comboBoxManualVinEnableInputChannel.Items8"),
            resources.GetString("comboBoxManualVinEnableInputChannel.Items9"),
            resources.GetString("comboBoxManualVinEnableInputChannel.Items10"),
            resources.GetString("comboBoxManualVinEnableInputChannel.Items11")});
            this.comboBoxManualVinEnableInputChannel.Name = "comboBoxManualVinEnableInputChannel";
            this.comboBoxManualVinEnableInputChannel.SelectedIndexChanged += new System.EventHandler(this.comboBoxManualVinEnableInputChannel_SelectedIndexChanged);
            // 
            // textVinRef_CONF_CH1
            // 
            resources.ApplyResources(this.textVinRef_CONF_CH1, "textVinRef_CONF_CH1");
            this.textVinRef_CONF_CH1.Name = "textVinRef_CONF_CH1";
            // 
            // textVinRef_RUN_CH1
            // 
            resources.ApplyResources(this.textVinRef_RUN_CH1, "textVinRef_RUN_CH1");
            this.textVinRef_RUN_CH1.Name = "textVinRef_RUN_CH1";
            // 
            // labelVinRef
            // 
            resources.ApplyResources(this.labelVinRef, "labelVinRef");
            this.labelVinRef.Name = "labelVinRef";
            // 
            // textVinRef_CH1
            // 
            resources.ApplyResources(this.textVinRef_CH1, "textVinRef_CH1");
            this.textVinRef_CH1.Name = "textVinRef_CH1";
            this.textVinRef_CH1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVinRef_CH1.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelMPPTConfReg_CONF
            // 
            resources.ApplyResources(this.labelMPPTConfReg_CONF, "labelMPPTConfReg_CONF");
            this.labelMPPTConfReg_CONF.Name = "labelMPPTConfReg_CONF";
            // 
            // labelMPPTConfReg_RUN
            // 
            resources.ApplyResources(this.labelMPPTConfReg_RUN, "labelMPPTConfReg_RUN");
            this.labelMPPTConfReg_RUN.Name = "labelMPPTConfReg_RUN";
            // 
            // labelMPPTConfReg
            // 
            resources.ApplyResources(this.labelMPPTConfReg, "labelMPPTConfReg");
            this.labelMPPTConfReg.Name = "labelMPPTConfReg";
            // 
            // textMPPTConfReg_CONF
            // 
            resources.ApplyResources(this.textMPPTConfReg_CONF, "textMPPTConfReg_CONF");
            this.textMPPTConfReg_CONF.Name = "textMPPTConfReg_CONF";
            // 
            // labelVinRef_CONF
            // 
            resources.ApplyResources(this.labelVinRef_CONF, "labelVinRef_CONF");
            this.labelVinRef_CONF.Name = "labelVinRef_CONF";
            // 
            // textMPPTConfReg_RUN
            // 
            resources.ApplyResources(this.textMPPTConfReg_RUN, "textMPPTConfReg_RUN");
            this.textMPPTConfReg_RUN.Name = "textMPPTConfReg_RUN";
            // 
            // labelVinRef_RUN
            // 
            resources.ApplyResources(this.labelVinRef_RUN, "labelVinRef_RUN");
            this.labelVinRef_RUN.Name = "labelVinRef_RUN";
            // 
            // textMPPTConfReg
            // 
            resources.ApplyResources(this.textMPPTConfReg, "textMPPTConfReg");
            this.textMPPTConfReg.Name = "textMPPTConfReg";
            // 
            // groupManualVinEnable
            // 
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
            // 
            // checkManualVinEnableCh8
            // 
            resources.ApplyResources(this.checkManualVinEnableCh8, "checkManualVinEnableCh8");
            this.checkManualVinEnableCh8.Name = "checkManualVinEnableCh8";
            this.checkManualVinEnableCh8.UseVisualStyleBackColor = true;
            // 
            // checkManualVinEnableCh7
            // 
            resources.ApplyResources(this.checkManualVinEnableCh7, "checkManualVinEnableCh7");
            this.checkManualVinEnableCh7.Name = "checkManualVinEnableCh7";
            this.checkManualVinEnableCh7.UseVisualStyleBackColor = true;
            // 
            // checkManualVinEnableCh6
            // 
            resources.ApplyResources(this.checkManualVinEnableCh6, "checkManualVinEnableCh6");
            this.checkManualVinEnableCh6.Name = "checkManualVinEnableCh6";
            this.checkManualVinEnableCh6.UseVisualStyleBackColor = true;
            // 
            // checkManualVinEnableCh5
            // 
            resources.ApplyResources(this.checkManualVinEnableCh5, "checkManualVinEnableCh5");
            this.checkManualVinEnableCh5.Name = "checkManualVinEnableCh5";
            this.checkManualVinEnableCh5.UseVisualStyleBackColor = true;
            // 
            // checkManualVinEnableCh4
            // 
            resources.ApplyResources(this.checkManualVinEnableCh4, "checkManualVinEnableCh4");
            this.checkManualVinEnableCh4.Name = "checkManualVinEnableCh4";
            this.checkManualVinEnableCh4.UseVisualStyleBackColor = true;
            // 
            // checkManualVinEnableCh3
            // 
            resources.ApplyResources(this.checkManualVinEnableCh3, "checkManualVinEnableCh3");
            this.checkManualVinEnableCh3.Name = "checkManualVinEnableCh3";
            this.checkManualVinEnableCh3.UseVisualStyleBackColor = true;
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
            this.butSendManualVinSettings.Click += new System.EventHandler(this.butSendManualVinSettings_Click);
            // 
            // label82
            // 
            resources.ApplyResources(this.label82, "label82");
            this.label82.Name = "label82";
            // 
            // Workspace_Calibration_3_PHASE_NewParameter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabCalibration_Options);
            this.DoubleBuffered = true;
            this.Name = "Workspace_Calibration_3_PHASE_NewParameter";
            this.Load += new System.EventHandler(this.Workspace_Calibration_3_PHASE_NewParameter_Load);
            this.Leave += new System.EventHandler(this.Workspace_Calibration_3_PHASE_NewParameter_Leave);
            this.ParentChanged += new System.EventHandler(this.Workspace_Calibration_3_PHASE_NewParameter_ParentChanged);
            this.tabCalibration_Options.ResumeLayout(false);
            this.tabCalibration_Measures.ResumeLayout(false);
            this.tabCalibration_Measures.PerformLayout();
            this.groupCalibrationDCSide.ResumeLayout(false);
            this.groupCalibrationDCSide.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxI_IN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_IN)).EndInit();
            this.groupCalibrationACSide.ResumeLayout(false);
            this.groupCalibrationACSide.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_OUT_T_Booster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_OUT_S_Booster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_OUT_R_Booster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_BULK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_OUT_T)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_OUT_R)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_BULK_Inverter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_BULK_P)).EndInit();
            this.tabCalibration_ManualVin.ResumeLayout(false);
            this.tabCalibration_ManualVin.PerformLayout();
            this.groupVinRef.ResumeLayout(false);
            this.groupVinRef.PerformLayout();
            this.groupManualVinEnable.ResumeLayout(false);
            this.groupManualVinEnable.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
