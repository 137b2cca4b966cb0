/*
 * Shows identity data for one POWERCOM device and, when the node is the charger, live "State" and
 * "Battery" measurement tables. The constructor fills the ID labels from the unit's ID table or
 * from a BMS ID table, and removes the States and Measure tabs for any other node. Selecting
 * either of those tabs stops the monitoring bar and shows a wait form on a background thread. It
 * then asks the comm layer for a measure list, whose callback stores the list in aurora_meas_list
 * and sets callBackSuccess, and binds a DataSet built from that list to the tab's grid. A 5-second
 * Windows Forms timer repeats the read while the tab stays selected. Selecting the ID tab, leaving
 * the control or changing its parent stops both the timer and the bar.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.AuroraData.AuroraInverterData;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using System.CodeDom;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_POWERCOM_Device_Generic : UserControl
    {
        /// <summary>
        /// Signature shared by the two grid-refresh methods; the public fields below hold instances
        /// bound in the constructor.
        /// </summary>
        public delegate void UpdateDataGridView(DataSet dataSet);

        /// <summary>
        /// Lets SetTextBox re-enter itself through Control.Invoke with the same two arguments.
        /// </summary>
        private delegate void SetTextCallback(TextBox MyBox, String Text);

        /// <summary>
        /// Bound to UpdateStateGridValues in the constructor and called directly, so it runs on the
        /// calling thread.
        /// </summary>
        public Workspace_POWERCOM_Device_Generic.UpdateDataGridView stateDataGridViewDelegate;
        public Workspace_POWERCOM_Device_Generic.UpdateDataGridView measureDataGridViewDelegate;

        /// <summary>
        /// Ticks on the UI thread every 5000 ms once enabled. It is enabled only after a States or
        /// Measure tab load and disabled by other tab selections, Leave and ParentChanged.
        /// </summary>
        public System.Windows.Forms.Timer SelectedBatteryDataRefreshTimer = new System.Windows.Forms.Timer();
        //As this method makes use of events, we need to sync it for conflict resoulation
        private ManualResetEvent stateGridViewUpdateEvent = new ManualResetEvent(false);
        /// <summary>
        /// Set by UpdateMeasureeGridValues and waited on and reset after each measure refresh, in
        /// the same way as the state event above.
        /// </summary>
        private ManualResetEvent measureGridViewUpdateEvent = new ManualResetEvent(false);     

        private UnitSelection UnitSelection;
        public ActiveBar MonitoringBar;
        private frmMain MainForm;

        /// <summary>
        /// Set only by the two update callbacks and cleared right after a DataSet is built, so each
        /// received list is bound at most once.
        /// </summary>
        private bool callBackSuccess;       
        /// <summary>
        /// Chooses how many "Battery N" columns the tables get: 1 or 2 as given, and 3 for any
        /// other value, including 0.
        /// </summary>
        private int _BMS_Count = 0;
        /// <summary>
        /// Used as the column index that receives each measurement value. With a count of 2, an
        /// index of 2 writes into "Battery 2" and index 1 into "Battery 1".
        /// </summary>
        private int _BmsIndex = 0;

        /// <summary>
        /// Latest list handed over by a comm callback; both table builders read it and return
        /// header-only tables while it is null.
        /// </summary>
        private AuroraMeasureList aurora_meas_list;
        private RenviLin.Aurora.AuroraPOWERCOM.ID_TABLE _ID_TABLE;

        //New windows controls to Show progress while waiting 
        private frmWait waitPanel = null;
        /// <summary>
        /// Not assigned anywhere in this class.
        /// </summary>
        private Thread RefreshCalbrationMeasures_Thread = null;
        private Thread WaitPanelStart_Thread = null;
        /// <summary>
        /// Gate for the wait form: WaitPanelStart keeps the form open until this turns true at the
        /// end of a tab load.
        /// </summary>
        private bool IsWorkspaceLoadedOnForm = false;

        
        /// <summary>
        /// The flags pick the labels: batterySystemSelected shows both ID group boxes, and
        /// bmsSelected with a non-null BMS table makes the BMS data fill the main labels.
        /// </summary>
        public Workspace_POWERCOM_Device_Generic(UnitSelection SelectedUnit, ActiveBar MyMonitoringBar ,frmMain MyMainForm, RenviLin.Aurora.AuroraPOWERCOM.ID_TABLE ID_TABLE,
            RenviLin.Aurora.AuroraPOWERCOM.ID_BMS_TABLE ID_BMS_TABLE, int BmsCount, int BmsIndex, Boolean bmsSelected, Boolean batterySystemSelected, RenviLin.Aurora.AuroraPOWERCOM.ID_TABLE_List
            ID_TABLE_List)
        {
            // initialize control
            InitializeComponent();

            // take full space
            this.Dock = DockStyle.Fill;

            // MainForm
            MainForm = MyMainForm;

            // BmsIndex
            _BmsIndex = BmsIndex;            
            // SelectedUnit
            UnitSelection = SelectedUnit;

            // MonitoringBar
            MonitoringBar = MyMonitoringBar;
            // IDPerc
            MonitoringBar.Perc = 0;           

            // Kept for the node-ID check that decides which tabs stay.
            _ID_TABLE = ID_TABLE;            

            // Battery-system view shows the BMS group (groupBox2) beside the unit group and fills
            // it from the BMS table.
            if (batterySystemSelected)
            {
                groupBox1.Visible = true;
                groupBox2.Visible = true;
                lbFW1.Visible = true;
                lbFW2.Visible = true;
                lbUpdateVersion1.Visible = true;
                lblName.Visible = true;
                if (ID_BMS_TABLE != null)
                {
                    // The firmware labels are composed. For example, version 4, sub 1, core 2 and
                    // app 7 give "4 (sub 1)" and "Core 2 (App 7)".
                    lblName1.Text = ID_BMS_TABLE._Node_ID.ToString();
                    lbFW1.Text = ID_BMS_TABLE.FW_Version.ToString();
                    lbFW1.Text += " (sub " + ID_BMS_TABLE.FW_Version_Sub + ")";
                    lbFW2.Text = "Core " + ID_BMS_TABLE.FW_Version_Core.ToString();
                    lbFW2.Text += " (App " + ID_BMS_TABLE.FW_Version_App.ToString() + ")"; 
                    lbUpdateVersion1.Text = ID_BMS_TABLE.FW_UpdateVersion.ToString();
                }
                else
                {
                    // Without a BMS table, every BMS field shows "..." as a placeholder.
                    lblName1.Text = "...";
                    lbFW1.Text = "...";
                    lbFW2.Text = "...";
                    lbUpdateVersion1.Text = "...";
                }
                
                labelName.Text = _ID_TABLE._Node_ID.ToString();
                labelApplicationLevel.Text = _ID_TABLE._Application_Level.ToString();
                labelFW_Version.Text = ID_TABLE.FW_Version.ToString();
                labelUpdateVersion.Text = ID_TABLE.FW_UpdateVersion.ToString();
            }
            else
            {
                // Single-device view: only the unit group is shown, with its caption blanked and
                // its label pairs forced visible.
                groupBox1.Visible = true;
                groupBox1.Text = string.Empty;

                groupBox2.Visible = false;
                label1.Visible = true;
                label3.Visible = true;
                label4.Visible = true;
                labelFW_Version.Visible = true; 
                labelUpdateVersion.Visible = true;
                labelName.Visible = true;
                labelApplicationLevel.Visible = true;
            }

            // This block runs on every path, so it sets the final text of the four main labels and
            // replaces anything the battery-system branch wrote into them. BMS data wins only when
            // bmsSelected is true and the BMS table is not null.
            if (bmsSelected == true && ID_BMS_TABLE != null)
            {
                labelName.Text = ID_BMS_TABLE._Node_ID.ToString();
                labelApplicationLevel.Text = ID_BMS_TABLE._Application_Level.ToString();
                labelFW_Version.Text = ID_BMS_TABLE.FW_Version;
                labelUpdateVersion.Text = ID_BMS_TABLE.FW_UpdateVersion.ToString();
            }
            else
            {
                labelName.Text = _ID_TABLE._Node_ID.ToString();
                labelApplicationLevel.Text = _ID_TABLE._Application_Level.ToString();
                labelFW_Version.Text = ID_TABLE.FW_Version;
                labelUpdateVersion.Text = ID_TABLE.FW_UpdateVersion.ToString();
            }

            // Binding here lets the load and timer paths call the grid refresh through the public
            // fields.
            stateDataGridViewDelegate = new UpdateDataGridView(UpdateStateGridValues);
            measureDataGridViewDelegate = new UpdateDataGridView(UpdateMeasureeGridValues);

            _BMS_Count = BmsCount;

            // Only a POW_Charger node keeps the States and Measure tabs. Every other node is left
            // with just the ID tab, so the tab-selected and timer paths never load grids for it.
            if(_ID_TABLE._Node_ID != RenviLin.Aurora.AuroraPOWERCOM.Node_ID.POW_Charger)
            {
                if(tabMain.TabPages.Contains(tabStates))
                {
                    tabMain.TabPages.Remove(tabStates);
                }
                if (tabMain.TabPages.Contains(tabMeasure))
                {
                    tabMain.TabPages.Remove(tabMeasure);
                }
            }
            
            // The timer is wired but left off. It is switched on only after the first successful
            // tab load in workspaceGeneric_tabpageSelected.
            SelectedBatteryDataRefreshTimer.Interval = 5000;
            SelectedBatteryDataRefreshTimer.Tick += new System.EventHandler(SelectedBatteryDataRefreshTimer_Tick);
            SelectedBatteryDataRefreshTimer.Enabled = false;          

            // Only level 2 changes the display. It appends the sub-version to whichever firmware
            // string was chosen above, for example "3.1" with sub "5" becomes "3.1 (sub 5)".
            switch ((int)AccessLevel.UnitWorkspace_AccessLevel)
            {
                //------------------------------------------------------------------------------
                case 0:

                    // current level is service
                    break;

                //------------------------------------------------------------------------------
                case 1:

                    // current level is production
                    break;

                //------------------------------------------------------------------------------
                case 2:

                    // current level is corrective service
                    if(bmsSelected == true && ID_BMS_TABLE != null)
                    {
                        labelFW_Version.Text = labelFW_Version.Text + " (sub " + ID_BMS_TABLE.FW_Version_Sub + ")";
                    }
                    else
                    {
                        labelFW_Version.Text = labelFW_Version.Text + " (sub " + ID_TABLE.FW_Version_Sub + ")";
                    }
                    break;

                //------------------------------------------------------------------------------
                case 3:

                    // current level is software developer
                    break;
            }
        }

        /// <summary>
        /// Calls Invoke on this control when the box is owned by another thread, then sets Text on
        /// the owning thread in the re-entered call. Any exception is swallowed.
        /// </summary>
        private void SetTextBox(TextBox MyBox, String Text)
        {
            try
            {
                if (MyBox.InvokeRequired) {

                    SetTextCallback d = new SetTextCallback(SetTextBox);
                    this.Invoke(d, new object[] { MyBox, Text });

                } else {
                    MyBox.Text = Text;
                }
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Fires on the UI thread for each tab selection. The two grid tabs follow the same
        /// sequence: stop the bar, start the wait form, read, bind, then restart the bar and the
        /// timer.
        /// </summary>
        private void workspaceGeneric_tabpageSelected(object sender, TabControlEventArgs e)
        {
            AuroraComm_ExtNewReact commHandle = new AuroraComm_ExtNewReact(AuroraComm.AuroraPort);
            if (e.TabPage.Name == tabStates.Name)
            {
                // The bar is stopped before the comm exchange and restarted at the end. The 100 ms
                // sleep blocks the UI thread between stopping it and starting the wait form.
                MonitoringBar.Stop();                
                Thread.Sleep(100);
                WaitPanelStart_Thread = new Thread(new ThreadStart(WaitPanelStart));
                WaitPanelStart_Thread.IsBackground = true;
                WaitPanelStart_Thread.Start();

                // Holds the wait form open for the whole read-and-bind sequence; it is set back to
                // true at the end even if no data arrived.
                IsWorkspaceLoadedOnForm = false;

                commHandle.InitCommInterface();
                // The callback passed here stores the list and sets callBackSuccess; the check
                // below reads that flag as soon as TXRXData returns.
                commHandle.TXRXData(new AuroraDataUpdate(this.OnStateUpdateDelegate));
                
                // If no callback ran, the grid keeps whatever it showed before, but the bar and
                // timer are still restarted.
                if (callBackSuccess)
                {
                    DataSet stateMeasureDataSet = GetStateMeasureObject();
                    callBackSuccess = false;
                    stateDataGridViewDelegate(stateMeasureDataSet);

                    // The delegate has already run synchronously and set the event, so WaitOne
                    // returns at once. Reset re-arms it for the next refresh.
                    stateGridViewUpdateEvent.WaitOne();
                    stateGridViewUpdateEvent.Reset();
                }

                IsWorkspaceLoadedOnForm = true;
                MonitoringBar.Start();
                SelectedBatteryDataRefreshTimer.Enabled = true;
            }
            else if (e.TabPage.Name == tabMeasure.Name)
            {                
                MonitoringBar.Stop();
                Thread.Sleep(100);
                WaitPanelStart_Thread = new Thread(new ThreadStart(WaitPanelStart));
                WaitPanelStart_Thread.IsBackground = true;
                WaitPanelStart_Thread.Start();

                IsWorkspaceLoadedOnForm = false;

                commHandle.InitCommInterface();
                // Same sequence as the States branch, but it registers the measure callback and
                // builds the "Battery" table.
                commHandle.TXRXData(new AuroraDataUpdate(this.OnMeasureUpdateDelegate));
                
                if (callBackSuccess)
                {
                    DataSet stateMeasureDataSet = GetBattteryMeasureObject();
                    callBackSuccess = false;
                    measureDataGridViewDelegate(stateMeasureDataSet);

                    measureGridViewUpdateEvent.WaitOne();
                    measureGridViewUpdateEvent.Reset();
                }

                IsWorkspaceLoadedOnForm = true;
                MonitoringBar.Start();
                SelectedBatteryDataRefreshTimer.Enabled = true;
            }
            else
            {
                // Any other tab, in practice the ID tab, stops live polling entirely.
                MonitoringBar.Stop();
                SelectedBatteryDataRefreshTimer.Enabled = false;
            }
        }

        /// <summary>
        /// Invoked by the comm layer with the received list. The list is shared with
        /// OnMeasureUpdateDelegate, which does the same thing.
        /// </summary>
        public void OnStateUpdateDelegate(AuroraMeasureList aml)
        {
            aurora_meas_list = aml;
            callBackSuccess = true;
        }

        public void OnMeasureUpdateDelegate(AuroraMeasureList aml)
        {
            aurora_meas_list = aml;
            callBackSuccess = true;
        }

        /// <summary>
        /// The DataSource is cleared first because a grid bound to a data source throws on
        /// Rows.Clear. The new "States" table is bound afterwards, and the event is set for the
        /// waiting caller.
        /// </summary>
        public void UpdateStateGridValues(DataSet dataSet)
        {
            dataGridViewPCOMTabState.DataSource = null;
            dataGridViewPCOMTabState.Rows.Clear();
            dataGridViewPCOMTabState.Refresh();

            // Looks up the table by the name given in GetStateMeasureObject; a missing name gives
            // a null DataSource and an empty grid.
            dataGridViewPCOMTabState.DataSource = dataSet.Tables["States"];
            dataGridViewPCOMTabState.Update();
            stateGridViewUpdateEvent.Set();
        }

        public void UpdateMeasureeGridValues(DataSet dataSet)
        {
            dataGridViewPCOMTabMeasure.DataSource = null;
            dataGridViewPCOMTabMeasure.Rows.Clear();

            dataGridViewPCOMTabMeasure.DataSource = dataSet.Tables["Measure"];
            dataGridViewPCOMTabMeasure.Update();
            measureGridViewUpdateEvent.Set();
        }

        /// <summary>
        /// Builds a "States" table with an ID column and one column per battery. It adds one row
        /// for each measure whose type is "State", fills every battery cell with "?" and then
        /// writes the value into column _BmsIndex.
        /// </summary>
        private DataSet GetStateMeasureObject()
        {
            string DataDelimiter = ";";
            DataTable myDataTable = new DataTable("States");
            DataSet myDataSet = new DataSet();


            myDataTable.Columns.Add("ID");
            // Three branches give 1, 2 or 3 battery columns, and the row-filling code below uses
            // the same branches so the indexes match.
            if (_BMS_Count == 1)
            {
                myDataTable.Columns.Add("Battery 1");
            }
            else if (_BMS_Count == 2)
            {
                myDataTable.Columns.Add("Battery 1");
                myDataTable.Columns.Add("Battery 2");
            }
            else
            {
                myDataTable.Columns.Add("Battery 1");
                myDataTable.Columns.Add("Battery 2");
                myDataTable.Columns.Add("Battery 3");
            }

            // Any exception ends the loop, but the table is still returned with the rows added so
            // far.
            try
            {
                if (aurora_meas_list != null)
                {
                    for (int index = 0; index < (aurora_meas_list.GetCount()); index++)
                    {                        
                        AuroraMeasure aurMeas = aurora_meas_list.Get(index);
                        if (aurMeas.AuroraMeas.MeasType == "State")
                        {
                            DataRow myDataRow = myDataTable.NewRow();

                            myDataRow[0] = aurMeas.AuroraMeas.MeasLabel;

                            if (_BMS_Count == 1)
                            {
                                myDataRow[1] = "?";
                            }
                            else if (_BMS_Count == 2)
                            {
                                myDataRow[1] = "?";
                                myDataRow[2] = "?";
                            }
                            else
                            {
                                myDataRow[1] = "?";
                                myDataRow[2] = "?";
                                myDataRow[3] = "?";
                            }

                            // The fourth ';'-separated field of the transmit frame is parsed as a
                            // 16-bit integer. A frame with fewer than four fields, or a
                            // non-numeric fourth field, throws and ends the loop.
                            String[] datasplitedString = System.Text.RegularExpressions.Regex.Split(aurMeas.AuroraMeas.MeasTxFrame, DataDelimiter);

                            int BmsIndex_UI = Convert.ToInt16(datasplitedString[3]);
                            if (aurMeas.Value != null)
                            {
                                // A null value leaves "?", so a missing reading looks the same as
                                // an unset battery column.
                                myDataRow[_BmsIndex] = aurMeas.Value.ToString();
                            }
                            else
                            {
                                myDataRow[_BmsIndex] = "?";
                            }

                            myDataTable.Rows.Add(myDataRow);
                        }
                    }
                }
            }
            catch
            {

            }

            myDataSet.Tables.Add(myDataTable);

            return myDataSet;

        }

        /// <summary>
        /// Same construction as GetStateMeasureObject for "Battery" measures, with a trailing
        /// "Unit" column that is filled from the label text.
        /// </summary>
        private DataSet GetBattteryMeasureObject()
        {
            string DataDelimiter = ";";
            DataSet myDataSet = new DataSet();
            DataTable myDataTable2 = new DataTable("Measure");


            myDataTable2.Columns.Add("ID");
            if (_BMS_Count == 1)
            {
                myDataTable2.Columns.Add("Battery 1");
            }
            else if (_BMS_Count == 2)
            {
                myDataTable2.Columns.Add("Battery 1");
                myDataTable2.Columns.Add("Battery 2");
            }
            else
            {
                myDataTable2.Columns.Add("Battery 1");
                myDataTable2.Columns.Add("Battery 2");
                myDataTable2.Columns.Add("Battery 3");
            }
            myDataTable2.Columns.Add("Unit");

            try
            {
                if (aurora_meas_list != null)
                {
                    for (int index = 0; index < (aurora_meas_list.GetCount()); index++)
                    {
                        AuroraMeasure aurMeas = aurora_meas_list.Get(index);
                        if (aurMeas.AuroraMeas.MeasType == "Battery")
                        {
                            DataRow myDataRow = myDataTable2.NewRow();

                            myDataRow[0] = aurMeas.AuroraMeas.MeasLabel;

                            if (_BMS_Count == 1)
                            {
                                myDataRow[1] = "?";
                            }
                            else if (_BMS_Count == 2)
                            {
                                myDataRow[1] = "?";
                                myDataRow[2] = "?";
                            }
                            else
                            {
                                myDataRow[1] = "?";
                                myDataRow[2] = "?";
                                myDataRow[3] = "?";
                            }

                            String[] datasplitedString = System.Text.RegularExpressions.Regex.Split(aurMeas.AuroraMeas.MeasTxFrame, DataDelimiter);

                            int BmsIndex_UI = Convert.ToInt16(datasplitedString[3]);
                            if (aurMeas.Value != null)
                            {
                                myDataRow[_BmsIndex] = aurMeas.Value.ToString();
                            }
                            else
                            {
                                myDataRow[_BmsIndex] = "?";
                            }
                            // "Voltage" is tested before "Current", so a label containing both
                            // words gets "V".
                            if (aurMeas.AuroraMeas.MeasLabel.Contains("Voltage"))
                            {
                                // The Unit column is addressed by name. For example,
                                // a count of 2 gives ID, Battery 1, Battery 2, Unit, so Unit is
                                // column 3.
                                myDataRow["Unit"] = "V";
                            }
                            else if (aurMeas.AuroraMeas.MeasLabel.Contains("Current"))
                            {
                                myDataRow["Unit"] = "A";
                            }
                            else
                            {
                                myDataRow["Unit"] = "--";
                            }

                            myDataTable2.Rows.Add(myDataRow);
                        }
                    }
                }
            }
            catch
            {

            }

            myDataSet.Tables.Add(myDataTable2);

            return myDataSet;
        }

        /// <summary>
        /// Runs on the background thread started by the tab handler. It shows a topmost wait form
        /// and pumps messages in a loop until the load flag turns true, then closes the form.
        /// </summary>
        private void WaitPanelStart()
        {
            waitPanel = new frmWait();           
            waitPanel.Visible = true;
            waitPanel.Show();
            waitPanel.BringToFront();
            waitPanel.TopMost = true;

            while(!IsWorkspaceLoadedOnForm){Application.DoEvents(); }
            waitPanel.Close();
        }

        /// <summary>
        /// Each tick repeats one read for the selected grid tab. The Parent check skips work once
        /// the control has been removed from its container.
        /// </summary>
        public void SelectedBatteryDataRefreshTimer_Tick(object sender, EventArgs e)
        {
            if (this.Parent == null)
            {
                return;
            }

            AuroraComm_ExtNewReact commHandle = new AuroraComm_ExtNewReact(AuroraComm.AuroraPort);
            // The Visible test also depends on the LostFocus handlers below, which clear Visible.
            // After a page has lost focus, the tick does nothing for that page.
            if (tabMain.SelectedTab == tabStates && tabStates.Visible)
            {
                commHandle.InitCommInterface();
                commHandle.TXRXData(new AuroraDataUpdate(this.OnStateUpdateDelegate));

                if (callBackSuccess)
                {
                    DataSet stateMeasureDataSet = GetStateMeasureObject();
                    callBackSuccess = false;
                    stateDataGridViewDelegate(stateMeasureDataSet);

                    stateGridViewUpdateEvent.WaitOne();
                    stateGridViewUpdateEvent.Reset();
                }

            }
            else if (tabMain.SelectedTab == tabMeasure && tabMeasure.Visible)
            {
                commHandle.InitCommInterface();
                // The Measure branch also registers OnStateUpdateDelegate; both callbacks store
                // the list in the same field, and the "Battery" table is built from it.
                commHandle.TXRXData(new AuroraDataUpdate(this.OnStateUpdateDelegate));

                if (callBackSuccess)
                {
                    DataSet stateMeasureDataSet = GetBattteryMeasureObject();
                    callBackSuccess = false;
                    measureDataGridViewDelegate(stateMeasureDataSet);

                    measureGridViewUpdateEvent.WaitOne();
                    measureGridViewUpdateEvent.Reset();
                }
            }
        }
        
        /// <summary>
        /// Clears Visible on the States page, which makes the timer skip it on later ticks.
        /// </summary>
        public void tabStates_LostFocus(object sender, EventArgs e)
        {
            tabStates.Visible = false;
        }

        public void tabMeasure_LostFocus(object sender, EventArgs e)
        {
            tabMeasure.Visible = false;
        }

        /// <summary>
        /// Timer and bar are stopped whenever the control is reparented; setting Enabled to false
        /// and calling Stop have the same effect on a Windows Forms timer.
        /// </summary>
        private void Workspace_POWERCOMM_ParentChanged(object sender, EventArgs e)
        {
            SelectedBatteryDataRefreshTimer.Enabled = false;
            SelectedBatteryDataRefreshTimer.Stop();
            MonitoringBar.Stop();
        }

        /// <summary>
        /// Focus leaving the whole workspace also stops polling. It restarts only when a grid tab
        /// is selected again.
        /// </summary>
        private void Workspace_POWERCOMM_Leave(object sender, EventArgs e)
        {
            SelectedBatteryDataRefreshTimer.Enabled = false;
            SelectedBatteryDataRefreshTimer.Stop();
            MonitoringBar.Stop();
        }


    }//class
}//namespace
