using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NationalInstruments.UI;
using QuadaTo.Workspaces;
using RenviLin.Aurora;
using Xunit;
using static QuadaTo.Tests.RunningProgram;

namespace QuadaTo.Tests
{
    /// <summary>
    /// The POWERCOM parameter screens of the grid-tied workspace's VARS tab (Workspace_Parameters for the inverters,
    /// Workspace_Parameters_Core for the central core, unit 5): reading the list, XML save and load, the GRID/MODEL/COUNTRY
    /// tables and the slot settings, against the stand-in.
    /// </summary>
    [Collection("Program")]
    public class ParametersTests
    {
        private readonly RunningProgram P;

        public ParametersTests(RunningProgram Program)
        {
            P = Program;
        }

        /// <summary>Opens the unit's workspace as the unit tree does, shows the VARS tab and its parameter page (the screen then
        /// reads the unit's list and values) and the screen's Pages, outer to inner; returns the parameter screen GridTied hosts.</summary>
        private Control OpenParameters(string Node, out Workspace_GridTied G, params string[] Pages)
        {
            G = P.OpenUnit(Node);
            TabPage Page = Find<TabPage>(G, "tabVARS_Parameters");
            Find<TabControl>(G, "tabMain").SelectedTab = Find<TabPage>(G, "tabVARS");
            Find<TabControl>(G, "tabVARS_Sections").SelectedTab = Page;
            Control W = Page.Controls.Cast<Control>().Single();
            foreach (string Inner in Pages)
                Find<TabControl>(W, Find<TabPage>(W, Inner).Parent.Name).SelectedTab = Find<TabPage>(W, Inner);
            return W;
        }

        /// <summary>Types the values into the named controls (check boxes take "True"/"False", combo boxes the item's position).</summary>
        private static void Type(Control W, string[] Names, string[] Values)
        {
            for (int i = 0; i < Names.Length; i++)
            {
                if (Find<Control>(W, Names[i]) is CheckBox) Find<CheckBox>(W, Names[i]).Checked = Values[i] == "True";
                else if (Find<Control>(W, Names[i]) is ComboBox) Find<ComboBox>(W, Names[i]).SelectedIndex = int.Parse(Values[i]);
                else Find<Control>(W, Names[i]).Text = Values[i];
            }
        }

        private static string[] Shown(Control W, string[] Names)
        {
            return Names.Select(n => Find<Control>(W, n) is CheckBox ? Find<CheckBox>(W, n).Checked.ToString() : Find<Control>(W, n) is ComboBox ? Find<ComboBox>(W, n).SelectedIndex.ToString() : Find<Control>(W, n).Text).ToArray();
        }

        /// <summary>Sets slot 1 of a slot kind (Pwm, DOUT ...) to the values, clears the screen, gets the slot back and shows it;
        /// then sets the slot to the cleared values (what the unit held before).</summary>
        private string[] SetAndGetBack(string Node, string Kind, string[] Names, string[] Values, string[] Cleared, params string[] Pages)
        {
            return P.Run(() =>
            {
                Workspace_GridTied G;
                Control W = OpenParameters(Node, out G, Pages);
                Find<ComboBox>(W, "combo" + Kind + "Slot_Sel").SelectedIndex = 1;
                Type(W, Names, Values);
                Click(W, "but" + Kind + "Slot_Set_Click");
                Type(W, Names, Cleared);
                Click(W, "but" + Kind + "Slot_Get_Click");
                string[] s = Shown(W, Names);
                Type(W, Names, Cleared);
                Click(W, "but" + Kind + "Slot_Set_Click");
                P.DisposeWorkspace(G);
                return s;
            });
        }

        private static readonly string[] PwmNames = { "checkPwmSlot_Enable", "textPwmSlot_InputId_Index", "comboPwmSlot_InputId_DataType", "textPwmSlot_InputId_DeviceId", "textPwmSlot_OutputId_Index",
            "comboPwmSlot_OutputId_DataType", "textPwmSlot_OutputId_DeviceId", "textPwmSlot_MinimumDuty", "comboPwmSlot_Conf_Prescaler", "comboPwmSlot_Conf_ClockEdgeMode", "comboPwmSlot_Conf_CounterClearMode", "comboPwmSlot_Conf_OutputMode_CH_A_C", "comboPwmSlot_Conf_OutputMode_CH_B_D", "textPwmSlot_Ioffset" };
        private static readonly string[] PwmValues = { "False", "21", "6", "2", "22", "4", "3", "12.500", "1", "2", "3", "4", "5", "0.250" };
        private static readonly string[] PwmCleared = { "True", "0", "0", "0", "0", "0", "0", "0.000", "0", "0", "0", "0", "0", "0.000" };

