/*
 * Reads and writes typed data items on a unit through AuroraComm messages sent with command code
 * 0x94. Value_Get turns four bytes into one value viewed through several numeric types, and its
 * reordered bytes are what Data_Op_Execute sends as payload. Data_Op_Execute packs the operation,
 * the extended and base IDs and those bytes into AuroraComm.TX_DataBuffer, sends them, maps the
 * reply in AuroraComm.RX_Buffer to a Data_Op_Result and, on success, rebuilds the output value
 * from the reply. Data_Explicit, Data_Pointer and GP_Data each wrap one item: reading or writing
 * their _Value property makes one such exchange and stores its outcome in _State. Write operations
 * are bracketed by switching the unit's service mode on and then off.
 */
using System;
using System.Text;

using System.Resources;

namespace RenviLin
{
    namespace Aurora
    {
        public static class AuroraTestInterface
        {
            /// <summary>
            /// Holds one four-byte value decoded under _DataType and copied by cast into the other
            /// numeric fields, so callers read whichever width they need. In the default unchecked
            /// context these casts truncate or wrap: a UInt32 of 70000 gives UI16 and I16 of 4464.
            /// </summary>
            public class Value_Get
            {
                public float Float;
                public UInt32 UI32;
                public UInt16 UI16;
                public byte UI8;
                public Int32 I32;
                public Int16 I16;
                public char I8;

                public DataType _DataType;

                /// <summary>
                /// Ends up as the four reordered bytes, which are exactly what Data_Op_Execute puts
                /// into TX bytes 2 to 5.
                /// </summary>
                public byte[] _Bytes = new byte[4];

                public Value_Get(byte[] Value_Bytes, int StartIndex, bool LittleEndian, DataType DataType)
                {
                    _DataType = DataType;

                    // Value_Bytes needs at least StartIndex + 4 bytes. With LittleEndian true the
                    // four bytes are reversed, so {01,02,03,04} becomes {04,03,02,01}.
                    // BitConverter then reads them in host byte order, so on a little-endian host
                    // a UInt32 read gives 0x01020304. With false the bytes are copied as they are.
                    byte[] Value = new byte[4];
                    for (int i = 0; i < 4; i++)
                    {
                        if (LittleEndian == true)
                        {
                            Value[i] = Value_Bytes[(3 + StartIndex) - i];
                        }
                        else
                        {
                            Value[i] = Value_Bytes[i + StartIndex];
                        }
                    }

                    // Narrower types read only the leading bytes of Value: UInt16 and Int16 use
                    // Value[0] and Value[1], while UInt8 and Int8 use only Value[0]. String and
                    // Flags are read as a raw UInt32. AlarmConf matches no case and leaves the
                    // numeric fields at zero.
                    switch (_DataType)
                    {
                        case DataType.DATA_TYPE_Float:
                            Float = BitConverter.ToSingle(Value, 0);
                            UI16 = (UInt16)Float;
                            UI8 = (byte)Float;
                            I32 = (Int32)Float;
                            I16 = (Int16)Float;
                            I8 = (char)Float;
                            break;
                        case DataType.DATA_TYPE_UInt32:
                        case DataType.DATA_TYPE_String:
                        case DataType.DATA_TYPE_Flags:
                            UI32 = BitConverter.ToUInt32(Value, 0);
                            Float = (float)UI32;
                            UI16 = (UInt16)UI32;
                            UI8 = (byte)UI32;
                            I32 = (Int32)UI32;
                            I16 = (Int16)UI32;
                            I8 = (char)UI32;
                            break;
                        case DataType.DATA_TYPE_UInt16:
                            UI16 = BitConverter.ToUInt16(Value, 0);
                            Float = UI16;
                            UI32 = UI16;
                            UI8 = (byte)UI16;
                            I32 = UI16;
                            I16 = (Int16)UI16;
                            I8 = (char)UI16;
                            break;
                        case DataType.DATA_TYPE_UInt8:
                            UI8 = Value[0];
                            Float = UI8;
                            UI32 = UI8;
                            UI16 = UI8;
                            I32 = UI8;
                            I16 = UI8;
                            I8 = (char)UI8;
                            break;
                        case DataType.DATA_TYPE_Int32:
                            I32 = BitConverter.ToInt32(Value, 0);
                            Float = I32;
                            UI32 = (UInt32)I32;
                            UI16 = (UInt16)I32;
                            UI8 = (byte)I32;
                            I16 = (Int16)I32;
                            I8 = (char)I32;
                            break;
                        case DataType.DATA_TYPE_Int16:
                            I16 = BitConverter.ToInt16(Value, 0);
                            Float = I16;
                            UI32 = (UInt32)I16;
                            UI16 = (UInt16)I16;
                            UI8 = (byte)I16;
                            I32 = I16;
                            I8 = (char)I16;
                            break;
                        case DataType.DATA_TYPE_Int8:
                            // Value[0] is sign-extended through sbyte. For 0xFF, Float, I32 and
                            // I16 get -1, UI32 wraps to 0xFFFFFFFF and UI16 to 0xFFFF, while UI8
                            // keeps 255.
                            I8 = (char)(sbyte)Value[0];
                            Float = (sbyte)Value[0];
                            UI32 = (UInt32)(sbyte)Value[0];
                            UI16 = (UInt16)(sbyte)Value[0];
                            UI8 = Value[0];
                            I32 = (sbyte)Value[0];
                            I16 = (sbyte)Value[0];
                            break;
                    }

                    _Bytes = Value;
                }
            }

