/*
 * Shows one partner device reached through a unit's intercom link, as a set of tabs. The
 * constructor fills the ID tab from the partner data, applies the access-level layout and asks the
 * unit to target the partner's intercom node. Each tab change stops both monitoring timers, then
 * restarts the one for the States or Measures tab after an immediate first pass; the Parameters
 * tab offers a one-time read on its first visit. The Measures and States passes send one request
 * per grid row through the shared AuroraComm transmit and receive buffers and reach their grids
 * through Invoke. RefreshInputMask_Monitoring waits for the Measures worker to stop before it
 * reuses those buffers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.ComponentModel;
using System.Threading;
using System.Globalization;
using RenviLin.Aurora;
using ClosedXML.Excel;
using CallaVio.Controls;

namespace QuadaTo.Workspaces
    {
    public partial class Workspace_Partner_INTERCOM_STD : UserControl
        {
        /// <summary>
        /// Selected unit; its UnitRow["Address"] value, unboxed to byte, is the bus address for
        /// every message sent from this control. The unboxing throws InvalidCastException unless
        /// the column holds a byte.
        /// </summary>
        AuroraData.UnitSelection UnitSelection; 
        /// <summary>
        /// Progress indicator supplied by the caller. ActualPageRefresh stops it and resets Perc to
        /// 0 on every tab change, and starts it again only for the States and Measures tabs.
        /// </summary>
        public ActiveBar MonitoringBar;
        frmMain MainForm;
        /// <summary>
        /// Worker for one Measures pass. The tick handler creates a new one only when this is null
        /// or no longer alive, and RefreshInputMask_Monitoring polls it until it reaches Stopped.
        /// </summary>
        Thread RefreshMonitoring_Thread;
        /// <summary>
        /// Set on the first visit to the Parameters tab, so the read prompt appears at most once
        /// for each instance of this control.
        /// </summary>
        bool IsDone_Parameters_FirstRefresh = false;        
        /// <summary>
        /// Partner data from the caller; its StructID goes into byte 0 of every request this
        /// control builds.
        /// </summary>
        Workspace_GridTied.PartnerDevice MyPartnerData;
                                              
        /// <summary>
        /// Filled by RefreshInputMask_Monitoring from reply bytes 2 to 5, with byte 2 as the most
        /// significant. For example, bytes 00 00 01 02 give 0x00000102.
        /// </summary>
        public uint CommBoard_DIN_Mask;         
        uint HW_CONF_bits;                                          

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

        /// <summary>
        /// Maps a data-type combo box index to the type code stored in the grids. For example,
        /// index 4 gives 20 and index 7 gives 101. These codes are the same ones the refresh
        /// switches decode.
        /// </summary>
        byte[] DataTypeCodes_FromComboBoxIndexes = new byte[] { 0, 10, 11, 12, 20, 30, 100, 101, 102, 110, 120 };
        string pathFileMeasure = "";
        string pathFileState = "";
        string pathFileInOut = "";
        string pathFileParameters = "";
                      
    #region FORM MANAGEMENT           
    #region LOAD/CLOSE FUNCTIONs    
        /// <summary>
        /// Copies the partner data into the ID labels, applies the layout for the current access
        /// level, and finally sets the partner's intercom node as the target.
        /// </summary>
        public Workspace_Partner_INTERCOM_STD(AuroraData.UnitSelection SelectedUnit, ActiveBar MyMonitoringBar, frmMain MyMainForm, Workspace_GridTied.PartnerDevice PartnerData)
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
            // Only the FACTORY access level adds the sub-firmware in brackets, for example "1.2 -
            // (sub 7)".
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
                    panelStates_Configure.Visible = false;
                    panelMeasures_Configure.Visible = false;
                    panelIO_Configure.Visible = false;
                    panelParameters_Configure.Visible = false;

                    gridStates.Dock = DockStyle.Fill;
                    gridMeasures.Dock = DockStyle.Fill;
                    break;

                case AccessLevel.AccessLevel_Type.INSTALLER:
                    panelStates_Configure.Visible = false;                    
                    panelMeasures_Configure.Visible = false;                    
                    panelIO_Configure.Visible = false;                    
                    panelParameters_Configure.Visible = false;                       

                    gridStates.Dock = DockStyle.Fill;
                    gridMeasures.Dock = DockStyle.Fill;
                    break;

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
            // When NewIntercom_NodeId is set, its TypeChar is passed; otherwise '?' is passed.
            // RetVal gets the outcome by ref.
            if (MyPartnerData.NewIntercom_NodeId != null) AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget((byte)UnitSelection.UnitRow["Address"], MyPartnerData.NewIntercom_NodeId.TypeChar, ref RetVal);
            else AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget((byte)UnitSelection.UnitRow["Address"], '?', ref RetVal);
            }
        #endregion

    #region TEXTBOXES
        #region SetText
        //Definition of a delegate type
        delegate void SetTextCallback(TextBox MyBox, string Text);
        /// <summary>
        /// Can be called from any thread. Off the UI thread it calls itself again through the
        /// synchronous Invoke, so the repeated call takes the direct branch. Any exception, for
        /// example from a disposed control, is swallowed.
        /// </summary>
        private void SetTextBox(TextBox MyBox, string Text)
            {
            try
                {
                if (MyBox.InvokeRequired)
                    {
                    SetTextCallback d = new SetTextCallback(SetTextBox);
                    this.Invoke(d, new object[] { MyBox, Text });
                    }
                else MyBox.Text = Text;
                }
            catch { ;}
            }            
        #endregion
    #endregion
           
    #region TABS                                          
        /// <summary>
        /// Every tab change goes through ActualPageRefresh, so only the visible tab is ever polled.
        /// </summary>
        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
            {             
            ActualPageRefresh();
            }

        /// <summary>
        /// Stops all polling, then starts the refresh that belongs to the selected tab. The ID and
        /// IO tabs start nothing.
        /// </summary>
        private void ActualPageRefresh()
            {
            //reset the monitoring details and stop the refresh timer
            MonitoringBar.Stop();
            MonitoringBar.Perc = 0;                       

            // Both timers are stopped before one is restarted, so at most one tab's timer runs
            // after a tab change.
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
                    // Blocks the UI thread for 100 ms before the immediate pass.
                    System.Threading.Thread.Sleep(100);
                    // Calling the tick handler directly gives a first refresh without waiting one
                    // full timer interval.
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
                            // The flag is set before the prompt, so answering No also stops the
                            // prompt from appearing on later visits.
                            if (!IsDone_Parameters_FirstRefresh) //first refresh??....READ values from unit or do not read??
                                {
                                IsDone_Parameters_FirstRefresh = true;
                                // Yes runs the read handler directly with null sender and args. No
                                // leaves the grid values as they are.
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
            // A control with no Parent has been taken out of its form, so the tick does nothing.
            if (this.Parent != null)
                {
                try
                    {
                    // A new thread is only made on the Measures tab with no pass still running.
                    // Otherwise Start is called on a null or already started thread, which throws,
                    // and the empty catch turns the tick into a no-op.
                    if (tabMain.SelectedTab == tabMeasures && (RefreshMonitoring_Thread == null || !RefreshMonitoring_Thread.IsAlive))
                        RefreshMonitoring_Thread = new Thread(RefreshMonitoring_Measures);
                    
                    // Setting en-US makes the worker's formats such as "0.000" use a period as the
                    // decimal separator, whatever the user's regional settings.
                    RefreshMonitoring_Thread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
                    RefreshMonitoring_Thread.Start();
                    }
                catch { ;}
                }
            }                          
        #endregion        
    #endregion

    #region REFRESH_MONITORING
        /// <summary>
        /// Instance wrapper that passes this control's grid, partner data and unit to the static
        /// pass.
        /// </summary>
        private void RefreshMonitoring_States() { RefreshMonitoring_States(gridStates, MyPartnerData, UnitSelection); }
        /// <summary>
        /// For each States row, column 2 holds the index, column 3 holds "Byte" or "Slot", and the
        /// decoded value is written into column 1.
        /// </summary>
        internal static void RefreshMonitoring_States(DataGridView gridStates, Workspace_GridTied.PartnerDevice MyPartnerData, AuroraData.UnitSelection UnitSelection)
            {
            // The thread reads the rows once and writes each value back on the grid's UI thread.
            string[,] Rows = null;
            // All rows are copied in one Invoke, so the rest of the pass never touches the grid
            // while reading. If the copy fails, for example because the control was disposed, the
            // pass ends.
            try { gridStates.Invoke((MethodInvoker)delegate { Rows = new string[gridStates.Rows.Count, 2]; for (int r = 0; r < Rows.GetLength(0); r++) { Rows[r, 0] = (string)gridStates.Rows[r].Cells[2].Value; Rows[r, 1] = (string)gridStates.Rows[r].Cells[3].Value; } }); }
            catch { return; }
            // The Row < Count check skips rows removed while the pass is running. Errors during
            // the write are ignored.
            Action<int, string> SetValue = (Row, Text) => { try { gridStates.Invoke((MethodInvoker)delegate { if (Row < gridStates.Rows.Count) gridStates.Rows[Row].Cells[1].Value = Text; }); } catch { ;} };
            // Declared outside the loop, so a row whose type is neither "Byte" nor "Slot" starts
            // from the address left by the previous row.
            int MyMemIndex = 0;
            for (int MyIndex = 0; MyIndex < Rows.GetLength(0); MyIndex++)
                {
                AuroraComm.TX_DataBuffer[0] = MyPartnerData.StructID;              
                // Byte 1 selects the operation: state reads send 2 and measure reads send 3, both
                // in message 116.
                AuroraComm.TX_DataBuffer[1] = 2;   //operation variable read

                if (Rows[MyIndex, 1] == "Byte")                 
                    MyMemIndex = Convert.ToByte(Rows[MyIndex, 0]);
                // A Byte row's address is its index. A Slot row's address is 16 plus 6 times its
                // index, so slot 3 starts at 34.
                if (Rows[MyIndex, 1] == "Slot")                 
                    MyMemIndex = 16 + Convert.ToByte(Rows[MyIndex, 0]) * 6;
                
                byte[] MyData = new byte[8];
                // Two requests of 4 bytes each fill MyData. The first request fills MyData[0..3]
                // and the second fills MyData[4..7], with the address 4 higher. For example, slot
                // 3 reads 34 to 37 and then 38 to 41.
                for (int j = 0; j < 2; j++)//request 8 bytes ONCE BY TWO MESSAGES
                    {                    
                    // The 16-bit address is sent high byte first: bits 8 to 15 go in byte 2 and
                    // bits 0 to 7 go in byte 3.
                    AuroraComm.TX_DataBuffer[3] = (byte)(MyMemIndex);                    
                    AuroraComm.TX_DataBuffer[2] = (byte)(MyMemIndex >> 8);  

                    // A link failure, or a non-zero status in RX_Buffer[0], ends the whole pass.
                    // Rows not yet read keep their previous text.
                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 116, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) return;
                    if (AuroraComm.RX_Buffer[0] != 0x00) return;
                                                                       
                    //update buffer
                    for (int i = 0; i < 4; i++) MyData[j * 4 + i] = AuroraComm.RX_Buffer[(2 + i)];                     
                    MyMemIndex += 4;  //next grp of 4 bytes
                    }

                // A Byte row shows only the first byte read, as a decimal number from 0 to 255.
                if (Rows[MyIndex, 1] == "Byte")                
                    SetValue(MyIndex, MyData[0].ToString());
                                
                if (Rows[MyIndex, 1] == "Slot")
                    {
                    // A slot's type code is MyData[4], the first byte of the second reply. Its
                    // value comes from MyData[0..3] through BitConverter, which follows the
                    // machine's byte order. An unknown code writes nothing, so the cell keeps its
                    // old text.
                    switch (MyData[4])
                        {
                        case 0:                             
                            SetValue(MyIndex, BitConverter.ToSingle(MyData, 0).ToString("0.000"));
                            break;

                        case 10:
                        case 20:                        
                        case 30:
                        case 110:
                            // Codes 10, 20, 30 and 110 show all four bytes as an unsigned 32-bit
                            // number.
                            SetValue(MyIndex, BitConverter.ToUInt32(MyData, 0).ToString("0"));
                            break;

                        case 11:
                            // Code 11 uses only the first two bytes, read as an unsigned 16-bit
                            // number. Code 101 below reads the same two bytes as a signed number.
                            SetValue(MyIndex, BitConverter.ToUInt16(MyData, 0).ToString("0"));
                            break;

                        case 12:
                        case 120:
                            SetValue(MyIndex, MyData[0].ToString("0"));
                            break;

                        case 100:
                            SetValue(MyIndex, BitConverter.ToInt32(MyData, 0).ToString("0"));
                            break;

                        case 101:
                            SetValue(MyIndex, BitConverter.ToInt16(MyData, 0).ToString("0"));
                            break;

                        case 102:
                            SetValue(MyIndex, MyData[0].ToString("0"));
                            break;
                        }
                    }                
                }            
            }

        #region SINGLE_COMMANDs
        /// <summary>
        /// Runs on the worker thread, so every grid access goes through the Invoke helpers. The row
        /// count is read again on each pass of the loop, so rows deleted mid-pass shorten it, and a
        /// count failure, which returns 0, ends it.
        /// </summary>
        private void RefreshMonitoring_Measures()
            {            
            for (int MyIndex = 0; MyIndex < GetMeasuresRowCount(); MyIndex++)
                {
                AuroraComm.TX_DataBuffer[0] = MyPartnerData.StructID;
                AuroraComm.TX_DataBuffer[1] = 3;   //operation variable read

                // When StructID is 100, bytes 2 and 3 carry the row's column 2 and column 4
                // values. Convert.ToByte gives 0 for null text and throws on text that is not 0 to
                // 255.
                if (AuroraComm.TX_DataBuffer[0] == 100)
                    {
                    AuroraComm.TX_DataBuffer[2] = Convert.ToByte(GetMeasuresCell(MyIndex, 2));
                    AuroraComm.TX_DataBuffer[3] = Convert.ToByte(GetMeasuresCell(MyIndex, 4));
                    AuroraComm.TX_DataBuffer[4] = 0;
                    }

                else
                    {                                        
                    // For any other structure, the address is the row index times 4. For example,
                    // row 5 gives 20, sent as byte 2 = 0 and byte 3 = 20.
                    int MyMemIndex = MyIndex * 4;
                    AuroraComm.TX_DataBuffer[3] = (byte)(MyMemIndex);                    
                    AuroraComm.TX_DataBuffer[2] = (byte)(MyMemIndex >> 8);
                    }

                // Same stop rules as the States pass: a link failure or a non-zero status ends the
                // pass.
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 116, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) return;
                if (AuroraComm.RX_Buffer[0] != 0x00) return;
               
                // Column 4 holds the type code. Reply bytes 2 to 5 are read big-endian and then
                // narrowed by a cast. For example, code 11 with 00 00 01 2C shows 300, and code
                // 101 with 00 00 FF FE shows -2. An unknown code leaves the cell as it is.
                switch (Convert.ToByte(GetMeasuresCell(MyIndex, 4)))
                    {
                    case 0:
                           // Code 0 is a 32-bit float shown with three decimals, using the en-US
                           // culture set on this thread.
                           SetMeasuresCell(MyIndex, AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2).ToString("0.000"));
                           break;

                    case 10:
                    case 20:
                    case 30:
                    case 110:
                        SetMeasuresCell(MyIndex, AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2).ToString("0"));
                        break;
                        
                    case 11:
                        SetMeasuresCell(MyIndex, ((ushort)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2)).ToString("0"));
                        break;

                    case 12:
                    case 120:
                        SetMeasuresCell(MyIndex, ((byte)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2)).ToString("0"));
                        break;

                    case 100:
                        SetMeasuresCell(MyIndex, ((int)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2)).ToString("0"));
                        break;

                    case 101:
                        SetMeasuresCell(MyIndex, ((short)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2)).ToString("0"));
                        break;

                    case 102:
                        SetMeasuresCell(MyIndex, ((byte)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2)).ToString("0"));
                        break;
                    }
                }
            }
        #endregion
    #endregion

    #region NARROW THREAD COMMANDs
        delegate void SetLabelCallback(Label MyBox, string Text);
        /// <summary>
        /// Same marshalling as SetTextBox, but with no try/catch, so an Invoke failure reaches the
        /// caller.
        /// </summary>
        private void SetLabel(Label MyBox, string Text)
            {
            if (MyBox.InvokeRequired)
                {
                SetLabelCallback d = new SetLabelCallback(SetLabel);
                this.Invoke(d, new object[] { MyBox, Text });
                }
            else MyBox.Text = Text;
            }

        private int GetMeasuresRowCount()
            {
            try
                {
                // Off the UI thread, it calls itself through Invoke and unboxes the returned int.
                // Any failure returns 0, which ends a pass loop.
                if (gridMeasures.InvokeRequired) return (int)this.Invoke(new Func<int>(GetMeasuresRowCount));
                return gridMeasures.Rows.Count;
                }
            catch { return 0; }
            }

        private string GetMeasuresCell(int Row, int Col)
            {
            if (gridMeasures.InvokeRequired)
                {
                // An Invoke failure off the UI thread returns null. On the UI thread nothing is
                // caught, so a row that no longer exists throws ArgumentOutOfRangeException.
                try { return (string)this.Invoke(new Func<int, int, string>(GetMeasuresCell), new object[] { Row, Col }); }
                catch { return null; }
                }
            return (string)gridMeasures.Rows[Row].Cells[Col].Value;
            }

        /// <summary>
        /// Writes the display text into column 1 of the given row, marshalling to the UI thread if
        /// needed. Errors are swallowed, so a removed row is skipped silently.
        /// </summary>
        private void SetMeasuresCell(int Row, string Text)
            {
            try
                {
                if (gridMeasures.InvokeRequired) this.Invoke(new Action<int, string>(SetMeasuresCell), new object[] { Row, Text });
                else gridMeasures.Rows[Row].Cells[1].Value = Text;
                }
            catch { ;}
            }
        #endregion

    #region CHECKS
        //DATAGRID VARS: CHECKBOX and WRITE column color change
        private void checkWriteMarked_CheckedChanged(object sender, EventArgs e)
            {
            // Only rows whose column 2 check cell is editable are recolored. With the box checked,
            // marked rows turn red and unmarked rows white. With it unchecked, every editable row
            // turns red.
            for (int MyIndex = 0; MyIndex < gridPars.Rows.Count; MyIndex++)
                {
                if (!gridPars.Rows[MyIndex].Cells[2].ReadOnly)
                    {
                    if (checkWriteMarked.Checked)
                        {
                        DataGridViewCheckBoxCell MyCheckBox = (DataGridViewCheckBoxCell)gridPars.Rows[MyIndex].Cells[2];
                        // Both sides are typed object, so == compares references. It is true only
                        // when Value is the same object as FalseValue, as stored by
                        // butClearWRITE_Marked_Click.
                        if (MyCheckBox.Value == MyCheckBox.FalseValue)
                            {
                            gridPars.Rows[MyIndex].Cells[1].Style.BackColor = Color.White;
                            gridPars.Rows[MyIndex].Cells[1].Style.SelectionBackColor = Color.White;
                            }
                        else
                            {
                            gridPars.Rows[MyIndex].Cells[1].Style.BackColor = Color.Red;
                            gridPars.Rows[MyIndex].Cells[1].Style.SelectionBackColor = Color.Red;
                            }
                        }
                    else
                        {
                        gridPars.Rows[MyIndex].Cells[1].Style.BackColor = Color.Red;
                        gridPars.Rows[MyIndex].Cells[1].Style.SelectionBackColor = Color.Red;
                        }
                    }
                }
            }
                
        /// <summary>
        /// Unmarks every row, read-only ones included. Cells turn white only while checkWriteMarked
        /// is on; otherwise their colors stay as they were.
        /// </summary>
        private void butClearWRITE_Marked_Click(object sender, System.EventArgs e)
            {
            for (int MyIndex = 0; MyIndex < gridPars.Rows.Count; MyIndex++)
                {
                DataGridViewCheckBoxCell MyCheckBox = (DataGridViewCheckBoxCell)gridPars.Rows[MyIndex].Cells[2];
                MyCheckBox.Value = MyCheckBox.FalseValue;

                if (checkWriteMarked.Checked)
                    {
                    gridPars.Rows[MyIndex].Cells[1].Style.BackColor = Color.White;
                    gridPars.Rows[MyIndex].Cells[1].Style.SelectionBackColor = Color.White;
                    }
                }
            }
        #endregion            

    #region COMMAND SEQUENCEs

        /// <summary>
        /// Reads a 32-bit input mask from the partner and stores it in CommBoard_DIN_Mask.
        /// </summary>
        private void RefreshInputMask_Monitoring()
            {
            // Loops on Application.DoEvents until the Measures worker has stopped, so that two
            // senders never use the shared TX and RX buffers at the same time. The UI stays
            // responsive while it waits.
            if (RefreshMonitoring_Thread != null)
                while (RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped) Application.DoEvents(); 

            AuroraComm.TX_DataBuffer[0] = MyPartnerData.StructID;
            // Byte 1 = 27 is sent in message 117, not in message 116 as the grid reads are. On a
            // link failure or a non-zero status, the mask keeps its previous value.
            AuroraComm.TX_DataBuffer[1] = 27;   //INFO MASK BITs  
            
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                {
                if (AuroraComm.RX_Buffer[0] != 0x00) return;

                // The mask is built from reply byte 5 up to byte 2, each shifted 8 bits further
                // than the one before, so byte 2 ends up in bits 24 to 31.
                CommBoard_DIN_Mask = (uint)AuroraComm.RX_Buffer[5];
                CommBoard_DIN_Mask |= (uint)(AuroraComm.RX_Buffer[4] << 8);
                CommBoard_DIN_Mask |= (uint)(AuroraComm.RX_Buffer[3] << 16);
                CommBoard_DIN_Mask |= (uint)(AuroraComm.RX_Buffer[2] << 24);                
                }
            }                    
        #endregion    
    }     
}
