using System;
using System.Windows.Forms;
using RenviLin.Aurora;
using RenviLin.FileIni;

namespace QuadaTo.Workspaces
{
    /// <summary>
    /// Wind box workspace of the unit tree: identification of the wind box and its state, DC and
    /// AC values, total energy and clock, read on request into the row's AuroraWindBoxData.
    /// </summary>
    public partial class Workspace_WindBox : UserControl
    {
        public AuroraMonitor MyMonitor;
        public ToolStripProgressBar MainProgressBar;
        public ActiveBar MonitoringBar;
        private AuroraData.UnitSelection UnitSelection;

        public Workspace_WindBox(AuroraData.UnitSelection SelectedUnit, AuroraMonitor Monitor, ToolStripProgressBar MyBar, ActiveBar MyMonitoringBar)
        {
            this.InitializeComponent();
            this.Dock = DockStyle.Fill;
            UnitSelection = SelectedUnit;
            this.MyMonitor = Monitor;
            this.MainProgressBar = MyBar;
            this.MonitoringBar = MyMonitoringBar;
            this.MonitoringBar.Perc = 0;

            textSN.Text = Convert.ToString(UnitSelection.UnitRow["SN"]);
            textPN.Text = Convert.ToString(UnitSelection.UnitRow["PN"]);
            textWY.Text = Convert.ToString(UnitSelection.UnitRow["WY"]);
            textFW.Text = Convert.ToString(UnitSelection.UnitRow["FW"]);
            textSubFW.Text = Convert.ToString(UnitSelection.UnitRow["subFW"]);
            textAddress.Text = Convert.ToString(UnitSelection.UnitRow["Address"]);
            textType.Text = Convert.ToString(UnitSelection.UnitRow["Type"]);
            textNationality.Text = Convert.ToString(UnitSelection.UnitRow["Nationality"]);

            ShowWindBoxData((AuroraData.AuroraWindBoxData)UnitSelection.UnitRow["UnitData"]);
        }

        private void cmdReadWindBoxData_Click(object sender, EventArgs e)
        {
            byte Addr = (byte)UnitSelection.UnitRow["Address"];
            AuroraData.AuroraWindBoxData Data = (AuroraData.AuroraWindBoxData)UnitSelection.UnitRow["UnitData"];

            MonitoringBar.Start();

            // global state (cmd 50)
            if (AuroraComm.TXRX.SendAuroraMessage(Addr, 50, AuroraComm.TX_DataBuffer, true, 2) == AuroraComm.SerialCommStates.COMM_OK)
            {
                Data.STATE_Values.STATE_Global = FileIniClass.GlobalStateListLabel[AuroraComm.RX_Buffer[1]];
                UnitSelection.UnitRow["CommState"] = AuroraData.UnitCommStates.COMM_OK;
            }
            else
            {
                Data.STATE_Values.STATE_Global = "---";
                UnitSelection.UnitRow["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
            }
            // input voltage (measure 23) and grid voltage (measure 1)
            Data.DC_Values.DC_Value = AuroraComm.GetValues.RequestFloatValue(Addr, 59, 23, 0);
            Data.AC_Values.AC_Value = AuroraComm.GetValues.RequestFloatValue(Addr, 59, 1, 0);
            // total energy (cmd 78, 5)
            Data.ENE_Values.ENE_Total = AuroraComm.GetValues.RequestUInt32Value(Addr, 78, 5, 0);
            // clock (cmd 70): seconds from 1 January 2000
            Data.Clock = new DateTime(2000, 1, 1).AddSeconds(AuroraComm.GetValues.RequestUInt32Value(Addr, 70, 0, 0));

            MonitoringBar.Stop();
            ShowWindBoxData(Data);
        }

        private void ShowWindBoxData(AuroraData.AuroraWindBoxData Data)
        {
            textStateGlobal.Text = Data.STATE_Values.STATE_Global;
            textDC_Value.Text = Data.DC_Values.DC_Value.ToString("0.0") + " V";
            textAC_Value.Text = Data.AC_Values.AC_Value.ToString("0.0") + " V";
            textEnergyTotal.Text = Data.ENE_Values.ENE_Total.ToString("0") + " Wh";
            textClock.Text = Data.Clock.ToString();
        }
    }
}
