/*
 * Defines the device, field and result enumerations for firmware updates over the Aurora link,
 * plus a node check that decides whether new firmware is newer, older or the same as what a target
 * runs. The UPDATE_FW_Node_Check constructor parses the new version strings and confirms the unit
 * answers a serial-number request. It then reads the target's actual firmware and update versions,
 * either directly or through an intercom node, using the shared AuroraComm.TX_DataBuffer and
 * RX_Buffer, so each reply is read before the next request overwrites them. The outcome is left in
 * _Result, decided first by update date and then by firmware number.
 */
using System;

namespace RenviLin.Aurora
{
    internal static partial class AuroraBoot
	{
        /// <summary>
        /// _LastVal_ in this and the following enumerations equals the number of real members (4
        /// here), so it can size arrays or bound loops.
        /// </summary>
        public enum AuroraDSP
        {
            TI2806  = 0,
            TI2808  = 1,
            TI2809  = 2,
            TI28016 = 3,

            _LastVal_ = 4
        }
        public enum AuroraMCU
        {
            AT91SAM7A3 = 0,
            _LastVal_ = 1
        }
        public enum ExtFlashProg_DeviceType
        {
            PVI_Isolated_OrSimilar = 0,
            PVI_TRIO_30_OrSimilar  = 1,
            PVI_ULTRA_OrSimilar    = 2,
            PVI_TRIO_8_OrSimilar   = 3,
            PVI_TRIO_50_OrSimilar  = 4,
            PVI_TRIO_65_OrSimilar  = 5,
            PVI_1000TL_OUTD_IT_OrSimilar = 6,
            PVI_AEC                = 7,
            _LastVal_              = 8
        }
        /// <summary>
        /// Field indexes run from 0 through 37; _Last_Val gives the count of 38.
        /// </summary>
        public enum FAT_FIELDS
        {
            FAT_TYPE = 0,
            PRIORITY = 1,
            APP_NAME = 2,
            APP_FW_VERSION = 3,
            CLEAR_APP_HASH_TYPE = 4,
            CLEAR_APP_HASH = 5,
            APP_DATE = 6,
            PAGE = 7,
            PRODUCT_LEVEL_CODE = 8,
            ORACLE_PN = 9,
            APP_HW_KEY = 10,
            MASTER_KEY = 11,
            RANDOM_NUMBER = 12,
            INTERNAL_STATUS = 13,
            CYPHER_TYPE = 14,
            APP_TIME = 15,
            APP_CRC_16 = 16,
            TARGET_PLATFORM = 17,
            BOOT_SIZE_KB = 18,
            FAT_START_ADDR = 19,
            APP_START_ADDR = 20,
            FAT_STOP_ADDR = 21,
            APP_STOP_ADDR = 22,
            DEVICE_IMPLEMENTATION_ID = 23,
            DEVICE_IMPLEMENTATION_NUM = 24,
            FW_TYPE = 25,
            PIVOT_COUNTER = 26,
            FW_ID = 27,
            LAN_CONFIGURATION = 28,
            PAGE_SIZE_B = 29,
            UPDATE_VERSION = 30,
            TARGET_MEMORY_REQUIRED_MAP_VERSION = 31,
            TARGET_MEMORY_OWNER_DEVICE_ID = 32,
            TARGET_MEMORY_START_ADDRESS = 33,
            TARGET_MEMORY_BACKUP_ADDRESS = 34,
            CYPHERED_APP_HASH_TYPE = 35,
            CYPHERED_APP_HASH = 36,
            FAT_CRC_16 = 37,

            _Last_Val = 38
        }
        public enum FW_FileType
        {
            bin = 0,
            cip = 1,
            fat = 2,
            ben = 3,
            HEX_FW_TYPE = 4,
            HEX_DSP_FW_TYPE = 5,

            _LastVal_ = 6
        }
        public enum FwVersionCheckResults
        {
            NEW_FW_IS_EQUAL = 0, NEW_FW_IS_UPPER = 1, NEW_FW_IS_LOWER = 2,
            ACT_FW_NONE = 3, ACT_FW_BOOT = 4, ACT_FW_ABS = 5,
            _LastValue = 6
        }

