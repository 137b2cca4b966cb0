/*
 * Reads per-slot thermal protection and fan settings from the unit picked in UnitSelection.UnitRow
 * (its Address and SN), and writes the thermal protection settings back. Each slot setting is
 * reached by adding a per-slot stride to the Index of a base parameter from the standard ID
 * tables. Several settings are ID words that pack an index, a data type and a device id into one
 * UInt32. The current offsets are read, and the thermal one written, with raw message 83 through
 * the shared static TX_DataBuffer and RX_Buffer. Every handler disables the parent control, runs
 * its calls synchronously and re-enables it at the end; the write handler also wraps its writes in
 * unit service mode.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace QuadaTo.Workspaces
{
    #region "Parameter Editor"
    public partial class Workspace_Parameters : UserControl {
        #region Thermal protection
        // THERMAL PROTECTION
        private void butThermalProtectionSlot_Get_Click(object sender, EventArgs e) {
            // The slot number picks bits in the disable register and the offset added to each slot
            // parameter's Index. For example, slot 2 tests bits 2 and 18 and adds 10 to each base
            // Index.
            int Slot = this.comboThermalProtectionSlot_Sel.SelectedIndex;
            // The parent stays disabled while the blocking calls run, so the user cannot start a
            // second exchange. The parameter calls return result codes instead of throwing, so the
            // re-enable at the end of the handler is reached on every path.
            Parent.Enabled = false;
            RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID ParameID;
            // RetVal is passed by ref to every read and reused; each successful read replaces what
            // it holds, so a value must be used before the next read.
            RenviLin.Aurora.Aurora_GlobalSettings.Parameter_Value_Get RetVal = null;
            // Each Index offset below is applied to the object Clone returns, not to the entry in
            // the standard table.
            ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_ThermalProtection_DisableRegister.Clone();
            // All later reads are nested inside this success and inside each other. The first
            // failed read ends the chain, and that field and all later ones keep the text they
            // already showed.
            if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, ref RetVal) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                // A set bit means the check is disabled, so the box is checked when the bit is
                // clear. Over-temperature uses bit Slot in the lower half; for slot 2 the mask is
                // 0x4.
                if ((RetVal.UI32 & (1 << Slot)) != 0)
                    this.checkThermalProtectionSlot_OTH_Enable.Checked = false;
                else
                    this.checkThermalProtectionSlot_OTH_Enable.Checked = true;

                // Under-temperature uses the upper half of the register, bit Slot + 16; for slot 2
                // the mask is 0x40000.
                if ((RetVal.UI32 & (1 << (Slot + 16))) != 0)
                    this.checkThermalProtectionSlot_UTH_Enable.Checked = false;
                else
                    this.checkThermalProtectionSlot_UTH_Enable.Checked = true;

                ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_ThermalProtection_Slot_FIRST[0].Clone();
                // Every slot takes five consecutive parameters, in the same order as FIRST[0] to
                // FIRST[4]. For slot 3, each base Index is moved on by 15.
                ParameID.Index += (UInt16)(5 * Slot);
                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, ref RetVal) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                    // The ID word holds the index in bits 0-15, the data type in bits 16-23 and
                    // the device id in bits 24-31. For example, 0x07040123 gives index 291, data
                    // type 4 and device 7.
                    UInt16 Index = (UInt16)RetVal.UI32;
                    RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID.DataType_POWERCOM Datatype = (RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID.DataType_POWERCOM)(byte)(RetVal.UI32 >> 16);
                    byte devID = (byte)(RetVal.UI32 >> 24);
                    this.textThermalProtectionSlot_InputId_Index.Text = Index.ToString();
                    // The data type combo is matched by the enum member's name, not by its number.
                    this.comboThermalProtectionSlot_InputId_DataType.SelectedItem = Datatype.ToString();
                    this.textThermalProtectionSlot_InputId_DeviceId.Text = devID.ToString();
                    // Assigning the same text does not raise TextChanged, so the handler is run
                    // directly to refresh whatever it derives from the index even when the index
                    // is unchanged.
                    textThermalProtectionSlot_InputId_Index_TextChanged(null, null);

                    ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_ThermalProtection_Slot_FIRST[1].Clone();
                    ParameID.Index += (UInt16)(5 * Slot);
                    if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, ref RetVal) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                        // Floats are shown rounded to three decimals, and the write handler parses
                        // these same texts back.
                        textThermalProtectionSlot_OTH.Text = RetVal.Float.ToString("0.000");

                        ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_ThermalProtection_Slot_FIRST[2].Clone();
                        ParameID.Index += (UInt16)(5 * Slot);
                        if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, ref RetVal) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                            textThermalProtectionSlot_OTH_RestoreHysteresis.Text = RetVal.Float.ToString("0.000");

                            ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_ThermalProtection_Slot_FIRST[3].Clone();
                            ParameID.Index += (UInt16)(5 * Slot);
                            if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, ref RetVal) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                                textThermalProtectionSlot_UTH.Text = RetVal.Float.ToString("0.000");

                                ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_ThermalProtection_Slot_FIRST[4].Clone();
                                ParameID.Index += (UInt16)(5 * Slot);
                                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, ref RetVal) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                                    textThermalProtectionSlot_UTH_RestoreHysteresis.Text = RetVal.Float.ToString("0.000");

                                    // The offset is not read as a parameter but with message 83.
                                    // Byte 1 holds the slot in its high nibble and a selector in
                                    // its low nibble: 0x02 here, 0x01 and 0x04 in the fan handler.
                                    // For slot 3 the byte is 0x32.
                                    RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = UNIT_RESTART_Startup_Timeout_s;
                                    RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = (byte)((Slot << 4)|0x02);

                                    // The offset is shown only when the exchange returns COMM_OK
                                    // and the reply's first byte is 0. Any other outcome leaves
                                    // the text unchanged and shows no message.
                                    if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 83, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) == RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) {
                                        if (RenviLin.Aurora.AuroraComm.RX_Buffer[0] == 0x00)//ok
                                        {
                                            // The reply holds the offset as a big-endian float in
                                            // bytes 2 to 5, the same order the write handler uses.
                                            float Ioffset = RenviLin.Aurora.AuroraUtility.Convert4ByteBigEndianInFloat(RenviLin.Aurora.AuroraComm.RX_Buffer, 2);
                                            textThermalProtectionSlot_Ioffset.Text = Ioffset.ToString("0.000");
                                        }
                                    }


                                }
                            }
                        }
                    }
                }
            }
            Parent.Enabled = true;
        }

        /// <summary>
        /// Checks every text first. It then writes, in order, the disable register, the input ID
        /// word and the four thresholds, and finally sends the offset with message 83. Each step
        /// runs only when the one before it succeeded.
        /// </summary>
        private void butThermalProtectionSlot_Set_Click(object sender, EventArgs e) {
            int Slot = this.comboThermalProtectionSlot_Sel.SelectedIndex;
            UInt16 CheckIndex;
            byte CheckDevID;
            float CheckFloat;
            // If any text fails to parse, the handler returns before disabling the parent or
            // entering service mode, and the user gets no message. CheckFloat only takes part in
            // the checks, and its value is thrown away. The data type combo is not checked here.
            if (!UInt16.TryParse(this.textThermalProtectionSlot_InputId_Index.Text, out CheckIndex)
                || !Byte.TryParse(this.textThermalProtectionSlot_InputId_DeviceId.Text, out CheckDevID)
                || !Single.TryParse(this.textThermalProtectionSlot_OTH.Text, out CheckFloat)
                || !Single.TryParse(this.textThermalProtectionSlot_OTH_RestoreHysteresis.Text, out CheckFloat)
                || !Single.TryParse(this.textThermalProtectionSlot_UTH.Text, out CheckFloat)
                || !Single.TryParse(this.textThermalProtectionSlot_UTH_RestoreHysteresis.Text, out CheckFloat)
                || !Single.TryParse(this.textThermalProtectionSlot_Ioffset.Text, out CheckFloat))
                return;
            Parent.Enabled = false;
            // Service mode is switched on before the first write and off at the end of the
            // handler, whichever step stopped the chain.
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], true);
            RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID ParameID;
            RenviLin.Aurora.Aurora_GlobalSettings.Parameter_Value_Get RetVal = null;
            // The register is read first, so the write only changes this slot's two bits and keeps
            // every other slot's bits as they are.
            ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_ThermalProtection_DisableRegister.Clone();
            if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, ref RetVal) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                // An unchecked box sets the bit, which disables the check, and a checked box
                // clears it. For slot 2 with register 0x5, checking the box clears bit 2 and
                // leaves 0x1.
                if (this.checkThermalProtectionSlot_OTH_Enable.Checked == false)
                    RetVal.UI32 = (RetVal.UI32 | (UInt32)(1 << Slot));
                else
                    RetVal.UI32 = (RetVal.UI32 & (UInt32)(~(1 << Slot)));

                // The under-temperature bit is Slot + 16, so the two halves of the register never
                // overlap for slots 0 to 15.
                if (this.checkThermalProtectionSlot_UTH_Enable.Checked == false)
                    RetVal.UI32 = (RetVal.UI32 | (UInt32)(1 << (Slot + 16)));
                else
                    RetVal.UI32 = (RetVal.UI32 & (UInt32)(~(1 << (Slot + 16))));

                // Values are written by formatting them as text and turning that text into
                // parameter bytes with GS_GetParvalueBytes_FromStr. The rest of the chain runs
                // only if this write succeeds.
                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParameID, RetVal.UI32.ToString()), false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                    // The texts were checked at the start of the handler, before service mode was
                    // entered, so these conversions do not throw.
                    UInt16 Index = Convert.ToUInt16(this.textThermalProtectionSlot_InputId_Index.Text);
                    // The data type is taken from the combo's position, while the read handler
                    // selects it by name. For the two to agree, the combo's items must be in the
                    // same order as the enum's values.
                    RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID.DataType_POWERCOM Datatype = (RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID.DataType_POWERCOM)(byte)this.comboThermalProtectionSlot_InputId_DataType.SelectedIndex;
                    byte devID = Convert.ToByte(this.textThermalProtectionSlot_InputId_DeviceId.Text);
                    // This packs the word the same way the read handler unpacks it. For example,
                    // index 291, data type 4 and device 7 give 0x07040123.
                    RetVal.UI32 = (UInt32)Index;
                    RetVal.UI32 |= ((UInt32)(byte)Datatype << 16);
                    RetVal.UI32 |= (((UInt32)devID) << 24);
                    ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_ThermalProtection_Slot_FIRST[0].Clone();
                    ParameID.Index += (UInt16)(5 * Slot);
                    if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParameID, RetVal.UI32.ToString()), false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                        // RetVal here only holds the value about to be written; its earlier
                        // contents are no longer used.
                        RetVal.Float = Convert.ToSingle(this.textThermalProtectionSlot_OTH.Text);

                        ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_ThermalProtection_Slot_FIRST[1].Clone();
                        ParameID.Index += (UInt16)(5 * Slot);
                        // Every threshold passes through ToString("0.000") before being written,
                        // so 12.3456 is written as 12.346.
                        if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParameID, RetVal.Float.ToString("0.000")), false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                            RetVal.Float = Convert.ToSingle(this.textThermalProtectionSlot_OTH_RestoreHysteresis.Text);

                            ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_ThermalProtection_Slot_FIRST[2].Clone();
                            ParameID.Index += (UInt16)(5 * Slot);
                            if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParameID, RetVal.Float.ToString("0.000")), false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                                RetVal.Float = Convert.ToSingle(this.textThermalProtectionSlot_UTH.Text);

                                ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_ThermalProtection_Slot_FIRST[3].Clone();
                                ParameID.Index += (UInt16)(5 * Slot);
                                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParameID, RetVal.Float.ToString("0.000")), false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                                    RetVal.Float = Convert.ToSingle(this.textThermalProtectionSlot_UTH_RestoreHysteresis.Text);

                                    ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_ThermalProtection_Slot_FIRST[4].Clone();
                                    ParameID.Index += (UInt16)(5 * Slot);
                                    if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParameID, RetVal.Float.ToString("0.000")), false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                                        // Byte 1 has the same slot and selector layout as in the
                                        // read handler, but byte 0 here is 11 instead of
                                        // UNIT_RESTART_Startup_Timeout_s. The offset goes into
                                        // bytes 2 to 5.
                                        RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 11;
                                        RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = (byte)((Slot << 4) | 0x02);
                                        // BitConverter gives the bytes in machine order. Copying
                                        // them in reverse puts the most significant byte first on
                                        // a little-endian host, which matches the big-endian
                                        // decode used when reading.
                                        byte[] ByteArray = BitConverter.GetBytes(Convert.ToSingle(textThermalProtectionSlot_Ioffset.Text));
                                        RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = ByteArray[3];
                                        RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = ByteArray[2];
                                        RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = ByteArray[1];
                                        RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = ByteArray[0];

                                        // The result of this send is not checked, so a failed
                                        // offset write gives no feedback; service mode is still
                                        // left below.
                                        RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 83, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3);

                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Leave service mode. The parameter calls above return error codes rather than
            // throwing, and the texts were checked at the start, so this line is reached on every
            // path.
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], false);
            // The parent is re-enabled only after service mode has been left.
            Parent.Enabled = true;
        }
        #endregion
        #region Fan
        /// <summary>
        /// Reads a fan slot in two stages. The first stage is a strict chain of seven slot
        /// parameters followed by the ON offset message; a failure stops it, except for the
        /// hysteresis read. The second stage reads the extension parameters independently, and each
        /// result only enables or disables its control. The second stage runs only when the ON
        /// offset message succeeds.
        /// </summary>
        private void butFanSlot_Get_Click(object sender, EventArgs e) {
            int Slot = this.comboFanSlot_Sel.SelectedIndex;
            Parent.Enabled = false;
            RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID ParameID;
            RenviLin.Aurora.Aurora_GlobalSettings.Parameter_Value_Get RetVal = null;
            // The fan disable register has one bit per slot, bit Slot, with no upper half. A set
            // bit unchecks the enable box; for slot 2 the mask is 0x4.
            ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_DisableRegister.Clone();
            if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, ref RetVal) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                if ((RetVal.UI32 & (1 << Slot)) != 0)
                    this.checkFanSlot_Enable.Checked = false;
                else
                    this.checkFanSlot_Enable.Checked = true;

                ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST[0].Clone();
                // Fan slots take seven parameters each, so for slot 2 each base Index is moved on
                // by 14.
                ParameID.Index += (UInt16)(7 * Slot);
                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, ref RetVal) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                    // This uses the same packing as the thermal ID word: index in bits 0-15, data
                    // type in bits 16-23, device in bits 24-31.
                    UInt16 Index = (UInt16)RetVal.UI32;
                    RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID.DataType_POWERCOM Datatype = (RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID.DataType_POWERCOM)(byte)(RetVal.UI32 >> 16);
                    byte devID = (byte)(RetVal.UI32 >> 24);
                    // Unlike the other ID words, the owner ID is not followed by a direct call to
                    // its index handler.
                    this.textFanSlot_OnwerId_Index.Text = Index.ToString();
                    this.comboFanSlot_OnwerId_DataType.SelectedItem = Datatype.ToString();
                    this.textFanSlot_OnwerId_DeviceId.Text = devID.ToString();

                    ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST[1].Clone();
                    ParameID.Index += (UInt16)(7 * Slot);
                    if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, ref RetVal) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                        Index = (UInt16)RetVal.UI32;
                        Datatype = (RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID.DataType_POWERCOM)(byte)(RetVal.UI32 >> 16);
                        devID = (byte)(RetVal.UI32 >> 24);
                        this.textFanSlot_InputON_ID_Index.Text = Index.ToString();
                        this.comboFanSlot_InputON_ID_DataType.SelectedItem = Datatype.ToString();
                        this.textFanSlot_InputON_ID_DeviceId.Text = devID.ToString();
                        // This runs the index handler for the new input ON ID even when the text
                        // did not change.
                        textFanSlot_InputON_ID_Index_TextChanged(null, null);

                        ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST[2].Clone();
                        ParameID.Index += (UInt16)(7 * Slot);
                        if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, ref RetVal) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                            Index = (UInt16)RetVal.UI32;
                            Datatype = (RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID.DataType_POWERCOM)(byte)(RetVal.UI32 >> 16);
                            devID = (byte)(RetVal.UI32 >> 24);
                            this.textFanSlot_OutputId_Index.Text = Index.ToString();
                            this.comboFanSlot_OutputId_DataType.SelectedItem = Datatype.ToString();
                            this.textFanSlot_OutputId_DeviceId.Text = devID.ToString();

                            ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST[3].Clone();
                            ParameID.Index += (UInt16)(7 * Slot);
                            if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, ref RetVal) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                                // FIRST[3] and FIRST[4] are floats shown with three decimals.
                                textFanSlot_Ion_Defrost.Text = RetVal.Float.ToString("0.000");

                                ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST[4].Clone();
                                ParameID.Index += (UInt16)(7 * Slot);
                                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, ref RetVal) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                                    textFanSlot_Ion_Cooling.Text = RetVal.Float.ToString("0.000");

                                    ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST[5].Clone();
                                    ParameID.Index += (UInt16)(7 * Slot);
                                    // This is the only read in the first stage that does not stop
                                    // the chain on failure. A failure just disables the hysteresis
                                    // box, and its old text stays.
                                    if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, ref RetVal) != RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                                        this.textFanSlot_IHysteresis.Enabled = false;
                                    }
                                    else {
                                        this.textFanSlot_IHysteresis.Enabled = true;
                                        textFanSlot_IHysteresis.Text = RetVal.Float.ToString("0.000");
                                    }
                                    ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST[6].Clone();
                                    ParameID.Index += (UInt16)(7 * Slot);
                                    // The rest of the handler runs only if FIRST[6] is read
                                    // successfully.
                                    if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, ref RetVal) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                                        textFanSlot_SFault.Text = RetVal.Float.ToString("0.000");

                                        RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = UNIT_RESTART_Startup_Timeout_s;
                                        // The low nibble is 0x01 for the ON offset; for slot 1 the
                                        // byte is 0x11.
                                        RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = (byte)((Slot << 4) | 0x01);

                                        if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 83, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) == RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) {
                                            if (RenviLin.Aurora.AuroraComm.RX_Buffer[0] == 0x00)//ok
                                            {
                                                // Ioffset is declared here and reused below for the
                                                // OFF offset.
                                                float Ioffset = RenviLin.Aurora.AuroraUtility.Convert4ByteBigEndianInFloat(RenviLin.Aurora.AuroraComm.RX_Buffer, 2);
                                                textFanSlot_InputON_offset.Text = Ioffset.ToString("0.000");


                                                // extension
                                                ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST_ext[0].Clone();
                                                // Extension parameters use a stride of 16 per slot,
                                                // so for slot 2 each base Index is moved on by 32.
                                                // From here on, a failed read disables its control
                                                // and the handler moves on to the next read.
                                                ParameID.Index += (UInt16)(Slot * 16);
                                                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, ref RetVal) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                                                    this.groupBox_inputmeasureforcingfanstop.Enabled = true;
                                                    Index = (UInt16)RetVal.UI32;
                                                    Datatype = (RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID.DataType_POWERCOM)(byte)(RetVal.UI32 >> 16);
                                                    devID = (byte)(RetVal.UI32 >> 24);
                                                    this.textFanSlot_InputIdForcingFanStop_Index.Text = Index.ToString();
                                                    this.comboFanSlot_DatatypeForcingFanStop.SelectedItem = Datatype.ToString();
                                                    this.textFanSlot_DeviceIDForcingFanStop.Text = devID.ToString();
                                                    // This runs the index handler for the forcing-stop
                                                    // ID even when the text did not change.
                                                    textFanSlot_InputIdForcingFanStop_Index_TextChanged(null, null);
                                                }
                                                else {
                                                    this.groupBox_inputmeasureforcingfanstop.Enabled = false;
                                                }

                                                ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST_ext[1].Clone();
                                                ParameID.Index += (UInt16)(Slot * 16);
                                                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, ref RetVal) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                                                    this.textFanSlot_IMinForcingStop.Enabled = true;
                                                    // The minimum forcing-stop value is shown with three
                                                    // decimals.
                                                    textFanSlot_IMinForcingStop.Text = RetVal.Float.ToString("0.000");
                                                }
                                                else {
                                                    this.textFanSlot_IMinForcingStop.Enabled = false;
                                                }

                                                ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST_ext[2].Clone();
                                                ParameID.Index += (UInt16)(Slot * 16);
                                                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, ref RetVal) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                                                    this.textFanSlot_IHysteresisForcingFanStop.Enabled = true;
                                                    // The forcing-stop hysteresis is shown with three
                                                    // decimals.
                                                    textFanSlot_IHysteresisForcingFanStop.Text = RetVal.Float.ToString("0.000");
                                                }
                                                else {
                                                    this.textFanSlot_IHysteresisForcingFanStop.Enabled = false;
                                                }

                                                // FIRST_ext[4] is read before FIRST_ext[3], so the
                                                // hysteresis override in the failure branch below
                                                // happens before the fan configuration is read.
                                                ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST_ext[4].Clone();
                                                ParameID.Index += (UInt16)(Slot * 16);
                                                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, ref RetVal) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                                                    // The input OFF group is enabled even if the offset
                                                    // message that follows fails. In that case the OFF
                                                    // offset keeps its previous text.
                                                    this.groupBoxInputOff.Enabled = true;

                                                    RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = UNIT_RESTART_Startup_Timeout_s;
                                                    // The low nibble is 0x04 for the OFF offset; for
                                                    // slot 1 the byte is 0x14.
                                                    RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = (byte)((Slot << 4) | 0x04);

                                                    if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 83, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) == RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) {
                                                        if (RenviLin.Aurora.AuroraComm.RX_Buffer[0] == 0x00)//ok
                                                        {
                                                            Ioffset = RenviLin.Aurora.AuroraUtility.Convert4ByteBigEndianInFloat(RenviLin.Aurora.AuroraComm.RX_Buffer, 2);
                                                            textFanSlot_InputOFF_offset.Text = Ioffset.ToString("0.000");
                                                        }
                                                    }

                                                    // The offset message does not touch RetVal, so it
                                                    // still holds the FIRST_ext[4] value and is decoded
                                                    // here as an ID word.
                                                    Index = (UInt16)RetVal.UI32;
                                                    Datatype = (RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID.DataType_POWERCOM)(byte)(RetVal.UI32 >> 16);
                                                    devID = (byte)(RetVal.UI32 >> 24);
                                                    this.textFanSlot_InputOFF_ID_Index.Text = Index.ToString();
                                                    this.comboFanSlot_InputOFF_ID_DataType.SelectedItem = Datatype.ToString();
                                                    this.textFanSlot_InputOFF_ID_DeviceId.Text = devID.ToString();
                                                    textFanSlot_InputOFF_ID_Index_TextChanged(null, null);
                                                }
                                                else {
                                                    // Without the input OFF parameter, the hysteresis
                                                    // box is enabled again even if the FIRST[5] read had
                                                    // disabled it earlier.
                                                    this.groupBoxInputOff.Enabled = false;
                                                    this.textFanSlot_IHysteresis.Enabled = true;
                                                }

                                                ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST_ext[3].Clone();
                                                ParameID.Index += (UInt16)(Slot * 16);
                                                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, ref RetVal) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                                                    this.groupBoxFanConfiguration.Enabled = true;
                                                    // Bit 0x01 maps to speed fault, 0x02 to clearing and
                                                    // 0x04 to self test. Other bits are ignored; for
                                                    // example, 0x05 checks speed fault and self test
                                                    // only.
                                                    if ((RetVal.UI32 & 0x01) != 0)
                                                        checkFanSlot_Conf_Enable_SpeedFault.Checked = true;
                                                    else
                                                        checkFanSlot_Conf_Enable_SpeedFault.Checked = false;

                                                    if ((RetVal.UI32 & 0x02) != 0)
                                                        checkFanSlot_Conf_Enable_Clearing.Checked = true;
                                                    else
                                                        checkFanSlot_Conf_Enable_Clearing.Checked = false;

                                                    if ((RetVal.UI32 & 0x04) != 0)
                                                        checkFanSlot_Conf_Enable_SelfTest.Checked = true;
                                                    else
                                                        checkFanSlot_Conf_Enable_SelfTest.Checked = false;
                                                }
                                                else {
                                                    this.groupBoxFanConfiguration.Enabled = false;
                                                }

                                                ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST_ext[5].Clone();
                                                ParameID.Index += (UInt16)(Slot * 16);
                                                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, ref RetVal) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                                                    this.textFanSlot_Ioff_Defrost.Enabled = true;
                                                    // The OFF threshold for defrost is shown with three
                                                    // decimals.
                                                    textFanSlot_Ioff_Defrost.Text = RetVal.Float.ToString("0.000");
                                                }
                                                else {
                                                    this.textFanSlot_Ioff_Defrost.Enabled = false;
                                                }
                                                ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST_ext[6].Clone();
                                                ParameID.Index += (UInt16)(Slot * 16);
                                                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, ref RetVal) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                                                    this.textFanSlot_Ioff_Cooling.Enabled = true;
                                                    // The OFF threshold for cooling is shown with three
                                                    // decimals.
                                                    textFanSlot_Ioff_Cooling.Text = RetVal.Float.ToString("0.000");
                                                }
                                                else {
                                                    this.textFanSlot_Ioff_Cooling.Enabled = false;
                                                }

                                                ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST_ext[7].Clone();
                                                ParameID.Index += (UInt16)(Slot * 16);
                                                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, ref RetVal) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                                                    this.textFanSlot_FanOnTime.Enabled = true;
                                                    // Integer division by 1000 drops the remainder, so
                                                    // 12345 is shown as 12.
                                                    textFanSlot_FanOnTime.Text = (RetVal.UI32 / 1000).ToString();
                                                }
                                                else {
                                                    this.textFanSlot_FanOnTime.Enabled = false;
                                                }

                                                ParameID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST_ext[8].Clone();
                                                ParameID.Index += (UInt16)(Slot * 16);
                                                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], ParameID, ref RetVal) == RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok) {
                                                    this.textFanSlot_FanFaultTripTime.Enabled = true;
                                                    // This time uses the same integer division by 1000,
                                                    // so 999 is shown as 0.
                                                    textFanSlot_FanFaultTripTime.Text = (RetVal.UI32 / 1000).ToString();
                                                }
                                                else {
                                                    this.textFanSlot_FanFaultTripTime.Enabled = false;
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
            // The parameter calls return codes instead of throwing, so the parent is re-enabled on
            // every path through the chain.
            Parent.Enabled = true;
        }
        #endregion
    }
    #endregion
}
