using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuadaTo.Workspaces;
using Xunit;

namespace QuadaTo.Tests
{
    /// <summary>
    /// The calibration, parameter (VARS) and setup screens of the grid-tied workspace, opened from its tabs
    /// for inverter 2 of the stand-in (a single-phase POWERCOM unit: Workspace_Calibration_1_PHASE_NewParameters,
    /// Workspace_Parameters, Workspace_Setup_NewParameters_INVERTER).
    /// </summary>
    [Collection("Program")]
    public class CalibrationParametersSetupTests
    {
        private readonly RunningProgram P;

        public CalibrationParametersSetupTests(RunningProgram Program)
        {
            P = Program;
        }

        private static T Find<T>(Control In, string Name) where T : Control
        {
            return (T)In.Controls.Find(Name, true).Single();
        }

        private static void Click(object Screen, string Handler)
        {
            Screen.GetType().GetMethod(Handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(Screen, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Lets the screen load (its Load handler, the first ticks of its timers).</summary>
        private static void Pump(double Seconds)
        {
            DateTime End = DateTime.Now.AddSeconds(Seconds);
            while (DateTime.Now < End) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        /// <summary>Selects inverter 2 in the unit tree and the given tab of the workspace frmMain opens.</summary>
        private Workspace_GridTied OpenTab(string Tab)
        {
            TreeView Tree = Find<TreeView>(P.Main, "treeAuroraView");
            if (Tree.Nodes[0].Nodes.Find("INVERTER100002", false).Length == 0) P.Main.cmdRefreshPlant_Click(null, EventArgs.Empty);
            Tree.SelectedNode = Tree.Nodes[0];
            Tree.SelectedNode = Tree.Nodes[0].Nodes.Find("INVERTER100002", false).Single();
            Workspace_GridTied G = (Workspace_GridTied)Find<Panel>(P.Main, "panelWorkspace").Controls[0];
            Find<TabControl>(G, "tabMain").SelectedTab = Find<TabPage>(G, Tab);
            Pump(2);
            return G;
        }

        /// <summary>Back to the first tab (the workspace stops the screen's polling), then to the plant node: frmMain disposes the workspace.</summary>
        private void Close()
        {
            Control G = Find<Panel>(P.Main, "panelWorkspace").Controls[0];
            Find<TabControl>(G, "tabMain").SelectedIndex = 0;
            TreeView Tree = Find<TreeView>(P.Main, "treeAuroraView");
            Tree.SelectedNode = Tree.Nodes[0];
        }

        [Fact]
        public void Calibration_ShowsTheMeasuresAndTheFactorsOfTheUnit()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied G = OpenTab("tabCalibration");
                Control C = Find<TabPage>(G, "tabCalibration").Controls.Cast<Control>().Single();
                string[] s = { C.GetType().Name, Find<TextBox>(C, "textI_IN_1_ActualVal").Text, Find<TextBox>(C, "textV_OUT_K").Text, Find<TextBox>(C, "textV_OUT_Q").Text, Find<TextBox>(C, "textV_IN_1_redundant_K").Text };
                Close();
                return s;
            });
            // the stand-in's input current 1 (8.2 A); gains 1 and offsets 0 as the unit holds them
            Assert.Equal(new[] { "Workspace_Calibration_1_PHASE_NewParameters", "8.200", "1.000", "0.000", "1.000" }, Shown);
        }

        [Fact]
        public void Calibration_SetVout_WritesTheFactorsWorkedOutFromTwoPoints()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied G = OpenTab("tabCalibration");
                Control C = Find<TabPage>(G, "tabCalibration").Controls.Cast<Control>().Single();
                // read 100 and 200 where the meter shows 110 and 230: K = 1.2, Q = 230 / 1.2 - 200
                Find<TextBox>(C, "textV_OUT_ReadMinVal").Text = "100"; Find<TextBox>(C, "textV_OUT_ReadMaxVal").Text = "200";
                Find<TextBox>(C, "textV_OUT_MeasMinVal").Text = "110"; Find<TextBox>(C, "textV_OUT_MeasMaxVal").Text = "230";
                Click(C, "butV_OUT_SET_Click");
                // a new visit builds the screen again and reads the factors from the unit
                G = OpenTab("tabCalibration");
                C = Find<TabPage>(G, "tabCalibration").Controls.Cast<Control>().Single();
                string[] s = { Find<TextBox>(C, "textV_OUT_K").Text, Find<TextBox>(C, "textV_OUT_Q").Text, Find<TextBox>(C, "textV_OUT_redundant_K").Text };
                // back to 1 and 0: the meter agrees with the reading
                Find<TextBox>(C, "textV_OUT_ReadMinVal").Text = Find<TextBox>(C, "textV_OUT_MeasMinVal").Text = "100";
                Find<TextBox>(C, "textV_OUT_ReadMaxVal").Text = Find<TextBox>(C, "textV_OUT_MeasMaxVal").Text = "200";
                Click(C, "butV_OUT_SET_Click");
                Close();
                return s;
            });
            // the booster's copy (redundant V OUT) is left alone
            Assert.Equal(new[] { "1.200", "-8.333", "1.000" }, Shown);
        }

        [Fact]
        public void Parameters_WriteOneParameter_ReadsItBack()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied G = OpenTab("tabVARS");
                Find<TabControl>(G, "tabVARS_Sections").SelectedTab = Find<TabPage>(G, "tabVARS_Parameters");
                Workspace_Parameters W = (Workspace_Parameters)Find<TabPage>(G, "tabVARS_Parameters").Controls.Cast<Control>().Single();
                DataGridView Grid = Find<DataGridView>(W, "gridVARS");
                int Row = Grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["CH_PAR_ID_Index"].Value == "7694").Index;
                string[] s = new string[3];
                int Notices = P.Notices.Count;
                foreach (string Value in new[] { "1.25", "1" })
                {
                    // the row's write box ticked, its new value typed, Write; then its read box ticked, Read
                    Grid.Rows[Row].Cells["CH_W_REAL"].Value = Value;
                    W.GetType().GetMethod("gridVARS_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(W, new object[] { Grid, new DataGridViewCellEventArgs(1, Row) });
                    Click(W, "butWriteVARS_Click");
                    Grid.Rows[Row].Cells["CH_READ"].Value = "";
                    W.GetType().GetMethod("gridVARS_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(W, new object[] { Grid, new DataGridViewCellEventArgs(2, Row) });
                    Click(W, "butReadVARS_Click");
                    s[Value == "1" ? 1 : 0] = (string)Grid.Rows[Row].Cells["CH_READ"].Value;
                    // untick both for the next round
                    W.GetType().GetMethod("gridVARS_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(W, new object[] { Grid, new DataGridViewCellEventArgs(1, Row) });
                    W.GetType().GetMethod("gridVARS_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(W, new object[] { Grid, new DataGridViewCellEventArgs(2, Row) });
                }
                s[2] = string.Join(" ", P.Notices.Skip(Notices));
                Close();
                return s;
            });
            Assert.Equal(new[] { "1.2500", "1.0000", "" }, Shown);
        }

        [Fact]
        public void Calibration_ResetAll_PutsEveryFactorBackToItsDefault()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied G = OpenTab("tabCalibration");
                Control C = Find<TabPage>(G, "tabCalibration").Controls.Cast<Control>().Single();
                // an output-current calibration first: K = 1.1
                Find<TextBox>(C, "textI_OUT_ReadMinVal").Text = "10"; Find<TextBox>(C, "textI_OUT_ReadMaxVal").Text = "20";
                Find<TextBox>(C, "textI_OUT_MeasMinVal").Text = "11"; Find<TextBox>(C, "textI_OUT_MeasMaxVal").Text = "22";
                Click(C, "butI_OUT_SET_Click");
                string Before = Find<TextBox>(C, "textI_OUT_K").Text;
                int Notices = P.Notices.Count;
                Click(C, "butResetAllCalibrations_Click");
                G = OpenTab("tabCalibration");
                C = Find<TabPage>(G, "tabCalibration").Controls.Cast<Control>().Single();
                string[] s = { Before, Find<TextBox>(C, "textI_OUT_K").Text, Find<TextBox>(C, "textI_OUT_Q").Text, string.Join(" ", P.Notices.Skip(Notices)) };
                Close();
                return s;
            });
            Assert.Equal(new[] { "1.100", "1.000", "0.000" }, Shown.Take(3));
            Assert.Contains(QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("AllCalibrationsAreSetToDefaultValues"), Shown[3]);
        }
    }
}
