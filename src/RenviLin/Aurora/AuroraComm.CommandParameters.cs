using System;

namespace RenviLin.Aurora
{
    internal static partial class AuroraComm
    {
        public static partial class AuroraCommands
        {
            /// <summary>
            /// Parameter bytes that select which log or counter the reset command clears.
            /// </summary>
            public static class ResetLogParameters
            {
                public const byte RESET_ALARM_LOG = 10;
                public const byte RESET_WARNING_LOG = 11;
                public const byte RESET_VAR_LOG = 12;
                public const byte RESET_WAKEUP_NUM = 13;
                public const byte RESET_UPDATES_LOG = 20;
                public const byte RESET_PARAMETER_CHANGES_LOG = 21;
            }



            /// <summary>
            /// Statistic codes for writing statistics. Codes 0..44 are all used, and 43 and 44
            /// belong to the grid-time group although they sit at the end of the range.
            /// </summary>
            public static class StatsWritingParameters
            {

                public const byte E_TODAY = 0;
                public const byte E_WEEK = 1;
                public const byte E_MONTH = 2;
                public const byte E_YEAR = 3;
                public const byte E_TOTAL = 4;
                public const byte E_PARTIAL = 5;

                public const byte P_PEAK_ABSOLUTE = 6;
                public const byte P_PEAK_TODAY = 7;
                public const byte P_VALLE_TRAFO = 8;

                public const byte TIME_GRID_TOTAL = 9;
                public const byte TIME_GRID_PARTIAL = 10;
                public const byte GRID_CONN_NUM = 11;
                public const byte TIME_STAND_ALONE_TOTAL = 43;
                public const byte STAND_ALONE_CONN_NUM = 44;

                public const byte LIFE_TIME = 12;
                public const byte DAY_START = 13;
                public const byte WEEK_START = 14;
                public const byte MY_GLOBAL_SECS = 15;
                public const byte GLOBAL_SECS = 16;
                public const byte DAY_POINTER = 17;
                public const byte CLK_PROBLEMS_NUM = 18;
                public const byte COUNTER = 19;
                public const byte CURRENT_MONTH = 20;
                public const byte CURRENT_YEAR = 21;
                public const byte CLK_SETTING = 22;
                public const byte CLK_PROBLEM = 23;

                public const byte X0TRASL = 24;
                public const byte X1TRASL = 25;
                public const byte Y0TRASL = 26;
                public const byte Y1TRASL = 27;

                public const byte X0MOL = 28;
                public const byte X1MOL = 29;
                public const byte Y0MOL = 30;
                public const byte Y1MOL = 31;

                public const byte MTRASL = 32;
                public const byte QTRASL = 33;
                public const byte MMOL = 34;
                public const byte QMOL = 35;
                public const byte VOUT = 36;
                public const byte PMONTE = 37;
                public const byte PTRASL = 38;
                public const byte ARGEFF = 39;
                public const byte COEFFMOL = 40;
                public const byte EFFICIENZA = 41;
                public const byte PVALLE = 42;

            }


            /// <summary>
            /// Meter measure indexes. MEAS_NUM = 19 matches the indexes 0..18.
            /// </summary>
            public static class ReadPartnerMeasures_METER
            {
                public const byte MEAS_NUM = 19;

                public const byte VOLTAGE_L1_N = 0;
                public const byte VOLTAGE_L2_N = 1;
                public const byte VOLTAGE_L3_N = 2;
                public const byte CURRENT_L1_N = 3;
                public const byte CURRENT_L2_N = 4;
                public const byte CURRENT_L3_N = 5;
                public const byte ACTIVEPOWER_L1 = 6;
                public const byte ACTIVEPOWER_L2 = 7;
                public const byte ACTIVEPOWER_L3 = 8;
                public const byte ACTIVEPOWER_TOTAL = 9; // Mandatory
                public const byte REACTIVEPOWER_L1 = 10;
                public const byte REACTIVEPOWER_L2 = 11;
                public const byte REACTIVEPOWER_L3 = 12;
                public const byte REACTIVEPOWER_TOTAL = 13; // Mandatory
                public const byte APPARENTPOWER_L1 = 14;
                public const byte APPARENTPOWER_L2 = 15;
                public const byte APPARENTPOWER_L3 = 16;
                public const byte APPARENTPOWER_TOTAL = 17;
                public const byte FREQUENCY = 18; // Mandatory
            }


