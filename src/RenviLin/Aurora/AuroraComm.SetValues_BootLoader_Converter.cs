/*
 * Writes settings to Aurora units over the serial link, drives the flash bootloader commands and
 * sets up the serial converter. Each method fills the static TX_DataBuffer, calls
 * TXRX.SendAuroraMessage and then reads the reply from the static RX_Buffer. Because those buffers
 * are shared, one exchange must finish before the next one starts. Parameter and manufacturing
 * writes put the unit into service mode and switch to AURORA_PARAMETERS_TIMEOUT, and both the
 * success and failure paths undo this. Converter methods switch to SerialModes.CONVERTER, address
 * the converter as 255 and then restore a serial mode, and most of them save the port settings to
 * the registry.
 */
using System;
using System.Text;
using System.Windows.Forms;

using System.Data;

//Per scrittura sulla EEPROM
using System.Data.SqlTypes;

//Per I2C_Flash_IC_25CSxxx
using System.Threading;

#pragma warning disable 0219 //Warning CS0219 The variable 'x' is assigned but its value is never used
namespace RenviLin.Aurora
{
    partial class AuroraComm
    {
        //**************************************************************************************
        //***************************   UPDATE LOCATIONS CLASS    *************************************
        //**************************************************************************************
        public static partial class SetValues
        {
            public static partial class AuroraGridTied
            {
                // Set parameters locations
                public static bool SetParametersUsiVar(DataRow UnitRow, Byte VarNum, int VarVal, bool VerifyWrittenData)
                //Send DLL ushort Value to the defined index
                {
                    // Counts failed attempts. The loop gives up after 20, with a 100 ms pause
                    // between attempts, which adds about 1.9 s of pauses besides the send time.
                    int TimeOutsCounter = 0;

                    // If service mode cannot be entered, this returns before the port timeout is
                    // changed, so nothing has to be restored.
                    if (UnitServiceMode((byte)UnitRow["Address"], (String)UnitRow["SN"], true) == false)
                        return false;

                    PortConf.ChangeAuroraPortTimeout(AURORA_PARAMETERS_TIMEOUT);

                    // Byte 0 holds the variable selector, and bytes 1..2 hold the value as a
                    // 16-bit big-endian number. The upper 16 bits of the int are dropped. For
                    // example, 0x1234 is sent as 12 34, and 70000 (0x11170) is sent as 11 70.
                    TX_DataBuffer[0] = (Byte)VarNum;
                    TX_DataBuffer[2] = (byte)(VarVal);
                    TX_DataBuffer[1] = (byte)(VarVal >> 8);

                    do
                    {
                        if (TXRX.SendAuroraMessage((byte)UnitRow["Address"], (byte)(AuroraCommands.VAR_WRITING_GRID_TIED), TX_DataBuffer,
                            true, 3) == SerialCommStates.COMM_OK)
                        {
                            // A reply counts as written only when the transport returns COMM_OK
                            // and reply byte 0 equals TRANSMISSION_OK.
                            if (RX_Buffer[0] == (byte)GetValues.AuroraTransmissionState.TRANSMISSION_OK)
                            {
                                // Leaves service mode and restores the default timeout before
                                // returning, the same cleanup as the failure path.
                                UnitServiceMode((byte)UnitRow["Address"], (String)UnitRow["SN"], false);
                                PortConf.ChangeAuroraPortTimeout(AURORA_DEFAULT_TIMEOUT);
                                return true;
                            }
                        }

                        TimeOutsCounter += 1;
                        if (TimeOutsCounter >= 20)
                            break;

                        System.Threading.Thread.Sleep(100);
                    } while (true);

                    // Reached after 20 failed attempts. The cleanup is the same as on success, so
                    // the unit is not left in service mode.
                    UnitServiceMode((byte)UnitRow["Address"], (String)UnitRow["SN"], false);
                    PortConf.ChangeAuroraPortTimeout(AURORA_DEFAULT_TIMEOUT);
                    return false;
                }
            } //AuroraGridTied


            public static class AuroraCentral
            {
                /// <summary>
                /// SetParametersFloatVar divides timeout variables by the same value, written there
                /// as a float literal.
                /// </summary>
                public const double TIME_VARS_SCALE_FACTOR = (0.1065449);
                public const int VAR_COMPAREWITHDEF_TOLLERANCE_SCALE_FACTOR = 1;
                public const int VAR_VERIFY_TOLLERANCE_SCALE_FACTOR = 1;

