/*
 * Builds the workspace page for one partner device: it shows the device's identity and link state,
 * prepares measurement and parameter grids, and removes tabs that the current access level may not
 * see. Selecting a tab calls ActualPageRefresh. That method always stops the monitoring timer and
 * progress bar first. It restarts them only for the state and measure tabs, and gives each
 * settings tab a single read instead. RefreshGlobalSettings first waits for
 * RefreshMonitoring_Thread to stop, then reads values one after another through the shared
 * AuroraComm transmit and receive buffers. A failed read is shown as "???" rather than raised as
 * an error.
 */
using System;
using System.Windows.Forms;
using RenviLin.Aurora;
using System.Threading;
using System.Drawing;
using System.Collections.Generic;
using QuadaTo;
using QuadaTo.Workspaces;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_FuseControl : UserControl
    {
        /// <summary>
        /// Keeps the form, unit selection, progress bar and partner record in fields that the later
        /// refresh methods rely on, then fills the static parts of the page from PartnerData; the
        /// grids and tab set are left in their final state before the control is shown.
        /// </summary>
        public Workspace_Partner_FuseControl(AuroraData.UnitSelection SelectedUnit,ActiveBar MyMonitoringBar,frmMain MyMainForm,Workspace_GridTied.PartnerDevice PartnerData )
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            MainForm = MyMainForm;
            UnitSelection = SelectedUnit;
            // The bar's percentage is reset here; it is started again only by ActualPageRefresh
            // when a monitoring tab is selected.
            MonitoringBar = MyMonitoringBar; MonitoringBar.Perc = 0;
            MyPartnerData = PartnerData;
            // The string test wizard gets the same unit, bar, form and partner record, so both
            // controls act on the same device.
            panelSTRINGS_SelftestWizard.Controls.Add(new Workspace_Partner_FuseControl_StringTestWizard(UnitSelection, MonitoringBar, MainForm, MyPartnerData));
            // The match is exact and case-sensitive: any presence text other than "ON-LINE",
            // including an empty one, shows the failure image.
            if (MyPartnerData.Presence == "ON-LINE") { picOnline.BackgroundImage = QuadaTo.Properties.Resources.op_ok_43; }
            else { picOnline.BackgroundImage = QuadaTo.Properties.Resources.op_ko_43; }
            labelName.Text = MyPartnerData.Name;
            labelPresence.Text = MyPartnerData.Presence;
            labelInnerID.Text = MyPartnerData.InnerID;
            labelMsgCount.Text = MyPartnerData.MsgCount.ToString();
            labelRS485_Intercom_State.Text = MyPartnerData.RS485_Intercom_State;
            labelSupervisorLink.Text = MyPartnerData.Supervisor_Link_State;
            // The sub-firmware is appended only at FACTORY level; for example, FW "1.2" and subFW
            // "7" read "1.2 - (sub 7)".
            labelFW.Text = MyPartnerData.FW; if (AccessLevel.UnitWorkspace_AccessLevel == AccessLevel.AccessLevel_Type.FACTORY) { labelFW.Text += " - (sub "+ MyPartnerData.subFW + ")"; }
            labelSN.Text = MyPartnerData.SN;
            labelPN.Text = MyPartnerData.PN;
            labelWY.Text = MyPartnerData.WY;
            labelSupervisorSN.Text = MyPartnerData.SupervisorSN;
            // The 22 rows follow a fixed order: rows 0-4 are V 1.A-E, 5-9 V 2.A-E, 10-11 the
            // channel totals V 1 and V 2, 12-16 I 1.A-E and 17-21 I 2.A-E. Code that writes
            // readings by row index depends on this order.
            gridMeasures.Rows.Add(22);
            // Gold marks channel 1 inputs, Yellow channel 2 and LightYellow the two channel
            // totals; column 1 holds the unit and column 2 the value text, which starts at "0.0".
            gridMeasures.Rows[0].Cells[0].Value = "V 1.A"; gridMeasures.Rows[0].Cells[0].Style.BackColor = Color.Gold; gridMeasures.Rows[0].Cells[0].Style.SelectionBackColor = Color.Gold; gridMeasures.Rows[0].Cells[1].Value = "V"; gridMeasures.Rows[0].Cells[2].Value = "0.0";
            gridMeasures.Rows[1].Cells[0].Value = "V 1.B"; gridMeasures.Rows[1].Cells[0].Style.BackColor = Color.Gold; gridMeasures.Rows[1].Cells[1].Value = "V"; gridMeasures.Rows[1].Cells[2].Value = "0.0";
            gridMeasures.Rows[2].Cells[0].Value = "V 1.C"; gridMeasures.Rows[2].Cells[0].Style.BackColor = Color.Gold; gridMeasures.Rows[2].Cells[1].Value = "V"; gridMeasures.Rows[2].Cells[2].Value = "0.0";
            gridMeasures.Rows[3].Cells[0].Value = "V 1.D"; gridMeasures.Rows[3].Cells[0].Style.BackColor = Color.Gold; gridMeasures.Rows[3].Cells[1].Value = "V"; gridMeasures.Rows[3].Cells[2].Value = "0.0";
            gridMeasures.Rows[4].Cells[0].Value = "V 1.E"; gridMeasures.Rows[4].Cells[0].Style.BackColor = Color.Gold; gridMeasures.Rows[4].Cells[1].Value = "V"; gridMeasures.Rows[4].Cells[2].Value = "0.0";
            gridMeasures.Rows[5].Cells[0].Value = "V 2.A"; gridMeasures.Rows[5].Cells[0].Style.BackColor = Color.Yellow; gridMeasures.Rows[5].Cells[1].Value = "V"; gridMeasures.Rows[5].Cells[2].Value = "0.0";
            gridMeasures.Rows[6].Cells[0].Value = "V 2.B"; gridMeasures.Rows[6].Cells[0].Style.BackColor = Color.Yellow; gridMeasures.Rows[6].Cells[1].Value = "V"; gridMeasures.Rows[6].Cells[2].Value = "0.0";
            gridMeasures.Rows[7].Cells[0].Value = "V 2.C"; gridMeasures.Rows[7].Cells[0].Style.BackColor = Color.Yellow; gridMeasures.Rows[7].Cells[1].Value = "V"; gridMeasures.Rows[7].Cells[2].Value = "0.0";
            gridMeasures.Rows[8].Cells[0].Value = "V 2.D"; gridMeasures.Rows[8].Cells[0].Style.BackColor = Color.Yellow; gridMeasures.Rows[8].Cells[1].Value = "V"; gridMeasures.Rows[8].Cells[2].Value = "0.0";
            gridMeasures.Rows[9].Cells[0].Value = "V 2.E"; gridMeasures.Rows[9].Cells[0].Style.BackColor = Color.Yellow; gridMeasures.Rows[9].Cells[1].Value = "V"; gridMeasures.Rows[9].Cells[2].Value = "0.0";
            // These two rows are the per-channel voltage totals, set apart from the lettered
            // inputs by the lighter colour.
            gridMeasures.Rows[10].Cells[0].Value = "V 1"; gridMeasures.Rows[10].Cells[0].Style.BackColor = Color.LightYellow; gridMeasures.Rows[10].Cells[1].Value = "V"; gridMeasures.Rows[10].Cells[2].Value = "0.0";
            gridMeasures.Rows[11].Cells[0].Value = "V 2"; gridMeasures.Rows[11].Cells[0].Style.BackColor = Color.LightYellow; gridMeasures.Rows[11].Cells[1].Value = "V"; gridMeasures.Rows[11].Cells[2].Value = "0.0";
            // The current rows repeat the voltage layout: the five channel 1 inputs first, then
            // the five channel 2 inputs.
            gridMeasures.Rows[12].Cells[0].Value = "I 1.A"; gridMeasures.Rows[12].Cells[0].Style.BackColor = Color.Gold; gridMeasures.Rows[12].Cells[1].Value = "A"; gridMeasures.Rows[12].Cells[2].Value = "0.0";
            gridMeasures.Rows[13].Cells[0].Value = "I 1.B"; gridMeasures.Rows[13].Cells[0].Style.BackColor = Color.Gold; gridMeasures.Rows[13].Cells[1].Value = "A"; gridMeasures.Rows[13].Cells[2].Value = "0.0";
            gridMeasures.Rows[14].Cells[0].Value = "I 1.C"; gridMeasures.Rows[14].Cells[0].Style.BackColor = Color.Gold; gridMeasures.Rows[14].Cells[1].Value = "A"; gridMeasures.Rows[14].Cells[2].Value = "0.0";
            gridMeasures.Rows[15].Cells[0].Value = "I 1.D"; gridMeasures.Rows[15].Cells[0].Style.BackColor = Color.Gold; gridMeasures.Rows[15].Cells[1].Value = "A"; gridMeasures.Rows[15].Cells[2].Value = "0.0";
            gridMeasures.Rows[16].Cells[0].Value = "I 1.E"; gridMeasures.Rows[16].Cells[0].Style.BackColor = Color.Gold; gridMeasures.Rows[16].Cells[1].Value = "A"; gridMeasures.Rows[16].Cells[2].Value = "0.0";
            gridMeasures.Rows[17].Cells[0].Value = "I 2.A"; gridMeasures.Rows[17].Cells[0].Style.BackColor = Color.Yellow; gridMeasures.Rows[17].Cells[1].Value = "A"; gridMeasures.Rows[17].Cells[2].Value = "0.0";
            gridMeasures.Rows[18].Cells[0].Value = "I 2.B"; gridMeasures.Rows[18].Cells[0].Style.BackColor = Color.Yellow; gridMeasures.Rows[18].Cells[1].Value = "A"; gridMeasures.Rows[18].Cells[2].Value = "0.0";
            gridMeasures.Rows[19].Cells[0].Value = "I 2.C"; gridMeasures.Rows[19].Cells[0].Style.BackColor = Color.Yellow; gridMeasures.Rows[19].Cells[1].Value = "A"; gridMeasures.Rows[19].Cells[2].Value = "0.0";
            gridMeasures.Rows[20].Cells[0].Value = "I 2.D"; gridMeasures.Rows[20].Cells[0].Style.BackColor = Color.Yellow; gridMeasures.Rows[20].Cells[1].Value = "A"; gridMeasures.Rows[20].Cells[2].Value = "0.0";
            gridMeasures.Rows[21].Cells[0].Value = "I 2.E"; gridMeasures.Rows[21].Cells[0].Style.BackColor = Color.Yellow; gridMeasures.Rows[21].Cells[1].Value = "A"; gridMeasures.Rows[21].Cells[2].Value = "0.0";
            // Each of the 82 rows stands for one device parameter. The row index matches the
            // parameter number that RefreshGlobalSettings puts in TX_DataBuffer[1]. For example,
            // row 74 "Current check THR (ch. 1)" is read as parameter 74, and row 77 "Overcurrent
            // THR (ch. 1)" as parameter 77.
            gridPars.Rows.Add(82);
            // The cast requires column 2 to be a checkbox column, or it throws. Every row starts
            // unticked on a white background that stays white when selected.
            foreach (DataGridViewRow Row in gridPars.Rows) { DataGridViewCheckBoxCell C = (DataGridViewCheckBoxCell)Row.Cells[2]; C.Value = C.FalseValue; C.Style.BackColor = Color.White; C.Style.SelectionBackColor = Color.White; }
            // Rows 0-21 hold the K factors, in the same order as the 22 rows of gridMeasures.
            gridPars.Rows[0].Cells[0].Value = "V 1.A - K factor"; gridPars.Rows[0].Cells[1].Value = "0.000";
            gridPars.Rows[1].Cells[0].Value = "V 1.B - K factor"; gridPars.Rows[1].Cells[1].Value = "0.000";
            gridPars.Rows[2].Cells[0].Value = "V 1.C - K factor"; gridPars.Rows[2].Cells[1].Value = "0.000";
            gridPars.Rows[3].Cells[0].Value = "V 1.D - K factor"; gridPars.Rows[3].Cells[1].Value = "0.000";
            gridPars.Rows[4].Cells[0].Value = "V 1.E - K factor"; gridPars.Rows[4].Cells[1].Value = "0.000";
            gridPars.Rows[5].Cells[0].Value = "V 2.A - K factor"; gridPars.Rows[5].Cells[1].Value = "0.000";
            gridPars.Rows[6].Cells[0].Value = "V 2.B - K factor"; gridPars.Rows[6].Cells[1].Value = "0.000";
            gridPars.Rows[7].Cells[0].Value = "V 2.C - K factor"; gridPars.Rows[7].Cells[1].Value = "0.000";
            gridPars.Rows[8].Cells[0].Value = "V 2.D - K factor"; gridPars.Rows[8].Cells[1].Value = "0.000";
            gridPars.Rows[9].Cells[0].Value = "V 2.E - K factor"; gridPars.Rows[9].Cells[1].Value = "0.000";
            gridPars.Rows[10].Cells[0].Value = "V 1 - K factor"; gridPars.Rows[10].Cells[1].Value = "0.000";
            gridPars.Rows[11].Cells[0].Value = "V 2 - K factor"; gridPars.Rows[11].Cells[1].Value = "0.000";
            gridPars.Rows[12].Cells[0].Value = "I 1.A - K factor"; gridPars.Rows[12].Cells[1].Value = "0.000";
            gridPars.Rows[13].Cells[0].Value = "I 1.B - K factor"; gridPars.Rows[13].Cells[1].Value = "0.000";
            gridPars.Rows[14].Cells[0].Value = "I 1.C - K factor"; gridPars.Rows[14].Cells[1].Value = "0.000";
            gridPars.Rows[15].Cells[0].Value = "I 1.D - K factor"; gridPars.Rows[15].Cells[1].Value = "0.000";
            gridPars.Rows[16].Cells[0].Value = "I 1.E - K factor"; gridPars.Rows[16].Cells[1].Value = "0.000";
            gridPars.Rows[17].Cells[0].Value = "I 2.A - K factor"; gridPars.Rows[17].Cells[1].Value = "0.000";
            gridPars.Rows[18].Cells[0].Value = "I 2.B - K factor"; gridPars.Rows[18].Cells[1].Value = "0.000";
            gridPars.Rows[19].Cells[0].Value = "I 2.C - K factor"; gridPars.Rows[19].Cells[1].Value = "0.000";
            gridPars.Rows[20].Cells[0].Value = "I 2.D - K factor"; gridPars.Rows[20].Cells[1].Value = "0.000";
            gridPars.Rows[21].Cells[0].Value = "I 2.E - K factor"; gridPars.Rows[21].Cells[1].Value = "0.000";

            // Rows 22-43 repeat that order for the Q factors, so the Q factor of a measure sits 22
            // rows below its K factor.
            gridPars.Rows[22].Cells[0].Value = "V 1.A - Q factor"; gridPars.Rows[22].Cells[1].Value = "0.000";
            gridPars.Rows[23].Cells[0].Value = "V 1.B - Q factor"; gridPars.Rows[23].Cells[1].Value = "0.000";
            gridPars.Rows[24].Cells[0].Value = "V 1.C - Q factor"; gridPars.Rows[24].Cells[1].Value = "0.000";
            gridPars.Rows[25].Cells[0].Value = "V 1.D - Q factor"; gridPars.Rows[25].Cells[1].Value = "0.000";
            gridPars.Rows[26].Cells[0].Value = "V 1.E - Q factor"; gridPars.Rows[26].Cells[1].Value = "0.000";
            gridPars.Rows[27].Cells[0].Value = "V 2.A - Q factor"; gridPars.Rows[27].Cells[1].Value = "0.000";
            gridPars.Rows[28].Cells[0].Value = "V 2.B - Q factor"; gridPars.Rows[28].Cells[1].Value = "0.000";
            gridPars.Rows[29].Cells[0].Value = "V 2.C - Q factor"; gridPars.Rows[29].Cells[1].Value = "0.000";
            gridPars.Rows[30].Cells[0].Value = "V 2.D - Q factor"; gridPars.Rows[30].Cells[1].Value = "0.000";
            gridPars.Rows[31].Cells[0].Value = "V 2.E - Q factor"; gridPars.Rows[31].Cells[1].Value = "0.000";
            gridPars.Rows[32].Cells[0].Value = "V 1 - Q factor"; gridPars.Rows[32].Cells[1].Value = "0.000";
            gridPars.Rows[33].Cells[0].Value = "V 2 - Q factor"; gridPars.Rows[33].Cells[1].Value = "0.000";
            gridPars.Rows[34].Cells[0].Value = "I 1.A - Q factor"; gridPars.Rows[34].Cells[1].Value = "0.000";
            gridPars.Rows[35].Cells[0].Value = "I 1.B - Q factor"; gridPars.Rows[35].Cells[1].Value = "0.000";
            gridPars.Rows[36].Cells[0].Value = "I 1.C - Q factor"; gridPars.Rows[36].Cells[1].Value = "0.000";
            gridPars.Rows[37].Cells[0].Value = "I 1.D - Q factor"; gridPars.Rows[37].Cells[1].Value = "0.000";
            gridPars.Rows[38].Cells[0].Value = "I 1.E - Q factor"; gridPars.Rows[38].Cells[1].Value = "0.000";
            gridPars.Rows[39].Cells[0].Value = "I 2.A - Q factor"; gridPars.Rows[39].Cells[1].Value = "0.000";
            gridPars.Rows[40].Cells[0].Value = "I 2.B - Q factor"; gridPars.Rows[40].Cells[1].Value = "0.000";
            gridPars.Rows[41].Cells[0].Value = "I 2.C - Q factor"; gridPars.Rows[41].Cells[1].Value = "0.000";
            gridPars.Rows[42].Cells[0].Value = "I 2.D - Q factor"; gridPars.Rows[42].Cells[1].Value = "0.000";
            gridPars.Rows[43].Cells[0].Value = "I 2.E - Q factor"; gridPars.Rows[43].Cells[1].Value = "0.000";

            // Rows 44-73 cover only the ten current inputs, in three blocks of ten: weight,
            // tolerance and check flag. I 1.A is at 44, 54 and 64.
            gridPars.Rows[44].Cells[0].Value = "I 1.A - Current weight"; gridPars.Rows[44].Cells[1].Value = "0.000";
            gridPars.Rows[45].Cells[0].Value = "I 1.B - Current weight"; gridPars.Rows[45].Cells[1].Value = "0.000";
            gridPars.Rows[46].Cells[0].Value = "I 1.C - Current weight"; gridPars.Rows[46].Cells[1].Value = "0.000";
            gridPars.Rows[47].Cells[0].Value = "I 1.D - Current weight"; gridPars.Rows[47].Cells[1].Value = "0.000";
            gridPars.Rows[48].Cells[0].Value = "I 1.E - Current weight"; gridPars.Rows[48].Cells[1].Value = "0.000";
            gridPars.Rows[49].Cells[0].Value = "I 2.A - Current weight"; gridPars.Rows[49].Cells[1].Value = "0.000";
            gridPars.Rows[50].Cells[0].Value = "I 2.B - Current weight"; gridPars.Rows[50].Cells[1].Value = "0.000";
            gridPars.Rows[51].Cells[0].Value = "I 2.C - Current weight"; gridPars.Rows[51].Cells[1].Value = "0.000";
            gridPars.Rows[52].Cells[0].Value = "I 2.D - Current weight"; gridPars.Rows[52].Cells[1].Value = "0.000";
            gridPars.Rows[53].Cells[0].Value = "I 2.E - Current weight"; gridPars.Rows[53].Cells[1].Value = "0.000";
            gridPars.Rows[54].Cells[0].Value = "I 1.A - Current tolerance"; gridPars.Rows[54].Cells[1].Value = "0.000";
            gridPars.Rows[55].Cells[0].Value = "I 1.B - Current tolerance"; gridPars.Rows[55].Cells[1].Value = "0.000";
            gridPars.Rows[56].Cells[0].Value = "I 1.C - Current tolerance"; gridPars.Rows[56].Cells[1].Value = "0.000";
            gridPars.Rows[57].Cells[0].Value = "I 1.D - Current tolerance"; gridPars.Rows[57].Cells[1].Value = "0.000";
            gridPars.Rows[58].Cells[0].Value = "I 1.E - Current tolerance"; gridPars.Rows[58].Cells[1].Value = "0.000";
            gridPars.Rows[59].Cells[0].Value = "I 2.A - Current tolerance"; gridPars.Rows[59].Cells[1].Value = "0.000";
            gridPars.Rows[60].Cells[0].Value = "I 2.B - Current tolerance"; gridPars.Rows[60].Cells[1].Value = "0.000";
            gridPars.Rows[61].Cells[0].Value = "I 2.C - Current tolerance"; gridPars.Rows[61].Cells[1].Value = "0.000";
            gridPars.Rows[62].Cells[0].Value = "I 2.D - Current tolerance"; gridPars.Rows[62].Cells[1].Value = "0.000";
            gridPars.Rows[63].Cells[0].Value = "I 2.E - Current tolerance"; gridPars.Rows[63].Cells[1].Value = "0.000";
            gridPars.Rows[64].Cells[0].Value = "I 1.A - Current check flag"; gridPars.Rows[64].Cells[1].Value = "0.000";
            gridPars.Rows[65].Cells[0].Value = "I 1.B - Current check flag"; gridPars.Rows[65].Cells[1].Value = "0.000";
            gridPars.Rows[66].Cells[0].Value = "I 1.C - Current check flag"; gridPars.Rows[66].Cells[1].Value = "0.000";
            gridPars.Rows[67].Cells[0].Value = "I 1.D - Current check flag"; gridPars.Rows[67].Cells[1].Value = "0.000";
            gridPars.Rows[68].Cells[0].Value = "I 1.E - Current check flag"; gridPars.Rows[68].Cells[1].Value = "0.000";
            gridPars.Rows[69].Cells[0].Value = "I 2.A - Current check flag"; gridPars.Rows[69].Cells[1].Value = "0.000";
            gridPars.Rows[70].Cells[0].Value = "I 2.B - Current check flag"; gridPars.Rows[70].Cells[1].Value = "0.000";
            gridPars.Rows[71].Cells[0].Value = "I 2.C - Current check flag"; gridPars.Rows[71].Cells[1].Value = "0.000";
            gridPars.Rows[72].Cells[0].Value = "I 2.D - Current check flag"; gridPars.Rows[72].Cells[1].Value = "0.000";
            gridPars.Rows[73].Cells[0].Value = "I 2.E - Current check flag"; gridPars.Rows[73].Cells[1].Value = "0.000";
            // Rows 74-81 are single parameters per channel or per device. Every value cell starts
            // at "0.000", whatever kind of value the row holds.
            gridPars.Rows[74].Cells[0].Value = "Current check THR (ch. 1)"; gridPars.Rows[74].Cells[1].Value = "0.000";
            gridPars.Rows[75].Cells[0].Value = "Current check THR (ch. 2)"; gridPars.Rows[75].Cells[1].Value = "0.000";
            gridPars.Rows[76].Cells[0].Value = "Model code"; gridPars.Rows[76].Cells[1].Value = "0.000";
            gridPars.Rows[77].Cells[0].Value = "Overcurrent THR (ch. 1)"; gridPars.Rows[77].Cells[1].Value = "0.000";
            gridPars.Rows[78].Cells[0].Value = "Overcurrent THR (ch. 2)"; gridPars.Rows[78].Cells[1].Value = "0.000";
            gridPars.Rows[79].Cells[0].Value = "Overvoltage THR (ch. 1)"; gridPars.Rows[79].Cells[1].Value = "0.000";
            gridPars.Rows[80].Cells[0].Value = "Overvoltage THR (ch. 2)"; gridPars.Rows[80].Cells[1].Value = "0.000";
            gridPars.Rows[81].Cells[0].Value = "Current unbalanced trip time (s)"; gridPars.Rows[81].Cells[1].Value = "0.000";
            // The self-test wizard tab is removed for every access level, even though its panel
            // was filled above.
            tabMain.TabPages.Remove(tabSTRINGS_SelftestWizard);
            // Levels not listed here keep every other tab. LITE always loses the parameter tab,
            // and loses both settings tabs too unless the parameter area is unblocked. INSTALLER
            // loses all three tabs and also hides the two state groups.
            switch (AccessLevel.UnitWorkspace_AccessLevel)
            {
                case AccessLevel.AccessLevel_Type.LITE:
                    tabMain.TabPages.Remove(tabPars);
                    if (!AccessLevel.IsParsAreaUnblocked)
                    {
                        tabMain.TabPages.Remove(tabGlobalSettings);
                        tabMain.TabPages.Remove(tabSTRINGS_Settings);
                    }
                    break;
                case AccessLevel.AccessLevel_Type.INSTALLER:
                    tabMain.TabPages.Remove(tabGlobalSettings);
                    tabMain.TabPages.Remove(tabSTRINGS_Settings);
                    tabMain.TabPages.Remove(tabPars);
                    groupStringStates.Visible = false;
                    groupCurrentStates.Visible = false;
                    break;
            }
        }


        /// <summary>
        /// Lets a worker thread set a text box through the UI thread.
        /// </summary>
        private delegate void SetTextCallback(TextBox MyBox, string Text);
        /// <summary>
        /// When called off the UI thread, this re-enters itself through Invoke, which blocks until
        /// the UI thread has set the text. Any exception, for example from a disposed control, is
        /// discarded, and the box keeps its old text.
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
                else { MyBox.Text = Text; }
            }
            catch { }
        }


        /// <summary>
        /// Every tab change, including the change caused by removing tabs, goes through the same
        /// refresh.
        /// </summary>
        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            ActualPageRefresh();
        }
        /// <summary>
        /// Handles the selected tab only; any tab not matched below is left with the timer and bar
        /// stopped.
        /// </summary>
        private void ActualPageRefresh()
        {
            // The bar and timer are stopped first so that no monitoring tick from the old tab runs
            // during the switch.
            MonitoringBar.Stop(); MonitoringBar.Perc = 0;
            timerMonitoring.Stop();
            // The states tab disables the main form while the string current settings are read, so
            // no other input can be taken during that read.
            if (tabMain.SelectedTab == tabStates)
            {
                MainForm.Enabled = false;
                RefreshStringCurrentSettings_ForStateTab();
                // The 100 ms pause and DoEvents come before the first tick, which is called
                // directly so data appears at once instead of one timer interval later.
                Thread.Sleep(100);
                MainForm.Enabled = true;
                Application.DoEvents();
                timerMonitoring_Tick(null, null);
                timerMonitoring.Start();
                MonitoringBar.Start();
            }
            // Same sequence for the measures tab, but the main form stays enabled.
            if (tabMain.SelectedTab == tabMeasures)
            {
                RefreshStringCurrentSettings_ForMonitoringTab();
                Thread.Sleep(100);
                timerMonitoring_Tick(null, null);
                timerMonitoring.Start();
                MonitoringBar.Start();
            }
            // The settings tabs are read once on selection; the timer stays stopped, so their
            // values do not update on their own.
            if (tabMain.SelectedTab == tabGlobalSettings) { RefreshGlobalSettings(); }
            if (tabMain.SelectedTab == tabSTRINGS_Settings) { RefreshStringCurrentSettings(); }
        }

        #region --- REFRESH GLOBAL SETTINGS
        /// <summary>
        /// Reads the self-test switch and five threshold values from the unit. It uses the shared
        /// AuroraComm buffers, so it must not overlap the monitoring thread.
        /// </summary>
        private void RefreshGlobalSettings()
        {
            // Waits with DoEvents, keeping the UI responsive, until the monitoring thread reaches
            // the Stopped state; a null thread skips the wait.
            if (RefreshMonitoring_Thread != null)
            {
                while (RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }
            // The parent form stays disabled until the end of the method, so the user cannot
            // trigger another exchange while the reads are in progress.
            this.ParentForm.Enabled = false;
            // A zero result sets the switch off and any other value sets it on; a failed command
            // also shows it as off.
            AuroraComm.GetValues.GetInt16Result R = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 230);
            if (R.CmdOk)
            {
                if (R.Int16Value==0)
                {
                    ((NationalInstruments.UI.WindowsForms.Boolean)switchDcStringsSelfTest_Set).Value = false;
                }
                else
                {
                    ((NationalInstruments.UI.WindowsForms.Boolean)switchDcStringsSelfTest_Set).Value = true;
                }
               
            }
            else { ((NationalInstruments.UI.WindowsForms.Boolean)switchDcStringsSelfTest_Set).Value = false; }

            // Reused for each parameter read below.
            float AnswerValue;
            // Every read has the same shape: byte 0 is 0x03 and byte 1 is the parameter number,
            // which matches the gridPars row index, and it is sent as command 117 to the unit's
            // address. The stored address must be a boxed byte, or the cast throws.
            AuroraComm.TX_DataBuffer[0] = 0x03; AuroraComm.TX_DataBuffer[1] =(byte)74; //Current check THR (ch. 1)
            // A read counts only when the exchange returns COMM_OK and the first reply byte is
            // zero; any other outcome shows "???".
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
            {
                if (AuroraComm.RX_Buffer[0] == 0x00)
                {
                    // The float is decoded from RX_Buffer starting at offset 2 and shown with
                    // three decimals, so 1.5 reads "1.500".
                    AnswerValue = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                    textCurrentCheckTHR_CH1_Read.Text = AnswerValue.ToString("0.000");
                }
                else { textCurrentCheckTHR_CH1_Read.Text = "???"; }
            }
            else { textCurrentCheckTHR_CH1_Read.Text = "???"; }
            // Each request overwrites TX_DataBuffer, and each reply overwrites RX_Buffer. That is
            // why every value is copied to its box before the next send.
            AuroraComm.TX_DataBuffer[0] = 0x03; AuroraComm.TX_DataBuffer[1] = (byte)75; //Current check THR (ch. 2)
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
            { if (AuroraComm.RX_Buffer[0] == 0x00) { AnswerValue = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);textCurrentCheckTHR_CH2_Read.Text = AnswerValue.ToString("0.000"); } else { textCurrentCheckTHR_CH2_Read.Text = "???"; } } else { textCurrentCheckTHR_CH2_Read.Text = "???"; }
            AuroraComm.TX_DataBuffer[0] = 0x03; AuroraComm.TX_DataBuffer[1] = (byte)77; //Overcurrent THR (ch.1)
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
            { if (AuroraComm.RX_Buffer[0] == 0x00) { AnswerValue = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2); textOC_THR_CH1_Read.Text = AnswerValue.ToString("0.000"); } else { textOC_THR_CH1_Read.Text = "???"; } } else { textOC_THR_CH1_Read.Text = "???"; }
            AuroraComm.TX_DataBuffer[0] = 0x03; AuroraComm.TX_DataBuffer[1] = (byte)78; //Overcurrent THR (ch.2)
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
            { if (AuroraComm.RX_Buffer[0] == 0x00) { AnswerValue = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2); textOC_THR_CH2_Read.Text = AnswerValue.ToString("0.000"); } else { textOC_THR_CH2_Read.Text = "???"; } } else { textOC_THR_CH2_Read.Text = "???"; }

            // Parameter 81 matches the gridPars row "Current unbalanced trip time (s)". Parameters
            // 76, 79 and 80 are not read in this method.
            AuroraComm.TX_DataBuffer[0] = 0x03; AuroraComm.TX_DataBuffer[1] = (byte)81; // Current check trip time
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
            {
                // The trip time has no decimals, so 12.6 reads "13".
                if (AuroraComm.RX_Buffer[0] == 0x00) { AnswerValue = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2); textCurrentCheckTripTime_Read.Text = AnswerValue.ToString("0"); } else { textCurrentCheckTripTime_Read.Text = "???"; }
            }
            else { textCurrentCheckTripTime_Read.Text = "???"; }

            // Every successful path ends here, re-enabling the form that was disabled before the
            // reads.
            this.ParentForm.Enabled = true;
        }
        #endregion REFRESH GLOBAL SETTINGS
    }
}
