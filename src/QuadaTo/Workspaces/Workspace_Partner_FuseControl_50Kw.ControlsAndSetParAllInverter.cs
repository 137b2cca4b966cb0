/*
 * Writes the rows of a parameter grid to every inverter in the rack whose TypeChar matches the
 * selected unit, and declares the controls and state this workspace uses. The write handler first
 * waits for the monitoring thread to stop and disables the main form. For each matching inverter
 * it enters service mode, with up to three tries, and targets the unit's intercom node. It then
 * encodes each chosen grid row as an index byte, a type byte and a four-byte value with the most
 * significant byte first, and sends it. Service mode is left on that unit before moving to the
 * next. Two small field holders and a text-setting delegate complete the file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using static QuadaTo.Workspaces.Workspace_GridTied;
using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
    /// <summary>
    /// WORKSPACE FOR PARTNER REMOTE FUSE CONTROL 50KW DEVICE
    /// </summary>
    public partial class Workspace_Partner_FuseControl_50Kw : UserControl
    {
        /// <summary>
        /// Parameter grid read by the write handler: cell 0 is the name shown in error messages,
        /// cell 1 is the value text, cell 3 is the parameter index and cell 5 is the numeric type
        /// code as a string.
        /// </summary>
        DataGridView gridPars;
        /// <summary>
        /// When checked, the write handler sends only grid rows whose value cell has a red
        /// background; when unchecked it sends every row.
        /// </summary>
        CheckBox checkWriteMarked;
        /// <summary>
        /// One of the two buttons that share the write handler; it asks for a single confirmation
        /// up front and then writes all matching inverters without further prompts.
        /// </summary>
        Button button_setpar_allInverter;
        /// <summary>
        /// The other button on the write handler; it skips the up-front confirmation and instead
        /// asks for each matching inverter by SN and address.
        /// </summary>
        Button button_writebysn;
        /// <summary>
        /// The TypeChar of its UnitRow decides which inverters the write handler touches; inverters
        /// of any other type are skipped.
        /// </summary>
        RenviLin.Aurora.AuroraData.UnitSelection UnitSelection;
        /// <summary>
        /// Disabled for the whole write operation and re-enabled on the normal end, on a cancel and
        /// on the error exits that restore the UI.
        /// </summary>
        frmMain MainForm;
        /// <summary>
        /// The write handler waits for this thread to reach Stopped before it starts talking to any
        /// unit; when it is null, no wait happens.
        /// </summary>
        private Thread RefreshMonitoring_Thread = null;
        /// <summary>
        /// Supplies NewIntercom_NodeId.TypeChar, which is passed when the intercom node of each
        /// unit is located and set as target.
        /// </summary>
        private PartnerDevice MyPartnerData;
        public ActiveBar MonitoringBar;
        public byte DataIndex;
        public string DataType_Text;
        public byte DataType;
        private Label label68;
        private Label label69;
        private Label labelStringCheck_4B;
        private Label labelSwitchON_3D;
        private NationalInstruments.UI.WindowsForms.Switch switchStringCheck_4B;
        private Panel panel1B;
        private Button but1B_Weight_Set;
        private Button but1B_Set;
        private Label labelCurrentTolerance_1B;
        private TextBox textCurrentTolerance_1B;
        private Label label18;
        private Label label19;
        private TextBox textCurrentWeight_1B;
        private NationalInstruments.UI.WindowsForms.Switch switchCurrentCheck_1B;
        private Label label20;
        private Label label21;
        private NationalInstruments.UI.WindowsForms.Switch switchStringCheck_3D;
        private Label labelSwitchON_4B;
        private Label labelSwitchOFF_4C;
        private Label labelSwitchOFF_3D;
        private Label labelSwitchOFF_4B;
        private Label labelStringCheck_2D;
        private Label labelStringCheck_4A;
        private NationalInstruments.UI.WindowsForms.Switch switchStringCheck_4A;
        private Label labelStringCheck_3C;
        private Label labelSwitchON_4A;
        private Panel panel2A;
        private Label labelStringCheck_1D;
        private Label labelSwitchOFF_4A;
        private NationalInstruments.UI.WindowsForms.Switch switchStringCheck_3C;
        private Button but2A_Weight_Set;
        private NationalInstruments.UI.WindowsForms.Switch switchStringCheck_2D;
        private Button but2A_Set;
        private Label labelSwitchON_3C;
        private Label labelCurrentTolerance_2A;
        private NationalInstruments.UI.WindowsForms.Switch switchStringCheck_1D;
        private TextBox textCurrentTolerance_2A;
        private Label labelSwitchOFF_3C;
        private Label labelSwitchON_2D;
        private Label label66;
        private Label labelStringCheck_3B;
        private Label label67;
        private Label labelSwitchON_1D;
        private NationalInstruments.UI.WindowsForms.Switch switchStringCheck_3B;
        private TextBox textCurrentWeight_2A;
        private Label labelSwitchOFF_2D;
        private NationalInstruments.UI.WindowsForms.Switch switchCurrentCheck_2A;
        private Label labelSwitchON_3B;
        private Label labelSwitchOFF_1D;
        private Label labelSwitchOFF_3B;
        private Label labelStringCheck_2C;
        private Label labelStringCheck_3A;
        private NationalInstruments.UI.WindowsForms.Switch switchStringCheck_3A;
        private Label labelStringCheck_1C;
        private Label labelSwitchON_3A;
        private NationalInstruments.UI.WindowsForms.Switch switchStringCheck_2C;
        private Label labelSwitchOFF_3A;
        private NationalInstruments.UI.WindowsForms.Switch switchStringCheck_1C;
        private Label labelSwitchON_2C;
        private Label labelSwitchON_1C;
        private Label labelSwitchOFF_2C;
        private Label labelSwitchOFF_1C;
        private Label labelStringCheck_2B;
        private Label labelStringCheck_1B;
        private NationalInstruments.UI.WindowsForms.Switch switchStringCheck_2B;
        private NationalInstruments.UI.WindowsForms.Switch switchStringCheck_1B;
        private Label labelSwitchON_2B;
        private Label labelSwitchON_1B;
        private Label labelSwitchOFF_2B;
        private Label labelSwitchOFF_1B;
        private Panel panel1A;
        private Button but1A_Weight_Set;
        private Button but1A_Set;
        private Label labelCurrentTolerance_1A;
        private TextBox textCurrentTolerance_1A;
        private Label labelCurrentWeight_1A;
        private Label label80;
        private TextBox textCurrentWeight_1A;
        private NationalInstruments.UI.WindowsForms.Switch switchCurrentCheck_1A;
        private Label label45;
        private Label label46;
        private Label labelStringCheck_2A;
        private NationalInstruments.UI.WindowsForms.Switch switchStringCheck_2A;
        private Label labelStringCheck_1A;
        private Label labelSwitchON_2A;
        private NationalInstruments.UI.WindowsForms.Switch switchStringCheck_1A;
        private Label labelSwitchOFF_2A;
        private Label labelSwitchON_1A;
        private Label labelSwitchOFF_1A;
        private TabPage tabSTRINGS_SelftestWizard;
        private Panel panelSTRINGS_SelftestWizard;
        private TabPage tabFuse_Calibration;
        private CheckBox check_usemeasfixedvalue;
        private DataGridView dataGridView_calibrationFuse;
        private DataGridViewTextBoxColumn CH_Description;
        private DataGridViewTextBoxColumn CH_Value;
        private DataGridViewTextBoxColumn CH_Read_min;
        private DataGridViewTextBoxColumn CH_Meas_min;
        private DataGridViewTextBoxColumn CH_Read_max;
        private DataGridViewTextBoxColumn CH_Meas_max;
        private DataGridViewTextBoxColumn CH_K;
        private DataGridViewTextBoxColumn CH_Q;
        private DataGridViewButtonColumn CH_SET;
        private System.Windows.Forms.Timer timerMonitoring;
        private SaveFileDialog saveFileDialog;
        private OpenFileDialog openFileDialog;
        private TabControl tabMain;
        private TabPage tabID;
        private CallaVio.Controls.Grouper groupID;
        private CallaVio.Controls.Grouper groupPresence;
        private PictureBox picOnline;
        private TabPage tabStates;
        private CallaVio.Controls.Grouper groupCurrentStates;
        private CallaVio.Controls.Grouper grouper2;
        private PictureBox ledState_OV_1;
        private PictureBox ledState_OV_4;
        private PictureBox ledState_OV_3;
        private PictureBox ledState_OV_2;
        private CallaVio.Controls.Grouper grouper4;
        private PictureBox ledState_Current_OC_1;
        private PictureBox ledState_Current_OC_4;
        private PictureBox ledState_Current_OC_3;
        private PictureBox ledState_Current_OC_2;
        private CallaVio.Controls.Grouper grouper3;
        private PictureBox ledState_Current_1;
        private PictureBox ledState_Current_4;
        private PictureBox ledState_Current_3;
        private PictureBox ledState_Current_2;
        private CallaVio.Controls.Grouper groupStringStates;
        private CallaVio.Controls.Grouper grouper1;
        private PictureBox ledState_String_4D;
        private PictureBox ledState_String_4C;
        private PictureBox ledState_String_4B;
        private PictureBox ledState_String_4A;
        private PictureBox ledState_String_3D;
        private PictureBox ledState_String_1A;
        private PictureBox ledState_String_3C;
        private PictureBox ledState_String_1B;
        private PictureBox ledState_String_3B;
        private PictureBox ledState_String_1C;
        private PictureBox ledState_String_3A;
        private PictureBox ledState_String_1D;
        private PictureBox ledState_String_2D;
        private PictureBox ledState_String_2A;
        private PictureBox ledState_String_2C;
        private PictureBox ledState_String_2B;
        private CallaVio.Controls.Grouper groupGlobalState;
        private PictureBox ledState_Calibration;
        private PictureBox ledState_Autotest;
        private PictureBox ledState_OC;
        private PictureBox ledState_OV;
        private PictureBox ledState_Currents;
        private PictureBox ledState_Strings;
        private TabPage tabMeasures;
        private Panel panelMeasures_Configure;
        private DataGridView gridMeasures;
        private TabPage tabPars;
        private PictureBox pictureBox21;
        private Panel panelParameters_Configure;
        private Panel panelListVARSmenu;
        private TabPage tabGlobalSettings;
        private CallaVio.Controls.Grouper groupStringsSelfTest;
        private NationalInstruments.UI.WindowsForms.Switch switchDcStringsSelfTest_Set;
        private CallaVio.Controls.Grouper groupAN1;
        private TabPage tabSTRINGS_Settings;
        private Panel panelcurrentcheckG4;
        private NationalInstruments.UI.WindowsForms.Switch switchCurrentCheck_G4;
        private Panel panelcurrentcheckG3;
        private NationalInstruments.UI.WindowsForms.Switch switchCurrentCheck_G3;
        private Panel panelcurrentcheckG2;
        private NationalInstruments.UI.WindowsForms.Switch switchCurrentCheck_G2;
        private Panel panelcurrentcheckG1;
        private NationalInstruments.UI.WindowsForms.Switch switchCurrentCheck_G1;
        private Panel panel4D;
        private NationalInstruments.UI.WindowsForms.Switch switchCurrentCheck_4D;
        private Panel panel3D;
        private NationalInstruments.UI.WindowsForms.Switch switchCurrentCheck_3D;
        private Panel panel4C;
        private NationalInstruments.UI.WindowsForms.Switch switchCurrentCheck_4C;
        private Panel panel2D;
        private NationalInstruments.UI.WindowsForms.Switch switchCurrentCheck_2D;
        private Panel panel4B;
        private NationalInstruments.UI.WindowsForms.Switch switchCurrentCheck_4B;
        private Panel panel3C;
        private NationalInstruments.UI.WindowsForms.Switch switchCurrentCheck_3C;
        private Panel panel4A;
        private NationalInstruments.UI.WindowsForms.Switch switchCurrentCheck_4A;
        private Panel panel1D;
        private NationalInstruments.UI.WindowsForms.Switch switchCurrentCheck_1D;
        private Panel panel3B;
        private NationalInstruments.UI.WindowsForms.Switch switchCurrentCheck_3B;
        private NationalInstruments.UI.WindowsForms.Switch switchStringCheck_4D;
        private Panel panel2C;
        private NationalInstruments.UI.WindowsForms.Switch switchCurrentCheck_2C;
        private Panel panel3A;
        private NationalInstruments.UI.WindowsForms.Switch switchCurrentCheck_3A;
        private Panel panel1C;
        private NationalInstruments.UI.WindowsForms.Switch switchCurrentCheck_1C;
        private NationalInstruments.UI.WindowsForms.Switch switchStringCheck_4C;
        private Panel panel2B;
        private NationalInstruments.UI.WindowsForms.Switch switchCurrentCheck_2B;
        private Label label58;
        private Label labelSwitchON_4D;
        private Button but3A_Weight_Set;
        private Button but3A_Set;
        private Label label82;
        private TextBox textCurrentTolerance_3A;
        private Label label83;
        private Label labelcurrentecheckenableG2;
        private Label label84;
        private TextBox textCurrentWeight_3A;
        private Label label85;
        private Label label86;
        private Label labelcurrentecheckOFFG2;
        private Label labelSwitchOFF_4D;
        private Button but1C_Weight_Set;
        private Button but1C_Set;
        private Label labelCurrentTolerance_1C;
        private TextBox textCurrentTolerance_1C;
        private Label label23;
        private Label label24;
        private TextBox textCurrentWeight_1C;
        private Label label25;
        private Label label26;
        private Label labelcurrentecheckONG2;
        private Label labelStringCheck_4C;
        private Label labelStringCheck_3D;
        private Button but2B_Weight_Set;
        private Button but2B_Set;
        private Label labelCurrentTolerance_2B;
        private TextBox textCurrentTolerance_2B;
        private Label label61;
        private Label label62;
        private TextBox textCurrentWeight_2B;
        private Label label63;
        private Label label64;
        private Label labelSwitchON_4C;
        private Button butG1_Set;
        private Label labelCurrentTolerance_G1;
        private TextBox textCurrentTolerance_G1;
        private Label labelcurrentecheckenableG1;
        private Label labelcurrentecheckOFFG1;
        private Label labelcurrentecheckONG1;
        private Label labelcurrentecheckenableG3;
        private Label labelcurrentecheckOFFG3;
        private Button but4D_Weight_Set;
        private Label labelcurrentecheckONG3;
        private Button but4D_Set;
        private Label label87;
        private TextBox textCurrentTolerance_4D;
        private Label label88;
        private Label label89;
        private TextBox textCurrentWeight_4D;
        private Label label90;
        private Label label95;
        private Button butG3_Set;
        private Button but3D_Weight_Set;
        private Button but3D_Set;
        private Label label33;
        private TextBox textCurrentTolerance_3D;
        private Label label34;
        private Label label35;
        private TextBox textCurrentWeight_3D;
        private Label label36;
        private Label label41;
        private Label labelCurrentTolerance_G3;
        private Button but4C_Weight_Set;
        private Button but4C_Set;
        private Label label96;
        private TextBox textCurrentTolerance_4C;
        private Label label97;
        private Label label98;
        private TextBox textCurrentWeight_4C;
        private Label label99;
        private Label label100;
        private TextBox textCurrentTolerance_G3;
        private Button but2D_Weight_Set;
        private Button but2D_Set;
        private Label labelCurrentTolerance_2D;
        private TextBox textCurrentTolerance_2D;
        private Label label49;
        private Label label50;
        private TextBox textCurrentWeight_2D;
        private Label label51;
        private Label label52;
        private Button but4B_Weight_Set;
        private Button but4B_Set;
        private Label label101;
        private TextBox textCurrentTolerance_4B;
        private Label label102;
        private Label label103;
        private TextBox textCurrentWeight_4B;
        private Label label104;
        private Label label105;
        private Button but3C_Weight_Set;
        private Button but3C_Set;
        private Label label42;
        private TextBox textCurrentTolerance_3C;
        private Label label44;
        private Label label47;
        private TextBox textCurrentWeight_3C;
        private Label label72;
        private Label label73;
        private Button but4A_Weight_Set;
        private Button but4A_Set;
        private Label label106;
        private TextBox textCurrentTolerance_4A;
        private Label label107;
        private Label label108;
        private TextBox textCurrentWeight_4A;
        private Label label109;
        private Label label110;
        private Button butG2_Set;
        private Label labelCurrentTolerance_G2;
        private Button but1D_Weight_Set;
        private Button but1D_Set;
        private Label labelCurrentTolerance_1D;
        private TextBox textCurrentTolerance_1D;
        private TextBox textCurrentTolerance_G2;
        private Label label28;
        private Label label29;
        private TextBox textCurrentWeight_1D;
        private Label label30;
        private Label label31;
        private Label labelStringCheck_4D;
        private Button but3B_Weight_Set;
        private Button but3B_Set;
        private Label label74;
        private TextBox textCurrentTolerance_3B;
        private Label label75;
        private Label label78;
        private TextBox textCurrentWeight_3B;
        private Label label79;
        private Label label81;
        private Button but2C_Weight_Set;
        private Button but2C_Set;
        private Label labelCurrentTolerance_2C;
        private TextBox textCurrentTolerance_2C;
        private Label label54;
        private Label label55;
        private TextBox textCurrentWeight_2C;
        private Label label57;
        private Label labelSN;
        private Label labelPN;
        private Label labelWY;
        private Button butReadVARS;
        private Button butWriteVARS;
        private Button butPars_LoadValues;
        private Label label38;
        private Button butClearWRITE_Marked;
        private TextBox textCurrentCheckTHR_G1_Read;
        private TextBox textOC_THR_G1_Read;
        private TextBox textCurrentCheckTripTime_Read;
        private TextBox textOV_THR_G1_Read;
        private TextBox textcurrent_tolerance_read;
        private Label labelName;
        private TextBox textGroupCurrentCheckFlags;
        private Label labelPresence;
        private Label labelInnerID;
        private Label labelMsgCount;
        private Label labelRS485_Intercom_State;
        private Label labelFW;
        private Label labelState_String_1A;
        private Label labelState_String_1B;
        private Label labelState_String_1C;
        private Label labelState_String_1D;
        private Label labelState_String_2A;
        private Label labelState_String_2B;
        private Label labelState_String_2C;
        private Label labelState_String_2D;
        private Label labelState_String_3A;
        private Label labelState_String_3B;
        private Label labelState_String_3C;
        private Label labelState_String_3D;
        private Label labelState_String_4A;
        private Label labelState_String_4B;
        private Label labelState_String_4C;
        private Label labelState_String_4D;
        private Button butG4_Set;
        private TextBox textCurrentTolerance_G4;
        private TextBox textCurrentCheckTripTime;
        private TextBox textOV_THR_G1;
        private TextBox textCurrentCheckTHR_G1;
        private TextBox textOC_THR_G1;
        private TextBox textCurrentCheckTHR_G2_Read;
        private TextBox textCurrentCheckTHR_G2;
        private TextBox textOC_THR_G2_Read;
        private TextBox textOC_THR_G2;
        private TextBox textCurrentCheckTHR_G3_Read;
        private TextBox textCurrentCheckTHR_G3;
        private TextBox textOC_THR_G3_Read;
        private TextBox textOC_THR_G3;
        private TextBox textCurrentCheckTHR_G4_Read;
        private TextBox textCurrentCheckTHR_G4;
        private TextBox textOC_THR_G4_Read;
        private TextBox textOC_THR_G4;
        private TextBox textcurrent_tolerance;
        private TextBox textDataIndex_Pars;
        private ComboBox comboDataType_Pars;
        private TextBox textDataName_Pars;
        private TextBox textDataTag_Pars;
        private TextBox textDataIndex_Measures;
        private ComboBox comboDataType_Measures;
        private TextBox textDataName_Measures;
        private Label labelState_Autotest;
        private Label label15;
        private Label label14;
        private Label label12;
        private Label label7;
        private Button butDListSave_Measures;
        private Button butDListLoad_Measures;
        private Label label11;
        private Label label17;
        private Label label13;
        private Button butMeasures_InsertData;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column_MU;
        private Label label22;
        private Label label27;
        private Button butDListSave_Pars;
        private Button butDListLoad_Pars;
        private Button butPars_InsertData;
        private Label label10;
        private Label label32;
        private Label label37;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewCheckBoxColumn Column2;
        private DataGridViewTextBoxColumn chDataIndex;
        private DataGridViewTextBoxColumn chDataType;
        private DataGridViewTextBoxColumn chDataType_Numeric;
        private DataGridViewTextBoxColumn CH_Pars_Tag;
        private DataGridViewTextBoxColumn CH_MU;
        private Label label8;
        private Label label223;
        private Label label226;
        private Button butGlobal_SetAllUnit;
        private Label label112;
        private Label label111;
        private Label label43;
        private Label label39;
        private Label label65;
        private Label label56;
        private Label label40;
        private Button butGlobal_Set;
        private Label label70;
        private Label label5;
        private Label label59;
        private Label label53;
        private Label label60;
        private Label label6;
        private Label labelCurrentTolerance_G4;
        private Label labelcurrentecheckenableG4;
        private Label labelcurrentecheckOFFG4;
        private Label labelcurrentecheckONG4;
        private Label label9;
        private Label label3;
        private Label label4;
        private Label label1;
        private Label label2;
        private Label label48;
        private Label label71;
        private Label label76;
        private Label label77;
        private Label label91;
        private System.ComponentModel.IContainer components;
        private Label label92;
        private Label label93;
        private Label label94;
        private Label labelState_Current_1D;
        private Label labelState_Current_1C;
        private Label labelState_Current_1A;
        private Label labelState_Current_1B;
        private RichTextBox rtextIDdata;
        private Label label16;
        //Internal par definition
        public class INTERCOM_PAR_ID
        {
            /// <summary>
            /// Both fields start at 0xFF instead of 0, so a freshly created instance does not carry
            /// index 0 or type code 0.
            /// </summary>
            public byte Index = 0xFF;
            public byte DataType = 0xFF;
        }
        //Set marked par
        private void button_setpar_allInverter_Click(object sender, EventArgs e)
        {
            // Both write buttons are wired to this handler, and which one raised the event changes
            // the confirmation flow; a sender that is not a Button throws InvalidCastException
            // here.
            Button btn = (Button)(sender);
            // The form stays disabled while the loops below call Application.DoEvents, so repaints
            // and the progress panel keep running but the user cannot start other actions.
            MainForm.Enabled = false;

            // Busy-waits, pumping messages, until the monitoring thread reports Stopped, so that
            // no monitoring traffic runs during the writes; this handler only waits and does not
            // stop the thread itself.
            if (RefreshMonitoring_Thread != null)
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped) Application.DoEvents();

            // The global confirmation applies only to the all-inverter button; the by-SN button
            // asks per unit further down.
            if (btn == button_setpar_allInverter)
            {
                DialogResult r = MessageBox.Show("Do you really want to change the inner settings on all connected units?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (r == DialogResult.No)
                {
                    // Cancelling before any unit is touched only needs to re-enable the form,
                    // since no wait panel has been shown and no service mode has been entered yet.
                    MainForm.Enabled = true;
                    return;
                }
            }

            //Find inverters in system
            DataTable dt_Inverter = ((DataTable)(RenviLin.Aurora.AuroraData.rackTable.Rows[0]["Inverters"]));

            //Show Marked Parameters Write Progress Bar
            AuroraLog.WaitForm.DisplayWaitPanel(0, dt_Inverter.Rows.Count * gridPars.Rows.Count, 0, "PARS WRITE");

            // The progress panel was sized to inverters times grid rows; for example 4 inverters
            // and 10 rows give a range of 0 to 40, and each unit advances it by one step per row.
            for (int i = 0; i < dt_Inverter.Rows.Count; i++)
            {
                // Reset for every inverter, so each unit gets its own three service-mode attempts.
                int err_counter = 0;
                // UnitRows[0] holds the inverter currently being written; every later call in this
                // iteration reads Address and SN from it.
                UnitRows[0] = dt_Inverter.Rows[i];
                // Only inverters of the same TypeChar as the selected unit are written. The unbox
                // to byte requires both columns to store a boxed byte; any other stored type
                // throws InvalidCastException.
                if ((byte)dt_Inverter.Rows[i]["TypeChar"] != (byte)UnitSelection.UnitRow["TypeChar"])
                    continue;

                // In by-SN mode the user confirms each unit. Answering No skips only this
                // inverter, and the loop goes on to the next one.
                if (btn == button_writebysn)
                {
                    DialogResult r2 = MessageBox.Show("Apply settings on inverter with SN: " + UnitRows[0]["SN"].ToString() + " - Address : " + UnitRows[0]["Address"].ToString() + " ?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (r2 == DialogResult.No)
                        continue;
                }

                // With err_counter starting at 0 and incremented on each failure, the loop makes
                // at most three attempts (0, 1, 2). After the third failure it ends and execution
                // continues to the intercom step.
                while (err_counter <= 2)
                {
                    // Puts the unit at this address and SN into service mode before any parameter
                    // is written; the matching call with false closes it again at the end of the
                    // unit or on an abort.
                    bool ret = AuroraComm.SetValues.UnitServiceMode((byte)UnitRows[0]["Address"], (string)UnitRows[0]["SN"], true);
                    if (ret == true)
                    {
                        // After a successful switch the handler blocks for 2 seconds before
                        // talking to the unit again; the wait runs on the UI thread, so nothing
                        // repaints meanwhile.
                        Thread.Sleep(2000);
                        break;  //OUT FROM WHILE
                    }
                    else
                    {
                        // On a failed attempt it waits half a second before retrying.
                        err_counter++;
                        Thread.Sleep(500);
                    }
                }
               

                bool INTReady = false;
                // Locates the unit's intercom node of the given TypeChar and makes it the target
                // of the following messages; INTReady is passed by reference so the call can
                // report readiness in it.
                AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget((byte)UnitRows[0]["Address"], MyPartnerData.NewIntercom_NodeId.TypeChar, ref INTReady);

                //Write new Settings If Marked
                for (int row = 0; row < gridPars.Rows.Count; row++)
                {
                    // Progress is the unit's offset plus the row; for example with 10 rows, the
                    // fourth row (row 3) of the second unit (i 1) sets 1*10+3 = 13.
                    AuroraLog.WaitForm.SetProgressBar((i * (gridPars.Rows.Count)) + row);
                    // Lets the wait panel repaint on every row, because the sends below block the
                    // UI thread.
                    Application.DoEvents();

                    // Red on the value cell is the marker that selects a row for writing when
                    // checkWriteMarked is on; rows with any other background are skipped without
                    // advancing any counter.
                    if (checkWriteMarked.Checked)
                        if (gridPars.Rows[row].Cells[1].Style.BackColor != Color.Red)
                            continue;

                    //Extract Cell Par
                    try
                    {
                    // Byte 0 of the outgoing payload is the parameter index; a value outside 0 to
                    // 255 or one that is not a number throws here.
                    AuroraComm.TX_DataBuffer[0] = Convert.ToByte(gridPars.Rows[row].Cells[3].Value);
                    // Byte 1 is the type code, taken from cell 5 as text; the same byte then
                    // chooses how the value in cell 1 is encoded into bytes 2 to 5.
                    AuroraComm.TX_DataBuffer[1] = Convert.ToByte((string)gridPars.Rows[row].Cells[5].Value);

                    try
                    {
                    // Every branch fills bytes 2 to 5 with the value's most significant byte
                    // first; types narrower than 32 bits are zero-filled on the left.
                    switch (AuroraComm.TX_DataBuffer[1])
                    {
                        //FLOAT
                        case (byte)Aurora_Intercom.DataType.DATA_TYPE_Float:
                            float v;
                            // Convert.ToSingle parses with the current culture, so the decimal
                            // separator follows the system settings; a null string becomes 0 and
                            // an empty or malformed one throws FormatException.
                            v = Convert.ToSingle((string)gridPars.Rows[row].Cells[1].Value);
                            byte[] f = BitConverter.GetBytes(v);

                            // BitConverter gives the bytes low byte first on little-endian
                            // machines, so reversing them sends the high byte first; for example
                            // 1.0f (0x3F800000) goes out as 3F 80 00 00.
                            AuroraComm.TX_DataBuffer[2] = f[3];
                            AuroraComm.TX_DataBuffer[3] = f[2];
                            AuroraComm.TX_DataBuffer[4] = f[1];
                            AuroraComm.TX_DataBuffer[5] = f[0];
                            break;
                        //STRING
                        case (byte)Aurora_Intercom.DataType.DATA_TYPE_TextStr:
                            string str = ((string)gridPars.Rows[row].Cells[1].Value);
                            // Text is forced to exactly four characters, cut if longer and padded
                            // with spaces if shorter; "AB" becomes "AB" followed by two spaces. A
                            // null cell throws NullReferenceException here, which the catch below
                            // does not report as an invalid value.
                            if (str.Length > 4)
                                str = str.Remove(4);
                            else if (str.Length < 4)
                                str = str.PadRight(4, ' ');

                            char[] ch_str = str.ToCharArray();
                            // The characters are stored last to first, so "ABCD" goes out as D C B
                            // A. The cast to byte keeps only the low 8 bits of each char, so
                            // characters above 255 lose their high byte.
                            AuroraComm.TX_DataBuffer[2] = (byte)ch_str[3];
                            AuroraComm.TX_DataBuffer[3] = (byte)ch_str[2];
                            AuroraComm.TX_DataBuffer[4] = (byte)ch_str[1];
                            AuroraComm.TX_DataBuffer[5] = (byte)ch_str[0];
                            break;
                        //SIGNED 32bit
                        case (byte)Aurora_Intercom.DataType.DATA_TYPE_Int32:
                            int v2;
                            // Same byte reversal as the float case; for example -1 goes out as FF
                            // FF FF FF, and text outside the Int32 range throws OverflowException.
                            v2 = Convert.ToInt32((string)gridPars.Rows[row].Cells[1].Value);
                            byte[] f2 = BitConverter.GetBytes(v2);

                            AuroraComm.TX_DataBuffer[2] = f2[3];
                            AuroraComm.TX_DataBuffer[3] = f2[2];
                            AuroraComm.TX_DataBuffer[4] = f2[1];
                            AuroraComm.TX_DataBuffer[5] = f2[0];
                            break;
                        //SIGNED 16bit
                        case (byte)Aurora_Intercom.DataType.DATA_TYPE_Int16:
                            short v3;
                            v3 = Convert.ToInt16((string)gridPars.Rows[row].Cells[1].Value);
                            byte[] f3 = BitConverter.GetBytes(v3);

                            // A 16-bit value uses only bytes 4 and 5, and the upper bytes are
                            // forced to 0 rather than sign-extended; for example -2 (0xFFFE) goes
                            // out as 00 00 FF FE.
                            AuroraComm.TX_DataBuffer[2] = 0;
                            AuroraComm.TX_DataBuffer[3] = 0;
                            AuroraComm.TX_DataBuffer[4] = f3[1];
                            AuroraComm.TX_DataBuffer[5] = f3[0];
                            break;
                        //UNSIGNED 8 bit
                        case (byte)Aurora_Intercom.DataType.DATA_TYPE_UInt8:
                            byte v4;
                            // Only 0 to 255 is accepted; for example "256" throws
                            // OverflowException and "-1" also throws OverflowException.
                            v4 = Convert.ToByte((string)gridPars.Rows[row].Cells[1].Value);

                            AuroraComm.TX_DataBuffer[2] = 0;
                            AuroraComm.TX_DataBuffer[3] = 0;
                            AuroraComm.TX_DataBuffer[4] = 0;
                            AuroraComm.TX_DataBuffer[5] = v4;
                            break;
                        //UNSIGNED 32 bit
                        case (byte)Aurora_Intercom.DataType.DATA_TYPE_UInt32:
                        // Any type code not listed above is also encoded as an unsigned 32-bit
                        // value, so an unknown code never leaves bytes 2 to 5 unset.
                        default:
                            uint v1;
                            // Negative text or values above 4294967295 throw OverflowException;
                            // for example 300 goes out as 00 00 01 2C.
                            v1 = Convert.ToUInt32((string)gridPars.Rows[row].Cells[1].Value);
                            byte[] f1 = BitConverter.GetBytes(v1);

                            AuroraComm.TX_DataBuffer[2] = f1[3];
                            AuroraComm.TX_DataBuffer[3] = f1[2];
                            AuroraComm.TX_DataBuffer[4] = f1[1];
                            AuroraComm.TX_DataBuffer[5] = f1[0];
                            break;
                    }
                    }
                    catch
                    {
                        // Exit the Unit Service Mode and restore the UI before passing the error on.
                        AuroraComm.SetValues.UnitServiceMode((byte)UnitRows[0]["Address"], (string)UnitRows[0]["SN"], false);
                        AuroraLog.WaitForm.Hide();
                        MainForm.Enabled = true;
                        // The bare throw keeps the original exception and stack, so the outer
                        // handler can tell a bad value apart from any other failure.
                        throw;
                    }
                    }
                    catch (Exception ex)
                    {
                        // Only parse and range failures are turned into a warning; any other
                        // exception type, such as InvalidCastException from a cell that does not
                        // hold a string, leaves the handler.
                        if (!(ex is FormatException || ex is OverflowException))
                            throw;
                        // The catch above has already left service mode and restored the UI.
                        MessageBox.Show("Invalid value for par. (" + (string)gridPars.Rows[row].Cells[0].Value + " on Unit SN: " + UnitRows[0]["SN"].ToString() + " Addr. " + UnitRows[0]["Address"].ToString() + ").", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // An invalid value ends the whole operation: the remaining rows of this
                        // unit and all later inverters are not written.
                        return;
                    }
                    // A write counts as successful only when the link reports COMM_OK and the
                    // first reply byte is 0. Because of the short-circuit, the reply byte is read
                    // only after a good link result.
                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitRows[0]["Address"], 0x7F, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                    {
                        // The reply codes 56 and 52 get their own texts. A link failure and any
                        // other non-zero reply share the generic communication-error text, and
                        // every variant names the parameter, SN and address.
                        string msg = "";
                        if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                            msg = "Communication error when writing par. (" + (string)gridPars.Rows[row].Cells[0].Value + " on Unit SN: " + UnitRows[0]["SN"].ToString() + " Addr. " + UnitRows[0]["Address"].ToString() + ").\r\n\r\nDo you wish to continue the operation?";
                        else if(AuroraComm.RX_Buffer[0] == 56)
                            msg = "Value not available error when writing par. (" + (string)gridPars.Rows[row].Cells[0].Value + " on Unit SN: " + UnitRows[0]["SN"].ToString() + " Addr. " + UnitRows[0]["Address"].ToString() + ").\r\n\r\nDo you wish to continue the operation?";
                        else if(AuroraComm.RX_Buffer[0] == 52)
                            msg = "Undefined parameter error when writing par. (" + (string)gridPars.Rows[row].Cells[0].Value + " on Unit SN: " + UnitRows[0]["SN"].ToString() + " Addr. " + UnitRows[0]["Address"].ToString() + ").\r\n\r\nDo you wish to continue the operation?";
                        else
                            msg = "Communication error when writing par. (" + (string)gridPars.Rows[row].Cells[0].Value + " on Unit SN: " + UnitRows[0]["SN"].ToString() + " Addr. " + UnitRows[0]["Address"].ToString() + ").\r\n\r\nDo you wish to continue the operation?";

                        // Yes moves on to the next row, and the failed parameter is not resent. No
                        // closes service mode on this unit and stops the operation, leaving later
                        // inverters unchanged.
                        DialogResult r = MessageBox.Show(msg, "ERROR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (r == DialogResult.No)
                        {
                            //Close Unit Service Mode
                            AuroraComm.SetValues.UnitServiceMode((byte)UnitRows[0]["Address"], (string)UnitRows[0]["SN"], false);
                            // Hides the progress panel and re-enables the form before the early
                            // return, so the UI is usable again after the abort.
                            AuroraLog.WaitForm.Hide();
                            MainForm.Enabled = true;
                            return;
                        }
                    }
                }

                //Close Unit Service Mode
                AuroraComm.SetValues.UnitServiceMode((byte)UnitRows[0]["Address"], (string)UnitRows[0]["SN"], false);
                // After closing service mode, the handler waits 1.5 seconds on the UI thread
                // before starting the next inverter.
                Thread.Sleep(1500);
            }
            // Reached after the last inverter, including when every inverter was skipped for a
            // TypeChar mismatch or a per-unit No.
            AuroraLog.WaitForm.Hide();
            MainForm.Enabled = true;
        }



        //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS
        //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS
        //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS

        /// <summary>
        /// Structure for calibration parameters
        /// </summary>
        public class CalibrationPar
        {
            /// <summary>
            /// The int fields start at 0 and are set by the code that fills the instance; only
            /// descriptor has a non-default starting value.
            /// </summary>
            public int index;
            public int datatype;
            /// <summary>
            /// index_k and index_q are separate ints next to index, so one instance can refer to
            /// three different indexes.
            /// </summary>
            public int index_k;
            public int index_q;
            /// <summary>
            /// Stored as an int position alongside the index fields; nothing in this class ties it
            /// to a particular grid.
            /// </summary>
            public int row_index;
            /// <summary>
            /// Starts as an empty string instead of null, so string operations on a new instance do
            /// not throw NullReferenceException.
            /// </summary>
            public string descriptor = "";
        }

        //SETTINGS
        //Delegates
        private delegate void SetTextCallback(TextBox MyBox, string Text);
    }
}