                /// <summary>
                /// Holds the value read back by the last SetParametersFloatVar call that wrote
                /// successfully. Callers read this value after a true return.
                /// </summary>
                public static float ReReadVal;
                /// <summary>
                /// Updated only when SetParametersFloatVar is called with VerifyWrittenData set to
                /// true. Otherwise it keeps the result of an earlier call.
                /// </summary>
                public static bool ValueEqualToWritten;


                //**************************************  SET PARAMETERS **************************************************
                public static bool SetManufacturingData(DataRow UnitRow,
                                            GetValues.AuroraStringData DataType, String DataString)
                {
                    Byte CmdToUse = 0x00;

                    // Each command is shared by two string types: rackPN and PVI_PN_2 both use
                    // RACK_PN_WRITING, and rackSN and PVI_BULD_DATE_2 both use RACK_SN_WRITING.
                    // Any other DataType returns false before anything is sent.
                    switch (DataType)
                    {
                        case (GetValues.AuroraStringData.PVI_PN_1):
                            CmdToUse = (Byte)AuroraCommands.PN_WRITING;
                            break;

                        case (GetValues.AuroraStringData.rackPN):
                        case (GetValues.AuroraStringData.PVI_PN_2):
                            CmdToUse = (Byte)AuroraCommands.RACK_PN_WRITING;
                            break;

                        case (GetValues.AuroraStringData.PVI_BULD_DATE_1):
                            CmdToUse = (Byte)AuroraCommands.WY_WRITING;
                            break;

                        case (GetValues.AuroraStringData.rackSN):
                        case (GetValues.AuroraStringData.PVI_BULD_DATE_2):
                            CmdToUse = (Byte)AuroraCommands.RACK_SN_WRITING;
                            break;

                        default:
                            return false;
                    }

                    if (DataString.Length < 6)
                        return false;

                    if (UnitServiceMode((byte)UnitRow["Address"], (String)UnitRow["SN"], true) == false)
                        return false;

                    PortConf.ChangeAuroraPortTimeout(AURORA_PARAMETERS_TIMEOUT);

                    // Exactly six characters are sent. A shorter string returns false before
                    // service mode is entered; characters
                    // past the sixth are dropped. Each char is cut to its low byte.
                    Char[] PVI_PN_chars = DataString.ToCharArray();
                    // The cast keeps only the low byte, so a character such as U+20AC is sent as
                    // 0xAC.
                    for (int i = 0; i < 6; i++)
                        TX_DataBuffer[i] = (Byte)PVI_PN_chars[i];

                    // This is a single attempt with no retry loop. Because of short-circuit
                    // evaluation, RX_Buffer is checked only after COMM_OK.
                    if ((TXRX.SendAuroraMessage((byte)UnitRow["Address"], (byte)CmdToUse, TX_DataBuffer,
                                                                            true, 3) != SerialCommStates.COMM_OK)
                                                                                        || (RX_Buffer[0] != (byte)GetValues.AuroraTransmissionState.TRANSMISSION_OK))
                    {
                        UnitServiceMode((byte)UnitRow["Address"], (String)UnitRow["SN"], false);
                        PortConf.ChangeAuroraPortTimeout(AURORA_DEFAULT_TIMEOUT);
                        return false;
                    }

                    UnitServiceMode((byte)UnitRow["Address"], (String)UnitRow["SN"], false);
                    PortConf.ChangeAuroraPortTimeout(AURORA_DEFAULT_TIMEOUT);
                    return true;
                }



