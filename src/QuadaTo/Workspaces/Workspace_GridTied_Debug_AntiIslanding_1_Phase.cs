using System;
using System.Windows.Forms;

using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
    /// <summary>
    /// Anti-islanding panel of the GridTied Debug tab (single-phase units). The values (grid
    /// measures, command 59) are read again on each tick of the refresh timer; the settings are the
    /// firmware variables the setup page of Workspace_GridTied uses (56: 0xCA nominal frequency,
    /// 0x41 max delta T, 0x04 reactive power pulse / frequency drift, 0x05 passive).
    /// </summary>
    public partial class Workspace_GridTied_Debug_AntiIslanding_1_Phase : UserControl
    {
        private delegate void SetTextCallback(TextBox MyBox, string Text);

        public Workspace_GridTied ParentWorkspace;
        private AuroraData.UnitSelection UnitSelection;
        public ActiveBar MonitoringBar;
        private frmMain MainForm;

        // Measures shown in the values grid: name and command-59 code.
        private string[] MeasureNames = { "Grid Voltage [V]", "Grid Current [A]", "Grid Power [W]", "Grid Frequency [Hz]" };
        private byte[] MeasureCodes = { 0x01, 0x02, 0x03, 0x04 };

        public Workspace_GridTied_Debug_AntiIslanding_1_Phase(AuroraData.UnitSelection SelectedUnit, ActiveBar MyMonitoringBar, frmMain MyMainForm, Workspace_GridTied MyParent)
            : this(SelectedUnit, MyMonitoringBar, MyMainForm, MyParent, null, null)
        {
        }

        protected Workspace_GridTied_Debug_AntiIslanding_1_Phase(AuroraData.UnitSelection SelectedUnit, ActiveBar MyMonitoringBar, frmMain MyMainForm, Workspace_GridTied MyParent, string[] Names, byte[] Codes)
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            this.UnitSelection = SelectedUnit;
            this.MonitoringBar = MyMonitoringBar;
            this.MainForm = MyMainForm;
            this.ParentWorkspace = MyParent;

            if (Names != null)
            {
                MeasureNames = Names;
                MeasureCodes = Codes;
            }
            for (int i = 0; i < MeasureNames.Length; i++)
            {
                gridValues.Rows.Add(MeasureNames[i], "");
            }
        }

        public void timerAntiIslanding_Refresh_Enable(bool Enable)
        {
            timerAntiIslanding_Refresh.Enabled = Enable;
        }

        public void timerAntiIslanding_Refresh_Stop()
        {
            timerAntiIslanding_Refresh.Stop();
        }

        private void timerAntiIslanding_Refresh_Tick(object sender, EventArgs e)
        {
            RefreshAntiIslanding_Values();
        }

        public void RefreshAntiIslanding_Values()
        {
            byte Addr = (byte)UnitSelection.UnitRow["Address"];

            for (int i = 0; i < MeasureCodes.Length; i++)
            {
                gridValues.Rows[i].Cells[1].Value = AuroraComm.GetValues.RequestFloatValue(Addr, AuroraComm.AuroraCommands.VAL_REQUEST, MeasureCodes[i], 0).ToString("0.00");
            }
        }

        public void RefreshAntiIslanding_Settings()
        {
            short Val;
            float FPS_Nominal = 0;

            if (ReadVar(0xCA, out Val))
            {
                FPS_Nominal = Workspace_GridTied.GetRealVarFromConv(0xCA, Val, (byte)UnitSelection.UnitRow["TypeChar"]);
                SetText(textFpsNominal, FPS_Nominal.ToString("0.00"));
            }
            if (ReadVar(0x41, out Val))
            {
                // Max delta T in microseconds, and the phase angle it makes at the nominal frequency.
                float DeltaT = Workspace_GridTied.GetRealVarFromConv(0x41, Val, (byte)UnitSelection.UnitRow["TypeChar"]);
                SetText(textMaxDeltaT, DeltaT.ToString("0"));
                SetText(textMaxDeg, ((DeltaT / 1000000) * FPS_Nominal * 360).ToString("0"));
            }
            if (ReadVar(0x04, out Val))
            {
                SetTextPulseEn(Val & 0x0001);
                SetText(textFreqDriftEn, ((Val >> 8) & 0x0001).ToString());
            }
            if (ReadVar(0x05, out Val))
            {
                SetText(textPassiveEn, (Val & 0x0001).ToString());
            }
        }

        /// <summary>
        /// Shows the reactive power pulse enable (0 off, 1 on) in its box.
        /// </summary>
        public void SetTextPulseEn(int Value)
        {
            SetText(textPulseEn, Value.ToString());
        }

        // Reads a firmware variable (56); the value is big-endian in reply bytes 2-3.
        private bool ReadVar(byte VarNum, out short Val)
        {
            Val = 0;
            AuroraComm.TX_DataBuffer[0] = VarNum;
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)Workspace_GridTied.MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0x00)
            {
                return (false);
            }
            Val = (short)((AuroraComm.RX_Buffer[2] << 8) | AuroraComm.RX_Buffer[3]);
            return (true);
        }

        private void SetText(TextBox MyBox, string Text)
        {
            if (MyBox.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetText);
                this.Invoke(d, new object[] { MyBox, Text });
            }
            else
            {
                MyBox.Text = Text;
            }
        }
    }
}
