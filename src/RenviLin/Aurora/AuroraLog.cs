/*
 * Shared static CheckBox and status label handles, null until assigned, and MaxScanAddress set to
 * 64.
 */
using System.Windows.Forms;

namespace RenviLin.Aurora
{
    public partial class AuroraLog
    {
        public static CheckBox checkStandAloneView = null;
        public static ToolStripStatusLabel StatusLabel = null;
        public static int MaxScanAddress = 64;
    }
}