                /// <summary>
                /// Sends two SYSTEM_INFO_WRITING messages in order, first the type and then the
                /// count. If the first fails, the second is not sent. If the second fails, the type
                /// has already been written.
                /// </summary>
                public static bool SetSystemInfo(DataRow UnitRow, Byte TrafoType, Byte TrafoNum)
                {
                    if (UnitServiceMode((byte)UnitRow["Address"], (String)UnitRow["SN"], true) == false)
                        return false;

                    PortConf.ChangeAuroraPortTimeout(AURORA_PARAMETERS_TIMEOUT);

                    // Byte 0 selects the transformer type; byte 1 carries TrafoType.
                    TX_DataBuffer[0] = 1;
                    TX_DataBuffer[1] = TrafoType;
                    // A transport error and a non-OK reply byte are treated the same: service mode
                    // is left, the timeout is restored and the method returns false.
                    if ((TXRX.SendAuroraMessage((byte)UnitRow["Address"], AuroraCommands.SYSTEM_INFO_WRITING,
                                        TX_DataBuffer, true, 3) != SerialCommStates.COMM_OK)
                                     || (RX_Buffer[0] != (byte)GetValues.AuroraTransmissionState.TRANSMISSION_OK))
                    {
                        UnitServiceMode((byte)UnitRow["Address"], (String)UnitRow["SN"], false);
                        PortConf.ChangeAuroraPortTimeout(AURORA_DEFAULT_TIMEOUT);
                        return false;
                    }

                    // Byte 0 selects the transformer count; byte 1 carries TrafoNum.
                    TX_DataBuffer[0] = 2;
                    TX_DataBuffer[1] = TrafoNum;
                    // The second write reuses TX_DataBuffer, which is overwritten only in bytes
                    // 0..1.
                    if ((TXRX.SendAuroraMessage((byte)UnitRow["Address"], AuroraCommands.SYSTEM_INFO_WRITING,
                                        TX_DataBuffer, true, 3) != SerialCommStates.COMM_OK)
                                     || (RX_Buffer[0] != (byte)GetValues.AuroraTransmissionState.TRANSMISSION_OK))
                    {
                        UnitServiceMode((byte)UnitRow["Address"], (String)UnitRow["SN"], false);
                        PortConf.ChangeAuroraPortTimeout(AURORA_DEFAULT_TIMEOUT);
                        return false;
                    }

                    UnitServiceMode((byte)UnitRow["Address"], (String)UnitRow["SN"], false);
                    PortConf.ChangeAuroraPortTimeout(AURORA_DEFAULT_TIMEOUT);
                    return true;
                }


                public static bool SetParametersFloatVar(DataRow UnitRow, Byte VarNum,
                                                            float VarVal, bool VerifyWrittenData)
                {
                    int TimeOutsCounter = 0;
                    GetValues.GetFloatResult ReReadResult;
                    // ValToWrite holds the scaled or encoded value that goes on the wire. VarVal
                    // keeps the caller's value, and that value is used in the comparison with the
                    // re-read value.
                    float ValToWrite = VarVal;

                    switch (VarNum)
                    {
                        case (byte)(Aurora.Parameters.REP_PR_EXP_K):
                        case (byte)(Aurora.Parameters.REP_PR_FAST_FAN_PAR):
                        case (byte)(Aurora.Parameters.REP_PR_GRID_K):
                            // Maps a negative value to its 16-bit two's-complement form as a
                            // float. For example, -1 becomes 65535 + (-1) + 1 = 65535, and -100
                            // becomes 65436.
                            if (ValToWrite < 0)
                                ValToWrite = ushort.MaxValue + ValToWrite + 1;
                            break;

                        case (byte)(Aurora.Parameters.TIMEOUT_0):
                        case (byte)(Aurora.Parameters.TIMEOUT_1):
                        case (byte)(Aurora.Parameters.TIMEOUT_2):
                        case (byte)(Aurora.Parameters.TIMEOUT_3):
                        case (byte)(Aurora.Parameters.INV_TEMP_DIFFERENTIAL_MIN_MA):
                            // Example: a value of 10 is sent as about 93.86.
                            ValToWrite = (ValToWrite / 0.1065449F);
                            break;
                        case (byte)(Aurora.Parameters.INV_POWER_REF_MA):
                            // A power reference above 60000 is rejected before service mode is
                            // entered, so no traffic is sent. Values at or below 60000 are sent
                            // unscaled. VarNum values not listed in this switch are also sent
                            // unchanged.
                            if (ValToWrite > 60000)
                            {
                                return false;
                            }
                            break;

                    }
                    if (UnitServiceMode((byte)UnitRow["Address"], (String)UnitRow["SN"], true) == false)
                        return false;

                    PortConf.ChangeAuroraPortTimeout(AURORA_PARAMETERS_TIMEOUT);

                    TX_DataBuffer[0] = (Byte)VarNum;

                    // BitConverter returns the bytes in host order, and the loop stores them
                    // reversed in bytes 1..4. On a little-endian host this sends the float
                    // big-endian: 1.0f (0x3F800000) is sent as 3F 80 00 00.
                    byte[] ByteArray = BitConverter.GetBytes(ValToWrite);
                    for (int i = 0; i < 4; i++)
                        TX_DataBuffer[4 - i] = ByteArray[i];

                    // Makes up to 20 send attempts, with a 100 ms pause after each failure.
                    do
                    {
                        if (TXRX.SendAuroraMessage((byte)UnitRow["Address"], AuroraCommands.VAR_WRITING, TX_DataBuffer,
                            true, 3) == SerialCommStates.COMM_OK)
                        {
                            if (RX_Buffer[0] == (byte)GetValues.AuroraTransmissionState.TRANSMISSION_OK)
                            {
                                // Service mode is left and the default timeout restored before the
                                // re-read, so GetParametersFloatVar runs outside service mode.
                                UnitServiceMode((byte)UnitRow["Address"], (String)UnitRow["SN"], false);
                                PortConf.ChangeAuroraPortTimeout(AURORA_DEFAULT_TIMEOUT);
                                ReReadResult = GetValues.AuroraCentral.GetParametersFloatVar(UnitRow, VarNum);
                                ReReadVal = ReReadResult.FloatValue;
                                // If the re-read fails, the method returns false even though the
                                // write was acknowledged. Service mode has already been left at
                                // this point.
                                if (ReReadResult.CmdOk == false)
                                    return false;
                                else
                                {
                                    if (VerifyWrittenData == true)
                                    {
                                        // The result goes only into ValueEqualToWritten. The
                                        // method returns true whether or not the values match.
                                        ValueEqualToWritten = AuroraUtility.CompareFloatValues(VarVal, ReReadResult.FloatValue, VAR_COMPAREWITHDEF_TOLLERANCE_SCALE_FACTOR);
                                    }
                                    return true;
                                }
                            }
                        }

                        TimeOutsCounter += 1;
                        if (TimeOutsCounter >= 20)
                            break;

                        System.Threading.Thread.Sleep(100);
                    } while (true);

                    // Reached after 20 failed write attempts.
                    UnitServiceMode((byte)UnitRow["Address"], (String)UnitRow["SN"], false);
                    PortConf.ChangeAuroraPortTimeout(AURORA_DEFAULT_TIMEOUT);
                    return false;
                }


