/*
 * Reads and writes the per-slot fan and digital-input (DIN) settings of the unit in
 * UnitSelection.UnitRow, using its Address and SN for every parameter access. Each slot's
 * parameters form a block at a fixed stride from a base ID: 7 entries per fan slot and 3 per DIN
 * slot, so the slot combo's index picks the block. Each step runs only when the previous one
 * returned Ok, so the first failure skips the rest and leaves the remaining controls or registers
 * as they were. Set handlers wrap their writes in service mode and always leave it in finally. A
 * shared disable register holds one bit per slot, and a set bit means disabled.
 */
using System;
using System.Text;
using System.Windows.Forms;
using RenviLin.Aurora;
using static RenviLin.Aurora.Aurora_GlobalSettings;



namespace QuadaTo.Workspaces
{
    public partial class Workspace_Parameters_Core : UserControl
    {
        /// <summary>
        /// Fills the fan-slot controls for the slot chosen in comboFanSlot_Sel. It reads the
        /// disable register, then the owner, input and output IDs, then IMin, IMax, hysteresis and
        /// SFault, and finally queries the offset current with a raw message.
        /// </summary>
        private void butFanSlot_Get_Click(object sender, EventArgs e)
        {
            // A new ToolTip is made on each click and attaches "Index: n" hints, showing the
            // absolute parameter index that was read, to the float labels.
            ToolTip toolTip = new ToolTip();
            int Sel = comboFanSlot_Sel.SelectedIndex;

            // The parent stays disabled while the blocking reads run and is enabled again after
            // the whole chain.
            Parent.Enabled = false;

            //Fan Enable Register
            Parameter_ID PID = null;
            Parameter_Value_Get PVG = null;
            PID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Fan_DisableRegister.Clone();
            if ((byte)GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], PID, ref PVG) == (byte)Op_Result.Ok)
            {
                // Bit Sel of the register is the slot's disable flag. For example, with Sel=2 and
                // UI32=0x04 the bit is set, so the slot is shown as disabled (unchecked).
                if ((PVG.UI32 & (1 << Sel)) > 0)
                {
                    checkFanSlot_Enable.Checked = false;
                }
                else
                {
                    checkFanSlot_Enable.Checked = true;
                }


                //Fan Owner ID
                PID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Fan_Slot_FIRST[0].Clone();
                // SUPERVISOR_Fan_Slot_FIRST[k] is field k of slot 0, and each slot adds 7. For
                // example, Sel=3 moves the index up by 21. The shift is made on the clone, not on
                // the table entry.
                PID.Index += (ushort)(7 * Sel);
                if ((byte)GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], PID, ref PVG) == (byte)Op_Result.Ok)
                {
                    // An ID value is packed into 32 bits: bits 0-15 are the index, bits 16-23 the
                    // data type and bits 24-31 the device ID. For example, 0x05020123 gives Index
                    // 291, DataType 2 and DeviceID 5.
                    ushort Index = (ushort)PVG.UI32;
                    Parameter_ID.DataType_POWERCOM DataType = (Parameter_ID.DataType_POWERCOM)(byte)(PVG.UI32 >> 16);
                    byte DeviceID = (byte)(PVG.UI32 >> 24);
                    textFanSlot_OnwerId_Index.Text = Index.ToString();
                    // The combo is matched by the enum's name, while the Set handler reads it back
                    // by position. Its items must therefore be the enum names in the enum's
                    // numeric order.
                    comboFanSlot_OnwerId_DataType.SelectedItem = DataType.ToString();
                    textFanSlot_OnwerId_DeviceId.Text = DeviceID.ToString();



                    //Fan Input ID
                    PID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Fan_Slot_FIRST[1].Clone();
                    PID.Index += (ushort)(7 * Sel);
                    if ((byte)GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], PID, ref PVG) == (byte)Op_Result.Ok)
                    {
                        Index = (ushort)PVG.UI32;
                        DataType = (Parameter_ID.DataType_POWERCOM)(byte)(PVG.UI32 >> 16);
                        DeviceID = (byte)(PVG.UI32 >> 24);
                        textFanSlot_InputId_Index.Text = Index.ToString();
                        comboFanSlot_InputId_DataType.SelectedItem = DataType.ToString();
                        textFanSlot_InputId_DeviceId.Text = DeviceID.ToString();
                        // Setting Text raises TextChanged only when the text actually changes, so
                        // the handler is called directly with null sender and args. This makes
                        // sure whatever it derives from the input index is refreshed.
                        textFanSlot_InputId_Index_TextChanged(null, null);

                        //Fan Output ID
                        PID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Fan_Slot_FIRST[2].Clone();
                        PID.Index += (ushort)(7 * Sel);
                        if ((byte)GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], PID, ref PVG) == (byte)Op_Result.Ok)
                        {
                            Index = (ushort)PVG.UI32;
                            DataType = (Parameter_ID.DataType_POWERCOM)(byte)(PVG.UI32 >> 16);
                            DeviceID = (byte)(PVG.UI32 >> 24);
                            textFanSlot_OutputId_Index.Text = Index.ToString();
                            comboFanSlot_OutputId_DataType.SelectedItem = DataType.ToString();
                            textFanSlot_OutputId_DeviceId.Text = DeviceID.ToString();



                            //Fan IMin
                            PID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Fan_Slot_FIRST[3].Clone();
                            PID.Index += (ushort)(7 * Sel);
                            if ((byte)GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], PID, ref PVG) == (byte)Op_Result.Ok)
                            {
                                // The tooltip shows the slot-adjusted index, for example the base
                                // index plus 7*Sel, rather than the base entry.
                                toolTip.SetToolTip(label52, "Index: " + PID.Index.ToString());
                                // Float parameters are shown with three decimals, the same format
                                // the Set handler writes back.
                                textFanSlot_IMin.Text = PVG.Float.ToString("0.000");


                                //Fan IMax
                                PID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Fan_Slot_FIRST[4].Clone();
                                PID.Index += (ushort)(7 * Sel);
                                if ((byte)GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], PID, ref PVG) == (byte)Op_Result.Ok)
                                {
                                    toolTip.SetToolTip(label47, "Index: " + PID.Index.ToString());
                                    textFanSlot_IMax.Text = PVG.Float.ToString("0.000");


                                    //Fan Hysteresis
                                    PID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Fan_Slot_FIRST[5].Clone();
                                    PID.Index += (ushort)(7 * Sel);
                                    if ((byte)GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], PID, ref PVG) == (byte)Op_Result.Ok)
                                    {
                                        toolTip.SetToolTip(label46, "Index: " + PID.Index.ToString());
                                        textFanSlot_IHysteresis.Text = PVG.Float.ToString("0.000");


                                        //Fan SFault
                                        PID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Fan_Slot_FIRST[6].Clone();
                                        PID.Index += (ushort)(7 * Sel);
                                        if ((byte)GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], PID, ref PVG) == (byte)Op_Result.Ok)
                                        {
                                            toolTip.SetToolTip(label73, "Index: " + PID.Index.ToString());
                                            textFanSlot_SFault.Text = PVG.Float.ToString("0.000");


                                            //Fan Offset Current
                                            AuroraComm.TX_DataBuffer[0] = 0x0a; //Macro Command
                                            // The high nibble carries the slot number and the low
                                            // nibble 0x01 selects the offset. For example, Sel=2
                                            // gives 0x21. The slot number has to fit in four bits,
                                            // because the byte cast drops higher bits.
                                            AuroraComm.TX_DataBuffer[1] = (byte)(((byte)(Sel << 4)) | 0x01); //Slot Num | Read Offset

                                            // The shared TX buffer is sent to the unit's address.
                                            // The shared RX buffer is inspected only when the
                                            // exchange reports COMM_OK.
                                            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                                            {
                                                // RX_Buffer[0] carries the unit's status byte. The
                                                // payload is used only when it equals Op_Result.Ok.
                                                if (AuroraComm.RX_Buffer[0] == (byte)Aurora_GlobalSettings.Op_Result.Ok)
                                                {
                                                    // The offset is a 4-byte big-endian float starting
                                                    // at RX_Buffer[2], so it occupies bytes 2 to 5.
                                                    float FVal = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                                                    textFanSlot_Ioffset.Text = FVal.ToString("0.000");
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

            // Reached whatever the chain's outcome, including when an early read fails.
            Parent.Enabled = true;
        }

        /// <summary>
        /// Writes the fan-slot controls back to the slot chosen in comboFanSlot_Sel, in the same
        /// order the Get handler reads them. It ends with the offset current sent as a raw message.
        /// Any conversion or communication exception is shown in a message box.
        /// </summary>
        private void butFanSlot_Set_Click(object sender, EventArgs e)
        {
            int Sel = comboFanSlot_Sel.SelectedIndex;

            Parent.Enabled = false;

            // Service mode is switched on before any write. The finally block switches it off
            // again on every path, including after exceptions.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            try
            {

            //Fan Enable Register
            Parameter_ID PID = null;
            Parameter_Value_Get PVG = null;
            PID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Fan_DisableRegister.Clone();
            // The register is read first so the read-modify-write changes only bit Sel and keeps
            // the other slots' flags as stored on the unit.
            if ((byte)GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], PID, ref PVG) == (byte)Op_Result.Ok)
            {
                if (!checkFanSlot_Enable.Checked)
                {
                    // An unchecked box sets the slot's disable bit. For example, with Sel=1 and
                    // register 0x00 the result is 0x02; checking the box again clears it back to
                    // 0x00.
                    PVG.UI32 |= (uint)(1 << Sel);
                }
                else
                {
                    PVG.UI32 &= ~(uint)(1 << Sel);
                }
                // Values are passed as decimal strings, which GS_GetParvalueBytes_FromStr turns
                // into parameter bytes for PID.
                if ((byte)GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], PID, GS_GetParvalueBytes_FromStr(PID, PVG.UI32.ToString()), false, Op_Access_TargetParameter_FormOptions.None) == (byte)Op_Result.Ok)
                {
                    //Fan Onwer ID
                    ushort Index = Convert.ToUInt16(textFanSlot_OnwerId_Index.Text);
                    // The combo position is cast straight to the enum, so item order must match
                    // the enum values. An empty selection (-1) becomes 0xFF through the byte cast.
                    Parameter_ID.DataType_POWERCOM DataType = (Parameter_ID.DataType_POWERCOM)(byte)comboFanSlot_OnwerId_DataType.SelectedIndex;
                    // Convert.ToUInt16 and Convert.ToByte throw on non-numeric or out-of-range
                    // text. The catch shows the message, and any writes already made to the unit
                    // stay in place.
                    byte DeviceID = Convert.ToByte(textFanSlot_OnwerId_DeviceId.Text);
                    // This is the inverse of the Get handler's unpacking. For example, Index 291,
                    // DataType 2 and DeviceID 5 give 0x05020123. A device ID of 128 or more
                    // produces a negative int after the shift, but the uint cast keeps the same
                    // bits.
                    PVG.UI32 = Index;
                    PVG.UI32 |= (uint)((byte)DataType << 16);
                    PVG.UI32 |= (uint)(DeviceID << 24);
                    PID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Fan_Slot_FIRST[0].Clone();
                    PID.Index += (ushort)(7 * Sel);
                    if ((byte)GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], PID, GS_GetParvalueBytes_FromStr(PID, PVG.UI32.ToString()), false, Op_Access_TargetParameter_FormOptions.None) == (byte)Op_Result.Ok)
                    {
                        //Fan Input ID
                        Index = Convert.ToUInt16(textFanSlot_InputId_Index.Text);
                        DataType = (Parameter_ID.DataType_POWERCOM)(byte)comboFanSlot_InputId_DataType.SelectedIndex;
                        DeviceID = Convert.ToByte(textFanSlot_InputId_DeviceId.Text);
                        PVG.UI32 = Index;
                        PVG.UI32 |= (uint)((byte)DataType << 16);
                        PVG.UI32 |= (uint)(DeviceID << 24);
                        PID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Fan_Slot_FIRST[1].Clone();
                        PID.Index += (ushort)(7 * Sel);
                        if ((byte)GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], PID, GS_GetParvalueBytes_FromStr(PID, PVG.UI32.ToString()), false, Op_Access_TargetParameter_FormOptions.None) == (byte)Op_Result.Ok)
                        {
                            //Fan Output ID
                            Index = Convert.ToUInt16(textFanSlot_OutputId_Index.Text);
                            DataType = (Parameter_ID.DataType_POWERCOM)(byte)comboFanSlot_OutputId_DataType.SelectedIndex;
                            DeviceID = Convert.ToByte(textFanSlot_OutputId_DeviceId.Text);
                            PVG.UI32 = Index;
                            PVG.UI32 |= (uint)((byte)DataType << 16);
                            PVG.UI32 |= (uint)(DeviceID << 24);
                            PID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Fan_Slot_FIRST[2].Clone();
                            PID.Index += (ushort)(7 * Sel);
                            if ((byte)GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], PID, GS_GetParvalueBytes_FromStr(PID, PVG.UI32.ToString()), false, Op_Access_TargetParameter_FormOptions.None) == (byte)Op_Result.Ok)
                            {
                                //Fan IMin
                                PVG.Float = Convert.ToSingle(textFanSlot_IMin.Text);
                                // From here on the fields are floats and reuse the PVG.Float slot
                                // of the same value object.
                                PID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Fan_Slot_FIRST[3].Clone();
                                PID.Index += (ushort)(7 * Sel);
                                // The float is formatted with "0.000" before conversion, so
                                // anything beyond three decimals is rounded off. Both parsing and
                                // formatting use the current culture.
                                if ((byte)GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], PID, GS_GetParvalueBytes_FromStr(PID, PVG.Float.ToString("0.000")), false, Op_Access_TargetParameter_FormOptions.None) == (byte)Op_Result.Ok)
                                {
                                    //Fan IMax
                                    PVG.Float = Convert.ToSingle(textFanSlot_IMax.Text);
                                    PID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Fan_Slot_FIRST[4].Clone();
                                    PID.Index += (ushort)(7 * Sel);
                                    if ((byte)GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], PID, GS_GetParvalueBytes_FromStr(PID, PVG.Float.ToString("0.000")), false, Op_Access_TargetParameter_FormOptions.None) == (byte)Op_Result.Ok)
                                    {
                                        //Fan Hysteresis
                                        PVG.Float= Convert.ToSingle(textFanSlot_IHysteresis.Text);
                                        PID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Fan_Slot_FIRST[5].Clone();
                                        PID.Index += (ushort)(7 * Sel);
                                        if ((byte)GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], PID, GS_GetParvalueBytes_FromStr(PID, PVG.Float.ToString("0.000")), false, Op_Access_TargetParameter_FormOptions.None) == (byte)Op_Result.Ok)
                                        {
                                            //Fan SFault
                                            PVG.Float = Convert.ToSingle(textFanSlot_SFault.Text);
                                            PID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Fan_Slot_FIRST[6].Clone();
                                            PID.Index += (ushort)(7 * Sel);
                                            if ((byte)GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], PID, GS_GetParvalueBytes_FromStr(PID, PVG.Float.ToString("0.000")), false, Op_Access_TargetParameter_FormOptions.None) == (byte)Op_Result.Ok)
                                            {
                                                //Fan Offset Current
                                                AuroraComm.TX_DataBuffer[0] = 0x0b; //Macro Command
                                                // The layout matches the read request: the slot goes
                                                // in the high nibble and 0x01 in the low nibble,
                                                // with the macro command byte 0x0b in front.
                                                AuroraComm.TX_DataBuffer[1] = (byte)(((byte)(Sel << 4)) | 0x01); //Slot Num | Offset
                                                // On a little-endian host, BitConverter puts the
                                                // most significant byte in b[3]. Copying b[3] down
                                                // to b[0] therefore sends the float big-endian, the
                                                // order the Get handler decodes from RX_Buffer.
                                                byte[] b = BitConverter.GetBytes(Convert.ToSingle(textFanSlot_Ioffset.Text));
                                                AuroraComm.TX_DataBuffer[2] = b[3];
                                                AuroraComm.TX_DataBuffer[3] = b[2];
                                                AuroraComm.TX_DataBuffer[4] = b[1];
                                                AuroraComm.TX_DataBuffer[5] = b[0];

                                                // This is the last write. Its result is not
                                                // inspected, and control moves on to finally.
                                                AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, AuroraComm.TX_DataBuffer, true, 3);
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
            catch (Exception ex)
            {
                // Only the message is shown. Parameters written before the exception keep their
                // new values.
                MessageBox.Show(ex.Message);
            }
            finally
            {
            // Leaves service mode and re-enables the parent on every path out of the try.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            Parent.Enabled = true;
            }
        }

        private void label66_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the DIN-slot controls for the slot chosen in comboDINSlot_Sel. It reads the
        /// disable register, then mode, debouncing time and trigger. grouper4 stays hidden until
        /// the reads finish.
        /// </summary>
        private void butDINSlot_Get_Click(object sender, EventArgs e)
        {
            Parent.Enabled = false;
            grouper4.Visible = false;
            ToolTip toolTip = new ToolTip();
            int Sel = comboDINSlot_Sel.SelectedIndex;

            //DIN Disable Register
            Parameter_ID PID = null;
            Parameter_Value_Get PVG = null;
            PID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_DIN_DisableRegister.Clone();
            if ((byte)GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], PID, ref PVG) == (byte)Op_Result.Ok)
            {
                // As with fans, a set bit Sel means the input is disabled, and the checkbox shows
                // the inverse.
                if ((PVG.UI32 & (1 << Sel)) > 0)
                {
                    checkDINSlot_Enable.Checked = false;
                }
                else
                {
                    checkDINSlot_Enable.Checked = true;
                }

                //DIN Mode
                PID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_DIN_Slot_FIRST[0].Clone();
                // DIN slots use a stride of 3. For example, Sel=2 adds 6 to the base index of each
                // field.
                PID.Index += (ushort)(3 * Sel);
                if ((byte)GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], PID, ref PVG) == (byte)Op_Result.Ok)
                {
                    // Values of 0x10000 and above encode a custom mode number above that base. For
                    // example, 0x10005 shows custom mode 5, and smaller values are used directly
                    // as the combo position.
                    if (PVG.UI32 >= 0x10000)
                    {
                        textDIN_CustomMode.Text = (PVG.UI32 - 0x10000).ToString();
                        checkDIN_CustomMode.Checked = true;
                    }
                    else
                    {
                        // The WinForms SelectedIndex setter throws ArgumentOutOfRangeException if
                        // the value is not below the number of combo items.
                        comboDINMode.SelectedIndex = (int)PVG.UI32;
                        checkDIN_CustomMode.Checked = false;
                    }
                    toolTip.SetToolTip(label66, "Index: " + PID.Index.ToString());


                    //DIN Debouncing Time
                    PID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_DIN_Slot_FIRST[2].Clone();
                    PID.Index += (ushort)(3 * Sel);
                    if ((byte)GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], PID, ref PVG) == (byte)Op_Result.Ok)
                    {
                        toolTip.SetToolTip(label64, "Index: " + PID.Index.ToString());
                        // Both DIN timing values are unsigned integers shown without decimals.
                        textDINDebouncing.Text = PVG.UI32.ToString("0");

                        //DIN Trigger
                        PID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_DIN_Slot_FIRST[1].Clone();
                        PID.Index += (ushort)(3 * Sel);
                        if ((byte)GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], PID, ref PVG) == (byte)Op_Result.Ok)
                        {
                            toolTip.SetToolTip(label65, "Index: " + PID.Index.ToString());
                            textDINTrigger.Text = PVG.UI32.ToString("0");
                        }
                    }                    
                }
            }
            // Reached after the chain whether or not every read succeeded, so grouper4 reappears
            // with whatever fields were filled.
            grouper4.Visible = true;
            Parent.Enabled = true;
        }

        /// <summary>
        /// Writes the DIN-slot controls back to the slot chosen in comboDINSlot_Sel under service
        /// mode. The order is disable bit, mode, trigger, then debouncing time.
        /// </summary>
        private void butDINSlot_Set_Click(object sender, EventArgs e)
        {
            int Sel = comboDINSlot_Sel.SelectedIndex;

            Parent.Enabled = false;

            // Entered before the try so that finally can always leave service mode.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            try
            {

            //DIN Disable Register
            Parameter_ID PID = null;
            Parameter_Value_Get PVG = null;
            PID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_DIN_DisableRegister.Clone();
            // This is the same read-modify-write as for fans, so only bit Sel of the DIN disable
            // register changes.
            if ((byte)GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], PID, ref PVG) == (byte)Op_Result.Ok)
            {
                if (!checkDINSlot_Enable.Checked)
                {
                    PVG.UI32 |= (uint)(1 << Sel);
                }
                else
                {
                    PVG.UI32 &= ~(uint)(1 << Sel);
                }
                if ((byte)GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], PID, GS_GetParvalueBytes_FromStr(PID, PVG.UI32.ToString()), false, Op_Access_TargetParameter_FormOptions.None) == (byte)Op_Result.Ok)
                {
                    //DIN Mode
                    if (checkDIN_CustomMode.Checked)
                    {
                        // A custom mode is stored as its number plus 0x10000, which the Get
                        // handler undoes. For example, text "5" writes 65541.
                        PVG.UI32 = Convert.ToUInt32(textDIN_CustomMode.Text) + 0x10000;
                    }
                    else
                    {
                        // A standard mode is stored as the combo position itself.
                        PVG.UI32 = (uint)comboDINMode.SelectedIndex;
                    }
                    PID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_DIN_Slot_FIRST[0].Clone();
                    PID.Index += (ushort)(3 * Sel);
                    if ((byte)GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], PID, GS_GetParvalueBytes_FromStr(PID, PVG.UI32.ToString()), false, Op_Access_TargetParameter_FormOptions.None) == (byte)Op_Result.Ok)
                    {
                        //DIN Trigger
                        PVG.UI32 = Convert.ToUInt32(textDINTrigger.Text);
                        // The trigger is written at entry 1 of the slot's block, before the
                        // debouncing time at entry 2.
                        PID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_DIN_Slot_FIRST[1].Clone();
                        PID.Index += (ushort)(3 * Sel);
                        if ((byte)GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], PID, GS_GetParvalueBytes_FromStr(PID, PVG.UI32.ToString()), false, Op_Access_TargetParameter_FormOptions.None) == (byte)Op_Result.Ok)
                        {                            
                            //DIN Debouncing Time
                            PVG.UI32 = Convert.ToUInt32(textDINDebouncing.Text);
                            PID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_DIN_Slot_FIRST[2].Clone();
                            PID.Index += (ushort)(3 * Sel);
                            // This is the last write in the chain, and its result is not checked.
                            GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], PID, GS_GetParvalueBytes_FromStr(PID, PVG.UI32.ToString()), false, Op_Access_TargetParameter_FormOptions.None);
                        }
                    }                    
                }
            }
            }
            catch (Exception ex)
            {
                // The message from a failed conversion or call is shown. Earlier writes are kept.
                MessageBox.Show(ex.Message);
            }
            finally
            {
            // Service mode is switched off and the parent re-enabled on every path, including
            // after exceptions.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            Parent.Enabled = true;
            }
        }
    }
}
