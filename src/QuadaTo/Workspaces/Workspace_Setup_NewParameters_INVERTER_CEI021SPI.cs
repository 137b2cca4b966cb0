/*
 * Handles the CEI-021 SPI and output-rating pages of the inverter setup workspace: it sends
 * protection, external-signal and regulation commands, writes parameters, and reads values back
 * into the page. Most send handlers follow the same steps. They disable the main form, wait until
 * any running poll tick has finished, stop the poll timer, and then walk every row of the rack's
 * inverter table. For each row they check the selected-address or apply-to-all filter and the
 * same-model filter, and they report progress on the shared wait panel. While a unit is being
 * handled, UnitRows[0] points at that unit's row, and it is set back to the selected unit
 * afterwards. The CEI-021 refresh methods read the parameter list back, turn the two protection
 * registers into switch states, and restart the poll timer when the monitoring switch is on.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NationalInstruments.UI;
using ExtensionMethods;

using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
  public partial class Workspace_Setup_NewParameters_INVERTER : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Takes the stored disable register, clears or sets its enable bits according to the radio
        /// choice, and shows the result in the write box. It then writes parameter 769 to each
        /// matching unit that has a nonzero ParametersMode, and finally does a full page refresh.
        /// Example: a stored value of 3 becomes 3 &amp; ~0x00010001 = 2 when enabling, and 3 |
        /// 0x00010001 = 65539 when disabling.
        /// </summary>
        private void buttonSetup_ACside_CEI021SPI_LocCMD_Send_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;
            // Pumps messages until the tick handler clears its busy flag, so a refresh already in
            // progress finishes before the timer is stopped and the sends begin.
            while (IstimerSetup_ACside_CEI021SPI_TickRunning) { Application.DoEvents(); }

            timerSetup_ACside_CEI021SPI.Enabled = false;
            
            // The stored-state box must hold a non-negative integer. If it does not, nothing is
            // sent, the page is enabled again and polling resumes when monitoring is on.
            uint u32Val;
            if (!UInt32.TryParse(textSetup_ACside_CEI021SPI_LocCMD_DisReg_Read.Text, out u32Val))
            {
                timerSetup_ACside_CEI021SPI.Enabled = switchSetup_ACside_CEI021SPI_CommNetwork.Value;
                MainForm.Enabled = true;
                return;
            }
            // The mask covers bit 0 and bit 16. The refresh code maps these to the OF1 and UF1
            // switches, and a set bit shows that switch as off.
            uint u32MaskCurrentForSetting = 0x00010001;


            if (radioButtonSetup_ACside_CEI021SPI_LocCMD_Enable.Checked == true)
            {
                // Enabling clears both bits, so after the refresh the OF1 and UF1 switches read
                // on.
                u32Val = u32Val & (~u32MaskCurrentForSetting); //reset of protections
            }
            else
            {
                u32Val = u32Val | (u32MaskCurrentForSetting); //set of protections
            }
            // The new register value is placed in the write box before the unit loop starts, so it
            // is already there when the first write of parameter 769 runs.
            textSetup_ACside_CEI021SPI_LocCMD_DisReg.Text = u32Val.ToString();


            // The first rack row holds the whole inverter table. The loops below use each row's
            // Address, SN, TypeChar and ParametersMode columns.
            DataTable dt_InverterTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"]; //LOAD THE INVERTER TABLE
            AuroraLog.WaitForm.DisplayWaitPanel(0, dt_InverterTable.Rows.Count, 0, "PARS WRITE");
            for (int n = 0; n < dt_InverterTable.Rows.Count; n++)
            {
                // Service mode is entered for every row, including rows that the filters below
                // skip, and it is left again at the end of each pass. The result of this call is
                // ignored.
                AuroraComm.SetValues.UnitServiceMode((byte)dt_InverterTable.Rows[n]["Address"], (string)dt_InverterTable.Rows[n]["SN"], true); // ENTER SERVICE MODE ON UNIT
                Application.DoEvents();


                UnitRows[0] = dt_InverterTable.Rows[n];


                Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct locEV = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

                // A row is written only if ParametersMode is nonzero, the row is the selected
                // address or apply-to-all is on, and the row has the same TypeChar as the selected
                // unit or the same-model restriction is off.
                if ((byte)dt_InverterTable.Rows[n]["ParametersMode"] != 0)
                {
                    if (((byte)dt_InverterTable.Rows[n]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || switchApplyToAllUnits.Value == true)
                    {
                        if (((byte)dt_InverterTable.Rows[n]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || (checkRestrictSetupOnlyToSameModels.Checked == false))
                        {
                            // Scans the whole CEI list for the one entry with index 769. Every
                            // matching entry in the list would be written.
                            for (int i = 0; i < PARS_LIST_GUI_AC_CEI021SPI.Parameter_GUI_List.Count; i++) //load a single parameter from all tabs as list
                            {
                                if (PARS_LIST_GUI_AC_CEI021SPI.Parameter_GUI_List[i]._ID.Index == 769) //769 - (0x0301) Protection Settings Int32
                                {
                                    PARS_LIST_GUI_AC_CEI021SPI.Set_UserValue_Single(ref locEV, (byte)0, PARS_LIST_GUI_AC_CEI021SPI.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);

                                    if (IsBlocking_Check_Errors(locEV, PARS_LIST_GUI_AC_CEI021SPI.Parameter_GUI_List[i]._ID) == true)
                                    {
                                        // A blocking error ends only the scan of this unit's list.
                                        // Service mode is still left for this unit and the loop
                                        // goes on to the next unit.
                                        break;
                                    }
                                }
                            }
                        }
                    } 
                }

                AuroraComm.SetValues.UnitServiceMode((byte)dt_InverterTable.Rows[n]["Address"], (string)dt_InverterTable.Rows[n]["SN"], false); // EXIT SERVICE MODE ON UNIT

                AuroraLog.WaitForm.SetProgressBar(n + 1);
                Application.DoEvents();
            }

            UnitRows[0] = UnitSelection.UnitRow;
            AuroraLog.WaitForm.Hide();

           // The full refresh disables and then re-enables the main form, reloads every parameter,
           // and restarts polling if monitoring is on. The early-return path above skips all of
           // this.
           Setup_RefreshAcSide_CEI021SPI();
           MainForm.Enabled = true;
        }

        /// <summary>
        /// Sends a frame to each matching unit on command 83: byte 0 is 250, byte 1 is the on/off
        /// choice, and bytes 2 to 5 are zero. No service mode is used here and ParametersMode is
        /// not checked. The first unit that fails shows an error and ends the loop.
        /// </summary>
        private void buttonSetup_ACside_CEI021SPI_ExtSignal_Send_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;
            while (IstimerSetup_ACside_CEI021SPI_TickRunning) { Application.DoEvents(); }

            timerSetup_ACside_CEI021SPI.Enabled = false;

            byte u8EnableParameter = 0;
            if (radioButtonSetup_ACside_CEI021SPI_ExtSignal_Enable.Checked == true) u8EnableParameter = 1;

            DataTable dt_InverterTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"]; //LOAD THE INVERTER TABLE

            AuroraLog.WaitForm.DisplayWaitPanel(0, dt_InverterTable.Rows.Count, 0, "Sending Command...");
            for (int n = 0; n < dt_InverterTable.Rows.Count; n++)
            {
                UnitRows[0] = dt_InverterTable.Rows[n];


                if (((byte)dt_InverterTable.Rows[n]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || switchApplyToAllUnits.Value == true)
                {
                    if (((byte)dt_InverterTable.Rows[n]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || (checkRestrictSetupOnlyToSameModels.Checked == false))
                    {
                        Application.DoEvents();



                        bool checkIn = true;

                        // TX_DataBuffer is shared, so every byte the frame uses is written here to
                        // clear out leftovers from earlier frames.
                        AuroraComm.TX_DataBuffer[0] = 250; //Set Mode Packet Identification
                        AuroraComm.TX_DataBuffer[1] = u8EnableParameter; //ON/OFF
                        AuroraComm.TX_DataBuffer[2] = 0;
                        AuroraComm.TX_DataBuffer[3] = 0;
                        AuroraComm.TX_DataBuffer[4] = 0;
                        AuroraComm.TX_DataBuffer[5] = 0;



                        // A nonzero status counts as a transmission error. A nonzero first reply
                        // byte counts as an error code returned by the unit.
                        int comm_status = (int)AuroraComm.TXRX.SendAuroraMessage((byte)dt_InverterTable.Rows[n]["Address"], (byte)83, AuroraComm.TX_DataBuffer, true, 3);
                        if ((comm_status != 0)         //error in transmitting
                            || (AuroraComm.RX_Buffer[0] != 0x00))    //error in content
                        {
                            checkIn = false;

                            if (AuroraComm.RX_Buffer[0] != 0x00)
                            {
                                byte err_code = AuroraComm.RX_Buffer[0];

                                // Only code 0x33 gets its own message. Any other nonzero code, and
                                // a failed send whose reply byte is zero, both show the generic
                                // communication error.
                                switch (err_code)
                                {
                                    case 0x33://OPERATION NOT AVAILABLE ERR
                                        MessageBox.Show("Operation not available error on address " + dt_InverterTable.Rows[n]["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    default:  //TIMEOUT OR COMMUNICATION ERR EXCEPTION                              
                                        MessageBox.Show("Communication error on address " + dt_InverterTable.Rows[n]["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                }
                            }
                            else
                            {//TIMEOUT OR COMMUNICATION ERR EXCEPTION
                                MessageBox.Show("Communication error on address " + dt_InverterTable.Rows[n]["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                        }

                        if (checkIn == false) break;
                    }
                }


                //ROW ENUMERATION INCREASE
                AuroraLog.WaitForm.SetProgressBar(n + 1);
                Application.DoEvents();

            }
            UnitRows[0] = UnitSelection.UnitRow;
            AuroraLog.WaitForm.Hide();

            // Uses the lighter refresh with no wait panel. It restarts the poll timer only when
            // the monitoring switch is on, which is how polling resumes after this send.
            RefreshCEI021SPIParameters();
            MainForm.Enabled = true;
        }




        /// <summary>
        /// Waits for any running tick and stops the timer before applying the new switch state.
        /// Polling restarts only when the switch is on; turning it off also clears the comm LED.
        /// The main form is not disabled here.
        /// </summary>
        private void switchSetup_ACside_CEI021SPI_CommNetwork_StateChanged(object sender, ActionEventArgs e)
        {
            while (IstimerSetup_ACside_CEI021SPI_TickRunning) { Application.DoEvents(); }

            timerSetup_ACside_CEI021SPI.Enabled = false;
            if (switchSetup_ACside_CEI021SPI_CommNetwork.Value == true)
            {
                timerSetup_ACside_CEI021SPI.Enabled = true;
            }
            else
            {
                ledSetup_ACside_CEI021SPI_CommNetwork_CommState.Value = false;
            }
        }


        /// <summary>
        /// The busy flag lets the other handlers wait for this tick to finish. Clearing it in
        /// finally keeps them from spinning forever if the refresh throws.
        /// </summary>
        private void timerSetup_ACside_CEI021SPI_Tick(object sender, EventArgs e)
        {
            IstimerSetup_ACside_CEI021SPI_TickRunning = true;

            try
            {
                RefreshCEI021SPIParameters();
            }
            finally
            {
                IstimerSetup_ACside_CEI021SPI_TickRunning = false;
            }
        }

        /// <summary>
        /// Reads every entry in the CEI list, each from node 66, then turns the stored and runtime
        /// register boxes into the eight protection switches. No wait panel is shown and the main
        /// form stays enabled.
        /// </summary>
        private void RefreshCEI021SPIParameters()
        {
            Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct locEV = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

            for (int i = 0; i < PARS_LIST_GUI_AC_CEI021SPI.Parameter_GUI_List.Count; i++) //load a single parameter from all tabs as list
            {
                PARS_LIST_GUI_AC_CEI021SPI.Get_UserValue_Single(ref locEV, (byte)0, PARS_LIST_GUI_AC_CEI021SPI.Parameter_GUI_List[i], false, true, false, false, default(RenviLin.Aurora.Aurora_GlobalSettings.GS_Object_Type), null, (byte)66);
            }


            // Convert.ToUInt32 throws FormatException when a box is empty or not an unsigned
            // integer. Inside the tick, that exception leaves the timer state unchanged.
            uint u32ValLocCMD_Read = Convert.ToUInt32(textSetup_ACside_CEI021SPI_LocCMD_DisReg_Read.Text);
            // For both registers, a set bit turns its switch off. Bit 1 maps to OF2, bit 0 to OF1,
            // bit 16 to UF1 and bit 17 to UF2. Example: 0x00010002 shows OF2 and UF1 off and OF1
            // and UF2 on.
            uint u32ValRT_Params = Convert.ToUInt32(textSetup_ACside_CEI021SPI_LocCMD_DisReg_Run.Text);

            // **** OVER FREQUENCY Ef2 ***
            if ((u32ValLocCMD_Read & 0x00000002) == 0x00000002) switchSetup_ACside_CEI021SPI_EEVal_OF2_Enable.Value = false;
            else switchSetup_ACside_CEI021SPI_EEVal_OF2_Enable.Value = true;


            // **** OVER FREQUENCY Ef1 ***
            if ((u32ValLocCMD_Read & 0x00000001) == 0x00000001) switchSetup_ACside_CEI021SPI_EEVal_OF1_Enable.Value = false;
            else switchSetup_ACside_CEI021SPI_EEVal_OF1_Enable.Value = true;


            // **** UNDER FREQUENCY Ef1 ***
            if ((u32ValLocCMD_Read & 0x00010000) == 0x00010000) switchSetup_ACside_CEI021SPI_EEVal_UF1_Enable.Value = false;
            else switchSetup_ACside_CEI021SPI_EEVal_UF1_Enable.Value = true;


            // **** UNDER FREQUENCY Ef2 ***
            if ((u32ValLocCMD_Read & 0x00020000) == 0x00020000) switchSetup_ACside_CEI021SPI_EEVal_UF2_Enable.Value = false;
            else switchSetup_ACside_CEI021SPI_EEVal_UF2_Enable.Value = true;






            // **** OVER FREQUENCY Ef2 ***
            if ((u32ValRT_Params & 0x00000002) == 0x00000002) switchSetup_ACside_CEI021SPI_RTVal_OF2_Enable.Value = false;
            else switchSetup_ACside_CEI021SPI_RTVal_OF2_Enable.Value = true;


            // **** OVER FREQUENCY Ef1 ***
            if ((u32ValRT_Params & 0x00000001) == 0x00000001) switchSetup_ACside_CEI021SPI_RTVal_OF1_Enable.Value = false;
            else switchSetup_ACside_CEI021SPI_RTVal_OF1_Enable.Value = true;


            // **** UNDER FREQUENCY Ef1 ***
            if ((u32ValRT_Params & 0x00010000) == 0x00010000) switchSetup_ACside_CEI021SPI_RTVal_UF1_Enable.Value = false;
            else switchSetup_ACside_CEI021SPI_RTVal_UF1_Enable.Value = true;


            // **** UNDER FREQUENCY Ef2 ***
            if ((u32ValRT_Params & 0x00020000) == 0x00020000) switchSetup_ACside_CEI021SPI_RTVal_UF2_Enable.Value = false;
            else switchSetup_ACside_CEI021SPI_RTVal_UF2_Enable.Value = true;



            // While monitoring is on, the LED flips on every pass so it blinks as a heartbeat. The
            // timer is re-armed, and the return keeps the LED from being cleared below.
            if (switchSetup_ACside_CEI021SPI_CommNetwork.Value == true)
            {
                if (ledSetup_ACside_CEI021SPI_CommNetwork_CommState.Value == true) ledSetup_ACside_CEI021SPI_CommNetwork_CommState.Value = false;
                else ledSetup_ACside_CEI021SPI_CommNetwork_CommState.Value = true;
                timerSetup_ACside_CEI021SPI.Enabled = true;
                return;
            }

            ledSetup_ACside_CEI021SPI_CommNetwork_CommState.Value = false;
        }


        /// <summary>
        /// Does the same read and decode as RefreshCEI021SPIParameters, but disables the form and
        /// shows per-parameter progress. The bit-to-switch mapping is copied here, so any change
        /// must be made in both methods.
        /// </summary>
        private void Setup_RefreshAcSide_CEI021SPI()
        {
            MainForm.Enabled = false;

            Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct locEV = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

            // The wait panel counts parameters, and each completed read moves the bar forward by
            // one.
            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_AC_CEI021SPI.Parameter_GUI_List.Count, 0, "REFRESHING CEI-021 SPI REGULATION");
            {
                Application.DoEvents();

                for (int i = 0; i < PARS_LIST_GUI_AC_CEI021SPI.Parameter_GUI_List.Count; i++) //load a single parameter from all tabs as list
                {
                    PARS_LIST_GUI_AC_CEI021SPI.Get_UserValue_Single(ref locEV, (byte)0, PARS_LIST_GUI_AC_CEI021SPI.Parameter_GUI_List[i], false, true, false, false, default(RenviLin.Aurora.Aurora_GlobalSettings.GS_Object_Type), null, (byte)66);
                    AuroraLog.WaitForm.SetProgressBar(i + 1);
                    Application.DoEvents();
                }
            }

            uint u32ValLocCMD_Read = Convert.ToUInt32(textSetup_ACside_CEI021SPI_LocCMD_DisReg_Read.Text);
            uint u32ValRT_Params = Convert.ToUInt32(textSetup_ACside_CEI021SPI_LocCMD_DisReg_Run.Text);

            // **** OVER FREQUENCY Ef2 ***
            if ((u32ValLocCMD_Read & 0x00000002) == 0x00000002) switchSetup_ACside_CEI021SPI_EEVal_OF2_Enable.Value = false;
            else switchSetup_ACside_CEI021SPI_EEVal_OF2_Enable.Value = true;


            // **** OVER FREQUENCY Ef1 ***
            if ((u32ValLocCMD_Read & 0x00000001) == 0x00000001) switchSetup_ACside_CEI021SPI_EEVal_OF1_Enable.Value = false;
            else switchSetup_ACside_CEI021SPI_EEVal_OF1_Enable.Value = true;


            // **** UNDER FREQUENCY Ef1 ***
            if ((u32ValLocCMD_Read & 0x00010000) == 0x00010000) switchSetup_ACside_CEI021SPI_EEVal_UF1_Enable.Value = false;
            else switchSetup_ACside_CEI021SPI_EEVal_UF1_Enable.Value = true;


            // **** UNDER FREQUENCY Ef2 ***
            if ((u32ValLocCMD_Read & 0x00020000) == 0x00020000) switchSetup_ACside_CEI021SPI_EEVal_UF2_Enable.Value = false;
            else switchSetup_ACside_CEI021SPI_EEVal_UF2_Enable.Value = true;






            // **** OVER FREQUENCY Ef2 ***
            if ((u32ValRT_Params & 0x00000002) == 0x00000002) switchSetup_ACside_CEI021SPI_RTVal_OF2_Enable.Value = false;
            else switchSetup_ACside_CEI021SPI_RTVal_OF2_Enable.Value = true;


            // **** OVER FREQUENCY Ef1 ***
            if ((u32ValRT_Params & 0x00000001) == 0x00000001) switchSetup_ACside_CEI021SPI_RTVal_OF1_Enable.Value = false;
            else switchSetup_ACside_CEI021SPI_RTVal_OF1_Enable.Value = true;


            // **** UNDER FREQUENCY Ef1 ***
            if ((u32ValRT_Params & 0x00010000) == 0x00010000) switchSetup_ACside_CEI021SPI_RTVal_UF1_Enable.Value = false;
            else switchSetup_ACside_CEI021SPI_RTVal_UF1_Enable.Value = true;


            // **** UNDER FREQUENCY Ef2 ***
            if ((u32ValRT_Params & 0x00020000) == 0x00020000) switchSetup_ACside_CEI021SPI_RTVal_UF2_Enable.Value = false;
            else switchSetup_ACside_CEI021SPI_RTVal_UF2_Enable.Value = true;



            // This is where polling resumes after the stored-register send, because that handler
            // stopped the timer and never restarts it itself.
            if (switchSetup_ACside_CEI021SPI_CommNetwork.Value == true)
            {
                if (ledSetup_ACside_CEI021SPI_CommNetwork_CommState.Value == true) ledSetup_ACside_CEI021SPI_CommNetwork_CommState.Value = false;
                else ledSetup_ACside_CEI021SPI_CommNetwork_CommState.Value = true;
                timerSetup_ACside_CEI021SPI.Enabled = true;
            }
            else
            {
                ledSetup_ACside_CEI021SPI_CommNetwork_CommState.Value = false;
            }




            // Lets pending UI updates from the switch changes run before the form is re-enabled
            // and the panel is hidden.
            Application.DoEvents();
            MainForm.Enabled = true;
            AuroraLog.WaitForm.Hide();
        }








        /// <summary>
        /// Can be called from outside this class. It waits for any running tick, then stops the
        /// clock timers and the CEI poll timer. If the CEI-021 tab is visible, it also sends
        /// regulation-off to the selected unit only and turns the regulation switch off. The result
        /// of that send is ignored.
        /// </summary>
        public void StopMonitoring()
        {
            MainForm.Enabled = false;

            while (IstimerSetup_ACside_CEI021SPI_TickRunning) { Application.DoEvents(); }

            timerUpdateSystemClock.Enabled = false;
            timerSetup_ACside_CEI021SPI.Enabled = false;
            timerUpdateSystemClock_Setup.Enabled = false;

            //Stop Polling
            if (tabSetup_ACside_CEI021SPI.IsVisible())
            {
                IsOK_EnableDisableCEI021SPIRegulation(UnitSelection.UnitRow, 0x00);
                switchSetup_ACside_CEI021SPI_Regulation.Value = false;
            }


           MainForm.Enabled = true;
        }

        /// <summary>
        /// Sends regulation on or off to each matching unit through
        /// IsOK_EnableDisableCEI021SPIRegulation. ParametersMode is not checked here. The first
        /// unit that fails shows an error and ends the loop, and a light refresh runs afterwards.
        /// </summary>
        private void switchSetup_ACside_CEI021SPI_Regulation_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;
            while (IstimerSetup_ACside_CEI021SPI_TickRunning) { Application.DoEvents(); }

            timerSetup_ACside_CEI021SPI.Enabled = false;

            byte u8EnableParameter = 0;
            // The switch already shows its new state when this handler runs, so its value is the
            // command to send.
            if (switchSetup_ACside_CEI021SPI_Regulation.Value == true) u8EnableParameter = 1;


            DataTable dt_InverterTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"]; //LOAD THE INVERTER TABLE

            AuroraLog.WaitForm.DisplayWaitPanel(0, dt_InverterTable.Rows.Count, 0, "Sending Command...");
            for (int n = 0; n < dt_InverterTable.Rows.Count; n++)
            {
                UnitRows[0] = dt_InverterTable.Rows[n];


                if (((byte)dt_InverterTable.Rows[n]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || switchApplyToAllUnits.Value == true)
                {
                    if (((byte)dt_InverterTable.Rows[n]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || (checkRestrictSetupOnlyToSameModels.Checked == false))
                    {
                        // A false result means either service mode could not be entered or the
                        // send failed or was refused. RX_Buffer[0] is read below to choose the
                        // message.
                        if (IsOK_EnableDisableCEI021SPIRegulation(dt_InverterTable.Rows[n], u8EnableParameter) == false)
                        {
                            #region ERROR HANDLER
                            if (AuroraComm.RX_Buffer[0] != 0)
                            {
                                byte err_code = AuroraComm.RX_Buffer[0];

                                if (err_code == 0x33)
                                {//OPERATION NOT AVAILABLE ERR
                                    MessageBox.Show("Operation not available error on address " + dt_InverterTable.Rows[n]["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // Every error branch ends the loop, so the units after the
                                    // failing one are never sent the command.
                                    break; // END THE ITERATIONS
                                }
                                else
                                {//TIMEOUT OR COMMUNICATION ERR EXCEPTION
                                    MessageBox.Show("Communication error on address " + dt_InverterTable.Rows[n]["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break; // END THE ITERATIONS
                                }
                            }
                            else
                            {//TIMEOUT OR COMMUNICATION ERR EXCEPTION
                                MessageBox.Show("Communication error on address " + dt_InverterTable.Rows[n]["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break; // END THE ITERATIONS
                            } 
                            #endregion ERROR HANDLER
                        }
                    }
                }


                //ROW ENUMERATION INCREASE
                AuroraLog.WaitForm.SetProgressBar(n + 1);
                Application.DoEvents();
            }
            UnitRows[0] = UnitSelection.UnitRow;
            AuroraLog.WaitForm.Hide();

            RefreshCEI021SPIParameters();
            MainForm.Enabled = true;
        }

        /// <summary>
        /// Puts the unit in service mode, sends a frame on command 83 with byte 0 set to 249 and
        /// byte 1 set to the enable byte, then leaves service mode. The result is true only when
        /// the send status is 0 and the first reply byte is 0. If service mode cannot be entered,
        /// it returns false without sending anything.
        /// </summary>
        private bool IsOK_EnableDisableCEI021SPIRegulation(DataRow UnitRow, byte EnableByte)
        {
            bool checkIn = true;
            byte UnitAddress = (byte)UnitRow["Address"];

            if (AuroraComm.SetValues.UnitServiceMode(UnitAddress, (string)UnitRow["SN"], true) == false)
            {
                return false;
            }


            // Only the first two bytes of the shared TX buffer are written here. Any later bytes
            // keep whatever the previous frame left in them.
            AuroraComm.TX_DataBuffer[0] = 249; //Set Mode Packet Identification
            AuroraComm.TX_DataBuffer[1] = EnableByte; //ON/OFF

            int comm_status = (int)AuroraComm.TXRX.SendAuroraMessage(UnitAddress, (byte)83, AuroraComm.TX_DataBuffer, true, 3);
            if ((comm_status != 0)         //error in transmitting
                || (AuroraComm.RX_Buffer[0] != 0x00))    //error in content
            {
                checkIn = false;
            }


            // Service mode is left whatever the send result was, and the result of this call is
            // ignored.
            AuroraComm.SetValues.UnitServiceMode(UnitAddress, (string)UnitRow["SN"], false);

            return checkIn;
        }





        /// <summary>
        /// Reads every output-rating parameter, each from its own owner's node ID rather than a
        /// fixed node. It shows progress but does not touch the poll timer or the comm LED.
        /// </summary>
        private void Setup_RefreshAcSide_OutputRating()
        {
            MainForm.Enabled = false;

            Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct locEV = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_AC_OUTPUTRATING.Parameter_GUI_List.Count, 0, "REFRESHING OUTPUT RATING");
            {
                Application.DoEvents();

                for (int i = 0; i < PARS_LIST_GUI_AC_OUTPUTRATING.Parameter_GUI_List.Count; i++) //load a single parameter from all tabs as list
                {
                    PARS_LIST_GUI_AC_OUTPUTRATING.Get_UserValue_Single(ref locEV, (byte)0, PARS_LIST_GUI_AC_OUTPUTRATING.Parameter_GUI_List[i], false, false, false, false, default(RenviLin.Aurora.Aurora_GlobalSettings.GS_Object_Type), null, (byte)PARS_LIST_GUI_AC_OUTPUTRATING.Parameter_GUI_List[i]._ID._Owner._Node_ID);
                    AuroraLog.WaitForm.SetProgressBar(i + 1);
                    Application.DoEvents();
                }
            }

            Application.DoEvents();
            MainForm.Enabled = true;
            AuroraLog.WaitForm.Hide();
        }

        /// <summary>
        /// A handler shared by both read-back boxes. It copies the value read from the unit into
        /// the matching editable box, so an edit always starts from the current unit value.
        /// </summary>
        private void textSetup_ACside_OutputRating_Settings_ReadValue_TextChanged(object sender, EventArgs e)
        {
            TextBox objTB = (TextBox)sender;

            if (objTB == textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Read) textSetup_ACside_OutputRating_Settings_MaxAbsolutePac.Text = objTB.Text;
            if (objTB == textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Read) textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac.Text = objTB.Text;
        }


        /// <summary>
        /// A handler shared by both editable boxes. A box turns red when its text differs from the
        /// read-back text and white when they match. The test compares strings, so "5.0" and "5"
        /// count as different.
        /// </summary>
        private void textSetup_ACside_OutputRating_Settings_Value_TextChanged(object sender, EventArgs e)
        {
            TextBox objTB = (TextBox)sender;

            if (objTB == textSetup_ACside_OutputRating_Settings_MaxAbsolutePac)
            {
                if (objTB.Text != textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Read.Text) objTB.BackColor = Color.Red;
                else objTB.BackColor = Color.White;
            }

            if (objTB == textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac)
            {
                if (objTB.Text != textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Read.Text) objTB.BackColor = Color.Red;
                else objTB.BackColor = Color.White;
            }
        }



        /// <summary>
        /// Writes only parameters 3858 and 3868 to each matching unit that has a nonzero
        /// ParametersMode, using the same filters and service-mode wrapping as the stored-register
        /// send. Unlike the other send handlers, it neither disables the form nor waits for the
        /// poll timer.
        /// </summary>
        private void butSetup_ACside_OutputRating_Set_Click(object sender, EventArgs e)
        {
            DataTable dt_InverterTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"]; //LOAD THE INVERTER TABLE
            AuroraLog.WaitForm.DisplayWaitPanel(0, dt_InverterTable.Rows.Count, 0, "PARS WRITE");
            for (int n = 0; n < dt_InverterTable.Rows.Count; n++)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)dt_InverterTable.Rows[n]["Address"], (string)dt_InverterTable.Rows[n]["SN"], true); // ENTER SERVICE MODE ON UNIT
                Application.DoEvents();


                UnitRows[0] = dt_InverterTable.Rows[n];


                Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct locEV = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

                if ((byte)dt_InverterTable.Rows[n]["ParametersMode"] != 0)
                {
                    if (((byte)dt_InverterTable.Rows[n]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || switchApplyToAllUnits.Value == true)
                    {
                        if (((byte)dt_InverterTable.Rows[n]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || (checkRestrictSetupOnlyToSameModels.Checked == false))
                        {
                            for (int i = 0; i < PARS_LIST_GUI_AC_OUTPUTRATING.Parameter_GUI_List.Count; i++) //load a single parameter from all tabs as list
                            {
                                UInt16 u16ParameterIndex = PARS_LIST_GUI_AC_OUTPUTRATING.Parameter_GUI_List[i]._ID.Index;

                                // Every other entry in the output-rating list is skipped, so only
                                // these two indices are written.
                                if ((u16ParameterIndex == 3858) || (u16ParameterIndex == 3868))
                                {
                                    PARS_LIST_GUI_AC_OUTPUTRATING.Set_UserValue_Single(ref locEV, (byte)0, PARS_LIST_GUI_AC_OUTPUTRATING.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);

                                    if (IsBlocking_Check_Errors(locEV, PARS_LIST_GUI_AC_OUTPUTRATING.Parameter_GUI_List[i]._ID) == true)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    } 
                }

                AuroraComm.SetValues.UnitServiceMode((byte)dt_InverterTable.Rows[n]["Address"], (string)dt_InverterTable.Rows[n]["SN"], false); // EXIT SERVICE MODE ON UNIT

                AuroraLog.WaitForm.SetProgressBar(n + 1);
                Application.DoEvents();
            }

            UnitRows[0] = UnitSelection.UnitRow;
            AuroraLog.WaitForm.Hide();

            // Reloading the read-back boxes refreshes the editable ones. Any box still red is then
            // checked again below by calling the colour handler directly; that handler never reads
            // its event argument, so passing null is harmless.
            Setup_RefreshAcSide_OutputRating();

            //TB colors fix
            if (textSetup_ACside_OutputRating_Settings_MaxAbsolutePac.BackColor == Color.Red) textSetup_ACside_OutputRating_Settings_Value_TextChanged(textSetup_ACside_OutputRating_Settings_MaxAbsolutePac, null);
            if (textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac.BackColor == Color.Red) textSetup_ACside_OutputRating_Settings_Value_TextChanged(textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac, null);
        }

        /// <summary>
        /// On Enter (char 13), clamps the typed value to the min and max fields and reformats it
        /// with one decimal. Text that cannot be parsed is replaced with the max. Parsing follows
        /// the current culture. Example: 12.345 typed within range becomes "12.3".
        /// </summary>
        private void textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                try
                {
                    float locVal = Convert.ToSingle(textSetup_ACside_OutputRating_Settings_MaxAbsolutePac.Text);
                    if (locVal < f32_MaxAbsolutePacMINValue) textSetup_ACside_OutputRating_Settings_MaxAbsolutePac.Text = f32_MaxAbsolutePacMINValue.ToString("0.0");
                    else if (locVal > f32_MaxAbsolutePacMAXValue) textSetup_ACside_OutputRating_Settings_MaxAbsolutePac.Text = f32_MaxAbsolutePacMAXValue.ToString("0.0");
                    else textSetup_ACside_OutputRating_Settings_MaxAbsolutePac.Text = locVal.ToString("0.0");
                }
                catch
                {
                    textSetup_ACside_OutputRating_Settings_MaxAbsolutePac.Text = f32_MaxAbsolutePacMAXValue.ToString("0.0");
                }
            }
        }

        /// <summary>
        /// Applies the same clamping when focus leaves the box, so the value is normalised even
        /// without Enter. This handler and the KeyPress one must stay identical.
        /// </summary>
        private void textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Leave(object sender, EventArgs e)
        {
            try
            {
                float locVal = Convert.ToSingle(textSetup_ACside_OutputRating_Settings_MaxAbsolutePac.Text);
                if (locVal < f32_MaxAbsolutePacMINValue) textSetup_ACside_OutputRating_Settings_MaxAbsolutePac.Text = f32_MaxAbsolutePacMINValue.ToString("0.0");
                else if (locVal > f32_MaxAbsolutePacMAXValue) textSetup_ACside_OutputRating_Settings_MaxAbsolutePac.Text = f32_MaxAbsolutePacMAXValue.ToString("0.0");
                else textSetup_ACside_OutputRating_Settings_MaxAbsolutePac.Text = locVal.ToString("0.0");
            }
            catch
            {
                textSetup_ACside_OutputRating_Settings_MaxAbsolutePac.Text = f32_MaxAbsolutePacMAXValue.ToString("0.0");
            }
        }
    }
}
