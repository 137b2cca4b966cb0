/*
 * Holds the field declarations and disposal logic for a tabbed UserControl that shows data for one
 * partner board. Its tabs are identity, states, measures, parameters, analog settings and debug.
 * Most fields are Windows Forms and NationalInstruments controls grouped on those tabs. A few
 * plain fields carry shared state: a unit selection, an activity bar, a reference to the main
 * form, a refresh thread, partner data and an input mask. Dispose releases the component container
 * before handing off to the base control's own cleanup.
 */
using System.Windows.Forms;
using System.Threading;
using RenviLin.Aurora;
using WSMBS;
using NationalInstruments.UI;
using System.Diagnostics;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_CommBoard : UserControl
    {
        /// <summary>
        /// Container that owns the non-visual components added to this control. It is the only
        /// thing this file's Dispose releases explicitly, and it may be null if no component was
        /// ever added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Rich text box on the identity area, which can hold formatted multi-line text rather than
        /// the single values shown by the labels below it.
        /// </summary>
        private System.Windows.Forms.RichTextBox rtextIDdata;
        /// <summary>
        /// Root tab control; each TabPage field below (tabID, tabStates, tabMeasures, tabPars,
        /// tabANA_Settings, tabDebug) is one of its pages.
        /// </summary>
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabID;
        /// <summary>
        /// Picture box whose image is separate from the presence labels, so the online indication
        /// is shown as a picture rather than as text.
        /// </summary>
        private System.Windows.Forms.PictureBox picOnline;
        private CallaVio.Controls.Grouper groupID;
        /// <summary>
        /// The identity group alternates value labels with numbered caption labels. A value label
        /// such as labelSupervisorSN sits next to a caption such as label13, so code should update
        /// only the named labels and leave the numbered ones as fixed text.
        /// </summary>
        private System.Windows.Forms.Label labelSupervisorSN;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label labelWY;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labelPN;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelSN;
        private System.Windows.Forms.Label labelFW;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Presence group: named labels such as labelPresence, labelMsgCount and
        /// labelRS485_Intercom_State carry live values, and the numbered labels next to them are
        /// captions.
        /// </summary>
        private CallaVio.Controls.Grouper groupPresence;
        private System.Windows.Forms.Label labelSupervisorLink;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label labelRS485_Intercom_State;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labelMsgCount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelInnerID;
        private System.Windows.Forms.Label labelPresence;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabStates;
        private System.Windows.Forms.TabPage tabMeasures;
        private System.Windows.Forms.TabPage tabPars;
        /// <summary>
        /// System.Windows.Forms.Timer raises Tick on the UI thread, so a handler may update the
        /// controls in this class directly, unlike code running on RefreshMonitoring_Thread.
        /// </summary>
        private System.Windows.Forms.Timer timerMonitoring;
        /// <summary>
        /// Measures grid declared with three text columns (Column1, Column4, Column3 in that
        /// order). The column field names do not follow display order, so address columns by field
        /// rather than by a guessed index.
        /// </summary>
        private System.Windows.Forms.DataGridView gridMeasures;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        /// <summary>
        /// Global state group: each condition pairs a PictureBox "led" with a label, so a state is
        /// shown by swapping the picture box image, not by changing text.
        /// </summary>
        private CallaVio.Controls.Grouper groupGlobalState;
        private System.Windows.Forms.PictureBox ledState_PMU_Presence;
        private System.Windows.Forms.Label label1001;
        private System.Windows.Forms.PictureBox ledState_ExpBoard_Presence;
        private System.Windows.Forms.Label labelState_ExpBoard_Presence;
        private System.Windows.Forms.PictureBox ledState_WiFiBoard_Presence;
        private System.Windows.Forms.Label labelState_WiFiBoard_Presence;
        private System.Windows.Forms.PictureBox ledState_SD_State;
        private System.Windows.Forms.PictureBox ledState_SD_Presence;
        private System.Windows.Forms.Label labelState_SD_State;
        private System.Windows.Forms.Label labelState_SD_Presence;
        private System.Windows.Forms.PictureBox pictureBox21;
        /// <summary>
        /// Controls of the parameter list menu panel, grouped with gridPars below: a checkbox, read
        /// and write buttons, and a button that clears marked entries.
        /// </summary>
        private System.Windows.Forms.CheckBox checkWriteMarked;
        private System.Windows.Forms.Button butWriteVARS;
        private System.Windows.Forms.Panel panelListVARSmenu;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Button butClearWRITE_Marked;
        private System.Windows.Forms.Button butReadVARS;
        /// <summary>
        /// Parameter grid with two text columns followed by a checkbox column (Column2); the
        /// checkbox column is the only per-row editable flag declared here.
        /// </summary>
        private System.Windows.Forms.DataGridView gridPars;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column2;
        /// <summary>
        /// SPD states group: one led picture box and label per channel (AC, DC_1, DC_2), plus
        /// ledState_OTH.
        /// </summary>
        private CallaVio.Controls.Grouper groupSPD_States;
        private System.Windows.Forms.PictureBox ledState_SPD_AC;
        private System.Windows.Forms.Label labelState_SPD_AC;
        private System.Windows.Forms.PictureBox ledState_SPD_DC_2;
        private System.Windows.Forms.PictureBox ledState_SPD_DC_1;
        private System.Windows.Forms.Label labelState_SPD_DC_2;
        private System.Windows.Forms.Label labelState_SPD_DC_1;
        private System.Windows.Forms.PictureBox ledState_OTH;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label183;
        private System.Windows.Forms.Label label184;
        /// <summary>
        /// NationalInstruments Switch controls act as on/off toggles. The SPD switches come as one
        /// per channel (AC, DC_1, DC_2), which matches the three SPD state leds above.
        /// </summary>
        private NationalInstruments.UI.WindowsForms.Switch switchSPD_AC_Used;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label15;
        private NationalInstruments.UI.WindowsForms.Switch switchSPD_DC_1_Used;
        private NationalInstruments.UI.WindowsForms.Switch switchSPD_DC_2_Used;
        private System.Windows.Forms.TabPage tabANA_Settings;
        /// <summary>
        /// Analog input 1 settings: MU, OFFSET and GAIN each have an editable text box and a
        /// matching _Read box. The _Read box keeps the value read back next to the value to be
        /// sent, and butAN1_Set acts on the group.
        /// </summary>
        private CallaVio.Controls.Grouper groupAN1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textMU_AN1_Read;
        private System.Windows.Forms.TextBox textMU_AN1;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox textOFFSET_AN1_Read;
        private System.Windows.Forms.TextBox textOFFSET_AN1;
        private System.Windows.Forms.Button butAN1_Set;
        private System.Windows.Forms.TextBox textGAIN_AN1_Read;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox textGAIN_AN1;
        /// <summary>
        /// Same layout as groupAN1 for analog input 2, with its own Set button butAN2_Set.
        /// </summary>
        private CallaVio.Controls.Grouper groupAN2;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textMU_AN2_Read;
        private System.Windows.Forms.TextBox textMU_AN2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textOFFSET_AN2_Read;
        private System.Windows.Forms.TextBox textOFFSET_AN2;
        private System.Windows.Forms.Button butAN2_Set;
        private System.Windows.Forms.TextBox textGAIN_AN2_Read;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textGAIN_AN2;
        /// <summary>
        /// Enable switches for AN1, AN2, PT1000 and PT100, declared separately from the analog
        /// groups they relate to.
        /// </summary>
        private NationalInstruments.UI.WindowsForms.Switch switchAN1_enable;
        private NationalInstruments.UI.WindowsForms.Switch switchPT1000_enable;
        private NationalInstruments.UI.WindowsForms.Switch switchPT100_enable;
        private NationalInstruments.UI.WindowsForms.Switch switchAN2_enable;
        private NationalInstruments.UI.WindowsForms.Switch switch2;
        private NationalInstruments.UI.WindowsForms.Switch switch3;
        /// <summary>
        /// grouper3 through grouper8 repeat the field order of groupAN1: label, read box, edit box,
        /// label, read box, edit box, button, read box, label, edit box. Their generic names are
        /// the only way to tell them apart.
        /// </summary>
        private CallaVio.Controls.Grouper grouper1;
        private CallaVio.Controls.Grouper grouper2;
        private CallaVio.Controls.Grouper grouper3;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBox6;
        private CallaVio.Controls.Grouper grouper4;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label labelAN1;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private NationalInstruments.UI.WindowsForms.Switch switch6;
        private NationalInstruments.UI.WindowsForms.Switch switch7;
        private NationalInstruments.UI.WindowsForms.Switch switch8;
        private NationalInstruments.UI.WindowsForms.Switch switch9;
        private CallaVio.Controls.Grouper grouper5;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox textBox18;
        private CallaVio.Controls.Grouper grouper6;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox textBox21;
        private System.Windows.Forms.TextBox textBox22;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.TextBox textBox23;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox textBox24;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private NationalInstruments.UI.WindowsForms.Switch switch10;
        private NationalInstruments.UI.WindowsForms.Switch switch11;
        private NationalInstruments.UI.WindowsForms.Switch switch12;
        private NationalInstruments.UI.WindowsForms.Switch switch13;
        private CallaVio.Controls.Grouper grouper7;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox textBox25;
        private System.Windows.Forms.TextBox textBox26;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox textBox27;
        private System.Windows.Forms.TextBox textBox28;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.TextBox textBox29;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox textBox30;
        private CallaVio.Controls.Grouper grouper8;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox textBox31;
        private System.Windows.Forms.TextBox textBox32;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox textBox33;
        private System.Windows.Forms.TextBox textBox34;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.TextBox textBox35;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox textBox36;
        private System.Windows.Forms.Label label70;
        private CallaVio.Controls.Grouper groupSPD_Settings;
        /// <summary>
        /// Arc fault states group: one led picture box and label for each of two DC channels,
        /// mirroring the SPD states layout.
        /// </summary>
        private CallaVio.Controls.Grouper groupARC_FAULT_States;
        private System.Windows.Forms.PictureBox ledState_ARC_FAULT_DC_2;
        private System.Windows.Forms.PictureBox ledState_ARC_FAULT_DC_1;
        private System.Windows.Forms.Label labelState_ARC_FAULT_DC_2;
        private System.Windows.Forms.Label labelState_ARC_FAULT_DC_1;
        /// <summary>
        /// Settings group holding one "Used" switch per arc fault DC channel, paired with the two
        /// arc fault state leds.
        /// </summary>
        private CallaVio.Controls.Grouper groupARC_FAULT_Settings;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label51;
        private NationalInstruments.UI.WindowsForms.Switch switchARC_FAULT_DC_2_Used;
        private NationalInstruments.UI.WindowsForms.Switch switchARC_FAULT_DC_1_Used;
        /// <summary>
        /// Debug tab: groupDebug_AFD holds a reset button for arc fault alarms, an enable switch
        /// for them and a checkbox. The checkbox name ties the reset to disabling those alarms
        /// afterwards, but this file does not wire them together.
        /// </summary>
        private System.Windows.Forms.TabPage tabDebug;
        private CallaVio.Controls.Grouper groupDebug_AFD;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button butDebug_Reset_AFDalarms;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label33;
        private NationalInstruments.UI.WindowsForms.Switch switchDebug_Enable_AFDalarms;
        /// <summary>
        /// Setup group with a single switch for parameter mode plus its caption labels.
        /// </summary>
        private CallaVio.Controls.Grouper groupSetup_ConfSettings;
        private System.Windows.Forms.Label label268;
        private System.Windows.Forms.Label label269;
        private NationalInstruments.UI.WindowsForms.Switch switchSetup_ParsMode;
        private System.Windows.Forms.CheckBox checkDebug_Reset_AFDalarms_ThenDisableAFDalarms;

        // Shared Fields and Objects


        AuroraData.UnitSelection UnitSelection = new AuroraData.UnitSelection();
        /// <summary>
        /// Public activity bar created at construction with the argument false; because it is
        /// public, other code can reach it directly through this control.
        /// </summary>
        public ActiveBar MonitoringBar = new ActiveBar(false);

        // Private Fields and Objects

        frmMain MainForm;

        /// <summary>
        /// Background thread for refreshing monitoring data. It is only declared here and stays
        /// null until assigned. Windows Forms controls must be touched only from the thread that
        /// created them, so code on this thread has to marshal UI updates back to that thread.
        /// </summary>
        Thread RefreshMonitoring_Thread;
        /// <summary>
        /// Partner data typed as a nested class of Workspace_GridTied, so this workspace depends on
        /// that class's definition. The field is null until assigned.
        /// </summary>
        Workspace_GridTied.PartnerDevice MyPartnerData;

        /// <summary>
        /// Public unsigned 32-bit mask, 0 by default until assigned. Being a uint, it gives 32
        /// separate bit positions that can be tested or set with bitwise operators.
        /// </summary>
        public uint CommBoard_DIN_Mask;


        /// <summary>
        /// Standard Dispose(bool) override. disposing is true when called through Dispose() and
        /// false when called from a finalizer, and managed objects such as the component container
        /// should be released only in the true case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a control whose component container was never created; without
            // it, Dispose would throw a NullReferenceException during cleanup.
            if (disposing && components != null)
            {
                // Disposing the container disposes every component it owns. Any component not
                // added to it, such as a thread, is unaffected.
                components.Dispose();
            }
            // The base call comes last so UserControl can still release its window handle and
            // child controls, including the tabs and grids declared above. Skipping this call
            // would leave those resources to the finalizer.
            base.Dispose(disposing);
        }
    }
}
