using System.Windows.Forms;
using System.IO.Ports;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_FuseControl : UserControl
    {
    }
}
