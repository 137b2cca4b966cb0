using System;
using System.Windows.Forms;
using static RenviLin.Aurora.AuroraData;

namespace QuadaTo.Workspaces
{
    /// <summary>
    /// Time-profile utility window of the Debug tab (butDebug_TimeProfile). Its only caller gives the
    /// selected unit and shows the window; nothing in the program says what the profile holds, so the
    /// window only names the unit it was opened for in its caption.
    /// </summary>
    internal class frmUtility_TimeProfile : System.Windows.Forms.Form
    {
        private UnitSelection MyUnit;

        public frmUtility_TimeProfile(UnitSelection Unit)
        {
            MyUnit = Unit;
            Text = "Time profile - " + MyUnit.UnitString;
        }
    }
}