        [Fact]
        public void ParametersCore_EnteringTheTab_ReadsEveryParameterOfTheCore()
        {
            string[] Seen = P.Run(() =>
            {
                int Notices = P.Notices.Count;
                Workspace_GridTied G;
                Control W = OpenParameters("INVERTER100005", out G);
                DataGridViewRow[] Rows = Find<DataGridView>(W, "gridVARS").Rows.Cast<DataGridViewRow>().Where(r => r.Visible).ToArray();
                DataGridViewRow Vff = Rows.Single(r => (string)r.Cells["CH_PAR_ID_Index"].Value == "7694");
                string[] s = { W.GetType().Name, Rows.Count(r => (string)r.Cells["CH_READ"].Value == "N/A").ToString(), (string)Vff.Cells["CH_DESC"].Value, (string)Vff.Cells["CH_READ"].Value, Find<Label>(W, "labelGS_State_Main").Text, string.Join(" ", P.Notices.Skip(Notices)), "" };
                // a fan slot minimum that is not a number: a notice, the screen usable again and the unit out of service mode
                Find<TabControl>(W, "tabOption_Slots").SelectedTab = Find<TabPage>(W, "tabOption_FanSlots");
                Click(W, "butFanSlot_Get_Click");
                Find<TextBox>(W, "textFanSlot_IMin").Text = "x";
                Notices = P.Notices.Count;
                Click(W, "butFanSlot_Set_Click");
                s[6] = P.Notices.Count - Notices + " " + W.Parent.Enabled + " " + InServiceMode(W);
                P.DisposeWorkspace(G);
                return s;
            });
            // every row read; the descriptor from CONF_files/POWERCOM_Parameters.xml
            Assert.Equal(new[] { "Workspace_Parameters_Core", "0", "V FF K - Index (7694)", "1.0000", "Ok", "", "1 True False" }, Seen);
        }

        [Fact]
        public void Parameters_SaveToXml_LoadsBackIntoTheWriteColumn()
        {
            string File_ = Path.Combine(Path.GetTempPath(), "params-" + Guid.NewGuid().ToString("N") + ".xml");
            string[] Seen = P.Run(() =>
            {
                Workspace_GridTied G;
                Control W = OpenParameters("INVERTER100002", out G);
                DataGridView Grid = Find<DataGridView>(W, "gridVARS");
                DataGridViewRow Vff = Grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["CH_PAR_ID_Index"].Value == "7694");
                P.FileAnswers.Enqueue(File_);
                Click(W, "butValues_Save_Click");
                Vff.Cells["CH_W_REAL"].Value = "9";
                P.FileAnswers.Enqueue(File_);
                Click(W, "butValues_Load_Click");
                string[] s = { (string)Vff.Cells["CH_W_REAL"].Value, Vff.Cells["CH_W_VAR"].Value.ToString(), File.ReadAllText(File_).Split(new[] { "<Parameters_Values>" }, StringSplitOptions.None).Length - 1 + "", Grid.Rows.Cast<DataGridViewRow>().Count(r => r.Visible).ToString(), "" };
                // only the read-marked row is saved when the save is limited to them, with read highlighting off
                Find<CheckBox>(W, "checkReadChecked").Checked = false;
                Find<CheckBox>(W, "checkSaveOnlyReadMarkedValues").Checked = true;
                Click(W, "butClearREAD_Marked_Click");
                ((DataGridViewCheckBoxCell)Vff.Cells["CH_R_VAR"]).Value = ((DataGridViewCheckBoxCell)Vff.Cells["CH_R_VAR"]).TrueValue;
                P.FileAnswers.Enqueue(File_.Replace(".xml", "-marked.xml"));
                Click(W, "butValues_Save_Click");
                s[4] = File.ReadAllText(File_.Replace(".xml", "-marked.xml")).Split(new[] { "<Parameters_Values>" }, StringSplitOptions.None).Length - 1 + "";
                P.DisposeWorkspace(G);
                return s;
            });
            File.Delete(File_);
            File.Delete(File_.Replace(".xml", "-marked.xml"));
            // the value read from the unit comes back, marked for writing; the file holds every row of the list
            Assert.Equal(new[] { "1.0000", "true", Seen[3], Seen[3], "1" }, Seen);
        }