            /// <summary>
            /// BMS measure codes. Most are not contiguous, and REMAININGTIME shares code 0 with
            /// BATTERYPACKSNUMBER.
            /// </summary>
            public static class ReadPartnerMeasures_BMS
            {
                public const byte MEAS_NUM = 19;

                // Uses only the configurational registers from 0 to 8.
                // Nominal Voltages and Nominal Capacity are about the battery bank of all the inverters and not about
                // the single board. They are therefore the same for all the inverters because they are part of the same battery bank.

                public const byte BATTERYPACKSNUMBER = 0;
                public const byte NOMINALVOLTAGE = 1;
                public const byte NOMINALCAPACITY = 2;
                public const byte INITIALCAPACITY = 3;
                public const byte BATTERYCURRENT = 19;
                public const byte BATTERYVOLTAGE = 20;
                public const byte BATTERYPOWER = 21;
                public const byte FCC = 4;
                public const byte REMAININGCAPACITY = 5;
                public const byte REMAININGENERGY = 6;
                public const byte SOC = 7;
                public const byte SOH = 8;

                // Not supported
                public const byte REMAININGTIME = 0;
                public const byte MAXIMUMCHARGE_I = 22;
                public const byte MAXIMUMCHARGE_V = 23;
                public const byte MAXIMUMDISCHARGE_I = 24;
                public const byte ENDOFDISCHARGE_V = 25;

                // For Uspcale
                public const byte POWERINCHARGE = 26;
                public const byte POWERINDISCHARGE = 27;

                public const byte HOUSEACTIVEPORERT_L1 = 32;
                public const byte HOUSEACTIVEPORERT_L2 = 33;
                public const byte HOUSEACTIVEPORERT_L3 = 34;
                public const byte HOUSEACTIVEPORERT_TOT = 35;
                public const byte HOUSEACTIVEPORERT_PV = 36;
            }



            /// <summary>
            /// Fuse-control measure indexes. MEAS_NUM = 22 matches the indexes 0..21: voltages
            /// 0..11, currents 12..21.
            /// </summary>
            public static class ReadPartnerMeasures_FuseControl
            {
                public const byte MEAS_NUM = 22;

                // The measures here are only the voltages and not the current.

                // Voltages common bus
                public const byte V_1A = 0;
                public const byte V_1B = 1;
                public const byte V_1C = 2;
                public const byte V_1D = 3;
                public const byte V_1E = 4;

                // Voltages common string
                public const byte V_2A = 5;
                public const byte V_2B = 6;
                public const byte V_2C = 7;
                public const byte V_2D = 8;
                public const byte V_2E = 9;

                public const byte V_1 = 10;
                public const byte V_2 = 11;

                // Fuse density current - common bus
                public const byte I_1A = 12;
                public const byte I_1B = 13;
                public const byte I_1C = 14;
                public const byte I_1D = 15;
                public const byte I_1E = 16;

                // Fuse density current - common string
                public const byte I_2A = 17;
                public const byte I_2B = 18;
                public const byte I_2C = 19;
                public const byte I_2D = 20;
                public const byte I_2E = 21;
            }



            /// <summary>
            /// Comm-board measure indexes. MEAS_NUM = 9 matches 0..8: raw readings 0..3, converted
            /// readings 4..8.
            /// </summary>
            public static class ReadPartnerMeasures_CommBoard
            {
                public const byte MEAS_NUM = 9;

                public const byte PT100_ANA = 0;
                public const byte PT1000_ANA = 1;

                public const byte AN_1_ANA = 2;
                public const byte AN_2_ANA = 3;

                public const byte PT100_CONV = 4;
                public const byte PT1000_CONV = 5;

                public const byte AN_1_CONV = 6;
                public const byte AN_2_CONV = 7;

                public const byte NTC_CONV = 8;
            }


            /// <summary>
            /// The state code differs from the count, so COMMSTATUS = 1 is a code and not an index
            /// from 0.
            /// </summary>
            public static class ReadPartnerStates_METER
            {
                public const byte MEAS_NUM = 1;
                public const byte COMMSTATUS = 1;
            }


