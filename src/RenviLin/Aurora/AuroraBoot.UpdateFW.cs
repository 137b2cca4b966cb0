/*
 * Updates a unit's firmware from a file over the serial link, and checks whether a unit can be
 * reached at all. UpdateFW first reads and splits the file, then validates its FAT, and then gets
 * the target model, version and release from the file name and the FAT. It compares these with the
 * unit through UPDATE_FW_Node_Check and, when an update is due, switches the line to fast mode. It
 * then erases and writes the unit's external flash block by block, asks the unit to program
 * itself, and decodes the status it returns. IsCommPresent tries a plain serial-number read first
 * and falls back to a fast-mode message. Both methods share the static AuroraComm buffers and port
 * timeout, so every raised timeout is set back to 300 before the next phase.
 */
using System;
using System.Windows.Forms;
using System.IO;
using LabelTranslation = QuadaTo.UtilityClasses.LabelTranslation;
namespace RenviLin.Aurora
{
    internal static partial class AuroraBoot
    {
        /// <summary>
        /// Returns a FwUpdateResult whose IsOk and ResultStr describe the outcome. The early exits
        /// (missing file, unreadable or malformed file, bad FAT, memory map all 0xFF) return before
        /// any serial traffic. This method only ever assigns false to
        /// RESULT_IsDelayAfterUpdateRequired, so on any other path the caller's value is left as it
        /// was.
        /// </summary>
        public static FwUpdateResult UpdateFW(
            string FW_BENFilePath, 
            byte UNIT_Address, 
            byte UNIT_ModelByte, 
            byte UNIT_LineOwnerId, 
            byte UNIT_ModuleIndex, 
            bool CONF_UseConfigurableConverter, 
            bool CONF_UseWaitForm, 
            bool CONF_JumpFwBackup, 
            bool CONF_UpdateWithEqualVersions, 
            Aurora_GlobalSettings.GS_Load_Policy CONF_GS_Reload_Policy,
            ref bool RESULT_IsOperationSupported, 
            ref bool RESULT_IsDelayAfterUpdateRequired, 
            bool DEBUG_SkipTargetFlashUpdate)
        {
            // Both results start as "not aborted, update is complete". Every failure path
            // overwrites ResultStr. The second object is used only to hold the node check repeated
            // after an unanswered internal-programming command.
            FwUpdateResult FW_Update_Result = new FwUpdateResult();
            FW_Update_Result.IsAborted = false;
            FW_Update_Result.ResultStr = "update is complete";
            FwUpdateResult FW_Update_CheckPost_Result = new FwUpdateResult();
            FW_Update_CheckPost_Result.IsAborted = false;
            FW_Update_CheckPost_Result.ResultStr = "update is complete";
            // Assumed supported until the FAT reports an all-0xFF memory map version.
            RESULT_IsOperationSupported = true;

            byte[] BENFileData = null;

            // Holds the file three ways: the FAT bytes, the firmware bytes after them, and the
            // whole file. The flash write later sends the whole-file copy.
            AuroraFW_FILE OldFW_File = new AuroraFW_FILE();
            
            //***** CHECK FILE EXISTS *****
            FileInfo FW_FileInfo = new FileInfo(FW_BENFilePath);
            // Checked before reading, so a missing file gets its own translated message instead of
            // falling into the generic load error.
            if (FW_FileInfo.Exists == false)
            {
                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("FWFileDoesNotExist");
                FW_Update_Result.IsOk = false;
                RESULT_IsDelayAfterUpdateRequired = false;
                return FW_Update_Result;
            }
            //***** LOAD FILE IN A BYTE ARRAY *****
            try
            {
                // Any read exception (access, I/O, path) is folded into one "cannot load" result.
                BENFileData = File.ReadAllBytes(FW_BENFilePath);
            }
            catch
            {
                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CannotLoadFWFile");
                FW_Update_Result.IsOk = false;
                RESULT_IsDelayAfterUpdateRequired = false;
                return FW_Update_Result;
            }
            //***** CONVERT FILE *****
            try
            {
                // The first STD_MSG_NUM bytes are the FAT. A file shorter than that throws on
                // indexing, and the catch below reports it as a bad format.
                for (int I = 0; I < STD_MSG_NUM; I++)
                {
                    OldFW_File.FAT_ByteStream.Add(BENFileData[I]);
                }

                // Everything after the FAT goes into FW_ByteStream. It stays empty if the file is
                // exactly STD_MSG_NUM bytes long.
                for (int I = STD_MSG_NUM; I < BENFileData.Length; I++)
                {
                    OldFW_File.FW_ByteStream.Add(BENFileData[I]);
                }

                // The full copy includes the FAT, so flash offset 0 at TARGET_MEMORY_START_ADDRESS
                // receives the FAT bytes first.
                for (int I = 0; I < BENFileData.Length; I++)
                {
                    OldFW_File.COMPLETE_ByteStream.Add(BENFileData[I]);
                }

                // Parses the FAT bytes into OldFW_File, passed by ref. The code below relies on
                // FAT_Fields and IsFatChecksumOk being filled here.
                GetApplicationInfoFromFAT(OldFW_File.FAT_ByteStream.ToArray(), ref OldFW_File);
            }
            catch
            {
                // Catches any exception from the split or the FAT parsing.
                FW_Update_Result.ResultStr = "ERROR - Bad FW file format";
                FW_Update_Result.IsOk = false;
                RESULT_IsDelayAfterUpdateRequired = false;
                return FW_Update_Result;
            }
            //***** CHECK CRC *****
            if (OldFW_File.IsFatChecksumOk == false)
            {
                // A FAT that fails its checksum stops the update before any device is contacted.
                FW_Update_Result.ResultStr = "ERROR - FW file FAT is not valid";
                FW_Update_Result.IsOk = false;
                RESULT_IsDelayAfterUpdateRequired = false;
                return FW_Update_Result;
            }

            // A memory map version of four 0xFF bytes marks a file this procedure cannot handle.
            // Only this branch clears RESULT_IsOperationSupported, so the caller can tell it apart
            // from other errors.
            if (OldFW_File.FAT_Fields.TARGET_MEMORY_MAP_VERSION[0] == 0xFF &&
                OldFW_File.FAT_Fields.TARGET_MEMORY_MAP_VERSION[1] == 0xFF &&
                OldFW_File.FAT_Fields.TARGET_MEMORY_MAP_VERSION[2] == 0xFF &&
                OldFW_File.FAT_Fields.TARGET_MEMORY_MAP_VERSION[3] == 0xFF)
            {
                FW_Update_Result.ResultStr = "ERROR - Operation not supported";
                FW_Update_Result.IsOk = false;
                RESULT_IsDelayAfterUpdateRequired = false;
                RESULT_IsOperationSupported = false;
                return FW_Update_Result;
            }

            //***** DECODE TARGET UNIT *****
            char[] FW_NameChars = FW_FileInfo.Name.ToCharArray();
            byte DECODED_TARGET_MEMORY_OWNER_MODEL_BYTE = 0;
            // File names starting with 'K', 'X' or 'Z' take that letter's code as the model byte.
            // Any other first letter, including 'Y', takes the byte at the FAT offset stored in
            // row 3 of FAT_TABLE.
            switch ((byte)FW_NameChars[0])
            {
                case (byte)'K':
                case (byte)'X':
                case (byte)'Z':
                    DECODED_TARGET_MEMORY_OWNER_MODEL_BYTE = (byte)FW_NameChars[0];
                    break;
                case (byte)'Y':
                default:
                    // The same row-3 offset is also where the version string below starts, so in
                    // this case the model byte equals the version's first character.
                    DECODED_TARGET_MEMORY_OWNER_MODEL_BYTE = OldFW_File.FAT_ByteStream[(int)FAT_TABLE.Rows[3]["OFFSET"]];
                    break;
            }

            string DECODED_TARGET_MEMORY_FW_VERSION = "";
            string DECODED_TARGET_MEMORY_FW_RELEASE = "";
            // Builds a 4-character version string by casting each FAT byte at the row-3 offset to
            // a char.
            for (int I = 0; I < 4; I++)
            {
                DECODED_TARGET_MEMORY_FW_VERSION += (char)OldFW_File.FAT_ByteStream[(int)FAT_TABLE.Rows[3]["OFFSET"] + I];
            }
            // Builds a 5-character release string the same way, from the offset in row 30 of
            // FAT_TABLE.
            for (int I = 0; I < 5; I++)
            {
                DECODED_TARGET_MEMORY_FW_RELEASE += (char)OldFW_File.FAT_ByteStream[(int)FAT_TABLE.Rows[30]["OFFSET"] + I];
            }

            byte DECODED_TARGET_MEMORY_OWNER_DEVICE_ID = OldFW_File.FAT_Fields.TARGET_MEMORY_OWNER_DEVICE_ID;            
            bool DECODED_IS_NEW_INTERCOM_MODEL = false;
            byte DECODED_TARGET_MEMORY_LOCATION = 0;

            // Queries the unit and compares it with the decoded model, device ID, version and
            // release. Its _Result drives the switch below.
            FW_Update_Result.Node_Check = new UPDATE_FW_Node_Check(UNIT_Address, UNIT_LineOwnerId, DECODED_TARGET_MEMORY_OWNER_MODEL_BYTE, UNIT_ModuleIndex, DECODED_TARGET_MEMORY_OWNER_DEVICE_ID, DECODED_TARGET_MEMORY_FW_VERSION, DECODED_TARGET_MEMORY_FW_RELEASE, CONF_UseConfigurableConverter);
            if(FW_Update_Result.Node_Check._TARGET_IsNewIntercomNode == true)
            {
                DECODED_IS_NEW_INTERCOM_MODEL = true;
                // For new intercom nodes, memory location 100 is sent in the backup, erase, write
                // and programming messages, and the intercom write block size is used. Otherwise
                // the location stays 0.
                DECODED_TARGET_MEMORY_LOCATION = 100;
            }
           
            // Only the default section, reached by NewFW_Lower, by unlisted results, or by
            // NewFW_Equal with forced updates, touches the unit's flash.
            switch (FW_Update_Result.Node_Check._Result)
            {
                case UPDATE_FW_Node_Check_Result.No_Communication:
                    FW_Update_Result.IsOk = false;
                    FW_Update_Result.ResultStr = "ERROR - Communication is absent";
                    RESULT_IsDelayAfterUpdateRequired = false;
                    break;
                case UPDATE_FW_Node_Check_Result.Not_Reachable:
                    FW_Update_Result.IsOk = false;
                    FW_Update_Result.ResultStr = "ERROR - Target node is not reachable";
                    RESULT_IsDelayAfterUpdateRequired = false;
                    break;
                case UPDATE_FW_Node_Check_Result.Absent:
                    // An absent device is reported as success, so a multi-unit caller can
                    // continue.
                    FW_Update_Result.IsOk = true;
                    FW_Update_Result.ResultStr = "Device is not present";
                    RESULT_IsDelayAfterUpdateRequired = false;
                    break;
                case UPDATE_FW_Node_Check_Result.NewFW_Equal:
                    // With equal versions the update is skipped as success unless
                    // CONF_UpdateWithEqualVersions forces the full procedure.
                    if (CONF_UpdateWithEqualVersions == false)
                    {
                        FW_Update_Result.IsOk = true;
                        FW_Update_Result.IsAborted = false;
                        FW_Update_Result.ResultStr = "OK (new FW is equal to the one present on device)";
                        RESULT_IsDelayAfterUpdateRequired = false;
                        break;
                    }
                    else
                    {
                        // Jumps into the default section so that forced equal-version updates run
                        // the same steps as a lower-version update.
                        goto default;
                    }
                case UPDATE_FW_Node_Check_Result.NewFW_Lower:                    
                // The number of 64 kB erase blocks covers PAGE_COUNT × PAGE_SIZE_B plus 512 bytes,
                // rounded up. For example, 100 pages of 1024 bytes gives 102912 / 65536 = 1.57, so
                // 2 blocks.
                default:
                    //CALCULATE THE NUMBER OF 64kB BLOCKS TO BACKUP AND ERASE
                    uint NumberOf64kB_Blocks_Write = (uint)Math.Ceiling((((double)OldFW_File.FAT_Fields.PAGE_COUNT * OldFW_File.FAT_Fields.PAGE_SIZE_B) + 512) / 65536.0);                                        
                    uint DATA_UPDATE_Write_Block_Size_B = FW_UPDATE_Write_Block_Size_B;                    
                    // The write block size decides both the block count and each block's flash
                    // address, so it must be chosen before either is computed.
                    if (DECODED_IS_NEW_INTERCOM_MODEL == true)
                    {                        
                        DATA_UPDATE_Write_Block_Size_B = FW_UPDATE_INTERCOM_Write_Block_Size_B;
                    }
                    // Same byte total divided by the write block size and rounded up. With a
                    // 1024-byte block the example above gives 102912 / 1024 = 100.5, so 101
                    // blocks.
                    uint NumberOf1kB_Blocks_Write = (uint)Math.Ceiling(((OldFW_File.FAT_Fields.PAGE_COUNT * OldFW_File.FAT_Fields.PAGE_SIZE_B) + 512)/((double)DATA_UPDATE_Write_Block_Size_B));   
                    //PROGRESS BAR INIT
                    int PB_Progress = 0;
                    // The bar's maximum is erase blocks plus write blocks. Each loop below
                    // advances it by one per block, including skipped empty blocks, so it reaches
                    // the maximum exactly. Advice lines and bar updates are sent even when the
                    // panel is not displayed.
                    if (CONF_UseWaitForm == true)
                    {
                        AuroraLog.WaitForm.DisplayWaitPanel(0, (int)(NumberOf64kB_Blocks_Write + NumberOf1kB_Blocks_Write), 0, "UPDATING UNIT\r\n");
                    }

                    //SET SERIAL LINE IN FAST MODE
                    AuroraLog.WaitForm.InsertAdviceTextLine("1. " + QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("SetSerialLineInFastMode"));
                    // Pumps the UI message queue so the advice text appears while the thread is
                    // blocked in serial calls. The same pattern follows each UI update below.
                    Application.DoEvents();

                    //IF UNIT SN IS VALID, SET THE SERVICE MODE
                    bool UNIT_SN_IS_NOT_VALID = false;
                    bool SERVICE_MODE_ACCESS_CONTROL_IS_REQUIRED = false;
                    // The serial number decides whether service mode, and its access control, are
                    // needed for the rest of the session.
                    string UNIT_SN = AuroraComm.GetValues.RequestInverterStringData(UNIT_Address, AuroraComm.GetValues.AuroraStringData.SN, false);
                    // An empty serial number skips every later step, including fast mode. The
                    // method falls through to the break of this section and returns with only
                    // ResultStr changed.
                    if (UNIT_SN == "")
                    {
                        FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CannotReadUnitSN");
                    }
                    else
                    {
                        // Fewer than 6 characters is invalid, e.g. "12345".
                        if(UNIT_SN.Length<6)
                        {
                            UNIT_SN_IS_NOT_VALID = true;
                        }
                        try
                        {
                            // Non-numeric serial numbers such as "12AB56" are also invalid.
                            Convert.ToUInt32(UNIT_SN);
                        }
                        catch
                        {
                            // The exact string "------" is the one non-numeric value allowed. It
                            // counts as valid, so service mode is requested with it as the serial
                            // number.
                            if (UNIT_SN != "------")
                            {
                                UNIT_SN_IS_NOT_VALID = true;
                            }
                        }
                        // Only a valid serial number triggers service mode. The same flag is then
                        // passed to every fast- and normal-mode switch so they use the matching
                        // access control.
                        if (UNIT_SN_IS_NOT_VALID == false)
                        {
                            SERVICE_MODE_ACCESS_CONTROL_IS_REQUIRED = true;
                            if (AuroraComm.SetValues.UnitServiceMode(UNIT_Address, UNIT_SN, true) == false)
                            {
                                // Returns without switching the line to fast mode, so there is no
                                // line speed to restore.
                                AuroraLog.WaitForm.Hide();
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CannotSetServiceModeOnUnit");
                                return FW_Update_Result;
                            }
                        }

                        // If fast mode cannot be set, ResultStr is set and all flash and
                        // programming steps are skipped. Control goes straight to the
                        // hide-and-return at the end.
                        if (SetComm_FAST_MODE(UNIT_Address, UNIT_SN, SERVICE_MODE_ACCESS_CONTROL_IS_REQUIRED, CONF_UseConfigurableConverter, true) == false)
                        {
                            FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CannotSetFastModeOnSerialLine");
                        }
                        else
                        {
                            // In debug mode the progress bar jumps to full and the backup, erase
                            // and write are bypassed. The internal-programming command is still
                            // sent.
                            if (DEBUG_SkipTargetFlashUpdate == true)
                            {
                                PB_Progress += (int)(NumberOf64kB_Blocks_Write + NumberOf1kB_Blocks_Write);
                                AuroraLog.WaitForm.SetProgressBar(PB_Progress);
                                Application.DoEvents();
                            }
                            else
                            {
                                //BACKUP OF EXTERNAL FLASH BLOCK
                                if (CONF_JumpFwBackup == true || OldFW_File.FAT_Fields.TARGET_MEMORY_BACKUP_ADDRESS == 0xFFFFFFFF) //NOTE: this last check is for those FW version that does not support the backup
                                {
                                    // Backup is skipped on request, or when the FAT's backup
                                    // address is all ones (0xFFFFFFFF).
                                    AuroraLog.WaitForm.InsertAdviceTextLine("2. Data backup on external flash (SKIPPED)");
                                    Application.DoEvents();
                                }
                                else
                                {
                                    AuroraLog.WaitForm.InsertAdviceTextLine("2. Data backup on external flash");
                                    Application.DoEvents();
                                    
                                    // The message payload is the memory location followed by 10.
                                    // The reply status of this message is not checked.
                                    AuroraComm.TX_DataBuffer[0] = DECODED_TARGET_MEMORY_LOCATION;
                                    AuroraComm.TX_DataBuffer[1] = 10;

                                    // The 300000 ms timeout applies only to this one message and
                                    // is set back to 300 right after it. Anything sent in between
                                    // would wait just as long.
                                    AuroraComm.PortConf.ChangeAuroraPortTimeout(300000);//Timeout for backup operation
                                    AuroraComm.TXRX.SendAuroraMessage(UNIT_Address, 6, AuroraComm.TX_DataBuffer, true, 2);
                                    AuroraComm.PortConf.ChangeAuroraPortTimeout(300);//set back timeout to default after flash backup
                                }
                                //DSP FW UPDATE ERASE OF EXTERNAL FLASH BLOCK
                                AuroraLog.WaitForm.InsertAdviceTextLine("3. Erase AREA 1 on external flash");
                                Application.DoEvents();
                                uint Current_Flash_Page_Addr = 0;
                                // Raised to 10000 ms for the whole erase loop. Every exit from the
                                // loop, success or failure, restores 300.
                                AuroraComm.PortConf.ChangeAuroraPortTimeout(10000);
                                
                                #region ERASING EXTERNAL FLASH MEMORY
                                // Erases one 64 kB block per iteration, from
                                // TARGET_MEMORY_START_ADDRESS upwards.
                                for (int B = 0; B < NumberOf64kB_Blocks_Write; B++)
                                {
                                    PB_Progress++;
                                    AuroraLog.WaitForm.SetProgressBar(PB_Progress);
                                    Application.DoEvents();
                                    System.Threading.Thread.Sleep(50);
                                    // The address goes into the buffer little-endian. Start
                                    // 0x00100000 with B = 2 gives 0x00120000, sent as bytes 00,
                                    // 00, 12, 00.
                                    Current_Flash_Page_Addr = (uint)((OldFW_File.FAT_Fields.TARGET_MEMORY_START_ADDRESS) + (B * 0x10000));
                                    AuroraComm.TX_DataBuffer[0] = (byte)(Current_Flash_Page_Addr);
                                    AuroraComm.TX_DataBuffer[1] = (byte)(Current_Flash_Page_Addr >> 8);
                                    AuroraComm.TX_DataBuffer[2] = (byte)(Current_Flash_Page_Addr >> 16);
                                    AuroraComm.TX_DataBuffer[3] = (byte)(Current_Flash_Page_Addr >> 24);
                                    AuroraComm.TX_DataBuffer[4] = 0x02;
                                    AuroraComm.TX_DataBuffer[5] = DECODED_TARGET_MEMORY_LOCATION;
                                    // Two separate budgets: one for replies with a non-zero status
                                    // byte, one for failed transmissions. They reset for each
                                    // block.
                                    int TX_RX_Attempts_Counter1 = 0;
                                    int TX_RX_Attempts_Counter2 = 0;
                                    // Repeats until the message succeeds and the first reply byte
                                    // is 0. A non-zero status from an earlier reply also keeps the
                                    // loop going.
                                    while (AuroraComm.TXRX.SendAuroraMessage(UNIT_Address, 3, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK
                                        || AuroraComm.RX_Buffer[0] != 0x00)
                                    {
                                        // A non-zero status gets a 1 s wait before resending, up
                                        // to 10 times. The 11th failure quits the update.
                                        if (AuroraComm.RX_Buffer[0] != 0x00)
                                        {
                                            if (++TX_RX_Attempts_Counter1 > 10)
                                            {
                                                AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
                                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashErase");
                                                goto FW_UPDATE_RESULT_QUIT;
                                            }
                                            System.Threading.Thread.Sleep(1000);//wait for sector erase
                                        }
                                        else if (++TX_RX_Attempts_Counter2 > 10)
                                        {
                                            // Transmission failures are retried at once, also up
                                            // to 10 times, before quitting.
                                            AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
                                            FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashErase");
                                            goto FW_UPDATE_RESULT_QUIT;
                                        }
                                    }

                                    
                                }
                                #endregion

                                // Restores the default timeout before the write phase and pauses
                                // 500 ms between erase and write.
                                AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
                                System.Threading.Thread.Sleep(500);

                                //DSP FW UPDATE WRITE FLASH OWNER APPLICATION ON EXTERNAL FLASH
                                AuroraLog.WaitForm.InsertAdviceTextLine("4. Update AREA 1 on external flash");
                                Application.DoEvents();
                                
                                #region UPDATING FW
                                // Each block is written in three steps: set the page address
                                // (message 4), fill the unit's buffer in 128-byte chunks (message
                                // 5), then commit (message 6).
                                for (int B = 0; B < NumberOf1kB_Blocks_Write; B++)
                                {
                                    PB_Progress++;
                                    AuroraLog.WaitForm.SetProgressBar(PB_Progress);
                                    Application.DoEvents();

                                    // Declared before the SET_PAGE_MSG label, so retries started
                                    // by the goto share one budget per block instead of resetting.
                                    int UPDATE_DATA_TX_ATTEMPTS_COUNTER = 0;
                                    
                                    //SKIPPING EMPTY BLOCKS
                                    bool BLOCK_IS_EMPTY_SKIP = true;
                                    // A block is empty when every byte in it is 0xFF or lies past
                                    // the end of the file. Empty blocks are skipped, which leaves
                                    // that flash area as erased.
                                    for (int M = 0; M < DATA_UPDATE_Write_Block_Size_B; M++)
                                    {
                                        uint L7_DataIndex = (uint)((B * DATA_UPDATE_Write_Block_Size_B) + M);
                                        // The bounds check lets the last block be shorter than the
                                        // block size without indexing past the stream.
                                        if (L7_DataIndex < OldFW_File.COMPLETE_ByteStream.Count &&
                                            OldFW_File.COMPLETE_ByteStream[(int)L7_DataIndex] != 0xFF)
                                        {
                                            BLOCK_IS_EMPTY_SKIP = false;
                                            break;
                                        }
                                    }
                                    
                                    if (BLOCK_IS_EMPTY_SKIP == false)
                                    {
                                        // Retries jump back here, so the address is resent and the
                                        // whole block is filled again from its first chunk.
                                        SET_PAGE_MSG:
                                        Current_Flash_Page_Addr = (uint)(OldFW_File.FAT_Fields.TARGET_MEMORY_START_ADDRESS + (B * DATA_UPDATE_Write_Block_Size_B));
                                        // Block address = start address + B × block size, sent
                                        // little-endian like the erase address.
                                        AuroraComm.TX_DataBuffer[0] = (byte)(Current_Flash_Page_Addr);
                                        AuroraComm.TX_DataBuffer[1] = (byte)(Current_Flash_Page_Addr >> 8);
                                        AuroraComm.TX_DataBuffer[2] = (byte)(Current_Flash_Page_Addr >> 16);                        
                                        AuroraComm.TX_DataBuffer[3] = (byte)(Current_Flash_Page_Addr >> 24);
                                        //SEND PAGE ADDRESS
                                        if (AuroraComm.TXRX.SendAuroraMessage(UNIT_Address, 4, AuroraComm.TX_DataBuffer, true, 100) != AuroraComm.SerialCommStates.COMM_OK)
                                        {
                                            // A failed address message is not retried and ends the
                                            // update.
                                            FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashSetAddress");
                                            goto FW_UPDATE_RESULT_QUIT;
                                        }

                                        //FILL EXTERNAL FLASH BUFFER
                                        for (int M = 0; M < DATA_UPDATE_Write_Block_Size_B; M += 128) //NOTE: TX buffer must be <= to TX MAX DATA LENGTH (mainly related to USB serial port                                                                    
                                        {
                                            // Chunks that start past the end of the file are not
                                            // sent.
                                            if ((B * DATA_UPDATE_Write_Block_Size_B + M) < OldFW_File.COMPLETE_ByteStream.Count)
                                            {
                                                for (int V = 0; V < 128; V++) //128==TX buffer size
                                                {
                                                    uint L135_DataIndex = (uint)(((B * DATA_UPDATE_Write_Block_Size_B) + M + V));
                                                    // In a final partial chunk only positions inside the
                                                    // file are copied. The rest of the 128 buffer bytes
                                                    // are left as they were.
                                                    if ((int)L135_DataIndex < OldFW_File.COMPLETE_ByteStream.Count)
                                                    {
                                                        AuroraComm.TX_DataBuffer[V] = OldFW_File.COMPLETE_ByteStream[(int)L135_DataIndex];
                                                    }                                                        
                                                }

                                                // A failed chunk counts one retry and restarts the
                                                // whole block at the address step. After 20 retries
                                                // in one block, the next failure quits.
                                                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_Address, 5, AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK) //DISABLE STANDAR MSG
                                                {
                                                    UPDATE_DATA_TX_ATTEMPTS_COUNTER++;
                                                    if (UPDATE_DATA_TX_ATTEMPTS_COUNTER <= 20)
                                                    {
                                                        goto SET_PAGE_MSG;
                                                    }
                                                    FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashFillBuffer");
                                                    goto FW_UPDATE_RESULT_QUIT;
                                                }
                                            }
                                        }

                                        //EXECUTE EXTERNAL FLASH WRITING
                                        AuroraComm.TX_DataBuffer[0] = DECODED_TARGET_MEMORY_LOCATION;
                                        // The commit payload is the memory location followed by 0.
                                        AuroraComm.TX_DataBuffer[1] = 0x00;
                                        // 1000 ms per commit attempt, restored to 300 once the
                                        // block is committed or the update quits.
                                        AuroraComm.PortConf.ChangeAuroraPortTimeout(1000);
                                        int TX_RX_Attempts_Counter = 0;
                                        int TX_RX_Attempts_Counter2 = 0;
                                        // Same retry scheme as the erase: up to 10 non-zero
                                        // replies, each followed by a 1 s wait, and up to 100
                                        // transmission failures.
                                        while (AuroraComm.TXRX.SendAuroraMessage(UNIT_Address, 6, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK ||
                                            AuroraComm.RX_Buffer[0] != 0x00)
                                        {
                                            if (AuroraComm.RX_Buffer[0] != 0x00)
                                            {
                                                if (++TX_RX_Attempts_Counter > 10)
                                                {
                                                    FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashWrite1kB");
                                                    AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
                                                    goto FW_UPDATE_RESULT_QUIT;
                                                }
                                                System.Threading.Thread.Sleep(1000);//wait for sector erase
                                            }
                                            else if (++TX_RX_Attempts_Counter2 > 100)
                                            {
                                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashWrite1kB");
                                                AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
                                                goto FW_UPDATE_RESULT_QUIT;
                                            }
                                        }

                                        // Restored after each committed block, so the next block's
                                        // address and chunk messages run at the default timeout.
                                        AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
                                    }
                                }
                                #endregion
                            }

                            #region BOOT - NEW UPDATE PROCEDURE
                            // Reached after the flash write, after the debug skip, or after an
                            // update with nothing written because every block was empty.
                            AuroraLog.WaitForm.InsertAdviceTextLine("5. " + LabelTranslation.TranslateLabel.GetStringFromName("StartInternalProgramming"));
                            Application.DoEvents();
                            // Payload: two fixed bytes, then memory location, model byte, settings
                            // reload policy (as a byte) and module index.
                            AuroraComm.TX_DataBuffer[0] = 0x01;
                            AuroraComm.TX_DataBuffer[1] = 0x01;                        
                            AuroraComm.TX_DataBuffer[2] = DECODED_TARGET_MEMORY_LOCATION;
                            AuroraComm.TX_DataBuffer[3] = DECODED_TARGET_MEMORY_OWNER_MODEL_BYTE;
                            AuroraComm.TX_DataBuffer[4] = (byte)CONF_GS_Reload_Policy;
                            AuroraComm.TX_DataBuffer[5] = UNIT_ModuleIndex;//unit Index
                            // Uses DSPNewInternalProgrammingTimeout_ms because the unit answers
                            // only after it has programmed itself.
                            AuroraComm.PortConf.ChangeAuroraPortTimeout(DSPNewInternalProgrammingTimeout_ms);//Timeout for internal programming
                            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_Address, 240, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK)
                            {
                                // With no valid answer the outcome is unknown. The code restores
                                // normal mode, waits for the unit to restart, and checks the
                                // unit's firmware again.
                                AuroraComm.PortConf.ChangeAuroraPortTimeout(300);// set back timeout to default
                                AuroraLog.WaitForm.Hide();

                                //SET MASTER PROGRAMM SERIAL COMM SPEED TO SAVED SETTINGS
                                SetComm_NORMAL_MODE(UNIT_Address, UNIT_SN, SERVICE_MODE_ACCESS_CONTROL_IS_REQUIRED, CONF_UseConfigurableConverter, true);

                                //RESTART UNIT
                                AuroraComm.TXRX.UNIT_RESTART_Wait(UNIT_Address, 15000);//set anyway a delay of 15s to allow restart of heavy units

                                // Repeats the earlier node check with the same decoded values, so
                                // NewFW_Equal now means the unit reports the file's version and
                                // release.
                                FW_Update_CheckPost_Result.Node_Check = new UPDATE_FW_Node_Check(UNIT_Address, UNIT_LineOwnerId, DECODED_TARGET_MEMORY_OWNER_MODEL_BYTE, UNIT_ModuleIndex, DECODED_TARGET_MEMORY_OWNER_DEVICE_ID, DECODED_TARGET_MEMORY_FW_VERSION, DECODED_TARGET_MEMORY_FW_RELEASE, CONF_UseConfigurableConverter);
                                switch (FW_Update_CheckPost_Result.Node_Check._Result)
                                {
                                    case UPDATE_FW_Node_Check_Result.NewFW_Equal:
                                        FW_Update_Result.IsOk = true;
                                        FW_Update_Result.IsAborted = false;
                                        // Equal versions after restart count as success even
                                        // though the programming command got no answer.
                                        FW_Update_Result.ResultStr = "(no answer received for internal programming cmd but update is complete)";
                                        RESULT_IsDelayAfterUpdateRequired = false;
                                        break;

                                    case UPDATE_FW_Node_Check_Result.Boot:
                                    case UPDATE_FW_Node_Check_Result.NewFW_Lower:
                                    default: 
                                        // Any other state is an error. The quit label switches to
                                        // normal mode again and hides the form.
                                        FW_Update_Result.ResultStr = "ERROR - Communication timeout (start internal programming) - Different FW version found on target";
                                        goto FW_UPDATE_RESULT_QUIT;
                                }
                                // Leaves the outer switch, skipping the status decode and the quit
                                // label. Normal mode was already restored above.
                                break;
                            }
                            // Only reached when the programming command succeeded, so RX_Buffer
                            // holds its reply.
                            AuroraComm.PortConf.ChangeAuroraPortTimeout(300);// set back timeout to default

                            // Reply bytes 3 to 6 form a little-endian flash address used by the
                            // flash-program error messages. Bytes 00, 40, 01, 00 give 0x00014000,
                            // printed as "00014000".
                            uint AGS_ERROR_ADDRESS = AuroraComm.RX_Buffer[3];
                            AGS_ERROR_ADDRESS += (uint)AuroraComm.RX_Buffer[4] << 8;
                            AGS_ERROR_ADDRESS += (uint)AuroraComm.RX_Buffer[5] << 16;
                            AGS_ERROR_ADDRESS += (uint)AuroraComm.RX_Buffer[6] << 24;
                            // Reply byte 2 is the programming status. Only 0 and 200 set IsOk;
                            // every other code replaces ResultStr with a translated description.
                            switch(AuroraComm.RX_Buffer[2])
                            {
                                case 0:
                                FW_Update_Result.IsOk = true;
                                break;

                                case 1:
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("FATTypeNotSupported");
                                break;

                                case 2:
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("FATHashTypeNotSupported");
                                break;

                                case 3:
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("BadPageNumber");
                                break;

                                case 4:
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("BadAuthorizationKey");
                                break;

                                case 5:
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("SelectedMasterKeyNotSupported");
                                break;

                                case 6:
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("SelectedInternalStatusNotSupported");
                                break;

                                case 7:
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("SelectedCipherTypeNotSupported");
                                break;

                                case 8:
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("BadTargetPlatform");
                                break;

                                case 9:
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("BadBootSize");
                                break;

                                case 10:
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("BadApplicationStartAddress");
                                break;

                                case 11:
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("BadDeviceID");
                                break;

                                case 12:
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("BadDeviceNumber");
                                break;

                                case 13:
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CipheredHashTypeNotSupported");
                                break;

                                case 14:
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("BadFATCRC");
                                break;

                                case 50:
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("TheTargetNodeIsMissing");
                                break;

                                case 100:
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("WrittenNewFATButBadCRCWasFound");
                                break;

                                case 101:
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("WrittenNewAppButBadCRCWasFound");
                                break;

                                case 150:
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("DSPBootModeSequenceFail");
                                break;

                                case 151:
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("DSPFlashEraseFail");
                                break;

                                case 153:
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("DSPAppModeSequenceFail");
                                break;

                                case 154:
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("DSPAppModeSequenceFail");
                                break;

                                case 152:
                                // Codes 152 and 160 to 165 add the failing flash address, in
                                // 8-digit hex, to a flash-program failure message.
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("DSPFlashProgramFail") + " " + LabelTranslation.TranslateLabel.GetStringFromName("LowercaseUnknown") + " " + LabelTranslation.TranslateLabel.GetStringFromName("FlashAddr") + " " + AGS_ERROR_ADDRESS.ToString("X8");
                                break;

                                case 160:
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("DSPFlashProgramFail") + " " + LabelTranslation.TranslateLabel.GetStringFromName("BadAddress") + " " + LabelTranslation.TranslateLabel.GetStringFromName("FlashAddr") + " " + AGS_ERROR_ADDRESS.ToString("X8");
                                break;

                                case 161:
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("DSPFlashProgramFail") + " " + LabelTranslation.TranslateLabel.GetStringFromName("CANCommError") + " " + LabelTranslation.TranslateLabel.GetStringFromName("FlashAddr") + " " + AGS_ERROR_ADDRESS.ToString("X8");
                                break;

                                case 162:
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("DSPFlashProgramFail") + " " + LabelTranslation.TranslateLabel.GetStringFromName("BadBlockIndex") + " " + LabelTranslation.TranslateLabel.GetStringFromName("FlashAddr") + " " + AGS_ERROR_ADDRESS.ToString("X8");
                                break;

                                case 163:
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("DSPFlashProgramFail") + " " + LabelTranslation.TranslateLabel.GetStringFromName("BadBlockCRC") + " " + LabelTranslation.TranslateLabel.GetStringFromName("FlashAddr") + " " + AGS_ERROR_ADDRESS.ToString("X8");
                                break;

                                case 164:
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("DSPFlashProgramFail") + " " + LabelTranslation.TranslateLabel.GetStringFromName("WriteFail") + " " + LabelTranslation.TranslateLabel.GetStringFromName("FlashAddr") + " " + AGS_ERROR_ADDRESS.ToString("X8");
                                break;

                                case 165:
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("DSPFlashProgramFail") + " " + LabelTranslation.TranslateLabel.GetStringFromName("BadWriteAddress") + " " + LabelTranslation.TranslateLabel.GetStringFromName("FlashAddr") + " " + AGS_ERROR_ADDRESS.ToString("X8");
                                break;

                                case 200:
                                // A suspended update is still reported as OK, with its own
                                // message.
                                FW_Update_Result.IsOk = true;
                                FW_Update_Result.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("UpdateWasSuspended");
                                break;

                                default:
                                // Unknown codes are inserted into the translated
                                // "UnknownAppStateX" format string.
                                string ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("UnknownAppStateX");
                                FW_Update_Result.ResultStr = string.Format(ResultStr, AuroraComm.RX_Buffer[2]);
                                break;
                            }
                            #endregion
                            // Target of every failure goto from the backup, erase, write and
                            // programming phases. It is also reached after a decoded status.
                            FW_UPDATE_RESULT_QUIT:
                            AuroraLog.WaitForm.InsertAdviceTextLine("END");
                            // From here the line is switched back to the saved speed, whatever the
                            // outcome.
                            Application.DoEvents();

                            //SET MASTER PROGRAMM SERIAL COMM SPEED TO SAVED SETTINGS                                        
                            SetComm_NORMAL_MODE(UNIT_Address, UNIT_SN, SERVICE_MODE_ACCESS_CONTROL_IS_REQUIRED, CONF_UseConfigurableConverter, true);
                        }
                
                    }
                // Ends the update section. The empty-serial-number and fast-mode-failure paths
                // also arrive here.
                break;

            } //END FIRST SWITCH


            
            // Hides the wait form on every path that reaches the end of the method.
            AuroraLog.WaitForm.Hide();
            return FW_Update_Result;
        }

