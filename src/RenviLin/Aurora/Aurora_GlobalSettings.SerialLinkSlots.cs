/*
 * Reads and writes the serial-link settings of a unit, where each slot is four consecutive
 * parameters (address, baud rate, protocol, parity) whose IDs come from cloning a first-slot
 * template and moving its Index by 4 per slot. SerialLink_Slots builds one SerialLink per slot up
 * to SUPERVISOR_SerialLink_Slots_NUM. Each SerialLink constructor reads its four values from the
 * device and marks itself present only if every read succeeds. IsOk_Set writes the four values
 * while the unit is in service mode, pausing between writes and leaving service mode on both the
 * success and failure paths. The file also holds DOUT mode enums and per-feature slot-count
 * constants.
 */
using System;
using System.Collections.Generic;

namespace RenviLin.Aurora {
    public static partial class Aurora_GlobalSettings {
        public partial class DIN_Slots {
            public partial class DOUT {
                /// <summary>
                /// Codes 0 to 6 are consecutive, while Custom sits apart at bit 16 (0x00010000).
                /// </summary>
                public enum Mode : uint {
                    Production = 0,
                    Alarm_All_No_Latch = 1,
                    Alarm_Configurable_No_Latch = 2,
                    Crepuscolar = 3,
                    Alarm_All_Latch = 4,
                    Alarm_Configurable_Latch = 5,
                    Alarm_Configurable_LatchMatrix = 6,
                    Custom = 0x00010000
                }

                public enum Trio_50_DOUT : uint {
                    ALARM = 0x00000000,
                    AUX = 0x00000001
                }
            }
        }

        public class SerialLink_Slots {
            /// <summary>
            /// Address and serial number are kept so that SerialLink_Get can re-read the slots
            /// later without new arguments.
            /// </summary>
            public byte _UNIT_Address;
            public string _UNIT_SN;
            public List<SerialLink> _List = new List<SerialLink>();

            /// <summary>
            /// Construction talks to the device at once, because it calls SerialLink_Get before
            /// returning.
            /// </summary>
            public SerialLink_Slots(byte UNIT_Address, string UNIT_SN, bool StopOnFirstAbsentSlot) {
                _UNIT_Address = UNIT_Address;
                _UNIT_SN = UNIT_SN;
                SerialLink_Get(StopOnFirstAbsentSlot);
            }

            /// <summary>
            /// Clearing first makes each call replace the list rather than append to it. With
            /// StopOnFirstAbsentSlot the list keeps only the leading present slots, so slot 0
            /// present and slot 1 absent gives one entry. Without the flag, absent slots are added
            /// too, with _Present false.
            /// </summary>
            public void SerialLink_Get(bool StopOnFirstAbsentSlot) {
                _List.Clear();

                // The byte counter is compared with the int constant, which is 2, so slots 0 and 1
                // are read.
                for (byte i = 0; i < POWERCOM_StandardParameter_IDs.SUPERVISOR_SerialLink_Slots_NUM; i++) {
                    SerialLink _SerialLink_Working = new SerialLink(_UNIT_Address, _UNIT_SN, i);

                    if (StopOnFirstAbsentSlot && !_SerialLink_Working._Present) {
                        return;
                    }

                    _List.Add(_SerialLink_Working);
                }
            }

            public class SerialLink {
                /// <summary>
                /// These defaults stay when a read fails: address 1 and 19200 bps. _Protocol and
                /// _Parity default to their zero members, Aurora_Slave and None.
                /// </summary>
                public byte _Address = 1;
                public BaudRate _BaudRate = BaudRate.Bps_19200;
                public Protocol _Protocol;
                public Parity _Parity;

                public byte _Slot_Index;

                /// <summary>
                /// Set true only at the end of the constructor. A failed read can still leave
                /// earlier fields holding values read from the device.
                /// </summary>
                public bool _Present = false;

