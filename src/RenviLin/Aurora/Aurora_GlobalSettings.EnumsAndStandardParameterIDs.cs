/*
 * Collects the numeric vocabulary the Aurora global-settings code uses: load policies, state
 * codes, formula evaluation codes, header sections, node addresses, protocol commands, operation
 * results and transfer states, all as enums nested in Aurora_GlobalSettings. Most enums are
 * byte-sized so a value can travel as one byte of a protocol frame.
 * POWERCOM_StandardParameter_IDs_Core also holds fixed Parameter_ID descriptors. Its static
 * constructor gives each descriptor an index, data type, group byte and owner node, and C# runs it
 * once, before any static member of that class is first used. Callers can read those descriptors
 * without an explicit setup call.
 */
using System;
using System.Windows.Forms;

using NationalInstruments;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;





namespace RenviLin.Aurora
{
    #region ##### COMBINED BY ORDER OF ASPIRIN CSC ######
    #region ##### 001 @ * QuadaTo_v1/Aurora_GlobalSettings.cs #####
    public static partial class Aurora_GlobalSettings
    {
        #region 

        /// <summary>
        /// GS_Load_Policy has no underlying type, so it is an int enum, unlike the byte enums
        /// around it. It holds two overlapping groups of names: TEMPORARY equals Always (0),
        /// PERMANENT equals If_GS_value_DifferentFrom_USER_DEFAULT_value (1), and IN_OPERATION
        /// equals If_USER_ACTUAL_value_EqualTo_USER_DEFAULT_value (2). A comparison or cast cannot
        /// tell the two groups apart, and one switch cannot list both names of a pair, because the
        /// compiler sees a duplicate case label.
        /// </summary>
        public enum GS_Load_Policy
        {
            Always                                              = 0,
            If_GS_value_DifferentFrom_USER_DEFAULT_value        = 1,
            If_USER_ACTUAL_value_EqualTo_USER_DEFAULT_value     = 2,
            /// <summary>
            /// Predefined uses 255, above every other value, so it never collides with either group
            /// of names.
            /// </summary>
            Predefined                                          = 255,
            // Load policies of a country / model selection
            TEMPORARY                                           = 0,
            PERMANENT                                           = 1,
            IN_OPERATION                                        = 2,
            TEMPORARY_LIVE_RECOVERY                             = 3
        };

        /// <summary>
        /// Main state as one byte. Ok is 1 and every error value is 2 or more, so any value above
        /// Ok is an error. The two memory-access errors are kept apart: the GS side uses 2 and the
        /// user side uses 100. A missing callback uses 200, away from the validation errors that
        /// run from 3 to 8.
        /// </summary>
        public enum GS_State_Main : byte
        {
            Initializing                                = 0,
            Ok                                          = 1,

            /// <summary>
            /// Initializing is 0, so a zeroed state byte or a default(GS_State_Main) reads as
            /// Initializing and not as Ok.
            /// </summary>
            Error_GsPhysicalMemory_Access               = 2,
            Error_UserPhysicalMemory_Access             = 100,

            Error_InvalidGsFat                          = 3,
            Error_InvalidGsData                         = 4,

            Error_InvalidId                             = 5,
            Error_MissingFactoryModelObject             = 6,
            Error_InvalidGridSelection                  = 7,
            Error_InvalidModelSelection                 = 8,

            Error_MissingCallback                       = 200
        };
        /// <summary>
        /// NotOk is 0, so a freshly defaulted field of this type reads NotOk until code sets it to
        /// Ok.
        /// </summary>
        public enum GS_State_Memory : byte
        {
            NotOk = 0,
            Ok = 1
        };
        /// <summary>
        /// Stage values run from 0 to 4, from Initializing through the three loading steps to Run.
        /// Error is set apart at 100, so a test such as "value &lt; Run" never matches the error
        /// state.
        /// </summary>
        public enum GS_State_Operative : byte
        {
            Initializing                = 0,
            Loading_GsMemoryHeaders     = 1,
            Loading_UserMemorySections  = 2,
            Loading_GridModelPars       = 3,
            Run                         = 4,
            Error                       = 100
        };
        /// <summary>
        /// Two object kinds, Grid as 0 and Model as 1. The Error_InvalidGridSelection and
        /// Error_InvalidModelSelection states name the same two kinds.
        /// </summary>
        public enum GS_Object_Type : byte
        {
            Grid                = 0,
            Model               = 1,
        };







        /// <summary>
        /// Same two-value layout as GS_State_Memory, with NotOk as the zero default, but it is a
        /// separate type for the user memory side. The two types need an explicit cast to be
        /// compared.
        /// </summary>
        public enum USER_State_Memory : byte
        {
            NotOk = 0,
            Ok = 1
        };














