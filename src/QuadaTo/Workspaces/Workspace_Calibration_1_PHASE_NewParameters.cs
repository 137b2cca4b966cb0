/*
 * Holds the controls and working state of a Windows Forms user control that reads, edits and sets
 * calibration values for a set of measured channels, and frees its component container when
 * disposed. Most channels get the same group of fields: a Get button, an actual-value box, read
 * and measured min/max boxes, K and Q boxes, a SET button, and a matching float calibration field
 * further down. The fields also hold references to a parent workspace, a main form, a monitoring
 * bar, a background thread and three parameter lists, plus input-reference controls for eight
 * channels. Dispose releases the component container first and then always calls the base class,
 * which disposes child controls and the window handle.
 */
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.Aurora_GlobalSettings;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_1_PHASE_NewParameters : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RichTextBox rtextIDdata;
        /// <summary>
        /// A Windows Forms Timer raises Tick on the UI thread, so its handler can update the text
        /// boxes here directly, unlike code running on RefreshCalibrationMeasures_Thread.
        /// </summary>
        private System.Windows.Forms.Timer timerCalibrationMonitoring;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ToolTip toolTipDC_Injection_Offset_READ;
        private System.Windows.Forms.TabPage tabCalibration_Measures;
        private System.Windows.Forms.Label labelSubFW;
        /// <summary>
        /// radioCalibrationMAX and radioCalibrationMIN are radio buttons, so WinForms unchecks one
        /// when the other is checked, but only if both sit in the same parent container.
        /// </summary>
        private System.Windows.Forms.RadioButton radioCalibrationMAX;
        private System.Windows.Forms.CheckBox checkUseExplicitFactors;
        private System.Windows.Forms.Button butLoadCalibrations;
        private System.Windows.Forms.Button butSaveCalibrations;
        private System.Windows.Forms.Button butResetAllCalibrations;
        private System.Windows.Forms.RadioButton radioCalibrationMIN;
        private CallaVio.Controls.Grouper grouper2;
        /// <summary>
        /// First channel group (V_BULK): the Get button pairs with the ActualVal box,
        /// ReadMinVal/ReadMaxVal and MeasMinVal/MeasMaxVal hold two points, K and Q sit beside
        /// them, and the SET button goes with them; V_BULK_CalibrationVal is this group's float.
        /// </summary>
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
        /// <summary>
        /// I_OUT group, with the same layout as V_BULK; its float is I_OUT_CalibrationVal.
        /// </summary>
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
        /// <summary>
        /// V_OUT group; its MeasMaxVal and ReadMaxVal boxes are declared further down, beside the
        /// redundant groups, and field order has no effect on layout or behaviour.
        /// </summary>
        private System.Windows.Forms.Button butV_OUT_SET;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox textV_OUT_Q;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox textV_OUT_K;
        private System.Windows.Forms.Label labelMeasMax_AC;
        private System.Windows.Forms.Label labelMeasMin_AC;
        private System.Windows.Forms.TextBox textV_OUT_MeasMinVal;
        private System.Windows.Forms.Label labelReadMax_AC;
        private System.Windows.Forms.Label labelReadMin_AC;
        private System.Windows.Forms.Button butGet_V_OUT;
        private System.Windows.Forms.TextBox textV_OUT_ReadMinVal;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox textV_OUT_ActualVal;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox5;
        private CallaVio.Controls.Grouper groupDC_Calibration;
        /// <summary>
        /// V_IN_2 group; this and V_IN_1 below have their own redundant counterparts further down,
        /// each with a separate float field.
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
        /// <summary>
        /// I_IN_2 group; its SET button is declared far below as butI_IN_2_SET, and I_IN_1's as
        /// butI_IN_1_SET, so a search by group prefix alone misses them.
        /// </summary>
        private System.Windows.Forms.TextBox textI_IN_2_Q;
        private System.Windows.Forms.TextBox textI_IN_2_K;
        private System.Windows.Forms.TextBox textI_IN_2_MeasMaxVal;
        private System.Windows.Forms.TextBox textI_IN_2_MeasMinVal;
        private System.Windows.Forms.TextBox textI_IN_2_ReadMaxVal;
        private System.Windows.Forms.Button butGet_I_IN_2;
        private System.Windows.Forms.TextBox textI_IN_2_ReadMinVal;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox textI_IN_2_ActualVal;
        private System.Windows.Forms.Label label45;
        /// <summary>
        /// I_IN_1 group, with its Min/Max labels suffixed _DC, while the V_OUT group uses _AC
        /// labels for the same columns.
        /// </summary>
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
        private System.Windows.Forms.TabControl tabCalibration_Options;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textDiodeVoltageDrop;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TabPage tabCalibration_ManualVin;
        /// <summary>
        /// These two belong to the V_OUT group declared above, and without them that group's
        /// max-side read and measured values have no box.
        /// </summary>
        private System.Windows.Forms.TextBox textV_OUT_MeasMaxVal;
        private System.Windows.Forms.TextBox textV_OUT_ReadMaxVal;
        /// <summary>
        /// The redundant groups (V_BULK, V_IN_1, V_IN_2, V_OUT) copy the plain groups field for
        /// field but are separate controls, so editing one never changes the other; each pairs with
        /// its own _redundant_CalibrationVal float.
        /// </summary>
        private System.Windows.Forms.Button butV_BULK_redundant_SET;
        private System.Windows.Forms.TextBox textV_BULK_redundant_Q;
        private System.Windows.Forms.TextBox textV_BULK_redundant_K;
        private System.Windows.Forms.TextBox textV_BULK_redundant_MeasMaxVal;
        private System.Windows.Forms.TextBox textV_BULK_redundant_MeasMinVal;
        private System.Windows.Forms.TextBox textV_BULK_redundant_ReadMaxVal;
        private System.Windows.Forms.Button butGet_V_BULK_redundant;
        private System.Windows.Forms.TextBox textV_BULK_redundant_ReadMinVal;
        private System.Windows.Forms.Label label_BULK;
        private System.Windows.Forms.TextBox textV_BULK_redundant_ActualVal;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Button butV_IN_1_redundant_SET;
        private System.Windows.Forms.TextBox textV_IN_1_redundant_Q;
        private System.Windows.Forms.TextBox textV_IN_1_redundant_K;
        private System.Windows.Forms.TextBox textV_IN_1_redundant_MeasMaxVal;
        private System.Windows.Forms.TextBox textV_IN_1_redundant_MeasMinVal;
        private System.Windows.Forms.TextBox textV_IN_1_redundant_ReadMaxVal;
        private System.Windows.Forms.Button butGet_V_IN_1_redundant;
        private System.Windows.Forms.TextBox textV_IN_1_redundant_ReadMinVal;
        private System.Windows.Forms.Label labelVINch1;
        private System.Windows.Forms.TextBox textV_IN_1_redundant_ActualVal;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Button butV_IN_2_redundant_SET;
        private System.Windows.Forms.TextBox textV_IN_2_redundant_Q;
        private System.Windows.Forms.TextBox textV_IN_2_redundant_K;
        private System.Windows.Forms.TextBox textV_IN_2_redundant_MeasMaxVal;
        private System.Windows.Forms.TextBox textV_IN_2_redundant_MeasMinVal;
        private System.Windows.Forms.TextBox textV_IN_2_redundant_ReadMaxVal;
        private System.Windows.Forms.Button butGet_V_IN_2_redundant;
        private System.Windows.Forms.TextBox textV_IN_2_redundant_ReadMinVal;
        private System.Windows.Forms.Label labelVINch2;
        private System.Windows.Forms.TextBox textV_IN_2_redundant_ActualVal;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Button butV_OUT_redundant_SET;
        private System.Windows.Forms.TextBox textV_OUT_redundant_Q;
        private System.Windows.Forms.TextBox textV_OUT_redundant_K;
        private System.Windows.Forms.TextBox textV_OUT_redundant_MeasMaxVal;
        private System.Windows.Forms.TextBox textV_OUT_redundant_MeasMinVal;
        private System.Windows.Forms.TextBox textV_OUT_redundant_ReadMaxVal;
        private System.Windows.Forms.Button butGet_V_OUT_redundant;
        private System.Windows.Forms.TextBox textV_OUT_redundant_ReadMinVal;
        private System.Windows.Forms.Label labelVOUT;
        private System.Windows.Forms.TextBox textV_OUT_redundant_ActualVal;
        private System.Windows.Forms.PictureBox pictureBox11;
        /// <summary>
        /// V_FF group; its float is named VFF_CalibrationVal, without the underscore, so it must be
        /// matched by hand and not by prefix.
        /// </summary>
        private System.Windows.Forms.Button butV_FF_SET;
        private System.Windows.Forms.TextBox textV_FF_Q;
        private System.Windows.Forms.TextBox textV_FF_K;
        private System.Windows.Forms.TextBox textV_FF_MeasMaxVal;
        private System.Windows.Forms.TextBox textV_FF_MeasMinVal;
        private System.Windows.Forms.TextBox textV_FF_ReadMaxVal;
        private System.Windows.Forms.Button butGet_V_FF;
        private System.Windows.Forms.TextBox textV_FF_ReadMinVal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textV_FF_ActualVal;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.Button butV_BACKUP_SET;
        private System.Windows.Forms.TextBox textV_BACKUP_Q;
        private System.Windows.Forms.TextBox textV_BACKUP_K;
        private System.Windows.Forms.TextBox textV_BACKUP_MeasMaxVal;
        private System.Windows.Forms.TextBox textV_BACKUP_MeasMinVal;
        private System.Windows.Forms.TextBox textV_BACKUP_ReadMaxVal;
        private System.Windows.Forms.Button butGet_V_BACKUP;
        private System.Windows.Forms.TextBox textV_BACKUP_ReadMinVal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textV_BACKUP_ActualVal;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.Button butI_IN_1_SET;
        private System.Windows.Forms.Button butI_IN_2_SET;
        /// <summary>
        /// V_PH2N and V_PH1N groups: the K, Q and min/max boxes use the V_PH2N_/V_PH1N_ prefix, but
        /// the actual-value boxes are named textVPH2N_ActualVal and textVPH1N_ActualVal, and the
        /// Get buttons butGet_VPH2N and butGet_VPH1N.
        /// </summary>
        private System.Windows.Forms.Button butV_PH2N_SET;
        private System.Windows.Forms.TextBox textV_PH2N_Q;
        private System.Windows.Forms.TextBox textV_PH2N_K;
        private System.Windows.Forms.TextBox textV_PH2N_MeasMaxVal;
        private System.Windows.Forms.TextBox textV_PH2N_MeasMinVal;
        private System.Windows.Forms.TextBox textV_PH2N_ReadMaxVal;
        private System.Windows.Forms.Button butGet_VPH2N;
        private System.Windows.Forms.TextBox textV_PH2N_ReadMinVal;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textVPH2N_ActualVal;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.Button butV_PH1N_SET;
        private System.Windows.Forms.TextBox textV_PH1N_Q;
        private System.Windows.Forms.TextBox textV_PH1N_K;
        private System.Windows.Forms.TextBox textV_PH1N_MeasMaxVal;
        private System.Windows.Forms.TextBox textV_PH1N_MeasMinVal;
        private System.Windows.Forms.TextBox textV_PH1N_ReadMaxVal;
        private System.Windows.Forms.Button butGet_VPH1N;
        private System.Windows.Forms.TextBox textV_PH1N_ReadMinVal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textVPH1N_ActualVal;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.Label labelDiodeVoltageDrop;
        /// <summary>
        /// butSetAll is one button separate from the per-channel SET buttons declared above.
        /// </summary>
        private System.Windows.Forms.Button butSetAll;
        private System.Windows.Forms.CheckBox checkManualVin_Save;
        /// <summary>
        /// Input-reference block: for each of channels 1 to 8 there are three boxes, a plain one, a
        /// RUN one and a CONF one, declared from CH8 down to CH1.
        /// </summary>
        private System.Windows.Forms.GroupBox groupVinRef;
        private System.Windows.Forms.TextBox textVinRef_CONF_CH8;
        private System.Windows.Forms.TextBox textVinRef_RUN_CH8;
        private System.Windows.Forms.TextBox textVinRef_CH8;
        private System.Windows.Forms.TextBox textVinRef_CONF_CH7;
        private System.Windows.Forms.TextBox textVinRef_RUN_CH7;
        private System.Windows.Forms.TextBox textVinRef_CH7;
        private System.Windows.Forms.TextBox textVinRef_CONF_CH6;
        private System.Windows.Forms.TextBox textVinRef_RUN_CH6;
        private System.Windows.Forms.TextBox textVinRef_CH6;
        private System.Windows.Forms.TextBox textVinRef_CONF_CH5;
        private System.Windows.Forms.TextBox textVinRef_RUN_CH5;
        private System.Windows.Forms.TextBox textVinRef_CH5;
        private System.Windows.Forms.TextBox textVinRef_CONF_CH4;
        private System.Windows.Forms.TextBox textVinRef_RUN_CH4;
        private System.Windows.Forms.TextBox textVinRef_CH4;
        private System.Windows.Forms.TextBox textVinRef_CONF_CH3;
        private System.Windows.Forms.TextBox textVinRef_RUN_CH3;
        private System.Windows.Forms.TextBox textVinRef_CH3;
        private System.Windows.Forms.TextBox textVinRef_CONF_CH2;
        private System.Windows.Forms.TextBox textVinRef_RUN_CH2;
        private System.Windows.Forms.TextBox textVinRef_CH2;
        private System.Windows.Forms.Label labelManualVinEnableInputChannel;
        /// <summary>
        /// The combo box sits apart from the eight check boxes below, so both describe channel
        /// selection, and code reading one does not see changes to the other.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxManualVinEnableInputChannel;
        private System.Windows.Forms.TextBox textVinRef_CONF_CH1;
        private System.Windows.Forms.TextBox textVinRef_RUN_CH1;
        private System.Windows.Forms.Label labelVinRef;
        private System.Windows.Forms.TextBox textVinRef_CH1;
        /// <summary>
        /// The configuration register uses the same plain/RUN/CONF split as the eight
        /// input-reference channels.
        /// </summary>
        private System.Windows.Forms.Label labelMPPTConfReg_CONF;
        private System.Windows.Forms.Label labelMPPTConfReg_RUN;
        private System.Windows.Forms.Label labelMPPTConfReg;
        private System.Windows.Forms.TextBox textMPPTConfReg_CONF;
        private System.Windows.Forms.Label labelVinRef_CONF;
        private System.Windows.Forms.TextBox textMPPTConfReg_RUN;
        private System.Windows.Forms.Label labelVinRef_RUN;
        private System.Windows.Forms.TextBox textMPPTConfReg;
        /// <summary>
        /// Eight check boxes, one per channel 1 to 8, declared in reverse order; as with the other
        /// groups, declaration order does not set their tab or screen order.
        /// </summary>
        private System.Windows.Forms.GroupBox groupManualVinEnable;
        private System.Windows.Forms.CheckBox checkManualVinEnableCh8;
        private System.Windows.Forms.CheckBox checkManualVinEnableCh7;
        private System.Windows.Forms.CheckBox checkManualVinEnableCh6;
        private System.Windows.Forms.CheckBox checkManualVinEnableCh5;
        private System.Windows.Forms.CheckBox checkManualVinEnableCh4;
        private System.Windows.Forms.CheckBox checkManualVinEnableCh3;
        private System.Windows.Forms.CheckBox checkManualVinEnableCh2;
        private System.Windows.Forms.CheckBox checkManualVinEnableCh1;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        /// <summary>
        /// butSendManualVinSettings is the only button in the manual input block, next to
        /// checkManualVin_Save and the channel check boxes.
        /// </summary>
        private System.Windows.Forms.Button butSendManualVinSettings;
        private System.Windows.Forms.Label label82;

        /// <summary>
        /// A public field rather than a property, so any code holding this control can replace the
        /// reference at any time, with no notification.
        /// </summary>
        public Workspace_GridTied ParentWorkspace;
        /// <summary>
        /// The field has the same name as its type, so C# resolves UnitSelection.X inside this
        /// class to the type's static member or to this field's instance member by whichever X
        /// exists.
        /// </summary>
        private RenviLin.Aurora.AuroraData.UnitSelection UnitSelection;
        public RenviLin.Aurora.ActiveBar MonitoringBar;
        private frmMain MainForm;
        /// <summary>
        /// WinForms controls may only be touched on the thread that created their handles, so any
        /// work this thread does on the text boxes here must go through Invoke or BeginInvoke.
        /// </summary>
        public System.Threading.Thread RefreshCalibrationMeasures_Thread;
        /// <summary>
        /// Three Parameters_GUI references that differ only by their suffix; all start as null
        /// until assigned.
        /// </summary>
        private RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI PARS_LIST_GUI;
        private RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI PARS_LIST_GUI_Q;
        private RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI PARS_LIST_GUI_MPPT;
        /// <summary>
        /// Fifteen float calibration values, one for each channel group above; as class fields they
        /// start at 0f until assigned.
        /// </summary>
        private float I_IN_1_CalibrationVal;
        private float I_IN_2_CalibrationVal;
        private float V_IN_1_CalibrationVal;
        private float V_IN_1_redundant_CalibrationVal;
        private float V_IN_2_CalibrationVal;
        private float V_IN_2_redundant_CalibrationVal;
        private float V_OUT_CalibrationVal;
        private float V_OUT_redundant_CalibrationVal;
        private float I_OUT_CalibrationVal;
        private float V_BULK_CalibrationVal;
        private float V_BULK_redundant_CalibrationVal;
        /// <summary>
        /// V_BACKUP's float; its control group is declared with the other channel groups above.
        /// </summary>
        private float V_BACKUP_CalibrationVal;
        private float VFF_CalibrationVal;
        private float V_PH1N_CalibrationVal;
        private float V_PH2N_CalibrationVal;

        /// <summary> 
        /// Liberare le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Runs only from an explicit Dispose call (disposing true), not from a finalizer,
            // where managed objects must not be touched; the null check covers a control that
            // never created its container.
            if (disposing && (components != null))
            {
                // Components held by the container are released here in one call; child controls
                // in the Controls collection are not in it and are disposed by the base class.
                components.Dispose();
            }
            // Kept outside the if so the base Control is always disposed, releasing the window
            // handle and child controls even when components is null or disposing is false.
            base.Dispose(disposing);
        }
    }
}
