/*
 * Shows one partner device of the selected unit: the constructor copies the PartnerDevice snapshot
 * into labels, seeds a 10-row measures grid and a 34-row parameter grid, and removes tabs and
 * groups by AccessLevel. Switching tabs runs ActualPageRefresh, which stops the MonitoringBar and
 * timerMonitoring and restarts both only on the States and Measures tabs. Each timer tick starts
 * at most one background thread, tracked in RefreshMonitoring_Thread. That thread sends command
 * 116 through AuroraComm's TX_DataBuffer, reads the reply from RX_Buffer and writes the results to
 * the controls through Invoke. The write-marked checkbox recolours the value column of the
 * editable parameter rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using RenviLin.Aurora;
using QuadaTo;
using static RenviLin.Aurora.AuroraData;
using NationalInstruments.UI.WindowsForms;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_CommBoard : UserControl
    {

        /// <summary>
        /// InitializeComponent has to run first, because every later line touches designer-created
        /// controls. The PartnerData fields are copied into the labels once, here; nothing in this
        /// class updates those labels afterwards.
        /// </summary>
        public Workspace_Partner_CommBoard(UnitSelection SelectedUnit, ActiveBar MyMonitoringBar, frmMain MyMainForm, Workspace_GridTied.PartnerDevice PartnerData)
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;

            MainForm = MyMainForm;
            UnitSelection = SelectedUnit;
            MonitoringBar = MyMonitoringBar;
            // The bar starts empty and idle: polling begins only when ActualPageRefresh runs on a
            // tab change, not from the constructor.
            MonitoringBar.Perc = 0;
            MyPartnerData = PartnerData;
            
            // This is an exact, case-sensitive string comparison. Any other Presence text,
            // including null, shows the op_ko_43 image, while labelPresence still shows the raw
            // text.
            if(MyPartnerData.Presence == "ON-LINE")
            {
                picOnline.BackgroundImage = QuadaTo.Properties.Resources.op_ok_43;
            }
            else
            {
                picOnline.BackgroundImage = QuadaTo.Properties.Resources.op_ko_43;
            }

            labelName.Text = MyPartnerData.Name;
            labelPresence.Text = MyPartnerData.Presence;
            labelInnerID.Text = MyPartnerData.InnerID;
            labelMsgCount.Text = MyPartnerData.MsgCount.ToString();
            labelRS485_Intercom_State.Text = MyPartnerData.RS485_Intercom_State;
            labelSupervisorLink.Text = MyPartnerData.Supervisor_Link_State;
            labelFW.Text = MyPartnerData.FW;
            // The sub firmware is appended only at FACTORY level, for example "1.2 - (sub 7)" when
            // FW is "1.2" and subFW is 7.
            if (AccessLevel.UnitWorkspace_AccessLevel == AccessLevel.AccessLevel_Type.FACTORY)
            {
                labelFW.Text += " - (sub " + MyPartnerData.subFW + ")";
            }

            labelSN.Text = MyPartnerData.SN;
            labelPN.Text = MyPartnerData.PN;
            labelWY.Text = MyPartnerData.WY;
            labelSupervisorSN.Text = MyPartnerData.SupervisorSN;

            //#### Init Measures ####
            gridMeasures.Rows.Add(10);
            // The row order is a contract with RefreshMonitoring_Measures, which computes the
            // register offset as row index × 4. Row 0 reads offset 0 and row 9 (NTC conv.) reads
            // offset 36. Inserting or reordering rows changes which register each label shows.
            // Only column 2 is overwritten by polling; the "---" in column 1 stays.
            gridMeasures.Rows[0].Cells[0].Value = "PT100 (ana.)";
            gridMeasures.Rows[0].Cells[1].Value = "---";
            gridMeasures.Rows[0].Cells[2].Value = "0.000";
            gridMeasures.Rows[1].Cells[0].Value = "PT1000 (ana.)";
            gridMeasures.Rows[1].Cells[1].Value = "---";
            gridMeasures.Rows[1].Cells[2].Value = "0.000";
            gridMeasures.Rows[2].Cells[0].Value = "ANA 1 (ana.)";
            gridMeasures.Rows[2].Cells[1].Value = "---";
            gridMeasures.Rows[2].Cells[2].Value = "0.000";
            gridMeasures.Rows[3].Cells[0].Value = "ANA 2 (ana.)";
            gridMeasures.Rows[3].Cells[1].Value = "---";
            gridMeasures.Rows[3].Cells[2].Value = "0.000";
            gridMeasures.Rows[4].Cells[0].Value = "PT100 (conv.)";
            gridMeasures.Rows[4].Cells[1].Value = "---";
            gridMeasures.Rows[4].Cells[2].Value = "0.000";
            gridMeasures.Rows[5].Cells[0].Value = "PT1000 (conv.)";
            gridMeasures.Rows[5].Cells[1].Value = "---";
            gridMeasures.Rows[5].Cells[2].Value = "0.000";
            gridMeasures.Rows[6].Cells[0].Value = "ANA 1 (conv.)";
            gridMeasures.Rows[6].Cells[1].Value = "---";
            gridMeasures.Rows[6].Cells[2].Value = "0.000";
            gridMeasures.Rows[7].Cells[0].Value = "ANA 2 (conv.)";
            gridMeasures.Rows[7].Cells[1].Value = "---";
            gridMeasures.Rows[7].Cells[2].Value = "0.000";
            gridMeasures.Rows[8].Cells[0].Value = "NTC (ana.)";
            gridMeasures.Rows[8].Cells[1].Value = "---";
            gridMeasures.Rows[8].Cells[2].Value = "0.000";
            gridMeasures.Rows[9].Cells[0].Value = "NTC (conv.)";
            gridMeasures.Rows[9].Cells[1].Value = "---";
            gridMeasures.Rows[9].Cells[2].Value = "0.000";
            //#######################


            //#### Init Pars ####
            gridPars.Rows.Add(34);
            // Column 2 must be a DataGridViewCheckBoxCell column, or this cast throws
            // InvalidCastException. Each cell receives the FalseValue object itself, and
            // checkWriteMarked_CheckedChanged later compares against that same object by
            // reference.
            foreach (DataGridViewRow Row in gridPars.Rows)
            {
                DataGridViewCheckBoxCell Cell = (DataGridViewCheckBoxCell)Row.Cells[2];
                Cell.Value = Cell.FalseValue;
                Cell.Style.BackColor = Color.White;
                Cell.Style.SelectionBackColor = Color.White;
            }
            // Rows 0–9 and 22 share one pattern: a yellow name, and columns 1 and 2 read-only and
            // light grey. Setting column 2 ReadOnly is also what excludes these rows from the
            // recolouring loop in checkWriteMarked_CheckedChanged.
            gridPars.Rows[0].Cells[0].Value = "Measure unit (PT100 sensor analog)";
            gridPars.Rows[0].Cells[0].Style.BackColor = Color.Yellow;
            gridPars.Rows[0].Cells[0].Style.SelectionBackColor = Color.Yellow;
            gridPars.Rows[0].Cells[1].ReadOnly = true;
            gridPars.Rows[0].Cells[1].Style.BackColor = Color.LightGray;
            gridPars.Rows[0].Cells[1].Style.SelectionBackColor = Color.LightGray;
            gridPars.Rows[0].Cells[2].ReadOnly = true;
            gridPars.Rows[0].Cells[2].Style.BackColor = Color.LightGray;
            gridPars.Rows[0].Cells[2].Style.SelectionBackColor = Color.LightGray;
            gridPars.Rows[0].Cells[1].Value = "----";
            gridPars.Rows[1].Cells[0].Value = "Measure unit (PT1000 sensor analog)";
            gridPars.Rows[1].Cells[0].Style.BackColor = Color.Yellow;
            gridPars.Rows[1].Cells[1].ReadOnly = true;
            gridPars.Rows[1].Cells[1].Style.BackColor = Color.LightGray;
            gridPars.Rows[1].Cells[1].Style.SelectionBackColor = Color.LightGray;
            gridPars.Rows[1].Cells[2].ReadOnly = true;
            gridPars.Rows[1].Cells[2].Style.BackColor = Color.LightGray;
            gridPars.Rows[1].Cells[2].Style.SelectionBackColor = Color.LightGray;
            gridPars.Rows[1].Cells[1].Value = "----";
            gridPars.Rows[2].Cells[0].Value = "Measure unit (AN1 analog)";
            gridPars.Rows[2].Cells[0].Style.BackColor = Color.Yellow;
            gridPars.Rows[2].Cells[1].ReadOnly = true;
            gridPars.Rows[2].Cells[1].Style.BackColor = Color.LightGray;
            gridPars.Rows[2].Cells[1].Style.SelectionBackColor = Color.LightGray;
            gridPars.Rows[2].Cells[2].ReadOnly = true;
            gridPars.Rows[2].Cells[2].Style.BackColor = Color.LightGray;
            gridPars.Rows[2].Cells[2].Style.SelectionBackColor = Color.LightGray;
            gridPars.Rows[2].Cells[1].Value = "----";
            gridPars.Rows[3].Cells[0].Value = "Measure unit (AN2 analog)";
            gridPars.Rows[3].Cells[0].Style.BackColor = Color.Yellow;
            gridPars.Rows[3].Cells[1].ReadOnly = true;
            gridPars.Rows[3].Cells[1].Style.BackColor = Color.LightGray;
            gridPars.Rows[3].Cells[1].Style.SelectionBackColor = Color.LightGray;
            gridPars.Rows[3].Cells[2].ReadOnly = true;
            gridPars.Rows[3].Cells[2].Style.BackColor = Color.LightGray;
            gridPars.Rows[3].Cells[2].Style.SelectionBackColor = Color.LightGray;
            gridPars.Rows[3].Cells[1].Value = "----";
            gridPars.Rows[4].Cells[0].Value = "Measure unit (NTC analog)";
            gridPars.Rows[4].Cells[0].Style.BackColor = Color.Yellow;
            gridPars.Rows[4].Cells[1].ReadOnly = true;
            gridPars.Rows[4].Cells[1].Style.BackColor = Color.LightGray;
            gridPars.Rows[4].Cells[1].Style.SelectionBackColor = Color.LightGray;
            gridPars.Rows[4].Cells[2].ReadOnly = true;
            gridPars.Rows[4].Cells[2].Style.BackColor = Color.LightGray;
            gridPars.Rows[4].Cells[2].Style.SelectionBackColor = Color.LightGray;
            gridPars.Rows[4].Cells[1].Value = "----";
            gridPars.Rows[5].Cells[0].Value = "Measure unit (PT100 sensor converted)";
            gridPars.Rows[5].Cells[0].Style.BackColor = Color.Yellow;
            gridPars.Rows[5].Cells[1].ReadOnly = true;
            gridPars.Rows[5].Cells[1].Style.BackColor = Color.LightGray;
            gridPars.Rows[5].Cells[1].Style.SelectionBackColor = Color.LightGray;
            gridPars.Rows[5].Cells[2].ReadOnly = true;
            gridPars.Rows[5].Cells[2].Style.BackColor = Color.LightGray;
            gridPars.Rows[5].Cells[2].Style.SelectionBackColor = Color.LightGray;
            gridPars.Rows[5].Cells[1].Value = "----";
            gridPars.Rows[6].Cells[0].Value = "Measure unit (PT1000 sensor converted)";
            gridPars.Rows[6].Cells[0].Style.BackColor = Color.Yellow;
            gridPars.Rows[6].Cells[1].ReadOnly = true;
            gridPars.Rows[6].Cells[1].Style.BackColor = Color.LightGray;
            gridPars.Rows[6].Cells[1].Style.SelectionBackColor = Color.LightGray;
            gridPars.Rows[6].Cells[2].ReadOnly = true;
            gridPars.Rows[6].Cells[2].Style.BackColor = Color.LightGray;
            gridPars.Rows[6].Cells[2].Style.SelectionBackColor = Color.LightGray;
            gridPars.Rows[6].Cells[1].Value = "----";
            gridPars.Rows[7].Cells[0].Value = "Measure unit (AN1 converted)";
            gridPars.Rows[7].Cells[0].Style.BackColor = Color.Yellow;
            gridPars.Rows[7].Cells[1].ReadOnly = true;
            gridPars.Rows[7].Cells[1].Style.BackColor = Color.LightGray;
            gridPars.Rows[7].Cells[1].Style.SelectionBackColor = Color.LightGray;
            gridPars.Rows[7].Cells[2].ReadOnly = true;
            gridPars.Rows[7].Cells[2].Style.BackColor = Color.LightGray;
            gridPars.Rows[7].Cells[2].Style.SelectionBackColor = Color.LightGray;
            gridPars.Rows[7].Cells[1].Value = "----";
            gridPars.Rows[8].Cells[0].Value = "Measure unit (AN2 converted)";
            gridPars.Rows[8].Cells[0].Style.BackColor = Color.Yellow;
            gridPars.Rows[8].Cells[1].ReadOnly = true;
            gridPars.Rows[8].Cells[1].Style.BackColor = Color.LightGray;
            gridPars.Rows[8].Cells[1].Style.SelectionBackColor = Color.LightGray;
            gridPars.Rows[8].Cells[2].ReadOnly = true;
            gridPars.Rows[8].Cells[2].Style.BackColor = Color.LightGray;
            gridPars.Rows[8].Cells[2].Style.SelectionBackColor = Color.LightGray;
            gridPars.Rows[8].Cells[1].Value = "----";
            gridPars.Rows[9].Cells[0].Value = "Measure unit (NTC converted)";
            gridPars.Rows[9].Cells[0].Style.BackColor = Color.Yellow;
            gridPars.Rows[9].Cells[1].ReadOnly = true;
            gridPars.Rows[9].Cells[1].Style.BackColor = Color.LightGray;
            gridPars.Rows[9].Cells[1].Style.SelectionBackColor = Color.LightGray;
            gridPars.Rows[9].Cells[2].ReadOnly = true;
            gridPars.Rows[9].Cells[2].Style.BackColor = Color.LightGray;
            gridPars.Rows[9].Cells[2].Style.SelectionBackColor = Color.LightGray;
            gridPars.Rows[9].Cells[1].Value = "----";
            // Rows 10–21 and 23–26 have a gold name and leave columns 1 and 2 editable, seeded
            // with "0.000". They are therefore included in the write-marked recolouring.
            gridPars.Rows[10].Cells[0].Value = "AN1 current mode - K factor";
            gridPars.Rows[10].Cells[0].Style.BackColor = Color.Gold;
            gridPars.Rows[10].Cells[1].Value = "0.000";
            gridPars.Rows[11].Cells[0].Value = "AN1 voltage mode - K factor";
            gridPars.Rows[11].Cells[0].Style.BackColor = Color.Gold; 
            gridPars.Rows[11].Cells[1].Value = "0.000";
            gridPars.Rows[12].Cells[0].Value = "AN2 current mode - K factor";
            gridPars.Rows[12].Cells[0].Style.BackColor = Color.Gold;
            gridPars.Rows[12].Cells[1].Value = "0.000";
            gridPars.Rows[13].Cells[0].Value = "AN2 voltage mode - K factor";
            gridPars.Rows[13].Cells[0].Style.BackColor = Color.Gold;
            gridPars.Rows[13].Cells[1].Value = "0.000";
            gridPars.Rows[14].Cells[0].Value = "PT1000 - K factor";
            gridPars.Rows[14].Cells[0].Style.BackColor = Color.Gold;
            gridPars.Rows[14].Cells[1].Value = "0.000";
            gridPars.Rows[15].Cells[0].Value = "PT100 - K factor";
            gridPars.Rows[15].Cells[0].Style.BackColor = Color.Gold;
            gridPars.Rows[15].Cells[1].Value = "0.000";
            gridPars.Rows[16].Cells[0].Value = "AN1 current mode - Q factor";
            gridPars.Rows[16].Cells[0].Style.BackColor = Color.Gold;
            gridPars.Rows[16].Cells[1].Value = "0.000";
            gridPars.Rows[17].Cells[0].Value = "AN1 voltage mode - Q factor";
            gridPars.Rows[17].Cells[0].Style.BackColor = Color.Gold;
            gridPars.Rows[17].Cells[1].Value = "0.000";
            gridPars.Rows[18].Cells[0].Value = "AN2 current mode - Q factor";
            gridPars.Rows[18].Cells[0].Style.BackColor = Color.Gold;
            gridPars.Rows[18].Cells[1].Value = "0.000";
            gridPars.Rows[19].Cells[0].Value = "AN2 voltage mode - Q factor";
            gridPars.Rows[19].Cells[0].Style.BackColor = Color.Gold;
            gridPars.Rows[19].Cells[1].Value = "0.000";
            gridPars.Rows[20].Cells[0].Value = "PT1000 - Q factor";
            gridPars.Rows[20].Cells[0].Style.BackColor = Color.Gold;
            gridPars.Rows[20].Cells[1].Value = "0.000";
            gridPars.Rows[21].Cells[0].Value = "PT100 - Q factor";
            gridPars.Rows[21].Cells[0].Style.BackColor = Color.Gold;
            gridPars.Rows[21].Cells[1].Value = "0.000";
            // The RS485 address row follows the same read-only grey pattern as rows 0–9, although
            // it sits in the middle of the editable block.
            gridPars.Rows[22].Cells[0].Value = "RS485 address";
            gridPars.Rows[22].Cells[0].Style.BackColor = Color.Yellow;
            gridPars.Rows[22].Cells[0].Style.SelectionBackColor = Color.Yellow;
            gridPars.Rows[22].Cells[1].ReadOnly = true;
            gridPars.Rows[22].Cells[1].Style.BackColor = Color.LightGray;
            gridPars.Rows[22].Cells[1].Style.SelectionBackColor = Color.LightGray;
            gridPars.Rows[22].Cells[2].ReadOnly = true;
            gridPars.Rows[22].Cells[2].Style.BackColor = Color.LightGray;
            gridPars.Rows[22].Cells[2].Style.SelectionBackColor = Color.LightGray;
            gridPars.Rows[22].Cells[1].Value = "0";
            gridPars.Rows[23].Cells[0].Value = "AN1 converted value - K factor";
            gridPars.Rows[23].Cells[0].Style.BackColor = Color.Gold;
            gridPars.Rows[23].Cells[1].Value = "0.000";
            gridPars.Rows[24].Cells[0].Value = "AN2 converted value - K factor";
            gridPars.Rows[24].Cells[0].Style.BackColor = Color.Gold;
            gridPars.Rows[24].Cells[1].Value = "0.000";
            gridPars.Rows[25].Cells[0].Value = "AN1 converted value - Q factor";
            gridPars.Rows[25].Cells[0].Style.BackColor = Color.Gold;
            gridPars.Rows[25].Cells[1].Value = "0.000";
            gridPars.Rows[26].Cells[0].Value = "AN2 converted value - Q factor";
            gridPars.Rows[26].Cells[0].Style.BackColor = Color.Gold;
            gridPars.Rows[26].Cells[1].Value = "0.000";
            // Rows 27–33 have a yellow name like the read-only rows, but no ReadOnly flag is set
            // on them. The name colour alone does not decide editability; only the ReadOnly flags
            // do.
            gridPars.Rows[27].Cells[0].Value = "Digital input flags mask";
            gridPars.Rows[27].Cells[0].Style.BackColor = Color.Yellow;
            gridPars.Rows[27].Cells[1].Value = "0";
            gridPars.Rows[28].Cells[0].Value = "NTC OTH threshold °C";
            gridPars.Rows[28].Cells[0].Style.BackColor = Color.Yellow;
            gridPars.Rows[28].Cells[1].Value = "0.000";
            gridPars.Rows[29].Cells[0].Value = "Testing debug flags";
            gridPars.Rows[29].Cells[0].Style.BackColor = Color.Yellow;
            gridPars.Rows[29].Cells[1].Value = "0";
            gridPars.Rows[30].Cells[0].Value = "Hardware presence flags";
            gridPars.Rows[30].Cells[0].Style.BackColor = Color.Yellow;
            gridPars.Rows[30].Cells[1].Value = "0";
            gridPars.Rows[31].Cells[0].Value = "PMU RS485 protocol";
            gridPars.Rows[31].Cells[0].Style.BackColor = Color.Yellow;
            gridPars.Rows[31].Cells[1].Value = "0";
            gridPars.Rows[32].Cells[0].Value = "PMU RS485 baud-rate";
            gridPars.Rows[32].Cells[0].Style.BackColor = Color.Yellow;
            gridPars.Rows[32].Cells[1].Value = "0";
            gridPars.Rows[33].Cells[0].Value = "Arc fault trip time [ms] (debug)";
            gridPars.Rows[33].Cells[0].Style.BackColor = Color.Yellow;
            gridPars.Rows[33].Cells[1].Value = "0";
            //#######################

            //#### TEST PAGES VISIBILITY LOGIC ####
            switch (AccessLevel.UnitWorkspace_AccessLevel)
            {
                // FACTORY loses the Pars and Debug tabs and both settings groups but keeps every
                // state LED. The sub firmware shown earlier is also specific to this level.
                case AccessLevel.AccessLevel_Type.FACTORY:
                    tabMain.TabPages.Remove(tabPars);
                    tabMain.TabPages.Remove(tabDebug);
                    groupSPD_Settings.Visible = false;
                    groupARC_FAULT_Settings.Visible = false;
                    break;                        

                // For INSTALLER, the expansion-board, WiFi-board and SD LEDs and their labels are
                // hidden. RefreshMonitoring_States still sets their images on every poll; hiding
                // affects only visibility.
                case AccessLevel.AccessLevel_Type.INSTALLER:
                    tabMain.TabPages.Remove(tabPars);
                    tabMain.TabPages.Remove(tabDebug);
                    groupSPD_Settings.Visible = true;
                    groupARC_FAULT_Settings.Visible = true;
                    ledState_ExpBoard_Presence.Visible = false;
                    ledState_WiFiBoard_Presence.Visible = false;
                    ledState_SD_Presence.Visible = false;
                    ledState_SD_State.Visible = false;
                    labelState_ExpBoard_Presence.Visible = false;
                    labelState_WiFiBoard_Presence.Visible = false;
                    labelState_SD_Presence.Visible = false;
                    labelState_SD_State.Visible = false;
                    // Unless the parameter area has been unblocked, the installer also loses the
                    // States and ANA settings tabs. No polling can then start from them, because
                    // ActualPageRefresh and the tick handler act only on the selected tab.
                    if (!AccessLevel.IsParsAreaUnblocked)
                    {
                        tabMain.TabPages.Remove(tabStates);
                        tabMain.TabPages.Remove(tabANA_Settings);
                    }
                    break;                

                // LITE removes the States, ANA settings, Pars and Debug tabs. An access level that
                // matches none of these cases keeps every tab and group as the designer left them.
                case AccessLevel.AccessLevel_Type.LITE:
                    tabMain.TabPages.Remove(tabStates);
                    tabMain.TabPages.Remove(tabANA_Settings);
                    tabMain.TabPages.Remove(tabPars);
                    tabMain.TabPages.Remove(tabDebug);
                    groupSPD_Settings.Visible = false;
                    groupARC_FAULT_Settings.Visible = false;
                    break;
            }
            //#####################################
        }

        /// <summary>
        /// Sets a TextBox's text from any thread. Off the UI thread, it re-invokes itself through
        /// the SetTextCallback delegate on this control, so the assignment always happens in the
        /// else branch on the UI thread. Any exception, such as one raised once the control is
        /// disposed, is swallowed and the text is simply not set.
        /// </summary>
        private void SetTextBox(TextBox MyBox, string Text)
        {
            try
            {
                if (MyBox.InvokeRequired)
                {
                    SetTextCallback d = new SetTextCallback(SetTextBox);
                    Invoke(d, new object[] { MyBox, Text });
                }
                else
                {
                    MyBox.Text = Text;
                }
            }
            catch { }
        }

        /// <summary>
        /// Every tab change goes through ActualPageRefresh, which decides whether periodic polling
        /// runs on the new page.
        /// </summary>
        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            ActualPageRefresh();
        }

        /// <summary>
        /// Every call first tears down the monitoring state, then restarts it only where the
        /// selected page needs it. On any tab other than States or Measures, the timer and bar stay
        /// stopped.
        /// </summary>
        private void ActualPageRefresh()
        {
            // Stopping the timer before the new page is set up keeps a tick from spawning a poll
            // thread for the tab that was just left.
            MonitoringBar.Stop();
            MonitoringBar.Perc = 0;
            timerMonitoring.Stop();

            if (tabMain.SelectedTab == tabStates)
            {
                // The sequence is: a one-off refresh through the method named here, a 100 ms
                // Thread.Sleep that blocks the UI thread, then an immediate direct tick so the
                // first poll does not wait a full timer interval. Only after that do the timer and
                // bar start.
                RefreshInputMask_Monitoring();
                Thread.Sleep(100);
                timerMonitoring_Tick(null, null);
                timerMonitoring.Start();
                MonitoringBar.Start();
            }

            if (tabMain.SelectedTab == tabMeasures)
            {   
                RefreshUnitMeasures_Monitoring();
                Thread.Sleep(100);
                timerMonitoring_Tick(null, null);
                timerMonitoring.Start();
                MonitoringBar.Start();
            }

            // The ANA settings page is refreshed once per visit. No timer runs there, so its
            // values only change when the tab is re-entered.
            if (tabMain.SelectedTab == tabANA_Settings)
            {
                RefreshAnaSettings();
            }
        }
       
       
        /// <summary>
        /// The timer handler ignores its arguments, which is why ActualPageRefresh can call it with
        /// nulls.
        /// </summary>
        private void timerMonitoring_Tick(object sender, EventArgs e)
        {            
            // At most one poll thread exists at a time: a tick that arrives while the previous
            // thread is still alive is dropped, not queued. The Parent check stops new polls once
            // the control has been removed from its container.
            if (Parent != null && (RefreshMonitoring_Thread == null || !RefreshMonitoring_Thread.IsAlive))
            {
                // The timer is started only from ActualPageRefresh while States or Measures is
                // selected, and is stopped on every tab change. So on a tick, one of these two
                // branches normally picks the thread body.
                if (tabMain.SelectedTab == tabStates)
                {
                    RefreshMonitoring_Thread = new Thread(RefreshMonitoring_States);
                }
                if (tabMain.SelectedTab == tabMeasures)
                {
                    RefreshMonitoring_Thread = new Thread(RefreshMonitoring_Measures);
                }
                // The poll thread's culture decides the decimal separator in
                // float.ToString("0.000"). Under en-US, 3.5f becomes "3.500" regardless of the
                // user's regional settings.
                RefreshMonitoring_Thread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
                RefreshMonitoring_Thread.Start();
            }
        }

        /// <summary>
        /// Runs on the background poll thread. It reads one float per grid row in row order, and
        /// each value goes to the UI as soon as it arrives. A failed exchange stops the pass, so
        /// rows after the failure keep their previous text until the next tick.
        /// </summary>
        private void RefreshMonitoring_Measures()
        {
            int regOffset;

            for (int cont = 0; cont < gridMeasures.Rows.Count; cont++)
            {
                // The request header is byte 0 = 1 and byte 1 = 3, followed by the register offset
                // in bytes 2 (high) and 3 (low). Bytes 0 and 1 are rewritten on each iteration
                // because the shared buffer is reused.
                AuroraComm.TX_DataBuffer[0] = 1;
                AuroraComm.TX_DataBuffer[1] = 3;
                // For row 9, the offset is 36, giving byte 2 = 0 and byte 3 = 36. An offset of 280
                // would split into byte 2 = 1 and byte 3 = 24.
                regOffset = (cont * 4);
                AuroraComm.TX_DataBuffer[3] = (byte)(regOffset);
                AuroraComm.TX_DataBuffer[2] = (byte)((regOffset) >> 8);
                // The (byte) cast on the DataRow cell is an unboxing conversion, so the "Address"
                // column must hold a boxed byte. A boxed int there throws InvalidCastException on
                // this thread. Any result other than COMM_OK ends the pass.
                if (AuroraComm.TXRX.SendAuroraMessage(((byte)UnitSelection.UnitRow["Address"]), 116, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) return;
                // A non-zero first reply byte also ends the pass, so a device-side refusal leaves
                // the rest of the grid untouched.
                if (AuroraComm.RX_Buffer[0] != 0) return;
                // The value is decoded from the four reply bytes starting at index 2 by the
                // AuroraUtility helper, and formatted under the thread's en-US culture.
                float val = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                string text = val.ToString("0.000");
                // As in SetTextBox, an Invoke that fails once the control is gone ends the pass.
                try { Invoke((MethodInvoker)delegate { gridMeasures.Rows[cont].Cells[2].Value = text; }); }
                catch { return; }
            }
        }

        /// <summary>
        /// Runs on the background poll thread. It makes two reads of the same kind, at offsets 0
        /// and 4, and collects the reply bytes in a local Mask. Because RX_Buffer is reused by the
        /// second send, Mask must hold the first reply before that send. All the LEDs are then
        /// updated in a single Invoke.
        /// </summary>
        private void RefreshMonitoring_States()
        {
            // The array has six bytes: four from the first reply (Mask[0]–[3]) and two from the
            // second (Mask[4]–[5]).
            byte[] Mask = new byte[5 + 1];

            // This request uses byte 1 = 2, unlike the measures read, and offset 0.
            AuroraComm.TX_DataBuffer[0] = 1;
            AuroraComm.TX_DataBuffer[1] = 2;
            int regOffset = 0;
            AuroraComm.TX_DataBuffer[3] = (byte)(regOffset);
            AuroraComm.TX_DataBuffer[2] = (byte)((regOffset) >> 8);
            if (AuroraComm.TXRX.SendAuroraMessage(((byte)UnitSelection.UnitRow["Address"]), 116, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) return;
            // A failed exchange or a non-zero status byte returns before any LED changes, so the
            // panel keeps showing the last successful poll.
            if (AuroraComm.RX_Buffer[0] != 0) return;
            for (int cont = 0; cont < 4; cont++)
            {
                Mask[cont] = AuroraComm.RX_Buffer[2 + cont];
            }

            // The second read, at offset 4, copies only two reply bytes; these become Mask[4] and
            // Mask[5], the only bytes the LED update below reads.
            AuroraComm.TX_DataBuffer[0] = 1;
            AuroraComm.TX_DataBuffer[1] = 2;
            regOffset = 4;
            AuroraComm.TX_DataBuffer[3] = (byte)(regOffset);
            AuroraComm.TX_DataBuffer[2] = (byte)((regOffset) >> 8);
            if (AuroraComm.TXRX.SendAuroraMessage(((byte)UnitSelection.UnitRow["Address"]), 116, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) return;
            if (AuroraComm.RX_Buffer[0] != 0) return;
            for (int cont = 0; cont < 2; cont++)
            {
                Mask[cont + 4] = AuroraComm.RX_Buffer[2 + cont];
            }

            try
            {
            // Invoke is synchronous, so this thread waits while the UI thread applies every LED.
            // Any failure inside, such as on a disposed control, is swallowed like in SetTextBox.
            Invoke((MethodInvoker)delegate {
            // In Mask[4], bit 0x01 drives OTH, and bits 0x02 and 0x04 drive the two DC arc-fault
            // LEDs. A set bit shows led_r and a clear bit shows led_g.
            if ((Mask[4] & 0x01) != 0)
            {
                ledState_OTH.BackgroundImage = QuadaTo.Properties.Resources.led_r;
            }
            else
            {
                ledState_OTH.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            }

            // Bits 0x01–0x10 of Mask[5] use the opposite polarity: set shows led_g. When clear,
            // the SD-state bit shows led_r and the presence bits show led_b. For example, Mask[5]
            // = 0x23 gives green SD presence and SD state, blue expansion, WiFi and PMU, red SPD
            // DC 1, and green SPD DC 2 and SPD AC.
            if ((Mask[5] & 0x01) == 0)
            {
                ledState_SD_Presence.BackgroundImage = QuadaTo.Properties.Resources.led_b;
            }
            else
            {
                ledState_SD_Presence.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            }
            if ((Mask[5] & 0x02) == 0)
            {
                ledState_SD_State.BackgroundImage = QuadaTo.Properties.Resources.led_r;
            }
            else
            {
                ledState_SD_State.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            }
            if ((Mask[5] & 0x04) == 0)
            {
                ledState_ExpBoard_Presence.BackgroundImage = QuadaTo.Properties.Resources.led_b;
            }
            else
            {
                ledState_ExpBoard_Presence.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            }
            if ((Mask[5] & 0x08) == 0)
            {
                ledState_WiFiBoard_Presence.BackgroundImage = QuadaTo.Properties.Resources.led_b;
            }
            else
            {
                ledState_WiFiBoard_Presence.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            }

            if ((Mask[5] & 0x10) == 0)
            {
                ledState_PMU_Presence.BackgroundImage = QuadaTo.Properties.Resources.led_b;
            }
            else
            {
                ledState_PMU_Presence.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            }

            // Bits 0x20, 0x40 and 0x80 of Mask[5] drive SPD DC 1, SPD DC 2 and SPD AC, and are red
            // when set.
            if ((Mask[5] & 0x20) != 0)
            {
                ledState_SPD_DC_1.BackgroundImage = QuadaTo.Properties.Resources.led_r;
            }
            else
            {
                ledState_SPD_DC_1.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            }

            if ((Mask[5] & 0x40) != 0)
            {
                ledState_SPD_DC_2.BackgroundImage = QuadaTo.Properties.Resources.led_r;
            }
            else
            {
                ledState_SPD_DC_2.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            }

            if ((Mask[5] & 0x80) != 0)
            {
                ledState_SPD_AC.BackgroundImage = QuadaTo.Properties.Resources.led_r;
            }
            else
            {
                ledState_SPD_AC.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            }

            if ((Mask[4] & 0x02) != 0)
            {
                ledState_ARC_FAULT_DC_1.BackgroundImage = QuadaTo.Properties.Resources.led_r;
            }
            else
            {
                ledState_ARC_FAULT_DC_1.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            }

            if ((Mask[4] & 0x04) != 0)
            {
                ledState_ARC_FAULT_DC_2.BackgroundImage = QuadaTo.Properties.Resources.led_r;
            }
            else
            {
                ledState_ARC_FAULT_DC_2.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            }
            });
            }
            catch { }
        }

        /// <summary>
        /// Recolours column 1 of every editable parameter row, meaning rows whose column 2 is not
        /// ReadOnly: rows 10–21 and 23–33 as built in the constructor. When checked, only rows with
        /// a marked checkbox are red and the rest are white; when unchecked, every editable row is
        /// red.
        /// </summary>
        private void checkWriteMarked_CheckedChanged(object sender, EventArgs e)
        {
            for (int cont = 0; cont < gridPars.Rows.Count; cont++)
            {
                if (!gridPars.Rows[cont].Cells[2].ReadOnly)
                {
                    if (checkWriteMarked.Checked)
                    {
                        DataGridViewCheckBoxCell Cell = (DataGridViewCheckBoxCell)gridPars.Rows[cont].Cells[2];
                        // The == here is object reference equality. A cell counts as unmarked only
                        // while its Value is the very object returned by FalseValue, which is what
                        // the constructor stored.
                        if (Cell.Value == Cell.FalseValue)
                        {
                            gridPars.Rows[cont].Cells[1].Style.BackColor = Color.White;
                            gridPars.Rows[cont].Cells[1].Style.SelectionBackColor = Color.White;
                        }
                        else
                        {
                            gridPars.Rows[cont].Cells[1].Style.BackColor = Color.Red;
                            gridPars.Rows[cont].Cells[1].Style.SelectionBackColor = Color.Red;
                        }
                    }
                    else
                    {
                        // With the checkbox cleared, the per-row marks are ignored and every
                        // editable row gets the same red.
                        gridPars.Rows[cont].Cells[1].Style.BackColor = Color.Red;
                        gridPars.Rows[cont].Cells[1].Style.SelectionBackColor = Color.Red;
                    }
                }
            }
        }
    }
}
