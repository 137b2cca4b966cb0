using System;
using System.Data;
using System.Windows.Forms;

using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
    /// <summary>
    /// Programs the firmware of one DSP of the unit with the bootloader method of its row (PROG_METHOD "OLD"), through the MCU that hosts it:
    /// the MCU panel without its backup option.
    /// </summary>
    public partial class Workspace_Programming_Dsp_INT : Workspace_Programming_INT
    {
        private DataRow MyDSP_Row;

        public Workspace_Programming_Dsp_INT(ToolStripProgressBar MyBar, Byte DeviceAddr, DataRow APU_Row, DataRow DSP_Row, TextBox CmdLog, RadioButton UseAuroraConverter, TreeNode Node)
            : base(MyBar, DeviceAddr, APU_Row, DSP_Row, CmdLog, UseAuroraConverter, Node)
        {
            MyDSP_Row = DSP_Row;
            DeviceKind = "DSP";
            checkJumpFwBackup.Visible = false;
            this.Name = "Workspace_Programming_Dsp_INT";
        }

        internal override AuroraBoot.FwUpdateResult UpdateFW()
        {
            return AuroraBoot.UpdateFW_DSP(labelFW_FilePath.Text, MyAddr, MyAPU_Row, MyDSP_Row["DEVICE_ID"].ToString(), (byte)MyDSP_Row["DEVICE_NUM"], radioUseAuroraConverter.Checked, true, (string)MyDSP_Row["PROG_METHOD"]);
        }
    }
}
