/*
 * Holds the shared constants and static state for a byte-oriented serial protocol: frame sizes,
 * timing defaults, command codes with their sub-parameter codes, and the buffers, flags and port
 * object a transfer works with. Normal frames are 8 bytes out and 6 back, programming frames 130
 * each way, and converter frames 6 out and 8 back. The 132-byte TX buffers fit the largest of
 * these frames. All state is static, so every caller in the process shares one port, one set of
 * buffers and one set of flags, and only one exchange's values can be held at a time. The port
 * object is built at type initialization but is not opened.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;


namespace RenviLin.Aurora
{
    static partial class AuroraComm
    {
        /// <summary>
        /// Default line speed, and also the speed given to AuroraPort at construction and one entry
        /// of AURORA_AVAILABLE_BAUDRATES. With the SerialPort defaults of 8 data bits, no parity
        /// and one stop bit, each byte costs 10 bits. An 8-byte TX frame therefore takes 80 / 19200
        /// s, about 4.2 ms, and a 6-byte reply about 3.1 ms.
        /// </summary>
        public const int AURORA_BAUDRATE = 19200;
        /// <summary>
        /// Ascending list of six selectable speeds, with the default in the middle. It is a public
        /// static array, not a constant, so any code can replace or edit entries at run time. Every
        /// rate listed has a matching CONVERTER_BAUD_ code in ConverterSetBaudRateParameters; 76800
        /// has a code there but is not in this list.
        /// </summary>
        public static int[] AURORA_AVAILABLE_BAUDRATES = {2400, 4800, 9600, AURORA_BAUDRATE, 38400, 115200};
        /// <summary>
        /// Default reply wait in milliseconds, copied into RX_Timeout_ms at type initialization. At
        /// 19200 baud a 6-byte reply lasts about 3 ms on the wire, so nearly all of the 300 ms is
        /// margin for the device to answer. At 2400 baud the same reply takes 60 / 2400 s, or 25
        /// ms.
        /// </summary>
        public const int AURORA_DEFAULT_TIMEOUT = 300;
        /// <summary>
        /// A longer wait of 500 ms. No field here is initialized from it, so it only takes effect
        /// where code picks it instead of RX_Timeout_ms.
        /// </summary>
        public const int AURORA_PARAMETERS_TIMEOUT = 500;
        /// <summary>
        /// Default gap in milliseconds between back-to-back transfers, copied into
        /// Delay_Between_Consecutive_Transfers_ms at type initialization.
        /// </summary>
        public const int AURORA_DEFAULT_DELAY_BETWEEN_CONSECUTIVE_TRANSFERS = 10;
        /// <summary>
        /// Default pause in milliseconds before another transmit attempt, copied into
        /// Delay_Between_TX_Attempts_ms. It is five times the consecutive-transfer gap.
        /// </summary>
        public const int AURORA_DEFAULT_DELAY_BETWEEN_TX_ATTEMPTS = 50;

        /// <summary>
        /// Normal outgoing frame size. It exceeds TX_DATA_BYTES by 2, the same two-byte gap seen in
        /// the programming sizes (130 vs 128) and the converter sizes (6 vs 4); the programming
        /// comment names those two bytes as CRC.
        /// </summary>
        public const int TX_BYTES = 8;
        public const int TX_DATA_BYTES = 6;
        /// <summary>
        /// Normal reply size, two bytes shorter than a normal request.
        /// </summary>
        public const int RX_BYTES = 6;
        public const byte MAX_AURORA_ADDRESS = 64;

        public const byte MAX_COMM_ERRORS = 3;

        public static partial class AuroraCommands
        {
            /// <summary>
            /// Command codes sent in a request frame. The list mixes decimal and hexadecimal
            /// literals, so compare decimal values when adding one: 0x0A–0x0D are 10–13, 0x4F is 79
            /// (just after CUMULATED_INT_ENERGY_READING at 78), 0x53–0x56 are 83–86, 0x60–0x62 are
            /// 96–98, 0x71 is 113, 0x79 is 121 and 0x9D–0x9F are 157–159. From SET_DELAY to
            /// READ_PROGRAM_FLASH_FAT no value is used twice.
            /// </summary>
            public const byte SET_DELAY = 0;
            public const byte CHANGE_RS485_MODE = 1;
            public const byte EXT_FLASH_READ = 2;
            public const byte EXT_FLASH_ERASE = 3;
            public const byte EXT_FLASH_SET_ADDR = 4;
            public const byte EXT_FLASH_FILL_BUFFER = 5;
            public const byte EXT_FLASH_WRITE = 6;
            public const byte EXT_FLASH_CHIP_ERASE = 7;
            public const byte SET_DSP_BOOT = 8;
            public const byte DSP_BOOT_STATE_REQUEST = 9;
            public const byte EEPROM_READ_INFO = 0x0A;
            public const byte EEPROM_DOWNLOAD = 0x0B;
            public const byte EEPROM_UPLOAD = 0x0C;
            public const byte SUPERVISOR_RESTART = 0x0D;
            /// <summary>
            /// The _4B variants sit at 23, 24, 33 and 0x4F (79). Their plain counterparts are at
            /// 53, 54, 73 and 74, so the two families cannot be derived from each other by a fixed
            /// offset.
            /// </summary>
            public const byte EEprom_PARAMETER_WRITING_4B = 23;
            public const byte EEprom_PARAMETER_READING_4B = 24;
            public const byte EEprom_STATS_WRITING_4B = 33;
            public const byte STATE_REQUEST = 50;
            public const byte PN_WRITING = 51;
            public const byte PN_READING = 52;
            public const byte EEprom_PARAMETER_WRITING = 53;
            public const byte EEprom_PARAMETER_READING = 54;
            public const byte VAR_WRITING_GRID_TIED = 55;
            public const byte VAR_READING_GRID_TIED = 56;
            public const byte VERSION_READING = 58;
            public const byte VAL_REQUEST = 59;
            public const byte VAR_WRITING = 60;
            public const byte VAR_READING = 61;
            public const byte SN_WRITING = 62;
            public const byte SN_READING = 63;
            public const byte WY_WRITING = 64;
            public const byte WY_READING = 65;
            public const byte FLAGS_READING = 67;
            public const byte CUMULATED_FLOAT_ENERGY_READING = 68;
            public const byte TIME_DATE_READING = 70;
            public const byte TIME_DATE_WRITING = 71;
            public const byte FW_READING = 72;
            public const byte EEprom_STATS_WRITING = 73;
            public const byte EEprom_STATS_READING = 74;
            public const byte CUMULATED_INT_ENERGY_READING = 78;
            public const byte EEprom_STATS_READING_4B = 0x4F;
            public const byte TIME_COUNTER_SETTING = 80;
            public const byte SUB_FW_READING = 82;
            public const byte DEBUG_COMMAND = 0x53;
            public const byte TOGGLE_SERVICE_MODE = 0x54;
            public const byte BAUD_RATE_SETTING = 0x55;
            public const byte LAST_FOUR_ALARMS = 0x56;
            public const byte READ_HW_KEY = 0x60;
            public const byte READ_DSP_NOT_PROG = 0x61;
            public const byte RESET_LOG = 0x62;
            public const byte SYSTEM_INFO_WRITING = 100;
            public const byte SYSTEM_INFO_READING = 101;
            public const byte SYSTEM_COMMAND = 102;
            public const byte JBOX_STATUS_REQUEST = 103;
            public const byte RACK_PN_WRITING = 104;
            public const byte RACK_PN_READING = 105;
            public const byte RACK_SN_WRITING = 106;
            public const byte RACK_SN_READING = 107;
            public const byte STATS_WRITING_READING = 108;
            public const byte UPDATE_VERSION_READ_WRITE = 0x79;
            public const byte WRITE_SERVICE_MODE_USER_PASSWORD = 125;
            public const byte EXT_FLASH_VER_ID_READ = 0x71;
            public const byte DIGITAL_ALARM_FLAGS_RW = 114;
            public const byte READ_PARTNER_DEVICES_AREA = 116;
            public const byte READ_PARTNER_DEVICE_PAR = 117;
            public const byte WRITE_PARTNER_DEVICE_PAR = 118;
            public const byte WRITE_PARTNER_DEVICE_PAR_NEW = 127;
            public const byte FUNCTION_CONFIGURATION_REGISTER_READ_ACCESS = 129;
            public const byte GET_GLOBAL_SETTINGS_MANAGEMENT = 137;
            public const byte CMD146 = 146;
            public const byte ID_SLOTS_ACCESS = 0x9D;
            public const byte MEMORY_ACCESS_SERVICE = 0x9E;
            public const byte MEMORY_ACCESS_SERVICE_WBUFFER = 0x9F;
            public const byte CMD161 = 161;
            public const byte JBOX_INNER_STATE_REQUEST = 200;
            public const byte JBOX_INNER_VALUE_REQUEST = 201;
            public const byte JBOX_PAR_WRITING = 211;
            public const byte JBOX_SN_READING = 212;
            public const byte JBOX_FW_READING = 217;
            public const byte JBOX_PAR_READING = 220;
            public const byte SWITCH_FW_MODE = 240;
            public const byte SET_FLASH_ADDRESS = 241;
            public const byte FILL_FLASH_BUFFER = 242;
            public const byte WRITE_FLASH_PAGE = 243;
            public const byte ERASE_FLASH_PAGE = 244;
            public const byte READ_FLASH_BUFFER = 245;
            public const byte BOOT_FW_READING = 251;
            public const byte READ_PROGRAM_FLASH_FAT = 253;

            /// <summary>
            /// Converter commands reuse byte values from the group above. 0x01 equals
            /// CHANGE_RS485_MODE, 0x02 equals EXT_FLASH_READ, 0x07 equals EXT_FLASH_CHIP_ERASE and
            /// 0x08 equals SET_DSP_BOOT, so the value alone does not show which set a code belongs
            /// to.
            /// </summary>
            public const byte CONVERTER_SET_TX_LENGTH = 0x01;
            public const byte CONVERTER_READ_TX_LENGTH = 0x02;
            public const byte CONVERTER_SET_BAUDRATE = 0x07;
            public const byte CONVERTER_READ_FW = 0x08;

            public static class VersionReadingParameters
            {
                /// <summary>
                /// Single-byte identifiers built from characters. These are static fields, not
                /// const, so they cannot serve as switch case labels and any code can overwrite
                /// them. Convert.ToByte(char) throws OverflowException above U+00FF. 'á' is U+00E1,
                /// which is 225, so every entry here fits.
                /// </summary>
                public static byte PVI_2000_IND = Convert.ToByte('i');
                public static byte PVI_2000_OUTD = Convert.ToByte('o');
                public static byte PVI_3600_IND = Convert.ToByte('I');
                public static byte PVI_3000_3600_OUTD = Convert.ToByte('O');
                public static byte PVI_5000_OUTD = Convert.ToByte('5');
                public static byte PVI_6000_OUTD = Convert.ToByte('6');
                public static byte PVI_3G74 = Convert.ToByte('P');
                public static byte PVI_AURORA_CENTRAL = Convert.ToByte('C');
                public static byte PVI_AURORA_CENTRAL_67 = Convert.ToByte('E');
                public static byte PVI_AURORA_CENTRAL_LITE = Convert.ToByte('M');
                public static byte PVI_AURORA_CENTRAL_ULTRA = Convert.ToByte('L');
                public static byte PVI_AURORA_CENTRAL_CORE = Convert.ToByte('W');
                public static byte PVI_SYSTEM_CONTROLLER = Convert.ToByte('á');
                public static byte PVI_4200_NEW = Convert.ToByte('4');
                public static byte PVI_3600_NEW = Convert.ToByte('3');
                public static byte PVI_3300_NEW = Convert.ToByte('2');
                public static byte PVI_3000_NEW = Convert.ToByte('1');
                public static byte PVI_12000_NEW = Convert.ToByte('D');
                public static byte PVI_10000_NEW = Convert.ToByte('X');
                public static byte PVI_4600_HF = Convert.ToByte('H');
                public static byte PVI_TRIO_50 = Convert.ToByte('(');
                public static byte PVI_TRIO_50_US = Convert.ToByte(')');
                public static byte PVI_TRIO_50_JP = Convert.ToByte(';');
                public static byte PVI_TRIO_60 = Convert.ToByte('/');
                public static byte PVI_TRIO_60_US = Convert.ToByte(':');
                /// <summary>
                /// '\\' is one backslash character, byte 0x5C.
                /// </summary>
                public static byte PVI_THREE_PHASE = Convert.ToByte('\\');
                public static byte PVI_THREE_PHASE_DVT = Convert.ToByte('_');
                /// <summary>
                /// Letters repeat across groups. 'E' is also PVI_AURORA_CENTRAL_67, 'C' is also
                /// PVI_AURORA_CENTRAL, 'I' is also PVI_3600_IND, and 'K' is both GRID_AS_4777 and
                /// GRID_AUSTRALIAN. A byte can therefore only be matched against one group of
                /// names, not turned back into a single name.
                /// </summary>
                public static byte GRID_UL1741 = Convert.ToByte('A');
                public static byte GRID_VDE0126 = Convert.ToByte('E');
                public static byte GRID_DR1663_2000 = Convert.ToByte('S');
                public static byte GRID_ENEL_DK5950 = Convert.ToByte('I');
                public static byte GRID_UK_GB3 = Convert.ToByte('U');
                public static byte GRID_AS_4777 = Convert.ToByte('K');
                public static byte GRID_VDE_FRENCH = Convert.ToByte('F');
                public static byte GRID_IRISH = Convert.ToByte('R');
                public static byte GRID_CZECH = Convert.ToByte('C');
                public static byte GRID_AUSTRALIAN = Convert.ToByte('K');
                /// <summary>
                /// 'N' appears as both NO_TRAFO and SOLAR, and 'W' as both WIND and
                /// PVI_AURORA_CENTRAL_CORE, so the same one-group matching rule applies.
                /// </summary>
                public static byte NO_TRAFO = Convert.ToByte('N');
                public static byte TRAFO = Convert.ToByte('T');
                public static byte WIND = Convert.ToByte('W');
                public static byte SOLAR = Convert.ToByte('N');
            }

            public static class GetGlobalSettingManagementParameters
            {
                /// <summary>
                /// Sub-codes 0–5 with no gaps, so a value above 5 has no name here.
                /// </summary>
                public const byte Get_GS_Main_State = 0;
                public const byte Get_Grid_Conf = 1;
                public const byte Get_Model_Conf = 2;
                public const byte Get_Country_Selection_Conf = 3;
                public const byte Get_Country_Selection_Timer = 4;
                public const byte Get_GS_Object_Selections = 5;
            }

            public static class ConverterSetBaudRateParameters
            {
                /// <summary>
                /// Codes for each converter speed, listed fastest first. They are opaque values,
                /// not the rates themselves, so a rate from AURORA_AVAILABLE_BAUDRATES must be
                /// mapped by name, for example 19200 to CONVERTER_BAUD_19200. 0x11 has no name.
                /// </summary>
                public const byte CONVERTER_BAUD_115200 = 0x13;
                public const byte CONVERTER_BAUD_76800 = 0x12;
                public const byte CONVERTER_BAUD_38400 = 0x10;
                public const byte CONVERTER_BAUD_19200 = 0x0E;
                public const byte CONVERTER_BAUD_9600 = 0x0C;
                public const byte CONVERTER_BAUD_4800 = 0x0B;
                public const byte CONVERTER_BAUD_2400 = 0x0A;
            }
            public static class DspProgrammingParameters
            {
                /// <summary>
                /// Three pairs of values share this class. PROGRAM_ and the ENTER/EXIT_ names both
                /// use 0 and 1, and FAT_END and APP_END use 1 and 2, so an equal value means
                /// different things depending on the name used.
                /// </summary>
                public const byte PROGRAM_INVERTER = 0;
                public const byte PROGRAM_DC_DC = 1;
                public const byte ENTER_DSP_BOOT = 0;
                public const byte EXIT_DSP_BOOT = 1;
                public const byte FAT_END = 1;
                public const byte APP_END = 2;
            }
            public static class CumulatedFloatEnergyRequestParameters
            {
                /// <summary>
                /// Value 1 is named twice, as GLOBAL_ENERGY and TODAY_ENERGY, so a received value
                /// cannot be turned back into one name. 5 has no name.
                /// </summary>
                public const byte MODULE_ENERGY = 0;
                public const byte GLOBAL_ENERGY = 1;
                public const byte TODAY_ENERGY = 1;
                public const byte WEEK_ENERGY = 2;
                public const byte MONTH_ENERGY = 3;
                public const byte YEAR_ENERGY = 4;
                public const byte TOTAL_ENERGY = 6;
                public const byte PARTIAL_ENERGY = 7;
            }
            public static class CumulatedIntEnergyRequestParameters
            {
                /// <summary>
                /// These integer sub-codes do not line up with
                /// CumulatedFloatEnergyRequestParameters. TODAY, WEEK, TOTAL and PARTIAL are each
                /// one lower here (for example TOTAL is 5 vs 6), while MONTH and YEAR use the same
                /// 3 and 4, so a float code must never be reused for the integer request. 2 has no
                /// name.
                /// </summary>
                public const byte TODAY_INT_ENERGY = 0;
                public const byte WEEK_INT_ENERGY = 1;
                public const byte MONTH_INT_ENERGY = 3;
                public const byte YEAR_INT_ENERGY = 4;
                public const byte TOTAL_INT_ENERGY = 5;
                public const byte PARTIAL_INT_ENERGY = 6;
            }
            public static class DigitalAlarmFlags_Parameters
            {
                /// <summary>
                /// Sub-codes 0–6. Each read/write pair for the same flag set is adjacent, with the
                /// read on the lower value: 0/1 and 4/5.
                /// </summary>
                public const byte READ_ALARM_CONF_FLAGS = 0;
                public const byte WRITE_ALARM_CONF_FLAGS = 1;
                public const byte READ_ALARM_TRIGGER_MASK_FLAGS = 2;
                public const byte READ_ALARM_NUM = 3;
                public const byte READ_ALARM_CONF_LATCH_FLAGS = 4;
                public const byte WRITE_ALARM_CONF_LATCH_FLAGS = 5;
                public const byte READ_ALARM_DISPLAY_CODE = 6;
            }
            public static class FunctionConfigurationRegisterReadAccessParameters
            {
                public const byte READ_CONFIGURATION_REGISTER = 0;
                public const byte ACCESS_FUNCTION = 1;
            }

            public static class JboxValueRequestParameters
            {
                /// <summary>
                /// Channel selectors. CURRENT_n uses n − 1, so CURRENT_10 is 9. The remaining names
                /// run 10–16 and then jump to 18, leaving 17 unnamed.
                /// </summary>
                public const byte CURRENT_1 = 0;
                public const byte CURRENT_2 = 1;
                public const byte CURRENT_3 = 2;
                public const byte CURRENT_4 = 3;
                public const byte CURRENT_5 = 4;
                public const byte CURRENT_6 = 5;
                public const byte CURRENT_7 = 6;
                public const byte CURRENT_8 = 7;
                public const byte CURRENT_9 = 8;
                public const byte CURRENT_10 = 9;
                public const byte TEMPERATURE = 10;
                public const byte GLOBAL_VOLTAGE = 11;
                public const byte AUX_1 = 12;
                public const byte AUX_2 = 13;
                public const byte AUX_3 = 14;
                public const byte AUX_4 = 15;
                public const byte GLOBAL_CURRENT = 16;
                public const byte CURRENT_WEIGHTED_MEAN = 18;
            }

            public static class JboxParReadingParameters
            {
                /// <summary>
                /// Parameter indices 0–33 with no gaps. The AUX scale factor and offset for input n
                /// sit at 2n+1 and 2n+2, so input 4 uses 9 and 10. I_MIDDLE_WEIGHT_STRING_n is at
                /// n+12 and UNBALANCED_STRING_CURRENT_n_PERCENTAGE_INDEX is at n+22.
                /// </summary>
                public const byte OVERCURRENT_LIMIT = 0;
                public const byte OVERTEMPERATURE_LIMIT = 1;
                public const byte OVERVOLTAGE_LIMIT = 2;
                public const byte AUX_INPUT_1_SCALE_FACTOR = 3;
                public const byte AUX_INPUT_1_OFFSET = 4;
                public const byte AUX_INPUT_2_SCALE_FACTOR = 5;
                public const byte AUX_INPUT_2_OFFSET = 6;
                public const byte AUX_INPUT_3_SCALE_FACTOR = 7;
                public const byte AUX_INPUT_3_OFFSET = 8;
                public const byte AUX_INPUT_4_SCALE_FACTOR = 9;
                public const byte AUX_INPUT_4_OFFSET = 10;
                public const byte UNBALANCED_STRING_CURRENT_PERCENTAGE_INDEX = 11;
                public const byte I_MIN_FOR_UNBALANCED_I_ALARM_ENABLE = 12;
                public const byte I_MIDDLE_WEIGHT_STRING_1 = 13;
                public const byte I_MIDDLE_WEIGHT_STRING_2 = 14;
                public const byte I_MIDDLE_WEIGHT_STRING_3 = 15;
                public const byte I_MIDDLE_WEIGHT_STRING_4 = 16;
                public const byte I_MIDDLE_WEIGHT_STRING_5 = 17;
                public const byte I_MIDDLE_WEIGHT_STRING_6 = 18;
                public const byte I_MIDDLE_WEIGHT_STRING_7 = 19;
                public const byte I_MIDDLE_WEIGHT_STRING_8 = 20;
                public const byte I_MIDDLE_WEIGHT_STRING_9 = 21;
                public const byte I_MIDDLE_WEIGHT_STRING_10 = 22;
                public const byte UNBALANCED_STRING_CURRENT_1_PERCENTAGE_INDEX = 23;
                public const byte UNBALANCED_STRING_CURRENT_2_PERCENTAGE_INDEX = 24;
                public const byte UNBALANCED_STRING_CURRENT_3_PERCENTAGE_INDEX = 25;
                public const byte UNBALANCED_STRING_CURRENT_4_PERCENTAGE_INDEX = 26;
                public const byte UNBALANCED_STRING_CURRENT_5_PERCENTAGE_INDEX = 27;
                public const byte UNBALANCED_STRING_CURRENT_6_PERCENTAGE_INDEX = 28;
                public const byte UNBALANCED_STRING_CURRENT_7_PERCENTAGE_INDEX = 29;
                public const byte UNBALANCED_STRING_CURRENT_8_PERCENTAGE_INDEX = 30;
                public const byte UNBALANCED_STRING_CURRENT_9_PERCENTAGE_INDEX = 31;
                public const byte UNBALANCED_STRING_CURRENT_10_PERCENTAGE_INDEX = 32;
                public const byte UNBALANCED_STRING_CURRENT_ACTIVATION_FLAGS = 33;
            }

            public static class MEMORY_ACCESS_SERVICE_PAR
            {
                public const byte REQUEST_READ = 0;
                public const byte REQUEST_WRITE = 1;
                public const byte MONITOR_REQUEST = 2;
                public const byte ABORT_REQUEST = 3;
                public const byte READ_DATA_BUFFER = 4;
            }

            public static class Broadcast
            {
                /// <summary>
                /// Broadcast codes, all written in hexadecimal. The inverter set counts up
                /// 0xFC–0xFE (252–254) while the string-combiner set counts down 0xCE–0xCC
                /// (206–204), so ERASE, ASSIGN and CHECK do not share an offset between the two
                /// sets.
                /// </summary>
                public const byte INVERTER_ERASE_ADDR = 0xFC;
                public const byte INVERTER_ASSIGN_NEW_ADDR = 0xFD;
                public const byte INVERTER_CHECK_SN_SUBSET = 0xFE;

                public const byte STRINGCOMB_ERASE_ADDR = 0xCE;
                public const byte STRINGCOMB_ASSIGN_NEW_ADDR = 0xCD;
                public const byte STRINGCOMB_CHECK_SN_SUBSET = 0xCC;
            }

            public static class CMD_146
            {
                /// <summary>
                /// Hex sub-values: 0x38 is 56, 0x3B is 59 and 0x42 is 66, which matches the number
                /// in PAR66.
                /// </summary>
                public const byte ILEAK_TOTAL = 0x38;
                public const byte ILEAK_RESISTIVE = 0x3B;
                public const byte PAR66 = 0x42;
            }

            public static class BATTERYPACK_ID_Type
            {
                /// <summary>
                /// The *_Type classes give each named field a small code, with values here among 0,
                /// 10, 11, 12 and 101. The ReadPartner* classes give the same names an index.
                /// PAR_NUM and MEAS_NUM hold a count; here 6 matches the six names that follow, all
                /// with code 12.
                /// </summary>
                public const byte PAR_NUM = 6;
                public const byte NAME = 12;
                public const byte SN = 12;
                public const byte MANUFACTURINGYEAR = 12;
                public const byte MANUFACTURINGWEEK = 12;
                public const byte MANUFACTURINGMONTH = 12;
                public const byte MANUFACTURINGDAY = 12;
            }

            public static class BATTERYPACK_Measures_Type
            {
                /// <summary>
                /// Codes cluster by field: 10 for the energy and time totals and REMAININGTIME, 101
                /// for BATTERYCURRENT and BOARDTEMPERATURE, 0 for BATTERYPOWER, and 11 for the
                /// rest. The indices in ReadPartnerMeasures_BATTERYPACKn restart within each
                /// cluster.
                /// </summary>
                public const byte MEAS_NUM = 23;
                public const byte NUMBEROFCELLS = 11;
                public const byte NUMBEROFTEMPSENSORS = 11;
                public const byte SOCMAXIMUM = 11;
                public const byte SOCMINIMUM = 11;
                public const byte CHARGESTOPTHRESHOLD = 11;
                public const byte DISCHARGESTOPTHRESHOLD = 11;
                public const byte NOMINALCAPACITY = 11;
                public const byte INITIALCAPACITY = 11;
                public const byte BATTERYCURRENT = 101;
                public const byte BATTERYVOLTAGE = 11;
                public const byte BATTERYPOWER = 0;
                public const byte BOARDTEMPERATURE = 101;
                public const byte FCC = 11;
                public const byte RC = 11;
                public const byte RE = 11;
                public const byte TOTALENERGYCHARGED = 10;
                public const byte TOTALENERGYDISCHARGED = 10;
                public const byte SOC = 11;
                public const byte SOH = 11;
                public const byte TOTALUSETIME = 10;
                public const byte TOTALCHARGETIME = 10;
                public const byte TOTALDISCHARGETIME = 10;
                public const byte REMAININGTIME = 10;
                public const byte CYCLESCOUNTER = 11;
            }

            public static class BATTERYPACK_States_Type
            {
                /// <summary>
                /// MEAS_NUM 3 matches the three state names, all with code 11.
                /// </summary>
                public const byte MEAS_NUM = 3;
                public const byte WARNINGS = 11;
                public const byte FAULT1 = 11;
                public const byte FAULT2 = 11;
            }

            public static class ReadPartnerID_BATTERYPACK1
            {
                /// <summary>
                /// Indices 0–5 follow the order of the names in BATTERYPACK_ID_Type, and PAR_NUM 6
                /// is one past the last index. The three ReadPartnerID_BATTERYPACKn classes hold
                /// identical values, so a layout change must be made in all three.
                /// </summary>
                public const byte PAR_NUM = 6;
                public const byte NAME=0;
                public const byte SN=1;
                public const byte MANUFACTURINGYEAR=2;
                public const byte MANUFACTURINGWEEK=3;
                public const byte MANUFACTURINGMONTH=4;
                public const byte MANUFACTURINGDAY=5;
            }

            public static class ReadPartnerMeasures_BATTERYPACK1
            {
                /// <summary>
                /// Indices are unique only within a code cluster of BATTERYPACK_Measures_Type. The
                /// code-101 fields take 0 and 1, the code-10 fields take 1–6, the code-11 fields
                /// take 9–23, and code-0 BATTERYPOWER stands apart at 50. So BOARDTEMPERATURE and
                /// TOTALENERGYCHARGED are both 1, and an index is meaningful only together with its
                /// code. MEAS_NUM 24 equals the number of names below.
                /// </summary>
                public const byte MEAS_NUM = 24;
                public const byte NUMBEROFCELLS						=9;
                public const byte NUMBEROFTEMPSENSORS				=10;
                public const byte SOCMAXIMUM						=11;
                public const byte SOCMINIMUM						=12;
                public const byte CHARGESTOPTHRESHOLD				=13;
                public const byte DISCHARGESTOPTHRESHOLD			=14;
                public const byte NOMINALCAPACITY					=15;
                public const byte INITIALCAPACITY					=16;
                public const byte BATTERYCURRENT					=0;
                public const byte BATTERYVOLTAGE					=17;
                public const byte BATTERYPOWER						=50;
                public const byte BOARDTEMPERATURE					=1;
                public const byte FCC								=18;
                public const byte RC									=19;
                public const byte RE									=20;
                public const byte TOTALENERGYCHARGED					=1;
                public const byte TOTALENERGYDISCHARGED				=2;
                public const byte SOC									=21;
                public const byte SOH									=22;
                public const byte TOTALUSETIME						=3;
                public const byte TOTALCHARGETIME					=4;
                public const byte TOTALDISCHARGETIME					=5;
                public const byte REMAININGTIME						=6;
                public const byte CYCLESCOUNTER						=23;
            }

            public static class ReadPartnerID_BATTERYPACK2
            {
                /// <summary>
                /// Same values as ReadPartnerID_BATTERYPACK1: indices 0–5 in the same order, with
                /// count 6.
                /// </summary>
                public const byte PAR_NUM = 6;
                public const byte NAME=0;
                public const byte SN=1;
                public const byte MANUFACTURINGYEAR=2;
                public const byte MANUFACTURINGWEEK=3;
                public const byte MANUFACTURINGMONTH=4;
                public const byte MANUFACTURINGDAY=5;
            }

            public static class ReadPartnerMeasures_BATTERYPACK2
            {
                /// <summary>
                /// Identical to ReadPartnerMeasures_BATTERYPACK1 value for value, including the
                /// per-cluster restarts and BATTERYPOWER at 50; edit all three pack classes
                /// together.
                /// </summary>
                public const byte MEAS_NUM = 24;
                public const byte NUMBEROFCELLS						=9;
                public const byte NUMBEROFTEMPSENSORS				=10;
                public const byte SOCMAXIMUM						=11;
                public const byte SOCMINIMUM						=12;
                public const byte CHARGESTOPTHRESHOLD				=13;
                public const byte DISCHARGESTOPTHRESHOLD			=14;
                public const byte NOMINALCAPACITY					=15;
                public const byte INITIALCAPACITY					=16;
                public const byte BATTERYCURRENT					=0;
                public const byte BATTERYVOLTAGE					=17;
                public const byte BATTERYPOWER						=50;
                public const byte BOARDTEMPERATURE					=1;
                public const byte FCC								=18;
                public const byte RC									=19;
                public const byte RE									=20;
                public const byte TOTALENERGYCHARGED					=1;
                public const byte TOTALENERGYDISCHARGED				=2;
                public const byte SOC									=21;
                public const byte SOH									=22;
                public const byte TOTALUSETIME						=3;
                public const byte TOTALCHARGETIME					=4;
                public const byte TOTALDISCHARGETIME					=5;
                public const byte REMAININGTIME						=6;
                public const byte CYCLESCOUNTER						=23;
            }

            public static class ReadPartnerID_BATTERYPACK3
            {
                /// <summary>
                /// Third copy of the pack ID layout, matching packs 1 and 2 exactly.
                /// </summary>
                public const byte PAR_NUM = 6;
                public const byte NAME=0;
                public const byte SN=1;
                public const byte MANUFACTURINGYEAR=2;
                public const byte MANUFACTURINGWEEK=3;
                public const byte MANUFACTURINGMONTH=4;
                public const byte MANUFACTURINGDAY=5;
            }

            public static class ReadPartnerMeasures_BATTERYPACK3
            {
                /// <summary>
                /// Third copy of the pack measure layout, matching packs 1 and 2 exactly.
                /// </summary>
                public const byte MEAS_NUM = 24;
                public const byte NUMBEROFCELLS						=9;
                public const byte NUMBEROFTEMPSENSORS				=10;
                public const byte SOCMAXIMUM						=11;
                public const byte SOCMINIMUM						=12;
                public const byte CHARGESTOPTHRESHOLD				=13;
                public const byte DISCHARGESTOPTHRESHOLD			=14;
                public const byte NOMINALCAPACITY					=15;
                public const byte INITIALCAPACITY					=16;
                public const byte BATTERYCURRENT					=0;
                public const byte BATTERYVOLTAGE					=17;
                public const byte BATTERYPOWER						=50;
                public const byte BOARDTEMPERATURE					=1;
                public const byte FCC								=18;
                public const byte RC									=19;
                public const byte RE									=20;
                public const byte TOTALENERGYCHARGED					=1;
                public const byte TOTALENERGYDISCHARGED				=2;
                public const byte SOC									=21;
                public const byte SOH									=22;
                public const byte TOTALUSETIME						=3;
                public const byte TOTALCHARGETIME					=4;
                public const byte TOTALDISCHARGETIME					=5;
                public const byte REMAININGTIME						=6;
                public const byte CYCLESCOUNTER						=23;
            }

            public static class BMS_Measures_Type
            {
                /// <summary>
                /// Same code scheme as BATTERYPACK_Measures_Type, with codes drawn from 0, 10 and
                /// 11. REMAININGTIME is the only name with 10.
                /// </summary>
                public const byte MEAS_NUM = 19;
                public const byte BATTERYPACKSNUMBER = 11;
                public const byte NOMINALVOLTAGE = 11;
                public const byte NOMINALCAPACITY = 11;
                public const byte INITIALCAPACITY = 11;
                public const byte BATTERYCURRENT = 0x00;
                public const byte BATTERYVOLTAGE = 0x00;
                public const byte BATTERYPOWER = 0;
                public const byte FCC = 11;
                public const byte REMAININGCAPACITY = 11;
                public const byte REMAININGENERGY = 11;
                public const byte SOC = 11;
                public const byte SOH = 11;
                public const byte REMAININGTIME = 10;
                public const byte MAXIMUMCHARGE_I = 0x00; // Max charge current(take care of temperature)
                public const byte MAXIMUMCHARGE_V = 0x00;
                public const byte MAXIMUMDISCHARGE_I = 0x00; //Max discharge current(take care of temperature)
                public const byte ENDOFDISCHARGE_V = 0x00;
                public const byte POWERINCHARGE = 0x00;
                public const byte POWERINDISCHARGE = 0x00;
                public const byte HOUSEACTIVEPORERT_L1 = 0x00;
                public const byte HOUSEACTIVEPORERT_L2 = 0x00;
                public const byte HOUSEACTIVEPORERT_L3 = 0x00;
                public const byte HOUSEACTIVEPORERT_TOT = 0x00;
                public const byte HOUSEACTIVEPORERT_PV = 0x00;
            }
            public static class BMS_States_Type
            {
                /// <summary>
                /// MEAS_NUM 2 matches the two names, both with code 12.
                /// </summary>
                public const byte MEAS_NUM = 2;
                public const byte COMMSTATUS = 12;
                public const byte CONTROLSTATUS = 12;
            }

            public static class METER_Measures_Type
            {
                /// <summary>
                /// MEAS_NUM 19 matches the names: three voltages, three currents, four values each
                /// for active, reactive and apparent power, and FREQUENCY (3 + 3 + 12 + 1). Every
                /// name carries code 0x00.
                /// </summary>
                public const byte MEAS_NUM = 19;
                public const byte VOLTAGE_L1_N = 0x00;
                public const byte VOLTAGE_L2_N = 0x00;
                public const byte VOLTAGE_L3_N = 0x00;
                public const byte CURRENT_L1_N = 0x00;
                public const byte CURRENT_L2_N = 0x00;
                public const byte CURRENT_L3_N = 0x00;
                public const byte ACTIVEPOWER_L1 = 0x00;
                public const byte ACTIVEPOWER_L2 = 0x00;
                public const byte ACTIVEPOWER_L3 = 0x00;
                public const byte ACTIVEPOWER_TOTAL = 0x00;
                public const byte REACTIVEPOWER_L1 = 0x00;
                public const byte REACTIVEPOWER_L2 = 0x00;
                public const byte REACTIVEPOWER_L3 = 0x00;
                public const byte REACTIVEPOWER_TOTAL = 0x00;
                public const byte APPARENTPOWER_L1 = 0x00;
                public const byte APPARENTPOWER_L2 = 0x00;
                public const byte APPARENTPOWER_L3 = 0x00;
                public const byte APPARENTPOWER_TOTAL = 0x00;
                public const byte FREQUENCY = 0x00;
            }
            public static class METER_States_Type
            {
                public const byte MEAS_NUM = 1;
                public const byte COMMSTATUS = 12;
            }
            public static class METER_ID_Type
            {
                /// <summary>
                /// PAR_NUM 4 matches the four names, all with code 12. ReadPartnerID_METER gives
                /// the same names indices 0–3 in the same order.
                /// </summary>
                public const byte PAR_NUM = 4;
                public const byte SN = 12;
                public const byte PN = 12;
                public const byte MANUFACTURINGYEAR = 12;
                public const byte MANUFACTURINGWEEK = 12;
            }
            public static class ReadPartnerID_METER
            {
                public const byte PAR_NUM = 4;
                public const byte SN = 0;
                public const byte PN = 1;
                public const byte MANUFACTURINGYEAR = 2;
                public const byte MANUFACTURINGWEEK = 3;
            }
            public static class METER_Par_Type
            {
                /// <summary>
                /// PAR_NUM 5 matches the five names, all with code 12.
                /// </summary>
                public const byte PAR_NUM = 5;
                public const byte TYPE = 12;
                public const byte ADDRESS = 12;
                public const byte BAUDRATE = 12;
                public const byte PARITY = 12;
                public const byte PHASE = 12;
            }
            public static class ReadLoadStates_PA
            {
                /// <summary>
                /// Unlike the pack and meter index tables, these indices start at 4: LOAD1–LOAD4
                /// are 4–7, so LOADn is n + 3. MEAS_NUM 4 is the count, not an upper index.
                /// </summary>
                public const byte MEAS_NUM = 4;
                public const byte LOAD1 = 4;
                public const byte LOAD2 = 5;
                public const byte LOAD3 = 6;
                public const byte LOAD4 = 7;
            }
            public static class PA_LoadStates_Type
            {
                /// <summary>
                /// Code for each load named in ReadLoadStates_PA; all four use 12.
                /// </summary>
                public const byte MEAS_NUM = 4;
                public const byte LOAD1 = 12;
                public const byte LOAD2 = 12;
                public const byte LOAD3 = 12;
                public const byte LOAD4 = 12;
            }
            public static class BMS_Par_Type
            {
                /// <summary>
                /// Codes are 12, 11, 10 or 0x00. TESTMODESENABLE is the only name with code 10.
                /// </summary>
                public const byte PAR_NUM = 17;
                public const byte TYPE = 12;
                public const byte NUMBEROFBATTERYPACKS = 12;
                public const byte BAUDRATE = 12;
                public const byte PARITY = 12;
                public const byte V_CTRL_MIN = 0x00;             //Min Voltage
                public const byte V_CTRL_MAX = 0x00;             //Max Voltage
                public const byte V_CTRL_HYS = 0x00;             //V hysteresys
                public const byte T_CTRL_MIN = 0x00;             //Min temperature
                public const byte T_CTRL_MAX = 0x00;             //Max temperature
                public const byte T_CTRL_HYS = 0x00;             //T hysteresys
                public const byte BATTERYMANAGEMENT_MODE = 12; //Battery pack management       0 = multi ; 1 = single
                public const byte POWERINCHARGE = 11;           //Max power in charge
                public const byte POWERINDISCHARGE = 11;        //Max power in discharge
                public const byte CHARGERSTATUS = 12;          //Battery pack status           0 = Discharge enabled, 1 = Charge enabled, 2 = Interlock, 3 = reserved, 4 = boost mode
                public const byte SMOKEFIRECOVEROPENFAULTENABLE = 12;
                public const byte SMOKEFIRECOVEROPENFAULTRDELAY = 12;
                public const byte SMOKEFIRECOVEROPENFAULTRESET = 12;
                public const byte TESTMODESENABLE = 10;
            }

            public static class Fuse_50Kw_slot_States_Type
            {
                /// <summary>
                /// Fuse_50Kw_slot_States_Type and Fuse_100Kw_slot_States_Type hold the same values:
                /// one measurement with code 10.
                /// </summary>
                public const byte MEAS_NUM = 1;
                public const byte STRINGOVERCURRENTSTATES = 10;
            }
            public static class Fuse_100Kw_slot_States_Type
            {
                public const byte MEAS_NUM = 1;
                public const byte STRINGOVERCURRENTSTATES = 10;
            }
        }

        #region VARIABLES DEFINITIONS
        /// <summary>
        /// Outgoing frame buffer. 132 bytes covers the largest frame size declared here,
        /// PROG_TX_BYTES at 130, as well as the 8- and 6-byte normal and converter frames. It is a
        /// public static array shared by every sender, and writing a shorter frame leaves any older
        /// bytes past its length in place.
        /// </summary>
        public static byte[] TX_Buffer = new byte[132];
        /// <summary>
        /// Active TX frame length, starting at the normal 8. It is private, so only code inside
        /// this class changes it.
        /// </summary>
        private static int TX_ByteSize = (int)TX_BYTES;
        /// <summary>
        /// Payload buffer, sized like TX_Buffer so a 128-byte programming payload fits.
        /// </summary>
        public static byte[] TX_DataBuffer = new byte[132];
        /// <summary>
        /// Active payload length, starting at the normal 6.
        /// </summary>
        private static int TX_DATA_ByteSize = (int)TX_DATA_BYTES;

        /// <summary>
        /// Has no initializer, so it is null until assigned, and reading its length or elements
        /// before then throws NullReferenceException.
        /// </summary>
        public static byte[] RX_Buffer;
        /// <summary>
        /// Expected reply length, starting at the normal 6.
        /// </summary>
        private static int RX_ByteSize = (int)RX_BYTES;
        private static bool IsCommStopped = false;
        /// <summary>
        /// A growable list, so received bytes can accumulate without a fixed length, unlike
        /// RX_Buffer.
        /// </summary>
        public static List<byte> RX_Queue = new List<byte>();


        public static int MyWrittenSecs = 0;
        /// <summary>
        /// Per-exchange settings initialized from the constants above. They are mutable statics, so
        /// a change made for one exchange stays in effect for all later ones until it is set back.
        /// </summary>
        public static int RX_Timeout_ms = AURORA_DEFAULT_TIMEOUT;
        public static int Delay_Between_Consecutive_Transfers_ms = AURORA_DEFAULT_DELAY_BETWEEN_CONSECUTIVE_TRANSFERS;
        public static int Delay_Between_TX_Attempts_ms = AURORA_DEFAULT_DELAY_BETWEEN_TX_ATTEMPTS;

        /// <summary>
        /// WinForms timer. Its Tick event is raised through the message loop of the thread that
        /// runs it, so it fires only while that loop pumps messages, not during a blocking wait on
        /// the same thread. It is created disabled, with the default 100 ms Interval and no Tick
        /// handler attached here.
        /// </summary>
        public static System.Windows.Forms.Timer WaitTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Signal flags, all starting false and shared process-wide like the other statics.
        /// </summary>
        public static bool RX_Flag = false;
        public static bool TIMEOUT_Flag = false;
        public static bool RX_Hooked = false;

        public static bool ForceUseOldCrcForTxRxExchange = false;

        public static bool IsLastAnswerTotallyEmpty = false;
        /// <summary>
        /// Starts as default(SerialCommStates), the value 0, until assigned.
        /// </summary>
        public static SerialCommStates CommResult;
        #endregion

        #region PROGRAMMING CONSTANTS
        /// <summary>
        /// Programming frames are 130 bytes each way. At 19200 baud one frame takes 1300 / 19200 s,
        /// roughly 68 ms, a sizeable share of the 300 ms default timeout.
        /// </summary>
        public const int PROG_TX_BYTES = 130;        //i must consider 2 crc bytes also
        public const int PROG_TX_DATA_BYTES = 128;
        public const int PROG_RX_BYTES = 130;
        #endregion

        #region CONVERTER COMMANDS CONSTANTS
        /// <summary>
        /// Converter frames are 6 bytes out with 4 of payload and 8 bytes back, the reverse of the
        /// normal 8-out, 6-back pattern.
        /// </summary>
        public const int CONV_TX_BYTES = 6;
        public const int CONV_TX_DATA_BYTES = 4;
        public const int CONV_RX_BYTES = 8;
        #endregion

        #region RESTART CONSTANTS
        /// <summary>
        /// Restart timing in seconds and attempts: a 5 s startup value, a 1 s verify period and at
        /// most 600 attempts. 600 attempts at 1 s apart span 600 s, ten minutes.
        /// </summary>
        public const int UNIT_RESTART_Startup_Timeout_s = 5;
        public const int UNIT_RESTART_Verify_Period_s= 1;
        public const int UNIT_RESTART_Verify_Attempts_MAX = 600;

        #endregion

        #region SERIAL PORT
        //serial port variables   (dalla lista degli disponibili, seleziono quello sul quale voglio lavorare)
        public static SerialPort[] AvailablePorts = new SerialPort[50];
        /// <summary>
        /// AvailablePorts has 50 slots, all null at start. This count starts at 0 and is separate
        /// from the array, so whatever fills the array must keep it within 0–50.
        /// </summary>
        public static int AvailablePortsNum = 0;
        /// <summary>
        /// Constructing a SerialPort does not open it; until Open succeeds, reads and writes throw
        /// InvalidOperationException. It starts on COM1 at AURORA_BAUDRATE with the class defaults
        /// of 8 data bits, no parity and one stop bit.
        /// </summary>
        public static SerialPort AuroraPort = new SerialPort("COM1", AURORA_BAUDRATE);
        #endregion

        #region SERIAL MODE
        /// <summary>
        /// Starts in SerialModes.NORMAL. Because it is static, the chosen mode applies to every
        /// exchange in the process.
        /// </summary>
        public static SerialModes SERIAL_MODE = SerialModes.NORMAL;
        #endregion
    }
}
