/*
 * Re-reads from the connected units only the parameters behind the setup tab (and AC sub-tab)
 * currently selected, then turns the configuration registers that were read back into switch
 * positions, combo selections and enabled states. Workspace_Refresh is the dispatcher. Each page
 * refresh walks its parameter GUI list and calls Get_UserValue_Single once per entry, addressed to
 * that entry's owner node, while it advances the wait-form progress bar and pumps the message
 * loop. After the loop, register text boxes are parsed as unsigned integers and single bits are
 * tested. The voltage and frequency protection buttons write in a fixed order: build the
 * step-disable register, write to the units, then refresh the same page again.
 */
using System;
using System.Linq;
using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Setup_NewParameters_CORE : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Only one tab can be selected at a time, so these independent if blocks run at most one
        /// refresh branch per call. StopMonitoring runs on every call, before any branch, including
        /// when the Clock tab is shown.
        /// </summary>
        public void Workspace_Refresh()
        {
            StopMonitoring();

            if (this.tabSetup_Options.SelectedTab == this.tabSetup_Debug)
            {
                this.Setup_Debug_Refresh();
            }
            if (this.tabSetup_Options.SelectedTab == this.tabSetup_Digital_IO)
            {
                this.Setup_Digital_IO_Refresh();
            }
            if (this.tabSetup_Options.SelectedTab == this.tabSetup_Serial_Links)
            {
                this.Setup_Serial_Links_Refresh();
            }
            if (this.tabSetup_Options.SelectedTab == this.tabSetup_CCside)
            {
                // The refresh methods call Application.DoEvents, which processes pending user
                // input. Disabling the parent form around each call keeps the user from clicking
                // into other controls or starting another refresh while the reads are in progress.
                this.ParentForm.Enabled = false;
                this.Setup_RefreshDcSide();
                this.ParentForm.Enabled = true;
            }

            // The layout is adjusted before any AC sub-tab is read, so the group boxes are already
            // placed when the values arrive. The output type is looked up from the selected unit's
            // TypeChar column.
            if (this.tabSetup_Options.SelectedTab == this.tabSetup_ACside)
            {
                //----> Visualizzazione Voltage Grid Support - 22-10-2012
                if (AuroraUtility.GetAuroraUnitOutputType((byte)UnitSelection.UnitRow["TypeChar"], 255) == "SINGLE-PHASE")
                {
                    groupBox_VoltageGridSupport.Visible = false;
                    // With the voltage grid support group hidden, docking the fault ride-through
                    // group to the top moves it into the freed space. On other output types it
                    // goes back to DockStyle.None, which restores its own position.
                    groupBox_FaultRideTrough.Dock = System.Windows.Forms.DockStyle.Top;
                }
                else
                {
                    groupBox_VoltageGridSupport.Visible = true;
                    groupBox_FaultRideTrough.Dock = System.Windows.Forms.DockStyle.None;
                }
                //<----
                if (this.tabSetup_ACside_Options.SelectedTab == this.tabSetup_ACside_GridConn)
                {
                    // Each AC sub-tab follows the same bracket: disable the parent form, run that
                    // sub-tab's refresh, enable the form again.
                    this.ParentForm.Enabled = false;
                    this.Setup_RefreshAcSide_GridConn();
                    this.ParentForm.Enabled = true;
                }
                if (this.tabSetup_ACside_Options.SelectedTab == this.tabSetup_ACside_HVRT)
                {
                    this.ParentForm.Enabled = false;
                    this.Setup_RefreshAcSide_HVRT();
                    this.ParentForm.Enabled = true;
                }
                if (this.tabSetup_ACside_Options.SelectedTab == this.tabSetup_ACside_GridProt)
                {
                    this.ParentForm.Enabled = false;
                    this.Setup_RefreshAcSide_GridProt();
                    this.ParentForm.Enabled = true;
                }
                if (this.tabSetup_ACside_Options.SelectedTab == this.tabSetup_ACside_OFderating)
                {
                    this.ParentForm.Enabled = false;
                    this.Setup_RefreshAcSide_OFderating();
                    this.ParentForm.Enabled = true;
                }
                if (this.tabSetup_ACside_Options.SelectedTab == this.tabSetup_ACside_VgridAvgDerating)
                {
                    this.ParentForm.Enabled = false;
                    this.Setup_RefreshAcSide_VoutAvg_Derating();
                    this.ParentForm.Enabled = true;
                }
                if (this.tabSetup_ACside_Options.SelectedTab == this.tabSetup_ACside_AntiIslanding)
                {
                    this.ParentForm.Enabled = false;
                    this.Setup_RefreshAcSide_AntiIslanding();
                    this.ParentForm.Enabled = true;
                }

                if (this.tabSetup_ACside_Options.SelectedTab == this.tabSetup_ACside_GridProt_New_V)
                {
                    this.ParentForm.Enabled = false;
                    this.Setup_RefreshAcSide_GridProt_New_V();
                    this.ParentForm.Enabled = true;
                }
                if (this.tabSetup_ACside_Options.SelectedTab == this.tabSetup_ACside_GridProt_New_F)
                {
                    this.ParentForm.Enabled = false;
                    this.Setup_RefreshAcSide_GridProt_New_F();
                    this.ParentForm.Enabled = true;
                }
            }

            if (this.tabSetup_Options.SelectedTab == this.tabSetup_GFI)
            {
                this.ParentForm.Enabled = false;
                this.Setup_Refresh_GFI();
                this.ParentForm.Enabled = true;
            }

            if (this.tabSetup_Options.SelectedTab == this.tabSetupCore_ManualVin)
            {
                this.ParentForm.Enabled = false;
                this.Setup_Refresh_ManualVin();
                this.ParentForm.Enabled = true;
            }

            // No parameters are read for the clock page. This branch only switches on the two
            // clock timers, which then keep the page updated.
            if (this.tabSetup_Options.SelectedTab == this.tabSetup_Clock)
            {
                this.timerUpdateSystemClock.Enabled = true;
                this.timerUpdateSystemClock_Setup.Enabled = true;
            }
        }
        /// <summary>
        /// Reads the manual input-voltage parameters and sets the MPPT controls from bit 0 of two
        /// registers: the stored (EEPROM) configuration and the runtime one. The manual reference
        /// can be edited and sent only while runtime MPPT reads as off. Unlike the GFI,
        /// anti-islanding and derating refreshes, which only move the progress bar, this method
        /// shows and hides the wait panel itself.
        /// </summary>
        private void Setup_Refresh_ManualVin()
        {
            // The checkbox handler is called with null sender and event args to bring its
            // dependent controls up to date. This only works while the handler does not use either
            // argument.
            this.checkBox_savemppt_CheckedChanged(null, null);

            // The progress range is 0 to the list count, and SetProgressBar receives the loop
            // index. The bar therefore stops one step short of full before the panel is hidden.
            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_MANUAL_VIN.Parameter_GUI_List.Count, 0, "REFRESHING MANUAL VIN");
     
            for (int i = 0; i < PARS_LIST_GUI_MANUAL_VIN.Parameter_GUI_List.Count; i++)
            {
                AuroraLog.WaitForm.SetProgressBar(i);
                // Lets the progress bar and wait panel repaint between reads, which otherwise
                // block the UI thread.
                System.Windows.Forms.Application.DoEvents();

                RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct _EDGE_TempMessage = new RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
                // This call differs from the other pages' read calls only in the second flag,
                // which is true here. Each parameter is addressed to the node ID of its own owner,
                // cast to byte.
                PARS_LIST_GUI_MANUAL_VIN.Get_UserValue_Single(ref _EDGE_TempMessage, 0, PARS_LIST_GUI_MANUAL_VIN.Parameter_GUI_List[i],
                        false,
                        true,
                        false,
                        false,
                        default(RenviLin.Aurora.Aurora_GlobalSettings.GS_Object_Type),
                        null,
                        (byte)PARS_LIST_GUI_MANUAL_VIN.Parameter_GUI_List[i]._ID._Owner._Node_ID);
            }

            // Both texts are filled by the read loop; empty or non-numeric text is taken as 0.
            uint val1, val2;
            uint.TryParse(this.text_mpptconfreg.Text, out val1);
            uint.TryParse(this.text_mpptconfreg_run.Text, out val2);

            // Only bit 0 counts. For example, a value of 5 (binary 101) shows ON, and 4 (binary
            // 100) shows OFF.
            if ((val1 & 0x1) == 0x1)
            {
                this.switch_mppt_eeprom.Value = true;
                this.text_mpptstate.Text = "ON";
            }
            else
            {
                this.switch_mppt_eeprom.Value = false;
                this.text_mpptstate.Text = "OFF";
            }
            // When the runtime bit is set, the manual reference box and send button are locked.
            // Clearing the bit unlocks them.
            if ((val2 & 0x1) == 0x1)
            {
                this.switch_mppt_runtime.Value = true;
                this.text_mpptstate_run.Text = "ON";

                this.button_sendmanualvin.Enabled = false;
                this.text_vrefset.Enabled = false;
            }
            else
            {
                this.switch_mppt_runtime.Value = false;
                this.text_mpptstate_run.Text = "OFF";

                this.button_sendmanualvin.Enabled = true;
                this.text_vrefset.Enabled = true;
            }

            System.Windows.Forms.Application.DoEvents();
            AuroraLog.WaitForm.Hide();
        }
        /// <summary>
        /// Refreshes the voltage protection page. There are eight over-voltage (OV) and eight
        /// under-voltage (UV) steps, each with a threshold, a trip time and an enable switch. The
        /// read-back boxes are blanked and every switch is turned on first. After the read, a bit
        /// set in the protection register turns the matching step off. The main form stays disabled
        /// for the whole method, and the caller also disables the parent form around it.
        /// </summary>
        private void Setup_RefreshAcSide_GridProt_New_V()
        {
            MainForm.Enabled = false;

            // Blanks every read-back box before reading, so a box that is not refilled does not
            // keep showing a value from an earlier unit or an earlier read.
            this.textOV1_Read.Text = "   ";
            this.textOV2_Read.Text = "   ";
            this.textOV3_Read.Text = "   ";
            this.textOV4_Read.Text = "   ";
            this.textOV5_Read.Text = "   ";
            this.textOV6_Read.Text = "   ";
            this.textOV7_Read.Text = "   ";
            this.textOV8_Read.Text = "   ";
            this.textUV1_Read.Text = "   ";
            this.textUV2_Read.Text = "   ";
            this.textUV3_Read.Text = "   ";
            this.textUV4_Read.Text = "   ";
            this.textUV5_Read.Text = "   ";
            this.textUV6_Read.Text = "   ";
            this.textUV7_Read.Text = "   ";
            this.textUV8_Read.Text = "   ";

            this.textOV1_TripTime_Read.Text = "   ";
            this.textOV2_TripTime_Read.Text = "   ";
            this.textOV3_TripTime_Read.Text = "   ";
            this.textOV4_TripTime_Read.Text = "   ";
            this.textOV5_TripTime_Read.Text = "   ";
            this.textOV6_TripTime_Read.Text = "   ";
            this.textOV7_TripTime_Read.Text = "   ";
            this.textOV8_TripTime_Read.Text = "   ";
            this.textUV1_TripTime_Read.Text = "   ";
            this.textUV2_TripTime_Read.Text = "   ";
            this.textUV3_TripTime_Read.Text = "   ";
            this.textUV4_TripTime_Read.Text = "   ";
            this.textUV5_TripTime_Read.Text = "   ";
            this.textUV6_TripTime_Read.Text = "   ";
            this.textUV7_TripTime_Read.Text = "   ";
            this.textUV8_TripTime_Read.Text = "   ";

            // PUTTING ALL SWITCHES IN TO THE "ON" POSITION
            this.switchUV1_enable.Value = true;
            this.switchUV2_enable.Value = true;
            this.switchUV3_enable.Value = true;
            this.switchUV4_enable.Value = true;
            this.switchUV5_enable.Value = true;
            this.switchUV6_enable.Value = true;
            this.switchUV7_enable.Value = true;
            this.switchUV8_enable.Value = true;

            // The switches start on, so the register decode below only has to turn off the steps
            // whose disable bit is set. A switch never stays off from a previous refresh.
            this.switchOV1_enable.Value = true;
            this.switchOV2_enable.Value = true;
            this.switchOV3_enable.Value = true;
            this.switchOV4_enable.Value = true;
            this.switchOV5_enable.Value = true;
            this.switchOV6_enable.Value = true;
            this.switchOV7_enable.Value = true;
            this.switchOV8_enable.Value = true;

            System.Windows.Forms.Application.DoEvents();

            // The wait panel is shown after the blanking and the switch reset, so those changes
            // are already painted while the reads run.
            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_AC_GRIDPROT_VOLTAGE.Parameter_GUI_List.Count, 0, "REFRESHING AC SIDE");
            for (int i = 0; i < PARS_LIST_GUI_AC_GRIDPROT_VOLTAGE.Parameter_GUI_List.Count; i++)
            {
                AuroraLog.WaitForm.SetProgressBar(i);
                System.Windows.Forms.Application.DoEvents();

                Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct _EDGE_TempMessage = new RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
                PARS_LIST_GUI_AC_GRIDPROT_VOLTAGE.Get_UserValue_Single(ref _EDGE_TempMessage, 0, PARS_LIST_GUI_AC_GRIDPROT_VOLTAGE.Parameter_GUI_List[i],
                    false,
                    false,
                    false,
                    false,
                    default(RenviLin.Aurora.Aurora_GlobalSettings.GS_Object_Type),
                    null,
                    (byte)PARS_LIST_GUI_AC_GRIDPROT_VOLTAGE.Parameter_GUI_List[i]._ID._Owner._Node_ID);
            }
            // Runs after every parameter in the list has been read and before the register text is
            // parsed below.
            Workspace_Setup_NewParameters.ShowReadValues(this.PARS_LIST_GUI_AC_GRIDPROT_VOLTAGE);

            // OV
            uint val1;
            // The value is parsed as a plain decimal integer. Empty, non-numeric or hex-prefixed
            // text makes TryParse return 0, which leaves all sixteen steps enabled. Bits 0 to 7
            // map to OV1 to OV8. For example, 0x00030005 disables OV1 and OV3 (bits 0 and 2) and
            // UV1 and UV2 (bits 16 and 17).
            uint.TryParse(this.text_registergridprot_voltage_Read.Text, out val1);
            if ((val1 & 0x00000001) == 0x00000001) { this.switchOV1_enable.Value = false; }
            if ((val1 & 0x00000002) == 0x00000002) { this.switchOV2_enable.Value = false; }
            if ((val1 & 0x00000004) == 0x00000004) { this.switchOV3_enable.Value = false; }
            if ((val1 & 0x00000008) == 0x00000008) { this.switchOV4_enable.Value = false; }
            if ((val1 & 0x00000010) == 0x00000010) { this.switchOV5_enable.Value = false; }
            if ((val1 & 0x00000020) == 0x00000020) { this.switchOV6_enable.Value = false; }
            if ((val1 & 0x00000040) == 0x00000040) { this.switchOV7_enable.Value = false; }
            if ((val1 & 0x00000080) == 0x00000080) { this.switchOV8_enable.Value = false; }

            // UV
            if ((val1 & 0x00010000) == 0x00010000) { this.switchUV1_enable.Value = false; }
            if ((val1 & 0x00020000) == 0x00020000) { this.switchUV2_enable.Value = false; }
            if ((val1 & 0x00040000) == 0x00040000) { this.switchUV3_enable.Value = false; }
            if ((val1 & 0x00080000) == 0x00080000) { this.switchUV4_enable.Value = false; }
            if ((val1 & 0x00100000) == 0x00100000) { this.switchUV5_enable.Value = false; }
            if ((val1 & 0x00200000) == 0x00200000) { this.switchUV6_enable.Value = false; }
            if ((val1 & 0x00400000) == 0x00400000) { this.switchUV7_enable.Value = false; }
            if ((val1 & 0x00800000) == 0x00800000) { this.switchUV8_enable.Value = false; }

            // val1 is reused here. A failed parse sets it to 0, which writes "0". Only bit 0
            // decides the result, so both 1 and 3 give "1".
            uint.TryParse(this.textSPLIT_SINGLE_PHASE.Text, out val1);
            if ((val1 & 0x01) == 0x01) { this.textSPLIT_SINGLE_PHASE_voltage.Text = "1"; }
            else { this.textSPLIT_SINGLE_PHASE_voltage.Text = "0"; }


            // From here on, each step's threshold, trip time and both read-back boxes follow its
            // switch, so a disabled step shows all four boxes greyed out.
            this.textOV1.Enabled = this.switchOV1_enable.Value;
            this.textOV2.Enabled = this.switchOV2_enable.Value;
            this.textOV3.Enabled = this.switchOV3_enable.Value;
            this.textOV4.Enabled = this.switchOV4_enable.Value;
            this.textOV5.Enabled = this.switchOV5_enable.Value;
            this.textOV6.Enabled = this.switchOV6_enable.Value;
            this.textOV7.Enabled = this.switchOV7_enable.Value;
            this.textOV8.Enabled = this.switchOV8_enable.Value;

            this.textOV1_Read.Enabled = this.switchOV1_enable.Value;
            this.textOV2_Read.Enabled = this.switchOV2_enable.Value;
            this.textOV3_Read.Enabled = this.switchOV3_enable.Value;
            this.textOV4_Read.Enabled = this.switchOV4_enable.Value;
            this.textOV5_Read.Enabled = this.switchOV5_enable.Value;
            this.textOV6_Read.Enabled = this.switchOV6_enable.Value;
            this.textOV7_Read.Enabled = this.switchOV7_enable.Value;
            this.textOV8_Read.Enabled = this.switchOV8_enable.Value;

            this.textUV1.Enabled = this.switchUV1_enable.Value;
            this.textUV2.Enabled = this.switchUV2_enable.Value;
            this.textUV3.Enabled = this.switchUV3_enable.Value;
            this.textUV4.Enabled = this.switchUV4_enable.Value;
            this.textUV5.Enabled = this.switchUV5_enable.Value;
            this.textUV6.Enabled = this.switchUV6_enable.Value;
            this.textUV7.Enabled = this.switchUV7_enable.Value;
            this.textUV8.Enabled = this.switchUV8_enable.Value;

            this.textUV1_Read.Enabled = this.switchUV1_enable.Value;
            this.textUV2_Read.Enabled = this.switchUV2_enable.Value;
            this.textUV3_Read.Enabled = this.switchUV3_enable.Value;
            this.textUV4_Read.Enabled = this.switchUV4_enable.Value;
            this.textUV5_Read.Enabled = this.switchUV5_enable.Value;
            this.textUV6_Read.Enabled = this.switchUV6_enable.Value;
            this.textUV7_Read.Enabled = this.switchUV7_enable.Value;
            this.textUV8_Read.Enabled = this.switchUV8_enable.Value;

            this.textOV1_TripTime.Enabled = this.switchOV1_enable.Value;
            this.textOV2_TripTime.Enabled = this.switchOV2_enable.Value;
            this.textOV3_TripTime.Enabled = this.switchOV3_enable.Value;
            this.textOV4_TripTime.Enabled = this.switchOV4_enable.Value;
            this.textOV5_TripTime.Enabled = this.switchOV5_enable.Value;
            this.textOV6_TripTime.Enabled = this.switchOV6_enable.Value;
            this.textOV7_TripTime.Enabled = this.switchOV7_enable.Value;
            this.textOV8_TripTime.Enabled = this.switchOV8_enable.Value;

            this.textUV1_TripTime.Enabled = this.switchUV1_enable.Value;
            this.textUV2_TripTime.Enabled = this.switchUV2_enable.Value;
            this.textUV3_TripTime.Enabled = this.switchUV3_enable.Value;
            this.textUV4_TripTime.Enabled = this.switchUV4_enable.Value;
            this.textUV5_TripTime.Enabled = this.switchUV5_enable.Value;
            this.textUV6_TripTime.Enabled = this.switchUV6_enable.Value;
            this.textUV7_TripTime.Enabled = this.switchUV7_enable.Value;
            this.textUV8_TripTime.Enabled = this.switchUV8_enable.Value;

            this.textUV1_TripTime_Read.Enabled = this.switchUV1_enable.Value;
            this.textUV2_TripTime_Read.Enabled = this.switchUV2_enable.Value;
            this.textUV3_TripTime_Read.Enabled = this.switchUV3_enable.Value;
            this.textUV4_TripTime_Read.Enabled = this.switchUV4_enable.Value;
            this.textUV5_TripTime_Read.Enabled = this.switchUV5_enable.Value;
            this.textUV6_TripTime_Read.Enabled = this.switchUV6_enable.Value;
            this.textUV7_TripTime_Read.Enabled = this.switchUV7_enable.Value;
            this.textUV8_TripTime_Read.Enabled = this.switchUV8_enable.Value;

            this.textOV1_TripTime_Read.Enabled = this.switchOV1_enable.Value;
            this.textOV2_TripTime_Read.Enabled = this.switchOV2_enable.Value;
            this.textOV3_TripTime_Read.Enabled = this.switchOV3_enable.Value;
            this.textOV4_TripTime_Read.Enabled = this.switchOV4_enable.Value;
            this.textOV5_TripTime_Read.Enabled = this.switchOV5_enable.Value;
            this.textOV6_TripTime_Read.Enabled = this.switchOV6_enable.Value;
            this.textOV7_TripTime_Read.Enabled = this.switchOV7_enable.Value;
            this.textOV8_TripTime_Read.Enabled = this.switchOV8_enable.Value;

            // Lets the enabled-state changes paint before the form is re-enabled and the wait
            // panel is hidden.
            System.Windows.Forms.Application.DoEvents();

            MainForm.Enabled = true;
            AuroraLog.WaitForm.Hide();
        }
        /// <summary>
        /// Set of the voltage-protection page: the steps' switches give the disable register, and every threshold and
        /// trip time is written as its box shows it; the page is read again.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Built first, so the register box holds the value from the current switch positions
            // when the write runs. StepsRegister receives the last read-back register text and the
            // voltage step table.
            this.text_registergridprot_voltage.Text = Workspace_Setup_NewParameters.StepsRegister(this, this.text_registergridprot_voltage_Read.Text, Workspace_Setup_NewParameters.STEPS_VOLTAGE);
            // The apply-to-all switch, the same-model restriction and the blocking error check are
            // passed through unchanged. They decide which of UnitRows, besides the selected unit
            // row, receive the write.
            Workspace_Setup_NewParameters.WriteToUnits(this.PARS_LIST_GUI_AC_GRIDPROT_VOLTAGE, -1, this.UnitRows, this.UnitSelection.UnitRow, this.switchApplyToAllUnits.Value,
                this.checkRestrictSetupOnlyToSameModels.Checked, this.IsBlocking_Check_Errors);
            // Reading the page back right after the write shows what the units now hold, not what
            // was typed.
            this.Setup_RefreshAcSide_GridProt_New_V();
        }
        /// <summary>
        /// The frequency page delegates both reading and register decoding to the shared
        /// RefreshSteps routine, passing the frequency step table. textBox102 is the box holding
        /// the register that was read back.
        /// </summary>
        private void Setup_RefreshAcSide_GridProt_New_F()
        {
            Workspace_Setup_NewParameters.RefreshSteps(this, this.PARS_LIST_GUI_AC_GRIDPROT_FREQUENCY, this.textBox102, Workspace_Setup_NewParameters.STEPS_FREQUENCY);
        }
        /// <summary>
        /// Set of the frequency-protection page, as the voltage page's: the steps' switches give the disable register, and
        /// every threshold and trip time is written as its box shows it; the page is read again.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // textBox102 holds the register as last read, and textBox101 receives the rebuilt
            // register that goes out with the write.
            this.textBox101.Text = Workspace_Setup_NewParameters.StepsRegister(this, this.textBox102.Text, Workspace_Setup_NewParameters.STEPS_FREQUENCY);
            Workspace_Setup_NewParameters.WriteToUnits(this.PARS_LIST_GUI_AC_GRIDPROT_FREQUENCY, -1, this.UnitRows, this.UnitSelection.UnitRow, this.switchApplyToAllUnits.Value,
                this.checkRestrictSetupOnlyToSameModels.Checked, this.IsBlocking_Check_Errors);
            this.Setup_RefreshAcSide_GridProt_New_F();
        }
        /// <summary>
        /// Reads the GFI parameters, then decodes the grounding-kit setting from the enable
        /// register. Only the progress bar is moved, so any wait panel and form disabling come from
        /// the caller.
        /// </summary>
        private void Setup_Refresh_GFI()
        {
            for (int i = 0; i < PARS_LIST_GUI_GFI.Parameter_GUI_List.Count; i++)
            {
                AuroraLog.WaitForm.SetProgressBar(i);
                System.Windows.Forms.Application.DoEvents();

                Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct _EDGE_TempMessage = new RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
                PARS_LIST_GUI_AC_AVGDERATING.Get_UserValue_Single(ref _EDGE_TempMessage, 0, PARS_LIST_GUI_GFI.Parameter_GUI_List[i],
                    false,
                    false,
                    false,
                    false,
                    default(RenviLin.Aurora.Aurora_GlobalSettings.GS_Object_Type),
                    null,
                    (byte)PARS_LIST_GUI_GFI.Parameter_GUI_List[i]._ID._Owner._Node_ID);
            }

            uint val;
            // A failed parse gives 0, which turns the grounding-kit switch on.
            uint.TryParse(this.text_gndkitenable_read.Text, out val);
            // The switch is off only when bits 18 and 19 are both set. For example, 0xC0000 gives
            // off, while 0x40000 or 0x80000 alone gives on.
            if ((val & 0xC0000) == 0xC0000)
            {
                this.switchGroundingKit.Value = false;
            }
            else
            {
                this.switchGroundingKit.Value = true;
            }
        }
        /// <summary>
        /// Reads the anti-islanding parameters and sets two combos. The active-method combo comes
        /// from three configuration registers, checked in a fixed priority order. The
        /// passive-method combo comes from the derivative register.
        /// </summary>
        private void Setup_RefreshAcSide_AntiIslanding()
        {
            for (int i = 0; i < PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List.Count; i++)
            {
                AuroraLog.WaitForm.SetProgressBar(i);
                System.Windows.Forms.Application.DoEvents();

                Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct _EDGE_TempMessage = new RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
                PARS_LIST_GUI_AC_ANTIISLANDING.Get_UserValue_Single(ref _EDGE_TempMessage, 0, PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List[i],
                    false,
                    false,
                    false,
                    false,
                    default(RenviLin.Aurora.Aurora_GlobalSettings.GS_Object_Type),
                    null,
                    (byte)PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List[i]._ID._Owner._Node_ID);
            }
            Workspace_Setup_NewParameters.ShowReadValues(this.PARS_LIST_GUI_AC_ANTIISLANDING);

            uint val1, val2, val3, val4;
            uint.TryParse(this.text_ai_confregister_reactive_read.Text, out val1);
            uint.TryParse(this.text_ai_confregister_FShift_read.Text, out val2);
            uint.TryParse(this.text_ai_confregister_FDrift_read.Text, out val3);
            uint.TryParse(this.text_ai_confregister_FDerivate_read.Text, out val4);

            // The checks run reactive, then frequency shift, then frequency drift, and the first
            // register with bit 0 set wins. For example, if both the shift and drift registers
            // have bit 0 set and reactive does not, index 2 is chosen. If none is set, index 0 is
            // used.
            if ((val1 & 0x1) == 0x1)
            {
                this.combo_ActiveAI.SelectedIndex = 1;
            }
            else if ((val2 & 0x1) == 0x1)
            {
                this.combo_ActiveAI.SelectedIndex = 2;
            }
            else if ((val3 & 0x1) == 0x1)
            {
                this.combo_ActiveAI.SelectedIndex = 3;
            }
            else
            {
                this.combo_ActiveAI.SelectedIndex = 0;
            }

            // The passive combo depends only on bit 0 of the derivative register: set gives index
            // 1, clear gives index 0.
            if ((val4 & 0x1) == 0x1)
            {
                this.combo_PassiveAI.SelectedIndex = 1;
            }
            else
            {
                this.combo_PassiveAI.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Reads the average output-voltage derating parameters. Two switches are set from one
        /// configuration register, whose bits act as disable flags.
        /// </summary>
        private void Setup_RefreshAcSide_VoutAvg_Derating()
        {
            // SET THE DEFAULT POSITION TO "ON" FOR THE VOUT AVG PROTECTION
            this.switchVoutAvgProtection_Set.Value = true;
            // Both switches default to on, so a cleared or unparsable register (parsed as 0)
            // leaves both enabled.
            this.switchVoutAvgDerating_Set.Value = true;

            for (int i = 0; i < PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List.Count; i++)
            {
                AuroraLog.WaitForm.SetProgressBar(i);
                System.Windows.Forms.Application.DoEvents();

                Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct _EDGE_TempMessage = new RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
                PARS_LIST_GUI_AC_AVGDERATING.Get_UserValue_Single(ref _EDGE_TempMessage, 0, PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List[i],
                    false,
                    false,
                    false,
                    false,
                    default(RenviLin.Aurora.Aurora_GlobalSettings.GS_Object_Type),
                    null,
                    (byte)PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List[i]._ID._Owner._Node_ID);
            }

            uint val1;
            uint.TryParse(this.text_configread.Text, out val1);
            // Bit 14 (0x4000) turns protection off and bit 15 (0x8000) turns derating off. For
            // example, 0xC000 turns both off, and 0x4000 turns off only protection.
            if ((val1 & 0x4000) == 0x4000)
            {
                this.switchVoutAvgProtection_Set.Value = false;
            }
            if ((val1 & 0x8000) == 0x8000)
            {
                this.switchVoutAvgDerating_Set.Value = false;
            }
        }
        /// <summary>
        /// Reads the over-frequency derating parameters and decodes the type register into the
        /// release-ramp switch and the derating-mode combo. The combo and its label are shown only
        /// while the ramp switch is on.
        /// </summary>
        private void Setup_RefreshAcSide_OFderating()
        {
            for (int i = 0; i < PARS_LIST_GUI_AC_OFDERATING.Parameter_GUI_List.Count; i++)
            {
                AuroraLog.WaitForm.SetProgressBar(i);
                System.Windows.Forms.Application.DoEvents();

                Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct _EDGE_TempMessage = new RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
                PARS_LIST_GUI_AC_AVGDERATING.Get_UserValue_Single(ref _EDGE_TempMessage, 0, PARS_LIST_GUI_AC_OFDERATING.Parameter_GUI_List[i],
                    false,
                    false,
                    false,
                    false,
                    default(RenviLin.Aurora.Aurora_GlobalSettings.GS_Object_Type),
                    null,
                    (byte)PARS_LIST_GUI_AC_OFDERATING.Parameter_GUI_List[i]._ID._Owner._Node_ID);
            }

            try
            {
                // Unlike the TryParse calls elsewhere, Convert.ToUInt32 throws on empty,
                // non-numeric or out-of-range text. That path goes to the catch below, which
                // resets only the combo and leaves the switch and visibility as they were.
                uint val1 = Convert.ToUInt32(this.textOF_DeratingType_Read.Text);
                // Bit 4 (0x10) drives the release-ramp switch. The switch is read back straight
                // away to decide whether the derating mode is shown.
                if ((val1 & 0x000010) != 0x000010)
                {
                    this.switch_releaseramp.Value = false;
                }
                else
                {
                    this.switch_releaseramp.Value = true;
                }

                if (this.switch_releaseramp.Value)
                {
                    this.comboOF_DeratingType.Visible = true;
                    this.label_deratingmode.Visible = true;

                    // The order of the tests matters. Bit 8 is checked first, so 0x310 gives index
                    // 1. 0x010 (bits 8 and 9 both clear) gives index 0. 0x210 (only bit 9 set)
                    // gives index 2.
                    if ((val1 & 0x0100) == 0x0100)
                    {
                        this.comboOF_DeratingType.SelectedIndex = 1;
                    }
                    else if ((val1 & 0x300) == 0x000)
                    {
                        this.comboOF_DeratingType.SelectedIndex = 0;
                    }
                    else if ((val1 & 0x0200) == 0x0200)
                    {
                        this.comboOF_DeratingType.SelectedIndex = 2;
                    }
                }
                else
                {
                    // With the ramp off, the mode combo keeps its previous selection and is only
                    // hidden.
                    this.label_deratingmode.Visible = false;
                    this.comboOF_DeratingType.Visible = false;
                }
            }
            catch
            {
                // On a conversion failure, the combo falls back to index 0 whatever the switch
                // shows.
                this.comboOF_DeratingType.SelectedIndex = 0;
            }




        }
    }
}