            /// <summary>
            /// The three battery-pack state tables use identical codes 2..4, so one code set reads
            /// any pack.
            /// </summary>
            public static class ReadPartnerStates_BATTERYPACK1
            {
                public const byte MEAS_NUM = 3;
                public const byte WARNINGS = 2;
                public const byte FAULT1 = 3;
                public const byte FAULT2 = 4;
            }


            public static class ReadPartnerStates_BATTERYPACK2
            {
                public const byte MEAS_NUM = 3;
                public const byte WARNINGS = 2;
                public const byte FAULT1 = 3;
                public const byte FAULT2 = 4;
            }


            public static class ReadPartnerStates_BATTERYPACK3
            {
                public const byte MEAS_NUM = 3;
                public const byte WARNINGS = 2;
                public const byte FAULT1 = 3;
                public const byte FAULT2 = 4;
            }


            public static class ReadPartnerStates_BMS
            {
                public const byte MEAS_NUM = 2;
                public const byte COMMSTATUS = 2;
                public const byte CONTROLSTATUS = 3;
            }



            /// <summary>
            /// Indexes 0..10 match MEAS_NUM = 11. The 50 kW table below uses the same values.
            /// </summary>
            public static class ReadPartnerStates_Fuse_100Kw
            {
                public const byte MEAS_NUM = 11;

                public const byte STRINGCONTROLLERSTATUS = 0;

                public const byte FUSESTATES1 = 1;
                public const byte FUSESTATES2 = 2;
                public const byte FUSESTATES3 = 3;
                public const byte FUSESTATES4 = 4;

                public const byte PARUMBCURSTATE = 5;
                public const byte STRINGUMBCURSTATE1 = 6;
                public const byte STRINGUMBCURSTATE2 = 7;
                public const byte STRINGUMBCURSTATE3 = 8;
                public const byte STRINGUMBCURSTATE4 = 9;
                public const byte PAROVCURSTATE = 10;

            }


            public static class ReadPartnerStates_Slot_Fuse_100Kw
            {
                public const byte MEAS_NUM = 1;
                public const byte STRINGOVERCURRENTSTATES = 0;
            }



            public static class ReadPartnerStates_Fuse_50Kw
            {
                public const byte MEAS_NUM = 11;

                public const byte STRINGCONTROLLERSTATUS = 0;

                public const byte FUSESTATES1 = 1;
                public const byte FUSESTATES2 = 2;
                public const byte FUSESTATES3 = 3;
                public const byte FUSESTATES4 = 4;

                public const byte PARUMBCURSTATE = 5;
                public const byte STRINGUMBCURSTATE1 = 6;
                public const byte STRINGUMBCURSTATE2 = 7;
                public const byte STRINGUMBCURSTATE3 = 8;
                public const byte STRINGUMBCURSTATE4 = 9;
                public const byte PAROVCURSTATE = 10;

            }


            public static class ReadPartnerStates_Slot_Fuse_50Kw
            {
                public const byte MEAS_NUM = 1;
                public const byte STRINGOVERCURRENTSTATES = 0;
            }



            /// <summary>
            /// Meter parameter indexes. PAR_NUM = 5 matches 0..4.
            /// </summary>
            public static class ReadPartnerPar_METER
            {
                public const byte PAR_NUM = 5;
                public const byte TYPE = 0;
                public const byte ADDRESS = 1;
                public const byte BAUDRATE = 2;
                public const byte PARITY = 3;
                public const byte PHASE = 4;
            }


            /// <summary>
            /// Several BMS parameter codes share values (0, 1 and 5 each appear under more than one
            /// name), so which parameter a code means depends on the request.
            /// </summary>
            public static class ReadPartnerPar_BMS
            {
                public const byte PAR_NUM = 17;

                public const byte V_CTRL_MIN = 0;
                public const byte V_CTRL_MAX = 1;
                public const byte V_CTRL_HYS = 2;
                public const byte T_CTRL_MIN = 3;
                public const byte T_CTRL_MAX = 4;
                public const byte T_CTRL_HYS = 5;
                public const byte TYPE = 5;
                public const byte NUMBEROFBATTERYPACKS = 6;
                public const byte BAUDRATE = 7;
                public const byte PARITY = 8;
                public const byte BATTERYMANAGEMENT_MODE = 10; // Battery Bank Configuration