                public static bool SetInverterPowerRef(DataRow UnitRow, float PowerRef)
                {
                    // Writes without verification. A PowerRef above 60000 returns false without
                    // any serial traffic.
                    return (SetParametersFloatVar(UnitRow, (Byte)(Aurora.Parameters.INV_POWER_REF_MA),
                                                    (float)(PowerRef), false));
                }


                public static void SetPlantPowerRef(float VarVal)
                {
                    // Each rack row holds its units as a DataTable in the Inverters column. Units
                    // are written one after another, and each return value is discarded, so a
                    // failed write is not reported.
                    foreach (DataRow Irow in AuroraData.rackTable.Rows)
                    {
                        // Rack rows whose SN equals "XXXXXX" are skipped together with all their
                        // units.
                        if ((string)Irow["SN"] == "XXXXXX")
                            continue;

                        DataTable UnitsTable = (DataTable)Irow["Inverters"];

                        foreach (DataRow Jrow in UnitsTable.Rows)
                        {
                            // Only rows marked MASTER are written.
                            if ((String)Jrow["MasterSlave"] == "MASTER")
                                SetInverterPowerRef(Jrow, VarVal);
                        }

                    }
                }
                //******************  SET STATS FUNCTIONS  *****************


                public static bool SetStatisticsByteVar(Byte Addr, Int32 EEpromAddress, Byte VarVal)
                {
                    // Unlike the parameter writes, this does not enter service mode or change the
                    // port timeout. It retries up to 100 times with 100 ms pauses, which adds
                    // about 9.9 s of pauses.
                    int TimeOutsCounter = 0;

                    // The EEPROM address goes into bytes 0..1 big-endian, and bits above 16 are
                    // dropped. For example, 0x1A2B is sent as 1A 2B, and 0x12345 is sent as 23 45.
                    TX_DataBuffer[0] = (Byte)(EEpromAddress >> 8);
                    TX_DataBuffer[1] = (Byte)EEpromAddress;
                    TX_DataBuffer[2] = (Byte)VarVal;

                    do
                    {
                        if (TXRX.SendAuroraMessage(Addr, (byte)(AuroraCommands.EEprom_STATS_WRITING), TX_DataBuffer,
                            true, 3) == SerialCommStates.COMM_OK)
                        {
                            if (RX_Buffer[0] == (byte)GetValues.AuroraTransmissionState.TRANSMISSION_OK)
                            {
                                return true;
                            }
                        }

                        TimeOutsCounter += 1;
                        if (TimeOutsCounter >= (100))
                            break;

                        System.Threading.Thread.Sleep(100);
                    } while (true);

                    return false;
                }



            } //AuroraCentral
        } //SetValues


