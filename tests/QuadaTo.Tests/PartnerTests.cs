using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuadaTo.Workspaces;
using Xunit;

namespace QuadaTo.Tests
{
    /// <summary>The partner boards behind an inverter and its POWERCOM devices, opened from the inverter workspace's trees.</summary>
    [Collection("Program")]
    public class PartnerTests
    {
        private readonly RunningProgram P;

        public PartnerTests(RunningProgram Program)
        {
            P = Program;
        }

        private T F<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).GetValue(o);
        }

        /// <summary>Selects inverter 2 in the unit tree; returns the workspace frmMain opened.</summary>
        private Workspace_GridTied Open()
        {
            TreeView Tree = (TreeView)P.Main.Controls.Find("treeAuroraView", true).Single();
            if (Tree.Nodes[0].Nodes.Find("INVERTER100002", false).Length == 0) P.Main.cmdRefreshPlant_Click(null, EventArgs.Empty);
            Tree.SelectedNode = Tree.Nodes[0];
            Tree.SelectedNode = Tree.Nodes[0].Nodes.Find("INVERTER100002", false).Single();
            return (Workspace_GridTied)((Panel)P.Main.Controls.Find("panelWorkspace", true).Single()).Controls[0];
        }

        private void Close()
        {
            TreeView Tree = (TreeView)P.Main.Controls.Find("treeAuroraView", true).Single();
            Tree.SelectedNode = Tree.Nodes[0];
        }

        [Fact]
        public void PartnerTree_DisplayNode_ShowsTheBoardsIdentity()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied W = Open();
                try
                {
                    F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabPartnerDevices");
                    TreeView Partners = F<TreeView>(W, "treePartners");
                    Partners.SelectedNode = Partners.Nodes[0].Nodes["DISPLAY"];
                    Control Board = F<Panel>(W, "panelPartners_Workspace").Controls.Cast<Control>().Single();
                    return new[] { string.Join(",", Partners.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Name)), Board.GetType().Name }
                        .Concat(new[] { "labelPresence", "labelSN", "labelPN", "labelSupervisorSN", "labelSupervisorLink" }.Select(n => F<Label>(Board, n).Text)).ToArray();
                }
                finally { Close(); }
            });
            // the stand-in's unit 2 has a Wi-Fi board (node 0) and a display (node 1) behind it
            Assert.Equal(new[] { "WI_FI,DISPLAY", "Workspace_Partner_Display", "ON-LINE", "002001", "-DP00-", "100002", "Valid link" }, Shown);
        }
            [Fact]
        public void PowercomTree_Refresh_OpensTheFirstDevicesIdentity()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied W = Open();
                try
                {
                    F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabPOWERCOM_Devices");
                    W.GetType().GetMethod("butPOWERCOM_Devices_Refresh_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(W, new object[] { null, EventArgs.Empty });
                    TreeView Devices = F<TreeView>(W, "treePOWERCOM_Devices");
                    Control Device = F<Panel>(W, "panelPOWERCOM_Devices_Workspace").Controls.Cast<Control>().Single();
                    return new[] { Devices.Nodes[0].Nodes[0].Name, Device.GetType().Name }
                        .Concat(new[] { "labelName", "labelApplicationLevel", "labelFW_Version", "labelUpdateVersion" }.Select(n => F<Label>(Device, n).Text)).ToArray();
                }
                finally { Close(); }
            });
            // the stand-in's unit 2: booster node first, its firmware from its FAT, update version 12345
            Assert.Equal(new[] { "POW_Booster", "Workspace_POWERCOM_Device_Generic", "POW_Booster", "Application", "A012", "12345" }, Shown);
        }
    }
}
