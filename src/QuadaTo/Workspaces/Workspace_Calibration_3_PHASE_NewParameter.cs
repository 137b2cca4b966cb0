/*
 * Holds the state and widgets of a calibration user control, plus two helpers that let code on
 * other threads write and read its controls. The control keeps one float per calibrated quantity
 * and a struct with the same fifteen quantities. It also keeps channel and booster counters, and
 * one bank of K and Q text boxes per input channel (CH1 to CH12) and per booster (BST1, BST2).
 * SetTextBox and GetObjectValue both check InvokeRequired and, when called off the UI thread,
 * re-enter themselves through Control.Invoke, so the caller blocks until the UI thread has done
 * the write or read. Both swallow every exception, so a failed call sets nothing or returns null.
 */
namespace QuadaTo.Workspaces
{
    using CallaVio.Controls;
    using RenviLin.Aurora;
    using static RenviLin.Aurora.Aurora_GlobalSettings;
    using static RenviLin.Aurora.AuroraData;
    using System.ComponentModel;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;

    public partial class Workspace_Calibration_3_PHASE_NewParameter : UserControl
    {

        #region Declaration: Delegates
        /// <summary>
        /// Matches SetTextBox exactly, so Control.Invoke can call SetTextBox back on the UI thread
        /// with the box and the text passed as an object array in that order.
        /// </summary>
        private delegate void SetTextBoxCallback(TextBox MyBox, string Text);
        /// <summary>
        /// Matches GetObjectValue; because it returns object, Control.Invoke hands back whatever
        /// the marshalled call produced, which lets the value read on the UI thread flow back to
        /// the thread that asked for it.
        /// </summary>
        private delegate object GetObjectValueCallback(object MyObject, string PropertyName);
        #endregion Declaration: Delegates

        #region Declaration: Variables
        public Workspace_GridTied ParentWorkspace;
        /// <summary>
        /// Created by field initializers, which run before the constructor body, so both objects
        /// already exist when InitializeComponent executes; MonitoringBar is public and other code
        /// can replace it.
        /// </summary>
        private UnitSelection UnitSelection = new UnitSelection();
        public ActiveBar MonitoringBar = new ActiveBar();
        private frmMain MainForm;
        /// <summary>
        /// Code running on a thread other than the one that created the controls must not touch
        /// control properties directly; SetTextBox and GetObjectValue handle that case by
        /// marshalling the access to the UI thread.
        /// </summary>
        private Thread RefreshCalibrationMeasures_Thread;

        // Input channels per booster, boosters found on the unit, and channels shown in the DC
        // side combo (all boosters, at most 12).
        private int InputChannelNumber = 0;
        private int BoosterNumber = 0;
        private int InputChannelTotalNumber = 0;
        private int InputChannelSelectedIndex = 0;


        /// <summary>
        /// Fifteen floats covering the same quantities, in the same order, as the fifteen
        /// CalibrationVal fields below, which lets the whole set be held as one value. Being a
        /// struct it is copied on assignment, so changing a copy leaves the original untouched.
        /// </summary>
        private struct AURORA_CALIBRATION_V3
        {
            public float I_IN_CALIBRATION;
            public float V_IN_CALIBRATION;
            public float V_OUT_R_CALIBRATION;
            public float V_OUT_S_CALIBRATION;
            public float V_OUT_T_CALIBRATION;
            public float V_OUT_R_BST_CALIBRATION;
            public float V_OUT_S_BST_CALIBRATION;
            public float V_OUT_T_BST_CALIBRATION;
            public float I_OUT_R_CALIBRATION;
            public float I_OUT_S_CALIBRATION;
            public float I_OUT_T_CALIBRATION;
            public float V_BULK_CALIBRATION;
            public float V_BULK_P_CALIBRATION;
            public float V_BULK_N_CALIBRATION;
            public float V_BULK_INV_CALIBRATION;
        }

