using System;
using System.ComponentModel;
using System.Threading;
using System.Globalization;
using System.Windows.Forms;
using RenviLin.Aurora;
using CallaVio.Controls;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_BMS : UserControl
    {
        AuroraData.UnitSelection UnitSelection; 
        public ActiveBar MonitoringBar;
        frmMain MainForm;
        Thread RefreshMonitoring_Thread;
        Workspace_GridTied.PartnerDevice MyPartnerData;
                                              
        public uint CommBoard_DIN_Mask;         

        IContainer components;
        RichTextBox rtextIDdata;
        TabControl tabMain;
        TabPage tabID;
        PictureBox picOnline;
        Grouper groupID;
        Label labelSupervisorSN;
        Label label13;
        Label labelWY;
        Label label10;
        Label labelPN;
        Label label8;
        Label labelSN;
        Label labelFW;
        Label label5;
        Label label6;
        Grouper groupPresence;
        Label labelSupervisorLink;
        Label label11;
        Label labelRS485_Intercom_State;
        Label label9;
        Label labelMsgCount;
        Label label3;
        Label labelName;
        Label label4;
        Label labelInnerID;
        Label labelPresence;
        Label label1;
        Label label2;
        TabPage tabMeasures;
        TabPage tabPars;
        System.Windows.Forms.Timer timerMonitoring_Measures;
        DataGridView gridMeasures;
        PictureBox pictureBox21;
        CheckBox checkWriteMarked;
        Button butWriteVARS;
        Panel panelListVARSmenu;
        Label label38;
        Button butClearWRITE_Marked;
        Button butReadVARS;
        DataGridView gridPars;
        NationalInstruments.UI.WindowsForms.Switch switch2;
        NationalInstruments.UI.WindowsForms.Switch switch3;
        Grouper grouper1;
        Grouper grouper2;
        Grouper grouper3;
        Label label24;
        TextBox textBox1;
        TextBox textBox2;
        Label label25;
        TextBox textBox3;
        TextBox textBox4;
        Button button1;
        TextBox textBox5;
        Label label26;
        TextBox textBox6;
        Grouper grouper4;
        Label label27;
        TextBox textBox7;
        TextBox textBox8;
        Label label28;
        TextBox textBox9;
        TextBox textBox10;
        Button button2;
        TextBox textBox11;
        Label label29;
        TextBox textBox12;
        Label label36;
        Label label37;
        Label label39;
        Label label40;
        Label label41;
        Label label42;
        Label label43;
        NationalInstruments.UI.WindowsForms.Switch switch6;
        NationalInstruments.UI.WindowsForms.Switch switch7;
        NationalInstruments.UI.WindowsForms.Switch switch8;
        NationalInstruments.UI.WindowsForms.Switch switch9;
        Grouper grouper5;
        Label label44;
        TextBox textBox13;
        TextBox textBox14;
        Label label45;
        TextBox textBox15;
        TextBox textBox16;
        Button button3;
        TextBox textBox17;
        Label label46;
        TextBox textBox18;
        Grouper grouper6;
        Label label47;
        TextBox textBox19;
        TextBox textBox20;
        Label label48;
        TextBox textBox21;
        TextBox textBox22;
        Button button4;
        TextBox textBox23;
        Label label49;
        TextBox textBox24;
        Label label50;
        Label label53;
        Label label54;
        Label label55;
        Label label57;
        Label label58;
        Label label60;
        Label label61;
        Label label62;
        Label label63;
        NationalInstruments.UI.WindowsForms.Switch switch10;
        NationalInstruments.UI.WindowsForms.Switch switch11;
        NationalInstruments.UI.WindowsForms.Switch switch12;
        NationalInstruments.UI.WindowsForms.Switch switch13;
        Grouper grouper7;
        Label label64;
        TextBox textBox25;
        TextBox textBox26;
        Label label65;
        TextBox textBox27;
        TextBox textBox28;
        Button button5;
        TextBox textBox29;
        Label label66;
        TextBox textBox30;
        Grouper grouper8;
        Label label67;
        TextBox textBox31;
        TextBox textBox32;
        Label label68;
        TextBox textBox33;
        TextBox textBox34;
        Button button6;
        TextBox textBox35;
        Label label69;
        TextBox textBox36;
        Label label70;
        Label label7;
        TextBox textDataIndex_Measures;
        ComboBox comboDataType_Measures;
        Label label12;
        Button butMeasures_InsertData;
        Button butPars_InsertData;
        Label label14;
        ComboBox comboDataType_Pars;
        Label label15;
        TextBox textDataIndex_Pars;
        ContextMenuStrip contextMenu_Measures;
        ToolStripMenuItem deleteSelectedRowToolStripMenuItem_Measures;
        ContextMenuStrip contextMenu_Pars;
        ToolStripMenuItem deleteSelectedRowToolStripMenuItem_Pars;
        Label label16;
        TextBox textDataName_Pars;
        Label label17;
        TextBox textDataName_Measures;
        Button butDListSave_Measures;
        Button butDListLoad_Measures;
        Button butDListSave_Pars;
        Button butDListLoad_Pars;
        SaveFileDialog saveFileDialog;
        OpenFileDialog openFileDialog;
        TabPage tabStates;
        TabPage tabIO;
        Button butDListSave_States;
        Button butDListLoad_States;
        Label label18;
        TextBox textDataName_States;
        Button butStates_InsertData;
        Label label19;
        ComboBox comboDataType_StateSlots;
        Label label20;
        TextBox textDataIndex_States;
        DataGridView gridStates;
        Button butDListSave_IO;
        Button butDListLoad_IO;
        Label label21;
        TextBox textDataName_IO;
        Button butIO_InsertData;
        Label label22;
        ComboBox comboPinType_IO;
        Label label23;
        TextBox textDataIndex_IO;
        PictureBox pictureBox1;
        CheckBox checkWriteMarked_IO;
        Button butWrite_IO;
        Panel panel1;
        Label label30;
        Button butClearWRITE_Marked_IO;
        Button butRead_IO;
        DataGridView gridIO;
        Label label31;
        ComboBox comboType_States;
        System.Windows.Forms.Timer timerMonitoring_States;
        ContextMenuStrip contextMenu_States;
        ToolStripMenuItem deleteSelectedRowToolStripMenuItem_States;
        ContextMenuStrip contextMenu_IO;
        ToolStripMenuItem deleteSelectedRowToolStripMenuItem_IO;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        DataGridViewTextBoxColumn Column9;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        DataGridViewTextBoxColumn Column8;
        DataGridViewTextBoxColumn Column3;
        DataGridViewTextBoxColumn Column5;
        DataGridViewTextBoxColumn Column6;
        DataGridViewTextBoxColumn Column1;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        Panel panelStates_Configure;
        Panel panelMeasures_Configure;
        Panel panelIO_Configure;
        Panel panelParameters_Configure;
        Label label33;
        TextBox textDataTag_Pars;
        DataGridViewTextBoxColumn Column7;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        DataGridViewCheckBoxColumn Column2;
        DataGridViewTextBoxColumn chDataIndex;
        DataGridViewTextBoxColumn chDataType;
        DataGridViewTextBoxColumn chDataType_Numeric;
        DataGridViewTextBoxColumn CH_Pars_Tag;
        Button butPars_LoadValues;
        TabPage tabGoGoRelays;
        Label labelGoGoRelays_Relay_Sel;
        ComboBox comboGoGoRelays_Relay_Sel;
        Label labelGoGoRelays_Relay_Mode;
        ComboBox comboGoGoRelays_Relay_Mode;
        Label labelGoGoRelays_Slot_Sel;
        ComboBox comboGoGoRelays_Slot_Sel;
        CheckBox checkSlotEnable;
        Panel panelDaysOfWeek;
        CheckBox checkSUN;
        CheckBox checkMON;
        CheckBox checkTUE;
        CheckBox checkWED;
        CheckBox checkTHU;
        CheckBox checkFRI;
        CheckBox checkSAT;
        Label labelGoGoRelays_Time_Start;
        TextBox textGoGoRelays_Time_Start;
        Label labelGoGoRelays_Time_Stop;
        TextBox textGoGoRelays_Time_Stop;
        Button butGoGoRelays_Set;
        Button butGoGoRelays_Reset_All;
        TabPage tabLogs;
        NationalInstruments.UI.WindowsForms.Switch switchEventLog_Mode;
        CheckBox checkEventLog_RestrictSetupOnlyToSameModels;
        Button butReadParameterChangesLog;
        Button butReadUpdatesLog;
        ListView listParameterChangesLog;

        INTERCOM_PAR_ID PAR_ID_GoGoRelays_Relay_Selection = new INTERCOM_PAR_ID();
        INTERCOM_PAR_ID PAR_ID_GoGoRelays_Slot_Selection = new INTERCOM_PAR_ID();
        INTERCOM_PAR_ID PAR_ID_GoGoRelays_Slot_Relay_Modes_Entry = new INTERCOM_PAR_ID();
        INTERCOM_PAR_ID PAR_ID_GoGoRelays_Slot_DaysOfWeek = new INTERCOM_PAR_ID();
        INTERCOM_PAR_ID PAR_ID_GoGoRelays_Slot_Time_Start = new INTERCOM_PAR_ID();
        INTERCOM_PAR_ID PAR_ID_GoGoRelays_Slot_Time_Stop = new INTERCOM_PAR_ID();
        bool IsDone_Parameters_FirstRefresh = false;
        int GO_GO_RELAYS_Relay_Selection = 0;
        int GO_GO_RELAYS_Slot_Selection = 0;
        bool IsFirst_Relay_Sel_SelectedIndexChanged = true;
        bool IsFirst_Slot_Sel_SelectedIndexChanged = true;
        byte[] DataTypeCodes_FromComboBoxIndexes = new byte[] { 0, 10, 11, 12, 20, 30, 100, 101, 102, 110, 120 };

        public Workspace_Partner_BMS(AuroraData.UnitSelection SelectedUnit, ActiveBar MyMonitoringBar, frmMain MyMainForm, Workspace_GridTied.PartnerDevice PartnerData)
            {
            InitializeComponent();
                        
            //Fill the local user control
            this.Dock = DockStyle.Fill;
            MainForm = MyMainForm;
            UnitSelection = SelectedUnit;                       
                      
            MonitoringBar = MyMonitoringBar;
            MonitoringBar.Perc = 0;            

            MyPartnerData = PartnerData;
                        
            //generic data
            if (MyPartnerData.Presence == "ON-LINE")
                picOnline.BackgroundImage = QuadaTo.Properties.Resources.op_ok_43;            
            else  picOnline.BackgroundImage = QuadaTo.Properties.Resources.op_ko_43;            
            
            labelName.Text = MyPartnerData.Name;            
            labelPresence.Text = MyPartnerData.Presence;
            labelInnerID.Text = MyPartnerData.InnerID;
            labelMsgCount.Text = MyPartnerData.MsgCount.ToString();

            labelRS485_Intercom_State.Text = MyPartnerData.RS485_Intercom_State;
            labelSupervisorLink.Text = MyPartnerData.Supervisor_Link_State;
            
            labelFW.Text = MyPartnerData.FW;            
            // The sub-firmware version is appended only at FACTORY access level.
            if (AccessLevel.UnitWorkspace_AccessLevel == AccessLevel.AccessLevel_Type.FACTORY)
                labelFW.Text = labelFW.Text + " - (sub " + MyPartnerData.subFW + ")";
            
            labelSN.Text = MyPartnerData.SN;
            labelPN.Text = MyPartnerData.PN;
            labelWY.Text = MyPartnerData.WY;
            labelSupervisorSN.Text = MyPartnerData.SupervisorSN;           
                                                
            //Select AccessLevel
            switch ((AccessLevel.AccessLevel_Type)AccessLevel.UnitWorkspace_AccessLevel)
                {                                    
                case AccessLevel.AccessLevel_Type.LITE:
                case AccessLevel.AccessLevel_Type.INSTALLER:
                case AccessLevel.AccessLevel_Type.FACTORY:
                    panelStates_Configure.Visible = false;
                    panelMeasures_Configure.Visible = false;
                    panelIO_Configure.Visible = false;
                    panelParameters_Configure.Visible = false;

                    gridStates.Dock = DockStyle.Fill;
                    gridMeasures.Dock = DockStyle.Fill;
                    break;
                }

            Boolean RetVal = false;
            // The (byte) unboxing only works if the Address cell holds a boxed byte. Any other
            // type throws InvalidCastException. Without a NewIntercom_NodeId, '?' is passed as the
            // type char.
            if (MyPartnerData.NewIntercom_NodeId != null) AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget((byte)UnitSelection.UnitRow["Address"], MyPartnerData.NewIntercom_NodeId.TypeChar, ref RetVal);
            else AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget((byte)UnitSelection.UnitRow["Address"], '?', ref RetVal);

            //load the data lists
            if (AccessLevel.UnitWorkspace_AccessLevel == AccessLevel.AccessLevel_Type.FACTORY) LoadDataList();
            else LoadDataList_Lite();
            }

    #region TABS
        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
            {             
            ActualPageRefresh();
            }

        /// <summary>
        /// Stops every timer and the monitoring bar first, so only the selected tab polls the
        /// device.
        /// </summary>
        private void ActualPageRefresh()
            {
            //reset the monitoring details and stop the refresh timer
            MonitoringBar.Stop();
            MonitoringBar.Perc = 0;                       

            timerMonitoring_Measures.Stop();
            timerMonitoring_States.Stop();

            //populate tab depending on its name            
            if (tabMain.SelectedTab == tabID)
                {
                ;
                }
            else
                if (tabMain.SelectedTab == tabStates)
                    {
                    System.Threading.Thread.Sleep(100);
                    // Calls the tick once directly so values appear without waiting a full timer
                    // interval.
                    timerMonitoring_States_Tick(null, null);
                    timerMonitoring_States.Start();
                    MonitoringBar.Start();
                    }                    
                else
                    if (tabMain.SelectedTab == tabMeasures)
                        {
                        System.Threading.Thread.Sleep(100);
                        timerMonitoring_Tick(null, null);
                        timerMonitoring_Measures.Start();
                        MonitoringBar.Start();
                        }                          
                    else
                        if (tabMain.SelectedTab == tabPars)
                            {
                            if (!IsDone_Parameters_FirstRefresh) //first refresh??....READ values from unit or do not read??
                                {
                                // The flag is set before the question, so the prompt appears only
                                // once per workspace, even when the answer is No.
                                IsDone_Parameters_FirstRefresh = true;
                                if (System.Windows.Forms.MessageBox.Show("Do you want to read the actual parameter values?\r\n\r\nOtherwise the DEFAULT values will be loaded.", "PARAMETERS", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    butReadVARS_Click(null, null); //auto read trigger        
                                }
                            }
                        else
                            if (tabMain.SelectedTab == tabIO)
                                {
                                ;
                                }
                    
            }
    #endregion

    #region TIMERS_USED_FOR_REFRESH
        private void timerMonitoring_Tick(object sender, EventArgs e)
            {
            // Ticks after the control has been detached from its parent do nothing.
            if (this.Parent != null)
                {
                try
                    {
                    // A new thread is only made on the Measures tab with no pass still running.
                    // Otherwise Start is called on a null or already started thread, which throws,
                    // and the empty catch turns the tick into a no-op.
                    if (tabMain.SelectedTab == tabMeasures && (RefreshMonitoring_Thread == null || !RefreshMonitoring_Thread.IsAlive))
                        RefreshMonitoring_Thread = new Thread(RefreshMonitoring_Measures);
                    
                    // en-US culture makes the "0.000" formats use a dot as decimal separator
                    // whatever the machine's regional settings.
                    RefreshMonitoring_Thread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
                    RefreshMonitoring_Thread.Start();
                    }
                catch { ;}
                }
            }                          
    #endregion

    #region REFRESH_MONITORING
        private void RefreshMonitoring_States() { Workspace_Partner_INTERCOM_STD.RefreshMonitoring_States(gridStates, MyPartnerData, UnitSelection); }
    #endregion
    }
}
