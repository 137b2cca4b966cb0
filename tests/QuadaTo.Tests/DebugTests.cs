using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuadaTo.Workspaces;
using RenviLin.Aurora;
using Xunit;

namespace QuadaTo.Tests
{
    /// <summary>The debug children of the unit workspace's Debug tab, against the stand-in.</summary>
    [Collection("Program")]
    public class DebugTests
    {
        private readonly RunningProgram P;

        public DebugTests(RunningProgram Program)
        {
            P = Program;
        }

        /// <summary>Selects unit 2 in the plant tree, as a click does, and returns its workspace.</summary>
        private Workspace_GridTied OpenUnit()
        {
            TreeView Tree = (TreeView)P.Main.Controls.Find("treeAuroraView", true).Single();
            if (Tree.Nodes[0].Nodes.Find("INVERTER100002", true).Length == 0) P.Main.cmdRefreshPlant_Click(null, EventArgs.Empty);
            Tree.SelectedNode = null;
            Tree.SelectedNode = Tree.Nodes[0].Nodes.Find("INVERTER100002", true).Single();
            return (Workspace_GridTied)P.Main.Controls.Find("panelWorkspace", true).Single().Controls[0];
        }

        private static T Find<T>(Control Parent, string Name) where T : Control
        {
            return (T)Parent.Controls.Find(Name, true).Single();
        }

        /// <summary>Opens the Debug tab's page Page, as a click on it does, and returns the child it hosts.</summary>
        private T OpenDebugPage<T>(Workspace_GridTied W, string Page) where T : Control
        {
            Find<TabControl>(W, "tabMain").SelectedTab = Find<TabPage>(W, "tabDebug");
            TabControl Debug = Find<TabControl>(W, "tabDebug_Main");
            Debug.SelectedTab = Find<TabPage>(W, Page);
            return Within<T>(Debug.SelectedTab).Last();
        }

        private static System.Collections.Generic.IEnumerable<T> Within<T>(Control Parent) where T : Control
        {
            foreach (Control c in Parent.Controls)
            {
                if (c is T) yield return (T)c;
                else foreach (T t in Within<T>(c)) yield return t;
            }
        }

        /// <summary>Leaves the unit's workspace for the plant's, so no unit page keeps polling the line.</summary>
        private void CloseUnit()
        {
            TreeView Tree = (TreeView)P.Main.Controls.Find("treeAuroraView", true).Single();
            Tree.SelectedNode = Tree.Nodes[0];
        }

        [Fact]
        public void DebugTab_OpensTheIdSlotsTheBulkRampDownAndTheAntiIslandingPanel()
        {
            string[] Hosted = P.Run(() =>
            {
                Workspace_GridTied W = OpenUnit();
                try
                {
                    Func<Control, string> Shown = c => c.GetType().Name + (c.Visible ? "" : " (hidden)");
                    return new[]
                    {
                        Shown(OpenDebugPage<Workspace_IDSlotsAccess>(W, "tab_IDslotsAccess")),
                        Shown(OpenDebugPage<Workspace_CoreBulkRampDown>(W, "tab_CoreBulkRampDown")),
                        Shown(OpenDebugPage<Workspace_GridTied_Debug_AntiIslanding_3_Phase>(W, "tabDebug_AntiIslanding"))
                    };
                }
                finally { CloseUnit(); }
            });
            Assert.Equal(new[] { "Workspace_IDSlotsAccess", "Workspace_CoreBulkRampDown", "Workspace_GridTied_Debug_AntiIslanding_3_Phase" }, Hosted);
        }

        [Fact]
        public void BulkRampDown_SetsTheReferenceAndTheInputFollowsTheRamp()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied W = OpenUnit();
                try
                {
                    Workspace_CoreBulkRampDown R = OpenDebugPage<Workspace_CoreBulkRampDown>(W, "tab_CoreBulkRampDown");
                    Find<TextBox>(R, "text_NominalInputVoltage").Text = "500";
                    Find<TextBox>(R, "text_InputVoltageOffset").Text = "1";
                    Find<TextBox>(R, "text_StepDuration").Text = "1";
                    R.GetType().GetMethod("button_Set_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(R, new object[] { null, EventArgs.Empty });
                    string Reference = Find<TextBox>(R, "text_InputVoltageReference").Text;
                    bool CanRamp = Find<Button>(R, "button_swapping").Enabled;
                    // 501, 500, 499 V, one second each; the input read back follows the reference
                    R.GetType().GetMethod("button_swapping_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(R, new object[] { null, EventArgs.Empty });
                    return new[] { Reference, CanRamp.ToString(), Find<TextBox>(R, "text_InputVoltageReference").Text, Find<TextBox>(R, "text_InputVoltage").Text };
                }
                finally
                {
                    // the unit leaves the ramp-down test mode (system command 2, 0): its input is its own again
                    AuroraComm.TX_DataBuffer[0] = 0x02;
                    AuroraComm.TX_DataBuffer[1] = 0x00;
                    AuroraComm.TXRX.SendAuroraMessage(2, 102, AuroraComm.TX_DataBuffer, true, 3);
                    CloseUnit();
                }
            });
            Assert.Equal(new[] { "501", "True", "499", "499" }, Shown);
        }

        [Fact]
        public void BlackBox_ReadsTheHeadersOfTheStandInsLog()
        {
            string[] Rows = P.Run(() =>
            {
                Workspace_GridTied W = OpenUnit();
                try
                {
                    Workspace_BlackBox B = OpenDebugPage<Workspace_BlackBox>(W, "tabDebug_MemoryAccessService");
                    B.GetType().GetMethod("buttonRefreshState_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(B, new object[] { null, EventArgs.Empty });
                    DataGridView Grid = Find<DataGridView>(B, "dataGridView1");
                    return new[] { Find<Label>(B, "labelFram").Text }.Concat(Grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Skip(1).Select(c => c.Value)))).ToArray();
                }
                finally { CloseUnit(); }
            });
            // one 64 KiB memory; header 0 holds the event the stand-in's unit logged at start (stopped, log and
            // trigger times, one event of four), the other headers are empty
            Assert.Equal("65536 Byte", Rows[0]);
            Assert.Matches(@"^LogStop\|(\d\d/\d\d/\d{4}  \d\d:\d\d:\d\d\.000)\|\1\|NA\|NA\|NA$", Rows[1]);
            Assert.Equal(new[] { "?|?|?|?|?|?", "?|?|?|?|?|?", "?|?|?|?|?|?" }, Rows.Skip(2).ToArray());
        }
    }
}