        /// <summary>
        /// Ok is 0 here, so any nonzero result byte from formula processing is a failure reason.
        /// </summary>
        public enum GS_Formula_Process_Result : byte
        {
            Ok                  = 0,
            Invalid_Operator    = 1,
            Invalid_Operand     = 2,
            Bad_Size            = 3,
            NotAvailable_Operand= 4,
            NotAvailable        = 5
        }
        /// <summary>
        /// These values tag what the formula evaluator expects next: an operator, then an operand,
        /// then execution.
        /// </summary>
        public enum GS_Formula_Process_Step : byte
        {
            Get_Operator        = 0,
            Get_Operand         = 1,
            Execute_Op          = 2
        }
        /// <summary>
        /// The real operators are 0 to 6. _LastValue_ (7) equals their count, so a raw byte b is a
        /// valid operator exactly when b &lt; 7. For example, 6 is ClampIfHigher and 7 is rejected.
        /// </summary>
        public enum GS_Formula_Process_Operator : byte
        {
            Equal               = 0,
            Sum                 = 1,
            Subtract            = 2,
            Multiply            = 3,
            Divide              = 4,
            ClampIfLower        = 5,
            ClampIfHigher       = 6,
            _LastValue_         = 7
        }
        /// <summary>
        /// The valid operand kinds are 0 to 3. _LastValue_ (4) is their count, to be used as an
        /// exclusive upper bound in the same way as for operators. Kinds 0 and 2 refer to a
        /// parameter by index; kinds 1 and 3 carry the value explicitly.
        /// </summary>
        public enum GS_Formula_Process_Operand : byte
        {
            eGlobalSettings_Operand_ParameterIndex_UserValue        = 0,
            eGlobalSettings_Operand_Explicit_ScalarValue            = 1,
            eGlobalSettings_Operand_ParameterIndex_DefaultValue     = 2,
            eGlobalSettings_Operand_Explicit_BitfieldValue          = 3,
            _LastValue_ = 4
        }        
        public static partial class POWERCOM_StandardParameter_IDs_Core
        {
            /// <summary>
            /// Field initializers create the descriptor objects. Index, DataType and owner are only
            /// set in the static constructor, which runs after these initializers.
            /// </summary>
            public static Parameter_ID SUPERVISOR_InputMode = new Parameter_ID();
            public static Parameter_ID SUPERVISOR_GroundingMode = new Parameter_ID();
            public static Parameter_ID SUPERVISOR_Derating_DisableRegister = new Parameter_ID();
            /// <summary>
            /// The array length comes from the enum's _NUM_ member, 7 here. Adding a slot field
            /// therefore means adding an enum member before _NUM_, raising _NUM_, and adding its
            /// assignments in the static constructor.
            /// </summary>
            public static Parameter_ID[] SUPERVISOR_Derating_Slot_FIRST = new Parameter_ID[(int)SUPERVISOR_Derating_Slot_Parameter._NUM_];
            /// <summary>
            /// Sized 16 by SUPERVISOR_Derating_Slot_Extended_Parameter._NUM_. The static
            /// constructor sets fields on Ostart alone, so entries 1 to 15 keep whatever a plain
            /// new Parameter_ID() holds.
            /// </summary>
            public static Parameter_ID[] SUPERVISOR_Derating_Slot_Extended_FIRST = new Parameter_ID[(int)SUPERVISOR_Derating_Slot_Extended_Parameter._NUM_];
            public static Parameter_ID SUPERVISOR_ThermalProtection_DisableRegister = new Parameter_ID();
            public static Parameter_ID[] SUPERVISOR_ThermalProtection_Slot_FIRST = new Parameter_ID[(int)SUPERVISOR_ThermalProtection_Slot_Parameter._NUM_];
            public static Parameter_ID SUPERVISOR_Fan_DisableRegister = new Parameter_ID();
            public static Parameter_ID[] SUPERVISOR_Fan_Slot_FIRST = new Parameter_ID[(int)SUPERVISOR_Fan_Slot_Parameter._NUM_];
            public static Parameter_ID SUPERVISOR_DIN_DisableRegister = new Parameter_ID();
            public static Parameter_ID[] SUPERVISOR_DIN_Slot_FIRST = new Parameter_ID[(int)SUPERVISOR_DIN_Slot_Parameter._NUM_];
            public static Parameter_ID SUPERVISOR_DOUT_DisableRegister = new Parameter_ID();
            public static Parameter_ID[] SUPERVISOR_DOUT_Slot_FIRST = new Parameter_ID[(int)SUPERVISOR_DOUT_Slot_Parameter._NUM_];
            public static Parameter_ID SUPERVISOR_Pwm_DisableRegister = new Parameter_ID();
            public static Parameter_ID[] SUPERVISOR_Pwm_Slot_FIRST = new Parameter_ID[(int)SUPERVISOR_Pwm_Slot_Parameter._NUM_];
            public static Parameter_ID TMaxDerating1 = new Parameter_ID();
            /// <summary>
            /// The member values are array positions in SUPERVISOR_Derating_Slot_FIRST. Each slot
            /// Index is the disable-register Index 4352 plus 1 plus the position. For example,
            /// RampSlope at 6 gives 4352 + 1 + 6 = 4359.
            /// </summary>
            public enum SUPERVISOR_Derating_Slot_Parameter
            {
                InputId         = 0,
                OutputId        = 1,
                Istart          = 2,
                Istop           = 3,
                Ostop           = 4,
                Configuration   = 5,
                RampSlope       = 6,
                _NUM_           = 7
            }
            /// <summary>
            /// Only Ostart is given a descriptor Index (9216). Reserved_1 to Reserved_15 only
            /// reserve array positions and _NUM_ stays at 16.
            /// </summary>
            public enum SUPERVISOR_Derating_Slot_Extended_Parameter
            {
                Ostart          = 0,
                Reserved_1      = 1,
                Reserved_2      = 2,
                Reserved_3      = 3,
                Reserved_4      = 4,
                Reserved_5      = 5,
                Reserved_6      = 6,
                Reserved_7      = 7,
                Reserved_8      = 8,
                Reserved_9      = 9,
                Reserved_10     = 10,
                Reserved_11     = 11,
                Reserved_12     = 12,
                Reserved_13     = 13,
                Reserved_14     = 14,
                Reserved_15     = 15,                
                _NUM_           = 16
            }
            /// <summary>
            /// Slot indices follow the thermal disable register 4608 as 4608 + 1 + position. For
            /// example, UTH at 3 gives 4612.
            /// </summary>
            public enum SUPERVISOR_ThermalProtection_Slot_Parameter
            {
                InputId                 = 0,
                OTH                     = 1,
                OTH_RestoreHysteresis   = 2,
                UTH                     = 3,
                UTH_RestoreHysteresis   = 4,
                _NUM_                   = 5
            }
            /// <summary>
            /// Slot indices follow the fan disable register 4864 as 4864 + 1 + position. For
            /// example, Sfault at 6 gives 4871, and OwnerId at 0 gives 4865.
            /// </summary>
            public enum SUPERVISOR_Fan_Slot_Parameter
            {
                OwnerId         = 0,
                InputId         = 1,
                OutputId        = 2,
                Imin            = 3,
                Imax            = 4,
                Ihysteresis     = 5,
                Sfault          = 6,
                _NUM_           = 7
            }
            /// <summary>
            /// Positions here do not follow Index order. The constructor gives Debouncing (position
            /// 2) Index 5378 and Trigger (position 1) Index 5379, so the Index cannot be computed
            /// from the position in this group.
            /// </summary>
            public enum SUPERVISOR_DIN_Slot_Parameter
            {
                Mode        = 0,
                Trigger     = 1,
                Debouncing  = 2,
                _NUM_       = 3
            }
            /// <summary>
            /// Slot indices follow the digital-output disable register 5504 as 5504 + 1 + position,
            /// so Mode gets 5505 and Reserved2 gets 5507.
            /// </summary>
            public enum SUPERVISOR_DOUT_Slot_Parameter
            {
                Mode        = 0,
                Reserved1   = 1,
                Reserved2   = 2,
                _NUM_       = 3
            }
            /// <summary>
            /// Slot indices follow the PWM disable register 8960 as 8960 + 1 + position. For
            /// example, MinDuty at 2 gives 8963.
            /// </summary>
            public enum SUPERVISOR_Pwm_Slot_Parameter
            {
                InputId         = 0,
                TimerId         = 1,
                MinDuty         = 2,
                Configuration   = 3,
                _NUM_           = 4
            }
            /// <summary>
            /// The static constructor runs once, on first use of any static member of this class,
            /// and after the field initializers. Arrays therefore already have their _NUM_ lengths
            /// here. Each group sets its disable register first, then fills every array element
            /// with a new Parameter_ID, then sets the fields of the named slots.
            /// </summary>
            static POWERCOM_StandardParameter_IDs_Core()
            {
                // SUPERVISOR_InputMode is the only descriptor here whose group byte is not 0; it
                // uses 126.
                SUPERVISOR_InputMode.Index                                                  = 3843;
                SUPERVISOR_InputMode.DataType                                               = 4;
                SUPERVISOR_InputMode._Owner._GroupByte                                      = 126;
                SUPERVISOR_InputMode._Owner._Node_ID                                        = Node_ID.UI_SystemController;

                SUPERVISOR_GroundingMode.Index                                              = 3329;
                SUPERVISOR_GroundingMode.DataType                                           = 4;
                SUPERVISOR_GroundingMode._Owner._GroupByte                                  = 0;
                SUPERVISOR_GroundingMode._Owner._Node_ID                                    = Node_ID.UI_SystemController;

                // Maximum temperature of derating 1 (float)
                TMaxDerating1.Index                                                         = 9478;
                // The descriptors use only the DataType numbers 4, 6 and 8.
                TMaxDerating1.DataType                                                      = 6;
                TMaxDerating1._Owner._GroupByte                                             = 0;
                TMaxDerating1._Owner._Node_ID                                               = Node_ID.UI_SystemController;

                // The derating disable register sits at 4352. All seven derating slot descriptors
                // use the next seven numbers, 4353 to 4359.
                SUPERVISOR_Derating_DisableRegister.Index                                   = 4352;
                SUPERVISOR_Derating_DisableRegister.DataType                                = 8;
                SUPERVISOR_Derating_DisableRegister._Owner._GroupByte                       = 0;
                SUPERVISOR_Derating_DisableRegister._Owner._Node_ID                         = Node_ID.UI_SystemController;
                // Each position, configured below or not, receives its own new Parameter_ID before
                // any field assignment reads the array.
                for (int ParIndex = 0; ParIndex < SUPERVISOR_Derating_Slot_FIRST.Length; ParIndex++)
                    SUPERVISOR_Derating_Slot_FIRST[ParIndex] = new Parameter_ID();


                // InputId, OutputId and Configuration get DataType 8. Istart, Istop, Ostop and
                // RampSlope get DataType 6.
                SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.InputId].Index                            = 4353;
                SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.InputId].DataType                         = 8;
                SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.InputId]._Owner._GroupByte                = 0;
                SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.InputId]._Owner._Node_ID                  = Node_ID.UI_SystemController;
                SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.OutputId].Index                           = 4354;
                SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.OutputId].DataType                        = 8;
                SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.OutputId]._Owner._GroupByte               = 0;
                SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.OutputId]._Owner._Node_ID                 = Node_ID.UI_SystemController;
                SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Istart].Index                             = 4355;
                SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Istart].DataType                          = 6;
                SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Istart]._Owner._GroupByte                 = 0;
                SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Istart]._Owner._Node_ID                   = Node_ID.UI_SystemController;
                SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Istop].Index                              = 4356;
                SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Istop].DataType                           = 6;
                SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Istop]._Owner._GroupByte                  = 0;
                SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Istop]._Owner._Node_ID                    = Node_ID.UI_SystemController;
                SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Ostop].Index                              = 4357;
                SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Ostop].DataType                           = 6;
                SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Ostop]._Owner._GroupByte                  = 0;
                SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Ostop]._Owner._Node_ID                    = Node_ID.UI_SystemController;
                SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Configuration].Index                      = 4358;
                SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Configuration].DataType                   = 8;
                SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Configuration]._Owner._GroupByte          = 0;
                SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.Configuration]._Owner._Node_ID            = Node_ID.UI_SystemController;
                SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.RampSlope].Index                          = 4359;
                SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.RampSlope].DataType                       = 6;
                SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.RampSlope]._Owner._GroupByte              = 0;
                SUPERVISOR_Derating_Slot_FIRST[(int)SUPERVISOR_Derating_Slot_Parameter.RampSlope]._Owner._Node_ID                = Node_ID.UI_SystemController;

                // This loop fills all 16 extended positions. The assignments that follow touch
                // position 0 (Ostart) alone.
                for (int ParIndex = 0; ParIndex < SUPERVISOR_Derating_Slot_Extended_FIRST.Length; ParIndex++)
                    SUPERVISOR_Derating_Slot_Extended_FIRST[ParIndex] = new Parameter_ID();
                // Ostart's Index 9216 lies outside the 4353 to 4359 run of the base derating slot.
                // Its descriptor is kept in its own array.
                SUPERVISOR_Derating_Slot_Extended_FIRST[(int)SUPERVISOR_Derating_Slot_Extended_Parameter.Ostart].Index                              = 9216;
                SUPERVISOR_Derating_Slot_Extended_FIRST[(int)SUPERVISOR_Derating_Slot_Extended_Parameter.Ostart].DataType                           = 6;
                SUPERVISOR_Derating_Slot_Extended_FIRST[(int)SUPERVISOR_Derating_Slot_Extended_Parameter.Ostart]._Owner._GroupByte                  = 0;
                SUPERVISOR_Derating_Slot_Extended_FIRST[(int)SUPERVISOR_Derating_Slot_Extended_Parameter.Ostart]._Owner._Node_ID                    = Node_ID.UI_SystemController;



                // The thermal group starts at 4608, directly above the derating register 4352 plus
                // 256.
                SUPERVISOR_ThermalProtection_DisableRegister.Index                          = 4608;
                SUPERVISOR_ThermalProtection_DisableRegister.DataType                       = 8;
                SUPERVISOR_ThermalProtection_DisableRegister._Owner._GroupByte              = 0;
                SUPERVISOR_ThermalProtection_DisableRegister._Owner._Node_ID                = Node_ID.UI_SystemController;
                for (int ParIndex = 0; ParIndex < SUPERVISOR_ThermalProtection_Slot_FIRST.Length; ParIndex++)
                    SUPERVISOR_ThermalProtection_Slot_FIRST[ParIndex] = new Parameter_ID();


                // InputId is the only thermal slot field with DataType 8; both thresholds and both
                // hystereses get DataType 6.
                SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.InputId].Index                              = 4609;
                SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.InputId].DataType                           = 8;
                SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.InputId]._Owner._GroupByte                  = 0;
                SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.InputId]._Owner._Node_ID                    = Node_ID.UI_SystemController;
                SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.OTH].Index                                  = 4610;
                SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.OTH].DataType                               = 6;
                SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.OTH]._Owner._GroupByte                      = 0;
                SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.OTH]._Owner._Node_ID                        = Node_ID.UI_SystemController;
                SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.OTH_RestoreHysteresis].Index                 = 4611;
                SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.OTH_RestoreHysteresis].DataType              = 6;
                SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.OTH_RestoreHysteresis]._Owner._GroupByte     = 0;
                SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.OTH_RestoreHysteresis]._Owner._Node_ID       = Node_ID.UI_SystemController;
                SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.UTH].Index                                  = 4612;
                SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.UTH].DataType                               = 6;
                SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.UTH]._Owner._GroupByte                      = 0;
                SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.UTH]._Owner._Node_ID                        = Node_ID.UI_SystemController;
                SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.UTH_RestoreHysteresis].Index                 = 4613;
                SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.UTH_RestoreHysteresis].DataType              = 6;
                SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.UTH_RestoreHysteresis]._Owner._GroupByte     = 0;
                SUPERVISOR_ThermalProtection_Slot_FIRST[(int)SUPERVISOR_ThermalProtection_Slot_Parameter.UTH_RestoreHysteresis]._Owner._Node_ID       = Node_ID.UI_SystemController;

                // The fan group uses 4864 for its disable register and 4865 to 4871 for its seven
                // slot fields.
                SUPERVISOR_Fan_DisableRegister.Index                                   = 4864;
                SUPERVISOR_Fan_DisableRegister.DataType                                = 8;
                SUPERVISOR_Fan_DisableRegister._Owner._GroupByte                       = 0;
                SUPERVISOR_Fan_DisableRegister._Owner._Node_ID                         = Node_ID.UI_SystemController;
                for (int ParIndex = 0; ParIndex < SUPERVISOR_Fan_Slot_FIRST.Length; ParIndex++)
                    SUPERVISOR_Fan_Slot_FIRST[ParIndex] = new Parameter_ID();


                // OwnerId, InputId and OutputId use DataType 8; Imin, Imax, Ihysteresis and Sfault
                // use DataType 6.
                SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.OwnerId].Index                                         = 4865;
                SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.OwnerId].DataType                                      = 8;
                SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.OwnerId]._Owner._GroupByte                             = 0;
                SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.OwnerId]._Owner._Node_ID                               = Node_ID.UI_SystemController;
                SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.InputId].Index                                         = 4866;
                SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.InputId].DataType                                      = 8;
                SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.InputId]._Owner._GroupByte                             = 0;
                SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.InputId]._Owner._Node_ID                               = Node_ID.UI_SystemController;
                SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.OutputId].Index                                        = 4867;
                SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.OutputId].DataType                                     = 8;
                SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.OutputId]._Owner._GroupByte                            = 0;
                SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.OutputId]._Owner._Node_ID                              = Node_ID.UI_SystemController;
                SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.Imin].Index                                            = 4868;
                SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.Imin].DataType                                         = 6;
                SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.Imin]._Owner._GroupByte                                = 0;
                SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.Imin]._Owner._Node_ID                                  = Node_ID.UI_SystemController;
                SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.Imax].Index                                            = 4869;
                SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.Imax].DataType                                         = 6;
                SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.Imax]._Owner._GroupByte                                = 0;
                SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.Imax]._Owner._Node_ID                                  = Node_ID.UI_SystemController;
                SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.Ihysteresis].Index                                     = 4870;
                SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.Ihysteresis].DataType                                  = 6;
                SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.Ihysteresis]._Owner._GroupByte                         = 0;
                SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.Ihysteresis]._Owner._Node_ID                           = Node_ID.UI_SystemController;
                SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.Sfault].Index                                          = 4871;
                SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.Sfault].DataType                                       = 6;
                SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.Sfault]._Owner._GroupByte                              = 0;
                SUPERVISOR_Fan_Slot_FIRST[(int)SUPERVISOR_Fan_Slot_Parameter.Sfault]._Owner._Node_ID                                = Node_ID.UI_SystemController;

                // The digital-input disable register is 5376. Its three slot fields take 5377 to
                // 5379, in the order the assignments below give them.
                SUPERVISOR_DIN_DisableRegister.Index                    = 5376;
                SUPERVISOR_DIN_DisableRegister.DataType                 = 8;
                SUPERVISOR_DIN_DisableRegister._Owner._GroupByte        = 0;
                SUPERVISOR_DIN_DisableRegister._Owner._Node_ID          = Node_ID.UI_SystemController;


                // Creates all three DIN positions, Mode, Trigger and Debouncing, before their
                // fields are set.
                for (int ParIndex = 0; ParIndex < SUPERVISOR_DIN_Slot_FIRST.Length; ParIndex++)
                    SUPERVISOR_DIN_Slot_FIRST[ParIndex] = new Parameter_ID();
                SUPERVISOR_DIN_Slot_FIRST[(int)SUPERVISOR_DIN_Slot_Parameter.Mode].Index                = 5377;
                SUPERVISOR_DIN_Slot_FIRST[(int)SUPERVISOR_DIN_Slot_Parameter.Mode].DataType             = 4;
                SUPERVISOR_DIN_Slot_FIRST[(int)SUPERVISOR_DIN_Slot_Parameter.Mode]._Owner._GroupByte    = 0;
                SUPERVISOR_DIN_Slot_FIRST[(int)SUPERVISOR_DIN_Slot_Parameter.Mode]._Owner._Node_ID      = Node_ID.UI_SystemController;
                // Debouncing is configured before Trigger and takes the lower Index, 5378. A
                // lookup by Index must therefore map 5378 to position 2 and 5379 to position 1.
                SUPERVISOR_DIN_Slot_FIRST[(int)SUPERVISOR_DIN_Slot_Parameter.Debouncing].Index          = 5378;
                SUPERVISOR_DIN_Slot_FIRST[(int)SUPERVISOR_DIN_Slot_Parameter.Debouncing].DataType       = 4;
                SUPERVISOR_DIN_Slot_FIRST[(int)SUPERVISOR_DIN_Slot_Parameter.Debouncing]._Owner._GroupByte = 0;
                SUPERVISOR_DIN_Slot_FIRST[(int)SUPERVISOR_DIN_Slot_Parameter.Debouncing]._Owner._Node_ID = Node_ID.UI_SystemController;
                // Trigger is the only DIN slot field with DataType 8; Mode and Debouncing use
                // DataType 4.
                SUPERVISOR_DIN_Slot_FIRST[(int)SUPERVISOR_DIN_Slot_Parameter.Trigger].Index             = 5379;
                SUPERVISOR_DIN_Slot_FIRST[(int)SUPERVISOR_DIN_Slot_Parameter.Trigger].DataType          = 8;
                SUPERVISOR_DIN_Slot_FIRST[(int)SUPERVISOR_DIN_Slot_Parameter.Trigger]._Owner._GroupByte = 0;
                SUPERVISOR_DIN_Slot_FIRST[(int)SUPERVISOR_DIN_Slot_Parameter.Trigger]._Owner._Node_ID   = Node_ID.UI_SystemController;


                // The digital-output disable register is 5504. All three DOUT positions, including
                // both Reserved ones, get full descriptors with DataType 4.
                SUPERVISOR_DOUT_DisableRegister.Index                   = 5504;
                SUPERVISOR_DOUT_DisableRegister.DataType                = 8;
                SUPERVISOR_DOUT_DisableRegister._Owner._GroupByte       = 0;
                SUPERVISOR_DOUT_DisableRegister._Owner._Node_ID         = Node_ID.UI_SystemController;
                for (int ParIndex = 0; ParIndex < SUPERVISOR_DOUT_Slot_FIRST.Length; ParIndex++)
                    SUPERVISOR_DOUT_Slot_FIRST[ParIndex] = new Parameter_ID();
                SUPERVISOR_DOUT_Slot_FIRST[(int)SUPERVISOR_DOUT_Slot_Parameter.Mode].Index              = 5505;
                SUPERVISOR_DOUT_Slot_FIRST[(int)SUPERVISOR_DOUT_Slot_Parameter.Mode].DataType           = 4;
                SUPERVISOR_DOUT_Slot_FIRST[(int)SUPERVISOR_DOUT_Slot_Parameter.Mode]._Owner._GroupByte  = 0;
                SUPERVISOR_DOUT_Slot_FIRST[(int)SUPERVISOR_DOUT_Slot_Parameter.Mode]._Owner._Node_ID    = Node_ID.UI_SystemController;
                // Unlike the extended derating array, the reserved DOUT positions get an Index,
                // DataType and owner, so they are readable like Mode.
                SUPERVISOR_DOUT_Slot_FIRST[(int)SUPERVISOR_DOUT_Slot_Parameter.Reserved1].Index         = 5506;
                SUPERVISOR_DOUT_Slot_FIRST[(int)SUPERVISOR_DOUT_Slot_Parameter.Reserved1].DataType      = 4;
                SUPERVISOR_DOUT_Slot_FIRST[(int)SUPERVISOR_DOUT_Slot_Parameter.Reserved1]._Owner._GroupByte = 0;
                SUPERVISOR_DOUT_Slot_FIRST[(int)SUPERVISOR_DOUT_Slot_Parameter.Reserved1]._Owner._Node_ID = Node_ID.UI_SystemController;
                SUPERVISOR_DOUT_Slot_FIRST[(int)SUPERVISOR_DOUT_Slot_Parameter.Reserved2].Index         = 5507;
                SUPERVISOR_DOUT_Slot_FIRST[(int)SUPERVISOR_DOUT_Slot_Parameter.Reserved2].DataType      = 4;
                SUPERVISOR_DOUT_Slot_FIRST[(int)SUPERVISOR_DOUT_Slot_Parameter.Reserved2]._Owner._GroupByte = 0;
                SUPERVISOR_DOUT_Slot_FIRST[(int)SUPERVISOR_DOUT_Slot_Parameter.Reserved2]._Owner._Node_ID = Node_ID.UI_SystemController;


                // The PWM disable register is 8960, and its four slot fields take 8961 to 8964.
                SUPERVISOR_Pwm_DisableRegister.Index                    = 8960;
                SUPERVISOR_Pwm_DisableRegister.DataType                 = 8;
                SUPERVISOR_Pwm_DisableRegister._Owner._GroupByte        = 0;
                SUPERVISOR_Pwm_DisableRegister._Owner._Node_ID          = Node_ID.UI_SystemController;
                for (int ParIndex = 0; ParIndex < SUPERVISOR_Pwm_Slot_FIRST.Length; ParIndex++)
                    SUPERVISOR_Pwm_Slot_FIRST[ParIndex] = new Parameter_ID();


                SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.InputId].Index                             = 8961;
                SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.InputId].DataType                          = 8;
                SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.InputId]._Owner._GroupByte                 = 0;
                SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.InputId]._Owner._Node_ID                   = Node_ID.UI_SystemController;
                SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.TimerId].Index                             = 8962;
                SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.TimerId].DataType                          = 8;
                SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.TimerId]._Owner._GroupByte                 = 0;
                SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.TimerId]._Owner._Node_ID                   = Node_ID.UI_SystemController;
                // MinDuty is the only PWM slot field with DataType 6; the others use DataType 8.
                SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.MinDuty].Index                             = 8963;
                SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.MinDuty].DataType                          = 6;
                SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.MinDuty]._Owner._GroupByte                 = 0;
                SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.MinDuty]._Owner._Node_ID                   = Node_ID.UI_SystemController;
                SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.Configuration].Index                       = 8964;
                SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.Configuration].DataType                    = 8;
                SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.Configuration]._Owner._GroupByte           = 0;
                SUPERVISOR_Pwm_Slot_FIRST[(int)SUPERVISOR_Pwm_Slot_Parameter.Configuration]._Owner._Node_ID             = Node_ID.UI_SystemController;
            
            }
        };
        /// <summary>
        /// Values 0 to 3 pick a whole header section. 100 and 200 pick one user-parameter row or
        /// several rows by index. _LastVal_ (201) is one above the highest value, not a count of
        /// the members, so it only serves as an exclusive upper bound.
        /// </summary>
        public enum Header_Section : byte
        {
            FAT                     = 0,
            Index                   = 1,
            CountryTable            = 2,
            PARS_LIST               = 3,
            USER_PAR_Row_ByIndex    = 100,
            USER_PAR_Rows_ByIndex   = 200,
            _LastVal_               = 201
        };
        /// <summary>
        /// One-byte node addresses. UI_SystemController (69) owns every descriptor set up in
        /// POWERCOM_StandardParameter_IDs_Core. None uses 255, which no real node in this list
        /// uses.
        /// </summary>
        public enum Node_ID : byte
        {
            POW_Supervisor          = 67,
            POW_Core_Supervisor     = 99,
            POW_Booster             = 65,
            POW_Inverter            = 66,
            POW_Charger             = 72,
            POW_Safety              = 89,
            UI_SystemController     = 69,
            UI_FuseControl          = 70,
            UI_ServiceBoard         = 83,
            UI_Display              = 68,
            UI_Ethernet             = 101,
            UI_WiFi                 = 87,
            UI_Networking           = 81,
            UI_ProtocolAdapter      = 80,
            None                    = 255
        };
        #endregion //Common
    }
    #endregion //##### Aurora_GlobalSettings.cs #####
    #region ##### 002 @ * QuadaTo_v1/Aurora_Protocol.cs #####

    public static partial class Aurora_GlobalSettings
    {
        #region


        /// <summary>
        /// Command codes run from 134 to 139 with no gaps, so a received byte c is one of these
        /// commands exactly when 134 &lt;= c &lt;= 139.
        /// </summary>
        public enum ProtocolCommands : byte
        {
            Get_HeaderSection_Data  = 134,
            Get_Set_TargetParameter = 135,
            Access_TargetParameter  = 136,
            Get_States              = 137,
            Set_CountrySelection    = 138,
            Set_Model               = 139,
        };
        /// <summary>
        /// Ok is 0 and the errors are 1 to 7. _LastVal_ (8) counts the real results and bounds them
        /// exclusively.
        /// </summary>
        public enum Op_Result : byte
        {
            Ok = 0,
            Error_Communication = 1,
            Error_ParOutOfRange = 2,
            Error_TargetParNotSet = 3,
            Error_Memory = 4,
            Error_CountryBlocked = 5,
            Error_Invalid_GridModel_ObjectId = 6,
            Error_NotToggledInServiceMode = 7,
            _LastVal_ = 8
        };
        /// <summary>
        /// Six get operations (0 to 5) come before the single set operation (6). _LastVal_ (7) is
        /// their count.
        /// </summary>
        public enum Op_Type : byte
        {
            TargetPar_Get_UserValue                 = 0,
            TargetPar_Get_UserValue_Configuration   = 1,
            TargetPar_Get_UserValue_RunTime         = 2,
            TargetPar_Get_DefaultValue              = 3,
            TargetPar_Get_DefaultByObjectValue      = 4,
            TargetPar_Get_DescriptorData            = 5,
            TargetPar_Set_UserValue                 = 6,
            _LastVal_                               = 7
        };

        /// <summary>
        /// The values form bit flags: bit 0 marks a set, bit 1 adds the owner filter and bit 2 adds
        /// the group filter. So SetWithFilteronOwner is 1|2 = 3, SetWithFilteronGroup is 1|4 = 5,
        /// and both filters give 1|2|4 = 7. Every set variant is odd, and Get is 0.
        /// </summary>
        public enum Op_Get_Set_TargetParameter : byte
        {
            Get = 0,
            Set = 1,
            SetWithFilteronOwner = 3,
            SetWithFilteronGroup = 5,
            SetWithFilteronOwnerAndGroup = 7,
        };
        /// <summary>
        /// Codes are grouped by range: 0 to 4 read values, 100 and 101 read descriptor data, and
        /// 200 and 201 write values. A range test on the byte tells reads, descriptor requests and
        /// writes apart.
        /// </summary>
        public enum Op_Access_TargetParameter : byte
        {
            Get_UserValue       = 0,
            Get_DefaultValue    = 1,
            Get_DefaultValue_ByObjectId = 2,
            Get_Value_Configuration     = 3,            
            Get_Value_RunTime   = 4,
            Get_DescriptorData  = 100,
            Get_DebugDescriptorData = 101,
            Set_UserValue = 200,
            Set_RunTimeValue = 201,
        };
        /// <summary>
        /// None (0) skips form calculation. The other two values choose whether the form value is
        /// calculated for the addressed parameter itself or for the parameters related to it.
        /// </summary>
        public enum Op_Access_TargetParameter_FormOptions : byte
        {
            None                    = 0,
            CalculateFormValueForCurrentPar = 1,
            CalculateFormValueForRelatedPars  = 2,
        };

        /// <summary>
        /// Free is 0, so a defaulted mode is Free.
        /// </summary>
        public enum Parameter_Mode : byte
        {
            Free                = 0,
            MinMax              = 1,
            Form                = 2,
            Form_Req            = 3,
        };

        /// <summary>
        /// A country can be chosen by table index or by grid id. Reset (2) clears the choice.
        /// </summary>
        public enum Op_Set_COUNTRY : byte
        {
            Set_ByIndex         = 0,
            Set_ByGridId        = 1,         
            Reset               = 2
        };

        /// <summary>
        /// Each value picks which block of state or configuration a Get_States command returns.
        /// </summary>
        public enum Op_Get_States : byte
        {
            Get_States              = 0,
            Get_Grid_Conf           = 1,
            Get_Model_Conf          = 2,
            Get_CountrySelection_Conf = 3,
            Get_CountrySelection_Timer = 4,
        };
        #endregion //Protocol
    }
    #endregion //##### Aurora_GlobalSettings.cs #####
    #region ##### 004 @ * QuadaTo_v1/Names.cs #####

    public static partial class Aurora_GlobalSettings
    {
        #region

        /// <summary>
        /// Codes run from 52 to 56 with no gaps. They use their own numbering, so
        /// TargetParameterNotSet is 52 here while Op_Result.Error_TargetParNotSet is 3. Converting
        /// between the two types needs an explicit mapping, not a cast.
        /// </summary>
        public enum ProtocolTrStates : byte
        {
            TargetParameterNotSet = 52,
            ParameterValueOutOfRange = 53,
            FunctionNotAccessible = 54,
            NotToggledInServiceMode = 55,
            MemoryNotAccessible = 56,
        };
        #endregion //Common
    }
    #endregion //##### Aurora_GlobalSettings.cs #####
    #endregion #### FROM 001 @ * QuadaTo_v1/Aurora_GlobalSettings.cs
}
