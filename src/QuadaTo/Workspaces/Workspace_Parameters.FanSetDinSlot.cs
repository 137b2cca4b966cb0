/*
 * Writes per-slot fan and DIN settings from this workspace to the selected unit and reads DIN
 * settings back into the form. Every handler identifies the unit by the Address and SN columns of
 * UnitSelection.UnitRow. It addresses a slot by cloning a base parameter ID and adding a fixed
 * stride times the selected combo index. The two Set handlers put the unit in service mode before
 * writing and take it out again in a finally block. Each one first updates a shared disable
 * bitmask, then writes the slot's parameters in turn inside a do/while(false), so the first
 * nonzero status skips the rest. The DIN Get handler reads the same bitmask and slot parameters
 * without service mode and fills the matching controls.
 */
using System;
using System.Windows.Forms;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Parameters : UserControl
    {
        /// <summary>
        /// Sends the whole configuration of one fan slot, taken from the form controls, to the
        /// unit. Writes go in a fixed order and stop at the first call that returns nonzero;
        /// earlier writes stay applied.
        /// </summary>
        private void butFanSlot_Set_Click(object sender, System.EventArgs e)
        {
            // The slot number picks the bit in the disable register and the offset added to every
            // slot parameter index below.
            int TargetCombBoxIndex = comboFanSlot_Sel.SelectedIndex;
            // Service mode is switched on before the try block, so the finally block at the end
            // always switches it off again, whether the writes succeed, stop early or throw.
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID ParID = null;
            // ReadValue starts null. The first Get call fills it through its ref argument, and
            // that object is then reused as a scratch holder for every value written afterwards.
            RenviLin.Aurora.Aurora_GlobalSettings.Parameter_Value_Get ReadValue = null;

            // Convert.ToUInt16, ToByte, ToSingle and ToUInt32 on the text boxes throw
            // FormatException or OverflowException on bad input. Those exceptions land in the
            // catch below, which shows the message and leaves the remaining writes undone.
            try
            {
            // do/while(false) runs exactly once. A break after a failed call jumps past all later
            // writes, straight to the finally block.
            do
            {
                // Clone gives a private copy of the shared standard ID, so later edits to Index
                // never change the static table entry.
                ParID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_DisableRegister.Clone();
                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, ref ReadValue) != 0)
                    break;

                // A set bit marks a slot as disabled. Enabling clears the slot's bit and disabling
                // sets it, leaving the other slots' bits untouched. For example, register 6
                // (binary 110) with slot 2 enabled becomes 6 & ~4 = 2, and with slot 0 disabled
                // becomes 6 | 1 = 7.
                if (checkFanSlot_Enable.Checked == true)
                    ReadValue.UI32 = ReadValue.UI32 & (uint)(~(1 << TargetCombBoxIndex));
                else
                    ReadValue.UI32 = ReadValue.UI32 | (uint)(1 << TargetCombBoxIndex);

                // Values are passed as text and converted to the parameter's byte form by
                // GS_GetParvalueBytes_FromStr, using the ID's own type information.
                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParID, ReadValue.UI32.ToString())) != 0)
                    break;

                // The next three fields make up a reference to another parameter: its index, the
                // data type chosen by its combo position, and its device id.
                ushort Param_Index = Convert.ToUInt16(textFanSlot_OnwerId_Index.Text);
                // The combo's SelectedIndex is taken directly as the DataType_POWERCOM value, so
                // the combo items must be in the same order as that enum's values.
                RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID.DataType_POWERCOM Param_TypeField = (RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID.DataType_POWERCOM)(byte)comboFanSlot_OnwerId_DataType.SelectedIndex;
                byte Param_DevId = Convert.ToByte(textFanSlot_OnwerId_DeviceId.Text);

                // The reference is packed as index in bits 0-15, data type in bits 16-23 and
                // device id in bits 24-31. For example, index 5, type 2 and device 3 give 5 +
                // 0x20000 + 0x3000000 = 0x03020005 (50462725).
                ReadValue.UI32 = (uint)Param_Index;
                ReadValue.UI32 = ReadValue.UI32 + (uint)((byte)Param_TypeField << 16);
                ReadValue.UI32 = ReadValue.UI32 + (uint)(Param_DevId << 24);
                // SUPERVISOR_Fan_Slot_FIRST holds slot 0's IDs for the parameters that repeat
                // every 7 indices per slot.
                ParID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST[0].Clone();
                // The stride is 7. With slot 2 selected, every FIRST-table parameter index is
                // moved up by 14.
                ParID.Index += (ushort)(7 * TargetCombBoxIndex);
                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParID, ReadValue.UI32.ToString())) != 0)
                    break;

                Param_Index = Convert.ToUInt16(textFanSlot_InputON_ID_Index.Text);
                Param_TypeField = (RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID.DataType_POWERCOM)(byte)comboFanSlot_InputON_ID_DataType.SelectedIndex;
                Param_DevId = Convert.ToByte(textFanSlot_InputON_ID_DeviceId.Text);

                ReadValue.UI32 = (uint)Param_Index;
                ReadValue.UI32 = ReadValue.UI32 + (uint)((byte)Param_TypeField << 16);
                ReadValue.UI32 = ReadValue.UI32 + (uint)(Param_DevId << 24);
                ParID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST[1].Clone();
                ParID.Index += (ushort)(7 * TargetCombBoxIndex);
                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParID, ReadValue.UI32.ToString())) != 0)
                    break;



                // The same packing is used for the reference to the input that forces the fan to
                // stop, but this parameter lives in the extended table.
                Param_Index = Convert.ToUInt16(textFanSlot_InputIdForcingFanStop_Index.Text);
                Param_TypeField = (RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID.DataType_POWERCOM)(byte)comboFanSlot_DatatypeForcingFanStop.SelectedIndex;
                Param_DevId = Convert.ToByte(textFanSlot_DeviceIDForcingFanStop.Text);

                ReadValue.UI32 = (uint)Param_Index;
                ReadValue.UI32 = ReadValue.UI32 + (uint)((byte)Param_TypeField << 16);
                ReadValue.UI32 = ReadValue.UI32 + (uint)(Param_DevId << 24);
                // SUPERVISOR_Fan_Slot_FIRST_ext holds slot 0's IDs for a second block whose
                // entries repeat every 16 indices per slot.
                ParID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST_ext[0].Clone();
                // The stride is 16. With slot 2 selected, the ext-table index grows by 32.
                ParID.Index += (ushort)(TargetCombBoxIndex * 16);
                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParID, ReadValue.UI32.ToString())) != 0)
                    break;



                // Controls that are disabled on the form are skipped, so the unit keeps its
                // current value for that parameter.
                if (groupBoxInputOff.Enabled == true)
                {
                    Param_Index = Convert.ToUInt16(textFanSlot_InputOFF_ID_Index.Text);
                    Param_TypeField = (RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID.DataType_POWERCOM)(byte)comboFanSlot_InputOFF_ID_DataType.SelectedIndex;
                    Param_DevId = Convert.ToByte(textFanSlot_InputOFF_ID_DeviceId.Text);

                    ReadValue.UI32 = (uint)Param_Index;
                    ReadValue.UI32 = ReadValue.UI32 + (uint)((byte)Param_TypeField << 16);
                    ReadValue.UI32 = ReadValue.UI32 + (uint)(Param_DevId << 24);
                    ParID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST_ext[4].Clone();
                    ParID.Index += (ushort)(TargetCombBoxIndex * 16);
                    if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParID, ReadValue.UI32.ToString())) != 0)
                        break;

                }



                Param_Index = Convert.ToUInt16(textFanSlot_OutputId_Index.Text);
                Param_TypeField = (RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID.DataType_POWERCOM)(byte)comboFanSlot_OutputId_DataType.SelectedIndex;
                Param_DevId = Convert.ToByte(textFanSlot_OutputId_DeviceId.Text);

                ReadValue.UI32 = (uint)Param_Index;
                ReadValue.UI32 = ReadValue.UI32 + (uint)((byte)Param_TypeField << 16);
                ReadValue.UI32 = ReadValue.UI32 + (uint)(Param_DevId << 24);
                ParID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST[2].Clone();
                ParID.Index += (ushort)(7 * TargetCombBoxIndex);
                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParID, ReadValue.UI32.ToString())) != 0)
                    break;






                // The float settings are written with ToString("0.000"), which rounds to three
                // decimals. For example, 1.23456 is sent as "1.235" and 12.5 as "12.500".
                ReadValue.Float = Convert.ToSingle(textFanSlot_Ion_Defrost.Text);
                ParID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST[3].Clone();
                ParID.Index += (ushort)(7 * TargetCombBoxIndex);
                // Convert.ToSingle and ToString both use the current culture, so the decimal
                // separator in the text boxes and in the string handed on follows the user's
                // locale.
                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParID, ReadValue.Float.ToString("0.000"))) != 0)
                    break;

                ReadValue.Float = Convert.ToSingle(textFanSlot_Ion_Cooling.Text);
                ParID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST[4].Clone();
                ParID.Index += (ushort)(7 * TargetCombBoxIndex);
                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParID, ReadValue.Float.ToString("0.000"))) != 0)
                    break;


                // The hysteresis is written only when its text box is enabled. Otherwise the loop
                // moves on to FIRST[6].
                if (textFanSlot_IHysteresis.Enabled == true)
                {
                    ReadValue.Float = Convert.ToSingle(textFanSlot_IHysteresis.Text);
                    ParID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST[5].Clone();
                    ParID.Index += (ushort)(7 * TargetCombBoxIndex);
                    if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParID, ReadValue.Float.ToString("0.000"))) != 0)
                        break;
                }

                ReadValue.Float = Convert.ToSingle(textFanSlot_SFault.Text);
                ParID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST[6].Clone();
                ParID.Index += (ushort)(7 * TargetCombBoxIndex);
                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParID, ReadValue.Float.ToString("0.000"))) != 0)
                    break;


                ReadValue.Float = Convert.ToSingle(textFanSlot_IMinForcingStop.Text);
                ParID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST_ext[1].Clone();
                ParID.Index += (ushort)(TargetCombBoxIndex * 16);
                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParID, ReadValue.Float.ToString("0.000"))) != 0)
                    break;


                ReadValue.Float = Convert.ToSingle(textFanSlot_IHysteresisForcingFanStop.Text);
                ParID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST_ext[2].Clone();
                ParID.Index += (ushort)(TargetCombBoxIndex * 16);
                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParID, ReadValue.Float.ToString("0.000"))) != 0)
                    break;





                // The configuration word is rebuilt from the three check boxes alone, not read
                // back first, so any other bits in this parameter are written as zero.
                if (groupBoxFanConfiguration.Enabled == true)
                {
                    // Speed-fault enable is bit 0 (1), clearing is bit 1 (2) and self-test is bit
                    // 2 (4). All three checked gives 7.
                    ReadValue.UI32 = 0;
                    if (checkFanSlot_Conf_Enable_SpeedFault.Checked == true)
                        ReadValue.UI32 = ReadValue.UI32| (1 << 0);
                    if (checkFanSlot_Conf_Enable_Clearing.Checked == true)
                        ReadValue.UI32 = ReadValue.UI32 | (1 << 1);
                    if (checkFanSlot_Conf_Enable_SelfTest.Checked == true)
                        ReadValue.UI32 = ReadValue.UI32 | (1 << 2);


                    ParID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST_ext[3].Clone();
                    ParID.Index += (ushort)(TargetCombBoxIndex * 16);
                    if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParID, ReadValue.UI32.ToString())) != 0)
                        break;
                }




                // The off-level settings go to ext[5] and ext[6], each guarded by its own text
                // box's Enabled state.
                if (textFanSlot_Ioff_Defrost.Enabled == true)
                {
                    ReadValue.Float = Convert.ToSingle(textFanSlot_Ioff_Defrost.Text);
                    ParID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST_ext[5].Clone();
                    ParID.Index += (ushort)(TargetCombBoxIndex * 16);
                    if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParID, ReadValue.Float.ToString("0.000"))) != 0)
                        break;
                }

                if (textFanSlot_Ioff_Cooling.Enabled == true)
                {
                    ReadValue.Float = Convert.ToSingle(textFanSlot_Ioff_Cooling.Text);
                    ParID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST_ext[6].Clone();
                    ParID.Index += (ushort)(TargetCombBoxIndex * 16);
                    if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParID, ReadValue.Float.ToString("0.000"))) != 0)
                        break;
                }



                // The typed number is multiplied by 1000 before sending, so 5 becomes 5000.
                // Convert.ToUInt32 rejects negative text, but the multiplication itself wraps
                // silently for very large entries.
                if (textFanSlot_FanOnTime.Enabled == true)
                {
                    ReadValue.UI32 = Convert.ToUInt32(textFanSlot_FanOnTime.Text)*1000;
                    ParID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST_ext[7].Clone();
                    ParID.Index += (ushort)(TargetCombBoxIndex * 16);
                    if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParID, ReadValue.UI32.ToString())) != 0)
                        break;
                }

                if (textFanSlot_FanFaultTripTime.Enabled == true)
                {
                    ReadValue.UI32 = Convert.ToUInt32(textFanSlot_FanFaultTripTime.Text) * 1000;
                    ParID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Fan_Slot_FIRST_ext[8].Clone();
                    ParID.Index += (ushort)(TargetCombBoxIndex * 16);
                    // This is the last write in the sequence, so its status is not tested.
                    RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParID, ReadValue.UI32.ToString()));
                }
            } while (false);

            
            }
            catch (Exception ex)
            {
                // Any conversion or communication exception ends the sequence here. The finally
                // block below still runs.
                MessageBox.Show(ex.Message);
            }
            finally
            {
            // Leaves service mode and re-enables the parent container on every exit path: normal
            // completion, break or exception.
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            this.Parent.Enabled = true;
            }
        }

        private void label66_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Reads the selected DIN slot's enable state, mode, debouncing and trigger values from the
        /// unit into the form. It stops at the first read that returns nonzero and keeps whatever
        /// was already filled in.
        /// </summary>
        private void butDINSlot_Get_Click(object sender, System.EventArgs e)
        {
            this.Parent.Enabled = false;
            // The parent is disabled and grouper4 hidden while the reads run; both are restored
            // after the loop.
            grouper4.Visible = false;
            int TargetCombBoxIndex = comboDINSlot_Sel.SelectedIndex;
            RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID ParID = null;
            RenviLin.Aurora.Aurora_GlobalSettings.Parameter_Value_Get ReadValue = null;

            do
            {
                // This is the DIN counterpart of the fan disable register, with one bit per slot.
                ParID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_DIN_DisableRegister.Clone();
                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, ref ReadValue) != 0)
                    break;

                // A set bit means the slot is disabled, so the check box shows the inverse of the
                // bit.
                if (((long)ReadValue.UI32 & (1 << TargetCombBoxIndex)) != 0)
                    checkDINSlot_Enable.Checked = false;
                else
                    checkDINSlot_Enable.Checked = true;

                // DIN slots are 3 indices apart. FIRST[0] is the mode, FIRST[1] the trigger and
                // FIRST[2] the debouncing, so slot 4's mode sits 12 indices above slot 0's.
                ParID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_DIN_Slot_FIRST[0].Clone();
                ParID.Index += (ushort)(3 * TargetCombBoxIndex);
                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, ref ReadValue) != 0)
                    break;

                // Mode values of 0x10000 and above are custom modes, whose number is stored as an
                // offset from 0x10000. For example, 65541 (0x10005) shows as custom mode 5.
                if (ReadValue.UI32 >= 0x10000)
                {
                     // Only one of textDIN_CustomMode and comboDINMode is updated, so the other
                     // keeps what it showed before.
                     textDIN_CustomMode.Text=(ReadValue.UI32 - 0x10000).ToString();
                     checkDIN_CustomMode.Checked = true;
                }
                else
                {
                    // The standard mode value is used directly as the combo position, so it must
                    // be below comboDINMode's item count; otherwise WinForms throws
                    // ArgumentOutOfRangeException, which this handler does not catch.
                    comboDINMode.SelectedIndex = (int)ReadValue.UI32;
                    checkDIN_CustomMode.Checked = false;
                }
                // Debouncing (FIRST[2]) is read before the trigger (FIRST[1]), the reverse of the
                // order the Set handler writes them.
                ParID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_DIN_Slot_FIRST[2].Clone();
                ParID.Index += (ushort)(3 * TargetCombBoxIndex);
                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, ref ReadValue) != 0)
                    break;
                textDINDebouncing.Text = ReadValue.UI32.ToString("0");

                // The Get call reassigns ReadValue through its ref argument, so each read
                // overwrites the value used by the previous step.
                ParID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_DIN_Slot_FIRST[1].Clone();
                ParID.Index += (ushort)(3 * TargetCombBoxIndex);
                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, ref ReadValue) != 0)
                    break;
                textDINTrigger.Text = ReadValue.UI32.ToString("0");
            } while (false);
 
            // Reached after the loop whether all reads succeeded or one broke out early.
            grouper4.Visible = true;
            this.Parent.Enabled = true;
        }

        /// <summary>
        /// Writes the selected DIN slot's enable bit, mode, trigger and debouncing to the unit,
        /// inside service mode, stopping at the first nonzero status.
        /// </summary>
        private void butDINSlot_Set_Click(object sender, System.EventArgs e)
        {
            int TargetCombBoxIndex = comboDINSlot_Sel.SelectedIndex;
            this.Parent.Enabled = false;
            // Service mode is entered before the try block and left in finally, so a conversion
            // exception still takes the unit out of service mode.
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            try
            {


            RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID ParID = null;
            RenviLin.Aurora.Aurora_GlobalSettings.Parameter_Value_Get ReadValue = null;

            do
            {
                ParID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_DIN_DisableRegister.Clone();
                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, ref ReadValue) != 0)
                    break;

                // The read-modify-write of the disable bitmask matches the fan handler. Clearing
                // the slot's bit enables it, setting the bit disables it, and the other slots are
                // left as they are.
                if (checkDINSlot_Enable.Checked == true)
                    ReadValue.UI32 = ReadValue.UI32 & (uint)(~(1 << TargetCombBoxIndex));
                else
                    ReadValue.UI32 = ReadValue.UI32 | (uint)(1 << TargetCombBoxIndex);

                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParID, ReadValue.UI32.ToString())) != 0)
                    break;

                // Encodes the mode the way the Get handler decodes it: custom mode n is sent as n
                // + 0x10000, so custom 5 becomes 65541. A standard mode is sent as its combo
                // position.
                if (checkDIN_CustomMode.Checked == true)
                    ReadValue.UI32 = Convert.ToUInt32(textDIN_CustomMode.Text) + 0x10000;
                else
                    ReadValue.UI32 = (uint)(comboDINMode.SelectedIndex);

                // Uses the same base+3*slot addressing as the Get handler, so a value written for
                // a slot reads back from the same slot.
                ParID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_DIN_Slot_FIRST[0].Clone();
                ParID.Index += (ushort)(3 * TargetCombBoxIndex);
                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParID, ReadValue.UI32.ToString())) != 0)
                    break;

                // The trigger goes to FIRST[1] and the debouncing to FIRST[2], both as unsigned
                // integers parsed from the text boxes.
                ReadValue.UI32 = Convert.ToUInt32(textDINTrigger.Text);
                ParID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_DIN_Slot_FIRST[1].Clone();
                ParID.Index += (ushort)(3 * TargetCombBoxIndex);
                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParID, ReadValue.UI32.ToString())) != 0)
                    break;

                ReadValue.UI32 = Convert.ToUInt32(textDINDebouncing.Text);
                ParID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_DIN_Slot_FIRST[2].Clone();
                ParID.Index += (ushort)(3 * TargetCombBoxIndex);
                // The final write's status is not checked, since no step follows it.
                RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParID, ReadValue.UI32.ToString()));
            } while (false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {

            // Always runs, so the unit leaves service mode and the form becomes usable again even
            // after an error.
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            this.Parent.Enabled = true;
            }
        }
    }
}
