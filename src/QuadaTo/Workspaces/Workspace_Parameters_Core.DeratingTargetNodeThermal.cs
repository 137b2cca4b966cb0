/*
 * Reads and writes the derating and thermal protection slot settings of the unit in
 * UnitSelection.UnitRow, addressed by its Address and SN. It uses GS_Get/GS_Set parameter calls
 * plus one raw message 83 built in the shared AuroraComm.TX_DataBuffer. Each slot's parameters sit
 * at a base ID plus a per-slot index stride (7 or 16 for derating, 5 for thermal), and each step
 * runs only if the previous call returned success. The Set handlers hold service mode and a
 * disabled Parent until a finally block. Grid clicks on numeric cells open a format converter
 * dialog, and a combo maps a node name to a Node_ID.
 */
#region Using directives

using Microsoft.VisualBasic.FileIO;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using RenviLin;
using RenviLin.Aurora;
using static RenviLin.Aurora.Aurora_GlobalSettings;
using System;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using WSMBS;

#endregion

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Parameters_Core : UserControl
    {
        /// <summary>
        /// Writes one derating slot to the unit as a chain of parameter writes, each attempted only
        /// if the previous one returned 0, so the first failure skips everything after it. Service
        /// mode is entered before the chain and left after it on every path through the chain. A
        /// Convert call that throws on bad text still leaves service mode and re-enables the parent
        /// before the exception propagates.
        /// </summary>
        private void butDeratingSlot_Set_Click(object sender, EventArgs e)
        {
            // Records whether the graph monitor was running, judged by its button reading STOP, so
            // the finally block can call the same click handler again to restore it.
            bool graphMonitoring = false;
            if (butDeratingSlot_Graph_Monitor.Text == "STOP")
            {
                graphMonitoring = true;
                butDeratingSlot_Graph_Monitor_Click(null, null);
            }

            if (DeratingSlot_Graph_RunPoint_Refresh_Thread != null)
            {
                // Spins while pumping UI messages until the refresh thread reports Stopped or
                // Aborted, so the writes below start only after that thread has ended; with a null
                // thread the wait is skipped.
                while (DeratingSlot_Graph_RunPoint_Refresh_Thread.ThreadState != System.Threading.ThreadState.Stopped && DeratingSlot_Graph_RunPoint_Refresh_Thread.ThreadState != System.Threading.ThreadState.Aborted)
                {

                    Application.DoEvents();
                }
            }
            // The combo's selected index is the slot number and drives both the disable-register
            // bit and every parameter index offset below.
            int slot = comboDeratingSlot_Sel.SelectedIndex;

            // Parent stays disabled for the whole sequence so no other control can start work
            // meanwhile; the finally block re-enables it on every exit.
            Parent.Enabled = false;
            try
            {

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            Parameter_ID parID;
            Parameter_Value_Get parValRead = null;
            parID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Derating_DisableRegister.Clone();

            // Read-modify-write: the disable register is read first so that only this slot's bit
            // changes and the bits of other slots are written back as read. Example: slot 2,
            // register read as 0x1, enable unchecked gives 0x5; enable checked clears bit 2
            // instead.
            if (GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, ref parValRead) == 0)
            {
                // A set bit means the slot is disabled, so an unchecked Enable box sets the bit
                // and a checked one clears it.
                if (!checkDeratingSlot_Enable.Checked) parValRead.UI32 |= (uint)1 << slot;
                else parValRead.UI32 &= ~((uint)1 << slot);

                // The new register value goes out as its decimal string, which
                // GS_GetParvalueBytes_FromStr turns into bytes for this parameter ID.
                if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.UI32.ToString())) == 0)
                {
                    // Convert.ToUInt16 and Convert.ToByte throw on non-numeric text or values out
                    // of range (above 65535 or 255); the finally block still leaves service mode.
                    ushort value = Convert.ToUInt16(textDeratingSlot_InputId_Index.Text);
                    // The combo's SelectedIndex is taken directly as the data type value, so the
                    // combo items have to be ordered by enum value.
                    Parameter_ID.DataType_POWERCOM dataType = (Parameter_ID.DataType_POWERCOM)(byte)comboDeratingSlot_InputId_DataType.SelectedIndex;
                    byte deviceId = Convert.ToByte(textDeratingSlot_InputId_DeviceId.Text);

                    // Packs the input ID into one word: index in bits 0-15, data type in bits
                    // 16-23, device id in bits 24-31. Example: index 1000, data type 3, device 2
                    // gives 0x020303E8.
                    parValRead.UI32 = value;
                    parValRead.UI32 |= (uint)((byte)dataType) << 16;
                    parValRead.UI32 |= (uint)deviceId << 24;


                    // Slot parameters are found by offsetting the index of the first slot's entry;
                    // with a stride of 7, slot 3 lands 21 indices above entry 0.
                    parID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Derating_Slot_FIRST[0].Clone();
                    parID.Index += (ushort)(7 * slot);
                    if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.UI32.ToString())) == 0)
                    {
                        // The output ID is packed with the same layout as the input ID, reusing
                        // the same local variables.
                        value = Convert.ToUInt16(textDeratingSlot_OutputId_Index.Text);
                        dataType = (Parameter_ID.DataType_POWERCOM)(byte)comboDeratingSlot_OutputId_DataType.SelectedIndex;
                        deviceId = Convert.ToByte(textDeratingSlot_OutputId_DeviceId.Text);

                        parValRead.UI32 = value;
                        parValRead.UI32 |= (uint)((byte)dataType) << 16;
                        parValRead.UI32 |= (uint)deviceId << 24;

                        parID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Derating_Slot_FIRST[1].Clone();
                        parID.Index += (ushort)(7 * slot);
                        if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.UI32.ToString())) == 0)
                        {

                            // Floats are sent as text with three decimals, so finer digits are
                            // rounded: 12.34567 is written as 12.346. Both the parse and the
                            // format use the current culture.
                            parValRead.Float = Convert.ToSingle(textDeratingSlot_Istart.Text);
                            parID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Derating_Slot_FIRST[2].Clone();
                            parID.Index += (ushort)(7 * slot);
                            if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.Float.ToString("0.000"))) == 0)
                            {

                                parValRead.Float = Convert.ToSingle(textDeratingSlot_Istop.Text);
                                parID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Derating_Slot_FIRST[3].Clone();
                                parID.Index += (ushort)(7 * slot);
                                if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.Float.ToString("0.000"))) == 0)
                                {
                                    parValRead.Float = Convert.ToSingle(textDeratingSlot_Ostart.Text);
                                    // Ostart lives in the extended table, whose per-slot stride is
                                    // 16 rather than 7, so slot 3 adds 48 here.
                                    parID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Derating_Slot_Extended_FIRST[0].Clone();
                                    parID.Index += (ushort)(16 * slot);
                                    if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.Float.ToString("0.000"))) == 0)
                                    {
                                        parValRead.Float = Convert.ToSingle(textDeratingSlot_Ostop.Text);
                                        // Ostop and the ramp slope use entries 4 and 6 of the base
                                        // table; entry 5 is written last, as the packed
                                        // configuration word.
                                        parID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Derating_Slot_FIRST[4].Clone();
                                        parID.Index += (ushort)(7 * slot);
                                        if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.Float.ToString("0.000"))) == 0)
                                        {
                                            parValRead.Float = Convert.ToSingle(textDeratingSlot_RampSlope.Text);
                                            parID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Derating_Slot_FIRST[6].Clone();
                                            parID.Index += (ushort)(7 * slot);
                                            if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.Float.ToString("0.000"))) == 0)
                                            {

                                                parValRead.Float = Convert.ToSingle(textDeratingSlot_TMaxDerating1.Text);
                                                parID = POWERCOM_StandardParameter_IDs_Core.TMaxDerating1.Clone();
                                                // The index is set to a fixed value instead of being
                                                // offset by slot, so every slot writes the same
                                                // parameter here.
                                                parID.Index = 9478;
                                                if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.Float.ToString("0.000"))) == 0)
                                                {
                                                    // Builds the configuration word from zero: flags in
                                                    // bits 1-4 (bit 0 is never set here), POW status bit
                                                    // index in bits 8-15, UI status bit index in bits
                                                    // 16-23, Istart percent in bits 24-31. Example: both
                                                    // ramp boxes checked, POW 5, UI 7, percent 10 gives
                                                    // 0x0A070506.
                                                    parValRead.UI32 = 0;
                                                    if (checkDeratingSlot_Conf_RampEnable_Decrease.Checked) parValRead.UI32 = parValRead.UI32 | (1 << 1);
                                                    if (checkDeratingSlot_Conf_RampEnable_Increase.Checked) parValRead.UI32 = parValRead.UI32 | (1 << 2);
                                                    if (checkDeratingSlot_Conf_ReturnHysteresis_FromDeratingStop.Checked) parValRead.UI32 = parValRead.UI32 | (1 << 3);
                                                    if (checkDeratingSlot_SaturateOnOstart.Checked) parValRead.UI32 = parValRead.UI32 | (1 << 4);

                                                    // Each of these three fields must parse as a byte
                                                    // (0-255) or Convert throws.
                                                    parValRead.UI32 = parValRead.UI32 | (((uint)Convert.ToByte(textDeratingSlot_Conf_POW_Status_BitIndex.Text)) << 8);
                                                    parValRead.UI32 = parValRead.UI32 | (((uint)Convert.ToByte(textDeratingSlot_Conf_UI_Status_BitIndex.Text)) << 16);
                                                    parValRead.UI32 = parValRead.UI32 | (((uint)Convert.ToByte(textDeratingSlot_Conf_Istart_Percent_ReturnHysteresis_FromDeratingStop.Text)) << 24);

                                                    parID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Derating_Slot_FIRST[5].Clone();
                                                    parID.Index += (ushort)(7 * slot);
                                                    if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.UI32.ToString())) == 0)
                                                    {
                                                        // The selector byte carries the slot in its high
                                                        // nibble and 0 in the low nibble; the thermal
                                                        // handlers use 0b0010 there instead, so slot 3 gives
                                                        // 0x30 here and 0x32 for thermal. A slot of 16 or
                                                        // more would not fit in the nibble.
                                                        byte ioffsetXsel = (byte)(slot << 4);
                                                        // BitConverter yields the float in machine order,
                                                        // little-endian on x86 and x64; copying bytes 3..0
                                                        // into buffer positions 2..5 puts the most
                                                        // significant byte first. This matches the thermal
                                                        // Get handler, which decodes its reply at offset 2
                                                        // with Convert4ByteBigEndianInFloat.
                                                        byte[] fBytes = BitConverter.GetBytes(Convert.ToSingle(textDeratingSlot_Ioffset.Text));

                                                        // The shared transmit buffer is filled immediately
                                                        // before the send; byte 0 carries 11 here, whereas
                                                        // the thermal Get handler puts
                                                        // UNIT_RESTART_Startup_Timeout_s in the same
                                                        // position.
                                                        AuroraComm.TX_DataBuffer[0] = 11;
                                                        AuroraComm.TX_DataBuffer[1] = ioffsetXsel;
                                                        AuroraComm.TX_DataBuffer[2] = fBytes[3];
                                                        AuroraComm.TX_DataBuffer[3] = fBytes[2];
                                                        AuroraComm.TX_DataBuffer[4] = fBytes[1];
                                                        AuroraComm.TX_DataBuffer[5] = fBytes[0];

                                                        // Raw message 83 is sent to the unit's address, and
                                                        // the first reply byte is read only when the
                                                        // exchange returns COMM_OK.
                                                        if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83,
                                                                                        AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                                                        {
                                                            byte status = AuroraComm.RX_Buffer[0];
                                                        }
                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }



            }
            finally
            {
            // Runs after success, after a failed step and after an exception alike, including one
            // thrown by the service-mode call that opens the try block.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            Parent.Enabled = true;

            // The monitor is restarted only if it was running before this click.
            if (graphMonitoring) butDeratingSlot_Graph_Monitor_Click(null, null);
            }
        }
        /// <summary>
        /// Forwards to the shared static handler with this control's parameter list and grid.
        /// </summary>
        private void gridVARS_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            VARS_CellMouseClick(PARS_LIST, gridVARS, e);
        }

        // Shared with Workspace_Parameters, which passes its own list and grid.
        internal static void VARS_CellMouseClick(System.Collections.Generic.List<UserParameter_Item> PARS_LIST, DataGridView gridVARS, DataGridViewCellMouseEventArgs e)
        {
            Parameters_GUI.EVENT_Struct pev = new Parameters_GUI.EVENT_Struct();

            // Header clicks have RowIndex -1; returning here keeps the PARS_LIST lookups below in
            // range.
            if (e.RowIndex < 0) return;

            // Column 12 opens a view-only converter and column 13 an editable one whose result is
            // written back. Both take left clicks only, on POWERCOM UInt16, Int16 or Float rows
            // and INTERCOM UInt16, UInt8 or UNIT_RESTART_Startup_Timeout_s rows. The grid row
            // index is also used as the PARS_LIST index, so the two must stay in the same order.
            if (e.ColumnIndex == 12)
                if (e.Button == MouseButtons.Left)
                    if ((PARS_LIST[e.RowIndex]._ID.ID._Owner._Group == Parameter_ID.Owner.Group.POWERCOM && (PARS_LIST[e.RowIndex]._ID.ID.DataType == (int)Parameter_ID.DataType_POWERCOM.DATA_TYPE_UInt16 ||
                                                                                                                       PARS_LIST[e.RowIndex]._ID.ID.DataType == (int)Parameter_ID.DataType_POWERCOM.DATA_TYPE_Int16 ||
                                                                                                                       PARS_LIST[e.RowIndex]._ID.ID.DataType == (int)Parameter_ID.DataType_POWERCOM.DATA_TYPE_Float)) ||
                        (PARS_LIST[e.RowIndex]._ID.ID._Owner._Group == Parameter_ID.Owner.Group.INTERCOM && (PARS_LIST[e.RowIndex]._ID.ID.DataType == UNIT_RESTART_Startup_Timeout_s ||
                                                                                                             PARS_LIST[e.RowIndex]._ID.ID.DataType == (int)Parameter_ID.DataType_INTERCOM.DATA_TYPE_UInt16 ||
                                                                                                             PARS_LIST[e.RowIndex]._ID.ID.DataType == (int)Parameter_ID.DataType_INTERCOM.DATA_TYPE_UInt8))
                       )
                    {
                        // The cell has to hold a string that parses as a UInt32, or as an Int32
                        // when negative (a signed type); a non-numeric value throws here.
                        string Cell = (string)gridVARS.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                        // Example: "-5" parses as Int32 -5 and becomes 0xFFFFFFFB; a null cell
                        // takes the UInt32 branch, where Convert.ToUInt32 returns 0.
                        uint u32 = Cell != null && Cell.Contains("-") ? unchecked((uint)Convert.ToInt32(Cell)) : Convert.ToUInt32(Cell);
                        // The 32-bit pattern is handed to Parameter_Value_Get as bytes starting at
                        // offset 0, so the dialog can show the value in the row's own data type.
                        byte[] bU32 = BitConverter.GetBytes(u32);
                        Parameter_Value_Get parValue = new Parameter_Value_Get(bU32, 0);

                        // This dialog is built without the third argument and its result is not
                        // read, so the cell is never changed from column 12.
                        frmGlobalSettings_DataFormatConverter dialog = new frmGlobalSettings_DataFormatConverter(PARS_LIST[e.RowIndex]._ID.ID, parValue);
                        dialog.ShowDialog();
                    }
            if (e.ColumnIndex == 13)
                if (e.Button == MouseButtons.Left)
                    if ((PARS_LIST[e.RowIndex]._ID.ID._Owner._Group == Parameter_ID.Owner.Group.POWERCOM && (PARS_LIST[e.RowIndex]._ID.ID.DataType == (int)Parameter_ID.DataType_POWERCOM.DATA_TYPE_UInt16 ||
                                                                                                                       PARS_LIST[e.RowIndex]._ID.ID.DataType == (int)Parameter_ID.DataType_POWERCOM.DATA_TYPE_Int16 ||
                                                                                                                       PARS_LIST[e.RowIndex]._ID.ID.DataType == (int)Parameter_ID.DataType_POWERCOM.DATA_TYPE_Float)) ||
                        (PARS_LIST[e.RowIndex]._ID.ID._Owner._Group == Parameter_ID.Owner.Group.INTERCOM && (PARS_LIST[e.RowIndex]._ID.ID.DataType == UNIT_RESTART_Startup_Timeout_s ||
                                                                                                             PARS_LIST[e.RowIndex]._ID.ID.DataType == (int)Parameter_ID.DataType_INTERCOM.DATA_TYPE_UInt16 ||
                                                                                                             PARS_LIST[e.RowIndex]._ID.ID.DataType == (int)Parameter_ID.DataType_INTERCOM.DATA_TYPE_UInt8))
                        )
                    {
                        // Same parsing as column 12, including the signed branch for text with a
                        // minus sign.
                        string Cell = (string)gridVARS.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                        uint u32 = Cell != null && Cell.Contains("-") ? unchecked((uint)Convert.ToInt32(Cell)) : Convert.ToUInt32(Cell);
                        byte[] bU32 = BitConverter.GetBytes(u32);
                        Parameter_Value_Get parValue = new Parameter_Value_Get(bU32, 0);

                        // Passing true creates the converter used for editing; only an OK result
                        // changes the grid.
                        frmGlobalSettings_DataFormatConverter dialog = new frmGlobalSettings_DataFormatConverter(PARS_LIST[e.RowIndex]._ID.ID, parValue, true);
                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            // The edited value is stored back as an unsigned decimal string,
                            // whatever the row's data type.
                            gridVARS.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dialog.UInt32_Value.ToString();
                        }
                    }
        }
        private void checkAccessTargetNode_CheckedChanged(object sender, EventArgs e)
        {
            // Only toggles the combo's visibility; Target_NodeId keeps whatever value the combo
            // last set.
            comboTargetNodeId.Visible = checkAccessTargetNode.Checked;
        }

        private void comboTargetNodeId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The field is passed by ref so the shared static helper can update this control's own
            // target node.
            TargetNodeId_Select(comboTargetNodeId, ref Target_NodeId);
        }

        /// <summary>
        /// Static so other workspaces can pass their own combo and field.
        /// </summary>
        internal static void TargetNodeId_Select(ComboBox comboTargetNodeId, ref Aurora_GlobalSettings.Node_ID Target_NodeId)
        {
            // Enum.GetNames and Enum.GetValues return entries in the same order, so a name's
            // position in str gives its value in vals.
            string[] str = Enum.GetNames(typeof(Node_ID));
            Node_ID[] vals = (Node_ID[])Enum.GetValues(typeof(Node_ID));

            for (int cnt = 0; cnt < str.Length; cnt++)
            {
                // SelectedItem is cast to string, so the combo items must be strings; a null
                // selection or a name absent from the enum matches nothing and leaves
                // Target_NodeId unchanged.
                if (str[cnt] == (string)comboTargetNodeId.SelectedItem)
                {
                    Target_NodeId = vals[cnt];
                    break;
                }
            }

        }
        /// <summary>
        /// Reads one thermal slot into the controls as a chain of reads, each done only after the
        /// previous one returned 0. Unlike the Set handler it does not enter service mode.
        /// </summary>
        private void butThermalProtectionSlot_Get_Click(object sender, EventArgs e)
        {
            ToolTip tp1 = new ToolTip();
            int slot = comboThermalProtectionSlot_Sel.SelectedIndex;

            Parent.Enabled = false;

            Parameter_ID parID;
            Parameter_Value_Get parValRead = null;
            parID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_ThermalProtection_DisableRegister.Clone();
            if (GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, ref parValRead) == 0)
            {
                // Bit slot is the over-threshold disable flag and bit slot+16 the under-threshold
                // one; a box is checked when its bit is clear. Example: slot 1, register
                // 0x00020000 gives OTH enabled (bit 1 clear) and UTH disabled (bit 17 set).
                if ((parValRead.UI32 & ((uint)1 << slot)) != 0) checkThermalProtectionSlot_OTH_Enable.Checked = false;
                else checkThermalProtectionSlot_OTH_Enable.Checked = true;

                if ((parValRead.UI32 & ((uint)1 << (slot + 16))) != 0) checkThermalProtectionSlot_UTH_Enable.Checked = false;
                else checkThermalProtectionSlot_UTH_Enable.Checked = true;

                parID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_ThermalProtection_Slot_FIRST[0].Clone();
                // Thermal slots use an index stride of 5, so slot 2 reads entry 0 at 10 indices
                // above its base.
                parID.Index += (ushort)(5 * slot);
                if (GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, ref parValRead) == 0)
                {
                    // Unpacks the input ID with the layout the Set handlers write: 0x020303E8
                    // yields index 1000, data type 3 and device 2.
                    ushort index = (ushort)parValRead.UI32;
                    Parameter_ID.DataType_POWERCOM dataType = (Parameter_ID.DataType_POWERCOM)(byte)(parValRead.UI32 >> 16);
                    byte devId = (byte)(parValRead.UI32 >> 24);

                    textThermalProtectionSlot_InputId_Index.Text = index.ToString();
                    // The data type is selected by enum name here while the Set handler reads
                    // SelectedIndex, so a round trip keeps the value only if the item at position
                    // k is the name of enum value k.
                    comboThermalProtectionSlot_InputId_DataType.SelectedItem = dataType.ToString();
                    textThermalProtectionSlot_InputId_DeviceId.Text = devId.ToString();

                    // Called after all three input fields are filled; any handler run during the
                    // Text assignment above would have seen the previous data type and device id.
                    textThermalProtectionSlot_InputId_Index_TextChanged(null, null);

                    parID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_ThermalProtection_Slot_FIRST[1].Clone();
                    parID.Index += (ushort)(5 * slot);
                    if (GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, ref parValRead) == 0)
                    {
                        // Each tooltip shows the computed parameter index for the selected slot,
                        // so the user can see which parameter the field came from.
                        tp1.SetToolTip(label44, "Index: " + parID.Index.ToString());
                        textThermalProtectionSlot_OTH.Text = parValRead.Float.ToString("0.000");
                        parID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_ThermalProtection_Slot_FIRST[2].Clone();
                        parID.Index += (ushort)(5 * slot);
                        if (GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, ref parValRead) == 0)
                        {
                            tp1.SetToolTip(label43, "Index: " + parID.Index.ToString());
                            textThermalProtectionSlot_OTH_RestoreHysteresis.Text = parValRead.Float.ToString("0.000");
                            parID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_ThermalProtection_Slot_FIRST[3].Clone();
                            parID.Index += (ushort)(5 * slot);
                            if (GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, ref parValRead) == 0)
                            {
                                tp1.SetToolTip(label42, "Index: " + parID.Index.ToString());
                                textThermalProtectionSlot_UTH.Text = parValRead.Float.ToString("0.000");
                                parID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_ThermalProtection_Slot_FIRST[4].Clone();
                                parID.Index += (ushort)(5 * slot);
                                if (GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, ref parValRead) == 0)
                                {
                                    tp1.SetToolTip(label41, "Index: " + parID.Index.ToString());
                                    textThermalProtectionSlot_UTH_RestoreHysteresis.Text = parValRead.Float.ToString("0.000");

                                    // Requests the slot's Ioffset with the same selector layout
                                    // the Set handler writes, slot in the high nibble and 0b0010
                                    // in the low one.
                                    AuroraComm.TX_DataBuffer[0] = (byte)UNIT_RESTART_Startup_Timeout_s;
                                    AuroraComm.TX_DataBuffer[1] = (byte)(((byte)slot << 4) | 0b0010);
                                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83,
                                                                                    AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                                    {

                                        // The float is decoded from offset 2 only when the first
                                        // reply byte is 0; otherwise the Ioffset text keeps its
                                        // previous value.
                                        if (AuroraComm.RX_Buffer[0] == 0)
                                        {
                                            float ioffset = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                                            textThermalProtectionSlot_Ioffset.Text = ioffset.ToString("0.000");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Reached whether or not every read succeeded, since a failed read only skips the
            // nested blocks after it.
            Parent.Enabled = true;
        }

        /// <summary>
        /// Writes one thermal protection slot inside service mode as a chain of writes; a failed
        /// step skips the rest. A Convert exception still leaves service mode and re-enables the parent.
        /// </summary>
        private void butThermalProtectionSlot_Set_Click(object sender, EventArgs e)
        {
            // The selected index is the slot number used for the two disable bits and the stride-5
            // parameter offsets.
            int slot = comboThermalProtectionSlot_Sel.SelectedIndex;

            Parent.Enabled = false;
            try
            {

            // Service mode is entered inside the try so the finally block always issues the
            // matching exit.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            Parameter_ID parID;
            Parameter_Value_Get parValRead = null;
            parID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_ThermalProtection_DisableRegister.Clone();

            // Read-modify-write of the shared disable register, changing only bits slot and
            // slot+16 and keeping all other slots' bits as read.
            if (GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, ref parValRead) == 0)
            {
                if (!checkThermalProtectionSlot_OTH_Enable.Checked) parValRead.UI32 |= (uint)1 << slot;
                else parValRead.UI32 &= ~((uint)1 << slot);

                // The under-threshold flag is kept 16 bits above the over-threshold flag of the
                // same slot, so slot 3 uses bits 3 and 19.
                if (!checkThermalProtectionSlot_UTH_Enable.Checked) parValRead.UI32 |= (uint)1 << (slot + 16);
                else parValRead.UI32 &= ~((uint)1 << (slot + 16));

                if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.UI32.ToString())) == 0)
                {
                    // Packs the input ID as index in bits 0-15, data type in bits 16-23 and device
                    // id in bits 24-31, the layout the Get handler unpacks; bad text throws from
                    // Convert.
                    ushort value = Convert.ToUInt16(textThermalProtectionSlot_InputId_Index.Text);
                    Parameter_ID.DataType_POWERCOM dataType = (Parameter_ID.DataType_POWERCOM)(byte)comboThermalProtectionSlot_InputId_DataType.SelectedIndex;
                    byte deviceId = Convert.ToByte(textThermalProtectionSlot_InputId_DeviceId.Text);

                    parValRead.UI32 = value;
                    parValRead.UI32 |= (uint)((byte)dataType) << 16;
                    parValRead.UI32 |= (uint)deviceId << 24;


                    // Entry 0 plus 5 per slot holds the packed input ID; entries 1 to 4 hold the
                    // four thresholds below.
                    parID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_ThermalProtection_Slot_FIRST[0].Clone();
                    parID.Index += (ushort)(5 * slot);
                    if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.UI32.ToString())) == 0)
                    {
                        // Thresholds are sent as three-decimal text, so 85.12345 is written as
                        // 85.123.
                        parValRead.Float = Convert.ToSingle(textThermalProtectionSlot_OTH.Text);
                        parID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_ThermalProtection_Slot_FIRST[1].Clone();
                        parID.Index += (ushort)(5 * slot);
                        if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.Float.ToString("0.000"))) == 0)
                        {

                            parValRead.Float = Convert.ToSingle(textThermalProtectionSlot_OTH_RestoreHysteresis.Text);
                            parID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_ThermalProtection_Slot_FIRST[2].Clone();
                            parID.Index += (ushort)(5 * slot);
                            if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.Float.ToString("0.000"))) == 0)
                            {
                                parValRead.Float = Convert.ToSingle(textThermalProtectionSlot_UTH.Text);
                                parID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_ThermalProtection_Slot_FIRST[3].Clone();
                                parID.Index += (ushort)(5 * slot);
                                if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.Float.ToString("0.000"))) == 0)
                                {
                                    parValRead.Float = Convert.ToSingle(textThermalProtectionSlot_UTH_RestoreHysteresis.Text);
                                    parID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_ThermalProtection_Slot_FIRST[4].Clone();
                                    parID.Index += (ushort)(5 * slot);
                                    if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.Float.ToString("0.000"))) == 0)
                                    {
                                        // Same selector the Get handler sends: slot 3 gives 0x32.
                                        byte ioffsetXsel = (byte)((byte)(slot << 4) | 0b0010);
                                        // The float's bytes are reversed into the buffer, most
                                        // significant byte first, matching the big-endian decode
                                        // in the Get handler.
                                        byte[] fBytes = BitConverter.GetBytes(Convert.ToSingle(textThermalProtectionSlot_Ioffset.Text));

                                        // Byte 0 carries 11, the same value the derating Set
                                        // handler sends ahead of its selector and float.
                                        AuroraComm.TX_DataBuffer[0] = 11;
                                        AuroraComm.TX_DataBuffer[1] = ioffsetXsel;
                                        AuroraComm.TX_DataBuffer[2] = fBytes[3];
                                        AuroraComm.TX_DataBuffer[3] = fBytes[2];
                                        AuroraComm.TX_DataBuffer[4] = fBytes[1];
                                        AuroraComm.TX_DataBuffer[5] = fBytes[0];

                                        // Only a COMM_OK exchange leads to reading the first reply
                                        // byte.
                                        if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83,
                                                                                        AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                                        {
                                            byte status = AuroraComm.RX_Buffer[0];
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }

            }
            finally
            {
            // Leaves service mode after success, after a failed write and after a Convert
            // exception alike.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            // Re-enabled last, after the exit from service mode has been sent.
            Parent.Enabled = true;
            }
        }
    }
}
