using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RenviLin.Aurora;
using Xunit;
using static QuadaTo.Tests.RunningProgram;

namespace QuadaTo.Tests
{
    /// <summary>
    /// The new-parameter Setup pages (Workspace_Setup_NewParameters and its INVERTER and CORE panels) against the
    /// stand-in: each page reads its settings from the unit, its Set writes them and the value is read back.
    /// </summary>
    [Collection("Program")]
    public class SetupTests
    {
        private readonly RunningProgram P;

        public SetupTests(RunningProgram Program)
        {
            P = Program;
        }

        /// <summary>
        /// Picks the unit in the tree and opens GridTied's Setup tab (the new-parameter one, shown at factory level for
        /// units with POWERCOM commands), runs Job on the panel it hosts, then leaves the unit and the level as they were.
        /// </summary>
        private T OnSetup<T>(string Node, Func<UserControl, T> Job)
        {
            return P.Run(() =>
            {
                AccessLevel.AccessLevel_Type Was = AccessLevel.UnitWorkspace_AccessLevel;
                try
                {
                    AccessLevel.UnitWorkspace_AccessLevel = AccessLevel.AccessLevel_Type.FACTORY;
                    Control G = P.OpenUnit(Node, ThroughPlant: true);
                    TabControl Main = Find<TabControl>(G, "tabMain");
                    Main.SelectedTab = Main.TabPages.Cast<TabPage>().Single(t => t.Name == "tabSetup_NewParameters");
                    return Job((UserControl)Find<TabPage>(G, "tabSetup_sub_new_INVERTER").Controls[0]);
                }
                finally
                {
                    P.CloseUnit(BackToFirstTab: true);
                    AccessLevel.UnitWorkspace_AccessLevel = Was;
                }
            }, 600);   // every page shown is read from the unit, value by value
        }

        /// <summary>Shows a page of the panel (an option tab, then the AC-side tab within it): the panel reads it from the unit.</summary>
        private static void Show(UserControl Panel, string Option, string AcPage = null)
        {
            TabControl Options = Find<TabControl>(Panel, "tabSetup_Options");
            if (Options.SelectedTab == Find<TabPage>(Panel, Option)) Options.SelectedIndex = Options.SelectedIndex == 0 ? 1 : 0;
            Options.SelectedTab = Find<TabPage>(Panel, Option);
            if (AcPage != null) Find<TabControl>(Panel, "tabSetup_ACside_Options").SelectedTab = Find<TabPage>(Panel, AcPage);
        }