        /// <summary>
        /// None of the three has an initializer, so each stays null until assigned and any member
        /// access before that throws NullReferenceException.
        /// </summary>
        Parameters_GUI PARS_LIST_GUI;
        Parameters_GUI PARS_LIST_GUI_Q;
        Parameters_GUI PARS_LIST_GUI_MPPT;
        /// <summary>
        /// One float per calibrated quantity, each starting at 0; the booster output voltages and
        /// the bulk P, N and inverter values sit beside the plain ones, matching the struct above
        /// field for field.
        /// </summary>
        private float I_IN_CalibrationVal;
        private float V_IN_CalibrationVal;
        private float V_OUT_R_CalibrationVal;
        private float V_OUT_S_CalibrationVal;
        private float V_OUT_T_CalibrationVal;
        private float V_OUT_R_Booster_CalibrationVal;
        private float V_OUT_S_Booster_CalibrationVal;
        private float V_OUT_T_Booster_CalibrationVal;
        private float I_OUT_R_CalibrationVal;
        private float I_OUT_S_CalibrationVal;
        private float I_OUT_T_CalibrationVal;
        private float V_BULK_CalibrationVal;
        private float V_BULK_P_CalibrationVal;
        private float V_BULK_N_CalibrationVal;
        private float V_BULK_Inverter_CalibrationVal;
        #endregion Declaration: Variables
    