                #region Parameters_ID
                public SerialLink(byte Unit_Address, string Unit_SN, byte Slot_Index) {
                    _Slot_Index = Slot_Index;

                    Aurora_GlobalSettings.Parameter_ID _Parameter_ID = null;
                    Aurora_GlobalSettings.Parameter_Value_Get _Parameter_Value_Get = null;

                    // Get Address
                    _Parameter_ID = Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_SerialLink_Slot_FIRST[0].Clone();
                    // Clone keeps the shared template unchanged. Element [0] is the address, and
                    // slot 1 gives template Index + 4.
                    _Parameter_ID.Index += (ushort)(4 * _Slot_Index);
                    // On any result other than Ok the constructor returns early, so the remaining
                    // fields keep their defaults.
                    if (Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue(Unit_Address, Unit_SN, _Parameter_ID, ref _Parameter_Value_Get) != Aurora_GlobalSettings.Op_Result.Ok) {
                        return;
                    }

                    // The address is read as an 8-bit value. The other three are read as 32-bit
                    // values and cast to their enums.
                    _Address = _Parameter_Value_Get.UI8;

                    // Get Baud_Rate
                    _Parameter_ID = Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_SerialLink_Slot_FIRST[1].Clone();
                    _Parameter_ID.Index += (ushort)(4 * _Slot_Index);
                    if (Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue(Unit_Address, Unit_SN, _Parameter_ID, ref _Parameter_Value_Get) != Aurora_GlobalSettings.Op_Result.Ok) {
                        return;
                    }

                    // The cast is unchecked, so a code outside the enum is kept as a bare number.
                    _BaudRate = (BaudRate)_Parameter_Value_Get.UI32;

                    // Get Protocol
                    _Parameter_ID = Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_SerialLink_Slot_FIRST[2].Clone();
                    _Parameter_ID.Index += (ushort)(4 * _Slot_Index);
                    if (Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue(Unit_Address, Unit_SN, _Parameter_ID, ref _Parameter_Value_Get) != Aurora_GlobalSettings.Op_Result.Ok) {
                        return;
                    }

                    _Protocol = (Protocol)_Parameter_Value_Get.UI32;

                    // Get Parity
                    _Parameter_ID = Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_SerialLink_Slot_FIRST[3].Clone();
                    _Parameter_ID.Index += (ushort)(4 * _Slot_Index);
                    if (Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue(Unit_Address, Unit_SN, _Parameter_ID, ref _Parameter_Value_Get) != Aurora_GlobalSettings.Op_Result.Ok) {
                        return;
                    }

                    _Parity = (Parity)_Parameter_Value_Get.UI32;

                    // Reached only when all four reads returned Ok.
                    _Present = true;
                }
                #endregion

                /// <summary>
                /// Members are device codes, not bit rates: 3 means 19200 bps.
                /// </summary>
                public enum BaudRate : uint {
                    Bps_2400 = 0x00000000,
                    Bps_4800 = 0x00000001,
                    Bps_9600 = 0x00000002,
                    Bps_19200 = 0x00000003,
                    Bps_38400 = 0x00000004,
                    Bps_57600 = 0x00000005,
                    Bps_115200 = 0x00000006
                }

                public enum Parity : uint {
                    None = 0x00000000,
                    Even = 0x00000001,
                    Odd = 0x00000002
                }

                public enum Protocol : uint {
                    Aurora_Slave = 0x00000000,
                    Modbus_RTU_Slave = 0x00000001,
                    SunSpec_Over_Modbus = 0x00000002,
                    /// <summary>
                    /// Equals the number of protocol codes before it.
                    /// </summary>
                    _LastVal_ = 0x00000003,
                }

                /// <summary>
                /// Builds the protocol parameter ID for this slot with the same template element
                /// [2] and 4-per-slot offset used in the constructor.
                /// </summary>
                public Parameter_ID GetProtocolParameterID() {
                    Parameter_ID _Parameter_ID = null;
                    _Parameter_ID = Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_SerialLink_Slot_FIRST[2].Clone();
                    _Parameter_ID.Index += (ushort)(4 * _Slot_Index);
                    return (_Parameter_ID);
                }
                