        [Fact]
        public void Parameters_IndexAndCountryTable_ListTheUnitsGridModelAndCountryObjects()
        {
            string[] Seen = P.Run(() =>
            {
                Workspace_GridTied G;
                Control W = OpenParameters("INVERTER100002", out G, "tabOptions_GlobalSettings");
                Click(W, "butINDEX_Get_Objects_Click");
                Click(W, "butCOUNTRY_Get_Click");
                string[] s = { string.Join(" | ", Find<ComboBox>(W, "comboGRID_Objects").Items.Cast<string>().Select(i => i.TrimEnd())),
                    string.Join(" | ", Find<ComboBox>(W, "comboMODEL_Objects").Items.Cast<string>().Select(i => i.TrimEnd())),
                    string.Join(" | ", Find<ComboBox>(W, "comboBox_indexcountry").Items.Cast<string>()),
                    Find<Label>(W, "labelMODEL_actual_ID").Text.TrimEnd(), Find<TextBox>(W, "textMODEL_ID_Low").Text + Find<TextBox>(W, "textMODEL_ID_High").Text, "" };
                // an index the unit does not give: one notice, and the lists stay as they were
                System.Data.DataRow Unit = ((AuroraData.UnitSelection)Field(W, "UnitSelection")).UnitRow;
                byte Address = (byte)Unit["Address"];
                Unit["Address"] = (byte)30;
                int Before = P.Notices.Count;
                try { Click(W, "butCOUNTRY_Get_Click"); }
                finally { Unit["Address"] = Address; }
                s[5] = string.Join(" | ", P.Notices.Skip(Before)) + " " + (string.Join(" | ", Find<ComboBox>(W, "comboGRID_Objects").Items.Cast<string>().Select(i => i.TrimEnd())) == s[0]);
                P.DisposeWorkspace(G);
                return s;
            });
            Assert.Equal(new[] { "<01, 00> - VDE 0126-1-1 | <02, 00> - CEI 0-21 | <03, 00> - RD 1699", "<01, 00> - 3.0 kW | <02, 00> - 3.6 kW | <03, 00> - 4.2 kW",
                "VDE 0126-1-1 <Index : 00> | CEI 0-21 <Index : 01> | RD 1699 <Index : 02>", "01, 00 - 3.0 kW", "0100", "INDEX: Error during the download process. True" }, Seen);
        }

        [Fact]
        public void Parameters_DeratingSlot_SetIsReadBackAndDrawn()
        {
            // the profile's values first: a new output ID redraws the profile from them
            string[] Names = { "textDeratingSlot_Control_Istart", "textDeratingSlot_Control_Istop", "textDeratingSlot_Control_Ostart", "textDeratingSlot_Control_Ostop", "textDeratingSlot_Control_RampSlope",
                "textDeratingSlot_InputValue_Index", "textDeratingSlot_InputValue_OwnerID", "textDeratingSlot_OutputValue_Index", "textDeratingSlot_OutputValue_OwnerID",
                "checkDeratingSlot_Conf_RampEnable_Decrease", "checkDeratingSlot_SaturateOnOstart", "textDeratingSlot_Conf_POW_Status_BitIndex", "textDeratingSlot_Conf_UI_Status_BitIndex",
                "textDeratingSlot_Conf_Istart_Percent_ReturnHysteresis_FromDeratingStop", "textDeratingSlot_InputValue_Ioffset" };
            string[] Values = { "40.000", "60.000", "0.800", "0.200", "5.000", "21", "2", "7694", "2", "True", "False", "3", "4", "10", "0.500" };
            string[][] Seen = P.Run(() =>
            {
                Workspace_GridTied G;
                Control W = OpenParameters("INVERTER100002", out G, "tabOptions_DeratingSlots");
                Find<ComboBox>(W, "comboDeratingSlot_Sel").SelectedIndex = 1;
                Type(W, Names, Values);
                Click(W, "butDeratingSlot_Set_Click");
                Type(W, Names, Names.Select(n => n.StartsWith("check") ? "True" : "0").ToArray());
                Click(W, "butDeratingSlot_Get_Click");
                string[] Read = Shown(W, Names);
                XYCursor[] Cur = { Find<RenviLin.RenviLin_Graph>(W, "graphDeratingSlot").Graph.Cursors[1], Find<RenviLin.RenviLin_Graph>(W, "graphDeratingSlot").Graph.Cursors[2] };
                string[] Graph = { Cur[0].XPosition + ";" + Cur[0].YPosition.ToString("0.0"), Cur[1].XPosition + ";" + Cur[1].YPosition.ToString("0.0") };
                // the slot back to what the unit held (all 0)
                Type(W, Names, Names.Select(n => n.StartsWith("check") ? "False" : "0").ToArray());
                Find<TextBox>(W, "textDeratingSlot_InputValue_Ioffset").Text = "0";
                Click(W, "butDeratingSlot_Set_Click");
                P.DisposeWorkspace(G);
                return new[] { Read, Graph };
            });
            Assert.Equal(Values, Seen[0]);
            // the profile drawn from the values read back: its start and stop corners (output scaled by the output parameter's value, 1)
            Assert.Equal(new[] { "40;0.8", "60;0.2" }, Seen[1]);
        }

