using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using ClosedXML.Excel;
using RenviLin;
using NationalInstruments.UI;
using System.Media;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        // ENUMERATIONS
        public enum VarSetupResult : int
        {
            OK = 0,
            COMM_ERROR = 1,
            VAL_OUT_OF_RANGE = 2,
            /// <summary>
            /// last_value sits one past the highest outcome, so it equals the count of codes (3).
            /// </summary>
            last_value = 3
        };
        /// <summary>
        /// Ordinals run from 0, so _LastVal_ equals the count of real outcomes (5) and can size
        /// arrays or bound loops.
        /// </summary>
        private enum WindTableCheckResult : int { OK, EMPTY, BAD_VALUE, BAD_FORMAT, WARNING, _LastVal_ };
        private enum WindTableMode : int { VOLTAGE, FREQUENCY, _LastVal_ };
        public enum STATISTICS_Selection : byte
        {
            /// <summary>
            /// Explicit values 200 and 201 are fixed, so they do not follow the 0-based order of
            /// the other enums.
            /// </summary>
            SelfConsumption = 200,
            SelfSufficiency = 201
        }
        private enum Workspace_ReactivePower_PAR : byte
        {
            CosPhi_func_P_LockIn_Threshold,
            CosPhi_func_P_LockOut_Threshold,
            Q_func_U_LockIn_Threshold,
            Q_func_U_LockOut_Threshold,
            Q_func_U_IntentionalDelay,
            Q_func_U_VAC_Nominal,
            /// <summary>
            /// _NUM_ comes out as 6, the parameter count, and must stay last.
            /// </summary>
            _NUM_
        };
        /// <summary>
        /// Variable numbers (cmd 55/56 [0]) of GetRealVarFromConv/GetConvVarFromReal, each the number
        /// that the same scaling has in the conversion tables of Workspace_Programming_Ext_Flash.
        /// </summary>
        public enum Q1 : byte
        {
            Grid_V = 0,
            I_Grid_Avg = 2,
            V_bulk = 3,
            V_Peak = 9,
            V_Grid_Avg = 10,
            V_delta = 11,
            I_delta = 14,
            P_Grid_Avg = 17,
            Grid_V_avg = 20,
            Cosphi_Error = 29,
            Grid_f = 31,
            I_Grid = 32,
            V_Grid_Avg_diode = 49,
            V_Bulk1 = 60,
            X_capcontrol = 62,
            AntiIslanding_PERCENT = 64,
            Grid_V_avg_10min = 69,
            V_Grid1 = 73,
            P_Thermal = 74,
            V_Grid2 = 76,
            Islanding = 80,
            Grid_V_peak = 81,
            Ride_Through = 92,
            P_In = 109,
            V_In = 130,
            I_In = 134,
            I_In_Avg = 136,
            V_Bulk2 = 146,
            T_Inverter = 152,
            T_Booster = 153,
            f_AC_Peak = 161,
            V_Grid = 201,
            Dsp_VI_Filt_Out = 205,
            Sinus_Mult = 208,
            P_In_Avg = 223,
            Cos_phi_set = 232,
            f_offset = 233,
            Q_Pout = 234,
            V_Grid_Avg_dip = 235,
            I_Peak = 236,
            Max_Pwr = 237,
            P_value = 238,
            I_bulk1 = 243,
            I_bulk2 = 251
        };
        /// <summary>
        /// Wind table (butWIND_TABLE_*): write commands, reply codes and the variables written
        /// before the table.
        /// </summary>
        public static class VARIABLES
        {
            public enum CMDS : byte
            {
                RESET = RenviLin.Aurora.AuroraComm.AuroraCommands.SUPERVISOR_RESTART,
                WRITE_TARG_CONV_VAR = RenviLin.Aurora.AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                SET_WIND_TABLE = 109
            };
            public enum CMD_ERRORS : byte
            {
                NONE = 0,
                VALUE_OUT_OF_RANGE = 0x35
            };
            public enum TARGET_CONV_VAR : byte
            {
                PSLOPE = 32,
                VSTART = 130,
                TPROT_UV = 139
            };
        }
        /// <summary>
        /// Variables of the LVRT/HVRT/FRT setup (read with MCU_VARS_NUM). VACAutorange and
        /// VACAUTORANGE_V are one word: HVRT offset in the high byte, LVRT in the low byte.
        /// LIMIT_FLAGS: protection enable bits 0..14, bit 15 pre-existent reactive power.
        /// </summary>
        public static class Globals
        {
            public enum Variables : ushort
            {
                VACAutorange = 0x54,
                VACAUTORANGE_V = 0x54,
                UfLimCoeff = 0x5C,
                LIMIT_FLAGS = 0xCC,
                FLowSet = 0xF5,
                FHighSet = 0xF6,
                ESSBufferReadingPointerHighByte = 1524    // memory address of the daily buffer pointer
            };
        }
        private enum Vars_Num : byte { CosPhiMode10_IntentionalDelay = 255 };
        private enum AV_Number : byte { ARID_REACT_PROD = 0x10 };
        /// <summary>
        /// Reply status (RX_Buffer[0]) of the core state commands 102/129.
        /// </summary>
        private enum ProcessedValue : byte
        {
            CmdOK = 0,
            BadConfiguration = 51,
            CmdError = 56
        };
        /// <summary>
        /// Autotest commands ([0] test index, [1] report field); 120 is the one RefreshAutotest_Settings
        /// reads. StartAutotest is not given anywhere in the program: 119, the free code before it.
        /// </summary>
        private enum EvType : byte
        {
            StartAutotest = 119,
            GetAutotestReport = 120
        };
        /// <summary>
        /// Selectors ([0]) of the debug command (AuroraCommands.DEBUG_COMMAND). The program gives no
        /// number for these: free selectors next to the 0x5A..0x5C ones are used.
        /// </summary>
        private enum Autotest : byte { AutoTest = 0x5D };
        private enum Debug : byte
        {
            SystemSettingMode = 0x5E,
            SetRisoTimeouts = 0x5F,
            ResetGraphicDisplayLed_Fast = 0x60
        };
        /// <summary>
        /// UART traffic test ping (cmd 50, as the RS485 discovery scan uses) and the switch of the
        /// unit's RS485 protocol to Modbus RTU ([0] = 1; code not given anywhere in the program).
        /// </summary>
        private enum Command_Input : byte
        {
            AURORA_PING = RenviLin.Aurora.AuroraComm.AuroraCommands.STATE_REQUEST,
            AURORA_GUI_FORCE_PROTOCOL_MODBUS = 87
        };
        /// <summary>
        /// TX length set on the RS232/485 converter (SetConverter) for each link speed: 132-byte
        /// programming frames at 115200, 10-byte frames at 19200.
        /// </summary>
        private static class UART_SETUPS
        {
            public const byte SET_115200 = 132;
            public const byte SET_19200 = 10;
        }
        /// <summary>
        /// Selector of EEPROM_READ_INFO / EEPROM_DOWNLOAD: 0 = settings EEPROM (1 = statistics).
        /// </summary>
        private enum VAR : byte { CODE_EEPROM_SIZE = 0 };
        /// <summary>
        /// Grid standard characters (UnitRow["GridStandard"], cmd 58 [3]). 'I' (ENEL, Italy) and
        /// 'A' (UL 1741/IEEE 1547, USA) as in AuroraUtility.GetAuroraUnitLongGridString; the
        /// other three are not in that table.
        /// </summary>
        private static class VarWindow
        {
            public enum Combo_GridStandards : byte
            {
                _IEEE1547 = (byte)'A',
                _Standard_IT = (byte)'I',
                _50438Abw_HVDC = (byte)'L',
                _MIL6515C = (byte)'M',
                _HINP = (byte)'P'
            };
        }
        /// <summary>
        /// These callbacks let worker threads hand graph and text updates to the UI thread.
        /// </summary>
        private delegate void SetGraphCursorLabelYFormat_Callback(RenviLin_Graph MyGraph, int CursorIndex, FormatStringMode MyFormat, string MyStr);
        private delegate void SetGraphCursorPosition_Callback(RenviLin_Graph MyGraph, int CursorIndex, double XPosition, double YPosition, bool Visible);
        private delegate void SetTextCallback(TextBox MyBox, string Text);
        private delegate void SetTextVisibleCallback(TextBox MyBox, bool Visible);
    }
}
