using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuadaTo.Workspaces;
using Xunit;
using static QuadaTo.Tests.RunningProgram;

namespace QuadaTo.Tests
{
    /// <summary>
    /// The calibration, parameter (VARS) and setup screens of the grid-tied workspace, opened from its tabs
    /// for inverter 2 of the stand-in (a single-phase POWERCOM unit: Workspace_Calibration_1_PHASE_NewParameters,
    /// Workspace_Parameters, Workspace_Setup_NewParameters_INVERTER), and the calibrations of inverter 4
    /// (three-phase, Workspace_Calibration_3_PHASE_NewParameter), 5 (central core, Workspace_Calibration_3_PHASE_NewParameter_Core)
    /// and 8 (no POWERCOM commands: the old-protocol Workspace_Calibration_1_PHASE).
    /// </summary>
    [Collection("Program")]
    public class CalibrationParametersSetupTests
    {
        private readonly RunningProgram P;

        public CalibrationParametersSetupTests(RunningProgram Program)
        {
            P = Program;
        }

        /// <summary>Selects an inverter (2 unless told) in the unit tree and the given tab of the workspace frmMain opens.</summary>
        private Workspace_GridTied OpenTab(string Tab, int Address = 2)
        {
            Workspace_GridTied G = P.OpenUnit("INVERTER" + (100000 + Address), ThroughPlant: true);
            Find<TabControl>(G, "tabMain").SelectedTab = Find<TabPage>(G, Tab);
            Pump(2);
            return G;
        }

        /// <summary>The calibration screen GridTied built on its Calibration tab for the inverter.</summary>
        private Control OpenCalibration(int Address = 2)
        {
            return Find<TabPage>(OpenTab("tabCalibration", Address), "tabCalibration").Controls.Cast<Control>().Single();
        }


