/*
 * Builds a fixed table of POWERCOM parameter descriptors for the supervisor's configuration
 * registers. Each public static Parameter_ID, or each element of an array of them, gets a register
 * index, a data-type byte taken from REGISTER_TYPE, and an owner made of a group byte and a
 * Node_ID. Arrays are addressed by casting a companion enum member to int, so the enum's order
 * decides which element a name reaches, while the register index comes only from the assignments
 * in the static constructor. That constructor runs once, before these statics are first used, and
 * every descriptor's settings come from it. Most groups follow one pattern: a disable or
 * configuration register at a block base such as 0x1100, then slot entries at base+1 upward.
 */
using System;


namespace RenviLin
{
    namespace Aurora
    {



        public static partial class Aurora_GlobalSettings
        {


            #region POWERCOM Definition

            /// <summary>
            /// Register data types of the POWERCOM parameter IDs (Parameter_ID.DataType), as
            /// POWERCOM_StandardParameter_IDs_Core types the same indexes.
            /// </summary>
            public static class REGISTER_TYPE
            {
                /// <summary>
                /// BIT16 resolves to the DATA_TYPE_UInt32 member of AuroraPOWERCOM.DataType, cast
                /// to byte. The constructor uses it for modes, debouncing, the DOUT entries, the
                /// standalone counters, fan timing and serial settings. The cast value, not the
                /// constant's name, is what ends up in Parameter_ID.DataType.
                /// </summary>
                public const byte BIT16 = (byte)AuroraPOWERCOM.DataType.DATA_TYPE_UInt32;
                /// <summary>
                /// SBIT16 resolves to DATA_TYPE_Float. The constructor gives it to threshold,
                /// slope, duty, temperature and similar numeric slot entries such as Istart, Istop,
                /// MinDuty and Temp.
                /// </summary>
                public const byte SBIT16 = (byte)AuroraPOWERCOM.DataType.DATA_TYPE_Float;
                /// <summary>
                /// BIT32 resolves to DATA_TYPE_Flags. Every DisableRegister carries it, as do the
                /// standalone configuration register and ID-style or configuration slot entries
                /// such as InputId, OutputId, TimerId, OwnerId and Configuration.
                /// </summary>
                public const byte BIT32 = (byte)AuroraPOWERCOM.DataType.DATA_TYPE_Flags;
                /// <summary>
                /// ASTER resolves to DATA_TYPE_UInt8, and the serial link Address entry is the only
                /// descriptor in this table that uses it.
                /// </summary>
                public const byte ASTER = (byte)AuroraPOWERCOM.DataType.DATA_TYPE_UInt8; // RS485 address: one byte
            }


            public static partial class POWERCOM_StandardParameter_IDs
            {


                /// <summary>
                /// This index is used for read the mode of communication
                /// </summary>
                public static Parameter_ID SUPERVISOR_InputMode = new Parameter_ID();

                /// <summary>
                /// This index is used to Read and Write the Grounding mode for the PVI 12_5 model
                /// </summary>
                public static Parameter_ID SUPERVISOR_GroundingMode = new Parameter_ID();


                /// <summary>
                /// Configuration for Derating
                /// Type = C3P0
                /// </summary>
                public static Parameter_ID SUPERVISOR_Derating_DisableRegister = new Parameter_ID();
                /// <summary>
                /// Configuration for Derating
                /// Type = C3P0
                /// </summary>
                public enum SUPERVISOR_Derating_Slot_Parameter : int
                {
                    /// <summary>
                    /// Input ID
                    /// </summary>
                    InputId,
                    /// <summary>
                    /// Output ID
                    /// </summary>
                    OutputId,
                    /// <summary>
                    /// Start current Id
                    /// </summary>
                    Istart,
                    /// <summary>
                    /// Stop current ID
                    /// </summary>
                    Istop,
                    /// <summary>
                    /// Output end ID
                    /// </summary>
                    Ostop,
                    /// <summary>
                    /// Slot configuration
                    /// </summary>
                    Configuration,
                    /// <summary>
                    /// Ramp slope
                    /// </summary>
                    RampSlope,
                    /// <summary>
                    /// _NUM_ is the member count (7) and equals the literal length of
                    /// SUPERVISOR_Derating_Slot_FIRST. If a member is added without enlarging that
                    /// array, the static constructor indexes past its end and throws, and the whole
                    /// type then fails to initialise.
                    /// </summary>
                    _NUM_
                }
                /// <summary>
                /// Configuration for Derating
                /// Type = C3P0
                /// </summary>
                public static Parameter_ID[] SUPERVISOR_Derating_Slot_FIRST = new Parameter_ID[7];

                /// <summary>
                /// Configuration for Derating
                /// Type = C3P0
                /// </summary>
                public enum SUPERVISOR_Derating_Slot_Extended_Parameter : int
                {
                    /// <summary>
                    /// Keeps the output at the static value set in case of alarm.
                    /// </summary>
                    Ostart,
                    /// <summary>
                    /// Reserved_1 to Reserved_15 only hold positions 1 to 15, which makes _NUM_ 16
                    /// to match SUPERVISOR_Derating_Slot_Extended_FIRST. The constructor gives none
                    /// of them an index, type or owner.
                    /// </summary>
                    Reserved_1,
                    Reserved_2,
                    Reserved_3,
                    Reserved_4,
                    Reserved_5,
                    Reserved_6,
                    Reserved_7,
                    Reserved_8,
                    Reserved_9,
                    Reserved_10,
                    Reserved_11,
                    Reserved_12,
                    Reserved_13,
                    Reserved_14,
                    Reserved_15,
                    _NUM_
                }
                /// <summary>
                /// Configuration for Derating
                /// Type = C3P0
                /// </summary>
                public static Parameter_ID[] SUPERVISOR_Derating_Slot_Extended_FIRST = new Parameter_ID[16];



