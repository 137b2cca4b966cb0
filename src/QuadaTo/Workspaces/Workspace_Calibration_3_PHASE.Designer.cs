using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_3_PHASE : System.Windows.Forms.UserControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Calibration_3_PHASE));
            this.rtextIDdata = new System.Windows.Forms.RichTextBox();
            this.timerCalibrationMonitoring = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tabCalibration_Options = new System.Windows.Forms.TabControl();
            this.tabCalibration_ManualVin = new System.Windows.Forms.TabPage();
            this.grouper10 = new CallaVio.Controls.Grouper();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkIsSameModel = new System.Windows.Forms.CheckBox();
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.switch1 = new NationalInstruments.UI.WindowsForms.Switch();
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
            this.checkUseDcDcVout = new System.Windows.Forms.CheckBox();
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
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkVbulkCalibrationDouble = new System.Windows.Forms.CheckBox();
            this.label72 = new System.Windows.Forms.Label();
            this.panelV_BULK_DC_DC = new System.Windows.Forms.Panel();
            this.butV_BULK_DC_DC_SET = new System.Windows.Forms.Button();
            this.butGet_V_BULK_DC_DC = new System.Windows.Forms.Button();
            this.textV_BULK_DC_DC_Q = new System.Windows.Forms.TextBox();
            this.textV_BULK_DC_DC_K = new System.Windows.Forms.TextBox();
            this.textV_BULK_DC_DC_ActualVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_DC_DC_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_DC_DC_ReadMinVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_DC_DC_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_DC_DC_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.tabCalibration_DC_Inj = new System.Windows.Forms.TabPage();
            this.label258 = new System.Windows.Forms.Label();
            this.label259 = new System.Windows.Forms.Label();
            this.switchMonitoringBoxSelection = new NationalInstruments.UI.WindowsForms.Switch();
            this.checkUseExplicitFactors_DC_Inj = new System.Windows.Forms.CheckBox();
            this.butLoadCalibrations_DC_Inj = new System.Windows.Forms.Button();
            this.groupDC_Injection_Meas = new CallaVio.Controls.Grouper();
            this.textDC_Inj_R_ActualVal_Meas = new System.Windows.Forms.TextBox();
            this.textDC_Inj_S_ActualVal_Meas = new System.Windows.Forms.TextBox();
            this.textDC_Inj_T_ActualVal_Meas = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.groupDC_Injection = new CallaVio.Controls.Grouper();
            this.butDC_Inj_ProtTime_Set = new System.Windows.Forms.Button();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.picDC_Injection_ProtTime_ToolTip = new System.Windows.Forms.PictureBox();
            this.textDC_Inj_HIGH_THR_ProtTime = new System.Windows.Forms.TextBox();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textDC_Inj_LOW_THR_ProtTime = new System.Windows.Forms.TextBox();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.picDC_Injection_Offset_Offset_MAX_HIGH_ToolTip = new System.Windows.Forms.PictureBox();
            this.textDC_Inj_MAX_HIGH = new System.Windows.Forms.TextBox();
            this.butSetToZero_DC_Inj_MAX_HIGH = new System.Windows.Forms.Button();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textDC_Inj_R_ActualVal = new System.Windows.Forms.TextBox();
            this.textDC_Inj_T_Offset_READ = new System.Windows.Forms.TextBox();
            this.textDC_Inj_S_ActualVal = new System.Windows.Forms.TextBox();
            this.textDC_Inj_S_Offset_READ = new System.Windows.Forms.TextBox();
            this.textDC_Inj_R_Offset_READ = new System.Windows.Forms.TextBox();
            this.textDC_Inj_T_ActualVal = new System.Windows.Forms.TextBox();
            this.picDC_Injection_Offset_Offset_READ_T_ToolTip = new System.Windows.Forms.PictureBox();
            this.picDC_Injection_Offset_Offset_READ_S_ToolTip = new System.Windows.Forms.PictureBox();
            this.picDC_Injection_Offset_READ_R_ToolTip = new System.Windows.Forms.PictureBox();
            this.picDC_Injection_Offset_Offset_READ_R_ToolTip = new System.Windows.Forms.PictureBox();
            this.picDC_Injection_Offset_READ_S_ToolTip = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.picDC_Injection_Offset_READ_T_ToolTip = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textDC_Inj_ActualVal_SAMPLES = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textDC_Inj_R_Offset_MEAS = new System.Windows.Forms.TextBox();
            this.picDC_Injection_Offset_Offset_MAX_ToolTip = new System.Windows.Forms.PictureBox();
            this.textDC_Inj_S_Offset_MEAS = new System.Windows.Forms.TextBox();
            this.textDC_Inj_MAX = new System.Windows.Forms.TextBox();
            this.textDC_Inj_T_Offset_MEAS = new System.Windows.Forms.TextBox();
            this.butSetToZero_DC_Inj_MAX = new System.Windows.Forms.Button();
            this.picDC_Injection_Offset_Offset_MEAS_R_ToolTip = new System.Windows.Forms.PictureBox();
            this.butSetToZero_DC_Inj_T_READ = new System.Windows.Forms.Button();
            this.picDC_Injection_Offset_Offset_MEAS_S_ToolTip = new System.Windows.Forms.PictureBox();
            this.butSetToZero_DC_Inj_S_READ = new System.Windows.Forms.Button();
            this.picDC_Injection_Offset_Offset_MEAS_T_ToolTip = new System.Windows.Forms.PictureBox();
            this.butSetToZero_DC_Inj_R_READ = new System.Windows.Forms.Button();
            this.butSet_DC_Inj_R_Offset_MEAS = new System.Windows.Forms.Button();
            this.butSet_DC_Inj_T_Offset_MEAS = new System.Windows.Forms.Button();
            this.butSet_DC_Inj_S_Offset_MEAS = new System.Windows.Forms.Button();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.tabCalibration_DC_Inj_Monitoring_AutoCompensation = new System.Windows.Forms.TabPage();
            this.grouper1 = new CallaVio.Controls.Grouper();
            this.butDC_Inj_T_Offset_Set = new System.Windows.Forms.Button();
            this.butDC_Inj_S_Offset_Set = new System.Windows.Forms.Button();
            this.switchDC_Inj_T_Offset_EnDis = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchDC_Inj_S_Offset_EnDis = new NationalInstruments.UI.WindowsForms.Switch();
            this.label342 = new System.Windows.Forms.Label();
            this.label341 = new System.Windows.Forms.Label();
            this.switchDC_Inj_R_Offset_EnDis = new NationalInstruments.UI.WindowsForms.Switch();
            this.label18 = new System.Windows.Forms.Label();
            this.textDC_Inj_R_ActualVal_NEW = new System.Windows.Forms.TextBox();
            this.textDC_Inj_T_Offset_SetValue = new System.Windows.Forms.TextBox();
            this.textDC_Inj_S_ActualVal_NEW = new System.Windows.Forms.TextBox();
            this.textDC_Inj_S_Offset_SetValue = new System.Windows.Forms.TextBox();
            this.textDC_Inj_R_Offset_SetValue = new System.Windows.Forms.TextBox();
            this.textDC_Inj_T_ActualVal_NEW = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.textDC_Inj_R_Offset_ReadValue = new System.Windows.Forms.TextBox();
            this.textDC_Inj_S_Offset_ReadValue = new System.Windows.Forms.TextBox();
            this.textDC_Inj_T_Offset_ReadValue = new System.Windows.Forms.TextBox();
            this.butDC_Inj_R_Offset_Set = new System.Windows.Forms.Button();
            this.pictureBox38 = new System.Windows.Forms.PictureBox();
            this.pictureBox39 = new System.Windows.Forms.PictureBox();
            this.pictureBox40 = new System.Windows.Forms.PictureBox();
            this.timerDC_Inj_Monitoring = new System.Windows.Forms.Timer(this.components);
            this.toolDC_Injection_Offset_READ_R_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolDC_Injection_Offset_READ_S_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolDC_Injection_Offset_READ_T_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolDC_Injection_Offset_Offset_MEAS_R_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolDC_Injection_Offset_Offset_MEAS_S_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolDC_Injection_Offset_Offset_MEAS_T_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolDC_Injection_Offset_Offset_READ_R_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolDC_Injection_Offset_Offset_READ_S_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolDC_Injection_Offset_Offset_READ_T_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolDC_Injection_Offset_Offset_MAX_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timerVinRampStep = new System.Windows.Forms.Timer(this.components);
            this.toolDC_Injection_Offset_Offset_MAX_HIGH_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolDC_Injection_ProtTime_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timerDC_Inj_Monitoring_NEW = new System.Windows.Forms.Timer(this.components);
            this.tabCalibration_Options.SuspendLayout();
            this.tabCalibration_ManualVin.SuspendLayout();
            this.grouper10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switch1)).BeginInit();
            this.groupVinRef.SuspendLayout();
            this.groupManualVinEnable.SuspendLayout();
            this.tabCalibration_Measures.SuspendLayout();
            this.groupDC_Calibration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.groupAC_Calibration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel1.SuspendLayout();
            this.panelV_BULK_DC_DC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            this.tabCalibration_DC_Inj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchMonitoringBoxSelection)).BeginInit();
            this.groupDC_Injection_Meas.SuspendLayout();
            this.groupDC_Injection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_ProtTime_ToolTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_Offset_Offset_MAX_HIGH_ToolTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_Offset_Offset_READ_T_ToolTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_Offset_Offset_READ_S_ToolTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_Offset_READ_R_ToolTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_Offset_Offset_READ_R_ToolTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_Offset_READ_S_ToolTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_Offset_READ_T_ToolTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_Offset_Offset_MAX_ToolTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_Offset_Offset_MEAS_R_ToolTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_Offset_Offset_MEAS_S_ToolTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_Offset_Offset_MEAS_T_ToolTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            this.tabCalibration_DC_Inj_Monitoring_AutoCompensation.SuspendLayout();
            this.grouper1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchDC_Inj_T_Offset_EnDis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchDC_Inj_S_Offset_EnDis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchDC_Inj_R_Offset_EnDis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).BeginInit();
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
            resources.ApplyResources(this.tabCalibration_Options, "tabCalibration_Options");
            this.tabCalibration_Options.Controls.Add(this.tabCalibration_ManualVin);
            this.tabCalibration_Options.Controls.Add(this.tabCalibration_Measures);
            this.tabCalibration_Options.Controls.Add(this.tabCalibration_DC_Inj);
            this.tabCalibration_Options.Controls.Add(this.tabCalibration_DC_Inj_Monitoring_AutoCompensation);
            this.tabCalibration_Options.Name = "tabCalibration_Options";
            this.tabCalibration_Options.SelectedIndex = 0;
            this.tabCalibration_Options.SelectedIndexChanged += new System.EventHandler(this.tabCalibration_Options_SelectedIndexChanged);
            // 
            // tabCalibration_ManualVin
            // 
            this.tabCalibration_ManualVin.Controls.Add(this.grouper10);
            this.tabCalibration_ManualVin.Controls.Add(this.groupVinRef);
            this.tabCalibration_ManualVin.Controls.Add(this.groupManualVinEnable);
            this.tabCalibration_ManualVin.Controls.Add(this.butSendManualVinSettings);
            this.tabCalibration_ManualVin.Controls.Add(this.label82);
            resources.ApplyResources(this.tabCalibration_ManualVin, "tabCalibration_ManualVin");
            this.tabCalibration_ManualVin.Name = "tabCalibration_ManualVin";
            this.tabCalibration_ManualVin.UseVisualStyleBackColor = true;
            // 
            // grouper10
            // 
            resources.ApplyResources(this.grouper10, "grouper10");
            this.grouper10.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper10.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper10.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper10.BorderColor = System.Drawing.Color.Black;
            this.grouper10.BorderThickness = 1F;
            this.grouper10.Controls.Add(this.checkBox1);
            this.grouper10.Controls.Add(this.checkIsSameModel);
            this.grouper10.Controls.Add(this.label111);
            this.grouper10.Controls.Add(this.label112);
            this.grouper10.Controls.Add(this.switch1);
            this.grouper10.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper10.GroupImage = null;
            this.grouper10.GroupTitle = "";
            this.grouper10.Name = "grouper10";
            this.grouper10.PaintGroupBox = false;
            this.grouper10.RoundCorners = 10;
            this.grouper10.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper10.ShadowControl = false;
            this.grouper10.ShadowThickness = 3;
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkIsSameModel
            // 
            resources.ApplyResources(this.checkIsSameModel, "checkIsSameModel");
            this.checkIsSameModel.Name = "checkIsSameModel";
            this.checkIsSameModel.UseVisualStyleBackColor = true;
            // 
            // label111
            // 
            resources.ApplyResources(this.label111, "label111");
            this.label111.Name = "label111";
            // 
            // label112
            // 
            resources.ApplyResources(this.label112, "label112");
            this.label112.Name = "label112";
            // 
            // switch1
            // 
            this.switch1.Border = NationalInstruments.UI.Border.Etched;
            this.switch1.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switch1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switch1.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switch1, "switch1");
            this.switch1.Name = "switch1";
            this.switch1.OffColor = System.Drawing.Color.Gold;
            this.switch1.OnColor = System.Drawing.Color.Red;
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
            this.textVinRampTime.Leave += new System.EventHandler(this.textVinRampTime_Leave);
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
            this.butV_IN_2_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butV_IN_2_SET, "butV_IN_2_SET");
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
            this.butV_IN_1_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butV_IN_1_SET, "butV_IN_1_SET");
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
            this.butI_IN_2_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butI_IN_2_SET, "butI_IN_2_SET");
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
            this.butI_IN_1_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butI_IN_1_SET, "butI_IN_1_SET");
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
            this.groupAC_Calibration.Controls.Add(this.checkUseDcDcVout);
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
            this.groupAC_Calibration.Controls.Add(this.butP_OUT_SET);
            this.groupAC_Calibration.Controls.Add(this.textP_OUT_Q);
            this.groupAC_Calibration.Controls.Add(this.textP_OUT_K);
            this.groupAC_Calibration.Controls.Add(this.textP_OUT_MeasMaxVal);
            this.groupAC_Calibration.Controls.Add(this.textP_OUT_MeasMinVal);
            this.groupAC_Calibration.Controls.Add(this.textP_OUT_ReadMaxVal);
            this.groupAC_Calibration.Controls.Add(this.butGet_P_OUT);
            this.groupAC_Calibration.Controls.Add(this.textP_OUT_ReadMinVal);
            this.groupAC_Calibration.Controls.Add(this.label58);
            this.groupAC_Calibration.Controls.Add(this.textP_OUT_ActualVal);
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
            this.groupAC_Calibration.Controls.Add(this.pictureBox8);
            this.groupAC_Calibration.Controls.Add(this.pictureBox7);
            this.groupAC_Calibration.Controls.Add(this.pictureBox6);
            this.groupAC_Calibration.Controls.Add(this.pictureBox5);
            this.groupAC_Calibration.Controls.Add(this.panel1);
            this.groupAC_Calibration.Controls.Add(this.panelV_BULK_DC_DC);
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
            // checkUseDcDcVout
            // 
            resources.ApplyResources(this.checkUseDcDcVout, "checkUseDcDcVout");
            this.checkUseDcDcVout.Name = "checkUseDcDcVout";
            this.checkUseDcDcVout.UseVisualStyleBackColor = true;
            this.checkUseDcDcVout.Click += new System.EventHandler(this.checkUseDcDcVout_Click);
            // 
            // butI_OUT_T_SET
            // 
            this.butI_OUT_T_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butI_OUT_T_SET, "butI_OUT_T_SET");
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
            this.butI_OUT_S_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butI_OUT_S_SET, "butI_OUT_S_SET");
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
            this.butV_OUT_T_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butV_OUT_T_SET, "butV_OUT_T_SET");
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
            this.butV_OUT_S_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butV_OUT_S_SET, "butV_OUT_S_SET");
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
            this.butV_BULK_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butV_BULK_SET, "butV_BULK_SET");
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
            // butP_OUT_SET
            // 
            this.butP_OUT_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butP_OUT_SET, "butP_OUT_SET");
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
            // 
            // butI_OUT_R_SET
            // 
            this.butI_OUT_R_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butI_OUT_R_SET, "butI_OUT_R_SET");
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
            this.butV_OUT_R_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butV_OUT_R_SET, "butV_OUT_R_SET");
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
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.checkVbulkCalibrationDouble);
            this.panel1.Controls.Add(this.label72);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // checkVbulkCalibrationDouble
            // 
            resources.ApplyResources(this.checkVbulkCalibrationDouble, "checkVbulkCalibrationDouble");
            this.checkVbulkCalibrationDouble.Name = "checkVbulkCalibrationDouble";
            this.checkVbulkCalibrationDouble.UseVisualStyleBackColor = true;
            this.checkVbulkCalibrationDouble.CheckedChanged += new System.EventHandler(this.checkVbulkCalibrationDouble_CheckedChanged);
            // 
            // label72
            // 
            resources.ApplyResources(this.label72, "label72");
            this.label72.Name = "label72";
            // 
            // panelV_BULK_DC_DC
            // 
            resources.ApplyResources(this.panelV_BULK_DC_DC, "panelV_BULK_DC_DC");
            this.panelV_BULK_DC_DC.Controls.Add(this.butV_BULK_DC_DC_SET);
            this.panelV_BULK_DC_DC.Controls.Add(this.butGet_V_BULK_DC_DC);
            this.panelV_BULK_DC_DC.Controls.Add(this.textV_BULK_DC_DC_Q);
            this.panelV_BULK_DC_DC.Controls.Add(this.textV_BULK_DC_DC_K);
            this.panelV_BULK_DC_DC.Controls.Add(this.textV_BULK_DC_DC_ActualVal);
            this.panelV_BULK_DC_DC.Controls.Add(this.textV_BULK_DC_DC_MeasMaxVal);
            this.panelV_BULK_DC_DC.Controls.Add(this.textV_BULK_DC_DC_ReadMinVal);
            this.panelV_BULK_DC_DC.Controls.Add(this.textV_BULK_DC_DC_MeasMinVal);
            this.panelV_BULK_DC_DC.Controls.Add(this.textV_BULK_DC_DC_ReadMaxVal);
            this.panelV_BULK_DC_DC.Controls.Add(this.pictureBox17);
            this.panelV_BULK_DC_DC.Name = "panelV_BULK_DC_DC";
            // 
            // butV_BULK_DC_DC_SET
            // 
            this.butV_BULK_DC_DC_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butV_BULK_DC_DC_SET, "butV_BULK_DC_DC_SET");
            this.butV_BULK_DC_DC_SET.Name = "butV_BULK_DC_DC_SET";
            this.butV_BULK_DC_DC_SET.UseVisualStyleBackColor = true;
            this.butV_BULK_DC_DC_SET.Click += new System.EventHandler(this.butV_BULK_DC_DC_SET_Click);
            // 
            // butGet_V_BULK_DC_DC
            // 
            this.butGet_V_BULK_DC_DC.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_BULK_DC_DC, "butGet_V_BULK_DC_DC");
            this.butGet_V_BULK_DC_DC.Name = "butGet_V_BULK_DC_DC";
            this.butGet_V_BULK_DC_DC.UseVisualStyleBackColor = true;
            this.butGet_V_BULK_DC_DC.Click += new System.EventHandler(this.butGet_V_BULK_DC_DC_Click);
            // 
            // textV_BULK_DC_DC_Q
            // 
            this.textV_BULK_DC_DC_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_BULK_DC_DC_Q, "textV_BULK_DC_DC_Q");
            this.textV_BULK_DC_DC_Q.Name = "textV_BULK_DC_DC_Q";
            this.textV_BULK_DC_DC_Q.ReadOnly = true;
            this.textV_BULK_DC_DC_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_DC_DC_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BULK_DC_DC_K
            // 
            this.textV_BULK_DC_DC_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_BULK_DC_DC_K, "textV_BULK_DC_DC_K");
            this.textV_BULK_DC_DC_K.Name = "textV_BULK_DC_DC_K";
            this.textV_BULK_DC_DC_K.ReadOnly = true;
            this.textV_BULK_DC_DC_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_DC_DC_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BULK_DC_DC_ActualVal
            // 
            this.textV_BULK_DC_DC_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_DC_DC_ActualVal, "textV_BULK_DC_DC_ActualVal");
            this.textV_BULK_DC_DC_ActualVal.Name = "textV_BULK_DC_DC_ActualVal";
            this.textV_BULK_DC_DC_ActualVal.ReadOnly = true;
            // 
            // textV_BULK_DC_DC_MeasMaxVal
            // 
            this.textV_BULK_DC_DC_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_DC_DC_MeasMaxVal, "textV_BULK_DC_DC_MeasMaxVal");
            this.textV_BULK_DC_DC_MeasMaxVal.Name = "textV_BULK_DC_DC_MeasMaxVal";
            this.textV_BULK_DC_DC_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_DC_DC_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BULK_DC_DC_ReadMinVal
            // 
            this.textV_BULK_DC_DC_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_BULK_DC_DC_ReadMinVal, "textV_BULK_DC_DC_ReadMinVal");
            this.textV_BULK_DC_DC_ReadMinVal.Name = "textV_BULK_DC_DC_ReadMinVal";
            this.textV_BULK_DC_DC_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_DC_DC_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BULK_DC_DC_MeasMinVal
            // 
            this.textV_BULK_DC_DC_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_BULK_DC_DC_MeasMinVal, "textV_BULK_DC_DC_MeasMinVal");
            this.textV_BULK_DC_DC_MeasMinVal.Name = "textV_BULK_DC_DC_MeasMinVal";
            this.textV_BULK_DC_DC_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_DC_DC_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BULK_DC_DC_ReadMaxVal
            // 
            this.textV_BULK_DC_DC_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_DC_DC_ReadMaxVal, "textV_BULK_DC_DC_ReadMaxVal");
            this.textV_BULK_DC_DC_ReadMaxVal.Name = "textV_BULK_DC_DC_ReadMaxVal";
            this.textV_BULK_DC_DC_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_DC_DC_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // pictureBox17
            // 
            this.pictureBox17.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox17, "pictureBox17");
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.TabStop = false;
            // 
            // tabCalibration_DC_Inj
            // 
            this.tabCalibration_DC_Inj.Controls.Add(this.label258);
            this.tabCalibration_DC_Inj.Controls.Add(this.label259);
            this.tabCalibration_DC_Inj.Controls.Add(this.switchMonitoringBoxSelection);
            this.tabCalibration_DC_Inj.Controls.Add(this.checkUseExplicitFactors_DC_Inj);
            this.tabCalibration_DC_Inj.Controls.Add(this.butLoadCalibrations_DC_Inj);
            this.tabCalibration_DC_Inj.Controls.Add(this.groupDC_Injection_Meas);
            this.tabCalibration_DC_Inj.Controls.Add(this.groupDC_Injection);
            resources.ApplyResources(this.tabCalibration_DC_Inj, "tabCalibration_DC_Inj");
            this.tabCalibration_DC_Inj.Name = "tabCalibration_DC_Inj";
            this.tabCalibration_DC_Inj.UseVisualStyleBackColor = true;
            // 
            // label258
            // 
            resources.ApplyResources(this.label258, "label258");
            this.label258.Name = "label258";
            // 
            // label259
            // 
            resources.ApplyResources(this.label259, "label259");
            this.label259.Name = "label259";
            // 
            // switchMonitoringBoxSelection
            // 
            this.switchMonitoringBoxSelection.Border = NationalInstruments.UI.Border.Etched;
            this.switchMonitoringBoxSelection.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchMonitoringBoxSelection.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchMonitoringBoxSelection.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchMonitoringBoxSelection, "switchMonitoringBoxSelection");
            this.switchMonitoringBoxSelection.Name = "switchMonitoringBoxSelection";
            this.switchMonitoringBoxSelection.OffColor = System.Drawing.Color.Gold;
            this.switchMonitoringBoxSelection.OnColor = System.Drawing.Color.Red;
            this.switchMonitoringBoxSelection.Value = true;
            this.switchMonitoringBoxSelection.Click += new System.EventHandler(this.switchMonitoringBoxSelection_Click);
            // 
            // checkUseExplicitFactors_DC_Inj
            // 
            resources.ApplyResources(this.checkUseExplicitFactors_DC_Inj, "checkUseExplicitFactors_DC_Inj");
            this.checkUseExplicitFactors_DC_Inj.Name = "checkUseExplicitFactors_DC_Inj";
            this.checkUseExplicitFactors_DC_Inj.UseVisualStyleBackColor = true;
            this.checkUseExplicitFactors_DC_Inj.CheckedChanged += new System.EventHandler(this.checkUseExplicitFactors_DC_Inj_CheckedChanged);
            // 
            // butLoadCalibrations_DC_Inj
            // 
            this.butLoadCalibrations_DC_Inj.BackgroundImage = global::QuadaTo.Properties.Resources.open;
            resources.ApplyResources(this.butLoadCalibrations_DC_Inj, "butLoadCalibrations_DC_Inj");
            this.butLoadCalibrations_DC_Inj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butLoadCalibrations_DC_Inj.Name = "butLoadCalibrations_DC_Inj";
            this.butLoadCalibrations_DC_Inj.UseVisualStyleBackColor = true;
            this.butLoadCalibrations_DC_Inj.Click += new System.EventHandler(this.butLoadCalibrations_Click);
            // 
            // groupDC_Injection_Meas
            // 
            resources.ApplyResources(this.groupDC_Injection_Meas, "groupDC_Injection_Meas");
            this.groupDC_Injection_Meas.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupDC_Injection_Meas.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupDC_Injection_Meas.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupDC_Injection_Meas.BorderColor = System.Drawing.Color.Black;
            this.groupDC_Injection_Meas.BorderThickness = 1F;
            this.groupDC_Injection_Meas.Controls.Add(this.textDC_Inj_R_ActualVal_Meas);
            this.groupDC_Injection_Meas.Controls.Add(this.textDC_Inj_S_ActualVal_Meas);
            this.groupDC_Injection_Meas.Controls.Add(this.textDC_Inj_T_ActualVal_Meas);
            this.groupDC_Injection_Meas.Controls.Add(this.label21);
            this.groupDC_Injection_Meas.Controls.Add(this.label23);
            this.groupDC_Injection_Meas.Controls.Add(this.label24);
            this.groupDC_Injection_Meas.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupDC_Injection_Meas.GroupImage = null;
            this.groupDC_Injection_Meas.GroupTitle = "";
            this.groupDC_Injection_Meas.Name = "groupDC_Injection_Meas";
            this.groupDC_Injection_Meas.PaintGroupBox = false;
            this.groupDC_Injection_Meas.RoundCorners = 10;
            this.groupDC_Injection_Meas.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupDC_Injection_Meas.ShadowControl = false;
            this.groupDC_Injection_Meas.ShadowThickness = 3;
            // 
            // textDC_Inj_R_ActualVal_Meas
            // 
            this.textDC_Inj_R_ActualVal_Meas.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textDC_Inj_R_ActualVal_Meas, "textDC_Inj_R_ActualVal_Meas");
            this.textDC_Inj_R_ActualVal_Meas.Name = "textDC_Inj_R_ActualVal_Meas";
            this.textDC_Inj_R_ActualVal_Meas.ReadOnly = true;
            // 
            // textDC_Inj_S_ActualVal_Meas
            // 
            this.textDC_Inj_S_ActualVal_Meas.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textDC_Inj_S_ActualVal_Meas, "textDC_Inj_S_ActualVal_Meas");
            this.textDC_Inj_S_ActualVal_Meas.Name = "textDC_Inj_S_ActualVal_Meas";
            this.textDC_Inj_S_ActualVal_Meas.ReadOnly = true;
            // 
            // textDC_Inj_T_ActualVal_Meas
            // 
            this.textDC_Inj_T_ActualVal_Meas.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textDC_Inj_T_ActualVal_Meas, "textDC_Inj_T_ActualVal_Meas");
            this.textDC_Inj_T_ActualVal_Meas.Name = "textDC_Inj_T_ActualVal_Meas";
            this.textDC_Inj_T_ActualVal_Meas.ReadOnly = true;
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // groupDC_Injection
            // 
            resources.ApplyResources(this.groupDC_Injection, "groupDC_Injection");
            this.groupDC_Injection.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupDC_Injection.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupDC_Injection.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupDC_Injection.BorderColor = System.Drawing.Color.Black;
            this.groupDC_Injection.BorderThickness = 1F;
            this.groupDC_Injection.Controls.Add(this.butDC_Inj_ProtTime_Set);
            this.groupDC_Injection.Controls.Add(this.pictureBox23);
            this.groupDC_Injection.Controls.Add(this.label13);
            this.groupDC_Injection.Controls.Add(this.picDC_Injection_ProtTime_ToolTip);
            this.groupDC_Injection.Controls.Add(this.textDC_Inj_HIGH_THR_ProtTime);
            this.groupDC_Injection.Controls.Add(this.pictureBox20);
            this.groupDC_Injection.Controls.Add(this.label14);
            this.groupDC_Injection.Controls.Add(this.textDC_Inj_LOW_THR_ProtTime);
            this.groupDC_Injection.Controls.Add(this.pictureBox22);
            this.groupDC_Injection.Controls.Add(this.label12);
            this.groupDC_Injection.Controls.Add(this.picDC_Injection_Offset_Offset_MAX_HIGH_ToolTip);
            this.groupDC_Injection.Controls.Add(this.textDC_Inj_MAX_HIGH);
            this.groupDC_Injection.Controls.Add(this.butSetToZero_DC_Inj_MAX_HIGH);
            this.groupDC_Injection.Controls.Add(this.pictureBox19);
            this.groupDC_Injection.Controls.Add(this.label11);
            this.groupDC_Injection.Controls.Add(this.textDC_Inj_R_ActualVal);
            this.groupDC_Injection.Controls.Add(this.textDC_Inj_T_Offset_READ);
            this.groupDC_Injection.Controls.Add(this.textDC_Inj_S_ActualVal);
            this.groupDC_Injection.Controls.Add(this.textDC_Inj_S_Offset_READ);
            this.groupDC_Injection.Controls.Add(this.textDC_Inj_R_Offset_READ);
            this.groupDC_Injection.Controls.Add(this.textDC_Inj_T_ActualVal);
            this.groupDC_Injection.Controls.Add(this.picDC_Injection_Offset_Offset_READ_T_ToolTip);
            this.groupDC_Injection.Controls.Add(this.picDC_Injection_Offset_Offset_READ_S_ToolTip);
            this.groupDC_Injection.Controls.Add(this.picDC_Injection_Offset_READ_R_ToolTip);
            this.groupDC_Injection.Controls.Add(this.picDC_Injection_Offset_Offset_READ_R_ToolTip);
            this.groupDC_Injection.Controls.Add(this.picDC_Injection_Offset_READ_S_ToolTip);
            this.groupDC_Injection.Controls.Add(this.label10);
            this.groupDC_Injection.Controls.Add(this.picDC_Injection_Offset_READ_T_ToolTip);
            this.groupDC_Injection.Controls.Add(this.label9);
            this.groupDC_Injection.Controls.Add(this.label59);
            this.groupDC_Injection.Controls.Add(this.label8);
            this.groupDC_Injection.Controls.Add(this.label5);
            this.groupDC_Injection.Controls.Add(this.textDC_Inj_ActualVal_SAMPLES);
            this.groupDC_Injection.Controls.Add(this.label6);
            this.groupDC_Injection.Controls.Add(this.label7);
            this.groupDC_Injection.Controls.Add(this.textDC_Inj_R_Offset_MEAS);
            this.groupDC_Injection.Controls.Add(this.picDC_Injection_Offset_Offset_MAX_ToolTip);
            this.groupDC_Injection.Controls.Add(this.textDC_Inj_S_Offset_MEAS);
            this.groupDC_Injection.Controls.Add(this.textDC_Inj_MAX);
            this.groupDC_Injection.Controls.Add(this.textDC_Inj_T_Offset_MEAS);
            this.groupDC_Injection.Controls.Add(this.butSetToZero_DC_Inj_MAX);
            this.groupDC_Injection.Controls.Add(this.picDC_Injection_Offset_Offset_MEAS_R_ToolTip);
            this.groupDC_Injection.Controls.Add(this.butSetToZero_DC_Inj_T_READ);
            this.groupDC_Injection.Controls.Add(this.picDC_Injection_Offset_Offset_MEAS_S_ToolTip);
            this.groupDC_Injection.Controls.Add(this.butSetToZero_DC_Inj_S_READ);
            this.groupDC_Injection.Controls.Add(this.picDC_Injection_Offset_Offset_MEAS_T_ToolTip);
            this.groupDC_Injection.Controls.Add(this.butSetToZero_DC_Inj_R_READ);
            this.groupDC_Injection.Controls.Add(this.butSet_DC_Inj_R_Offset_MEAS);
            this.groupDC_Injection.Controls.Add(this.butSet_DC_Inj_T_Offset_MEAS);
            this.groupDC_Injection.Controls.Add(this.butSet_DC_Inj_S_Offset_MEAS);
            this.groupDC_Injection.Controls.Add(this.pictureBox13);
            this.groupDC_Injection.Controls.Add(this.pictureBox14);
            this.groupDC_Injection.Controls.Add(this.pictureBox15);
            this.groupDC_Injection.Controls.Add(this.pictureBox16);
            this.groupDC_Injection.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupDC_Injection.GroupImage = null;
            this.groupDC_Injection.GroupTitle = "";
            this.groupDC_Injection.Name = "groupDC_Injection";
            this.groupDC_Injection.PaintGroupBox = false;
            this.groupDC_Injection.RoundCorners = 10;
            this.groupDC_Injection.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupDC_Injection.ShadowControl = false;
            this.groupDC_Injection.ShadowThickness = 3;
            // 
            // butDC_Inj_ProtTime_Set
            // 
            this.butDC_Inj_ProtTime_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDC_Inj_ProtTime_Set, "butDC_Inj_ProtTime_Set");
            this.butDC_Inj_ProtTime_Set.Name = "butDC_Inj_ProtTime_Set";
            this.butDC_Inj_ProtTime_Set.UseVisualStyleBackColor = true;
            this.butDC_Inj_ProtTime_Set.Click += new System.EventHandler(this.butDC_Inj_ProtTime_Set_Click);
            // 
            // pictureBox23
            // 
            this.pictureBox23.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox23, "pictureBox23");
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.TabStop = false;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // picDC_Injection_ProtTime_ToolTip
            // 
            this.picDC_Injection_ProtTime_ToolTip.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picDC_Injection_ProtTime_ToolTip, "picDC_Injection_ProtTime_ToolTip");
            this.picDC_Injection_ProtTime_ToolTip.Name = "picDC_Injection_ProtTime_ToolTip";
            this.picDC_Injection_ProtTime_ToolTip.TabStop = false;
            // 
            // textDC_Inj_HIGH_THR_ProtTime
            // 
            this.textDC_Inj_HIGH_THR_ProtTime.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textDC_Inj_HIGH_THR_ProtTime, "textDC_Inj_HIGH_THR_ProtTime");
            this.textDC_Inj_HIGH_THR_ProtTime.Name = "textDC_Inj_HIGH_THR_ProtTime";
            this.textDC_Inj_HIGH_THR_ProtTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textVAR_BYTE_KeyPress);
            this.textDC_Inj_HIGH_THR_ProtTime.Leave += new System.EventHandler(this.textVAR_BYTE_Leave);
            // 
            // pictureBox20
            // 
            this.pictureBox20.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox20, "pictureBox20");
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.TabStop = false;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // textDC_Inj_LOW_THR_ProtTime
            // 
            this.textDC_Inj_LOW_THR_ProtTime.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textDC_Inj_LOW_THR_ProtTime, "textDC_Inj_LOW_THR_ProtTime");
            this.textDC_Inj_LOW_THR_ProtTime.Name = "textDC_Inj_LOW_THR_ProtTime";
            this.textDC_Inj_LOW_THR_ProtTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textVAR_BYTE_KeyPress);
            this.textDC_Inj_LOW_THR_ProtTime.Leave += new System.EventHandler(this.textVAR_BYTE_Leave);
            // 
            // pictureBox22
            // 
            this.pictureBox22.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox22, "pictureBox22");
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.TabStop = false;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // picDC_Injection_Offset_Offset_MAX_HIGH_ToolTip
            // 
            this.picDC_Injection_Offset_Offset_MAX_HIGH_ToolTip.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picDC_Injection_Offset_Offset_MAX_HIGH_ToolTip, "picDC_Injection_Offset_Offset_MAX_HIGH_ToolTip");
            this.picDC_Injection_Offset_Offset_MAX_HIGH_ToolTip.Name = "picDC_Injection_Offset_Offset_MAX_HIGH_ToolTip";
            this.picDC_Injection_Offset_Offset_MAX_HIGH_ToolTip.TabStop = false;
            // 
            // textDC_Inj_MAX_HIGH
            // 
            this.textDC_Inj_MAX_HIGH.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textDC_Inj_MAX_HIGH, "textDC_Inj_MAX_HIGH");
            this.textDC_Inj_MAX_HIGH.Name = "textDC_Inj_MAX_HIGH";
            this.textDC_Inj_MAX_HIGH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textVAR_SHORT_KeyPress);
            this.textDC_Inj_MAX_HIGH.Leave += new System.EventHandler(this.textVAR_SHORT_Leave);
            // 
            // butSetToZero_DC_Inj_MAX_HIGH
            // 
            this.butSetToZero_DC_Inj_MAX_HIGH.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetToZero_DC_Inj_MAX_HIGH, "butSetToZero_DC_Inj_MAX_HIGH");
            this.butSetToZero_DC_Inj_MAX_HIGH.Name = "butSetToZero_DC_Inj_MAX_HIGH";
            this.butSetToZero_DC_Inj_MAX_HIGH.UseVisualStyleBackColor = true;
            this.butSetToZero_DC_Inj_MAX_HIGH.Click += new System.EventHandler(this.butSetToZero_DC_Inj_MAX_HIGH_Click);
            // 
            // pictureBox19
            // 
            this.pictureBox19.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox19, "pictureBox19");
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.TabStop = false;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // textDC_Inj_R_ActualVal
            // 
            this.textDC_Inj_R_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textDC_Inj_R_ActualVal, "textDC_Inj_R_ActualVal");
            this.textDC_Inj_R_ActualVal.Name = "textDC_Inj_R_ActualVal";
            this.textDC_Inj_R_ActualVal.ReadOnly = true;
            // 
            // textDC_Inj_T_Offset_READ
            // 
            this.textDC_Inj_T_Offset_READ.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textDC_Inj_T_Offset_READ, "textDC_Inj_T_Offset_READ");
            this.textDC_Inj_T_Offset_READ.Name = "textDC_Inj_T_Offset_READ";
            this.textDC_Inj_T_Offset_READ.ReadOnly = true;
            this.textDC_Inj_T_Offset_READ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textVAR_SHORT_KeyPress);
            this.textDC_Inj_T_Offset_READ.Leave += new System.EventHandler(this.textVAR_SHORT_Leave);
            // 
            // textDC_Inj_S_ActualVal
            // 
            this.textDC_Inj_S_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textDC_Inj_S_ActualVal, "textDC_Inj_S_ActualVal");
            this.textDC_Inj_S_ActualVal.Name = "textDC_Inj_S_ActualVal";
            this.textDC_Inj_S_ActualVal.ReadOnly = true;
            // 
            // textDC_Inj_S_Offset_READ
            // 
            this.textDC_Inj_S_Offset_READ.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textDC_Inj_S_Offset_READ, "textDC_Inj_S_Offset_READ");
            this.textDC_Inj_S_Offset_READ.Name = "textDC_Inj_S_Offset_READ";
            this.textDC_Inj_S_Offset_READ.ReadOnly = true;
            this.textDC_Inj_S_Offset_READ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textVAR_SHORT_KeyPress);
            this.textDC_Inj_S_Offset_READ.Leave += new System.EventHandler(this.textVAR_SHORT_Leave);
            // 
            // textDC_Inj_R_Offset_READ
            // 
            this.textDC_Inj_R_Offset_READ.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textDC_Inj_R_Offset_READ, "textDC_Inj_R_Offset_READ");
            this.textDC_Inj_R_Offset_READ.Name = "textDC_Inj_R_Offset_READ";
            this.textDC_Inj_R_Offset_READ.ReadOnly = true;
            this.textDC_Inj_R_Offset_READ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textVAR_SHORT_KeyPress);
            this.textDC_Inj_R_Offset_READ.Leave += new System.EventHandler(this.textVAR_SHORT_Leave);
            // 
            // textDC_Inj_T_ActualVal
            // 
            this.textDC_Inj_T_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textDC_Inj_T_ActualVal, "textDC_Inj_T_ActualVal");
            this.textDC_Inj_T_ActualVal.Name = "textDC_Inj_T_ActualVal";
            this.textDC_Inj_T_ActualVal.ReadOnly = true;
            // 
            // picDC_Injection_Offset_Offset_READ_T_ToolTip
            // 
            resources.ApplyResources(this.picDC_Injection_Offset_Offset_READ_T_ToolTip, "picDC_Injection_Offset_Offset_READ_T_ToolTip");
            this.picDC_Injection_Offset_Offset_READ_T_ToolTip.BackColor = System.Drawing.Color.Black;
            this.picDC_Injection_Offset_Offset_READ_T_ToolTip.Name = "picDC_Injection_Offset_Offset_READ_T_ToolTip";
            this.picDC_Injection_Offset_Offset_READ_T_ToolTip.TabStop = false;
            // 
            // picDC_Injection_Offset_Offset_READ_S_ToolTip
            // 
            resources.ApplyResources(this.picDC_Injection_Offset_Offset_READ_S_ToolTip, "picDC_Injection_Offset_Offset_READ_S_ToolTip");
            this.picDC_Injection_Offset_Offset_READ_S_ToolTip.BackColor = System.Drawing.Color.Black;
            this.picDC_Injection_Offset_Offset_READ_S_ToolTip.Name = "picDC_Injection_Offset_Offset_READ_S_ToolTip";
            this.picDC_Injection_Offset_Offset_READ_S_ToolTip.TabStop = false;
            // 
            // picDC_Injection_Offset_READ_R_ToolTip
            // 
            this.picDC_Injection_Offset_READ_R_ToolTip.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picDC_Injection_Offset_READ_R_ToolTip, "picDC_Injection_Offset_READ_R_ToolTip");
            this.picDC_Injection_Offset_READ_R_ToolTip.Name = "picDC_Injection_Offset_READ_R_ToolTip";
            this.picDC_Injection_Offset_READ_R_ToolTip.TabStop = false;
            // 
            // picDC_Injection_Offset_Offset_READ_R_ToolTip
            // 
            resources.ApplyResources(this.picDC_Injection_Offset_Offset_READ_R_ToolTip, "picDC_Injection_Offset_Offset_READ_R_ToolTip");
            this.picDC_Injection_Offset_Offset_READ_R_ToolTip.BackColor = System.Drawing.Color.Black;
            this.picDC_Injection_Offset_Offset_READ_R_ToolTip.Name = "picDC_Injection_Offset_Offset_READ_R_ToolTip";
            this.picDC_Injection_Offset_Offset_READ_R_ToolTip.TabStop = false;
            // 
            // picDC_Injection_Offset_READ_S_ToolTip
            // 
            this.picDC_Injection_Offset_READ_S_ToolTip.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picDC_Injection_Offset_READ_S_ToolTip, "picDC_Injection_Offset_READ_S_ToolTip");
            this.picDC_Injection_Offset_READ_S_ToolTip.Name = "picDC_Injection_Offset_READ_S_ToolTip";
            this.picDC_Injection_Offset_READ_S_ToolTip.TabStop = false;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // picDC_Injection_Offset_READ_T_ToolTip
            // 
            this.picDC_Injection_Offset_READ_T_ToolTip.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picDC_Injection_Offset_READ_T_ToolTip, "picDC_Injection_Offset_READ_T_ToolTip");
            this.picDC_Injection_Offset_READ_T_ToolTip.Name = "picDC_Injection_Offset_READ_T_ToolTip";
            this.picDC_Injection_Offset_READ_T_ToolTip.TabStop = false;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // textDC_Inj_ActualVal_SAMPLES
            // 
            this.textDC_Inj_ActualVal_SAMPLES.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textDC_Inj_ActualVal_SAMPLES, "textDC_Inj_ActualVal_SAMPLES");
            this.textDC_Inj_ActualVal_SAMPLES.Name = "textDC_Inj_ActualVal_SAMPLES";
            this.textDC_Inj_ActualVal_SAMPLES.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textDC_Inj_ActualVal_SAMPLES_KeyPress);
            this.textDC_Inj_ActualVal_SAMPLES.Leave += new System.EventHandler(this.textDC_Inj_ActualVal_SAMPLES_Leave);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // textDC_Inj_R_Offset_MEAS
            // 
            this.textDC_Inj_R_Offset_MEAS.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textDC_Inj_R_Offset_MEAS, "textDC_Inj_R_Offset_MEAS");
            this.textDC_Inj_R_Offset_MEAS.Name = "textDC_Inj_R_Offset_MEAS";
            this.textDC_Inj_R_Offset_MEAS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textVAR_SHORT_KeyPress);
            this.textDC_Inj_R_Offset_MEAS.Leave += new System.EventHandler(this.textVAR_SHORT_Leave);
            // 
            // picDC_Injection_Offset_Offset_MAX_ToolTip
            // 
            this.picDC_Injection_Offset_Offset_MAX_ToolTip.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picDC_Injection_Offset_Offset_MAX_ToolTip, "picDC_Injection_Offset_Offset_MAX_ToolTip");
            this.picDC_Injection_Offset_Offset_MAX_ToolTip.Name = "picDC_Injection_Offset_Offset_MAX_ToolTip";
            this.picDC_Injection_Offset_Offset_MAX_ToolTip.TabStop = false;
            // 
            // textDC_Inj_S_Offset_MEAS
            // 
            this.textDC_Inj_S_Offset_MEAS.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textDC_Inj_S_Offset_MEAS, "textDC_Inj_S_Offset_MEAS");
            this.textDC_Inj_S_Offset_MEAS.Name = "textDC_Inj_S_Offset_MEAS";
            this.textDC_Inj_S_Offset_MEAS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textVAR_SHORT_KeyPress);
            this.textDC_Inj_S_Offset_MEAS.Leave += new System.EventHandler(this.textVAR_SHORT_Leave);
            // 
            // textDC_Inj_MAX
            // 
            this.textDC_Inj_MAX.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textDC_Inj_MAX, "textDC_Inj_MAX");
            this.textDC_Inj_MAX.Name = "textDC_Inj_MAX";
            this.textDC_Inj_MAX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textVAR_SHORT_KeyPress);
            this.textDC_Inj_MAX.Leave += new System.EventHandler(this.textVAR_SHORT_Leave);
            // 
            // textDC_Inj_T_Offset_MEAS
            // 
            this.textDC_Inj_T_Offset_MEAS.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textDC_Inj_T_Offset_MEAS, "textDC_Inj_T_Offset_MEAS");
            this.textDC_Inj_T_Offset_MEAS.Name = "textDC_Inj_T_Offset_MEAS";
            this.textDC_Inj_T_Offset_MEAS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textVAR_SHORT_KeyPress);
            this.textDC_Inj_T_Offset_MEAS.Leave += new System.EventHandler(this.textVAR_SHORT_Leave);
            // 
            // butSetToZero_DC_Inj_MAX
            // 
            this.butSetToZero_DC_Inj_MAX.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetToZero_DC_Inj_MAX, "butSetToZero_DC_Inj_MAX");
            this.butSetToZero_DC_Inj_MAX.Name = "butSetToZero_DC_Inj_MAX";
            this.butSetToZero_DC_Inj_MAX.UseVisualStyleBackColor = true;
            this.butSetToZero_DC_Inj_MAX.Click += new System.EventHandler(this.butSetToZero_DC_Inj_MAX_Click);
            // 
            // picDC_Injection_Offset_Offset_MEAS_R_ToolTip
            // 
            this.picDC_Injection_Offset_Offset_MEAS_R_ToolTip.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picDC_Injection_Offset_Offset_MEAS_R_ToolTip, "picDC_Injection_Offset_Offset_MEAS_R_ToolTip");
            this.picDC_Injection_Offset_Offset_MEAS_R_ToolTip.Name = "picDC_Injection_Offset_Offset_MEAS_R_ToolTip";
            this.picDC_Injection_Offset_Offset_MEAS_R_ToolTip.TabStop = false;
            // 
            // butSetToZero_DC_Inj_T_READ
            // 
            this.butSetToZero_DC_Inj_T_READ.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetToZero_DC_Inj_T_READ, "butSetToZero_DC_Inj_T_READ");
            this.butSetToZero_DC_Inj_T_READ.Name = "butSetToZero_DC_Inj_T_READ";
            this.butSetToZero_DC_Inj_T_READ.UseVisualStyleBackColor = true;
            this.butSetToZero_DC_Inj_T_READ.Click += new System.EventHandler(this.butSetToZero_DC_Inj_T_READ_Click);
            // 
            // picDC_Injection_Offset_Offset_MEAS_S_ToolTip
            // 
            this.picDC_Injection_Offset_Offset_MEAS_S_ToolTip.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picDC_Injection_Offset_Offset_MEAS_S_ToolTip, "picDC_Injection_Offset_Offset_MEAS_S_ToolTip");
            this.picDC_Injection_Offset_Offset_MEAS_S_ToolTip.Name = "picDC_Injection_Offset_Offset_MEAS_S_ToolTip";
            this.picDC_Injection_Offset_Offset_MEAS_S_ToolTip.TabStop = false;
            // 
            // butSetToZero_DC_Inj_S_READ
            // 
            this.butSetToZero_DC_Inj_S_READ.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetToZero_DC_Inj_S_READ, "butSetToZero_DC_Inj_S_READ");
            this.butSetToZero_DC_Inj_S_READ.Name = "butSetToZero_DC_Inj_S_READ";
            this.butSetToZero_DC_Inj_S_READ.UseVisualStyleBackColor = true;
            this.butSetToZero_DC_Inj_S_READ.Click += new System.EventHandler(this.butSetToZero_DC_Inj_S_READ_Click);
            // 
            // picDC_Injection_Offset_Offset_MEAS_T_ToolTip
            // 
            this.picDC_Injection_Offset_Offset_MEAS_T_ToolTip.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picDC_Injection_Offset_Offset_MEAS_T_ToolTip, "picDC_Injection_Offset_Offset_MEAS_T_ToolTip");
            this.picDC_Injection_Offset_Offset_MEAS_T_ToolTip.Name = "picDC_Injection_Offset_Offset_MEAS_T_ToolTip";
            this.picDC_Injection_Offset_Offset_MEAS_T_ToolTip.TabStop = false;
            // 
            // butSetToZero_DC_Inj_R_READ
            // 
            this.butSetToZero_DC_Inj_R_READ.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetToZero_DC_Inj_R_READ, "butSetToZero_DC_Inj_R_READ");
            this.butSetToZero_DC_Inj_R_READ.Name = "butSetToZero_DC_Inj_R_READ";
            this.butSetToZero_DC_Inj_R_READ.UseVisualStyleBackColor = true;
            this.butSetToZero_DC_Inj_R_READ.Click += new System.EventHandler(this.butSetToZero_DC_Inj_R_READ_Click);
            // 
            // butSet_DC_Inj_R_Offset_MEAS
            // 
            this.butSet_DC_Inj_R_Offset_MEAS.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSet_DC_Inj_R_Offset_MEAS, "butSet_DC_Inj_R_Offset_MEAS");
            this.butSet_DC_Inj_R_Offset_MEAS.Name = "butSet_DC_Inj_R_Offset_MEAS";
            this.butSet_DC_Inj_R_Offset_MEAS.UseVisualStyleBackColor = true;
            this.butSet_DC_Inj_R_Offset_MEAS.Click += new System.EventHandler(this.butSet_DC_Inj_R_Offset_MEAS_Click);
            // 
            // butSet_DC_Inj_T_Offset_MEAS
            // 
            this.butSet_DC_Inj_T_Offset_MEAS.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSet_DC_Inj_T_Offset_MEAS, "butSet_DC_Inj_T_Offset_MEAS");
            this.butSet_DC_Inj_T_Offset_MEAS.Name = "butSet_DC_Inj_T_Offset_MEAS";
            this.butSet_DC_Inj_T_Offset_MEAS.UseVisualStyleBackColor = true;
            this.butSet_DC_Inj_T_Offset_MEAS.Click += new System.EventHandler(this.butSet_DC_Inj_T_Offset_MEAS_Click);
            // 
            // butSet_DC_Inj_S_Offset_MEAS
            // 
            this.butSet_DC_Inj_S_Offset_MEAS.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSet_DC_Inj_S_Offset_MEAS, "butSet_DC_Inj_S_Offset_MEAS");
            this.butSet_DC_Inj_S_Offset_MEAS.Name = "butSet_DC_Inj_S_Offset_MEAS";
            this.butSet_DC_Inj_S_Offset_MEAS.UseVisualStyleBackColor = true;
            this.butSet_DC_Inj_S_Offset_MEAS.Click += new System.EventHandler(this.butSet_DC_Inj_S_Offset_MEAS_Click);
            // 
            // pictureBox13
            // 
            this.pictureBox13.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox13, "pictureBox13");
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.TabStop = false;
            // 
            // pictureBox14
            // 
            this.pictureBox14.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox14, "pictureBox14");
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.TabStop = false;
            // 
            // pictureBox15
            // 
            this.pictureBox15.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox15, "pictureBox15");
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.TabStop = false;
            // 
            // pictureBox16
            // 
            this.pictureBox16.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox16, "pictureBox16");
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.TabStop = false;
            // 
            // tabCalibration_DC_Inj_Monitoring_AutoCompensation
            // 
            this.tabCalibration_DC_Inj_Monitoring_AutoCompensation.Controls.Add(this.grouper1);
            resources.ApplyResources(this.tabCalibration_DC_Inj_Monitoring_AutoCompensation, "tabCalibration_DC_Inj_Monitoring_AutoCompensation");
            this.tabCalibration_DC_Inj_Monitoring_AutoCompensation.Name = "tabCalibration_DC_Inj_Monitoring_AutoCompensation";
            this.tabCalibration_DC_Inj_Monitoring_AutoCompensation.UseVisualStyleBackColor = true;
            // 
            // grouper1
            // 
            resources.ApplyResources(this.grouper1, "grouper1");
            this.grouper1.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper1.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper1.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper1.BorderColor = System.Drawing.Color.Black;
            this.grouper1.BorderThickness = 1F;
            this.grouper1.Controls.Add(this.butDC_Inj_T_Offset_Set);
            this.grouper1.Controls.Add(this.butDC_Inj_S_Offset_Set);
            this.grouper1.Controls.Add(this.switchDC_Inj_T_Offset_EnDis);
            this.grouper1.Controls.Add(this.switchDC_Inj_S_Offset_EnDis);
            this.grouper1.Controls.Add(this.label342);
            this.grouper1.Controls.Add(this.label341);
            this.grouper1.Controls.Add(this.switchDC_Inj_R_Offset_EnDis);
            this.grouper1.Controls.Add(this.label18);
            this.grouper1.Controls.Add(this.textDC_Inj_R_ActualVal_NEW);
            this.grouper1.Controls.Add(this.textDC_Inj_T_Offset_SetValue);
            this.grouper1.Controls.Add(this.textDC_Inj_S_ActualVal_NEW);
            this.grouper1.Controls.Add(this.textDC_Inj_S_Offset_SetValue);
            this.grouper1.Controls.Add(this.textDC_Inj_R_Offset_SetValue);
            this.grouper1.Controls.Add(this.textDC_Inj_T_ActualVal_NEW);
            this.grouper1.Controls.Add(this.label19);
            this.grouper1.Controls.Add(this.label22);
            this.grouper1.Controls.Add(this.label26);
            this.grouper1.Controls.Add(this.label27);
            this.grouper1.Controls.Add(this.textDC_Inj_R_Offset_ReadValue);
            this.grouper1.Controls.Add(this.textDC_Inj_S_Offset_ReadValue);
            this.grouper1.Controls.Add(this.textDC_Inj_T_Offset_ReadValue);
            this.grouper1.Controls.Add(this.butDC_Inj_R_Offset_Set);
            this.grouper1.Controls.Add(this.pictureBox38);
            this.grouper1.Controls.Add(this.pictureBox39);
            this.grouper1.Controls.Add(this.pictureBox40);
            this.grouper1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper1.GroupImage = null;
            this.grouper1.GroupTitle = "";
            this.grouper1.Name = "grouper1";
            this.grouper1.PaintGroupBox = false;
            this.grouper1.RoundCorners = 10;
            this.grouper1.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper1.ShadowControl = false;
            this.grouper1.ShadowThickness = 3;
            // 
            // butDC_Inj_T_Offset_Set
            // 
            this.butDC_Inj_T_Offset_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDC_Inj_T_Offset_Set, "butDC_Inj_T_Offset_Set");
            this.butDC_Inj_T_Offset_Set.Name = "butDC_Inj_T_Offset_Set";
            this.butDC_Inj_T_Offset_Set.UseVisualStyleBackColor = true;
            this.butDC_Inj_T_Offset_Set.Click += new System.EventHandler(this.butDC_Inj_T_Offset_Set_Click);
            // 
            // butDC_Inj_S_Offset_Set
            // 
            this.butDC_Inj_S_Offset_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDC_Inj_S_Offset_Set, "butDC_Inj_S_Offset_Set");
            this.butDC_Inj_S_Offset_Set.Name = "butDC_Inj_S_Offset_Set";
            this.butDC_Inj_S_Offset_Set.UseVisualStyleBackColor = true;
            this.butDC_Inj_S_Offset_Set.Click += new System.EventHandler(this.butDC_Inj_S_Offset_Set_Click);
            // 
            // switchDC_Inj_T_Offset_EnDis
            // 
            this.switchDC_Inj_T_Offset_EnDis.BackColor = System.Drawing.SystemColors.Control;
            this.switchDC_Inj_T_Offset_EnDis.Border = NationalInstruments.UI.Border.Etched;
            this.switchDC_Inj_T_Offset_EnDis.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchDC_Inj_T_Offset_EnDis.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchDC_Inj_T_Offset_EnDis.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchDC_Inj_T_Offset_EnDis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchDC_Inj_T_Offset_EnDis.ImmediateUpdates = true;
            resources.ApplyResources(this.switchDC_Inj_T_Offset_EnDis, "switchDC_Inj_T_Offset_EnDis");
            this.switchDC_Inj_T_Offset_EnDis.Name = "switchDC_Inj_T_Offset_EnDis";
            this.switchDC_Inj_T_Offset_EnDis.OffColor = System.Drawing.Color.Gold;
            this.switchDC_Inj_T_Offset_EnDis.OnColor = System.Drawing.Color.Red;
            this.switchDC_Inj_T_Offset_EnDis.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchDC_Inj_T_Offset_EnDis.Value = true;
            // 
            // switchDC_Inj_S_Offset_EnDis
            // 
            this.switchDC_Inj_S_Offset_EnDis.BackColor = System.Drawing.SystemColors.Control;
            this.switchDC_Inj_S_Offset_EnDis.Border = NationalInstruments.UI.Border.Etched;
            this.switchDC_Inj_S_Offset_EnDis.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchDC_Inj_S_Offset_EnDis.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchDC_Inj_S_Offset_EnDis.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchDC_Inj_S_Offset_EnDis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchDC_Inj_S_Offset_EnDis.ImmediateUpdates = true;
            resources.ApplyResources(this.switchDC_Inj_S_Offset_EnDis, "switchDC_Inj_S_Offset_EnDis");
            this.switchDC_Inj_S_Offset_EnDis.Name = "switchDC_Inj_S_Offset_EnDis";
            this.switchDC_Inj_S_Offset_EnDis.OffColor = System.Drawing.Color.Gold;
            this.switchDC_Inj_S_Offset_EnDis.OnColor = System.Drawing.Color.Red;
            this.switchDC_Inj_S_Offset_EnDis.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchDC_Inj_S_Offset_EnDis.Value = true;
            // 
            // label342
            // 
            this.label342.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label342, "label342");
            this.label342.Name = "label342";
            // 
            // label341
            // 
            this.label341.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label341, "label341");
            this.label341.Name = "label341";
            // 
            // switchDC_Inj_R_Offset_EnDis
            // 
            this.switchDC_Inj_R_Offset_EnDis.BackColor = System.Drawing.SystemColors.Control;
            this.switchDC_Inj_R_Offset_EnDis.Border = NationalInstruments.UI.Border.Etched;
            this.switchDC_Inj_R_Offset_EnDis.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchDC_Inj_R_Offset_EnDis.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchDC_Inj_R_Offset_EnDis.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchDC_Inj_R_Offset_EnDis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchDC_Inj_R_Offset_EnDis.ImmediateUpdates = true;
            resources.ApplyResources(this.switchDC_Inj_R_Offset_EnDis, "switchDC_Inj_R_Offset_EnDis");
            this.switchDC_Inj_R_Offset_EnDis.Name = "switchDC_Inj_R_Offset_EnDis";
            this.switchDC_Inj_R_Offset_EnDis.OffColor = System.Drawing.Color.Gold;
            this.switchDC_Inj_R_Offset_EnDis.OnColor = System.Drawing.Color.Red;
            this.switchDC_Inj_R_Offset_EnDis.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchDC_Inj_R_Offset_EnDis.Value = true;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // textDC_Inj_R_ActualVal_NEW
            // 
            this.textDC_Inj_R_ActualVal_NEW.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textDC_Inj_R_ActualVal_NEW, "textDC_Inj_R_ActualVal_NEW");
            this.textDC_Inj_R_ActualVal_NEW.Name = "textDC_Inj_R_ActualVal_NEW";
            this.textDC_Inj_R_ActualVal_NEW.ReadOnly = true;
            // 
            // textDC_Inj_T_Offset_SetValue
            // 
            this.textDC_Inj_T_Offset_SetValue.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textDC_Inj_T_Offset_SetValue, "textDC_Inj_T_Offset_SetValue");
            this.textDC_Inj_T_Offset_SetValue.Name = "textDC_Inj_T_Offset_SetValue";
            this.textDC_Inj_T_Offset_SetValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textInt16_Q13_Limited_KeyPress);
            this.textDC_Inj_T_Offset_SetValue.Leave += new System.EventHandler(this.textInt16_Q13_Limited_Leave);
            // 
            // textDC_Inj_S_ActualVal_NEW
            // 
            this.textDC_Inj_S_ActualVal_NEW.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textDC_Inj_S_ActualVal_NEW, "textDC_Inj_S_ActualVal_NEW");
            this.textDC_Inj_S_ActualVal_NEW.Name = "textDC_Inj_S_ActualVal_NEW";
            this.textDC_Inj_S_ActualVal_NEW.ReadOnly = true;
            // 
            // textDC_Inj_S_Offset_SetValue
            // 
            this.textDC_Inj_S_Offset_SetValue.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textDC_Inj_S_Offset_SetValue, "textDC_Inj_S_Offset_SetValue");
            this.textDC_Inj_S_Offset_SetValue.Name = "textDC_Inj_S_Offset_SetValue";
            this.textDC_Inj_S_Offset_SetValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textInt16_Q13_Limited_KeyPress);
            this.textDC_Inj_S_Offset_SetValue.Leave += new System.EventHandler(this.textInt16_Q13_Limited_Leave);
            // 
            // textDC_Inj_R_Offset_SetValue
            // 
            this.textDC_Inj_R_Offset_SetValue.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textDC_Inj_R_Offset_SetValue, "textDC_Inj_R_Offset_SetValue");
            this.textDC_Inj_R_Offset_SetValue.Name = "textDC_Inj_R_Offset_SetValue";
            this.textDC_Inj_R_Offset_SetValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textInt16_Q13_Limited_KeyPress);
            this.textDC_Inj_R_Offset_SetValue.Leave += new System.EventHandler(this.textInt16_Q13_Limited_Leave);
            // 
            // textDC_Inj_T_ActualVal_NEW
            // 
            this.textDC_Inj_T_ActualVal_NEW.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textDC_Inj_T_ActualVal_NEW, "textDC_Inj_T_ActualVal_NEW");
            this.textDC_Inj_T_ActualVal_NEW.Name = "textDC_Inj_T_ActualVal_NEW";
            this.textDC_Inj_T_ActualVal_NEW.ReadOnly = true;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // textDC_Inj_R_Offset_ReadValue
            // 
            this.textDC_Inj_R_Offset_ReadValue.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textDC_Inj_R_Offset_ReadValue, "textDC_Inj_R_Offset_ReadValue");
            this.textDC_Inj_R_Offset_ReadValue.Name = "textDC_Inj_R_Offset_ReadValue";
            this.textDC_Inj_R_Offset_ReadValue.ReadOnly = true;
            // 
            // textDC_Inj_S_Offset_ReadValue
            // 
            this.textDC_Inj_S_Offset_ReadValue.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textDC_Inj_S_Offset_ReadValue, "textDC_Inj_S_Offset_ReadValue");
            this.textDC_Inj_S_Offset_ReadValue.Name = "textDC_Inj_S_Offset_ReadValue";
            this.textDC_Inj_S_Offset_ReadValue.ReadOnly = true;
            // 
            // textDC_Inj_T_Offset_ReadValue
            // 
            this.textDC_Inj_T_Offset_ReadValue.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textDC_Inj_T_Offset_ReadValue, "textDC_Inj_T_Offset_ReadValue");
            this.textDC_Inj_T_Offset_ReadValue.Name = "textDC_Inj_T_Offset_ReadValue";
            this.textDC_Inj_T_Offset_ReadValue.ReadOnly = true;
            // 
            // butDC_Inj_R_Offset_Set
            // 
            this.butDC_Inj_R_Offset_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDC_Inj_R_Offset_Set, "butDC_Inj_R_Offset_Set");
            this.butDC_Inj_R_Offset_Set.Name = "butDC_Inj_R_Offset_Set";
            this.butDC_Inj_R_Offset_Set.UseVisualStyleBackColor = true;
            this.butDC_Inj_R_Offset_Set.Click += new System.EventHandler(this.butDC_Inj_R_Offset_Set_Click);
            // 
            // pictureBox38
            // 
            this.pictureBox38.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox38, "pictureBox38");
            this.pictureBox38.Name = "pictureBox38";
            this.pictureBox38.TabStop = false;
            // 
            // pictureBox39
            // 
            this.pictureBox39.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox39, "pictureBox39");
            this.pictureBox39.Name = "pictureBox39";
            this.pictureBox39.TabStop = false;
            // 
            // pictureBox40
            // 
            this.pictureBox40.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox40, "pictureBox40");
            this.pictureBox40.Name = "pictureBox40";
            this.pictureBox40.TabStop = false;
            // 
            // timerDC_Inj_Monitoring
            // 
            this.timerDC_Inj_Monitoring.Interval = 400;
            this.timerDC_Inj_Monitoring.Tick += new System.EventHandler(this.timerDC_Inj_Monitoring_Tick);
            // 
            // timerVinRampStep
            // 
            this.timerVinRampStep.Enabled = true;
            this.timerVinRampStep.Interval = 1000;
            this.timerVinRampStep.Tick += new System.EventHandler(this.timerVinRampStep_Tick);
            // 
            // timerDC_Inj_Monitoring_NEW
            // 
            this.timerDC_Inj_Monitoring_NEW.Interval = 1200;
            this.timerDC_Inj_Monitoring_NEW.Tick += new System.EventHandler(this.timerDC_Inj_Monitoring_NEW_Tick);
            // 
            // Workspace_Calibration_3_PHASE
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabCalibration_Options);
            this.DoubleBuffered = true;
            this.Name = "Workspace_Calibration_3_PHASE";
            this.Load += new System.EventHandler(this.Workspace_Calibration_3_PHASE_Load);
            this.Leave += new System.EventHandler(this.Workspace_Calibration_3_PHASE_Leave);
            this.ParentChanged += new System.EventHandler(this.Workspace_Calibration_3_PHASE_ParentChanged);
            this.tabCalibration_Options.ResumeLayout(false);
            this.tabCalibration_ManualVin.ResumeLayout(false);
            this.grouper10.ResumeLayout(false);
            this.grouper10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switch1)).EndInit();
            this.groupVinRef.ResumeLayout(false);
            this.groupVinRef.PerformLayout();
            this.groupManualVinEnable.ResumeLayout(false);
            this.groupManualVinEnable.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelV_BULK_DC_DC.ResumeLayout(false);
            this.panelV_BULK_DC_DC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            this.tabCalibration_DC_Inj.ResumeLayout(false);
            this.tabCalibration_DC_Inj.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchMonitoringBoxSelection)).EndInit();
            this.groupDC_Injection_Meas.ResumeLayout(false);
            this.groupDC_Injection_Meas.PerformLayout();
            this.groupDC_Injection.ResumeLayout(false);
            this.groupDC_Injection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_ProtTime_ToolTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_Offset_Offset_MAX_HIGH_ToolTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_Offset_Offset_READ_T_ToolTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_Offset_Offset_READ_S_ToolTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_Offset_READ_R_ToolTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_Offset_Offset_READ_R_ToolTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_Offset_READ_S_ToolTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_Offset_READ_T_ToolTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_Offset_Offset_MAX_ToolTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_Offset_Offset_MEAS_R_ToolTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_Offset_Offset_MEAS_S_ToolTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_Offset_Offset_MEAS_T_ToolTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            this.tabCalibration_DC_Inj_Monitoring_AutoCompensation.ResumeLayout(false);
            this.grouper1.ResumeLayout(false);
            this.grouper1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchDC_Inj_T_Offset_EnDis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchDC_Inj_S_Offset_EnDis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchDC_Inj_R_Offset_EnDis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
