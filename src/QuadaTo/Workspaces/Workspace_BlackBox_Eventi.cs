/*
 * Initializes one black-box header, numbered 0 to 3, on the selected unit over the Aurora serial
 * link when the button is clicked. The handler checks the form and fills c_BbHeader[u8_Header]
 * from the combo boxes and numeric fields. It works out where this header's data table begins from
 * the sizes of the headers before it, and packs the header into a 100-byte TX_DataBuffer. It then
 * switches to 115200 baud programming mode and sends the header. Next it asks the unit to store
 * the header at a per-header address and polls for the acknowledge, then repeats the store for a
 * 2-byte write. Every request shares the static TX_DataBuffer and RX_Buffer, so each one
 * overwrites bytes the previous request left behind.
 */
using System;
using System.Windows.Forms;
using RenviLin;
using System.Threading;
using System.Drawing;
using U8char = System.Byte;
using U16 = System.UInt16;
using U32 = System.UInt32;
using S32 = System.Int32;

namespace QuadaTo.Workspaces
{
    //======================[ WorkSpace Class BlackBox ]=========================

    public partial class Workspace_BlackBox : UserControl
    {
        #region QuadaTo methods
        //=============================[ QuadaTo methods ] =============================

        private void buttonInitHeader_Click(object sender, EventArgs e)
        {
            // Holds the trigger level while it is parsed. The switch below fills its u32, s32 or
            // f32 member according to the trigger data type, and the header receives the level
            // through the u32 member only.
            RenviLin.Aurora.uVALUE_32bit my_32bitValue = new RenviLin.Aurora.uVALUE_32bit();

            // Set by any failed exchange with the unit. It is checked only once, at the end, so
            // later steps still run after an earlier one has failed.
            bool u8_Error = false;
            U8char cnt;
            U8char u8_Index = 0;

            // Key sent with every EEPROM write request below, split into bytes. 0x100 gives MSB
            // 0x01 and LSB 0x00, which go into buffer bytes 2 and 1.
            U16 u16_Key = 0x100;
            U8char u8_MsbKey = (U8char)(u16_Key >> 8);
            U8char u8_LsbKey = (U8char)(u16_Key & 0x00FF);
            // EEPROM address of this header's slot. It stays 0 if u8_Header is outside 0 to 3,
            // because the address switches below have no default.
            U16 u16_Addr = 0;

            // Byte count of each EEPROM write. It is set to 100 for the full header and to 2 for
            // the later short write before each request is built.
            U8char u8_LenTx = 2;
            // The tab control stays disabled for the whole exchange, and each early return below
            // re-enables it before leaving.
            TabControlEnableDisable(false);

            // Puts the selected unit in service mode before any field is checked, using the
            // Address and SN columns of the row chosen in UnitSelection.
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((U8char)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // Snapshot of this header's event count, table size and enabled-value count before the
            // edit. They are compared at the end to decide whether the later headers' buttons are
            // marked.
            RenviLin.Aurora.e_BB_NEVENT LastNumEvent = this.c_BbHeader[this.u8_Header].e_NumEvent;
            U16 LastTableSize = this.c_BbHeader[this.u8_Header].u16_TableSize;
            U8char LastEnabledValue = this.pu8_EnabledValue[u8_Header];

            my_32bitValue.u32 = 0;

            // A table needs at least two points. The pre-trigger check then requires PreTrig to
            // fit inside the table, so TableSize 10 allows PreTrig 0 to 9.
            if (this.numericUpDownTableSize.Value < 2)
            {
                MessageBox.Show("Wrong number of points.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                TabControlEnableDisable(true);
                return;
            }

            if (this.numericUpDownPreTrig.Value > (this.numericUpDownTableSize.Value - 1))
            {
                MessageBox.Show("Wrong pre-trigger value.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                TabControlEnableDisable(true);
                return;
            }

            // The trigger variable index must be chosen, because it is used as the second index
            // into u16List_VarIndex when the trigger is filled.
            if (this.comboBoxTrigIdx.SelectedIndex < 0)
            {
                MessageBox.Show("Trigger not selected.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                TabControlEnableDisable(true);
                return;
            }

            // Each of the eight value rows whose type is not EndOfArray must have a variable index
            // chosen. That index is looked up in u16List_VarIndex below, and a negative
            // SelectedIndex cannot be used there.
            for (int i = 0; i < 8; ++i)
            {
                if ((RenviLin.Aurora.BlackBox.e_GetType(((ComboBox)this.groupBoxValue.Controls["comboBoxValueType" + i.ToString("00")]).Text) != RenviLin.Aurora.e_BB_TYPE.e_BB_TYPE_EndOfArray) &&
                    ((ComboBox)this.groupBoxValue.Controls["comboBoxValueIdx" + i.ToString("00")]).SelectedIndex < 0)
                {
                    MessageBox.Show("Variable " + i + " not selected.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    TabControlEnableDisable(true);
                    return;
                }
            }

            // Read once here for validation. The same combo texts are parsed again when the
            // header's trigger fields are filled.
            RenviLin.Aurora.e_BB_DATATYPE TriggerDataType = RenviLin.Aurora.BlackBox.e_GetDataType(this.comboBoxTrigDataType.Text);
            RenviLin.Aurora.e_BB_TRIGCOND TriggerCondition = RenviLin.Aurora.BlackBox.e_GetTrigCond(this.comboBoxTrigCond.Text);


            // Trigger level input control:
            switch (TriggerDataType)
            {
                // Integer types are parsed into the 32-bit unsigned or signed member, so the text
                // must fit 32 bits even for u8 or s16. Narrower ranges are not checked here.
                case RenviLin.Aurora.e_BB_DATATYPE.e_BB_DATATYPE_u8:
                case RenviLin.Aurora.e_BB_DATATYPE.e_BB_DATATYPE_u16:
                case RenviLin.Aurora.e_BB_DATATYPE.e_BB_DATATYPE_u32:

                    if (!U32.TryParse(this.numericUpDownTrigLevel.Text, out my_32bitValue.u32))
                    {
                        MessageBox.Show("Trigger level wrong value.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        TabControlEnableDisable(true);
                        return;
                    }
                    break;
                case RenviLin.Aurora.e_BB_DATATYPE.e_BB_DATATYPE_s8:
                case RenviLin.Aurora.e_BB_DATATYPE.e_BB_DATATYPE_s16:
                case RenviLin.Aurora.e_BB_DATATYPE.e_BB_DATATYPE_s32:
                    if (!S32.TryParse(numericUpDownTrigLevel.Text, out my_32bitValue.s32))
                    {
                        MessageBox.Show("Trigger level wrong value.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        TabControlEnableDisable(true);
                        return;
                    }
                    break;
                // Any data type other than the six integer ones is treated as float. Such triggers
                // may only use rising, falling or rising/falling, so Equal, Diff and Mask are
                // rejected after the parse succeeds.
                default:
                    if (!float.TryParse(this.numericUpDownTrigLevel.Text, out my_32bitValue.f32))
                    {
                        MessageBox.Show("Trigger level wrong value.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        TabControlEnableDisable(true);
                        return;
                    }

                    if ((TriggerCondition == RenviLin.Aurora.e_BB_TRIGCOND.e_BB_TRIGCOND_Equal) ||
                        (TriggerCondition == RenviLin.Aurora.e_BB_TRIGCOND.e_BB_TRIGCOND_Diff) ||
                        (TriggerCondition == RenviLin.Aurora.e_BB_TRIGCOND.e_BB_TRIGCOND_Mask))
                    {
                        MessageBox.Show("For float data type the trigger condition must be of type rising, falling or rising/falling.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        TabControlEnableDisable(true);
                        return;
                    }
                    break;
            }

            // Shows the wait panel for this header. SetProgressBar(1) advances it on success, and
            // Hide closes it on both outcomes.
            RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0, 1, 0, "HEADER " + u8_Header.ToString() + " INITIALIZATON");

            // The numeric fields are written straight into the shared header entry before any
            // message is sent, so a failed exchange still leaves the edited values in c_BbHeader.
            this.c_BbHeader[this.u8_Header].e_NumEvent = (RenviLin.Aurora.e_BB_NEVENT)(byte)this.numericUpDownNumEvent.Value;
            this.c_BbHeader[this.u8_Header].u16_Decim = (U16)this.numericUpDownDecim.Value;
            this.c_BbHeader[this.u8_Header].u16_TableSize = (U16)this.numericUpDownTableSize.Value;

            // The table offset is 400 plus the bytes used by each earlier header's table, which is
            // TableSize × 4 × enabled values × NumEvent. For example, header 0 with 100 points, 3
            // values and NumEvent 2 uses 2400 bytes, so header 1 starts at 2800.
            this.c_BbHeader[this.u8_Header].u32_TableOffs = 400;

            for (int u8_HeaderIdx = 0; u8_HeaderIdx < u8_Header; ++u8_HeaderIdx)
            {
                // Counts the earlier header's values up to its first EndOfArray slot, which gives
                // 0 to 8.
                u8_Index = 0;
                for (int i = 0; i < 8; ++i)
                {
                    if (this.c_BbHeader[u8_HeaderIdx].st_Value[i].e_Type == RenviLin.Aurora.e_BB_TYPE.e_BB_TYPE_EndOfArray)
                        break;
                    u8_Index++;
                }
                // The product is formed in unsigned 32-bit arithmetic from the earlier header's
                // stored fields. Any change to an earlier header's sizes therefore moves this
                // offset too.
                this.c_BbHeader[this.u8_Header].u32_TableOffs += ((U32)this.c_BbHeader[u8_HeaderIdx].u16_TableSize * (U32)0x4 * u8_Index * (U32)((byte)this.c_BbHeader[u8_HeaderIdx].e_NumEvent));
            }

            // Trigger type and data type come from the combo texts. The variable index is looked
            // up only when the selected type position is below the enum's name count minus one;
            // otherwise u16_Idx keeps its previous value.
            this.c_BbHeader[this.u8_Header].st_Trig.e_Type = RenviLin.Aurora.BlackBox.e_GetType(comboBoxTrigType.Text);
            this.c_BbHeader[this.u8_Header].st_Trig.e_DataType = RenviLin.Aurora.BlackBox.e_GetDataType(comboBoxTrigDataType.Text);
            if ((this.comboBoxTrigType.SelectedIndex >= 0) && 
                (this.comboBoxTrigType.SelectedIndex < (Enum.GetNames(typeof(RenviLin.Aurora.e_BB_TYPE)).Length - 1)))
            {
                this.c_BbHeader[this.u8_Header].st_Trig.u16_Idx = u16List_VarIndex[this.comboBoxTrigType.SelectedIndex][this.comboBoxTrigIdx.SelectedIndex];
            }
            // Mode, condition, pre-trigger count and the parsed level complete the trigger
            // descriptor. The level is copied as raw 32 bits whatever its data type.
            this.c_BbHeader[this.u8_Header].st_Trig.e_Mode = RenviLin.Aurora.BlackBox.e_GetTrigMode(this.comboBoxTrigMode.Text);
            this.c_BbHeader[this.u8_Header].st_Trig.e_Cond = RenviLin.Aurora.BlackBox.e_GetTrigCond(this.comboBoxTrigCond.Text);
            this.c_BbHeader[this.u8_Header].st_Trig.u16_PreTrig = (U16)this.numericUpDownPreTrig.Value;
            this.c_BbHeader[this.u8_Header].st_Trig.u_Level.u32 = my_32bitValue.u32;

            // Rows are found by name with a two-digit suffix, so row 3 uses comboBoxValueType03.
            // The same position rule as the trigger decides whether u16_Idx is updated.
            for (int i = 0; i < 8; ++i)
            {
                ComboBox MyComboxType = (ComboBox)this.groupBoxValue.Controls["comboBoxValueType" + i.ToString("00")];
                ComboBox MyComboxIdx = (ComboBox)this.groupBoxValue.Controls["comboBoxValueIdx" + i.ToString("00")];
                ComboBox MyComboxDataType = (ComboBox)this.groupBoxValue.Controls["comboBoxValueDataType" + i.ToString("00")];

                this.c_BbHeader[this.u8_Header].st_Value[i].e_Type = RenviLin.Aurora.BlackBox.e_GetType(MyComboxType.Text);
                if ((MyComboxType.SelectedIndex >= 0) && 
                    (MyComboxType.SelectedIndex < (Enum.GetNames(typeof(RenviLin.Aurora.e_BB_TYPE)).Length - 1)))
                {
                    this.c_BbHeader[this.u8_Header].st_Value[i].u16_Idx = u16List_VarIndex[MyComboxType.SelectedIndex][MyComboxIdx.SelectedIndex];
                }
                this.c_BbHeader[this.u8_Header].st_Value[i].e_DataType = RenviLin.Aurora.BlackBox.e_GetDataType(MyComboxDataType.Text);
            }
            // The marker is set to LogStop and the 16-bit reserved field is cleared before
            // packing. u32_reserved and the timestamps keep whatever values the header already
            // holds.
            this.c_BbHeader[this.u8_Header].e_Marker = RenviLin.Aurora.e_BB_MARKER.e_BB_MARKER_LogStop;
            this.c_BbHeader[this.u8_Header].u16_reserved = 0;

            // Service mode is requested again just before the first message of the exchange.
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((U8char)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // Sent at the current baud rate and mode, and its result is ignored.
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 1; // blackbox status: 1 =IDLE
            RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((U8char)UnitSelection.UnitRow["Address"], 1, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3);

            // From here on, every message goes at 115200 baud in PROGRAMMING mode until the end of
            // the method restores 19200 and NORMAL.
            RenviLin.Aurora.AuroraComm.AuroraPort.BaudRate = 115200;
            RenviLin.Aurora.AuroraComm.PortConf.ChangeSerialMode(RenviLin.Aurora.AuroraComm.SerialModes.PROGRAMMING);

            // The header image fills bytes 0 to 99 in this order: status, NumEvent, reserved word,
            // Decim, TableSize, TableOffs and the two log timestamps in bytes 12 to 19. The eight
            // trigger timestamps follow in bytes 20 to 51, in [0,0], [0,1] through [3,1] order.
            // Byte order within each field is whatever WriteWord and WriteDWord return.
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 1; // blackbox status: 1 =Idle, Ready for BlackBox Initialization
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = (byte)this.c_BbHeader[this.u8_Header].e_NumEvent;
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = WriteWord(this.c_BbHeader[this.u8_Header].u16_reserved)[0];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = WriteWord(this.c_BbHeader[this.u8_Header].u16_reserved)[1];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = WriteWord(this.c_BbHeader[this.u8_Header].u16_Decim)[0];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = WriteWord(this.c_BbHeader[this.u8_Header].u16_Decim)[1];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[6] = WriteWord(this.c_BbHeader[this.u8_Header].u16_TableSize)[0];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[7] = WriteWord(this.c_BbHeader[this.u8_Header].u16_TableSize)[1];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[8] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TableOffs)[0];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[9] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TableOffs)[1];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[10] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TableOffs)[2];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[11] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TableOffs)[3];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[12] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_LogTimeStamp[0])[0];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[13] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_LogTimeStamp[0])[1];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[14] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_LogTimeStamp[0])[2];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[15] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_LogTimeStamp[0])[3];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[16] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_LogTimeStamp[1])[0];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[17] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_LogTimeStamp[1])[1];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[18] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_LogTimeStamp[1])[2];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[19] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_LogTimeStamp[1])[3];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[20] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[0, 0])[0];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[21] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[0, 0])[1];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[22] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[0, 0])[2];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[23] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[0, 0])[3];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[24] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[0, 1])[0];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[25] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[0, 1])[1];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[26] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[0, 1])[2];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[27] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[0, 1])[3];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[28] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[1, 0])[0];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[29] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[1, 0])[1];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[30] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[1, 0])[2];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[31] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[1, 0])[3];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[32] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[1, 1])[0];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[33] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[1, 1])[1];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[34] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[1, 1])[2];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[35] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[1, 1])[3];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[36] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[2, 0])[0];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[37] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[2, 0])[1];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[38] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[2, 0])[2];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[39] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[2, 0])[3];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[40] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[2, 1])[0];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[41] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[2, 1])[1];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[42] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[2, 1])[2];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[43] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[2, 1])[3];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[44] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[3, 0])[0];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[45] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[3, 0])[1];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[46] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[3, 0])[2];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[47] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[3, 0])[3];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[48] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[3, 1])[0];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[49] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[3, 1])[1];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[50] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[3, 1])[2];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[51] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_TrigTimeStamp[3, 1])[3];
            // The trigger descriptor takes bytes 52 to 59 for type, data type, index, mode,
            // condition and pre-trigger, then bytes 60 to 63 for the level.
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[52] = (byte)this.c_BbHeader[this.u8_Header].st_Trig.e_Type;
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[53] = (byte)this.c_BbHeader[this.u8_Header].st_Trig.e_DataType;
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[54] = WriteWord(this.c_BbHeader[this.u8_Header].st_Trig.u16_Idx)[0];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[55] = WriteWord(this.c_BbHeader[this.u8_Header].st_Trig.u16_Idx)[1];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[56] = (byte)this.c_BbHeader[this.u8_Header].st_Trig.e_Mode;
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[57] = (byte)this.c_BbHeader[this.u8_Header].st_Trig.e_Cond;
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[58] = WriteWord(this.c_BbHeader[this.u8_Header].st_Trig.u16_PreTrig)[0];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[59] = WriteWord(this.c_BbHeader[this.u8_Header].st_Trig.u16_PreTrig)[1];

            RenviLin.Aurora.AuroraComm.TX_DataBuffer[60] = WriteDWord(this.c_BbHeader[this.u8_Header].st_Trig.u_Level.u32)[0];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[61] = WriteDWord(this.c_BbHeader[this.u8_Header].st_Trig.u_Level.u32)[1];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[62] = WriteDWord(this.c_BbHeader[this.u8_Header].st_Trig.u_Level.u32)[2];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[63] = WriteDWord(this.c_BbHeader[this.u8_Header].st_Trig.u_Level.u32)[3];

            // Each value descriptor takes four bytes at 64 + 4i, and the i == 0 branch gives the
            // same 0 as i * 4. Row 7 lands at bytes 92 to 95, which leaves 96 for the reserved
            // double word.
            U16 shift = 0;
            for (int i = 0; i < 8; ++i)
            {
                if (i == 0)
                {
                    shift = 0;
                }
                else
                {
                    shift = (U16)(i * 4);
                }

                RenviLin.Aurora.AuroraComm.TX_DataBuffer[64 + shift] = (byte)this.c_BbHeader[this.u8_Header].st_Value[i].e_Type;
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[65 + shift] = (byte)this.c_BbHeader[this.u8_Header].st_Value[i].e_DataType;
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[66 + shift] = WriteWord(this.c_BbHeader[this.u8_Header].st_Value[i].u16_Idx)[0];
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[67 + shift] = WriteWord(this.c_BbHeader[this.u8_Header].st_Value[i].u16_Idx)[1];
            }

            // The 32-bit reserved field is sent as stored and is not reset by this method.
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[96] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_reserved)[0];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[97] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_reserved)[1];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[98] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_reserved)[2];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[99] = WriteDWord(this.c_BbHeader[this.u8_Header].u32_reserved)[3];

            // Write header parameters:
            if ((RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((U8char)UnitSelection.UnitRow["Address"], 159, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3))
                     != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK ||
                        RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0x00)
            {
                // A failure is either a comm state other than COMM_OK or a non-zero first reply
                // byte. On failure the EEPROM store is skipped.
                Application.DoEvents();
                u8_Error = true;
            }
            else
            {
                // Pause before the store request, which reuses TX_DataBuffer and overwrites its
                // first seven bytes.
                Thread.Sleep(500);
                // Store the whole header (100 bytes) in EEPROM:
                u8_LenTx = 100;
                // Each header has a 100-byte slot at u8_Header × 100. Header 2 maps to 0xC8, sent
                // as LSB 0xC8 in byte 3 and MSB 0x00 in byte 4; header 3 maps to 0x12C, sent as
                // 0x2C and 0x01.
                switch (u8_Header)
                {
                    case 0x00:
                        {
                            u16_Addr = 0;
                            break;
                        }
                    case 0x01:
                        {
                            u16_Addr = 0x64;
                            // 100
                            break;
                        }

                    case 0x02:
                        {
                            u16_Addr = 0xC8;
                            // 200
                            break;
                        }

                    case 0x03:
                        {
                            u16_Addr = 0x12C;
                            // 300
                            break;
                        }
                } //switch end

                // SetTargetModuleDevice is called before e_DeviceID is read into byte 6.
                SetTargetModuleDevice();
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[6] = (byte)e_DeviceID;
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = u8_LenTx;
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = (U8char)(u16_Addr >> 8);
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = (U8char)(u16_Addr & 0x00FF);
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = u8_MsbKey;
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = u8_LsbKey;
                // Byte 0 = 1 issues the write request. The poll below changes only byte 0 to 2, so
                // bytes 1 to 6 still carry the same key, address, length and device.
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 1;

                // Same failure test as the header write. A failed request skips the acknowledge
                // poll and sets u8_Error.
                if ((RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((U8char)UnitSelection.UnitRow["Address"], 158, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3))
                     != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0x00)
                {
                    Application.DoEvents();
                    u8_Error = true;
                }
                else
                {
                    // Wait for write acknowledge:
                    for (cnt = 0; cnt < 20; cnt++)
                    {
                        // Polls up to 20 times, 100 ms apart, which is about two seconds plus
                        // message time. The store counts as done only when an OK reply has
                        // RX_Buffer[2] equal to 1, and a failed poll just retries.
                        Thread.Sleep(100);
                        RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 2;

                        if (((RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((U8char)UnitSelection.UnitRow["Address"], 158, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3)) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) ||
                            RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
                        {
                            Application.DoEvents();
                        }
                        else
                        {
                            if (RenviLin.Aurora.AuroraComm.RX_Buffer[2] == 1)
                            {
                                break;
                            }
                            else
                            {
                                Application.DoEvents();
                            }
                        }
                    }

                    // cnt reaches 20 only when no poll saw the acknowledge.
                    if (cnt == 20)
                    {
                        Application.DoEvents();
                        u8_Error = true;
                    }
                }
            }

            // Second step, which runs even when the header store failed. Byte 0 = 0xFF with
            // NumEvent in byte 1 is sent with the same command as the header and checked the same
            // way.
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 0xFF;
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = (byte)this.c_BbHeader[this.u8_Header].e_NumEvent;
            if ((RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((U8char)UnitSelection.UnitRow["Address"], 159, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3))
                 != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0x00)
            {
                Application.DoEvents();
                u8_Error = true;
            }
            else
            {
                // Stores only the first 2 bytes of the same header slot, using the same address
                // table, request layout and acknowledge poll as the 100-byte store.
                u8_LenTx = 2;
                switch (u8_Header)
                {
                    case 0x00:
                        {
                            u16_Addr = 0;
                            break;
                        }
                    case 0x01:
                        {
                            u16_Addr = 0x64;
                            break;
                        }

                    case 0x02:
                        {
                            u16_Addr = 0xC8;
                            break;
                        }

                    case 0x03:
                        {
                            u16_Addr = 0x12C;
                            break;
                        }
                } //switch end

                SetTargetModuleDevice();
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[6] = (byte)e_DeviceID;
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = u8_LenTx;
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = (U8char)(u16_Addr >> 8);
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = (U8char)(u16_Addr & 0x00FF);
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = u8_MsbKey;
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = u8_LsbKey;
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 1;

                if ((RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((U8char)UnitSelection.UnitRow["Address"], 158, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3))
                     != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0x00)
                {
                    Application.DoEvents();
                    u8_Error = true;
                }
                else
                {
                    // Wait for write acknowledge:
                    for (cnt = 0; cnt < 20; cnt++)
                    {
                        Thread.Sleep(100);
                        RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 2;

                        if (((RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((U8char)UnitSelection.UnitRow["Address"], 158, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3)) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) ||
                            RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
                        {
                            Application.DoEvents();
                        }
                        else
                        {
                            if (RenviLin.Aurora.AuroraComm.RX_Buffer[2] == 1)
                            {
                                break;
                            }
                            else
                            {
                                Application.DoEvents();
                            }
                        }
                    }

                    if (cnt == 20)
                    {
                        Application.DoEvents();
                        u8_Error = true;
                    }
                }
            }

            // u8_Error covers every exchange above, and the UI is refreshed only if all of them
            // succeeded.
            if (u8_Error)
            {
                MessageBox.Show("There was a error during the header initialization.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                RenviLin.Aurora.AuroraLog.WaitForm.Hide();
            }
            else
            {
                RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(1);
                Thread.Sleep(500);

                RenviLin.Aurora.AuroraLog.WaitForm.Hide();

                // A warning icon appears when the data type chosen for the trigger or a value
                // differs from the type listed in strList_VarType for the selected variable. Rows
                // set to EndOfArray keep their current icon state.
                this.RestoreBackColor();
                if (this.c_BbHeader[this.u8_Header].st_Trig.e_Type != RenviLin.Aurora.e_BB_TYPE.e_BB_TYPE_EndOfArray)
                {
                    pictureBoxWarningTrig.Visible = (comboBoxTrigDataType.Text != strList_VarType[comboBoxTrigType.SelectedIndex][comboBoxTrigIdx.SelectedIndex].ToString());
                }
                for (int i = 0; i < 8; ++i)
                {
                    ComboBox MyComboxType = (ComboBox)this.groupBoxValue.Controls["comboBoxValueType" + i.ToString("00")];
                    ComboBox MyComboxIdx = (ComboBox)this.groupBoxValue.Controls["comboBoxValueIdx" + i.ToString("00")];
                    ComboBox MyComboxDataType = (ComboBox)this.groupBoxValue.Controls["comboBoxValueDataType" + i.ToString("00")];
                    PictureBox MyPictureBoxWarning = (PictureBox)this.groupBoxValue.Controls["pictureBoxWarning" + i.ToString("00")];
                    if (this.c_BbHeader[this.u8_Header].st_Value[i].e_Type != RenviLin.Aurora.e_BB_TYPE.e_BB_TYPE_EndOfArray)
                    {
                        MyPictureBoxWarning.Visible = (MyComboxDataType.Text != strList_VarType[MyComboxType.SelectedIndex][MyComboxIdx.SelectedIndex].ToString());
                    }
                }
                UpdateHeaderAnimation();

                // Recounts the enabled values up to the first EndOfArray. Types in rows 0 to 2
                // with EndOfArray in row 3 give 3.
                this.pu8_EnabledValue[this.u8_Header] = 0;
                for (int i = 0; i < 8; ++i)
                {
                    if (this.c_BbHeader[this.u8_Header].st_Value[i].e_Type == RenviLin.Aurora.e_BB_TYPE.e_BB_TYPE_EndOfArray)
                        break;

                    this.pu8_EnabledValue[this.u8_Header]++;
                }

                // Later headers' table offsets are sums of the earlier headers' sizes. When this
                // header's NumEvent, TableSize or value count changed, each later header's radio
                // button is passed to Utility.ChangeBackColor; header 3 has no later header.
                if ((LastNumEvent != this.c_BbHeader[this.u8_Header].e_NumEvent) ||
                    (LastTableSize != this.c_BbHeader[this.u8_Header].u16_TableSize) ||
                    (LastEnabledValue != this.pu8_EnabledValue[this.u8_Header]))
                {
                    switch (u8_Header)
                    {
                        case 0:
                            Utility.ChangeBackColor(this.radioButtonHeader1, null);
                            Utility.ChangeBackColor(this.radioButtonHeader2, null);
                            Utility.ChangeBackColor(this.radioButtonHeader3, null);
                            break;
                        case 1:
                            Utility.ChangeBackColor(this.radioButtonHeader2, null);
                            Utility.ChangeBackColor(this.radioButtonHeader3, null);
                            break;
                        case 2:
                            Utility.ChangeBackColor(this.radioButtonHeader3, null);
                            break;
                        default:
                            break;
                    }
                }


                // Gives the button of the header just written a fixed grey.
                switch (this.u8_Header)
                {
                    case 0:
                        this.radioButtonHeader0.BackColor = Color.FromArgb(134, 136, 137);
                        break;
                    case 1:
                        this.radioButtonHeader1.BackColor = Color.FromArgb(134, 136, 137);
                        break;
                    case 2:
                        this.radioButtonHeader2.BackColor = Color.FromArgb(134, 136, 137);
                        break;
                    case 3:
                        this.radioButtonHeader3.BackColor = Color.FromArgb(134, 136, 137);
                        break;
                }

                EnableDownlodableHeader();
            }

            // Runs on success and failure alike. Status 0 is sent with its result ignored, and the
            // port returns to 19200 baud NORMAL mode before the tab control is re-enabled.
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 0x00; // blackbox status: 0 =DISABLE
            RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((U8char)UnitSelection.UnitRow["Address"], 1, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3);
            RenviLin.Aurora.AuroraComm.AuroraPort.BaudRate = 19200;
            RenviLin.Aurora.AuroraComm.PortConf.ChangeSerialMode(RenviLin.Aurora.AuroraComm.SerialModes.NORMAL);
            TabControlEnableDisable(true);
        }

        #endregion
    }
}