        /// <summary>
        /// Defaults describe a version that has not been read yet: "----" strings and a Result of
        /// ACT_FW_NONE.
        /// </summary>
        public class FwVersionCheck
        {
            public string NEW_Version = "----";
            public string ACT_Version = "----";
            public ushort NEW_Version_Numeric;
            public ushort ACT_Version_Numeric;
            public FwVersionCheckResults Result = FwVersionCheckResults.ACT_FW_NONE;
        }
        public partial class UPDATE_FW_Node_Check
        {
            /// <summary>
            /// Parses a four-character firmware version: the first character must equal the target
            /// ID byte and the next three form a hex number. Example: "B1A3" with Target_ID 0x42 is
            /// valid with _Version 0x1A3 (419). A wrong first character keeps IsValid false but
            /// still parses _Version; a string shorter than four characters leaves both at their
            /// defaults.
            /// </summary>
            public class FirmwareVersion
            {
                public bool IsValid = false;
                public string _String = null;
                public ushort _Version = 0;
                public FirmwareVersion(string Version, byte Target_ID)
                {
                    _String = Version;
                    // Version must not be null, because this call sits outside the try.
                    char[] InnerChars = _String.ToCharArray();
                    try
                    {
                        string VersionStr = (string)(InnerChars[1].ToString() + InnerChars[2].ToString() + InnerChars[3].ToString());
                        if (Target_ID == (Byte)InnerChars[0])
                        {
                            IsValid = true;
                        }
                        // With three hex digits, _Version ranges from 0 to 0xFFF (4095).
                        _Version = Convert.ToUInt16(VersionStr, 16);
                    }
                    catch
                    {
                        _Version = 0;
                    }
                }
            }
            /// <summary>
            /// Parses a five-character update version: two decimal digits for Year, two for
            /// WeekOfYear, and a letter 'A' to 'G' mapped to DayOfWeek 0 to 6. Example: "2315C"
            /// gives Year 23, WeekOfYear 15, DayOfWeek 2 and IsValid true. IsValid is set only
            /// after all parts parse and the letter is in range; fields parsed before a failure are
            /// kept.
            /// </summary>
            public class UpdateVersion
            {
                public bool IsValid = false;
                public string _String = null;
                public Byte Year;
                public Byte WeekOfYear;
                public Byte DayOfWeek;
                public UpdateVersion(string Version)
                {
                    _String = Version;
                    char[] InnerChars = _String.ToCharArray();
                    try
                    {
                        string VersionStr = (InnerChars[0].ToString() + InnerChars[1].ToString());
                        // Convert.ToByte reads decimal, so "09" gives 9; non-digits throw into the
                        // catch and leave IsValid false.
                        Year = Convert.ToByte(VersionStr);
                        VersionStr = (InnerChars[2].ToString() + InnerChars[3].ToString());
                        WeekOfYear = Convert.ToByte(VersionStr);
                        // 0x41 is 'A', so 'A' gives 0 and 'G' gives 6; any other character leaves
                        // IsValid false.
                        int DayNumber = (((int)InnerChars[4]) - 0x41);
                        if (DayNumber >= (0) && (DayNumber <= (6)))
                        {
                            DayOfWeek = (Byte)DayNumber;
                            IsValid = true;
                        }
                    }
                    catch
                    {
                    }
                }
            }

            /// <summary>
            /// These are filled from the target's replies: four characters for the firmware version
            /// and five for the update version, three taken from one reply and two from another.
            /// </summary>
            public string _TARGET_FW_Version_Actual_String = "";
            public string _TARGET_UPDATE_Version_Actual_String = "";

