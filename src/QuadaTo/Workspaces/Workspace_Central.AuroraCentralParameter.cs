/*
 * Holds a parameter number paired with a float value as a plain mutable class nested in
 * Workspace_Central.
 */
#region

using System.Windows.Forms;
using QuadaTo.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using DataFormats = NationalInstruments.UI.DataFormats;

#endregion

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Central : UserControl
    {
        public class AuroraCentralParameter
        {
            /// <summary>
            /// A byte, so only numbers 0 to 255 fit.
            /// </summary>
            public byte ParNum;
            public float ParVal;
        }
    }
}
