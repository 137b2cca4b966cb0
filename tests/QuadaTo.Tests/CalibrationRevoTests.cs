using System;
using System.Linq;
using System.Windows.Forms;
using QuadaTo.Workspaces;
using Xunit;
using static QuadaTo.Tests.RunningProgram;

namespace QuadaTo.Tests
{
    /// <summary>
    /// The storage (Revo) calibration screen, Workspace_Calibration_1_PHASE_NewParameters_Revo, that the grid-tied
    /// workspace builds on its Calibration tab for inverter 9 of the stand-in (an export-model single-phase POWERCOM
    /// unit, 'Ow', nodes A B H) when the question "Display Only Storage System Parameter?" is answered Yes.
    /// </summary>
    [Collection("Program")]
    public class CalibrationRevoTests
    {
        private readonly RunningProgram P;

        public CalibrationRevoTests(RunningProgram Program)
        {
            P = Program;
        }

        /// <summary>Inverter 9 selected in the unit tree, its Calibration tab, Yes to the storage question; the screen GridTied built.</summary>
        private Control OpenRevo()
        {
            Control G = P.OpenUnit("INVERTER100009", ThroughPlant: true);
            P.Answers.Enqueue(DialogResult.Yes);
            Find<TabControl>(G, "tabMain").SelectedTab = Find<TabPage>(G, "tabCalibration");
            Pump(2);
            P.Answers.Clear();   // no Yes left for a later box if the question was not asked
            return Find<TabPage>(G, "tabCalibration").Controls.Cast<Control>().Single();
        }

        [Fact]
        public void RevoCalibration_ShowsTheMeasures_SetVinRedundantWritesTheBoosterCopyOnly()
        {
            int Notices = P.Notices.Count;
            string[] Shown = P.Run(() =>
            {
                Control C = OpenRevo();
                string[] Opened = { C.GetType().Name, string.Join(" | ", P.Notices.Skip(Notices)), Find<TextBox>(C, "textI_IN_1_ActualVal").Text, Find<TextBox>(C, "textV_IN_1_redundant_Q").Text };
                // read 100 and 200 where the meter shows 110 and 230: K = 1.2, Q = 230 / 1.2 - 200
                Find<TextBox>(C, "textV_IN_1_redundant_ReadMinVal").Text = "100"; Find<TextBox>(C, "textV_IN_1_redundant_ReadMaxVal").Text = "200";
                Find<TextBox>(C, "textV_IN_1_redundant_MeasMinVal").Text = "110"; Find<TextBox>(C, "textV_IN_1_redundant_MeasMaxVal").Text = "230";
                // the handler reads the factors back from the unit when it has written them
                Click(C, "butV_IN_1_redundant_SET_Click");
                string[] s = Opened.Concat(new[] { Find<TextBox>(C, "textV_IN_1_redundant_K").Text, Find<TextBox>(C, "textV_IN_1_redundant_Q").Text, Find<TextBox>(C, "textV_IN_1_K").Text }).ToArray();
                // back to 1 and 0: the meter agrees with the reading
                Find<TextBox>(C, "textV_IN_1_redundant_ReadMinVal").Text = Find<TextBox>(C, "textV_IN_1_redundant_MeasMinVal").Text = "100";
                Find<TextBox>(C, "textV_IN_1_redundant_ReadMaxVal").Text = Find<TextBox>(C, "textV_IN_1_redundant_MeasMaxVal").Text = "200";
                Click(C, "butV_IN_1_redundant_SET_Click");
                P.CloseUnit(BackToFirstTab: true);
                return s;
            });
            Assert.Equal("Workspace_Calibration_1_PHASE_NewParameters_Revo", Shown[0]);
            Assert.Contains("Display Only Storage System Parameter?", Shown[1]);
            // the stand-in's input current 1 (8.2 A) and the offset the unit holds; then K 1.2 and
            // Q 230 / 1.2 - 200 on the booster's copy, the inverter's copy (V IN 1) left alone
            Assert.Equal(new[] { "8.200", "0.000", "1.200", "-8.333", "1.000" }, Shown.Skip(2));
        }