        #region Others
        private IContainer components;
            private RichTextBox rtextIDdata;
            /// <summary>
            /// Fully qualified because both System.Threading and System.Windows.Forms are imported
            /// and each defines a Timer, so the bare name would be ambiguous and not compile. This
            /// Windows Forms timer raises Tick on the UI thread, so its handlers can set controls
            /// directly without the Invoke helpers.
            /// </summary>
            private System.Windows.Forms.Timer timerCalibrationMonitoring;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialog;
        private TabControl tabCalibration_Options;
        private TabPage tabCalibration_Measures;
        private CheckBox checkUseExplicitFactors;
        private Button butLoadCalibrations;
        private Button butSaveCalibrations;
        private Button butResetAllCalibrations;
        private RadioButton radioCalibrationMAX;
        private RadioButton radioCalibrationMIN;
        private Grouper groupCalibrationDCSide;
        /// <summary>
        /// Most calibrated quantities get the same set of widgets: an ActualVal box, ReadMin and
        /// ReadMax boxes, MeasMin and MeasMax boxes, K and Q boxes, a Get button and a SET button,
        /// plus a label and a picture box. The DC side repeats this for V_IN and I_IN.
        /// </summary>
        private Button butV_IN_SET;
        /// <summary>
        /// K and Q boxes for V_IN and I_IN are declared per input channel, CH1 here and CH2 to CH12
        /// further down, twelve in all, the same ceiling as the DC side combo.
        /// </summary>
        private TextBox textV_IN_Q_CH1;
        private TextBox textV_IN_K_CH1;
        private TextBox textV_IN_MeasMaxVal;
        private TextBox textV_IN_MeasMinVal;
        private TextBox textV_IN_ReadMaxVal;
        private Button butGet_V_IN;
        private TextBox textV_IN_ReadMinVal;
        private Label labelV_IN;
        private TextBox textV_IN_ActualVal;
        private Button butI_IN_SET;
        private Label labelQCostant_DC;
        private TextBox textI_IN_Q_CH1;
        private Label labelKCostant_DC;
        private TextBox textI_IN_K_CH1;
        private Label labelMeasMax_DC;
        private TextBox textI_IN_MeasMaxVal;
        private Label labelMeasMin_DC;
        private TextBox textI_IN_MeasMinVal;
        private Label labelReadMax_DC;
        private TextBox textI_IN_ReadMaxVal;
        private Label labelReadMin_DC;
        private Button butGet_I_IN;
        private TextBox textI_IN_ReadMinVal;
        private Label labelValue_DC;
        private Label labelI_IN;
        private TextBox textI_IN_ActualVal;
        private PictureBox pictureBoxI_IN;
        private PictureBox pictureBoxV_IN;
        private Grouper groupCalibrationACSide;
        private Label labelSubFW;
        private Button butI_OUT_T_SET;
        private TextBox textI_OUT_S_Q;
        private TextBox textI_OUT_T_K;
        private TextBox textI_OUT_T_MeasMaxVal;
        private TextBox textI_OUT_T_MeasMinVal;
        private TextBox textI_OUT_T_ReadMaxVal;
        private Button butGet_I_OUT_T;
        private TextBox textI_OUT_T_ReadMinVal;
        private Label labelI_OUT_T;
        private TextBox textI_OUT_T_ActualVal;
        private Button butI_OUT_S_SET;
        private TextBox textI_OUT_R_Q;
        private TextBox textI_OUT_S_K;
        private TextBox textI_OUT_S_MeasMaxVal;
        private TextBox textI_OUT_S_MeasMinVal;
        private TextBox textI_OUT_S_ReadMaxVal;
        private Button butGet_I_OUT_S;
        private TextBox textI_OUT_S_ReadMinVal;
        private Label labelI_OUT_S;
        private TextBox textI_OUT_S_ActualVal;
        private Button butV_OUT_T_SET;
        private TextBox textV_OUT_T_Q;
        private TextBox textV_OUT_T_K;
        private TextBox textV_OUT_T_MeasMaxVal;
        private TextBox textV_OUT_T_MeasMinVal;
        private TextBox textV_OUT_T_ReadMaxVal;
        private Button butGet_V_OUT_T;
        private TextBox textV_OUT_T_ReadMinVal;
        private Label labelV_OUT_T;
        private TextBox textV_OUT_T_ActualVal;
        private Button butV_OUT_S_SET;
        private TextBox textV_OUT_S_Q;
        private TextBox textV_OUT_S_K;
        private TextBox textV_OUT_S_MeasMaxVal;
        private TextBox textV_OUT_S_MeasMinVal;
        private TextBox textV_OUT_S_ReadMaxVal;
        private Button butGet_V_OUT_S;
        private TextBox textV_OUT_S_ReadMinVal;
        private Label labelV_OUT_S;
        private TextBox textV_OUT_S_ActualVal;
        private Button butV_BULK_SET;
        private TextBox textI_OUT_T_Q;
        private TextBox textV_BULK_K_BST1;
        private TextBox textV_BULK_MeasMaxVal;
        private TextBox textV_BULK_MeasMinVal;
        private TextBox textV_BULK_ReadMaxVal;
        private Button butGet_V_BULK;
        private TextBox textV_BULK_ReadMinVal;
        private TextBox textV_BULK_ActualVal;
        private Button butI_OUT_R_SET;
        /// <summary>
        /// The inverter bulk voltage has its own K_INV and Q_INV boxes, separate from the
        /// per-booster BST1 and BST2 boxes for V_BULK.
        /// </summary>
        private TextBox textV_BULK_Q_INV;
        private TextBox textI_OUT_R_K;
        private TextBox textI_OUT_R_MeasMaxVal;
        private TextBox textI_OUT_R_MeasMinVal;
        private TextBox textI_OUT_R_ReadMaxVal;
        private Button butGet_I_OUT_R;
        private Label labelI_OUT_R;
        private TextBox textI_OUT_R_ActualVal;
        private Button butV_OUT_R_SET;
        private Label label49;
        private TextBox textV_OUT_R_Q;
        private Label label50;
        private TextBox textV_OUT_R_K;
        private Label labelMeasMax_AC;
        private TextBox textV_OUT_R_MeasMaxVal;
        private Label labelMeasMin_AC;
        private TextBox textV_OUT_R_MeasMinVal;
        private Label labelReadMax_AC;
        private TextBox textV_OUT_R_ReadMaxVal;
        private Label labelReadMin_AC;
        private Button butGet_V_OUT_R;
        private TextBox textV_OUT_R_ReadMinVal;
        private Label label55;
        private Label labelV_OUT_R;
        private TextBox textV_OUT_R_ActualVal;
        private PictureBox pictureBoxV_BULK;
        private PictureBox pictureBox11;
        private PictureBox pictureBox10;
        private PictureBox pictureBox9;
        private PictureBox pictureBoxV_OUT_T;
        private PictureBox pictureBox6;
        private PictureBox pictureBoxV_OUT_R;
        private TextBox textBox3;
        private TextBox textBox2;
        private Button butV_BULK_Inverter_SET;
        private TextBox textV_BULK_Q_BST1;
        private TextBox textV_BULK_K_INV;
        private TextBox textV_BULK_Inverter_MeasMaxVal;
        private TextBox textV_BULK_Inverter_MeasMinVal;
        private TextBox textV_BULK_Inverter_ReadMaxVal;
        private Button butGet_V_BULK_Inverter;
        private TextBox textV_BULK_Inverter_ReadMinVal;
        private TextBox textV_BULK_Inverter_ActualVal;
        private PictureBox pictureBoxV_BULK_Inverter;
        private TabPage tabCalibration_ManualVin;
        private GroupBox groupVinRef;
        private Label labelMPPTConfReg_CONF;
        private Label labelMPPTConfReg_RUN;
        private Label labelMPPTConfReg;
        private TextBox textMPPTConfReg_CONF;
        private Label labelVinRef_CONF;
        private TextBox textMPPTConfReg_RUN;
        private Label labelVinRef_RUN;
        private TextBox textMPPTConfReg;
        /// <summary>
        /// Reference boxes come in threes per channel, plain, RUN and CONF, for CH1 to CH12,
        /// alongside the single set of MPPT configuration register boxes above.
        /// </summary>
        private TextBox textVinRef_RUN_CH1;
        private TextBox textVinRef_CONF_CH1;
        private Label labelVinRef;
        private TextBox textVinRef_CH1;
        private GroupBox groupManualVinEnable;
        private Label label79;
        private Label label80;
        private Label label81;
        private Label label83;
        private Label label84;
        private Button butSendManualVinSettings;
        private Label label82;
        private CheckBox checkManualVin_Save;
        private TextBox textDiodeVoltageDrop;
        private Label labelDiodeVoltageDrop;
        private Label labelCalibrationDCSideInputChannel;
        private ComboBox comboBoxCalibrationDCSideInputChannel;
        private TextBox textV_IN_Q_CH3;
        private TextBox textV_IN_K_CH3;
        private TextBox textI_IN_Q_CH3;
        private TextBox textI_IN_K_CH3;
        private TextBox textV_IN_Q_CH2;
        private TextBox textV_IN_K_CH2;
        private TextBox textI_IN_Q_CH2;
        private TextBox textI_IN_K_CH2;
        private TextBox textV_IN_Q_CH8;
        private TextBox textV_IN_K_CH8;
        private TextBox textI_IN_Q_CH8;
        private TextBox textI_IN_K_CH8;
        private TextBox textV_IN_Q_CH7;
        private TextBox textV_IN_K_CH7;
        private TextBox textI_IN_Q_CH7;
        private TextBox textI_IN_K_CH7;
        private TextBox textV_IN_Q_CH6;
        private TextBox textV_IN_K_CH6;
        private TextBox textI_IN_Q_CH6;
        private TextBox textI_IN_K_CH6;
        private TextBox textV_IN_Q_CH5;
        private TextBox textV_IN_K_CH5;
        private TextBox textI_IN_Q_CH5;
        private TextBox textI_IN_K_CH5;
        private TextBox textV_IN_Q_CH4;
        private TextBox textV_IN_K_CH4;
        private TextBox textI_IN_Q_CH4;
        private TextBox textI_IN_K_CH4;
        private Label labelManualVinEnableInputChannel;
        private ComboBox comboBoxManualVinEnableInputChannel;
        private CheckBox checkManualVinEnableCh1;
        private TextBox textVinRef_CONF_CH7;
        private TextBox textVinRef_RUN_CH7;
        private TextBox textVinRef_CH7;
        private TextBox textVinRef_CONF_CH6;
        private TextBox textVinRef_RUN_CH6;
        private TextBox textVinRef_CH6;
        private TextBox textVinRef_CONF_CH5;
        private TextBox textVinRef_RUN_CH5;
        private TextBox textVinRef_CH5;
        private TextBox textVinRef_CONF_CH4;
        private TextBox textVinRef_RUN_CH4;
        private TextBox textVinRef_CH4;
        private TextBox textVinRef_CONF_CH3;
        private TextBox textVinRef_RUN_CH3;
        private TextBox textVinRef_CH3;
        private TextBox textVinRef_CONF_CH2;
        private TextBox textVinRef_RUN_CH2;
        private TextBox textVinRef_CH2;
        private CheckBox checkManualVinEnableCh8;
        private CheckBox checkManualVinEnableCh7;
        private CheckBox checkManualVinEnableCh6;
        private CheckBox checkManualVinEnableCh5;
        private CheckBox checkManualVinEnableCh4;
        private CheckBox checkManualVinEnableCh3;
        private CheckBox checkManualVinEnableCh2;
        private TextBox textVinRef_CONF_CH8;
        private TextBox textVinRef_RUN_CH8;
        private TextBox textVinRef_CH8;
        private Label labelV_BULK_Inverter;
        private Label labelV_BULK;
        private PictureBox pictureBoxV_OUT_R_Booster;
        private PictureBox pictureBoxV_OUT_S_Booster;
        private PictureBox pictureBox13;
        private PictureBox pictureBoxV_BULK_P;
        private PictureBox pictureBoxV_OUT_T_Booster;
        private Label labelV_OUT_R_Booster;
        private Label labelV_BULK_N;
        private Label labelV_BULK_P;
        private Label labelV_OUT_T_Booster;
        private Label labelV_OUT_S_Booster;
        private TextBox textV_OUT_R_Booster_ActualVal;
        private Button butGet_V_OUT_R_Booster;
        private TextBox textV_OUT_R_Booster_ReadMinVal;
        private TextBox textV_OUT_R_Booster_MeasMinVal;
        private TextBox textV_OUT_R_Booster_ReadMaxVal;
        private Button butV_OUT_R_Booster_SET;
        /// <summary>
        /// K and Q boxes for the three booster output voltages exist per booster, BST1 here and
        /// BST2 near the end, so each booster's factors sit in their own boxes.
        /// </summary>
        private TextBox textV_OUT_R_Q_BST1;
        private TextBox textV_OUT_R_K_BST1;
        private TextBox textV_OUT_R_Booster_MeasMaxVal;
        private Button butV_OUT_S_Booster_SET;
        private TextBox textV_OUT_S_Q_BST1;
        private TextBox textV_OUT_S_K_BST1;
        private TextBox textV_OUT_S_Booster_MeasMaxVal;
        private TextBox textV_OUT_S_Booster_MeasMinVal;
        private TextBox textV_OUT_S_Booster_ReadMaxVal;
        private TextBox textV_OUT_S_Booster_ReadMinVal;
        private Button butGet_V_OUT_S_Booster;
        private TextBox textV_OUT_S_Booster_ActualVal;
        private Button butV_OUT_T_Booster_SET;
        private TextBox textV_OUT_T_Booster_ActualVal;
        private TextBox textV_OUT_T_Q_BST1;
        private TextBox textV_OUT_T_K_BST1;
        private TextBox textV_OUT_T_Booster_MeasMaxVal;
        private TextBox textV_OUT_T_Booster_MeasMinVal;
        private TextBox textV_OUT_T_Booster_ReadMaxVal;
        private TextBox textV_OUT_T_Booster_ReadMinVal;
        private Button butGet_V_OUT_T_Booster;
        private TextBox textI_OUT_R_ReadMinVal;
        private TextBox textV_BULK_N_ActualVal;
        private TextBox textV_BULK_P_ActualVal;
        private Button butGet_V_BULK_P;
        private TextBox textV_BULK_P_K;
        private TextBox textV_BULK_P_MeasMaxVal;
        private TextBox textV_BULK_P_MeasMinVal;
        private TextBox textV_BULK_P_ReadMaxVal;
        private TextBox textV_BULK_P_ReadMinVal;
        private Button butGet_V_BULK_P_SET;
        private TextBox textV_BULK_P_Q;
        private Button butGet_V_BULK_N;
        private TextBox textV_BULK_N_K;
        private TextBox textV_BULK_N_MeasMaxVal;
        private TextBox textV_BULK_N_MeasMinVal;
        private TextBox textV_BULK_N_ReadMaxVal;
        private TextBox textV_BULK_N_ReadMinVal;
        private TextBox textV_BULK_N_Q;
        private Button butGet_V_BULK_N_SET;
        private Button butSetAll;
        private Label labelCalibrationACSideBoosterIndex;
        private ComboBox comboBoxCalibrationACSideBoosterIndex;
        /// <summary>
        /// These complete the per-channel banks up to CH12, giving twelve channels for the V_IN and
        /// I_IN factors and for the VinRef boxes.
        /// </summary>
        private TextBox textV_IN_Q_CH12;
        private TextBox textV_IN_Q_CH11;
        private TextBox textV_IN_Q_CH10;
        private TextBox textV_IN_Q_CH9;
        private TextBox textV_IN_K_CH12;
        private TextBox textV_IN_K_CH11;
        private TextBox textV_IN_K_CH10;
        private TextBox textV_IN_K_CH9;
        private TextBox textI_IN_Q_CH12;
        private TextBox textI_IN_Q_CH11;
        private TextBox textI_IN_Q_CH10;
        private TextBox textI_IN_Q_CH9;
        private TextBox textI_IN_K_CH12;
        private TextBox textI_IN_K_CH11;
        private TextBox textI_IN_K_CH10;
        private TextBox textI_IN_K_CH9;
        private TextBox textVinRef_CONF_CH12;
        private TextBox textVinRef_CONF_CH11;
        private TextBox textVinRef_CONF_CH10;
        private TextBox textVinRef_CONF_CH9;
        private TextBox textVinRef_RUN_CH12;
        private TextBox textVinRef_RUN_CH11;
        private TextBox textVinRef_RUN_CH10;
        private TextBox textVinRef_RUN_CH9;
        private TextBox textVinRef_CH12;
        private TextBox textVinRef_CH11;
        private TextBox textVinRef_CH10;
        private TextBox textVinRef_CH9;
        private TextBox textV_OUT_R_Q_BST2;
        private TextBox textV_OUT_R_K_BST2;
        private TextBox textV_OUT_S_Q_BST2;
        private TextBox textV_OUT_S_K_BST2;
        private TextBox textV_OUT_T_Q_BST2;
        private TextBox textV_OUT_T_K_BST2;
        private TextBox textV_BULK_Q_BST2;
        private TextBox textV_BULK_K_BST2;
        #endregion Others

