using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuadaTo.Workspaces;
using RenviLin.Aurora;
using Xunit;
using Xunit.Abstractions;

namespace QuadaTo.Tests
{
    [Collection("Program")]
    public class GridTiedSetupTests
    {
        private readonly RunningProgram P;
        private readonly ITestOutputHelper O;

        public GridTiedSetupTests(RunningProgram Program, ITestOutputHelper Out)
        {
            P = Program; O = Out;
        }

        private Workspace_GridTied OpenUnit(string Node)
        {
            TreeView Tree = (TreeView)P.Main.Controls.Find("treeAuroraView", true).Single();
            if (Tree.Nodes[0].Nodes.Find(Node, true).Length == 0) P.Main.cmdRefreshPlant_Click(null, EventArgs.Empty);
            Tree.SelectedNode = Tree.Nodes[0].Nodes.Find(Node, true).Single();
            return (Workspace_GridTied)P.Main.Controls.Find("panelWorkspace", true).Single().Controls[0];
        }

        private static T F<T>(Workspace_GridTied G, string Name)
        {
            return (T)typeof(Workspace_GridTied).GetField(Name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).GetValue(G);
        }

        private static void Click(Workspace_GridTied G, string Handler)
        {
            typeof(Workspace_GridTied).GetMethod(Handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(G, new object[] { null, EventArgs.Empty });
        }

        private void Close(Workspace_GridTied G)
        {
            // as frmMain does when another unit is picked; the tree then holds no selection, so the next pick opens it again
            Control Panel = P.Main.Controls.Find("panelWorkspace", true).Single();
            Panel.Controls.Clear();
            G.Dispose();
            ((TreeView)P.Main.Controls.Find("treeAuroraView", true).Single()).SelectedNode = null;
            AuroraData.PrvNode = null;
        }

        /// <summary>Opens a setup page: the main tab, then the option page (and the AC-side page).</summary>
        private static void ShowSetupPage(Workspace_GridTied G, string Option, string AcPage = null)
        {
            F<TabControl>(G, "tabMain").SelectedTab = F<TabPage>(G, "tabSetup");
            if (AcPage != null) F<TabControl>(G, "tabSetup_ACside_Options").SelectedTab = F<TabPage>(G, AcPage);
            TabControl Options = F<TabControl>(G, "tabSetup_Options");
            if (Options.SelectedTab == F<TabPage>(G, Option)) Options.SelectedTab = Options.TabPages[Options.SelectedIndex == 0 ? 1 : 0];
            Options.SelectedTab = F<TabPage>(G, Option);
        }

        private static string[] Texts(Workspace_GridTied G, params string[] Boxes)
        {
            return Boxes.Select(b => F<TextBox>(G, b).Text).ToArray();
        }

        [Fact]
        public void SetupDcSide_WritesTheValuesAndReadsThemBack()
        {
            string[] In = { "textVstart_1", "textVstart_2", "textT_UV", "textMPPT_Amp", "textScan_Period" };
            string[] Read = In.Select(b => b + "_Read").ToArray();
            string[][] Seen = P.Run(() =>
            {
                Workspace_GridTied G = OpenUnit("INVERTER100002");
                ShowSetupPage(G, "tabSetup_CCside");
                string[] Before = Texts(G, Read);
                // Vstart_1 scales by the model's full-scale input voltage, which the unit list leaves empty: kept as read
                string[] Values = { Before[0], "180", "60", "12.0", "15" };
                for (int i = 0; i < In.Length; i++) F<TextBox>(G, In[i]).Text = Values[i];
                Click(G, "butSetup_CCside_Set_Click");
                string[] Written = Texts(G, Read);
                // read again from the unit, as opening the page does
                ShowSetupPage(G, "tabSetup_CCside");
                string[] Refreshed = Texts(G, Read);
                for (int i = 0; i < In.Length; i++) F<TextBox>(G, In[i]).Text = Before[i];
                Click(G, "butSetup_CCside_Set_Click");
                string[] Restored = Texts(G, Read);
                Close(G);
                return new[] { Before, Written, Refreshed, Restored };
            });
            Assert.Equal(new[] { Seen[0][0], "180", "60", "12.0", "15" }, Seen[1]);
            Assert.Equal(Seen[1], Seen[2]);
            Assert.Equal(Seen[0], Seen[3]);
        }

        [Fact]
        public void SetupGridConnection_WritesTheLimitsAndReadsThemBack()
        {
            string[] In = { "textMaxVAC_BeforeConn", "textMinVAC_BeforeConn", "textMaxFAC_BeforeConn", "textMinFAC_BeforeConn", "textTimeForGridCheck", "textTimeForGridCheck_AfterGridFault" };
            string[] Read = In.Select(b => b + "_Read").ToArray();
            string[][] Seen = P.Run(() =>
            {
                Workspace_GridTied G = OpenUnit("INVERTER100003");
                ShowSetupPage(G, "tabSetup_ACside", "tabSetup_ACside_GridConn");
                string[] Before = Texts(G, Read);
                string[] Values = { "264", "184", "52", "47", "30", "300" };
                for (int i = 0; i < In.Length; i++) F<TextBox>(G, In[i]).Text = Values[i];
                Click(G, "butSetup_ACside_GridConn_Set_Click");
                string[] Written = Texts(G, Read);
                ShowSetupPage(G, "tabSetup_ACside", "tabSetup_ACside_GridConn");
                string[] Refreshed = Texts(G, Read);
                for (int i = 0; i < In.Length; i++) F<TextBox>(G, In[i]).Text = Before[i];
                Click(G, "butSetup_ACside_GridConn_Set_Click");
                string[] Restored = Texts(G, Read);
                Close(G);
                return new[] { Before, Written, Refreshed, Restored };
            });
            Assert.Equal(new[] { "264.0", "184.0", "52.00", "47.00", "30", "300" }, Seen[1]);
            Assert.Equal(Seen[1], Seen[2]);
            Assert.Equal(Seen[0], Seen[3]);
        }

        [Fact]
        public void ExplorePages()
        {
            string s = P.Run(() =>
            {
                string r = "";
                Workspace_GridTied G = OpenUnit("INVERTER100002");
                TabControl Tabs = F<TabControl>(G, "tabMain");
                Application.ThreadException += (o, e) => r += "THREAD EX " + e.Exception + "\n";
                foreach (TabPage T in Tabs.TabPages.Cast<TabPage>().ToList())
                {
                    int n = P.Notices.Count;
                    try { Tabs.SelectedTab = T; } catch (Exception ex) { r += T.Name + " EX " + ex + "\n"; }
                    r += T.Name + " notices: " + string.Join(" | ", P.Notices.Skip(n)) + "\n";
                    foreach (TabControl Sub in AllTabs(T).ToList())
                        foreach (TabPage S in Sub.TabPages.Cast<TabPage>().ToList())
                        {
                            n = P.Notices.Count;
                            try { Sub.SelectedTab = S; } catch (Exception ex) { r += "  " + S.Name + " EX " + ex.GetType() + ex.Message + ex.StackTrace.Split('\n').FirstOrDefault() + "\n"; }
                            r += "  " + S.Name + " notices: " + string.Join(" | ", P.Notices.Skip(n)) + "\n";
                        }
                }
                Close(G);
                return r;
            }, 600);
            System.IO.File.WriteAllText("/tmp/qb/gt2/pages.txt", s);
        }

        private static System.Collections.Generic.IEnumerable<TabControl> AllTabs(Control C)
        {
            foreach (Control K in C.Controls)
            {
                if (K is TabControl) yield return (TabControl)K;
                foreach (TabControl T in AllTabs(K)) yield return T;
            }
        }

        [Fact]
        public void Explore()
        {
            string s = P.Run(() =>
            {
                Workspace_GridTied G = OpenUnit("INVERTER100002");
                TabControl Tabs = F<TabControl>(G, "tabMain");
                string r = "access " + AccessLevel.UnitWorkspace_AccessLevel + "\ntabs: " + string.Join(",", Tabs.TabPages.Cast<TabPage>().Select(t => t.Name)) + "\n";
                Tabs.SelectedTab = F<TabPage>(G, "tabSetup");
                r += "setup tabs: " + string.Join(",", Tabs.TabPages.Cast<TabPage>().Select(t => t.Name)) + "\n";
                foreach (string n in new[] { "textVstart_1_Read", "textVstart_2_Read", "textT_UV_Read", "textMPPT_Amp_Read", "textScan_Period_Read" })
                    r += n + "=" + F<TextBox>(G, n).Text + "\n";
                return r + string.Join("\n", P.Notices);
            });
            System.IO.File.WriteAllText("/tmp/qb/gt2/out.txt", s);
        }
    }
}