                public const byte POWERINCHARGE = 0;
                public const byte POWERINDISCHARGE = 1;

                public const byte CHARGERSTATUS = 11;
                public const byte SMOKEFIRECOVEROPENFAULTENABLE = 23; // 100kW with smoke detector only
                public const byte SMOKEFIRECOVEROPENFAULTDELAY = 30;  // 100kW with smoke detector only
                public const byte SMOKEFIRECOVEROPENFAULTRESET = 9;   // NOT WORKING!

                public const byte TESTMODESENABLE = 0;
            }


            /// <summary>
            /// Fuse parameter codes are sparse values from 144 to 195, not indexes counted from 0.
            /// </summary>
            public static class ReadPartnerPar_Fuse
            {
                public const byte PAR_NUM = 34;
                public const byte Current_Umb_Threshold = 144;
                public const byte OV_TH_G1 = 148;
                public const byte OC_TH_G1 = 152;
                public const byte OC_TH_G2 = 153;
                public const byte OC_TH_G3 = 154;
                public const byte OC_TH_G4 = 155;
                public const byte Current_Tolerance_G1 = 156;
                public const byte Current_Tolerance_G2 = 157;
                public const byte Current_Tolerance_G3 = 158;
                public const byte Current_Tolerance_G4 = 159;
                public const byte Current_Weight_1 = 163;
                public const byte Current_Weight_2 = 164;
                public const byte Current_Weight_3 = 165;
                public const byte Current_Weight_4 = 166;
                public const byte Current_Weight_5 = 167;
                public const byte Current_Weight_6 = 168;
                public const byte Current_Weight_7 = 169;
                public const byte Current_Weight_8 = 170;
                public const byte Current_Weight_9 = 171;
                public const byte Current_Weight_10 = 172;
                public const byte Current_Weight_11 = 173;
                public const byte Current_Weight_12 = 174;
                public const byte Current_Weight_13 = 175;
                public const byte Current_Weight_14 = 176;
                public const byte Current_Weight_15 = 177;
                public const byte Current_Weight_16 = 178;
                public const byte Current_Weight_17 = 179;
                public const byte Current_Weight_18 = 180;
                public const byte Current_Weight_19 = 181;
                public const byte Current_Weight_20 = 182;
                public const byte Current_Weight_21 = 183;
                public const byte Current_Weight_22 = 184;
                public const byte Current_Weight_23 = 185;
                public const byte Current_Weight_24 = 186;
                public const byte Current_Umb_Time = 195;
            }




            /// <summary>
            /// Codes for the system command. V_BULK_SET and MPPT_SCAN each take two code values
            /// (3-4 and 5-6).
            /// </summary>
            public static class SystemCommandParameters
            {
                public const byte REMOTE_ONOFF = 1;
                public const byte MPPT_ONOFF = 2;
                public const byte V_BULK_SET = 3; // 3-4
                public const byte MPPT_SCAN = 5; // 5-6
                public const byte AUTO_EXCLUSION_RESET = 8;
                public const byte MPPT_STATE = 7;
                public const byte AI_ONOFF = 9;
            }



            /// <summary>
            /// Measure codes for the value-request command. SINGLE_MODULE_VALUE and GLOBAL_VALUE
            /// select the scope and are separate from the measure code, so GLOBAL_VALUE and
            /// AC_VOLTAGE can both be 1.
            /// </summary>
            public static class ValRequestParameters
            {
                // COMMON PARAMETERS
                public const byte SINGLE_MODULE_VALUE = 0; // Default value, can be omitted
                public const byte GLOBAL_VALUE = 1;

                // PHOTOVOLTAIC
                public const byte V_PANEL = 60; // MANDATORY USED FOR GLOBAL