            /// <summary>
            /// Sets _Result by talking to the unit at UNIT_Address. When TARGET_MemoryOwner_ID
            /// equals UNIT_LineOwnerId, the three version requests go out directly with first byte
            /// 0. Otherwise an intercom node is located first and the requests carry first byte
            /// 0x64. Any failed request ends the check with ActualFW_Unknown.
            /// </summary>
            public UPDATE_FW_Node_Check(byte UNIT_Address, byte UNIT_LineOwnerId, byte TARGET_ID, byte TARGET_ModuleIndex, byte TARGET_MemoryOwner_ID, string TARGET_FW_Version_New, string TARGET_UPDATE_Version_New, bool CONF_UseConfigurableConverter)
            {
                //Analizza le Versioni
                _TARGET_FW_Version_New = new FirmwareVersion(TARGET_FW_Version_New, TARGET_ID);
                // The new versions are parsed before any communication, so they are set even when
                // the check stops early.
                _TARGET_UPDATE_Version_New = new UpdateVersion(TARGET_UPDATE_Version_New);

                //Get SN
                string Responce = AuroraComm.GetValues.RequestInverterStringData(UNIT_Address, AuroraComm.GetValues.AuroraStringData.SN, false);
                // A serial number shorter than six characters means the unit did not answer
                // normally. For the line owner a fast-mode switch is tried, and success means
                // Boot; if it fails, _Result keeps its earlier value. Other targets are
                // Not_Reachable.
                if (Responce.Length < 6)
                {
                    //Tenta un set Fast mode se il controllo è fatto al target proprietario della comunicazione
                    if (TARGET_MemoryOwner_ID == UNIT_LineOwnerId)
                    {
                        if (SetComm_FAST_MODE(UNIT_Address, Responce, false, CONF_UseConfigurableConverter, true))
                        {
                            _Result = UPDATE_FW_Node_Check_Result.Boot;
                        }
                    }
                    else
                    {
                        _Result = UPDATE_FW_Node_Check_Result.Not_Reachable;
                    }
                    // Nothing more is read in this case, and the version comparison below never
                    // runs.
                    return;
                }

                //Ottiene FW Vesion and UpdateVersion
                //Se ModuleIndex e Line.ID (NodeId) coincidono, interroga direttamente i caratteri di Stringa
                if (TARGET_MemoryOwner_ID == UNIT_LineOwnerId)
                {
                    //FirmwareVersion
                    AuroraComm.TX_DataBuffer[0] = 0; AuroraComm.TX_DataBuffer[1] = 0x22; AuroraComm.TX_DataBuffer[2] = 0x00; AuroraComm.TX_DataBuffer[3] = 0x00; AuroraComm.TX_DataBuffer[4] = TARGET_ID; AuroraComm.TX_DataBuffer[5] = TARGET_ModuleIndex;
                    // A reply counts only when the send returns COMM_OK and the first received
                    // byte is 0; the four firmware characters are then at RX_Buffer[2..5].
                    if ((AuroraComm.TXRX.SendAuroraMessage(UNIT_Address, 0xFD, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                    {
                        _TARGET_FW_Version_Actual_String = "";
                        for (int i = 0; i < (4); i++)
                        {
                            _TARGET_FW_Version_Actual_String += ((char)AuroraComm.RX_Buffer[2 + i]);
                        }
                    }
                    else
                    {
                        _TARGET_FW_Version_Actual_String = "";
                        _Result = UPDATE_FW_Node_Check_Result.ActualFW_Unknown;
                        return;
                    }
                    //UpdateVersion
                    AuroraComm.TX_DataBuffer[0] = 0; AuroraComm.TX_DataBuffer[1] = 182; AuroraComm.TX_DataBuffer[2] = 0x00; AuroraComm.TX_DataBuffer[3] = 0x00; AuroraComm.TX_DataBuffer[4] = TARGET_ID; AuroraComm.TX_DataBuffer[5] = TARGET_ModuleIndex;
                    // Three update-version characters come from RX_Buffer[3..5] of this reply; the
                    // string is cleared first.
                    if ((AuroraComm.TXRX.SendAuroraMessage(UNIT_Address, 0xFD, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                    {
                        _TARGET_UPDATE_Version_Actual_String = "";
                        for (int i = 0; i < (3); i++)
                        {
                            _TARGET_UPDATE_Version_Actual_String += ((char)AuroraComm.RX_Buffer[3 + i]);
                        }
                    }
                    else
                    {
                        _Result = UPDATE_FW_Node_Check_Result.ActualFW_Unknown;
                        return;
                    }
                    AuroraComm.TX_DataBuffer[0] = 0; AuroraComm.TX_DataBuffer[1] = 186; AuroraComm.TX_DataBuffer[2] = 0x00; AuroraComm.TX_DataBuffer[3] = 0x00; AuroraComm.TX_DataBuffer[4] = TARGET_ID; AuroraComm.TX_DataBuffer[5] = TARGET_ModuleIndex;
                    // The last two update-version characters, RX_Buffer[2..3], are appended
                    // without clearing, completing the five characters that UpdateVersion expects.
                    if ((AuroraComm.TXRX.SendAuroraMessage(UNIT_Address, 0xFD, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                    {
                        for (int i = 0; i < (2); i++)
                        {
                            _TARGET_UPDATE_Version_Actual_String += ((char)AuroraComm.RX_Buffer[2 + i]);
                        }
                    }
                    else
                    {
                        _Result = UPDATE_FW_Node_Check_Result.ActualFW_Unknown;
                        return;
                    }
                }
                else
                {
                    // BootCond is reset before each search, so it reflects only the last attempt.
                    byte Try_FindIntercom = 0; bool BootCond = false;
                    do
                    {
                        BootCond = false;
                        // SUCCESS stops the search, while COMMUNICATION_ERROR and
                        // INVERTER_SERIAL_MISMATCH end the check as Not_Reachable at once. Any
                        // other code is retried, up to 30 attempts 500 ms apart, about 15 seconds
                        // in all.
                        AuroraComm.SetValues.Erroracodes ret = (AuroraComm.SetValues.Erroracodes)AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget(UNIT_Address, ((char)TARGET_MemoryOwner_ID), ref BootCond);
                        if (ret == AuroraComm.SetValues.Erroracodes.SUCCESS)
                        {
                            _TARGET_IsNewIntercomNode = true;
                            break;
                        }
                        else if ((ret == AuroraComm.SetValues.Erroracodes.COMMUNICATION_ERROR) || (ret == AuroraComm.SetValues.Erroracodes.INVERTER_SERIAL_MISMATCH))
                        {
                            _Result = UPDATE_FW_Node_Check_Result.Not_Reachable;
                            return;
                        }
                        Try_FindIntercom++;
                        System.Threading.Thread.Sleep(500);
                    }
                    while (Try_FindIntercom < (30));

                    // Thirty attempts without success are reported as Absent.
                    if (Try_FindIntercom >= (30))
                    {
                        _Result = UPDATE_FW_Node_Check_Result.Absent;
                        return;
                    }

                    // A node found in boot state gets Boot without any version reads.
                    if (BootCond)
                    {
                        _Result = UPDATE_FW_Node_Check_Result.Boot;
                        return;
                    }
                    //FirmwareVersion
                    AuroraComm.TX_DataBuffer[0] = 0x64; AuroraComm.TX_DataBuffer[1] = 0x22; AuroraComm.TX_DataBuffer[2] = 0x00; AuroraComm.TX_DataBuffer[3] = 0x00; AuroraComm.TX_DataBuffer[4] = TARGET_ID; AuroraComm.TX_DataBuffer[5] = TARGET_ModuleIndex;
                    // These are the same exchanges as in the direct branch, differing only in
                    // first byte 0x64, and replies are read at the same buffer offsets.
                    if ((AuroraComm.TXRX.SendAuroraMessage(UNIT_Address, 0xFD, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                    {
                        _TARGET_FW_Version_Actual_String = "";
                        for (int i = 0; i < (4); i++)
                        {
                            _TARGET_FW_Version_Actual_String += ((char)AuroraComm.RX_Buffer[2 + i]);
                        }
                    }
                    else
                    {
                        _TARGET_FW_Version_Actual_String = "";
                        _Result = UPDATE_FW_Node_Check_Result.ActualFW_Unknown;
                        return;
                    }
                    //UpdateVersion
                    AuroraComm.TX_DataBuffer[0] = 0x64; AuroraComm.TX_DataBuffer[1] = 182; AuroraComm.TX_DataBuffer[2] = 0x00; AuroraComm.TX_DataBuffer[3] = 0x00; AuroraComm.TX_DataBuffer[4] = TARGET_ID; AuroraComm.TX_DataBuffer[5] = TARGET_ModuleIndex;
                    // As in the direct branch, three update-version characters come from
                    // RX_Buffer[3..5].
                    if ((
						AuroraComm.TXRX.SendAuroraMessage(
							UNIT_Address, 
							0xFD, 
							AuroraComm.TX_DataBuffer, 
							true, 
							3
							) == AuroraComm.SerialCommStates.COMM_OK
                        ) && (AuroraComm.RX_Buffer[0] == 0)
                        )
                    {
                        _TARGET_UPDATE_Version_Actual_String = "";
                        for (int i = 0; i < (3); i++)
                        {
                            _TARGET_UPDATE_Version_Actual_String += ((char)AuroraComm.RX_Buffer[3 + i]);
                        }
                    }
                    else
                    {
                        _Result = UPDATE_FW_Node_Check_Result.ActualFW_Unknown;
                        return;
                    }
                    AuroraComm.TX_DataBuffer[0] = 0x64; AuroraComm.TX_DataBuffer[1] = 186; AuroraComm.TX_DataBuffer[2] = 0x00; AuroraComm.TX_DataBuffer[3] = 0x00; AuroraComm.TX_DataBuffer[4] = TARGET_ID; AuroraComm.TX_DataBuffer[5] = TARGET_ModuleIndex;
                    // The two closing update-version characters are appended, as in the direct
                    // branch.
                    if ((AuroraComm.TXRX.SendAuroraMessage(UNIT_Address, 0xFD, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                    {
                        for (int i = 0; i < (2); i++)
                        {
                            _TARGET_UPDATE_Version_Actual_String += ((char)AuroraComm.RX_Buffer[2 + i]);
                        }
                    }
                    else
                    {
                        _Result = UPDATE_FW_Node_Check_Result.ActualFW_Unknown;
                        return;
                    }
                }
                //Analizza le Versioni
                _TARGET_FW_Version_Actual = new FirmwareVersion(_TARGET_FW_Version_Actual_String, TARGET_ID);
                // An actual firmware string whose first character is not TARGET_ID, or an update
                // string with a bad day letter, makes the result ActualFW_Unknown.
                _TARGET_UPDATE_Version_Actual = new UpdateVersion(_TARGET_UPDATE_Version_Actual_String);
                //Compare versions
                if (!_TARGET_FW_Version_Actual.IsValid || !_TARGET_UPDATE_Version_Actual.IsValid)
                {
                    _Result = UPDATE_FW_Node_Check_Result.ActualFW_Unknown;
                    return;
                }
                //Compare Date    
                _Result = UPDATE_FW_Node_Check_Result.NewFW_Equal;
                try
                {
                    // Update versions are compared as Year, then WeekOfYear, then DayOfWeek, and
                    // the first difference decides. Example: new "2315C" against actual "2315A"
                    // differs only in DayOfWeek (2 > 0), giving NewFW_Upper.
                    if (_TARGET_UPDATE_Version_New.Year > _TARGET_UPDATE_Version_Actual.Year)
                    {
                        _Result = UPDATE_FW_Node_Check_Result.NewFW_Upper;
                    }
                    else if (_TARGET_UPDATE_Version_New.Year < _TARGET_UPDATE_Version_Actual.Year)
                    {
                        _Result = UPDATE_FW_Node_Check_Result.NewFW_Lower;
                    }
                    else if (_TARGET_UPDATE_Version_New.WeekOfYear > _TARGET_UPDATE_Version_Actual.WeekOfYear)
                    {
                        _Result = UPDATE_FW_Node_Check_Result.NewFW_Upper;
                    }
                    else if (_TARGET_UPDATE_Version_New.WeekOfYear < _TARGET_UPDATE_Version_Actual.WeekOfYear)
                    {
                        _Result = UPDATE_FW_Node_Check_Result.NewFW_Lower;
                    }
                    else if (_TARGET_UPDATE_Version_New.DayOfWeek > _TARGET_UPDATE_Version_Actual.DayOfWeek)
                    {
                        _Result = UPDATE_FW_Node_Check_Result.NewFW_Upper;
                    }
                    else if (_TARGET_UPDATE_Version_New.DayOfWeek < _TARGET_UPDATE_Version_Actual.DayOfWeek)
                    {
                        _Result = UPDATE_FW_Node_Check_Result.NewFW_Lower;
                    }
                }
                catch
                { }
                // Firmware numbers are compared only when the update dates are equal, so a newer
                // date wins even with a lower firmware number.
                if (_Result == UPDATE_FW_Node_Check_Result.NewFW_Equal)
                {
                    //Compare FW
                    try
                    {
                        // _Version values compare as unsigned numbers, so "B1A3" (419) is upper
                        // against "B0FF" (255).
                        if (_TARGET_FW_Version_New._Version > _TARGET_FW_Version_Actual._Version)
                        {
                            _Result = UPDATE_FW_Node_Check_Result.NewFW_Upper;
                        }
                        else if (_TARGET_FW_Version_New._Version < _TARGET_FW_Version_Actual._Version)
                        {
                            _Result = UPDATE_FW_Node_Check_Result.NewFW_Lower;
                        }
                        else
                        {
                            _Result = UPDATE_FW_Node_Check_Result.NewFW_Equal;
                        }
                    }
                    catch
                    { }
                }
            }
        }

        /// <summary>
        /// The unit is passed by reference, so a callback may replace or update it while returning
        /// its bool result.
        /// </summary>
        public delegate bool IsOk_GenericAPUCheckCallback(ref APU_Unit APU);

        /// <summary>
        /// Values fit in one byte and most are ASCII letter codes, e.g. Inverter 0x42 is 'B' and
        /// Ethernet 0x65 is 'e'; Unknown uses 0xFF.
        /// </summary>
        public enum TargetDevice : byte
        {
            /// <summary>Booster.</summary>
            Booster =           0x41,
            /// <summary>Inverter.</summary>
            Inverter =          0x42,
            /// <summary>Charger.</summary>
            Charger =           0x48,
            /// <summary>IC Safety Circuit.</summary>
            Safety =            0x59,
            /// <summary>IC Battery Management.</summary>
            BMS =               0x4A,
            /// <summary>Control Supervisor.</summary>
            Supervisor =        0x43,
            /// <summary>Display.</summary>
            Display =           0x44,
            /// <summary>ST7580.</summary>
            Communication =     0x47,
            /// <summary>Fuse Control.</summary>
            Fuse_Control =      0x46,
            /// <summary>Reserved for Services.</summary>
            Service =           0x53,
            /// <summary>Ethernet Device.</summary>
            Ethernet =          0x65,
            /// <summary>Wi-Fi Device.</summary>
            Wi_Fi =             0x57,
            /// <summary>Protocol Adapter.</summary>
            Protocol_Adapter =  0x50,
            GS_LANG_Flash_Unique = 0x58,
            /// <summary>Generic Sample Flash.</summary>
            GS_Flash =          0x5A,
            LANG_Map =          0x4B,
            Central_Supervisor = 0x63,
            System_Controller_Flash = 0x7A,
            System_Controller_Supervisor = 0x45,
            Networking = 0x51,
            Unknown = 0xFF,
        }

        /// <summary>
        /// Values are numbered 0 to 7 in the order listed, with No_Communication as 0.
        /// </summary>
        public enum UPDATE_FW_Node_Check_Result : byte { No_Communication, Not_Reachable, Absent, Boot, ActualFW_Unknown, NewFW_Equal, NewFW_Upper, NewFW_Lower }
    }
}