        //
        //**************************************************************************************
        //********************  AURORA BOOT LOADER PROGRAMMING CLASS ***************************
        //**************************************************************************************
        public static class AuroraBootLoaderProgramming
        {
            public enum FlashWriteReturnCode : uint
            {
                /// <summary>
                /// All 32 bits set. This can be compared with the UInt32 codes that the flash
                /// methods below return.
                /// </summary>
                RESERVED_AREA_WRITE = 0xffffffff,
            }


            //*** Set Flash Address: ***
            public static UInt32 SetFlashAddress(Byte Addr, UInt32 FlashAddr)
            {
                // Stays 0 when the exchange fails. A zero result therefore cannot tell a transport
                // failure from a reply whose code bytes are all zero.
                UInt32 ReturnCode = 0;
                // The flash address is sent little-endian in bytes 0..3, the opposite byte order
                // to the parameter writes above. For example, 0x00012345 is sent as 45 23 01 00.
                TX_DataBuffer[0] = (Byte)(FlashAddr);
                TX_DataBuffer[1] = (Byte)(FlashAddr >> 8);
                TX_DataBuffer[2] = (Byte)(FlashAddr >> 16);
                TX_DataBuffer[3] = (Byte)(FlashAddr >> 24);
                if (TXRX.SendAuroraMessage(Addr, AuroraCommands.SET_FLASH_ADDRESS, TX_DataBuffer,
                                                false, AURORA_DEFAULT_DELAY_BETWEEN_CONSECUTIVE_TRANSFERS) == SerialCommStates.COMM_OK)
                {
                    // The 32-bit code is assembled little-endian from reply bytes 2..5. For
                    // example, reply bytes 78 56 34 12 give 0x12345678.
                    ReturnCode = RX_Buffer[5];
                    ReturnCode <<= 8;
                    ReturnCode |= RX_Buffer[4];
                    ReturnCode <<= 8;
                    ReturnCode |= RX_Buffer[3];
                    ReturnCode <<= 8;
                    ReturnCode |= RX_Buffer[2];
                }

                return ReturnCode;
            }



            //*** Fill Flash Buffer: ***
            public static UInt32 FillFlashBuffer(Byte Addr, Byte[] DataBuffer)
            {
                UInt32 ReturnCode = 0;

                // A buffer of any other length returns 0 without sending anything.
                if (DataBuffer.Length != PROG_TX_DATA_BYTES)
                    return ReturnCode;

                for (int i = 0; i < PROG_TX_DATA_BYTES; i++)
                    TX_DataBuffer[i] = DataBuffer[i];

                if (TXRX.SendAuroraMessage(Addr, AuroraCommands.FILL_FLASH_BUFFER, TX_DataBuffer, false, 1) == SerialCommStates.COMM_OK)
                {
                    // The code is assembled the same way as in SetFlashAddress, and 0 means either
                    // failure or a zero code.
                    ReturnCode = RX_Buffer[5];
                    ReturnCode <<= 8;
                    ReturnCode |= RX_Buffer[4];
                    ReturnCode <<= 8;
                    ReturnCode |= RX_Buffer[3];
                    ReturnCode <<= 8;
                    ReturnCode |= RX_Buffer[2];
                }

                return ReturnCode;
            }



            //*** Write Flash Page: ***
            public static UInt32 WriteFlashPage(Byte Addr, Int16 PageAddr)
            {
                UInt32 ReturnCode = 0;

                // The page address is sent little-endian in bytes 0..1. A negative Int16 goes out
                // in two's complement, so -1 is sent as FF FF.
                TX_DataBuffer[0] = (Byte)(PageAddr);
                TX_DataBuffer[1] = (Byte)(PageAddr >> 8);
                if (TXRX.SendAuroraMessage(Addr, AuroraCommands.WRITE_FLASH_PAGE, TX_DataBuffer,
                                                true, 100) == SerialCommStates.COMM_OK)
                {
                    ReturnCode = RX_Buffer[5];
                    ReturnCode <<= 8;
                    ReturnCode |= RX_Buffer[4];
                    ReturnCode <<= 8;
                    ReturnCode |= RX_Buffer[3];
                    ReturnCode <<= 8;
                    ReturnCode |= RX_Buffer[2];
                }

                return ReturnCode;
            }