                // OPTIMIZERS
                public const byte V_IN = 23; // 23 Mono-channel module, 26 Two-channels module
                public const byte V_BULK_HIGH = 45;
                public const byte V_BULK_LOW = 46;
                public const byte V_BULK = 5; //  MANDATORY USED FOR GLOBAL; // 5 Single-phase/Mono-channel module, 31 Single-phase/Three-phase module, 33 Two-channels module
                public const byte V_BULK_DC_DC = 31;
                public const byte V_BULK_MID = 33;
                public const byte I_LEAK_BOOSTER = 6; // = 10mA // SHOULDN'T BE AVAILABLE!
                public const byte I_LEAK_INVERTER = 7; //  = 10mA // SHOULDN'T BE AVAILABLE!
                public const byte R_ISO = 30;
                public const byte I_IN = 25; // Channel 1 input current
                public const byte P_IN = 8; // MANDATORY USED FOR GLOBAL
                public const byte V_IN_2 = 26; // Channel 2 input voltage
                public const byte I_IN_2 = 27; // Channel 2 input current
                public const byte P_IN_2 = 9;
                public const byte INT_V_RN = 11;
                public const byte INT_V_SN = 12;
                public const byte INT_V_TN = 13;
                public const byte V_RN = 61;
                public const byte V_SN = 62;
                public const byte V_TN = 63;

                // OPTIMIZERS DC/DC
                public const byte V_BACKUP = 180; // Also for BulkUp
                public const byte V_IN_REDUNDANT = 183;
                public const byte V_IN_2_REDUNDANT = 184;
                public const byte FAC_DcDc = 29;
                public const byte V_RN_DcDc = 28;
                public const byte V_SN_DcDc = 66;
                public const byte V_TN_DcDc = 68;

                // GRID
                public const byte I_R = 39;
                public const byte I_S = 40;
                public const byte I_T = 41;
                public const byte F_R = 42;
                public const byte F_S = 43;
                public const byte F_T = 44;

                // INVERTER AC OUTPUT
                public const byte AC_VOLTAGE = 1; // MANDATORY USED FOR GLOBAL
                /// <summary>
                /// Code 28 is also V_RN_DcDc, so the same byte is requested under both names.
                /// </summary>
                public const byte AC_VOLTAGE_REDUNDANT = 28; // Only for traco!
                public const byte AC_CURRENT = 2; // MANDATORY USED FOR GLOBAL
                public const byte AC_POWER = 3; // MANDATORY USED FOR GLOBAL
                public const byte AC_FREQ = 4; // MANDATORY USED FOR GLOBAL

                // INVERTER AC COMMANDS
                public const byte ACTUAL_POWER_LIMIT = 64; // [Features not yet available]
                public const byte NOMINAL_POWER = 78; // [Features not yet available]
                public const byte Q_GRID = 103; // Also used for Traco!

                // INVERTER PHYSICAL MEASURES
                public const byte FAN_GRID_TIED_1 = 52; // MANDATORY USED FOR GLOBAL - Indoor / N/A for Line-Interactive
                public const byte FAN_GRID_TIED_2 = 53; // N/A for Line-Interactive
                public const byte FAN_2 = 54; // N/A for Line-Interactive
                public const byte FAN_3 = 55; // N/A for Line-Interactive
                public const byte T_INNER = 21; // MANDATORY USED FOR GLOBAL
                public const byte T_BOOSTER = 22; // N/A for Inverter
                public const byte T_MCU = 47; // N/A for Traco
                public const byte T_POWER = 48; // N/A for Traco
                public const byte T_SINK = 49; // N/A for Traco
                public const byte T_AMB = 50; // N/A for Traco
                public const byte T_2 = 51; // N/A for Traco
                /// <summary>
                /// Code 52 is also FAN_GRID_TIED_1, so the same byte is requested under both names.
                /// </summary>
                public const byte T_3 = 52; // N/A for Traco
                public const byte V_PH_1_N = 38; // N/A for Traco

                // INTERNAL MEASURES: INPUT
                public const byte P_PEAK_ABS = 34;
                public const byte P_PEAK_TOD = 35;

                // INTERNAL MEASURES:  WEATHER MEASURES
                public const byte WIND_F = 37;

                // INTERNAL MEASURES:  USER MEASURES
                public const byte P_LIM_APPLIED = 64;
                public const byte COS_PHI_APPLIED = 65;

