/*
 * Programs a unit's external flash over the serial link from a firmware file, in two variants, and
 * checks whether a firmware file has a usable header. Both flashing routines follow the same
 * steps. They load the file, read the unit's serial number to tell legacy units from newer ones,
 * put newer units in service mode and switch the line to fast mode. They then erase 64 KiB sectors
 * and stream data as 128-byte EXT_FLASH_FILL_BUFFER messages, each group followed by one
 * EXT_FLASH_WRITE. Every address and payload goes through the shared AuroraComm.TX_DataBuffer,
 * which each step overwrites, and replies are read from AuroraComm.RX_Buffer. Failures after fast
 * mode jump to CLEAN_EXIT, which returns the line to normal mode and hides the wait form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using LabelTranslation = QuadaTo.UtilityClasses.LabelTranslation;
using System.Security.Cryptography;

namespace RenviLin.Aurora
{
    static partial class AuroraBoot
    {
        /// <summary>
        /// Writes the display-language part of a BEN file into external flash at
        /// EXT_FLASH_GRID_LANG_START_ADDR_PVI_TRIO_30. The file is split at STD_MSG_NUM: the
        /// leading bytes are set aside, and the rest becomes TO_Write, whose own first bytes carry
        /// the header read below. The returned IsOk is true only after every language block and
        /// both header blocks were accepted; any other exit leaves ResultStr holding the reason.
        /// </summary>
        public static FwUpdateResult UpdateExtFlash_LangForDisplay_FromBEN(string FW_ExtFlash_LangForDisplay_FromBEN_FilePath, Byte UNIT_ExtFlash_LangForDisplay_FromBEN_Address, bool CONF_ExtFlash_LangForDisplay_FromBEN_UseConfigurableConverter, bool CONF_ExtFlash_LangForDisplay_FromBEN_UseWaitForm)
        {
            FwUpdateResult FileUpdateResult = new FwUpdateResult();
            // Counts finished steps for the wait form's bar: one for the erase, one per 512-byte
            // language block and one for the header phase.
            int Check_Progress = 0;
            bool IsLegacyUnit = false;
            byte[] Complete_FW;
            List<byte> FAT_ByteStream = new List<byte>();
            List<byte> TO_Write = new List<byte>();
            UInt32 EXT_FLASH_START = 0;
            string SN = "";
            string FWVersion = "";
            int FW_1_Len = 0;
            int FW_2_Len = 0;
            byte ERASE_ATTEMPTS = 100;

            // A missing file returns at once with IsOk false, before any serial traffic.
            FileInfo FileInfo_LangForDisplay_FromBEN = new FileInfo(FW_ExtFlash_LangForDisplay_FromBEN_FilePath);
            if (!(FileInfo_LangForDisplay_FromBEN.Exists))
            {
                FileUpdateResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("FWFileDoesNotExist");
                return FileUpdateResult;
            }

            try
            {
                Complete_FW = File.ReadAllBytes(FW_ExtFlash_LangForDisplay_FromBEN_FilePath);

                // A file shorter than STD_MSG_NUM bytes throws here, and one whose remainder is
                // under 83 bytes throws in the header reads below; the catch turns both cases into
                // CannotLoadFWFile.
                for (int i = 0; i < STD_MSG_NUM; i++) FAT_ByteStream.Add(Complete_FW[i]);
                for (int i = STD_MSG_NUM; i < Complete_FW.Length; i++) TO_Write.Add(Complete_FW[i]);

                // Bytes 0–3 of TO_Write are read as a version string and bytes 4–7 as a serial
                // string, one char per byte. The two lengths count nonzero bytes rather than
                // reading a stored number. For example, if three of bytes 58..82 are nonzero,
                // FW_2_Len is 3 and three language objects are programmed.
                for (int i = 0; i < 4; i++) FWVersion += (char)TO_Write[i];
                for (int i = 4; i < 8; i++) SN += (char)TO_Write[i];
                for (int i = 8; i < 58; i++) { if (TO_Write[i] != 0x00) FW_1_Len++; }
                for (int i = 58; i < 83; i++) { if (TO_Write[i] != 0x00) FW_2_Len++; }
            }
            catch
            {
                FileUpdateResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CannotLoadFWFile");
                return FileUpdateResult;
            }
           
            // Every erase and write address below is an offset from this base.
            EXT_FLASH_START = EXT_FLASH_GRID_LANG_START_ADDR_PVI_TRIO_30;

            //Init Wait Form
            if (CONF_ExtFlash_LangForDisplay_FromBEN_UseWaitForm)
            {
                // The bar maximum allows 48 blocks per language object plus the single phase
                // steps; FW_2_Len of 3 gives 147. The advice lines and Hide calls below run
                // whether or not the panel was shown.
                AuroraLog.WaitForm.DisplayWaitPanel(0, FW_2_Len * 48 + 3, 0, "PROGRAMMING DISPLAY FLASH\r\n");
            }
            AuroraLog.WaitForm.InsertAdviceTextLine("1. " + LabelTranslation.TranslateLabel.GetStringFromName("SetSerialLineInFastMode"));
            Application.DoEvents();
            // An empty serial number means the unit did not answer, so the routine stops before
            // changing any mode.
            string UnitSN = AuroraComm.GetValues.RequestInverterStringData(UNIT_ExtFlash_LangForDisplay_FromBEN_Address, AuroraComm.GetValues.AuroraStringData.SN, false);
            if (UnitSN == "")
            {
                AuroraLog.WaitForm.Hide();
                FileUpdateResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CannotReadUnitSN");
                return FileUpdateResult;
            }
            // A serial number shorter than six characters marks a legacy unit. Legacy units skip
            // service mode and get the fast and normal mode calls with false as the third
            // argument. Newer units must accept service mode before going further.
            if (UnitSN.Length < 6) IsLegacyUnit = true;
            else
            {
                Application.DoEvents();
                if (!AuroraComm.SetValues.UnitServiceMode(UNIT_ExtFlash_LangForDisplay_FromBEN_Address, UnitSN, true))
                {
                    FileUpdateResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CannotSetServiceModeOnUnit");
                    return FileUpdateResult;
                }
            }
            
            bool IsFwUpdateMode = false;
            // Looks for the display node and makes it the target; IsFwUpdateMode is passed by ref
            // for the call to fill. A result of 1 or 2 aborts with a fixed English message, and
            // any other value continues.
            switch (AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget(UNIT_ExtFlash_LangForDisplay_FromBEN_Address, 'D', ref IsFwUpdateMode))
            {
                case 1:
                case 2:
                    AuroraLog.WaitForm.Hide();
                    FileUpdateResult.ResultStr = "ERROR - New INTERCOM display not found";
                    return FileUpdateResult;
                default:
                    break;
            }
            // The third argument mirrors the legacy test. A failure here hides the form and
            // returns without reaching CLEAN_EXIT, so no normal-mode command is sent.
            if (IsLegacyUnit)
            {
                if (!SetComm_FAST_MODE(UNIT_ExtFlash_LangForDisplay_FromBEN_Address, UnitSN, false, CONF_ExtFlash_LangForDisplay_FromBEN_UseConfigurableConverter, true))
                {
                    AuroraLog.WaitForm.Hide();
                    FileUpdateResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CannotSetFastModeOnSerialLine");
                    return FileUpdateResult;
                }
            }
            else if(!SetComm_FAST_MODE(UNIT_ExtFlash_LangForDisplay_FromBEN_Address, UnitSN, true, CONF_ExtFlash_LangForDisplay_FromBEN_UseConfigurableConverter, true))
            {
                AuroraLog.WaitForm.Hide();
                FileUpdateResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CannotSetFastModeOnSerialLine");
                return FileUpdateResult;
            }
            
            AuroraLog.WaitForm.InsertAdviceTextLine("2. Erase on external flash");
            Check_Progress++;
            AuroraLog.WaitForm.SetProgressBar(Check_Progress);
            Application.DoEvents();
            // The port timeout is raised to 4000 for the sector erases. It is set back to 300 both
            // in the failure branch and after the loop, so later steps run with the shorter value.
            AuroraComm.PortConf.ChangeAuroraPortTimeout(4000);
            for (int i = 0; i < 15; i++)
            {
                Thread.Sleep(50);

                // Fifteen sectors of 64 KiB, 983,040 bytes, are erased from EXT_FLASH_START. The
                // address goes out little-endian in bytes 0–3, so 0x00310000 is sent as 0x00,
                // 0x00, 0x31, 0x00. Bytes 4 and 5 complete the erase request.
                int Start_Address = (int)EXT_FLASH_START + i * 64 * 1024;
                //0x00300000 input display language, delete 15 sectors
                AuroraComm.TX_DataBuffer[0] = (byte)((Start_Address >> 0) & 0xFF);
                AuroraComm.TX_DataBuffer[1] = (byte)((Start_Address >> 8) & 0xFF);
                AuroraComm.TX_DataBuffer[2] = (byte)((Start_Address >> 16) & 0xFF);
                AuroraComm.TX_DataBuffer[3] = (byte)((Start_Address >> 24) & 0xFF);
                AuroraComm.TX_DataBuffer[4] = 2;
                AuroraComm.TX_DataBuffer[5] = ERASE_ATTEMPTS;
                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_LangForDisplay_FromBEN_Address, AuroraComm.AuroraCommands.EXT_FLASH_ERASE, AuroraComm.TX_DataBuffer, true, 10) != AuroraComm.SerialCommStates.COMM_OK)
                {
                    FileUpdateResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashErase");
                    AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
                    goto CLEAN_EXIT;
                }
            }
            AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
            Thread.Sleep(500);
            AuroraLog.WaitForm.InsertAdviceTextLine("3. Program LANG objects on external flash");
            // p selects the language object and i the 512-byte block inside it. The flash address
            // and the TO_Write index use the same offset, LANG_OBJECTS_START + 24*1024*p +
            // STD_MSG_NUM*i, so TO_Write index 0 maps to EXT_FLASH_START. Each object sends 48 ×
            // 512 = 24,576 bytes, equal to its 24*1024 stride.
            for (int p = 0; p < FW_2_Len; p++)
            {
                int HB = 0;
                for (int i = 0; i < 48; i++)
                {
                    Check_Progress++;
                    AuroraLog.WaitForm.SetProgressBar(Check_Progress);
                    Application.DoEvents();
                    UInt16 PAYLOAD_SUM = 0;
                    // Try_Counter and PAYLOAD_SUM are declared before the WriteBlock label, so
                    // they persist across retries of the same block and start fresh only for the
                    // next block. The retry branch zeroes PAYLOAD_SUM before the block is summed
                    // again.
                    int Try_Counter = 0;
                    // A failed fill jumps back here, so the address is sent again and the whole
                    // block restarts from its first 128-byte part.
                    WriteBlock:
                    int Start_Address = (int)EXT_FLASH_START + LANG_OBJECTS_START + (24 * 1024) * p + STD_MSG_NUM * i;
                    AuroraComm.TX_DataBuffer[0] = (byte)((Start_Address >> 0) & 0xFF);
                    AuroraComm.TX_DataBuffer[1] = (byte)((Start_Address >> 8) & 0xFF);
                    AuroraComm.TX_DataBuffer[2] = (byte)((Start_Address >> 16) & 0xFF);
                    AuroraComm.TX_DataBuffer[3] = (byte)((Start_Address >> 24) & 0xFF);
                    // A failed address set ends the routine without retrying.
                    if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_LangForDisplay_FromBEN_Address, AuroraComm.AuroraCommands.EXT_FLASH_SET_ADDR, AuroraComm.TX_DataBuffer, false, 10) != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        FileUpdateResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashSetAddress");
                        goto CLEAN_EXIT;
                    }
                    // Four 128-byte FILL_BUFFER messages make up one 512-byte block, and j picks
                    // the part; j = 3 copies source bytes +384 to +511 of the block.
                    for (int j = 0; j < 4; j++)
                    {
                        for (int k = 0; k < 128; k++) AuroraComm.TX_DataBuffer[k] = TO_Write[LANG_OBJECTS_START + (24 * 1024) * p + STD_MSG_NUM * i + j * 128 + k];
                        for (int k = 0; k < 128; k++) PAYLOAD_SUM += AuroraComm.TX_DataBuffer[k];
                        if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_LangForDisplay_FromBEN_Address, AuroraComm.AuroraCommands.EXT_FLASH_FILL_BUFFER, AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
                        {
                            // The 21st failed fill of a block aborts. Each earlier failure waits
                            // 200 ms and restarts the block from SET_ADDR, so parts that were
                            // already accepted are sent again.
                            Try_Counter++;
                            if (Try_Counter > 20)
                            {
                                FileUpdateResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashFillBuffer");
                                goto CLEAN_EXIT;
                            }
                            PAYLOAD_SUM = 0;
                            HB -= (j + 1) * 4;
                            Thread.Sleep(200);
                            goto WriteBlock;
                        }
                    }
                    // EXT_FLASH_WRITE commits the four filled parts. A failure aborts without the
                    // retry the fill step gets, and each successful block is followed by a 100 ms
                    // pause.
                    AuroraComm.TX_DataBuffer[0] = ERASE_ATTEMPTS;
                    AuroraComm.TX_DataBuffer[1] = 0x00;
                    if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_LangForDisplay_FromBEN_Address, AuroraComm.AuroraCommands.EXT_FLASH_WRITE, AuroraComm.TX_DataBuffer, true, 100) != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        FileUpdateResult.ResultStr = "ERROR - Communication timeout (external flash write 512 B)";
                        goto CLEAN_EXIT;
                    }
                    Thread.Sleep(100);
                }
            }
            // After all objects, the first two STD_MSG_NUM-spaced blocks of TO_Write go to
            // EXT_FLASH_START and EXT_FLASH_START + STD_MSG_NUM. These include bytes 0..82, which
            // hold the version, serial and count bytes read at the top. Here any failure aborts at
            // once, and 50 ms pauses separate the messages.
            AuroraLog.WaitForm.InsertAdviceTextLine("4. Program INDEX/TABLE on external flash");
            Check_Progress++;
            AuroraLog.WaitForm.SetProgressBar(Check_Progress);
            Application.DoEvents();
            for (int i = 0; i < 2; i++)
            {
                UInt32 Start_Address = (UInt32)(EXT_FLASH_START + i * STD_MSG_NUM);
                AuroraComm.TX_DataBuffer[0] = (byte)((Start_Address >> 0) & 0xFF);
                AuroraComm.TX_DataBuffer[1] = (byte)((Start_Address >> 8) & 0xFF);
                AuroraComm.TX_DataBuffer[2] = (byte)((Start_Address >> 16) & 0xFF);
                AuroraComm.TX_DataBuffer[3] = (byte)((Start_Address >> 24) & 0xFF);
                Thread.Sleep(50);
                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_LangForDisplay_FromBEN_Address, AuroraComm.AuroraCommands.EXT_FLASH_SET_ADDR, AuroraComm.TX_DataBuffer, false, 10) != AuroraComm.SerialCommStates.COMM_OK)
                {
                    FileUpdateResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashSetAddress");
                    goto CLEAN_EXIT;
                }
                for (int j = 0; j < 4; j++)
                {
                    for (int k = 0; k < 128; k++) AuroraComm.TX_DataBuffer[k] = TO_Write[j * 128 + k + i * STD_MSG_NUM];
                    Thread.Sleep(50);
                    if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_LangForDisplay_FromBEN_Address, AuroraComm.AuroraCommands.EXT_FLASH_FILL_BUFFER, AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        FileUpdateResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashFillBuffer");
                        goto CLEAN_EXIT;
                    }
                }
                AuroraComm.TX_DataBuffer[0] = ERASE_ATTEMPTS;
                AuroraComm.TX_DataBuffer[1] = 0x00;
                Thread.Sleep(50);
                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_LangForDisplay_FromBEN_Address, AuroraComm.AuroraCommands.EXT_FLASH_WRITE, AuroraComm.TX_DataBuffer, true, 10) != AuroraComm.SerialCommStates.COMM_OK)
                {
                    FileUpdateResult.ResultStr = "ERROR - Communication timeout (external flash write 512 B)";
                    goto CLEAN_EXIT;
                }
            }
            // Every goto above skips this line, so IsOk is set only when both phases finished.
            FileUpdateResult.IsOk = true;
        // Runs on success and on every failure after fast mode was set. It returns the line to
        // normal mode with the same legacy flag used for fast mode, then hides the wait form.
        CLEAN_EXIT:
            AuroraLog.WaitForm.InsertAdviceTextLine("END");
            if (!IsLegacyUnit)
            {
                SetComm_NORMAL_MODE(UNIT_ExtFlash_LangForDisplay_FromBEN_Address, UnitSN, true, CONF_ExtFlash_LangForDisplay_FromBEN_UseConfigurableConverter, true);
            }
            else
            {
                SetComm_NORMAL_MODE(UNIT_ExtFlash_LangForDisplay_FromBEN_Address, UnitSN, false, CONF_ExtFlash_LangForDisplay_FromBEN_UseConfigurableConverter, true);
            }
            AuroraLog.WaitForm.Hide();
            return FileUpdateResult;
        }

        /// <summary>
        /// Writes a .bin file of at most 0x80000 bytes to the data area starting at
        /// EXT_FLASH_DATA_START_ADDR_PVI_ULTRA in 1024-byte chunks. On newer units each chunk is
        /// checked with a checksum read back from the unit. CONF_ExtFlash_ULTRA_JumpFwBackup skips
        /// the backup step. On success the unit is sent a restart, and newer units leave service
        /// mode.
        /// </summary>
        public static FwUpdateResult UpdateExtFlash_ULTRA(string FW_ExtFlash_ULTRA_FilePath, Byte UNIT_ExtFlash_ULTRA_Address, AuroraBoot.ExtFlashProg_DeviceType UNIT_ExtFlash_ULTRA_Type, bool CONF_ExtFlash_ULTRA_UseConfigurableConverter, bool CONF_ExtFlash_ULTRA_UseWaitForm, bool CONF_ExtFlash_ULTRA_JumpFwBackup)
        {
            FwUpdateResult FileUpdateResult = new FwUpdateResult();
            int Check_Progress = 0;
            UInt32 EXT_FLASH_START = 0;
            List<byte> TO_Write = new List<byte>();
            bool IsLegacyUnit = false;

            FileInfo FileInfo_ExtFlash_ULTRA = new FileInfo(FW_ExtFlash_ULTRA_FilePath);
            if (!(FileInfo_ExtFlash_ULTRA.Exists))
            {
                FileUpdateResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("FWFileDoesNotExist");
                return FileUpdateResult;
            }

            try
            {
                // The extension test is a substring check, so ".bin" and ".BIN" pass while a
                // mixed-case ".Bin" does not. Rejection returns before the file is opened.
                if (!FileInfo_ExtFlash_ULTRA.Extension.Contains("BIN") && !FileInfo_ExtFlash_ULTRA.Extension.Contains("bin"))
                {
                    FileUpdateResult.ResultStr = "ERROR - FW file has bad extension (" + FileInfo_ExtFlash_ULTRA.Extension + ") instead of (.bin).";
                    return FileUpdateResult;
                }

                FileStream LoadedFile = new FileStream(FW_ExtFlash_ULTRA_FilePath, FileMode.Open, FileAccess.Read);

                // 0x80000 is 524,288 bytes, the size of the eight 64 KiB sectors erased below.
                // Larger files are rejected before any byte is read.
                if (LoadedFile.Length > 0x00080000)
                {
                    FileUpdateResult.ResultStr = "ERROR - FW file has too large size (0x" + LoadedFile.Length.ToString("X8") + " B) instead of (0x00080000 B or less).";
                    return FileUpdateResult;
                }

                // Copies the file one byte at a time; the loop is bounded by the length checked
                // above.
                for (int i = 0; i < LoadedFile.Length; i++) TO_Write.Add((byte)LoadedFile.ReadByte());
            }
            catch
            {
                FileUpdateResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CannotLoadFWFile");
                return FileUpdateResult;
            }

            int EXT_FLASH_DEVICE = (int)UNIT_ExtFlash_ULTRA_Type;
            EXT_FLASH_START = EXT_FLASH_DATA_START_ADDR_PVI_ULTRA;

            // The chunk count is the ceiling of Count / 1024. A 2,500-byte file gives 2, then 2048
            // < 2500 raises it to 3, and the last chunk carries 452 file bytes followed by 572
            // zeros. An empty file gives 0 chunks: the erase still runs, but no data is written.
            int WRITES_512BCHUNK_NUMER = (TO_Write.Count / 1024);

            if (WRITES_512BCHUNK_NUMER * 1024 < TO_Write.Count) WRITES_512BCHUNK_NUMER++;
            //Init Wait Form
            if (CONF_ExtFlash_ULTRA_UseWaitForm)
            {
                // The bar maximum is the chunk count plus 3; the bar moves once for backup, once
                // for erase and once per chunk.
                AuroraLog.WaitForm.DisplayWaitPanel(0, WRITES_512BCHUNK_NUMER + 3, 0, "PROGRAMMING FLASH\r\n");
            }
            AuroraLog.WaitForm.InsertAdviceTextLine("1. " + LabelTranslation.TranslateLabel.GetStringFromName("SetSerialLineInFastMode"));
            Application.DoEvents();
            string UnitSN = AuroraComm.GetValues.RequestInverterStringData(UNIT_ExtFlash_ULTRA_Address, AuroraComm.GetValues.AuroraStringData.SN, false);
            if (UnitSN == "")
            {
                AuroraLog.WaitForm.Hide();
                FileUpdateResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CannotReadUnitSN");
                return FileUpdateResult;
            }
            // Same legacy rule as the language routine: a serial number under six characters skips
            // service mode and, further down, the checksum readback.
            if (UnitSN.Length < 6) IsLegacyUnit = true;
            else
            {
                Application.DoEvents();
                if (!AuroraComm.SetValues.UnitServiceMode(UNIT_ExtFlash_ULTRA_Address, UnitSN, true))
                {
                    FileUpdateResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CannotSetServiceModeOnUnit");
                    return FileUpdateResult;
                }
            }
            if (IsLegacyUnit)
            {
                if (!SetComm_FAST_MODE(UNIT_ExtFlash_ULTRA_Address, UnitSN, false, CONF_ExtFlash_ULTRA_UseConfigurableConverter, true))
                {
                    AuroraLog.WaitForm.Hide();
                    FileUpdateResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CannotSetFastModeOnSerialLine");
                    return FileUpdateResult;
                }
            }
            else if (!SetComm_FAST_MODE(UNIT_ExtFlash_ULTRA_Address, UnitSN, true, CONF_ExtFlash_ULTRA_UseConfigurableConverter, true))
            {
                // A newer unit that already entered service mode is switched out of it before
                // returning, since CLEAN_EXIT is not reached from here.
                AuroraComm.SetValues.UnitServiceMode(UNIT_ExtFlash_ULTRA_Address, UnitSN, false);
                AuroraLog.WaitForm.Hide();
                FileUpdateResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CannotSetFastModeOnSerialLine");
                return FileUpdateResult;
            }
            // The backup step sends EXT_FLASH_WRITE with payload bytes 0x00, 0x0B under a 95,000
            // timeout, restored to 300 on both outcomes. Skipping it still advances the bar, so
            // the step count stays the same.
            if (!CONF_ExtFlash_ULTRA_JumpFwBackup)
            {
                AuroraLog.WaitForm.InsertAdviceTextLine("2. Data backup on external flash");
                Check_Progress++;
                AuroraLog.WaitForm.SetProgressBar(Check_Progress);
                Application.DoEvents();
                AuroraComm.TX_DataBuffer[0] = 0x00;
                AuroraComm.TX_DataBuffer[1] = 0x0B;
                AuroraComm.PortConf.ChangeAuroraPortTimeout(95000);
                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_ULTRA_Address, AuroraComm.AuroraCommands.EXT_FLASH_WRITE, AuroraComm.TX_DataBuffer, true, 2) != AuroraComm.SerialCommStates.COMM_OK)
                {
                    AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
                    FileUpdateResult.ResultStr = "ERROR - Communication timeout (external flash backup)";
                    goto CLEAN_EXIT;
                }
                AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
            }
            else
            {
                AuroraLog.WaitForm.InsertAdviceTextLine("2. Data backup on external flash (SKIPPED)");
                Check_Progress++;
                AuroraLog.WaitForm.SetProgressBar(Check_Progress);
                Application.DoEvents();
            }
            AuroraLog.WaitForm.InsertAdviceTextLine("3. Erase on external flash");
            Check_Progress++;
            AuroraLog.WaitForm.SetProgressBar(Check_Progress);
            Application.DoEvents();
            AuroraComm.PortConf.ChangeAuroraPortTimeout(4000);
            // Eight 64 KiB sectors from EXT_FLASH_START are erased. Byte 5 is 0x00 here, where the
            // language routine sends ERASE_ATTEMPTS.
            for (int i = 0; i < 8; i++)
            {
                Thread.Sleep(50);

                int Start_Address = (int)EXT_FLASH_START + i * 64 * 1024;
                //0x00200000 data area, delete 8 sectors
                AuroraComm.TX_DataBuffer[0] = (byte)((Start_Address >> 0) & 0xFF);
                AuroraComm.TX_DataBuffer[1] = (byte)((Start_Address >> 8) & 0xFF);
                AuroraComm.TX_DataBuffer[2] = (byte)((Start_Address >> 16) & 0xFF);
                AuroraComm.TX_DataBuffer[3] = (byte)((Start_Address >> 24) & 0xFF);
                AuroraComm.TX_DataBuffer[4] = 2;
                AuroraComm.TX_DataBuffer[5] = 0x00;
                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_ULTRA_Address, AuroraComm.AuroraCommands.EXT_FLASH_ERASE, AuroraComm.TX_DataBuffer, true, 10) != AuroraComm.SerialCommStates.COMM_OK)
                {
                    FileUpdateResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashErase"); ;
                    AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
                    goto CLEAN_EXIT;
                }
            }
            AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
            Thread.Sleep(500);
            AuroraLog.WaitForm.InsertAdviceTextLine("4. Program DATA external flash");
            // For each chunk: set the address to EXT_FLASH_START + i*1024, send eight 128-byte
            // fills and commit with one write. On newer units the chunk's checksum is then read
            // back and compared.
            for (int i = 0; i < WRITES_512BCHUNK_NUMER; i++)
            {
                // Write_Errors and Try_Counter sit before the WriteBlock label, so they count fill
                // failures and checksum mismatches of this chunk across its retries. CHECKSUM_CALC
                // is zeroed before every retry because the chunk is summed again from its first
                // byte.
                int Try_Counter = 0;
                UInt16 CHECKSUM_CALC = 0;
                UInt16 CHECKSUM_RECEIVED = 0;
                int Write_Errors = 0;
                Check_Progress++;
                AuroraLog.WaitForm.SetProgressBar(Check_Progress);
                Application.DoEvents();
                WriteBlock:
                int Current_512BChunk_Addr = (int)EXT_FLASH_START + i * (1024);
                AuroraComm.TX_DataBuffer[0] = (byte)((Current_512BChunk_Addr >> 0) & 0xFF);
                AuroraComm.TX_DataBuffer[1] = (byte)((Current_512BChunk_Addr >> 8) & 0xFF);
                AuroraComm.TX_DataBuffer[2] = (byte)((Current_512BChunk_Addr >> 16) & 0xFF);
                AuroraComm.TX_DataBuffer[3] = (byte)((Current_512BChunk_Addr >> 24) & 0xFF);
                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_ULTRA_Address, AuroraComm.AuroraCommands.EXT_FLASH_SET_ADDR, AuroraComm.TX_DataBuffer, false, 10) != AuroraComm.SerialCommStates.COMM_OK)
                {
                    FileUpdateResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashSetAddress"); ;
                    goto CLEAN_EXIT;
                }
                for (int j = 0; j < 8; j++)
                {
                    for (int k = 0; k < 128; k++)
                    {
                        // The source index is i*1024 + j*128 + k; for i = 2, j = 3, k = 5 that is
                        // 2048 + 384 + 5 = 2437. Positions past the end of the file are sent as
                        // zero and are included in the sum.
                        if (((i * (1024) + j * 128 + k))
                             < TO_Write.Count) AuroraComm.TX_DataBuffer[k] = TO_Write[i * (1024) + j * 128 + k];
                        else AuroraComm.TX_DataBuffer[k] = 0;
                    }
                    // The UInt16 sum of 1024 bytes can reach 261,120 and wraps modulo 65,536; the
                    // comparison below uses this wrapped value.
                    for (int k = 0; k < 128; k++) CHECKSUM_CALC += AuroraComm.TX_DataBuffer[k];
                    if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_ULTRA_Address, AuroraComm.AuroraCommands.EXT_FLASH_FILL_BUFFER, AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        Write_Errors++;
                        // The 21st failed fill of a chunk aborts. Each earlier failure waits 200
                        // ms and restarts the chunk from SET_ADDR.
                        if (Write_Errors > 20)
                        {
                            FileUpdateResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashFillBuffer");
                            goto CLEAN_EXIT;
                        }
                        CHECKSUM_CALC = 0;
                        Thread.Sleep(200);
                        goto WriteBlock;
                    }
                }
                // A failed write aborts without retry; a successful one is followed by a 100 ms
                // pause before the readback.
                AuroraComm.TX_DataBuffer[0] = 0x00;
                AuroraComm.TX_DataBuffer[1] = 0x00;
                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_ULTRA_Address, AuroraComm.AuroraCommands.EXT_FLASH_WRITE, AuroraComm.TX_DataBuffer, true, 100) != AuroraComm.SerialCommStates.COMM_OK)
                {
                    FileUpdateResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashWrite1kB");
                    goto CLEAN_EXIT;
                }
                Thread.Sleep(100);
                if (IsLegacyUnit) continue;    //Don't check the previous written block on legacy Units
                // The readback request carries the chunk address in bytes 0–3, 0x01 in byte 4 and
                // a length of 1024 little-endian in bytes 5–8, sent as 0x00, 0x04, 0x00, 0x00.
                AuroraComm.TX_DataBuffer[0] = (byte)((Current_512BChunk_Addr >> 0) & 0xFF);
                AuroraComm.TX_DataBuffer[1] = (byte)((Current_512BChunk_Addr >> 8) & 0xFF);
                AuroraComm.TX_DataBuffer[2] = (byte)((Current_512BChunk_Addr >> 16) & 0xFF);
                AuroraComm.TX_DataBuffer[3] = (byte)((Current_512BChunk_Addr >> 24) & 0xFF);
                AuroraComm.TX_DataBuffer[4] = 0x01;
                int pvi_ultra_flash_lang_obj_block_hash_len = 1024;
                AuroraComm.TX_DataBuffer[5] = (byte)((pvi_ultra_flash_lang_obj_block_hash_len >> 0) & 0xFF);
                AuroraComm.TX_DataBuffer[6] = (byte)((pvi_ultra_flash_lang_obj_block_hash_len >> 8) & 0xFF);
                AuroraComm.TX_DataBuffer[7] = (byte)((pvi_ultra_flash_lang_obj_block_hash_len >> 16) & 0xFF);
                AuroraComm.TX_DataBuffer[8] = (byte)((pvi_ultra_flash_lang_obj_block_hash_len >> 24) & 0xFF);
                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_ULTRA_Address, AuroraComm.AuroraCommands.EXT_FLASH_READ, AuroraComm.TX_DataBuffer, true, 10) != AuroraComm.SerialCommStates.COMM_OK)
                {
                    FileUpdateResult.ResultStr = "ERROR - Communication timeout (external flash block crc check)";
                    goto CLEAN_EXIT;
                }
                // The reply's checksum is little-endian in RX_Buffer[2] and [3]; 0x34 and 0x12
                // give 0x1234.
                CHECKSUM_RECEIVED = AuroraComm.RX_Buffer[3];
                CHECKSUM_RECEIVED <<= 8;
                CHECKSUM_RECEIVED |= AuroraComm.RX_Buffer[2];

                // A match moves on to the next chunk. The third mismatch on a chunk aborts.
                // Earlier mismatches wait 400 ms and rewrite the chunk from SET_ADDR, keeping the
                // Write_Errors count it already has.
                if (CHECKSUM_CALC == CHECKSUM_RECEIVED) continue;
                else
                {
                    Try_Counter++;
                    if(Try_Counter > 2)
                    {
                        FileUpdateResult.ResultStr = "ERROR - Bad crc found on the last written block on the external flash";
                        goto CLEAN_EXIT;
                    }
                    CHECKSUM_CALC = 0;
                    Thread.Sleep(400);
                    goto WriteBlock;
                }
            }
            FileUpdateResult.IsOk = true;
        // The line is returned to normal mode first. A restart is sent only when IsOk is true, and
        // its reply is not checked. Newer units then leave service mode, and the form is hidden.
        CLEAN_EXIT:
            AuroraLog.WaitForm.InsertAdviceTextLine("END");
            if (!IsLegacyUnit)
            {
                SetComm_NORMAL_MODE(UNIT_ExtFlash_ULTRA_Address, UnitSN, true, CONF_ExtFlash_ULTRA_UseConfigurableConverter, true);
            }
            else
            {
                SetComm_NORMAL_MODE(UNIT_ExtFlash_ULTRA_Address, UnitSN, false, CONF_ExtFlash_ULTRA_UseConfigurableConverter, true);
            }
            if (FileUpdateResult.IsOk)
            {
                //Send Reset if Everything is ok
                AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_ULTRA_Address, AuroraComm.AuroraCommands.SUPERVISOR_RESTART, AuroraComm.TX_DataBuffer, true, 1);
            }
            if (!IsLegacyUnit)
            {
                Application.DoEvents();
                AuroraComm.SetValues.UnitServiceMode(UNIT_ExtFlash_ULTRA_Address, UnitSN, false);
            }
            AuroraLog.WaitForm.Hide();
            return FileUpdateResult;
        }

        /// <summary>
        /// Returns true only when the file exists and reads, splits and parses without throwing,
        /// its FAT checksum is good, and all four TARGET_MEMORY_MAP_VERSION bytes are neither 0x00
        /// nor 0xFF. Any exception gives false, for example from a file shorter than STD_MSG_NUM.
        /// </summary>
        public static bool IsCommonMethodSupported_UpdateFW(string FW_BENFilePath)
        {
            byte[] Complete_FW;
            AuroraFW_FILE FWFile = new AuroraFW_FILE();

            FileInfo FileInfo_FW = new FileInfo(FW_BENFilePath);
            if (!(FileInfo_FW.Exists)) return false;

            try
            {
                Complete_FW = File.ReadAllBytes(FW_BENFilePath);
            }
            catch
            {
                return false;
            }

            try
            {
                // FAT_ByteStream gets the first STD_MSG_NUM bytes, FW_ByteStream the rest, and
                // COMPLETE_ByteStream the whole file. The FAT bytes are then passed to
                // GetApplicationInfoFromFAT with FWFile by ref, and the flag and fields tested
                // below are read from FWFile after that call.
                for (int i = 0; i < STD_MSG_NUM; i++) FWFile.FAT_ByteStream.Add(Complete_FW[i]);
                for (int i = STD_MSG_NUM; i < Complete_FW.Length; i++) FWFile.FW_ByteStream.Add(Complete_FW[i]);
                for (int i = 0; i < Complete_FW.Length; i++) FWFile.COMPLETE_ByteStream.Add(Complete_FW[i]);
                GetApplicationInfoFromFAT(FWFile.FAT_ByteStream.ToArray(), ref FWFile);
            }
            catch
            {
                return false;
            }
            if (FWFile.IsFatChecksumOk == false) return false;

            // A single 0x00 or 0xFF in any of the four positions rejects the file; 01 02 00 03
            // fails on its third byte.
            if ((FWFile.FAT_Fields.TARGET_MEMORY_MAP_VERSION[0] == 0xFF ||
                FWFile.FAT_Fields.TARGET_MEMORY_MAP_VERSION[1] == 0xFF ||
                FWFile.FAT_Fields.TARGET_MEMORY_MAP_VERSION[2] == 0xFF ||
                FWFile.FAT_Fields.TARGET_MEMORY_MAP_VERSION[3] == 0xFF) ||
                (FWFile.FAT_Fields.TARGET_MEMORY_MAP_VERSION[0] == 0x00 ||
                FWFile.FAT_Fields.TARGET_MEMORY_MAP_VERSION[1] == 0x00 ||
                FWFile.FAT_Fields.TARGET_MEMORY_MAP_VERSION[2] == 0x00 ||
                FWFile.FAT_Fields.TARGET_MEMORY_MAP_VERSION[3] == 0x00)
                ) return false;
            return true;
        }
    }
}
