/*
 * Runs two serial firmware-update sequences and reports each outcome in an FwUpdateResult, whose
 * IsOk and ResultStr the caller reads. UpdateFW_MCU_OLD puts a unit in boot mode and switches the
 * line to 115200 bps programming mode. It then writes the first two 256-byte pages of the file and
 * every later page through the bootloader calls, sets the line back to 19200 bps normal mode and
 * polls until the application answers. UpdateFW_DSP sets the line to fast mode, erases an external
 * flash area, sends the file in 1 KiB chunks, asks the unit to program itself from that area, and
 * decodes the status byte it returns. Both change the shared AuroraComm port speed, mode and
 * timeout and use its shared TX_DataBuffer, RX_Buffer and CommResult. Most failures after the unit
 * has been contacted jump to a cleanup label, so the line goes back to normal mode before the
 * method returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LabelTranslation = QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel;
using System.Threading;

namespace RenviLin.Aurora
{
    static partial class AuroraBoot
    {
        #region UpdateFW_MCU_OLD

        /// <summary>
        /// Programs the unit at UNIT_MCU_OLD_Address from the file at FW_MCU_OLD_FilePath. A
        /// missing or unreadable file returns before anything is sent. Any later failure leaves
        /// IsOk false and sets a translated ResultStr. IsOk becomes true only after every page is
        /// written and the restarted application answers command 0x61 within the 60-second poll at
        /// the end.
        /// </summary>
        public static FwUpdateResult UpdateFW_MCU_OLD(string FW_MCU_OLD_FilePath, byte UNIT_MCU_OLD_Address, byte UNIT_MCU_OLD_UnitId, bool CONF_MCU_OLD_UseConfigurableConverter, bool CONF_MCU_OLD_UseWaitForm, bool CONF_MCU_OLD_JumpFwBackup)
        {
            #region Variables

            FwUpdateResult fwUpdateResult = new FwUpdateResult();
            // istepCount drives the wait panel's progress bar. It gets one tick for the boot-mode
            // check, one for the two first pages, and then one per page written in step 4.
            int istepCount = 0;
            byte[] FW_MCU_OLD_StrArrayBuffer = null;

            // Filled with the port name and baud rate each time this method changes the local port
            // speed, and shown in the status label.
            String workingOnXAtXbps = LabelTranslation.GetStringFromName("WorkingOnXAtXbps");

            #endregion Variables

            #region CHECK FOR FIRMWARE FILE EXISTANCE

            // The existence check runs before the wait panel is shown, so a missing file leaves
            // both the user interface and the unit untouched.
            System.IO.FileInfo myfile = new System.IO.FileInfo(FW_MCU_OLD_FilePath);

            if (!myfile.Exists)
            {
                fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("FWFileDoesNotExist");
                return fwUpdateResult;
            }

            #endregion CHECK FOR FIRMWARE FILE EXISTANCE

            #region LOAD FIRMWARE INTO BYTE ARRAY

            try
            {
                // The whole file is read into memory at once. Any exception during the read ends
                // the call with CannotLoadFWFile, still before the unit is contacted.
                FW_MCU_OLD_StrArrayBuffer = System.IO.File.ReadAllBytes(FW_MCU_OLD_FilePath);
            }
            catch
            {
                fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("CannotLoadFWFile");
                return fwUpdateResult;
            }

            #endregion LOAD FIRMWARE INTO BYTE ARRAY

            #region STEP 1 - DISPLAY WAITING BAR

            if (CONF_MCU_OLD_UseWaitForm)
            {
                // The progress maximum is one tick per whole 256-byte page from the auth-key start
                // address to the end of the file, plus two. For example, 1024 bytes past that
                // address give 1024/256 + 2 = 6. Integer division drops a partial last page, but
                // step 4 still writes that page and advances the bar once more for it.
                AuroraLog.WaitForm.DisplayWaitPanel(0, (FW_MCU_OLD_StrArrayBuffer.Length - OLD_PROG_SEQUENCE_AuthKeyStartAddr) / 256 + 2, 0, LabelTranslation.GetStringFromName("ProgrammingMicrocontroller") + "\r\n");
            }

            #endregion STEP 1 - DISPLAY WAITING BAR

            #region STEP N°1 - SETTING UNIT IN BOOT MODE

            //ADVICE USER OF CURRENT CHIP ON PROGRAMMING PHASE
            AuroraLog.WaitForm.InsertAdviceTextLine("1. " + LabelTranslation.GetStringFromName("GoInBootMode"));
            // DoEvents lets the wait panel repaint between the blocking serial calls; the same
            // call recurs before each long step below.
            System.Windows.Forms.Application.DoEvents();

            // 0x32 is sent first and 0xF0 only if it is answered; the result of 0xF0 is not
            // checked, and the boot mode check further down catches a unit that did not switch.
            // Data byte 0 = 1 asks the unit to enter boot mode (0 leaves it, see step 5).
            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_MCU_OLD_Address, (byte)0x32, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
            {
                System.Windows.Forms.Application.DoEvents();
                // Byte 0 is set just before sending because TX_DataBuffer is shared and still
                // holds whatever the previous message put there.
                AuroraComm.TX_DataBuffer[0] = 0x01;
                AuroraComm.TXRX.SendAuroraMessage(UNIT_MCU_OLD_Address, (byte)0xF0, AuroraComm.TX_DataBuffer, true, 3);
            }

            if (CONF_MCU_OLD_UseConfigurableConverter)
            {
                //CHANGE CONFIGURABLE CONVERTER SETTINGS
                System.Windows.Forms.Application.DoEvents();
                // With a configurable converter, the converter itself is switched to 115200 bps
                // programming mode. If it refuses, the method returns here, so the 0xF0 exit
                // message of step 5 is not sent.
                if (!AuroraComm.AuroraConverter.SetConverter(132, AuroraComm.AuroraPort.BaudRate, 115200, AuroraComm.SerialModes.PROGRAMMING))    //BaudRate 115200 and Serial Mode PROGRAMMING
                {
                    AuroraLog.WaitForm.Hide();
                    fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("CannotConfigureSerialConverter");
                    return fwUpdateResult;
                }
            }
            else
            {
                // Without a configurable converter, the local port is switched directly. The
                // status label is updated so the user sees the new speed.
                AuroraComm.AuroraPort.BaudRate = 115200;
                AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.PROGRAMMING);
                AuroraLog.StatusLabel.Text = (string.Format(workingOnXAtXbps, AuroraComm.AuroraPort.PortName, AuroraComm.AuroraPort.BaudRate.ToString()));
            }

            // Waits one second after the speed change before the first message is sent at the new
            // rate.
            Thread.Sleep(1000);

            #endregion STEP N°1 - BOOT MODE ON

            #region STEP N°2 - CHECK UNIT STATE

            AuroraLog.WaitForm.InsertAdviceTextLine("2. " + LabelTranslation.GetStringFromName("VerifyBootMode"));
            istepCount++;
            AuroraLog.WaitForm.SetProgressBar(istepCount);
            System.Windows.Forms.Application.DoEvents();

            // 0xFB is the first message sent at 115200 bps. No answer means the unit is not
            // reachable in boot mode at this speed, and control jumps to step 5 to restore normal
            // mode.
            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_MCU_OLD_Address, (byte)0xFB, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK)
            {
                fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("BootModeCommunicationCheckFailed");
                goto exit_boot_mode;
            }

            #endregion STEP N°2 - CHECK UNIT STATE

            #region STEP N°3 - UPDATE FAT AREA ON INTERNAL FLASH

            AuroraLog.WaitForm.InsertAdviceTextLine("3. " + LabelTranslation.GetStringFromName("UpdateFATAreaOnIntFlash"));
            istepCount++;
            AuroraLog.WaitForm.SetProgressBar(istepCount);
            System.Windows.Forms.Application.DoEvents();

            // The 1000 ms timeout stays in force for every bootloader call in steps 3 and 4. Only
            // step 5 sets it back to 300 ms.
            AuroraComm.PortConf.ChangeAuroraPortTimeout(1000);

            //WRITE UMPROGRAM FAT FROM BYTE 3000 THROUGH 3200
            byte[] bArrWriteBuffer = new byte[128];
            // Writes two pages, at FatStartAddr and at FatStartAddr + 256, from file offsets 0–255
            // and 256–511. Each page goes out as two 128-byte FillFlashBuffer calls followed by
            // one WriteFlashPage. These reads have no bounds check, so a file shorter than 512
            // bytes throws IndexOutOfRangeException here.
            for (int i = 0; i < 2; i++)
            {
                // countTimeOut is shared by both halves of a page and uses a post-increment check.
                // Failures 1 to 21 each wait 200 ms and restart from SetFlashAddress; the 22nd
                // failed fill aborts.
                int countTimeOut = 0;
                do
                {
                    // SetFlashAddress returns the address the bootloader now points to. A failed
                    // exchange, or any address other than the one requested, aborts at once
                    // without a retry.
                    uint setFlashAddrResult = AuroraComm.AuroraBootLoaderProgramming.SetFlashAddress(UNIT_MCU_OLD_Address, (uint)(OLD_PROG_SEQUENCE_FatStartAddr + (i * 256)));
                    if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK || setFlashAddrResult != (OLD_PROG_SEQUENCE_FatStartAddr + (i * 256)))
                    {
                        fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.GetStringFromName("IntFlashSetAddress");
                        goto exit_boot_mode;
                    }
                    else
                    {
                        bArrWriteBuffer = new byte[128];
                        for (int j = 0; j < 128; j++)
                        {
                            bArrWriteBuffer[j] = FW_MCU_OLD_StrArrayBuffer[j + (i * 256)];
                        }
                        uint fillResult = AuroraComm.AuroraBootLoaderProgramming.FillFlashBuffer(UNIT_MCU_OLD_Address, bArrWriteBuffer);
                        if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                        {
                            if (countTimeOut++ > 20)
                            {
                                fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.GetStringFromName("IntFlashFillBuffer");
                                goto exit_boot_mode;
                            }
                            else
                            {
                                Thread.Sleep(200);
                            }
                        }
                        else
                        {
                            bArrWriteBuffer = new byte[128];
                            for (int j = 0; j < 128; j++)
                            {
                                bArrWriteBuffer[j] = FW_MCU_OLD_StrArrayBuffer[j + (i * 256) + 128];
                            }
                            fillResult = AuroraComm.AuroraBootLoaderProgramming.FillFlashBuffer(UNIT_MCU_OLD_Address, bArrWriteBuffer);
                            if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                            {
                                if (countTimeOut++ > 20)
                                {
                                    fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.GetStringFromName("IntFlashFillBuffer");
                                    goto exit_boot_mode;
                                }
                                else
                                {
                                    Thread.Sleep(200);
                                }
                            }
                            else
                            {
                                // The retry loop ends only when both 128-byte halves were
                                // accepted; only then is the page committed.
                                break;
                            }
                        }
                    }
                } while (true);
                // The page number is the flash address divided by 256, so address 4352 gives page
                // 17. Bit 0 of the reply must be set. In this step a failed write aborts at once,
                // unlike step 4, which retries.
                uint writeFlashPageResult = AuroraComm.AuroraBootLoaderProgramming.WriteFlashPage(UNIT_MCU_OLD_Address, (short)((OLD_PROG_SEQUENCE_FatStartAddr + i * 256) / 256));
                if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK || (writeFlashPageResult & 0x1) == 0)   // 1=OK
                {
                    fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.GetStringFromName("IntFlashWrite");
                    goto exit_boot_mode;
                }

                // Pauses 20 ms between page writes.
                Thread.Sleep(20);
            }

            #endregion STEP N°3 - UPDATE FAT AREA ON INTERNAL FLASH

            #region STEP N°4 - UPDATE APP AREA ON INTERNAL FLASH

            AuroraLog.WaitForm.InsertAdviceTextLine("4. " + LabelTranslation.GetStringFromName("UpdateAppAreaOnIntFlash"));
            System.Windows.Forms.Application.DoEvents();

            //WRITE UMPROGRAM APP AFTER BYTE 3200
            for (int i = OLD_PROG_SEQUENCE_AuthKeyStartAddr; i < FW_MCU_OLD_StrArrayBuffer.Length; i += 256)
            {
                istepCount++;
                AuroraLog.WaitForm.SetProgressBar(istepCount);
                System.Windows.Forms.Application.DoEvents();

                // Both counters restart for each page, and every retry resends the whole page from
                // SetFlashAddress. countTimeOut counts failed fills, and the 22nd aborts.
                // countTimeOut1 counts failed page writes: each waits 50 ms, and the 5th aborts,
                // because the post-increment check passes for counts 0 to 3.
                int countTimeOut = 0;
                int countTimeOut1 = 0;
                do
                {
                    uint setFlashAddrResult = AuroraComm.AuroraBootLoaderProgramming.SetFlashAddress(UNIT_MCU_OLD_Address, (uint)i);
                    if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK || setFlashAddrResult != i)
                    {
                        fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.GetStringFromName("IntFlashSetAddress");
                        goto exit_boot_mode;
                    }

                    bArrWriteBuffer = new byte[128];
                    for (int j = 0; j < 128; j++)
                    {
                        //Size of the file has to be aligned to one block of 128 bytes
                        if (j + i + STD_MSG_NUM < FW_MCU_OLD_StrArrayBuffer.Length)
                        {
                            bArrWriteBuffer[j] = FW_MCU_OLD_StrArrayBuffer[j + i + STD_MSG_NUM];
                        }
                        else
                        {
                            // Bytes past the end of the file are sent as zero, which pads the last
                            // page. For example, if 100 file bytes remain from i + STD_MSG_NUM,
                            // bytes 100–127 of the first half and the whole second half are zero.
                            bArrWriteBuffer[j] = 0;
                        }
                    }

                    uint fillResult = AuroraComm.AuroraBootLoaderProgramming.FillFlashBuffer(UNIT_MCU_OLD_Address, bArrWriteBuffer);
                    if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        if (countTimeOut++ > 20)
                        {
                            fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.GetStringFromName("IntFlashFillBuffer");
                            goto exit_boot_mode;
                        }
                        else
                        {
                            Thread.Sleep(200);
                        }
                    }
                    else
                    {
                        // FillFlashBuffer returns the bootloader's buffer position, which must be
                        // i + 128 after the first half. A mismatch aborts without a retry.
                        if (fillResult != i + 128)
                        {
                            fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("IntFlashBadAddress");
                            goto exit_boot_mode;
                        }
                        else
                        {
                            bArrWriteBuffer = new byte[128];
                            for (int j = 0; j < 128; j++)
                            {
                                if (j + i + 128 + STD_MSG_NUM < FW_MCU_OLD_StrArrayBuffer.Length)
                                {
                                    bArrWriteBuffer[j] = FW_MCU_OLD_StrArrayBuffer[j + i + 128 + STD_MSG_NUM];
                                }
                                else
                                {
                                    bArrWriteBuffer[j] = 0;
                                }
                            }
                            fillResult = AuroraComm.AuroraBootLoaderProgramming.FillFlashBuffer(UNIT_MCU_OLD_Address, bArrWriteBuffer);
                            if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                            {
                                if (countTimeOut++ > 20)
                                {
                                    fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.GetStringFromName("IntFlashFillBuffer");
                                    goto exit_boot_mode;
                                }
                                else
                                {
                                    Thread.Sleep(200);
                                }
                            }
                            else
                            {
                                // After the second half the position must be i + 256, meaning a
                                // full page is buffered before it is written.
                                if (fillResult != i + 256)
                                {
                                    fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("IntFlashBadAddress");
                                    goto exit_boot_mode;
                                }
                                else
                                {
                                    // The page index is i / 256, so i = 4096 gives page 16. Bit 0
                                    // of the reply marks a successful write.
                                    uint writeFlashPageResult = AuroraComm.AuroraBootLoaderProgramming.WriteFlashPage(UNIT_MCU_OLD_Address, (short)(i / 256));
                                    if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK || (writeFlashPageResult & 0x1) == 0)  // 1=OK
                                    {
                                        if (countTimeOut1++ > 3)
                                        {
                                            fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.GetStringFromName("IntFlashWrite");
                                            goto exit_boot_mode;
                                        }
                                        else
                                        {
                                            Thread.Sleep(50);
                                        }
                                    }
                                    else
                                    {
                                        // Leaves the retry loop only after the page write
                                        // succeeded; the outer loop then moves on to the next 256
                                        // bytes.
                                        break;
                                    }
                                }
                            }

                        }
                    }
                } while (true);

                Thread.Sleep(20);
            }

            // IsOk is set only here, after the last page. Every goto above skips this line, so the
            // application check in step 6 runs only after a complete write.
            fwUpdateResult.IsOk = true;

            #endregion STEP N°4 - UPDATE APP AREA ON INTERNAL FLASH

        // Reached after success and from every goto above. The unit is sent 0xF0 with data 0 and
        // the line is returned to 19200 bps normal mode whatever happened in steps 2 to 4.
        exit_boot_mode:
            #region STEP N°5 - EXIT UNIT FROM BOOT MODE

            AuroraLog.WaitForm.InsertAdviceTextLine(LabelTranslation.GetStringFromName("ExitFromBootMode"));
            System.Windows.Forms.Application.DoEvents();

            AuroraComm.TX_DataBuffer[0] = 0x00;
            // Sent with a single attempt, and its result is not checked.
            AuroraComm.TXRX.SendAuroraMessage(UNIT_MCU_OLD_Address, (byte)0xF0, AuroraComm.TX_DataBuffer, true, 1);

            if (CONF_MCU_OLD_UseConfigurableConverter)
            {
                //CHANGE BAUD RATE
                System.Windows.Forms.Application.DoEvents();
                // The converter is set back to 19200 bps normal mode; its return value is not
                // checked here.
                AuroraComm.AuroraConverter.SetConverter(10, AuroraComm.AuroraPort.BaudRate, 19200, AuroraComm.SerialModes.NORMAL);
            }
            else
            {
                // Restores the local port to 19200 bps normal mode and shows the new speed in the
                // status label.
                AuroraComm.AuroraPort.BaudRate = 19200;
                AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.NORMAL);
                AuroraLog.StatusLabel.Text = (string.Format(workingOnXAtXbps, AuroraComm.AuroraPort.PortName, AuroraComm.AuroraPort.BaudRate.ToString()));
            }
            // Puts back the 300 ms timeout in place of the 1000 ms used while programming.
            AuroraComm.PortConf.ChangeAuroraPortTimeout(300);

            #endregion STEP N°5 - EXIT UNIT FROM BOOT MODE

            #region STEP N°6 - VERIFY APP STATE

            AuroraLog.WaitForm.InsertAdviceTextLine("5. " + LabelTranslation.GetStringFromName("VerifyAppOnDevice"));
            System.Windows.Forms.Application.DoEvents();

            if (fwUpdateResult.IsOk)
            {

                // Polls once per second for up to 60 seconds until the restarted application
                // answers 0x61. The first answer ends the loop with IsOk still true. If all 60
                // attempts get no answer, the result turns into a failure with its own message.
                for (int i = 1; i <= 60; i++)
                {
                    Thread.Sleep(1000);
                    System.Windows.Forms.Application.DoEvents();
                    if (AuroraComm.TXRX.SendAuroraMessage(UNIT_MCU_OLD_Address, 0x61, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                    {
                        break;
                    }
                    else
                    {
                        if (i >= 60)
                        {
                            fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("CannotVerifyAppStateAtSequenceEnd");
                            fwUpdateResult.IsOk = false;
                        }
                    }
                }
            }

            #endregion STEP N°6 - VERIFY APP STATE

            #region END OF SEQUENCE

            AuroraLog.WaitForm.InsertAdviceTextLine(LabelTranslation.GetStringFromName("End"));
            System.Windows.Forms.Application.DoEvents();

            // Every path from step 5 onward ends here, so the wait panel is hidden before the
            // result is returned.
            AuroraLog.WaitForm.Hide();

            #endregion END OF SEQUENCE

            return fwUpdateResult;
        }

        #endregion UpdateFW_MCU_OLD

        #region UpdateFW_DSP

        /// <summary>
        /// Updates the unit at UNIT_DSP_Address. The method string "OLD" hands the whole job to
        /// UpdateFW_DSP_OLD, even before the file is checked. Otherwise the unit is put in service
        /// and fast mode, and the file is written to an external flash area chosen by
        /// UNIT_DSP_UnitId. A single 0xF0 command then makes the unit program itself, and the
        /// status byte it returns, or the version check afterwards, decides IsOk.
        /// </summary>
        public static FwUpdateResult UpdateFW_DSP(string FW_DSP_BENFilePath, byte UNIT_DSP_Address, DataRow UNIT_DSP_APURow, String UNIT_DSP_DeviceIdString, byte UNIT_DSP_UnitId, bool CONF_DSP_UseConfigurableConverter, bool CONF_DSP_UseWaitForm, String CONF_DSP_ProgMethodString)
        {
            #region Variables

            FwUpdateResult fwUpdateResult = new FwUpdateResult();

            int istepCount = 0;
            // Set when the unit gives no valid answer to the internal-programming command. The
            // outcome is then judged after cleanup by comparing firmware versions.
            bool systemFirstBoot = false;

            byte[] arrFW_DSP_BENFileBuffer = null;

            // True for units whose serial number is shorter than six characters. For them, service
            // mode is skipped and the fast-mode and normal-mode calls get false as their third
            // argument.
            bool DonNotReboot = false;

            // ResultStr starts as the success text, so a status 0 reply leaves it in place; every
            // failure path overwrites it.
            fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("UpdateIsComplete");

            if (CONF_DSP_ProgMethodString == "OLD")
            {
                return UpdateFW_DSP_OLD(FW_DSP_BENFilePath, UNIT_DSP_Address, UNIT_DSP_APURow, UNIT_DSP_UnitId, CONF_DSP_UseConfigurableConverter, CONF_DSP_UseWaitForm);
            }
            #endregion Variables

            #region CHECK FOR FIRMWARE FILE EXISTANCE
            // A missing file returns before the wait panel is shown or any mode is changed on the
            // unit.
            System.IO.FileInfo myfile = new System.IO.FileInfo(FW_DSP_BENFilePath);

            if (!myfile.Exists)
            {
                fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("FWFileDoesNotExist");
                return fwUpdateResult;
            }
            #endregion CHECK FOR FIRMWARE FILE EXISTANCE

            #region LOAD FIRMWARE INTO BYTE ARRAY

            try
            {
                // The whole file is read at once. Any read exception returns CannotLoadFWFile
                // before the unit is contacted.
                arrFW_DSP_BENFileBuffer = System.IO.File.ReadAllBytes(FW_DSP_BENFilePath);
            }
            catch
            {
                fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("CannotLoadFWFile");
                return fwUpdateResult;
            }

            #endregion LOAD FIRMWARE INTO BYTE ARRAY

            #region STEP 1 - DISPLAY WAITING BAR

            if (CONF_DSP_UseWaitForm)
            {
                // The progress maximum is the number of whole KiB in the file plus two; a
                // 5000-byte file gives 5000/1024 + 2 = 6. The bar advances once for the erase,
                // once per 1 KiB chunk (five here, the last one partial) and once for step 4.
                AuroraLog.WaitForm.DisplayWaitPanel(0, (arrFW_DSP_BENFileBuffer.Length) / 1024 + 2, 0, LabelTranslation.GetStringFromName("ProgrammingDevice") + "\r\n");
            }

            #endregion STEP 1 - DISPLAY WAITING BAR

            #region STEP N°1 - SETTING UNIT IN FAST COMM MODE

            AuroraLog.WaitForm.InsertAdviceTextLine("1. " + LabelTranslation.GetStringFromName("SetSerialLineInFastMode"));
            System.Windows.Forms.Application.DoEvents();

            // The serial number is read once and reused at the end to leave fast mode and service
            // mode. An empty value ends the call before any mode has been changed.
            String SN = AuroraComm.GetValues.RequestInverterStringData(UNIT_DSP_Address, AuroraComm.GetValues.AuroraStringData.SN, false);
            if (SN == "")
            {
                AuroraLog.WaitForm.Hide();
                fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("CannotReadUnitSN");
                return fwUpdateResult;
            }
            else if (SN.Length < 6)
            {
                //Old unit... No Service Mode Command --> Boot Mode Sequence with UnitId==0
                DonNotReboot = true;
            }
            else
            {
                //This sequence doesn't work on old DSP FW (Offset Calib)
                System.Windows.Forms.Application.DoEvents();
                // Service mode is requested with the serial number. A failure returns at once,
                // since nothing else has been changed yet.
                if (!AuroraComm.SetValues.UnitServiceMode(UNIT_DSP_Address, SN, true))
                {
                    AuroraLog.WaitForm.Hide();
                    fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("CannotSetServiceModeOnUnit");
                    return fwUpdateResult;
                }
            }

            if (DonNotReboot)
            {
                // Short-serial units go to fast mode with false as the third argument. A failure
                // returns without the cleanup block, as service mode was never entered for them.
                if (!SetComm_FAST_MODE(UNIT_DSP_Address, SN, false, CONF_DSP_UseConfigurableConverter, true))
                {
                    AuroraLog.WaitForm.Hide();
                    fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("CannotSetFastModeOnSerialLine");
                    return fwUpdateResult;
                }
            }
            else if (!SetComm_FAST_MODE(UNIT_DSP_Address, SN, true, CONF_DSP_UseConfigurableConverter, true))
            {
                //EXIT FROM SERVICE MODE
                AuroraComm.SetValues.UnitServiceMode(UNIT_DSP_Address, SN, false);
                AuroraLog.WaitForm.Hide();
                fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("CannotSetFastModeOnSerialLine");
                return fwUpdateResult;
            }

            #endregion STEP N°1 - FAST COMM MODE ON

            #region STEP N°2 - ERASE EXTERNAL FLASH
            // The base address is DSP_INVERTER_FLASH_ADDR for unit id 11 and
            // DSP_BOOSTER_FLASH_ADDR for any other id. The same base is used for both the erase
            // and the writes.
            int prgGetAddr = DSP_INVERTER_FLASH_ADDR; ;

            if (UNIT_DSP_UnitId == 11)
            {
                AuroraLog.WaitForm.InsertAdviceTextLine("2. " + LabelTranslation.GetStringFromName("EraseInverterAreaOnExtFlash"));
                prgGetAddr = DSP_INVERTER_FLASH_ADDR;
            }
            else
            {
                AuroraLog.WaitForm.InsertAdviceTextLine("2. " + LabelTranslation.GetStringFromName("EraseBoosterAreaOnExtFlash"));
                prgGetAddr = DSP_BOOSTER_FLASH_ADDR;
            }
            istepCount++;
            AuroraLog.WaitForm.SetProgressBar(istepCount);
            System.Windows.Forms.Application.DoEvents();

            // The erase gets a 4000 ms timeout and 10 tries per block. The 300 ms timeout is
            // restored both on failure and after the loop.
            AuroraComm.PortConf.ChangeAuroraPortTimeout(4000);

            for (int i = 0; i < 8; i++)
            {
                //64kB Block Erase...
                Thread.Sleep(50);
                // Erases eight consecutive 64 KiB blocks from the base, 512 KiB in all. The
                // address goes little-endian into bytes 0–3; for example, base 0x100000 plus
                // 0x30000 gives 0x130000, sent as bytes 00 00 13 00.
                int SubAddress = prgGetAddr + (i * 64 * 1024);
                AuroraComm.TX_DataBuffer[0] = (byte)SubAddress;
                AuroraComm.TX_DataBuffer[1] = (byte)(SubAddress >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)(SubAddress >> 16);
                AuroraComm.TX_DataBuffer[3] = (byte)(SubAddress >> 24);
                AuroraComm.TX_DataBuffer[4] = (byte)0x02;   // Long Format, Block 64kB
                AuroraComm.TX_DataBuffer[5] = (byte)0;

                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_DSP_Address, 0x03, AuroraComm.TX_DataBuffer, true, 10) != AuroraComm.SerialCommStates.COMM_OK)
                {
                    AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
                    fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.GetStringFromName("ExtFlashErase");
                    goto esc;
                }
            }
            AuroraComm.PortConf.ChangeAuroraPortTimeout(300);

            // Pauses half a second after the erase before the first chunk is sent.
            Thread.Sleep(500);

            #endregion STEP N°2 - ERASE EXTERNAL FLASH

            #region STEP N°3 - UPDATE EXTERNAL FLASH WITH FIRMWARE

            if (UNIT_DSP_UnitId == 11)
            {
                AuroraLog.WaitForm.InsertAdviceTextLine("3. " + LabelTranslation.GetStringFromName("UpdateInverterAreaOnExtFlash"));
            }
            else
            {
                AuroraLog.WaitForm.InsertAdviceTextLine("3. " + LabelTranslation.GetStringFromName("UpdateBoosterAreaOnExtFlash"));
            }
            System.Windows.Forms.Application.DoEvents();

            // Sends the file in 1 KiB chunks to prgGetAddr + i. Each chunk is one set-address
            // message (0x4), up to eight 128-byte fills (0x05) and one write (0x06).
            for (int i = 0; i < arrFW_DSP_BENFileBuffer.Length; i += 1024)
            {
                int countTimeOut1 = 0;
                ushort dataCheckSum1024 = 0;
                // countTimeOut2 is declared before the repeat1024 label, so it keeps counting
                // across restarts of the same chunk. After a failed fill the whole chunk is resent
                // from its address, and the 21st failure aborts.
                int countTimeOut2 = 0;

                istepCount++;
                AuroraLog.WaitForm.SetProgressBar(istepCount);
                System.Windows.Forms.Application.DoEvents();

            repeat1024:

                #region SETTING ADDRESS

                int SubAddress = prgGetAddr + i;
                AuroraComm.TX_DataBuffer[0] = (byte)SubAddress;
                AuroraComm.TX_DataBuffer[1] = (byte)(SubAddress >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)(SubAddress >> 16);
                AuroraComm.TX_DataBuffer[3] = (byte)(SubAddress >> 24);

                // Each pass over a chunk starts by setting its address, with 100 tries. A failure
                // here goes to cleanup rather than repeating the chunk.
                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_DSP_Address, 0x4, AuroraComm.TX_DataBuffer, true, 100) != AuroraComm.SerialCommStates.COMM_OK)
                {
                    fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.GetStringFromName("ExtFlashSetAddress");
                    goto esc;
                }
                #endregion SETTING ADDRESS

                #region FILLING BUFFER

                countTimeOut1 = 0;
                dataCheckSum1024 = 0;

                // Sub-blocks that start at or past the end of the file are not sent. A last chunk
                // of 300 bytes therefore sends three fills, the third carrying 44 bytes of file
                // data.
                for (int iSub = 0; iSub < 1024; iSub += 128)
                {
                    if (i + iSub < arrFW_DSP_BENFileBuffer.Length)
                    {
                        //Setting an array of 128 bytes
                        for (int j = 0; j < 128; j++)
                        {
                            if (i + iSub + j < arrFW_DSP_BENFileBuffer.Length)
                            {
                                // Copies file bytes into the shared TX_DataBuffer, which the 0x05
                                // message then sends.
                                AuroraComm.TX_DataBuffer[j] = arrFW_DSP_BENFileBuffer[i + iSub + j];
                                countTimeOut1++;
                            }
                        }

                        for (int j = 0; j < 128; j++)
                        {
                            if (i + iSub + j < arrFW_DSP_BENFileBuffer.Length)
                            {
                                dataCheckSum1024 += AuroraComm.TX_DataBuffer[j];
                            }
                        }

                        //WITHOUT RX_ADDRESS OR CHECKSUM IN THE ANSWER...
                        if (AuroraComm.TXRX.SendAuroraMessage(UNIT_DSP_Address, 0x05, AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
                        {
                            countTimeOut2++;
                            if (countTimeOut2 <= 20)
                            {
                                goto repeat1024;
                            }
                            else
                            {
                                fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.GetStringFromName("ExtFlashFillBuffer");
                                goto esc;
                            }
                        }
                    }
                }
                #endregion FILLING BUFFER

                #region WRITE FLASH PAGES

                // 0x06 with two zero data bytes commits the buffered chunk, with 100 tries. A
                // failure aborts without the chunk retry used for fills.
                AuroraComm.TX_DataBuffer[0] = 0x00;
                AuroraComm.TX_DataBuffer[1] = 0x00;

                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_DSP_Address, 0x06, AuroraComm.TX_DataBuffer, true, 100) != AuroraComm.SerialCommStates.COMM_OK)
                {
                    fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.GetStringFromName("ExtFlashWrite1kB");
                    goto esc;
                }
                #endregion WRITE FLASH PAGES
            } //for (int i = 0; i < arrFW_DSP_BENFileBuffer.Length; i += 1024)
            #endregion STEP N°3 - UPDATE EXTERNAL FLASH WITH FIRMWARE

            #region STEP N°4 - UPDATE INTERNAL FLASH WITH EXTERNAL FIRMWARE

            AuroraLog.WaitForm.InsertAdviceTextLine("4. " + LabelTranslation.GetStringFromName("StartInternalProgramming"));
            istepCount++;
            AuroraLog.WaitForm.SetProgressBar(istepCount);
            System.Windows.Forms.Application.DoEvents();

            AuroraComm.TX_DataBuffer[0] = 1;    //MOD
            AuroraComm.TX_DataBuffer[1] = UNIT_DSP_UnitId;   //ID
            AuroraComm.TX_DataBuffer[2] = 0;   //BA

            AuroraComm.PortConf.ChangeAuroraPortTimeout(70000); // BLOCKS OF 64KB *4Kbyte!!! ~=64seconds

            // Makes a single attempt under the 70-second timeout. A missing or invalid answer is
            // not treated as a failure here; it sets systemFirstBoot and leaves the verdict to the
            // version check after cleanup.
            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_DSP_Address, 0xF0, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK)
            {
                AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
                systemFirstBoot = true;
            }
            else
            {
                AuroraComm.PortConf.ChangeAuroraPortTimeout(300);

                // Bytes 3–6 of the reply form a little-endian flash address used only in the
                // programming-failure messages. For example, 00 10 3F 00 reads as 0x003F1000 and
                // prints as 003F1000.
                uint resultPrgAddress = AuroraComm.RX_Buffer[3];
                resultPrgAddress |= (uint)AuroraComm.RX_Buffer[4] << 8;
                resultPrgAddress |= (uint)AuroraComm.RX_Buffer[5] << 16;
                resultPrgAddress |= (uint)AuroraComm.RX_Buffer[6] << 24;

                // Byte 2 of the reply is the status. 0 and 0xC8 set IsOk, with 0xC8 also setting a
                // suspended message. Each other listed code sets its own message, and any unlisted
                // value is reported with its decimal number. Every case jumps to esc, so
                // unknown_state is reached only from default.
                switch (AuroraComm.RX_Buffer[2])
                {
                    //New case: Final Check FW Error
                    case 100: fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("WrittenNewFATButBadCRCWasFound"); goto esc;
                    case 101: fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("WrittenNewAppButBadCRCWasFound"); goto esc;

                    case 0: fwUpdateResult.IsOk = true; goto esc;      //ALL OK
                    case 4: fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("BadAuthorizationKey"); goto esc;
                    case 11: fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("BadDeviceID"); goto esc;
                    //New cases
                    case (byte)0x96: fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("DSPBootModeSequenceFail"); goto esc;
                    case (byte)0x97: fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("DSPFlashEraseFail"); goto esc;
                    case (byte)0x98: fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("DSPFlashProgramFail") + " " + LabelTranslation.GetStringFromName("LowercaseUnknown") + " " + LabelTranslation.GetStringFromName("FlashAddr") + " " + resultPrgAddress.ToString("X8"); goto esc;
                    case (byte)0x99: fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("DSPAppModeSequenceFail"); goto esc;
                    case (byte)0xA0: fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("DSPFlashProgramFail") + " " + LabelTranslation.GetStringFromName("BadAddress") + " " + LabelTranslation.GetStringFromName("FlashAddr") + " " + resultPrgAddress.ToString("X8"); goto esc;
                    case (byte)0xA1: fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("DSPFlashProgramFail") + " " + LabelTranslation.GetStringFromName("CANCommError") + " " + LabelTranslation.GetStringFromName("FlashAddr") + " " + resultPrgAddress.ToString("X8"); goto esc;
                    case (byte)0xA2: fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("DSPFlashProgramFail") + " " + LabelTranslation.GetStringFromName("BadBlockIndex") + " " + LabelTranslation.GetStringFromName("FlashAddr") + " " + resultPrgAddress.ToString("X8"); goto esc;
                    case (byte)0xA3: fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("DSPFlashProgramFail") + " " + LabelTranslation.GetStringFromName("BadBlockCRC") + " " + LabelTranslation.GetStringFromName("FlashAddr") + " " + resultPrgAddress.ToString("X8"); goto esc;
                    case (byte)0xA4: fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("DSPFlashProgramFail") + " " + LabelTranslation.GetStringFromName("WriteFail") + " " + LabelTranslation.GetStringFromName("FlashAddr") + " " + resultPrgAddress.ToString("X8"); goto esc;
                    case (byte)0xA5: fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("DSPFlashProgramFail") + " " + LabelTranslation.GetStringFromName("BadWriteAddress") + " " + LabelTranslation.GetStringFromName("FlashAddr") + " " + resultPrgAddress.ToString("X8"); goto esc;
                    case (byte)0xC8: fwUpdateResult.IsOk = true; fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("UpdateWasSuspended"); goto esc;

                    default: goto unknown_state;
                }
            unknown_state: String unknownAppState = LabelTranslation.GetStringFromName("UnknownAppStateX");
                fwUpdateResult.ResultStr = String.Format(unknownAppState, AuroraComm.RX_Buffer[2].ToString());
            }

        #endregion STEP N°4

        #region STEP N°5 - EXIT UNIT FROM BOOT MODE

        // Every path after fast mode was set reaches esc. The line goes back to normal mode with
        // the same third argument used for fast mode, and service mode is left if it was entered.
        esc: AuroraLog.WaitForm.InsertAdviceTextLine(LabelTranslation.GetStringFromName("End"));

            if (!DonNotReboot)
            {
                //EXIT FROM FAST BOOT
                SetComm_NORMAL_MODE(UNIT_DSP_Address, SN, true, CONF_DSP_UseConfigurableConverter, true);
            }
            else
            {
                SetComm_NORMAL_MODE(UNIT_DSP_Address, SN, false, CONF_DSP_UseConfigurableConverter, true);
            }

            if (!DonNotReboot)
            {
                //EXIT FROM SERVICE MODE
                System.Windows.Forms.Application.DoEvents();
                AuroraComm.SetValues.UnitServiceMode(UNIT_DSP_Address, SN, false);
            }
        #endregion

        #region OLD FW SPECIAL RESULT (CAN'T SEND CORRECT ANSWER TO GOODBYE)

            //SPECIAL CASE FOR SID OR OLDER FW
            if (systemFirstBoot)
            {
                // Runs only when the unit gave no answer to 0xF0. The file's version is compared
                // with the version the unit now reports. Equal versions mean programming took
                // effect and set IsOk. The listed mismatch results are reported as an
                // internal-programming timeout, and any other result leaves the result as it was.
                var canBeSidFw = new System.IO.FileInfo(FW_DSP_BENFilePath);
                FwVersionCheck FwCheckResult = CheckFwVersionAlignment(canBeSidFw, UNIT_DSP_Address, UNIT_DSP_DeviceIdString);
                switch (FwCheckResult.Result)
                {
                    case FwVersionCheckResults.NEW_FW_IS_UPPER:
                    case FwVersionCheckResults.ACT_FW_NONE:
                    case FwVersionCheckResults.NEW_FW_IS_LOWER:
                    case FwVersionCheckResults.ACT_FW_ABS:
                    case FwVersionCheckResults.ACT_FW_BOOT:
                        fwUpdateResult.ResultStr = LabelTranslation.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.GetStringFromName("InternalProgramming");
                        goto escExit;

                    case FwVersionCheckResults.NEW_FW_IS_EQUAL:
                        fwUpdateResult.IsOk = true;
                        goto escExit;
                    default:
                        goto escExit;
                }
            }

        #endregion OLD FW SPECIAL RESULT (CAN'T SEND CORRECT ANSWER TO GOODBYE)

        // Every path after the fast-mode step ends here, hiding the wait panel before the result
        // is returned.
        escExit: AuroraLog.WaitForm.Hide();
            return fwUpdateResult;
        }

        #endregion UpdateFW_DSP
    }
}
