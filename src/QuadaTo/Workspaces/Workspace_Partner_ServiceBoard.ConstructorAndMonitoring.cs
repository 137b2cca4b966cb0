/*
 * Builds a Windows Forms panel for one partner device attached to a selected unit, and polls that
 * device over the Aurora link while the States or Measures tab is open. The constructor copies the
 * partner record's identity fields into labels, seeds the measures grid and the 45-row parameter
 * grid, trims tabs and groups by the current access level, and finally selects the partner's
 * intercom node as the target. Changing tab stops both timers and the activity bar, runs a
 * synchronous setup read on the UI thread and restarts only the timer that matches the tab. Each
 * timer tick starts at most one background thread, which sends requests through AuroraComm's TX
 * and RX buffers and pushes results back to the UI with Invoke. The RefreshMonitoring_Thread field
 * is what the setup reads wait on and what ticks check before starting a new poll.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

using RenviLin.Aurora;

using QuadaTo.Properties;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_ServiceBoard : UserControl
    {
        /// <summary>
        /// The unit selection's UnitRow must hold an Address value that casts to byte, since the
        /// intercom call at the end and every later request cast it that way. The partner record
        /// supplies all label text and the StructID that each request puts in its first data byte.
        /// </summary>
        public Workspace_Partner_ServiceBoard(AuroraData.UnitSelection SelectedUnit, RenviLin.Aurora.ActiveBar MyMonitoringBar, frmMain MyMainForm, Workspace_GridTied.PartnerDevice PartnerData)
        {
            this.InitializeComponent();
            this.Dock = DockStyle.Fill;

            this.MainForm = MyMainForm;


            this.UnitSelection = SelectedUnit;


            this.MonitoringBar = MyMonitoringBar;
            // The activity bar starts at zero and stays idle until ActualPageRefresh opens a
            // polling tab.
            this.MonitoringBar.Perc = 0;

            // The partner record is kept for the control's whole life, and every request below
            // reads its StructID again.
            this.MyPartnerData = PartnerData;


            // The match is exact and case-sensitive, so any other Presence value, null included,
            // shows the failure image.
            if (this.MyPartnerData.Presence == "ON-LINE")
            {
                this.picOnline.BackgroundImage = Resources.op_ok_43;
            }
            else
            {
                this.picOnline.BackgroundImage = Resources.op_ko_43;
            }



            this.labelName.Text = this.MyPartnerData.Name;
            this.labelPresence.Text = this.MyPartnerData.Presence;

            this.labelInnerID.Text = this.MyPartnerData.InnerID;

            this.labelMsgCount.Text = this.MyPartnerData.MsgCount.ToString();

            this.labelRS485_Intercom_State.Text = this.MyPartnerData.RS485_Intercom_State;
            this.labelSupervisorLink.Text = this.MyPartnerData.Supervisor_Link_State;

            this.labelFW.Text = this.MyPartnerData.FW;

            // Only FACTORY users see the sub firmware appended. For example, FW "1.2" and subFW
            // "7" display as "1.2 - (sub 7)".
            if (AccessLevel.UnitWorkspace_AccessLevel == AccessLevel.AccessLevel_Type.FACTORY)
            {
                this.labelFW.Text += " - (sub " + this.MyPartnerData.subFW + ")";
            }

            this.labelSN.Text = this.MyPartnerData.SN;
            this.labelPN.Text = this.MyPartnerData.PN;
            this.labelWY.Text = this.MyPartnerData.WY;

            this.labelSupervisorSN.Text = this.MyPartnerData.SupervisorSN;


            // Row order matters because both measure refresh methods use the row index as the
            // channel index, so AN1, AN2, the PT100/PT1000 input, AN3 and AN4 must stay at rows 0
            // to 4. Column 1 takes the unit, filled in later, and column 2 takes the latest
            // reading.
            this.gridMeasures.Rows.Add(5);
            this.gridMeasures.Rows[0].Cells[0].Value = "AN1";
            this.gridMeasures.Rows[0].Cells[1].Value = "---";
            this.gridMeasures.Rows[0].Cells[2].Value = "0.000";
            this.gridMeasures.Rows[1].Cells[0].Value = "AN2";
            this.gridMeasures.Rows[1].Cells[1].Value = "---";
            this.gridMeasures.Rows[1].Cells[2].Value = "0.000";
            this.gridMeasures.Rows[2].Cells[0].Value = "PT100 / PT1000";
            this.gridMeasures.Rows[2].Cells[1].Value = "---";
            this.gridMeasures.Rows[2].Cells[2].Value = "0.000";
            this.gridMeasures.Rows[3].Cells[0].Value = "AN3";
            this.gridMeasures.Rows[3].Cells[1].Value = "---";
            this.gridMeasures.Rows[3].Cells[2].Value = "0.000";
            this.gridMeasures.Rows[4].Cells[0].Value = "AN4";
            this.gridMeasures.Rows[4].Cells[1].Value = "---";
            this.gridMeasures.Rows[4].Cells[2].Value = "0.000";

            // Columns are name, value, write-mark checkbox, index and data type. The 45 rows split
            // into 20 Float, 18 UInt32 and 7 String entries, all set below.
            this.gridPars.Rows.Add(45);
            foreach (DataGridViewRow gridPars_Row in (IEnumerable)this.gridPars.Rows)
            {
                // Each write-mark starts unticked. The index and type columns are greyed in both
                // normal and selected style, so their colour does not change when a row is
                // selected.
                DataGridViewCheckBoxCell gridPars_Row_Cell2_AsCheckCell = (DataGridViewCheckBoxCell)gridPars_Row.Cells[2];
                gridPars_Row_Cell2_AsCheckCell.Value = gridPars_Row_Cell2_AsCheckCell.FalseValue;

                gridPars_Row.Cells[3].Style.BackColor = Color.LightGray;
                gridPars_Row.Cells[3].Style.SelectionBackColor = Color.LightGray;
                gridPars_Row.Cells[4].Style.BackColor = Color.LightGray;
                gridPars_Row.Cells[4].Style.SelectionBackColor = Color.LightGray;
            }

            // Index numbers restart within each data type, so a parameter is identified by its
            // type and index together. Float runs 0 to 19, String 0 to 6, and UInt32 uses 0 to 6,
            // 11 to 14 and 17 to 23.
            this.gridPars.Rows[0].Cells[3].Value = "0";
            this.gridPars.Rows[0].Cells[4].Value = "Float";
            this.gridPars.Rows[0].Cells[0].Value = "AN1 current mode - K factor";
            this.gridPars.Rows[0].Cells[1].Value = "0.000";

            this.gridPars.Rows[1].Cells[3].Value = "1";
            this.gridPars.Rows[1].Cells[4].Value = "Float";
            this.gridPars.Rows[1].Cells[0].Value = "AN1 voltage mode - K factor";
            this.gridPars.Rows[1].Cells[1].Value = "0.000";

            this.gridPars.Rows[2].Cells[3].Value = "2";
            this.gridPars.Rows[2].Cells[4].Value = "Float";
            this.gridPars.Rows[2].Cells[0].Value = "AN2 current mode - K factor";
            this.gridPars.Rows[2].Cells[1].Value = "0.000";

            this.gridPars.Rows[3].Cells[3].Value = "3";
            this.gridPars.Rows[3].Cells[4].Value = "Float";
            this.gridPars.Rows[3].Cells[0].Value = "AN2 voltage mode - K factor";
            this.gridPars.Rows[3].Cells[1].Value = "0.000";

            this.gridPars.Rows[4].Cells[3].Value = "4";
            this.gridPars.Rows[4].Cells[4].Value = "Float";
            this.gridPars.Rows[4].Cells[0].Value = "PT1000 - K factor";
            this.gridPars.Rows[4].Cells[1].Value = "0.000";

            this.gridPars.Rows[5].Cells[3].Value = "5";
            this.gridPars.Rows[5].Cells[4].Value = "Float";
            this.gridPars.Rows[5].Cells[0].Value = "PT100 - K factor";
            this.gridPars.Rows[5].Cells[1].Value = "0.000";

            this.gridPars.Rows[6].Cells[3].Value = "6";
            this.gridPars.Rows[6].Cells[4].Value = "Float";
            this.gridPars.Rows[6].Cells[0].Value = "AN3 current mode - K factor";
            this.gridPars.Rows[6].Cells[1].Value = "0.000";

            this.gridPars.Rows[7].Cells[3].Value = "7";
            this.gridPars.Rows[7].Cells[4].Value = "Float";
            this.gridPars.Rows[7].Cells[0].Value = "AN3 voltage mode - K factor";
            this.gridPars.Rows[7].Cells[1].Value = "0.000";

            this.gridPars.Rows[8].Cells[3].Value = "8";
            this.gridPars.Rows[8].Cells[4].Value = "Float";
            this.gridPars.Rows[8].Cells[0].Value = "AN4 current mode - K factor";
            this.gridPars.Rows[8].Cells[1].Value = "0.000";

            this.gridPars.Rows[9].Cells[3].Value = "9";
            this.gridPars.Rows[9].Cells[4].Value = "Float";
            this.gridPars.Rows[9].Cells[0].Value = "AN4 voltage mode - K factor";
            this.gridPars.Rows[9].Cells[1].Value = "0.000";

            this.gridPars.Rows[10].Cells[3].Value = "10";
            this.gridPars.Rows[10].Cells[4].Value = "Float";
            this.gridPars.Rows[10].Cells[0].Value = "AN1 current mode - Q factor";
            this.gridPars.Rows[10].Cells[1].Value = "0.000";

            this.gridPars.Rows[11].Cells[3].Value = "11";
            this.gridPars.Rows[11].Cells[4].Value = "Float";
            this.gridPars.Rows[11].Cells[0].Value = "AN1 voltage mode - Q factor";
            this.gridPars.Rows[11].Cells[1].Value = "0.000";

            this.gridPars.Rows[12].Cells[3].Value = "12";
            this.gridPars.Rows[12].Cells[4].Value = "Float";
            this.gridPars.Rows[12].Cells[0].Value = "AN2 current mode - Q factor";
            this.gridPars.Rows[12].Cells[1].Value = "0.000";

            this.gridPars.Rows[13].Cells[3].Value = "13";
            this.gridPars.Rows[13].Cells[4].Value = "Float";
            this.gridPars.Rows[13].Cells[0].Value = "AN2 voltage mode - Q factor";
            this.gridPars.Rows[13].Cells[1].Value = "0.000";

            this.gridPars.Rows[14].Cells[3].Value = "14";
            this.gridPars.Rows[14].Cells[4].Value = "Float";
            this.gridPars.Rows[14].Cells[0].Value = "PT1000 - Q factor";
            this.gridPars.Rows[14].Cells[1].Value = "0.000";

            this.gridPars.Rows[15].Cells[3].Value = "15";
            this.gridPars.Rows[15].Cells[4].Value = "Float";
            this.gridPars.Rows[15].Cells[0].Value = "PT100 - Q factor";
            this.gridPars.Rows[15].Cells[1].Value = "0.000";

            this.gridPars.Rows[16].Cells[3].Value = "16";
            this.gridPars.Rows[16].Cells[4].Value = "Float";
            this.gridPars.Rows[16].Cells[0].Value = "AN3 current mode - Q factor";
            this.gridPars.Rows[16].Cells[1].Value = "0.000";

            this.gridPars.Rows[17].Cells[3].Value = "17";
            this.gridPars.Rows[17].Cells[4].Value = "Float";
            this.gridPars.Rows[17].Cells[0].Value = "AN3 voltage mode - Q factor";
            this.gridPars.Rows[17].Cells[1].Value = "0.000";

            this.gridPars.Rows[18].Cells[3].Value = "18";
            this.gridPars.Rows[18].Cells[4].Value = "Float";
            this.gridPars.Rows[18].Cells[0].Value = "AN4 current mode - Q factor";
            this.gridPars.Rows[18].Cells[1].Value = "0.000";

            this.gridPars.Rows[19].Cells[3].Value = "19";
            this.gridPars.Rows[19].Cells[4].Value = "Float";
            this.gridPars.Rows[19].Cells[0].Value = "AN4 voltage mode - Q factor";
            this.gridPars.Rows[19].Cells[1].Value = "0.000";

            // UInt32 indexes start again at 0 here. The jumps after 6 and after 14 leave indexes 7
            // to 10 and 15 to 16 without a row.
            this.gridPars.Rows[20].Cells[3].Value = "0";
            this.gridPars.Rows[20].Cells[4].Value = "UInt32";
            this.gridPars.Rows[20].Cells[0].Value = "Error PMU";
            this.gridPars.Rows[20].Cells[1].Value = "0";

            this.gridPars.Rows[21].Cells[3].Value = "1";
            this.gridPars.Rows[21].Cells[4].Value = "UInt32";
            this.gridPars.Rows[21].Cells[0].Value = "Error EEP";
            this.gridPars.Rows[21].Cells[1].Value = "0";

            this.gridPars.Rows[22].Cells[3].Value = "2";
            this.gridPars.Rows[22].Cells[4].Value = "UInt32";
            this.gridPars.Rows[22].Cells[0].Value = "Error MAIN";
            this.gridPars.Rows[22].Cells[1].Value = "0";

            this.gridPars.Rows[23].Cells[3].Value = "3";
            this.gridPars.Rows[23].Cells[4].Value = "UInt32";
            this.gridPars.Rows[23].Cells[0].Value = "Error MODBUS";
            this.gridPars.Rows[23].Cells[1].Value = "0";

            this.gridPars.Rows[24].Cells[3].Value = "4";
            this.gridPars.Rows[24].Cells[4].Value = "UInt32";
            this.gridPars.Rows[24].Cells[0].Value = "Error RS485 master";
            this.gridPars.Rows[24].Cells[1].Value = "0";

            this.gridPars.Rows[25].Cells[3].Value = "5";
            this.gridPars.Rows[25].Cells[4].Value = "UInt32";
            this.gridPars.Rows[25].Cells[0].Value = "Error RS485 slave";
            this.gridPars.Rows[25].Cells[1].Value = "0";

            this.gridPars.Rows[26].Cells[3].Value = "6";
            this.gridPars.Rows[26].Cells[4].Value = "UInt32";
            this.gridPars.Rows[26].Cells[0].Value = "Error ADC";
            this.gridPars.Rows[26].Cells[1].Value = "0";

            this.gridPars.Rows[27].Cells[3].Value = "11";
            this.gridPars.Rows[27].Cells[4].Value = "UInt32";
            this.gridPars.Rows[27].Cells[0].Value = "DIN enable bit mask";
            this.gridPars.Rows[27].Cells[1].Value = "0";

            this.gridPars.Rows[28].Cells[3].Value = "12";
            this.gridPars.Rows[28].Cells[4].Value = "UInt32";
            this.gridPars.Rows[28].Cells[0].Value = "HW conf. bit mask";
            this.gridPars.Rows[28].Cells[1].Value = "0";

            this.gridPars.Rows[29].Cells[3].Value = "13";
            this.gridPars.Rows[29].Cells[4].Value = "UInt32";
            this.gridPars.Rows[29].Cells[0].Value = "SLAVE RS485 protocol";
            this.gridPars.Rows[29].Cells[1].Value = "0";

            this.gridPars.Rows[30].Cells[3].Value = "14";
            this.gridPars.Rows[30].Cells[4].Value = "UInt32";
            this.gridPars.Rows[30].Cells[0].Value = "SLAVE RS485 baud-rate";
            this.gridPars.Rows[30].Cells[1].Value = "0";

            this.gridPars.Rows[31].Cells[3].Value = "17";
            this.gridPars.Rows[31].Cells[4].Value = "UInt32";
            this.gridPars.Rows[31].Cells[0].Value = "PMU mode";
            this.gridPars.Rows[31].Cells[1].Value = "0";

            this.gridPars.Rows[32].Cells[3].Value = "18";
            this.gridPars.Rows[32].Cells[4].Value = "UInt32";
            this.gridPars.Rows[32].Cells[0].Value = "PMU string/central";
            this.gridPars.Rows[32].Cells[1].Value = "0";

            this.gridPars.Rows[33].Cells[3].Value = "19";
            this.gridPars.Rows[33].Cells[4].Value = "UInt32";
            this.gridPars.Rows[33].Cells[0].Value = "AN1 sensor index";
            this.gridPars.Rows[33].Cells[1].Value = "0";

            this.gridPars.Rows[34].Cells[3].Value = "20";
            this.gridPars.Rows[34].Cells[4].Value = "UInt32";
            this.gridPars.Rows[34].Cells[0].Value = "AN2 sensor index";
            this.gridPars.Rows[34].Cells[1].Value = "0";

            this.gridPars.Rows[35].Cells[3].Value = "21";
            this.gridPars.Rows[35].Cells[4].Value = "UInt32";
            this.gridPars.Rows[35].Cells[0].Value = "PT100/PT1000 sensor index";
            this.gridPars.Rows[35].Cells[1].Value = "0";

            this.gridPars.Rows[36].Cells[3].Value = "22";
            this.gridPars.Rows[36].Cells[4].Value = "UInt32";
            this.gridPars.Rows[36].Cells[0].Value = "AN3 sensor index";
            this.gridPars.Rows[36].Cells[1].Value = "0";

            this.gridPars.Rows[37].Cells[3].Value = "23";
            this.gridPars.Rows[37].Cells[4].Value = "UInt32";
            this.gridPars.Rows[37].Cells[0].Value = "AN4 sensor index";
            this.gridPars.Rows[37].Cells[1].Value = "0";

            // String indexes also restart at 0.
            this.gridPars.Rows[38].Cells[3].Value = "0";
            this.gridPars.Rows[38].Cells[4].Value = "String";
            this.gridPars.Rows[38].Cells[0].Value = "PMU P settings";
            this.gridPars.Rows[38].Cells[1].Value = "0";

            this.gridPars.Rows[39].Cells[3].Value = "1";
            this.gridPars.Rows[39].Cells[4].Value = "String";
            this.gridPars.Rows[39].Cells[0].Value = "PMU Q settings";
            this.gridPars.Rows[39].Cells[1].Value = "0";

            this.gridPars.Rows[40].Cells[3].Value = "2";
            this.gridPars.Rows[40].Cells[4].Value = "String";
            this.gridPars.Rows[40].Cells[0].Value = "AN1 measurement unit";
            this.gridPars.Rows[40].Cells[1].Value = "0";

            this.gridPars.Rows[41].Cells[3].Value = "3";
            this.gridPars.Rows[41].Cells[4].Value = "String";
            this.gridPars.Rows[41].Cells[0].Value = "AN2 measurement unit";
            this.gridPars.Rows[41].Cells[1].Value = "0";

            this.gridPars.Rows[42].Cells[3].Value = "4";
            this.gridPars.Rows[42].Cells[4].Value = "String";
            this.gridPars.Rows[42].Cells[0].Value = "PT100/PT1000 measurement unit";
            this.gridPars.Rows[42].Cells[1].Value = "0";

            this.gridPars.Rows[43].Cells[3].Value = "5";
            this.gridPars.Rows[43].Cells[4].Value = "String";
            this.gridPars.Rows[43].Cells[0].Value = "AN3 measurement unit";
            this.gridPars.Rows[43].Cells[1].Value = "0";

            this.gridPars.Rows[44].Cells[3].Value = "6";
            this.gridPars.Rows[44].Cells[4].Value = "String";
            this.gridPars.Rows[44].Cells[0].Value = "AN4 measurement unit";
            this.gridPars.Rows[44].Cells[1].Value = "0";


            // Access level decides what stays visible. INSTALLER keeps every tab and shows both
            // PMU regulation groups. LITE drops only the parameter tab and hides both groups.
            // FACTORY drops the parameter tab and may drop three settings tabs. Any other level
            // loses all four tabs named in the default branch.
            switch (AccessLevel.UnitWorkspace_AccessLevel)
            {
                case AccessLevel.AccessLevel_Type.INSTALLER:
                    {
                        this.groupPMU_Settings_Pregulation.Visible = true;
                        this.groupPMU_Settings_Qregulation.Visible = true;
                        break;
                    }

                case AccessLevel.AccessLevel_Type.LITE:
                    {
                        this.tabMain.TabPages.Remove(this.tabPars);
                        this.groupPMU_Settings_Pregulation.Visible = false;
                        this.groupPMU_Settings_Qregulation.Visible = false;
                        break;
                    }

                case AccessLevel.AccessLevel_Type.FACTORY:
                    {
                        // If any statement in this block throws, the rest of the block is skipped
                        // and the empty catch lets construction go on. The Q group is still hidden
                        // after the catch.
                        try
                        {
                            this.tabMain.TabPages.Remove(this.tabPars);
                            this.groupPMU_Settings_Pregulation.Visible = false;

                            // Items are removed from the highest index down so each RemoveAt
                            // leaves the lower indexes in place. With 15 items, entries 11 to 14
                            // go and 0 to 10 remain; removing 11 first would shift the others and
                            // take the wrong ones.
                            this.comboPMU_Mode.Items.RemoveAt(14);
                            this.comboPMU_Mode.Items.RemoveAt(13);
                            this.comboPMU_Mode.Items.RemoveAt(12);
                            this.comboPMU_Mode.Items.RemoveAt(11);
                        }
                        catch
                        {
                        }
                        this.groupPMU_Settings_Qregulation.Visible = false;

                        // Unless the parameter area has been unblocked, FACTORY users also lose
                        // the analog, auxiliary RS485 and PMU settings tabs.
                        if (!AccessLevel.IsParsAreaUnblocked)
                        {
                            this.tabMain.TabPages.Remove(this.tabANA_Settings);
                            this.tabMain.TabPages.Remove(this.tabAUX_RS485);
                            this.tabMain.TabPages.Remove(this.tabPMU_Settings);
                        }
                        break;
                    }

                default:
                    {
                        this.tabMain.TabPages.Remove(this.tabANA_Settings);
                        this.tabMain.TabPages.Remove(this.tabAUX_RS485);
                        this.tabMain.TabPages.Remove(this.tabPMU_Settings);
                        this.tabMain.TabPages.Remove(this.tabPars);

                        this.groupPMU_Settings_Pregulation.Visible = false;
                        this.groupPMU_Settings_Qregulation.Visible = false;
                        break;
                    }
            }
            {
                // The flag filled by the node lookup is local to this block.
                bool my_Intercom_is_the_Father_of_Selected = false;
                // When the partner has a new-intercom node id, its TypeChar selects the node;
                // otherwise '?' is sent as the type and the constructor returns straight after.
                if (this.MyPartnerData.NewIntercom_NodeId != null)
                {


                    AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget((byte)this.UnitSelection.UnitRow["Address"], this.MyPartnerData.NewIntercom_NodeId.TypeChar, ref my_Intercom_is_the_Father_of_Selected);

                }
                else
                {

                    AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget((byte)this.UnitSelection.UnitRow["Address"], '?', ref my_Intercom_is_the_Father_of_Selected);
                    return;
                }
            }
        }



        /// <summary>
        /// Sets a text box's text from any thread. Off the UI thread it re-enters itself through
        /// Invoke, which blocks until the UI thread has written the text. Any exception is caught
        /// and dropped, so callers never learn whether the update happened.
        /// </summary>
        private void SetTextBox(TextBox MyBox, string Text)
        {
            try
            {
                if (MyBox.InvokeRequired)
                {
                    SetTextCallback d = new SetTextCallback(this.SetTextBox);
                    this.Invoke(d, new object[]
                    {
                        MyBox,
                        Text
                    });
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


        /// <summary>
        /// Every tab switch goes through ActualPageRefresh, so polling follows the visible tab.
        /// </summary>
        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ActualPageRefresh();
        }
        /// <summary>
        /// Stopping both timers and the bar first means at most one polling timer runs here, and
        /// moving to a non-polling tab ends polling. For the two polling tabs the order is: setup
        /// read, a 100 ms pause, one immediate tick so values appear without waiting a full
        /// interval, then the timer and bar restart.
        /// </summary>
        private void ActualPageRefresh()
        {
            this.MonitoringBar.Stop();
            this.MonitoringBar.Perc = 0;
            this.timerMonitoring_Measures.Stop();
            this.timerMonitoring_States.Stop();
            if (this.tabMain.SelectedTab == this.tabStates)
            {
                this.RefreshInputMask_Monitoring();
                Thread.Sleep(100);
                // Passing null for sender and args is fine because the tick handler reads neither.
                timerMonitoring_Tick(null, null);
                this.timerMonitoring_States.Start();
                this.MonitoringBar.Start();
            }
            if (this.tabMain.SelectedTab == this.tabMeasures)
            {
                this.RefreshUnitMeasures_Monitoring();
                Thread.Sleep(100);
                timerMonitoring_Tick(null, null);
                this.timerMonitoring_Measures.Start();
                this.MonitoringBar.Start();
            }
            // The settings tabs are read once each time they are selected and get no timer.
            if (this.tabMain.SelectedTab == this.tabANA_Settings)
            {
                this.RefreshAnaSettings();
            }
            if (this.tabMain.SelectedTab == this.tabAUX_RS485)
            {
                this.RefreshAuxRS485Settings();
            }
            if (this.tabMain.SelectedTab == this.tabPMU_Settings)
            {
                this.RefreshPMUSettings();
            }
        }

        /// <summary>
        /// Ticks do nothing while the control has no parent. A tick that arrives while the previous
        /// poll thread is still alive is dropped rather than queued, so two polls never run
        /// together.
        /// </summary>
        private void timerMonitoring_Tick(object sender, EventArgs e)
        {

            if (this.Parent != null)
            {
                if (this.RefreshMonitoring_Thread != null && this.RefreshMonitoring_Thread.IsAlive)
                {
                    return;
                }
                // The poll body is chosen from the tab that is visible when the tick fires.
                if (this.tabMain.SelectedTab == this.tabStates)
                {
                    this.RefreshMonitoring_Thread = new Thread(new ThreadStart(this.RefreshMonitoring_States));
                }
                if (this.tabMain.SelectedTab == this.tabMeasures)
                {
                    this.RefreshMonitoring_Thread = new Thread(new ThreadStart(this.RefreshMonitoring_Measures));
                }
                // The poll thread runs with en-US culture so ToString("0.000") in the measures
                // poll writes a dot as the decimal separator. For example, 1.5f becomes "1.500"
                // whatever the machine's regional settings are.
                this.RefreshMonitoring_Thread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
                this.RefreshMonitoring_Thread.Start();
            }
        }



        /// <summary>
        /// Runs on the background poll thread, reading one float per measures row with command 116
        /// and writing its text into column 2 through Invoke. The first failed request, or a
        /// non-zero status in RX_Buffer[0], ends the pass, so later rows keep their previous
        /// values.
        /// </summary>
        private void RefreshMonitoring_Measures()
        {
            int Channel_variable_memory_address;
            for (int i_for_gridMeasures = 0; i_for_gridMeasures < this.gridMeasures.Rows.Count; i_for_gridMeasures++)
            {
                AuroraComm.TX_DataBuffer[0] = this.MyPartnerData.StructID;
                AuroraComm.TX_DataBuffer[1] = 3;
                // Structure 100 addresses a channel by its row index in byte 2, with bytes 3 and 4
                // zeroed. Other structures use a byte offset of four per channel, high byte in
                // byte 2 and low byte in byte 3. Row 3, for example, gives offset 12, so byte 2 is
                // 0 and byte 3 is 12.
                if (AuroraComm.TX_DataBuffer[0] == 100)
                {
                    AuroraComm.TX_DataBuffer[2] = (byte)i_for_gridMeasures;
                    AuroraComm.TX_DataBuffer[3] = 0;
                    AuroraComm.TX_DataBuffer[4] = 0;
                }
                else
                {
                    Channel_variable_memory_address = i_for_gridMeasures * 4;
                    AuroraComm.TX_DataBuffer[3] = (byte)Channel_variable_memory_address;
                    AuroraComm.TX_DataBuffer[2] = (byte)(Channel_variable_memory_address >> 8);
                }
                if (AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 116, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                {
                    return;
                }
                // The value is read as a big-endian float starting at RX_Buffer[2].
                float read_float = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                string read_text = read_float.ToString("0.000");
                // The delegate captures the loop variable, but Invoke waits for the UI thread, so
                // the row index is still the current one when the cell is written. If Invoke
                // throws, the whole pass stops.
                try { this.Invoke((MethodInvoker)delegate { this.gridMeasures.Rows[i_for_gridMeasures].Cells[2].Value = read_text; }); }
                catch { return; }
            }
        }


        /// <summary>
        /// Uses the same thread marshalling as SetTextBox but catches nothing, so an Invoke failure
        /// propagates to the poll thread that called it.
        /// </summary>
        private void SetLabel(Label MyBox, string Text)
        {
            if (MyBox.InvokeRequired)
            {
                SetLabelCallback d = new SetLabelCallback(this.SetLabel);
                this.Invoke(d, new object[]
                    {
                        MyBox,
                        Text
                    });
                return;
            }
            MyBox.Text = Text;
        }
        /// <summary>
        /// Reads the digital input word with command 116, structure code 2 and offset 0, then shows
        /// bits 0 to 3 of the third data byte as contacts K1 to K4. If the request fails, all four
        /// labels show "???" instead.
        /// </summary>
        private void RefreshMonitoring_States()
        {
            byte[] Temp_Buffer = new byte[6];
            int Channel_variable_memory_address;

            AuroraComm.TX_DataBuffer[0] = this.MyPartnerData.StructID;
            AuroraComm.TX_DataBuffer[1] = 2;
            Channel_variable_memory_address = 0;
            AuroraComm.TX_DataBuffer[3] = (byte)Channel_variable_memory_address;
            AuroraComm.TX_DataBuffer[2] = (byte)(Channel_variable_memory_address >> 8);

            if (AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 116, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                SetLabel(this.labelDIN_State_K1, "???");
                SetLabel(this.labelDIN_State_K2, "???");
                SetLabel(this.labelDIN_State_K3, "???");
                SetLabel(this.labelDIN_State_K4, "???");
                return;
            }

            // Copies the four data bytes RX_Buffer[2..5] into Temp_Buffer[0..3], so Temp_Buffer[2]
            // holds RX_Buffer[4].
            for (int k = 0; k < 4; k++)
            {
                Temp_Buffer[k] = AuroraComm.RX_Buffer[k + 2];
            }



            // A clear bit reads OPEN and a set bit reads CLOSED. For example, a byte of 0x05 gives
            // K1 CLOSED, K2 OPEN, K3 CLOSED and K4 OPEN.
            if ((Temp_Buffer[2] & 0x01) == 0)
            {
                SetLabel(this.labelDIN_State_K1, "OPEN");
            }
            else
            {
                SetLabel(this.labelDIN_State_K1, "CLOSED");
            }

            if ((Temp_Buffer[2] & 0x02) == 0)
            {
                SetLabel(this.labelDIN_State_K2, "OPEN");
            }
            else
            {
                SetLabel(this.labelDIN_State_K2, "CLOSED");
            }

            if ((Temp_Buffer[2] & 0x04) == 0)
            {
                SetLabel(this.labelDIN_State_K3, "OPEN");
            }
            else
            {
                SetLabel(this.labelDIN_State_K3, "CLOSED");
            }

            if ((Temp_Buffer[2] & 0x08) == 0)
            {
                SetLabel(this.labelDIN_State_K4, "OPEN");
            }
            else
            {
                SetLabel(this.labelDIN_State_K4, "CLOSED");
            }
        }

        /// <summary>
        /// Recolours the value column of every row whose write-mark cell is editable; rows with a
        /// read-only mark keep their colour. With the box ticked, marked rows turn red and unmarked
        /// rows white, so only marked values stand out. With it unticked, every such row is red.
        /// </summary>
        private void checkWriteMarked_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.gridPars.Rows.Count; i++)
            {
                if (!this.gridPars.Rows[i].Cells[2].ReadOnly)
                {
                    if (this.checkWriteMarked.Checked)
                    {
                        // A row counts as unmarked only when its mark Value compares equal to the
                        // cell's FalseValue; anything else is treated as marked.
                        if (((DataGridViewCheckBoxCell)this.gridPars.Rows[i].Cells[2]).Value == ((DataGridViewCheckBoxCell)this.gridPars.Rows[i].Cells[2]).FalseValue)
                        {
                            this.gridPars.Rows[i].Cells[1].Style.BackColor = Color.White;
                            this.gridPars.Rows[i].Cells[1].Style.SelectionBackColor = Color.White;
                        }
                        else
                        {
                            this.gridPars.Rows[i].Cells[1].Style.BackColor = Color.Red;
                            this.gridPars.Rows[i].Cells[1].Style.SelectionBackColor = Color.Red;
                        }
                    }
                    else
                    {
                        this.gridPars.Rows[i].Cells[1].Style.BackColor = Color.Red;
                        this.gridPars.Rows[i].Cells[1].Style.SelectionBackColor = Color.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Unticks every row's write-mark, read-only or not. It repaints the value column white
        /// only while the show-marked box is ticked; otherwise the existing colours stay.
        /// </summary>
        private void butClearWRITE_Marked_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.gridPars.Rows.Count; i++)
            {

                DataGridViewCheckBoxCell CheckCell = (DataGridViewCheckBoxCell)this.gridPars.Rows[i].Cells[2];
                CheckCell.Value = CheckCell.FalseValue;

                if (this.checkWriteMarked.Checked)
                {
                    this.gridPars.Rows[i].Cells[1].Style.BackColor = Color.White;
                    this.gridPars.Rows[i].Cells[1].Style.SelectionBackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread from ActualPageRefresh. It first waits for any earlier poll thread
        /// to reach Stopped, pumping messages with DoEvents so the window keeps responding while
        /// the shared TX and RX buffers are still in use. It then reads the digital input enable
        /// mask with command 117 and code 27.
        /// </summary>
        private void RefreshInputMask_Monitoring()
        {
            if (this.RefreshMonitoring_Thread != null)
            {
                while (this.RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }
            AuroraComm.TX_DataBuffer[0] = this.MyPartnerData.StructID;
            AuroraComm.TX_DataBuffer[1] = 27;
            // If the request fails, CommBoard_DIN_Mask keeps its previous value.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK &&
                    AuroraComm.RX_Buffer[0] == 0)
            {
                // The four bytes RX_Buffer[2..5] are joined big-endian, with RX_Buffer[2] as the
                // top byte. For example, bytes 00 00 01 0F give 0x0000010F.
                this.CommBoard_DIN_Mask = (uint)AuroraComm.RX_Buffer[5];
                this.CommBoard_DIN_Mask |= (uint)((uint)AuroraComm.RX_Buffer[4] << 8);
                this.CommBoard_DIN_Mask |= (uint)((uint)AuroraComm.RX_Buffer[3] << 16);
                this.CommBoard_DIN_Mask |= (uint)((uint)AuroraComm.RX_Buffer[2] << 24);
            }
        }

        /// <summary>
        /// Runs on the UI thread, so it writes grid cells directly. After waiting for any poll
        /// thread, as RefreshInputMask_Monitoring does, it asks for each channel's measurement unit
        /// with command 117 and puts it in column 1. A failed channel shows "???" but does not stop
        /// the other rows.
        /// </summary>
        private void RefreshUnitMeasures_Monitoring()
        {
            if (this.RefreshMonitoring_Thread != null)
            {
                while (this.RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
                {

                    Application.DoEvents();
                }
            }
            for (int i_for_gridMeasures = 0; i_for_gridMeasures < this.gridMeasures.Rows.Count; i_for_gridMeasures++)
            {
                // Reports progress by row index and pumps messages between requests.
                AuroraLog.WaitForm.SetProgressBar(i_for_gridMeasures);
                Application.DoEvents();
                AuroraComm.TX_DataBuffer[0] = this.MyPartnerData.StructID;
                byte Command_Code;
                // Structure 100 asks with code 2 plus the row index and fixed bytes 110 and 0, so
                // row 4 sends code 6. Other structures send the row index itself as the code.
                if (AuroraComm.TX_DataBuffer[0] == 100)
                {
                    Command_Code = 117;
                    AuroraComm.TX_DataBuffer[1] = (byte)(2 + i_for_gridMeasures);
                    AuroraComm.TX_DataBuffer[2] = 110;
                    AuroraComm.TX_DataBuffer[3] = 0;

                }
                else
                {
                    Command_Code = 117;
                    AuroraComm.TX_DataBuffer[1] = (byte)i_for_gridMeasures;
                }




                if (AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], Command_Code, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                {
                    this.gridMeasures.Rows[i_for_gridMeasures].Cells[1].Value = "???";
                }
                else
                {
                    // The unit text is up to four characters read backwards from RX_Buffer[5]
                    // toward RX_Buffer[2], stopping at the first zero byte. If RX_Buffer[5] is 'V'
                    // and RX_Buffer[4] is 0, the unit is "V"; a zero in RX_Buffer[5] gives an
                    // empty unit.
                    string measurementUnit = "";
                    for (int i = 0; i < 4; i++)
                    {
                        if (AuroraComm.RX_Buffer[5 - i] == 0)
                        {
                            break;
                        }
                        measurementUnit += (char)AuroraComm.RX_Buffer[5 - i];
                    }
                    this.gridMeasures.Rows[i_for_gridMeasures].Cells[1].Value = measurementUnit;
                }
            }
        }
    }
}
