/*
 * Opens the workspace for a 100 kW fuse-control partner device and lets the user read its data tab
 * by tab. The constructor stores the unit, monitoring bar, main form and partner record, then
 * selects the device as the intercom target. It fills the header labels and removes tabs and
 * controls according to the access level. Changing tabs stops the monitoring timer and bar, then
 * refreshes only the selected page. RefreshGlobalSettings sends a series of 0x75 requests through
 * the static AuroraComm TX/RX buffers, so the requests must run one at a time and never overlap
 * with monitoring traffic.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Threading;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_FuseControl_100Kw : UserControl
    {
        //=========================================================================================
        //Variabili
        //=========================================================================================



        //Riferimenti per la gestione interfaccia grafica;
        DataRow[] UnitRows = new DataRow[1];

        //OGGETTI DATI
        RenviLin.Aurora.AuroraData.AuroraInverterData.Partner_Devices.Fuse_Control_100Kw.Fuse_Control_State
            _Fuse_Control_states = new RenviLin.Aurora.AuroraData.AuroraInverterData.Partner_Devices.Fuse_Control_100Kw.Fuse_Control_State();

        /// <summary>
        /// Created together with the control, so this object already exists before any handler
        /// reads it.
        /// </summary>
        RenviLin.Aurora.AuroraData.AuroraInverterData.Partner_Devices.Fuse_Control_100Kw.Fuse_Control_Parameters
            _Fuse_Control_Parameters = new RenviLin.Aurora.AuroraData.AuroraInverterData.Partner_Devices.Fuse_Control_100Kw.Fuse_Control_Parameters();

       




        //===========================================================================================
        //===========================================================================================




        byte[] DataTypeCodes_FromComboBoxIndexes = new byte[] { 0x00, 0x0A, 0x0B, 0x0C, 0x14, 0x1E, 0x64, 0x65, 0x66, 0x6E, 0x78 };

        /// <summary>
        /// Public and starts empty; outside code may read or fill it.
        /// </summary>
        public List<CalibrationPar> Calibration_Pars = new List<CalibrationPar>();


        /// <summary>
        /// Everything here runs on the UI thread while the control is built, so the serial requests
        /// it starts block until they finish.
        /// </summary>
        public Workspace_Partner_FuseControl_100Kw(RenviLin.Aurora.AuroraData.UnitSelection SelectedUnit,
            RenviLin.Aurora.ActiveBar MyMonitoringBar,
            frmMain MyMainForm,
            Workspace_GridTied.PartnerDevice PartnerData)
        {

            InitializeComponent();
            this.Dock = DockStyle.Fill;
            MainForm = MyMainForm;

            UnitSelection = SelectedUnit;
            MonitoringBar = MyMonitoringBar;
            // Resets the shared progress bar, so no earlier percentage shows while the workspace
            // loads.
            MonitoringBar.Perc = 0;

            MyPartnerData = PartnerData;

            // FACTORY access loads the full data list; every other level loads the lite list.
            if (AccessLevel.UnitWorkspace_AccessLevel == AccessLevel.AccessLevel_Type.FACTORY) LoadDataList();
            else LoadDataList_Lite();



            //Se il dispositivo non è già in cache e selezionato allora lo seleziono 
            bool RetBool = false;

            // With no cached intercom node, '?' is passed as the type character; otherwise the
            // cached node's TypeChar is used.
            if (MyPartnerData.NewIntercom_NodeId == null)
            {
                // The (byte) cast unboxes the Address cell, so that column must hold a byte value
                // or an InvalidCastException is thrown.
                RenviLin.Aurora.AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget((byte)this.UnitSelection.UnitRow["Address"], '?', ref RetBool);
            }
            else
            {
                RenviLin.Aurora.AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget((byte)this.UnitSelection.UnitRow["Address"], MyPartnerData.NewIntercom_NodeId.TypeChar, ref RetBool);
            }



            //Visualizzo i dati Partner
            if (MyPartnerData.Presence == "ON-LINE") picOnline.BackgroundImage = QuadaTo.Properties.Resources.op_ok_43;
            else picOnline.BackgroundImage = QuadaTo.Properties.Resources.op_ko_43;

            labelName.Text = MyPartnerData.Name;
            labelPresence.Text = MyPartnerData.Presence;
            labelInnerID.Text = MyPartnerData.InnerID;
            // MsgCount is converted with the current culture's default number format.
            labelMsgCount.Text = MyPartnerData.MsgCount.ToString();
            labelRS485_Intercom_State.Text = MyPartnerData.RS485_Intercom_State;
            labelFW.Text = MyPartnerData.FW;
            // Only FACTORY users see the sub firmware, appended as "FW - (sub X)".
            if (AccessLevel.UnitWorkspace_AccessLevel == AccessLevel.AccessLevel_Type.FACTORY) labelFW.Text += " - (sub " + MyPartnerData.subFW + ")";
            labelSN.Text = MyPartnerData.SN;
            labelPN.Text = MyPartnerData.PN;
            labelWY.Text = MyPartnerData.WY;


            // Keeps the selected unit's row in a one-element array for code that expects a
            // DataRow[].
            UnitRows[0] = SelectedUnit.UnitRow;

            // The strings self-test wizard tab is removed at every access level, before the switch
            // runs.
            tabMain.TabPages.Remove(tabSTRINGS_SelftestWizard);

            // Access levels other than FACTORY and INSTALLER keep every remaining tab and control
            // unchanged.
            switch (AccessLevel.UnitWorkspace_AccessLevel)
            {
                // In FACTORY mode the calibration tab goes, the configure panels and read/write
                // buttons are hidden, and the parameter grid becomes read-only. Global settings,
                // string settings and parameter tabs are removed as well unless
                // IsParsAreaUnblocked is true.
                case AccessLevel.AccessLevel_Type.FACTORY:
                    tabMain.TabPages.Remove(tabFuse_Calibration);
                    gridMeasures.Columns[2].Visible = false; //Impostare = false
                    gridMeasures.Columns[3].Visible = false; //Impostare = false   
                    panelMeasures_Configure.Visible = false; //Impostare = false   

                    panelParameters_Configure.Visible = false; //Impostare = false
                    butReadVARS.Visible = false; //Impostare = false 
                    butWriteVARS.Visible = false; //Impostare = false
                    checkWriteMarked.Visible = false; //Impostare = false
                    checkWriteMarked.Checked = false;//Impostare = false
                    butPars_LoadValues.Visible = false; //Impostare = false
                    gridPars.Columns[2].Visible = false; //Impostare = false
                    gridPars.Columns[3].Visible = false; //Impostare = false
                    gridPars.Columns[4].Visible = false; //Impostare = false
                    gridPars.ReadOnly = true;//Impostare = true
                    pictureBox21.Visible = false;//Impostare = false
                    label38.Visible = false;//Impostare = false
                    butClearWRITE_Marked.Visible = false;//Impostare = false
                    if (AccessLevel.IsParsAreaUnblocked == false)
                    {
                        tabMain.TabPages.Remove(tabGlobalSettings);
                        tabMain.TabPages.Remove(tabSTRINGS_Settings);
                        tabMain.TabPages.Remove(tabPars);
                    }

                    break;
                // INSTALLER loses only the parameters tab.
                case AccessLevel.AccessLevel_Type.INSTALLER:
                    tabMain.TabPages.Remove(tabPars);
                    break;
            }



        }


        /// <summary>
        /// On a worker thread, InvokeRequired is true, so the method re-enters itself on the UI
        /// thread through Invoke. That second call takes the else branch. Any exception, for
        /// example from Invoke on a disposed control, is discarded.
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
                else
                {
                    MyBox.Text = Text;
                }
            }
            catch
            {
            }
        }

        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            ActualPageRefresh();
        }

        /// <summary>
        /// The bar and timer are always stopped first, so no tick runs while the page changes. Only
        /// the States, Measures and Calibration pages start them again.
        /// </summary>
        private void ActualPageRefresh()
        {
            MonitoringBar.Stop();
            MonitoringBar.Perc = 0;

            timerMonitoring.Stop();

            if (tabMain.SelectedTab == tabStates)
            {

                // The main form stays disabled while the string settings are read, so the user
                // cannot trigger another action during the exchange.
                MainForm.Enabled = false;

                RefreshStringCurrentSettings_ForStateTab();

                Thread.Sleep(100);

                MainForm.Enabled = true;
                // Lets pending window messages, such as the repaint after re-enabling, run before
                // the first monitoring tick.
                Application.DoEvents();

                // Calling the tick handler directly shows fresh data at once instead of after the
                // first timer interval.
                timerMonitoring_Tick(null, null);
                timerMonitoring.Start();
                MonitoringBar.Start();
            }

            if (tabMain.SelectedTab == tabMeasures)
            {
                Thread.Sleep(100);
                timerMonitoring_Tick(null, null);
                timerMonitoring.Start();
                MonitoringBar.Start();
            }

            if (tabMain.SelectedTab == tabGlobalSettings)
            {
                RefreshGlobalSettings();
            }

            if (tabMain.SelectedTab == tabSTRINGS_Settings)
            {
                RefreshStringCurrentSettings();
            }

            if (tabMain.SelectedTab == tabPars)
            {
                // The parameters page reuses the read button's handler with null arguments.
                butReadVARS_Click_1(null, null);
            }


            if (tabMain.SelectedTab == tabFuse_Calibration)
            {
                // Calibration reads the K and then Q factors once, then starts periodic monitoring
                // as the other live pages do.
                Refresh_K_Factors();
                Refresh_Q_Factors();
                Thread.Sleep(100);
                timerMonitoring_Tick(null, null);
                timerMonitoring.Start();
                MonitoringBar.Start();
            }

        }

        /// <summary>
        /// Reads five global settings from the device, one request after another, and shows four of
        /// them in the read-only text boxes.
        /// </summary>
        private void RefreshGlobalSettings()
        {
 

            // Pumps messages until the monitoring thread reports Stopped, so its traffic cannot
            // interleave with these requests on the shared buffers.
            if (RefreshMonitoring_Thread != null)
            {
                while (RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }


            // Disabling the parent form blocks input until the final line re-enables it.
            this.ParentForm.Enabled = false;
            Application.DoEvents();

            //------------------------------------------------------
            //Id: 0x75
            //Sub: 0x90
            //------------------------------------------------------
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = MyPartnerData.StructID;
            // Request layout: byte 0 is the partner StructID, byte 1 the setting code, bytes 2 and
            // 3 zero. The message is sent to the unit address with command 0x75.
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = (byte)(0x90);
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = (byte)(0);
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = (byte)(0);
            if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x75, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) == RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                // A first reply byte of 0x00 is treated as success. The value is then taken from
                // the four bytes starting at index 2 as a big-endian float; for example 3F 80 00
                // 00 gives 1.0, shown as "1.000".
                if (RenviLin.Aurora.AuroraComm.RX_Buffer[0] == 0x00)
                {
                    float Temp = RenviLin.Aurora.AuroraUtility.Convert4ByteBigEndianInFloat(RenviLin.Aurora.AuroraComm.RX_Buffer, 2);
                    textCurrentCheckTHR_G1_Read.Text = Temp.ToString("0.000");
                }
            }
            // Byte 0 is not set again, so each later request reuses the StructID written before
            // the first one.
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = (byte)(0x98);
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = (byte)(0);
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = (byte)(0);
            if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x75, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) == RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                if (RenviLin.Aurora.AuroraComm.RX_Buffer[0] == 0x00)
                {
                    float Temp = RenviLin.Aurora.AuroraUtility.Convert4ByteBigEndianInFloat(RenviLin.Aurora.AuroraComm.RX_Buffer, 2);
                    textOC_THR_G1_Read.Text = Temp.ToString("0.000");
                }
            }

            RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = (byte)(0xC3);
            // Unlike the other requests, this one puts 0x0B in byte 2.
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = (byte)(0x0B);
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = (byte)(0);
            if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x75, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) == RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                if (RenviLin.Aurora.AuroraComm.RX_Buffer[0] == 0x00)
                {
                    // The 32-bit value is cast to Int16, which keeps only the low 16 bits;
                    // 0x00010005 shows as 5, and 0x0000FFFF as -1.
                    Int16 Temp = (Int16)RenviLin.Aurora.AuroraUtility.Convert4ByteBigEndianInUInt32(RenviLin.Aurora.AuroraComm.RX_Buffer, 2);
                    textCurrentCheckTripTime_Read.Text = Temp.ToString("0");
                }
            }

            RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = (byte)(0x94);
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = (byte)(0);
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = (byte)(0);
            if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x75, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) == RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                if (RenviLin.Aurora.AuroraComm.RX_Buffer[0] == 0x00)
                {
                    RenviLin.Aurora.AuroraUtility.Convert4ByteBigEndianInFloat(RenviLin.Aurora.AuroraComm.RX_Buffer, 2);
                }
            }

            RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = (byte)(0x9C);
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = (byte)(0);
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = (byte)(0);
            if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x75, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) == RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                if (RenviLin.Aurora.AuroraComm.RX_Buffer[0] == 0x00)
                {
                    // Shown with three decimals, the same format as the threshold fields.
                    float Temp = RenviLin.Aurora.AuroraUtility.Convert4ByteBigEndianInFloat(RenviLin.Aurora.AuroraComm.RX_Buffer, 2);
                    textcurrent_tolerance_read.Text = Temp.ToString("0.000");
                }
            }



            // The parent form is re-enabled only when the method reaches this line.
            this.ParentForm.Enabled = true;
        }

    }

}
