using System;
using System.Windows.Forms;

namespace QuadaTo.Workspaces
{
    /// <summary>
    /// Chooses the main window access level (guru, admin, pars, hmi), which decides the menus
    /// shown, and the unit workspace level (LITE, INSTALLER, FACTORY) of the unit workspaces.
    /// </summary>
    public partial class Workspace_AccessLevel : UserControl
    {
        public Workspace_AccessLevel()
        {
            this.InitializeComponent();
            this.Dock = DockStyle.Fill;

            comboMainFormLevel.Items.Clear();
            comboMainFormLevel.Items.Add(AccessLevel.AccessLevel_Type.guru);
            comboMainFormLevel.Items.Add(AccessLevel.AccessLevel_Type.admin);
            comboMainFormLevel.Items.Add(AccessLevel.AccessLevel_Type.pars);
            comboMainFormLevel.Items.Add(AccessLevel.AccessLevel_Type.hmi);
            comboMainFormLevel.SelectedItem = AccessLevel.MainForm_AccessLevel;

            comboUnitWorkspaceLevel.Items.Clear();
            comboUnitWorkspaceLevel.Items.Add(AccessLevel.AccessLevel_Type.LITE);
            comboUnitWorkspaceLevel.Items.Add(AccessLevel.AccessLevel_Type.INSTALLER);
            comboUnitWorkspaceLevel.Items.Add(AccessLevel.AccessLevel_Type.FACTORY);
            comboUnitWorkspaceLevel.SelectedItem = AccessLevel.UnitWorkspace_AccessLevel;
        }

        private void cmdApplyAccessLevel_Click(object sender, EventArgs e)
        {
            // the unit level first: the main window level change may rebuild the menus at once
            AccessLevel.UnitWorkspace_AccessLevel = (AccessLevel.AccessLevel_Type)comboUnitWorkspaceLevel.SelectedItem;
            AccessLevel.MainForm_AccessLevel = (AccessLevel.AccessLevel_Type)comboMainFormLevel.SelectedItem;
        }
    }
}