        [Fact]
        public void RevoCalibration_SetVbackupThenResetAll_PutsTheGainBackToOne_SavedFactorsLoadBack()
        {
            string[] Shown = P.Run(() =>
            {
                Control C = OpenRevo();
                // one point: read 40 where the meter shows 44, K = 1.1
                Find<TextBox>(C, "textV_BACKUP_ReadMinVal").Text = "40"; Find<TextBox>(C, "textV_BACKUP_MeasMinVal").Text = "44";
                Click(C, "butV_BACKUP_SET_Click");
                string Before = Find<TextBox>(C, "textV_BACKUP_K").Text;
                int Notices = P.Notices.Count;
                Click(C, "butResetAllCalibrations_Click");
                string[] s = { Before, Find<TextBox>(C, "textV_BACKUP_K").Text, string.Join(" ", P.Notices.Skip(Notices)), "", "" };
                // the factors saved, one spoiled, the file loaded back
                CalibrationParametersSetupTests.SaveSpoilLoad(P, C, "textV_BULK_redundant_Q").CopyTo(s, 3);
                P.CloseUnit(BackToFirstTab: true);
                return s;
            });
            Assert.Equal(new[] { "1.100", "1.000" }, Shown.Take(2));
            Assert.Contains(QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("AllCalibrationsAreSetToDefaultValues"), Shown[2]);
            Assert.Equal("0.000", Shown[3]);
            Assert.Contains("<PAR_Name>V_BULK_redundant_Q</PAR_Name>", Shown[4]);
        }
    

        [Fact]
        public void RevoCalibration_ExplicitGainThatIsNotANumber_ChargerSetAndSetAllShowTheError_TheUnitLeavesServiceMode()
        {
            string[] Shown = P.Run(() =>
            {
                Control C = OpenRevo();
                Find<CheckBox>(C, "checkUseExplicitFactors").Checked = true;
                string[][] Cases = { new[] { "textVbulkCharger_K_CH1", "butVbulkCharger_SET_Click" }, new[] { "textV_OUT_K", "butSetAll_Click" } };
                string[] s = new string[Cases.Length];
                for (int c = 0; c < Cases.Length; c++)
                {
                    Find<TextBox>(C, Cases[c][0]).Text = "x";
                    int Notices = P.Notices.Count;
                    bool Escaped = false;
                    try { Click(C, Cases[c][1]); } catch (System.Reflection.TargetInvocationException) { Escaped = true; }
                    s[c] = Escaped + " " + P.Main.Enabled + " " + InServiceMode(C) + " " + ((Timer)Field(C, "timerCalibrationMonitoring")).Enabled + " " + P.Notices.Skip(Notices).Count(n => n.Contains("Input string"));
                }
                Find<CheckBox>(C, "checkUseExplicitFactors").Checked = false;
                P.CloseUnit(BackToFirstTab: true);
                return s;
            });
            // the conversion error shown once, not thrown out of the click; the window usable, the unit out of service mode
            Assert.Equal(new[] { "False True False True 1", "False True False True 1" }, Shown);
        }

        [Fact]
        public void RevoCalibration_ChargerGroup_SetsTheBatterySideVoltageThenResetAll()
        {
            string[] Shown = P.Run(() =>
            {
                Control G = P.OpenUnit("INVERTER100009", ThroughPlant: true);
                P.Answers.Enqueue(DialogResult.Yes);
                Find<TabControl>(G, "tabMain").SelectedTab = Find<TabPage>(G, "tabCalibration");
                Pump(2);
                P.Answers.Clear();
                Control C = Find<TabPage>(G, "tabCalibration").Controls.Cast<Control>().Single();
                string[] s = { string.Join(",", Find<ComboBox>(C, "comboBoxCalibrationStorageChargerIndex").Items.Cast<object>()), Find<TextBox>(C, "textVbattBatterySide_K_CH1").Text, "", "", "" };
                // the charger reads 100 and 200 where the meter shows 110 and 230: K = 1.2, Q = 230 / 1.2 - 200
                Find<TextBox>(C, "textVbattBatterySide_ReadMinVal").Text = "100"; Find<TextBox>(C, "textVbattBatterySide_ReadMaxVal").Text = "200";
                Find<TextBox>(C, "textVbattBatterySide_MeasMinVal").Text = "110"; Find<TextBox>(C, "textVbattBatterySide_MeasMaxVal").Text = "230";
                Click(C, "butVbattBatterySide_SET_Click");
                s[2] = Find<TextBox>(C, "textVbattBatterySide_K_CH1").Text; s[3] = Find<TextBox>(C, "textVbattBatterySide_Q_CH1").Text;
                Click(C, "butResetAllCalibrations_Click");
                s[4] = Find<TextBox>(C, "textVbattBatterySide_K_CH1").Text;
                P.CloseUnit(BackToFirstTab: true);
                return s;
            });
            // unit 9's charger (H, module 0) in the ID table's newer layout; its gain 7808 and offset 7809 written and read back
            Assert.Equal(new[] { "Charger 1", "1.000", "1.200", "-8.333", "1.000" }, Shown);
        }
    }
}