        /// <summary>
        /// The control fields have no initializers and stay null until assigned, so nothing that
        /// reads them may run ahead of this call; the field initializers above have already run by
        /// now.
        /// </summary>
        public Workspace_Calibration_3_PHASE_NewParameter()
        {
            this.InitializeComponent();
        }

        #region Functions

        /// <summary>
        /// Writes Text on the thread that owns the box. From a worker the call is forwarded to the
        /// UI thread and the worker waits for it to finish.
        /// </summary>
        private void SetTextBox(TextBox MyBox, string Text)
        {
            try
            {
                // Checks the target box rather than this control, while the forwarded call goes
                // through this control's Invoke.
                if (MyBox.InvokeRequired)
                {
                    SetTextBoxCallback d = new SetTextBoxCallback(this.SetTextBox);
                    // Invoke is synchronous: the worker waits until the UI thread has run
                    // SetTextBox again, where InvokeRequired is now false and the text is
                    // assigned. The UI thread must not be waiting on the caller at that moment, or
                    // both block.
                    this.Invoke(d, new object[] { MyBox, Text });
                }
                else
                {
                    // Any exception, for example a null MyBox or a control already disposed, ends
                    // in the empty catch below, so the text is simply not set and the caller gets
                    // no signal.
                    MyBox.Text = Text;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads a public property by name from a control, on the UI thread when needed, and
        /// returns it boxed. A null result means either the property's value is null or the read
        /// failed, and the two cannot be told apart. For example,
        /// GetObjectValue(checkUseExplicitFactors, "Checked") from a worker returns a boxed bool.
        /// </summary>
        private object GetObjectValue(object MyObject, string PropertyName)
        {
            try
            {
                // The cast means MyObject must be a Control; any other object throws
                // InvalidCastException, caught below, and yields null.
                if (((Control)MyObject).InvokeRequired)
                {
                    GetObjectValueCallback d = new GetObjectValueCallback(this.GetObjectValue);

                    // Returns what the marshalled call produced on the UI thread, so the worker
                    // receives the same result a direct call would give.
                    return this.Invoke(d, new object[] { MyObject, PropertyName });
                }

                // GetProperty finds public properties only and matches the name case-sensitively.
                // An unknown name returns null, the next line then throws NullReferenceException,
                // and control ends in the catch.
                PropertyInfo PI = MyObject.GetType().GetProperty(PropertyName);
                // The null index argument fits a property that is not indexed; naming an indexer
                // would throw here and fall to the catch.
                return PI.GetValue(MyObject, null);
            }
            catch
            {
                // Every failure path ends here with null: wrong type, unknown property, disposed
                // control or a getter that throws.
                return null;
            }
        }


        #endregion Functions
    }
}
