/*
 * Handles the events of the external-flash programming workspace, chiefly a button handler that
 * writes GRID objects, LANG objects and an index and country-table block into a device's flash
 * over the serial link. The write handler checks the lists and text boxes, puts the unit into
 * service mode and a faster serial mode, and erases the flash region. It then streams each 1 KB
 * block as eight 128-byte buffer fills followed by a page write and a read-back checksum compared
 * with a locally summed one. Failures during erasing or writing jump to one shared tail that
 * returns the unit, converter or port to normal speed and leaves service mode. The other handlers
 * keep the log scrolled to its end, lock list column widths, save the edited data, and reorder and
 * renumber tree nodes.
 */
using System;
using System.Collections.Generic;
using System.Threading; 
using System.Windows.Forms;
using System.Resources;
using ClosedXML.Excel;
using static RenviLin.Aurora.AuroraComm;
using static RenviLin.Aurora.AuroraLog;
using RenviLin.DragDrop;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Programming_Ext_Flash : UserControl
    {
        #region EVENT HANDLERS
        ////////////////////////////////////////////////////////////////////
        // E V E N T   H A N D L E R S /////////////////////////////////////
        private void butFLASH_Write_OLD_Click(object sender, EventArgs e)
        {
            // Define a var for recording time
            DateTime mySTARTtime = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            // Seconds elapsed since the fixed reference date serve as a coarse clock; the
            // difference between two readings gives a stage duration in whole seconds.
            TimeSpan myTICK = (DateTime.Now - mySTARTtime);
            Int32 myINITtick = (Int32)myTICK.TotalSeconds;
            Int32 myGRIDprocessTIME = 0;
            Int32 myLANGprocessTIME = 0;
            // progressStep advances the wait panel once for the erase, once per GRID object, once
            // per 1 KB LANG segment and once for the index block.
            Int32 progressStep = 0;

            // Check mandatory objects
            if ((listGRID_OBJECT.Count < 1) || (listLANG_OBJECT.Count < 1))
            {
                // Checked before any device traffic, so nothing is sent or changed on the unit
                // when either list is empty.
                MessageBox.Show("The FLASH has to contain at least 1 GRID object and 1 LANG object!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The index block takes the first 4 characters of the ID and of the version
            if ((textFLASH_ID.Text.Length < 4) || (textFLASH_Version.Text.Length < 4))
            {
                MessageBox.Show("The FLASH ID and version have to be 4 characters long!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Set start address
            UInt32 myStartAddress = 0;
            // The flash type selects the base address that every block address is added to. Type 2
            // is refused here, before any device traffic. Types 1 and 3 share one base. A
            // selection outside 0..3 keeps base 0 and also skips the erase step below.
            switch (comboFlashType.SelectedIndex)
            {
                case 0: myStartAddress = 0; break;
                case 1: myStartAddress = EXT_FLASH_GRID_LANG_START_ADDR_PVI_TRIO_30; break;
                case 2: MessageBox.Show("<butFLASH_Write_OLD_Click> event handler is not compatible with ULTRA flash map.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                case 3: myStartAddress = EXT_FLASH_GRID_LANG_START_ADDR_PVI_TRIO_30; break;
            }

            // Clear LOG TextBox
            textCmdLog.Clear();
            // Combo index 0 maps to device address 1, so addresses start at 1; the value is cut to
            // one byte for the protocol calls.
            Int32 deviceAddressDecimal = comboDeviceAddress.SelectedIndex + 1;
            Byte deviceAddressHex = (Byte)(deviceAddressDecimal);

            // Show SPLASH
            WaitForm.DisplayWaitPanel(0, ((listGRID_OBJECT.Count) + (listLANG_OBJECT.Count * 24) + 3), 0, "PROGRAMMING FLASH");

            // Get unit SN
            textCmdLog.Text += "- Get unit SN... ";
            // DoEvents lets the log and the wait panel repaint, because the whole sequence runs
            // synchronously on the UI thread.
            Application.DoEvents();
            // An empty serial number counts as failure; the number is needed later both to enter
            // and to leave service mode.
            String unitSerialNumber = GetValues.RequestInverterStringData(deviceAddressHex, GetValues.AuroraStringData.SN, false);
            if (unitSerialNumber == "")
            {
                textCmdLog.Text += "FAILED!";
                WaitForm.Hide();
                return;
            }
            else textCmdLog.Text += "OK (SN: " + unitSerialNumber + ")";

            // Set unit in service-mode            
            textCmdLog.Text += "\r\n- Set unit in service-mode... ";
            Application.DoEvents();
            // Service mode is entered before the mode switch and the flash commands; if it fails,
            // nothing on the unit has changed yet, so only the panel is hidden.
            if (!(SetValues.UnitServiceMode(deviceAddressHex, unitSerialNumber, true)))
            {
                textCmdLog.Text += "FAILED!";
                WaitForm.Hide();
                return;
            }
            else textCmdLog.Text += "OK";

            // Switch to FAST mode
            textCmdLog.Text += "\r\n- Switch to FAST mode... OK";
            Application.DoEvents();
            // Command 1 with data byte 1 switches the unit to FAST mode; its result is not
            // checked.
            TX_DataBuffer[0] = 1;
            TXRX.SendAuroraMessage(deviceAddressHex, 1, TX_DataBuffer, true, 1);

            // AURORA CONVERTER - Configure stand-alone converter to FAST mode
            if (radioUseAuroraConverter.Checked)
            {
                textCmdLog.Text += "\r\n- (AURORA CONVERTER) Configuring converter to FAST mode (TXB = 132 - baud = 115200 bps)... ";
                Application.DoEvents();
                // When a converter is used, it must follow the unit to 115200 bps in programming
                // mode.
                if (!(AuroraConverter.SetConverter(132, AuroraPort.BaudRate, 115200, SerialModes.PROGRAMMING)))
                {
                    textCmdLog.Text += "FAILED!";
                    // The unit is already in service and FAST mode: put it back, as the end does.
                    TX_DataBuffer[0] = 0;
                    TXRX.SendAuroraMessage(deviceAddressHex, 1, TX_DataBuffer, true, 10);
                    AuroraConverter.SetConverter(10, AuroraPort.BaudRate, 19200, SerialModes.NORMAL);
                    SetValues.UnitServiceMode(deviceAddressHex, unitSerialNumber, false);
                    WaitForm.Hide();
                    return;
                }
                else textCmdLog.Text += "OK";
            }
            else
            {
                // Without a converter the PC port talks to the unit directly, so its own baud rate
                // and serial mode change here, and the status bar shows the new speed.
                AuroraPort.BaudRate = 115200;
                PortConf.ChangeSerialMode(SerialModes.PROGRAMMING);
                StatusLabel.Text = "Working on " + AuroraPort.PortName + " at " + AuroraPort.BaudRate.ToString() + "bps...";
            }

            // The erase depends on the flash type. Type 0 uses a single chip-erase command. Types
            // 1 and 3 erase sixteen 64 KB regions from the base. Any other index skips erasing.
            switch (comboFlashType.SelectedIndex)
            {
                case 0:
                    // Flash erase
                    textCmdLog.Text += "\r\n- CHIP erase... ";
                    progressStep++;
                    WaitForm.SetProgressBar(progressStep);
                    Application.DoEvents();
                    TX_DataBuffer[0] = 0;
                    // Chip erase is command 7; after success the handler pauses 500 ms before the
                    // first write.
                    if (TXRX.SendAuroraMessage(deviceAddressHex, 7, TX_DataBuffer, true, 10) != SerialCommStates.COMM_OK)
                    {
                        textCmdLog.Text += "FAILED!";
                        goto End_Programming;
                    }
                    else
                    {
                        Thread.Sleep(500);
                        textCmdLog.Text += "OK";
                    }
                    break;

                case 1:
                case 3:
                    // Flash erase
                    textCmdLog.Text += "\r\n- FLASH erase... ";
                    progressStep++;
                    WaitForm.SetProgressBar(progressStep);
                    Application.DoEvents();
                    for (Int32 loopCount = 0; loopCount < 16; loopCount++)
                    {
                        // Each pass targets the next 64 KB region, sent low byte first in
                        // TX_DataBuffer[0..3]. For example, pass 3 addresses base + 196608.
                        // Together the 16 passes cover 1 MB from the base.
                        Int32 myAddress = (Int32)myStartAddress + (loopCount * 64 * 1024);
                        TX_DataBuffer[0] = (Byte)myAddress;
                        TX_DataBuffer[1] = (Byte)(myAddress >> 8);
                        TX_DataBuffer[2] = (Byte)(myAddress >> 16);
                        TX_DataBuffer[3] = (Byte)(myAddress >> 24);
                        TX_DataBuffer[4] = 2;
                        TX_DataBuffer[5] = 0;
                        // A failed region command abandons programming through the shared restore
                        // tail; the remaining regions are then not erased.
                        if (TXRX.SendAuroraMessage(deviceAddressHex, 3, TX_DataBuffer, true, 1) != SerialCommStates.COMM_OK)
                        {
                            textCmdLog.Text += "FAILED!";
                            goto End_Programming;
                        }
                    }
                    Thread.Sleep(500);
                    textCmdLog.Text += "OK";
                    break;
            }

            // GRID OBJECTS
            textCmdLog.Text += "\r\n- Write GRID objects:";

            // Each GRID object fills one 1 KB block. The retry counters and the running checksum
            // belong to the object and keep their values across jumps back to the label below.
            for (Int32 loopGridObject = 0; loopGridObject < listGRID_OBJECT.Count; loopGridObject++)
            {
                Int32 loopRetry = 0;
                Int32 checksumRetry = 0;
                UInt16 gridBufferChecksum = 0;
                UInt16 flashBufferChecksum = 0;
                progressStep++;
                WaitForm.SetProgressBar(progressStep);
                Application.DoEvents();
            // Jumping here re-runs the address calculation and resets loopGRIDvar to 0, so a retry
            // resends the whole block from its first variable, while loopRetry and checksumRetry
            // keep counting.
            LOOP_TakeBackGRID:

                // Calculate 1K block start address
                Int32 blockStartAddress = (Int32)myStartAddress + GRID_OBJECTS_START + (GRID_OBJECTS_START * loopGridObject);

                // Send write address START-POINT
                TX_DataBuffer[0] = (byte)blockStartAddress;
                // Command 4 carries the block address low byte first. Object n starts (n + 1) *
                // GRID_OBJECTS_START past the base, because the step per object equals the first
                // offset.
                TX_DataBuffer[1] = (byte)((blockStartAddress >> 8) & 0xFF);
                TX_DataBuffer[2] = (byte)((blockStartAddress >> 16) & 0xFF);
                TX_DataBuffer[3] = (byte)((blockStartAddress >> 24) & 0xFF);
                // A failed write-address command aborts at once, with no retry.
                if (TXRX.SendAuroraMessage(deviceAddressHex, 4, TX_DataBuffer, false, 10) != SerialCommStates.COMM_OK)
                {
                    textCmdLog.Text += "\r\n--> GRID object " + loopGridObject.ToString() + "... FAILED! (set write-address operation)";
                    goto End_Programming;
                }

                // Write 1K block of data
                Int32 loopGRIDvar = 0;
                // Eight chunks of 32 four-byte entries cover 256 variables, so VARS needs at least
                // 256 entries. Each entry is the used flag, the variable index, then the low and
                // high byte of Val; for example, Val 0x1234 gives 0x34, 0x12.
                for (Int32 loopBlock8K = 0; loopBlock8K < 8; loopBlock8K++)
                {
                    for (Int32 loopBlock1K = 0; loopBlock1K < 128; loopBlock1K += 4)
                    {
                        if (listGRID_OBJECT[loopGridObject].VARS[loopGRIDvar].Used) TX_DataBuffer[loopBlock1K] = 1;
                        else TX_DataBuffer[loopBlock1K] = 0;
                        TX_DataBuffer[loopBlock1K + 1] = (Byte)loopGRIDvar;
                        TX_DataBuffer[loopBlock1K + 2] = (Byte)listGRID_OBJECT[loopGridObject].VARS[loopGRIDvar].Val;
                        TX_DataBuffer[loopBlock1K + 3] = (Byte)(((UInt32)listGRID_OBJECT[loopGridObject].VARS[loopGRIDvar].Val) >> 8);
                        loopGRIDvar++;
                    }
                    // The checksum is the byte sum of everything sent in all eight chunks. It is
                    // held in 16 bits, so it wraps modulo 65536, the same width as the device's
                    // two-byte reply.
                    for (Int32 loopChecksum = 0; loopChecksum < 128; loopChecksum++)
                        gridBufferChecksum += TX_DataBuffer[loopChecksum];

                    // Fill flash-buffer with 128 bytes
                    if (TXRX.SendAuroraMessage(deviceAddressHex, 5, TX_DataBuffer, false, 1) != SerialCommStates.COMM_OK)
                    {
                        // Fill failures count toward a per-object limit, and the 21st failure
                        // aborts. Otherwise the checksum is cleared and, after 200 ms, the whole
                        // block restarts, since its earlier chunks are sent again.
                        loopRetry++;
                        if (loopRetry > 20)
                        {
                            textCmdLog.Text += "\r\n--> GRID object " + loopGridObject.ToString() + "... FAILED! (fill-buffer operation)";
                            goto End_Programming;
                        }
                        gridBufferChecksum = 0;
                        Thread.Sleep(200);
                        goto LOOP_TakeBackGRID;
                    }
                }

                // Write flash page
                TX_DataBuffer[0] = 0;
                TX_DataBuffer[1] = 0;
                // Command 6 commits the filled buffer as one flash page; a 100 ms pause follows
                // before the checksum is read back.
                if (TXRX.SendAuroraMessage(deviceAddressHex, 6, TX_DataBuffer, true, 100) != SerialCommStates.COMM_OK)
                {
                    textCmdLog.Text += "\r\n--> GRID object " + loopGridObject.ToString() + "... FAILED! (write 1 KB operation)";
                    goto End_Programming;
                }
                Thread.Sleep(100);

                // Checksum waiting for write time
                TX_DataBuffer[0] = (byte)blockStartAddress;
                TX_DataBuffer[1] = (byte)((blockStartAddress >> 8) & 0xFF);
                TX_DataBuffer[2] = (byte)((blockStartAddress >> 16) & 0xFF);
                TX_DataBuffer[3] = (byte)((blockStartAddress >> 24) & 0xFF);
                // Command 2 requests a checksum over 1024 bytes from the block address: the
                // address goes in bytes 0..3, byte 4 is 1, and the length goes little-endian in
                // bytes 5..8.
                TX_DataBuffer[4] = 1;
                Int32 flashChecksumLength = 1024;
                TX_DataBuffer[5] = (byte)flashChecksumLength;
                TX_DataBuffer[6] = (byte)(flashChecksumLength >> 8);
                TX_DataBuffer[7] = (byte)(flashChecksumLength >> 16);
                TX_DataBuffer[8] = (byte)(flashChecksumLength >> 24);
                if (TXRX.SendAuroraMessage(deviceAddressHex, 2, TX_DataBuffer, true, 10) != SerialCommStates.COMM_OK)
                {
                    textCmdLog.Text += "\r\n--> GRID object " + loopGridObject.ToString() + "... FAILED! (read write block checksum)";
                    goto End_Programming;
                }
                // The device's checksum arrives in RX_Buffer[2] (low) and RX_Buffer[3] (high); for
                // example, 0x7A then 0x1C gives 0x1C7A.
                flashBufferChecksum = RX_Buffer[3];
                flashBufferChecksum <<= 8;
                flashBufferChecksum |= RX_Buffer[2];
                if (gridBufferChecksum != flashBufferChecksum)
                {
                    // On a mismatch the block is rewritten after 400 ms, at most twice; the third
                    // mismatch aborts.
                    checksumRetry++;
                    if (checksumRetry > 2)
                    {
                        textCmdLog.Text += "\r\n--> GRID object " + loopGridObject.ToString() + "... FAILED! (bad write block checksum)";
                        goto End_Programming;
                    }
                    gridBufferChecksum = 0;
                    Thread.Sleep(400);
                    goto LOOP_TakeBackGRID;
                }
                textCmdLog.Text += "\r\n--> GRID object " + loopGridObject.ToString() + "... OK";
            }

            // Calc process time
            myTICK = (DateTime.Now - mySTARTtime);
            // Duration of the GRID stage. myINITtick then moves to this moment, so the LANG
            // duration below covers only the LANG stage.
            myGRIDprocessTIME = (Int32)myTICK.TotalSeconds;
            myGRIDprocessTIME -= myINITtick;
            myINITtick = (Int32)myTICK.TotalSeconds;


            // LANG OBJECTS
            textCmdLog.Text += "\r\n\r\n- Write LANG objects:";

            // Each LANG object spans 24 KB, which is 24 segments of 32 messages each, so MESSAGES
            // needs at least 768 entries, read in order through messagesCount.
            for (Int32 loopLangObject = 0; loopLangObject < listLANG_OBJECT.Count; loopLangObject++)
            {
                Int32 messagesCount = 0;
                // messagesCount runs on across all 24 segments of an object, so each retry must
                // rewind it by exactly the messages already taken in the current segment.
                for (Int32 loopFlashSegment = 0; loopFlashSegment < 24; loopFlashSegment++)
                {
                    Int32 loopRetry = 0;
                    Int32 checksumRetry = 0;
                    UInt16 langBufferChecksum = 0;
                    UInt16 flashBufferChecksum = 0;
                    progressStep++;
                    WaitForm.SetProgressBar(progressStep);
                    Application.DoEvents();
                // As with GRID, the jump re-runs the address calculation. Here the retry counters
                // and langBufferChecksum are per segment, not per object.
                LOOP_TakeBackLANG:

                    // Calculate 1K block start address
                    Int32 blockStartAddress = (Int32)myStartAddress + LANG_OBJECTS_START + (24 * 1024 * loopLangObject) + (1024 * loopFlashSegment);

                    // Send write address START-POINT
                    TX_DataBuffer[0] = (byte)blockStartAddress;
                    // Segment address = base + LANG_OBJECTS_START + 24576 per object + 1024 per
                    // segment; for example, object 1, segment 2 lands 26624 bytes past base +
                    // LANG_OBJECTS_START.
                    TX_DataBuffer[1] = (byte)((blockStartAddress >> 8) & 0xFF);
                    TX_DataBuffer[2] = (byte)((blockStartAddress >> 16) & 0xFF);
                    TX_DataBuffer[3] = (byte)((blockStartAddress >> 24) & 0xFF);
                    if (TXRX.SendAuroraMessage(deviceAddressHex, 4, TX_DataBuffer, false, 10) != SerialCommStates.COMM_OK)
                    {
                        textCmdLog.Text += "\r\n--> LANG object " + loopLangObject.ToString() + "... FAILED! (set write-address operation)";
                        goto End_Programming;
                    }

                    // Write 1K block of data
                    for (Int32 loopBlock8K = 0; loopBlock8K < 8; loopBlock8K++)
                    {
                        // Each 128-byte chunk holds four 32-byte message slots. Each of a
                        // message's first 16 characters goes out as its low byte followed by a
                        // zero byte, so every message must hold at least 16 characters.
                        for (Int32 loopBlock1K = 0; loopBlock1K < 128; loopBlock1K += 32)
                        {
                            char[] messageCharArray = listLANG_OBJECT[loopLangObject].MESSAGES[messagesCount].ToCharArray();
                            for (Int32 loopMessageChars = 0; loopMessageChars < 16; loopMessageChars++)
                            {
                                TX_DataBuffer[loopBlock1K + (loopMessageChars * 2)] = (byte)messageCharArray[loopMessageChars];
                                TX_DataBuffer[loopBlock1K + (loopMessageChars * 2) + 1] = 0;
                            }
                            messagesCount++;
                        }
                        for (Int32 loopChecksum = 0; loopChecksum < 128; loopChecksum++)
                            langBufferChecksum += TX_DataBuffer[loopChecksum];

                        // Fill flash-buffer with 128 bytes
                        if (TXRX.SendAuroraMessage(deviceAddressHex, 5, TX_DataBuffer, false, 1) != SerialCommStates.COMM_OK)
                        {
                            // On a failed fill, messagesCount goes back by the (loopBlock8K + 1) *
                            // 4 messages taken so far in this segment. For example, failing at
                            // chunk 2 rewinds 12, so the restart rereads the segment from its
                            // first message.
                            loopRetry++;
                            if (loopRetry > 20)
                            {
                                textCmdLog.Text += "\r\n--> LANG object " + loopLangObject.ToString() + "... FAILED! (fill-buffer operation)";
                                goto End_Programming;
                            }
                            langBufferChecksum = 0;
                            messagesCount -= ((loopBlock8K + 1) * 4);
                            Thread.Sleep(200);
                            goto LOOP_TakeBackLANG;
                        }
                    }

                    // Write flash page
                    TX_DataBuffer[0] = 0;
                    TX_DataBuffer[1] = 0;
                    // Same page commit and read-back as for GRID blocks.
                    if (TXRX.SendAuroraMessage(deviceAddressHex, 6, TX_DataBuffer, true, 100) != SerialCommStates.COMM_OK)
                    {
                        textCmdLog.Text += "\r\n--> LANG object " + loopLangObject.ToString() + "... FAILED! (write 1 KB operation)";
                        goto End_Programming;
                    }
                    Thread.Sleep(100);

                    // Checksum waiting for write time
                    TX_DataBuffer[0] = (byte)blockStartAddress;
                    TX_DataBuffer[1] = (byte)((blockStartAddress >> 8) & 0xFF);
                    TX_DataBuffer[2] = (byte)((blockStartAddress >> 16) & 0xFF);
                    TX_DataBuffer[3] = (byte)((blockStartAddress >> 24) & 0xFF);
                    TX_DataBuffer[4] = 1;
                    Int32 flashChecksumLength = 1024;
                    TX_DataBuffer[5] = (byte)flashChecksumLength;
                    TX_DataBuffer[6] = (byte)(flashChecksumLength >> 8);
                    TX_DataBuffer[7] = (byte)(flashChecksumLength >> 16);
                    TX_DataBuffer[8] = (byte)(flashChecksumLength >> 24);
                    if (TXRX.SendAuroraMessage(deviceAddressHex, 2, TX_DataBuffer, true, 10) != SerialCommStates.COMM_OK)
                    {
                        textCmdLog.Text += "\r\n--> LANG object " + loopLangObject.ToString() + "... FAILED! (read write block checksum)";
                        goto End_Programming;
                    }
                    flashBufferChecksum = RX_Buffer[3];
                    flashBufferChecksum <<= 8;
                    flashBufferChecksum |= RX_Buffer[2];
                    if (langBufferChecksum != flashBufferChecksum)
                    {
                        checksumRetry++;
                        if (checksumRetry > 2)
                        {
                            textCmdLog.Text += "\r\n--> LANG object " + loopLangObject.ToString() + "... FAILED! (bad write block checksum)";
                            goto End_Programming;
                        }
                        langBufferChecksum = 0;
                        // A mismatch is found after all 32 messages of the segment were taken, so
                        // the rewind here is a full 32.
                        messagesCount -= 32;
                        Thread.Sleep(400);
                        goto LOOP_TakeBackLANG;
                    }
                }
                textCmdLog.Text += "\r\n--> LANG object " + loopLangObject.ToString() + "... OK";
            }

            // Calc process time
            myTICK = (DateTime.Now - mySTARTtime);
            // Duration of the LANG stage, measured from the end of the GRID stage.
            myLANGprocessTIME = (Int32)myTICK.TotalSeconds;
            myLANGprocessTIME -= myINITtick;


            // INDEX and COUNTRY TABLE POINTERS
            textCmdLog.Text += "\r\n\r\n- Write INDEX and COUNTRY TABLE... ";
            progressStep++;
            WaitForm.SetProgressBar(progressStep);
            Application.DoEvents();

            // Send write address START-POINT
            TX_DataBuffer[0] = (byte)myStartAddress;
            // The index block is written at the base address itself, with offset 0.
            TX_DataBuffer[1] = (byte)(myStartAddress >> 8);
            TX_DataBuffer[2] = (byte)(myStartAddress >> 16);
            TX_DataBuffer[3] = (byte)(myStartAddress >> 24);
            if (TXRX.SendAuroraMessage(deviceAddressHex, 4, TX_DataBuffer, false, 10) != SerialCommStates.COMM_OK)
            {
                textCmdLog.Text += "FAILED! (set write-address operation)";
                goto End_Programming;
            }

            // Set FLASH_ID_CODE and FLASH_VERSION
            char[] FLASH_ID = textFLASH_ID.Text.ToCharArray();
            // Both text boxes hold at least 4 characters (checked at the start).
            TX_DataBuffer[0] = (byte)FLASH_ID[0];
            // First 128-byte chunk: bytes 0..3 hold the FLASH ID and bytes 4..7 the version, each
            // character cut to its low byte.
            TX_DataBuffer[1] = (byte)FLASH_ID[1];
            TX_DataBuffer[2] = (byte)FLASH_ID[2];
            TX_DataBuffer[3] = (byte)FLASH_ID[3];
            char[] FLASH_VERSION = textFLASH_Version.Text.ToCharArray();
            TX_DataBuffer[4] = (byte)FLASH_VERSION[0];
            TX_DataBuffer[5] = (byte)FLASH_VERSION[1];
            TX_DataBuffer[6] = (byte)FLASH_VERSION[2];
            TX_DataBuffer[7] = (byte)FLASH_VERSION[3];

            // Set GRID objects index
            for (Int32 loopGridObjectIndex = 0; loopGridObjectIndex < 50; loopGridObjectIndex++)
            {
                // Bytes 8..57 hold 50 GRID slots: the ID character of each object in list order,
                // and 0 for unused slots; objects past the 50th get no slot.
                if (loopGridObjectIndex < listGRID_OBJECT.Count) TX_DataBuffer[8 + loopGridObjectIndex] = (byte)listGRID_OBJECT[loopGridObjectIndex].MyID_Char;
                else TX_DataBuffer[8 + loopGridObjectIndex] = 0;
            }

            // Set LANG objects index
            for (Int32 loopLangObjectIndex = 0; loopLangObjectIndex < 25; loopLangObjectIndex++)
            {
                // Bytes 58..82 hold 25 LANG slots: 1 for each existing object in list order, 0 for
                // the rest.
                if (loopLangObjectIndex < listLANG_OBJECT.Count) TX_DataBuffer[58 + loopLangObjectIndex] = 1;
                else TX_DataBuffer[58 + loopLangObjectIndex] = 0;
            }

            // Fill flash-buffer
            if (TXRX.SendAuroraMessage(deviceAddressHex, 5, TX_DataBuffer, false, 1) != SerialCommStates.COMM_OK)
            {
                textCmdLog.Text += "FAILED! (fill-buffer operation - INDEX)";
                goto End_Programming;
            }

            // Set COUNTRY TABLE
            for (Int32 loopTrasnfer = 0; loopTrasnfer < 4; loopTrasnfer++)
            {
                // Four transfers of 64 two-byte entries read rows 0..255 of gridCountryTable: the
                // first character of column 1, then column 2 converted to a byte. A value that
                // does not convert, such as "300" or text, is written as 0. The grid therefore
                // needs at least 256 rows, each with a non-empty column 1.
                for (Int32 loopCountryTables = 0; loopCountryTables < 64; loopCountryTables++)
                {
                    string _cell = (string)gridCountryTable.Rows[loopCountryTables + (loopTrasnfer * 64)].Cells[1].Value;
                    char[] _countryCode = _cell.ToCharArray();
                    TX_DataBuffer[loopCountryTables * 2] = (byte)_countryCode[0];
                    _cell = (String)gridCountryTable.Rows[loopCountryTables + (loopTrasnfer * 64)].Cells[2].Value;
                    try
                    {
                        TX_DataBuffer[(loopCountryTables * 2) + 1] = Convert.ToByte(_cell);
                    }
                    catch
                    {
                        TX_DataBuffer[(loopCountryTables * 2) + 1] = 0;
                    }
                }

                // Each transfer is its own 128-byte fill, so together with the index chunk, five
                // fills come before the single page write.
                if (TXRX.SendAuroraMessage(deviceAddressHex, 5, TX_DataBuffer, false, 1) != SerialCommStates.COMM_OK)
                {
                    textCmdLog.Text += "FAILED! (fill-buffer operation - COUNTRY TABLE)";
                    goto End_Programming;
                }
            }
            // Write flash page
            TX_DataBuffer[0] = 0;
            TX_DataBuffer[1] = 0;
            // This last page write is neither retried nor followed by a checksum; its result only
            // changes the log text, and the restore tail runs either way.
            if (TXRX.SendAuroraMessage(deviceAddressHex, 6, TX_DataBuffer, true, 10) != SerialCommStates.COMM_OK) textCmdLog.Text += "FAILED! (write 1 KB operation)";
            else textCmdLog.Text += "OK";
        // Reached after success and from every failure jump. The steps below undo the FAST mode,
        // the serial speed and service mode.
        End_Programming:

            // Switch to NORMAL mode
            textCmdLog.Text += "\r\n\r\n- Switch to NORMAL mode... OK";
            Application.DoEvents();
            TX_DataBuffer[0] = 0;
            // Command 1 with data byte 0 returns the unit to NORMAL mode; its result is not
            // checked.
            TXRX.SendAuroraMessage(deviceAddressHex, 1, TX_DataBuffer, true, 10);

            // AURORA CONVERTER - Configure stand-alone converter to NORMAL mode
            if (radioUseAuroraConverter.Checked)
            {
                textCmdLog.Text += "\r\n- (AURORA CONVERTER) Configuring converter to NORMAL mode (TXB = 10 - baud = 19200 bps)... ";
                Application.DoEvents();
                // A converter failure here returns early, so in that case the service-mode exit
                // below is skipped.
                if (!(AuroraConverter.SetConverter(10, AuroraPort.BaudRate, 19200, SerialModes.NORMAL)))
                {
                    textCmdLog.Text += "FAILED!";
                    WaitForm.Hide();
                    return;
                }
                else textCmdLog.Text += "OK";
            }
            else
            {
                // The direct port goes back to 19200 bps and normal mode.
                AuroraPort.BaudRate = 19200;
                PortConf.ChangeSerialMode(SerialModes.NORMAL);
                StatusLabel.Text = "Working on " + AuroraPort.PortName + " at " + AuroraPort.BaudRate.ToString() + "bps...";
            }

            // Exit from service-mode
            textCmdLog.Text += "\r\n- Exit from service-mode... OK";
            Application.DoEvents();
            // Leaving service mode uses the serial number read at the start; its result is not
            // checked.
            SetValues.UnitServiceMode(deviceAddressHex, unitSerialNumber, false);
            WaitForm.Hide();
        }
        /// <summary>
        /// Moves the caret to the end of the log and scrolls there, so each appended line stays
        /// visible.
        /// </summary>
        private void textCmdLog_TextChanged(Object sender, EventArgs e)
        {
            textCmdLog.SelectionStart = textCmdLog.Text.Length;
            textCmdLog.ScrollToCaret();
        }
        private void listVARS_ColumnWidthChanging(Object sender, ColumnWidthChangingEventArgs e)
        {
            // Cancelling the change and restoring the current width keeps the user from resizing
            // any column.
            ListView myListView = (ListView)sender;
            e.Cancel = true;
            e.NewWidth = myListView.Columns[e.ColumnIndex].Width;
        }
        private void listLANGS_ColumnWidthChanging(Object sender, ColumnWidthChangingEventArgs e)
        {
            // Same column lock for the LANG list.
            ListView myListView = (ListView)sender;
            e.Cancel = true;
            e.NewWidth = myListView.Columns[e.ColumnIndex].Width;
        }
        private void Workspace_Programming_Ext_Flash_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // GiveFeedback fires on the drag source while a drag it started is in progress; each
            // event is passed to MyImageListDrag.DragDrop.
            MyImageListDrag.DragDrop();
        }
        private void butDataSave_Click(Object sender, EventArgs e)
        {
            // Saving runs only when DataSaved is false; otherwise the button does nothing.
            if (!DataSaved)
            {
                // The path text "..." means no file has been chosen yet, so the save-as handler
                // runs instead and this handler stops.
                if (textCurrentFilePath.Text == "...")
                {
                    butFLASH_Save_Click(null, null);
                    return;
                }
                try
                {
                    // If saving throws, the message is shown and DataSaved stays false, so the
                    // data still counts as unsaved.
                    SaveGridLangOnFile(textCurrentFilePath.Text);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // After a successful save, the flag, the icon and the label all show the data as
                // saved.
                DataSaved = true;
                butDataSave.BackgroundImage = Properties.Resources.ok_32;
                labelDataState.Text = "FLASH IS UP TO DATE";
            }
        }
        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every tab change refreshes the page now shown.
            ActualPageRefresh();            
        }

        private void moveUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The first node of a group cannot move up. SelectedNode must be set and have a
            // parent, since both are used below.
            if (treeExtFlash.SelectedNode.Index == 0) return;
            // The node is cloned, the clone is inserted one place earlier, and the original is
            // removed: for example, A,B,C with C selected becomes A,C',B,C and then A,C',B. The
            // clone keeps the node Name that the lookup below matches on.
            TreeNode clone = (TreeNode)treeExtFlash.SelectedNode.Clone();
            treeExtFlash.SelectedNode.Parent.Nodes.Insert(treeExtFlash.SelectedNode.Index - 1, clone);
            treeExtFlash.SelectedNode.Remove();
            treeExtFlash.SelectedNode = clone;
            Int32 myIndex;
            // The group is chosen by substring in the node name: GRID renumbers the children of
            // root 0, LANG those of root 1, and MODEL those of root 2.
            if (clone.Name.Contains("GRID"))
            {
                foreach (TreeNode MyNode in treeExtFlash.Nodes[0].Nodes)
                {
                    // Linear search for the object whose node has the same Name; every node in the
                    // group needs such an object for the label lookup to succeed.
                    for (myIndex = 0; myIndex < listGRID_OBJECT.Count; myIndex++)
                        if (listGRID_OBJECT[myIndex].MyNode.Name == MyNode.Name)
                            break;
                    // Labels are numbered from 0 by tree position; for example, a GRID node reads
                    // "0. A (label)".
                    MyNode.Text = MyNode.Index.ToString() + ". " + listGRID_OBJECT[myIndex].MyID_Char.ToString() + " (" + listGRID_OBJECT[myIndex].MyID_Label + ")";
                }
            }
            if (clone.Name.Contains("LANG"))
            {
                foreach (TreeNode MyNode in treeExtFlash.Nodes[1].Nodes)
                {
                    for (myIndex = 0; myIndex < listLANG_OBJECT.Count; myIndex++)
                        if (listLANG_OBJECT[myIndex].MyNode.Name == MyNode.Name)
                            break;
                    MyNode.Text = MyNode.Index.ToString() + ". (" + listLANG_OBJECT[myIndex].MyID_Label + ")";
                }
            }
            if (clone.Name.Contains("MODEL"))
            {
                foreach (TreeNode MyNode in treeExtFlash.Nodes[2].Nodes)
                {
                    for (myIndex = 0; myIndex < listMODEL_OBJECT.Count; myIndex++)
                        if (listMODEL_OBJECT[myIndex].MyNode.Name == MyNode.Name)
                            break;
                    // MODEL labels show only the model number and no position.
                    MyNode.Text = "MODEL CODE (" + listMODEL_OBJECT[myIndex].MyID_Number.ToString() + ")";
                }
            }
            try
            {
                // Notifies the change handler with null arguments; any exception it throws is
                // swallowed, so the move itself stays done.
                Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
            }
            catch { }
        }

        private void moveDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The last node of a group cannot move down.
            if (treeExtFlash.SelectedNode.Index == treeExtFlash.SelectedNode.Parent.Nodes.Count - 1) return;
            TreeNode clone = (TreeNode)treeExtFlash.SelectedNode.Clone();
            // The clone is inserted at Index + 2 because the original still holds its slot:
            // A,B,C,D with B selected gives A,B,C,B',D, and removing B leaves A,C,B',D.
            treeExtFlash.SelectedNode.Parent.Nodes.Insert(treeExtFlash.SelectedNode.Index + 2, clone);
            treeExtFlash.SelectedNode.Remove();
            treeExtFlash.SelectedNode = clone;
            Int32 myIndex;
            // Renumbering works as in the move-up handler.
            if (clone.Name.Contains("GRID"))
            {
                foreach (TreeNode MyNode in treeExtFlash.Nodes[0].Nodes)
                {
                    for (myIndex = 0; myIndex < listGRID_OBJECT.Count; myIndex++)
                        if (listGRID_OBJECT[myIndex].MyNode.Name == MyNode.Name)
                            break;
                    MyNode.Text = MyNode.Index.ToString() + ". " + listGRID_OBJECT[myIndex].MyID_Char.ToString() + " (" + listGRID_OBJECT[myIndex].MyID_Label + ")";
                }
            }
            if (clone.Name.Contains("LANG"))
            {
                foreach (TreeNode MyNode in treeExtFlash.Nodes[1].Nodes)
                {
                    for (myIndex = 0; myIndex < listLANG_OBJECT.Count; myIndex++)
                        if (listLANG_OBJECT[myIndex].MyNode.Name == MyNode.Name)
                            break;
                    MyNode.Text = MyNode.Index.ToString() + ". (" + listLANG_OBJECT[myIndex].MyID_Label + ")";
                }
            }
            if (clone.Name.Contains("MODEL"))
            {
                foreach (TreeNode MyNode in treeExtFlash.Nodes[2].Nodes)
                {
                    for (myIndex = 0; myIndex < listMODEL_OBJECT.Count; myIndex++)
                        if (listMODEL_OBJECT[myIndex].MyNode.Name == MyNode.Name)
                            break;
                    MyNode.Text = "MODEL CODE (" + listMODEL_OBJECT[myIndex].MyID_Number.ToString() + ")";
                }
            }
            try
            {
                // Same change notification as after a move up, with exceptions swallowed.
                Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
            }
            catch { }
        }
        #endregion
    }
}
