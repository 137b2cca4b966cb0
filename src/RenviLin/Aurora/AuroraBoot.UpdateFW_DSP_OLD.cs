/*
 * Flashes a DSP unit over the serial link from a .ben firmware file and reports the outcome in an
 * FwUpdateResult. The method checks and parses the file, reads the unit serial number, then either
 * puts the unit into service mode or takes the authorization-number path for short serial numbers,
 * and switches the serial line to fast mode. It then enters DSP programming mode and checks the
 * boot's hardware key and device identity against the file. Next it erases flash, writes the FAT
 * area and then the application area in 1 KB chunks of eight 128-byte blocks, and leaves
 * programming mode. All traffic goes through the shared AuroraComm.TX_DataBuffer and RX_Buffer, so
 * each reply is read before the next send overwrites it. Failures after fast mode is set jump
 * forward to ExitFromProgramming or RestoreCommMode, which put the serial line and service mode
 * back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Threading;

using System.Data;
using QuadaTo.UtilityClasses;
using LabelTranslation = QuadaTo.UtilityClasses.LabelTranslation;


namespace RenviLin.Aurora
{
    static partial class AuroraBoot
    {

        #region UPDATE_FW_OLD

        /// <summary>
        /// Expects a readable .ben file path and the unit's serial address. UNIT_DSP_OLD_UnitId
        /// must be DSP_Master or DSP_Slave. UNIT_DSP_OLD_APURow must hold a string "PN" column,
        /// which is read after a successful write. UNIT_DSP_OLD_UseWaitForm only decides whether
        /// the wait panel is shown. Advice lines and progress updates go to AuroraLog.WaitForm
        /// either way.
        /// </summary>
        public static FwUpdateResult UpdateFW_DSP_OLD(string FW_DSP_OLD_BENFilePath, byte UNIT_DSP_OLD_Address, DataRow UNIT_DSP_OLD_APURow, byte UNIT_DSP_OLD_UnitId, bool UNIT_DSP_OLD_UseConfigurableConverter, bool UNIT_DSP_OLD_UseWaitForm)
        {
            // Every exit returns this object. Failures fill ResultStr, and IsOk is set to true in
            // one place only, after the application area passes its final check.
            FwUpdateResult Result = new FwUpdateResult();

            // Progress counter with four fixed steps (programming mode, verify, erase, FAT) plus
            // one step for each 1 KB application chunk. It matches the wait panel maximum computed
            // below.
            int TotalSteps = 0;

            // Chosen from the serial number length. It also picks which fast-mode and normal-mode
            // variant is used, and whether service mode is switched off at the end.
            bool USE_AUTHORIZATION_NUMBER = false;

            // Sent as byte 2 of the command that leaves programming mode. It is 0 on every failure
            // path and 0x01 after a successful write. The final boot-state check resets it to 0 if
            // that check fails.
            byte AfterProgramFlag = 0;

            #region PRE_OPERATIONS

            // A missing file returns before the wait panel is shown and before any serial traffic.
            FileInfo Info = new FileInfo(FW_DSP_OLD_BENFilePath);
            if (!Info.Exists)
            {

                Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("FWFileDoesNotExist");
                return Result;

            }

            try
            {
                // The bytes are read only to prove the file can be opened. Any exception becomes
                // the CannotLoadFWFile message.
                byte[] TEST_OPEN = File.ReadAllBytes(FW_DSP_OLD_BENFilePath);
            }
            catch
            {
                Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CannotLoadFWFile");
                return Result;
            }


            // LoadFW_FILE parses the .ben layout into FAT fields plus separate FAT and application
            // byte streams. FileGood false means parsing failed.
            AuroraFW_FILE FW_FILE_DSP_OLD = LoadFW_FILE(FW_DSP_OLD_BENFilePath, FW_FileType.ben);

            if (!FW_FILE_DSP_OLD.FileGood)
            {
                Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CannotParseFWFile");
                return Result;
            }

            // All four FAT addresses are doubled in place on the loaded object. Each write address
            // later sent to the unit is built from these doubled values. For example,
            // FAT_START_ADDR 0x4000 becomes 0x8000, so the second FAT chunk is addressed at
            // 0x8400. Only FAT_START_ADDR and APP_START_ADDR are read again in this method.
            FW_FILE_DSP_OLD.FAT_Fields.FAT_START_ADDR *= 2;
            FW_FILE_DSP_OLD.FAT_Fields.APP_START_ADDR *= 2;
            FW_FILE_DSP_OLD.FAT_Fields.FAT_STOP_ADDR *= 2;
            FW_FILE_DSP_OLD.FAT_Fields.APP_STOP_ADDR *= 2;


            if (UNIT_DSP_OLD_UseWaitForm)
            {
                // The panel maximum is the application size in whole KB plus 4. For a 4096-byte
                // application this gives 8: the four fixed steps plus four chunk steps.
                AuroraLog.WaitForm.DisplayWaitPanel(0, (FW_FILE_DSP_OLD.FW_ByteStream.Count / 1024) + 4, 0, "PROGRAMMING DEVICE\r\n");
            }


            AuroraLog.WaitForm.InsertAdviceTextLine("1. " + LabelTranslation.TranslateLabel.GetStringFromName("SetSerialLineInFastMode"));

            // Lets the window process pending messages so the panel repaints before the blocking
            // serial request.
            Application.DoEvents();

            // An empty string from this request is treated as a failed read.
            string UNIT_SN = AuroraComm.GetValues.RequestInverterStringData(UNIT_DSP_OLD_Address, AuroraComm.GetValues.AuroraStringData.SN, false);

            if (UNIT_SN == "")
            {
                AuroraLog.WaitForm.Hide();

                Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CannotReadUnitSN");
                return Result;
            }


            // Serial numbers shorter than six characters skip service mode entirely and use the
            // authorization-number variant of fast mode. Longer ones must get service mode
            // accepted first.
            if (UNIT_SN.Length < 6)
            {

                USE_AUTHORIZATION_NUMBER = true;

            }
            else
            {

                Application.DoEvents();

                // Service mode is keyed by the serial number just read. If it is refused, the
                // method returns before the serial line is touched.
                if (!AuroraComm.SetValues.UnitServiceMode(UNIT_DSP_OLD_Address, UNIT_SN, true))
                {
                    AuroraLog.WaitForm.Hide();

                    Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CannotSetServiceModeOnUnit");
                    return Result;
                }
            }

            if (USE_AUTHORIZATION_NUMBER)
            {

                // On the authorization path only the panel is hidden on failure, because service
                // mode was never switched on.
                if (!SetComm_FAST_MODE(UNIT_DSP_OLD_Address, UNIT_SN, false, UNIT_DSP_OLD_UseConfigurableConverter, IsVerifyRequired: true))
                {
                    AuroraLog.WaitForm.Hide();

                    Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CannotSetFastModeOnSerialLine");
                    return Result;
                }
            }
            else
            {
                // The third argument is true on the service-mode path. On failure, service mode is
                // switched back off here because this early return never reaches RestoreCommMode.
                if (!SetComm_FAST_MODE(UNIT_DSP_OLD_Address, UNIT_SN, true, UNIT_DSP_OLD_UseConfigurableConverter, IsVerifyRequired: true))
                {
                    AuroraComm.SetValues.UnitServiceMode(UNIT_DSP_OLD_Address, UNIT_SN, false);
                    AuroraLog.WaitForm.Hide();

                    Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CannotSetFastModeOnSerialLine");
                    return Result;
                }
            }

            #endregion




            // From this point, failures no longer return directly. They jump to labels so that
            // programming mode, the serial line and service mode are undone.
            AuroraLog.WaitForm.InsertAdviceTextLine("2. " + LabelTranslation.TranslateLabel.GetStringFromName("GoInDSPProgrammingMode"));

            TotalSteps += 1;
            AuroraLog.WaitForm.SetProgressBar(TotalSteps);

            Application.DoEvents();

            // 1 for master and 0 for slave. The same byte goes out again in the leave command, so
            // entry and exit name the same DSP.
            byte UnitDspProgMode = new byte();
            switch (UNIT_DSP_OLD_UnitId)
            {
                case (byte)AuroraReceiving.Enumerations.UnitIDs.DSP_Master:
                    UnitDspProgMode = 1;
                    break;
                case (byte)AuroraReceiving.Enumerations.UnitIDs.DSP_Slave:
                    UnitDspProgMode = 0;
                    break;
                // An unknown unit ID jumps straight to RestoreCommMode and skips the leave
                // command, since no enter command was sent.
                default:
                    Result.ResultStr = "ERROR - Bad unit ID for target device (" +
                    UNIT_DSP_OLD_UnitId.ToString() + ")";
                    goto RestoreCommMode;
            }

            // Enter payload: byte 0 = 0 selects entering, byte 1 selects master or slave. The
            // leave command further down sends byte 0 = 1 with the same byte 1.
            AuroraComm.TX_DataBuffer[0] = 0;
            AuroraComm.TX_DataBuffer[1] = UnitDspProgMode;

            // SendAuroraMessage retries up to 10 times. Only COMM_OK counts as success.
            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_DSP_OLD_Address, (int)AuroraReceiving.Enumerations.AuroraCommandCodes.SetDspProgramMode, AuroraComm.TX_DataBuffer, InsertDelayBetweenConsecutiveTransfers: true, MaxSendAttempts: 10) != AuroraComm.SerialCommStates.COMM_OK)
            {

                Result.ResultStr = "ERROR - Communication timeout (DSP prog. mode setting)";
                goto ExitFromProgramming;

            }

            AuroraLog.WaitForm.InsertAdviceTextLine("3. Verify programming mode");

            TotalSteps += 1;
            AuroraLog.WaitForm.SetProgressBar(TotalSteps);

            Application.DoEvents();

            // Pause of 1.5 s between entering programming mode and the first verify request.
            Thread.Sleep(1500);

            // The VerifyDspProgramMode reply lands in RX_Buffer. Byte 2 is the boot state and byte
            // 3 the operation result. Bytes 4 onward are sliced out below.
            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_DSP_OLD_Address, (int)AuroraReceiving.Enumerations.AuroraCommandCodes.VerifyDspProgramMode, AuroraComm.TX_DataBuffer, InsertDelayBetweenConsecutiveTransfers: true, MaxSendAttempts: 10) != AuroraComm.SerialCommStates.COMM_OK)
            {

                Result.ResultStr = "ERROR - Communication timeout (DSP prog. mode verifying)";
                goto ExitFromProgramming;
            }

            //RX_Buffer[2] = BOOT_STATE
            //RX_Buffer[3] = OP_RESULT

            string DSP_PROG_ERROR_MESSAGE = "ERROR - Bad DSP prog. mode state";
            // Both faults can be appended to the message. For example, state 3 with a bad result
            // gives "... (boot is not READY - actual state = 3) (operation result is not OK)".
            if (AuroraComm.RX_Buffer[2] != (int)AuroraReceiving.Enumerations.DspBootState.BOOT_STATE_READY)
            {
                DSP_PROG_ERROR_MESSAGE += " (boot is not READY - actual state = " + AuroraComm.RX_Buffer[2].ToString() + ")";

            }


            if (AuroraComm.RX_Buffer[3] != (int)AuroraReceiving.Enumerations.AuroraOperationResults.OP_RESULT_OK)
            {

                DSP_PROG_ERROR_MESSAGE += " (operation result is not OK)";
            }

            // Either a non-READY state or a non-OK result aborts, and the unit is then told to
            // leave programming mode.
            if (AuroraComm.RX_Buffer[2] != (int)AuroraReceiving.Enumerations.DspBootState.BOOT_STATE_READY ||
                AuroraComm.RX_Buffer[3] != (int)AuroraReceiving.Enumerations.AuroraOperationResults.OP_RESULT_OK)
            {
                Result.ResultStr = DSP_PROG_ERROR_MESSAGE;
                goto ExitFromProgramming;
            }



            byte[] HW_KEY_BOOT = new byte[8];
            byte[] FW_SPECIAL_DEVICE_ID = new byte[16];
            byte[] UNIT_HW_KEY = new byte[4];


            // Bytes 4 and 5 form a big-endian value. RX_Buffer[4] = 0x12 and RX_Buffer[5] = 0x34
            // give 0x1234.
            ushort UNIT_FAT_START_ADDRESS_USHORT = AuroraComm.RX_Buffer[5];
            UNIT_FAT_START_ADDRESS_USHORT |= (ushort)(AuroraComm.RX_Buffer[4] << 8);


            // Bytes 6 and 7 use the same high-byte-first order.
            ushort UNIT_STARTUP_PROCEDURE_ADRESS = AuroraComm.RX_Buffer[7];
            UNIT_STARTUP_PROCEDURE_ADRESS |= (ushort)(AuroraComm.RX_Buffer[6] << 8);

            // Reply bytes 8 to 15 hold the boot's 8-byte hardware key, which is compared with the
            // file below.
            for (int i = 0; i < 8; i++)
            {

                HW_KEY_BOOT[i] = AuroraComm.RX_Buffer[8 + i];

            }

            // Reply bytes 18 to 33 are copied. Bytes 16 and 17 are not read.
            for (int i = 0; i < 16; i++)
            {

                FW_SPECIAL_DEVICE_ID[i] = AuroraComm.RX_Buffer[18 + i];

            }

            // Reply bytes 34 to 37.
            for (int i = 0; i < 4; i++)
            {

                UNIT_HW_KEY[i] = AuroraComm.RX_Buffer[34 + i];
            }


            // Reply bytes 0x26 (38) and 0x27 (39) give the implementation ID and number. Both must
            // match the file's FAT fields.
            byte UNIT_DEVICE_IMPLEMENTATION_ID = AuroraComm.RX_Buffer[0x26];
            byte UNIT_DEVICE_IMPLEMENTATION_NUM = AuroraComm.RX_Buffer[0x27];


            // Both identity checks run before the erase command, so a mismatched file stops the
            // process while flash is still intact.
            if (!CompareHW_KEYS(HW_KEY_BOOT, FW_FILE_DSP_OLD.FAT_Fields.APP_HW_KEY))
            {
                Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("BadAuthorizationKey");
                goto ExitFromProgramming;
            }

            if (FW_FILE_DSP_OLD.FAT_Fields.DEVICE_IMPLEMENTATION_ID != UNIT_DEVICE_IMPLEMENTATION_ID ||
                FW_FILE_DSP_OLD.FAT_Fields.DEVICE_IMPLEMENTATION_NUM != UNIT_DEVICE_IMPLEMENTATION_NUM)
            {

                // The IDs are printed as characters and the numbers as decimal, so the file and
                // unit values can be compared side by side.
                Result.ResultStr = "ERROR - Bad device ID or number (" +
                    "APP Dev. ID = " + (char)FW_FILE_DSP_OLD.FAT_Fields.DEVICE_IMPLEMENTATION_ID + ", " +
                    "APP Dev. Num. = " + FW_FILE_DSP_OLD.FAT_Fields.DEVICE_IMPLEMENTATION_NUM.ToString() + ", " +
                    "BOOT Dev. Id = " + (char)UNIT_DEVICE_IMPLEMENTATION_ID + ", " +
                    "BOOT Dev. Num. = " + UNIT_DEVICE_IMPLEMENTATION_NUM.ToString() + ")";
                goto ExitFromProgramming;
            }


            AuroraLog.WaitForm.InsertAdviceTextLine("4. Erase DSP flash");

            TotalSteps += 1;
            AuroraLog.WaitForm.SetProgressBar(TotalSteps);

            Application.DoEvents();

            // Erase payload: byte 0 = 0x01.
            AuroraComm.TX_DataBuffer[0] = 0x01;

            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_DSP_OLD_Address, (int)AuroraReceiving.Enumerations.AuroraCommandCodes.DspEraseApp, AuroraComm.TX_DataBuffer, InsertDelayBetweenConsecutiveTransfers: true, MaxSendAttempts: 10) != AuroraComm.SerialCommStates.COMM_OK)
            {

                Result.ResultStr = "ERROR - Communication timeout (DSP flash erase)";
                goto ExitFromProgramming;
            }

            //CHECKING DSP BOOT STATE UNTIL READY

            int NumOfRepeatsAfterErase;
            // Polls the boot up to 30 times, 1 s apart, each poll allowing 10 send attempts. The
            // loop stops at the first COMM_OK reply, leaving that reply in RX_Buffer for the
            // checks below.
            for (NumOfRepeatsAfterErase = 1; NumOfRepeatsAfterErase <= 30; NumOfRepeatsAfterErase++)
            {

                Thread.Sleep(1000);

                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_DSP_OLD_Address, (int)AuroraReceiving.Enumerations.AuroraCommandCodes.VerifyDspProgramMode, AuroraComm.TX_DataBuffer, InsertDelayBetweenConsecutiveTransfers: true, MaxSendAttempts: 10) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    break;
                }
                continue;
            }

            // The counter passes 30 only if every poll failed. It then ends at 31, so the message
            // reports 31 - 1 = 30 s.
            if (NumOfRepeatsAfterErase > 30)
            {

                Result.ResultStr = "ERROR - Communication is absent after " + (NumOfRepeatsAfterErase - 1).ToString() + " s (DSP flash erase verifying)";
                goto ExitFromProgramming;

            }

            // Checks the last poll reply in the same way as the mode check. Known erase result
            // codes are translated into readable text, and unknown ones are shown by number.
            string DSP_ERASE_ERROR_MESSAGE = "ERROR - DSP flash erase failed";
            if (AuroraComm.RX_Buffer[2] != (int)AuroraReceiving.Enumerations.DspBootState.BOOT_STATE_READY)
            {
                DSP_ERASE_ERROR_MESSAGE += " (boot is not READY - actual state = " + AuroraComm.RX_Buffer[2].ToString() + ")";

            }


            if (AuroraComm.RX_Buffer[3] != (int)AuroraReceiving.Enumerations.AuroraOperationResults.OP_RESULT_OK)
            {

                DSP_ERASE_ERROR_MESSAGE += " (operation result is ";


                switch (AuroraComm.RX_Buffer[3])
                {

                    case (int)AuroraReceiving.Enumerations.OtherErrors.OP_RESULT_SECTOR_NOT_VALID:

                        DSP_ERASE_ERROR_MESSAGE += "SECTOR NOT VALID)";
                        break;

                    case (int)AuroraReceiving.Enumerations.OtherErrors.OP_RESULT_FAIL_PRECONDITION:

                        DSP_ERASE_ERROR_MESSAGE += "FAIL PRECONDITION)";
                        break;

                    case (int)AuroraReceiving.Enumerations.OtherErrors.OP_RESULT_FAIL_ERASE:

                        DSP_ERASE_ERROR_MESSAGE += "FAIL ERASE)";
                        break;

                    case (int)AuroraReceiving.Enumerations.OtherErrors.OP_RESULT_FAIL_COMPACT:

                        DSP_ERASE_ERROR_MESSAGE += "FAIL COMPACT)";
                        break;

                    case (int)AuroraReceiving.Enumerations.OtherErrors.OP_RESULT_FAIL_PRECOMPACT:

                        DSP_ERASE_ERROR_MESSAGE += "FAIL PRECOMPACT)";
                        break;

                    case (int)AuroraReceiving.Enumerations.OtherErrors.OP_RESULT_CAN_COM_ERROR:

                        DSP_ERASE_ERROR_MESSAGE += "CAN COMM. ERROR)";
                        break;

                    case (int)AuroraReceiving.Enumerations.OtherErrors.OP_RESULT_NOT_IN_CAN_MODE:

                        DSP_ERASE_ERROR_MESSAGE += "NOT IN CAN_MODE)";
                        break;

                    default:

                        DSP_ERASE_ERROR_MESSAGE += "UNKNOWN ERROR - code: " + AuroraComm.RX_Buffer[3].ToString() + ")";

                        break;


                }

            }

            // The erase counts as done only when the boot is READY and the result is OK.
            if (AuroraComm.RX_Buffer[2] != (int)AuroraReceiving.Enumerations.DspBootState.BOOT_STATE_READY ||
                AuroraComm.RX_Buffer[3] != (int)AuroraReceiving.Enumerations.AuroraOperationResults.OP_RESULT_OK)
            {
                Result.ResultStr = DSP_ERASE_ERROR_MESSAGE;
                goto ExitFromProgramming;

            }


            AuroraLog.WaitForm.InsertAdviceTextLine("5. Program FAT");

            TotalSteps += 1;
            AuroraLog.WaitForm.SetProgressBar(TotalSteps);

            Application.DoEvents();

            // BytesToProgram is the read position in the current byte stream. It is shared by the
            // chunk-filling code and the retry rewinds, and it is reset before the application
            // stream.
            int BytesToProgram;
            int i1;
            BytesToProgram = 0;

            // i1 steps 1024 per chunk, and BytesToProgram advances the same amount for each chunk
            // that completes, so the two stay aligned. A 2500-byte FAT gives chunks at offsets 0,
            // 1024 and 2048, and the last one carries 452 bytes.
            for (i1 = 0; i1 < FW_FILE_DSP_OLD.FAT_ByteStream.Count; i1 += 1024)
            {

                int ADR = (int)FW_FILE_DSP_OLD.FAT_Fields.FAT_START_ADDR + i1;
                // Counts only set-address failures for the current chunk and starts at zero for
                // each new chunk.
                int SetAddressRetries = 0;
                int X;

            // Every retry restarts here. It re-sends the chunk address in bytes 0 to 3, low byte
            // first (0x00018400 becomes 00 84 01 00), and then re-uploads the whole chunk.
            Repeat_FW_btnLoadNewBin_Click_SET_ADDR:

                AuroraComm.TX_DataBuffer[0] = (byte)ADR;
                AuroraComm.TX_DataBuffer[1] = (byte)(ADR >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)(ADR >> 16);
                AuroraComm.TX_DataBuffer[3] = (byte)(ADR >> 24);

                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_DSP_OLD_Address, (int)AuroraReceiving.Enumerations.AuroraCommandCodes.DspSetFwWriteAddress, AuroraComm.TX_DataBuffer, InsertDelayBetweenConsecutiveTransfers: false, MaxSendAttempts: 10) == AuroraComm.SerialCommStates.COMM_OK)
                {

                    // X counts the real bytes placed in this chunk. It is used to rewind
                    // BytesToProgram on failure and as the length in the copy command.
                    X = 0;

                    // 8 blocks of 128 bytes make one 1 KB chunk.
                    for (int j = 0; j < 8; j++)
                    {

                        for (int k = 0; k < 128; k++)
                        {
                            // Once the stream is exhausted, later buffer slots are not refilled. X
                            // therefore excludes them, and only X bytes are declared in the copy
                            // command.
                            if (BytesToProgram < FW_FILE_DSP_OLD.FAT_ByteStream.Count)
                            {
                                AuroraComm.TX_DataBuffer[k] = FW_FILE_DSP_OLD.FAT_ByteStream[BytesToProgram];
                                BytesToProgram += 1;
                                X += 1;
                            }

                        }

                        // Each block gets a single send attempt. On failure the read position
                        // rewinds by the X bytes already taken, and the chunk starts over from its
                        // address.
                        if (AuroraComm.TXRX.SendAuroraMessage(UNIT_DSP_OLD_Address, (int)AuroraReceiving.Enumerations.AuroraCommandCodes.DspUploadFwBlock128, AuroraComm.TX_DataBuffer, InsertDelayBetweenConsecutiveTransfers: false, MaxSendAttempts: 1) != AuroraComm.SerialCommStates.COMM_OK)
                        {

                            BytesToProgram -= X;

                            goto Repeat_FW_btnLoadNewBin_Click_SET_ADDR;

                        }
                    }
                }
                else
                {

                    // The chunk is abandoned on the fourth failed set-address round, each round
                    // itself allowing 10 send attempts, with 100 ms between rounds.
                    SetAddressRetries += 1;

                    if (SetAddressRetries > 3)
                    {
                        Result.ResultStr = "ERROR - Communication timeout (DSP flash set address)";
                        goto ExitFromProgramming;
                    }

                    Thread.Sleep(100);

                    goto Repeat_FW_btnLoadNewBin_Click_SET_ADDR;

                }



                // Flag byte for the copy command: 0x00 for an intermediate chunk, 0x01 for the
                // last FAT chunk.
                byte IN_BLOCK_PROG_RESULT = 0x00;
                bool IS_TIME_FOR_HEADER_CHECK = false;


                // The last chunk is detected when the read position reaches the end of the FAT
                // stream.
                if (BytesToProgram == FW_FILE_DSP_OLD.FAT_ByteStream.Count)
                {
                    IN_BLOCK_PROG_RESULT = 0x01;
                    IS_TIME_FOR_HEADER_CHECK = true;
                }



                // Copy payload: byte 0 = 0x01, byte 2 = the flag, and bytes 3 to 6 = X low byte
                // first. X = 452 gives C4 01 00 00. Byte 1 is not written here.
                AuroraComm.TX_DataBuffer[0] = 0x01;

                AuroraComm.TX_DataBuffer[2] = IN_BLOCK_PROG_RESULT;

                AuroraComm.TX_DataBuffer[3] = (byte)X;
                AuroraComm.TX_DataBuffer[4] = (byte)(X >> 8);
                AuroraComm.TX_DataBuffer[5] = (byte)(X >> 16);
                AuroraComm.TX_DataBuffer[6] = (byte)(X >> 24);


                // A failed copy rewinds by X and re-sends the address and all eight blocks of this
                // chunk.
                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_DSP_OLD_Address, (int)AuroraReceiving.Enumerations.AuroraCommandCodes.DspCopyFwBytesFromOwnRam, AuroraComm.TX_DataBuffer, InsertDelayBetweenConsecutiveTransfers: true, MaxSendAttempts: 1) != AuroraComm.SerialCommStates.COMM_OK)
                {

                    BytesToProgram -= X;

                    goto Repeat_FW_btnLoadNewBin_Click_SET_ADDR;

                }


                // Intermediate chunks get a state check 200 ms after the copy. The final chunk is
                // checked once after the loop, with stricter rules.
                if (!IS_TIME_FOR_HEADER_CHECK)
                {

                    Thread.Sleep(200);

                    //VERIFY BOOT READY STATE AFTER FW COPY OPERATION

                    if (AuroraComm.TXRX.SendAuroraMessage(UNIT_DSP_OLD_Address, (int)AuroraReceiving.Enumerations.AuroraCommandCodes.VerifyDspProgramMode, AuroraComm.TX_DataBuffer, InsertDelayBetweenConsecutiveTransfers: true, MaxSendAttempts: 10) != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        Result.ResultStr = "ERROR - Communication timeout (DSP boot state check)";
                        goto ExitFromProgramming;
                    }

                    //RX_Buffer[2] = BOOT_STATE
                    //RX_Buffer[3] = OP_RESULT

                    DSP_ERASE_ERROR_MESSAGE = "ERROR - DSP flash write failed";
                    // The erase message variable is reused for write errors. An ADDRESS_FAIL reply
                    // reports the chunk address as eight hex digits, for example 0x00008400.
                    if (AuroraComm.RX_Buffer[2] != (int)AuroraReceiving.Enumerations.DspBootState.BOOT_STATE_READY)
                    {
                        DSP_ERASE_ERROR_MESSAGE += " (boot is not READY after 1 KB write-operation - actual state = " + AuroraComm.RX_Buffer[2].ToString() + ")";

                    }


                    if (AuroraComm.RX_Buffer[3] != (int)AuroraReceiving.Enumerations.AuroraOperationResults.OP_RESULT_OK)
                    {

                        DSP_ERASE_ERROR_MESSAGE += " (operation result is ";


                        switch (AuroraComm.RX_Buffer[3])
                        {

                            case (int)AuroraReceiving.Enumerations.OtherErrors.ADDRESS_FAIL:

                                DSP_ERASE_ERROR_MESSAGE += "ADDRESS FAIL - 0x" + ADR.ToString("X8") + ")";
                                break;

                            case (int)AuroraReceiving.Enumerations.OtherErrors.COMM_ERROR:

                                DSP_ERASE_ERROR_MESSAGE += "COMM. ERROR)";
                                break;

                            case (int)AuroraReceiving.Enumerations.OtherErrors.BAD_BLCK_INDEX:

                                DSP_ERASE_ERROR_MESSAGE += "BAD BLOCK INDEX)";
                                break;

                            case (int)AuroraReceiving.Enumerations.OtherErrors.BAD_BLCK_CRC:

                                DSP_ERASE_ERROR_MESSAGE += "BAD BLOCK CRC)";
                                break;

                            case (int)AuroraReceiving.Enumerations.OtherErrors.WRITE_ERROR:

                                DSP_ERASE_ERROR_MESSAGE += "WRITE ERROR)";
                                break;

                            case (int)AuroraReceiving.Enumerations.OtherErrors.BAD_WRITE_ADR:

                                DSP_ERASE_ERROR_MESSAGE += "BAD WRITE ADDRESS)";
                                break;


                            default:

                                DSP_ERASE_ERROR_MESSAGE += "UNKNOWN ERROR - code: " + AuroraComm.RX_Buffer[3].ToString() + ")";

                                break;


                        }
                    }

                    if (AuroraComm.RX_Buffer[2] == (int)AuroraReceiving.Enumerations.DspBootState.BOOT_STATE_READY &&
                        AuroraComm.RX_Buffer[3] != (int)AuroraReceiving.Enumerations.AuroraOperationResults.OP_RESULT_OK)
                    {
                        Result.ResultStr = DSP_ERASE_ERROR_MESSAGE;
                        goto ExitFromProgramming;
                    }

                }


            }




            // After the FAT loop there is a 500 ms pause and one state check. The FAT is accepted
            // only when the boot is READY and the result is OP_RESULT_OK.
            Thread.Sleep(500);

            //CHECK BOOT FAT STATE AFTER FAT WRITING COMPLETED - OPERATION RESULT

            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_DSP_OLD_Address, (int)AuroraReceiving.Enumerations.AuroraCommandCodes.VerifyDspProgramMode, AuroraComm.TX_DataBuffer, InsertDelayBetweenConsecutiveTransfers: true, MaxSendAttempts: 10) != AuroraComm.SerialCommStates.COMM_OK)
            {
                Result.ResultStr = "ERROR - Communication timeout (DSP boot state check)";
                goto ExitFromProgramming;
            }

            //RX_Buffer[2] = BOOT_STATE
            //RX_Buffer[3] = OP_RESULT
            string OP_RESULT_FAT;

            // The same string variable is reused later for the application-area result.
            OP_RESULT_FAT = "ERROR - DSP FAT program failed";
            if (AuroraComm.RX_Buffer[2] != (int)AuroraReceiving.Enumerations.DspBootState.BOOT_STATE_READY)
            {
                OP_RESULT_FAT += " (boot is not READY - actual state = " + AuroraComm.RX_Buffer[2].ToString() + ")";

            }


            if (AuroraComm.RX_Buffer[3] != (int)AuroraReceiving.Enumerations.AuroraOperationResults.OP_RESULT_OK)
            {

                OP_RESULT_FAT += " (operation result is ";


                // FAT result codes come from BootStateRequestCodes and OtherErrors. Anything else
                // is reported by number.
                switch (AuroraComm.RX_Buffer[3])
                {

                    case (int)AuroraReceiving.Enumerations.BootStateRequestCodes.OP_RESULT_BAD_CRC:

                        OP_RESULT_FAT += "BAD CRC)";
                        break;

                    case (int)AuroraReceiving.Enumerations.BootStateRequestCodes.OP_RESULT_BAD_HW_KEY:

                        OP_RESULT_FAT += "BAD HW KEY)";
                        break;

                    case (int)AuroraReceiving.Enumerations.BootStateRequestCodes.OP_RESULT_BAD_FAT_TYPE:

                        OP_RESULT_FAT += "BAD FAT TYPE)";
                        break;

                    case (int)AuroraReceiving.Enumerations.BootStateRequestCodes.OP_RESULT_CIPH_TYPE_NOT_SUPPORTED:

                        OP_RESULT_FAT += "CIPHER TYPE NOT SUPPORTED)";
                        break;

                    case (int)AuroraReceiving.Enumerations.BootStateRequestCodes.OP_RESULT_BAD_DEVICE_ID_OR_NUM:

                        OP_RESULT_FAT += "BAD DEVICE ID/NUMBER)";
                        break;

                    case (int)AuroraReceiving.Enumerations.OtherErrors.OP_RESULT_CAN_COM_ERROR:

                        OP_RESULT_FAT += "CAN COMM. ERROR)";
                        break;

                    case (int)AuroraReceiving.Enumerations.OtherErrors.OP_RESULT_NOT_IN_CAN_MODE:

                        OP_RESULT_FAT += "NOT IN CAN_MODE)";
                        break;

                    default:

                        OP_RESULT_FAT += "UNKNOWN ERROR - code: " + AuroraComm.RX_Buffer[3].ToString() + ")";

                        break;


                }

            }

            // A failed FAT check leaves the application area unwritten and goes to the leave
            // command with AfterProgramFlag still 0.
            if (AuroraComm.RX_Buffer[2] != (int)AuroraReceiving.Enumerations.DspBootState.BOOT_STATE_READY ||
                AuroraComm.RX_Buffer[3] != (int)AuroraReceiving.Enumerations.AuroraOperationResults.OP_RESULT_OK)
            {
                Result.ResultStr = OP_RESULT_FAT;
                goto ExitFromProgramming;

            }



            //PROGRAMMING APP

            AuroraLog.WaitForm.InsertAdviceTextLine("6. Program APP.");

            Application.DoEvents();


            // Rewinds the read position to the start of the application stream.
            BytesToProgram = 0;

            // Works like the FAT loop, with three differences: the progress bar advances once per
            // chunk, addresses start at APP_START_ADDR, and the final chunk's flag is 0x02.
            for (int i = 0; i < FW_FILE_DSP_OLD.FW_ByteStream.Count; i += 1024)
            {

                //PROGRAMMING PERCENT

                TotalSteps += 1;
                AuroraLog.WaitForm.SetProgressBar(TotalSteps);

                Application.DoEvents();

                int ADR = (int)FW_FILE_DSP_OLD.FAT_Fields.APP_START_ADDR + i;
                int SetAddressRetries = 0;
                int X;

            Repeat_FW_btnLoadNewBin_Click_SET_ADDR_2:

                AuroraComm.TX_DataBuffer[0] = (byte)ADR;
                AuroraComm.TX_DataBuffer[1] = (byte)(ADR >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)(ADR >> 16);
                AuroraComm.TX_DataBuffer[3] = (byte)(ADR >> 24);

                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_DSP_OLD_Address, (int)AuroraReceiving.Enumerations.AuroraCommandCodes.DspSetFwWriteAddress, AuroraComm.TX_DataBuffer, InsertDelayBetweenConsecutiveTransfers: false, MaxSendAttempts: 10) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    X = 0;

                    for (int j = 0; j < 8; j++)
                    {

                        for (int k = 0; k < 128; k++)
                        {
                            if (BytesToProgram < FW_FILE_DSP_OLD.FW_ByteStream.Count)
                            {
                                AuroraComm.TX_DataBuffer[k] = FW_FILE_DSP_OLD.FW_ByteStream[BytesToProgram];
                                BytesToProgram += 1;
                                X += 1;
                            }

                        }

                        if (AuroraComm.TXRX.SendAuroraMessage(UNIT_DSP_OLD_Address, (int)AuroraReceiving.Enumerations.AuroraCommandCodes.DspUploadFwBlock128, AuroraComm.TX_DataBuffer, InsertDelayBetweenConsecutiveTransfers: false, MaxSendAttempts: 1) != AuroraComm.SerialCommStates.COMM_OK)
                        {

                            BytesToProgram -= X;

                            goto Repeat_FW_btnLoadNewBin_Click_SET_ADDR_2;

                        }
                    }
                }
                else
                {

                    SetAddressRetries += 1;

                    if (SetAddressRetries > 3)
                    {
                        Result.ResultStr = "ERROR - Communication timeout (DSP flash set address)";
                        goto ExitFromProgramming;
                    }

                    Thread.Sleep(100);

                    goto Repeat_FW_btnLoadNewBin_Click_SET_ADDR_2;

                }



                byte IN_BLOCK_PROG_RESULT = 0x00;
                bool IS_TIME_FOR_HEADER_CHECK = false;

                // The last application chunk carries flag 0x02 and skips the per-chunk state
                // check.
                if (BytesToProgram == FW_FILE_DSP_OLD.FW_ByteStream.Count)
                {
                    IN_BLOCK_PROG_RESULT = 0x02;
                    IS_TIME_FOR_HEADER_CHECK = true;
                }



                AuroraComm.TX_DataBuffer[0] = 0x01;

                AuroraComm.TX_DataBuffer[2] = IN_BLOCK_PROG_RESULT;

                AuroraComm.TX_DataBuffer[3] = (byte)X;
                AuroraComm.TX_DataBuffer[4] = (byte)(X >> 8);
                AuroraComm.TX_DataBuffer[5] = (byte)(X >> 16);
                AuroraComm.TX_DataBuffer[6] = (byte)(X >> 24);


                // As in the FAT loop, a failed copy rewinds by X and repeats this chunk from its
                // address.
                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_DSP_OLD_Address, (int)AuroraReceiving.Enumerations.AuroraCommandCodes.DspCopyFwBytesFromOwnRam, AuroraComm.TX_DataBuffer, InsertDelayBetweenConsecutiveTransfers: true, MaxSendAttempts: 1) != AuroraComm.SerialCommStates.COMM_OK)
                {

                    BytesToProgram -= X;

                    goto Repeat_FW_btnLoadNewBin_Click_SET_ADDR_2;

                }


                // Same per-chunk READY and result check as the FAT loop, 200 ms after each
                // intermediate copy.
                if (!IS_TIME_FOR_HEADER_CHECK)
                {


                    Thread.Sleep(200);

                    if (AuroraComm.TXRX.SendAuroraMessage(UNIT_DSP_OLD_Address, (int)AuroraReceiving.Enumerations.AuroraCommandCodes.VerifyDspProgramMode, AuroraComm.TX_DataBuffer, InsertDelayBetweenConsecutiveTransfers: true, MaxSendAttempts: 10) != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        Result.ResultStr = "ERROR - Communication timeout (DSP boot state check)";
                        goto ExitFromProgramming;
                    }

                    //RX_Buffer[2] = BOOT_STATE
                    //RX_Buffer[3] = OP_RESULT
                    DSP_ERASE_ERROR_MESSAGE = "ERROR - DSP flash write failed";
                    if (AuroraComm.RX_Buffer[2] != (int)AuroraReceiving.Enumerations.DspBootState.BOOT_STATE_READY)
                    {
                        DSP_ERASE_ERROR_MESSAGE += " (boot is not READY after 1 KB write-operation - actual state = " + AuroraComm.RX_Buffer[2].ToString() + ")";

                    }


                    if (AuroraComm.RX_Buffer[3] != (int)AuroraReceiving.Enumerations.AuroraOperationResults.OP_RESULT_OK)
                    {

                        DSP_ERASE_ERROR_MESSAGE += " (operation result is ";


                        switch (AuroraComm.RX_Buffer[3])
                        {

                            case (int)AuroraReceiving.Enumerations.OtherErrors.ADDRESS_FAIL:

                                DSP_ERASE_ERROR_MESSAGE += "ADDRESS FAIL - 0x" + ADR.ToString("X8") + ")";
                                break;

                            case (int)AuroraReceiving.Enumerations.OtherErrors.COMM_ERROR:

                                DSP_ERASE_ERROR_MESSAGE += "COMM. ERROR)";
                                break;

                            case (int)AuroraReceiving.Enumerations.OtherErrors.BAD_BLCK_INDEX:

                                DSP_ERASE_ERROR_MESSAGE += "BAD BLOCK INDEX)";
                                break;

                            case (int)AuroraReceiving.Enumerations.OtherErrors.BAD_BLCK_CRC:

                                DSP_ERASE_ERROR_MESSAGE += "BAD BLOCK CRC)";
                                break;

                            case (int)AuroraReceiving.Enumerations.OtherErrors.WRITE_ERROR:

                                DSP_ERASE_ERROR_MESSAGE += "WRITE ERROR)";
                                break;

                            case (int)AuroraReceiving.Enumerations.OtherErrors.BAD_WRITE_ADR:

                                DSP_ERASE_ERROR_MESSAGE += "BAD WRITE ADDRESS)";
                                break;


                            default:

                                DSP_ERASE_ERROR_MESSAGE += "UNKNOWN ERROR - code: " + AuroraComm.RX_Buffer[3].ToString() + ")";

                                break;


                        }

                    }

                    if (AuroraComm.RX_Buffer[2] == (int)AuroraReceiving.Enumerations.DspBootState.BOOT_STATE_READY &&
                        AuroraComm.RX_Buffer[3] != (int)AuroraReceiving.Enumerations.AuroraOperationResults.OP_RESULT_OK)
                    {
                        Result.ResultStr = DSP_ERASE_ERROR_MESSAGE;
                        goto ExitFromProgramming;
                    }
                }
            }



            // Final application check, done after a 500 ms pause.
            Thread.Sleep(500);

            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_DSP_OLD_Address, (int)AuroraReceiving.Enumerations.AuroraCommandCodes.VerifyDspProgramMode, AuroraComm.TX_DataBuffer, InsertDelayBetweenConsecutiveTransfers: true, MaxSendAttempts: 10) != AuroraComm.SerialCommStates.COMM_OK)
            {
                Result.ResultStr = "ERROR - Communication timeout (DSP boot state check)";
                goto ExitFromProgramming;
            }

            //RX_Buffer[2] = BOOT_STATE
            //RX_Buffer[3] = OP_RESULT

            OP_RESULT_FAT = "ERROR - DSP APP. program failed";
            if (AuroraComm.RX_Buffer[2] != (int)AuroraReceiving.Enumerations.DspBootState.BOOT_STATE_READY)
            {
                OP_RESULT_FAT += " (boot is not READY - actual state = " + AuroraComm.RX_Buffer[2].ToString() + ")";

            }


            // Unlike the FAT check, success here requires OP_CURRENT_FW_INVALID. Any other result,
            // including OP_RESULT_OK, is reported as a failure.
            if (AuroraComm.RX_Buffer[3] != (int)AuroraReceiving.Enumerations.AuroraOperationResults.OP_CURRENT_FW_INVALID)
            {

                OP_RESULT_FAT += " (operation result is ";


                switch (AuroraComm.RX_Buffer[3])
                {

                    case (int)AuroraReceiving.Enumerations.BootStateRequestCodes.OP_RESULT_BAD_CRC:

                        OP_RESULT_FAT += "BAD CRC)";
                        break;

                    case (int)AuroraReceiving.Enumerations.BootStateRequestCodes.OP_RESULT_BAD_HW_KEY:

                        OP_RESULT_FAT += "BAD HW KEY)";
                        break;

                    case (int)AuroraReceiving.Enumerations.BootStateRequestCodes.OP_RESULT_BAD_FAT_TYPE:

                        OP_RESULT_FAT += "BAD FAT TYPE)";
                        break;

                    case (int)AuroraReceiving.Enumerations.BootStateRequestCodes.OP_RESULT_CIPH_TYPE_NOT_SUPPORTED:

                        OP_RESULT_FAT += "CIPHER TYPE NOT SUPPORTED)";
                        break;

                    case (int)AuroraReceiving.Enumerations.BootStateRequestCodes.OP_RESULT_BAD_DEVICE_ID_OR_NUM:

                        OP_RESULT_FAT += "BAD DEVICE ID/NUMBER)";
                        break;

                    case (int)AuroraReceiving.Enumerations.OtherErrors.OP_RESULT_CAN_COM_ERROR:

                        OP_RESULT_FAT += "CAN COMM. ERROR)";
                        break;

                    case (int)AuroraReceiving.Enumerations.OtherErrors.OP_RESULT_NOT_IN_CAN_MODE:

                        OP_RESULT_FAT += "NOT IN CAN_MODE)";
                        break;

                    default:

                        OP_RESULT_FAT += "UNKNOWN ERROR - code: " + AuroraComm.RX_Buffer[3].ToString() + ")";

                        break;


                }

            }

            // Both the READY state and OP_CURRENT_FW_INVALID are required. Otherwise the unit
            // leaves programming mode with AfterProgramFlag 0.
            if (AuroraComm.RX_Buffer[2] != (int)AuroraReceiving.Enumerations.DspBootState.BOOT_STATE_READY ||
                AuroraComm.RX_Buffer[3] != (int)AuroraReceiving.Enumerations.AuroraOperationResults.OP_CURRENT_FW_INVALID)
            {
                Result.ResultStr = OP_RESULT_FAT;
                goto ExitFromProgramming;
            }

            // Reached only when every erase, write and state check has passed.
            Result.IsOk = true;
            AfterProgramFlag = 0x01;

        // The success path and every failure after the enter command meet here, so the unit is
        // always told to leave programming mode.
        ExitFromProgramming:;


            //EXIT FROM BOOT PROGRAMMING

            AuroraLog.WaitForm.InsertAdviceTextLine("(exit from DSP programming mode)");

            Application.DoEvents();

            // Leave payload: byte 0 = 0x01, byte 1 = the same master/slave byte used on entry,
            // byte 2 = 0x01 after success or 0x00 after failure.
            AuroraComm.TX_DataBuffer[0] = 0x01;
            AuroraComm.TX_DataBuffer[1] = UnitDspProgMode;
            AuroraComm.TX_DataBuffer[2] = AfterProgramFlag;

            // If the leave command fails, the outcome becomes a failure even when the write
            // succeeded.
            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_DSP_OLD_Address, (int)AuroraReceiving.Enumerations.AuroraCommandCodes.SetDspProgramMode, AuroraComm.TX_DataBuffer, InsertDelayBetweenConsecutiveTransfers: true, MaxSendAttempts: 10) != AuroraComm.SerialCommStates.COMM_OK)
            {
                Result.ResultStr = "ERROR - Communication timeout (DSP prog. mode leaving)";
                Result.IsOk = false;
            }
            else
            {
                // The final boot-state check runs only after a successful write, and only for part
                // numbers outside the listed set. The row's "PN" value is compared as a string.
                if ((AfterProgramFlag == 0x01) &&
                    ((string)UNIT_DSP_OLD_APURow["PN"] != "3F50") &&
                    ((string)UNIT_DSP_OLD_APURow["PN"] != "3I19") &&
                    ((string)UNIT_DSP_OLD_APURow["PN"] != "3I67") &&
                    ((string)UNIT_DSP_OLD_APURow["PN"] != "3L07") &&
                    ((string)UNIT_DSP_OLD_APURow["PN"] != "3M62") &&
                    ((string)UNIT_DSP_OLD_APURow["PN"] != "V1S1") &&
                    ((string)UNIT_DSP_OLD_APURow["PN"] != "V2T1") &&
                    ((string)UNIT_DSP_OLD_APURow["PN"] != "V072"))
                {
                    // 2 s pause between the leave command and the final verify request.
                    Thread.Sleep(2000);

                    if (AuroraComm.TXRX.SendAuroraMessage(UNIT_DSP_OLD_Address, (int)AuroraReceiving.Enumerations.AuroraCommandCodes.VerifyDspProgramMode, AuroraComm.TX_DataBuffer, InsertDelayBetweenConsecutiveTransfers: true, MaxSendAttempts: 10) != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        Result.ResultStr = "ERROR - Communication timeout (DSP final boot state check)";
                        Result.IsOk = false;
                        AfterProgramFlag = 0x00;
                    }
                    else
                    {
                        // BOOT_STATE_NEW_FW_INVALID is accepted as it is.
                        // BOOT_STATE_CURRENT_FW_INVALID triggers one DspReboot send, whose result
                        // is not checked. Any other state marks the update as failed.
                        switch (AuroraComm.RX_Buffer[2])
                        {
                            case (int)AuroraReceiving.Enumerations.DspBootState.BOOT_STATE_NEW_FW_INVALID:
                                break;
                            case (int)AuroraReceiving.Enumerations.DspBootState.BOOT_STATE_CURRENT_FW_INVALID:
                                AuroraComm.TXRX.SendAuroraMessage(UNIT_DSP_OLD_Address, (int)AuroraReceiving.Enumerations.AuroraCommandCodes.DspReboot, AuroraComm.TX_DataBuffer, InsertDelayBetweenConsecutiveTransfers: true, MaxSendAttempts: 1);
                                break;
                            default:
                                Result.ResultStr = "ERROR - Bad programming state " +
                                    "(boot has not reached a correct final-state - actual state = " +
                                    AuroraComm.RX_Buffer[2].ToString() + ")";
                                Result.IsOk = false;
                                AfterProgramFlag = 0x00;
                                break;
                        }
                    }
                }
            }

        // Also entered directly from the unknown unit ID case. The normal-mode call uses the same
        // flag as the fast-mode call so the two stay paired.
        RestoreCommMode:

            if (!USE_AUTHORIZATION_NUMBER)
            {
                SetComm_NORMAL_MODE(UNIT_DSP_OLD_Address, UNIT_SN, true, UNIT_DSP_OLD_UseConfigurableConverter, IsVerifyRequired: true);
            }
            else
            {
                SetComm_NORMAL_MODE(UNIT_DSP_OLD_Address, UNIT_SN, false, UNIT_DSP_OLD_UseConfigurableConverter, IsVerifyRequired: true);
            }

            // Service mode is switched off only on the path that switched it on.
            if (!USE_AUTHORIZATION_NUMBER)
            {

                Application.DoEvents();

                AuroraComm.SetValues.UnitServiceMode(UNIT_DSP_OLD_Address, UNIT_SN, false);
            }

            // The panel is hidden on every path that reaches here, whatever the result.
            AuroraLog.WaitForm.Hide();

            return Result;
        }
        #endregion
    }

}
