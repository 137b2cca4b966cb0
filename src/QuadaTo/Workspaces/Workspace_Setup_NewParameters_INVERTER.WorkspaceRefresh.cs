/*
 * Refreshes the inverter setup workspace by reading parameters from the selected unit into the
 * controls of whichever tab is showing. Workspace_Refresh stops the timers, waits for any running
 * CEI021SPI tick to end, then calls the refresh method for the selected top-level tab and, under
 * the AC side, for the selected sub-tab. Each reader disables MainForm, shows a wait panel sized
 * to its parameter list, and reads every parameter from its owning node through
 * Get_UserValue_Single. While it reads, it pumps messages so the progress bar repaints. It then
 * decodes bits of the read register boxes into switches, combos and enabled rows, re-enables
 * MainForm and hides the panel. Two click handlers build a disable register from the step
 * switches, write the voltage or frequency protection page to the units and read that page again.
 */
using System;
using System.Windows.Forms;
using NationalInstruments.UI.WindowsForms;
using NationalInstruments.UI;

using RenviLin.Aurora;
using static RenviLin.Aurora.Aurora_GlobalSettings;
using static RenviLin.Aurora.AuroraLog;

using ExtensionMethods;
using WSMBS;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Setup_NewParameters_INVERTER : UserControl
    {
        //----------------------- 
        // Control Methods
        //-----------------------
        public void Workspace_Refresh()
        {
            // MainForm stays disabled for the whole refresh and is enabled again on the method's
            // last line, though several readers below also set MainForm.Enabled to true when they
            // finish.
            this.MainForm.Enabled = false;
            // Busy-waits while the CEI021SPI tick flag is set, calling DoEvents on each pass so
            // the message queue keeps being processed while it waits.
            while (this.IstimerSetup_ACside_CEI021SPI_TickRunning)
            {
                Application.DoEvents();
            }
            // All three timers are switched off before any read, so no tick runs while parameters
            // are read; only the Clock branch turns two of them back on, and
            // timerSetup_ACside_CEI021SPI stays off after every refresh.
            timerUpdateSystemClock.Enabled = false;
            timerSetup_ACside_CEI021SPI.Enabled = false;
            timerUpdateSystemClock_Setup.Enabled = false;
            if (tabSetup_ACside_CEI021SPI.IsVisible())
            {
                // When the CEI021SPI sub-tab is visible, IsOK_EnableDisableCEI021SPIRegulation is
                // called for the selected unit row with 0, and the regulation switch is shown off,
                // so every refresh leaves that page with its switch off.
                IsOK_EnableDisableCEI021SPIRegulation(UnitSelection.UnitRow, 0);
                switchSetup_ACside_CEI021SPI_Regulation.Value = false;
            }
            // Apply-to-all is re-enabled on every refresh; only the CEI021SPI branch below turns
            // it off again, so leaving that sub-tab and refreshing makes the switch usable again.
            switchApplyToAllUnits.Enabled = true;
            // DEBUG
            if (tabSetup_Options.SelectedTab == tabSetup_Debug)
            {
                // SelectedTab holds one page, so of these independent ifs at most one top-level
                // branch runs; Debug, Digital_IO and Serial_Links are refreshed without the
                // ParentForm toggle that the later branches use.
                Setup_Debug_Refresh();
            }
            // Digital_IO
            if (tabSetup_Options.SelectedTab == tabSetup_Digital_IO)
            {
                Setup_Digital_IO_Refresh();
            }
            // SERIAL LINKS
            if (tabSetup_Options.SelectedTab == tabSetup_Serial_Links)
            {
                Setup_Serial_Links_Refresh();
            }
            //----------------------DC SIDE-----------------------------
            if (tabSetup_Options.SelectedTab == tabSetup_CCside)
            {            
                // ParentForm is disabled around the call so the hosting form takes no input while
                // the DC side parameters are read, and it is enabled again right after the call
                // returns.
                this.ParentForm.Enabled = false; 
                Setup_RefreshDcSide();
                this.ParentForm.Enabled = true; 
            }

            //--------------------AC SIDE-------------------------------
            if (tabSetup_Options.SelectedTab == tabSetup_ACside)
            {
                //----------apply 2 components gf support or not-----------
                if (RenviLin.Aurora.AuroraUtility.GetAuroraUnitOutputType((byte)UnitSelection.UnitRow["TypeChar"], (byte)UnitSelection.UnitRow["SecondaryTypeChar"]) == "SINGLE-PHASE")
                {
                    // The output type comes from the TypeChar and SecondaryTypeChar bytes of the
                    // selected unit row; only the string "SINGLE-PHASE" hides the voltage grid
                    // support group and docks fault ride-through to the top, and any other result
                    // shows the group and undocks. This layout is set before the sub-tab check, so
                    // it applies whichever AC sub-tab is selected.
                    groupBox_VoltageGridSupport.Visible = false;
                    groupBox_FaultRideTrough.Dock = DockStyle.Top;
                }
                else
                {
                    groupBox_VoltageGridSupport.Visible = true;
                    groupBox_FaultRideTrough.Dock = DockStyle.None;
                }

                // As with the top-level tabs, at most one of these ten sub-tab branches runs, each
                // wrapping its reader in the same ParentForm disable and enable.
                if (tabSetup_ACside_Options.SelectedTab == tabSetup_ACside_GridConn)
                {
                    this.ParentForm.Enabled = false;
                    Setup_RefreshAcSide_GridConn();
                    this.ParentForm.Enabled = true;
                }
                if (tabSetup_ACside_Options.SelectedTab == tabSetup_ACside_HVRT)
                {
                    this.ParentForm.Enabled = false;
                    Setup_RefreshAcSide_HVRT();
                    this.ParentForm.Enabled = true;
                }
                if (tabSetup_ACside_Options.SelectedTab == tabSetup_ACside_GridProt)
                {
                    this.ParentForm.Enabled = false;
                    Setup_RefreshAcSide_GridProt();
                    this.ParentForm.Enabled = true;
                }
                if (tabSetup_ACside_Options.SelectedTab == tabSetup_ACside_OFderating)
                {
                    this.ParentForm.Enabled = false;
                    Setup_RefreshAcSide_OFderating();
                    this.ParentForm.Enabled = true;
                }
                if (tabSetup_ACside_Options.SelectedTab == tabSetup_ACside_VgridAvgDerating)
                {
                    this.ParentForm.Enabled = false;
                    Setup_RefreshAcSide_VoutAvg_Derating();
                    this.ParentForm.Enabled = true;
                }
                if (tabSetup_ACside_Options.SelectedTab == tabSetup_ACside_AntiIslanding)
                {
                    this.ParentForm.Enabled = false;
                    Setup_RefreshAcSide_AntiIslanding();
                    this.ParentForm.Enabled = true;
                }
                if (tabSetup_ACside_Options.SelectedTab == tabSetup_ACside_GridProt_New_V)
                {
                    this.ParentForm.Enabled = false;
                    Setup_RefreshAcSide_GridProt_New_V();
                    this.ParentForm.Enabled = true;
                }
                if (tabSetup_ACside_Options.SelectedTab == tabSetup_ACside_GridProt_New_F)
                {
                    this.ParentForm.Enabled = false;
                    Setup_RefreshAcSide_GridProt_New_F();
                    this.ParentForm.Enabled = true;
                }
                if (tabSetup_ACside_Options.SelectedTab == tabSetup_ACside_CEI021SPI)
                {
                    // DISABLE APPLY TO ALL UNITS!!!!!!!!!!!!!!!!
                    this.ParentForm.Enabled = false;
                    // If apply-to-all was on, it is turned off and its click handler is called
                    // with null sender and args, so the handler runs as if the user had clicked
                    // it.
                    if (switchApplyToAllUnits.Value == true)
                    {
                        switchApplyToAllUnits.Value = false;
                        switchApplyToAllUnits_Click(null, null);
                    }
            
                    // The switch is then disabled, so apply-to-all cannot be turned on while the
                    // CEI021SPI page is loaded; the next refresh re-enables it at the top of this
                    // method.
                    switchApplyToAllUnits.Enabled = false;
                    Setup_RefreshAcSide_CEI021SPI();
                    this.ParentForm.Enabled = true;
                }
                if (tabSetup_ACside_Options.SelectedTab == tabSetup_ACside_OutputRating)
                {
                    this.ParentForm.Enabled = false;
                    Setup_RefreshAcSide_OutputRating();
                    this.ParentForm.Enabled = true;
                }
                
            }
            //------------------------------GFI KIT SENSOR-----------------
            if (tabSetup_Options.SelectedTab == tabSetup_GFI)
            {
                this.ParentForm.Enabled = false;
                Setup_Refresh_GFI();
                this.ParentForm.Enabled = true;
            }
            //-----------------------NIGHT STARTUP MODE--------------------
            if (tabSetup_Options.SelectedTab == tabSetup_NightMode)
            {
                this.ParentForm.Enabled = false;
                Setup_Refresh_NightMode();
                this.ParentForm.Enabled = true;
            }
            //------------------------------DIGITAL OUTPUT-----------------
            if (tabSetup_Options.SelectedTab == tabDIO_DOUT)
            {
                this.ParentForm.Enabled = false;
                Setup_Refresh_DOUT();
                this.ParentForm.Enabled = true;
            }
            //------------------------------SPECIAL FUNCTIONS-----------------
            if (tabSetup_Options.SelectedTab == tabSetup_SpecialFunctions)
            {
                this.ParentForm.Enabled = false;
                Setup_SpecialFunctions_Refresh();
                this.ParentForm.Enabled = true;
            }
            //-----------------------CLOCK--------------------
            if (tabSetup_Options.SelectedTab == tabSetup_Clock)
            {
                // Only the Clock tab re-enables the two clock timers; on any other tab they stay
                // off after the refresh.
                timerUpdateSystemClock.Enabled = true;
                timerUpdateSystemClock_Setup.Enabled = true;
            }
            // Turn back on the MainForm
            this.MainForm.Enabled = true;
        }
        //-----------------------DIGITAL OUTPUT TABPAGE--------------------
        private void Setup_Refresh_DOUT()
        {
            // This tab's refresh is only the call below, with no wait panel or MainForm toggling
            // of its own.
            ClickOnDOUTSlotGetButton();
        }
        //-----------------------NIGHT STARTUP MODE--------------------
        private void Setup_Refresh_NightMode()
        {
            MainForm.Enabled = false;
            // The switch is reset first, so it stays off unless bit 0 of the read register turns
            // out set after the reads.
            switchNightMode_Enable.Value = false;

            var this_EVENT = new Parameters_GUI.EVENT_Struct();
            // The wait panel runs from 0 to the list's count, and the progress bar gets i + 1
            // after each read, so it reaches the count after the last parameter.
            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_NIGHT_MODE.Parameter_GUI_List.Count, 0, "REFRESHING NIGHT STARTUP MODE");
            Application.DoEvents();

            for (int i = 0; i < PARS_LIST_GUI_NIGHT_MODE.Parameter_GUI_List.Count; i++)
            {
                // Each parameter is read singly from the node that owns it, with the owner's node
                // ID cast to byte and the same this_EVENT passed by ref on every call.
                PARS_LIST_GUI_NIGHT_MODE.Get_UserValue_Single(ref this_EVENT, 0, PARS_LIST_GUI_NIGHT_MODE.Parameter_GUI_List[i], false, false, false, false, 0, null, (byte)PARS_LIST_GUI_NIGHT_MODE.Parameter_GUI_List[i]._ID._Owner._Node_ID);
                AuroraLog.WaitForm.SetProgressBar(i + 1);
                Application.DoEvents();
            }

            // An empty or non-numeric read field is taken as 0.
            uint x;
            uint.TryParse(textRegister_NightMode_Read.Text, out x);
            // Only bit 0 counts: a read value of 5 (binary 101) turns the switch on, while 4
            // (binary 100) leaves it off.
            if ((x & 0x01) == 0x01)
            {
                switchNightMode_Enable.Value = true;
            }
            Application.DoEvents();
            MainForm.Enabled = true;
            AuroraLog.WaitForm.Hide();
        }
        //-----------------------AC SIDE TABPAGE GRID PROT 1 = NEW V --------------------
        private void Setup_RefreshAcSide_GridProt_New_V()
        {
            MainForm.Enabled = false;
            // The read boxes are blanked to three spaces before reading, so values from an earlier
            // refresh do not stay on screen for any box the reads do not fill.
            textOV1_Read.Text = "   ";
            textOV2_Read.Text = "   ";
            textOV3_Read.Text = "   ";
            textOV4_Read.Text = "   ";
            textOV5_Read.Text = "   ";
            textOV6_Read.Text = "   ";
            textOV7_Read.Text = "   ";
            textOV8_Read.Text = "   ";

            textUV1_Read.Text = "   ";
            textUV2_Read.Text = "   ";
            textUV3_Read.Text = "   ";
            textUV4_Read.Text = "   ";
            textUV5_Read.Text = "   ";
            textUV6_Read.Text = "   ";
            textUV7_Read.Text = "   ";
            textUV8_Read.Text = "   ";

            textOV1_TripTime_Read.Text = "   ";
            textOV2_TripTime_Read.Text = "   ";
            textOV3_TripTime_Read.Text = "   ";
            textOV4_TripTime_Read.Text = "   ";
            textOV5_TripTime_Read.Text = "   ";
            textOV6_TripTime_Read.Text = "   ";
            textOV7_TripTime_Read.Text = "   ";
            textOV8_TripTime_Read.Text = "   ";

            textUV1_TripTime_Read.Text = "   ";
            textUV2_TripTime_Read.Text = "   ";
            textUV3_TripTime_Read.Text = "   ";
            textUV4_TripTime_Read.Text = "   ";
            textUV5_TripTime_Read.Text = "   ";
            textUV6_TripTime_Read.Text = "   ";
            textUV7_TripTime_Read.Text = "   ";
            textUV8_TripTime_Read.Text = "   ";

            // Every step starts enabled because a set bit in the register disables a step; a clear
            // bit, or a register that fails to parse and so gives 0, leaves its switch on.
            switchUV1_enable.Value = true;
            switchUV2_enable.Value = true;
            switchUV3_enable.Value = true;
            switchUV4_enable.Value = true;
            switchUV5_enable.Value = true;
            switchUV6_enable.Value = true;
            switchUV7_enable.Value = true;
            switchUV8_enable.Value = true;
            switchOV1_enable.Value = true;
            switchOV2_enable.Value = true;
            switchOV3_enable.Value = true;
            switchOV4_enable.Value = true;
            switchOV5_enable.Value = true;
            switchOV6_enable.Value = true;
            switchOV7_enable.Value = true;
            switchOV8_enable.Value = true;
            var this_EVENT = new Parameters_GUI.EVENT_Struct();
            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_AC_GRIDPROT_VOLTAGE.Parameter_GUI_List.Count, 0, "REFRESHING AC SIDE GRID PROT VOLTAGE");
            Application.DoEvents();
            for (int i = 0; i < PARS_LIST_GUI_AC_GRIDPROT_VOLTAGE.Parameter_GUI_List.Count; i++)
            {
                PARS_LIST_GUI_AC_GRIDPROT_VOLTAGE.Get_UserValue_Single(ref this_EVENT, 0, PARS_LIST_GUI_AC_GRIDPROT_VOLTAGE.Parameter_GUI_List[i], false, false, false, false, 0, null, (byte)PARS_LIST_GUI_AC_GRIDPROT_VOLTAGE.Parameter_GUI_List[i]._ID._Owner._Node_ID);
                AuroraLog.WaitForm.SetProgressBar(i + 1);
                Application.DoEvents();
            }
            // ShowReadValues is given the whole list after every parameter is read and before the
            // register box is decoded.
            Workspace_Setup_NewParameters.ShowReadValues(PARS_LIST_GUI_AC_GRIDPROT_VOLTAGE);
            //NEW ENABLE & SPLIT
            uint x;
            // Bits 0 to 7 disable OV1 to OV8. For example, a value of 65541 (0x00010005) has bits
            // 0, 2 and 16 set, so OV1, OV3 and UV1 are switched off and every other step stays on.
            uint.TryParse(text_registergridprot_voltage_Read.Text, out x);

            if ((x & ((uint)0x00000001)) == 0x00000001)//OV1
            {
                switchOV1_enable.Value = false;
            }
            if ((x & ((uint)0x00000002)) == 0x00000002)//OV2
            {
                switchOV2_enable.Value = false;
            }
            if ((x & ((uint)0x00000004)) == 0x00000004)//OV3
            {
                switchOV3_enable.Value = false;
            }
            if ((x & ((uint)0x00000008)) == 0x00000008)//OV4
            {
                switchOV4_enable.Value = false;
            }
            if ((x & ((uint)0x00000010)) == 0x00000010)//OV5
            {
                switchOV5_enable.Value = false;
            }
            if ((x & ((uint)0x00000020)) == 0x00000020)//OV6
            {
                switchOV6_enable.Value = false;
            }
            if ((x & ((uint)0x00000040)) == 0x00000040)//OV7
            {
                switchOV7_enable.Value = false;
            }
            if ((x & ((uint)0x00000080)) == 0x00000080)//OV8
            {
                switchOV8_enable.Value = false;
            }

            // Bit 16 disables UV1.
            if ((x & ((uint)0x00010000)) == 0x00010000)//UVavg
            {
                switchUV1_enable.Value = false;
            }
            // Bits 17 to 23 disable UV2 to UV8 in order.
            if ((x & ((uint)0x00020000)) == 0x00020000)//UV1_L1
            {
                switchUV2_enable.Value = false;
            }
            if ((x & ((uint)0x00040000)) == 0x00040000)//UV2_L1
            {
                switchUV3_enable.Value = false;
            }
            if ((x & ((uint)0x00080000)) == 0x00080000)//UV1_L2
            {
                switchUV4_enable.Value = false;
            }
            if ((x & ((uint)0x00100000)) == 0x00100000)//UV2_L2
            {
                switchUV5_enable.Value = false;
            }
            if ((x & ((uint)0x00200000)) == 0x00200000)//UV1_L3
            {
                switchUV6_enable.Value = false;
            }
            if ((x & ((uint)0x00400000)) == 0x00400000)//UV2_L2
            {
                switchUV7_enable.Value = false;
            }
            if ((x & ((uint)0x00800000)) == 0x00800000)//UV2_L3
            {
                switchUV8_enable.Value = false;
            }


            // x is reused for the split register; only its bit 0 is tested, giving "1" when set
            // and "0" when clear, and an unparsable box gives "0".
            uint.TryParse(textSPLIT_SINGLE_PHASE.Text, out x);
            if ((x & ((uint)0x00000001)) == 0x00000001)
            {
                //THE ARRANGEMENT OF THE TEXTBOXES IS A MESS IF YOU ENABLE DISABLE WISELY
                textSPLIT_SINGLE_PHASE_voltage.Text = "1";
            }
            else
            {
                textSPLIT_SINGLE_PHASE_voltage.Text = "0";
            }

            //enable disable rows in the form
            textOV1.Enabled = switchOV1_enable.Value;
            textOV2.Enabled = switchOV2_enable.Value;
            textOV3.Enabled = switchOV3_enable.Value;
            textOV4.Enabled = switchOV4_enable.Value;
            textOV5.Enabled = switchOV5_enable.Value;
            textOV6.Enabled = switchOV6_enable.Value;
            textOV7.Enabled = switchOV7_enable.Value;
            textOV8.Enabled = switchOV8_enable.Value;

            // Every step's setpoint, read box, trip time and trip time read box follow that step's
            // switch, so the rows of disabled steps are greyed out together; this runs after every
            // bit has been decoded.
            textOV1_Read.Enabled = switchOV1_enable.Value;
            textOV2_Read.Enabled = switchOV2_enable.Value;
            textOV3_Read.Enabled = switchOV3_enable.Value;
            textOV4_Read.Enabled = switchOV4_enable.Value;
            textOV5_Read.Enabled = switchOV5_enable.Value;
            textOV6_Read.Enabled = switchOV6_enable.Value;
            textOV7_Read.Enabled = switchOV7_enable.Value;
            textOV8_Read.Enabled = switchOV8_enable.Value;

            textUV1.Enabled = switchUV1_enable.Value;
            textUV2.Enabled = switchUV2_enable.Value;
            textUV3.Enabled = switchUV3_enable.Value;
            textUV4.Enabled = switchUV4_enable.Value;
            textUV5.Enabled = switchUV5_enable.Value;
            textUV6.Enabled = switchUV6_enable.Value;
            textUV7.Enabled = switchUV7_enable.Value;
            textUV8.Enabled = switchUV8_enable.Value;

            textUV1_Read.Enabled = switchUV1_enable.Value;
            textUV2_Read.Enabled = switchUV2_enable.Value;
            textUV3_Read.Enabled = switchUV3_enable.Value;
            textUV4_Read.Enabled = switchUV4_enable.Value;
            textUV5_Read.Enabled = switchUV5_enable.Value;
            textUV6_Read.Enabled = switchUV6_enable.Value;
            textUV7_Read.Enabled = switchUV7_enable.Value;
            textUV8_Read.Enabled = switchUV8_enable.Value;

            textOV1_TripTime.Enabled = switchOV1_enable.Value;
            textOV2_TripTime.Enabled = switchOV2_enable.Value;
            textOV3_TripTime.Enabled = switchOV3_enable.Value;
            textOV4_TripTime.Enabled = switchOV4_enable.Value;
            textOV5_TripTime.Enabled = switchOV5_enable.Value;
            textOV6_TripTime.Enabled = switchOV6_enable.Value;
            textOV7_TripTime.Enabled = switchOV7_enable.Value;
            textOV8_TripTime.Enabled = switchOV8_enable.Value;

            textUV1_TripTime.Enabled = switchUV1_enable.Value;
            textUV2_TripTime.Enabled = switchUV2_enable.Value;
            textUV3_TripTime.Enabled = switchUV3_enable.Value;
            textUV4_TripTime.Enabled = switchUV4_enable.Value;
            textUV5_TripTime.Enabled = switchUV5_enable.Value;
            textUV6_TripTime.Enabled = switchUV6_enable.Value;
            textUV7_TripTime.Enabled = switchUV7_enable.Value;
            textUV8_TripTime.Enabled = switchUV8_enable.Value;

            textUV1_TripTime_Read.Enabled = switchUV1_enable.Value;
            textUV2_TripTime_Read.Enabled = switchUV2_enable.Value;
            textUV3_TripTime_Read.Enabled = switchUV3_enable.Value;
            textUV4_TripTime_Read.Enabled = switchUV4_enable.Value;
            textUV5_TripTime_Read.Enabled = switchUV5_enable.Value;
            textUV6_TripTime_Read.Enabled = switchUV6_enable.Value;
            textUV7_TripTime_Read.Enabled = switchUV7_enable.Value;
            textUV8_TripTime_Read.Enabled = switchUV8_enable.Value;

            textOV1_TripTime_Read.Enabled = switchOV1_enable.Value;
            textOV2_TripTime_Read.Enabled = switchOV2_enable.Value;
            textOV3_TripTime_Read.Enabled = switchOV3_enable.Value;
            textOV4_TripTime_Read.Enabled = switchOV4_enable.Value;
            textOV5_TripTime_Read.Enabled = switchOV5_enable.Value;
            textOV6_TripTime_Read.Enabled = switchOV6_enable.Value;
            textOV7_TripTime_Read.Enabled = switchOV7_enable.Value;
            textOV8_TripTime_Read.Enabled = switchOV8_enable.Value;



            Application.DoEvents();
            MainForm.Enabled = true;
            AuroraLog.WaitForm.Hide();
        }

        /// <summary>
        /// Set of the voltage-protection page: the steps' switches give the disable register, and every threshold and
        /// trip time is written as its box shows it; the page is read again.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The disable register is built from the step switches together with the read register
            // text and put in the write box before WriteToUnits runs. The refresh after the write
            // reads back what the units now hold.
            text_registergridprot_voltage.Text = Workspace_Setup_NewParameters.StepsRegister(this, text_registergridprot_voltage_Read.Text, Workspace_Setup_NewParameters.STEPS_VOLTAGE);
            WriteToUnits(PARS_LIST_GUI_AC_GRIDPROT_VOLTAGE, -1);
            Setup_RefreshAcSide_GridProt_New_V();
        }

        //-----------------------AC SIDE TABPAGE GRID PROT 2 = NEW F --------------------
        private void Setup_RefreshAcSide_GridProt_New_F()
        {
            // The frequency page is refreshed through the shared RefreshSteps helper, with
            // textBox102 as its read register box and STEPS_FREQUENCY as its steps; button2_Click
            // reads the same box when it builds the register.
            Workspace_Setup_NewParameters.RefreshSteps(this, PARS_LIST_GUI_AC_GRIDPROT_FREQUENCY, textBox102, Workspace_Setup_NewParameters.STEPS_FREQUENCY);
        }

        /// <summary>
        /// Set of the frequency-protection page, as the voltage page's: the steps' switches give the disable register, and
        /// every threshold and trip time is written as its box shows it; the page is read again.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // textBox101 receives the register built from textBox102 and the step switches, and it
            // is filled before the write and the re-read that follow.
            textBox101.Text = Workspace_Setup_NewParameters.StepsRegister(this, textBox102.Text, Workspace_Setup_NewParameters.STEPS_FREQUENCY);
            WriteToUnits(PARS_LIST_GUI_AC_GRIDPROT_FREQUENCY, -1);
            Setup_RefreshAcSide_GridProt_New_F();
        }

        //----------------------------GFI----------------------------
        private void Setup_Refresh_GFI()
        {
            MainForm.Enabled = false;
            var this_EVENT = new Parameters_GUI.EVENT_Struct();
            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_GFI.Parameter_GUI_List.Count, 0, "REFRESHING GFI");
            Application.DoEvents();
            for (int i = 0; i < PARS_LIST_GUI_GFI.Parameter_GUI_List.Count; i++)
            {
                PARS_LIST_GUI_GFI.Get_UserValue_Single(ref this_EVENT, 0, PARS_LIST_GUI_GFI.Parameter_GUI_List[i], false, false, false, false, 0, null, (byte)PARS_LIST_GUI_GFI.Parameter_GUI_List[i]._ID._Owner._Node_ID);
                AuroraLog.WaitForm.SetProgressBar(i + 1);
                Application.DoEvents();
            }
            uint x;
            // 0x00040000 is bit 18 counted from zero, the 19th counted from one. When it is set
            // the grounding kit switch is off, and when it is clear, including an unparsable box
            // that gives 0, the switch is on.
            uint.TryParse(text_gndkitenable_read.Text, out x);
            if ((x & ((uint)0x00040000)) == 0x00040000)//POS 19 of the register
            {
                switchGroundingKit.Value = false;
            }
            else
            {
                switchGroundingKit.Value = true;
            }

            // Round-trips the read value through Int32 to normalise its text; a field that is not
            // an integer (a failed read) is left as it is.
            int readValue;
            if (int.TryParse(textMinR_ISO_Read_new.Text, out readValue))
                textMinR_ISO_Read_new.Text = readValue.ToString();
            // The time goes through integer division by 1000, so a read value of 2500 is shown as
            // "2" and 999 as "0".
            if (int.TryParse(textTimeR_ISO_Read.Text, out readValue))
                textTimeR_ISO_Read.Text = (readValue / 1000).ToString();
            Application.DoEvents();
            MainForm.Enabled = true;
            AuroraLog.WaitForm.Hide();
        }
        //-----------------------AC SIDE TABPAGE ANTI ISLANDING '1'/'0' NEW- -OLD COMBO--------------------
        private void Setup_RefreshAcSide_AntiIslanding()
        {
            MainForm.Enabled = false;
            var this_EVENT = new Parameters_GUI.EVENT_Struct();
            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List.Count, 0, "REFRESHING ANTI ISLANDING");
            Application.DoEvents();
            for (int i = 0; i < PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List.Count; i++)
            {
                PARS_LIST_GUI_AC_ANTIISLANDING.Get_UserValue_Single(ref this_EVENT, 0, PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List[i], false, false, false, false, 0, null, (byte)PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List[i]._ID._Owner._Node_ID);
                AuroraLog.WaitForm.SetProgressBar(i + 1);
                Application.DoEvents();
            }
            // ShowReadValues is given the anti-islanding list after all reads and before the four
            // configuration registers are decoded.
            Workspace_Setup_NewParameters.ShowReadValues(PARS_LIST_GUI_AC_ANTIISLANDING);
            uint x1, x2, x3, x4;
            // Each of the four registers parses to 0 if its box is not a number, and that counts
            // the same as bit 0 being clear.
            uint.TryParse(text_ai_confregister_reactive_read.Text, out x1);
            uint.TryParse(text_ai_confregister_FShift_read.Text, out x2);
            uint.TryParse(text_ai_confregister_FDrift_read.Text, out x3);
            uint.TryParse(text_ai_confregister_FDerivate_read.Text, out x4);
            // The active combo takes the first register whose bit 0 is set, in the order reactive,
            // frequency shift, frequency drift. So if both the reactive and drift bits are set,
            // index 1 is chosen, and if none is set, index 0. The combo's items must stay in this
            // index order.
            if ((x1 & 0x01) == 0x01)
            {
                combo_ActiveAI.SelectedIndex = 1;
            }
            else if ((x2 & 0x01) == 0x01)
            {
                combo_ActiveAI.SelectedIndex = 2;
            }
            else if ((x3 & 0x01) == 0x01)
            {
                combo_ActiveAI.SelectedIndex = 3;
            }
            else
            {
                combo_ActiveAI.SelectedIndex = 0;
            }
            // The passive combo depends only on bit 0 of the derivative register and is set
            // whatever the active combo chose.
            if ((x4 & 0x01) == 0x01)
            {
                combo_PassiveAI.SelectedIndex = 1;
            }
            else
            {
                combo_PassiveAI.SelectedIndex = 0;
            }
            Application.DoEvents();
            MainForm.Enabled = true;
            AuroraLog.WaitForm.Hide();
        }

        //-----------------------AC SIDE TABPAGE MAX AVG VOUT (DERATING) '0'/'2'--------------------
        private void Setup_RefreshAcSide_VoutAvg_Derating()
        {
            MainForm.Enabled = false;
            // Both switches are shown on while the parameters are read, but the decode below
            // always sets both, so these presets do not survive the method.
            switchVoutAvgProtection_Set.Value = true;
            switchVoutAvgDerating_Set.Value = true;

            var this_EVENT = new Parameters_GUI.EVENT_Struct();
            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List.Count, 0, "REFRESHING AC SIDE MAX AVG VGRID");
            Application.DoEvents();
            for (int i = 0; i < PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List.Count; i++)
            {
                PARS_LIST_GUI_AC_AVGDERATING.Get_UserValue_Single(ref this_EVENT, 0, PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List[i], false, false, false, false, 0, null, (byte)PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List[i]._ID._Owner._Node_ID);
                AuroraLog.WaitForm.SetProgressBar(i + 1);
                Application.DoEvents();
            }

            uint x;
            // If the box is not a number, x is 0 and both switches end up off.
            uint.TryParse(text_configread.Text, out x);
            //CONFIG CONF_REG
            //BIT0: ENABLE V AVG
            //BIT1: ENABLE DERATING
            if ((x & ((uint)0x00000001)) == 0x00000001)
            {
                // For example, a read value of 2 turns protection off and derating on, while 3
                // turns both on.
                switchVoutAvgProtection_Set.Value = true;
            }
            else
            {
                switchVoutAvgProtection_Set.Value = false;
            }

            if ((x & ((uint)0x00000002)) == 0x00000002)
            {
                switchVoutAvgDerating_Set.Value = true;
            }
            else
            {
                switchVoutAvgDerating_Set.Value = false;
            }


            Application.DoEvents();
            MainForm.Enabled = true;
            AuroraLog.WaitForm.Hide();
        }
    }
}