                /// <summary>
                /// Configuration for Thermal Protection
                /// Type = C3P0
                /// </summary>
                public static Parameter_ID SUPERVISOR_ThermalProtection_DisableRegister = new Parameter_ID();
                /// <summary>
                /// Configuration for Thermal Protection
                /// Type = C3P0
                /// </summary>
                public enum SUPERVISOR_ThermalProtection_Slot_Parameter : int
                {
                    /// <summary>
                    /// Input ID
                    /// </summary>
                    InputId,
                    /// <summary>
                    /// Stop threshold ID
                    /// </summary>
                    StopThreshold,
                    /// <summary>
                    /// Start threshold ID
                    /// </summary>
                    StartThreshold,
                    /// <summary>
                    /// Slope ID
                    /// </summary>
                    Slope,
                    /// <summary>
                    /// Duration ID
                    /// </summary>
                    Duration,
                    /// <summary>
                    /// _NUM_ is 5, matching the length of SUPERVISOR_ThermalProtection_Slot_FIRST.
                    /// The five members map in enum order to registers 0x1201 to 0x1205, so each
                    /// index is 0x1201 plus the member's value.
                    /// </summary>
                    _NUM_
                }
                /// <summary>
                /// Configuration for Thermal Protection
                /// Type = C3P0
                /// </summary>
                public static Parameter_ID[] SUPERVISOR_ThermalProtection_Slot_FIRST = new Parameter_ID[5];


                /// <summary>
                /// This Registers holds the configurable features for activation/deactivation for each of the FANs. Each bit corresponds to one FAN Slot
                /// </summary>
                public static Parameter_ID SUPERVISOR_Fan_DisableRegister = new Parameter_ID();
                /// <summary>
                /// Configuration for FAN
                /// Type = C3P0_2
                /// </summary>
                public enum SUPERVISOR_Fan_Slot_Parameter : int
                {
                    /// <summary>
                    /// Owner Id
                    /// </summary>
                    OwnerId,
                    /// <summary>
                    /// Input ON Id
                    /// </summary>
                    InputOnId,
                    /// <summary>
                    /// Output Id
                    /// </summary>
                    OutputId,
                    /// <summary>
                    /// Input ON Defrost Id
                    /// </summary>
                    InputOnDefrost,
                    /// <summary>
                    /// Input ON Cooling Id
                    /// </summary>
                    InputOnCooling,
                    /// <summary>
                    /// Threshold of hysteresis
                    /// </summary>
                    Ihysteresis,
                    /// <summary>
                    /// Speed fault threshold
                    /// </summary>
                    Sfault,
                    /// <summary>
                    /// _NUM_ is 7, matching SUPERVISOR_Fan_Slot_FIRST. OwnerId (0) through Sfault
                    /// (6) map to 0x1301 through 0x1307. For example, Sfault is 6, so it gets
                    /// 0x1301 + 6 = 0x1307.
                    /// </summary>
                    _NUM_
                }
                /// <summary>
                /// Configuration for FAN
                /// Type = C3P0_2
                /// </summary>
                public static Parameter_ID[] SUPERVISOR_Fan_Slot_FIRST = new Parameter_ID[7];

                /// <summary>
                /// Configuration for FAN
                /// Type = C3P0_2
                /// </summary>
                public enum SUPERVISOR_Fan_Slot_Parameter_ext : int
                {
                    /// <summary>
                    /// Input ID for forcing fans to stop (the lowest between two given, one per side, will actually be used)
                    /// </summary>
                    InputIdForcingFanStop,
                    /// <summary>
                    /// Imin command forcing fan stop (not used by control librairies) (@1%)
                    /// </summary>
                    IminForcingFanStop,
                    /// <summary>
                    /// Threshold of hysteresis of Imin command (not used by control libraries) (@1%)
                    /// </summary>
                    IhysteresisForForcedFanStop,
                    /// <summary>
                    /// Configuration Regsiter for FAN
                    /// </summary>
                    ConfigurationRegister,
                    /// <summary>
                    /// Input Off Id for normal mode
                    /// </summary>
                    InputOffId,
                    /// <summary>
                    /// Input Off Id for Defrost mode (Id = 0 in cooling mode)
                    /// </summary>
                    InputOffDefrost,
                    /// <summary>
                    /// Input Off Id for Cooling mode (Id = 0 in resonant mode)
                    /// </summary>
                    InputOffCooling,
                    /// <summary>
                    /// Fan stop minimum time in minutes
                    /// </summary>
                    FanOnMinTime,
                    /// <summary>
                    /// Fan fault trip time in Seconds
                    /// </summary>
                    FanFaulTripTime,
                    /// <summary>
                    /// _NUM_ is 9, matching SUPERVISOR_Fan_Slot_FIRST_ext. This block has no
                    /// register at its base the way the base fan block does, so
                    /// InputIdForcingFanStop (0) sits exactly at 0x2C00 and FanFaulTripTime (8) at
                    /// 0x2C08.
                    /// </summary>
                    _NUM_
                }
                /// <summary>
                /// Configuration for FAN
                /// Type = C3P0_2
                /// </summary>
                public static Parameter_ID[] SUPERVISOR_Fan_Slot_FIRST_ext = new Parameter_ID[9];



                /// <summary>
                /// Disable register for the digital input block. The constructor places it at
                /// 0x1500 with BIT32, and its three slot entries follow at 0x1501 to 0x1503.
                /// </summary>
                public static Parameter_ID SUPERVISOR_DIN_DisableRegister = new Parameter_ID();
                /// <summary>
                /// Configuration for Digital Inputs
                /// Type = C3P0
                /// </summary>
                public enum SUPERVISOR_DIN_Slot_Parameter : int
                {
                    /// <summary>
                    /// This input is used to Read the DIN Mode and Work mode, 3bits used only for mode selection.
                    /// </summary>
                    Mode,
                    /// <summary>
                    /// This index is used to Read the state of the DIN or GLI. Writing the inverter whatever value, which will trig the associated timer.
                    /// </summary>
                    Trigger,
                    /// <summary>
                    /// This is used to Read and Write the Din debouncing times
                    /// </summary>
                    Debouncing,
                    /// <summary>
                    /// _NUM_ is 3 and matches SUPERVISOR_DIN_Slot_FIRST. The enum order here is
                    /// Mode, Trigger, Debouncing, which is not the register order: the constructor
                    /// puts Debouncing at 0x1502 and Trigger at 0x1503.
                    /// </summary>
                    _NUM_
                }
                /// <summary>
                /// Configuration for Digital Inputs
                /// Type = C3P0
                /// </summary>
                public static Parameter_ID[] SUPERVISOR_DIN_Slot_FIRST = new Parameter_ID[3];