        [Fact]
        public void Calibration_ShowsTheMeasuresAndTheFactorsOfTheUnit()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied G = OpenTab("tabCalibration");
                Control C = Find<TabPage>(G, "tabCalibration").Controls.Cast<Control>().Single();
                string[] s = { C.GetType().Name, Find<TextBox>(C, "textI_IN_1_ActualVal").Text, Find<TextBox>(C, "textV_OUT_K").Text, Find<TextBox>(C, "textV_OUT_Q").Text, Find<TextBox>(C, "textV_IN_1_redundant_K").Text };
                P.CloseUnit(BackToFirstTab: true);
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
                P.CloseUnit(BackToFirstTab: true);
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
                P.CloseUnit(BackToFirstTab: true);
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
                P.CloseUnit(BackToFirstTab: true);
                return s;
            });
            Assert.Equal(new[] { "1.100", "1.000", "0.000" }, Shown.Take(3));
            Assert.Contains(QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("AllCalibrationsAreSetToDefaultValues"), Shown[3]);
        }

        [Fact]
        public void Calibration_SavedFactorsLoadBackAsExplicitFactors()
        {
            string File = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "calib1_" + Guid.NewGuid().ToString("N") + ".xml");
            string[] Shown = P.Run(() =>
            {
                Control C = OpenCalibration();
                P.FileAnswers.Enqueue(File);
                Click(C, "butSaveCalibrations_Click");
                Find<TextBox>(C, "textI_OUT_Q").Text = "9";
                P.FileAnswers.Enqueue(File);
                Click(C, "butLoadCalibrations_Click");
                string[] s = { Find<TextBox>(C, "textI_OUT_Q").Text, Find<CheckBox>(C, "checkUseExplicitFactors").Checked.ToString() };
                P.CloseUnit(BackToFirstTab: true);
                return s;
            });
            string Saved = System.IO.File.ReadAllText(File);
            System.IO.File.Delete(File);
            Assert.Equal(new[] { "0.000", "True" }, Shown);
            Assert.Contains("<PAR_Name>I_OUT_Q</PAR_Name>", Saved);
        }

        [Fact]
        public void ThreePhaseCalibration_ShowsThePhaseMeasuresAndTheFactors()
        {
            string[] Shown = P.Run(() =>
            {
                Control C = OpenCalibration(4);
                Pump(2);   // the measures are polled every 2 s
                string[] s = { C.GetType().Name, Find<TextBox>(C, "textV_OUT_S_ActualVal").Text, Find<TextBox>(C, "textI_OUT_T_ActualVal").Text, Find<TextBox>(C, "textV_OUT_T_K").Text, Find<TextBox>(C, "textI_OUT_R_Q").Text,
                               Find<TextBox>(C, "textV_IN_ActualVal").Text, Find<TextBox>(C, "textV_IN_K_CH1").Text };
                P.CloseUnit(BackToFirstTab: true);
                return s;
            });
            // grid voltage 230 V; output current of a phase: (380 V * 8.2 A + 360 V * 7.9 A) * 0.97 / 230 V / 3; input channel 1 of booster 1
            Assert.Equal(new[] { "Workspace_Calibration_3_PHASE_NewParameter", "230.000", "8.379", "1.000", "0.000", "380.000", "1.000" }, Shown);
        }

        [Fact]
        public void ThreePhaseCalibration_SetIoutS_WritesTheFactorsOfThatPhaseOnly()
        {
            string[] Shown = P.Run(() =>
            {
                Control C = OpenCalibration(4);
                Find<TextBox>(C, "textI_OUT_S_ReadMinVal").Text = "100"; Find<TextBox>(C, "textI_OUT_S_ReadMaxVal").Text = "200";
                Find<TextBox>(C, "textI_OUT_S_MeasMinVal").Text = "110"; Find<TextBox>(C, "textI_OUT_S_MeasMaxVal").Text = "230";
                Click(C, "butI_OUT_S_SET_Click");
                // the factors as the unit now holds them, read again
                Find<TextBox>(C, "textI_OUT_S_K").Text = Find<TextBox>(C, "textI_OUT_S_Q").Text = "";
                ((Workspace_Calibration_3_PHASE_NewParameter)C).tabCalibration_Options_SelectedIndexChanged(null, EventArgs.Empty);
                string[] s = { Find<TextBox>(C, "textI_OUT_S_K").Text, Find<TextBox>(C, "textI_OUT_S_Q").Text, Find<TextBox>(C, "textI_OUT_R_K").Text };
                Find<TextBox>(C, "textI_OUT_S_ReadMinVal").Text = Find<TextBox>(C, "textI_OUT_S_MeasMinVal").Text = "100";
                Find<TextBox>(C, "textI_OUT_S_ReadMaxVal").Text = Find<TextBox>(C, "textI_OUT_S_MeasMaxVal").Text = "200";
                Click(C, "butI_OUT_S_SET_Click");
                P.CloseUnit(BackToFirstTab: true);
                return s;
            });
            Assert.Equal(new[] { "1.200", "-8.333", "1.000" }, Shown);
        }

        [Fact]
        public void ThreePhaseCalibration_ResetAll_PutsEveryFactorBackToItsDefault()
        {
            string[] Shown = P.Run(() =>
            {
                Control C = OpenCalibration(4);
                Find<TextBox>(C, "textV_OUT_T_ReadMinVal").Text = "200"; Find<TextBox>(C, "textV_OUT_T_ReadMaxVal").Text = "250";
                Find<TextBox>(C, "textV_OUT_T_MeasMinVal").Text = "190"; Find<TextBox>(C, "textV_OUT_T_MeasMaxVal").Text = "240";
                Click(C, "butV_OUT_T_SET_Click");
                string Before = Find<TextBox>(C, "textV_OUT_T_Q").Text;
                int Notices = P.Notices.Count;
                Click(C, "butResetAllCalibrations_Click");
                Find<TextBox>(C, "textV_OUT_T_K").Text = Find<TextBox>(C, "textV_OUT_T_Q").Text = "";
                ((Workspace_Calibration_3_PHASE_NewParameter)C).tabCalibration_Options_SelectedIndexChanged(null, EventArgs.Empty);
                string[] s = { Before, Find<TextBox>(C, "textV_OUT_T_K").Text, Find<TextBox>(C, "textV_OUT_T_Q").Text, string.Join(" ", P.Notices.Skip(Notices)) };
                P.CloseUnit(BackToFirstTab: true);
                return s;
            });
            Assert.Equal(new[] { "-10.000", "1.000", "0.000" }, Shown.Take(3));
            Assert.Contains(QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("AllCalibrationsAreSetToDefaultValues"), Shown[3]);
        }

        [Fact]
        public void ThreePhaseCalibration_SavedFactorsLoadBackAsExplicitFactors()
        {
            string File = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "calib3_" + Guid.NewGuid().ToString("N") + ".xml");
            string[] Shown = P.Run(() =>
            {
                Control C = OpenCalibration(4);
                P.FileAnswers.Enqueue(File);
                Click(C, "butSaveCalibrations_Click");
                Find<TextBox>(C, "textV_OUT_S_K").Text = "9";
                P.FileAnswers.Enqueue(File);
                Click(C, "butLoadCalibrations_Click");
                string[] s = { Find<TextBox>(C, "textV_OUT_S_K").Text, Find<CheckBox>(C, "checkUseExplicitFactors").Checked.ToString() };
                P.CloseUnit(BackToFirstTab: true);
                return s;
            });
            string Saved = System.IO.File.ReadAllText(File);
            System.IO.File.Delete(File);
            Assert.Equal(new[] { "1.000", "True" }, Shown);
            Assert.Contains("<PAR_Name>V_OUT_S_K</PAR_Name>", Saved);
        }

        [Fact]
        public void CoreCalibration_ShowsTheInputAndBulkMeasures()
        {
            string[] Shown = P.Run(() =>
            {
                Control C = OpenCalibration(5);
                Pump(2);   // the measures are polled every 2 s
                string[] s = { C.GetType().Name, Find<TextBox>(C, "textV_IN_1_ActualVal").Text, Find<TextBox>(C, "textI_IN_2_ActualVal").Text, Find<TextBox>(C, "textV_BULK_ActualVal").Text };
                P.CloseUnit(BackToFirstTab: true);
                return s;
            });
            Assert.Equal(new[] { "Workspace_Calibration_3_PHASE_NewParameter_Core", "380.000", "7.900", "400.000" }, Shown);
        }

        [Fact]
        public void Calibration_PlantSelectedWhileTheMeasuresArePolled_ThePollEnds()
        {
            bool[] Shown = P.Run(() =>
            {
                Control C = OpenCalibration(2);
                System.Reflection.FieldInfo Poll = C.GetType().GetField("RefreshCalibrationMeasures_Thread");
                DateTime End = DateTime.Now.AddSeconds(5);
                while (DateTime.Now < End && !(Poll.GetValue(C) is System.Threading.Thread && ((System.Threading.Thread)Poll.GetValue(C)).IsAlive)) Application.DoEvents();
                System.Threading.Thread Thread = (System.Threading.Thread)Poll.GetValue(C);
                bool Polling = Thread.IsAlive;
                Find<TreeView>(P.Main, "treeAuroraView").SelectedNode = Find<TreeView>(P.Main, "treeAuroraView").Nodes[0];
                End = DateTime.Now.AddSeconds(5);
                while (DateTime.Now < End && Thread.IsAlive) Application.DoEvents();
                return new[] { Polling, !Thread.IsAlive };
            });
            // before the mend the thread read the shared selection's unit row, already null, and took the program down
            Assert.Equal(new[] { true, true }, Shown);
        }

        [Fact]
        public void CoreCalibration_SetVoutS_ThenResetAll_TheUnitHoldsTheFactors()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_Calibration_3_PHASE_NewParameter_Core C = (Workspace_Calibration_3_PHASE_NewParameter_Core)OpenCalibration(5);
                Find<TextBox>(C, "textV_OUT_S_ReadMinVal").Text = "100"; Find<TextBox>(C, "textV_OUT_S_ReadMaxVal").Text = "200";
                Find<TextBox>(C, "textV_OUT_S_MeasMinVal").Text = "110"; Find<TextBox>(C, "textV_OUT_S_MeasMaxVal").Text = "230";
                Click(C, "butV_OUT_S_SET_Click");
                // the factors as the unit now holds them, read again; then all back to their defaults
                Find<TextBox>(C, "textV_OUT_S_K").Text = Find<TextBox>(C, "textV_OUT_S_Q").Text = "";
                C.tabCalibration_Options_SelectedIndexChanged(null, EventArgs.Empty);
                string K = Find<TextBox>(C, "textV_OUT_S_K").Text, Q = Find<TextBox>(C, "textV_OUT_S_Q").Text, R = Find<TextBox>(C, "textV_OUT_R_K").Text;
                int Notices = P.Notices.Count;
                Click(C, "butResetAllCalibrations_Click");   // it reads the factors back
                string[] s = { K, Q, R, Find<TextBox>(C, "textV_OUT_S_K").Text, Find<TextBox>(C, "textV_OUT_S_Q").Text, string.Join(" ", P.Notices.Skip(Notices)) };
                P.CloseUnit(BackToFirstTab: true);
                return s;
            });
            Assert.Equal(new[] { "1.200", "-8.333", "1.000", "1.000", "0.000" }, Shown.Take(5));
            Assert.Contains(QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("AllCalibrationsAreSetToDefaultValues"), Shown[5]);
        }

        [Fact]
        public void CoreCalibration_SavedFactorsLoadBackAsExplicitFactors()
        {
            string File = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "calibcore_" + Guid.NewGuid().ToString("N") + ".xml");
            string[] Shown = P.Run(() =>
            {
                Control C = OpenCalibration(5);
                P.FileAnswers.Enqueue(File);
                Click(C, "butSaveCalibrations_Click");
                Find<TextBox>(C, "textV_BULK_Q").Text = "9";
                P.FileAnswers.Enqueue(File);
                Click(C, "butLoadCalibrations_Click");
                string[] s = { Find<TextBox>(C, "textV_BULK_Q").Text, Find<CheckBox>(C, "checkUseExplicitFactors").Checked.ToString() };
                P.CloseUnit(BackToFirstTab: true);
                return s;
            });
            string Saved = System.IO.File.ReadAllText(File);
            System.IO.File.Delete(File);
            Assert.Equal(new[] { "0.000", "True" }, Shown);
            Assert.Contains("<PAR_Name>V_BULK_Q</PAR_Name>", Saved);
        }

        [Fact]
        public void OldCalibration_ShowsTheMeasures_SetVin1WritesTheFactors()
        {
            string[] Shown = P.Run(() =>
            {
                Control C = OpenCalibration(8);
                // the screen opens on its Manual Vin page; its Measures page reads the factors and polls the measures every 2 s
                Find<TabControl>(C, "tabCalibration_Options").SelectedTab = Find<TabPage>(C, "tabCalibration_Measures");
                Pump(2);
                string[] s = { C.GetType().Name, Find<TextBox>(C, "textI_IN_1_ActualVal").Text, Find<TextBox>(C, "textV_OUT_ActualVal").Text, Find<TextBox>(C, "textV_OUT_K").Text, "", "", "" };
                // read 100 and 200 where the meter shows 110 and 230: K = 1.2, Q = 230 - 1.2 * 200 = -10, as the unit holds it (Q15 of the 1000 V input full scale)
                Find<TextBox>(C, "textV_IN_1_ReadMinVal").Text = "100"; Find<TextBox>(C, "textV_IN_1_ReadMaxVal").Text = "200";
                Find<TextBox>(C, "textV_IN_1_MeasMinVal").Text = "110"; Find<TextBox>(C, "textV_IN_1_MeasMaxVal").Text = "230";
                Click(C, "butV_IN_1_SET_Click");
                Find<TextBox>(C, "textV_IN_1_K").Text = Find<TextBox>(C, "textV_IN_1_Q").Text = "";
                Click(C, "tabCalibration_Options_SelectedIndexChanged");
                s[4] = Find<TextBox>(C, "textV_IN_1_K").Text; s[5] = Find<TextBox>(C, "textV_IN_1_Q").Text; s[6] = Find<TextBox>(C, "textV_IN_2_K").Text;
                // back to 1 and 0
                Find<TextBox>(C, "textV_IN_1_ReadMinVal").Text = Find<TextBox>(C, "textV_IN_1_MeasMinVal").Text = "100";
                Find<TextBox>(C, "textV_IN_1_ReadMaxVal").Text = Find<TextBox>(C, "textV_IN_1_MeasMaxVal").Text = "200";
                Click(C, "butV_IN_1_SET_Click");
                P.CloseUnit(BackToFirstTab: true);
                return s;
            });
            Assert.Equal(new[] { "Workspace_Calibration_1_PHASE", "8.200", "230.000", "1.000", "1.200", "-10.010", "1.000" }, Shown);
        }

        [Fact]
        public void OldCalibration_ResetAll_PutsEveryFactorBackToItsDefault()
        {
            string[] Shown = P.Run(() =>
            {
                Control C = OpenCalibration(8);
                Find<TabControl>(C, "tabCalibration_Options").SelectedTab = Find<TabPage>(C, "tabCalibration_Measures");
                Find<TextBox>(C, "textI_OUT_ReadMinVal").Text = "10"; Find<TextBox>(C, "textI_OUT_ReadMaxVal").Text = "20";
                Find<TextBox>(C, "textI_OUT_MeasMinVal").Text = "11"; Find<TextBox>(C, "textI_OUT_MeasMaxVal").Text = "22";
                Click(C, "butI_OUT_SET_Click");
                string Before = Find<TextBox>(C, "textI_OUT_K").Text;
                int Notices = P.Notices.Count;
                Click(C, "butResetAllCalibrations_Click");   // it reads the factors back
                string[] s = { Before, Find<TextBox>(C, "textI_OUT_K").Text, Find<TextBox>(C, "textI_OUT_Q").Text, Find<TextBox>(C, "textP_OUT_K").Text, string.Join(" ", P.Notices.Skip(Notices)) };
                P.CloseUnit(BackToFirstTab: true);
                return s;
            });
            Assert.Equal(new[] { "1.100", "1.000", "0.000", "1.000" }, Shown.Take(4));
            Assert.Contains(QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("AllCalibrationsAreSetToDefaultValues"), Shown[4]);
        }

        [Fact]
        public void OldCalibration_SavedFactorsLoadBackAsExplicitFactors()
        {
            string File = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "calibold_" + Guid.NewGuid().ToString("N") + ".xml");
            string[] Shown = P.Run(() =>
            {
                Control C = OpenCalibration(8);
                P.FileAnswers.Enqueue(File);
                Click(C, "butSaveCalibrations_Click");
                Find<TextBox>(C, "textV_BULK_K").Text = "9";
                P.FileAnswers.Enqueue(File);
                Click(C, "butLoadCalibrations_Click");
                string[] s = { Find<TextBox>(C, "textV_BULK_K").Text, Find<CheckBox>(C, "checkUseExplicitFactors").Checked.ToString() };
                P.CloseUnit(BackToFirstTab: true);
                return s;
            });
            string Saved = System.IO.File.ReadAllText(File);
            System.IO.File.Delete(File);
            Assert.Equal(new[] { "1.000", "True" }, Shown);
            Assert.Contains("<PAR_Name>V_BULK_K</PAR_Name>", Saved);
        }
    }
}
