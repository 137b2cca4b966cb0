using System;
using System.Data;
using System.Windows.Forms;


using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.AuroraComm;
using static RenviLin.Aurora.AuroraComm.AuroraCommands;

using ExtensionMethods;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Setup_NewParameters : UserControl
    {
        public Workspace_GridTied ParentWorkspace;

        private UnitSelection UnitSelection;
        public ActiveBar MonitoringBar; //BAR progress
        
        private frmMain MainForm;
        private DataRow[] UnitRows = new DataRow[1];

        private TreeView MyAuroraTree;

        private Workspace_Setup_NewParameters_INVERTER Setup_NewParameters_INVERTER;
        private Workspace_Setup_NewParameters_ESS Setup_NewParameters_ESS;
        private Workspace_Setup_NewParameters_CORE Setup_NewParameters_CORE;

        public Workspace_Setup_NewParameters(
                UnitSelection SelectedUnit, 
                ActiveBar MyMonitoringBar,
                frmMain MyMainForm,
                Workspace_GridTied MyParent,
                TreeView AuroraTree)
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            
            MainForm = MyMainForm;
            UnitSelection = SelectedUnit;
            ParentWorkspace = MyParent;

            MonitoringBar = MyMonitoringBar;
            // The bar starts at zero before it is handed to the panel built below.
            this.MonitoringBar.Perc = 0;

            MyAuroraTree = AuroraTree;

            // Single-element array holding the selected unit's row.
            this.UnitRows[0] = SelectedUnit.UnitRow; 

            // The TypeChar value is unboxed straight to byte, so this cast throws if the column
            // holds any other type. A central core unit gets the CORE panel, and every other type,
            // system controller included, gets the INVERTER panel; both go in the inverter tab.
            if ((byte)this.UnitSelection.UnitRow["TypeChar"] == VersionReadingParameters.PVI_AURORA_CENTRAL_CORE)
            {
                Setup_NewParameters_CORE = new Workspace_Setup_NewParameters_CORE(UnitSelection, MonitoringBar, MainForm, ParentWorkspace);
                this.tabSetup_sub_new_INVERTER.Controls.Add(Setup_NewParameters_CORE);
            }
            else if ((byte)this.UnitSelection.UnitRow["TypeChar"] == VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
            {
                Setup_NewParameters_INVERTER = new Workspace_Setup_NewParameters_INVERTER(UnitSelection, MonitoringBar, MainForm, ParentWorkspace, MyAuroraTree);
                this.tabSetup_sub_new_INVERTER.Controls.Add(Setup_NewParameters_INVERTER);
            }
            else
            {
                Setup_NewParameters_INVERTER = new Workspace_Setup_NewParameters_INVERTER(UnitSelection, MonitoringBar, MainForm, ParentWorkspace, MyAuroraTree);
                this.tabSetup_sub_new_INVERTER.Controls.Add(Setup_NewParameters_INVERTER);
            }

            // The storage tab is built by the designer but is hidden here for every unit type.
            if (this.tabSetup_sub_new_ESS.IsVisible())
            {
                this.tabSetup_sub_new_ESS.HidePage();
            }
        }

        // Pages the INVERTER and CORE panels bind alike (entries as BindPage takes them).
        internal const string PAGE_GRIDPROT_VOLTAGE = "513u:text_registergridprot_voltage 519u:textSPLIT_SINGLE_PHASE:textSPLIT_SINGLE_PHASE " +
            "525:textOV1 526:textOV2 527:textOV3 528:textOV4 529:textOV5 530:textOV6 531:textOV7 532:textOV8 " +
            "557:textOV1_TripTime 558:textOV2_TripTime 559:textOV3_TripTime 560:textOV4_TripTime 561:textOV5_TripTime 562:textOV6_TripTime 563:textOV7_TripTime 564:textOV8_TripTime " +
            "541:textUV1 542:textUV2 543:textUV3 544:textUV4 545:textUV5 546:textUV6 547:textUV7 548:textUV8 " +
            "573:textUV1_TripTime 574:textUV2_TripTime 575:textUV3_TripTime 576:textUV4_TripTime 577:textUV5_TripTime 578:textUV6_TripTime 579:textUV7_TripTime 580:textUV8_TripTime";
        // The frequency-protection page (default control names) is laid out as a copy of the voltage page: its controls
        // stand in the voltage page's order (textBox1 where textOV8_TripTime_Read stands, switch27 where switchOV1_enable ...),
        // so each takes the voltage box's frequency twin (OF n 775.., UF n 791.., their trip times 807.. and 823..,
        // disable register 769). textBox103/104 and 105 have no twin on the voltage page and stay unbound.
        internal const string PAGE_GRIDPROT_FREQUENCY = "769u:textBox101:textBox102 " +
            "775:textBox126:textBox125 776:textBox134:textBox129 777:textBox22:textBox21 778:textBox24:textBox23 779:textBox14:textBox13 780:textBox16:textBox15 781:textBox6:textBox5 782:textBox8:textBox7 " +
            "807:textBox118:textBox108 808:textBox107:textBox106 809:textBox20:textBox19 810:textBox18:textBox17 811:textBox12:textBox11 812:textBox10:textBox9 813:textBox4:textBox3 814:textBox2:textBox1 " +
            "791:textBox124:textBox123 792:textBox128:textBox127 793:textBox46:textBox45 794:textBox48:textBox47 795:textBox38:textBox37 796:textBox40:textBox39 797:textBox30:textBox29 798:textBox32:textBox31 " +
            "823:textBox120:textBox119 824:textBox122:textBox121 825:textBox42:textBox41 826:textBox44:textBox43 827:textBox34:textBox33 828:textBox36:textBox35 829:textBox26:textBox25 830:textBox28:textBox27";
        // The step switches of the two protection pages, over 1-8 then under 1-8 (see StepsRegister).
        internal static readonly string[] STEPS_VOLTAGE = ("switchOV1_enable switchOV2_enable switchOV3_enable switchOV4_enable switchOV5_enable switchOV6_enable switchOV7_enable switchOV8_enable " +
            "switchUV1_enable switchUV2_enable switchUV3_enable switchUV4_enable switchUV5_enable switchUV6_enable switchUV7_enable switchUV8_enable").Split(' ');
        internal static readonly string[] STEPS_FREQUENCY = "switch27 switch28 switch5 switch6 switch3 switch4 switch1 switch2 switch26 switch25 switch12 switch11 switch10 switch9 switch8 switch7".Split(' ');
        internal const string PAGE_AVGDERATING = "513u:text_config:text_configread 680:textVoutAvgDerating_THR";
        internal const string PAGE_ANTIISLANDING = "1536u:text_ai_confregister_reactive:text_ai_confregister_reactive_read " +
            "1586u:text_ai_confregister_FShift:text_ai_confregister_FShift_read 1600u:text_ai_confregister_FDrift:text_ai_confregister_FDrift_read " +
            "1566u:text_ai_confregister_FDerivate:text_ai_confregister_FDerivate_read 1568:textAntiIslanding_MaxDeltaF";
        internal const string PAGE_HVRT = "3114:TEXT_HVRT_SET:TEXT_HVRT_READ 3116:TEXT_LVRT_SET:TEXT_LVRT_READ 3118:TEXT_HFRT_SET:TEXT_HFRT_READ " +
            "3120:TEXT_LFRT_SET:TEXT_LFRT_READ 3076:textK_LVRT_Set:textK_LVRT_Read";
        internal const string PAGE_OFDERATING = "1280u:textOF_DeratingType 1283:textMaxFAC_ForDeratingStart " +
            "1287u:textRestoreTime_AfterOFDerating";

        /// <summary>
        /// Fills the parameter list of one setup page. Entries, space separated: "INDEX[u]:EDIT[:READ[:RUN]]" -
        /// the parameter index (u: a 32-bit integer, as registers and times in ms are; else a float shown with
        /// three decimals), the box its Set writes from, the box its refresh reads into (EDIT + "_Read" when
        /// left out) and the box of its run-time value.
        /// </summary>
        internal static void BindPage(Control Page, Aurora_GlobalSettings.Parameters_GUI List, Aurora_GlobalSettings.Node_ID Node, string Entries)
        {
            foreach (string Entry in Entries.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] F = Entry.Split(':');
                bool IsInteger = F[0].EndsWith("u");
                Aurora_GlobalSettings.Parameter_ID ID = new Aurora_GlobalSettings.Parameter_ID();
                ID.Index = Convert.ToUInt16(F[0].TrimEnd('u'));
                ID.DataType = (byte)(IsInteger ? 4 : 6);
                ID._Owner._Group = Aurora_GlobalSettings.Parameter_ID.Owner.Group.POWERCOM;
                ID._Owner._Node_ID = Node;
                List.Parameter_GUI_List.Add(new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI(ID, IsInteger ? 0u : 3u,
                    new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI.IO_Object(Page.Controls.Find(F.Length > 2 ? F[2] : F[1] + "_Read", true)[0], "Text"),
                    new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI.IO_Object(Page.Controls.Find(F[1], true)[0], "Text"),
                    null, F.Length > 3 ? new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI.IO_Object(Page.Controls.Find(F[3], true)[0], "Text") : null));
            }
        }

        /// <summary>
        /// Text handler of a page's boxes, given its pairs of edit box and read box: a read box that changes shows its value
        /// in its edit box, and an edit box is red while its text differs from its read box's, else white.
        /// </summary>
        internal static void ShowReadValues(object Sender, params TextBox[] Pairs)
        {
            for (int i = 0; i < Pairs.Length; i += 2)
            {
                if (Sender == Pairs[i + 1])
                    Pairs[i].Text = Pairs[i + 1].Text;
                if (Sender == Pairs[i])
                    Pairs[i].BackColor = Pairs[i].Text != Pairs[i + 1].Text ? System.Drawing.Color.Red : System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Writes the list's parameters (only the one of index OnlyIndex when it is 0 or more) to the selected unit, or to
        /// every unit of the rack that apply-to-all and the same-model check take; system controllers are skipped, and a
        /// blocking error ends that unit's writes. UnitRows[0], the unit of the page's lists, points at each unit in turn.
        /// </summary>
        internal static void WriteToUnits(Aurora_GlobalSettings.Parameters_GUI List, int OnlyIndex, DataRow[] UnitRows, DataRow Selected, bool ToAllUnits, bool SameModelsOnly,
            Func<Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct, Aurora_GlobalSettings.Parameter_ID, bool> IsBlocking_Check_Errors)
        {
            DataTable auxTable = ((DataTable)AuroraData.rackTable.Rows[0]["Inverters"]);

            AuroraLog.WaitForm.DisplayWaitPanel(0, List.Parameter_GUI_List.Count, 0, "PARS WRITE");
            for (int i = 0; i < auxTable.Rows.Count; i++)       // For each Inverter
            {
                UnitRows[0] = auxTable.Rows[i];

                if (((byte)auxTable.Rows[i]["TypeChar"]) == VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                    continue;

                Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct Event = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
                Application.DoEvents();

                if ((((byte)auxTable.Rows[i]["Address"]) == ((byte)Selected["Address"])) || ToAllUnits)
                {
                    if ((((byte)auxTable.Rows[i]["TypeChar"]) == ((byte)Selected["TypeChar"])) || !SameModelsOnly)
                    {
                        for (int iPars = 0; iPars < List.Parameter_GUI_List.Count; iPars++)
                        {
                            if (OnlyIndex >= 0 && List.Parameter_GUI_List[iPars]._ID.Index != OnlyIndex)
                                continue;
                            AuroraLog.WaitForm.SetProgressBar(iPars);

                            List.Set_UserValue_Single(ref Event, 0, List.Parameter_GUI_List[iPars], true, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);

                            if (IsBlocking_Check_Errors(Event, List.Parameter_GUI_List[iPars]._ID))
                                break;
                        }
                    }
                }
                Application.DoEvents();
            }
            UnitRows[0] = Selected;
            AuroraLog.WaitForm.Hide();
        }

        /// <summary>Each parameter's read value shown in its edit box (as the other pages' read boxes show theirs), for the page's Set to write.</summary>
        internal static void ShowReadValues(Aurora_GlobalSettings.Parameters_GUI List)
        {
            foreach (Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI Par in List.Parameter_GUI_List)
                Par._Output_Object.SetValue(Par._Input_Object.GetValue());
        }

        /// <summary>
        /// A protection page's disable register as its Set writes it: as read, with the bit of each step switched off set
        /// and of each step switched on cleared (bit n: over step n+1, bit 16+n: under step n+1, as the voltage page's
        /// refresh and the CEI 0-21 page read them). Switches: the steps' switches, over 1-8 then under 1-8.
        /// </summary>
        internal static string StepsRegister(Control Page, string Read, string[] Switches)
        {
            uint Off = 0;
            for (int n = 0; n < 16; n++)
                if (!((NationalInstruments.UI.WindowsForms.Switch)Page.Controls.Find(Switches[n], true)[0]).Value) Off |= 1u << (n < 8 ? n : 8 + n);
            return WithBits(Read, 0xFF00FF, Off);
        }

        /// <summary>
        /// Refresh of a protection page: its list read from the unit into the read boxes and shown in the edit boxes, and
        /// each step's switch on unless its bit of the disable register read (the text of RegisterRead) is set.
        /// </summary>
        internal static void RefreshSteps(Control Page, Aurora_GlobalSettings.Parameters_GUI List, TextBox RegisterRead, string[] Switches)
        {
            Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct Event = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
            AuroraLog.WaitForm.DisplayWaitPanel(0, List.Parameter_GUI_List.Count, 0, "REFRESHING AC SIDE GRID PROT");
            for (int i = 0; i < List.Parameter_GUI_List.Count; i++)
            {
                List.Get_UserValue_Single(ref Event, 0, List.Parameter_GUI_List[i], false, false, false, false, 0, null, (byte)List.Parameter_GUI_List[i]._ID._Owner._Node_ID);
                AuroraLog.WaitForm.SetProgressBar(i + 1);
                Application.DoEvents();
            }
            ShowReadValues(List);
            uint Off;
            uint.TryParse(RegisterRead.Text, out Off);
            for (int n = 0; n < 16; n++)
                ((NationalInstruments.UI.WindowsForms.Switch)Page.Controls.Find(Switches[n], true)[0]).Value = (Off & 1u << (n < 8 ? n : 8 + n)) == 0;
            AuroraLog.WaitForm.Hide();
        }

        /// <summary>A register word as read (the text of its read box) with the bits of Mask replaced by Value, as text.</summary>
        internal static string WithBits(string Read, uint Mask, uint Value)
        {
            return ((Convert.ToUInt32(Read) & ~Mask) | Value).ToString();
        }

        public void tabSetup_new_sub_SelectedIndexChanged(Object sender, EventArgs e)
        {
            this.ActualPageRefresh();
        }

        public void ActualPageRefresh()
        {
            // Only the panel on the selected tab is refreshed, and any exception is swallowed so a
            // tab switch still completes.
            if (tabSetup_new_sub.SelectedTab == tabSetup_sub_new_INVERTER)
            {
                try
                {
                    this.RefreshSetupInverter();
                }
                catch{}
            }

            if (tabSetup_new_sub.SelectedTab == tabSetup_sub_new_ESS)
            {
                try
                {
                    this.RefreshSetupEss();
                }
                catch{}
            }

        }

        public void RefreshSetupEss()
        {
            try
            {
                Setup_NewParameters_ESS.refreshESSpage();
            }
            catch { }

        }

        public void RefreshSetupInverter()
        {
            try
            {
                // The constructor creates exactly one of INVERTER or CORE, so at most one of these
                // branches can run.
                if (Setup_NewParameters_INVERTER != null)
                {
                    this.Setup_NewParameters_INVERTER.Workspace_Refresh();
                }
                else if (Setup_NewParameters_CORE != null)
                {
                    this.Setup_NewParameters_CORE.Workspace_Refresh();
                }
            }
            catch { }
        }

        /// <summary>
        /// Each panel is checked on its own because only the panels created for this unit type are
        /// non-null.
        /// </summary>
        public void StopMonitoring()
        {
            if (Setup_NewParameters_INVERTER != null)
            {
                this.Setup_NewParameters_INVERTER.StopMonitoring();
            }

            if (Setup_NewParameters_ESS != null)
            {
                this.Setup_NewParameters_ESS.StopMonitoring();
            }

            if (Setup_NewParameters_CORE != null)
            {
                this.Setup_NewParameters_CORE.StopMonitoring();
            }
        }

    }
}