                /// <summary>
                /// Disable register for the digital output block. It sits at 0x1580, inside the
                /// same 0x15xx page as the digital inputs. The two blocks stay apart as long as the
                /// DIN entries remain below 0x1580.
                /// </summary>
                public static Parameter_ID SUPERVISOR_DOUT_DisableRegister = new Parameter_ID();
                /// <summary>
                /// Configuration for Digiral Outputs
                /// </summary>
                public enum SUPERVISOR_DOUT_Slot_Parameter : int
                {
                    /// <summary>
                    /// This index is used to read and write the value of the DOUT, in input I32.
                    /// To combine with Read or Set/reset bit 15, and to combine with Normal, Pulse Or Toggle mode.
                    /// </summary>
                    Mode,
                    /// <summary>
                    /// Reserverd1
                    /// </summary>
                    Reserved1,
                    /// <summary>
                    /// Reserved2
                    /// </summary>
                    Reserved2,
                    /// <summary>
                    /// _NUM_ is 3, matching SUPERVISOR_DOUT_Slot_FIRST. The constructor still gives
                    /// Reserved1 and Reserved2 full settings at 0x1582 and 0x1583, unlike the
                    /// reserved derating entries, which get none.
                    /// </summary>
                    _NUM_
                }
                /// <summary>
                /// Configuration for Digiral Outputs
                /// </summary>
                public static Parameter_ID[] SUPERVISOR_DOUT_Slot_FIRST = new Parameter_ID[3];


                /// <summary>
                /// Disable register for the PWM block. The constructor places it at 0x2300, with
                /// the four slot entries at 0x2301 to 0x2304.
                /// </summary>
                public static Parameter_ID SUPERVISOR_Pwm_DisableRegister = new Parameter_ID();
                /// <summary>
                /// Configuration for PWM
                /// </summary>
                public enum SUPERVISOR_Pwm_Slot_Parameter : int
                {
                    /// <summary>
                    /// Input Id for PWM
                    /// </summary>
                    InputId,
                    /// <summary>
                    /// Timer Id for PWM
                    /// </summary>
                    TimerId,
                    /// <summary>
                    /// Minimum Duty %
                    /// </summary>
                    MinDuty,
                    /// <summary>
                    /// PWM Configuration
                    /// </summary>
                    Configuration,
                    _NUM_
                }
                /// <summary>
                /// Configuration for PWM
                /// </summary>
                public static Parameter_ID[] SUPERVISOR_Pwm_Slot_FIRST = new Parameter_ID[4];


                /// <summary>
                /// Configuration register that heads the standalone block at 0x2900. It takes the
                /// place a DisableRegister has in the other blocks and shares the BIT32 tag and the
                /// POW_Supervisor owner.
                /// </summary>
                public static Parameter_ID SUPERVISOR_StandAlone_ConfigurationRegister = new Parameter_ID();
                /// <summary>
                /// Configuration for Stand alone
                /// </summary>

                public enum SUPERVISOR_StandAlone_Parameter : int
                {
                    /// <summary>
                    /// Number of standalone devices
                    /// </summary>
                    NbOfDevices,
                    /// <summary>
                    /// Master Slave status
                    /// Master = 1
                    /// Slave = 0
                    /// </summary>
                    MasterSlave,
                    /// <summary>
                    /// DC output
                    /// </summary>
                    Pdc,
                    /// <summary>
                    /// Temperature
                    /// </summary>
                    Temp,
                    /// <summary>
                    /// Cosphi
                    /// </summary>
                    Cosphi,
                    /// <summary>
                    /// PAC%
                    /// </summary>
                    PAC_REGULATION,
                    /// <summary>
                    /// Phase ordering
                    /// </summary>
                    PHASE_ORDERING,
                    /// <summary>
                    /// NULL paramter
                    /// </summary>
                    EMPTY,
                    /// <summary>
                    /// _NUM_ is 8, matching SUPERVISOR_StandAlone_FIRST. EMPTY is still a fully
                    /// configured entry, at 0x2908, owned by POW_Supervisor.
                    /// </summary>
                    _NUM_
                }
                /// <summary>
                /// Configuration for Stand alone
                /// </summary>
                public static Parameter_ID[] SUPERVISOR_StandAlone_FIRST = new Parameter_ID[8];

                /// <summary>
                /// Configuration for Serial Port
                /// </summary>
                public enum SUPERVISOR_SerialLink_Slot_Parameter : int
                {
                    /// <summary>
                    /// Node address
                    /// </summary>
                    Address,
                    /// <summary>
                    /// Baudrate
                    /// </summary>
                    BaudRate,
                    /// <summary>
                    /// Protocole
                    /// </summary>
                    Protocol,
                    /// <summary>
                    /// Parity
                    /// </summary>
                    Parity,
                    /// <summary>
                    /// _NUM_ is 4, matching SUPERVISOR_SerialLink_Slot_FIRST. This block has no
                    /// disable or configuration register in front of it, and its entries start at
                    /// 0x1401, with Address as member 0.
                    /// </summary>
                    _NUM_
                }
                /// <summary>
                /// Configuration for Serial Port
                /// </summary>
                public static Parameter_ID[] SUPERVISOR_SerialLink_Slot_FIRST = new Parameter_ID[4];

