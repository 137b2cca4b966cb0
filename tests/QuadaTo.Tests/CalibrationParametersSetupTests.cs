using System;
using System.Linq;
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
    /// (three-phase, Workspace_Calibration_3_PHASE_NewParameter; 11, an export model, the same screen on the storage question),
    /// 5 (central core, Workspace_Calibration_3_PHASE_NewParameter_Core) and 8 and 1 (no POWERCOM commands: the old-protocol
    /// Workspace_Calibration_1_PHASE and Workspace_Calibration_3_PHASE).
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
        public void Calibration_ShowsTheMeasuresAndTheFactorsOfTheUnit_SavedFactorsLoadBack()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied G = OpenTab("tabCalibration");
                Control C = Find<TabPage>(G, "tabCalibration").Controls.Cast<Control>().Single();
                string[] s = { C.GetType().Name, Find<TextBox>(C, "textI_IN_1_ActualVal").Text, Find<TextBox>(C, "textV_OUT_K").Text, Find<TextBox>(C, "textV_OUT_Q").Text, Find<TextBox>(C, "textV_IN_1_redundant_K").Text, "", "" };
                // the factors saved, one spoiled, the file loaded back: explicit factors
                SaveSpoilLoad(P, C, "textI_OUT_Q").CopyTo(s, 5);
                s[5] += " " + Find<CheckBox>(C, "checkUseExplicitFactors").Checked;
                P.CloseUnit(BackToFirstTab: true);
                return s;
            });
            // the stand-in's input current 1 (8.2 A); gains 1 and offsets 0 as the unit holds them
            Assert.Equal(new[] { "Workspace_Calibration_1_PHASE_NewParameters", "8.200", "1.000", "0.000", "1.000", "0.000 True" }, Shown.Take(6));
            Assert.Contains("<PAR_Name>I_OUT_Q</PAR_Name>", Shown[6]);
        }

        [Fact]
        public void Calibration_SetVout_WritesTheFactorsWorkedOutFromTwoPoints_ResetAllPutsThemBack()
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
                string[] s = { Find<TextBox>(C, "textV_OUT_K").Text, Find<TextBox>(C, "textV_OUT_Q").Text, Find<TextBox>(C, "textV_OUT_redundant_K").Text, "", "", "" };
                // all back to their defaults; a new visit reads them
                int Notices = P.Notices.Count;
                Click(C, "butResetAllCalibrations_Click");
                G = OpenTab("tabCalibration");
                C = Find<TabPage>(G, "tabCalibration").Controls.Cast<Control>().Single();
                s[3] = Find<TextBox>(C, "textV_OUT_K").Text; s[4] = Find<TextBox>(C, "textV_OUT_Q").Text; s[5] = string.Join(" ", P.Notices.Skip(Notices));
                P.CloseUnit(BackToFirstTab: true);
                return s;
            });
            // the booster's copy (redundant V OUT) is left alone
            Assert.Equal(new[] { "1.200", "-8.333", "1.000", "1.000", "0.000" }, Shown.Take(5));
            Assert.Contains(QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("AllCalibrationsAreSetToDefaultValues"), Shown[5]);
        }

        [Fact]
        public void Calibration_ExplicitGainThatIsNotANumber_SetAllAndSetShowTheError_TheUnitLeavesServiceMode()
        {
            string[] Shown = P.Run(() =>
            {
                Control C = OpenCalibration(2);
                Find<CheckBox>(C, "checkUseExplicitFactors").Checked = true;
                string[] s = new string[2];
                string[] Handlers = { "butSetAll_Click", "butV_OUT_SET_Click" };
                for (int h = 0; h < Handlers.Length; h++)
                {
                    // the gain box as a failed read leaves it
                    Find<TextBox>(C, "textV_OUT_K").Text = "error";
                    int Notices = P.Notices.Count;
                    try { Click(C, Handlers[h]); } catch (System.Reflection.TargetInvocationException) { }
                    s[h] = P.Main.Enabled + " " + InServiceMode(C) + " " + ((Timer)Field(C, "timerCalibrationMonitoring")).Enabled + " " + (P.Notices.Count - Notices) + " " + Find<TextBox>(C, "textV_OUT_K").Text;
                }
                Find<CheckBox>(C, "checkUseExplicitFactors").Checked = false;
                P.CloseUnit(BackToFirstTab: true);
                return s;
            });
            // the error shown once, the window usable, the unit out of service mode, the gain read back from the unit
            Assert.Equal(new[] { "True False True 1 1.000", "True False True 1 1.000" }, Shown);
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
                    Click(W, "gridVARS_CellContentClick", new DataGridViewCellEventArgs(1, Row), Grid);
                    Click(W, "butWriteVARS_Click");
                    Grid.Rows[Row].Cells["CH_READ"].Value = "";
                    Click(W, "gridVARS_CellContentClick", new DataGridViewCellEventArgs(2, Row), Grid);
                    Click(W, "butReadVARS_Click");
                    s[Value == "1" ? 1 : 0] = (string)Grid.Rows[Row].Cells["CH_READ"].Value;
                    // untick both for the next round
                    Click(W, "gridVARS_CellContentClick", new DataGridViewCellEventArgs(1, Row), Grid);
                    Click(W, "gridVARS_CellContentClick", new DataGridViewCellEventArgs(2, Row), Grid);
                }
                s[2] = string.Join(" ", P.Notices.Skip(Notices));
                P.CloseUnit(BackToFirstTab: true);
                return s;
            });
            Assert.Equal(new[] { "1.2500", "1.0000", "" }, Shown);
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
        public void StorageThreePhaseCalibration_SetIoutSThenResetAll_SavedFactorsLoadBack()
        {
            string[] Shown = P.Run(() =>
            {
                // inverter 11: a three-phase export model ('Nw'); Yes to the storage question
                int Notices = P.Notices.Count;
                P.Answers.Enqueue(DialogResult.Yes);
                Workspace_Calibration_3_PHASE_NewParameter C = (Workspace_Calibration_3_PHASE_NewParameter)OpenCalibration(11);
                P.Answers.Clear();   // no Yes left for a later box if the question was not asked
                Until(() => Find<TextBox>(C, "textI_OUT_T_ActualVal").Text != "", 5);   // the measures are polled every 2 s
                string[] s = { string.Join(" | ", P.Notices.Skip(Notices)), Find<TextBox>(C, "textV_OUT_S_ActualVal").Text, Find<TextBox>(C, "textI_OUT_T_ActualVal").Text, Find<TextBox>(C, "textI_OUT_S_K").Text, "", "", "", "", "", "", "", "" };
                Find<TextBox>(C, "textI_OUT_S_ReadMinVal").Text = "100"; Find<TextBox>(C, "textI_OUT_S_ReadMaxVal").Text = "200";
                Find<TextBox>(C, "textI_OUT_S_MeasMinVal").Text = "110"; Find<TextBox>(C, "textI_OUT_S_MeasMaxVal").Text = "230";
                Click(C, "butI_OUT_S_SET_Click");
                // the factors as the unit now holds them, read again; then all back to their defaults, read again
                Find<TextBox>(C, "textI_OUT_S_K").Text = Find<TextBox>(C, "textI_OUT_S_Q").Text = "";
                Click(C, "tabCalibration_Options_SelectedIndexChanged");
                s[4] = Find<TextBox>(C, "textI_OUT_S_K").Text; s[5] = Find<TextBox>(C, "textI_OUT_S_Q").Text; s[6] = Find<TextBox>(C, "textI_OUT_R_K").Text;
                Notices = P.Notices.Count;
                Click(C, "butResetAllCalibrations_Click");
                s[7] = string.Join(" ", P.Notices.Skip(Notices));
                Find<TextBox>(C, "textI_OUT_S_K").Text = Find<TextBox>(C, "textI_OUT_S_Q").Text = "";
                Click(C, "tabCalibration_Options_SelectedIndexChanged");
                s[8] = Find<TextBox>(C, "textI_OUT_S_K").Text; s[9] = Find<TextBox>(C, "textI_OUT_S_Q").Text;
                SaveSpoilLoad(P, C, "textV_OUT_S_K").CopyTo(s, 10);
                s[10] += " " + Find<CheckBox>(C, "checkUseExplicitFactors").Checked;
                P.CloseUnit(BackToFirstTab: true);
                return s;
            });
            Assert.Contains("Display Only Storage System Parameter?", Shown[0]);
            // grid voltage 230 V, phase current as for inverter 4; K 1.2 and Q 230 / 1.2 - 200 on phase S only; then 1 and 0
            Assert.Equal(new[] { "230.000", "8.379", "1.000", "1.200", "-8.333", "1.000" }, Shown.Skip(1).Take(6));
            Assert.Contains(QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("AllCalibrationsAreSetToDefaultValues"), Shown[7]);
            Assert.Equal(new[] { "1.000", "0.000", "1.000 True" }, Shown.Skip(8).Take(3));
            Assert.Contains("<PAR_Name>V_OUT_S_K</PAR_Name>", Shown[11]);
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
        public void CoreCalibration_SetVoutS_ThenResetAll_TheUnitHoldsTheFactors_SavedFactorsLoadBack()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_Calibration_3_PHASE_NewParameter_Core C = (Workspace_Calibration_3_PHASE_NewParameter_Core)OpenCalibration(5);
                Find<TextBox>(C, "textV_OUT_S_ReadMinVal").Text = "100"; Find<TextBox>(C, "textV_OUT_S_ReadMaxVal").Text = "200";
                Find<TextBox>(C, "textV_OUT_S_MeasMinVal").Text = "110"; Find<TextBox>(C, "textV_OUT_S_MeasMaxVal").Text = "230";
                Click(C, "butV_OUT_S_SET_Click");
                // the factors as the unit now holds them, read again; then all back to their defaults
                Find<TextBox>(C, "textV_OUT_S_K").Text = Find<TextBox>(C, "textV_OUT_S_Q").Text = "";
                Click(C, "tabCalibration_Options_SelectedIndexChanged");
                string K = Find<TextBox>(C, "textV_OUT_S_K").Text, Q = Find<TextBox>(C, "textV_OUT_S_Q").Text, R = Find<TextBox>(C, "textV_OUT_R_K").Text;
                int Notices = P.Notices.Count;
                Click(C, "butResetAllCalibrations_Click");   // it reads the factors back
                string[] s = { K, Q, R, Find<TextBox>(C, "textV_OUT_S_K").Text, Find<TextBox>(C, "textV_OUT_S_Q").Text, string.Join(" ", P.Notices.Skip(Notices)), "", "" };
                SaveSpoilLoad(P, C, "textV_BULK_Q").CopyTo(s, 6);
                s[6] += " " + Find<CheckBox>(C, "checkUseExplicitFactors").Checked;
                P.CloseUnit(BackToFirstTab: true);
                return s;
            });
            Assert.Equal(new[] { "1.200", "-8.333", "1.000", "1.000", "0.000" }, Shown.Take(5));
            Assert.Contains(QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("AllCalibrationsAreSetToDefaultValues"), Shown[5]);
            Assert.Equal("0.000 True", Shown[6]);
            Assert.Contains("<PAR_Name>V_BULK_Q</PAR_Name>", Shown[7]);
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
                string[] s = { C.GetType().Name, Find<TextBox>(C, "textI_IN_1_ActualVal").Text, Find<TextBox>(C, "textV_OUT_ActualVal").Text, Find<TextBox>(C, "textV_OUT_K").Text, "", "", "", "" };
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
                // an explicit DC injection offset left empty: the SET ends with the window usable and the measures polled again
                Find<CheckBox>(C, "checkUseExplicitFactors").Checked = true;
                Find<TextBox>(C, "textDC_Injection_Offset_READ").Text = "";
                Click(C, "butDC_INJECTION_READ_SET_TO_ZERO_Click");
                s[7] = P.Main.Enabled + " " + ((Timer)Field(C, "timerCalibrationMonitoring")).Enabled;
                Find<CheckBox>(C, "checkUseExplicitFactors").Checked = false;
                P.CloseUnit(BackToFirstTab: true);
                return s;
            });
            Assert.Equal(new[] { "Workspace_Calibration_1_PHASE", "8.200", "230.000", "1.000", "1.200", "-10.010", "1.000", "True True" }, Shown);
        }

        [Fact]
        public void OldCalibration_ResetAll_PutsEveryFactorBackToItsDefault_SavedFactorsLoadBack()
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
                string[] s = { Before, Find<TextBox>(C, "textI_OUT_K").Text, Find<TextBox>(C, "textI_OUT_Q").Text, Find<TextBox>(C, "textP_OUT_K").Text, string.Join(" ", P.Notices.Skip(Notices)), "", "" };
                SaveSpoilLoad(P, C, "textV_BULK_K").CopyTo(s, 5);
                s[5] += " " + Find<CheckBox>(C, "checkUseExplicitFactors").Checked;
                P.CloseUnit(BackToFirstTab: true);
                return s;
            });
            Assert.Equal(new[] { "1.100", "1.000", "0.000", "1.000" }, Shown.Take(4));
            Assert.Contains(QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("AllCalibrationsAreSetToDefaultValues"), Shown[4]);
            Assert.Equal("1.000 True", Shown[5]);
            Assert.Contains("<PAR_Name>V_BULK_K</PAR_Name>", Shown[6]);
        }


        [Fact]
        public void OldThreePhaseCalibration_ShowsTheMeasures_SetVoutSThenResetAll_SavedFactorsLoadBack()
        {
            string[] Shown = P.Run(() =>
            {
                // inverter 1: three-phase without POWERCOM commands; the screen opens on its Manual Vin page, its Measures page reads the factors
                Control C = OpenCalibration(1);
                Find<TabControl>(C, "tabCalibration_Options").SelectedTab = Find<TabPage>(C, "tabCalibration_Measures");
                Until(() => Find<TextBox>(C, "textI_OUT_T_ActualVal").Text != "", 5);   // the measures are polled every 2 s
                string[] s = { C.GetType().Name, Find<TextBox>(C, "textV_OUT_S_ActualVal").Text, Find<TextBox>(C, "textI_OUT_T_ActualVal").Text, Find<TextBox>(C, "textV_IN_1_ActualVal").Text, Find<TextBox>(C, "textV_OUT_S_K").Text,
                               "", "", "", "", "", "", "", "", "", "" };
                // read 100 and 200 where the meter shows 110 and 230: K = 1.2, Q = 230 - 1.2 * 200 = -10, as the unit holds it (Q15 of the output full scale)
                Find<TextBox>(C, "textV_OUT_S_ReadMinVal").Text = "100"; Find<TextBox>(C, "textV_OUT_S_ReadMaxVal").Text = "200";
                Find<TextBox>(C, "textV_OUT_S_MeasMinVal").Text = "110"; Find<TextBox>(C, "textV_OUT_S_MeasMaxVal").Text = "230";
                Click(C, "butV_OUT_S_SET_Click");
                Find<TextBox>(C, "textV_OUT_S_K").Text = Find<TextBox>(C, "textV_OUT_S_Q").Text = "";
                Click(C, "tabCalibration_Options_SelectedIndexChanged");
                s[5] = Find<TextBox>(C, "textV_OUT_S_K").Text; s[6] = Find<TextBox>(C, "textV_OUT_S_Q").Text; s[7] = Find<TextBox>(C, "textV_OUT_R_K").Text;
                int Notices = P.Notices.Count;
                Click(C, "butResetAllCalibrations_Click");   // it reads the factors back
                s[8] = string.Join(" ", P.Notices.Skip(Notices)); s[9] = Find<TextBox>(C, "textV_OUT_S_K").Text; s[10] = Find<TextBox>(C, "textV_OUT_S_Q").Text;
                SaveSpoilLoad(P, C, "textV_OUT_T_K").CopyTo(s, 11);
                s[11] += " " + Find<CheckBox>(C, "checkUseExplicitFactors").Checked;
                // DC injection page: a protection time above 255 is not sent, and the form and the page's polling come back
                Find<TabControl>(C, "tabCalibration_Options").SelectedTab = Find<TabPage>(C, "tabCalibration_DC_Inj");
                Find<TextBox>(C, "textDC_Inj_LOW_THR_ProtTime").Text = "300";
                Click(C, "butDC_Inj_ProtTime_Set_Click");
                s[13] = P.Main.Enabled + " " + ((Timer)Field(C, "timerDC_Inj_Monitoring")).Enabled;
                // a unit that stops answering: the R read correction gives up waiting for its samples with a communication error
                System.Data.DataRow Unit = ((RenviLin.Aurora.AuroraData.UnitSelection)Field(C, "UnitSelection")).UnitRow;
                byte Address = (byte)Unit["Address"];
                Unit["Address"] = (byte)30;
                int Before = P.Notices.Count;
                try
                {
                    Until(() => !(bool)Field(C, "DC_Inj_SampleBufferFull"), 5);
                    Click(C, "butSetToZero_DC_Inj_R_READ_Click");
                }
                finally { Unit["Address"] = Address; }
                s[14] = string.Join(" ", P.Notices.Skip(Before)) + " " + P.Main.Enabled;
                P.CloseUnit(BackToFirstTab: true);
                return s;
            });
            // the stand-in's grid voltage, phase current (as for inverter 4) and input voltage 1; gain 1 as the unit holds it
            Assert.Equal(new[] { "Workspace_Calibration_3_PHASE", "230.000", "8.379", "380.000", "1.000", "1.200", "-9.995", "1.000" }, Shown.Take(8));
            Assert.Contains(QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("AllCalibrationsAreSetToDefaultValues"), Shown[8]);
            Assert.Equal(new[] { "1.000", "0.000", "1.000 True" }, Shown.Skip(9).Take(3));
            Assert.Contains("<PAR_Name>V_OUT_T_K</PAR_Name>", Shown[12]);
            Assert.Equal("True True", Shown[13]);
            Assert.Equal(QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("Error") + ": " + QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError") + " True", Shown[14]);
        }

        /// <summary>
        /// A calibration screen's save and load as its buttons run them: the factors saved to a new file, Box spoiled, the file
        /// loaded back. What Box then shows and the file's text (the file is removed).
        /// </summary>
        internal static string[] SaveSpoilLoad(RunningProgram P, Control C, string Box)
        {
            string File = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "calib_" + Guid.NewGuid().ToString("N") + ".xml");
            P.FileAnswers.Enqueue(File);
            Click(C, "butSaveCalibrations_Click");
            Find<TextBox>(C, Box).Text = "9";
            P.FileAnswers.Enqueue(File);
            Click(C, "butLoadCalibrations_Click");
            string Saved = System.IO.File.ReadAllText(File);
            System.IO.File.Delete(File);
            return new[] { Find<TextBox>(C, Box).Text, Saved };
        }
    }
}
