using System.Windows.Forms;
using System.IO.Ports;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_FuseControl : UserControl
    {

        /// <summary>
        /// Signature for passing a text-box update to Control.Invoke.
        /// </summary>
        delegate void SetTextCallback(TextBox MyBox, string Text);
    }
}