                /// <summary>
                /// Values are written in the order address, protocol, baud rate, parity, which
                /// differs from the read order in the constructor. The first failed write skips the
                /// rest, and earlier writes are not undone. Returns true only if all four writes
                /// return Ok. The object's own fields are not updated.
                /// </summary>
                public bool IsOk_Set(byte Unit_Address, string Unit_SN, byte Set_Address, BaudRate Set_BaudRate, Protocol Set_Protocol, Parity Set_Parity) {
                    // Abiliato la ServiceMode del dispositivo
                    AuroraComm.SetValues.UnitServiceMode(Unit_Address, Unit_SN, true);

                    Parameter_ID _Parameter_ID = null;

                    UInt32 _Value;

                    bool RetVal_Ok = true;

                    // ADDRESS
                    _Value = Set_Address;
                    _Parameter_ID = Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_SerialLink_Slot_FIRST[0].Clone();
                    _Parameter_ID.Index += (ushort)(4 * _Slot_Index);
                    // Each value is turned into a decimal string and then into parameter bytes
                    // matched to the target parameter ID.
                    if (Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue(Unit_Address, Unit_SN, _Parameter_ID, Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(_Parameter_ID, _Value.ToString()), false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) != Aurora_GlobalSettings.Op_Result.Ok) {
                        RetVal_Ok = false;
                        goto Exit_Label;
                    }

                    // A 100 ms pause follows each of the first three writes; there is none after
                    // the parity write.
                    System.Threading.Thread.Sleep(100); // Attesa tra operazioni

                    // PROTOCOL
                    _Value = (uint)Set_Protocol;
                    _Parameter_ID = Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_SerialLink_Slot_FIRST[2].Clone();
                    _Parameter_ID.Index += (ushort)(4 * _Slot_Index);
                    if (Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue(Unit_Address, Unit_SN, _Parameter_ID, Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(_Parameter_ID, _Value.ToString()), false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) != Aurora_GlobalSettings.Op_Result.Ok) {
                        RetVal_Ok = false;
                        goto Exit_Label;
                    }

                    System.Threading.Thread.Sleep(100); // Attesa tra operazioni

                    // BAUD_RATE
                    _Value = (uint)Set_BaudRate;
                    _Parameter_ID = Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_SerialLink_Slot_FIRST[1].Clone();
                    _Parameter_ID.Index += (ushort)(4 * _Slot_Index);
                    if (Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue(Unit_Address, Unit_SN, _Parameter_ID, Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(_Parameter_ID, _Value.ToString()), false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) != Aurora_GlobalSettings.Op_Result.Ok) {
                        RetVal_Ok = false;
                        goto Exit_Label;
                    }

                    System.Threading.Thread.Sleep(100); // Attesa tra operazioni
                    // PARITY
                    _Value = (uint)Set_Parity;
                    _Parameter_ID = Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_SerialLink_Slot_FIRST[3].Clone();
                    _Parameter_ID.Index += (ushort)(4 * _Slot_Index);
                    if (Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue(Unit_Address, Unit_SN, _Parameter_ID, Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(_Parameter_ID, _Value.ToString()), false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) != Aurora_GlobalSettings.Op_Result.Ok) {
                        RetVal_Ok = false;
                        goto Exit_Label;
                    }

                // Both success and every failure jump here, so service mode is turned off in
                // either case; the result of that call is not checked.
                Exit_Label:
                    AuroraComm.SetValues.UnitServiceMode(Unit_Address, Unit_SN, false);

                    return (RetVal_Ok);
                }
            }
        }

        public static partial class POWERCOM_StandardParameter_IDs {
            /// <summary>
            /// Slot counts per supervisor feature; SUPERVISOR_SerialLink_Slots_NUM bounds the loop
            /// in SerialLink_Get.
            /// </summary>
            public const int SUPERVISOR_Derating_Slots_NUM = 32;
            public const int SUPERVISOR_ThermalProtection_Slots_NUM = 16;
            public const int SUPERVISOR_Fan_Slots_NUM = 16;
            public const int SUPERVISOR_DIN_Slots_NUM = 16;
            public const int SUPERVISOR_DOUT_Slots_NUM = 16;
            public const int SUPERVISOR_Pwm_Slots_NUM = 16;
            public const int SUPERVISOR_StandAlone_Mode_NUM = 4;
            public const int SUPERVISOR_StandAlone_InputMode_NUM = 2;
            public const int SUPERVISOR_SerialLink_Slots_NUM = 2;
        }
    }
}
