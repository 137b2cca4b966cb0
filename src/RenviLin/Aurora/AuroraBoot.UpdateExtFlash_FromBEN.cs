/*
 * Loads a firmware image from disk and programs it into a unit's external flash over the Aurora
 * serial link, one 1024-byte block at a time. The file's first STD_MSG_NUM bytes are kept as a
 * header. The rest is a payload whose leading bytes say how many grid and language objects follow.
 * After reading the serial number, entering service mode and switching the line to fast mode, the
 * method erases the flash and writes grid, language, model and index data in that order. Each
 * block travels through the shared AuroraComm.TX_DataBuffer as an address message, eight 128-byte
 * fill messages and a write message.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using System.Resources;
using QuadaTo;
using QuadaTo.UtilityClasses;
using QuadaTo.UtilityClasses.LabelTranslation;
using LabelTranslation = QuadaTo.UtilityClasses.LabelTranslation;

namespace RenviLin.Aurora
{
    static partial class AuroraBoot
    {
        /// <summary>
        /// Returns a FwUpdateResult whose IsOk is set only after the last index block is written;
        /// on failure ResultStr carries a translated or literal message. The address and target
        /// unit type go into every block message, and the parameter-reload and reset flags only act
        /// after success.
        /// </summary>
        public static AuroraBoot.FwUpdateResult UpdateExtFlash_FromBEN(string FW_ExtFlash_FromBEN_FilePath
                , byte UNIT_ExtFlash_FromBEN_Address
                , byte UNIT_ExtFlash_FromBEN_TargetUnitType
                , ExtFlashProg_DeviceType UNIT_ExtFlash_FromBEN_Type
                , Boolean CONF_ExtFlash_FromBEN_UseConfigurableConverter
                , Boolean CONF_ExtFlash_FromBEN_UseWaitForm
                , Boolean CONF_ExtFlash_FromBEN_JumpFwBackup
                , Boolean CONF_ExtFlash_FromBEN_IsParsReloadRequired
                , Boolean CONF_ExtFlash_FromBEN_IsResetAfterUpdateRequired
                )
        {
            AuroraBoot.FwUpdateResult AuroraBootResult = new AuroraBoot.FwUpdateResult();
            int Progress = 0;
            Boolean IsFictitiousSN = false;
            byte[] FileBin_Array = null;
            List<byte> FW_Version = new List<byte>();
            // FileBin holds the payload after the header. Every offset below (object tables, grid,
            // language and model data, index block) counts from its start, not from the start of
            // the file.
            List<byte> FileBin = new List<byte>();

            UInt32 MyAddress32 = 0;

            string FW_VersHw = "";
            string FW_VersSw = "";
            int GridObjectCount = 0;
            int LangObjectCount = 0;
            FileInfo File_Check = new FileInfo(FW_ExtFlash_FromBEN_FilePath);

            // A missing file returns before any serial traffic, so no mode needs restoring.
            if (File_Check.Exists == false)
            {
                AuroraBootResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("FWFileDoesNotExist");
                return AuroraBootResult;
            }

            try
            {
                // ReadAllBytes loads the whole file. The first STD_MSG_NUM bytes become FW_Version
                // and the remainder FileBin.
                FileBin_Array = File.ReadAllBytes(FW_ExtFlash_FromBEN_FilePath);
                for (int i = 0; i < STD_MSG_NUM; i++)
                {
                    FW_Version.Add(FileBin_Array[i]);
                }
                for (int i = STD_MSG_NUM; i < FileBin_Array.Length; i++)
                {
                    FileBin.Add(FileBin_Array[i]);
                }

                // Payload bytes 8 to 57 form a 50-entry table, and each nonzero entry counts one
                // grid object. For example, three nonzero bytes there give GridObjectCount 3 and
                // three grid iterations later.
                for (int i = 8; i < 58; i++)
                {
                    if (FileBin[i] != 0)
                        GridObjectCount++;
                }
                // Bytes 58 to 82 are a 25-entry table counted the same way for language objects.
                // Each one counted here later means 24 blocks of 1024 bytes.
                for (int i = 58; i < 83; i++)
                {
                    if (FileBin[i] != 0)
                        LangObjectCount++;
                }

                // The first eight payload bytes are read as characters: four for the software
                // version string and four for the hardware version string.
                for (int i = 0; i < 4; i++)
                {
                    FW_VersSw += (char)FileBin[i];
                }

                for (int i = 4; i < 8; i++)
                {
                    FW_VersHw += (char)FileBin[i];
                }
            }
            catch
            {
                // Any exception while reading or slicing the file lands here with no serial
                // traffic sent, including an index past the end of a payload shorter than 83
                // bytes.
                AuroraBootResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CannotLoadFWFile");
                return (AuroraBootResult);
            }

            // Sets the flash base address added to every flash address below.
            // PVI_TRIO_30_OrSimilar and any type not listed keep 0, while the 50 and 65 types
            // share one constant offset.
            switch (UNIT_ExtFlash_FromBEN_Type)
            {
                case ExtFlashProg_DeviceType.PVI_TRIO_30_OrSimilar:
                    MyAddress32 = 0;
                    break;

                case ExtFlashProg_DeviceType.PVI_TRIO_50_OrSimilar:
                case ExtFlashProg_DeviceType.PVI_TRIO_65_OrSimilar:
                    MyAddress32 = EXT_FLASH_GRID_LANG_START_ADDR_PVI_TRIO_30;
                    break;
            }

            if (CONF_ExtFlash_FromBEN_UseWaitForm)
            {
                // The progress maximum mirrors the later increments: one step per grid object, 24
                // per language object (3 * 8), 60 model slots and a few fixed steps. For example,
                // 2 grid objects and 1 language object give 2 + 24 + 3 + 60 = 89.
                AuroraLog.WaitForm.DisplayWaitPanel(0, GridObjectCount + LangObjectCount * 3 * 8 + 3 + 60, 0, "PROGRAMMING FLASH\r\n");
            }

            AuroraLog.WaitForm.InsertAdviceTextLine("1. " + LabelTranslation.TranslateLabel.GetStringFromName("SetSerialLineInFastMode"));
            // DoEvents lets the wait form repaint, because the whole update runs inside this call
            // and blocks the UI thread between messages.
            System.Windows.Forms.Application.DoEvents();
            string NumSerie = AuroraComm.GetValues.RequestInverterStringData(UNIT_ExtFlash_FromBEN_Address, AuroraComm.GetValues.AuroraStringData.SN);
            // An empty serial number means the unit gave no answer, so the method stops before
            // changing any mode.
            if (NumSerie == "")
            {
                AuroraLog.WaitForm.Hide();
                AuroraBootResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CannotReadUnitSN");
                return AuroraBootResult;
            }
            else if (NumSerie.Length < 6)
            {
                // A serial number shorter than six characters is treated as fictitious. Service
                // mode is not requested, the fast-mode and normal-mode calls get false as their
                // third argument, and block checksums are never verified.
                IsFictitiousSN = true;
            }
            else
            {
                System.Windows.Forms.Application.DoEvents();
                // Service mode is entered with the real serial number and has to be left on every
                // later exit. The fast-mode failure branch below does that, and so does the end of
                // the method.
                if (AuroraComm.SetValues.UnitServiceMode(UNIT_ExtFlash_FromBEN_Address, NumSerie, true) == false)
                {
                    AuroraLog.WaitForm.Hide();
                    AuroraBootResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CannotSetServiceModeOnUnit");
                    return AuroraBootResult;
                }
            }

            if (IsFictitiousSN)
            {
                // Both branches switch the serial line to fast mode and differ only in the third
                // argument, which follows whether the serial number is real.
                if (SetComm_FAST_MODE(UNIT_ExtFlash_FromBEN_Address, NumSerie, false, CONF_ExtFlash_FromBEN_UseConfigurableConverter, true) == false)
                {
                    AuroraLog.WaitForm.Hide();
                    AuroraBootResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CannotSetFastModeOnSerialLine");
                    return AuroraBootResult;
                }
            }
            else
            {
                if (SetComm_FAST_MODE(UNIT_ExtFlash_FromBEN_Address, NumSerie, true, CONF_ExtFlash_FromBEN_UseConfigurableConverter, true) == false)
                {
                    // Fast mode failed after service mode was already set, so service mode is
                    // turned off here. This return does not pass through End1.
                    AuroraComm.SetValues.UnitServiceMode(UNIT_ExtFlash_FromBEN_Address, NumSerie, false);
                    AuroraLog.WaitForm.Hide();
                    AuroraBootResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CannotSetFastModeOnSerialLine");
                    return AuroraBootResult;
                }
            }

            AuroraLog.WaitForm.InsertAdviceTextLine("2. Erase on external flash");
            // Erase step. Types not listed in this switch send no erase and do not advance the
            // progress bar.
            switch (UNIT_ExtFlash_FromBEN_Type)
            {
                case ExtFlashProg_DeviceType.PVI_TRIO_30_OrSimilar:
                    Progress++;
                    AuroraLog.WaitForm.SetProgressBar(Progress);
                    System.Windows.Forms.Application.DoEvents();
                    AuroraComm.TX_DataBuffer[0] = 0;
                    // For this type, a single message 7 with data byte 0 is the only erase request
                    // sent.
                    if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_FromBEN_Address, 7, AuroraComm.TX_DataBuffer, true) != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        AuroraBootResult.ResultStr = "ERROR - Communication timeout (external flash chip erase)";
                        goto End1;
                    }
                    // The 500 ms pause gives the erase time to settle before programming starts.
                    Thread.Sleep(500);
                    break;

                case ExtFlashProg_DeviceType.PVI_TRIO_50_OrSimilar:
                case ExtFlashProg_DeviceType.PVI_TRIO_65_OrSimilar:
                    Progress++;
                    AuroraLog.WaitForm.SetProgressBar(Progress);
                    System.Windows.Forms.Application.DoEvents();
                    // The port timeout is raised to 4000 for the erase messages. It is set back to
                    // 300 on both the failure path and the normal path, so later block messages
                    // use the short timeout.
                    AuroraComm.PortConf.ChangeAuroraPortTimeout(4000);
                    for (int i = 0; i < 15; i++)
                    {
                        Thread.Sleep(50);
                        // Sends 15 erase messages whose addresses step by 65536 from MyAddress32;
                        // for example, i = 2 gives MyAddress32 + 131072. Bytes 0 to 3 carry the
                        // address low byte first, byte 4 the method and byte 5 the target unit
                        // type.
                        UInt32 TempAddress = MyAddress32 + (UInt32)(i * 65536);
                        AuroraComm.TX_DataBuffer[0] = (byte)TempAddress;
                        AuroraComm.TX_DataBuffer[1] = (byte)((TempAddress >> 8));
                        AuroraComm.TX_DataBuffer[2] = (byte)((TempAddress >> 16));
                        AuroraComm.TX_DataBuffer[3] = (byte)((TempAddress >> 24));
                        AuroraComm.TX_DataBuffer[4] = 2; //Method: 2 = Erase
                        AuroraComm.TX_DataBuffer[5] = UNIT_ExtFlash_FromBEN_TargetUnitType;
                        if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_FromBEN_Address, 3, AuroraComm.TX_DataBuffer, true) != AuroraComm.SerialCommStates.COMM_OK)
                        {
                            AuroraBootResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashErase");
                            AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
                            goto End1;
                        }
                    }
                    AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
                    Thread.Sleep(500);
                    break;
            }

            AuroraLog.WaitForm.InsertAdviceTextLine("3. Program GRID objects on external flash");
            // Each grid object is written as two consecutive blocks of
            // FW_UPDATE_Write_Block_Size_B bytes, and only the first of the two is
            // checksum-verified.
            for (int i = 0; i < GridObjectCount; i++)
            {
                // These counters are declared before the retry label, so a goto back to
                // Start4096_1 keeps their counts. ChecksumCheck is cleared explicitly before each
                // jump instead.
                UInt16 ChecksumWrongCounter = 0, ChecksumCheck = 0;
                UInt16 ChecksumReceived = 0;
                int NumCommError = 0;

                Progress++;
                AuroraLog.WaitForm.SetProgressBar(Progress);
                System.Windows.Forms.Application.DoEvents();

Start4096_1:
                int CurrAddress = (int)MyAddress32 + GRID_OBJECTS_START + (GRID_OBJECTS_START * i);

                // Message 4 sets the target address, low byte first. For example, 0x00012345 goes
                // out as 0x45, 0x23, 0x01, 0x00.
                AuroraComm.TX_DataBuffer[0] = (byte)(CurrAddress);
                AuroraComm.TX_DataBuffer[1] = (byte)(CurrAddress >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)(CurrAddress >> 16);
                AuroraComm.TX_DataBuffer[3] = (byte)(CurrAddress >> 24);
                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_FromBEN_Address, 4, AuroraComm.TX_DataBuffer, false) != AuroraComm.SerialCommStates.COMM_OK)
                {
                    AuroraBootResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashSetAddress");
                    goto End1;
                }
                // Eight fill messages of 128 bytes stage 1024 bytes in the unit before the commit.
                // ChecksumCheck is a 16-bit running sum of those bytes and wraps modulo 65536.
                for (int j = 0; j < 8; j++)
                {
                    for (int k = 0; k < 128; k++)
                    {
                        AuroraComm.TX_DataBuffer[k] = FileBin[GRID_OBJECTS_START + (GRID_OBJECTS_START * i) + (j * 128) + k];
                    }
                    for (int k = 0; k < 128; k++)
                    {
                        ChecksumCheck += AuroraComm.TX_DataBuffer[k];
                    }

                    // A failed fill restarts the whole block from the address message. The 21st
                    // failure within this grid object's first block aborts the update.
                    if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_FromBEN_Address, 5, AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        NumCommError++;
                        if (NumCommError > 20)
                        {
                            AuroraBootResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashFillBuffer");
                            goto End1;
                        }
                        ChecksumCheck = 0;
                        Thread.Sleep(200);
                        goto Start4096_1;
                    }

                }

                // Message 6 commits the staged buffer to flash, with byte 0 set to the target unit
                // type and byte 1 set to zero.
                AuroraComm.TX_DataBuffer[0] = (byte)UNIT_ExtFlash_FromBEN_TargetUnitType;
                AuroraComm.TX_DataBuffer[1] = 0;
                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_FromBEN_Address, 6, AuroraComm.TX_DataBuffer, true, 100) != AuroraComm.SerialCommStates.COMM_OK)
                {
                    AuroraBootResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashWrite1kB");
                    goto End1;
                }

                // The 100 ms pause after a commit gives the unit time before the next address or
                // checksum message.
                Thread.Sleep(100);

                // Verification runs only for a real serial number and target unit type 0. Message
                // 2 with method 1 asks the unit for a checksum over ReadLen bytes from
                // CurrAddress, with ReadLen sent low byte first.
                if ((IsFictitiousSN == false) && (UNIT_ExtFlash_FromBEN_TargetUnitType == 0))
                {
                    AuroraComm.TX_DataBuffer[0] = (byte)(CurrAddress);
                    AuroraComm.TX_DataBuffer[1] = (byte)(CurrAddress >> 8);
                    AuroraComm.TX_DataBuffer[2] = (byte)(CurrAddress >> 16);
                    AuroraComm.TX_DataBuffer[3] = (byte)(CurrAddress >> 24);
                    AuroraComm.TX_DataBuffer[4] = 1; //Method: 1 = Checksum
                    UInt32 ReadLen = FW_UPDATE_Write_Block_Size_B;
                    AuroraComm.TX_DataBuffer[5] = (byte)ReadLen;
                    AuroraComm.TX_DataBuffer[6] = (byte)(ReadLen >> 8);
                    AuroraComm.TX_DataBuffer[7] = (byte)(ReadLen >> 16);
                    AuroraComm.TX_DataBuffer[8] = (byte)(ReadLen >> 24);
                    if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_FromBEN_Address, 2, AuroraComm.TX_DataBuffer, true) != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        AuroraBootResult.ResultStr = "ERROR - Communication timeout (external flash block crc check)";
                        goto End1;
                    }
                    // The unit's checksum comes back with the low byte in RX_Buffer[2] and the
                    // high byte in RX_Buffer[3]; for example, 0x34 and 0x12 give 0x1234.
                    ChecksumReceived = AuroraComm.RX_Buffer[3];
                    ChecksumReceived <<= 8;
                    ChecksumReceived |= AuroraComm.RX_Buffer[2];

                    if (ChecksumCheck == ChecksumReceived)
                    {
                    }
                    else
                    {
                        // On a mismatch the block is resent from its address message. The third
                        // mismatch for the same block ends the update, so at most two resends
                        // happen.
                        ChecksumWrongCounter++;
                        if (ChecksumWrongCounter > 2)
                        {
                            AuroraBootResult.ResultStr = "ERROR - Bad crc found on the last written block on the external flash";
                            goto End1;
                        }
                        ChecksumCheck = 0;
                        Thread.Sleep(400);
                        goto Start4096_1;
                    }
                }

                // The fill-error count restarts for the second block of the grid object.
                NumCommError = 0;

Start4096_2:
                CurrAddress = (int)MyAddress32 + GRID_OBJECTS_START + (GRID_OBJECTS_START * i) + (int)FW_UPDATE_Write_Block_Size_B;

                AuroraComm.TX_DataBuffer[0] = (byte)(CurrAddress);
                AuroraComm.TX_DataBuffer[1] = (byte)(CurrAddress >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)(CurrAddress >> 16);
                AuroraComm.TX_DataBuffer[3] = (byte)(CurrAddress >> 24);
                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_FromBEN_Address, 4, AuroraComm.TX_DataBuffer, false) != AuroraComm.SerialCommStates.COMM_OK)
                {
                    AuroraBootResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashSetAddress");
                    goto End1;
                }

                for (int j = 0; j < 8; j++)
                {
                    for (int k = 0; k < 128; k++)
                    {
                        AuroraComm.TX_DataBuffer[k] = FileBin[GRID_OBJECTS_START + (GRID_OBJECTS_START * i) + (int)FW_UPDATE_Write_Block_Size_B + (j * 128) + k];
                    }

                    if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_FromBEN_Address, 5, AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        NumCommError++;
                        if (NumCommError > 20)
                        {
                            AuroraBootResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashFillBuffer");
                            goto End1;
                        }
                        Thread.Sleep(200);
                        goto Start4096_2;
                    }

                }


                AuroraComm.TX_DataBuffer[0] = (byte)UNIT_ExtFlash_FromBEN_TargetUnitType;
                AuroraComm.TX_DataBuffer[1] = 0;
                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_FromBEN_Address, 6, AuroraComm.TX_DataBuffer, true, 100) != AuroraComm.SerialCommStates.COMM_OK)
                {
                    AuroraBootResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashWrite1kB");
                    goto End1;
                }
            }

            if (UNIT_ExtFlash_FromBEN_Type == ExtFlashProg_DeviceType.PVI_TRIO_65_OrSimilar)
            {
                AuroraLog.WaitForm.InsertAdviceTextLine("4. Program LANG objects on external flash (skipped)");
            }
            else
            {
                AuroraLog.WaitForm.InsertAdviceTextLine("4. Program LANG objects on external flash");
            }
            // Each language object spans 24 blocks of 1024 bytes (24576 bytes). For example, j = 1
            // and i = 2 start at LANG_OBJECTS_START + 26624 in FileBin, and at MyAddress32 plus
            // that in flash.
            for (int j = 0; j < LangObjectCount; j++)
            {
                for (int i = 0; i < 24; i++)
                {
                    Progress++;
                    AuroraLog.WaitForm.SetProgressBar(Progress);
                    System.Windows.Forms.Application.DoEvents();
                    UInt16 ChecksumWrongCounter = 0, ChecksumCheck = 0;
                    UInt16 ChecksumReceived = 0;
                    int NumCommError = 0;
                    // For PVI_TRIO_8_OrSimilar no language block is written here, but progress
                    // still advances 24 steps per object. After a successful run that type gets
                    // its language data from UpdateExtFlash_LangForDisplay_FromBEN.
                    if (UNIT_ExtFlash_FromBEN_Type != ExtFlashProg_DeviceType.PVI_TRIO_8_OrSimilar) //skip for PVI_TRIO_8
                    {
Start25344_4:
                        int CurrAddress = (int)MyAddress32 + LANG_OBJECTS_START + (24576 * j) + (1024 * (i));
                        AuroraComm.TX_DataBuffer[0] = (byte)(CurrAddress);
                        AuroraComm.TX_DataBuffer[1] = (byte)(CurrAddress >> 8);
                        AuroraComm.TX_DataBuffer[2] = (byte)(CurrAddress >> 16);
                        AuroraComm.TX_DataBuffer[3] = (byte)(CurrAddress >> 24);
                        if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_FromBEN_Address, 4, AuroraComm.TX_DataBuffer, false) != AuroraComm.SerialCommStates.COMM_OK)
                        {
                            AuroraBootResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashSetAddress");
                            goto End1;
                        }

                        for (int k = 0; k < 8; k++)
                        {
                            for (int h = 0; h < 128; h++)
                            {
                                AuroraComm.TX_DataBuffer[h] = FileBin[LANG_OBJECTS_START + (24576 * j) + (1024 * (i)) + (k * 128) + h];
                            }
                            for (int h = 0; h < 128; h++)
                            {
                                ChecksumCheck += AuroraComm.TX_DataBuffer[h];
                            }

                            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_FromBEN_Address, 5, AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
                            {
                                NumCommError++;
                                if (NumCommError > 20)
                                {
                                    AuroraBootResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashFillBuffer");
                                    goto End1;
                                }
                                ChecksumCheck = 0;
                                Thread.Sleep(200);
                                goto Start25344_4;
                            }
                        }
                        // The sequence matches the grid first block: fill, commit with message 6,
                        // wait 100 ms, then verify if the serial number is real and the target
                        // type is 0.
                        AuroraComm.TX_DataBuffer[0] = (byte)UNIT_ExtFlash_FromBEN_TargetUnitType;
                        AuroraComm.TX_DataBuffer[1] = 0;
                        if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_FromBEN_Address, 6, AuroraComm.TX_DataBuffer, true, 100) != AuroraComm.SerialCommStates.COMM_OK)
                        {
                            AuroraBootResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashWrite1kB");
                            goto End1;
                        }

                        Thread.Sleep(100);

                        if ((IsFictitiousSN == false) && (UNIT_ExtFlash_FromBEN_TargetUnitType == 0))
                        {
                            AuroraComm.TX_DataBuffer[0] = (byte)(CurrAddress);
                            AuroraComm.TX_DataBuffer[1] = (byte)(CurrAddress >> 8);
                            AuroraComm.TX_DataBuffer[2] = (byte)(CurrAddress >> 16);
                            AuroraComm.TX_DataBuffer[3] = (byte)(CurrAddress >> 24);
                            AuroraComm.TX_DataBuffer[4] = 1; //Method: 1 = Checksum
                            UInt32 ReadLen = FW_UPDATE_Write_Block_Size_B;
                            AuroraComm.TX_DataBuffer[5] = (byte)ReadLen;
                            AuroraComm.TX_DataBuffer[6] = (byte)(ReadLen >> 8);
                            AuroraComm.TX_DataBuffer[7] = (byte)(ReadLen >> 16);
                            AuroraComm.TX_DataBuffer[8] = (byte)(ReadLen >> 24);
                            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_FromBEN_Address, 2, AuroraComm.TX_DataBuffer, true) != AuroraComm.SerialCommStates.COMM_OK)
                            {
                                AuroraBootResult.ResultStr = "ERROR - Communication timeout (external flash block crc check)";
                                goto End1;
                            }
                            ChecksumReceived = AuroraComm.RX_Buffer[3];
                            ChecksumReceived <<= 8;
                            ChecksumReceived |= AuroraComm.RX_Buffer[2];

                            if (ChecksumCheck == ChecksumReceived)
                            {
                            }
                            else
                            {
                                // As with grid blocks, the third checksum mismatch on one block
                                // aborts, and earlier ones resend it from the address message.
                                ChecksumWrongCounter++;
                                if (ChecksumWrongCounter > 2)
                                {
                                    AuroraBootResult.ResultStr = "ERROR - Bad crc found on the last written block on the external flash";
                                    goto End1;
                                }
                                ChecksumCheck = 0;
                                Thread.Sleep(400);
                                goto Start25344_4;
                            }
                        }
                    }
                }
            }

            AuroraLog.WaitForm.InsertAdviceTextLine("5. Program MODEL objects on external flash");
            // Model data is a fixed run of 60 slots of 1024 bytes starting at MODEL_OBJECTS_START.
            for (int i = 0; i < 60; i++)
            {
                int NumCommError = 0;

                Progress++;
                AuroraLog.WaitForm.SetProgressBar(Progress);
                System.Windows.Forms.Application.DoEvents();

                // A slot is sent only when all 1024 of its bytes lie inside FileBin. A shorter
                // payload leaves the remaining slots unwritten without reporting an error.
                if ((MODEL_OBJECTS_START + (1024 * i) + 1024) <= FileBin.Count) //avoid space I/O array too small
                {
                    // An even slot whose first byte is 0xFF is skipped together with the odd slot
                    // after it. The i++ here plus the loop's own increment move two slots, and the
                    // extra Progress++ keeps the bar in step; for example, if slot 4 starts with
                    // 0xFF, slots 4 and 5 are not sent.
                    if ((i % 2 == 0) && (FileBin[MODEL_OBJECTS_START + (1024 * i)] == 0xFF))
                    {
                        i++;
                        Progress++;
                    }
                    else
                    {
// Model blocks are retried on fill errors like grid blocks but are never checksum-verified.
Start14336:
                        int CurrAddress = (int)MyAddress32 + MODEL_OBJECTS_START + (1024 * i);

                        AuroraComm.TX_DataBuffer[0] = (byte)(CurrAddress);
                        AuroraComm.TX_DataBuffer[1] = (byte)(CurrAddress >> 8);
                        AuroraComm.TX_DataBuffer[2] = (byte)(CurrAddress >> 16);
                        AuroraComm.TX_DataBuffer[3] = (byte)(CurrAddress >> 24);
                        if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_FromBEN_Address, 4, AuroraComm.TX_DataBuffer, false) != AuroraComm.SerialCommStates.COMM_OK)
                        {
                            AuroraBootResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashSetAddress");
                            goto End1;
                        }

                        for (int j = 0; j < 8; j++)
                        {
                            for (int k = 0; k < 128; k++)
                            {
                                AuroraComm.TX_DataBuffer[k] = FileBin[MODEL_OBJECTS_START + (1024 * i) + (j * 128) + k];
                            }

                            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_FromBEN_Address, 5, AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
                            {
                                NumCommError++;
                                if (NumCommError > 20)
                                {
                                    AuroraBootResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashFillBuffer");
                                    goto End1;
                                }
                                Thread.Sleep(200);
                                goto Start14336;
                            }
                        }
                        AuroraComm.TX_DataBuffer[0] = (byte)UNIT_ExtFlash_FromBEN_TargetUnitType;
                        AuroraComm.TX_DataBuffer[1] = 0;
                        if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_FromBEN_Address, 6, AuroraComm.TX_DataBuffer, true, 100) != AuroraComm.SerialCommStates.COMM_OK)
                        {
                            AuroraBootResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashWrite1kB");
                            goto End1;
                        }
                    }

                    // This pause follows every slot that fits in FileBin, including a skipped
                    // pair.
                    Thread.Sleep(100);
                }
            }

            // The index write has no retries; any failed message ends the update.
            AuroraLog.WaitForm.InsertAdviceTextLine("6. Program INDEX/TABLE on external flash");
            {
                Progress++;
                AuroraLog.WaitForm.SetProgressBar(Progress);
                System.Windows.Forms.Application.DoEvents();

                // The first index block goes to MyAddress32 itself. Its first five 128-byte
                // messages are payload bytes 0 to 639, and the last three are header bytes 0 to
                // 383 from FW_Version.
                AuroraComm.TX_DataBuffer[0] = (byte)(MyAddress32);
                AuroraComm.TX_DataBuffer[1] = (byte)(MyAddress32 >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)(MyAddress32 >> 16);
                AuroraComm.TX_DataBuffer[3] = (byte)(MyAddress32 >> 24);
                Thread.Sleep(50);
                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_FromBEN_Address, 4, AuroraComm.TX_DataBuffer, false) != AuroraComm.SerialCommStates.COMM_OK)
                {
                    AuroraBootResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashSetAddress");
                    goto End1;
                }

                for (int k = 0; k < 8; k++)
                {
                    for (int j = 0; j < 128; j++)
                    {
                        if (k >= 5)
                        {
                            // k = 5, 6 and 7 map to header offsets 0, 128 and 256.
                            AuroraComm.TX_DataBuffer[j] = FW_Version[((k - 5) * 128) + j];
                        }
                        else
                        {
                            AuroraComm.TX_DataBuffer[j] = FileBin[(k * 128) + j];
                        }
                    }
                    // The index messages are spaced by 50 ms pauses instead of being retried.
                    Thread.Sleep(50);
                    if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_FromBEN_Address, 5, AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        AuroraBootResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashFillBuffer");
                        goto End1;
                    }
                }
                AuroraComm.TX_DataBuffer[0] = (byte)UNIT_ExtFlash_FromBEN_TargetUnitType;
                AuroraComm.TX_DataBuffer[1] = 0;
                Thread.Sleep(50);
                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_FromBEN_Address, 6, AuroraComm.TX_DataBuffer, true) != AuroraComm.SerialCommStates.COMM_OK)
                {
                    AuroraBootResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashWrite1kB");
                    goto End1;
                }
            }

            {
                // The second index block starts one write block past MyAddress32. It carries a
                // single 128-byte message of header bytes 384 to 511 before the commit.
                AuroraComm.TX_DataBuffer[0] = (byte)(MyAddress32 + FW_UPDATE_Write_Block_Size_B);
                AuroraComm.TX_DataBuffer[1] = (byte)(((MyAddress32 + FW_UPDATE_Write_Block_Size_B)) >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)(((MyAddress32 + FW_UPDATE_Write_Block_Size_B)) >> 16);
                AuroraComm.TX_DataBuffer[3] = (byte)(((MyAddress32 + FW_UPDATE_Write_Block_Size_B)) >> 24);
                Thread.Sleep(50);
                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_FromBEN_Address, 4, AuroraComm.TX_DataBuffer, false) != AuroraComm.SerialCommStates.COMM_OK)
                {
                    AuroraBootResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashSetAddress");
                    goto End1;
                }

                for (int j = 0; j < 1; j++)
                {
                    for (int k = 0; k < 128; k++)
                    {
                        AuroraComm.TX_DataBuffer[k] = FW_Version[j * 128 + k + 384];
                    }
                    Thread.Sleep(50);
                    if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_FromBEN_Address, 5, AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        AuroraBootResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashFillBuffer");
                        goto End1;
                    }
                }
                AuroraComm.TX_DataBuffer[0] = (byte)UNIT_ExtFlash_FromBEN_TargetUnitType;
                AuroraComm.TX_DataBuffer[1] = 0;
                Thread.Sleep(50);
                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_FromBEN_Address, 6, AuroraComm.TX_DataBuffer, true) != AuroraComm.SerialCommStates.COMM_OK)
                {
                    AuroraBootResult.ResultStr = LabelTranslation.TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + LabelTranslation.TranslateLabel.GetStringFromName("ExtFlashWrite1kB");
                    goto End1;
                }

                // IsOk becomes true only here, after every step has succeeded. The code after End1
                // uses it to decide the follow-up actions.
                AuroraBootResult.IsOk = true;
            }

// Every failure after the fast-mode switch arrives here with ResultStr set and IsOk false, and so
// does the normal path, so both get the same mode restore.
End1:
            AuroraLog.WaitForm.InsertAdviceTextLine("END");
            // Normal mode is restored with the same serial-number flag that was used for fast
            // mode.
            if (IsFictitiousSN)
            {
                SetComm_NORMAL_MODE(UNIT_ExtFlash_FromBEN_Address, NumSerie, false, CONF_ExtFlash_FromBEN_UseConfigurableConverter, true);
            }
            else
            {
                SetComm_NORMAL_MODE(UNIT_ExtFlash_FromBEN_Address, NumSerie, true, CONF_ExtFlash_FromBEN_UseConfigurableConverter, true);
            }
            if (AuroraBootResult.IsOk)
            {
                if (UNIT_ExtFlash_FromBEN_Type == ExtFlashProg_DeviceType.PVI_TRIO_8_OrSimilar)
                {
                    // For PVI_TRIO_8_OrSimilar the wait form is hidden and the language data is
                    // programmed by a separate call, whose result is not checked.
                    AuroraLog.WaitForm.Hide();
                    UpdateExtFlash_LangForDisplay_FromBEN(FW_ExtFlash_FromBEN_FilePath, UNIT_ExtFlash_FromBEN_Address, CONF_ExtFlash_FromBEN_UseConfigurableConverter, CONF_ExtFlash_FromBEN_UseWaitForm);
                }

                if (CONF_ExtFlash_FromBEN_IsParsReloadRequired)
                {
                    // The parameter reload sends message 83 twice: first with bytes 150 and 255,
                    // then with byte 0 changed to 101 and byte 1 left at 255. Replies are not
                    // checked, and a 1500 ms pause follows.
                    AuroraComm.TX_DataBuffer[0] = 150;
                    AuroraComm.TX_DataBuffer[1] = 255;
                    AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_FromBEN_Address, 83, AuroraComm.TX_DataBuffer, true, 3);
                    AuroraComm.TX_DataBuffer[0] = 101;
                    AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_FromBEN_Address, 83, AuroraComm.TX_DataBuffer, true, 3);
                    Thread.Sleep(1500);
                }

                if (CONF_ExtFlash_FromBEN_IsResetAfterUpdateRequired)
                {
                    // The reset request reuses whatever TX_DataBuffer holds at this point, and its
                    // result is ignored.
                    AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_FromBEN_Address, 13, AuroraComm.TX_DataBuffer, true, 1);
                }
            }

            // Service mode, which is entered only for a real serial number, is turned off on every
            // path through End1, whether the update succeeded or not.
            if (IsFictitiousSN == false)
            {
                System.Windows.Forms.Application.DoEvents();
                AuroraComm.SetValues.UnitServiceMode(UNIT_ExtFlash_FromBEN_Address, NumSerie, false);
            }
            AuroraLog.WaitForm.Hide();
            return AuroraBootResult;
        }
    }
}
