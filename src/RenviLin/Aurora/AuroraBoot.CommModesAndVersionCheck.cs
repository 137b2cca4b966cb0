/*
 * Manages the serial link to a unit and reads and compares firmware versions. It switches the
 * shared port, either directly or through a configurable converter, between a 19200 bps normal
 * mode and a 115200 bps programming mode. It reads four-character version strings from a file
 * header and from the unit, and writes a binary file to the unit's external flash. All unit
 * traffic goes through the static AuroraComm.TX_DataBuffer and AuroraComm.RX_Buffer, so each
 * request is built just before its send and its reply is read before the next send.
 * WriteExtFlash_FromBinaryFile works in this order: read the serial number, enter service mode,
 * switch to fast mode, erase, program pages, then return to normal mode and leave service mode.
 * The file also declares data holders for units, program files, FAT fields and update results,
 * plus two unit check callbacks.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using QuadaTo;
using QuadaTo.UtilityClasses.LabelTranslation;

namespace RenviLin.Aurora
{
    static partial class AuroraBoot
    {
        #region [] ********** internal static parameters for unit communication (NORMAL_MODE-INTERNAL_MODE-FAST_INTERNAL_MODE) **********
        /// <summary>
        /// Puts the unit and the local side into programming mode at 115200 bps, with up to four
        /// passes. It returns false at once if the converter cannot be set, or, when verification
        /// is on, after all four test exchanges fail.
        /// </summary>
        public static bool SetComm_FAST_MODE(byte MyAddr, string SN, bool IsSerialModeSettingRequired, bool UseAurora232_485_Converter, bool IsVerifyRequired)
        {
            int ic;

            // A break leaves ic at 3 or lower. Running out of passes leaves ic at 4, which the
            // check after the loop turns into false.
            for (ic = 0; ic <= 3; ic++)
            {
                if (IsSerialModeSettingRequired)
                {
                    // The mode request is sent while the port is still at its current speed,
                    // before the local side is changed. Its return status is not used.
                    AuroraComm.TX_DataBuffer[0] = 1; //1 = entro in Programming mode
                    AuroraComm.TXRX.SendAuroraMessage(MyAddr, 1, AuroraComm.TX_DataBuffer, true, 1);
                }
                if (UseAurora232_485_Converter)
                {
                    // With the converter, the converter is reprogrammed from the port's current
                    // baud rate to 115200. A failure here ends the method with no further pass.
                    if (AuroraComm.AuroraConverter.SetConverter(132, AuroraComm.AuroraPort.BaudRate, 115200, AuroraComm.SerialModes.PROGRAMMING) == false)
                        return (false);
                }
                else
                {
                    // Without the converter the host port speed and serial mode are changed
                    // directly, and the status label is refreshed to show the new speed.
                    AuroraComm.AuroraPort.BaudRate = 115200;
                    AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.PROGRAMMING);
                    AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";
                }

                if (IsVerifyRequired)
                {
                    // Success of the test exchange at the new speed ends the loop with ic below 4.
                    if (AuroraComm.TXRX.SendAuroraMessage(MyAddr, 251, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) //Provo comunicazione su baudrate a 115K2: 251 = comando di test
                        break; //Se comunicazione OK, esco e torno 1 alias nessun errore
                    else
                    {
                        // After a failed test the link drops back to 19200 normal mode, so the
                        // next pass sends its programming-mode request at 19200.
                        if (UseAurora232_485_Converter)
                            AuroraComm.AuroraConverter.SetConverter(10, AuroraComm.AuroraPort.BaudRate, 19200, AuroraComm.SerialModes.NORMAL);
                        else
                        {
                            AuroraComm.AuroraPort.BaudRate = 19200;
                            AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.NORMAL);
                            AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";
                        }
                    }
                }
                else
                    break;
            }
            if (ic > 3)
                return (false);
            return (true);
        }

        /// <summary>
        /// Does the same as SetComm_FAST_MODE for normal mode at 19200 bps. It counts failed test
        /// exchanges in ic and returns false on the fourth failure; a converter failure returns
        /// false at once.
        /// </summary>
        public static bool SetComm_NORMAL_MODE(byte MyAddr, string SN, bool IsSerialModeSettingRequired, bool UseAurora232_485_Converter, bool IsVerifyRequired)
        {
            int ic = 0;

            // Leaves only by a break, on success or when no verification is asked, or by a return.
            while (true)
            {
                if (IsSerialModeSettingRequired)
                {
                    AuroraComm.TX_DataBuffer[0] = 0; //0 = entro in NORMAL mode
                    AuroraComm.TXRX.SendAuroraMessage(MyAddr, 1, AuroraComm.TX_DataBuffer, true, 1);
                }

                if (UseAurora232_485_Converter)
                {
                    if (AuroraComm.AuroraConverter.SetConverter(10, AuroraComm.AuroraPort.BaudRate, 19200, AuroraComm.SerialModes.NORMAL) == false)
                        return (false);
                }
                else
                {
                    AuroraComm.AuroraPort.BaudRate = 19200;
                    AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.NORMAL);
                    AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";
                }


                if (IsVerifyRequired)
                {
                    if (AuroraComm.TXRX.SendAuroraMessage(MyAddr, 50, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) //Provo comunicazione su baudrate a 19K2: 50 = comando di test
                        break; //Se comunicazione OK, esco e torno 1 alias nessun errore
                    else
                    {
                        // Failures one to three lead to another pass and the fourth returns false,
                        // so at most four test exchanges are sent.
                        ic++;
                        if (ic > 3)
                            return (false);
                        else
                        {
                            // Before the next pass the link is put back to 115200 programming
                            // mode. That pass then sends its normal-mode request at 115200 and
                            // drops to 19200 again.
                            if (UseAurora232_485_Converter)
                                AuroraComm.AuroraConverter.SetConverter(132, AuroraComm.AuroraPort.BaudRate, 115200, AuroraComm.SerialModes.PROGRAMMING);
                            else
                            {
                                AuroraComm.AuroraPort.BaudRate = 115200;
                                AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.PROGRAMMING);
                                AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";
					        }
                        }
                    }
                }
                else
                    break;
            }
            return (true);
        }
        #endregion

        #region [] ********** static functions to compare unit and firmware HW keys for intercom/master capability **********
        /// <summary>
        /// Decides whether an application hardware key is acceptable for a boot key. It accepts the
        /// key either by a bitwise match against the boot key or, when that fails, by the key
        /// equalling one fixed eight-character ASCII value.
        /// </summary>
        static bool CompareHW_KEYS(byte[] BOOT_HW_KEY, byte[] APP_HW_KEY)
        {
            // Arrays of any other length are rejected here, so the fixed indexes 0 to 7 below are
            // always in range.
            if (BOOT_HW_KEY.Length != 8 || APP_HW_KEY.Length != 8)
                return (false);

            // Byte 0 must share a set bit, at least one of bytes 1 to 3 must share a set bit, and
            // bytes 4 to 7 must be equal. Example: boot 0x01,0x04,0,0 and app 0x03,0x06,0,0 with
            // equal tails give 0x01&0x03 = 0x01 and 0x04&0x06 = 0x04, so the result is true.
            if ((BOOT_HW_KEY[0] & APP_HW_KEY[0]) != 0)
                if ((BOOT_HW_KEY[1] & APP_HW_KEY[1]) != 0 || (BOOT_HW_KEY[2] & APP_HW_KEY[2]) != 0 || (BOOT_HW_KEY[3] & APP_HW_KEY[3]) != 0)
                    if (BOOT_HW_KEY[4] == APP_HW_KEY[4] && BOOT_HW_KEY[5] == APP_HW_KEY[5] && BOOT_HW_KEY[6] == APP_HW_KEY[6] && BOOT_HW_KEY[7] == APP_HW_KEY[7])
                        return (true);

            // Accepted whatever the boot key holds, but only tried after the bitwise match has
            // failed.
            if (APP_HW_KEY[0] == 'P' && APP_HW_KEY[1] == 'O' && APP_HW_KEY[2] == 'W' && APP_HW_KEY[3] == 'E' && APP_HW_KEY[4] == 'R' && APP_HW_KEY[5] == 'O' && APP_HW_KEY[6] == 'N' && APP_HW_KEY[7] == 'E')
                return (true);

            return (false);
        }
        #endregion

        #region [] ********** check FW versions alignment between new firmware file and firmware actually loaded in the unit **********
        /// <summary>
        /// Fills a FwVersionCheck with the file's version and the unit's version. A unit sentinel
        /// string returns early with its own result and leaves both numeric fields unset; otherwise
        /// the two versions are compared numerically.
        /// </summary>
        public static AuroraBoot.FwVersionCheck CheckFwVersionAlignment(FileInfo MyFile, byte MyAddr, string DeviceIdStr)
        {
            AuroraBoot.FwVersionCheck MyRetFwVerValues = new AuroraBoot.FwVersionCheck();

            MyRetFwVerValues.NEW_Version = GetFwVersionFromFileFAT(MyFile);
            MyRetFwVerValues.ACT_Version = GetFwVersionFromUnit(MyAddr, DeviceIdStr);

            // "----" is what GetFwVersionFromUnit returns for an unhandled id or when the needed
            // reply is not COMM_OK.
            if (MyRetFwVerValues.ACT_Version == "----")
            {
                MyRetFwVerValues.Result = AuroraBoot.FwVersionCheckResults.ACT_FW_NONE;
                return (MyRetFwVerValues);
            }
            // "ABS." is set by the 'D', 'E' and 'F' queries when the first byte read back is zero.
            if (MyRetFwVerValues.ACT_Version == "ABS.")
            {
                MyRetFwVerValues.Result = AuroraBoot.FwVersionCheckResults.ACT_FW_ABS;
                return (MyRetFwVerValues);
            }
            // GetFwVersionFromUnit never builds "BOOT" itself; it can only arrive as the four
            // characters read from the unit.
            if (MyRetFwVerValues.ACT_Version == "BOOT")
            {
                MyRetFwVerValues.Result = AuroraBoot.FwVersionCheckResults.ACT_FW_BOOT;
                return (MyRetFwVerValues);
            }

            // This preset stays the result whenever the parsing below throws.
            MyRetFwVerValues.Result = AuroraBoot.FwVersionCheckResults.NEW_FW_IS_UPPER;
            try //Compare firmware versions: used for intercom FW choice checks and logging purpose.... default = NEW_FW_IS_UPPER;
            {
                // Only characters 1 to 3 are compared, read as hex, and character 0 is ignored.
                // Example: "A1B3" becomes "1B3", which is 0x1B3 = 435, and the file default "0000"
                // gives 0. A non-hex character or a string shorter than four characters throws.
                char[] CharArr = MyRetFwVerValues.NEW_Version.ToCharArray();
                string HexString = CharArr[1].ToString() + CharArr[2].ToString() + CharArr[3].ToString();
                MyRetFwVerValues.NEW_Version_Numeric = Convert.ToUInt16(HexString, 16);

                // If this parse throws after the new version parsed, NEW_Version_Numeric keeps its
                // value and the result stays NEW_FW_IS_UPPER.
                CharArr = MyRetFwVerValues.ACT_Version.ToCharArray();
                HexString = CharArr[1].ToString() + CharArr[2].ToString() + CharArr[3].ToString();
                MyRetFwVerValues.ACT_Version_Numeric = Convert.ToUInt16(HexString, 16);
                // Equal numbers give NEW_FW_IS_EQUAL even when character 0 differs, for example
                // "A1B3" and "11B3".
                if (MyRetFwVerValues.NEW_Version_Numeric > MyRetFwVerValues.ACT_Version_Numeric)
                    MyRetFwVerValues.Result = AuroraBoot.FwVersionCheckResults.NEW_FW_IS_UPPER;
                else if (MyRetFwVerValues.NEW_Version_Numeric < MyRetFwVerValues.ACT_Version_Numeric)
                    MyRetFwVerValues.Result = AuroraBoot.FwVersionCheckResults.NEW_FW_IS_LOWER;
                else
                    MyRetFwVerValues.Result = AuroraBoot.FwVersionCheckResults.NEW_FW_IS_EQUAL;
            }
            catch
            {
            }
            return (MyRetFwVerValues);
        }

        /// <summary>
        /// Returns the four characters at byte offsets 34 to 37 of the file. This applies only when
        /// the extension contains "ben", "BEN", "bin" or "BIN" in exactly that case (".Bin" does
        /// not match) and the file is at least STD_MSG_NUM bytes long. Otherwise, or when reading
        /// throws, it returns "0000".
        /// </summary>
        static string GetFwVersionFromFileFAT(FileInfo MyFile)
        {
            string FileFwVersionStr = "0000";
            if (MyFile.Extension.Contains("ben") || MyFile.Extension.Contains("BEN") || MyFile.Extension.Contains("bin") || MyFile.Extension.Contains("BIN"))
            {
                try
                {
                    // The whole file is read into memory even though only four bytes are used.
                    byte[] Buffer = System.IO.File.ReadAllBytes(MyFile.FullName);
                    if (Buffer.Length >= STD_MSG_NUM)
                    {
                        FileFwVersionStr = "";
                        for (int ic = 0; ic < 4; ic++)
                            FileFwVersionStr = FileFwVersionStr + (char)Buffer[34 + ic];
                    }
                }
                catch
                {
                }
            }
            return (FileFwVersionStr);
        }

        /// <summary>
        /// Asks the unit for a four-character version string, choosing the request by DeviceIdStr:
        /// a single character from 'A' to 'F', or "FLASH". It returns "----" for any other id, an
        /// empty id included, or when the needed reply is not COMM_OK.
        /// </summary>
        static string GetFwVersionFromUnit(byte MyAddr, string DeviceIdStr)
        {
            string ActFwVersionStr = "----";
            if (DeviceIdStr.Length == 1)
            {
                char[] MyCharArray = DeviceIdStr.ToCharArray();
                switch (MyCharArray[0]) //Tabella 38
                {

                    case 'C': //intercom: 130 READ INSIDE FAT START REGISTER (ADDRESS 0x8180XXXX)
                        // One parameter byte is sent, and reply bytes 2 to 5 are taken as ASCII
                        // characters.
                        AuroraComm.TX_DataBuffer[0] = 2;
                        if (AuroraComm.TXRX.SendAuroraMessage(MyAddr, 82, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                        {
                            ActFwVersionStr = "";
                            for (int ic = 0; ic < 4; ic++)
                                ActFwVersionStr = ActFwVersionStr + (char)AuroraComm.RX_Buffer[2 + ic];
                        }
                        break;

                    case 'D': //MASTER: 130 SUB-COMMAND 116
                        {
                            ushort NumWord;
                            // 'D', 'E' and 'F' share this two-step read and differ only in
                            // TX_DataBuffer[0] (0, 1, 2). Bytes 2 and 3 hold a word count, high
                            // byte first; the first request asks for one word with byte 1 at 0.
                            AuroraComm.TX_DataBuffer[0] = 0;
                            AuroraComm.TX_DataBuffer[1] = 0;
                            NumWord = 1;
                            AuroraComm.TX_DataBuffer[2] = (byte)(NumWord >> 8);
                            AuroraComm.TX_DataBuffer[3] = (byte)(NumWord);
                            if (AuroraComm.TXRX.SendAuroraMessage(MyAddr, 116, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                            {
                                // A zero first reply byte gives "ABS." with no second request.
                                // Otherwise a second request asks for 26 words (bytes 0x00, 0x1A)
                                // with byte 1 set to 1, and its first four reply data bytes become
                                // the string.
                                byte FirstWord = AuroraComm.RX_Buffer[2];
                                if (FirstWord != (byte)0)
                                {
                                    // Byte 0 is not written again, so it keeps the selector value
                                    // set for the first request.
                                    AuroraComm.TX_DataBuffer[1] = 1;
                                    NumWord = 26;
                                    AuroraComm.TX_DataBuffer[2] = (byte)(NumWord >> 8);
                                    AuroraComm.TX_DataBuffer[3] = (byte)(NumWord);
                                    if (AuroraComm.TXRX.SendAuroraMessage(MyAddr, 116, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                                    {
                                        ActFwVersionStr = "";
                                        for (int ic = 0; ic < 4; ic++)
                                            ActFwVersionStr = ActFwVersionStr + (char)AuroraComm.RX_Buffer[2 + ic];
                                    }
                                }
                                else
                                    ActFwVersionStr = "ABS.";
                            }
                        }
                        break;
                    case 'E': //SLAVE: 130 SUB-COMMAND 116
                        {
                            ushort NumWord;
                            AuroraComm.TX_DataBuffer[0] = 1;
                            AuroraComm.TX_DataBuffer[1] = 0;
                            NumWord = 1;
                            AuroraComm.TX_DataBuffer[2] = (byte)(NumWord >> 8);
                            AuroraComm.TX_DataBuffer[3] = (byte)(NumWord);
                            if (AuroraComm.TXRX.SendAuroraMessage(MyAddr, 116, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                            {
                                // Same two-step read as 'D', with selector 1.
                                byte FirstWord = AuroraComm.RX_Buffer[2];
                                if (FirstWord != (byte)0)
                                {
                                    AuroraComm.TX_DataBuffer[1] = 1;
                                    NumWord = 26;
                                    AuroraComm.TX_DataBuffer[2] = (byte)(NumWord >> 8);
                                    AuroraComm.TX_DataBuffer[3] = (byte)(NumWord);
                                    if (AuroraComm.TXRX.SendAuroraMessage(MyAddr, 116, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                                    {
                                        ActFwVersionStr = "";
                                        for (int ic = 0; ic < 4; ic++)
                                            ActFwVersionStr = ActFwVersionStr + (char)AuroraComm.RX_Buffer[2 + ic];
                                    }
                                }
                                else
                                    ActFwVersionStr = "ABS.";
                            }
                        }
                        break;
                    case 'F': //SAFETY: 130 SUB-COMMAND 116
                        {
                            ushort NumWord;
                            AuroraComm.TX_DataBuffer[0] = 2;
                            AuroraComm.TX_DataBuffer[1] = 0;
                            NumWord = 1;
                            AuroraComm.TX_DataBuffer[2] = (byte)(NumWord >> 8);
                            AuroraComm.TX_DataBuffer[3] = (byte)(NumWord);
                            if (AuroraComm.TXRX.SendAuroraMessage(MyAddr, 116, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                            {
                                // Same two-step read as 'D', with selector 2.
                                byte FirstWord = AuroraComm.RX_Buffer[2];
                                if (FirstWord != (byte)0)
                                {
                                    AuroraComm.TX_DataBuffer[1] = 1;
                                    NumWord = 26;
                                    AuroraComm.TX_DataBuffer[2] = (byte)(NumWord >> 8);
                                    AuroraComm.TX_DataBuffer[3] = (byte)(NumWord);
                                    if (AuroraComm.TXRX.SendAuroraMessage(MyAddr, 116, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                                    {
                                        ActFwVersionStr = "";
                                        for (int ic = 0; ic < 4; ic++)
                                            ActFwVersionStr = ActFwVersionStr + (char)AuroraComm.RX_Buffer[2 + ic];
                                    }
                                }
                                else
                                    ActFwVersionStr = "ABS.";
                            }
                        }
                        break;

                    case 'A': //DSP CONTROL
                        // 'A' and 'B' read a 16-bit value with RX_Buffer[2] as the high byte and
                        // RX_Buffer[3] as the low byte, printed as four uppercase hex digits. For
                        // example 0x01,0x2C gives "012C", which always parses in
                        // CheckFwVersionAlignment.
                        AuroraComm.TX_DataBuffer[0] = 0x6E; //110
                        if (AuroraComm.TXRX.SendAuroraMessage(MyAddr, 130, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                        {
                            ushort VALUE = AuroraComm.RX_Buffer[2];
                            VALUE = (ushort)(VALUE << 8);
                            VALUE |= AuroraComm.RX_Buffer[3];
                            ActFwVersionStr = VALUE.ToString("X4");
                        }
                        break;

                    case 'B': //DSP INVERTER
                        AuroraComm.TX_DataBuffer[0] = 0x1C; //28
                        if (AuroraComm.TXRX.SendAuroraMessage(MyAddr, 130, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                        {
                            ushort VALUE = AuroraComm.RX_Buffer[2];
                            VALUE = (ushort)(VALUE << 8);
                            VALUE |= AuroraComm.RX_Buffer[3];
                            ActFwVersionStr = VALUE.ToString("X4");
                        }
                        break;
                }
            }
            // "FLASH" has five characters, so the single-character switch never sees it; this
            // separate test compares the whole string.
            if (DeviceIdStr == "FLASH") //EXT FLASH USER'S DATA PURPOSE: 113 READ EXT FLASH ADDRESS
            {
                AuroraComm.TX_DataBuffer[0] = 0;
                // One zero parameter byte is sent, and reply bytes 2 to 5 are taken as ASCII
                // characters.
                if (AuroraComm.TXRX.SendAuroraMessage(MyAddr, 113, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    ActFwVersionStr = "";
                    for (int ic = 0; ic < 4; ic++)
                        ActFwVersionStr = ActFwVersionStr + (char)AuroraComm.RX_Buffer[2 + ic];
                }
            }
            return (ActFwVersionStr);
        }
        #endregion

        #region [] ********** write ext flash module (internal firmware update special) **********
        /// <summary>
        /// Writes a binary file to external flash at Flash_Address in 1024-byte pages and returns
        /// IsOk true only when every page was written. The file is padded, the unit is put into
        /// service and fast mode, the covered 64 KiB sectors are erased, and each page is sent.
        /// Normal mode is restored at the end.
        /// </summary>
        public static AuroraBoot.FwUpdateResult WriteExtFlash_FromBinaryFile(string FwFilePath, byte MyAddr, uint Flash_Address, bool UseConfigurableConverter, bool UseWaitForm)
        {
            // Starts with IsOk false and ResultStr "---". Every failure path sets ResultStr and
            // leaves IsOk false.
            AuroraBoot.FwUpdateResult MyRetVal = new AuroraBoot.FwUpdateResult();
            int EraseOK = 0;
            bool IsService = false;
            List<byte> FwFileList = new List<byte>();
            FileInfo MyFile = new FileInfo(FwFilePath);

            if (!MyFile.Exists)
            {
                MyRetVal.ResultStr = "ERROR - File does not exist";
                return (MyRetVal);
            }
            else
            {
                try
                {
                    byte[] FileByteArray = File.ReadAllBytes(FwFilePath);
                    for (int ic = 0; ic < FileByteArray.Length; ic++)
                        FwFileList.Add(FileByteArray[ic]);

                    // Pads to a whole number of 1024-byte pages with 0xFF. Example: 2500 bytes
                    // leave a rest of 452, so 572 bytes are added, giving 3072 bytes or 3 pages.
                    // An empty file stays empty, giving zero pages and zero sectors.
                    int MyRest = FwFileList.Count % 1024;
                    if (MyRest != 0)
                    {
                        MyRest = 1024 - MyRest;
                        for (int ic = 0; ic < MyRest; ic++)
                            FwFileList.Add(0xFF);
                    } 
                }
                catch
                {
                    MyRetVal.ResultStr = "ERROR - Cannot load file";
                    return (MyRetVal);
                }
            }

            // The progress range is the page count. The advice lines and Hide calls below run
            // whether or not UseWaitForm is true.
            if (UseWaitForm)
                AuroraLog.WaitForm.DisplayWaitPanel(0, FwFileList.Count / 1024, 0, "PROGRAMMING FLASH\r\n");

            AuroraLog.WaitForm.InsertAdviceTextLine("1. " + TranslateLabel.GetStringFromName("SetSerialLineInFastMode"));
            // Lets the form repaint the advice line before the blocking serial request.
            Application.DoEvents();
            string MySNString = AuroraComm.GetValues.RequestInverterStringData(MyAddr, AuroraComm.GetValues.AuroraStringData.SN, false);
            // An empty serial number ends the method before any mode change.
            if (MySNString == "")
            {
                AuroraLog.WaitForm.Hide();
                MyRetVal.ResultStr = TranslateLabel.GetStringFromName("CannotReadUnitSN");
                return (MyRetVal);
            }
            // A serial number shorter than six characters sets IsService. Then no service-mode
            // request is made, and the fast and normal mode switches skip the unit-side mode
            // command.
            if (MySNString.Length < 6)
                IsService = true;
            else
            {
                Application.DoEvents();
                // Failing to enter service mode returns before the port speed is touched.
                if (AuroraComm.SetValues.UnitServiceMode(MyAddr, MySNString, true) == false)
                {
                    AuroraLog.WaitForm.Hide();
                    MyRetVal.ResultStr = TranslateLabel.GetStringFromName("CannotSetServiceModeOnUnit");
                    return (MyRetVal);
                }
            }

            if (IsService)
            {
                if (SetComm_FAST_MODE(MyAddr, MySNString, false, UseConfigurableConverter, true) == false)
                {
                    AuroraLog.WaitForm.Hide();
                    MyRetVal.ResultStr = TranslateLabel.GetStringFromName("CannotSetFastModeOnSerialLine");
                    return (MyRetVal);
                }
            }
            else
            {
                if (SetComm_FAST_MODE(MyAddr, MySNString, true, UseConfigurableConverter, true) == false)
                {
                    AuroraLog.WaitForm.Hide();
                    MyRetVal.ResultStr = TranslateLabel.GetStringFromName("CannotSetFastModeOnSerialLine");
                    return (MyRetVal);
                }
            }

            AuroraLog.WaitForm.InsertAdviceTextLine("2. Erase on external flash");
            // Sector count is the byte count divided by 65536, rounded up: 3072 bytes give 1
            // sector, 66560 give 2.
            int NumSectors = FwFileList.Count / 65536;
            if (FwFileList.Count % 65536 != 0)
                NumSectors++;
            // The timeout is 4000 only for the erase requests. It is set back to 300 both on an
            // erase failure and after the loop, so page traffic runs with 300.
            AuroraComm.PortConf.ChangeAuroraPortTimeout(4000);
            for (int ic = 0; ic < NumSectors; ic++)
            {
                Thread.Sleep(50);
                // Sector address is Flash_Address + ic × 65536. The cast keeps the low 32 bits, so
                // TX_DataBuffer[0..3] hold the unsigned address low byte first even above
                // 0x7FFFFFFF.
                int MyVal = (int)(Flash_Address + ic * 64 * 1024);
                AuroraComm.TX_DataBuffer[0] = (byte)MyVal;
                AuroraComm.TX_DataBuffer[1] = (byte)(MyVal >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)(MyVal >> 16);
                AuroraComm.TX_DataBuffer[3] = (byte)(MyVal >> 24);
                AuroraComm.TX_DataBuffer[4] = 2;
                AuroraComm.TX_DataBuffer[5] = 0;
                // An erase failure jumps to ExitPoint. This skips IsOk = true but still restores
                // normal mode.
                if (AuroraComm.TXRX.SendAuroraMessage(MyAddr, 3, AuroraComm.TX_DataBuffer, true, 10) != AuroraComm.SerialCommStates.COMM_OK)
                {
                    MyRetVal.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashErase"); ;
                    AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
                    goto ExitPoint;
                }
            }
            AuroraComm.PortConf.ChangeAuroraPortTimeout(300);

            // Waits 500 ms after the last erase request before the first page address is sent.
            Thread.Sleep(500);

            AuroraLog.WaitForm.InsertAdviceTextLine("3. Program file stream on external flash");
            // The padding makes the byte count an exact multiple of 1024, so there is never a
            // partial page.
            for (int ic = 0; ic < FwFileList.Count/1024; ic++) //scrittura per pagine da 1024 bytes
            {
                // Declared before Retry_Point, so a retry jump does not reset it. The budget of
                // retries is per page, shared by all eight chunks of that page.
                int NumRetries = 0;

                // EraseOK counts pages started, so the progress bar goes from 1 up to the page
                // count set when the panel was shown.
                EraseOK++;
                AuroraLog.WaitForm.SetProgressBar(EraseOK);
                Application.DoEvents();
Retry_Point:
                {
                    // Page address is Flash_Address + 1024 × ic, low byte first. It is sent again
                    // on every retry, because chunk data overwrites TX_DataBuffer[0..3]. Its own
                    // failure aborts with no retry.
                    int MyVal = (int)(Flash_Address + 1024 * ic);
                    AuroraComm.TX_DataBuffer[0] = (byte)MyVal;
                    AuroraComm.TX_DataBuffer[1] = (byte)(MyVal >> 8);
                    AuroraComm.TX_DataBuffer[2] = (byte)(MyVal >> 16);
                    AuroraComm.TX_DataBuffer[3] = (byte)(MyVal >> 24);
                    if (AuroraComm.TXRX.SendAuroraMessage(MyAddr, 4, AuroraComm.TX_DataBuffer, false, 10) != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        MyRetVal.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashSetAddress");
                        goto ExitPoint;
                    }
                }

                // A chunk's bytes start at source index 1024·ic + 128·jc. For example page 2,
                // chunk 3 starts at 2432.
                for (int jc = 0; jc < 8; jc++) //limite di AURORA 129 bytes => payload = 128 bytes
                {
                    for (int kc = 0; kc < 128; kc++)
                        AuroraComm.TX_DataBuffer[kc] = FwFileList[1024 * ic + jc * 128 + kc];
                    if (AuroraComm.TXRX.SendAuroraMessage(MyAddr, 5, AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        // A failed chunk restarts the whole page, address included, after 200 ms.
                        // The 21st failure within one page aborts.
                        NumRetries = NumRetries + 1;
                        if (NumRetries > 20)
                        {
                            MyRetVal.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashFillBuffer");
                            goto ExitPoint;
                        }
                        Thread.Sleep(200);
                        goto Retry_Point;
                    }
                }

                // After the eight chunks this request is sent with two zero bytes. Its failure
                // aborts with no retry.
                AuroraComm.TX_DataBuffer[0] = 0;
                AuroraComm.TX_DataBuffer[1] = 0;
                if (AuroraComm.TXRX.SendAuroraMessage(MyAddr, 6, AuroraComm.TX_DataBuffer, true, 100) != AuroraComm.SerialCommStates.COMM_OK)
                {
                    MyRetVal.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " +  TranslateLabel.GetStringFromName("ExtFlashWrite1kB");
                    goto ExitPoint;
                }

                Thread.Sleep(100);
            }

            // Reached only when the loop finishes; every goto jumps past it.
            MyRetVal.IsOk = true;
// Runs after success and after any erase or write failure. It returns to normal mode (with the
// unit-side command unless IsService), leaves service mode only if it was entered, and hides the
// wait form. These calls do not change MyRetVal.
ExitPoint:
            AuroraLog.WaitForm.InsertAdviceTextLine("END");
            //ripristino velocità normale su RS232
            if (IsService)
                SetComm_NORMAL_MODE(MyAddr, MySNString, false, UseConfigurableConverter, true);
            else
                SetComm_NORMAL_MODE(MyAddr, MySNString, true, UseConfigurableConverter, true);

            if (!IsService)
            {
                Application.DoEvents();
                AuroraComm.SetValues.UnitServiceMode(MyAddr, MySNString, false);
            }
            
            AuroraLog.WaitForm.Hide();
            return (MyRetVal);
        }
        #endregion

        #region INIT_CHECK_DELEGATE_FUNCTIONS

        /// <summary>
        /// A 16-bit value with a flag telling whether it is in use.
        /// </summary>
        public class GRID_VAR
        {
            public bool Used;
            public UInt16 Val;
        }
        /// <summary>
        /// VARS has 256 slots, each null until a GRID_VAR is assigned to it.
        /// </summary>
        public class GRID_OBJECT
        {
            public TreeNode MyNode;
            public char MyID_Char;
            public string MyID_Label;
            public string MyID_DisplayLabel;
            public GRID_VAR[] VARS = new GRID_VAR[256];
        }
        /// <summary>
        /// PARS has 255 floats starting at zero; VARS has 256 slots starting null.
        /// </summary>
        public class MODEL_OBJECT
        {
            public TreeNode MyNode;
            public string MyID_Label;
            public byte MyID_Number;
            public char MyID_Char;
            public float[] PARS = new float[255];
            public GRID_VAR[] VARS = new GRID_VAR[256];
        }
        /// <summary>
        /// MESSAGES has 768 slots, each null until set.
        /// </summary>
        public class LANG_OBJECT
        {
            public TreeNode MyNode;
            public string MyID_Label;
            public string[] MESSAGES = new string[768];
        }
        /// <summary>
        /// A new entry starts with UpdateState "Idle", empty tooltip and ProgId, and ToBeProg true.
        /// </summary>
        public class Prog_File
        {
            public byte ProgNum;
            public byte ProgModuleIndex;
            public FileInfo Info;
            public int Value;
            public string UpdateState = "Idle";
            public string UpdateState_ToolTip = "";
            public string ProgId = "";
            public bool ToBeProg = true;
        }
        /// <summary>
        /// Per-unit record. Strings start empty, the two chars start as '-', and both lists start
        /// empty, not null. IsOk_PVI_ULTRA_CONTROL_APUCheck reads the "Name" column of APU_Row.
        /// </summary>
        public class APU_Unit
        {
            public DataRow APU_Row;
            public byte Address;
            public string SN = ""; 
            public string PN = "";
            public string WY = "";
            public string UpdateVersion = "";
            public string APU_StateLabel = "";
            public string APU_CheckLabel = "";
            public string APU_ReportMessage = "";
            public string APU_ErrorMessage = "";
            public string APU_ToolTipText = "";
            public char APU_ModelChar = '-';
            public char LineOwnerId = '-';
            public List<Prog_File> ProgFile_List = new List<Prog_File>();
            public List<DataRow> Device_List = new List<DataRow>();
        }
        #endregion

        #region [] ********** BENEDETTA FILE TYPE MANAGEMENT **********
        /// <summary>
        /// Holds a file's bytes, its FW and FAT streams, the FAT fields and three check flags, all
        /// starting empty or false.
        /// </summary>
        public class AuroraFW_FILE
        {
            public List<byte> COMPLETE_ByteStream = new List<byte>();
            public List<byte> FW_ByteStream = new List<byte>();
            public List<byte> FAT_ByteStream = new List<byte>();
            public AuroraBoot.FAT_VALUES FAT_Fields = new AuroraBoot.FAT_VALUES();
            public bool FileGood;
            public bool IsFatChecksumOk;
            public bool IsAppChecksumOk;
        }

        /// <summary>
        /// Numeric and byte fields start with all bits set, strings start empty, and APP_DATE_TIME
        /// is default(DateTime). APP_HW_KEY has eight bytes, the length CompareHW_KEYS requires.
        /// </summary>
        public class FAT_VALUES
        {
            public byte FAT_TYPE = 0xFF;
            public byte PRIORITY = 0xFF;
            public string APP_NAME = "";
            public string APP_FW_VERSION = "";
            public byte CLEAR_APP_HASH_TYPE = 0xFF;
            public byte[] CLEAR_APP_HASH = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
            public DateTime APP_DATE_TIME = new DateTime();
            public UInt16 PAGE_COUNT = 0xFFFF;
            public string PRODUCT_LEVEL_CODE = "";
            public string ORACLE_PN = "";
            public byte[] APP_HW_KEY = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
            public byte MASTER_KEY = 0xFF;
            public byte[] RANDOM_NUM = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
            public byte INTERNAL_STATUS = 0xFF;
            public byte CYPHER_TYPE = 0xFF;
            public byte[] APP_CRC_16 = { 0xFF, 0xFF };
            public byte TARGET_PLATFORM = 0xFF;
            public byte BOOT_SIZE_KB = 0xFF;
            public UInt32 FAT_START_ADDR = 0xFFFFFFFF;
            public UInt32 APP_START_ADDR = 0xFFFFFFFF;
            public UInt32 FAT_STOP_ADDR = 0xFFFFFFFF;
            public UInt32 APP_STOP_ADDR = 0xFFFFFFFF;
            public byte DEVICE_IMPLEMENTATION_ID = 0xFF;
            public byte DEVICE_IMPLEMENTATION_NUM = 0xFF;
            public byte FW_TYPE = 0xFF;
            public UInt16 PIVOT_COUNTER = 0xFFFF;
            public UInt32 FW_ID = 0xFFFFFFFF;
            public byte LAN_CONFIGURATION = 0xFF;
            public UInt16 PAGE_SIZE_B = 0xFFFF;
            public string APP_UPDATE_VERSION = "";
            public byte[] TARGET_MEMORY_MAP_VERSION = { 0xFF, 0xFF, 0xFF, 0xFF };
            public byte TARGET_MEMORY_OWNER_DEVICE_ID = 0xFF;
            public UInt32 TARGET_MEMORY_START_ADDRESS = 0xFFFFFFFF;
            public UInt32 TARGET_MEMORY_BACKUP_ADDRESS = 0xFFFFFFFF;
            public byte CYPHERED_APP_HASH_TYPE = 0xFF;
            public byte[] CYPHERED_APP_HASH = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
            public byte[] FAT_CRC_16 = { 0xFF, 0xFF };
        }
        #endregion

        #region [] ********** General result of the entire update firmware operation
        /// <summary>
        /// IsOk and IsAborted start false and ResultStr starts as "---".
        /// WriteExtFlash_FromBinaryFile leaves ResultStr at "---" on success.
        /// </summary>
        public class FwUpdateResult
        {
            public bool IsOk;
            public bool IsAborted;
            public string ResultStr = "---";
            public UPDATE_FW_Node_Check Node_Check;
        }
        #endregion

        #region [] ********** Result of the operation of resolving a device addresss into FW properties
        public partial class UPDATE_FW_Node_Check
        {
            public UPDATE_FW_Node_Check_Result _Result;
            public FirmwareVersion _TARGET_FW_Version_New;
            public FirmwareVersion _TARGET_FW_Version_Actual;
            public UpdateVersion _TARGET_UPDATE_Version_New;
            public UpdateVersion _TARGET_UPDATE_Version_Actual;
            public bool _TARGET_IsNewIntercomNode;
        }
        #endregion

        #region [] ********** INTERNAL FIRMWARE UPDATE SPECIAL **********
        /// <summary>
        /// Check with no conditions: clears the four message strings and always returns true.
        /// </summary>
        public static bool IsOk_GenericAPUNullCheck(ref APU_Unit APU)
        {
            APU.APU_CheckLabel = "";
            APU.APU_ReportMessage = "";
            APU.APU_ErrorMessage = "";
            APU.APU_ToolTipText = "";
            return (true);
        }
        /// <summary>
        /// Created once by the static field initializer and reused, so each use passes the same
        /// delegate instance.
        /// </summary>
        private static AuroraBoot.IsOk_GenericAPUCheckCallback IsOk_GenericAPUNullCheckCallback = new IsOk_GenericAPUCheckCallback(IsOk_GenericAPUNullCheck);


        /// <summary>
        /// Reads a temperature from the unit at APU.Address on every call. The unit fails the check
        /// above 50.0 and passes otherwise.
        /// </summary>
        public static bool IsOk_PVI_ULTRA_CONTROL_APUCheck(ref APU_Unit APU)
        {
            float SupTemp = AuroraComm.GetValues.RequestFloatValue(APU.Address, (byte)(0x3B), (byte)47, 0);
            // Exactly 50.0 passes. For 52.34 the check fails and the tooltip shows "52.3",
            // formatted with the current culture.
            if (SupTemp != 0 && SupTemp > 50.0f)
            {
                APU.APU_CheckLabel = "Sup. temp. too high!";
                // The cast needs APU_Row to have a "Name" column holding a string.
                APU.APU_ReportMessage = "NEW UNIT: Addr. " + APU.Address.ToString() + " - " + (string)APU.APU_Row["Name"] + " - SN" + APU.SN + " - WY" + APU.WY + " - PN" + APU.PN + " - Update Version (CURRENT) " + APU.UpdateVersion + "\r\nProgramming skipped by program: sup. temp. too high!\r\nRESULT = Update not executed\r\n\r\n\r\n";
                APU.APU_ErrorMessage = "The supervisor temperature of one or more modules is higher than 50.0 °C.\r\nTurn ON the modules again, set their output power to 5% through Aurora Central CVI ULTRA and wait few minutes for the temperature to fall within the admissible range for programming (sup. temp. < 50 °C)";
                APU.APU_ToolTipText = "The supervisor temperature of the selected module ( = " + SupTemp.ToString("0.0") + " °C) is higher than 50.0 °C.\r\nTurn ON the module again, set the output power to 5% through Aurora Central CVI ULTRA and wait few minutes for the temperature to fall within the admissible range for programming (sup. temp. < 50 °C)";
                return (false);
            }
            // Clearing here means no text from an earlier failed check stays on a unit that now
            // passes.
            APU.APU_CheckLabel = "";
            APU.APU_ReportMessage = "";
            APU.APU_ErrorMessage = "";
            APU.APU_ToolTipText = "";
            return (true);
        }
        private static AuroraBoot.IsOk_GenericAPUCheckCallback IsOk_PVI_ULTRA_CONTROL_APUCheckCallback = new IsOk_GenericAPUCheckCallback(IsOk_PVI_ULTRA_CONTROL_APUCheck);


        /// <summary>
        /// 360000 ms is six minutes. The field is public and static, so any caller can change it at
        /// run time.
        /// </summary>
        public static int DSPNewInternalProgrammingTimeout_ms = 360000;
        #endregion
    }
}
