/*
 * Sets up a workspace for one partner device of the selected unit and refreshes its settings pages
 * over the unit's serial link. The constructor stores the unit, main form, monitoring bar and
 * partner data, points the intercom at the partner node and fills the device labels. It then
 * removes tabs, grid columns and buttons according to the access level. Each tab change goes
 * through ActualPageRefresh, which stops monitoring, runs the matching refresh and restarts the
 * timer for live pages. Every read shares AuroraComm.TX_DataBuffer and RX_Buffer: the request goes
 * in bytes 0–3, and the reply is used only when the send returns COMM_OK and RX_Buffer[0] is zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using NationalInstruments.UI.WindowsForms;

using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.AuroraData.AuroraInverterData.Partner_Devices;
using static RenviLin.Aurora.AuroraData.AuroraInverterData.Partner_Devices.Fuse_Control_50KW;
using static RenviLin.Aurora.AuroraComm;


namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_FuseControl_50Kw : UserControl
    {
        //
        // costanti da software che spiegano alcuni indici
        private DataRow[] UnitRows = new DataRow[1]; //riga dell'inverter
        /// <summary>
        /// Created empty with the control; nothing in this file reads or fills it.
        /// </summary>
        private Fuse_Control_State _Fuse_Control_states = new Fuse_Control_State();
        /// <summary>
        /// Its _Current_Weight.Num sets how many string-current registers
        /// RefreshStringCurrentSettings requests, so it must hold the channel count before that
        /// page is refreshed.
        /// </summary>
        private Fuse_Control_Parameters _Fuse_Control_Parameters = new Fuse_Control_Parameters();

        // Questo array serve per convertire in codice operativo gli indici della combobox
        private byte[] DataTypeCodes_FromComboBoxIndexes = new byte[11] { 0, 10, 11, 12, 20, 30, 100, 101, 102, 110, 120 };

        public List<CalibrationPar> Calibration_Pars = new List<CalibrationPar>();

        //
        public Workspace_Partner_FuseControl_50Kw(UnitSelection SelectedUnit, ActiveBar MyMonitoringBar, QuadaTo.frmMain MyMainForm, Workspaces.Workspace_GridTied.PartnerDevice PartnerData)
        {
            // Must run first, because every later step touches designer-created controls such as
            // tabMain, the grids and the labels.
            InitializeComponent();

            //renielse the USC dimensoni with the parent form dimension
            this.Dock = DockStyle.Fill;


            //inizializzazione indirizzamenti
            MainForm = MyMainForm;
            // Each refresh method sends to UnitSelection.UnitRow["Address"], so this assignment
            // has to happen before any device traffic.
            UnitSelection = SelectedUnit;
            MonitoringBar = MyMonitoringBar;
            // Starts the progress bar at zero; ActualPageRefresh resets it again on every tab
            // change.
            MonitoringBar.Perc = 0;

            //PartnerData
            MyPartnerData = PartnerData;

            //load the parameters datagridview
            if (AccessLevel.UnitWorkspace_AccessLevel == AccessLevel.AccessLevel_Type.FACTORY) { LoadDataList(); }
            else { LoadDataList_Lite(); }

            //
            //imposta l'indirizzo dello STRING BOX presente nel discover
            bool MsgOK = false;

            // When the partner has no intercom node id, the literal '?' is passed instead of a
            // type character. MsgOK receives the outcome by reference, and the constructor
            // continues whatever its value.
            if (MyPartnerData.NewIntercom_NodeId != null)
            {
                // The Address column is unboxed straight to byte, so the stored value must already
                // be a byte; an int in that cell throws InvalidCastException here and in every
                // send below.
                AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget((byte)UnitSelection.UnitRow["Address"], MyPartnerData.NewIntercom_NodeId.TypeChar, ref MsgOK);
            }
            else
            {
                AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget((byte)UnitSelection.UnitRow["Address"], '?', ref MsgOK);
            }
            //
            //

            //
            //Aggiorna le caselle del device
            if (MyPartnerData.Presence == "ON-LINE")
            {
                // The comparison is exact and case-sensitive, so only the string "ON-LINE" shows
                // the OK image.
                picOnline.BackgroundImage = Properties.Resources.op_ok_43;
            }
            else
            {
                // Any other Presence value, including null or a different casing, shows the KO
                // image.
                picOnline.BackgroundImage = Properties.Resources.op_ko_43;
            }
            // Name, presence, inner id and intercom state are copied as plain text and are not
            // refreshed later in this file.
            labelName.Text = MyPartnerData.Name;
            labelPresence.Text = MyPartnerData.Presence;
            labelInnerID.Text = MyPartnerData.InnerID;
            // MsgCount is shown as a count captured when the workspace is built, not a live value.
            labelMsgCount.Text = MyPartnerData.MsgCount.ToString();
            labelRS485_Intercom_State.Text = MyPartnerData.RS485_Intercom_State;

            // Other access levels see only the firmware string; FACTORY gets the sub-firmware
            // appended below.
            labelFW.Text = MyPartnerData.FW;
            // The result looks like "FW - (sub X)", where X is subFW; the other access levels see
            // only FW.
            if (AccessLevel.UnitWorkspace_AccessLevel == AccessLevel.AccessLevel_Type.FACTORY) { labelFW.Text += " - (sub " + MyPartnerData.subFW + ")"; }

            // Serial, part and WY values are shown exactly as received in the partner data.
            labelSN.Text = MyPartnerData.SN;
            labelPN.Text = MyPartnerData.PN;
            labelWY.Text = MyPartnerData.WY;


            //
            //IMPOSTA LE RIGHE USATE PER LE LETTURE E SCRITTURE DEI DATI DELL'INVERTER SELEZIONATO
            UnitRows[0] = SelectedUnit.UnitRow;

            //
            //elimino dal USC la tabPage per i test sulle stringhe (per noa ncora
            tabMain.TabPages.Remove(this.tabSTRINGS_SelftestWizard);

            //
            //
            //
            switch (AccessLevel.UnitWorkspace_AccessLevel)
            {
                // Each access level removes its own set of pages. FACTORY has no case here, so it
                // keeps every tab except the self-test wizard removed just above.
                case AccessLevel.AccessLevel_Type.LITE:
                   
                    //
                    //elimina le tabPage di gesitone protetta dell'USC
                    tabMain.TabPages.Remove(this.tabPars);
                    // LITE loses calibration and parameters outright; the two settings tabs
                    // survive only when the parameter area is unblocked.
                    tabMain.TabPages.Remove(this.tabFuse_Calibration);
                    // IsParsAreaUnblocked is read only here, at construction, so unblocking later
                    // does not bring the removed tabs back.
                    if (!AccessLevel.IsParsAreaUnblocked)
                    {
                        // Removing a tab that is already gone is harmless, because
                        // TabPageCollection.Remove ignores pages it does not contain.
                        tabMain.TabPages.Remove(this.tabGlobalSettings);
                        tabMain.TabPages.Remove(this.tabSTRINGS_Settings);
                    }

                    // Columns are hidden by position, so reordering gridMeasures columns in the
                    // designer changes what these two lines hide.
                    gridMeasures.Columns[2].Visible = false;//elimina la colonna selezione
                    gridMeasures.Columns[3].Visible = false;//elimina la colonna stato
                    // Hides the panel used to configure measures; the grid stays visible, so LITE
                    // users can still read the values.
                    panelMeasures_Configure.Visible = false;

                    //
                    //
                    break;

                // INSTALLER keeps tabPars visible when the area is unblocked, but read-only, with
                // the write controls hidden.
                case AccessLevel.AccessLevel_Type.INSTALLER:

                    //
                    //elimina le tabPage di gesitone protetta dell'USC
                    tabMain.TabPages.Remove(this.tabFuse_Calibration);

                    //
                    //disabilita il frame per l'invio dei parametri VARS
                    gridMeasures.Columns[2].Visible = false;//elimina la colonna selezione
                    // This and the line above match the LITE case: the selection and state columns
                    // are hidden by index.
                    gridMeasures.Columns[3].Visible = false;//elimina la colonna stato

                    // Hides the same measures-configuration panel as in LITE, so INSTALLER cannot
                    // reconfigure measures either.
                    panelMeasures_Configure.Visible = false;

                    //
                    //disabilita il frame per l'invio dei parametri VARS
                    panelParameters_Configure.Visible = false;
                    // Removes the read and write buttons, so parameters in tabPars can only be
                    // filled by the automatic read on tab selection.
                    butReadVARS.Visible = false;
                    // The write button goes too, so installers have no way from this page to send
                    // parameter values.
                    butWriteVARS.Visible = false;
                    // The write-marked option is hidden here and unchecked on the next line.
                    checkWriteMarked.Visible = false;
                    // Unchecked as well as hidden, so any code that reads Checked sees false for
                    // installers.
                    checkWriteMarked.Checked = false;
                    // Hides the load-values button along with the other parameter actions.
                    butPars_LoadValues.Visible = false;

                    // Column 4 is hidden here in addition to the two hidden for measures.
                    gridPars.Columns[2].Visible = false;//elimina la colonna selezione
                    // Hides the state column of the parameter grid by position, as for measures.
                    gridPars.Columns[3].Visible = false;//elimina la colonna stato
                    // Hides column 4 of the parameter grid, which exists only in gridPars among
                    // the two grids.
                    gridPars.Columns[4].Visible = false;//elimina la colonna scroll

                    // Makes the whole grid read-only in addition to hiding its editing columns, so
                    // no cell can be edited even if a column is shown again.
                    gridPars.ReadOnly = true;

                    //
                    //disabilita controlli per gli unit test
                    pictureBox21.Visible = false;
                    // Hidden together with pictureBox21 just above and the clear button below.
                    label38.Visible = false;
                    // Removes the button for clearing marked writes, matching the hidden write
                    // controls above.
                    butClearWRITE_Marked.Visible = false;

                    //
                    //disabilita controlli per le impostazioni variabili interne
                    if (!AccessLevel.IsParsAreaUnblocked)
                    {
                        // Without unblocking, INSTALLER loses tabPars as well as the two settings
                        // tabs.
                        tabMain.TabPages.Remove(this.tabGlobalSettings);
                        // Same removal of the string-settings tab as in LITE when the area is not
                        // unblocked.
                        tabMain.TabPages.Remove(this.tabSTRINGS_Settings);
                        // Unlike LITE, tabPars is still present at this point for installers, so
                        // it is removed here only when the area is not unblocked.
                        tabMain.TabPages.Remove(this.tabPars);
                    }
                    //
                    //
                    break;
            }
               
        }

        /// <summary>
        /// Writes a TextBox's text from any thread. Off the UI thread it calls itself again through
        /// Control.Invoke, which blocks the caller until the UI thread has done the assignment.
        /// </summary>
        private void SetTextBox(TextBox MyBox, string Text)
        {
            // Any exception, for example from a disposed control or a closed handle, is swallowed,
            // and the text simply stays as it was.
            try
            {
                // InvokeRequired is true when the caller is not the thread that created the box's
                // handle.
                if (MyBox.InvokeRequired)
                {
                    // SetTextCallback must have the same (TextBox, string) signature as this
                    // method for the re-entry to bind.
                    SetTextCallback d = new SetTextCallback(SetTextBox);
                    // The second call finds InvokeRequired false and takes the direct branch, so
                    // the recursion is one level deep.
                    this.Invoke(d, new object[] { MyBox, Text });
                }
                else
                { MyBox.Text = Text; }
            }
            catch { }
        }

       

        /// <summary>
        /// Each tab change triggers a full reload of the newly selected page from the device.
        /// </summary>
        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also callable directly to reload the current page without changing tab.
            ActualPageRefresh();
        }

        /// <summary>
        /// Monitoring is stopped before any branch, so no timer tick overlaps the serial reads.
        /// Only one tab can be selected, so at most one block below runs.
        /// </summary>
        private void ActualPageRefresh()
        {
            // The bar and timer stay stopped when a settings tab is selected; only the live tabs
            // restart them.
            MonitoringBar.Stop();
            // Resets the progress to zero for the page being loaded.
            MonitoringBar.Perc = 0;
            // Stopped before the page work so a pending tick cannot start during the reads below.
            timerMonitoring.Stop();

            // Only the states page reloads string settings before monitoring starts.
            if (tabMain.SelectedTab == tabStates)
            {
                //
                this.MainForm.Enabled = false;
                // The main form is disabled around this read so the user cannot trigger other
                // device traffic meanwhile.
                RefreshStringCurrentSettings_ForStateTab();
                // Blocks the UI thread for 100 ms before re-enabling the form.
                System.Threading.Thread.Sleep(100);
                // The main form is enabled again only after the string-settings read and the pause
                // have completed.
                this.MainForm.Enabled = true;
                // Handles the messages that queued while the form was disabled before the first
                // tick runs.
                Application.DoEvents();

                //
                timerMonitoring_Tick(null, null);
                // The direct tick call above gives an immediate reading instead of waiting one
                // timer interval; the handler must therefore accept null sender and args.
                timerMonitoring.Start();
                // The bar is restarted only after the first reading has been taken.
                MonitoringBar.Start();
            }

            // The measures page skips the settings read and starts monitoring after a 100 ms
            // pause.
            if (tabMain.SelectedTab == tabMeasures)
            {
                //
                System.Threading.Thread.Sleep(100);

                //
                timerMonitoring_Tick(null, null);
                // Same pattern as the states page: one immediate tick, then timed updates.
                timerMonitoring.Start();
                // Restarts the progress bar for the measures page.
                MonitoringBar.Start();
            }

            // Global settings are read once; the timer stays stopped while this page is shown.
            if (tabMain.SelectedTab == tabGlobalSettings)
            {
                //
                RefreshGlobalSettings();
            }

            // String settings are read once, with monitoring left stopped.
            if (tabMain.SelectedTab == tabSTRINGS_Settings)
            {
                // Unlike the states page, this refresh leaves monitoring off afterwards.
                RefreshStringCurrentSettings();
            }

            // Reuses the read button's handler, so this runs even for installers, whose read
            // button is hidden.
            if (tabMain.SelectedTab == tabPars)
            {
                // Called with null sender and args, so the handler must not depend on them.
                butReadVARS_Click_1(null, null);
            }


            // Calibration reloads both factor sets, then resumes live monitoring like the states
            // and measures pages.
            if (tabMain.SelectedTab == tabFuse_Calibration)
            {
                // K factors are read before the Q factors, and both before monitoring resumes.
                Refresh_K_Factors();
                // The Q factors are the second read before the pause.
                Refresh_Q_Factors();

                //
                System.Threading.Thread.Sleep(100);

                //
                timerMonitoring_Tick(null, null);
                // After the factors are loaded, the page gets live readings on the timer.
                timerMonitoring.Start();
                // The bar is restarted last, after the immediate tick and the timer start.
                MonitoringBar.Start();
            }
        }

        /// <summary>
        /// Reads five settings one after another with the same command and shows each in its
        /// read-only box. A failed read leaves that box with its previous text, and the remaining
        /// reads still run.
        /// </summary>
        private void RefreshGlobalSettings()
        {
            //
            //arresta il monitoraggio in atto
            if (RefreshMonitoring_Thread != null)
            {
                // Busy-waits while pumping messages until the monitoring thread reaches Stopped. A
                // thread that is still Unstarted, or never ends, keeps this loop spinning on the
                // UI thread.
                while (RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
            }

            //
            //
            this.ParentForm.Enabled = false;
            // Lets the disabled state paint before the blocking serial exchanges start.
            Application.DoEvents();

            //
            //
            //
            //legge siglobal Current Max Threshold
            AuroraComm.TX_DataBuffer[0] = MyPartnerData.StructID;
            // Byte 0 is set once above and reused by every later request in this method, because
            // only bytes 1–3 are overwritten.
            AuroraComm.TX_DataBuffer[1] = 144;
            // Byte 2 is cleared here and reset before each of the reads that follow.
            AuroraComm.TX_DataBuffer[2] = 0x00;
            // Byte 3 is cleared for this request, as in every request in this method.
            AuroraComm.TX_DataBuffer[3] = 0x00;

            // The result is narrowed to byte before being compared with the COMM_OK state.
            byte SendResult = (byte)AuroraComm.TXRX.SendAuroraMessage(((byte)UnitSelection.UnitRow["Address"]),
                                                                0x75,
                                                                AuroraComm.TX_DataBuffer, true, 3);

            // The second condition checks the first reply byte, so a reply with a non-zero first
            // byte is ignored just like a failed send.
            if ((SendResult == (byte)AuroraComm.SerialCommStates.COMM_OK) &&
                (AuroraComm.RX_Buffer[0] == 0x00))
            {

                // The value is read starting at RX_Buffer index 2, past the reply status at index
                // 0.
                float TempVal = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);

                // "0.000" gives three decimals in the current culture, for example 12.5 becomes
                // "12.500", or "12,500" where the comma is the decimal separator.
                textCurrentCheckTHR_G1_Read.Text = TempVal.ToString("0.000");
            }

            //
            AuroraComm.TX_DataBuffer[1] = 152;
            // Only bytes 1 to 3 change between requests; byte 0 keeps the StructID set for the
            // first read.
            AuroraComm.TX_DataBuffer[2] = 0x00;
            // Byte 3 is cleared here, as in the other requests in this method.
            AuroraComm.TX_DataBuffer[3] = 0x00;

            // The reply overwrites RX_Buffer, so the previous value must already have been
            // consumed.
            SendResult = (byte)AuroraComm.TXRX.SendAuroraMessage(((byte)UnitSelection.UnitRow["Address"]),
                                                                0x75,
                                                                AuroraComm.TX_DataBuffer, true, 3);

            // The same two-part success test as the first read decides whether the box is updated.
            if ((SendResult == (byte)AuroraComm.SerialCommStates.COMM_OK) &&
                (AuroraComm.RX_Buffer[0] == 0x00))
            {

                // Decoded the same way as the first read, from index 2 as a float.
                float TempVal = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);

                // Shown with three decimals, like the other float settings.
                textOC_THR_G1_Read.Text = TempVal.ToString("0.000");
            }

            //
            AuroraComm.TX_DataBuffer[1] = 195;
            // Unlike the other four requests, this one sets byte 2 to a non-zero value.
            AuroraComm.TX_DataBuffer[2] = 0x0B;
            // Byte 3 is still cleared.
            AuroraComm.TX_DataBuffer[3] = 0x00;

            // The trip-time request goes out with the same last argument, 3, as the other reads in
            // this method.
            SendResult = (byte)AuroraComm.TXRX.SendAuroraMessage(((byte)UnitSelection.UnitRow["Address"]),
                                                                0x75,
                                                                AuroraComm.TX_DataBuffer, true, 3);

            // A failed trip-time read leaves the previous trip-time text in place.
            if ((SendResult == (byte)AuroraComm.SerialCommStates.COMM_OK) &&
                (AuroraComm.RX_Buffer[0] == 0x00))
            {
                // The 32-bit value is truncated to its low 16 bits as a signed number: 0x00000190
                // gives 400, while 0x0000FFFF gives -1.
                Int16 TempVal = ((Int16)(AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2)));

                // Shown as a whole number with no decimals.
                textCurrentCheckTripTime_Read.Text = TempVal.ToString("0");
            }

            //
            AuroraComm.TX_DataBuffer[1] = 148;
            // Next setting: only register byte 1 changes, and bytes 2 and 3 are cleared again.
            AuroraComm.TX_DataBuffer[2] = 0x00;
            AuroraComm.TX_DataBuffer[3] = 0x00;

            // Sent to the same unit address as the previous reads, with the same last argument.
            SendResult = (byte)AuroraComm.TXRX.SendAuroraMessage(((byte)UnitSelection.UnitRow["Address"]),
                                                                0x75,
                                                                AuroraComm.TX_DataBuffer, true, 3);

            // Only a COMM_OK send with a zero reply status updates the box below.
            if ((SendResult == (byte)AuroraComm.SerialCommStates.COMM_OK) &&
                (AuroraComm.RX_Buffer[0] == 0x00))
            {

                // Decoded as a big-endian float from index 2.
                float TempVal = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);

                // Shown with three decimals in the current culture.
                textOV_THR_G1_Read.Text = TempVal.ToString("0.000");
            }

            //
            AuroraComm.TX_DataBuffer[1] = 156;
            // Byte 2 is cleared for this last request, as in every other request except the
            // trip-time read.
            AuroraComm.TX_DataBuffer[2] = 0x00;
            AuroraComm.TX_DataBuffer[3] = 0x00;

            // Last read of the method, using the same command and last argument as the others.
            SendResult = (byte)AuroraComm.TXRX.SendAuroraMessage(((byte)UnitSelection.UnitRow["Address"]),
                                                                0x75,
                                                                AuroraComm.TX_DataBuffer, true, 3);

            // A failed read leaves the tolerance box unchanged.
            if ((SendResult == (byte)AuroraComm.SerialCommStates.COMM_OK) &&
                (AuroraComm.RX_Buffer[0] == 0x00))
            {

                // Same float decoding as the other float settings.
                float TempVal = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);

                // After this last read, the parent form is enabled again below.
                textcurrent_tolerance_read.Text = TempVal.ToString("0.000");
            }

            //
            this.ParentForm.Enabled = true;
        }


        /// <summary>
        /// Reads one weight per string channel, then shows or hides each channel's switch and
        /// widgets. Channels with a switch that is off are collapsed, a group panel is hidden when
        /// all four of its channels are hidden, and the per-group check flags are read last.
        /// StructID in byte 0 is set once for all the requests.
        /// </summary>
        private void RefreshStringCurrentSettings()
        {
            // Waits for the monitoring thread to stop, with the same busy-wait as
            // RefreshGlobalSettings.
            if (RefreshMonitoring_Thread != null)
            {
                // The loop keeps pumping UI messages until the monitoring thread reports Stopped.
                while (RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            // Unlike RefreshGlobalSettings, no DoEvents follows, so the disabled state may not
            // paint before the reads start.
            this.ParentForm.Enabled = false;
     
            //
            //
            AuroraComm.TX_DataBuffer[0] = MyPartnerData.StructID;

            // The channel count comes from _Current_Weight.Num; only indexes 0–15 have a case
            // below, so replies for any further channels are read but ignored.
            for (int StringCurrent_Cnt = 0; StringCurrent_Cnt < this._Fuse_Control_Parameters._Current_Weight.Num; StringCurrent_Cnt++)
            {
                // A 50 ms pause before each request, so 16 channels block the UI thread for at
                // least 800 ms in pauses alone.
                System.Threading.Thread.Sleep(50);

                // Register numbers run consecutively from 0xA3: channel 2 asks for 0xA5. The byte
                // cast wraps past 255, which the 16 channels with a case never reach.
                AuroraComm.TX_DataBuffer[1] = (byte)(0xA3 + StringCurrent_Cnt);  //STRING_CURRENT_1A
                // Byte 2 holds the same fixed value for every channel request.
                AuroraComm.TX_DataBuffer[2] = 101;
                // Byte 3 is cleared for each channel request.
                AuroraComm.TX_DataBuffer[3] = 0x00;

                // The last argument here is 1, where RefreshGlobalSettings passes 3.
                byte SendResult = (byte)AuroraComm.TXRX.SendAuroraMessage(((byte)UnitSelection.UnitRow["Address"]),
                                                                    0x75,
                                                                    AuroraComm.TX_DataBuffer, true, 1);

                // A failed read leaves that channel's switch, visibility and weight text as they
                // were.
                if ((SendResult == (byte)AuroraComm.SerialCommStates.COMM_OK) &&
                    (AuroraComm.RX_Buffer[0] == 0x00))
                {
                    // ShowSwitch is used twice: first as the switch state (weight not zero), then
                    // reset to visibility (weight not negative). So 0 shows a visible switch
                    // turned off, 5 a visible switch turned on, and -1 hides the channel.
                    bool ShowSwitch = false;
                    // The weight is the low 16 bits as a signed value, which is what makes
                    // negative weights possible.
                    Int16 TempVal = ((Int16)(AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2)));

                    // The case number maps to group (n / 4) + 1 and to letter A–D by n % 4, so
                    // case 6 is 2C.
                    switch (StringCurrent_Cnt)
	                {
                        // Case 0 is the first channel, 1A, and sets the template the other fifteen
                        // cases follow.
                        case 0:
                            // The switch is on for any non-zero weight, including a negative one
                            // that will be hidden.
                            if (TempVal != 0)
                            { ShowSwitch = true; }

                            ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_1A).Value = ShowSwitch;

                            //
                            //
                            ShowSwitch = true;
                            // A negative weight hides all of this channel's controls.
                            if (TempVal < 0)
                            { ShowSwitch = false; }

                            // The switch and its label, panel and ON/OFF labels share the one
                            // visibility value.
                            switchStringCheck_1A.Visible = ShowSwitch;
                            // The channel's label follows the switch's visibility.
                            labelStringCheck_1A.Visible = ShowSwitch;
                            // The panel is shown here; the pass after the loop may collapse it
                            // again when the switch is off.
                            panel1A.Visible = ShowSwitch;
                            // The ON label follows the same visibility as the switch.
                            labelSwitchON_1A.Visible = ShowSwitch;
                            // The OFF label follows the same visibility.
                            labelSwitchOFF_1A.Visible = ShowSwitch;

                            // The weight text is written even when the channel is hidden.
                            textCurrentWeight_1A.Text = TempVal.ToString("0");
                            // Ends channel 1A; the remaining cases repeat the same steps for their
                            // own controls.
                            break;

                        // Channels 1B to 4D repeat case 0 with their own controls.
                        case 1:
                            // Same test as case 0: any non-zero weight turns the 1B switch on.
                            if (TempVal != 0)
                            { ShowSwitch = true; }

                            ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_1B).Value = ShowSwitch;

                            //
                            //
                            ShowSwitch = true;
                            // Same rule as case 0: only a negative weight hides 1B.
                            if (TempVal < 0)
                            { ShowSwitch = false; }

                            // Shows or hides the 1B switch and its four companion controls
                            // together.
                            switchStringCheck_1B.Visible = ShowSwitch;
                            labelStringCheck_1B.Visible = ShowSwitch;
                            panel1B.Visible = ShowSwitch;
                            labelSwitchON_1B.Visible = ShowSwitch;
                            labelSwitchOFF_1B.Visible = ShowSwitch;

                            // Stores the raw weight in the 1B text box whether or not the channel
                            // is visible.
                            textCurrentWeight_1B.Text = TempVal.ToString("0");
                            // Ends channel 1B.
                            break;

                        // Channel 1C follows the same template.
                        case 2:
                            // A non-zero weight turns the 1C switch on.
                            if (TempVal != 0)
                            { ShowSwitch = true; }

                            ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_1C).Value = ShowSwitch;

                            //
                            //
                            ShowSwitch = true;
                            // A negative weight hides channel 1C.
                            if (TempVal < 0)
                            { ShowSwitch = false; }

                            // Applies the 1C visibility to all five of its controls.
                            switchStringCheck_1C.Visible = ShowSwitch;
                            labelStringCheck_1C.Visible = ShowSwitch;
                            panel1C.Visible = ShowSwitch;
                            labelSwitchON_1C.Visible = ShowSwitch;
                            labelSwitchOFF_1C.Visible = ShowSwitch;

                            // Writes the 1C weight text even when hidden.
                            textCurrentWeight_1C.Text = TempVal.ToString("0");
                            // Ends channel 1C.
                            break;

                        // Channel 1D, the last channel of group 1.
                        case 3:
                            // A non-zero weight turns the 1D switch on.
                            if (TempVal != 0)
                            { ShowSwitch = true; }

                            ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_1D).Value = ShowSwitch;

                            //
                            //
                            ShowSwitch = true;
                            // A negative weight hides channel 1D.
                            if (TempVal < 0)
                            { ShowSwitch = false; }

                            // Applies the 1D visibility to its controls.
                            switchStringCheck_1D.Visible = ShowSwitch;
                            labelStringCheck_1D.Visible = ShowSwitch;
                            panel1D.Visible = ShowSwitch;
                            labelSwitchON_1D.Visible = ShowSwitch;
                            labelSwitchOFF_1D.Visible = ShowSwitch;

                            // Writes the 1D weight text.
                            textCurrentWeight_1D.Text = TempVal.ToString("0");
                            // Ends channel 1D and with it group 1.
                            break;


                        // Cases 4–7 fill group 2.
                        case 4:
                            // A non-zero weight turns the 2A switch on.
                            if (TempVal != 0)
                            { ShowSwitch = true; }

                            ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_2A).Value = ShowSwitch;

                            //
                            //
                            ShowSwitch = true;
                            // A negative weight hides channel 2A.
                            if (TempVal < 0)
                            { ShowSwitch = false; }

                            // Applies the 2A visibility to its controls.
                            switchStringCheck_2A.Visible = ShowSwitch;
                            labelStringCheck_2A.Visible = ShowSwitch;
                            panel2A.Visible = ShowSwitch;
                            labelSwitchON_2A.Visible = ShowSwitch;
                            labelSwitchOFF_2A.Visible = ShowSwitch;

                            // Writes the 2A weight text.
                            textCurrentWeight_2A.Text = TempVal.ToString("0");
                            // Ends channel 2A.
                            break;

                        // Channel 2B.
                        case 5:
                            // A non-zero weight turns the 2B switch on.
                            if (TempVal != 0)
                            { ShowSwitch = true; }

                            ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_2B).Value = ShowSwitch;

                            //
                            //
                            ShowSwitch = true;
                            // A negative weight hides channel 2B.
                            if (TempVal < 0)
                            { ShowSwitch = false; }

                            // Applies the 2B visibility to its controls.
                            switchStringCheck_2B.Visible = ShowSwitch;
                            labelStringCheck_2B.Visible = ShowSwitch;
                            panel2B.Visible = ShowSwitch;
                            labelSwitchON_2B.Visible = ShowSwitch;
                            labelSwitchOFF_2B.Visible = ShowSwitch;

                            // Writes the 2B weight text.
                            textCurrentWeight_2B.Text = TempVal.ToString("0");
                            // Ends channel 2B.
                            break;

                        // Channel 2C.
                        case 6:
                            // A non-zero weight turns the 2C switch on.
                            if (TempVal != 0)
                            { ShowSwitch = true; }

                            ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_2C).Value = ShowSwitch;

                            //
                            //
                            ShowSwitch = true;
                            // A negative weight hides channel 2C.
                            if (TempVal < 0)
                            { ShowSwitch = false; }

                            // Applies the 2C visibility to its controls.
                            switchStringCheck_2C.Visible = ShowSwitch;
                            labelStringCheck_2C.Visible = ShowSwitch;
                            panel2C.Visible = ShowSwitch;
                            labelSwitchON_2C.Visible = ShowSwitch;
                            labelSwitchOFF_2C.Visible = ShowSwitch;

                            // Writes the 2C weight text.
                            textCurrentWeight_2C.Text = TempVal.ToString("0");
                            // Ends channel 2C.
                            break;

                        // Channel 2D, the last channel of group 2.
                        case 7:
                            // A non-zero weight turns the 2D switch on.
                            if (TempVal != 0)
                            { ShowSwitch = true; }

                            ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_2D).Value = ShowSwitch;

                            //
                            //
                            ShowSwitch = true;
                            // A negative weight hides channel 2D.
                            if (TempVal < 0)
                            { ShowSwitch = false; }

                            // Applies the 2D visibility to its controls.
                            switchStringCheck_2D.Visible = ShowSwitch;
                            labelStringCheck_2D.Visible = ShowSwitch;
                            panel2D.Visible = ShowSwitch;
                            labelSwitchON_2D.Visible = ShowSwitch;
                            labelSwitchOFF_2D.Visible = ShowSwitch;

                            // Writes the 2D weight text.
                            textCurrentWeight_2D.Text = TempVal.ToString("0");
                            // Ends channel 2D and with it group 2.
                            break;


                        // Cases 8–11 fill group 3.
                        case 8:
                            // A non-zero weight turns the 3A switch on.
                            if (TempVal != 0)
                            { ShowSwitch = true; }

                            ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_3A).Value = ShowSwitch;


                            //
                            //
                            ShowSwitch = true;
                            // A negative weight hides channel 3A.
                            if (TempVal < 0)
                            { ShowSwitch = false; }

                            // Applies the 3A visibility to its controls.
                            switchStringCheck_3A.Visible = ShowSwitch;
                            labelStringCheck_3A.Visible = ShowSwitch;
                            panel3A.Visible = ShowSwitch;
                            labelSwitchON_3A.Visible = ShowSwitch;
                            labelSwitchOFF_3A.Visible = ShowSwitch;

                            // Writes the 3A weight text.
                            textCurrentWeight_3A.Text = TempVal.ToString("0");
                            // Ends channel 3A.
                            break;

                        // Channel 3B.
                        case 9:
                            // A non-zero weight turns the 3B switch on.
                            if (TempVal != 0)
                            { ShowSwitch = true; }

                            ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_3B).Value = ShowSwitch;


                            //
                            //
                            ShowSwitch = true;
                            // A negative weight hides channel 3B.
                            if (TempVal < 0)
                            { ShowSwitch = false; }

                            // Applies the 3B visibility to its controls.
                            switchStringCheck_3B.Visible = ShowSwitch;
                            labelStringCheck_3B.Visible = ShowSwitch;
                            panel3B.Visible = ShowSwitch;
                            labelSwitchON_3B.Visible = ShowSwitch;
                            labelSwitchOFF_3B.Visible = ShowSwitch;

                            // Writes the 3B weight text.
                            textCurrentWeight_3B.Text = TempVal.ToString("0");
                            // Ends channel 3B.
                            break;

                        // Channel 3C.
                        case 10:
                            // A non-zero weight turns the 3C switch on.
                            if (TempVal != 0)
                            { ShowSwitch = true; }

                            ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_3C).Value = ShowSwitch;


                            //
                            //
                            ShowSwitch = true;
                            // A negative weight hides channel 3C.
                            if (TempVal < 0)
                            { ShowSwitch = false; }

                            // Applies the 3C visibility to its controls.
                            switchStringCheck_3C.Visible = ShowSwitch;
                            labelStringCheck_3C.Visible = ShowSwitch;
                            panel3C.Visible = ShowSwitch;
                            labelSwitchON_3C.Visible = ShowSwitch;
                            labelSwitchOFF_3C.Visible = ShowSwitch;

                            // Writes the 3C weight text.
                            textCurrentWeight_3C.Text = TempVal.ToString("0");
                            // Ends channel 3C.
                            break;

                        // Channel 3D, the last channel of group 3.
                        case 11:
                            // A non-zero weight turns the 3D switch on.
                            if (TempVal != 0)
                            { ShowSwitch = true; }

                            ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_3D).Value = ShowSwitch;


                            //
                            //
                            ShowSwitch = true;
                            // A negative weight hides channel 3D.
                            if (TempVal < 0)
                            { ShowSwitch = false; }

                            // Applies the 3D visibility to its controls.
                            switchStringCheck_3D.Visible = ShowSwitch;
                            labelStringCheck_3D.Visible = ShowSwitch;
                            panel3D.Visible = ShowSwitch;
                            labelSwitchON_3D.Visible = ShowSwitch;
                            labelSwitchOFF_3D.Visible = ShowSwitch;

                            // Writes the 3D weight text.
                            textCurrentWeight_3D.Text = TempVal.ToString("0");
                            // Ends channel 3D and with it group 3.
                            break;


                        // Cases 12–15 fill group 4, the highest index handled.
                        case 12:
                            // A non-zero weight turns the 4A switch on.
                            if (TempVal != 0)
                            { ShowSwitch = true; }

                            ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_4A).Value = ShowSwitch;


                            //
                            //
                            ShowSwitch = true;
                            // A negative weight hides channel 4A.
                            if (TempVal < 0)
                            { ShowSwitch = false; }

                            // Applies the 4A visibility to its controls.
                            switchStringCheck_4A.Visible = ShowSwitch;
                            labelStringCheck_4A.Visible = ShowSwitch;
                            panel4A.Visible = ShowSwitch;
                            labelSwitchON_4A.Visible = ShowSwitch;
                            labelSwitchOFF_4A.Visible = ShowSwitch;

                            // Writes the 4A weight text.
                            textCurrentWeight_4A.Text = TempVal.ToString("0");
                            // Ends channel 4A.
                            break;

                        // Channel 4B.
                        case 13:
                            // A non-zero weight turns the 4B switch on.
                            if (TempVal != 0)
                            { ShowSwitch = true; }

                            ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_4B).Value = ShowSwitch;


                            //
                            //
                            ShowSwitch = true;
                            // A negative weight hides channel 4B.
                            if (TempVal < 0)
                            { ShowSwitch = false; }

                            // Applies the 4B visibility to its controls.
                            switchStringCheck_4B.Visible = ShowSwitch;
                            labelStringCheck_4B.Visible = ShowSwitch;
                            panel4B.Visible = ShowSwitch;
                            labelSwitchON_4B.Visible = ShowSwitch;
                            labelSwitchOFF_4B.Visible = ShowSwitch;

                            // Writes the 4B weight text.
                            textCurrentWeight_4B.Text = TempVal.ToString("0");
                            // Ends channel 4B.
                            break;

                        // Channel 4C.
                        case 14:
                            // A non-zero weight turns the 4C switch on.
                            if (TempVal != 0)
                            { ShowSwitch = true; }

                            ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_4C).Value = ShowSwitch;


                            //
                            //
                            ShowSwitch = true;
                            // A negative weight hides channel 4C.
                            if (TempVal < 0)
                            { ShowSwitch = false; }

                            // Applies the 4C visibility to its controls.
                            switchStringCheck_4C.Visible = ShowSwitch;
                            labelStringCheck_4C.Visible = ShowSwitch;
                            panel4C.Visible = ShowSwitch;
                            labelSwitchON_4C.Visible = ShowSwitch;
                            labelSwitchOFF_4C.Visible = ShowSwitch;

                            // Writes the 4C weight text.
                            textCurrentWeight_4C.Text = TempVal.ToString("0");
                            // Ends channel 4C.
                            break;

                        // Channel 4D, index 15, the last case.
                        case 15:
                            // A non-zero weight turns the 4D switch on.
                            if (TempVal != 0)
                            { ShowSwitch = true; }

                            ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_4D).Value = ShowSwitch;


                            //
                            //
                            ShowSwitch = true;
                            // A negative weight hides channel 4D.
                            if (TempVal < 0)
                            { ShowSwitch = false; }

                            // Applies the 4D visibility to its controls.
                            switchStringCheck_4D.Visible = ShowSwitch;
                            labelStringCheck_4D.Visible = ShowSwitch;
                            panel4D.Visible = ShowSwitch;
                            labelSwitchON_4D.Visible = ShowSwitch;
                            labelSwitchOFF_4D.Visible = ShowSwitch;

                            // Writes the 4D weight text.
                            textCurrentWeight_4D.Text = TempVal.ToString("0");
                            // Ends channel 4D, the last case handled.
                            break;
                    }
                }
                   
            }

            //
            if (panel1A.Visible) { panel1A.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_1A).Value; }
            // Together with the line above, a panel stays visible only if it was visible and its
            // switch is on. Weight 0 gives a visible switch that is off, so its panel collapses; a
            // panel hidden for a negative weight stays hidden.
            if (panel1B.Visible) { panel1B.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_1B).Value; }
            // Collapses panel 1C when its switch is off.
            if (panel1C.Visible) { panel1C.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_1C).Value; }
            // Collapses panel 1D when its switch is off.
            if (panel1D.Visible) { panel1D.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_1D).Value; }

            // Group 2 panels get the same visible-and-switched-on rule.
            if (panel2A.Visible) { panel2A.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_2A).Value; }
            // Collapses panel 2B when its switch is off.
            if (panel2B.Visible) { panel2B.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_2B).Value; }
            // Collapses panel 2C when its switch is off.
            if (panel2C.Visible) { panel2C.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_2C).Value; }
            // Collapses panel 2D when its switch is off.
            if (panel2D.Visible) { panel2D.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_2D).Value; }

            // Group 3 panels follow the same rule.
            if (panel3A.Visible) { panel3A.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_3A).Value; }
            // Collapses panel 3B when its switch is off.
            if (panel3B.Visible) { panel3B.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_3B).Value; }
            // Collapses panel 3C when its switch is off.
            if (panel3C.Visible) { panel3C.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_3C).Value; }
            // Collapses panel 3D when its switch is off.
            if (panel3D.Visible) { panel3D.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_3D).Value; }

            // Group 4 panels follow the same rule; channels not read in this pass keep whatever
            // state they had.
            if (panel4A.Visible) { panel4A.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_4A).Value; }
            // Collapses panel 4B when its switch is off.
            if (panel4B.Visible) { panel4B.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_4B).Value; }
            // Collapses panel 4C when its switch is off.
            if (panel4C.Visible) { panel4C.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_4C).Value; }
            // Collapses panel 4D when its switch is off.
            if (panel4D.Visible) { panel4D.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)switchStringCheck_4D).Value; }

            //
            //Current Check G1
            if (!panel1A.Visible && !panel1B.Visible && !panel1C.Visible && !panel1D.Visible)
            { panelcurrentcheckG1.Visible = false; }
            else
            { panelcurrentcheckG1.Visible = true; }

            // Each group panel is shown when at least one of its four channel panels is still
            // visible.
            if (!panel2A.Visible && !panel2B.Visible && !panel2C.Visible && !panel2D.Visible)
            { panelcurrentcheckG2.Visible = false; }
            else
            { panelcurrentcheckG2.Visible = true; }

            // Same rule for group 3.
            if (!panel3A.Visible && !panel3B.Visible && !panel3C.Visible && !panel3D.Visible)
            { panelcurrentcheckG3.Visible = false; }
            else
            { panelcurrentcheckG3.Visible = true; }

            // Same rule for group 4, which completes the visibility pass before the flags read.
            if (!panel4A.Visible && !panel4B.Visible && !panel4C.Visible && !panel4D.Visible)
            { panelcurrentcheckG4.Visible = false; }
            else
            { panelcurrentcheckG4.Visible = true; }

            //
            //
            System.Threading.Thread.Sleep(50);

            // Byte 0 still holds StructID from before the loop, so only bytes 1–3 are set for the
            // group-flags request.
            AuroraComm.TX_DataBuffer[1] = 161;
            // Byte 2 holds a fixed value for this request.
            AuroraComm.TX_DataBuffer[2] = 12;
            // Byte 3 is cleared.
            AuroraComm.TX_DataBuffer[3] = 0x00;

            // Sent with last argument 1, like the channel reads.
            byte SendResult1 = (byte)AuroraComm.TXRX.SendAuroraMessage(((byte)UnitSelection.UnitRow["Address"]),
                                                                0x75,
                                                                AuroraComm.TX_DataBuffer, true, 1);

            // A failed flags read leaves the four group switches and the flags text unchanged.
            if ((SendResult1 == (byte)AuroraComm.SerialCommStates.COMM_OK) &&
                (AuroraComm.RX_Buffer[0] == 0x00))
            {
                // Only the low 8 bits of the 32-bit reply are kept.
                byte TempVal = ((byte)(AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2)));

                // The raw flags are shown in decimal, including any bits above the four mapped
                // below.
                textGroupCurrentCheckFlags.Text = TempVal.ToString();

                // Bits 0–3 drive groups 1–4: a value of 5 (binary 0101) turns G1 and G3 on and G2
                // and G4 off.
                if ((TempVal & 0x01) == 0x01)
                { ((NationalInstruments.UI.WindowsForms.Boolean)switchCurrentCheck_G1).Value = true; }
                else
                { ((NationalInstruments.UI.WindowsForms.Boolean)switchCurrentCheck_G1).Value = false; }

                // Bit 1 (value 2) drives the group 2 switch.
                if ((TempVal & 0x02) == 0x02)
                { ((NationalInstruments.UI.WindowsForms.Boolean)switchCurrentCheck_G2).Value = true; }
                else
                { ((NationalInstruments.UI.WindowsForms.Boolean)switchCurrentCheck_G2).Value = false; }

                // Bit 2 (value 4) drives the group 3 switch.
                if ((TempVal & 0x04) == 0x04)
                { ((NationalInstruments.UI.WindowsForms.Boolean)switchCurrentCheck_G3).Value = true; }
                else
                { ((NationalInstruments.UI.WindowsForms.Boolean)switchCurrentCheck_G3).Value = false; }

                // Bit 3 (value 8) drives the group 4 switch; higher bits change no switch.
                if ((TempVal & 0x08) == 0x08)
                { ((NationalInstruments.UI.WindowsForms.Boolean)switchCurrentCheck_G4).Value = true; }
                else
                { ((NationalInstruments.UI.WindowsForms.Boolean)switchCurrentCheck_G4).Value = false; }
            }

            //
            this.ParentForm.Enabled = true;
        }


        /// <summary>
        /// Reads ten measure values and uses their sign to show or hide pairs of rows in
        /// gridMeasures. Nothing in this file calls it.
        /// </summary>
        private void RefreshStringCurrentSettings_ForMonitoringTab()
        {
            // Waits for the monitoring thread to stop before sending, as the other refreshes do.
            if (RefreshMonitoring_Thread != null)
            {
                // Same busy-wait on the UI thread as RefreshGlobalSettings.
                while (RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
            }

            // The form is disabled without a following DoEvents, as in
            // RefreshStringCurrentSettings.
            this.ParentForm.Enabled = false;

            //
            //
            //
            for (int StringMeasure_Cnt = 0; StringMeasure_Cnt < 10; StringMeasure_Cnt++)
            {
                // Ten pauses of 50 ms, so at least half a second of blocked UI.
                System.Threading.Thread.Sleep(50);

                // Unlike the settings reads, this uses structure id 3 and does not use StructID.
                // Byte 2 and byte 3 are cleared for every request.
                AuroraComm.TX_DataBuffer[0] = 3;
                // Registers run from 44: channel 3 asks for 47.
                AuroraComm.TX_DataBuffer[1] = (byte)(44 + StringMeasure_Cnt);  //STRING_CURRENT_1A
                // Byte 2 is cleared for every measure request.
                AuroraComm.TX_DataBuffer[2] = 0x00;
                // Byte 3 is cleared as well.
                AuroraComm.TX_DataBuffer[3] = 0x00;

                // Sent to the same address and command as the settings reads.
                byte SendResult = (byte)AuroraComm.TXRX.SendAuroraMessage(((byte)UnitSelection.UnitRow["Address"]),
                                                                    0x75,
                                                                    AuroraComm.TX_DataBuffer, true, 1);

                // A failed read leaves that channel's two rows as they were.
                if ((SendResult == (byte)AuroraComm.SerialCommStates.COMM_OK) &&
                    (AuroraComm.RX_Buffer[0] == 0x00))
                {
                    // Starts true, so a non-negative reply shows the rows again even if an earlier
                    // refresh hid them.
                    bool ShowSwitch = true;
                    // The measure is a float read from index 2; a NaN fails the negative test, so
                    // its rows stay visible.
                    float TempVal = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);

                    // Channel n controls rows n and n + 12, so gridMeasures needs at least 22 rows
                    // or the indexer throws.
                    switch (StringMeasure_Cnt)
	                {
                        // Channel 0 controls rows 0 and 12.
                        case 0:
                            // Only a negative value hides the two rows.
                            if (TempVal < 0)
                            { ShowSwitch = false; }

                            // Both rows get the same visibility.
                            gridMeasures.Rows[0].Visible = ShowSwitch;
                            // Row 12 follows channel 0.
                            gridMeasures.Rows[12].Visible = ShowSwitch;
                            // Ends channel 0.
                            break;

                        // Channel 1 controls rows 1 and 13.
                        case 1:
                            // Only a negative value hides rows 1 and 13.
                            if (TempVal < 0)
                            { ShowSwitch = false; }
                            // Sets row 1.
                            gridMeasures.Rows[1].Visible = ShowSwitch;
                            // Sets row 13.
                            gridMeasures.Rows[13].Visible = ShowSwitch;
                            // Ends channel 1.
                            break;

                        // Channel 2 controls rows 2 and 14.
                        case 2:
                            // Only a negative value hides rows 2 and 14.
                            if (TempVal < 0)
                            { ShowSwitch = false; }
                            // Sets row 2.
                            gridMeasures.Rows[2].Visible = ShowSwitch;
                            // Sets row 14.
                            gridMeasures.Rows[14].Visible = ShowSwitch;
                            // Ends channel 2.
                            break;

                        // Channel 3 controls rows 3 and 15.
                        case 3:
                            // Only a negative value hides rows 3 and 15.
                            if (TempVal < 0)
                            { ShowSwitch = false; }
                            // Sets row 3.
                            gridMeasures.Rows[3].Visible = ShowSwitch;
                            // Sets row 15.
                            gridMeasures.Rows[15].Visible = ShowSwitch;
                            // Ends channel 3.
                            break;

                        // Channel 4 controls rows 4 and 16.
                        case 4:
                            // Only a negative value hides rows 4 and 16.
                            if (TempVal < 0)
                            { ShowSwitch = false; }
                            // Sets row 4.
                            gridMeasures.Rows[4].Visible = ShowSwitch;
                            // Sets row 16.
                            gridMeasures.Rows[16].Visible = ShowSwitch;
                            // Ends channel 4.
                            break;

                        // Channel 5 controls rows 5 and 17.
                        case 5:
                            // Only a negative value hides rows 5 and 17.
                            if (TempVal < 0)
                            { ShowSwitch = false; }
                            // Sets row 5.
                            gridMeasures.Rows[5].Visible = ShowSwitch;
                            // Sets row 17.
                            gridMeasures.Rows[17].Visible = ShowSwitch;
                            // Ends channel 5.
                            break;

                        // Channel 6 controls rows 6 and 18.
                        case 6:
                            // Only a negative value hides rows 6 and 18.
                            if (TempVal < 0)
                            { ShowSwitch = false; }
                            // Sets row 6.
                            gridMeasures.Rows[6].Visible = ShowSwitch;
                            // Sets row 18.
                            gridMeasures.Rows[18].Visible = ShowSwitch;
                            // Ends channel 6.
                            break;

                        // Channel 7 controls rows 7 and 19.
                        case 7:
                            // Only a negative value hides rows 7 and 19.
                            if (TempVal < 0)
                            { ShowSwitch = false; }
                            // Sets row 7.
                            gridMeasures.Rows[7].Visible = ShowSwitch;
                            // Sets row 19.
                            gridMeasures.Rows[19].Visible = ShowSwitch;
                            // Ends channel 7.
                            break;

                        // Channel 8 controls rows 8 and 20.
                        case 8:
                            // Only a negative value hides rows 8 and 20.
                            if (TempVal < 0)
                            { ShowSwitch = false; }
                            // Sets row 8.
                            gridMeasures.Rows[8].Visible = ShowSwitch;
                            // Sets row 20.
                            gridMeasures.Rows[20].Visible = ShowSwitch;
                            // Ends channel 8.
                            break;

                        // Channel 9, the last one, controls rows 9 and 21.
                        case 9:
                            // Only a negative value hides rows 9 and 21.
                            if (TempVal < 0)
                            { ShowSwitch = false; }
                            // Sets row 9.
                            gridMeasures.Rows[9].Visible = ShowSwitch;
                            // Sets row 21, the highest row index this method touches.
                            gridMeasures.Rows[21].Visible = ShowSwitch;
                            // Ends channel 9; the parent form is enabled again after the loop.
                            break;
                    }
                    
                }

               
            }

            //
            this.ParentForm.Enabled = true;
        }
    }
}
