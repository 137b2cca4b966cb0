using System;
//SerialPort
using System.IO.Ports;

// for Log to file
using System.Windows.Forms;

//Per scrittura su file es. TlxFile
using System.Xml.XPath;

using RenviLin.Registry;



//**************************************************************************************
//*************************  SERIAL COMUNICATION  *******************************
//**************************************************************************************
namespace RenviLin.Aurora
{
    partial class AuroraComm
    {
        //**************************************************************************************
        //********************  BY PASSING COMMUNICATION ERRORS***********************
        //**************************************************************************************
        public enum SerialCommStates
        {
            /// <summary>
            /// Results returned by SendAuroraMessage; callers compare against COMM_OK only.
            /// </summary>
            COMM_OK,                 // Communication OK
            BAD_CRC,                 // CRC not match
            BAD_RX_BYTENUM,          // Wrong RX byte counter
            RX_ERROR,                // DotNet catched RX error
            TX_ERROR,                // DotNet catched TX error
            TIMEOUT,                 // Connection TimeOut...
            /// <summary>
            /// Marks the end of the list, for counting or bounds checks.
            /// </summary>
            _LastVal_
        };
        //
        //**************************************************************************************
        //********************  SERIAL COMUNICATION PORT FORMAT ***********************
        //**************************************************************************************
        public enum SerialModes
        {
            /// <summary>
            /// CONVERTER mode is used to talk to the converter at address 255 and must always be
            /// switched back after use.
            /// </summary>
            NORMAL = 0,
            PROGRAMMING,
            CONVERTER
        };

        public static partial class GetValues
        {
            //**************************************************************************************
            //********************  REPLY TRANSMISSION STATE (RX_Buffer[0]) ***********************
            //**************************************************************************************
            public enum AuroraTransmissionState : byte
            {
                TRANSMISSION_OK = 0
            };
            const byte ACK = (byte)AuroraTransmissionState.TRANSMISSION_OK;
            public const byte NACK_Rack = 0x33;     // command not implemented (operation not available)
            const byte InvalidField_Rack = 0x34;    // variable does not exist
            const byte InvalidField_Serial = 0x34;  // variable does not exist

            // Same requests with SingleGlobal = 0 (single value) / ModuleIndex = 0
            public static float RequestFloatValue(byte Addr, byte Cmd, byte Par)
            {
                return RequestFloatValue(Addr, Cmd, Par, 0);
            }

            public static uint RequestUInt32Value(byte Addr, byte Cmd, byte Par)
            {
                return RequestUInt32Value(Addr, Cmd, Par, 0);
            }

            public static float RequestDSPFloatValue(byte Addr, byte NodeID, byte DataSet, UInt16 DataIndex)
            {
                return RequestDSPFloatValue(Addr, NodeID, DataSet, DataIndex, 0);
            }
        }

        public static partial class AuroraCommands
        {
            // Parameter protocol of a unit (inverter ParametersMode column)
            public enum ParametersMode : byte
            {
                POWERCOM = AuroraData.AuroraData_ParametersMode.NEW_GlobalSettingsMap
            };

            // Grid-tied USI variables read with VAR_READING_GRID_TIED: the numbers the workspace
            // writes them at with VAR_WRITING_GRID_TIED (0xD7 model, 0xDA MPPT, 0xE2 power limit, 224 cutoff)
            public static class VariablesIndex
            {
                public const byte VARIABLES_MODEL = 0xD7;
                public const byte VARIABLES_MPPT_TYPE = 0xDA;
                public const byte VARIABLES_MAXIMUM_POWER_SWITCH = 0xE2;
                public const byte VARIABLES_DC_CHANNEL_CUTOFF_ENABLE = 224;
            }

            // Service reads: inverter parameters by [0] = parameter selector, rack parameters by
            // [0] = 0 starting address / 1 rack number
            public static class ServiceMode
            {
                public const byte READ_PARAMETERS_FROM_INVERTERS = EEprom_PARAMETER_READING;
                public const byte READ_SPECIFIC_PARAMETER_OF_A_SPECIFIC_INVERTER__WRKODE = 0;
                public const byte READ_RACK_PARAMETERS = SYSTEM_INFO_READING;
            }
        }

        // Intercom partner variables read with command 0x74: [0] struct id, [1] access, [2] index, [3] type
        public static class IntercomRegVar
        {
            public enum MsgBuffer : byte
            {
                VarOpS = 0x74
            };
            public enum AccessDef : byte
            {
                R = 3
            };
            // Data type codes of the intercom variables (as Parameter_ID.DataType_INTERCOM)
            public enum MeasureType : byte
            {
                FLOAT = Aurora_GlobalSettings.Parameter_ID.DataType_INTERCOM.DATA_TYPE_Float,
                UINT = Aurora_GlobalSettings.Parameter_ID.DataType_INTERCOM.DATA_TYPE_UInt32,
                USHORT = Aurora_GlobalSettings.Parameter_ID.DataType_INTERCOM.DATA_TYPE_UInt16,
                UBYTE = Aurora_GlobalSettings.Parameter_ID.DataType_INTERCOM.DATA_TYPE_UInt8,
                WH = Aurora_GlobalSettings.Parameter_ID.DataType_INTERCOM.DATA_TYPE_DateTimeSecs,
                IPv4 = Aurora_GlobalSettings.Parameter_ID.DataType_INTERCOM.DATA_TYPE_IP_Addr,
                INT = Aurora_GlobalSettings.Parameter_ID.DataType_INTERCOM.DATA_TYPE_Int32,
                SHORT = Aurora_GlobalSettings.Parameter_ID.DataType_INTERCOM.DATA_TYPE_Int16,
                SBYTE = Aurora_GlobalSettings.Parameter_ID.DataType_INTERCOM.DATA_TYPE_Int8,
                NOTE = Aurora_GlobalSettings.Parameter_ID.DataType_INTERCOM.DATA_TYPE_TextStr,
                BOOL = Aurora_GlobalSettings.Parameter_ID.DataType_INTERCOM.DATA_TYPE_Bool
            };
        }

