/*
 * Reads and writes one inverter's digital-output slot settings over the Aurora serial link, and
 * handles the page's other controls. A get routine, run from the Get button or a slot change,
 * reads three things: the slot's disable bit, its mode parameter, and 24 bitmask replies plus 256
 * label replies. These fill a 256-row alarm grid. The Set handler writes the disable bit and the
 * mode, then packs grid columns 3 and 4 back into masks. All requests share
 * AuroraComm.TX_DataBuffer and RX_Buffer and block the main form while they run. The remaining
 * handlers highlight tree nodes for apply-to-all, stop timers and regulation when the page is
 * left, and show one Vstart text pair per channel.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ExtensionMethods;
using RenviLin.FileIni;
using RenviLin.Aurora;

//--------------------------------------------------------------------------------------------------------------------------------------

namespace QuadaTo.Workspaces
{
    #region Workspace_Setup_NewParameters_INVERTER
    public partial class Workspace_Setup_NewParameters_INVERTER : UserControl
    {
        private void text_KRiso_read_TextChanged(object sender, EventArgs e)
        {
            // The value is parsed from textMinR_ISO_Read, not from the sender. Text that is not a
            // number (a failed read) leaves textMinR_ISO_Read_new as it is.
            float minR;
            if (float.TryParse(textMinR_ISO_Read.Text, out minR))
                textMinR_ISO_Read_new.Text = minR.ToString();

        }

        private void text_var13_read_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every edit of text_var13 is copied straight into text_KRiso.
        /// </summary>
        private void text_var13_TextChanged(object sender, EventArgs e)
        {
            text_KRiso.Text = text_var13.Text;
        }
        /// <summary>
        /// Loads the slot chosen in comboDOUTSlot_Sel from the unit in UnitSelection.UnitRow into
        /// the page controls and the alarm grid. The main form is disabled and grouper5 hidden
        /// while the reads run. Both are restored at the end even after a failed read, because no
        /// branch returns early.
        /// </summary>
        private void ClickOnDOUTSlotGetButton()
        {
            MainForm.Enabled = false;

            grouper5.Visible = false;

            // SelectedIndex is -1 when no slot is selected; otherwise it is used both as a bit
            // position and as a parameter index offset.
            Int32 DOUT_Slot_Sel = comboDOUTSlot_Sel.SelectedIndex;

            Aurora_GlobalSettings.Parameter_ID ParID = null;
            Aurora_GlobalSettings.Parameter_Value_Get ParValGet = null;

            ParID = Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_DOUT_DisableRegister.Clone();

            // A return of 0 is treated as success; any other value skips the whole refresh,
            // leaving the grid and controls as they were.
            if (Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], ParID, ref ParValGet) == 0)
            {
                // A set bit means the slot is disabled, so the Enable box is unchecked. Example:
                // register 0x05 with slot 2 selected tests 0x04, finds it set, and unchecks the
                // box.
                if (((UInt32)ParValGet.UI32 & (UInt32)0x00000001 << DOUT_Slot_Sel) != 0)
                    checkDOUTSlot_Enable.Checked = false;
                else
                    checkDOUTSlot_Enable.Checked = true;

                // The grid is rebuilt with 0x100 (256) rows, one per alarm index: 8 groups of 32
                // bits, so that later loops can address rows as group*32+bit.
                gridAlarmContact_Conf.Rows.Clear();
                gridAlarmContact_Conf.Rows.Add(0x100);

                ParID = Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_DOUT_Slot_FIRST[0].Clone();
                // Slot parameters lie 3 index positions apart. Example: slot 2 reads the first
                // slot's index + 6.
                ParID.Index = (UInt16) (ParID.Index + 3 * DOUT_Slot_Sel);

                if (Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], ParID, ref ParValGet) == 0)
                {
                    // Values of 0x10000 or more are shown as a custom mode with the offset
                    // removed, e.g. 0x10005 shows "5". Enable and Set are disabled in that case
                    // and comboDOUTMode is not changed.
                    if (ParValGet.UI32 >= 0x10000)
                    {
                        textDOUT_CustomMode.Text = (ParValGet.UI32 - 0x10000).ToString();

                        textDOUT_CustomMode.Visible = true;
                        checkDOUT_CustomMode.Visible = true;
                        checkDOUT_CustomMode.Checked = true;
                        checkDOUTSlot_Enable.Enabled = false;
                        butDOUTSlot_Set.Enabled = false;
                    }
                    else
                    {
                        // The raw value becomes the combo index, so it must be below the item
                        // count or WinForms throws. A change fires
                        // comboDOUTMode_SelectedIndexChanged, which shows or hides the grid.
                        comboDOUTMode.SelectedIndex = (Int32)ParValGet.UI32;

                        textDOUT_CustomMode.Visible = false;
                        checkDOUT_CustomMode.Visible = false;
                        checkDOUT_CustomMode.Checked = false;
                        checkDOUTSlot_Enable.Enabled = true;
                        butDOUTSlot_Set.Enabled = true;
                    }

                    // Set by any failed bitmask read; it stops the loop and skips the label pass
                    // below.
                    Boolean CommError = false;

                    // For each of 8 groups, three requests go out with sub-codes 2, 0 and 4 in
                    // byte 0 and the group in byte 1. A reply counts only when the send returns
                    // COMM_OK and RX_Buffer[0] is 0.
                    for (Int32 IndexSlot = 0; IndexSlot < 8; IndexSlot++)
                    {
                        UInt32 AL_Recipient = 0;
                        UInt32 AL_Sel = 0;
                        UInt32 AL_Latch = 0;

                        AuroraComm.TX_DataBuffer[0] = 2;
                        AuroraComm.TX_DataBuffer[1] = (Byte)IndexSlot;

                        if (AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], (Byte)CommandCodes.SUPERVISOR_SetDOUTSlot, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK)
                        { CommError = true; break; }
                        if (AuroraComm.RX_Buffer[0] != 0)
                        { CommError = true; break; }

                        // Reply bytes 2..5 are read with byte 2 as most significant. Example: 00
                        // 00 01 02 gives 0x00000102.
                        AL_Recipient = (UInt32) AuroraComm.RX_Buffer[5] | ((UInt32) AuroraComm.RX_Buffer[4] << 8) | ((UInt32) AuroraComm.RX_Buffer[3] << 16) | ((UInt32) AuroraComm.RX_Buffer[2] << 24);

                        AuroraComm.TX_DataBuffer[0] = 0;
                        AuroraComm.TX_DataBuffer[1] = (Byte)IndexSlot;

                        if (AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], (Byte)CommandCodes.SUPERVISOR_SetDOUTSlot, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK)
                        { CommError = true; break; }
                        if (AuroraComm.RX_Buffer[0] != 0)
                        { CommError = true; break; }

                        AL_Sel = (UInt32)AuroraComm.RX_Buffer[5] | ((UInt32)AuroraComm.RX_Buffer[4] << 8) | ((UInt32)AuroraComm.RX_Buffer[3] << 16) | ((UInt32)AuroraComm.RX_Buffer[2] << 24);

                        AuroraComm.TX_DataBuffer[0] = 4;
                        AuroraComm.TX_DataBuffer[1] = (Byte)IndexSlot;
                        
                        if (AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], (Byte)CommandCodes.SUPERVISOR_SetDOUTSlot, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK)
                        { CommError = true; break; }
                        if (AuroraComm.RX_Buffer[0] != 0)
                        { CommError = true; break; }

                        AL_Latch = (UInt32)AuroraComm.RX_Buffer[5] | ((UInt32)AuroraComm.RX_Buffer[4] << 8) | ((UInt32)AuroraComm.RX_Buffer[3] << 16) | ((UInt32)AuroraComm.RX_Buffer[2] << 24);

                        for (Int32 ALIndex = 0; ALIndex < 32; ALIndex++)
                        {
                            // Row for bit ALIndex of group IndexSlot, e.g. group 3 bit 5 is row
                            // 101.
                            DataGridViewCheckBoxCell checkCell = (DataGridViewCheckBoxCell)gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[2];

                            // The sense is inverted. A clear recipient bit checks column 2 and
                            // leaves columns 3 and 4 editable on white. A set bit unchecks column
                            // 2, makes columns 3 and 4 read-only and greys the whole row.
                            if ((AL_Recipient & (UInt32)0x00000001 << ALIndex) == 0)
                            {
                                checkCell.Value = checkCell.TrueValue;

                                gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[3].ReadOnly = false;
                                gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[4].ReadOnly = false;

                                gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[3].Style.BackColor = System.Drawing.Color.White;
                                gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[3].Style.SelectionBackColor = System.Drawing.Color.White;
                                gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[4].Style.BackColor = System.Drawing.Color.White;
                                gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[4].Style.SelectionBackColor = System.Drawing.Color.White;

                                gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[1].Style.BackColor = System.Drawing.Color.White;
                                gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[1].Style.SelectionBackColor = System.Drawing.Color.White;
                                gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[2].Style.BackColor = System.Drawing.Color.White;
                                gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[2].Style.SelectionBackColor = System.Drawing.Color.White;
                                gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[0].Style.BackColor = System.Drawing.Color.White;
                                gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[0].Style.SelectionBackColor = System.Drawing.Color.White;
                            }
                            else
                            {
                                checkCell.Value = checkCell.FalseValue;

                                gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[3].ReadOnly = true;
                                gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[4].ReadOnly = true;

                                gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[3].Style.BackColor = System.Drawing.Color.Gainsboro;
                                gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[3].Style.SelectionBackColor = System.Drawing.Color.Gainsboro;
                                gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[4].Style.BackColor = System.Drawing.Color.Gainsboro;
                                gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[4].Style.SelectionBackColor = System.Drawing.Color.Gainsboro;

                                gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[1].Style.BackColor = System.Drawing.Color.Gainsboro;
                                gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[1].Style.SelectionBackColor = System.Drawing.Color.Gainsboro;
                                gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[2].Style.BackColor = System.Drawing.Color.Gainsboro;
                                gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[2].Style.SelectionBackColor = System.Drawing.Color.Gainsboro;
                                gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[0].Style.BackColor = System.Drawing.Color.Gainsboro;
                                gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[0].Style.SelectionBackColor = System.Drawing.Color.Gainsboro;
                            }

                            checkCell = (DataGridViewCheckBoxCell)gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[3];

                            // Column 3 mirrors AL_Sel directly; this is the column the Set handler
                            // packs and sends with sub-code 1.
                            if ((AL_Sel & (UInt32)0x00000001 << ALIndex) != 0)
                                checkCell.Value = checkCell.TrueValue;
                            else
                                checkCell.Value = checkCell.FalseValue;

                            DataGridViewComboBoxCell comboCell = (DataGridViewComboBoxCell)gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[4];

                            // The strings must match the combo's items, and butDOUTSlot_Set_Click
                            // tests for the exact text "LATCH".
                            if ((AL_Latch & (UInt32)0x00000001 << ALIndex) == 0)
                                comboCell.Value = "NO LATCH";
                            else
                                comboCell.Value = "LATCH";
                        }
                    }

                    // After a communication error, columns 0 and 1 of every row keep the empty
                    // values of the freshly added rows.
                    if (!CommError)
                    {
                        // One request per row, sub-code 6 with the alarm index in byte 1; this
                        // runs only after the bitmask pass, so its greying overrides the colours
                        // set above.
                        for (Int32 IndexALId = 0; IndexALId < 0x100; IndexALId++)
                        {
                            gridAlarmContact_Conf.Rows[IndexALId].Cells[0].Value = IndexALId.ToString();

                            AuroraComm.TX_DataBuffer[0] = 6;
                            AuroraComm.TX_DataBuffer[1] = (Byte)IndexALId;

                            if (AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], (Byte)CommandCodes.SUPERVISOR_SetDOUTSlot, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                            {
                                String Alarm = "";

                                // Each of reply bytes 2..5 becomes one character by direct cast,
                                // forming a four-character label.
                                Alarm += (Char) AuroraComm.RX_Buffer[2];
                                Alarm += (Char) AuroraComm.RX_Buffer[3];
                                Alarm += (Char) AuroraComm.RX_Buffer[4];
                                Alarm += (Char) AuroraComm.RX_Buffer[5];

                                if (Alarm == "NONE")
                                    gridAlarmContact_Conf.Rows[IndexALId].Cells[1].Value = "NONE";
                                else
                                {
                                    // A label counts only when it appears in
                                    // FileIniClass.AlarmListLabel; no match, like a failed
                                    // request, displays "NONE".
                                    FileIni_AlarmList_Class ALRecord = FileIniClass.AlarmListLabel.Find(p => p.Label == Alarm);

                                    gridAlarmContact_Conf.Rows[IndexALId].Cells[1].Value = (ALRecord != null) ? ALRecord.Label : "NONE";
                                }
                            }
                            else
                                gridAlarmContact_Conf.Rows[IndexALId].Cells[1].Value = "NONE";

                            // Rows labelled "NONE" are forced unchecked, read-only in columns 3
                            // and 4, and greyed, whatever their recipient bit said.
                            if ((String)gridAlarmContact_Conf.Rows[IndexALId].Cells[1].Value == "NONE")
                            {
                                DataGridViewCheckBoxCell checkCell = (DataGridViewCheckBoxCell)gridAlarmContact_Conf.Rows[IndexALId].Cells[2];

                                checkCell.Value = checkCell.FalseValue;

                                gridAlarmContact_Conf.Rows[IndexALId].Cells[3].ReadOnly = true;
                                gridAlarmContact_Conf.Rows[IndexALId].Cells[4].ReadOnly = true;

                                gridAlarmContact_Conf.Rows[IndexALId].Cells[0].Style.BackColor = System.Drawing.Color.Gainsboro;
                                gridAlarmContact_Conf.Rows[IndexALId].Cells[0].Style.SelectionBackColor = System.Drawing.Color.Gainsboro;
                                gridAlarmContact_Conf.Rows[IndexALId].Cells[1].Style.BackColor = System.Drawing.Color.Gainsboro;
                                gridAlarmContact_Conf.Rows[IndexALId].Cells[1].Style.SelectionBackColor = System.Drawing.Color.Gainsboro;
                                gridAlarmContact_Conf.Rows[IndexALId].Cells[2].Style.BackColor = System.Drawing.Color.Gainsboro;
                                gridAlarmContact_Conf.Rows[IndexALId].Cells[2].Style.SelectionBackColor = System.Drawing.Color.Gainsboro;
                                gridAlarmContact_Conf.Rows[IndexALId].Cells[3].Style.BackColor = System.Drawing.Color.Gainsboro;
                                gridAlarmContact_Conf.Rows[IndexALId].Cells[3].Style.SelectionBackColor = System.Drawing.Color.Gainsboro;
                                gridAlarmContact_Conf.Rows[IndexALId].Cells[4].Style.BackColor = System.Drawing.Color.Gainsboro;
                                gridAlarmContact_Conf.Rows[IndexALId].Cells[4].Style.SelectionBackColor = System.Drawing.Color.Gainsboro;
                            }
                        }
                    }
                }

            }

            grouper5.Visible = true;

            MainForm.Enabled = true;
        }
        /// <summary>
        /// Same load as changing the slot in comboDOUTSlot_Sel.
        /// </summary>
        private void butDOUTSlot_Get_Click(object sender, EventArgs e)
        {
            ClickOnDOUTSlotGetButton();
        }

        /// <summary>
        /// Writes the selected slot in a fixed order: the disable register, then the mode, then for
        /// each of 8 groups the column 3 mask (sub-code 1) and the latch mask (sub-code 5). Each
        /// step runs only if the previous one succeeded. Only columns 3 and 4 of the grid are sent.
        /// </summary>
        private void butDOUTSlot_Set_Click(object sender, EventArgs e)
        {
            Int32 DOUT_Slot_Sel = comboDOUTSlot_Sel.SelectedIndex;

            MainForm.Enabled = false;

            // The unit is put into service mode for the writes and taken out at the end on every
            // path, since no branch returns early.
            AuroraComm.SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], true);

            Aurora_GlobalSettings.Parameter_ID ParID = null;
            Aurora_GlobalSettings.Parameter_Value_Get ParValGet = null;

            ParID = Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_DOUT_DisableRegister.Clone();

            // The register is read first so that the other slots' bits are kept. Example: 0x05
            // with slot 1 unchecked becomes 0x07; 0x05 with slot 2 checked becomes 0x01.
            if (Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], ParID, ref ParValGet) == 0)
            {
                if (checkDOUTSlot_Enable.Checked == false)
                    ParValGet.UI32 = (UInt32)(ParValGet.UI32 | (UInt32)(0x00000001 << DOUT_Slot_Sel));
                else
                    ParValGet.UI32 = (UInt32)(ParValGet.UI32 & (UInt32)(~((UInt32)0x00000001 << DOUT_Slot_Sel)));

                // The new value travels as a decimal string through GS_GetParvalueBytes_FromStr to
                // get its byte form.
                if (Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], ParID, Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParID, ParValGet.UI32.ToString()), false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) == 0)
                {
                    // The combo index is written as the mode, so a custom mode (0x10000 and above)
                    // is never written from here; ParValGet is reused only as a holder.
                    ParValGet.UI32 = (UInt32) comboDOUTMode.SelectedIndex;

                    ParID = Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_DOUT_Slot_FIRST[0].Clone();
                    // Same 3-per-slot spacing as the read.
                    ParID.Index = (UInt16)(ParID.Index + 3 * DOUT_Slot_Sel);

                    if (Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], ParID, Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParID, ParValGet.UI32.ToString()), false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) == 0)
                    {                        
                        for (Int32 IndexSlot = 0; IndexSlot < 8; IndexSlot++)
                        {
                            AuroraComm.TX_DataBuffer[0] = 1;
                            AuroraComm.TX_DataBuffer[1] = (Byte)IndexSlot;

                            // Packs column 3 of the group's 32 rows into one mask, bit n coming
                            // from row group*32+n.
                            UInt32 AL_Tmp0 = 0;

                            for (Int32 ALIndex = 0; ALIndex < 32; ALIndex++)
                            {
                                DataGridViewCheckBoxCell checkCell = (DataGridViewCheckBoxCell)gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[3];

                                if (checkCell.Value == checkCell.TrueValue)
                                    AL_Tmp0 |= (UInt32)(0x00000001 << ALIndex);
                            }

                            // Written with byte 2 least significant. Example: 0x00000102 gives
                            // bytes 2..5 = 02 01 00 00.
                            AuroraComm.TX_DataBuffer[5] = (Byte)(AL_Tmp0 >> 24);
                            AuroraComm.TX_DataBuffer[4] = (Byte)(AL_Tmp0 >> 16);
                            AuroraComm.TX_DataBuffer[3] = (Byte)(AL_Tmp0 >> 8);
                            AuroraComm.TX_DataBuffer[2] = (Byte)AL_Tmp0;

                            // A failure stops the loop; groups already sent stay written and later
                            // groups are not sent.
                            if (AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], (Byte)CommandCodes.SUPERVISOR_SetDOUTSlot, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK)
                                break;
                            if (AuroraComm.RX_Buffer[0] != 0)
                                break;

                            AuroraComm.TX_DataBuffer[0] = 5;
                            AuroraComm.TX_DataBuffer[1] = (Byte)IndexSlot;

                            AL_Tmp0 = 0;

                            for (Int32 ALIndex = 0; ALIndex < 32; ALIndex++)
                            {
                                DataGridViewComboBoxCell comboCell = (DataGridViewComboBoxCell)gridAlarmContact_Conf.Rows[IndexSlot * 32 + ALIndex].Cells[4];

                                // Only the exact text "LATCH" sets a bit; "NO LATCH" or an empty
                                // cell leaves it clear.
                                if ((String)comboCell.Value == "LATCH")
                                    AL_Tmp0 |= (UInt32)(0x00000001 << ALIndex);
                            }

                            AuroraComm.TX_DataBuffer[5] = (Byte)(AL_Tmp0 >> 24);
                            AuroraComm.TX_DataBuffer[4] = (Byte)(AL_Tmp0 >> 16);
                            AuroraComm.TX_DataBuffer[3] = (Byte)(AL_Tmp0 >> 8);
                            AuroraComm.TX_DataBuffer[2] = (Byte)AL_Tmp0;

                            if (AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], (Byte)CommandCodes.SUPERVISOR_SetDOUTSlot, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK)
                                break;
                            if (AuroraComm.RX_Buffer[0] != 0)
                                break;
                        }
                    }
                }
            }

            AuroraComm.SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);

            MainForm.Enabled = true;
        }

        /// <summary>
        /// Choosing a slot reloads it at once, without the Get button.
        /// </summary>
        private void comboDOUTSlot_Sel_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClickOnDOUTSlotGetButton();
        }

        private void comboDOUTMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mode indexes 2, 5 and 6 show the alarm grid; only 6 also shows latch column 4.
            if (comboDOUTMode.SelectedIndex == 2 || comboDOUTMode.SelectedIndex == 5 || comboDOUTMode.SelectedIndex == 6)
            {
                if (comboDOUTMode.SelectedIndex == 6)
                    gridAlarmContact_Conf.Columns[4].Visible = true;
                else
                    gridAlarmContact_Conf.Columns[4].Visible = false;

                gridAlarmContact_Conf.Visible = true;
            }
            else
                gridAlarmContact_Conf.Visible = false;

            // Processes pending window messages so the visibility change is painted before the
            // handler returns.
            Application.DoEvents();
        }
        /// <summary>
        /// While the switch is on, the same-model checkbox is shown. Each inverter in the first
        /// rack row's Inverters table with ParametersMode 1 has its tree node (text containing
        /// "-ADDR. " plus its address) painted yellow. When the restriction is checked, an inverter
        /// whose TypeChar differs from the selected unit's is painted transparent instead. Rows
        /// with other modes are left unchanged. Switching off clears every node under the first
        /// root.
        /// </summary>
        private void switchApplyToAllUnits_Click(object sender, EventArgs e)
        {
            checkRestrictSetupOnlyToSameModels.Visible = switchApplyToAllUnits.Value;

            if (switchApplyToAllUnits.Value == true)
            {
                DataTable InverterTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

                for (Int32 I = 0; I < InverterTable.Rows.Count; I++)
                {
                    if ((Byte)InverterTable.Rows[I]["ParametersMode"] == 1)
                    {
                        if ((Byte)InverterTable.Rows[I]["TypeChar"] != (Byte)UnitSelection.UnitRow["TypeChar"] && checkRestrictSetupOnlyToSameModels.Checked == true)
                        {
                            for (Int32 IBox = 0; IBox < MyAuroraTree.Nodes[0].Nodes.Count; IBox++)
                            {
                                if (MyAuroraTree.Nodes[0].Nodes[IBox].Text.Contains("-ADDR. " + InverterTable.Rows[I]["Address"]))
                                    MyAuroraTree.Nodes[0].Nodes[IBox].BackColor = Color.Transparent;
                            }

                            continue;
                        }
                        
                        for (Int32 IBox = 0; IBox < MyAuroraTree.Nodes[0].Nodes.Count; IBox++)
                        {
                            if (MyAuroraTree.Nodes[0].Nodes[IBox].Text.Contains("-ADDR. " + InverterTable.Rows[I]["Address"]))
                                MyAuroraTree.Nodes[0].Nodes[IBox].BackColor = Color.Yellow;
                        }
                    }

                    Application.DoEvents();
                }
            }
            else
            {
                for (Int32 IBox = 0; IBox < MyAuroraTree.Nodes[0].Nodes.Count; IBox++)
                    MyAuroraTree.Nodes[0].Nodes[IBox].BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Repaints the highlights with the same rule as switchApplyToAllUnits_Click, so toggling
        /// the restriction takes effect at once; with the switch off it only clears them.
        /// </summary>
        private void checkRestrictSetupOnlyToSameModels_Click(object sender, EventArgs e)
        {
            if (switchApplyToAllUnits.Value == true)
            {
                DataTable InverterTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

                for (Int32 I = 0; I < InverterTable.Rows.Count; I++)
                {
                    if ((Byte)InverterTable.Rows[I]["ParametersMode"] == 1)
                    {
                        if ((Byte)InverterTable.Rows[I]["TypeChar"] != (Byte)UnitSelection.UnitRow["TypeChar"] && checkRestrictSetupOnlyToSameModels.Checked == true)
                        {
                            for (Int32 IBox = 0; IBox < MyAuroraTree.Nodes[0].Nodes.Count; IBox++)
                            {
                                if (MyAuroraTree.Nodes[0].Nodes[IBox].Text.Contains("-ADDR. " + InverterTable.Rows[I]["Address"]))
                                    MyAuroraTree.Nodes[0].Nodes[IBox].BackColor = Color.Transparent;
                            }

                            continue;
                        }

                        for (Int32 IBox = 0; IBox < MyAuroraTree.Nodes[0].Nodes.Count; IBox++)
                        {
                            if (MyAuroraTree.Nodes[0].Nodes[IBox].Text.Contains("-ADDR. " + InverterTable.Rows[I]["Address"]))
                                MyAuroraTree.Nodes[0].Nodes[IBox].BackColor = Color.Yellow;
                        }
                    }

                    Application.DoEvents();
                }
            }
            else
            {
                for (Int32 IBox = 0; IBox < MyAuroraTree.Nodes[0].Nodes.Count; IBox++)
                    MyAuroraTree.Nodes[0].Nodes[IBox].BackColor = Color.Transparent;
            }
        }

        // Disable current regulation if the user changes page or close the manager.
        private void Workspace_Setup_NewParameters_INVERTER_Leave(object sender, EventArgs e)
        {
            // The main form stays disabled until every step below has finished.
            MainForm.Enabled = false;

            // Waits for the flag to become false before the timers are stopped, processing
            // messages meanwhile so queued work can run.
            while (IstimerSetup_ACside_CEI021SPI_TickRunning == true)
                Application.DoEvents();

            timerUpdateSystemClock.Enabled = false;
            timerSetup_ACside_CEI021SPI.Enabled = false;
            timerUpdateSystemClock_Setup.Enabled = false;

            // Regulation is switched off (value 0) and its switch reset only when that tab is
            // showing.
            if (tabSetup_ACside_CEI021SPI.IsVisible())
            {
                IsOK_EnableDisableCEI021SPIRegulation(UnitSelection.UnitRow, 0);

                switchSetup_ACside_CEI021SPI_Regulation.Value = false;
            }

            if (switchApplyToAllUnits.Value == true)
            {
                switchApplyToAllUnits.Value = false;

                // The click handler ignores its arguments, so nulls are enough to clear the tree
                // highlights after the switch is turned off.
                switchApplyToAllUnits_Click(null, null);
            }

            MainForm.Enabled = true;
        }
        // Disable current regulation if the user changes page or close the manager.
        private void Workspace_Setup_NewParameters_INVERTER_ParentChanged(object sender, EventArgs e)
        {
            // Same shutdown sequence as Workspace_Setup_NewParameters_INVERTER_Leave.
            MainForm.Enabled = false;

            while (IstimerSetup_ACside_CEI021SPI_TickRunning == true)
                Application.DoEvents();

            timerUpdateSystemClock.Enabled = false;
            timerSetup_ACside_CEI021SPI.Enabled = false;
            timerUpdateSystemClock_Setup.Enabled = false;

            if (tabSetup_ACside_CEI021SPI.IsVisible())
            {
                IsOK_EnableDisableCEI021SPIRegulation(UnitSelection.UnitRow, 0);

                switchSetup_ACside_CEI021SPI_Regulation.Value = false;
            }

            if (switchApplyToAllUnits.Value == true)
            {
                switchApplyToAllUnits.Value = false;

                switchApplyToAllUnits_Click(null, null);
            }

            MainForm.Enabled = true;
        }

        private void comboBoxSetupDCSideInputChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing happens while no item is selected. The label shows a 1-based channel: index
            // 0 gives "Vstart 1 - Minimum channel 1 voltage for grid connection [V]".
            if (comboBoxSetupDCSideInputChannel.SelectedItem != null)
            {
                DisplayVstartTextBoxes(comboBoxSetupDCSideInputChannel.SelectedIndex);
                labelVstart.Text = "Vstart " + (comboBoxSetupDCSideInputChannel.SelectedIndex + 1) + " - " + "Minimum channel " + (comboBoxSetupDCSideInputChannel.SelectedIndex + 1) + " voltage for grid connection [V]";
            }
        }

        /// <summary>
        /// Hides all 12 read/edit pairs, then shows only the pair for ChannelIndex; an index
        /// outside 0..11 leaves all of them hidden.
        /// </summary>
        private void DisplayVstartTextBoxes(Int32 ChannelIndex)
        {
            // Disable all of them:
            textVstart_1_Read.Visible = false; textVstart_1.Visible = false;
            textVstart_2_Read.Visible = false; textVstart_2.Visible = false;
            textVstart_3_Read.Visible = false; textVstart_3.Visible = false;
            textVstart_4_Read.Visible = false; textVstart_4.Visible = false;
            textVstart_5_Read.Visible = false; textVstart_5.Visible = false;
            textVstart_6_Read.Visible = false; textVstart_6.Visible = false;
            textVstart_7_Read.Visible = false; textVstart_7.Visible = false;
            textVstart_8_Read.Visible = false; textVstart_8.Visible = false;
            textVstart_9_Read.Visible = false; textVstart_9.Visible = false;
            textVstart_10_Read.Visible = false; textVstart_10.Visible = false;
            textVstart_11_Read.Visible = false; textVstart_11.Visible = false;
            textVstart_12_Read.Visible = false; textVstart_12.Visible = false;

            // Enable the object for the selected channel:
            switch (ChannelIndex)
            {
                case 0: { textVstart_1_Read.Visible = true; textVstart_1.Visible = true; } break;
                case 1: { textVstart_2_Read.Visible = true; textVstart_2.Visible = true; } break;
                case 2: { textVstart_3_Read.Visible = true; textVstart_3.Visible = true; } break;
                case 3: { textVstart_4_Read.Visible = true; textVstart_4.Visible = true; } break;
                case 4: { textVstart_5_Read.Visible = true; textVstart_5.Visible = true; } break;
                case 5: { textVstart_6_Read.Visible = true; textVstart_6.Visible = true; } break;
                case 6: { textVstart_7_Read.Visible = true; textVstart_7.Visible = true; } break;
                case 7: { textVstart_8_Read.Visible = true; textVstart_8.Visible = true; } break;
                case 8: { textVstart_9_Read.Visible = true; textVstart_9.Visible = true; } break;
                case 9: { textVstart_10_Read.Visible = true; textVstart_10.Visible = true; } break;
                case 10: { textVstart_11_Read.Visible = true; textVstart_11.Visible = true; } break;
                case 11: { textVstart_12_Read.Visible = true; textVstart_12.Visible = true; } break;
            }
        }
    }
    #endregion
}
