/*
 * Reads and writes the per-slot digital-output (DOUT) and PWM settings of the selected unit over
 * the Aurora serial link, and mirrors them into WinForms controls. Click handlers pass this
 * control's widgets and the Core parameter IDs to static Get and Set routines. Those routines
 * disable the parent control and chain their parameter reads or writes, so each later step runs
 * only if the previous one returned status 0, then re-enable the parent at the end. The DOUT alarm
 * grid holds 256 rows, built from eight 32-bit mask words and a per-row label request. Tab and
 * slot-selector events reload the visible page by clicking its Get button, and a restart helper
 * waits a fixed time and then polls the unit.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using RenviLin;
using RenviLin.FileIni;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraLog;

namespace QuadaTo
    {
    namespace Workspaces
        {
        public partial class Workspace_Parameters_Core : UserControl
            {
            /// <summary>
            /// Reloads the DOUT page for the slot chosen in comboDOUTSlot_Sel by handing this
            /// control's own widgets and the Core parameter IDs to DOUTSlot_Get. The slot
            /// selector's change handler and Refresh_Main_Page reach it through PerformClick.
            /// </summary>
            private void butDOUTSlot_Get_Click(Object sender, EventArgs e)
                {
                DOUTSlot_Get(this, UnitSelection, grouper5, label63, comboDOUTSlot_Sel, checkDOUTSlot_Enable, comboDOUTMode, checkDOUT_CustomMode, textDOUT_CustomMode, gridAlarmContact_Conf, Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_DOUT_DisableRegister, Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_DOUT_Slot_FIRST);
                }

            // Shared with Workspace_Parameters, which passes its own controls and parameter IDs.
            internal static void DOUTSlot_Get(Control Workspace, AuroraData.UnitSelection UnitSelection, CallaVio.Controls.Grouper grouper5, Label label63, ComboBox comboDOUTSlot_Sel, CheckBox checkDOUTSlot_Enable, ComboBox comboDOUTMode, CheckBox checkDOUT_CustomMode, TextBox textDOUT_CustomMode, DataGridView gridAlarmContact_Conf,
                Aurora_GlobalSettings.Parameter_ID SUPERVISOR_DOUT_DisableRegister, Aurora_GlobalSettings.Parameter_ID[] SUPERVISOR_DOUT_Slot_FIRST)
                {
                // The parent stays disabled through the whole series of blocking serial exchanges,
                // so no other command can start meanwhile. Every failed read falls through to the
                // end of the method, where the parent is enabled again.
                Workspace.Parent.Enabled = false;
                // The group is hidden while up to 256 grid rows are rebuilt and restyled. It is
                // shown again at the end even if a read failed.
                grouper5.Visible = false;

                // A new ToolTip is created on each call and is used only to show the slot
                // parameter's index on label63.
                ToolTip myTip = new ToolTip();

                // The slot index drives both the bit tested in the disable register and the
                // parameter index offset below. For example, slot 2 tests bit 2 (mask 4) and reads
                // the parameter at SUPERVISOR_DOUT_Slot_FIRST[0].Index + 6.
                int index = comboDOUTSlot_Sel.SelectedIndex;

                Aurora_GlobalSettings.Parameter_ID parameterId = null;
                Aurora_GlobalSettings.Parameter_Value_Get parameterUserValue = null;

                // A status of 0 from GS_Get_TargetParameter_UserValue is treated as success. Any
                // other value skips everything up to the final re-enable, and the controls keep
                // their previous contents.
                parameterId = SUPERVISOR_DOUT_DisableRegister.Clone();
                if ((Byte)Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], parameterId, ref parameterUserValue) == 0)
                    {
                    // A set bit marks the slot as disabled, so the enable box shows the inverse.
                    // With UI32 = 0x05, slots 0 and 2 appear unchecked and slot 1 appears checked.
                    if ((parameterUserValue.UI32 & (1 << index)) != 0)
                        {
                        checkDOUTSlot_Enable.Checked = false;
                        }
                    else
                        {
                        checkDOUTSlot_Enable.Checked = true;
                        }

                    // The grid is rebuilt from scratch as 256 rows: eight 32-bit words read from
                    // the unit, where row i*32+ii stands for bit ii of word i.
                    gridAlarmContact_Conf.Rows.Clear();
                    gridAlarmContact_Conf.Rows.Add(256);

                    // The ID is cloned before the offset is added, so the Index arithmetic does
                    // not alter the shared ID object passed in. Each DOUT slot's parameter sits 3
                    // indices after the previous slot's.
                    parameterId = SUPERVISOR_DOUT_Slot_FIRST[0].Clone();
                    parameterId.Index += (UInt16)(3 * index);
                    if ((Byte)Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], parameterId, ref parameterUserValue) == 0)
                        {
                        // Values at or above 0x10000 carry a custom mode number in the low part:
                        // 0x10005 puts 5 in the text box and ticks the custom box. A smaller
                        // value, such as 2, is used directly as the mode combo position.
                        if (parameterUserValue.UI32 >= 0x10000)
                            {
                            textDOUT_CustomMode.Text = (parameterUserValue.UI32 - 0x10000).ToString();
                            checkDOUT_CustomMode.Checked = true;
                            }
                        else
                            {
                            comboDOUTMode.SelectedIndex = (Int32)parameterUserValue.UI32;
                            checkDOUT_CustomMode.Checked = false;
                            }

                        // The tooltip shows the offset index that was actually read, for example
                        // the base index plus 6 for slot 2.
                        myTip.SetToolTip(label63, "Index: " + parameterId.Index.ToString());

                        // Set on the first failed exchange. It stops the mask loop and skips the
                        // label pass, so rows from the failed word onward keep the default cells
                        // they got when they were added.
                        Boolean readFailed = false;

                        // Eight words of 32 bits cover the 256 alarm rows. Each word needs three
                        // requests with message code 114, which differ only in the sub-command in
                        // TX byte 0 (2, 0 and 4, per the comments below) and carry the word number
                        // in TX byte 1.
                        for (Int32 i = 0; i < 8; i++)
                            {
                            UInt32 alarm_Mask = 0;
                            UInt32 alarm_Mask_PolarityMask = 0;
                            UInt32 alarm_Mask_LatchableMask = 0;

                            // READ DISABLE ALARM MASK
                            AuroraComm.TX_DataBuffer[0] = 2;
                            AuroraComm.TX_DataBuffer[1] = (Byte)i;
                            // A request counts as failed if the transport does not report COMM_OK
                            // or if the first reply byte is nonzero.
                            if ((AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 114, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                                {
                                readFailed = true;
                                break;
                                }

                            // Reply bytes 2 to 5 form the mask with byte 2 most significant, so
                            // reply bytes 12 34 56 78 give 0x12345678.
                            alarm_Mask = (UInt32)(AuroraComm.RX_Buffer[5]);
                            alarm_Mask |= (UInt32)(AuroraComm.RX_Buffer[4]) << 8;
                            alarm_Mask |= (UInt32)(AuroraComm.RX_Buffer[3]) << 16;
                            alarm_Mask |= (UInt32)(AuroraComm.RX_Buffer[2]) << 24;

                            // READ POLARITY MASK
                            AuroraComm.TX_DataBuffer[0] = 0;
                            AuroraComm.TX_DataBuffer[1] = (Byte)i;
                            if ((AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 114, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                                {
                                readFailed = true;
                                break;
                                }

                            // Assembled from reply bytes 2 to 5 in the same order as the disable
                            // mask.
                            alarm_Mask_PolarityMask = (UInt32)(AuroraComm.RX_Buffer[5]);
                            alarm_Mask_PolarityMask |= (UInt32)(AuroraComm.RX_Buffer[4]) << 8;
                            alarm_Mask_PolarityMask |= (UInt32)(AuroraComm.RX_Buffer[3]) << 16;
                            alarm_Mask_PolarityMask |= (UInt32)(AuroraComm.RX_Buffer[2]) << 24;

                            // READ LATCHABLE MASK
                            AuroraComm.TX_DataBuffer[0] = 4;
                            AuroraComm.TX_DataBuffer[1] = (Byte)i;
                            if ((AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 114, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                                {
                                readFailed = true;
                                break;
                                }

                            // Same byte order again; bit ii of this word later chooses between the
                            // two latch strings for row i*32+ii.
                            alarm_Mask_LatchableMask = (UInt32)(AuroraComm.RX_Buffer[5]);
                            alarm_Mask_LatchableMask |= (UInt32)(AuroraComm.RX_Buffer[4]) << 8;
                            alarm_Mask_LatchableMask |= (UInt32)(AuroraComm.RX_Buffer[3]) << 16;
                            alarm_Mask_LatchableMask |= (UInt32)(AuroraComm.RX_Buffer[2]) << 24;


                            // Each of the 32 bits maps to one row; for instance, bit 7 of word 3
                            // is row 103.
                            for (Int32 ii = 0; ii < 32; ii++)
                                {
                                DataGridViewCheckBoxCell checkboxCell_CheckEnable;
                                DataGridViewCheckBoxCell checkboxCell_Polarity;
                                DataGridViewComboBoxCell comboboxCell_LatchableMode;

                                checkboxCell_CheckEnable = (DataGridViewCheckBoxCell)gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[2];
                                // A clear bit in the disable mask means the alarm is active: the
                                // enable box is checked, and the polarity and latch cells become
                                // editable with a white background. A set bit unchecks the box,
                                // makes those two cells read-only and greys the whole row.
                                if ((alarm_Mask & (1 << ii)) == 0)
                                    {
                                    checkboxCell_CheckEnable.Value = checkboxCell_CheckEnable.TrueValue;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[3].ReadOnly = false;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[4].ReadOnly = false;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[3].Style.BackColor = Color.White;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[3].Style.SelectionBackColor = Color.White;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[4].Style.BackColor = Color.White;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[4].Style.SelectionBackColor = Color.White;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[1].Style.BackColor = Color.White;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[1].Style.SelectionBackColor = Color.White;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[2].Style.BackColor = Color.White;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[2].Style.SelectionBackColor = Color.White;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[0].Style.BackColor = Color.White;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[0].Style.SelectionBackColor = Color.White;
                                    }
                                else
                                    {
                                    checkboxCell_CheckEnable.Value = checkboxCell_CheckEnable.FalseValue;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[3].ReadOnly = true;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[4].ReadOnly = true;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[3].Style.BackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[3].Style.SelectionBackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[4].Style.BackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[4].Style.SelectionBackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[1].Style.BackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[1].Style.SelectionBackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[2].Style.BackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[2].Style.SelectionBackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[0].Style.BackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
                                    }

                                checkboxCell_Polarity = (DataGridViewCheckBoxCell)gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[3];
                                // A set polarity bit checks the polarity cell; a clear bit
                                // unchecks it.
                                if ((alarm_Mask_PolarityMask & (1 << ii)) != 0)
                                    {
                                    checkboxCell_Polarity.Value = checkboxCell_Polarity.TrueValue;
                                    }
                                else
                                    {
                                    checkboxCell_Polarity.Value = checkboxCell_Polarity.FalseValue;
                                    }

                                comboboxCell_LatchableMode = (DataGridViewComboBoxCell)gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[4];
                                // The latch combo gets one of two fixed strings. DOUTSlot_Set
                                // compares the cell against "LATCH" when it rebuilds the mask, so
                                // these strings must match the combo's items and the Set code.
                                if ((alarm_Mask_LatchableMask & (1 << ii)) == 0) comboboxCell_LatchableMode.Value = "NO LATCH";
                                else comboboxCell_LatchableMode.Value = "LATCH";
                                }
                            }

                        // The label pass runs only when all 24 mask reads succeeded.
                        if (readFailed == false)
                            {
                            // Each row is numbered 0 to 255 and gets its alarm label from a
                            // separate request, with sub-command 6 and the row number in TX byte
                            // 1.
                            for (UInt32 i = 0; i < 256; i++)
                                {
                                gridAlarmContact_Conf.Rows[(Int32)i].Cells[0].Value = i.ToString();

                                AuroraComm.TX_DataBuffer[0] = 6;
                                AuroraComm.TX_DataBuffer[1] = (Byte)i;
                                if ((AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 114, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                                    {
                                    String alarmLabel = "";

                                    // Reply bytes 2 to 5 are each taken as one character, forming
                                    // a four-character label.
                                    alarmLabel += (Char)AuroraComm.RX_Buffer[2];
                                    alarmLabel += (Char)AuroraComm.RX_Buffer[3];
                                    alarmLabel += (Char)AuroraComm.RX_Buffer[4];
                                    alarmLabel += (Char)AuroraComm.RX_Buffer[5];

                                    // The text NONE marks a row without an alarm and is shown as
                                    // is, with no list lookup.
                                    if (alarmLabel == "NONE")
                                        {
                                        gridAlarmContact_Conf.Rows[(Int32)i].Cells[1].Value = "NONE";
                                        }
                                    else
                                        {
                                        // Any other label is looked up in the alarm list held by
                                        // FileIniClass, and the matching item's Label, which
                                        // equals alarmLabel, is shown.
                                        FileIni_AlarmList_Class tmpAlarmItemParameter = RenviLin.FileIni.FileIniClass.AlarmListLabel.Find(AlarmItem => AlarmItem.Label.Equals(alarmLabel));

                                        gridAlarmContact_Conf.Rows[(Int32)i].Cells[1].Value = tmpAlarmItemParameter.Label;
                                        }
                                    }
                                else
                                    {
                                    // A failed label request is displayed as "NONE", the same as a
                                    // row without an alarm.
                                    gridAlarmContact_Conf.Rows[(Int32)i].Cells[1].Value = "NONE";
                                    }

                                // Rows labeled "NONE" are forced to disabled and fully greyed
                                // whatever their mask bits said in the first pass. For these rows
                                // the label pass overrides the mask pass.
                                if ((String)gridAlarmContact_Conf.Rows[(Int32)i].Cells[1].Value == "NONE")
                                    {
                                    DataGridViewCheckBoxCell checkboxCell;

                                    checkboxCell = (DataGridViewCheckBoxCell)gridAlarmContact_Conf.Rows[(Int32)i].Cells[2];
                                    checkboxCell.Value = checkboxCell.FalseValue;
                                    gridAlarmContact_Conf.Rows[(Int32)i].Cells[3].ReadOnly = true;
                                    gridAlarmContact_Conf.Rows[(Int32)i].Cells[4].ReadOnly = true;
                                    gridAlarmContact_Conf.Rows[(Int32)i].Cells[0].Style.BackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[(Int32)i].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[(Int32)i].Cells[1].Style.BackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[(Int32)i].Cells[1].Style.SelectionBackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[(Int32)i].Cells[2].Style.BackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[(Int32)i].Cells[2].Style.SelectionBackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[(Int32)i].Cells[3].Style.BackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[(Int32)i].Cells[3].Style.SelectionBackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[(Int32)i].Cells[4].Style.BackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[(Int32)i].Cells[4].Style.SelectionBackColor = Color.Gainsboro;
                                    }
                                }
                            }
                        }
                    }

                // Restores the group and the parent on every path, including after failed reads.
                grouper5.Visible = true;
                Workspace.Parent.Enabled = true;
                }

            /// <summary>
            /// Writes the DOUT page back for the selected slot through DOUTSlot_Set, using this
            /// control's widgets and the Core parameter IDs.
            /// </summary>
            private void butDOUTSlot_Set_Click(Object sender, EventArgs e)
                {
                DOUTSlot_Set(this, UnitSelection, comboDOUTSlot_Sel, checkDOUTSlot_Enable, comboDOUTMode, checkDOUT_CustomMode, textDOUT_CustomMode, gridAlarmContact_Conf, Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_DOUT_DisableRegister, Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_DOUT_Slot_FIRST);
                }

            /// <summary>
            /// Pushes the selected slot's enable bit, mode and alarm masks to the unit. The writes
            /// are chained, so each later step runs only if the previous parameter write returned
            /// 0. The grid masks are then sent word by word until one exchange fails.
            /// </summary>
            internal static void DOUTSlot_Set(Control Workspace, AuroraData.UnitSelection UnitSelection, ComboBox comboDOUTSlot_Sel, CheckBox checkDOUTSlot_Enable, ComboBox comboDOUTMode, CheckBox checkDOUT_CustomMode, TextBox textDOUT_CustomMode, DataGridView gridAlarmContact_Conf,
                Aurora_GlobalSettings.Parameter_ID SUPERVISOR_DOUT_DisableRegister, Aurora_GlobalSettings.Parameter_ID[] SUPERVISOR_DOUT_Slot_FIRST)
                {
                // The same slot index as in DOUTSlot_Get, used both as the disable bit and as the
                // 3*SlotIndex parameter offset.
                Int32 SlotIndex = comboDOUTSlot_Sel.SelectedIndex;

                Workspace.Parent.Enabled = false;

                // Service mode is turned on before any write and turned off at the end, whichever
                // step of the nested chain stops it.
                AuroraComm.SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], true);

                Aurora_GlobalSettings.Parameter_ID parameterId = null;
                Aurora_GlobalSettings.Parameter_Value_Get parameterUserValue = null;

                parameterId = SUPERVISOR_DOUT_DisableRegister.Clone();
                // The disable register is read first so that only this slot's bit changes. The
                // other slots' bits are written back as they were read.
                if ((Byte)Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], parameterId, ref parameterUserValue) == 0)
                    {
                    // An unchecked enable box sets the slot's disable bit and a checked one clears
                    // it. Disabling slot 3 with a register of 0x01 gives 0x09; re-enabling it
                    // gives 0x01 again.
                    if (checkDOUTSlot_Enable.Checked == false)
                        {
                        parameterUserValue.UI32 |= (UInt32)(1 << SlotIndex);
                        }
                    else
                        {
                        parameterUserValue.UI32 &= (UInt32)(~(1 << SlotIndex));
                        }

                    // The new value goes through its decimal string form, which
                    // GS_GetParvalueBytes_FromStr converts to bytes for this parameter. A return
                    // of 0 from the set call is treated as success.
                    if ((Byte)Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], parameterId, Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(parameterId, parameterUserValue.UI32.ToString()), false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) == 0)
                        {
                        // Custom mode is encoded by adding 0x10000 to the typed number, the
                        // inverse of the decoding in DOUTSlot_Get, so typing 5 writes 65541
                        // (0x10005). Otherwise the combo position itself is written.
                        if (checkDOUT_CustomMode.Checked == true)
                            parameterUserValue.UI32 = Convert.ToUInt32(textDOUT_CustomMode.Text) + (UInt32)0x10000;
                        else
                            parameterUserValue.UI32 = (UInt32)comboDOUTMode.SelectedIndex;

                        // Same index arithmetic as in DOUTSlot_Get, so both methods address the
                        // same slot parameter.
                        parameterId = SUPERVISOR_DOUT_Slot_FIRST[0].Clone();
                        parameterId.Index += (UInt16)(3 * SlotIndex);
                        if ((Byte)Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], parameterId, Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(parameterId, parameterUserValue.UI32.ToString()), false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) == 0)
                            {
                            // For each of the eight words, two requests with message code 114 are
                            // sent: sub-command 1 with the polarity mask built from column 3, then
                            // sub-command 5 with the latch mask built from column 4.
                            for (Int32 i = 0; i < 8; i++)
                                {
                                UInt32 alarm_Mask_PolarityMask = 0;
                                UInt32 alarm_Mask_LatchableMask = 0;

                                AuroraComm.TX_DataBuffer[0] = 1;
                                AuroraComm.TX_DataBuffer[1] = (Byte)i;

                                alarm_Mask_PolarityMask = 0;
                                for (Int32 ii = 0; ii < 32; ii++)
                                    {
                                    DataGridViewCheckBoxCell checkboxCell_Polarity;

                                    checkboxCell_Polarity = (DataGridViewCheckBoxCell)gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[3];
                                    // A row contributes its bit when its polarity cell's Value
                                    // equals the cell's TrueValue; rows 32*i to 32*i+31 fill bits
                                    // 0 to 31.
                                    if (checkboxCell_Polarity.Value == checkboxCell_Polarity.TrueValue)
                                        {
                                        alarm_Mask_PolarityMask |= (UInt32)(1 << ii);
                                        }
                                    }
                                // The mask goes out with its least significant byte in TX byte 2
                                // and its most significant byte in TX byte 5, so 0x12345678 is
                                // sent as 78 56 34 12.
                                AuroraComm.TX_DataBuffer[5] = (Byte)(alarm_Mask_PolarityMask >> 24);
                                AuroraComm.TX_DataBuffer[4] = (Byte)(alarm_Mask_PolarityMask >> 16);
                                AuroraComm.TX_DataBuffer[3] = (Byte)(alarm_Mask_PolarityMask >> 8);
                                AuroraComm.TX_DataBuffer[2] = (Byte)(alarm_Mask_PolarityMask);

                                // A failed exchange ends the loop, so this word's latch mask and
                                // all later words are not sent.
                                if ((AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 114, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                                    {
                                    break;
                                    }

                                AuroraComm.TX_DataBuffer[0] = 5;
                                AuroraComm.TX_DataBuffer[1] = (Byte)i;

                                alarm_Mask_LatchableMask = 0;
                                for (Int32 ii = 0; ii < 32; ii++)
                                    {
                                    DataGridViewComboBoxCell comboboxCell_LatchableMode;

                                    comboboxCell_LatchableMode = (DataGridViewComboBoxCell)gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[4];
                                    // Only cells holding exactly "LATCH" set a bit; "NO LATCH" or
                                    // an empty cell leaves the bit clear.
                                    if ((String)comboboxCell_LatchableMode.Value == "LATCH")
                                        {
                                        alarm_Mask_LatchableMask |= (UInt32)(1 << ii);
                                        }
                                    }
                                AuroraComm.TX_DataBuffer[5] = (Byte)(alarm_Mask_LatchableMask >> 24);
                                AuroraComm.TX_DataBuffer[4] = (Byte)(alarm_Mask_LatchableMask >> 16);
                                AuroraComm.TX_DataBuffer[3] = (Byte)(alarm_Mask_LatchableMask >> 8);
                                AuroraComm.TX_DataBuffer[2] = (Byte)(alarm_Mask_LatchableMask);

                                if ((AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 114, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                                    {
                                    // A failure here ends the loop before the next word is sent.
                                    break;
                                    }
                                }
                            }
                        }
                    }

                // Leaves service mode and re-enables the parent, whichever step stopped the chain.
                AuroraComm.SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
                Workspace.Parent.Enabled = true;
                }

            private void textBox6_TextChanged(Object sender, EventArgs e)
                {

                }

            private void textBox16_TextChanged(Object sender, EventArgs e)
                {

                }

            private void textConfFlag0_TextChanged(Object sender, EventArgs e)
                {

                }

            /// <summary>
            /// Changing the slot selector reloads that slot's settings at once through the page's
            /// Get button.
            /// </summary>
            private void comboDeratingSlot_Sel_SelectedIndexChanged(Object sender, EventArgs e)
                {
                butDeratingSlot_Get.PerformClick();
                }

            private void comboThermalProtectionSlot_Sel_SelectedIndexChanged(Object sender, EventArgs e)
                {
                butThermalProtectionSlot_Get.PerformClick();
                }

            private void comboFanSlot_Sel_SelectedIndexChanged(Object sender, EventArgs e)
                {
                butFanSlot_Get.PerformClick();
                }

            private void comboDINSlot_Sel_SelectedIndexChanged(Object sender, EventArgs e)
                {
                butDINSlot_Get.PerformClick();
                }

            /// <summary>
            /// Selecting another DOUT slot reloads its enable state, mode and alarm grid.
            /// </summary>
            private void comboDOUTSlot_Sel_SelectedIndexChanged(Object sender, EventArgs e)
                {
                butDOUTSlot_Get.PerformClick();
                }

            private void tabOptions_SelectedIndexChanged(Object sender, EventArgs e)
                {
                // The derating graph timer is stopped, and any refresh thread is waited for,
                // before the newly selected page is loaded.
                timerDeratingSlot_Graph.Stop();
                if (DeratingSlot_Graph_RunPoint_Refresh_Thread != null)
                    {
                    // The wait ends only when the thread reaches Stopped or Aborted. DoEvents
                    // keeps the window processing messages during the wait.
                    while ((DeratingSlot_Graph_RunPoint_Refresh_Thread.ThreadState != System.Threading.ThreadState.Stopped) && (DeratingSlot_Graph_RunPoint_Refresh_Thread.ThreadState != System.Threading.ThreadState.Aborted))
                        {
                        Application.DoEvents();
                        }
                    }

                Refresh_Main_Page();
                }

            /// <summary>
            /// Reloads whichever slot page is visible by clicking its Get button. On the DIO tab,
            /// the inner DIN/DOUT tab decides which button is clicked. If none of the listed tabs
            /// is selected, nothing is read.
            /// </summary>
            private void Refresh_Main_Page()
                {
                if (tabOption_Slots.SelectedTab == tabOptions_DeratingSlots)
                    {
                    butDeratingSlot_Get.PerformClick();
                    }
                else if (tabOption_Slots.SelectedTab == tabOption_DIO)
                    {
                    if (tabDIO.SelectedTab == tabDIO_DIN) butDINSlot_Get.PerformClick();
                    else if (tabDIO.SelectedTab == tabDIO_DOUT) butDOUTSlot_Get.PerformClick();
                    }
                else if (tabOption_Slots.SelectedTab == tabOption_FanSlots) butFanSlot_Get.PerformClick();
                else if (tabOption_Slots.SelectedTab == tabOptions_ThermalProtectionSlots) butThermalProtectionSlot_Get.PerformClick();
                else if (tabOption_Slots.SelectedTab == tabOptions_PwmSlots) butPwmSlot_Get.PerformClick();
                }

            private void tabControl1_SelectedIndexChanged(Object sender, EventArgs e)
                {
                // The other tab control uses the same page refresh.
                Refresh_Main_Page();
                }

            private void checkDIN_CustomMode_CheckedChanged(Object sender, EventArgs e)
                {
                // The custom DIN mode text box is visible only while the box is ticked.
                textDIN_CustomMode.Visible = checkDIN_CustomMode.Checked;
                }

            /// <summary>
            /// Custom DOUT mode hides the grid. Turning it off restores the grid's visibility from
            /// the current mode through SelectedIndexChangedOnDOUTModeComboBox, instead of simply
            /// showing the grid.
            /// </summary>
            private void checkDOUT_CustomMode_CheckedChanged(Object sender, EventArgs e)
                {
                if (checkDOUT_CustomMode.Checked == true)
                    {
                    textDOUT_CustomMode.Visible = true;
                    gridAlarmContact_Conf.Visible = false;
                    }
                else
                    {
                    textDOUT_CustomMode.Visible = false;
                    SelectedIndexChangedOnDOUTModeComboBox(gridAlarmContact_Conf, comboDOUTMode.SelectedIndex);
                    }
                }

            /// <summary>
            /// Instance wrapper that passes this control's unit selection.
            /// </summary>
            private void UNIT_RESTART_Wait()
                {
                UNIT_RESTART_Wait(UnitSelection);
                }

            /// <summary>
            /// Waits for a unit to come back after a restart. First come
            /// UNIT_RESTART_Startup_Timeout_s one-second sleeps, then up to
            /// UNIT_RESTART_Verify_Attempts_MAX polls with message code 72, one second apart,
            /// stopping at the first good reply. The panel is hidden whether or not the unit
            /// answered.
            /// </summary>
            internal static void UNIT_RESTART_Wait(AuroraData.UnitSelection UnitSelection)
                {
                // attempt counts across both loops so the progress bar keeps rising. With a
                // 20-second startup, for example, it reaches 20 before the first poll.
                Int32 attempt = 0;

                WaitForm.DisplayWaitPanel(0, 40, 0, "WAIT UNIT RESTART");
                for (Int32 j = 0; j < UNIT_RESTART_Startup_Timeout_s; j++)
                    {
                    WaitForm.SetProgressBar(attempt);
                    // DoEvents between the sleeps lets the wait panel repaint while this loop runs
                    // on the UI thread.
                    Application.DoEvents();

                    attempt++;
                    Thread.Sleep(1000);
                    }

                for (Int32 j = 0; j < UNIT_RESTART_Verify_Attempts_MAX; j++)
                    {
                    WaitForm.SetProgressBar(attempt);
                    Application.DoEvents();
                    attempt++;

                    // The poll sends TX_DataBuffer with whatever it holds from earlier requests. A
                    // reply counts as success when the transport reports COMM_OK and reply byte 0
                    // is 0.
                    if ((AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 72, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                        break;

                    Thread.Sleep(1000);
                    }

                // HIDE WAIT FORM
                WaitForm.Hide();
                }

            /// <summary>
            /// Loads the PWM page for the selected slot through PwmSlot_Get, using this control's
            /// widgets and the Core PWM parameter IDs.
            /// </summary>
            private void butPwmSlot_Get_Click(Object sender, EventArgs e)
                {
                PwmSlot_Get(this, UnitSelection, comboPwmSlot_Sel, checkPwmSlot_Enable, textPwmSlot_InputId_Index, comboPwmSlot_InputId_DataType, textPwmSlot_InputId_DeviceId, textPwmSlot_OutputId_Index, comboPwmSlot_OutputId_DataType, textPwmSlot_OutputId_DeviceId, textPwmSlot_MinimumDuty,
                    comboPwmSlot_Conf_Prescaler, comboPwmSlot_Conf_ClockEdgeMode, comboPwmSlot_Conf_CounterClearMode, comboPwmSlot_Conf_OutputMode_CH_A_C, comboPwmSlot_Conf_OutputMode_CH_B_D, textPwmSlot_Ioffset,
                    label74, label75, label76, label77, label85, label86, Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Pwm_DisableRegister, Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Pwm_Slot_FIRST);
                }

            // Shared with Workspace_Parameters, which passes its own controls and parameter IDs.
            internal static void PwmSlot_Get(Control Workspace, AuroraData.UnitSelection UnitSelection, ComboBox comboPwmSlot_Sel, CheckBox checkPwmSlot_Enable, TextBox textPwmSlot_InputId_Index, ComboBox comboPwmSlot_InputId_DataType, TextBox textPwmSlot_InputId_DeviceId, TextBox textPwmSlot_OutputId_Index, ComboBox comboPwmSlot_OutputId_DataType, TextBox textPwmSlot_OutputId_DeviceId, TextBox textPwmSlot_MinimumDuty,
                ComboBox comboPwmSlot_Conf_Prescaler, ComboBox comboPwmSlot_Conf_ClockEdgeMode, ComboBox comboPwmSlot_Conf_CounterClearMode, ComboBox comboPwmSlot_Conf_OutputMode_CH_A_C, ComboBox comboPwmSlot_Conf_OutputMode_CH_B_D, TextBox textPwmSlot_Ioffset,
                Label label74, Label label75, Label label76, Label label77, Label label85, Label label86, Aurora_GlobalSettings.Parameter_ID SUPERVISOR_Pwm_DisableRegister, Aurora_GlobalSettings.Parameter_ID[] SUPERVISOR_Pwm_Slot_FIRST)
                {
                // A new ToolTip per call; the labels get the index of the parameter behind them.
                ToolTip myTip = new ToolTip();

                // The slot index selects the disable bit and an offset of 4*index applied to each
                // of the four slot parameters.
                Int32 index = comboPwmSlot_Sel.SelectedIndex;

                // The parent is disabled for the whole chain of reads; every failed step falls
                // through to the re-enable at the end.
                Workspace.Parent.Enabled = false;

                Aurora_GlobalSettings.Parameter_ID parameterId = null;
                Aurora_GlobalSettings.Parameter_Value_Get parameterUserValue = null;

                parameterId = SUPERVISOR_Pwm_DisableRegister.Clone();
                if ((Byte)Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], parameterId, ref parameterUserValue) == 0)
                    {
                    // Same inversion as on the DOUT page: a set bit means the slot is disabled, so
                    // the box is unchecked.
                    if ((parameterUserValue.UI32 & (1 << index)) != 0)
                        {
                        checkPwmSlot_Enable.Checked = false;
                        }
                    else
                        {
                        checkPwmSlot_Enable.Checked = true;
                        }

                    // Each slot has four parameters, FIRST[0] to FIRST[3], each shifted by 4 *
                    // index, so slot 2 reads each base index plus 8. Every read runs only if the
                    // previous one returned 0.
                    parameterId = SUPERVISOR_Pwm_Slot_FIRST[0].Clone();
                    parameterId.Index += (UInt16)(4 * index);
                    if ((Byte)Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], parameterId, ref parameterUserValue) == 0)
                        {
                        UInt16 tmp0;
                        Aurora_GlobalSettings.Parameter_ID.DataType_POWERCOM tmp1;
                        Byte tmp2;

                        // The value packs a parameter reference: bits 0 to 15 hold the index, bits
                        // 16 to 23 the data type and bits 24 to 31 the device id. 0x0A020010 gives
                        // index 16, data type value 2 and device 10.
                        tmp0 = (UInt16)parameterUserValue.UI32;
                        tmp1 = (Aurora_GlobalSettings.Parameter_ID.DataType_POWERCOM)(Byte)(parameterUserValue.UI32 >> 16);
                        tmp2 = (Byte)(parameterUserValue.UI32 >> 24);

                        textPwmSlot_InputId_Index.Text = tmp0.ToString();
                        // The data type combo is matched by the enum value's name string from
                        // ToString.
                        comboPwmSlot_InputId_DataType.SelectedItem = tmp1.ToString();
                        textPwmSlot_InputId_DeviceId.Text = tmp2.ToString();

                        // The output reference uses the same packing as the input reference.
                        parameterId = SUPERVISOR_Pwm_Slot_FIRST[1].Clone();
                        parameterId.Index += (UInt16)(4 * index);
                        if ((Byte)Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], parameterId, ref parameterUserValue) == 0)
                            {
                            tmp0 = (UInt16)parameterUserValue.UI32;
                            tmp1 = (Aurora_GlobalSettings.Parameter_ID.DataType_POWERCOM)(Byte)(parameterUserValue.UI32 >> 16);
                            tmp2 = (Byte)(parameterUserValue.UI32 >> 24);

                            textPwmSlot_OutputId_Index.Text = tmp0.ToString();
                            comboPwmSlot_OutputId_DataType.SelectedItem = tmp1.ToString();
                            textPwmSlot_OutputId_DeviceId.Text = tmp2.ToString();

                            parameterId = SUPERVISOR_Pwm_Slot_FIRST[2].Clone();
                            parameterId.Index += (UInt16)(4 * index);
                            if ((Byte)Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], parameterId, ref parameterUserValue) == 0)
                                {
                                myTip.SetToolTip(label77, "Index: " + parameterId.Index.ToString());

                                // The minimum duty is read as a float and shown with three
                                // decimals.
                                textPwmSlot_MinimumDuty.Text = parameterUserValue.Float.ToString("0.000");

                                parameterId = SUPERVISOR_Pwm_Slot_FIRST[3].Clone();
                                parameterId.Index += (UInt16)(4 * index);
                                if ((Byte)Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], parameterId, ref parameterUserValue) == 0)
                                    {
                                    // The configuration word's bit fields are: bits 0-2 prescaler,
                                    // 3-4 clock edge, 5-7 counter clear, 8-11 output mode for
                                    // channels A/C, and 12-15 for channels B/D. 0x1234 gives 4, 2,
                                    // 1, 2, 1. Each assignment is guarded because a field value
                                    // past the combo's item count makes SelectedIndex throw; that
                                    // combo alone then shows "error".
                                    try
                                        {
                                        comboPwmSlot_Conf_Prescaler.SelectedIndex = (Int32)parameterUserValue.UI32 & 0x00000007;
                                        }
                                    catch
                                        {
                                        comboPwmSlot_Conf_Prescaler.Text = "error";
                                        }
                                    try
                                        {
                                        comboPwmSlot_Conf_ClockEdgeMode.SelectedIndex = ((Int32)parameterUserValue.UI32 & 0x00000018) >> 3;
                                        }
                                    catch
                                        {
                                        comboPwmSlot_Conf_ClockEdgeMode.Text = "error";
                                        }
                                    try
                                        {
                                        comboPwmSlot_Conf_CounterClearMode.SelectedIndex = ((Int32)parameterUserValue.UI32 & 0x000000E0) >> 5;
                                        }
                                    catch
                                        {
                                        comboPwmSlot_Conf_CounterClearMode.Text = "error";
                                        }
                                    try
                                        {
                                        comboPwmSlot_Conf_OutputMode_CH_A_C.SelectedIndex = ((Int32)parameterUserValue.UI32 & 0x00000F00) >> 8;
                                        }
                                    catch
                                        {
                                        comboPwmSlot_Conf_OutputMode_CH_A_C.Text = "error";
                                        }
                                    try
                                        {
                                        comboPwmSlot_Conf_OutputMode_CH_B_D.SelectedIndex = ((Int32)parameterUserValue.UI32 & 0x0000F000) >> 12;
                                        }
                                    catch
                                        {
                                        comboPwmSlot_Conf_OutputMode_CH_B_D.Text = "error";
                                        }

                                    // All five configuration labels show the index of the single
                                    // configuration parameter.
                                    myTip.SetToolTip(label74, "Index: " + parameterId.Index.ToString());
                                    myTip.SetToolTip(label75, "Index: " + parameterId.Index.ToString());
                                    myTip.SetToolTip(label76, "Index: " + parameterId.Index.ToString());
                                    myTip.SetToolTip(label85, "Index: " + parameterId.Index.ToString());
                                    myTip.SetToolTip(label86, "Index: " + parameterId.Index.ToString());


                                    // A separate request with message code 83 fetches Ioffset. TX
                                    // byte 1 packs the slot index in the high nibble and 3 in the
                                    // low nibble, so slot 2 sends 0x23.
                                    AuroraComm.TX_DataBuffer[0] = UNIT_RESTART_Startup_Timeout_s;
                                    AuroraComm.TX_DataBuffer[1] = (Byte)((index << 4) | 3);
                                    if ((AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 83, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                                        {
                                        // Four reply bytes from offset 2 are converted to a float
                                        // and shown with three decimals. A failed request leaves
                                        // the text box as it was.
                                        Single tmp3 = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);

                                        textPwmSlot_Ioffset.Text = tmp3.ToString("0.000");
                                        }
                                    }
                                }
                            }
                        }
                    }

                // Reached after the last read or after the first failed one.
                Workspace.Parent.Enabled = true;
                }
            // The alarm grid matters only for the DOUT modes 2, 5 and 6; the latch column is
            // shown only for mode 6 (as on the inverter setup page).
            internal static void SelectedIndexChangedOnDOUTModeComboBox(DataGridView gridAlarmContact_Conf, int ModeIndex)
                {
                // A ModeIndex of -1 (no selection) or 3 hides the grid, while 6 shows it with the
                // latch column.
                if (ModeIndex == 2 || ModeIndex == 5 || ModeIndex == 6)
                    {
                    gridAlarmContact_Conf.Columns[4].Visible = (ModeIndex == 6);
                    gridAlarmContact_Conf.Visible = true;
                    }
                else
                    gridAlarmContact_Conf.Visible = false;

                // DoEvents processes pending messages so the visibility change takes effect before
                // the caller continues.
                Application.DoEvents();
                }

            private void comboDOUTMode_SelectedIndexChanged(object sender, EventArgs e)
                {
                // Grid visibility follows the mode combo on this page.
                SelectedIndexChangedOnDOUTModeComboBox(gridAlarmContact_Conf, comboDOUTMode.SelectedIndex);
                }
            }
        }
    }
