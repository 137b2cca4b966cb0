/*
 * Reads the selected unit's live calibration measurements over the serial link. Each value is
 * shown with three decimals in its text box and also kept in a matching *_CalibrationVal field.
 * RefreshCalibrationMeasures raises the port timeout and performs the reads one after another,
 * stopping at the first failed read. When a read fails, CalibrationMeasuresError restores the
 * timeout and puts the translated error text in every measurement box. IsCalRefreshDone is cleared
 * when a refresh starts and set again only after every read has succeeded, so it tells whether the
 * shown values come from one complete pass. RefreshManualVinSettings first writes default text
 * through RefreshManualVinTextBoxes, then walks the MPPT parameter list behind a progress panel
 * while the main form is disabled.
 */
using System;
using System.Windows.Forms;
using QuadaTo;
using RenviLin.Aurora;
using static RenviLin.Aurora.Aurora_GlobalSettings;
using GetValues = RenviLin.Aurora.AuroraComm.GetValues;
using PortConf = RenviLin.Aurora.AuroraComm.PortConf;
using WaitForm = RenviLin.Aurora.AuroraLog.WaitForm;

using QuadaTo.UtilityClasses.LabelTranslation;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_1_PHASE_NewParameters_Revo : UserControl
    {
        /// <summary>
        /// Reads every measurement in a fixed order, and each step either stores its value or
        /// aborts the whole refresh. Plain reads use GetValues.RequestFloatValue with code 59 and a
        /// sub-index. The others use RequestDSPFloatValue and are sent only when the GUI parameter
        /// list holds a matching entry for the given node. The charger reads run only when the
        /// storage group box is enabled.
        /// </summary>
        private void RefreshCalibrationMeasures()
        {
            // Shared scratch value for every read. It is reset to 0 before each list search, so a
            // search without a match falls back to 0 rather than to the previous reading.
            float val = 0;
            // Declared outside the loops because the code after each search compares i with the
            // list count to detect that no entry matched.
            int i = 0;

            // Cleared first and set back only on the last line of the method, so every early
            // return leaves it false.
            IsCalRefreshDone = false;

            // Longer timeout for this burst of reads. Both the success path and
            // CalibrationMeasuresError set it back to 300.
            PortConf.ChangeAuroraPortTimeout(500);
            #region VinCalib
            #region I_IN_1
            // The unit address comes from the selected unit row, and the request uses code 59 with
            // sub-index 25. The returned float is trusted only after CommResult has been checked.
            val = GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, (byte)25, (byte)0, 1);
            if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
            {
                // A failed read aborts all remaining reads. The error routine then overwrites
                // every box, so fresh values are not left mixed with stale ones.
                CalibrationMeasuresError();
                return;
            }
            else
            {
                // Stored before display so the field and the box always hold the same reading on
                // success.
                I_IN_1_CalibrationVal = val;
                // Formatted with three decimals in the current culture; for example 12.3456
                // becomes "12.346".
                SetTextBox(textI_IN_1_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #region I_IN_2
            // Same pattern as I_IN_1, with sub-index 27.
            val = GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, (byte)27, (byte)0, 1);
            if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }
            else
            {
                I_IN_2_CalibrationVal = val;
                SetTextBox(textI_IN_2_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #region V_IN_1
            // Reset so that, if no list entry matches, the fallback after the loop writes 0.
            val = 0;
            // Searches the GUI parameter list for index 7720 owned by the inverter node. The DSP
            // read is sent only when such an entry exists, and the loop stops at the first match.
            for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7720 &&
                    PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Inverter)
                {
                    // Inverter-owned entries are read with code 66 and booster-owned ones with 65.
                    // The channel argument comes from SelectInputChannelList_VinMeasureIndex for
                    // input "0".
                    val = GetValues.RequestDSPFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)66,
                                                                                 (byte)1,
                                                                                 AuroraUnitList.SelectInputChannelList_VinMeasureIndex("0"),
                                                                                 (byte)0, 1);
                    // DSP reads also require the first byte of the receive buffer to be 0x00, and
                    // any other value is handled exactly like a communication failure.
                    if ((AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
                    {
                        CalibrationMeasuresError();
                        return;
                    }
                    else
                    {
                        V_IN_1_CalibrationVal = val;
                        SetTextBox(textV_IN_1_ActualVal, val.ToString("0.000"));
                        // Leaving by break keeps i below the list count, so the fallback below is
                        // skipped.
                        break;
                    }
                }
            }
            // True only when the loop ran to the end without a match. For example, with 5 entries
            // and none for index 7720 on the inverter, i ends at 5, the field is set to 0 and the
            // box shows "0.000". An empty list gives i = 0 = Count and the same result.
            if (i == PARS_LIST_GUI.Parameter_GUI_List.Count)
            {
                V_IN_1_CalibrationVal = val;
                SetTextBox(textV_IN_1_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #region V_IN_1_redundant
            // Same search as V_IN_1 but for the booster node, read with code 65 and stored in the
            // redundant field.
            val = 0;
            for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7720 &&
                    PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Booster)
                {
                    val = GetValues.RequestDSPFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)65,
                                                                                 (byte)1,
                                                                                 AuroraUnitList.SelectInputChannelList_VinMeasureIndex("0"),
                                                                                 (byte)0, 1);
                    // Same two-part check as the inverter read: a good CommResult and a zero first
                    // receive byte.
                    if ((AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
                    {
                        CalibrationMeasuresError();
                        return;
                    }
                    else
                    {
                        V_IN_1_redundant_CalibrationVal = val;
                        SetTextBox(textV_IN_1_redundant_ActualVal, val.ToString("0.000"));
                        break;
                    }
                }
            }
            if (i == PARS_LIST_GUI.Parameter_GUI_List.Count)
            {
                V_IN_1_redundant_CalibrationVal = val;
                SetTextBox(textV_IN_1_redundant_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #region V_IN_2
            // Index 7722 pairs with input channel "1", the same way 7720 pairs with "0".
            val = 0;
            for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7722 &&
                    PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Inverter)
                {
                    val = GetValues.RequestDSPFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)66,
                                                                                 (byte)1,
                                                                                 AuroraUnitList.SelectInputChannelList_VinMeasureIndex("1"),
                                                                                 (byte)0, 1);
                    if ((AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
                    {
                        CalibrationMeasuresError();
                        return;
                    }
                    else
                    {
                        V_IN_2_CalibrationVal = val;
                        SetTextBox(textV_IN_2_ActualVal, val.ToString("0.000"));
                        break;
                    }
                }
            }
            if (i == PARS_LIST_GUI.Parameter_GUI_List.Count)
            {
                V_IN_2_CalibrationVal = val;
                SetTextBox(textV_IN_2_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #region V_IN_2_redundant
            // Booster counterpart of V_IN_2, read with code 65.
            val = 0;
            for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7722 &&
                    PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Booster)
                {
                    val = GetValues.RequestDSPFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)65,
                                                                                 (byte)1,
                                                                                 AuroraUnitList.SelectInputChannelList_VinMeasureIndex("1"),
                                                                                 (byte)0, 1);
                    if ((AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
                    {
                        CalibrationMeasuresError();
                        return;
                    }
                    else
                    {
                        V_IN_2_redundant_CalibrationVal = val;
                        SetTextBox(textV_IN_2_redundant_ActualVal, val.ToString("0.000"));
                        break;
                    }
                }
            }
            if (i == PARS_LIST_GUI.Parameter_GUI_List.Count)
            {
                V_IN_2_redundant_CalibrationVal = val;
                SetTextBox(textV_IN_2_redundant_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #region V_OUT
            // V_OUT uses index 7680 and a fixed channel argument of 0 instead of the channel
            // lookup.
            val = 0;
            for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7680 &&
                    PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Inverter)
                {
                    val = GetValues.RequestDSPFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)66,
                                                                                 (byte)1,
                                                                                 (ushort)0,
                                                                                 (byte)0, 1);
                    if ((AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
                    {
                        CalibrationMeasuresError();
                        return;
                    }
                    else
                    {
                        V_OUT_CalibrationVal = val;
                        SetTextBox(textV_OUT_ActualVal, val.ToString("0.000"));
                        break;
                    }
                }
            }
            if (i == PARS_LIST_GUI.Parameter_GUI_List.Count)
            {
                V_OUT_CalibrationVal = val;
                SetTextBox(textV_OUT_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #region V_OUT_redundant
            // Booster counterpart of V_OUT, read with code 65 and the same channel argument 0.
            val = 0;
            for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7680 &&
                    PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Booster)
                {
                    val = GetValues.RequestDSPFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)65,
                                                                                 (byte)1,
                                                                                 (ushort)0,
                                                                                 (byte)0, 1);
                    if ((AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
                    {
                        CalibrationMeasuresError();
                        return;
                    }
                    else
                    {
                        V_OUT_redundant_CalibrationVal = val;
                        SetTextBox(textV_OUT_redundant_ActualVal, val.ToString("0.000"));
                        break;
                    }
                }
            }
            if (i == PARS_LIST_GUI.Parameter_GUI_List.Count)
            {
                V_OUT_redundant_CalibrationVal = val;
                SetTextBox(textV_OUT_redundant_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #region I_OUT
            // Back to a plain read with code 59 and sub-index 2: no list lookup and no
            // receive-buffer check.
            val = GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, (byte)2, (byte)0, 1);
            if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }
            else
            {
                I_OUT_CalibrationVal = val;
                SetTextBox(textI_OUT_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #region V_BULK
            // Index 7712 on the inverter node, read with the fixed channel argument 45.
            val = 0;
            for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7712 &&
                    PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Inverter)
                {
                    val = GetValues.RequestDSPFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)66,
                                                                                 (byte)1,
                                                                                 (ushort)45,
                                                                                 (byte)0, 1);
                    if ((AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
                    {
                        CalibrationMeasuresError();
                        return;
                    }
                    else
                    {
                        V_BULK_CalibrationVal = val;
                        SetTextBox(textV_BULK_ActualVal, val.ToString("0.000"));
                        break;
                    }
                }
            }
            if (i == PARS_LIST_GUI.Parameter_GUI_List.Count)
            {
                V_BULK_CalibrationVal = val;
                SetTextBox(textV_BULK_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #region V_BULK_redundant
            // Booster counterpart of V_BULK, read with code 65 and channel argument 45.
            val = 0;
            for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7712 &&
                    PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Booster)
                {
                    val = GetValues.RequestDSPFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)65,
                                                                                 (byte)1,
                                                                                 (ushort)45,
                                                                                 (byte)0, 1);
                    if ((AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
                    {
                        CalibrationMeasuresError();
                        return;
                    }
                    else
                    {
                        V_BULK_redundant_CalibrationVal = val;
                        SetTextBox(textV_BULK_redundant_ActualVal, val.ToString("0.000"));
                        break;
                    }
                }
            }
            if (i == PARS_LIST_GUI.Parameter_GUI_List.Count)
            {
                V_BULK_redundant_CalibrationVal = val;
                SetTextBox(textV_BULK_redundant_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #region V_BACKUP
            // The remaining input-side reads (sub-indices 180, 11, 38 and 92) are plain code-59
            // reads checked only on CommResult.
            val = GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, (byte)180, (byte)0, 1);
            if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }
            else
            {
                V_BACKUP_CalibrationVal = val;
                SetTextBox(textV_BACKUP_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #region VFF
            val = GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, (byte)11, (byte)0, 1);
            if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }
            else
            {
                VFF_CalibrationVal = val;
                SetTextBox(textV_FF_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #region V_PH1_N
            val = GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, (byte)38, (byte)0, 1);
            if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }
            else
            {
                V_PH1N_CalibrationVal = val;
                SetTextBox(textVPH1N_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #region V_PH2_N
            val = GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, (byte)92, (byte)0, 1);
            if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }
            else
            {
                V_PH2N_CalibrationVal = val;
                SetTextBox(textVPH2N_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #endregion

            #region Charger
            // Only the charger block sits inside try. Any exception thrown here, for instance by
            // the casts on GetObjectValue results or the ChargerListDict lookup, ends in the same
            // error display instead of propagating.
            try
            {
                // Reads the group box's Enabled property through GetObjectValue. When it is false,
                // no charger read is sent, and those boxes and fields keep whatever they held
                // before.
                if ((bool)GetObjectValue(groupCalibrationStorage, "Enabled"))
                {
                    #region VbattBatterySide
                    val = 0;
                    for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
                    {
                        // Charger entries must also match on group byte. The combo box text is
                        // looked up in ChargerListDict and compared with the entry's _GroupByte,
                        // so only the charger chosen in the combo box is read.
                        if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7808 &&
                            PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Charger &&
                            PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._GroupByte == ChargerListDict[((string)GetObjectValue(comboBoxCalibrationStorageChargerIndex, "Text"))])
                        {
                            // Charger reads use code 72, with the same dictionary value passed as
                            // the group argument so the request targets the charger selected
                            // above. Index 7808 is read with channel argument 96.
                            val = GetValues.RequestDSPFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)72,
                                                                                         (byte)1,
                                                                                         (ushort)96,
                                                                                         ChargerListDict[((string)GetObjectValue(comboBoxCalibrationStorageChargerIndex, "Text"))], 1);
                            if ((AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
                            {
                                CalibrationMeasuresError();
                                return;
                            }
                            else
                            {
                                VbattBatterySide_CalibrationVal = val;
                                SetTextBox(textVbattBatterySide_ActualVal, val.ToString("0.000"));
                                break;
                            }
                        }
                    }
                    // Same no-match fallback as the input reads: with no entry for the selected
                    // charger's group, the field becomes 0 and the box shows "0.000".
                    if (i == PARS_LIST_GUI.Parameter_GUI_List.Count)
                    {
                        VbattBatterySide_CalibrationVal = val;
                        SetTextBox(textVbattBatterySide_ActualVal, val.ToString("0.000"));
                    }
                    #endregion
                    #region VbattChargerSide
                    val = 0;
                    for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
                    {
                        // Index 7810 for the same charger group, read with channel argument 97.
                        if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7810 &&
                            PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Charger &&
                            PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._GroupByte == ChargerListDict[((string)GetObjectValue(comboBoxCalibrationStorageChargerIndex, "Text"))])
                        {
                            val = GetValues.RequestDSPFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)72,
                                                                                         (byte)1,
                                                                                         (ushort)97,
                                                                                         ChargerListDict[((string)GetObjectValue(comboBoxCalibrationStorageChargerIndex, "Text"))], 1);
                            if ((AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
                            {
                                CalibrationMeasuresError();
                                return;
                            }
                            else
                            {
                                VbattChargerSide_CalibrationVal = val;
                                SetTextBox(textVbattChargerSide_ActualVal, val.ToString("0.000"));
                                break;
                            }
                        }
                    }
                    if (i == PARS_LIST_GUI.Parameter_GUI_List.Count)
                    {
                        VbattChargerSide_CalibrationVal = val;
                        SetTextBox(textVbattChargerSide_ActualVal, val.ToString("0.000"));
                    }
                    #endregion
                    #region VbulkCharger
                    val = 0;
                    for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
                    {
                        // Index 7712 again, this time for the charger node and the selected group.
                        // Channel 45 is used here, as in the inverter and booster bulk reads.
                        if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7712 &&
                            PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Charger &&
                            PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._GroupByte == ChargerListDict[((string)GetObjectValue(comboBoxCalibrationStorageChargerIndex, "Text"))])
                        {
                            val = GetValues.RequestDSPFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)72,
                                                                                         (byte)1,
                                                                                         (ushort)45,
                                                                                         ChargerListDict[((string)GetObjectValue(comboBoxCalibrationStorageChargerIndex, "Text"))], 1);
                            if ((AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
                            {
                                CalibrationMeasuresError();
                                return;
                            }
                            else
                            {
                                VbulkCharger_CalibrationVal = val;
                                SetTextBox(textVbulkCharger_ActualVal, val.ToString("0.000"));
                                break;
                            }
                        }
                    }
                    if (i == PARS_LIST_GUI.Parameter_GUI_List.Count)
                    {
                        VbulkCharger_CalibrationVal = val;
                        SetTextBox(textVbulkCharger_ActualVal, val.ToString("0.000"));
                    }
                    #endregion
                    #region IBatteryPhaseA
                    val = 0;
                    for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
                    {
                        // Either index 7816 or 7824 triggers this read. The first matching entry
                        // wins, and the request is the same in both cases.
                        if ((PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7816 ||
                             PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7824) &&
                            PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Charger &&
                            PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._GroupByte == ChargerListDict[((string)GetObjectValue(comboBoxCalibrationStorageChargerIndex, "Text"))])
                        {
                            val = GetValues.RequestDSPFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)72,
                                                                                         (byte)1,
                                                                                         (ushort)4096,
                                                                                         ChargerListDict[((string)GetObjectValue(comboBoxCalibrationStorageChargerIndex, "Text"))], 1);
                            if ((AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
                            {
                                CalibrationMeasuresError();
                                return;
                            }
                            else
                            {
                                IBatteryPhaseA_CalibrationVal = val;
                                // One reading fills both the charge and the discharge box for
                                // phase A.
                                SetTextBox(textIchargePhaseA_ActualVal, val.ToString("0.000"));
                                SetTextBox(textIdischargePhaseA_ActualVal, val.ToString("0.000"));
                                break;
                            }
                        }
                    }
                    if (i == PARS_LIST_GUI.Parameter_GUI_List.Count)
                    {
                        IBatteryPhaseA_CalibrationVal = val;
                        SetTextBox(textIchargePhaseA_ActualVal, val.ToString("0.000"));
                        SetTextBox(textIdischargePhaseA_ActualVal, val.ToString("0.000"));
                    }
                    #endregion
                    #region IBatteryPhaseB
                    val = 0;
                    for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
                    {
                        // Phase B mirrors phase A, with indices 7818 or 7826 and channel argument
                        // 4097.
                        if ((PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7818 ||
                             PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7826) &&
                            PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Charger &&
                            PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._GroupByte == ChargerListDict[((string)GetObjectValue(comboBoxCalibrationStorageChargerIndex, "Text"))])
                        {
                            val = GetValues.RequestDSPFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)72,
                                                                                         (byte)1,
                                                                                         (ushort)4097,
                                                                                         ChargerListDict[((string)GetObjectValue(comboBoxCalibrationStorageChargerIndex, "Text"))], 1);
                            if ((AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
                            {
                                CalibrationMeasuresError();
                                return;
                            }
                            else
                            {
                                IBatteryPhaseB_CalibrationVal = val;
                                SetTextBox(textIchargePhaseB_ActualVal, val.ToString("0.000"));
                                SetTextBox(textIdischargePhaseB_ActualVal, val.ToString("0.000"));
                                break;
                            }
                        }
                    }
                    if (i == PARS_LIST_GUI.Parameter_GUI_List.Count)
                    {
                        IBatteryPhaseB_CalibrationVal = val;
                        SetTextBox(textIchargePhaseB_ActualVal, val.ToString("0.000"));
                        SetTextBox(textIdischargePhaseB_ActualVal, val.ToString("0.000"));
                    }
                    #endregion
                }
            }
            catch
            {
                // An exception skips the remaining charger reads and leaves IsCalRefreshDone
                // false, just like a failed read.
                CalibrationMeasuresError();
                return;
            }
            #endregion

            // Restores the normal timeout before marking the refresh as complete.
            PortConf.ChangeAuroraPortTimeout(300);

            IsCalRefreshDone = true;
        }

        /// <summary>
        /// Error path for RefreshCalibrationMeasures. It restores the 300 timeout and writes the
        /// translated error text into every measurement box, including the charger boxes even when
        /// the charger group is disabled. The *_CalibrationVal fields are left alone, so each keeps
        /// the last value stored before the failure.
        /// </summary>
        private void CalibrationMeasuresError()
        {
            PortConf.ChangeAuroraPortTimeout(300);
            #region VinCalib
            // The same translated string is fetched for each box, in the same order the refresh
            // reads them.
            SetTextBox(textI_IN_1_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textI_IN_2_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_IN_1_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_IN_1_redundant_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_IN_2_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_IN_2_redundant_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_OUT_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_OUT_redundant_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textI_OUT_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_BULK_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_BULK_redundant_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_BACKUP_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_FF_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textVPH1N_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textVPH2N_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            #endregion

            #region Charger
            // Charger boxes are overwritten too; both phase A boxes and both phase B boxes mirror
            // a single reading each.
            SetTextBox(textVbattBatterySide_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textVbattChargerSide_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textVbulkCharger_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textIchargePhaseA_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textIchargePhaseB_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textIdischargePhaseA_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textIdischargePhaseB_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            #endregion
        }

        /// <summary>
        /// Writes default text into the eight reference-voltage boxes and the MPPT configuration
        /// box. Nothing is read from the device here.
        /// </summary>
        private void RefreshManualVinTextBoxes()
        {
            // Every channel starts from the same "200.000" text.
            textVinRef_CH1.Text = "200.000";
            textVinRef_CH2.Text = "200.000";
            textVinRef_CH3.Text = "200.000";
            textVinRef_CH4.Text = "200.000";
            textVinRef_CH5.Text = "200.000";
            textVinRef_CH6.Text = "200.000";
            textVinRef_CH7.Text = "200.000";
            textVinRef_CH8.Text = "200.000";
            textMPPTConfReg.Text = "0";
        }

        /// <summary>
        /// Shows the defaults, then requests the user value of every MPPT parameter while the main
        /// form is disabled. A wait panel advances one step per parameter.
        /// </summary>
        private void RefreshManualVinSettings()
        {
            int i;
            // The main form is disabled so the user cannot act during the reads. The DoEvents call
            // after the defaults lets the new text and the disabled state repaint before the loop
            // runs.
            MainForm.Enabled = false;
            RefreshManualVinTextBoxes();
            Application.DoEvents();

            // A single event struct is reused for every call and passed by reference.
            Parameters_GUI.EVENT_Struct _EVENT = new Parameters_GUI.EVENT_Struct();
            // The progress panel's range is 0 to the list count, matched by one increment per loop
            // pass; for example, 12 parameters end at 12.
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("RefreshingManualVinSettings"));
            Application.DoEvents();
            //REFRESH VALUES
            for (i = 0; i < PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count; i++)
            {
                // The target node comes from the parent workspace's parameter workspace and is
                // cast to byte. The boolean flags, the zero and the null are passed unchanged for
                // every entry.
                PARS_LIST_GUI_MPPT.Get_UserValue_Single(ref _EVENT, 0,
                                        PARS_LIST_GUI_MPPT.Parameter_GUI_List[i],
                                        false, false, false, false, 0, null, (byte)ParentWorkspace._Workspace_Parameters.Target_NodeId);
                // Progress is read back from the panel and incremented, not taken from i, so each
                // pass adds exactly one step.
                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }

            // The form is re-enabled and the wait panel hidden only after every parameter has been
            // processed.
            MainForm.Enabled = true;
            WaitForm.Hide();
        }
    }
}
