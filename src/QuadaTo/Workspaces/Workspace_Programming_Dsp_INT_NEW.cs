using System;
using System.Data;
using System.Windows.Forms;

namespace QuadaTo.Workspaces
{
    /// <summary>
    /// Programs the firmware of one DSP of the unit with the new bootloader method (PROG_METHOD "NEW"), through the MCU
    /// that hosts it: the same panel as the old method.
    /// </summary>
    public partial class Workspace_Programming_Dsp_INT_NEW : Workspace_Programming_Dsp_INT
    {
        public Workspace_Programming_Dsp_INT_NEW(ToolStripProgressBar MyBar, Byte DeviceAddr, DataRow APU_Row, DataRow MCU_Row, DataRow DSP_Row, TextBox CmdLog, RadioButton UseAuroraConverter, TreeNode Node)
            : base(MyBar, DeviceAddr, APU_Row, DSP_Row, CmdLog, UseAuroraConverter, Node)
        {
        }
    }
}
