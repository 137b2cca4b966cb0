using System;
using System.Windows.Forms;
using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
    /// <summary>
    /// String combiner workspace of the unit tree: identification of the combiner and, while
    /// shown, its string currents, voltage, temperature and states read through its manager.
    /// </summary>
    public partial class Workspace_StringComb : UserControl
    {
        public AuroraMonitor MyMonitor;
        public ToolStripProgressBar MainProgressBar;
        public ActiveBar MonitoringBar;
        private AuroraData.UnitSelection UnitSelection;
        private TextBox[] StringCurrentArray;

        public Workspace_StringComb(AuroraData.UnitSelection SelectedUnit, AuroraMonitor Monitor, ToolStripProgressBar MyBar, ActiveBar MyMonitoringBar)
        {
            this.InitializeComponent();
            this.Dock = DockStyle.Fill;
            UnitSelection = SelectedUnit;
            this.MyMonitor = Monitor;
            this.MainProgressBar = MyBar;
            this.MonitoringBar = MyMonitoringBar;
            this.MonitoringBar.Perc = 0;
            this.ParentChanged += new EventHandler(this.Workspace_StringComb_ParentChanged);

            StringCurrentArray = new TextBox[] { textI_channel1, textI_channel2, textI_channel3, textI_channel4, textI_channel5,
                                                 textI_channel6, textI_channel7, textI_channel8, textI_channel9, textI_channel10 };

            textSN.Text = Convert.ToString(UnitSelection.UnitRow["SN"]);
            textPN.Text = Convert.ToString(UnitSelection.UnitRow["PN"]);
            textWY.Text = Convert.ToString(UnitSelection.UnitRow["WY"]);
            textFW.Text = Convert.ToString(UnitSelection.UnitRow["FW"]);
            textAddress.Text = Convert.ToString(UnitSelection.UnitRow["Address"]);
            textManagerAddress.Text = Convert.ToString(UnitSelection.UnitRow["ManagerAddress"]);

            timerMonitoring.Start();
            MonitoringBar.Start();
        }

        private void timerMonitoring_Tick(object sender, EventArgs e)
        {
            if (this.Parent == null) return;

            timerMonitoring.Stop();
            AuroraData.AuroraStringCombData Data = AuroraComm.GetValues.GetStringCombData(UnitSelection.UnitRow);

            float[] Currents = { Data.ELECTRICAL_Values.I_channel1, Data.ELECTRICAL_Values.I_channel2, Data.ELECTRICAL_Values.I_channel3,
                                 Data.ELECTRICAL_Values.I_channel4, Data.ELECTRICAL_Values.I_channel5, Data.ELECTRICAL_Values.I_channel6,
                                 Data.ELECTRICAL_Values.I_channel7, Data.ELECTRICAL_Values.I_channel8, Data.ELECTRICAL_Values.I_channel9,
                                 Data.ELECTRICAL_Values.I_channel10 };
            for (int i = 0; i < StringCurrentArray.Length; i++)
            {
                StringCurrentArray[i].Text = Currents[i].ToString("0.00") + " A";
            }
            textV_Global.Text = Data.ELECTRICAL_Values.V_Global.ToString("0.0") + " V";
            textI_Global.Text = Data.ELECTRICAL_Values.I_Global.ToString("0.00") + " A";
            textT_Inner.Text = Data.TEMP_Values.T_INNER.ToString("0.0") + " °C";
            textStateGlobal.Text = "0x" + Data.STATE_Values.STATE_Global.ToString("X2");
            textStateFuses.Text = "0x" + Data.STATE_Values.STATE_Fuse1.ToString("X2") + " 0x" + Data.STATE_Values.STATE_Fuse2.ToString("X2");
            textStateStringCurrents.Text = "0x" + Data.STATE_Values.STATE_StringCurrents1.ToString("X2") + " 0x" + Data.STATE_Values.STATE_StringCurrents2.ToString("X2");

            if (this.Parent != null) timerMonitoring.Start();
        }

        private void Workspace_StringComb_ParentChanged(object sender, EventArgs e)
        {
            if (this.Parent != null) return;
            timerMonitoring.Stop();
            MonitoringBar.Stop();
        }
    }
}
