// String self-test wizard of the fuse-control add-on. Its only caller (Workspace_Partner_FuseControl.ConstructorAndTabs.cs)
// gives nothing but this constructor: it adds the wizard to panelSTRINGS_SelftestWizard, whose tab is
// removed for every access level, so the wizard is built and never shown. It keeps what it is given.

using System.Windows.Forms;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;

namespace QuadaTo.Workspaces
{
    public class Workspace_Partner_FuseControl_StringTestWizard : UserControl
    {
        private UnitSelection UnitSelection;
        private ActiveBar MonitoringBar;
        private frmMain MainForm;
        private Workspace_GridTied.PartnerDevice MyPartnerData;

        public Workspace_Partner_FuseControl_StringTestWizard(UnitSelection SelectedUnit, ActiveBar MyMonitoringBar, frmMain MyMainForm, Workspace_GridTied.PartnerDevice PartnerData)
        {
            this.Dock = DockStyle.Fill;
            UnitSelection = SelectedUnit;
            MonitoringBar = MyMonitoringBar;
            MainForm = MyMainForm;
            MyPartnerData = PartnerData;
        }
    }
}