        // Digital inputs of the communication board in use (bit mask)
        [Flags]
        public enum ComBoardDinMask_enum : uint
        {
            SPD_DC1_USED = 1 << 0,
            SPD_DC2_USED = 1 << 1,
            SPD_AC_USED = 1 << 2,
            ARC_FAULT_DC1_USED = 1 << 3,
            ARC_FAULT_DC2_USED = 1 << 4
        };

        // Commands sent with a variable selector in [0] and a 16-bit value in [1..2]
        public enum Variables : byte
        {
            RESET = AuroraCommands.SUPERVISOR_RESTART,
            PAC = AuroraCommands.VAR_WRITING_GRID_TIED,
            DCinjCompPower = AuroraCommands.VAR_WRITING_GRID_TIED
        };

        // Grid-tied DSP variables read with VAR_READING_GRID_TIED (16-bit sample in [2..3]) or measured
        // with VAL_REQUEST (float), and calibration settings written with VAR_WRITING_GRID_TIED.
        // The setting codes are those the calibration screens read back (69..71, 35, 20); the
        // sample and measure codes are this tool's own choice (the device stand-in answers them).
        public enum SlaveVariables : byte
        {
            setDCR_READ = 20,
            SetDCI_MAX = 35,
            setDCR_OFFSET = 69,
            setDCS_OFFSET = 70,
            setDCT_OFFSET = 71,
            FDA_FREQUENCY = 4,          // grid frequency measure
            FDA_IDCR = 100,             // DC injection current per phase, measure
            FDA_IDCS = 101,
            FDA_IDCT = 102,
            DCR_OFFS_REP = 103,         // DC injection read offset in use per phase, measure
            DCS_OFFS_REP = 104,
            DCT_OFFS_REP = 105,
            fda_IR = 0xF0,              // raw output current DC sample per phase
            fda_IS = 0xF1,
            fda_IT = 0xF2
        };

        // Single-phase calibration variables (VAR_WRITING_GRID_TIED selector) and DSP samples
        // (VAR_READING_GRID_TIED selector), with the request length of each family.
        public static class Parameter
        {
            public enum SET_PARAMETERS_ENUM : byte
            {
                DC_INJECTION_OFFSET_READ = SlaveVariables.setDCR_READ,
                DC_INJECTION_OFFSET_MEASURE = SlaveVariables.setDCR_OFFSET,
                V_OUT_DCDC_K_REGISTER = 131,
                V_OUT_DCDC_Q_REGISTER = 132
            };
            public enum GET_DSP_VALUES_ENUM : byte
            {
                INVERTER_CURRENT_DC = SlaveVariables.fda_IR
            };
            // selector + 16-bit value / selector only
            public static readonly byte[] PARAMETERS_SIZE = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Repeat((byte)3, 256));
            public static readonly byte[] DSP_VALUES_SIZE = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Repeat((byte)1, 256));
        }

        public static partial class SetValues
        {
            // Return codes of ucFindNewIntercomNode_and_SetAsTarget
            public enum Erroracodes : byte
            {
                SUCCESS = 0,
                INVERTER_SERIAL_MISMATCH = 1,   // the unit does not support the new intercom protocol
                COMMUNICATION_ERROR = 3
            };
        }

    } //AuroraComm

    //**************************************************************************************
    //********************  GRID-TIED FLOAT PARAMETERS INDEXES (VAR_WRITING) **************
    //**************************************************************************************
    public enum Parameters : byte
    {
        REP_PR_EXP_K = 40,
        REP_PR_FAST_FAN_PAR,
        REP_PR_GRID_K,
        TIMEOUT_0,
        TIMEOUT_1,
        TIMEOUT_2,
        TIMEOUT_3,
        INV_TEMP_DIFFERENTIAL_MIN_MA,
        INV_POWER_REF_MA
    };

    //**************************************************************************************
    //********************  COMMANDS NAMED BY THEIR OWN CODE  ******************************
    //**************************************************************************************
    public static class ConstantParameters
    {
        public static class AuroraCmd
        {
            // DC injection read-offset (R, S, T): the code is sent as command and as data byte 0
            public const byte cmdIL_K_Offset_RS = 205;
        }
    }

}  //RenviLin.Aurora