        /// <summary>
        /// Reports whether a unit answers. A 6-character serial-number read succeeds at once.
        /// Otherwise it tries one flash-status message in fast mode and returns the line to normal
        /// mode.
        /// </summary>
        public static bool IsCommPresent(byte UNIT_Address, bool CONF_UseConfigurableConverter)
        {
            string UNIT_SN = "";

            // Up to 5 reads with 5 s between them. A silent unit costs about 25 s before the
            // fallback.
            for (int i = 0; i < 5; i++)
            {
                UNIT_SN = AuroraComm.GetValues.RequestInverterStringData(UNIT_Address, AuroraComm.GetValues.AuroraStringData.SN, false);
                // Only the length is checked here, so "------" also counts as present.
                if (UNIT_SN.Length == 6)
                {
                    return true;
                }
                System.Threading.Thread.Sleep(5000);
            }

            // Uses the last serial number read, possibly empty, with service-mode access control
            // off.
            if (SetComm_FAST_MODE(UNIT_Address, UNIT_SN, false, CONF_UseConfigurableConverter, true) == false)
            {
                return false;
            }
            // Gives the line time to change speed before the next message.
            System.Threading.Thread.Sleep(1000);//wait for intercom serial port speed change

            //ATTEMPT AN ACCESS TO UNIT VIA MSG 251-MSG REQ FLASH STATUS
            AuroraComm.TX_DataBuffer[1] = 0x00;
            // Only transmission success is checked; the reply contents are not examined.
            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_Address, 251, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK)
            {
                // Restores normal mode before reporting failure, so the line is not left in fast
                // mode.
                SetComm_NORMAL_MODE(UNIT_Address, UNIT_SN, false, CONF_UseConfigurableConverter, true);
                return false;
            }

            // Even after a successful message, failing to restore normal mode makes the method
            // return false.
            if (SetComm_NORMAL_MODE(UNIT_Address, UNIT_SN, false, CONF_UseConfigurableConverter, true) == false)
            {
                return false;
            }
            return true;
        }
    }
           
}