                /// <summary>
                /// C# runs this static constructor once, after all static field initialisers (the
                /// new Parameter_ID() calls and the array allocations above) and before any static
                /// member is first accessed. Code that reads these fields therefore sees the values
                /// set here. Only one static constructor may exist across all parts of this partial
                /// class. If anything here throws, for example an enum value beyond an array's
                /// length, every later access to the type fails with a TypeInitializationException.
                /// </summary>
                static POWERCOM_StandardParameter_IDs()
                {
                    #region Initialisation for Input Mode
                    // Input mode register at index 0xF03, tagged BIT16. Its owner group byte is
                    // 0x7E, the only non-zero group byte in this table; every other descriptor set
                    // here uses group 0.
                    SUPERVISOR_InputMode.Index = 0xF03;
                    SUPERVISOR_InputMode.DataType = REGISTER_TYPE.BIT16;
                    SUPERVISOR_InputMode._Owner._GroupByte = 0x7E;
                    // Node_ID.POW_Supervisor is the owner node for nearly every descriptor in this
                    // constructor. Only four standalone entries name POW_Inverter instead.
                    SUPERVISOR_InputMode._Owner._Node_ID = Node_ID.POW_Supervisor;
                    #endregion


                    #region Initialisation for Grounding Mode
                    // Grounding mode register at 0xD01, tagged BIT16, with group 0 and the
                    // supervisor as owner, like most entries that follow.
                    SUPERVISOR_GroundingMode.Index = 0xD01;
                    SUPERVISOR_GroundingMode.DataType = REGISTER_TYPE.BIT16;
                    SUPERVISOR_GroundingMode._Owner._GroupByte = 0;
                    SUPERVISOR_GroundingMode._Owner._Node_ID = Node_ID.POW_Supervisor;
                    #endregion





                    #region Initialisation for Configuration for Derating
                    // Derating block base: the disable register at 0x1100, tagged BIT32, with the
                    // slot entries following at 0x1101 to 0x1107. Each descriptor in every block
                    // is given the same four settings: Index, DataType, _GroupByte and _Node_ID. A
                    // new entry needs all four, or it keeps whatever a fresh Parameter_ID holds.
                    SUPERVISOR_Derating_DisableRegister.Index = 0x1100;
                    SUPERVISOR_Derating_DisableRegister.DataType = REGISTER_TYPE.BIT32;
                    SUPERVISOR_Derating_DisableRegister._Owner._GroupByte = 0;
                    SUPERVISOR_Derating_DisableRegister._Owner._Node_ID = Node_ID.POW_Supervisor;

                    // Gives each of the seven derating slots its own fresh Parameter_ID before the
                    // per-member assignments below. The loop bound is the array's length, not
                    // _NUM_, so the two must agree.
                    for (int i = 0; i < SUPERVISOR_Derating_Slot_FIRST.Length; i++) SUPERVISOR_Derating_Slot_FIRST[i] = new Parameter_ID();

                    // The element position comes from the enum cast. InputId is 0, so element 0
                    // gets 0x1101, and each following member adds one, ending with RampSlope (6)
                    // at 0x1107.
                    SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.InputId].Index = 0x1101;
                    SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.InputId].DataType = REGISTER_TYPE.BIT32;
                    SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.InputId]._Owner._GroupByte = 0;
                    SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.InputId]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    // OutputId (1) at 0x1102 is tagged BIT32 like InputId, so both ID entries
                    // carry DATA_TYPE_Flags.
                    SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.OutputId].Index = 0x1102;
                    SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.OutputId].DataType = REGISTER_TYPE.BIT32;
                    SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.OutputId]._Owner._GroupByte = 0;
                    SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.OutputId]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    // Istart, Istop, Ostop and RampSlope are tagged SBIT16 (DATA_TYPE_Float),
                    // while InputId, OutputId and Configuration keep BIT32.
                    SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Istart].Index = 0x1103;
                    SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Istart].DataType = REGISTER_TYPE.SBIT16;
                    SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Istart]._Owner._GroupByte = 0;
                    SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Istart]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Istop].Index = 0x1104;
                    SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Istop].DataType = REGISTER_TYPE.SBIT16;
                    SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Istop]._Owner._GroupByte = 0;
                    SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Istop]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Ostop].Index = 0x1105;
                    SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Ostop].DataType = REGISTER_TYPE.SBIT16;
                    SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Ostop]._Owner._GroupByte = 0;
                    SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Ostop]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    // Configuration is member 5, so it sits at 0x1101 + 5 = 0x1106, between Ostop
                    // and RampSlope, exactly as in the enum.
                    SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Configuration].Index = 0x1106;
                    SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Configuration].DataType = REGISTER_TYPE.BIT32;
                    SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Configuration]._Owner._GroupByte = 0;
                    SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Configuration]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.RampSlope].Index = 0x1107;
                    SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.RampSlope].DataType = REGISTER_TYPE.SBIT16;
                    SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.RampSlope]._Owner._GroupByte = 0;
                    SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.RampSlope]._Owner._Node_ID = Node_ID.POW_Supervisor;


                    // Creates all 16 extended derating entries, including the 15 reserved
                    // positions, which receive no further settings in this constructor.
                    for (int i = 0; i < SUPERVISOR_Derating_Slot_Extended_FIRST.Length; i++) SUPERVISOR_Derating_Slot_Extended_FIRST[i] = new Parameter_ID();
                    // Ostart, member 0, is the only extended entry configured. It lives in a
                    // separate block at 0x2400 rather than right after RampSlope at 0x1108, and it
                    // is tagged SBIT16.
                    SUPERVISOR_Derating_Slot_Extended_FIRST[(int)SUPERVISOR_Derating_Slot_Extended_Parameter.Ostart].Index = 0x2400;
                    SUPERVISOR_Derating_Slot_Extended_FIRST[(int)SUPERVISOR_Derating_Slot_Extended_Parameter.Ostart].DataType = REGISTER_TYPE.SBIT16;
                    SUPERVISOR_Derating_Slot_Extended_FIRST[(int)SUPERVISOR_Derating_Slot_Extended_Parameter.Ostart]._Owner._GroupByte = 0;
                    SUPERVISOR_Derating_Slot_Extended_FIRST[(int)SUPERVISOR_Derating_Slot_Extended_Parameter.Ostart]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    #endregion













                    #region Initialisation for Configuration for Thermal Protection
                    // Thermal protection base at 0x1200 with BIT32, followed by five slot entries
                    // at 0x1201 to 0x1205.
                    SUPERVISOR_ThermalProtection_DisableRegister.Index = 0x1200;
                    SUPERVISOR_ThermalProtection_DisableRegister.DataType = REGISTER_TYPE.BIT32;
                    SUPERVISOR_ThermalProtection_DisableRegister._Owner._GroupByte = 0;
                    SUPERVISOR_ThermalProtection_DisableRegister._Owner._Node_ID = Node_ID.POW_Supervisor;


                    // Creates the five thermal protection descriptors that the following
                    // assignments fill by enum position.
                    for (int i = 0; i < SUPERVISOR_ThermalProtection_Slot_FIRST.Length; i++) SUPERVISOR_ThermalProtection_Slot_FIRST[i] = new Parameter_ID();

                    // InputId (0) at 0x1201 is the only BIT32 thermal slot; StopThreshold through
                    // Duration are all SBIT16.
                    SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.InputId].Index = 0x1201;
                    SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.InputId].DataType = REGISTER_TYPE.BIT32;
                    SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.InputId]._Owner._GroupByte = 0;
                    SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.InputId]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    // StopThreshold comes before StartThreshold in both the enum and the register
                    // numbering: 0x1202, then 0x1203.
                    SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.StopThreshold].Index = 0x1202;
                    SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.StopThreshold].DataType = REGISTER_TYPE.SBIT16;
                    SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.StopThreshold]._Owner._GroupByte = 0;
                    SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.StopThreshold]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.StartThreshold].Index = 0x1203;
                    SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.StartThreshold].DataType = REGISTER_TYPE.SBIT16;
                    SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.StartThreshold]._Owner._GroupByte = 0;
                    SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.StartThreshold]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    // Slope (3) and Duration (4) complete the block at 0x1204 and 0x1205, both as
                    // SBIT16 values.
                    SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.Slope].Index = 0x1204;
                    SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.Slope].DataType = REGISTER_TYPE.SBIT16;
                    SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.Slope]._Owner._GroupByte = 0;
                    SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.Slope]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.Duration].Index = 0x1205;
                    SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.Duration].DataType = REGISTER_TYPE.SBIT16;
                    SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.Duration]._Owner._GroupByte = 0;
                    SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.Duration]._Owner._Node_ID = Node_ID.POW_Supervisor;
                    #endregion



                    #region Initialisation for Fan Slot  Parameters

                    // Fan disable register at 0x1300 with BIT32. The base fan slots follow at
                    // 0x1301 to 0x1307, and the extended fan entries live in the separate 0x2C00
                    // block.
                    SUPERVISOR_Fan_DisableRegister.Index = 0x1300;
                    SUPERVISOR_Fan_DisableRegister.DataType = REGISTER_TYPE.BIT32;
                    SUPERVISOR_Fan_DisableRegister._Owner._GroupByte = 0;
                    SUPERVISOR_Fan_DisableRegister._Owner._Node_ID = Node_ID.POW_Supervisor;

                    // The extended fan array is filled before the base one. The two loops touch
                    // separate arrays, so their order has no effect on the result.
                    for (int i = 0; i < SUPERVISOR_Fan_Slot_FIRST_ext.Length; i++) SUPERVISOR_Fan_Slot_FIRST_ext[i] = new Parameter_ID();

                    // Creates the seven base fan descriptors that are set below.
                    for (int i = 0; i < SUPERVISOR_Fan_Slot_FIRST.Length; i++) SUPERVISOR_Fan_Slot_FIRST[i] = new Parameter_ID();

                    // OwnerId, InputOnId and OutputId (members 0 to 2) map to 0x1301 to 0x1303 and
                    // are tagged BIT32.
                    SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.OwnerId].Index = 0x1301;
                    SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.OwnerId].DataType = REGISTER_TYPE.BIT32;
                    SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.OwnerId]._Owner._GroupByte = 0;
                    SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.OwnerId]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.InputOnId].Index = 0x1302;
                    SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.InputOnId].DataType = REGISTER_TYPE.BIT32;
                    SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.InputOnId]._Owner._GroupByte = 0;
                    SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.InputOnId]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.OutputId].Index = 0x1303;
                    SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.OutputId].DataType = REGISTER_TYPE.BIT32;
                    SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.OutputId]._Owner._GroupByte = 0;
                    SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.OutputId]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    // From InputOnDefrost (3, 0x1304) through Sfault (6, 0x1307), the base fan
                    // entries switch to SBIT16.
                    SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.InputOnDefrost].Index = 0x1304;
                    SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.InputOnDefrost].DataType = REGISTER_TYPE.SBIT16;
                    SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.InputOnDefrost]._Owner._GroupByte = 0;
                    SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.InputOnDefrost]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.InputOnCooling].Index = 0x1305;
                    SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.InputOnCooling].DataType = REGISTER_TYPE.SBIT16;
                    SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.InputOnCooling]._Owner._GroupByte = 0;
                    SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.InputOnCooling]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    // Ihysteresis is member 5, so it receives 0x1301 + 5 = 0x1306.
                    SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.Ihysteresis].Index = 0x1306;
                    SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.Ihysteresis].DataType = REGISTER_TYPE.SBIT16;
                    SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.Ihysteresis]._Owner._GroupByte = 0;
                    SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.Ihysteresis]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.Sfault].Index = 0x1307;
                    SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.Sfault].DataType = REGISTER_TYPE.SBIT16;
                    SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.Sfault]._Owner._GroupByte = 0;
                    SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.Sfault]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    // Extended fan entries index straight from 0x2C00. InputIdForcingFanStop is
                    // member 0, so it gets 0x2C00 exactly, tagged BIT32.
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.InputIdForcingFanStop].Index = 0x2C00;
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.InputIdForcingFanStop].DataType = REGISTER_TYPE.BIT32;
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.InputIdForcingFanStop]._Owner._GroupByte = 0;
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.InputIdForcingFanStop]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    // IminForcingFanStop and IhysteresisForForcedFanStop take 0x2C01 and 0x2C02,
                    // both SBIT16.
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.IminForcingFanStop].Index = 0x2C01;
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.IminForcingFanStop].DataType = REGISTER_TYPE.SBIT16;
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.IminForcingFanStop]._Owner._GroupByte = 0;
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.IminForcingFanStop]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.IhysteresisForForcedFanStop].Index = 0x2C02;
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.IhysteresisForForcedFanStop].DataType = REGISTER_TYPE.SBIT16;
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.IhysteresisForForcedFanStop]._Owner._GroupByte = 0;
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.IhysteresisForForcedFanStop]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    // ConfigurationRegister (3) at 0x2C03 and InputOffId (4) at 0x2C04 return to
                    // BIT32.
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.ConfigurationRegister].Index = 0x2C03;
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.ConfigurationRegister].DataType = REGISTER_TYPE.BIT32;
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.ConfigurationRegister]._Owner._GroupByte = 0;
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.ConfigurationRegister]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.InputOffId].Index = 0x2C04;
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.InputOffId].DataType = REGISTER_TYPE.BIT32;
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.InputOffId]._Owner._GroupByte = 0;
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.InputOffId]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    // InputOffDefrost and InputOffCooling (0x2C05, 0x2C06) are SBIT16, the same
                    // tag the base block gives InputOnDefrost and InputOnCooling.
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.InputOffDefrost].Index = 0x2C05;
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.InputOffDefrost].DataType = REGISTER_TYPE.SBIT16;
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.InputOffDefrost]._Owner._GroupByte = 0;
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.InputOffDefrost]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.InputOffCooling].Index = 0x2C06;
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.InputOffCooling].DataType = REGISTER_TYPE.SBIT16;
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.InputOffCooling]._Owner._GroupByte = 0;
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.InputOffCooling]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    // FanOnMinTime (7) and FanFaulTripTime (8), at 0x2C07 and 0x2C08, are tagged
                    // BIT16, which resolves to DATA_TYPE_UInt32.
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.FanOnMinTime].Index = 0x2C07;
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.FanOnMinTime].DataType = REGISTER_TYPE.BIT16;
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.FanOnMinTime]._Owner._GroupByte = 0;
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.FanOnMinTime]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.FanFaulTripTime].Index = 0x2C08;
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.FanFaulTripTime].DataType = REGISTER_TYPE.BIT16;
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.FanFaulTripTime]._Owner._GroupByte = 0;
                    SUPERVISOR_Fan_Slot_FIRST_ext[(int)SUPERVISOR_Fan_Slot_Parameter_ext.FanFaulTripTime]._Owner._Node_ID = Node_ID.POW_Supervisor;
                    #endregion


                    #region Initialisation for Digital Input Slots



                    // Digital input disable register at 0x1500, tagged BIT32.
                    SUPERVISOR_DIN_DisableRegister.Index = 0x1500;
                    SUPERVISOR_DIN_DisableRegister.DataType = REGISTER_TYPE.BIT32;
                    SUPERVISOR_DIN_DisableRegister._Owner._GroupByte = 0;
                    SUPERVISOR_DIN_DisableRegister._Owner._Node_ID = Node_ID.POW_Supervisor;

                    // Creates the three digital input descriptors. Which element each name reaches
                    // depends on the enum, not on the order of the assignments below.
                    for (int i = 0; i < SUPERVISOR_DIN_Slot_FIRST.Length; i++) SUPERVISOR_DIN_Slot_FIRST[i] = new Parameter_ID();

                    // Mode, member 0, gets 0x1501 with BIT16.
                    SUPERVISOR_DIN_Slot_FIRST[(int)SUPERVISOR_DIN_Slot_Parameter.Mode].Index = 0x1501;
                    SUPERVISOR_DIN_Slot_FIRST[(int)SUPERVISOR_DIN_Slot_Parameter.Mode].DataType = REGISTER_TYPE.BIT16;
                    SUPERVISOR_DIN_Slot_FIRST[(int)SUPERVISOR_DIN_Slot_Parameter.Mode]._Owner._GroupByte = 0;
                    SUPERVISOR_DIN_Slot_FIRST[(int)SUPERVISOR_DIN_Slot_Parameter.Mode]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    // Debouncing is member 2 but is assigned second and given 0x1502, so
                    // SUPERVISOR_DIN_Slot_FIRST[2] is the 0x1502 entry.
                    SUPERVISOR_DIN_Slot_FIRST[(int)SUPERVISOR_DIN_Slot_Parameter.Debouncing].Index = 0x1502;
                    SUPERVISOR_DIN_Slot_FIRST[(int)SUPERVISOR_DIN_Slot_Parameter.Debouncing].DataType = REGISTER_TYPE.BIT16;
                    SUPERVISOR_DIN_Slot_FIRST[(int)SUPERVISOR_DIN_Slot_Parameter.Debouncing]._Owner._GroupByte = 0;
                    SUPERVISOR_DIN_Slot_FIRST[(int)SUPERVISOR_DIN_Slot_Parameter.Debouncing]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    // Trigger is member 1, so SUPERVISOR_DIN_Slot_FIRST[1] holds 0x1503. It is the
                    // only BIT32 slot entry in this block.
                    SUPERVISOR_DIN_Slot_FIRST[(int)SUPERVISOR_DIN_Slot_Parameter.Trigger].Index = 0x1503;
                    SUPERVISOR_DIN_Slot_FIRST[(int)SUPERVISOR_DIN_Slot_Parameter.Trigger].DataType = REGISTER_TYPE.BIT32;
                    SUPERVISOR_DIN_Slot_FIRST[(int)SUPERVISOR_DIN_Slot_Parameter.Trigger]._Owner._GroupByte = 0;
                    SUPERVISOR_DIN_Slot_FIRST[(int)SUPERVISOR_DIN_Slot_Parameter.Trigger]._Owner._Node_ID = Node_ID.POW_Supervisor;
                    #endregion

                    #region Initialisation for Digital Outputs

                    // Digital output disable register at 0x1580, tagged BIT32.
                    SUPERVISOR_DOUT_DisableRegister.Index = 0x1580;
                    SUPERVISOR_DOUT_DisableRegister.DataType = REGISTER_TYPE.BIT32;
                    SUPERVISOR_DOUT_DisableRegister._Owner._GroupByte = 0;
                    SUPERVISOR_DOUT_DisableRegister._Owner._Node_ID = Node_ID.POW_Supervisor;


                    // Creates the three digital output descriptors, all of which are assigned
                    // below.
                    for (int i = 0; i < SUPERVISOR_DOUT_Slot_FIRST.Length; i++) SUPERVISOR_DOUT_Slot_FIRST[i] = new Parameter_ID();



                    // Mode (0) at 0x1581 is tagged BIT16, and every DOUT slot entry uses BIT16.
                    SUPERVISOR_DOUT_Slot_FIRST[(int)SUPERVISOR_DOUT_Slot_Parameter.Mode].Index = 0x1581;
                    SUPERVISOR_DOUT_Slot_FIRST[(int)SUPERVISOR_DOUT_Slot_Parameter.Mode].DataType = REGISTER_TYPE.BIT16;
                    SUPERVISOR_DOUT_Slot_FIRST[(int)SUPERVISOR_DOUT_Slot_Parameter.Mode]._Owner._GroupByte = 0;
                    SUPERVISOR_DOUT_Slot_FIRST[(int)SUPERVISOR_DOUT_Slot_Parameter.Mode]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    // Reserved1 and Reserved2 still receive full settings (0x1582 and 0x1583), so
                    // they can be addressed like Mode.
                    SUPERVISOR_DOUT_Slot_FIRST[(int)SUPERVISOR_DOUT_Slot_Parameter.Reserved1].Index = 0x1582;
                    SUPERVISOR_DOUT_Slot_FIRST[(int)SUPERVISOR_DOUT_Slot_Parameter.Reserved1].DataType = REGISTER_TYPE.BIT16;
                    SUPERVISOR_DOUT_Slot_FIRST[(int)SUPERVISOR_DOUT_Slot_Parameter.Reserved1]._Owner._GroupByte = 0;
                    SUPERVISOR_DOUT_Slot_FIRST[(int)SUPERVISOR_DOUT_Slot_Parameter.Reserved1]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    SUPERVISOR_DOUT_Slot_FIRST[(int)SUPERVISOR_DOUT_Slot_Parameter.Reserved2].Index = 0x1583;
                    SUPERVISOR_DOUT_Slot_FIRST[(int)SUPERVISOR_DOUT_Slot_Parameter.Reserved2].DataType = REGISTER_TYPE.BIT16;
                    SUPERVISOR_DOUT_Slot_FIRST[(int)SUPERVISOR_DOUT_Slot_Parameter.Reserved2]._Owner._GroupByte = 0;
                    SUPERVISOR_DOUT_Slot_FIRST[(int)SUPERVISOR_DOUT_Slot_Parameter.Reserved2]._Owner._Node_ID = Node_ID.POW_Supervisor;
                    #endregion

                    #region Initialisation for PWM Slot
                    // PWM disable register at 0x2300, tagged BIT32.
                    SUPERVISOR_Pwm_DisableRegister.Index = 0x2300;
                    SUPERVISOR_Pwm_DisableRegister.DataType = REGISTER_TYPE.BIT32;
                    SUPERVISOR_Pwm_DisableRegister._Owner._GroupByte = 0;
                    SUPERVISOR_Pwm_DisableRegister._Owner._Node_ID = Node_ID.POW_Supervisor;


                    // Creates the four PWM descriptors.
                    for (int i = 0; i < SUPERVISOR_Pwm_Slot_FIRST.Length; i++) SUPERVISOR_Pwm_Slot_FIRST[i] = new Parameter_ID();

                    // InputId (0) and TimerId (1) map to 0x2301 and 0x2302 and are tagged BIT32.
                    SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.InputId].Index = 0x2301;
                    SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.InputId].DataType = REGISTER_TYPE.BIT32;
                    SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.InputId]._Owner._GroupByte = 0;
                    SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.InputId]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.TimerId].Index = 0x2302;
                    SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.TimerId].DataType = REGISTER_TYPE.BIT32;
                    SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.TimerId]._Owner._GroupByte = 0;
                    SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.TimerId]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    // MinDuty (2) at 0x2303 is the PWM block's only SBIT16 entry.
                    SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.MinDuty].Index = 0x2303;
                    SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.MinDuty].DataType = REGISTER_TYPE.SBIT16;
                    SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.MinDuty]._Owner._GroupByte = 0;
                    SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.MinDuty]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    // Configuration (3) at 0x2304 closes the PWM block with BIT32.
                    SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.Configuration].Index = 0x2304;
                    SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.Configuration].DataType = REGISTER_TYPE.BIT32;
                    SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.Configuration]._Owner._GroupByte = 0;
                    SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.Configuration]._Owner._Node_ID = Node_ID.POW_Supervisor;
                    #endregion


                    #region Initialisation for Stand Alone Slots

                    // Standalone configuration register at 0x2900, tagged BIT32 and owned by
                    // POW_Supervisor.
                    SUPERVISOR_StandAlone_ConfigurationRegister.Index = 0x2900;
                    SUPERVISOR_StandAlone_ConfigurationRegister.DataType = REGISTER_TYPE.BIT32;
                    SUPERVISOR_StandAlone_ConfigurationRegister._Owner._GroupByte = 0;
                    SUPERVISOR_StandAlone_ConfigurationRegister._Owner._Node_ID = Node_ID.POW_Supervisor;

                    // Creates the eight standalone descriptors.
                    for (int i = 0; i < SUPERVISOR_StandAlone_FIRST.Length; i++) SUPERVISOR_StandAlone_FIRST[i] = new Parameter_ID();

                    // NbOfDevices (0) at 0x2901 and MasterSlave (1) at 0x2902 are BIT16 entries
                    // owned by POW_Supervisor.
                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.NbOfDevices].Index = 0x2901;
                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.NbOfDevices].DataType = REGISTER_TYPE.BIT16;
                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.NbOfDevices]._Owner._GroupByte = 0;
                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.NbOfDevices]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.MasterSlave].Index = 0x2902;
                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.MasterSlave].DataType = REGISTER_TYPE.BIT16;
                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.MasterSlave]._Owner._GroupByte = 0;
                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.MasterSlave]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    // Pdc (2) at 0x2903 is the block's only BIT32 slot entry.
                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.Pdc].Index = 0x2903;
                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.Pdc].DataType = REGISTER_TYPE.BIT32;
                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.Pdc]._Owner._GroupByte = 0;
                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.Pdc]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    // From Temp (3, 0x2904) through PHASE_ORDERING (6, 0x2907), the owner node
                    // switches to POW_Inverter while the index stays in the 0x2900 block. Temp and
                    // Cosphi are SBIT16; PAC_REGULATION and PHASE_ORDERING are BIT16.
                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.Temp].Index = 0x2904;
                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.Temp].DataType = REGISTER_TYPE.SBIT16;
                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.Temp]._Owner._GroupByte = 0;
                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.Temp]._Owner._Node_ID = Node_ID.POW_Inverter;

                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.Cosphi].Index = 0x2905;
                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.Cosphi].DataType = REGISTER_TYPE.SBIT16;
                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.Cosphi]._Owner._GroupByte = 0;
                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.Cosphi]._Owner._Node_ID = Node_ID.POW_Inverter;

                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.PAC_REGULATION].Index = 0x2906;
                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.PAC_REGULATION].DataType = REGISTER_TYPE.BIT16;
                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.PAC_REGULATION]._Owner._GroupByte = 0;
                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.PAC_REGULATION]._Owner._Node_ID = Node_ID.POW_Inverter;

                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.PHASE_ORDERING].Index = 0x2907;
                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.PHASE_ORDERING].DataType = REGISTER_TYPE.BIT16;
                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.PHASE_ORDERING]._Owner._GroupByte = 0;
                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.PHASE_ORDERING]._Owner._Node_ID = Node_ID.POW_Inverter;

                    // EMPTY (7) at 0x2908 goes back to POW_Supervisor as owner. The four entries
                    // before it are the only POW_Inverter-owned descriptors in this table.
                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.EMPTY].Index = 0x2908;
                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.EMPTY].DataType = REGISTER_TYPE.BIT16;
                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.EMPTY]._Owner._GroupByte = 0;
                    SUPERVISOR_StandAlone_FIRST[(int)SUPERVISOR_StandAlone_Parameter.EMPTY]._Owner._Node_ID = Node_ID.POW_Supervisor;
                    #endregion



                    #region Initialisation for Serial Port Slots

                    // Creates the four serial link descriptors. Unlike the other blocks, there is
                    // no disable or configuration register to set up first.
                    for (int i = 0; i < SUPERVISOR_SerialLink_Slot_FIRST.Length; i++) SUPERVISOR_SerialLink_Slot_FIRST[i] = new Parameter_ID();

                    // Address (0) at 0x1401 is the one ASTER-tagged entry, so it carries
                    // DATA_TYPE_UInt8.
                    SUPERVISOR_SerialLink_Slot_FIRST[(int)SUPERVISOR_SerialLink_Slot_Parameter.Address].Index = 0x1401;
                    SUPERVISOR_SerialLink_Slot_FIRST[(int)SUPERVISOR_SerialLink_Slot_Parameter.Address].DataType = REGISTER_TYPE.ASTER;
                    SUPERVISOR_SerialLink_Slot_FIRST[(int)SUPERVISOR_SerialLink_Slot_Parameter.Address]._Owner._GroupByte = 0;
                    SUPERVISOR_SerialLink_Slot_FIRST[(int)SUPERVISOR_SerialLink_Slot_Parameter.Address]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    // BaudRate (1) and Protocol (2), at 0x1402 and 0x1403, use BIT16.
                    SUPERVISOR_SerialLink_Slot_FIRST[(int)SUPERVISOR_SerialLink_Slot_Parameter.BaudRate].Index = 0x1402;
                    SUPERVISOR_SerialLink_Slot_FIRST[(int)SUPERVISOR_SerialLink_Slot_Parameter.BaudRate].DataType = REGISTER_TYPE.BIT16;
                    SUPERVISOR_SerialLink_Slot_FIRST[(int)SUPERVISOR_SerialLink_Slot_Parameter.BaudRate]._Owner._GroupByte = 0;
                    SUPERVISOR_SerialLink_Slot_FIRST[(int)SUPERVISOR_SerialLink_Slot_Parameter.BaudRate]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    SUPERVISOR_SerialLink_Slot_FIRST[(int)SUPERVISOR_SerialLink_Slot_Parameter.Protocol].Index = 0x1403;
                    SUPERVISOR_SerialLink_Slot_FIRST[(int)SUPERVISOR_SerialLink_Slot_Parameter.Protocol].DataType = REGISTER_TYPE.BIT16;
                    SUPERVISOR_SerialLink_Slot_FIRST[(int)SUPERVISOR_SerialLink_Slot_Parameter.Protocol]._Owner._GroupByte = 0;
                    SUPERVISOR_SerialLink_Slot_FIRST[(int)SUPERVISOR_SerialLink_Slot_Parameter.Protocol]._Owner._Node_ID = Node_ID.POW_Supervisor;

                    // Parity (3) at 0x1404 ends the serial block and the constructor. 0x1401 + 3 =
                    // 0x1404 keeps the enum-to-index offset used above.
                    SUPERVISOR_SerialLink_Slot_FIRST[(int)SUPERVISOR_SerialLink_Slot_Parameter.Parity].Index = 0x1404;
                    SUPERVISOR_SerialLink_Slot_FIRST[(int)SUPERVISOR_SerialLink_Slot_Parameter.Parity].DataType = REGISTER_TYPE.BIT16;
                    SUPERVISOR_SerialLink_Slot_FIRST[(int)SUPERVISOR_SerialLink_Slot_Parameter.Parity]._Owner._GroupByte = 0;
                    SUPERVISOR_SerialLink_Slot_FIRST[(int)SUPERVISOR_SerialLink_Slot_Parameter.Parity]._Owner._Node_ID = Node_ID.POW_Supervisor;
                    #endregion


                }
            }
            #endregion
        }
    }
}