        [Fact]
        public void Parameters_ThermalSlot_SetThresholdsAreReadBack()
        {
            string[] Names = { "checkThermalProtectionSlot_OTH_Enable", "checkThermalProtectionSlot_UTH_Enable", "textThermalProtectionSlot_InputId_Index", "textThermalProtectionSlot_InputId_DeviceId",
                "textThermalProtectionSlot_OTH", "textThermalProtectionSlot_OTH_RestoreHysteresis", "textThermalProtectionSlot_UTH", "textThermalProtectionSlot_UTH_RestoreHysteresis", "textThermalProtectionSlot_Ioffset" };
            string[] Values = { "True", "False", "21", "2", "75.500", "5.000", "-20.000", "3.000", "1.500" };
            string[] Seen = P.Run(() =>
            {
                Workspace_GridTied G;
                Control W = OpenParameters("INVERTER100004", out G, "tabOptions_ThermalProtectionSlots");
                Find<ComboBox>(W, "comboThermalProtectionSlot_Sel").SelectedIndex = 2;
                Type(W, Names, Values);
                Click(W, "butThermalProtectionSlot_Set_Click");
                Type(W, Names, new[] { "False", "True", "0", "0", "0", "0", "0", "0", "0" });
                Click(W, "butThermalProtectionSlot_Get_Click");
                string[] s = Shown(W, Names);
                Type(W, Names, new[] { "True", "True", "0", "0", "0", "0", "0", "0", "0" });
                Click(W, "butThermalProtectionSlot_Set_Click");
                // an empty threshold box: the Set stops without leaving the screen disabled
                Find<TextBox>(W, "textThermalProtectionSlot_OTH").Text = "";
                Click(W, "butThermalProtectionSlot_Set_Click");
                s = s.Concat(new[] { W.Parent.Enabled.ToString() }).ToArray();
                P.DisposeWorkspace(G);
                return s;
            });
            Assert.Equal(Values.Concat(new[] { "True" }), Seen);
        }

        [Fact]
        public void Parameters_PwmSlot_SetIsReadBack()
        {
            // the read goes to the same parameters the write sets (the inverter's supervisor node)
            Assert.Equal(PwmValues, SetAndGetBack("INVERTER100003", "Pwm", PwmNames, PwmValues, PwmCleared, "tabOptions_PwmSlots"));
        }

        [Fact]
        public void ParametersCore_PwmSlot_SetIsReadBack()
        {
            // the core's own parameter IDs on both sides
            Assert.Equal(PwmValues, SetAndGetBack("INVERTER100005", "Pwm", PwmNames, PwmValues, PwmCleared, "tabOptions_PwmSlots"));
        }

        [Fact]
        public void Parameters_DoutSlot_SetModeIsReadBack()
        {
            string[] Names = { "checkDOUTSlot_Enable", "comboDOUTMode" };
            Assert.Equal(new[] { "False", "3" }, SetAndGetBack("INVERTER100002", "DOUT", Names, new[] { "False", "3" }, new[] { "True", "0" }, "tabOption_DIO", "tabDIO_DOUT"));
        }

        [Fact]
        public void Parameters_LoadModel_TheUnitComesBackWithTheNewModel()
        {
            string[] Seen = P.Run(() =>
            {
                Workspace_GridTied G;
                Control W = OpenParameters("INVERTER100003", out G, "tabOptions_GlobalSettings");
                string Before = Find<Label>(W, "labelMODEL_actual_ID").Text;
                // MODEL <02, 00> loaded, without the factory model; the unit restarts and the plant is read again
                Find<TextBox>(W, "textMODEL_ID_Low").Text = "02";
                Find<TextBox>(W, "textMODEL_ID_High").Text = "00";
                P.Answers.Enqueue(DialogResult.Yes);
                P.Answers.Enqueue(DialogResult.No);
                Click(W, "butMODEL_Load_Click");
                P.DisposeWorkspace();
                W = OpenParameters("INVERTER100003", out G, "tabOptions_GlobalSettings");
                string After = Find<Label>(W, "labelMODEL_actual_ID").Text;
                P.DisposeWorkspace(G);
                // the unit back to its model 01, 00
                Aurora_GlobalSettings.GS_Set_MODEL(3, "100003", new Aurora_GlobalSettings.GS_OBJECT_ID(1, 0), 0, false);
                return new[] { Before, After };
            }, 600);   // the unit restarts and the whole line is scanned again
            Assert.Equal(new[] { "01, 00", "02, 00" }, Seen);
        }
    }
}
