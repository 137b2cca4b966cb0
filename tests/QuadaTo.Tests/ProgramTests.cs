using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using QuadaTo.UtilityClasses.LabelTranslation;
using RenviLin.Aurora;
using Xunit;

namespace QuadaTo.Tests
{
    /// <summary>The start path and the communication jobs of the main window, against the stand-in.</summary>
    [Collection("Program")]
    public class ProgramTests
    {
        private readonly RunningProgram P;

        public ProgramTests(RunningProgram Program)
        {
            P = Program;
        }

        [Fact]
        public void Start_ShowsThePlantAndTheSettingsReadAtStart()
        {
            Assert.Equal(new[]
            {
                "PLANT",
                TranslateLabel.GetStringFromName("AuroraPlant"),
                string.Format(TranslateLabel.GetStringFromName("WorkingOnXAtXbps"), RunningProgram.Port, "19200"),
                string.Format(TranslateLabel.GetStringFromName("MaxRS485AddressIsX"), RunningProgram.MaxScanAddress)
            }, P.Shown);
            Assert.Equal(RunningProgram.MaxScanAddress, AuroraLog.MaxScanAddress);
            // the only notice allowed at start is the one on the folder rights, which Mono refuses
            Assert.All(P.StartNotices, n => Assert.Contains(TranslateLabel.GetStringFromName("RunThisSoftwareAsAdmin"), n));
        }

        [Fact]
        public void RefreshPlant_FillsTheTreeWithTheUnitsOnTheLine()
        {
            string[] Nodes = P.Run(() =>
            {
                P.Main.cmdRefreshPlant_Click(null, EventArgs.Empty);
                return P.Tree().Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Name).OrderBy(n => n).ToArray();
            });
            // the Aurora-Central module at address 7 sits in its own rack
            Assert.Equal(new[] { "INVERTER100001", "INVERTER100002", "INVERTER100003", "INVERTER100004", "INVERTER100005", "INVERTER100006", "INVERTER100008", "INVERTER100009", "INVERTER100011", "RACK100007" }, Nodes);
        }

        [Fact]
        public void FirstRead_GivesTheUnitsIdentityAndMeasures()
        {
            DataRow Unit = P.Run(() =>
            {
                // the scan puts grid-tied units in the plant's stand-in rack
                if (AuroraData.UnitSearch.GetRackInverterTable(AuroraData.FakeRackSN_GridTied) == null) P.Main.cmdRefreshPlant_Click(null, EventArgs.Empty);
                return AuroraData.UnitSearch.GetRackInverterTable(AuroraData.FakeRackSN_GridTied).Select("Address = 2").Single();
            });
            Assert.Equal(new[] { "100002", "-3G97-" }, new[] { (string)Unit["SN"], (string)Unit["PN"] });
            // the read takes these from the row on its own thread, where an empty one ends the process
            Assert.Equal(new string[0], new[] { "InputChannels", "POWERCOM_Commands_Supported", "ParametersMode" }.Where(Unit.IsNull).ToArray());
            AuroraData.AuroraInverterData Data = P.Run(() => AuroraComm.GetValues.GetInverterData(Unit));
            // the stand-in's unit: 230 V, 50 Hz, (380 V * 8.2 A + 360 V * 7.9 A) * 0.97
            Assert.Equal(new[] { 230f, 50f, 5781.2f }, new[] { Data.AC_Values.VAC, Data.AC_Values.FAC, Data.AC_Values.PAC }, new FloatClose());
        }

        private class FloatClose : System.Collections.Generic.IEqualityComparer<float>
        {
            public bool Equals(float a, float b) { return Math.Abs(a - b) < 0.5f; }
            public int GetHashCode(float a) { return 0; }
        }
    }
}