            /// <summary>
            /// Performs one request/response exchange for Op on ID_Base and ID_Extended and returns
            /// its outcome. Value_Input supplies the four payload bytes. Value_Output must be
            /// non-null because its _DataType decides how the reply is decoded. It is replaced only
            /// on success, so on failure the caller keeps its previous value.
            /// </summary>
            public static Data_Op_Result Data_Op_Execute(byte UnitAddress, string UnitSN, Data_Op Op, Data_ID_Base ID_Base, byte ID_Extended, Value_Get Value_Input, ref Value_Get Value_Output)
            {
                const byte Aurora_CommID__Data_Link = 0x94;

                Data_Op_Result Result = Data_Op_Result.Ok;

                // Only the write-style operations switch the unit into service mode; reads leave
                // it untouched.
                bool ServiceMode = false;
                switch (Op)
                {
                    case Data_Op.Set_Value:
                    case Data_Op.Set_Pointer_Value:
                    case Data_Op.Link_GP_Data:
                    case Data_Op.Set_GP_Data_Value:
                        ServiceMode = true;
                        break;
                    default:
                        break;
                }

                if (ServiceMode == true)
                {
                    AuroraComm.SetValues.UnitServiceMode(UnitAddress, UnitSN, true);
                }

                // Byte 0 packs the op into the low nibble and ID_Extended into the high nibble.
                // Data_Op stays at or below 6, so bit 3 is free and is set for IDs of 16 or more,
                // whose high bits the byte cast drops. Example: Set_Value with ID_Extended 2 gives
                // 0x21, and with 18 it gives 0x20|0x01|0x08 = 0x29.
                if (ID_Extended < 16)
                {
                    AuroraComm.TX_DataBuffer[0] = (byte)(((byte)Op & 0x0f) | ((byte)(ID_Extended << 4)));
                }
                else
                {
                    AuroraComm.TX_DataBuffer[0] = (byte)(((byte)Op & 0x0f) | ((byte)(ID_Extended << 4)) | 0x08);
                }

                AuroraComm.TX_DataBuffer[1] = (byte)ID_Base;
                AuroraComm.TX_DataBuffer[2] = Value_Input._Bytes[0];
                AuroraComm.TX_DataBuffer[3] = Value_Input._Bytes[1];
                AuroraComm.TX_DataBuffer[4] = Value_Input._Bytes[2];
                AuroraComm.TX_DataBuffer[5] = Value_Input._Bytes[3];

                // TX_DataBuffer and RX_Buffer are static fields shared with other AuroraComm
                // calls. The || short-circuits, so RX_Buffer[0] is checked only after COMM_OK, and
                // a non-zero first reply byte is treated as an error.
                if ((AuroraComm.TXRX.SendAuroraMessage(UnitAddress, Aurora_CommID__Data_Link, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                {
                    Result = Data_Op_Result.Error_Communication;
                    // The first reply byte is decoded only when AuroraComm.CommResult is zero.
                    // Codes 51, 52 and 53 map to specific errors, and any other code keeps
                    // Error_Communication.
                    if ((int)AuroraComm.CommResult == 0)
                    {
                        switch (AuroraComm.RX_Buffer[0])
                        {
                            case 51:
                                Result = Data_Op_Result.Error_TestInterfaceNotAvailable;
                                break;
                            case 52:
                                Result = Data_Op_Result.Error_BadDataId;
                                break;
                            case 53:
                                Result = Data_Op_Result.Error_BadDataValue;
                                break;
                            default:
                                break;
                        }
                    }
                }
                else
                {
                    // The reply's value starts at RX_Buffer[2] and is copied in order, and the
                    // output keeps the DataType it already had.
                    Value_Output = new Value_Get(AuroraComm.RX_Buffer, 2, false, Value_Output._DataType);
                }

                // Service mode is switched off again on both the success and the error paths.
                if (ServiceMode == true)
                {
                    AuroraComm.SetValues.UnitServiceMode(UnitAddress, UnitSN, false);
                }

                return Result;
            }

            /// <summary>
            /// Binds one item addressed by base and extended ID. Each _Value read or write is a
            /// live exchange with the unit and overwrites _State. A failed read returns the last
            /// value unchanged.
            /// </summary>
            public class Data_Explicit
            {
                byte _UnitAddress;
                string _UnitSN;

                public Data_ID_Base _ID_Base;
                public byte _ID_Extended;

                Value_Get _Data_Value = null;
                byte[] _Dummy_Buffer = new byte[4];

                public Data_Op_Result _State;

                public Value_Get _Value
                {
                    get
                    {
                        // _Data_Value is passed as both input and output: its bytes form the
                        // request payload and its DataType decodes the reply.
                        _State = Data_Op_Execute(_UnitAddress, _UnitSN, Data_Op.Get_Value, _ID_Base, _ID_Extended, _Data_Value, ref _Data_Value);

                        return _Data_Value;
                    }
                    set
                    {
                        // The written value's bytes are sent, but it is the reply, not value
                        // itself, that becomes the cached _Data_Value, keeping the DataType given
                        // at construction.
                        _State = Data_Op_Execute(_UnitAddress, _UnitSN, Data_Op.Set_Value, _ID_Base, _ID_Extended, value, ref _Data_Value);
                    }
                }

                public Data_Explicit(byte UnitAddress, string UnitSN, Data_ID_Base DataLink_ID_Base, byte DataLink_ID_Extended, DataType _DataType)
                {
                    _UnitAddress = UnitAddress;
                    _UnitSN = UnitSN;
                    _ID_Base = DataLink_ID_Base;
                    _ID_Extended = DataLink_ID_Extended;

                    // This zero placeholder only fixes the DataType, which Data_Op_Execute reads
                    // from the output before any real value exists.
                    _Data_Value = new Value_Get(_Dummy_Buffer, 0, false, _DataType);
                }
            }

            /// <summary>
            /// Follows the same pattern as Data_Explicit but uses the pointer get and set
            /// operations on the addressed item.
            /// </summary>
            public class Data_Pointer
            {
                byte _UnitAddress;
                string _UnitSN;

                public Data_ID_Base _ID_Base;
                public byte _ID_Extended;

                Value_Get _Data_Value = null;
                byte[] _Dummy_Buffer = new byte[4];

                public Data_Op_Result _State;

                /// <summary>
                /// Both accessors dereference _Data_Value, which only the five-argument constructor
                /// sets; on a parameterless instance it is still null.
                /// </summary>
                public Value_Get _Value
                {
                    get
                    {
                        _State = Data_Op_Execute(_UnitAddress, _UnitSN, Data_Op.Get_Pointer_Value, _ID_Base, _ID_Extended, _Data_Value, ref _Data_Value);

                        return _Data_Value;
                    }
                    set
                    {
                        _State = Data_Op_Execute(_UnitAddress, _UnitSN, Data_Op.Set_Pointer_Value, _ID_Base, _ID_Extended, value, ref _Data_Value);
                    }                    
                }

                /// <summary>No pointer yet: the caller builds the real one when the slot is chosen.</summary>
                public Data_Pointer() { }
                public Data_Pointer(byte UnitAddress, string UnitSN, Data_ID_Base DataLink_ID_Base, byte DataLink_ID_Extended, DataType _DataType)
                {
                    _UnitAddress = UnitAddress;
                    _UnitSN = UnitSN;
                    _ID_Base = DataLink_ID_Base;
                    _ID_Extended = DataLink_ID_Extended;

                    _Data_Value = new Value_Get(_Dummy_Buffer, 0, false, _DataType);
                }
            }

            /// <summary>
            /// Works with one general-purpose slot. Get and set send _Index in the base-ID byte
            /// with extended ID 0, while _ID_Base and _ID_Extended name the item that the slot is
            /// linked to at construction.
            /// </summary>
            public class GP_Data
            {
                public const int GP_DATA_NUM = 16;

                byte _UnitAddress;
                string _UnitSN;

                public byte _Index;

                public Data_ID_Base _ID_Base;
                public byte _ID_Extended;

                Value_Get _Data_Value = null;
                byte[] _Dummy_Buffer = new byte[4];

                public Data_Op_Result _State;

                public Value_Get _Value
                {
                    get
                    {
                        _State = Data_Op_Execute(_UnitAddress, _UnitSN, Data_Op.Get_GP_Data_Value, (Data_ID_Base)_Index, 0, _Data_Value, ref _Data_Value);

                        return _Data_Value;
                    }
                    set
                    {
                        _State = Data_Op_Execute(_UnitAddress, _UnitSN, Data_Op.Set_GP_Data_Value, (Data_ID_Base)_Index, 0, value, ref _Data_Value);
                    }
                }

                /// <summary>
                /// Makes two exchanges in order: it writes Init_Value to slot Index through the
                /// _Value setter, then links the slot to the given item. _State keeps only the link
                /// result, and Init_Value must be non-null.
                /// </summary>
                public GP_Data(byte UnitAddress, string UnitSN, byte Index, Data_ID_Base DataLink_ID_Base, byte DataLink_ID_Extended, Value_Get Init_Value, DataType _DataType)
                {
                    _UnitAddress = UnitAddress;
                    _UnitSN = UnitSN;

                    _Index = Index;

                    _ID_Base = DataLink_ID_Base;
                    _ID_Extended = DataLink_ID_Extended;

                    _Data_Value = new Value_Get(_Dummy_Buffer, 0, false, _DataType);

                    _Value = Init_Value;

                    // The index is serialized by BitConverter in host order and copied unchanged,
                    // so on a little-endian host Index 5 yields payload bytes 05 00 00 00.
                    Value_Get Dummy_Value = new Value_Get(BitConverter.GetBytes((UInt32)_Index), 0, false, DataType.DATA_TYPE_UInt8);

                    _State = Data_Op_Execute(_UnitAddress, _UnitSN, Data_Op.Link_GP_Data, _ID_Base, _ID_Extended, Dummy_Value, ref _Data_Value);
                }
            }

            public enum Application_Level : byte
            {
                Boot = 0,
                Application = 1
            }

            /// <summary>
            /// Data_Op_Execute produces Ok, Error_Communication and the three results mapped from
            /// reply codes 51 to 53; it never assigns Error_BadOpId.
            /// </summary>
            public enum Data_Op_Result : byte
            {
                Ok = 0x00,
                Error_BadOpId = 0x01,
                Error_BadDataId = 0x02,
                Error_BadDataValue = 0x03,
                Error_TestInterfaceNotAvailable = 0xfe,
                Error_Communication = 0xff
            }

            /// <summary>
            /// These values stay within the low nibble of request byte 0, leaving bit 3 for the
            /// extended-ID flag.
            /// </summary>
            public enum Data_Op : byte
            {
                Get_Value = 0x00,
                Set_Value = 0x01,
                Get_Pointer_Value = 0x02,
                Set_Pointer_Value = 0x03,
                Link_GP_Data = 0x04,
                Get_GP_Data_Value = 0x05,
                Set_GP_Data_Value = 0x06
            }

            /// <summary>
            /// Sent as request byte 1. Members without a value count up from the previous one, so
            /// Statistics_HourlyGraph_ActualIndex is 0x32 and Power_Reactive_SetPoint_SinPhi is
            /// 0x45.
            /// </summary>
            public enum Data_ID_Base : byte
            {
                Derating_Input = 0x00,
                Derating_Input_Offset,
                Derating_Output_SetPoint,
                Derating_Output_RunPoint,
                ThProtections_Input = 0x10,
                FanCtrl_Input = 0x20,
                Statistics_Instantaneous_DataLink_Input_Pointer = 0x30,
                Statistics_HourlyGraph_SamplesCount,
                Statistics_HourlyGraph_ActualIndex,
                Power_Reactive_Mode9_Input_Offset = 0x40,
                Power_Reactive_Mode10_Input_Offset,
                Power_Reactive_Mode9_Input_Lockin_Offset,
                Power_Reactive_Mode10_Input_Lockin_Offset,
                Power_Reactive_SetPoint_CosPhi,
                Power_Reactive_SetPoint_SinPhi,
                Country_Selection_Timer = 0x50
            }

            /// <summary>
            /// Members count up from 0 to DATA_TYPE_Flags at 8, no member has the value 9, and
            /// AlarmConf is 0x0a.
            /// </summary>
            public enum DataType : byte
            {
                DATA_TYPE_UInt8 = 0x00,
                DATA_TYPE_Int8,
                DATA_TYPE_UInt16,
                DATA_TYPE_Int16,
                DATA_TYPE_UInt32,
                DATA_TYPE_Int32,
                DATA_TYPE_Float,
                DATA_TYPE_String,
                DATA_TYPE_Flags,
                DATA_TYPE_AlarmConf = 0x0a
            }
        }
    }
}
