/*
 * Clears and reloads the calibration view for one unit, then mirrors the unit's storage charger
 * state in the radio buttons and panels. RefreshCalibrationSettings first calls
 * RefreshCalibrationTextBoxes to zero every K and Q box. It then reads the core parameter lists
 * and, when the charger combo has entries, the four storage lists and a storage channel mask sent
 * as a raw message. Work mode and operating mode are taken from two READ text boxes, and the
 * results go into MyStorageChannel, MyWorkMode, MyOpMode and fCurrentScaleFactor.
 * RefreshStorageMeasures separately asks the DSP of the selected charger for five live values and
 * shows them in the ActualVal boxes, using the shared AuroraComm buffers and ChargerListDict to
 * find the charger address.
 */
using System;
using System.Windows.Forms;
using System.Runtime;
using RenviLin.Aurora;
using static RenviLin.Aurora.Aurora_GlobalSettings;
using static RenviLin.Aurora.AuroraLog;
using System.Linq;

using QuadaTo.UtilityClasses.LabelTranslation;


namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_1_PHASE_NewParameters_Revo : UserControl
    {
        /// <summary>
        /// Sets every K and Q calibration box to "0.000", covering input, output, bus and the
        /// storage boxes for CH1 to CH3. RefreshCalibrationSettings calls it before any device
        /// read, so the boxes start from a known zero state instead of values left from an earlier
        /// unit or read.
        /// </summary>
        private void RefreshCalibrationTextBoxes()
        {
            // CALIBRATION K

            // INPUT
            textI_IN_1_K.Text = "0.000";
            textI_IN_2_K.Text = "0.000";

            textV_IN_1_K.Text = "0.000";
            textV_IN_1_redundant_K.Text = "0.000";
            textV_IN_2_K.Text = "0.000";
            textV_IN_2_redundant_K.Text = "0.000";

            // OUTPUT
            textV_OUT_K.Text = "0.000";
            textV_OUT_redundant_K.Text = "0.000";

            textI_OUT_K.Text = "0.000";

            // BUS

            textV_BULK_K.Text = "0.000";
            textV_BULK_redundant_K.Text = "0.000";

            textV_BACKUP_K.Text = "0.000";

            textV_FF_K.Text = "0.000";

            textV_PH1N_K.Text = "0.000";
            textV_PH2N_K.Text = "0.000";

            // STORAGE

            textVbattBatterySide_K_CH1.Text = "0.000";
            textVbattBatterySide_K_CH2.Text = "0.000";
            textVbattBatterySide_K_CH3.Text = "0.000";

            textVbattChargerSide_K_CH1.Text = "0.000";
            textVbattChargerSide_K_CH2.Text = "0.000";
            textVbattChargerSide_K_CH3.Text = "0.000";

            textVbulkCharger_K_CH1.Text = "0.000";
            textVbulkCharger_K_CH2.Text = "0.000";
            textVbulkCharger_K_CH3.Text = "0.000";

            textIchargePhaseA_K_CH1.Text = "0.000";
            textIchargePhaseA_K_CH2.Text = "0.000";
            textIchargePhaseA_K_CH3.Text = "0.000";

            textIchargePhaseB_K_CH1.Text = "0.000";
            textIchargePhaseB_K_CH2.Text = "0.000";
            textIchargePhaseB_K_CH3.Text = "0.000";

            textIdischargePhaseA_K_CH1.Text = "0.000";
            textIdischargePhaseA_K_CH2.Text = "0.000";
            textIdischargePhaseA_K_CH3.Text = "0.000";

            textIdischargePhaseB_K_CH1.Text = "0.000";
            textIdischargePhaseB_K_CH2.Text = "0.000";
            textIdischargePhaseB_K_CH3.Text = "0.000";


            // CALIBRATION Q
            
            // INPUT
            textI_IN_1_Q.Text = "0.000";
            textI_IN_2_Q.Text = "0.000";

            textV_IN_1_Q.Text = "0.000";
            textV_IN_1_redundant_Q.Text = "0.000";
            textV_IN_2_Q.Text = "0.000";
            textV_IN_2_redundant_Q.Text = "0.000";

            // OUTPUT
            textV_OUT_Q.Text = "0.000";
            textV_OUT_redundant_Q.Text = "0.000";

            textI_OUT_Q.Text = "0.000";

            // BUS

            textV_BULK_Q.Text = "0.000";
            textV_BULK_redundant_Q.Text = "0.000";

            textV_BACKUP_Q.Text = "0.000";

            textV_FF_Q.Text = "0.000";

            textV_PH1N_Q.Text = "0.000";
            textV_PH2N_Q.Text = "0.000";

            // STORAGE

            textVbattBatterySide_Q_CH1.Text = "0.000";
            textVbattBatterySide_Q_CH2.Text = "0.000";
            textVbattBatterySide_Q_CH3.Text = "0.000";

            textVbattChargerSide_Q_CH1.Text = "0.000";
            textVbattChargerSide_Q_CH2.Text = "0.000";
            textVbattChargerSide_Q_CH3.Text = "0.000";

            textVbulkCharger_Q_CH1.Text = "0.000";
            textVbulkCharger_Q_CH2.Text = "0.000";
            textVbulkCharger_Q_CH3.Text = "0.000";

            textIchargePhaseA_Q_CH1.Text = "0.000";
            textIchargePhaseA_Q_CH2.Text = "0.000";
            textIchargePhaseA_Q_CH3.Text = "0.000";

            textIchargePhaseB_Q_CH1.Text = "0.000";
            textIchargePhaseB_Q_CH2.Text = "0.000";
            textIchargePhaseB_Q_CH3.Text = "0.000";

            textIdischargePhaseA_Q_CH1.Text = "0.000";
            textIdischargePhaseA_Q_CH2.Text = "0.000";
            textIdischargePhaseA_Q_CH3.Text = "0.000";

            textIdischargePhaseB_Q_CH1.Text = "0.000";
            textIdischargePhaseB_Q_CH2.Text = "0.000";
            textIdischargePhaseB_Q_CH3.Text = "0.000";


        }
        /// <summary>
        /// Runs with the main form disabled and a wait panel showing progress. It reads the K and Q
        /// lists, then for units with a charger it reads the storage lists, the channel mask, the
        /// work mode and the operating mode. All UI updates come from those reads.
        /// </summary>
        private void RefreshCalibrationSettings()
        {
            // This array is replaced by the result of ConvertUInt16in2B further down, and only its
            // first two entries are copied into the transmit buffer.
            Byte[] Buff_2Byte = new Byte[4];
            // Reused for three values in turn: the channel mask reply, the work mode and the
            // operating mode bits. It stays 0 when the channel request fails or the unit answers
            // with a nonzero status, and that 0 is then switched on like any other value.
            UInt32 ReadValue = 0;

            // One event struct is passed by ref to every Get_UserValue_Single call in all six
            // loops.
            Parameters_GUI.EVENT_Struct MyEvent = new Parameters_GUI.EVENT_Struct();

            Int32 i = 0;

            // Disabling the form blocks user input while the many Application.DoEvents calls below
            // keep pumping messages. The finally block turns it back on whether the reads finish
            // or throw.
            MainForm.Enabled = false;
            try
            {

            RefreshCalibrationTextBoxes();

            // Lets the zeroed boxes repaint before the long series of reads starts.
            Application.DoEvents();


            // The wait panel maximum equals the number of steps that will be counted. Without a
            // charger it is the K count plus the Q count. With one it adds the four storage lists
            // plus 1 for the channel mask request. For example, K 40, Q 40 and storage lists of
            // 10, 5, 5 and 6 give 107 steps.
            if (comboBoxCalibrationStorageChargerIndex.Items.Count == 0)
            {
                WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count + PARS_LIST_GUI_Q.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("RefreshingCalibrationSettings"));
            }
            else
            {
                WaitForm.DisplayWaitPanel(0, (PARS_LIST_GUI.Parameter_GUI_List.Count + PARS_LIST_GUI_Q.Parameter_GUI_List.Count + PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List.Count 
                    + PARS_LIST_GUI_STORAGE_P_CH.Parameter_GUI_List.Count + PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List.Count + PARS_LIST_GUI_STORAGE_CONF.Parameter_GUI_List.Count + 1), 0, TranslateLabel.GetStringFromName("RefreshingCalibrationSettings"));
            }
            Application.DoEvents();

            // Each K parameter is read from the node given by its owner's node ID, cast to a byte.
            // The progress bar moves one step per parameter, and messages are pumped so the panel
            // keeps updating.
            for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++) // Core K
            {
                PARS_LIST_GUI.Get_UserValue_Single(ref MyEvent, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, false, false, false, 0, null, (Byte)PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID);

                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }

            // The Q list is read after the whole K list, with the same arguments and one progress
            // step per parameter.
            for (i = 0; i < PARS_LIST_GUI_Q.Parameter_GUI_List.Count; i++) // Core Q
            {
                PARS_LIST_GUI_Q.Get_UserValue_Single(ref MyEvent, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[i], false, false, false, false, 0, null, (Byte)PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID._Owner._Node_ID);

                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }

            // If the unit has a battery charger, read the battery calibration settings
            if (comboBoxCalibrationStorageChargerIndex.Items.Count != 0) // Batteries I
            {
                // The storage lists differ from the core lists only in their boolean arguments:
                // the third flag is true for all four storage lists, and P_CH also sets the second
                // flag.
                for (i = 0; i < PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List.Count; i++)
                {
                    PARS_LIST_GUI_STORAGE_I.Get_UserValue_Single(ref MyEvent, 0, PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List[i], false, false, true, false, 0, null, (Byte)PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List[i]._ID._Owner._Node_ID);

                    WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                    Application.DoEvents();
                }
                
                for (i = 0; i < PARS_LIST_GUI_STORAGE_P_CH.Parameter_GUI_List.Count; i++)  // Batteries P CH
                {
                    PARS_LIST_GUI_STORAGE_P_CH.Get_UserValue_Single(ref MyEvent, 0, PARS_LIST_GUI_STORAGE_P_CH.Parameter_GUI_List[i], false, true, true, false, 0, null, (Byte)PARS_LIST_GUI_STORAGE_P_CH.Parameter_GUI_List[i]._ID._Owner._Node_ID);

                    WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                    Application.DoEvents();
                }

                for (i = 0; i < PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List.Count; i++)  // Batteries P SUP
                {
                    PARS_LIST_GUI_STORAGE_P_SUP.Get_UserValue_Single(ref MyEvent, 0, PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List[i], false, false, true, false, 0, null, (Byte)PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List[i]._ID._Owner._Node_ID);

                    WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                    Application.DoEvents();
                }

                // Read last among the lists. Its values are what the work mode and operating mode
                // steps below take from the READ text boxes.
                for (i = 0; i < PARS_LIST_GUI_STORAGE_CONF.Parameter_GUI_List.Count; i++)  // Batteries CONF
                {
                    PARS_LIST_GUI_STORAGE_CONF.Get_UserValue_Single(ref MyEvent, 0, PARS_LIST_GUI_STORAGE_CONF.Parameter_GUI_List[i], false, false, true, false, 0, null, (Byte)PARS_LIST_GUI_STORAGE_CONF.Parameter_GUI_List[i]._ID._Owner._Node_ID);

                    WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                    Application.DoEvents();
                }


                // Builds the channel mask request in the shared transmit buffer. Bytes 0 and 1 are
                // fixed, bytes 2 and 3 come from the 16-bit conversion of 0xFF, byte 4 selects the
                // mask parameter, and byte 5 is the charger address looked up by the combo text.
                // That lookup throws if the text is not a key, and the exception leaves through
                // the finally block.
                AuroraComm.TX_DataBuffer[0] = 0x48;
                AuroraComm.TX_DataBuffer[1] = 0x0F;

                Buff_2Byte = AuroraUtility.ConvertUInt16in2B(0xFF);

                AuroraComm.TX_DataBuffer[2] = Buff_2Byte[0];
                AuroraComm.TX_DataBuffer[3] = Buff_2Byte[1];
                AuroraComm.TX_DataBuffer[4] = 0x08;  // Parameter[2] - Storage Phase Channel Mask
                AuroraComm.TX_DataBuffer[5] = ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text];      //Address[1]

                // The reply is decoded only when the send returns COMM_OK and RX_Buffer[0] is 0.
                // It is then read as four little-endian bytes starting at RX_Buffer[2], so bytes
                // 02 00 00 00 give 2. Any other outcome leaves ReadValue at 0.
                if (AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 0x92, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    if (AuroraComm.RX_Buffer[0] == 0)
                    {
                        ReadValue = AuroraUtility.Convert4ByteLittleEndianInUInt32(AuroraComm.RX_Buffer, 2);
                    }
                }

                // Display storage channel or update the radio button to read its current status
                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                // This is the step for the channel request, matching the extra 1 added to the wait
                // panel maximum.
                Application.DoEvents();

                try
                {
                    // Phase A alone or phase B alone sets the current scale factor to 2.0, and
                    // both channels set it to 1.0. Any other value tries to switch the unit to
                    // both channels. MyStorageChannel and the radio button change only if
                    // EnableStorageChannel returns true, and fCurrentScaleFactor is not touched in
                    // that case.
                    switch ((StorageChannel)ReadValue)
                    {

                        case StorageChannel.PhaseAChannel:
                            MyStorageChannel = StorageChannel.PhaseAChannel;
                            radioPhaseEnable_A.Checked = true;
                            fCurrentScaleFactor = 2.0f;

                            break;
                        case StorageChannel.PhaseBChannel:
                            MyStorageChannel = StorageChannel.PhaseBChannel;
                            radioPhaseEnable_B.Checked = true;
                            fCurrentScaleFactor = 2.0f;

                            break;
                        case StorageChannel.BothChannels:
                            MyStorageChannel = StorageChannel.BothChannels;
                            radioPhaseEnable_Both.Checked = true;
                            fCurrentScaleFactor = 1.0f;

                            break;
                        default:
                            // If enabling both channels fails, MyStorageChannel keeps whatever
                            // value it had before. That older value is what the protection
                            // register call below receives.
                            if (EnableStorageChannel(StorageChannel.BothChannels))
                            {
                                MyStorageChannel = StorageChannel.BothChannels;
                                radioPhaseEnable_Both.Checked = true;
                            }
                            break;
                    }

                    // Storage Channel controller hw protection is disabled at storage calibration begining
                    SetChargerHWProtectionDisableRegister(MyStorageChannel);
                }
                catch (Exception)
                {
                }

                // Display storage work mode or update the radio button to read its current status
                try
                {
                    // Work mode is parsed from the text box rather than requested again.
                    // Convert.ToUInt32 turns a null string into 0 but throws on text that is not
                    // an unsigned integer, such as "0.000". The empty catch absorbs that and
                    // leaves the radio buttons and panels as they were.
                    ReadValue = Convert.ToUInt32(textBatteryWorkMode_READ.Text);

                    // Manual enables both the operating mode panel and the manual panel, and Auto
                    // disables both. The default case asks the unit for Manual and updates the
                    // variable and radio button only on success, leaving the panels unchanged.
                    switch ((StorageWorkMode)ReadValue)
                    {
                        // Manual storage work mode enabled
                        case StorageWorkMode.Manual:
                            MyWorkMode = StorageWorkMode.Manual;
                            radioWorkMode_Manual.Checked = true;
                            panelCalibrationStorageOpMode.Enabled = true;
                            panelStorageWorkModeManual.Enabled = true;

                            break;
                        // Auto storage work mode enebled
                        case StorageWorkMode.Auto:
                            MyWorkMode = StorageWorkMode.Auto;
                            radioWorkMode_Auto.Checked = true;
                            panelCalibrationStorageOpMode.Enabled = false;
                            panelStorageWorkModeManual.Enabled = false;

                            break;
                        default:
                            if (SetStorageWorkMode(StorageWorkMode.Manual))
                            {
                                MyWorkMode = StorageWorkMode.Manual;
                                radioWorkMode_Manual.Checked = true;
                            }

                            break;
                    }
                }
                catch (Exception)
                {

                }

                // Display storage operational mode or update the radio button to read its current status
                try
                {
                    // Only bits 8 and 9 of the configuration register hold the operating mode, so
                    // the result is always 0 to 3. For example, 0x0245 masked with 0x300 gives
                    // 0x200, and shifting right by 8 gives 2.
                    ReadValue = Convert.ToUInt32(textBatteryConfigurationRegister_READ.Text);
                    ReadValue = (ReadValue & 0x300) >> 8; // OPMODE

                    // None enables the None panel and the phase enable panel and disables the set
                    // point and the charge and discharge panels. Charge enables only the set point
                    // and the charge panel, and Discharge enables only the set point and the
                    // discharge panel. Standby disables all of them.
                    switch ((StorageOpMode)ReadValue)
                    {
                        // Manual storage work mode enabled and operational mode=NONE
                        case StorageOpMode.None:
                            MyOpMode = StorageOpMode.None;
                            radioOpMode_None.Checked = true;
                            labelCalibrationStorageCurrentSetPoint.Enabled = false;
                            textCalibrationStorageCurrentSetPoint.Enabled = false;
                            panelStorageOpModeCharge.Enabled = false;
                            panelStorageOpModeDischarge.Enabled = false;
                            panelStorageOpModeNone.Enabled = true;
                            panelCalibrationStoragePhaseEnable.Enabled = true;
                            break;
                        //  Manual storage work mode enabled and operational mode=DO_CHARGE
                        case StorageOpMode.Charge:
                            MyOpMode = StorageOpMode.Charge;
                            radioOpMode_Charge.Checked = true;
                            panelStorageOpModeNone.Enabled = false;
                            panelCalibrationStoragePhaseEnable.Enabled = false;
                            panelStorageOpModeDischarge.Enabled = false;
                            labelCalibrationStorageCurrentSetPoint.Enabled = true;
                            textCalibrationStorageCurrentSetPoint.Enabled = true;
                            panelStorageOpModeCharge.Enabled = true;
                            break;
                        //  Manual storage work mode enabled and operational mode=DO_DISCHARGE
                        case StorageOpMode.Discharge:
                            MyOpMode = StorageOpMode.Discharge;
                            radioOpMode_Discharge.Checked = true;
                            panelStorageOpModeNone.Enabled = false;
                            panelCalibrationStoragePhaseEnable.Enabled = false;
                            panelStorageOpModeCharge.Enabled = false;
                            labelCalibrationStorageCurrentSetPoint.Enabled = true;
                            textCalibrationStorageCurrentSetPoint.Enabled = true;
                            panelStorageOpModeDischarge.Enabled = true;
                            break;
                        //  Manual storage work mode enabled and operational mode=DO_STANDBY
                        case StorageOpMode.Standby:
                            MyOpMode = StorageOpMode.Standby;
                            radioOpMode_Standby.Checked = true;
                            labelCalibrationStorageCurrentSetPoint.Enabled = false;
                            textCalibrationStorageCurrentSetPoint.Enabled = false;
                            panelStorageOpModeCharge.Enabled = false;
                            panelStorageOpModeDischarge.Enabled = false;
                            panelStorageOpModeNone.Enabled = false;
                            panelCalibrationStoragePhaseEnable.Enabled = false;
                            break;
                        default:
                            // An unrecognised value makes the unit try None. Only the variable and
                            // the radio button follow a successful change; the panels keep their
                            // previous enabled states.
                            if (SetStorageOpMode(StorageOpMode.None))
                            {
                                MyOpMode = StorageOpMode.None;
                                radioOpMode_None.Checked = true;
                            }

                            break;
                    }
                }
                catch (Exception)
                {

                }

            }

            }
            finally
            {
                // Re-enables the form and closes the wait panel after every read has finished, or when one throws.
                MainForm.Enabled = true;

                WaitForm.Hide();
            }
        }
        /// <summary>
        /// Asks the selected charger for five live readings and writes each to its ActualVal box.
        /// Each reading is requested only if the K list holds a matching parameter: the expected
        /// index, node POW_Charger, and a group byte equal to the address of the charger picked in
        /// the combo. The port timeout is raised to 500 for these requests and set to 300 at the
        /// end.
        /// </summary>
        private void RefreshStorageMeasures()
        {
            float ReadValue;
            Int32 i = 0;

            // The timeout is raised before the first DSP request and lowered again only after the
            // last one.
            AuroraComm.PortConf.ChangeAuroraPortTimeout(500);

            // Request the DSP measured Battery Side BATTERY_VOLTAGE K
            ReadValue = 0;
            // A match ends the loop with break, leaving i below Count. When nothing matches, the
            // loop runs out with i equal to Count and ReadValue still 0. An empty list skips the
            // loop with i equal to 0, which is also Count.
            for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                if ((PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 0x1E80) && (PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Charger) && (PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._GroupByte == ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text]))
                {
                    // The unit address comes from the selected unit row, and the last address byte
                    // is the chosen charger's address from ChargerListDict.
                    ReadValue = AuroraComm.GetValues.RequestDSPFloatValue((Byte)UnitSelection.UnitRow["Address"], 0x48, 0x01, 0x60, ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text], 1); //CHARGER_64_ADDRESS

                    // A reading counts only when the call returns COMM_OK and the first reply byte
                    // is 0. Otherwise the box shows the translated error text and the returned
                    // value is ignored.
                    if ((AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
                    {
                        textVbattBatterySide_ActualVal.Text = TranslateLabel.GetStringFromName("LowercaseError");
                        break;
                    }

                    textVbattBatterySide_ActualVal.Text = ReadValue.ToString("0.000");
                    break;
                }
                
            }
            // With no matching parameter, this shows "0.000" rather than leaving the box with its
            // old text.
            if (i == PARS_LIST_GUI.Parameter_GUI_List.Count)
            {
                textVbattBatterySide_ActualVal.Text = ReadValue.ToString("0.000");
            }


            // Request the DSP measured POW_CHARGER_VBATT K
            ReadValue = 0;
            // Same search-and-request pattern for the charger side voltage. Only the parameter
            // index and the DSP address differ from the block above.
            for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                if ((PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 0x1E82) && (PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Charger) && (PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._GroupByte == ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text]))
                {
                    ReadValue = AuroraComm.GetValues.RequestDSPFloatValue((Byte)UnitSelection.UnitRow["Address"], 0x48, 0x01, 0x61, ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text], 1); // CHARGER_65_ADDRESS

                    if ((AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
                    {
                        textVbattChargerSide_ActualVal.Text = TranslateLabel.GetStringFromName("LowercaseError");
                        break;
                    }

                    textVbattChargerSide_ActualVal.Text = ReadValue.ToString("0.000");
                    break;
                }
                
            }
            if (i == PARS_LIST_GUI.Parameter_GUI_List.Count)
            {
                textVbattChargerSide_ActualVal.Text = ReadValue.ToString("0.000");
            }


            // Request the DSP measured Capacitor Bank Voltage K
            ReadValue = 0;
            // Same pattern again for the charger bulk voltage, with its own index and DSP address.
            for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                if ((PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 0x1E20) && (PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Charger) && (PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._GroupByte == ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text]))
                {
                    ReadValue = AuroraComm.GetValues.RequestDSPFloatValue((Byte)UnitSelection.UnitRow["Address"], 0x48, 0x01, 0x2D, ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text], 1);

                    if ((AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
                    {
                        textVbulkCharger_ActualVal.Text = TranslateLabel.GetStringFromName("LowercaseError");
                        break;
                    }

                    textVbulkCharger_ActualVal.Text = ReadValue.ToString("0.000");
                    break;
                }
            }
            if (i == PARS_LIST_GUI.Parameter_GUI_List.Count)
            {
                textVbulkCharger_ActualVal.Text = ReadValue.ToString("0.000");
            }


            // Request the DSP measured Batteries Charge Current 1R diff K
            ReadValue = 0;
            for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                // Either of two parameter indexes counts as a match here. One reading goes into
                // both the charge and discharge phase A boxes, so the two always show the same
                // value or the same error.
                if ((PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 0x1E88) || (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 0x1E90))
                {
                    if ((PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Charger) && (PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._GroupByte == ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text]))
                    {
                        ReadValue = AuroraComm.GetValues.RequestDSPFloatValue((Byte)UnitSelection.UnitRow["Address"], 0x48, 0x01, 0x1000, ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text], 1); //CHARGER_4096_ADDRESS

                        if ((AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
                        {
                            textIchargePhaseA_ActualVal.Text = TranslateLabel.GetStringFromName("LowercaseError");
                            textIdischargePhaseA_ActualVal.Text = TranslateLabel.GetStringFromName("LowercaseError");
                            break;
                        }

                        textIchargePhaseA_ActualVal.Text = ReadValue.ToString("0.000");
                        textIdischargePhaseA_ActualVal.Text = ReadValue.ToString("0.000");
                        break;
                    }
                }
            }
            if (i == PARS_LIST_GUI.Parameter_GUI_List.Count)
            {
                textIchargePhaseA_ActualVal.Text = ReadValue.ToString("0.000");
                textIdischargePhaseA_ActualVal.Text = ReadValue.ToString("0.000");
            }

            // Request the DSP measured Batteries Charge Current 2R diff K
            ReadValue = 0;
            for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                // Phase B follows the phase A block with its own pair of indexes and the next DSP
                // address. Its reading also fills both the charge and discharge boxes.
                if ((PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 0x1E8A) || (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 0x1E92))
                {
                    if ((PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Charger) && (PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._GroupByte == ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text]))
                    {
                        ReadValue = AuroraComm.GetValues.RequestDSPFloatValue((Byte)UnitSelection.UnitRow["Address"], 0x48, 0x01, 0x1001, ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text], 1); //CHARGER_4097_ADDRESS

                        if ((AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
                        {
                            textIchargePhaseB_ActualVal.Text = TranslateLabel.GetStringFromName("LowercaseError");
                            textIdischargePhaseB_ActualVal.Text = TranslateLabel.GetStringFromName("LowercaseError");
                            break;
                        }

                        textIchargePhaseB_ActualVal.Text = ReadValue.ToString("0.000");
                        textIdischargePhaseB_ActualVal.Text = ReadValue.ToString("0.000");
                        break;
                    }
                }
            }
            // As for phase A, no matching parameter gives "0.000" in both phase B boxes.
            if (i == PARS_LIST_GUI.Parameter_GUI_List.Count)
            {
                textIchargePhaseB_ActualVal.Text = ReadValue.ToString("0.000");
                textIdischargePhaseB_ActualVal.Text = ReadValue.ToString("0.000");
            }


            // Lowers the timeout after all five requests. Calls that come after this method use
            // the 300 value.
            AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
        }
    }
}