                // TRACO
                public const byte T_IGBT1_R = 160;
                public const byte T_IGBT2_R = 161;
                public const byte T_IGBT1_S = 162;
                public const byte T_IGBT2_S = 163;
                public const byte T_IGBT1_T = 164;
                public const byte T_IGBT2_T = 165;
                public const byte T_MODULE = 167;
                public const byte T_ACBOX = 168;
                public const byte V_PH_2_N = 92;
                public const byte T_BOOSTERMAX = 171;  // MANDATORY USED FOR GLOBAL
                public const byte T_INVERTERMAX = 173; // MANDATORY USED FOR GLOBAL
                public const byte PAC_R = 71;
                public const byte PAC_S = 72;
                public const byte PAC_T = 73;
                public const byte V_CAT_RS = 85;
                public const byte V_CAT_ST = 86;
                public const byte V_CAT_TR = 87;

                // BATTERY
                public const byte V_BATT_1 = 140; // Mandatory used for Global
                public const byte V_BATT_2 = 141;
                public const byte V_BATT_3 = 142;
                public const byte V_BATT_4 = 143;
                public const byte I_BATT_1 = 144; // Mandatory used for Global
                public const byte I_BATT_2 = 145;
                public const byte I_BATT_3 = 146;
                public const byte I_BATT_4 = 147;
                public const byte P_BATT_1 = 148; // Primarily on Multiline!!! Summ all BMS in Monoline!
                public const byte P_BATT_2 = 149;
                public const byte P_BATT_3 = 150;
                public const byte P_BATT_4 = 151;

                // FUSE CONTROL
                public const byte I_CAP_R = 155;
                public const byte I_CAP_S = 156;
                public const byte I_CAP_T = 157;

                // I Leak Supervisor
                public const byte ILEAKSUPERVISOR_TOTAL = 159; // Not feasible at the moment!
                public const byte ILEAKSUPERVISOR_RES = 179; // Not feasible at the moment!
            }


            /// <summary>
            /// Measure codes for global requests. Their values overlap with ValRequestParameters,
            /// so the table used must match the request type.
            /// </summary>
            public static class ValRequestParametersGlobal
            {
                // ENVIRONMENT (depend on which sensor is mounted)
                public const byte HUMIDITY = 7; // Not implemented in 4500

                //SLOT C (depends on which sensor is mounted: FC, BCC, Meter, COMM BOARD)
                public const byte BOARDTEMP = 40; // Not implemented in 4500
                public const byte AN_IN_1 = 28; // Not implemented in 4500 and Meter
                public const byte AN_IN_2 = 29; // Not implemented in 4500 and Meter

                // SYSTEM (depends on which sensor is mounted: FC, BCC, Meter)
                public const byte SYSACTIVEPOWER = 8; // Not implemented in 4500. Use Meter or collect data from Inverter products.
                public const byte SYSREACTIVEPOWER = 9; // Not implemented in 4500. Use Meter or collect data from Inverter products.
                public const byte SYSGRIDFREQUENCY = 21; // Not implemented in 4500. Use Meter or collect data from Inverter products.
                public const byte SYSGRIDCURRENT_R = 11; // Not implemented in 4500. Use Meter or collect data from Inverter products.
                public const byte SYSGRIDCURRENT_S = 12; // Not implemented in 4500. Use Meter or collect data from Inverter products.
                public const byte SYSGRIDCURRENT_T = 13; // Not implemented in 4500. Use Meter or collect data from Inverter products.
                public const byte SYSGRIDAVGCURRENT = 23; // Not implemented in 4500. Use Meter or collect data from Inverter products.
                public const byte SYSGRIDVOLTAGE_R = 15; // Not implemented in 4500. Use Meter or collect data from Inverter products.
                public const byte SYSGRIDVOLTAGE_S = 16; // Not implemented in 4500. Use Meter or collect data from Inverter products.
                public const byte SYSGRIDVOLTAGE_T = 17; // Not implemented in 4500. Use Meter or collect data from Inverter products.
                public const byte SYSGRIDAVGVOLTAGE = 18; // Not implemented in 4500. Use Meter or collect data from Inverter products.
                public const byte SYSPOWERFACTOR = 14; // Not implemented in 4500. Use Meter or collect data from Inverter products.
                public const byte SYSINVOLTAGE = 10; // Not implemented in 4500
                public const byte SYSINCURRENT = 20; // Not implemented in 4500
                public const byte SYSINPOWER = 19; // Not implemented in 4500
                public const byte SYSGROUNDCURRENT = 22; // Not implemented in 4500
            }
        }
    }
}