        /// <summary>Picks an item of a list as a user does: the list's commit follows the selection.</summary>
        private static void Choose(ComboBox List, int Index)
        {
            List.SelectedIndex = Index;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(List, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// The anti-islanding page's max delta-F, round-tripped: the page shows its box and Set only while passive
        /// anti-islanding is on, so it is picked on in its list first, and put back as it was after.
        /// </summary>
        private static string DeltaFRoundTrip(UserControl S, string Value)
        {
            Show(S, "tabSetup_ACside", "tabSetup_ACside_AntiIslanding");
            int Was = Find<ComboBox>(S, "combo_PassiveAI").SelectedIndex;
            Choose(Find<ComboBox>(S, "combo_PassiveAI"), 1);
            string Seen = RoundTrip(S, "tabSetup_ACside", "tabSetup_ACside_AntiIslanding", "textAntiIslanding_MaxDeltaF", "textAntiIslanding_MaxDeltaF_Read", "button_setdeltat_Click", Value);
            Choose(Find<ComboBox>(S, "combo_PassiveAI"), Was);
            return Seen;
        }

        /// <summary>
        /// The core's Vout average protection switch, turned on: the UV1 step disabled on the voltage page (bit 16 of the
        /// same register 513) stays disabled. Returns "UV1 " and the UV1 switch as read again, then enables UV1 again.
        /// </summary>
        private static string VoutAvgSwitchKeepsUv1Off(UserControl S)
        {
            Show(S, "tabSetup_ACside", "tabSetup_ACside_GridProt_New_V");
            NationalInstruments.UI.WindowsForms.Switch UV1 = Find<NationalInstruments.UI.WindowsForms.Switch>(S, "switchUV1_enable");
            UV1.Value = false;
            Click(S, "button1_Click");
            Show(S, "tabSetup_ACside", "tabSetup_ACside_VgridAvgDerating");
            Click(S, "switchVoutAvgProtection_Set_Click");
            Show(S, "tabSetup_ACside", "tabSetup_ACside_GridProt_New_V");
            string Seen = "UV1 " + UV1.Value;
            UV1.Value = true;
            Click(S, "button1_Click");
            return Seen;
        }

        /// <summary>
        /// Writes Value through the page's Set handler and reads the page again, then writes back what was there.
        /// Returns "EDIT written read-again restored" (restored: True when the page shows what it showed before).
        /// </summary>
        private static string RoundTrip(UserControl S, string Option, string AcPage, string Edit, string Read, string SetHandler, string Value)
        {
            Show(S, Option, AcPage);
            TextBox Box = Find<TextBox>(S, Read);
            string Before = Box.Text;
            Find<TextBox>(S, Edit).Text = Value;
            Click(S, SetHandler);
            string Written = Box.Text;
            Show(S, Option, AcPage);
            string Again = Box.Text;
            Find<TextBox>(S, Edit).Text = Before;
            Click(S, SetHandler);
            return string.Join(" ", Edit, Written, Again, Box.Text == Before);
        }

        /// <summary>The manual input voltage of channel 1 (References grid of the DC page): written with the page's Set, read back into the grid.</summary>
        private static string ManualVinRoundTrip(UserControl S, string Value)
        {
            Show(S, "tabSetup_CCside");
            DataGridView Grid = Find<DataGridView>(S, "dataSetup_CCside_MPPT_ManualVin_References");
            string Before = Convert.ToString(Grid[1, 0].Value);
            Grid[2, 0].Value = Value;
            Click(S, "butSetup_CCside_Set_Click_1");
            string Written = Convert.ToString(Grid[1, 0].Value);
            Show(S, "tabSetup_CCside");
            string Again = Convert.ToString(Grid[1, 0].Value);
            Grid[2, 0].Value = Before;
            Click(S, "butSetup_CCside_Set_Click_1");
            return string.Join(" ", "ManualVin_ch1", Written, Again, Convert.ToString(Grid[1, 0].Value) == Before);
        }

        /// <summary>
        /// A switch that builds its register from a read box, clicked after the page was read while the unit was silent
        /// (the box shows "error"; no switch: the page only): returns "SWITCH form-enabled in-service-mode" and reads the page again.
        /// </summary>
        private string AfterFailedRead(UserControl S, string Option, string AcPage, string Switch, string Handler)
        {
            System.Data.DataRow Unit = ((AuroraData.UnitSelection)Field(S, "UnitSelection")).UnitRow;
            byte Address = (byte)Unit["Address"];
            Unit["Address"] = (byte)30;
            try { Show(S, Option, AcPage); }
            finally { Unit["Address"] = Address; }
            try { if (Handler != null) Click(S, Handler, null, Find<NationalInstruments.UI.WindowsForms.Switch>(S, Switch)); }
            catch (TargetInvocationException ex) when (ex.InnerException is FormatException) { }
            string Seen = string.Join(" ", Switch, P.Main.Enabled, InServiceMode(S));
            Show(S, Option, AcPage);
            return Seen;
        }

        private static string Expected(string Edit, string Value)
        {
            return string.Join(" ", Edit, Value, Value, true);
        }

        [Fact]
        public void InverterPages_SetWritesEachValueAndThePageReadsItBack()
        {
            string[] Seen = OnSetup("INVERTER100002", S => new[]
            {
                RoundTrip(S, "tabSetup_CCside", null, "textVstart_1", "textVstart_1_Read", "butSetup_CCside_Set_Click_1", "215.500"),
                ManualVinRoundTrip(S, "300.000"),
                RoundTrip(S, "tabSetup_ACside", "tabSetup_ACside_GridConn", "textMaxVAC_BeforeConn", "textMaxVAC_BeforeConn_Read", "butSetup_ACside_GridConn_Set_Click_1", "262.000"),
                RoundTrip(S, "tabSetup_ACside", "tabSetup_ACside_OFderating", "textMaxFAC_ForDeratingStart", "textMaxFAC_ForDeratingStart_Read", "butSetup_ACside_OFderating_Set_Click", "50.200"),
                RoundTrip(S, "tabSetup_ACside", "tabSetup_ACside_VgridAvgDerating", "textVoutAvgDerating_THR", "textVoutAvgDerating_THR_Read", "butSetup_ACside_VoutAvgDerating_Set_Click", "253.000"),
                DeltaFRoundTrip(S, "0.500"),
                RoundTrip(S, "tabSetup_ACside", "tabSetup_ACside_AntiIslanding", "text_ai_confregister_FShift", "text_ai_confregister_FShift_read", "butSetup_ACside_AntiIslanding_Set_Click", "4"),
                RoundTrip(S, "tabSetup_GFI", null, "textMaxVgnd", "textMaxVgnd_Read", "butSetup_GFI_Set_Click", "40.000"),
                RoundTrip(S, "tabSetup_NightMode", null, "textMaxVin_BeforeConn", "textMaxVin_BeforeConn_Read", "button_Set_NightMode_Click", "480.000"),
                RoundTrip(S, "tabSetup_ACside", "tabSetup_ACside_GridProt_New_F", "textBox134", "textBox129", "button2_Click", "51.500"),
            });
            Assert.Equal(new[]
            {
                Expected("textVstart_1", "215.500"), Expected("ManualVin_ch1", "300.000"), Expected("textMaxVAC_BeforeConn", "262.000"), Expected("textMaxFAC_ForDeratingStart", "50.200"),
                Expected("textVoutAvgDerating_THR", "253.000"), Expected("textAntiIslanding_MaxDeltaF", "0.500"), Expected("text_ai_confregister_FShift", "4"), Expected("textMaxVgnd", "40.000"),
                Expected("textMaxVin_BeforeConn", "480.000"), Expected("textBox134", "51.500"),
            }, Seen);
        }

        [Fact]
        public void InverterPages_ReadWhileTheUnitIsSilent_TheWindowStaysUsableAndTheUnitOutOfServiceMode()
        {
            string[] Seen = OnSetup("INVERTER100002", S => new[]
            {
                AfterFailedRead(S, "tabSetup_CCside", null, "DC", null),
                AfterFailedRead(S, "tabSetup_Debug", null, "switchSetup_Debug_DCR_Bit0", "switchSetup_Debug_DCR_Click"),
                AfterFailedRead(S, "tabSetup_ACside", "tabSetup_ACside_GridProt", "switchMaxFAC_HighProt_Enable", "switchGridProt_F_Enable_Click"),
                AfterFailedRead(S, "tabSetup_ACside", "tabSetup_ACside_GridConn", "GridConn", null),
                AfterFailedRead(S, "tabSetup_GFI", null, "GFI", null),
            });
            Assert.Equal(new[]
            {
                "DC True False", "switchSetup_Debug_DCR_Bit0 True False", "switchMaxFAC_HighProt_Enable True False", "GridConn True False", "GFI True False",
            }, Seen);
        }

        [Fact]
        public void ThreePhaseInverterPages_SetWritesEachValueAndThePageReadsItBack()
        {
            string[] Seen = OnSetup("INVERTER100004", S => new[]
            {
                RoundTrip(S, "tabSetup_ACside", "tabSetup_ACside_GridProt", "textMaxVAC_HighProt", "textMaxVAC_HighProt_Read", "butSetup_ACside_GridProt_Set_Click", "276.000"),
                RoundTrip(S, "tabSetup_ACside", "tabSetup_ACside_HVRT", "TEXT_LVRT_SET", "TEXT_LVRT_READ", "button_LVRT_SET_Click", "1.000"),
                RoundTrip(S, "tabSetup_ACside", "tabSetup_ACside_OutputRating", "textSetup_ACside_OutputRating_Settings_MaxAbsolutePac", "textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Read", "butSetup_ACside_OutputRating_Set_Click", "5000.000"),
            });
            Assert.Equal(new[]
            {
                Expected("textMaxVAC_HighProt", "276.000"), Expected("TEXT_LVRT_SET", "1.000"), Expected("textSetup_ACside_OutputRating_Settings_MaxAbsolutePac", "5000.000"),
            }, Seen);
        }

        [Fact]
        public void CorePages_SetWritesEachValueAndThePageReadsItBack()
        {
            string[] Seen = OnSetup("INVERTER100005", S => new[]
            {
                S.GetType().Name,
                RoundTrip(S, "tabSetup_CCside", null, "textVstart_1", "textVstart_1_Read", "butSetup_CCside_Set_Click_1", "420.000"),
                RoundTrip(S, "tabSetup_ACside", "tabSetup_ACside_GridConn", "textMaxVAC_BeforeConn", "textMaxVAC_BeforeConn_Read", "butSetup_ACside_GridConn_Set_Click_1", "262.000"),
                RoundTrip(S, "tabSetup_ACside", "tabSetup_ACside_GridProt", "textMaxVAC_HighProt", "textMaxVAC_HighProt_Read", "butSetup_ACside_GridProt_Set_Click", "276.000"),
                RoundTrip(S, "tabSetup_ACside", "tabSetup_ACside_OFderating", "textMaxFAC_ForDeratingStart", "textMaxFAC_ForDeratingStart_Read", "butSetup_ACside_OFderating_Set_Click", "50.200"),
                RoundTrip(S, "tabSetup_ACside", "tabSetup_ACside_VgridAvgDerating", "textVoutAvgDerating_THR", "textVoutAvgDerating_THR_Read", "butSetup_ACside_VoutAvgDerating_Set_Click", "253.000"),
                VoutAvgSwitchKeepsUv1Off(S),
                DeltaFRoundTrip(S, "0.500"),
                RoundTrip(S, "tabSetup_ACside", "tabSetup_ACside_AntiIslanding", "text_ai_confregister_FShift", "text_ai_confregister_FShift_read", "butSetup_ACside_AntiIslanding_Set_Click", "4"),
                RoundTrip(S, "tabSetup_ACside", "tabSetup_ACside_HVRT", "TEXT_LVRT_SET", "TEXT_LVRT_READ", "button_LVRT_SET_Click", "1.000"),
                RoundTrip(S, "tabSetup_GFI", null, "textMaxVgnd", "textMaxVgnd_Read", "butSetup_GFI_Set_Click", "40.000"),
                AfterFailedRead(S, "tabSetup_ACside", "tabSetup_ACside_GridProt", "switchMaxFAC_HighProt_Enable", "switchGridProt_F_Enable_Click"),
                AfterFailedRead(S, "tabSetup_CCside", null, "DC", null),
            });
            Assert.Equal(new[]
            {
                "Workspace_Setup_NewParameters_CORE",
                Expected("textVstart_1", "420.000"), Expected("textMaxVAC_BeforeConn", "262.000"), Expected("textMaxVAC_HighProt", "276.000"),
                Expected("textMaxFAC_ForDeratingStart", "50.200"), Expected("textVoutAvgDerating_THR", "253.000"), "UV1 False", Expected("textAntiIslanding_MaxDeltaF", "0.500"),
                Expected("text_ai_confregister_FShift", "4"), Expected("TEXT_LVRT_SET", "1.000"), Expected("textMaxVgnd", "40.000"),
                "switchMaxFAC_HighProt_Enable True False", "DC True False",
            }, Seen);
        }

        /// <summary>
        /// CEI 0-21 SPI page: the local command disables the first over- and under-frequency protections (bits of the
        /// protection register); the page shows them off as read back, and on again after enabling.
        /// </summary>
        [Fact]
        public void InverterCei021Spi_LocalCommand_ThePageShowsTheProtectionsReadBack()
        {
            bool[] Seen = OnSetup("INVERTER100004", S =>
            {
                Show(S, "tabSetup_ACside", "tabSetup_ACside_CEI021SPI");
                NationalInstruments.UI.WindowsForms.Switch OF1 = Find<NationalInstruments.UI.WindowsForms.Switch>(S, "switchSetup_ACside_CEI021SPI_EEVal_OF1_Enable");
                NationalInstruments.UI.WindowsForms.Switch UF1 = Find<NationalInstruments.UI.WindowsForms.Switch>(S, "switchSetup_ACside_CEI021SPI_EEVal_UF1_Enable");
                Find<RadioButton>(S, "radioButtonSetup_ACside_CEI021SPI_LocCMD_Disable").Checked = true;
                Click(S, "buttonSetup_ACside_CEI021SPI_LocCMD_Send_Click");
                bool[] Disabled = { OF1.Value, UF1.Value };
                Find<RadioButton>(S, "radioButtonSetup_ACside_CEI021SPI_LocCMD_Enable").Checked = true;
                Click(S, "buttonSetup_ACside_CEI021SPI_LocCMD_Send_Click");
                return new[] { Disabled[0], Disabled[1], OF1.Value, UF1.Value };
            });
            Assert.Equal(new[] { false, false, true, true }, Seen);
        }

        /// <summary>The MPPT switch of the inverter's debug page writes the MPPT register; the page shows the state it reads back.</summary>
        [Fact]
        public void InverterMppt_OffAndOn_ThePageShowsTheStateReadBack()
        {
            string[] Seen = OnSetup("INVERTER100002", S =>
            {
                Show(S, "tabSetup_Debug");
                TextBox State = Find<TextBox>(S, "textBox_mpptstate_debug");
                string Was = State.Text;
                Click(S, "button_MPPTOFF_DEBUG_Click");
                Show(S, "tabSetup_Debug");
                string Off = State.Text;
                Click(S, "button_MPPTON_DEBUG_Click");
                Show(S, "tabSetup_Debug");
                string On = State.Text;
                if (Was == "OFF") Click(S, "button_MPPTOFF_DEBUG_Click");
                return new[] { Off, On };
            });
            Assert.Equal(new[] { "OFF", "ON" }, Seen);
        }

        /// <summary>The clock page sets the unit's clock to the chosen time; the unit's clock is read back.</summary>
        [Fact]
        public void CoreClock_Set_TheUnitKeepsTheChosenTime()
        {
            DateTime Chosen = new DateTime(2026, 3, 4, 5, 6, 7);
            long Read = OnSetup("INVERTER100005", S =>
            {
                Show(S, "tabSetup_Clock");
                // a time of one's own instead of the PC's
                Find<RadioButton>(S, "radioUseSystemTime_Setup").Checked = false;
                Click(S, "radioUseSystemTime_Setup_Click");
                Find<DateTimePicker>(S, "dateDebugClock_Setup").Value = Chosen;
                P.Answers.Enqueue(DialogResult.Yes);
                Click(S, "butSetInnerClock_Setup_Click");
                AuroraComm.TXRX.SendAuroraMessage(5, AuroraComm.AuroraCommands.TIME_DATE_READING, AuroraComm.TX_DataBuffer, true, 3);
                long Secs = (long)AuroraComm.RX_Buffer[2] << 24 | (long)AuroraComm.RX_Buffer[3] << 16 | (long)AuroraComm.RX_Buffer[4] << 8 | AuroraComm.RX_Buffer[5];
                AuroraComm.SetValues.SetUnitClock(AuroraData.ActualSelectedUnit.UnitRow, DateTime.Now);
                return Secs;
            });
            Assert.InRange(Read - (long)(Chosen - new DateTime(2000, 1, 1)).TotalSeconds, 0, 5);
        }

        /// <summary>
        /// I/O pages: the digital I/O page lists the unit's input and output slots (the two of each it has) and an
        /// output's mode set with its row's SET is read back when the page is shown again; on the digital output page,
        /// picking a slot in its list reads that slot, and the mode its Set writes is shown when the slot is picked again.
        /// </summary>
        [Fact]
        public void InverterIoPages_SetAnOutputsMode_ThePagesReadItBack()
        {
            string[] Seen = OnSetup("INVERTER100002", S =>
            {
                Show(S, "tabSetup_Digital_IO");
                DataGridView Outputs = Find<DataGridView>(S, "gridDigital_Outputs");
                Func<string, string> SetRow = Mode =>
                {
                    Outputs.Rows[1].Cells["CH_DOUT_MODE"].Value = Mode;
                    Click(S, "gridDigital_Outputs_CellContentClick", new DataGridViewCellEventArgs(2, 1));
                    Show(S, "tabSetup_Digital_IO");
                    return Find<DataGridView>(S, "gridDigital_Inputs").Rows.Count + " " + Outputs.Rows.Count + " " + Outputs.Rows[1].Cells["CH_DOUT_MODE"].Value;
                };
                string Was = (string)Outputs.Rows[1].Cells["CH_DOUT_MODE"].Value;
                string[] Rows = { SetRow("Crepuscolar"), SetRow(Was) };

                Show(S, "tabDIO_DOUT");
                ComboBox Slot = Find<ComboBox>(S, "comboDOUTSlot_Sel"), Mode = Find<ComboBox>(S, "comboDOUTMode");
                Action Pick = () => typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Slot, new object[] { EventArgs.Empty });
                Slot.SelectedIndex = 1;
                Pick();
                int Before = Mode.SelectedIndex;
                Mode.SelectedIndex = 3;
                Click(S, "butDOUTSlot_Set_Click");
                Mode.SelectedIndex = Before;
                Pick();
                int Read = Mode.SelectedIndex;
                Mode.SelectedIndex = Before;
                Click(S, "butDOUTSlot_Set_Click");
                Slot.SelectedIndex = 0;
                return new[] { Rows[0], Rows[1], Before + " " + Read };
            });
            Assert.Equal(new[] { "2 2 Crepuscolar", "2 2 Production", "0 3" }, Seen);
        }

        /// <summary>
        /// Serial-links page of the inverter: it lists the unit's two RS485 links as read, and the parity of the first (the
        /// line's own: its row's SET writes the unit's own address, speed and protocol with it) is read back when the page
        /// is shown again.
        /// </summary>
        [Fact]
        public void InverterSerialLinks_SetALinksParity_ThePageReadsItBack()
        {
            string[] Seen = OnSetup("INVERTER100002", S =>
            {
                Show(S, "tabSetup_Serial_Links");
                DataGridView Links = Find<DataGridView>(S, "gridSerialLinks");
                Func<string, string> SetRow = Parity =>
                {
                    Links.Rows[0].Cells["CH_SERIAL_LINK_PARITY"].Value = Parity;
                    Click(S, "gridSerialLink_CellContentClick", new DataGridViewCellEventArgs(5, 0));
                    Show(S, "tabSetup_Serial_Links");
                    return Links.Rows.Count + " " + Links.Rows[0].Cells["CH_SERIAL_LINK_BPS"].Value + " " + Links.Rows[0].Cells["CH_SERIAL_LINK_PARITY"].Value;
                };
                string Was = (string)Links.Rows[0].Cells["CH_SERIAL_LINK_PARITY"].Value;
                return new[] { SetRow("Odd"), SetRow(Was) };
            });
            Assert.Equal(new[] { "2 Bps_19200 Odd", "2 Bps_19200 None" }, Seen);
        }

        /// <summary>The core's serial-links page: the second link's parity set with its row's SET is shown when the page is read again.</summary>
        [Fact]
        public void CoreSerialLinks_SetALinksParity_ThePageReadsItBack()
        {
            string[] Seen = OnSetup("INVERTER100005", S =>
            {
                Show(S, "tabSetup_Serial_Links");
                DataGridView Links = Find<DataGridView>(S, "dataGridView1");
                Func<string, string> SetRow = Parity =>
                {
                    Links.Rows[1].Cells["CH_SERIAL_LINK_PARITY"].Value = Parity;
                    Click(S, "gridSerialLink_CellContentClick", new DataGridViewCellEventArgs(5, 1));
                    Show(S, "tabSetup_Serial_Links");
                    return Links.Rows.Count + " " + Links.Rows[0].Cells["CH_SERIAL_LINK_PARITY"].Value + " " + Links.Rows[1].Cells["CH_SERIAL_LINK_PARITY"].Value;
                };
                string Was = (string)Links.Rows[1].Cells["CH_SERIAL_LINK_PARITY"].Value;
                return new[] { SetRow("Even"), SetRow(Was) };
            });
            Assert.Equal(new[] { "2 None Even", "2 None None" }, Seen);
        }

        /// <summary>Remote ON/OFF of the core's special functions: the unit goes to Remote OFF (global state 25) and back to Run.</summary>
        [Fact]
        public void CoreRemoteOnOff_TheUnitsStateFollows()
        {
            byte[] Seen = OnSetup("INVERTER100005", S =>
            {
                Show(S, "tabSetup_SpecialFunctions");
                Func<string, byte> Send = Radio =>
                {
                    Find<RadioButton>(S, Radio).Checked = true;
                    Click(S, "butSetup_SpecialFunctions_RemoteServiceMode_Click");
                    AuroraComm.TXRX.SendAuroraMessage(5, 50, AuroraComm.TX_DataBuffer, true, 3);
                    return AuroraComm.RX_Buffer[1];
                };
                return new[] { Send("radioSetup_SpecialFunctions_RemoteServiceMode_ON"), Send("radioSetup_SpecialFunctions_RemoteServiceMode_OFF") };
            });
            Assert.Equal(new byte[] { 25, 6 }, Seen);
        }

        /// <summary>
        /// Voltage-protection page (OV/UV steps): its Set writes a step's threshold and, from the steps' switches, the
        /// disable register (513: bit n OV n+1, bit 16+n UV n+1); the page, read again by the Set, shows both as the unit holds them.
        /// </summary>
        [Fact]
        public void InverterVoltageProtection_SetWritesTheStepsAndThePageReadsThemBack()
        {
            string Seen = OnSetup("INVERTER100004", S =>
            {
                Show(S, "tabSetup_ACside", "tabSetup_ACside_GridProt_New_V");
                TextBox OV2 = Find<TextBox>(S, "textOV2_Read");
                NationalInstruments.UI.WindowsForms.Switch OV1 = Find<NationalInstruments.UI.WindowsForms.Switch>(S, "switchOV1_enable");
                NationalInstruments.UI.WindowsForms.Switch UV2 = Find<NationalInstruments.UI.WindowsForms.Switch>(S, "switchUV2_enable");
                Func<string> Shown = () => OV2.Text + " " + OV1.Value + " " + Find<NationalInstruments.UI.WindowsForms.Switch>(S, "switchUV1_enable").Value + " " + UV2.Value;
                string Before = OV2.Text;
                Find<TextBox>(S, "textOV2").Text = "287.500";
                OV1.Value = false;
                UV2.Value = false;
                Click(S, "button1_Click");
                string Written = Shown();
                Find<TextBox>(S, "textOV2").Text = Before;
                OV1.Value = true;
                UV2.Value = true;
                Click(S, "button1_Click");
                return string.Join(" | ", Written, Shown() == Before + " True True True");
            });
            Assert.Equal("287.500 False True False | True", Seen);
        }

        /// <summary>
        /// Frequency-protection page of the core (default control names, laid out as the voltage page: textBox134/129 where
        /// textOV2/textOV2_Read stand, switch27 where switchOV1_enable does): its Set writes OF2 (776) and, from the steps'
        /// switches, the disable register 769 (bit 0 OF1); the page, read again by the Set, shows both as the unit holds them.
        /// </summary>
        [Fact]
        public void CoreFrequencyProtection_SetWritesTheStepsAndThePageReadsThemBack()
        {
            string Seen = OnSetup("INVERTER100005", S =>
            {
                Show(S, "tabSetup_ACside", "tabSetup_ACside_GridProt_New_F");
                TextBox OF2 = Find<TextBox>(S, "textBox129");
                NationalInstruments.UI.WindowsForms.Switch OF1 = Find<NationalInstruments.UI.WindowsForms.Switch>(S, "switch27");
                Func<string> Shown = () => OF2.Text + " " + OF1.Value + " " + Find<NationalInstruments.UI.WindowsForms.Switch>(S, "switch26").Value + " " + Find<TextBox>(S, "textBox102").Text;
                string Before = Shown();
                string Was = OF2.Text;
                Find<TextBox>(S, "textBox134").Text = "51.500";
                OF1.Value = false;
                Click(S, "button2_Click");
                string Written = Shown();
                Find<TextBox>(S, "textBox134").Text = Was;
                OF1.Value = true;
                Click(S, "button2_Click");
                return string.Join(" | ", Written, Shown() == Before);
            });
            Assert.Equal("51.500 False True 1 | True", Seen);
        }
    }
}
