using System;
using System.Windows.Forms;
using RenviLin.Aurora;
using static RenviLin.Aurora.Aurora_GlobalSettings;

namespace QuadaTo.Workspaces
{
    /// <summary>
    /// Power limit (PAC%) and cos-phi setting of one unit, by its RS485 address: reads and writes
    /// the Cosphi and PAC_REGULATION parameters of the unit's stand-alone configuration.
    /// </summary>
    public partial class Workspace_PowLimCosPhi : UserControl
    {
        public Workspace_PowLimCosPhi()
        {
            this.InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        private Parameter_ID PowerLimitID
        {
            get { return POWERCOM_StandardParameter_IDs.SUPERVISOR_StandAlone_FIRST[(int)POWERCOM_StandardParameter_IDs.SUPERVISOR_StandAlone_Parameter.PAC_REGULATION]; }
        }

        private Parameter_ID CosPhiID
        {
            get { return POWERCOM_StandardParameter_IDs.SUPERVISOR_StandAlone_FIRST[(int)POWERCOM_StandardParameter_IDs.SUPERVISOR_StandAlone_Parameter.Cosphi]; }
        }

        private void cmdReadPowLimCosPhi_Click(object sender, EventArgs e)
        {
            byte Addr = Convert.ToByte(textAddress.Text);
            textSN.Text = AuroraComm.GetValues.RequestInverterStringData(Addr, AuroraComm.GetValues.AuroraStringData.SN, false);

            Parameter_Value_Get Value = null;
            if (GS_Get_TargetParameter_UserValue(Addr, textSN.Text, PowerLimitID, ref Value) == Op_Result.Ok)
                textPowerLimit.Text = Value.UI32.ToString();
            else
                textPowerLimit.Text = "---";

            if (GS_Get_TargetParameter_UserValue(Addr, textSN.Text, CosPhiID, ref Value) == Op_Result.Ok)
                textCosPhi.Text = Value.Float.ToString();
            else
                textCosPhi.Text = "---";
        }

        private void cmdWritePowLimCosPhi_Click(object sender, EventArgs e)
        {
            byte Addr = Convert.ToByte(textAddress.Text);

            if (GS_Set_TargetParameter_UserValue(Addr, textSN.Text, PowerLimitID, GS_GetParvalueBytes_FromStr(PowerLimitID, textPowerLimit.Text), true, Op_Access_TargetParameter_FormOptions.None) != Op_Result.Ok
                || GS_Set_TargetParameter_UserValue(Addr, textSN.Text, CosPhiID, GS_GetParvalueBytes_FromStr(CosPhiID, textCosPhi.Text), true, Op_Access_TargetParameter_FormOptions.None) != Op_Result.Ok)
            {
                MessageBox.Show("Cannot write the power limit and cos-phi to unit SN " + textSN.Text + ".", "Power limit and cos-phi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
