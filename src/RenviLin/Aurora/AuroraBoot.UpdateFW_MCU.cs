/*
 * Updates a unit's microcontroller firmware over the serial link, or hands off to UpdateFW_MCU_OLD
 * when the method string is "OLD". The file is read into memory. The unit's serial number is then
 * read, and the unit goes into service mode if the number is long enough. The line is switched to
 * fast mode, the current firmware is optionally backed up, 16 blocks of external flash are erased,
 * and the file is streamed in pages made of 128-byte chunks. Finally internal programming is
 * started and the unit's status byte is mapped to a translated result. Every command shares
 * TX_DataBuffer and reads replies from RX_Buffer. Erase, upload and programming-start all fall
 * through to Terminate, which restores normal line mode and clears service mode.
 */
using static RenviLin.Aurora.AuroraComm;
using System;
using System.IO;
using System.Windows.Forms;
using QuadaTo.UtilityClasses.LabelTranslation;
namespace RenviLin.Aurora
{
    /// <summary>
    /// Class with method for AuroraBoot Loader-v3 firmware update
    /// </summary>
    static partial class AuroraBoot
    {
        /// <summary>
        /// Method with support AuroraBoot for AuroraBoot loader-v3 
        /// microcontroller firmware update
        /// </summary>
        static public FwUpdateResult UpdateFW_MCU(string FW_MCU_FilePath, byte UNIT_MCU_Address, char UNIT_MCU_ModelChar, string UNIT_MCU_DeviceIdString, byte UNIT_MCU_UnitId, 
            bool CONF_MCU_UseConfigurableConverter, bool CONF_MCU_UseWaitForm, bool CONF_MCU_JumpFwBackup, string CONF_MCU_ProgMethodString, bool CONF_MCU_UseBootLevelMode)
        {
            // IsOk is set true in only two places: status byte 0x00 after programming starts, or
            // an equal version found by the later version check. Otherwise ResultStr carries the
            // translated reason.
            FwUpdateResult res = new FwUpdateResult();
            // Holds the progress bar position. It goes up once for the backup stage, once for
            // erase, once per uploaded page and once for programming start, which is why the bar
            // maximum is the page count plus 3.
            int counter = 0;
            // Set when the serial number is shorter than 6 characters. Service mode is then never
            // switched on or off, and the fast/normal mode calls get false as their third
            // argument.
            bool onlyCheckSN = false;
            Byte[] programData = null;
            // Set only when the programming-start command gets no COMM_OK reply. In that case the
            // outcome is judged afterwards by comparing firmware versions.
            bool execCommand = false;

            // Select used method
            if (CONF_MCU_ProgMethodString == "OLD")
                // Switch back to old method if selected
                return UpdateFW_MCU_OLD(FW_MCU_FilePath, UNIT_MCU_Address, UNIT_MCU_UnitId, CONF_MCU_UseConfigurableConverter, CONF_MCU_UseWaitForm, CONF_MCU_JumpFwBackup);

            // File exist?
            FileInfo finfo = new FileInfo(FW_MCU_FilePath);
            // A missing file returns before any wait form or serial traffic, so nothing needs
            // restoring.
            if (!finfo.Exists)
            {
                res.ResultStr = TranslateLabel.GetStringFromName("FWFileDoesNotExist");
                return res;
            }

            // Try to load file
            try
            {
                // The whole image is held in memory, and its length sets the number of pages
                // written later.
                programData = File.ReadAllBytes(FW_MCU_FilePath);
            }
            catch
            {
                res.ResultStr = TranslateLabel.GetStringFromName("CannotLoadFWFile");
                return res;
            }


            // Display firmware loading info
            if (CONF_MCU_UseWaitForm)
            {
                // The divisor must match the page size of the upload loop chosen below: 1024 for
                // unit id 0, STD_MSG_NUM otherwise. For example, a 10240-byte file with unit id 0
                // gives a maximum of 10 + 3 = 13.
                if (UNIT_MCU_UnitId == 0)
                    AuroraLog.WaitForm.DisplayWaitPanel(0, programData.Length / 1024 + 3, 0, TranslateLabel.GetStringFromName("ProgrammingMicrocontroller") + "\r\n");
                else
                    AuroraLog.WaitForm.DisplayWaitPanel(0, (int)programData.Length / STD_MSG_NUM + 3, 0, TranslateLabel.GetStringFromName("ProgrammingMicrocontroller") + "\r\n");
            }

            AuroraLog.WaitForm.InsertAdviceTextLine("1. " + TranslateLabel.GetStringFromName("SetSerialLineInFastMode"));
            Application.DoEvents();

            // Is Aurora?
            string auroraSN = GetValues.RequestInverterStringData(UNIT_MCU_Address, GetValues.AuroraStringData.SN, false);
            // An empty reply counts as a failed read. Nothing has been changed on the unit yet, so
            // hiding the form is all the cleanup needed.
            if (auroraSN == "")
            {
                AuroraLog.WaitForm.Hide();
                res.ResultStr = TranslateLabel.GetStringFromName("CannotReadUnitSN");
                return res;
            }

            // Short serial number: only check SN, no service mode
            if (auroraSN.Length < 6)
                onlyCheckSN = true;

            else
            {
                // Switch AURORA in service mode on
                Application.DoEvents();
                // Service mode is keyed by the serial number just read. On failure the unit is
                // still in its normal state, so the method just returns.
                if (!SetValues.UnitServiceMode(UNIT_MCU_Address, auroraSN, true))
                {
                    AuroraLog.WaitForm.Hide();
                    res.ResultStr = TranslateLabel.GetStringFromName("CannotSetServiceModeOnUnit");
                    return res;
                }

                // HTRI? disable the global fault
                if (UNIT_MCU_DeviceIdString == "F" & UNIT_MCU_ModelChar == 'y')
                {
                    // Sends two command-118 messages, with 0x03 in byte 0 and parameter code 0x30,
                    // then 0x35, in byte 1. Each carries the float -1 in bytes 2 to 5, in the
                    // reverse of BitConverter's byte order, which puts the most significant byte
                    // first on a little-endian host. Their replies are not checked.
                    TX_DataBuffer[0] = 0x03;
                    TX_DataBuffer[1] = 0x30; //0x30 = SYSTEM_STATE_TRANSITION
                    float fresetval = -1;
                    Byte[] byteresetval = BitConverter.GetBytes(fresetval);
                    TX_DataBuffer[5] = byteresetval[0];
                    TX_DataBuffer[4] = byteresetval[1];
                    TX_DataBuffer[3] = byteresetval[2];
                    TX_DataBuffer[2] = byteresetval[3];
                    TXRX.SendAuroraMessage(UNIT_MCU_Address, 118, TX_DataBuffer, true, 3);
                    TX_DataBuffer[0] = 0x03;
                    TX_DataBuffer[1] = 0x35;
                    fresetval = -1;
                    byteresetval = BitConverter.GetBytes(fresetval);
                    TX_DataBuffer[5] = byteresetval[0];
                    TX_DataBuffer[4] = byteresetval[1];
                    TX_DataBuffer[3] = byteresetval[2];
                    TX_DataBuffer[2] = byteresetval[3];
                    TXRX.SendAuroraMessage(UNIT_MCU_Address, 118, TX_DataBuffer, true, 3);
                }
            }

            // Switch serial line to "FAST COMMUNICATION" mode
            if (onlyCheckSN)
            {
                // Set serial port in FAST MODE
                if (!SetComm_FAST_MODE(UNIT_MCU_Address, auroraSN, false, CONF_MCU_UseConfigurableConverter, true))
                {
                    // Without service mode there is nothing to undo, so a fast-mode failure only
                    // hides the form and returns.
                    AuroraLog.WaitForm.Hide();
                    res.ResultStr = TranslateLabel.GetStringFromName("CannotSetFastModeOnSerialLine");
                    return res;
                }
            }
            else
            {
                // Set serial port in FAST MODE
                if (!SetComm_FAST_MODE(UNIT_MCU_Address, auroraSN, true, CONF_MCU_UseConfigurableConverter, true))
                {
                    // Switch off SERVICE MODE
                    SetValues.UnitServiceMode(UNIT_MCU_Address, auroraSN, false);
                    // Service mode was switched on above, so it is turned off before returning;
                    // otherwise the unit would stay in service mode.
                    AuroraLog.WaitForm.Hide();
                    res.ResultStr = TranslateLabel.GetStringFromName("CannotSetFastModeOnSerialLine");
                    return res;
                }

                // Use boot level mode?
                if (CONF_MCU_UseBootLevelMode)
                {
                    // Boot level mode sends command 0xf0 with bytes 0x01, 0x03 and the unit id. It
                    // gets a 60-second timeout, and its reply is not checked.
                    TX_DataBuffer[0] = 0x01;
                    TX_DataBuffer[1] = 0x03;
                    TX_DataBuffer[2] = UNIT_MCU_UnitId;
                    PortConf.ChangeAuroraPortTimeout(60000);
                    TXRX.SendAuroraMessage(UNIT_MCU_Address, 0xf0, TX_DataBuffer, true, 1);
                    // 300 ms is the timeout the method returns to after each command that needed a
                    // longer one.
                    PortConf.ChangeAuroraPortTimeout(300);
                }
            }

            // Start programming stage with external EEprom
            // Do FW Backup?
            if (CONF_MCU_JumpFwBackup)
            {
                // Skipping still advances the counter, so the bar total of pages plus 3 stays
                // consistent.
                AuroraLog.WaitForm.InsertAdviceTextLine("2. " + TranslateLabel.GetStringFromName("FWBackupOnExtFlash") + " " + TranslateLabel.GetStringFromName("Skipped"));
                counter++;
                AuroraLog.WaitForm.SetProgressBar(counter);
                Application.DoEvents();
            }

            else
            {
                AuroraLog.WaitForm.InsertAdviceTextLine("2. " + TranslateLabel.GetStringFromName("FWBackupOnExtFlash"));
                counter++;
                AuroraLog.WaitForm.SetProgressBar(counter);
                Application.DoEvents();

                // Backup actual FW before upgrading
                TX_DataBuffer[0] = UNIT_MCU_UnitId;
                // The backup uses command 0x06 with 0x0a as its second byte. The page commit below
                // uses the same command with 0x00. It gets a 95-second timeout.
                TX_DataBuffer[1] = 0x0a;
                PortConf.ChangeAuroraPortTimeout(95000);
                if (TXRX.SendAuroraMessage(UNIT_MCU_Address, 0x06, TX_DataBuffer, true, 2) != SerialCommStates.COMM_OK)
                {
                    PortConf.ChangeAuroraPortTimeout(300);
                }
                PortConf.ChangeAuroraPortTimeout(300);
            }


            // Erase an area of 1024kB (area 1) in 64kB blocks (16 blocks)
            AuroraLog.WaitForm.InsertAdviceTextLine("3. " + TranslateLabel.GetStringFromName("EraseArea1OnExtFlash"));
            counter++;
            AuroraLog.WaitForm.SetProgressBar(counter);
            Application.DoEvents();
            // 4 seconds covers each block erase. This one timeout is held for the whole loop and
            // restored after it or on failure.
            PortConf.ChangeAuroraPortTimeout(4000);
            // 16 blocks of 64 kB erase the first 1024 kB. Bytes 0 to 3 hold the block address low
            // byte first; for example, erasePage 3 gives 0x30000, sent as 00 00 03 00. Byte 4 is
            // 0x02 and byte 5 is the unit id, with a 50 ms pause before each block.
            for (int erasePage = 0; erasePage < 16; erasePage++)
            {
                System.Threading.Thread.Sleep(50);
                int memAddress = erasePage * (64 * 1024);
                TX_DataBuffer[0] = (byte)memAddress;
                TX_DataBuffer[1] = (byte)(memAddress >> 8);
                TX_DataBuffer[2] = (byte)(memAddress >> 16);
                TX_DataBuffer[3] = (byte)(memAddress >> 24);
                TX_DataBuffer[4] = 0x02;
                TX_DataBuffer[5] = UNIT_MCU_UnitId;
                
                // The first erase failure restores the timeout and goes to Terminate, so line mode
                // and service mode are still put back.
                if (TXRX.SendAuroraMessage(UNIT_MCU_Address, 0x03, TX_DataBuffer, true, 10) != SerialCommStates.COMM_OK)
                {
                    PortConf.ChangeAuroraPortTimeout(300);
                    res.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashErase");
                    goto Terminate;
                }
            }
            PortConf.ChangeAuroraPortTimeout(300);

            // Pause
            System.Threading.Thread.Sleep(500);

            // Upload new FW on external EEPROM
            AuroraLog.WaitForm.InsertAdviceTextLine("4. " + TranslateLabel.GetStringFromName("UpdateArea1OnExtFlash"));
            // For unit id 0 each page is 1024 bytes; for other ids it is STD_MSG_NUM bytes. Each
            // page follows the same sequence: set the address with command 0x04, send the data in
            // 128-byte chunks with 0x05, then commit with 0x06.
            Application.DoEvents();

            // Write operation is different between Boot level 0 and others
            // This is because 0 is 1k page based, others are femto 512 byte page based
           
            // Boot level 0 1k write pages
            if (UNIT_MCU_UnitId == 0)
            {
                // The last page may be partial; the loop still runs once for it because step stays
                // below the length.
                for (int step = 0; step < programData.Length; step += 1024)
                {
                    // Counts retries for this page only; it resets for every new page.
                    int resendstep = 0;
                    counter++;
                    AuroraLog.WaitForm.SetProgressBar(counter);
                    Application.DoEvents();
                // A retry jumps back here, sets the page address again and resends every chunk of
                // the page. The counter is not advanced a second time.
                RESEND:
                    int memAddress = step;
                    TX_DataBuffer[0] = (byte)memAddress;
                    TX_DataBuffer[1] = (byte)(memAddress >> 8);
                    TX_DataBuffer[2] = (byte)(memAddress >> 16);
                    TX_DataBuffer[3] = (byte)(memAddress >> 24);
                    if (TXRX.SendAuroraMessage(UNIT_MCU_Address, 0x04, TX_DataBuffer, true, 100) != SerialCommStates.COMM_OK)
                    {
                        res.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashSetAddress");
                        goto Terminate;
                    }
                    // Eight 128-byte chunks fill a 1024-byte page. A chunk that starts at or past
                    // the end of the file is not sent at all.
                    for (int i = 0; i < 1024; i += 128)
                    {
                        if (step + i < programData.Length)
                        {
                            // Only bytes inside the file are copied. In a final partial chunk, the
                            // positions past the end keep whatever TX_DataBuffer already held.
                            for (int j = 0; j < 128; j++)
                                if (step + i + j < programData.Length)
                                {
                                    TX_DataBuffer[j] = programData[step + i + j];
                                }
                            // The only difference from the other page loop's chunk send is the
                            // fourth argument, false here and true there.
                            if (TXRX.SendAuroraMessage(UNIT_MCU_Address, 0x05, TX_DataBuffer, false, 1) != SerialCommStates.COMM_OK)
                            {
                                resendstep++;
                                // Up to 20 resends are allowed per page; the 21st failure ends the
                                // upload with a fill-buffer timeout.
                                if (resendstep <= 20)
                                    goto RESEND;
                                else
                                {
                                    res.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashFillBuffer");
                                    goto Terminate;
                                }
                            }
                        }
                    }
                    // Commit with the unit id and 0x00 writes the buffered page to external flash.
                    // A failure here is not retried.
                    TX_DataBuffer[0] = UNIT_MCU_UnitId;
                    TX_DataBuffer[1] = 0x00;
                    if (TXRX.SendAuroraMessage(UNIT_MCU_Address, 0x06, TX_DataBuffer, true, 100) != SerialCommStates.COMM_OK)
                    {
                        res.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashWrite1kB");
                        goto Terminate;
                    }
                }
            }
        
            // Boot levels 1,2,etc 512 byte write pages
            else
            {
                // The page size is STD_MSG_NUM, which the inner loop splits into STD_MSG_NUM / 128
                // chunks.
                for (int step = 0; step < programData.Length; step += STD_MSG_NUM)
                {
                    int resendstep = 0;
                    counter++;
                    AuroraLog.WaitForm.SetProgressBar(counter);
                    Application.DoEvents();
                    // Same retry point as in the 1024-byte loop: the page address and all its
                    // chunks are sent again.
                    RESEND:
                    int memAddress = step;
                    TX_DataBuffer[0] = (byte)memAddress;
                    TX_DataBuffer[1] = (byte)(memAddress >> 8);
                    TX_DataBuffer[2] = (byte)(memAddress >> 16);
                    TX_DataBuffer[3] = (byte)(memAddress >> 24);
                    if (TXRX.SendAuroraMessage(UNIT_MCU_Address, 0x04, TX_DataBuffer, true, 100) != SerialCommStates.COMM_OK)
                    {
                        res.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashSetAddress");
                        goto Terminate;
                    }
                    for (int i = 0; i < STD_MSG_NUM; i += 128)
                        {
                            // Chunks starting beyond the end of the file are skipped, as in the
                            // 1024-byte loop.
                            if (step + i < programData.Length)
                            {
                                for (int j = 0; j < 128; j++)
                                    if (step + i + j < programData.Length)
                                    {
                                        TX_DataBuffer[j] = programData[step + i + j];
                                    }
                                // A failed chunk counts toward the same per-page limit of 20
                                // retries as in the 1024-byte loop.
                                if (TXRX.SendAuroraMessage(UNIT_MCU_Address, 0x05, TX_DataBuffer, true, 1) != SerialCommStates.COMM_OK)
                                {
                                    resendstep++;
                                    if (resendstep <= 20)
                                        goto RESEND;
                                    else
                                    {
                                        res.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashFillBuffer");
                                        goto Terminate;
                                    }
                                }
                            }
                        }
                        TX_DataBuffer[0] = UNIT_MCU_UnitId;
                        TX_DataBuffer[1] = 0x00;
                        // This commit gets a 1000 ms timeout, which is reset to 300 on both the
                        // failure and success paths.
                        PortConf.ChangeAuroraPortTimeout(1000);
                        if (TXRX.SendAuroraMessage(UNIT_MCU_Address, 0x06, TX_DataBuffer, true, 100) != SerialCommStates.COMM_OK)
                        {
                            res.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashWrite512B");
                            PortConf.ChangeAuroraPortTimeout(300);
                            goto Terminate;
                        }        
                        PortConf.ChangeAuroraPortTimeout(300);
                        
                }
            }

            // Start programming with backup external FW
            AuroraLog.WaitForm.InsertAdviceTextLine("5. " + TranslateLabel.GetStringFromName("StartInternalProgramming"));
            counter++;
            AuroraLog.WaitForm.SetProgressBar(counter);
            Application.DoEvents();
            // Command 0xf0 with bytes 0x01, 1 and the unit id starts internal programming from
            // external flash. It gets a 60-second timeout.
            TX_DataBuffer[0] = 0x01;
            TX_DataBuffer[1] = 1;
            TX_DataBuffer[2] = UNIT_MCU_UnitId;
            PortConf.ChangeAuroraPortTimeout(60000);
            // A missing or bad reply is not treated as failure, because the unit may stop
            // answering while it reprograms. Instead execCommand defers the verdict to the version
            // check after Terminate.
            if (TXRX.SendAuroraMessage(UNIT_MCU_Address, 0xf0, TX_DataBuffer, true, 1) != SerialCommStates.COMM_OK)
            {
                PortConf.ChangeAuroraPortTimeout(300);
                execCommand = true;
            }
            else
            {
                PortConf.ChangeAuroraPortTimeout(300);
                // The unit's status is in RX_Buffer[2]. Only 0x00 counts as success; each other
                // known code maps to its own translated message.
                switch (RX_Buffer[2])
                {
                    case 0x00:
                        res.IsOk = true;
                        break;

                    case 0x01:
                        res.ResultStr += TranslateLabel.GetStringFromName("FATTypeNotSupported");
                        break;

                    case 0x02:
                        res.ResultStr = TranslateLabel.GetStringFromName("FATHashTypeNotSupported");
                        break;

                    case 0x03:
                        res.ResultStr = TranslateLabel.GetStringFromName("BadPageNumber");
                        break;

                    case 0x04:
                        res.ResultStr = TranslateLabel.GetStringFromName("BadAuthorizationKey");
                        break;

                    case 0x05:
                        res.ResultStr = TranslateLabel.GetStringFromName("SelectedMasterKeyNotSupported");
                        break;

                    case 0x06:
                        res.ResultStr = TranslateLabel.GetStringFromName("SelectedInternalStatusNotSupported");
                        break;

                    case 0x07:
                        res.ResultStr = TranslateLabel.GetStringFromName("SelectedCipherTypeNotSupported");
                        break;

                    case 0x08:
                        res.ResultStr = TranslateLabel.GetStringFromName("BadTargetPlatform");
                        break;

                    case 0x09:
                        res.ResultStr = TranslateLabel.GetStringFromName("BadBootSize");
                        break;

                    case 0x0A:
                        res.ResultStr = TranslateLabel.GetStringFromName("BadApplicationStartAddress");
                        break;

                    case 0x0B:
                        res.ResultStr = TranslateLabel.GetStringFromName("BadDeviceID");
                        break;

                    case 0x0C:
                        res.ResultStr = TranslateLabel.GetStringFromName("BadDeviceNumber");
                        break;

                    case 0x0D:
                        res.ResultStr = TranslateLabel.GetStringFromName("CipheredHashTypeNotSupported");
                        break;

                    case 0x0E:
                        res.ResultStr = TranslateLabel.GetStringFromName("BadFATCRC");
                        break;

                    case 0x64:
                        res.ResultStr = TranslateLabel.GetStringFromName("WrittenNewFATButBadCRCWasFound");
                        break;

                    case 0x65:
                        res.ResultStr = TranslateLabel.GetStringFromName("WrittenNewAppButBadCRCWasFound");
                        break;

                    case 0xC8:
                        res.ResultStr = TranslateLabel.GetStringFromName("BootExecutionForced");
                        break;

                    default:
                        string unknownStr = TranslateLabel.GetStringFromName("UnknownAppStateX");
                        // The unknown code is inserted in decimal; for example, 0x10 becomes "16".
                        res.ResultStr = string.Format(unknownStr, RX_Buffer[2].ToString());
                        break;
                }
            }


        // End of programming, also reached on communication errors
        Terminate:
            AuroraLog.WaitForm.InsertAdviceTextLine(TranslateLabel.GetStringFromName("End"));

            // Set serial line back to NORMAL mode
            if (!onlyCheckSN)
                SetComm_NORMAL_MODE(UNIT_MCU_Address, auroraSN, true, CONF_MCU_UseConfigurableConverter, true);
            else
                SetComm_NORMAL_MODE(UNIT_MCU_Address, auroraSN, false, CONF_MCU_UseConfigurableConverter, true);

            // Service mode is cleared only when it was set, which is whenever the serial number
            // had 6 or more characters.
            if (!onlyCheckSN)
            {
                // Switch off SERVICE MODE
                Application.DoEvents();
                SetValues.UnitServiceMode(UNIT_MCU_Address, auroraSN, false);
            }

            // This method allows to check the upgrade process even 
            // if the new FW causes a communication error while this method executes
            if (execCommand)
            {
                // Verify FW version
                FileInfo thefileinfo = new FileInfo(FW_MCU_FilePath);
                // Reads the version from the unit after the update and compares it with the file.
                // This lets the method judge success even though the start command never answered.
                FwVersionCheck fvc = CheckFwVersionAlignment(thefileinfo, UNIT_MCU_Address, UNIT_MCU_DeviceIdString);
                switch (fvc.Result)
                {
                    // None of these results match the new file's version, so they are reported as
                    // a timeout during internal programming.
                    case FwVersionCheckResults.ACT_FW_NONE:
                    case FwVersionCheckResults.ACT_FW_ABS:
                    case FwVersionCheckResults.ACT_FW_BOOT:
                    case FwVersionCheckResults.NEW_FW_IS_UPPER:
                    case FwVersionCheckResults.NEW_FW_IS_LOWER:
                        // Major errors
                        res.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("InternalProgramming");
                        break;

                    // An equal version means the new firmware is running, so the update counts as
                    // successful.
                    case FwVersionCheckResults.NEW_FW_IS_EQUAL:
                        // Nothing special about it
                        res.IsOk = true;
                        break;

                    // Any other result leaves res as it was, with IsOk not set.
                    default:
                        // Nothing special happened
                        break;
                }
            }
            // Every path through Terminate hides the wait form here, whether programming ended or
            // was aborted.
            AuroraLog.WaitForm.Hide();
            return res;
        }
    }
}
