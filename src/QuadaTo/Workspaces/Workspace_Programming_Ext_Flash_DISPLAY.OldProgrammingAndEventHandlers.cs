/*
 * Programs an external flash over the Aurora serial link from a legacy button handler, and also
 * holds small UI handlers for the same workspace. The write handler checks its inputs and reads
 * the unit's serial number. It then puts the unit in service and FAST mode, moves the host link to
 * 115200 bps and erases the flash. Next it writes each GRID object as one 1 KB block, each LANG
 * object as 24 such blocks, and finally an index plus country-table block at the start address.
 * Each GRID and LANG block follows the same steps: set address, eight 128-byte fills, a write
 * command, then a read-back checksum compared with a sum kept locally. All of it runs on the UI
 * thread, kept responsive with Application.DoEvents; every command is built in the shared
 * AuroraComm.TX_DataBuffer and checksums are read from RX_Buffer.
 */
using System;
using System.Windows.Forms;
using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Programming_Ext_Flash_DISPLAY : UserControl
    {
        #region Old programming procedure...

        /// <summary>
        /// Runs the whole write synchronously. A failed erase or block write sets writeFailed,
        /// which skips every later stage but still falls through to the NORMAL-mode and
        /// service-exit steps at the end. Earlier failures return at once.
        /// </summary>
        private void butFLASH_Write_OLD_Click(object sender, EventArgs e)
        {
            // These values are compared with comboFlashType.SelectedIndex, so they follow the
            // order of the combo items.
            const int FLASH_TYPE_UNKNOWN = 0;
            const int FLASH_TYPE_LARGE = 1;
            const int FLASH_TYPE_ULTRA = 2;

            // Command codes passed to SendAuroraMessage. Each GRID and LANG block uses SetAddress,
            // FillBuffer, WriteFlashBlock and CheckSum in that order.
            const int CmdCode_SetMode = 1;
            const int CmdCode_CheckSum = 2;
            const int CmdCode_WriteBlock = 3;
            const int CmdCode_SetAddress = 4;
            const int CmdCode_FillBuffer = 5;
            const int CmdCode_WriteFlashBlock = 6;
            const int CmdCode_Erase = 7;

            // Slot counts of the index block: 50 GRID ID bytes follow the 8 bytes of ID and
            // version, then 25 LANG flags, so the flags start at byte 58. SIZE_MESSAGE_LANGUAGE is
            // the number of characters taken from each LANG message.
            const int MAX_GRIDOBJECTS = 50;
            const int MAX_LANGOBJECTS = 25;
            const int SIZE_MESSAGE_LANGUAGE = 16;

            // Elapsed whole seconds from a fixed reference time. Later differences of this value
            // give the GRID-stage and LANG-stage durations.
            DateTime t0 = new DateTime(2000, 1, 1);
            TimeSpan tSpan = DateTime.Now - t0;
            int t0Sec = (int)tSpan.TotalSeconds;

            // Per-stage durations in seconds, filled only when the stages before them succeeded.
            int gridWriteSec = 0;
            int langWriteSec = 0;
            // progressStep is the current value of the wait panel's bar. writeFailed, once true,
            // makes every later stage skip its work.
            int progressStep = 0;
            bool writeFailed = false;

            // Base address of the GRID/LANG area; every block address below is an offset from it.
            uint MemStart = 0;

            // Both lists need at least one entry, and the handler returns before touching the
            // unit.
            if ((listGRID_OBJECT.Count < 1) || (listLANG_OBJECT.Count < 1))
            {
                MessageBox.Show("The FLASH has to contain at least 1 GRID object and 1 LANG object!", "WARNING",
                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The index block takes the first 4 characters of the ID and of the version.
            if ((textFLASH_ID.Text.Length < 4) || (textFLASH_Version.Text.Length < 4))
            {
                MessageBox.Show("The FLASH ID and version have to be 4 characters long!", "WARNING",
                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Index 0 writes from address 0, index 1 from the area constant, and index 2 is
            // refused. Any other index, such as -1 with nothing selected, leaves MemStart at 0 and
            // matches no erase case later, so nothing is erased.
            switch (comboFlashType.SelectedIndex)
            {
                case FLASH_TYPE_UNKNOWN:
                    MemStart = 0;
                    break;
                case FLASH_TYPE_LARGE:
                    MemStart = EXT_FLASH_GRID_LANG_START_ADDR_PVI_TRIO_30;
                    break;
                case FLASH_TYPE_ULTRA:
                    MessageBox.Show("<butFLASH_Write_OLD_Click> event handler is not compatible with ULTRA flash map.", "WARNING",
                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
            }

            // Clears the log; textCmdLog_TextChanged keeps it scrolled to the last line as steps
            // are appended.
            textCmdLog.Clear();


            // Combo index 0 maps to unit address 1, index 1 to address 2, and so on.
            int DeviceAddress = comboDeviceAddress.SelectedIndex + 1;
            byte DST = (byte)DeviceAddress;

            // The bar maximum counts one step per GRID object, 24 per LANG object (one per 1 KB
            // block) and three more. With 2 GRID and 3 LANG objects it is 2 + 72 + 3 = 77.
            AuroraLog.WaitForm.DisplayWaitPanel(0, listGRID_OBJECT.Count + listLANG_OBJECT.Count * 24 + 3, 0, "PROGRAMMING FLASH");

            #region SN request

            textCmdLog.Text += "- Get unit SN... ";
            // DoEvents lets the log repaint, because the handler blocks the UI thread for the
            // whole write.
            Application.DoEvents();

            string SN = AuroraComm.GetValues.RequestInverterStringData(DST, AuroraComm.GetValues.AuroraStringData.SN, false);
            // An empty string is taken as no answer and ends the handler before the unit changes
            // state.
            if (SN == "")
            {
                textCmdLog.Text += "FAILED!";
                AuroraLog.WaitForm.Hide();
                return;
            }
            else
                textCmdLog.Text += "OK (SN: " + SN + ")";

            #endregion

            textCmdLog.Text += "\r\n- Set unit in service-mode... ";
            Application.DoEvents();

            // Service mode needs the serial number just read. Once this succeeds, every later exit
            // path except a failed converter switch back to NORMAL at the end runs the NORMAL-mode
            // and service-mode-exit steps.
            if (!AuroraComm.SetValues.UnitServiceMode(DST, SN, true))
            {
                textCmdLog.Text += "FAILED!";
                AuroraLog.WaitForm.Hide();
                return;
            }
            else
                textCmdLog.Text += "OK";

            // The log says OK before the command is sent, and the SetMode result is not checked.
            textCmdLog.Text += "\r\n- Switch to FAST mode... OK";
            Application.DoEvents();

            // Mode byte 1 is sent while the host is still at its old speed, before the link is
            // switched below; the NORMAL step at the end sends 0 the same way.
            AuroraComm.TX_DataBuffer[0] = 1;
            AuroraComm.TXRX.SendAuroraMessage(DST, CmdCode_SetMode, AuroraComm.TX_DataBuffer, true, 1);

            // With the converter, the host port is left as it is and SetConverter is asked for
            // 115200 bps in PROGRAMMING mode. A false result undoes the steps taken so far.
            if (radioUseAuroraConverter.Checked)
            {
                textCmdLog.Text += "\r\n- (AURORA CONVERTER) Configuring converter to FAST mode (TXB = 132 - baud = 115200 bps)... ";
                Application.DoEvents();

                if (!AuroraComm.AuroraConverter.SetConverter(132, AuroraComm.AuroraPort.BaudRate, 115200, AuroraComm.SerialModes.PROGRAMMING))
                {
                    textCmdLog.Text += "FAILED!";
                    // The unit is already in service and FAST mode: put it back, as the end does.
                    AuroraComm.TX_DataBuffer[0] = 0;
                    AuroraComm.TXRX.SendAuroraMessage(DST, CmdCode_SetMode, AuroraComm.TX_DataBuffer, true, 10);
                    AuroraComm.AuroraConverter.SetConverter(10, AuroraComm.AuroraPort.BaudRate, 19200, AuroraComm.SerialModes.NORMAL);
                    AuroraComm.SetValues.UnitServiceMode(DST, SN, false);
                    AuroraLog.WaitForm.Hide();
                    return;
                }
                else
                    textCmdLog.Text += "OK";
            }
            else
            {
                // Without the converter, the host port itself moves to 115200 bps and PROGRAMMING
                // mode, and the status label shows the new speed.
                AuroraComm.AuroraPort.BaudRate = 115200;
                AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.PROGRAMMING);
                AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";
            }

            // Scratch variables shared by every stage. a is reused: first a GRID block address,
            // then a LANG message index, then a LANG-flag slot in the index block. j also holds
            // the 1024 length of each checksum request.
            int LoopCnt;
            UInt16 Chk;
            UInt16 Chk_R;
            int j;
            int k;
            int i;
            int a;
            int m;
            char[] ch;
            int out_of_sync_cnt;
            int loadcycles;
            int timeout;
            bool resync;
            string s;

            switch (comboFlashType.SelectedIndex)
            {
                case FLASH_TYPE_UNKNOWN:

                    textCmdLog.Text += "\r\n- CHIP erase... ";
                    progressStep++;
                    AuroraLog.WaitForm.SetProgressBar(progressStep);
                    Application.DoEvents();

                    // Whole-chip erase with one zero data byte. A 500 ms pause follows a
                    // successful erase before any write.
                    AuroraComm.TX_DataBuffer[0] = 0;
                    if (AuroraComm.TXRX.SendAuroraMessage(DST, CmdCode_Erase, AuroraComm.TX_DataBuffer, true, 10) != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        textCmdLog.Text += "FAILED!";
                        writeFailed = true;
                        break;
                    }

                    System.Threading.Thread.Sleep(500);

                    textCmdLog.Text += "OK";
                    break;

                case FLASH_TYPE_LARGE:

                    textCmdLog.Text += "\r\n- FLASH erase... ";
                    progressStep++;
                    AuroraLog.WaitForm.SetProgressBar(progressStep);
                    Application.DoEvents();

                    // Sixteen WriteBlock commands, one per 64 KB step from MemStart; i = 3 gives
                    // MemStart + 0x30000. Bytes 0-3 hold the address low byte first, and bytes 4-5
                    // hold 2 and 0. The first failure stops the loop and sets writeFailed.
                    for (i = 0; i < 16; i++)
                    {
                        a = (int)MemStart + i * 0x10000;
                        AuroraComm.TX_DataBuffer[0] = (byte)(a);
                        AuroraComm.TX_DataBuffer[1] = (byte)(a >> 8);
                        AuroraComm.TX_DataBuffer[2] = (byte)(a >> 16);
                        AuroraComm.TX_DataBuffer[3] = (byte)(a >> 24);
                        AuroraComm.TX_DataBuffer[4] = 2;
                        AuroraComm.TX_DataBuffer[5] = 0;

                        if (AuroraComm.TXRX.SendAuroraMessage(DST, CmdCode_WriteBlock, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK)
                        {
                            textCmdLog.Text += "FAILED!";
                            writeFailed = true;
                            break;
                        }
                    }

                    // The break inside the for loop only leaves that loop. This check leaves the
                    // switch case without the pause and without logging OK.
                    if (writeFailed)
                        break;

                    System.Threading.Thread.Sleep(500);

                    textCmdLog.Text += "OK";
                    break;
            }   /// END switch flash type

            if (!writeFailed)
            {
                ///
                /// Programming GRID objects...
                ///
                textCmdLog.Text += "\r\n- Write GRID objects:";
                // One 1 KB block per GRID object, retried by the while loop. A failed fill
                // restarts the block from the address step up to 20 times. A checksum mismatch
                // restarts it up to 2 times, and the third mismatch fails the write.
                for (LoopCnt = 0; LoopCnt < listGRID_OBJECT.Count; LoopCnt++)
                {
                    // Retry counters and the sum start fresh for each GRID object.
                    out_of_sync_cnt = 0;
                    Chk = 0;
                    Chk_R = 0;
                    timeout = 0;

                    progressStep++;
                    AuroraLog.WaitForm.SetProgressBar(progressStep);
                    Application.DoEvents();

                    while (true)
                    {
                        // Block address is MemStart + GRID_OBJECTS_START * (LoopCnt + 1); for
                        // LoopCnt 2 that is MemStart + 3 * GRID_OBJECTS_START. It is recomputed on
                        // every retry with the same result.
                        a = (int)MemStart + GRID_OBJECTS_START + GRID_OBJECTS_START * LoopCnt;
                        AuroraComm.TX_DataBuffer[0] = (byte)a;
                        AuroraComm.TX_DataBuffer[1] = (byte)(a >> 8);
                        AuroraComm.TX_DataBuffer[2] = (byte)(a >> 16);
                        AuroraComm.TX_DataBuffer[3] = (byte)(a >> 24);

                        if (AuroraComm.TXRX.SendAuroraMessage(DST, CmdCode_SetAddress, AuroraComm.TX_DataBuffer, false, 10) != AuroraComm.SerialCommStates.COMM_OK)
                        {
                            textCmdLog.Text += "\r\n--> GRID object " + LoopCnt.ToString() + "... FAILED! (set write-address operation)";
                            writeFailed = true;
                            break;
                        }

                        // k counts variables across the eight fills, so each block carries VARS[0]
                        // to VARS[255]. It restarts at 0 on every retry.
                        resync = false;
                        k = 0;
                        for (j = 0; j < 8; j++)
                        {
                            // Each 128-byte fill holds 32 variables of 4 bytes: used flag (1 or
                            // 0), the index k as a byte, then the low and high bytes of Val. For k
                            // = 40 with Val 0x1234 the bytes are 01, 28, 34, 12.
                            for (int n = 0; n < 128; n += 4)
                            {
                                if (listGRID_OBJECT[LoopCnt].VARS[k].Used)
                                {
                                    AuroraComm.TX_DataBuffer[n + 0] = 0x01;
                                }
                                else
                                {
                                    AuroraComm.TX_DataBuffer[n + 0] = 0x00;
                                }

                                AuroraComm.TX_DataBuffer[n + 1] = (byte)(k);
                                AuroraComm.TX_DataBuffer[n + 2] = (byte)listGRID_OBJECT[LoopCnt].VARS[k].Val;
                                AuroraComm.TX_DataBuffer[n + 3] = (byte)(listGRID_OBJECT[LoopCnt].VARS[k].Val >> 8);

                                k++;
                            }   /// END for n

                            // Running sum of every byte sent in this block, kept in a UInt16 so it
                            // wraps modulo 65536 like the 16-bit value read back.
                            for (byte n = 0; n < 128; n++)
                                Chk += AuroraComm.TX_DataBuffer[n];

                            // After a failed fill, the partial sum is dropped and the block is
                            // rebuilt from the address step after 200 ms. resync carries this out
                            // of the for loop, because break alone only leaves the for.
                            if (AuroraComm.TXRX.SendAuroraMessage(DST, CmdCode_FillBuffer, AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
                            {
                                out_of_sync_cnt++;
                                if (out_of_sync_cnt > 20)
                                {
                                    textCmdLog.Text += "\r\n--> GRID object " + LoopCnt.ToString() + "... FAILED! (fill-buffer operation)";
                                    writeFailed = true;
                                    break;
                                }

                                Chk = 0;
                                System.Threading.Thread.Sleep(200);
                                resync = true;
                                break;
                            }   /// END if write fill buffer
                        }   /// END for j

                        if (writeFailed)
                            break;

                        if (resync)
                            continue;

                        /// Request write block with 1KB (0x400 = 1024 bytes) =============================================================================
                        AuroraComm.TX_DataBuffer[0] = 0;
                        AuroraComm.TX_DataBuffer[1] = 0;

                        // Asks for the 1 KB block to be written, with bytes 0 and 1 sent as zero.
                        // A failure here is not retried and ends the whole write.
                        if (AuroraComm.TXRX.SendAuroraMessage(DST, CmdCode_WriteFlashBlock, AuroraComm.TX_DataBuffer, true, 100) != AuroraComm.SerialCommStates.COMM_OK)
                        {
                            textCmdLog.Text += "\r\n--> GRID object " + LoopCnt.ToString() + "... FAILED! (write 1 KB operation)";
                            writeFailed = true;
                            break;
                        }

                        // 100 ms pause before the checksum is read back.
                        System.Threading.Thread.Sleep(100);

                        /// Request checksum of 1KB Block write in flash memory =====GET======================================================================

                        AuroraComm.TX_DataBuffer[0] = (byte)(a);
                        // Checksum request: bytes 0-3 hold the block address, byte 4 holds 1, and
                        // bytes 5-8 hold the length 1024 low byte first, that is 00 04 00 00.
                        AuroraComm.TX_DataBuffer[1] = (byte)(a >> 8);
                        AuroraComm.TX_DataBuffer[2] = (byte)(a >> 16);
                        AuroraComm.TX_DataBuffer[3] = (byte)(a >> 24);
                        AuroraComm.TX_DataBuffer[4] = 1;

                        j = 1024;
                        AuroraComm.TX_DataBuffer[5] = (byte)(j);
                        AuroraComm.TX_DataBuffer[6] = (byte)(j >> 8);
                        AuroraComm.TX_DataBuffer[7] = (byte)(j >> 16);
                        AuroraComm.TX_DataBuffer[8] = (byte)(j >> 24);

                        if (AuroraComm.TXRX.SendAuroraMessage(DST, CmdCode_CheckSum, AuroraComm.TX_DataBuffer, true, 10) != AuroraComm.SerialCommStates.COMM_OK)
                        {
                            textCmdLog.Text += "\r\n--> GRID object " + LoopCnt.ToString() + "... FAILED! (read write block checksum)";
                            writeFailed = true;
                            break;
                        }

                        // The unit's 16-bit sum comes back in RX_Buffer bytes 2 and 3, low byte
                        // first; 0x5A in byte 2 and 0x1C in byte 3 give 0x1C5A.
                        Chk_R = AuroraComm.RX_Buffer[3];
                        Chk_R <<= 8;
                        Chk_R |= AuroraComm.RX_Buffer[2];

                        // A match is the only successful exit of the retry loop.
                        if (Chk == Chk_R)
                            break;  /// OK checksum are the equal...

                        timeout++;
                        if (timeout > 2)
                        {
                            textCmdLog.Text += "\r\n--> GRID object " + LoopCnt.ToString() + "... FAILED! (bad write block checksum)";
                            writeFailed = true;
                            break;
                        }

                        // On a mismatch the sum is reset and the loop waits 400 ms, then sends the
                        // address and all eight fills again.
                        Chk = 0;
                        System.Threading.Thread.Sleep(400);
                    }   /// END write grid loop

                    // Leaves the object loop, so no OK line is logged and the LANG stage is
                    // skipped.
                    if (writeFailed)
                        break;

                    textCmdLog.Text += "\r\n--> GRID object " + LoopCnt.ToString() + "... OK";
                }   /// END for LoopCnt - write grid loop
            }

            if (!writeFailed)
            {
                // gridWriteSec covers the time from the start of the handler to the end of the
                // GRID stage. t0Sec then moves forward to mark the start of the LANG stage.
                tSpan = DateTime.Now - t0;
                gridWriteSec = (int)tSpan.TotalSeconds;
                gridWriteSec -= t0Sec;
                t0Sec = (int)tSpan.TotalSeconds;

                textCmdLog.Text += "\r\n\r\n- Write LANG objects:";


                ///
                /// Programming LANG objects...
                ///
                for (LoopCnt = 0; LoopCnt < listLANG_OBJECT.Count; LoopCnt++)
                {
                    /// Sending all messages... ===================================================
                    a = 0;

                    // Each LANG object fills 24 consecutive 1 KB blocks. a indexes MESSAGES across
                    // the whole object from 0, and each block takes 32 messages, so one object
                    // uses MESSAGES[0] to MESSAGES[767].
                    for (k = 0; k < 24; k++)
                    {
                        // Retry counters and the sum start fresh for each block, not only for each
                        // object.
                        timeout = 0;
                        Chk = 0;
                        Chk_R = 0;
                        out_of_sync_cnt = 0;

                        progressStep++;
                        AuroraLog.WaitForm.SetProgressBar(progressStep);
                        Application.DoEvents();

                        while (true)
                        {
                            // Block address is MemStart + LANG_OBJECTS_START + 24 KB per object +
                            // 1 KB per block. Object 1, block 2 lies 24576 + 2048 = 26624 bytes
                            // past LANG_OBJECTS_START.
                            loadcycles = (int)MemStart + LANG_OBJECTS_START + (24 * 1024) * LoopCnt + 1024 * k;

                            /// Request write to flash memory
                            AuroraComm.TX_DataBuffer[0] = (byte)(loadcycles);
                            AuroraComm.TX_DataBuffer[1] = (byte)(loadcycles >> 8);
                            AuroraComm.TX_DataBuffer[2] = (byte)(loadcycles >> 16);
                            AuroraComm.TX_DataBuffer[3] = (byte)(loadcycles >> 24);

                            if (AuroraComm.TXRX.SendAuroraMessage(DST, CmdCode_SetAddress, AuroraComm.TX_DataBuffer, false, 10) != AuroraComm.SerialCommStates.COMM_OK)
                            {
                                textCmdLog.Text += "\r\n--> LANG object " + LoopCnt.ToString() + "... FAILED! (set write-address operation)";
                                writeFailed = true;
                                break;
                            }

                            resync = false;
                            for (j = 0; j < 8; j++)
                            {
                                // Each 128-byte fill holds four 32-byte message slots at offsets
                                // 0, 32, 64 and 96.
                                for (i = 0; i < 128; i += 32)
                                {
                                    // The first 16 characters of the message are written, each as
                                    // the character's low byte followed by 0x00, so 'A' becomes 41
                                    // 00.
                                    ch = listLANG_OBJECT[LoopCnt].MESSAGES[a].ToCharArray();

                                    /// Map all chars of the message
                                    for (m = 0; m < SIZE_MESSAGE_LANGUAGE; m++)
                                    {
                                        AuroraComm.TX_DataBuffer[i + m * 2] = (byte)(ch[m]);
                                        AuroraComm.TX_DataBuffer[i + m * 2 + 1] = 0x00;
                                    }

                                    a++;
                                }

                                // Same wrapping byte sum as the GRID stage, compared later with
                                // the unit's value.
                                for (byte n = 0; n < 128; n++)
                                    Chk += AuroraComm.TX_DataBuffer[n];

                                if (AuroraComm.TXRX.SendAuroraMessage(DST, CmdCode_FillBuffer, AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
                                {
                                    out_of_sync_cnt++;
                                    if (out_of_sync_cnt > 20)
                                    {
                                        textCmdLog.Text += "\r\n--> LANG object " + LoopCnt.ToString() + "... FAILED! (fill-buffer operation)";
                                        writeFailed = true;
                                        break;
                                    }

                                    Chk = 0;
                                    // Rewinds a to the first message of this block. j + 1 fills of
                                    // four messages each were used in this attempt, so a failure
                                    // at j = 2 steps back 12.
                                    a -= (j + 1) * 4;
                                    System.Threading.Thread.Sleep(200);
                                    resync = true;
                                    break;
                                }   /// END if write fill buffer
                            }   /// END for j

                            if (writeFailed)
                                break;

                            if (resync)
                                continue;

                            /// Request write block with 1KB (0x400 = 1024 bytes) =============================================================================
                            AuroraComm.TX_DataBuffer[0] = 0;
                            AuroraComm.TX_DataBuffer[1] = 0;

                            // As in the GRID stage, a failed write command is not retried.
                            if (AuroraComm.TXRX.SendAuroraMessage(DST, CmdCode_WriteFlashBlock, AuroraComm.TX_DataBuffer, true, 100) != AuroraComm.SerialCommStates.COMM_OK)
                            {
                                textCmdLog.Text += "\r\n--> LANG object " + LoopCnt.ToString() + "... FAILED! (write 1 KB operation)";
                                writeFailed = true;
                                break;
                            }

                            System.Threading.Thread.Sleep(100);

                            /// Request checksum of 1KB Block write in flash memory =====GET======================================================================

                            AuroraComm.TX_DataBuffer[0] = (byte)(loadcycles);
                            AuroraComm.TX_DataBuffer[1] = (byte)(loadcycles >> 8);
                            AuroraComm.TX_DataBuffer[2] = (byte)(loadcycles >> 16);
                            AuroraComm.TX_DataBuffer[3] = (byte)(loadcycles >> 24);
                            AuroraComm.TX_DataBuffer[4] = 1;

                            j = 1024;
                            AuroraComm.TX_DataBuffer[5] = (byte)(j);
                            AuroraComm.TX_DataBuffer[6] = (byte)(j >> 8);
                            AuroraComm.TX_DataBuffer[7] = (byte)(j >> 16);
                            AuroraComm.TX_DataBuffer[8] = (byte)(j >> 24);

                            if (AuroraComm.TXRX.SendAuroraMessage(DST, CmdCode_CheckSum, AuroraComm.TX_DataBuffer, true, 10) != AuroraComm.SerialCommStates.COMM_OK)
                            {
                                textCmdLog.Text += "\r\n--> LANG object " + LoopCnt.ToString() + "... FAILED! (read write block checksum)";
                                writeFailed = true;
                                break;
                            }

                            Chk_R = AuroraComm.RX_Buffer[3];
                            Chk_R <<= 8;
                            Chk_R |= AuroraComm.RX_Buffer[2];

                            if (Chk == Chk_R)
                                break;  /// OK checksum are the equal...

                            timeout++;
                            if (timeout > 2)
                            {
                                textCmdLog.Text += "\r\n--> LANG object " + LoopCnt.ToString() + "... FAILED! (bad write block checksum)";
                                writeFailed = true;
                                break;
                            }

                            Chk = 0;
                            // A mismatch resends the whole block, so a steps back over its 32
                            // messages.
                            a -= 32;
                            System.Threading.Thread.Sleep(400);
                        }   /// END write lang loop

                        // Every loop level needs its own check, because break leaves only the
                        // innermost loop.
                        if (writeFailed)
                            break;

                    }   ///END for k

                    if (writeFailed)
                        break;

                    textCmdLog.Text += "\r\n--> LANG object " + LoopCnt.ToString() + "... OK";
                }
            }

            if (!writeFailed)
            {
                // Seconds from the start of the LANG stage to its end.
                tSpan = DateTime.Now - t0;
                langWriteSec = (int)tSpan.TotalSeconds;
                langWriteSec -= t0Sec;

                // Final block at MemStart itself: one 128-byte index fill, then four 128-byte
                // country-table fills, then one write command, with no checksum check. Only a
                // country-table fill failure sets writeFailed. The other failures here are just
                // logged, and every case goes on to the NORMAL-mode steps.
                textCmdLog.Text += "\r\n\r\n- Write INDEX and COUNTRY TABLE... ";
                progressStep++;
                AuroraLog.WaitForm.SetProgressBar(progressStep);
                Application.DoEvents();

                /// Request write to flash memory
                AuroraComm.TX_DataBuffer[0] = (byte)(MemStart);
                AuroraComm.TX_DataBuffer[1] = (byte)(MemStart >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)(MemStart >> 16);
                AuroraComm.TX_DataBuffer[3] = (byte)(MemStart >> 24);

                if (AuroraComm.TXRX.SendAuroraMessage(DST, CmdCode_SetAddress, AuroraComm.TX_DataBuffer, false, 10) != AuroraComm.SerialCommStates.COMM_OK)
                {
                    textCmdLog.Text += "FAILED! (set write-address operation)";
                }
                else
                {
                    // The length check at the top ensures four characters here. Each char cast to
                    // byte keeps its low 8 bits.
                    char[] Sta = textFLASH_ID.Text.ToCharArray();
                    AuroraComm.TX_DataBuffer[0] = (byte)(Sta[0]);
                    AuroraComm.TX_DataBuffer[1] = (byte)(Sta[1]);
                    AuroraComm.TX_DataBuffer[2] = (byte)(Sta[2]);
                    AuroraComm.TX_DataBuffer[3] = (byte)(Sta[3]);

                    char[] Sta2 = textFLASH_Version.Text.ToCharArray();
                    AuroraComm.TX_DataBuffer[4] = (byte)(Sta2[0]);
                    AuroraComm.TX_DataBuffer[5] = (byte)(Sta2[1]);
                    AuroraComm.TX_DataBuffer[6] = (byte)(Sta2[2]);
                    AuroraComm.TX_DataBuffer[7] = (byte)(Sta2[3]);

                    // Bytes 8 to 57 hold the MyID_Char of each GRID object in list order, with 0
                    // in unused slots.
                    for (i = 0; i < MAX_GRIDOBJECTS; i++)
                    {
                        if (i < listGRID_OBJECT.Count)
                        {
                            /// GRID
                            AuroraComm.TX_DataBuffer[8 + i] = (byte)(listGRID_OBJECT[i].MyID_Char);
                        }
                        else
                        {
                            /// INVALID
                            AuroraComm.TX_DataBuffer[8 + i] = 0x00;
                        }
                    }

                    // Bytes 58 to 82 hold 1 for each LANG slot that has an object and 0 otherwise;
                    // with 3 objects, slots 0-2 are 1.
                    for (a = 0; a < MAX_LANGOBJECTS; a++)
                    {
                        if (a < listLANG_OBJECT.Count)
                        {
                            /// VALID
                            AuroraComm.TX_DataBuffer[8 + 50 + a] = 0x01;
                        }
                        else
                        {
                            /// INVALID
                            AuroraComm.TX_DataBuffer[8 + 50 + a] = 0x00;
                        }
                    }

                    if (AuroraComm.TXRX.SendAuroraMessage(DST, CmdCode_FillBuffer, AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        textCmdLog.Text += "FAILED! (fill-buffer operation - INDEX)";
                    }
                    else
                    {
                        /// Write all the country code table
                        for (k = 0; k < 4; k++)
                        {
                            // Four fills of 64 two-byte entries read rows 0-255 of
                            // gridCountryTable; fill k covers rows 64k to 64k+63. Each entry is
                            // the first character of column 1 followed by the byte value of column
                            // 2.
                            for (j = 0; j < 64; j++)
                            {
                                s = (string)gridCountryTable.Rows[j + (k * 64)].Cells[1].Value;
                                ch = s.ToCharArray();
                                AuroraComm.TX_DataBuffer[j * 2] = (byte)(ch[0]);
                                s = (string)gridCountryTable.Rows[j + (k * 64)].Cells[2].Value;
                                // Column 2 text that Convert.ToByte rejects, such as "300" or
                                // "ab", is stored as 0.
                                try
                                {
                                    AuroraComm.TX_DataBuffer[j * 2 + 1] = Convert.ToByte(s);
                                }
                                catch
                                {
                                    AuroraComm.TX_DataBuffer[j * 2 + 1] = 0x00;
                                }
                            }

                            if (AuroraComm.TXRX.SendAuroraMessage(DST, CmdCode_FillBuffer, AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
                            {
                                textCmdLog.Text += "FAILED! (fill-buffer operation - COUNTRY TABLE)";
                                writeFailed = true;
                                break;
                            }

                        }   /// END for k

                        if (!writeFailed)
                        {
                            /// Request write block with 1KB (0x400 = 1024 bytes) =============================================================================
                            AuroraComm.TX_DataBuffer[0] = 0;
                            AuroraComm.TX_DataBuffer[1] = 0;

                            // Sent after the index fill and the four table fills. Unlike the GRID
                            // and LANG blocks, no checksum is read back.
                            if (AuroraComm.TXRX.SendAuroraMessage(DST, CmdCode_WriteFlashBlock, AuroraComm.TX_DataBuffer, true, 10) != AuroraComm.SerialCommStates.COMM_OK)
                            {
                                textCmdLog.Text += "FAILED! (write 1 KB operation)";
                            }
                            else
                                textCmdLog.Text += "OK";
                        }
                    }
                }
            }

            // Reached on success and on every writeFailed path. The unit is set back to mode 0
            // before the host link slows down, so the command goes out at 115200 bps while both
            // sides still use that speed.
            textCmdLog.Text += "\r\n\r\n- Switch to NORMAL mode... OK";
            Application.DoEvents();

            AuroraComm.TX_DataBuffer[0] = 0;
            AuroraComm.TXRX.SendAuroraMessage(DST, CmdCode_SetMode, AuroraComm.TX_DataBuffer, true, 10);

            if (radioUseAuroraConverter.Checked)
            {
                textCmdLog.Text += "\r\n- (AURORA CONVERTER) Configuring converter to NORMAL mode (TXB = 10 - baud = 19200 bps)... ";
                Application.DoEvents();

                // If the converter cannot be returned to 19200 bps, the handler returns without
                // the service-mode exit.
                if (!AuroraComm.AuroraConverter.SetConverter(10, AuroraComm.AuroraPort.BaudRate, 19200, AuroraComm.SerialModes.NORMAL))
                {
                    textCmdLog.Text += "FAILED!";
                    AuroraLog.WaitForm.Hide();
                    return;
                }
                else
                    textCmdLog.Text += "OK";
            }
            else
            {
                // The direct path mirrors the setup: 19200 bps and NORMAL serial mode on the host
                // port.
                AuroraComm.AuroraPort.BaudRate = 19200;
                AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.NORMAL);
                AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";
            }

            textCmdLog.Text += "\r\n- Exit from service-mode... OK";
            Application.DoEvents();

            // Leaves service mode with the same serial number used to enter it. The result is not
            // checked, and the log already says OK.
            AuroraComm.SetValues.UnitServiceMode(DST, SN, false);

            AuroraLog.WaitForm.Hide();
        }   /// END <butFLASH_Write_OLD_Click> event handler

        #endregion

        #region Event handlers

        /// <summary>
        /// Moves the caret to the end after every change, so the newest log line stays visible
        /// while the write appends text.
        /// </summary>
        private void textCmdLog_TextChanged(object sender, EventArgs e)
        {
            textCmdLog.SelectionStart = textCmdLog.Text.Length;
            textCmdLog.ScrollToCaret();
        }

        /// <summary>
        /// Cancels every column resize and keeps the current width, so column borders cannot be
        /// dragged.
        /// </summary>
        private void listVARS_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView view = (ListView)sender;

            e.Cancel = true;
            e.NewWidth = view.Columns[e.ColumnIndex].Width;
        }

        /// <summary>
        /// Same column lock for the LANG list.
        /// </summary>
        private void listLANGS_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView view = (ListView)sender;

            e.Cancel = true;
            e.NewWidth = view.Columns[e.ColumnIndex].Width;
        }

        /// <summary>
        /// Forwards each GiveFeedback event to MyImageListDrag.DragDrop.
        /// </summary>
        private void Workspace_Programming_Ext_Flash_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            MyImageListDrag.DragDrop();
        }

        /// <summary>
        /// Does nothing when DataSaved is already true. A path text of "..." hands over to
        /// butFLASH_Save_Click; otherwise the data is written to that path. Only a save that throws
        /// no exception sets DataSaved, the OK icon and the up-to-date label, so after an error the
        /// state stays unsaved.
        /// </summary>
        private void butDataSave_Click(object sender, EventArgs e)
        {
            if (DataSaved == false)
            {
                if (textCurrentFilePath.Text == "...")
                    butFLASH_Save_Click(null, null);
                else
                {
                    try
                    {
                        SaveGridLangOnFile(textCurrentFilePath.Text);
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message, "ERROR",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    DataSaved = true;
                    butDataSave.BackgroundImage = QuadaTo.Properties.Resources.ok_32;
                    labelDataState.Text = "FLASH IS UP TO DATE";
                }
            }
        }

        /// <summary>
        /// Refreshes the page each time the selected tab changes.
        /// </summary>
        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            ActualPageRefresh();
        }

        /// <summary>
        /// Moves the selected node up one place among its siblings: a clone is inserted at Index -
        /// 1, the original is removed and the clone is selected. The first node returns at once.
        /// </summary>
        private void moveUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeExtFlash.SelectedNode.Index == 0)
                return;

            TreeNode TN0 = (TreeNode)treeExtFlash.SelectedNode.Clone();

            treeExtFlash.SelectedNode.Parent.Nodes.Insert(treeExtFlash.SelectedNode.Index - 1, TN0);
            treeExtFlash.SelectedNode.Remove();
            treeExtFlash.SelectedNode = TN0;

            int c;

            // Renumbers every GRID node under root node 0 by its new position. Objects are found
            // by node Name, which the clone keeps; listGRID_OBJECT itself is not reordered here.
            if (TN0.Name.Contains("GRID"))
            {
                foreach (TreeNode TN in treeExtFlash.Nodes[0].Nodes)
                {
                    for (c = 0; c < listGRID_OBJECT.Count; c++)
                    {
                        if (listGRID_OBJECT[c].MyNode.Name == TN.Name)
                            break;
                    }

                    // Node text is the index, the ID char and the label in parentheses.
                    TN.Text = TN.Index + ". " + listGRID_OBJECT[c].MyID_Char + " (" + listGRID_OBJECT[c].MyID_Label + ")";
                }
            }

            // Same renumbering for LANG nodes under root node 1, as index followed by the label in
            // parentheses.
            if (TN0.Name.Contains("LANG"))
            {
                foreach (TreeNode TN in treeExtFlash.Nodes[1].Nodes)
                {
                    for (c = 0; c < listLANG_OBJECT.Count; c++)
                    {
                        if (listLANG_OBJECT[c].MyNode.Name == TN.Name)
                            break;
                    }

                    TN.Text = TN.Index + ". (" + listLANG_OBJECT[c].MyID_Label + ")";
                }
            }

            // Calls the change handler with null arguments; any exception it throws is swallowed,
            // so the move itself stands.
            try
            {
                Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
            }
            catch { }
        }

        /// <summary>
        /// Moves the selected node down one place, and the last node returns at once. The clone
        /// goes in at Index + 2 because the original still holds its slot: from [A, B, C] with B
        /// selected, inserting at 3 gives [A, B, C, B'], and removing B leaves [A, C, B'].
        /// </summary>
        private void moveDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeExtFlash.SelectedNode.Index == (treeExtFlash.SelectedNode.Parent.Nodes.Count - 1))
                return;

            TreeNode TN0 = (TreeNode)treeExtFlash.SelectedNode.Clone();

            treeExtFlash.SelectedNode.Parent.Nodes.Insert(treeExtFlash.SelectedNode.Index + 2, TN0);
            treeExtFlash.SelectedNode.Remove();
            treeExtFlash.SelectedNode = TN0;

            int c;

            // Renumbering and the change call match moveUpToolStripMenuItem_Click.
            if (TN0.Name.Contains("GRID"))
            {
                foreach (TreeNode TN in treeExtFlash.Nodes[0].Nodes)
                {
                    for (c = 0; c < listGRID_OBJECT.Count; c++)
                    {
                        if (listGRID_OBJECT[c].MyNode.Name == TN.Name)
                            break;
                    }

                    TN.Text = TN.Index + ". " + listGRID_OBJECT[c].MyID_Char + " (" + listGRID_OBJECT[c].MyID_Label + ")";
                }
            }

            if (TN0.Name.Contains("LANG"))
            {
                foreach (TreeNode TN in treeExtFlash.Nodes[1].Nodes)
                {
                    for (c = 0; c < listLANG_OBJECT.Count; c++)
                    {
                        if (listLANG_OBJECT[c].MyNode.Name == TN.Name)
                            break;
                    }

                    TN.Text = TN.Index + ". (" + listLANG_OBJECT[c].MyID_Label + ")";
                }
            }

            try
            {
                Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
            }
            catch { }
        }

        #endregion
    }
}
