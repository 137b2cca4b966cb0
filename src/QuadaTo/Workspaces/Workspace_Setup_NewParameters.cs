using System;
using System.Data;
using System.Windows.Forms;


using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.AuroraComm;
using static RenviLin.Aurora.AuroraComm.AuroraCommands;

using ExtensionMethods;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Setup_NewParameters : UserControl
    {
        public Workspace_GridTied ParentWorkspace;

        private UnitSelection UnitSelection;
        public ActiveBar MonitoringBar; //BAR progress
        
        private frmMain MainForm;
        private DataRow[] UnitRows = new DataRow[1];

        private TreeView MyAuroraTree;

        private Workspace_Setup_NewParameters_INVERTER Setup_NewParameters_INVERTER;
        private Workspace_Setup_NewParameters_ESS Setup_NewParameters_ESS;
        private Workspace_Setup_NewParameters_CORE Setup_NewParameters_CORE;

        public Workspace_Setup_NewParameters(
                UnitSelection SelectedUnit, 
                ActiveBar MyMonitoringBar,
                frmMain MyMainForm,
                Workspace_GridTied MyParent,
                TreeView AuroraTree)
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            
            MainForm = MyMainForm;
            UnitSelection = SelectedUnit;
            ParentWorkspace = MyParent;

            MonitoringBar = MyMonitoringBar;
            // The bar starts at zero before it is handed to the panel built below.
            this.MonitoringBar.Perc = 0;

            MyAuroraTree = AuroraTree;

            // Single-element array holding the selected unit's row.
            this.UnitRows[0] = SelectedUnit.UnitRow; 

            // The TypeChar value is unboxed straight to byte, so this cast throws if the column
            // holds any other type. A central core unit gets the CORE panel, and every other type,
            // system controller included, gets the INVERTER panel; both go in the inverter tab.
            if ((byte)this.UnitSelection.UnitRow["TypeChar"] == VersionReadingParameters.PVI_AURORA_CENTRAL_CORE)
            {
                Setup_NewParameters_CORE = new Workspace_Setup_NewParameters_CORE(UnitSelection, MonitoringBar, MainForm, ParentWorkspace);
                this.tabSetup_sub_new_INVERTER.Controls.Add(Setup_NewParameters_CORE);
            }
            else if ((byte)this.UnitSelection.UnitRow["TypeChar"] == VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
            {
                Setup_NewParameters_INVERTER = new Workspace_Setup_NewParameters_INVERTER(UnitSelection, MonitoringBar, MainForm, ParentWorkspace, MyAuroraTree);
                this.tabSetup_sub_new_INVERTER.Controls.Add(Setup_NewParameters_INVERTER);
            }
            else
            {
                Setup_NewParameters_INVERTER = new Workspace_Setup_NewParameters_INVERTER(UnitSelection, MonitoringBar, MainForm, ParentWorkspace, MyAuroraTree);
                this.tabSetup_sub_new_INVERTER.Controls.Add(Setup_NewParameters_INVERTER);
            }

            // The storage tab is built by the designer but is hidden here for every unit type.
            if (this.tabSetup_sub_new_ESS.IsVisible())
            {
                this.tabSetup_sub_new_ESS.HidePage();
            }
        }

        public void tabSetup_new_sub_SelectedIndexChanged(Object sender, EventArgs e)
        {
            this.ActualPageRefresh();
        }

        public void ActualPageRefresh()
        {
            // Only the panel on the selected tab is refreshed, and any exception is swallowed so a
            // tab switch still completes.
            if (tabSetup_new_sub.SelectedTab == tabSetup_sub_new_INVERTER)
            {
                try
                {
                    this.RefreshSetupInverter();
                }
                catch{}
            }

            if (tabSetup_new_sub.SelectedTab == tabSetup_sub_new_ESS)
            {
                try
                {
                    this.RefreshSetupEss();
                }
                catch{}
            }

        }

        public void RefreshSetupEss()
        {
            try
            {
                Setup_NewParameters_ESS.refreshESSpage();
            }
            catch { }

        }

        public void RefreshSetupInverter()
        {
            try
            {
                // The constructor creates exactly one of INVERTER or CORE, so at most one of these
                // branches can run.
                if (Setup_NewParameters_INVERTER != null)
                {
                    this.Setup_NewParameters_INVERTER.Workspace_Refresh();
                }
                else if (Setup_NewParameters_CORE != null)
                {
                    this.Setup_NewParameters_CORE.Workspace_Refresh();
                }
            }
            catch { }
        }

        /// <summary>
        /// Each panel is checked on its own because only the panels created for this unit type are
        /// non-null.
        /// </summary>
        public void StopMonitoring()
        {
            if (Setup_NewParameters_INVERTER != null)
            {
                this.Setup_NewParameters_INVERTER.StopMonitoring();
            }

            if (Setup_NewParameters_ESS != null)
            {
                this.Setup_NewParameters_ESS.StopMonitoring();
            }

            if (Setup_NewParameters_CORE != null)
            {
                this.Setup_NewParameters_CORE.StopMonitoring();
            }
        }

    }
}