            //*** Read Flash Buffer: ***
            public static Byte[] ReadFlashBuffer(Byte Addr, UInt32 FlashAddr)
            {
                // On failure the array is returned all zeros, so a caller cannot tell a failed
                // read from flash that holds zeros.
                Byte[] ReturnArray = new Byte[PROG_TX_DATA_BYTES];

                TX_DataBuffer[0] = (Byte)(FlashAddr);
                TX_DataBuffer[1] = (Byte)(FlashAddr >> 8);
                TX_DataBuffer[2] = (Byte)(FlashAddr >> 16);
                TX_DataBuffer[3] = (Byte)(FlashAddr >> 24);

                if (TXRX.SendAuroraMessage(Addr, AuroraCommands.READ_FLASH_BUFFER, TX_DataBuffer,
                                                true, 3) == SerialCommStates.COMM_OK)
                {
                    for (int i = 0; i < PROG_TX_DATA_BYTES; i++)
                    {
                        // The data starts at reply byte 2, the same offset where the other flash
                        // commands read their return code.
                        ReturnArray[i] = RX_Buffer[i + 2];
                    }
                }

                return ReturnArray;
            }
        }//AuroraBootLoaderProgramming



        //**************************************************************************************
        //*************************  AURORA CONVERTER FUNCTIONS  *******************************
        //**************************************************************************************
        public static class AuroraConverter
        {
            public class FindConverterResult
            {
                /// <summary>
                /// Stays false, with BaudRate 0, when no rate gets a reply.
                /// </summary>
                public bool ConverterFound;
                public int BaudRate;
            }


            // FUNC: Find converter.
            //-------------------------------------------------------------------------------------------------
            public static FindConverterResult FindConverter(bool ShowWaitForm)
            {
                int tmp_progr = 0;
                FindConverterResult ResultItem = new FindConverterResult();

                if (ShowWaitForm)
                {
                    // The progress range equals the number of candidate rates, and tmp_progr
                    // advances by one for each rate tried.
                    AuroraLog.WaitForm.DisplayWaitPanel(0, AURORA_AVAILABLE_BAUDRATES.Length,
                                                                    0, "Searching Aurora 232-485...\r\n");
                }

                // Switch on converter timeout mode.
                PortConf.ChangeSerialMode(SerialModes.CONVERTER);

                // CHANGE PORT TIMEOUT:
                PortConf.ChangeAuroraPortTimeout(1000);

                // Rates are tried in array order, and the first rate that gets a firmware reply is
                // kept.
                foreach (int BaudRateItem in AURORA_AVAILABLE_BAUDRATES)
                {
                    if (ShowWaitForm)
                    {
                        tmp_progr += 1;
                        AuroraLog.WaitForm.SetProgressBar(tmp_progr);
                        AuroraLog.WaitForm.InsertAdviceTextLine("- Baud-rate = " + BaudRateItem.ToString() + " bps");
                        // Lets the wait panel repaint between the blocking serial calls.
                        System.Windows.Forms.Application.DoEvents();
                    }

                    // Set port baud-rate..
                    AuroraComm.AuroraPort.BaudRate = BaudRateItem;

                    // Try to detect converter at current baud rate.
                    if (TXRX.SendAuroraMessage(255, (Byte) AuroraCommands.CONVERTER_READ_FW, TX_DataBuffer,
                                                true, 3) == SerialCommStates.COMM_OK)
                    {
                        // On a hit the method restores the default timeout, saves the rate and
                        // port name, updates the status label and returns to NORMAL mode before
                        // returning.
                        ResultItem.ConverterFound = true;
                        ResultItem.BaudRate = BaudRateItem;

                        // Current baud-rate has resulted correct one..

                        PortConf.ChangeAuroraPortTimeout(AURORA_DEFAULT_TIMEOUT);
                        RenviLin.Registry.Registry.Write("Settings", "COM.BaudRate", AuroraComm.AuroraPort.BaudRate.ToString());
                        RenviLin.Registry.Registry.Write("Settings", "COM.PortName", AuroraComm.AuroraPort.PortName);
                        AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";
                        PortConf.ChangeSerialMode(SerialModes.NORMAL);

                        if (ShowWaitForm)
                            AuroraLog.WaitForm.Hide();

                        return ResultItem;
                    }
                }
                // When no rate answers, the port goes back to AURORA_BAUDRATE and that rate is
                // still saved to the registry. The caller sees ConverterFound set to false.
                AuroraComm.AuroraPort.BaudRate = AURORA_BAUDRATE;
                PortConf.ChangeAuroraPortTimeout(AURORA_DEFAULT_TIMEOUT);
                RenviLin.Registry.Registry.Write("Settings", "COM.BaudRate", AuroraComm.AuroraPort.BaudRate.ToString());
                RenviLin.Registry.Registry.Write("Settings", "COM.PortName", AuroraComm.AuroraPort.PortName);
                AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";
                PortConf.ChangeSerialMode(SerialModes.NORMAL);

                if (ShowWaitForm)
                    AuroraLog.WaitForm.Hide();

                return ResultItem;
            }


