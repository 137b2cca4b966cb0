/*
 * A WinForms user control that hosts the calibration screens for one selected unit. The
 * constructor builds the designer controls, fills its host, and keeps a private copy of the unit
 * selection. It reads the unit's type bytes to load five full-scale factors, shows the
 * sub-firmware label only at one access level, and wires localized tooltips to the DC-injection
 * info icons. Per-channel calibration values, DC-injection sample buffers, timers and thread
 * fields live as shared instance state. Any background thread that writes to a TextBox must go
 * through SetTextBox, which moves the write onto the control's UI thread.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using QuadaTo.UtilityClasses.LabelTranslation;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;

namespace QuadaTo.Workspaces
{
    /// <summary>
    /// Summary description for Workspace_Calibration_3_PHASE.
    /// </summary>
    public partial class Workspace_Calibration_3_PHASE : System.Windows.Forms.UserControl
    {
        #region Constants
        /// <summary>
        /// Public constant equal to 1, so multiplying or dividing a value by it leaves the value
        /// unchanged.
        /// </summary>
        public const float DC_INJ_CONV = 1;
        #endregion

        #region Members
        /// <summary>
        /// The grid-tied workspace that created this control, stored as passed to the constructor.
        /// </summary>
        private Workspace_GridTied ParentWorkspace;
        /// <summary>
        /// Designer-owned container for non-visual components such as the timers and tooltips
        /// declared below.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the private copy built in the constructor, not the caller's instance, so later
        /// changes to the caller's selection do not reach this control.
        /// </summary>
        private UnitSelection UnitSelection;
        private System.Windows.Forms.RichTextBox rtextIDdata;
        /// <summary>
        /// Forms timers tick on the UI thread, so their handlers can set controls directly without
        /// SetTextBox.
        /// </summary>
        private System.Windows.Forms.Timer timerCalibrationMonitoring;
        /// <summary>
        /// Public so the owner can reach the progress bar; the constructor resets its Perc to 0
        /// when this control is built.
        /// </summary>
        public ActiveBar MonitoringBar;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        //Calibration members
        public uint NOM_POWER;
        /// <summary>
        /// The FS_ fields are public and are filled from positions of the factor array returned for
        /// the unit type, as listed in the constructor.
        /// </summary>
        public float FS_V_EFF;
        public float FS_I_EFF;
        public float FS_V_IN;
        public float FS_I_IN;
        public float FS_V_BULK;
        /// <summary>
        /// Main application form passed to the constructor and kept for later use.
        /// </summary>
        private frmMain MainForm;
        /// <summary>
        /// Starts as true, so the flag reads as done before any refresh has run.
        /// </summary>
        private bool IsCalRefreshDone = true;
        /// <summary>
        /// Three thread fields are only declared here; none is created or started in the
        /// constructor.
        /// </summary>
        private System.Threading.Thread RefreshCalibrationMeasures_Thread;
        private System.Threading.Thread RefreshDC_Inj_Measures_Thread;
        private System.Threading.Thread RefreshDC_Inj_Measures_NEW_Thread;
        /// <summary>
        /// Per-channel float calibration values; as instance fields they start at 0 until assigned.
        /// </summary>
        private float I_IN_1_CalibrationVal;
        private float I_IN_2_CalibrationVal;
        private float V_IN_1_CalibrationVal;
        private float V_IN_2_CalibrationVal;
        private float V_OUT_R_CalibrationVal;
        private float V_OUT_S_CalibrationVal;
        private float V_OUT_T_CalibrationVal;
        private float P_OUT_CalibrationVal;
        private float I_OUT_R_CalibrationVal;
        private float I_OUT_S_CalibrationVal;
        private float I_OUT_T_CalibrationVal;
        private float V_BULK_CalibrationVal;
        private float V_BULK_DC_DC_CalibrationVal;
        private int DC_Inj_SampleNum_Actual = 0;
        /// <summary>
        /// Sample count limit of 5, well below the 200-entry capacity of each per-phase buffer
        /// below.
        /// </summary>
        private int DC_Inj_SampleNum_MAX = 5;
        /// <summary>
        /// One short buffer per phase R, S and T, each with 200 entries; any index used on them
        /// must stay within 0 to 199, or the runtime throws IndexOutOfRangeException.
        /// </summary>
        private short[] DC_Inj_R_Samples = new short[200];
        private short[] DC_Inj_S_Samples = new short[200];
        private short[] DC_Inj_T_Samples = new short[200];
        /// <summary>
        /// Index and full flag that go with the three buffers; both start cleared, at 0 and false.
        /// </summary>
        private int DC_Inj_SampleIndex = 0;
        private bool DC_Inj_SampleBufferFull = false;
        /// <summary>
        /// Raw 16-bit values for each phase kept beside their float counterparts on the next line;
        /// all six start at 0.
        /// </summary>
        private short shortDC_Inj_R_Val = 0, shortDC_Inj_S_Val = 0, shortDC_Inj_T_Val = 0;
        private float DC_Inj_R_Val = 0, DC_Inj_S_Val = 0, DC_Inj_T_Val = 0;
        /// <summary>
        /// Tab control that holds the measures, manual input-voltage, DC-injection and DC-injection
        /// auto-compensation pages declared in this class.
        /// </summary>
        private System.Windows.Forms.TabControl tabCalibration_Options;
        private System.Windows.Forms.TabPage tabCalibration_Measures;
        private System.Windows.Forms.CheckBox checkUseExplicitFactors;
        private System.Windows.Forms.Button butLoadCalibrations;
        private System.Windows.Forms.Button butSaveCalibrations;
        private System.Windows.Forms.Button butResetAllCalibrations;
        private System.Windows.Forms.RadioButton radioCalibrationMAX;
        private System.Windows.Forms.RadioButton radioCalibrationMIN;
        private CallaVio.Controls.Grouper groupDC_Calibration;
        /// <summary>
        /// Each calibrated channel has the same set of controls: a SET button, Q and K boxes,
        /// measured and read min/max boxes, a Get button and an actual-value box, with one group
        /// for DC inputs and one for AC outputs.
        /// </summary>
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
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private CallaVio.Controls.Grouper groupAC_Calibration;
        private System.Windows.Forms.Label labelSubFW;
        private System.Windows.Forms.Button butI_OUT_T_SET;
        private System.Windows.Forms.TextBox textI_OUT_T_Q;
        private System.Windows.Forms.TextBox textI_OUT_T_K;
        private System.Windows.Forms.TextBox textI_OUT_T_MeasMaxVal;
        private System.Windows.Forms.TextBox textI_OUT_T_MeasMinVal;
        private System.Windows.Forms.TextBox textI_OUT_T_ReadMaxVal;
        private System.Windows.Forms.Button butGet_I_OUT_T;
        private System.Windows.Forms.TextBox textI_OUT_T_ReadMinVal;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textI_OUT_T_ActualVal;
        private System.Windows.Forms.Button butI_OUT_S_SET;
        private System.Windows.Forms.TextBox textI_OUT_S_Q;
        private System.Windows.Forms.TextBox textI_OUT_S_K;
        private System.Windows.Forms.TextBox textI_OUT_S_MeasMaxVal;
        private System.Windows.Forms.TextBox textI_OUT_S_MeasMinVal;
        private System.Windows.Forms.TextBox textI_OUT_S_ReadMaxVal;
        private System.Windows.Forms.Button butGet_I_OUT_S;
        private System.Windows.Forms.TextBox textI_OUT_S_ReadMinVal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textI_OUT_S_ActualVal;
        private System.Windows.Forms.Button butV_OUT_T_SET;
        private System.Windows.Forms.TextBox textV_OUT_T_Q;
        private System.Windows.Forms.TextBox textV_OUT_T_K;
        private System.Windows.Forms.TextBox textV_OUT_T_MeasMaxVal;
        private System.Windows.Forms.TextBox textV_OUT_T_MeasMinVal;
        private System.Windows.Forms.TextBox textV_OUT_T_ReadMaxVal;
        private System.Windows.Forms.Button butGet_V_OUT_T;
        private System.Windows.Forms.TextBox textV_OUT_T_ReadMinVal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textV_OUT_T_ActualVal;
        private System.Windows.Forms.Button butV_OUT_S_SET;
        private System.Windows.Forms.TextBox textV_OUT_S_Q;
        private System.Windows.Forms.TextBox textV_OUT_S_K;
        private System.Windows.Forms.TextBox textV_OUT_S_MeasMaxVal;
        private System.Windows.Forms.TextBox textV_OUT_S_MeasMinVal;
        private System.Windows.Forms.TextBox textV_OUT_S_ReadMaxVal;
        private System.Windows.Forms.Button butGet_V_OUT_S;
        private System.Windows.Forms.TextBox textV_OUT_S_ReadMinVal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textV_OUT_S_ActualVal;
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
        private System.Windows.Forms.Button butI_OUT_R_SET;
        private System.Windows.Forms.TextBox textI_OUT_R_Q;
        private System.Windows.Forms.TextBox textI_OUT_R_K;
        private System.Windows.Forms.TextBox textI_OUT_R_MeasMaxVal;
        private System.Windows.Forms.TextBox textI_OUT_R_MeasMinVal;
        private System.Windows.Forms.TextBox textI_OUT_R_ReadMaxVal;
        private System.Windows.Forms.Button butGet_I_OUT_R;
        private System.Windows.Forms.TextBox textI_OUT_R_ReadMinVal;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox textI_OUT_R_ActualVal;
        private System.Windows.Forms.Button butV_OUT_R_SET;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox textV_OUT_R_Q;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox textV_OUT_R_K;
        private System.Windows.Forms.Label labelMeasMax_AC;
        private System.Windows.Forms.TextBox textV_OUT_R_MeasMaxVal;
        private System.Windows.Forms.Label labelMeasMin_AC;
        private System.Windows.Forms.TextBox textV_OUT_R_MeasMinVal;
        private System.Windows.Forms.Label labelReadMax_AC;
        private System.Windows.Forms.TextBox textV_OUT_R_ReadMaxVal;
        private System.Windows.Forms.Label labelReadMin_AC;
        private System.Windows.Forms.Button butGet_V_OUT_R;
        private System.Windows.Forms.TextBox textV_OUT_R_ReadMinVal;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox textV_OUT_R_ActualVal;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.TabPage tabCalibration_ManualVin;
        private System.Windows.Forms.GroupBox groupVinRef;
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
        /// <summary>
        /// Second Forms timer, separate from timerCalibrationMonitoring, kept next to the
        /// DC-injection page fields.
        /// </summary>
        private System.Windows.Forms.Timer timerDC_Inj_Monitoring;
        private System.Windows.Forms.TabPage tabCalibration_DC_Inj;
        /// <summary>
        /// One ToolTip component per info PictureBox; the constructor pairs each one with its icon
        /// and a translated string.
        /// </summary>
        private System.Windows.Forms.ToolTip toolDC_Injection_Offset_READ_R_ToolTip;
        private System.Windows.Forms.ToolTip toolDC_Injection_Offset_READ_S_ToolTip;
        private System.Windows.Forms.ToolTip toolDC_Injection_Offset_READ_T_ToolTip;
        private System.Windows.Forms.ToolTip toolDC_Injection_Offset_Offset_MEAS_R_ToolTip;
        private System.Windows.Forms.ToolTip toolDC_Injection_Offset_Offset_MEAS_S_ToolTip;
        private System.Windows.Forms.ToolTip toolDC_Injection_Offset_Offset_MEAS_T_ToolTip;
        private System.Windows.Forms.ToolTip toolDC_Injection_Offset_Offset_READ_R_ToolTip;
        private System.Windows.Forms.ToolTip toolDC_Injection_Offset_Offset_READ_S_ToolTip;
        private System.Windows.Forms.ToolTip toolDC_Injection_Offset_Offset_READ_T_ToolTip;
        private System.Windows.Forms.ToolTip toolDC_Injection_Offset_Offset_MAX_ToolTip;
        private System.Windows.Forms.CheckBox checkUseExplicitFactors_DC_Inj;
        private System.Windows.Forms.Button butLoadCalibrations_DC_Inj;
        private CallaVio.Controls.Grouper groupDC_Injection;
        private System.Windows.Forms.TextBox textDC_Inj_R_ActualVal;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.TextBox textDC_Inj_T_Offset_READ;
        private System.Windows.Forms.TextBox textDC_Inj_S_ActualVal;
        private System.Windows.Forms.TextBox textDC_Inj_S_Offset_READ;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.TextBox textDC_Inj_R_Offset_READ;
        private System.Windows.Forms.TextBox textDC_Inj_T_ActualVal;
        private System.Windows.Forms.PictureBox picDC_Injection_Offset_Offset_READ_T_ToolTip;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.PictureBox picDC_Injection_Offset_Offset_READ_S_ToolTip;
        private System.Windows.Forms.PictureBox picDC_Injection_Offset_READ_R_ToolTip;
        private System.Windows.Forms.PictureBox picDC_Injection_Offset_Offset_READ_R_ToolTip;
        private System.Windows.Forms.PictureBox picDC_Injection_Offset_READ_S_ToolTip;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox picDC_Injection_Offset_READ_T_ToolTip;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textDC_Inj_ActualVal_SAMPLES;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textDC_Inj_R_Offset_MEAS;
        private System.Windows.Forms.PictureBox picDC_Injection_Offset_Offset_MAX_ToolTip;
        private System.Windows.Forms.TextBox textDC_Inj_S_Offset_MEAS;
        private System.Windows.Forms.TextBox textDC_Inj_MAX;
        private System.Windows.Forms.TextBox textDC_Inj_T_Offset_MEAS;
        private System.Windows.Forms.Button butSetToZero_DC_Inj_MAX;
        private System.Windows.Forms.PictureBox picDC_Injection_Offset_Offset_MEAS_R_ToolTip;
        private System.Windows.Forms.Button butSetToZero_DC_Inj_T_READ;
        private System.Windows.Forms.PictureBox picDC_Injection_Offset_Offset_MEAS_S_ToolTip;
        private System.Windows.Forms.Button butSetToZero_DC_Inj_S_READ;
        private System.Windows.Forms.PictureBox picDC_Injection_Offset_Offset_MEAS_T_ToolTip;
        private System.Windows.Forms.Button butSetToZero_DC_Inj_R_READ;
        private System.Windows.Forms.Button butSet_DC_Inj_R_Offset_MEAS;
        private System.Windows.Forms.Button butSet_DC_Inj_T_Offset_MEAS;
        private System.Windows.Forms.Button butSet_DC_Inj_S_Offset_MEAS;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textVinRampStepTime;
        private System.Windows.Forms.CheckBox checkUseVinRamp;
        private System.Windows.Forms.TextBox textVinRampTime;
        /// <summary>
        /// Ramp-step timer with the ramp time and step-time boxes above, plus a flag that starts as
        /// false.
        /// </summary>
        private System.Windows.Forms.Timer timerVinRampStep;
        private bool IsVinRampTimerTick = false;
        private System.Windows.Forms.Button butV_BULK_DC_DC_SET;
        private System.Windows.Forms.TextBox textV_BULK_DC_DC_Q;
        private System.Windows.Forms.TextBox textV_BULK_DC_DC_K;
        private System.Windows.Forms.TextBox textV_BULK_DC_DC_MeasMaxVal;
        private System.Windows.Forms.TextBox textV_BULK_DC_DC_MeasMinVal;
        private System.Windows.Forms.TextBox textV_BULK_DC_DC_ReadMaxVal;
        private System.Windows.Forms.Button butGet_V_BULK_DC_DC;
        private System.Windows.Forms.TextBox textV_BULK_DC_DC_ReadMinVal;
        private System.Windows.Forms.TextBox textV_BULK_DC_DC_ActualVal;
        private System.Windows.Forms.PictureBox pictureBox17;
        /// <summary>
        /// V_BULK has a second DC-DC channel whose controls sit in their own panel next to this
        /// check box.
        /// </summary>
        private System.Windows.Forms.CheckBox checkVbulkCalibrationDouble;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelV_BULK_DC_DC;
        private System.Windows.Forms.CheckBox checkUseDcDcVout;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox picDC_Injection_Offset_Offset_MAX_HIGH_ToolTip;
        private System.Windows.Forms.TextBox textDC_Inj_MAX_HIGH;
        private System.Windows.Forms.Button butSetToZero_DC_Inj_MAX_HIGH;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.ToolTip toolDC_Injection_Offset_Offset_MAX_HIGH_ToolTip;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox picDC_Injection_ProtTime_ToolTip;
        private System.Windows.Forms.TextBox textDC_Inj_HIGH_THR_ProtTime;
        private System.Windows.Forms.Button butDC_Inj_ProtTime_Set;
        private System.Windows.Forms.PictureBox pictureBox20;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textDC_Inj_LOW_THR_ProtTime;
        private System.Windows.Forms.PictureBox pictureBox22;
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.ToolTip toolDC_Injection_ProtTime_ToolTip;
        private CallaVio.Controls.Grouper groupDC_Injection_Meas;
        private System.Windows.Forms.TextBox textDC_Inj_R_ActualVal_Meas;
        private System.Windows.Forms.TextBox textDC_Inj_S_ActualVal_Meas;
        private System.Windows.Forms.TextBox textDC_Inj_T_ActualVal_Meas;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label258;
        private System.Windows.Forms.Label label259;
        private NationalInstruments.UI.WindowsForms.Switch switchMonitoringBoxSelection;
        private System.Windows.Forms.TabPage tabCalibration_DC_Inj_Monitoring_AutoCompensation;
        private CallaVio.Controls.Grouper grouper1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textDC_Inj_R_ActualVal_NEW;
        private System.Windows.Forms.TextBox textDC_Inj_T_Offset_SetValue;
        private System.Windows.Forms.TextBox textDC_Inj_S_ActualVal_NEW;
        private System.Windows.Forms.TextBox textDC_Inj_S_Offset_SetValue;
        private System.Windows.Forms.TextBox textDC_Inj_R_Offset_SetValue;
        private System.Windows.Forms.TextBox textDC_Inj_T_ActualVal_NEW;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textDC_Inj_R_Offset_ReadValue;
        private System.Windows.Forms.TextBox textDC_Inj_S_Offset_ReadValue;
        private System.Windows.Forms.TextBox textDC_Inj_T_Offset_ReadValue;
        private System.Windows.Forms.Button butDC_Inj_R_Offset_Set;
        private System.Windows.Forms.PictureBox pictureBox38;
        private System.Windows.Forms.PictureBox pictureBox39;
        private System.Windows.Forms.PictureBox pictureBox40;
        private System.Windows.Forms.Button butDC_Inj_T_Offset_Set;
        private System.Windows.Forms.Button butDC_Inj_S_Offset_Set;
        private NationalInstruments.UI.WindowsForms.Switch switchDC_Inj_T_Offset_EnDis;
        private NationalInstruments.UI.WindowsForms.Switch switchDC_Inj_S_Offset_EnDis;
        private System.Windows.Forms.Label label342;
        private System.Windows.Forms.Label label341;
        private NationalInstruments.UI.WindowsForms.Switch switchDC_Inj_R_Offset_EnDis;
        /// <summary>
        /// Third Forms timer, kept next to the auto-compensation page fields.
        /// </summary>
        private System.Windows.Forms.Timer timerDC_Inj_Monitoring_NEW;
        private CallaVio.Controls.Grouper grouper10;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkIsSameModel;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label label112;
        private NationalInstruments.UI.WindowsForms.Switch switch1;

        #endregion
        #region FormFunctions
        /// <summary>
        /// Builds the control for one unit. InitializeComponent has to run first, because the later
        /// steps write to labelSubFW and to the tooltip and PictureBox fields, which are null until
        /// the designer code creates them. SelectedUnit must carry a UnitRow that holds the
        /// TypeChar and SecondaryTypeChar columns as boxed bytes. MyMonitoringBar must not be null,
        /// because its Perc is set right away.
        /// </summary>
        public Workspace_Calibration_3_PHASE(UnitSelection SelectedUnit, ActiveBar MyMonitoringBar,
                                             frmMain MyMainForm, Workspace_GridTied MyParent)
        {

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Fill docking makes the control take up the whole client area of whatever container
            // hosts it.
            this.Dock = DockStyle.Fill;

            this.MainForm = MyMainForm;
            this.UnitSelection = new RenviLin.Aurora.AuroraData.UnitSelection { UnitType = SelectedUnit.UnitType, UnitRow = SelectedUnit.UnitRow };   // its own copy: the tree sets the shared one to the next node while the measures thread still polls
            this.ParentWorkspace = MyParent;
            this.MonitoringBar = MyMonitoringBar;
            // Resets the shared progress bar to 0 so a new workspace does not show progress left
            // over from earlier work.
            this.MonitoringBar.Perc = 0;

            // The access level enum is cast to int, so only the value 2 reaches the first case;
            // every other level hides the label.
            switch ((int)AccessLevel.UnitWorkspace_AccessLevel)
            {
                case 2:
                    // String concatenation calls ToString on each of the three row values, so
                    // cells holding "1", "2" and "3" give "TAR:123".
                    labelSubFW.Text = "TAR:" + UnitSelection.UnitRow["subFW_A"] + UnitSelection.UnitRow["subFW_B"] + UnitSelection.UnitRow["subFW_C"];
                    break;
                default:
                    // Hiding the label at other levels keeps the sub-firmware text off screen.
                    labelSubFW.Visible = false;
                    break;
            }

            //Retrieve the Factors from AuroraData
            float[] factors = AuroraUtility.GetAuroraUnitMeasureFactors((byte)UnitSelection.UnitRow["TypeChar"],
                (byte)UnitSelection.UnitRow["SecondaryTypeChar"]);
            // The unboxing casts to byte above need the row cells to hold bytes exactly, or an
            // InvalidCastException is thrown. The returned array must have at least five entries:
            // indices 0 to 4 map in order to V_IN, I_IN, V_EFF, I_EFF and V_BULK.
            this.FS_V_IN = factors[0];
            this.FS_I_IN = factors[1];
            this.FS_V_EFF = factors[2];
            this.FS_I_EFF = factors[3];
            this.FS_V_BULK = factors[4];

            // Each SetToolTip call ties a ToolTip to its info icon, so hovering the icon shows the
            // string that TranslateLabel returns for the given key.
            toolDC_Injection_Offset_READ_R_ToolTip.SetToolTip(picDC_Injection_Offset_READ_R_ToolTip, TranslateLabel.GetStringFromName("PhaseRDCInjCurrentIsCalculatedBySampling"));
            toolDC_Injection_Offset_READ_S_ToolTip.SetToolTip(picDC_Injection_Offset_READ_S_ToolTip, TranslateLabel.GetStringFromName("PhaseSDCInjCurrentIsCalculatedBySampling"));
            toolDC_Injection_Offset_READ_T_ToolTip.SetToolTip(picDC_Injection_Offset_READ_T_ToolTip, TranslateLabel.GetStringFromName("PhaseTDCInjCurrentIsCalculatedBySampling"));
            // The three MEAS tooltips describe the step used to bring the measured per-phase
            // DC-injection current to zero.
            toolDC_Injection_Offset_Offset_MEAS_R_ToolTip.SetToolTip(picDC_Injection_Offset_Offset_MEAS_R_ToolTip, TranslateLabel.GetStringFromName("StepUsedToSetTo0MeasuredPhaseRDCInjCurrent"));
            toolDC_Injection_Offset_Offset_MEAS_S_ToolTip.SetToolTip(picDC_Injection_Offset_Offset_MEAS_S_ToolTip, TranslateLabel.GetStringFromName("StepUsedToSetTo0MeasuredPhaseSDCInjCurrent"));
            toolDC_Injection_Offset_Offset_MEAS_T_ToolTip.SetToolTip(picDC_Injection_Offset_Offset_MEAS_T_ToolTip, TranslateLabel.GetStringFromName("StepUsedToSetTo0MeasuredPhaseTDCInjCurrent"));
            // The three Offset READ tooltips describe the step used to bring the DSP-read
            // per-phase value to zero.
            toolDC_Injection_Offset_Offset_READ_R_ToolTip.SetToolTip(picDC_Injection_Offset_Offset_READ_R_ToolTip, TranslateLabel.GetStringFromName("StepUsedToSetTo0DspReadPhaseRDCInjCurrent"));
            toolDC_Injection_Offset_Offset_READ_S_ToolTip.SetToolTip(picDC_Injection_Offset_Offset_READ_S_ToolTip, TranslateLabel.GetStringFromName("StepUsedToSetTo0DspReadPhaseSDCInjCurrent"));
            toolDC_Injection_Offset_Offset_READ_T_ToolTip.SetToolTip(picDC_Injection_Offset_Offset_READ_T_ToolTip, TranslateLabel.GetStringFromName("StepUsedToSetTo0DspReadPhaseTDCInjCurrent"));
            // The low-threshold and high-threshold tooltips attach to separate icons beside the
            // textDC_Inj_MAX and textDC_Inj_MAX_HIGH boxes.
            toolDC_Injection_Offset_Offset_MAX_ToolTip.SetToolTip(picDC_Injection_Offset_Offset_MAX_ToolTip, TranslateLabel.GetStringFromName("LowThresholdForDCInjCurrent"));
            toolDC_Injection_Offset_Offset_MAX_HIGH_ToolTip.SetToolTip(picDC_Injection_Offset_Offset_MAX_HIGH_ToolTip, TranslateLabel.GetStringFromName("HighThresholdForDCInjCurrent"));

            // A single tooltip covers the trip time shared by both DC-injection protections, which
            // match the low and high threshold prot-time boxes.
            toolDC_Injection_ProtTime_ToolTip.SetToolTip(picDC_Injection_ProtTime_ToolTip, TranslateLabel.GetStringFromName("TripTimeForBothDCInjProtections"));
        }

        /// <summary>
        /// provides a callback for textbox setting from a thread
        /// </summary>
        private void SetTextBox(System.Windows.Forms.TextBox MyBox, String Text)
        {
            // Any exception, for example from invoking after the control has been disposed, is
            // swallowed here. The caller keeps running and the box keeps its old text.
            try
            {
                // InvokeRequired is true when the caller is on a thread other than the one that
                // created MyBox's handle.
                if (MyBox.InvokeRequired)
                {
                    // Points the delegate back at this same method, so the repeated call, now on
                    // the UI thread, takes the else branch. SetTextCallback must take a TextBox
                    // and a String in that order to match.
                    SetTextCallback callback = new SetTextCallback(SetTextBox);
                    // Invoke runs on this control rather than on MyBox; both share the UI thread.
                    // Invoke blocks the worker until the UI thread runs the call, so the UI thread
                    // must not wait on a worker that is inside this method, or both stall.
                    this.Invoke(callback, new Object[] { MyBox, Text });
                }
                else
                {
                    // Reached only on the UI thread, where setting Text directly is allowed.
                    MyBox.Text = Text;
                }
            }
            catch
            {
            }
        }
        #endregion
    }
}
