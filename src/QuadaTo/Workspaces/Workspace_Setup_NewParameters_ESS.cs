using System.Windows.Forms;

namespace QuadaTo.Workspaces
{
    /// <summary>
    /// Storage (ESS) page of the Setup tab. Its callers (a field, refreshESSpage() and
    /// StopMonitoring() in Workspace_Setup_NewParameters) give no more than this, nothing creates
    /// it, and its tab is hidden for every unit.
    /// </summary>
    public class Workspace_Setup_NewParameters_ESS : UserControl
    {
        public void refreshESSpage()
        {
        }

        public void StopMonitoring()
        {
        }
    }
}