            // FUNC: Set converter baud-rate.
            //-------------------------------------------------------------------------------------------------
            public static bool SetConverterBaudRate(int OldBaudRate, int NewBaudRate)
            {
                // Switch on converter timeout mode.
                PortConf.ChangeSerialMode(SerialModes.CONVERTER);

                // The command is sent at the old rate, and the port switches to NewBaudRate only
                // afterwards.
                AuroraComm.AuroraPort.BaudRate = OldBaudRate;

                // Any rate not listed, such as 57600, sends the same code byte as 19200, and
                // NewBaudRate becomes AURORA_BAUDRATE.
                switch (NewBaudRate)
                {
                    case 115200:
                        TX_DataBuffer[0] = 0b00010011;
                        break;
                    case 38400:
                        TX_DataBuffer[0] = 0b00010000;
                        break;
                    case 19200:
                        TX_DataBuffer[0] = 0b00001110;
                        break;
                    case 9600:
                        TX_DataBuffer[0] = 0b00001100;
                        break;
                    case 4800:
                        TX_DataBuffer[0] = 0b00001011;
                        break;
                    case 2400:
                        TX_DataBuffer[0] = 0b00001010;
                        break;
                    default:
                        NewBaudRate = AURORA_BAUDRATE;      // default 19.2 Kbps
                        TX_DataBuffer[0] = 0b00001110;
                        break;
                }

                // The reply is not checked. The port, registry and label switch to the new rate in
                // every case, and the method returns true.
                TXRX.SendAuroraMessage(255, AuroraCommands.CONVERTER_SET_BAUDRATE,
                                    TX_DataBuffer, true, 3);

                PortConf.ChangeSerialMode(SerialModes.NORMAL);

                AuroraComm.AuroraPort.BaudRate = NewBaudRate;
                RenviLin.Registry.Registry.Write("Settings", "COM.BaudRate", AuroraComm.AuroraPort.BaudRate.ToString());
                RenviLin.Registry.Registry.Write("Settings", "COM.PortName", AuroraComm.AuroraPort.PortName);
                AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";
                return true;
            }


            // FUNC: Set TX length.
            //-------------------------------------------------------------------------------------------------
            public static bool SetConverterTX_Length(byte TX_length, SerialModes NewSerialMode)
            {
                // Switch on converter timeout mode.
                PortConf.ChangeSerialMode(SerialModes.CONVERTER);

                // The serial mode on exit is NewSerialMode on both paths. The port rate is not
                // touched here.
                TX_DataBuffer[0] = TX_length;
                if (TXRX.SendAuroraMessage(255, AuroraCommands.CONVERTER_SET_TX_LENGTH,
                                    TX_DataBuffer, true, 3) != SerialCommStates.COMM_OK)
                {
                    PortConf.ChangeSerialMode(NewSerialMode);
                    return false;
                }

                PortConf.ChangeSerialMode(NewSerialMode);
                return true;
            }


