/*
 * Writes the statistics and counter values shown in listStatsCounters back to the unit selected in
 * UnitSelection.UnitRow. Values go to RAM registers, to EEPROM blocks, or to both, depending on
 * two check boxes. The click handler puts the unit into service mode and sends one register write
 * with 0x13 and 0x01 in the first two bytes and zero data. It then sends one message per list row,
 * refilling the shared TX_DataBuffer each time and checking RX_Buffer after every send. A third
 * check box limits the rows sent to those with a red background, and all rows turn white once
 * every send succeeds. A failed send or a bad number jumps to a common exit that leaves service
 * mode, can reload the values, and reports completion.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using RenviLin.Aurora;
using QuadaTo;
using static RenviLin.Aurora.AuroraComm;
namespace QuadaTo.Workspaces_FormLike
{
    public partial class frmWorkspace_GridTied : Form
    {
        #region Statistics & Counters Frame tab
        /// <summary>
        /// Sends list rows 0 to 11 and 13; row 12 is never read. A row is sent when
        /// checkStatsCounters_WriteChecked is off, or when it is on and that row's BackColor equals
        /// Color.Red. The RAM pass and the EEPROM pass apply that test separately, so a row can go
        /// out once in each pass. The test uses Color equality, so a red built with
        /// Color.FromArgb(255, 0, 0) does not match Color.Red.
        /// </summary>
        private void butStatsCounters_Write_Click(object sender, EventArgs e)
        {
            // Holds the parsed whole number for the current row and is reused by every integer row
            // in both passes.
            UInt32 _u32;
            // Holds the parsed value for rows that are sent as an IEEE 754 single-precision float.
            Single _single;
            // The four zero bytes are never sent; each float row replaces _byte with the new array
            // returned by BitConverter.GetBytes.
            byte[] _byte = new byte[4] { 0, 0, 0, 0 };

            // This call sits before the try block, so an exception here is not handled below and
            // does not reach _exit. The matching call with false at _exit uses the same address
            // and serial number.
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            // Only FormatException and OverflowException are caught. Both come from parsing list
            // text and lead to the same exit as a failed send.
            try
            {
            // Set PM register address
            TX_DataBuffer[1] = 0x01;
            // Byte 1 is set to 0x01 only here. The RAM pass overwrites byte 0 and bytes 2 to 5 for
            // each row but never byte 1, so every RAM register write carries this 0x01. Anything
            // that changes byte 1 before the RAM pass changes those writes.
            TX_DataBuffer[0] = 0x13;
            // Bytes 2 to 5 are the four data bytes, all zero for this first write.
            TX_DataBuffer[5] = 0;
            TX_DataBuffer[4] = 0;
            TX_DataBuffer[3] = 0;
            TX_DataBuffer[2] = 0;
            // A write counts as failed if SendAuroraMessage returns anything other than
            // AURORA_SUCCESS or if the first byte of RX_Buffer is nonzero. The || short-circuits,
            // so RX_Buffer is only checked after the call itself succeeds.
            if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Globals.Command.AURORA_REGWRT, TX_DataBuffer, true, 3) != Globals.Err.AURORA_SUCCESS) || (RX_Buffer[0] != 0))
            {
                // Every failure path shows this same text, so the message does not tell which row
                // or pass failed.
                MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Failing here sends no row values; service mode is still cleared at _exit.
                goto _exit;
            }
            // Write to RAM for later EEPROM storage
            if (checkStatsCounters_WriteRAM.Checked)
            {
                // PM_operating_time              
                if ((!checkStatsCounters_WriteChecked.Checked) || ((checkStatsCounters_WriteChecked.Checked) && (listStatsCounters.Items[0].BackColor == Color.Red)))
                {
                    // In the RAM pass, byte 0 is the register index for the row. Rows 0 to 7 map
                    // to 0x00 to 0x07, row 8 to 0x09, row 9 to 0x0B, row 10 to 0x0C, row 11 to
                    // 0x0F and row 13 to 0x11, so past row 7 the index does not follow the row
                    // number.
                    TX_DataBuffer[0] = 0x00;
                    // Convert.ToUInt32 throws on text that is not a whole number, on a negative
                    // value, or on anything above 4294967295. The catch before _exit handles it,
                    // so _exit still runs.
                    _u32 = Convert.ToUInt32(listStatsCounters.Items[0].Text);
                    // Integers go out big-endian, most significant byte in byte 2. For 1000
                    // (0x000003E8), byte 2 = 0x00, byte 3 = 0x00, byte 4 = 0x03 and byte 5 = 0xE8.
                    TX_DataBuffer[5] = (byte)(_u32 >> 0);
                    TX_DataBuffer[4] = (byte)(_u32 >> 8);
                    TX_DataBuffer[3] = (byte)(_u32 >> 16);
                    TX_DataBuffer[2] = (byte)(_u32 >> 24);
                    // Same send and success test as the first write. Only bytes 0 and 2 to 5
                    // differ from one row to the next.
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Globals.Command.AURORA_REGWRT, TX_DataBuffer, true, 3) != Globals.Err.AURORA_SUCCESS) || (RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Rows already written before this one stay written on the unit. The
                        // BackColor reset is skipped, so red rows remain red.
                        goto _exit;
                    }
                }
                // PM_T
                if ((!checkStatsCounters_WriteChecked.Checked) || ((checkStatsCounters_WriteChecked.Checked) && (listStatsCounters.Items[1].BackColor == Color.Red)))
                {
                    TX_DataBuffer[0] = 0x01;
                    // Rows 0 to 5, 8 to 11 and 13 are parsed as whole numbers in this pass. Text
                    // such as 12.5, empty text, or a minus sign throws and ends the whole write.
                    _u32 = Convert.ToUInt32(listStatsCounters.Items[1].Text);
                    TX_DataBuffer[5] = (byte)(_u32 >> 0);
                    TX_DataBuffer[4] = (byte)(_u32 >> 8);
                    TX_DataBuffer[3] = (byte)(_u32 >> 16);
                    TX_DataBuffer[2] = (byte)(_u32 >> 24);
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Globals.Command.AURORA_REGWRT, TX_DataBuffer, true, 3) != Globals.Err.AURORA_SUCCESS) || (RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto _exit;
                    }
                }
                // PM_TM
                if ((!checkStatsCounters_WriteChecked.Checked) || ((checkStatsCounters_WriteChecked.Checked) && (listStatsCounters.Items[2].BackColor == Color.Red)))
                {
                    TX_DataBuffer[0] = 0x02;
                    _u32 = Convert.ToUInt32(listStatsCounters.Items[2].Text);
                    TX_DataBuffer[5] = (byte)(_u32 >> 0);
                    TX_DataBuffer[4] = (byte)(_u32 >> 8);
                    TX_DataBuffer[3] = (byte)(_u32 >> 16);
                    TX_DataBuffer[2] = (byte)(_u32 >> 24);
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Globals.Command.AURORA_REGWRT, TX_DataBuffer, true, 3) != Globals.Err.AURORA_SUCCESS) || (RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto _exit;
                    }
                }
                // PM_Ty
                if ((!checkStatsCounters_WriteChecked.Checked) || ((checkStatsCounters_WriteChecked.Checked) && (listStatsCounters.Items[3].BackColor == Color.Red)))
                {
                    // Register index 0x03 for row 3, with the same big-endian integer layout as
                    // row 0.
                    TX_DataBuffer[0] = 0x03;
                    _u32 = Convert.ToUInt32(listStatsCounters.Items[3].Text);
                    TX_DataBuffer[5] = (byte)(_u32 >> 0);
                    TX_DataBuffer[4] = (byte)(_u32 >> 8);
                    TX_DataBuffer[3] = (byte)(_u32 >> 16);
                    TX_DataBuffer[2] = (byte)(_u32 >> 24);
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Globals.Command.AURORA_REGWRT, TX_DataBuffer, true, 3) != Globals.Err.AURORA_SUCCESS) || (RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto _exit;
                    }
                }
                // PM_TSTACKinv
                if ((!checkStatsCounters_WriteChecked.Checked) || ((checkStatsCounters_WriteChecked.Checked) && (listStatsCounters.Items[4].BackColor == Color.Red)))
                {
                    // Register index 0x04 for row 4.
                    TX_DataBuffer[0] = 0x04;
                    _u32 = Convert.ToUInt32(listStatsCounters.Items[4].Text);
                    TX_DataBuffer[5] = (byte)(_u32 >> 0);
                    TX_DataBuffer[4] = (byte)(_u32 >> 8);
                    TX_DataBuffer[3] = (byte)(_u32 >> 16);
                    TX_DataBuffer[2] = (byte)(_u32 >> 24);
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Globals.Command.AURORA_REGWRT, TX_DataBuffer, true, 3) != Globals.Err.AURORA_SUCCESS) || (RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto _exit;
                    }
                }
                // PM_TSTACKconv
                if ((!checkStatsCounters_WriteChecked.Checked) || ((checkStatsCounters_WriteChecked.Checked) && (listStatsCounters.Items[5].BackColor == Color.Red)))
                {
                    // Register index 0x05 for row 5, the last integer row before the two float
                    // rows.
                    TX_DataBuffer[0] = 0x05;
                    _u32 = Convert.ToUInt32(listStatsCounters.Items[5].Text);
                    TX_DataBuffer[5] = (byte)(_u32 >> 0);
                    TX_DataBuffer[4] = (byte)(_u32 >> 8);
                    TX_DataBuffer[3] = (byte)(_u32 >> 16);
                    TX_DataBuffer[2] = (byte)(_u32 >> 24);
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Globals.Command.AURORA_REGWRT, TX_DataBuffer, true, 3) != Globals.Err.AURORA_SUCCESS) || (RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto _exit;
                    }
                }
                // PM_SAOVD3CF
                if ((!checkStatsCounters_WriteChecked.Checked) || ((checkStatsCounters_WriteChecked.Checked) && (listStatsCounters.Items[6].BackColor == Color.Red)))
                {
                    // Rows 6 and 7 are floats in both passes. This is register index 0x06.
                    TX_DataBuffer[0] = 0x06;
                    // Convert.ToSingle parses with the current culture, so the decimal separator
                    // follows the machine's regional settings. Text that is not a number throws
                    // FormatException.
                    _single = Convert.ToSingle(listStatsCounters.Items[6].Text);
                    // GetBytes returns the bytes in the host's byte order, least significant first
                    // on a little-endian machine.
                    _byte = BitConverter.GetBytes(_single);
                    // Reversing the array into bytes 5 down to 2 sends the float big-endian, like
                    // the integer rows. On a little-endian host, 1.5f (0x3FC00000) comes back from
                    // GetBytes as 00 00 C0 3F, and bytes 2 to 5 become 3F C0 00 00.
                    for (int i = 0; i < 4; i++) { TX_DataBuffer[5 - i] = _byte[i]; }
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Globals.Command.AURORA_REGWRT, TX_DataBuffer, true, 3) != Globals.Err.AURORA_SUCCESS) || (RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto _exit;
                    }
                }
                // PM_SCALFACT3
                if ((!checkStatsCounters_WriteChecked.Checked) || ((checkStatsCounters_WriteChecked.Checked) && (listStatsCounters.Items[7].BackColor == Color.Red)))
                {
                    // Same float layout as row 6, at register index 0x07.
                    TX_DataBuffer[0] = 0x07;
                    _single = Convert.ToSingle(listStatsCounters.Items[7].Text);
                    _byte = BitConverter.GetBytes(_single);
                    for (int i = 0; i < 4; i++) { TX_DataBuffer[5 - i] = _byte[i]; }
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Globals.Command.AURORA_REGWRT, TX_DataBuffer, true, 3) != Globals.Err.AURORA_SUCCESS) || (RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto _exit;
                    }
                }
                // PM_CAP5Etot
                if ((!checkStatsCounters_WriteChecked.Checked) || ((checkStatsCounters_WriteChecked.Checked) && (listStatsCounters.Items[8].BackColor == Color.Red)))
                {
                    // Register index 0x09 for row 8; integer rows use the big-endian layout again
                    // from here.
                    TX_DataBuffer[0] = 0x09;
                    _u32 = Convert.ToUInt32(listStatsCounters.Items[8].Text);
                    TX_DataBuffer[5] = (byte)(_u32 >> 0);
                    TX_DataBuffer[4] = (byte)(_u32 >> 8);
                    TX_DataBuffer[3] = (byte)(_u32 >> 16);
                    TX_DataBuffer[2] = (byte)(_u32 >> 24);
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Globals.Command.AURORA_REGWRT, TX_DataBuffer, true, 3) != Globals.Err.AURORA_SUCCESS) || (RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto _exit;
                    }
                }
                // PM_CAP5Esystem
                if ((!checkStatsCounters_WriteChecked.Checked) || ((checkStatsCounters_WriteChecked.Checked) && (listStatsCounters.Items[9].BackColor == Color.Red)))
                {
                    // Register index 0x0B for row 9.
                    TX_DataBuffer[0] = 0x0B;
                    _u32 = Convert.ToUInt32(listStatsCounters.Items[9].Text);
                    TX_DataBuffer[5] = (byte)(_u32 >> 0);
                    TX_DataBuffer[4] = (byte)(_u32 >> 8);
                    TX_DataBuffer[3] = (byte)(_u32 >> 16);
                    TX_DataBuffer[2] = (byte)(_u32 >> 24);
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Globals.Command.AURORA_REGWRT, TX_DataBuffer, true, 3) != Globals.Err.AURORA_SUCCESS) || (RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto _exit;
                    }
                }
                // PM_CAP5EgridToday
                if ((!checkStatsCounters_WriteChecked.Checked) || ((checkStatsCounters_WriteChecked.Checked) && (listStatsCounters.Items[10].BackColor == Color.Red)))
                {
                    // Register index 0x0C for row 10.
                    TX_DataBuffer[0] = 0x0C;
                    _u32 = Convert.ToUInt32(listStatsCounters.Items[10].Text);
                    TX_DataBuffer[5] = (byte)(_u32 >> 0);
                    TX_DataBuffer[4] = (byte)(_u32 >> 8);
                    TX_DataBuffer[3] = (byte)(_u32 >> 16);
                    TX_DataBuffer[2] = (byte)(_u32 >> 24);
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Globals.Command.AURORA_REGWRT, TX_DataBuffer, true, 3) != Globals.Err.AURORA_SUCCESS) || (RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto _exit;
                    }
                }
                // PM_Ngrid
                if ((!checkStatsCounters_WriteChecked.Checked) || ((checkStatsCounters_WriteChecked.Checked) && (listStatsCounters.Items[11].BackColor == Color.Red)))
                {
                    // Register index 0x0F for row 11. Row 12 is skipped in both passes, so the
                    // next row sent is 13.
                    TX_DataBuffer[0] = 0x0F;
                    _u32 = Convert.ToUInt32(listStatsCounters.Items[11].Text);
                    TX_DataBuffer[5] = (byte)(_u32 >> 0);
                    TX_DataBuffer[4] = (byte)(_u32 >> 8);
                    TX_DataBuffer[3] = (byte)(_u32 >> 16);
                    TX_DataBuffer[2] = (byte)(_u32 >> 24);
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Globals.Command.AURORA_REGWRT, TX_DataBuffer, true, 3) != Globals.Err.AURORA_SUCCESS) || (RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto _exit;
                    }
                }
                // PM_CAP12
                if ((!checkStatsCounters_WriteChecked.Checked) || ((checkStatsCounters_WriteChecked.Checked) && (listStatsCounters.Items[13].BackColor == Color.Red)))
                {
                    // Register index 0x11 for row 13, the last RAM write.
                    TX_DataBuffer[0] = 0x11;
                    _u32 = Convert.ToUInt32(listStatsCounters.Items[13].Text);
                    TX_DataBuffer[5] = (byte)(_u32 >> 0);
                    TX_DataBuffer[4] = (byte)(_u32 >> 8);
                    TX_DataBuffer[3] = (byte)(_u32 >> 16);
                    TX_DataBuffer[2] = (byte)(_u32 >> 24);
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Globals.Command.AURORA_REGWRT, TX_DataBuffer, true, 3) != Globals.Err.AURORA_SUCCESS) || (RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto _exit;
                    }
                }
            }

            // Write to permanent non-volatile memory - EEPROM
            if (checkStatsCounters_WriteEEPROM.Checked)
            {
                // PM_operating_time
                if ((!checkStatsCounters_WriteChecked.Checked) || ((checkStatsCounters_WriteChecked.Checked) && (listStatsCounters.Items[0].BackColor == Color.Red)))
                {
                    // EEPROM block numbers follow 1468 + 4 × row: row 0 gives 1468, row 7 gives
                    // 1496, row 11 gives 1512 and row 13 gives 1520. Each row has four bytes, and
                    // 1516, the slot row 12 would take, is never written here.
                    UInt16 _AuroraBlock = 1468;
                    // Byte 0 takes the high byte and byte 1 the low byte of the block number. For
                    // 1468 (0x05BC), byte 0 = 0x05 and byte 1 = 0xBC. This overwrites the 0x01 in
                    // byte 1 that the RAM pass uses, so the RAM pass has to run before this one.
                    TX_DataBuffer[1] = (byte)_AuroraBlock; TX_DataBuffer[0] = (byte)(_AuroraBlock >> 8);
                    // Rows 0 to 7 are parsed as floats in this pass, so rows 0 to 5 go to EEPROM
                    // as float bit patterns while the RAM pass sends them as integers. If both
                    // passes are on, text such as 12.5 in rows 0 to 5 is accepted here but already
                    // fails in the RAM pass.
                    _single = Convert.ToSingle(listStatsCounters.Items[0].Text);
                    _byte = BitConverter.GetBytes(_single);
                    // The float bytes are copied without reversal, so EEPROM gets host byte order.
                    // On a little-endian host, 1000f (0x447A0000) goes out as 00 00 7A 44 in bytes
                    // 2 to 5.
                    for (int i = 0; i < 4; i++) { TX_DataBuffer[2 + i] = _byte[i]; }
                    // The EEPROM pass uses AURORA_WEEPROM instead of AURORA_REGWRT, with the same
                    // success test.
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Globals.Command.AURORA_WEEPROM, TX_DataBuffer, true, 3) != Globals.Err.AURORA_SUCCESS) || (RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto _exit;
                    }
                }
                // PM_T
                if ((!checkStatsCounters_WriteChecked.Checked) || ((checkStatsCounters_WriteChecked.Checked) && (listStatsCounters.Items[1].BackColor == Color.Red)))
                {
                    // Block 1472 for row 1.
                    UInt16 _AuroraBlock = 1472;
                    TX_DataBuffer[1] = (byte)_AuroraBlock; TX_DataBuffer[0] = (byte)(_AuroraBlock >> 8);
                    _single = Convert.ToSingle(listStatsCounters.Items[1].Text);
                    _byte = BitConverter.GetBytes(_single);
                    for (int i = 0; i < 4; i++) { TX_DataBuffer[2 + i] = _byte[i]; }
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Globals.Command.AURORA_WEEPROM, TX_DataBuffer, true, 3) != Globals.Err.AURORA_SUCCESS) || (RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto _exit;
                    }
                }
                // PM_TM
                if ((!checkStatsCounters_WriteChecked.Checked) || ((checkStatsCounters_WriteChecked.Checked) && (listStatsCounters.Items[2].BackColor == Color.Red)))
                {
                    // Block 1476 for row 2.
                    UInt16 _AuroraBlock = 1476;
                    TX_DataBuffer[1] = (byte)_AuroraBlock; TX_DataBuffer[0] = (byte)(_AuroraBlock >> 8);
                    _single = Convert.ToSingle(listStatsCounters.Items[2].Text);
                    _byte = BitConverter.GetBytes(_single);
                    for (int i = 0; i < 4; i++) { TX_DataBuffer[2 + i] = _byte[i]; }
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Globals.Command.AURORA_WEEPROM, TX_DataBuffer, true, 3) != Globals.Err.AURORA_SUCCESS) || (RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto _exit;
                    }
                }
                // PM_Ty
                if ((!checkStatsCounters_WriteChecked.Checked) || ((checkStatsCounters_WriteChecked.Checked) && (listStatsCounters.Items[3].BackColor == Color.Red)))
                {
                    UInt16 _AuroraBlock = 1480;
                    TX_DataBuffer[1] = (byte)_AuroraBlock; TX_DataBuffer[0] = (byte)(_AuroraBlock >> 8);
                    _single = Convert.ToSingle(listStatsCounters.Items[3].Text);
                    _byte = BitConverter.GetBytes(_single);
                    for (int i = 0; i < 4; i++) { TX_DataBuffer[2 + i] = _byte[i]; }
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Globals.Command.AURORA_WEEPROM, TX_DataBuffer, true, 3) != Globals.Err.AURORA_SUCCESS) || (RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto _exit;
                    }
                }
                // PM_TSTACKinv
                if ((!checkStatsCounters_WriteChecked.Checked) || ((checkStatsCounters_WriteChecked.Checked) && (listStatsCounters.Items[4].BackColor == Color.Red)))
                {
                    // Block 1484 for row 4.
                    UInt16 _AuroraBlock = 1484;
                    TX_DataBuffer[1] = (byte)_AuroraBlock; TX_DataBuffer[0] = (byte)(_AuroraBlock >> 8);
                    _single = Convert.ToSingle(listStatsCounters.Items[4].Text);
                    _byte = BitConverter.GetBytes(_single);
                    for (int i = 0; i < 4; i++) { TX_DataBuffer[2 + i] = _byte[i]; }
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Globals.Command.AURORA_WEEPROM, TX_DataBuffer, true, 3) != Globals.Err.AURORA_SUCCESS) || (RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto _exit;
                    }
                }
                // PM_TSTACKconv
                if ((!checkStatsCounters_WriteChecked.Checked) || ((checkStatsCounters_WriteChecked.Checked) && (listStatsCounters.Items[5].BackColor == Color.Red)))
                {
                    UInt16 _AuroraBlock = 1488;
                    TX_DataBuffer[1] = (byte)_AuroraBlock; TX_DataBuffer[0] = (byte)(_AuroraBlock >> 8);
                    _single = Convert.ToSingle(listStatsCounters.Items[5].Text);
                    _byte = BitConverter.GetBytes(_single);
                    for (int i = 0; i < 4; i++) { TX_DataBuffer[2 + i] = _byte[i]; }
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Globals.Command.AURORA_WEEPROM, TX_DataBuffer, true, 3) != Globals.Err.AURORA_SUCCESS) || (RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto _exit;
                    }
                }
                // PM_SAOVD3CF
                if ((!checkStatsCounters_WriteChecked.Checked) || ((checkStatsCounters_WriteChecked.Checked) && (listStatsCounters.Items[6].BackColor == Color.Red)))
                {
                    // Block 1492 for row 6, which is a float in both passes.
                    UInt16 _AuroraBlock = 1492;
                    TX_DataBuffer[1] = (byte)_AuroraBlock; TX_DataBuffer[0] = (byte)(_AuroraBlock >> 8);
                    _single = Convert.ToSingle(listStatsCounters.Items[6].Text);
                    _byte = BitConverter.GetBytes(_single);
                    for (int i = 0; i < 4; i++) { TX_DataBuffer[2 + i] = _byte[i]; }
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Globals.Command.AURORA_WEEPROM, TX_DataBuffer, true, 3) != Globals.Err.AURORA_SUCCESS) || (RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto _exit;
                    }
                }
                // PM_SCALFACT3
                if ((!checkStatsCounters_WriteChecked.Checked) || ((checkStatsCounters_WriteChecked.Checked) && (listStatsCounters.Items[7].BackColor == Color.Red)))
                {
                    // Block 1496 for row 7, the last float row.
                    UInt16 _AuroraBlock = 1496;
                    TX_DataBuffer[1] = (byte)_AuroraBlock; TX_DataBuffer[0] = (byte)(_AuroraBlock >> 8);
                    _single = Convert.ToSingle(listStatsCounters.Items[7].Text);
                    _byte = BitConverter.GetBytes(_single);
                    for (int i = 0; i < 4; i++) { TX_DataBuffer[2 + i] = _byte[i]; }
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Globals.Command.AURORA_WEEPROM, TX_DataBuffer, true, 3) != Globals.Err.AURORA_SUCCESS) || (RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto _exit;
                    }
                }
                // PM_CAP5Etot
                if ((!checkStatsCounters_WriteChecked.Checked) || ((checkStatsCounters_WriteChecked.Checked) && (listStatsCounters.Items[8].BackColor == Color.Red)))
                {
                    // Integer rows in the EEPROM pass start with block 1500 for row 8.
                    UInt16 _AuroraBlock = 1500;
                    TX_DataBuffer[1] = (byte)_AuroraBlock; TX_DataBuffer[0] = (byte)(_AuroraBlock >> 8);
                    _u32 = Convert.ToUInt32(listStatsCounters.Items[8].Text);
                    // Integers go out little-endian here, the opposite of the RAM pass. For 1000
                    // (0x000003E8), byte 2 = 0xE8, byte 3 = 0x03, and bytes 4 and 5 = 0x00.
                    TX_DataBuffer[2] = (byte)(_u32 >> 0);
                    TX_DataBuffer[3] = (byte)(_u32 >> 8);
                    TX_DataBuffer[4] = (byte)(_u32 >> 16);
                    TX_DataBuffer[5] = (byte)(_u32 >> 24);
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Globals.Command.AURORA_WEEPROM, TX_DataBuffer, true, 3) != Globals.Err.AURORA_SUCCESS) || (RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto _exit;
                    }
                }
                // PM_CAP5Esystem
                if ((!checkStatsCounters_WriteChecked.Checked) || ((checkStatsCounters_WriteChecked.Checked) && (listStatsCounters.Items[9].BackColor == Color.Red)))
                {
                    // Block 1504 for row 9, with the same little-endian integer layout.
                    UInt16 _AuroraBlock = 1504;
                    TX_DataBuffer[1] = (byte)_AuroraBlock; TX_DataBuffer[0] = (byte)(_AuroraBlock >> 8);
                    _u32 = Convert.ToUInt32(listStatsCounters.Items[9].Text);
                    TX_DataBuffer[2] = (byte)(_u32 >> 0);
                    TX_DataBuffer[3] = (byte)(_u32 >> 8);
                    TX_DataBuffer[4] = (byte)(_u32 >> 16);
                    TX_DataBuffer[5] = (byte)(_u32 >> 24);
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Globals.Command.AURORA_WEEPROM, TX_DataBuffer, true, 3) != Globals.Err.AURORA_SUCCESS) || (RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto _exit;
                    }
                }
                // PM_CAP5EgridToday
                if ((!checkStatsCounters_WriteChecked.Checked) || ((checkStatsCounters_WriteChecked.Checked) && (listStatsCounters.Items[10].BackColor == Color.Red)))
                {
                    // Block 1508 for row 10.
                    UInt16 _AuroraBlock = 1508;
                    TX_DataBuffer[1] = (byte)_AuroraBlock; TX_DataBuffer[0] = (byte)(_AuroraBlock >> 8);
                    _u32 = Convert.ToUInt32(listStatsCounters.Items[10].Text);
                    TX_DataBuffer[2] = (byte)(_u32 >> 0);
                    TX_DataBuffer[3] = (byte)(_u32 >> 8);
                    TX_DataBuffer[4] = (byte)(_u32 >> 16);
                    TX_DataBuffer[5] = (byte)(_u32 >> 24);
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Globals.Command.AURORA_WEEPROM, TX_DataBuffer, true, 3) != Globals.Err.AURORA_SUCCESS) || (RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto _exit;
                    }
                }
                // PM_Ngrid
                if ((!checkStatsCounters_WriteChecked.Checked) || ((checkStatsCounters_WriteChecked.Checked) && (listStatsCounters.Items[11].BackColor == Color.Red)))
                {
                    // Block 1512 for row 11.
                    UInt16 _AuroraBlock = 1512;
                    TX_DataBuffer[1] = (byte)_AuroraBlock; TX_DataBuffer[0] = (byte)(_AuroraBlock >> 8);
                    _u32 = Convert.ToUInt32(listStatsCounters.Items[11].Text);
                    TX_DataBuffer[2] = (byte)(_u32 >> 0);
                    TX_DataBuffer[3] = (byte)(_u32 >> 8);
                    TX_DataBuffer[4] = (byte)(_u32 >> 16);
                    TX_DataBuffer[5] = (byte)(_u32 >> 24);
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Globals.Command.AURORA_WEEPROM, TX_DataBuffer, true, 3) != Globals.Err.AURORA_SUCCESS) || (RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto _exit;
                    }
                }
                // PM_CAP12
                if ((!checkStatsCounters_WriteChecked.Checked) || ((checkStatsCounters_WriteChecked.Checked) && (listStatsCounters.Items[13].BackColor == Color.Red)))
                {
                    // Block 1520 for row 13, the last EEPROM write.
                    UInt16 _AuroraBlock = 1520;
                    TX_DataBuffer[1] = (byte)_AuroraBlock; TX_DataBuffer[0] = (byte)(_AuroraBlock >> 8);
                    _u32 = Convert.ToUInt32(listStatsCounters.Items[13].Text);
                    TX_DataBuffer[2] = (byte)(_u32 >> 0);
                    TX_DataBuffer[3] = (byte)(_u32 >> 8);
                    TX_DataBuffer[4] = (byte)(_u32 >> 16);
                    TX_DataBuffer[5] = (byte)(_u32 >> 24);
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Globals.Command.AURORA_WEEPROM, TX_DataBuffer, true, 3) != Globals.Err.AURORA_SUCCESS) || (RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto _exit;
                    }
                }
            }


            // Reached only when every selected write succeeded and nothing failed to parse. If
            // neither RAM nor EEPROM is checked, only the first register write was sent before
            // rows are cleared.
            foreach (ListViewItem _item in listStatsCounters.Items)
            {
                // Turning every row white removes the red marks that select rows while
                // checkStatsCounters_WriteChecked is on, including rows that were not sent.
                _item.BackColor = Color.White;
            }



            }
            catch (Exception _ex) when (_ex is FormatException || _ex is OverflowException)
            {
                // A bad number gets the same message as a failed send, then control falls through
                // to _exit. Rows sent before the bad one stay written on the unit.
                MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Common exit for success, failed sends and parse errors. It clears service mode,
            // which was set before the try block.
            _exit:
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            // The refresh runs only after service mode has been cleared by the line above.
            if (checkStatsCounters_ReadBackValues.Checked) { RefreshStatsCounters(); }                                       // toggle RUN mode on the inverter so we can go back and refresh the read screen!!!
            // Shown on every path through _exit, including right after an error message.
            MessageBox.Show("Write operation complete.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        #endregion

    }

}
