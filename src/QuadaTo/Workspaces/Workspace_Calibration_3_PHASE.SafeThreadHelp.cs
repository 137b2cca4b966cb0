using System.Threading;
using System.Windows.Forms;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_3_PHASE : UserControl
    {

        #region Safe Thread Help
        // Safe thread UI modifier.
        private delegate void SetTextCallback(TextBox MyBox, string Text);
        #endregion
    }
}