            // FUNC: Set converter TX length and BaudRate.
            //-------------------------------------------------------------------------------------------------
            public static bool SetConverter(byte TX_length, int OldBaudRate, int NewBaudRate,
                                                                            SerialModes ExitSerialMode)
            {
                // RetryNumber runs from 0 to 4, so the baud change is tried at most five times.
                int RetryNumber = 0;
                bool ConverterUpdated = false;

                // Switch on converter timeout mode.
                PortConf.ChangeSerialMode(SerialModes.CONVERTER);

                // The TX length is set at the old rate first. If that fails, the method returns
                // before any baud change is attempted.
                AuroraComm.AuroraPort.BaudRate = OldBaudRate;
                TX_DataBuffer[0] = TX_length;
                if (TXRX.SendAuroraMessage(255, AuroraCommands.CONVERTER_SET_TX_LENGTH,
                     TX_DataBuffer, true, 3) != SerialCommStates.COMM_OK)
                {
                    PortConf.ChangeSerialMode(ExitSerialMode);
                    return false;
                }


                // Uses the same code table as SetConverterBaudRate.
                switch (NewBaudRate)
                {
                    case 115200:
                        TX_DataBuffer[0] = 0b00010011;
                        break;
                    case 38400:
                        TX_DataBuffer[0] = 0b00010000;
                        break;
                    case 19200:
                        TX_DataBuffer[0] = 0b00001110;
                        break;
                    case 9600:
                        TX_DataBuffer[0] = 0b00001100;
                        break;
                    case 4800:
                        TX_DataBuffer[0] = 0b00001011;
                        break;
                    case 2400:
                        TX_DataBuffer[0] = 0b00001010;
                        break;
                    default:
                        NewBaudRate = AURORA_BAUDRATE;      // default 19.2 Kbps
                        TX_DataBuffer[0] = 0b00001110;
                        break;
                }

                do
                {
                    // Success is judged only by the firmware read at the new rate. The reply to
                    // the set-baud message is not checked, and the 250 ms pauses surround the
                    // switch.
                    System.Threading.Thread.Sleep(250);
                    //When switching from low boud-rate to high boude-rate, switch boudrate and then send message, otherwise the board prevents sending message at new boud-rate.
                    TXRX.SendAuroraMessage(255, AuroraCommands.CONVERTER_SET_BAUDRATE,
                                TX_DataBuffer, true, 3);
                    System.Threading.Thread.Sleep(250);

                    AuroraComm.AuroraPort.BaudRate = NewBaudRate;

                    if (TXRX.SendAuroraMessage(255, AuroraCommands.CONVERTER_READ_FW, TX_DataBuffer,
                                            true, 3) == SerialCommStates.COMM_OK)
                    {
                        ConverterUpdated = true;
                        break;
                    }
                    // Goes back to the old rate, so the next attempt sends the baud command at the
                    // rate the converter may still be using.
                    AuroraComm.AuroraPort.BaudRate = OldBaudRate;
                    RetryNumber += 1;

                } while (RetryNumber <= 4);

                // On failure the port is left at OldBaudRate and the registry is not written.
                if (ConverterUpdated == false)
                {
                    PortConf.ChangeSerialMode(ExitSerialMode);
                    return false;
                }


                // Switch off converter timeout mode.
                RenviLin.Registry.Registry.Write("Settings", "COM.BaudRate", AuroraComm.AuroraPort.BaudRate.ToString());
                // Saves the rate only after the converter has answered at it.
                RenviLin.Registry.Registry.Write("Settings", "COM.PortName", AuroraComm.AuroraPort.PortName);
                AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";
                PortConf.ChangeSerialMode(ExitSerialMode);
                return true;
            }


            // FUNC: Read converter TX length.
            //-------------------------------------------------------------------------------------------------
            public static byte ReadConverterTX_Length()
            {
                // Stays 0 when the converter does not answer. Reply byte 0 is the length.
                byte return_val = 0;

                // Switch on converter timeout mode.
                PortConf.ChangeSerialMode(SerialModes.CONVERTER);

                if (TXRX.SendAuroraMessage(255, AuroraCommands.CONVERTER_READ_TX_LENGTH, TX_DataBuffer,
                             true, 3) == SerialCommStates.COMM_OK)
                {
                    return_val = RX_Buffer[0];
                }

                // Switch off converter timeout mode.
                PortConf.ChangeSerialMode(SerialModes.NORMAL);

                // This always ends in NORMAL mode, whatever mode was active on entry.
                return return_val;
            }

            public static string ReadConverterFW()
            {
                // Stays "---" when the converter does not answer.
                string return_val = "---";

                PortConf.ChangeSerialMode(SerialModes.CONVERTER);

                if (TXRX.SendAuroraMessage(255, AuroraCommands.CONVERTER_READ_FW, TX_DataBuffer,
                		true, 3) == SerialCommStates.COMM_OK)
                {
                    // Decodes the first six reply bytes as ASCII, so any byte above 0x7F becomes
                    // '?'.
                    return_val = Encoding.ASCII.GetString(RX_Buffer, 0, 6);
                }

                PortConf.ChangeSerialMode(SerialModes.NORMAL);

                return return_val;
            }
        }
    }
}
