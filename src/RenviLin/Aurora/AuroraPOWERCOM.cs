/*
 * Talks to the power-conversion nodes of a unit through the shared AuroraComm transmit and receive
 * buffers, and names the index numbers that address their states, measures, parameters and
 * commands. A command exchange takes two messages. POWERCOM_Commands_Set_TargetCommand selects the
 * node, index and data type, then POWERCOM_Commands_Access reads or writes four value bytes, which
 * Value_Get decodes into every numeric view. The ID table readers fetch four-byte records per
 * slot; ID_TABLE and ID_BMS_TABLE turn them into node identity and firmware text, and the list
 * classes scan all slots. Every method fills the one transmit buffer and then reads the one
 * receive buffer, so each exchange relies on those buffers holding only its own bytes until it has
 * read the reply.
 */
using System;
using System.Collections.Generic;




namespace RenviLin.Aurora
{
    public static class AuroraPOWERCOM
    {
        /// <summary>
        /// Group codes stored in one byte. The numbers are not consecutive: 5 to 14 have no name,
        /// and each preset member is its base group plus 200, so Commands_Operative 4 gives 204 and
        /// Commands_Debug 15 gives 215. Casting an unnamed byte to this type still succeeds without
        /// error, so any switch over it needs a default path for numbers outside this list.
        /// </summary>
        public enum Data_Aurora_Groups : byte
        {
            States = 0,
            Measures = 1,
            Parameters_Conf = 2,
            Parameters_RunTime = 3,
            Commands_Operative = 4,
            Commands_Debug = 15,

            /// <summary>
            /// The three ID table codes sit apart from the ordinary groups at 100, 101 and 200. A
            /// new member must not reuse these numbers or the preset numbers, because two names
            /// with one value are the same value to the compiler and cannot be told apart once a
            /// byte is cast to this type.
            /// </summary>
            ID_TABLE_ByNodeId = 100,
            ID_TABLE_ByIndex = 101,
            ID_TABLE_NodeId_ByIndex = 200,


            Commands_Operative_Preset = 204,
            Commands_Debug_Preset = 215,
            Commands_Launch = 250

        };

		/// <summary>
		/// Each node identifier is one ASCII character stored as its byte code, so the first byte
		/// of an ID table record can be cast straight to this type, as ID_TABLE and
		/// POWERCOM_DEVICES_QuantityMap_Get do. Case matters: POW_Supervisor is 'C' (67) and
		/// POW_Core_Supervisor is 'c' (99). A byte that matches no member still casts without error
		/// to an unnamed value. ID_TABLE then marks that node present, while the switch in the
		/// quantity map skips it.
		/// </summary>
		public enum Node_ID : byte
        {
            /// <summary>'A'</summary>
            POW_Booster = (byte)'A',
            /// <summary>'B'</summary>
            POW_Inverter = (byte)'B',
            /// <summary>'C'</summary>
            POW_Supervisor = (byte)'C',
            /// <summary>'H'</summary>
            POW_Charger = (byte)'H',
            /// <summary>'Y'</summary>
            POW_Safety = (byte)'Y',
            /// <summary>'c'</summary>
            POW_Core_Supervisor = (byte)'c',
            /// <summary>'E'</summary>
            POW_System_Supervisor = (byte)'E',
            /// <summary>'J'</summary>
            POW_BMS = (byte)'J',


            /// <summary>0xFF</summary>
            NotPresent = 0xFF,


        }

        /// <summary>
        /// Result codes start at Ok = 0 and rise by one, so _LastVal_ equals 6, the count of real
        /// codes, and can bound a loop or size an array over them. The command and table readers
        /// below return Ok or Error_Communication, and POWERCOM_ID_TABLE_Data_Get_UpdateVersion
        /// returns Error_Memory when either of its two exchanges fails.
        /// </summary>
        public enum Op_Result : byte
        {
            Ok = 0,
            Error_Communication,
            Error_ParOutOfRange,
            Error_TargetParNotSet,
            Error_Memory,
            Error_CountryBlocked,
            _LastVal_
        }

        /// <summary>
        /// This byte is read from an ID table record: record byte 1 in the older layout and record
        /// byte 2 in the layout with module indexes. The casts in ID_TABLE and ID_BMS_TABLE do not
        /// check the value, so a byte other than 0 or 1 is kept as an unnamed Application_Level and
        /// not rejected.
        /// </summary>
        public enum Application_Level : byte
        {
            Boot = 0x00,
            Application = 0x01
        }

        /// <summary>
        /// The type is declared as ushort, but each value is written into a single byte of the
        /// transmit buffer by a (byte) cast that keeps only the low eight bits. All four values are
        /// below 256 and go out unchanged. A new member of 300 would be sent as 44 (300 − 256). The
        /// *_Set members select the target in POWERCOM_Commands_Set_TargetCommand, and the *_Access
        /// members carry the read or write in POWERCOM_Commands_Access.
        /// </summary>
        public enum Command_Aurora_FunctionRegisters : ushort
        {
            OperativeCommand_Target_Set             = 100,
            OperativeCommand_Target_Access          = 101,
            DebugCommand_Target_Set                 = 110,
            DebugCommand_Target_Access              = 111,
        }

        /// <summary>
        /// Picks the Debug or Operative function register in both exchange methods. Their switches
        /// handle only these two values, so any other number leaves byte 1 of the transmit buffer
        /// holding whatever it held before the call.
        /// </summary>
        public enum Command_Types : ushort
        {
            Operative = 0,
            Debug = 1
        }

        /// <summary>
        /// Written into byte 5 of the target-selection message. SelectedNode (0) is never sent
        /// itself; POWERCOM_Commands_Set_TargetCommand sends the node ID byte in its place. The
        /// other four codes go out as their own values, 252 to 255, and the _Node_ID argument is
        /// then ignored. For example, Broadcast puts 255 in byte 5 whatever node was passed.
        /// </summary>
        public enum Command_Targets : ushort
        {
            SelectedNode = 0,
            AllNodesSupportingCmd_OneByOne = 252,
            AllNodesSupportingCmd = 253,
            FirstNodeSupportingCmd = 254,
            Broadcast = 255
        }

        /// <summary>
        /// Written into byte 0 of the outgoing message. The target selection always sends Set (1),
        /// while the access message sends Get (0) unless the caller asked for Set.
        /// </summary>
        public enum Command_Operations : ushort
        {
            Get = 0,
            Set = 1
        }

        /// <summary>
        /// Values run from 0 to 8 in declaration order, then DATA_TYPE_AlarmConf jumps to 10,
        /// leaving 9 with no name. The raw byte is sent in byte 2 of the target-selection message,
        /// for example DATA_TYPE_Float as 6. The same value also chooses the decoding path in
        /// Value_Get and the formatting path in GetText_FromValue and GS_GetValueBytes_FromStr, and
        /// those three switches do not all list the same members.
        /// </summary>
        public enum DataType : byte
        {
            DATA_TYPE_UInt8,
            DATA_TYPE_Int8,
            DATA_TYPE_UInt16,
            DATA_TYPE_Int16,
            DATA_TYPE_UInt32,
            DATA_TYPE_Int32,
            DATA_TYPE_Float,
            DATA_TYPE_String,
            DATA_TYPE_Flags,
            DATA_TYPE_AlarmConf = 10
        }


        /// <summary>
        /// Formats a decoded value for display. Float uses a fixed pattern with exactly
        /// DecimalDigits decimal places. Every other type prints the unsigned 32-bit field UI32 as
        /// a whole number, including Int8, Flags and unnamed values. Signed types therefore show
        /// their two's-complement pattern: an Int16 of -2, decoded by Value_Get, prints as
        /// 4294967294. A null _Value throws NullReferenceException as soon as a field is read.
        /// </summary>
        public static string GetText_FromValue(AuroraPOWERCOM.DataType _DataType, AuroraPOWERCOM.Value_Get _Value, uint DecimalDigits)
        {
            string returnString = "";


            // The pattern starts as "0", which prints at least one integer digit and no decimals.
            // The Float branch appends "." and then one "0" per decimal digit. Example:
            // DecimalDigits 3 gives "0.000", so 12.3456f prints as 12.346 and 0.5f as 0.500. The
            // "." in a custom format is shown as the current culture's decimal separator.
            string numberFormat = "0";

            switch (_DataType)
            {
                case AuroraPOWERCOM.DataType.DATA_TYPE_Float:
                    {
                        // With DecimalDigits 0 the pattern stays "0" and the float is rounded to a
                        // whole number, so 2.6f prints as 3. Because the loop runs once per digit,
                        // a very large DecimalDigits builds a very long pattern string.
                        if (DecimalDigits > 0)
                        {
                            numberFormat += ".";
                            for (int i = 0; i < DecimalDigits; i++)
                            {
                                numberFormat += "0";
                            }
                        }
                        returnString = _Value.Float.ToString(numberFormat);
                        break;
                    }
                // The default label shares its block with the integer cases, so Int8, Flags and
                // any unnamed DataType also format UI32. On an integer, the "0" pattern prints
                // plain digits with no group separators.
                default:
                case AuroraPOWERCOM.DataType.DATA_TYPE_UInt8:
                case AuroraPOWERCOM.DataType.DATA_TYPE_UInt16:
                case AuroraPOWERCOM.DataType.DATA_TYPE_Int16:
                case AuroraPOWERCOM.DataType.DATA_TYPE_UInt32:
                case AuroraPOWERCOM.DataType.DATA_TYPE_Int32:
                case AuroraPOWERCOM.DataType.DATA_TYPE_String:
                case AuroraPOWERCOM.DataType.DATA_TYPE_AlarmConf:
                    {
                        // UI32 holds whatever Value_Get derived for the type. For UInt8 0xFF it is
                        // 255. For Int8 0xFF it is 4294967295, because Value_Get sign-extends that
                        // byte through sbyte before widening it.
                        returnString = _Value.UI32.ToString(numberFormat);
                        break;
                    }
            }
            return returnString;
        }

        /// <summary>
        /// Turns user text into the four value bytes of a parameter, in the byte order that
        /// BitConverter produces on the running machine. Float text goes through Convert.ToSingle
        /// with the current culture, so "1,5" and "1.5" parse differently depending on culture.
        /// Convert throws on non-numeric text or on a number outside the target range, and nothing
        /// here catches that, so the caller sees the exception.
        /// </summary>
        public static byte[] GS_GetValueBytes_FromStr(AuroraPOWERCOM.DataType _DataType, string Str)
        {
            // Each branch replaces this array with BitConverter output. Float, UInt32 and Int32
            // are all four bytes wide, so whenever the method returns it returns exactly four
            // bytes.
            byte[] returnBytes = new byte[4];

            switch (_DataType)
            {
                case AuroraPOWERCOM.DataType.DATA_TYPE_Float:
                    {
                        // Float bytes are the IEEE single-precision pattern in machine order. On a
                        // little-endian machine "1" gives 00 00 80 3F and "-2" gives 00 00 00 C0.
                        float val = System.Convert.ToSingle(Str);
                        returnBytes = System.BitConverter.GetBytes(val);
                        break;
                    }

                default:
                // Narrow types such as UInt8 and UInt16 still get four bytes, and the text is not
                // checked against their smaller range. "300" given for UInt8 yields the UInt32
                // pattern of 300, which is 2C 01 00 00 on a little-endian machine.
                case AuroraPOWERCOM.DataType.DATA_TYPE_UInt8:
                case AuroraPOWERCOM.DataType.DATA_TYPE_UInt16:
                case AuroraPOWERCOM.DataType.DATA_TYPE_Int16:
                case AuroraPOWERCOM.DataType.DATA_TYPE_UInt32:
                case AuroraPOWERCOM.DataType.DATA_TYPE_Int32:
                case AuroraPOWERCOM.DataType.DATA_TYPE_String:
                case AuroraPOWERCOM.DataType.DATA_TYPE_AlarmConf:
                    {
                        // Negative Int16 and Int32 text is parsed as Int32, so "-1" gives the signed
                        // pattern. Everything else, including the unsigned text GetText_FromValue
                        // shows for those types, is parsed as UInt32. A null string gives 0.
                        if ((_DataType == AuroraPOWERCOM.DataType.DATA_TYPE_Int16 || _DataType == AuroraPOWERCOM.DataType.DATA_TYPE_Int32) && Str != null && Str.Contains("-"))
                        {
                            // Example: "-1" for Int16 gives FF FF FF FF, the same four bytes as
                            // "4294967295" parsed as UInt32. The negative text and the unsigned
                            // text for one value therefore produce identical bytes.
                            returnBytes = System.BitConverter.GetBytes(System.Convert.ToInt32(Str));
                            break;
                        }
                        // Text with a minus sign for any type not tested above reaches ToUInt32
                        // and throws OverflowException. This includes Int8 and UInt16, so "-1"
                        // given for either throws.
                        uint val = System.Convert.ToUInt32(Str);
                        returnBytes = System.BitConverter.GetBytes(val);
                        break;
                    }
            }

            return returnBytes;
        }



        /// <summary>
        /// Holds one four-byte value decoded into every numeric view at once, so a caller can read
        /// whichever field suits it. The constructor decodes one field according to DataType and
        /// derives the others from it with C# casts. Under the default unchecked context these
        /// casts truncate and wrap instead of throwing. _Bytes keeps the four bytes in decoded
        /// order; POWERCOM_Commands_Access sends them when the instance is passed as Input_Value.
        /// </summary>
        public class Value_Get
        {
            public float Float = 0;
            public UInt32 UI32 = 0;
            public UInt16 UI16 = 0;
            public byte UI8 = 0;
            public Int32 I32 = 0;
            public Int16 I16 = 0;
            public char I8 = '\0';
            /// <summary>
            /// _Bytes starts as four zero bytes and is replaced at the end of the constructor by a
            /// newly allocated, reordered copy. It never refers to the caller's Parameter_Bytes
            /// array, so later changes to the receive buffer do not affect it.
            /// </summary>
            public byte[] _Bytes = new byte[4];

            /// <summary>
            /// Parameter_Bytes must hold at least StartIndex + 4 bytes, or the indexing throws
            /// IndexOutOfRangeException, and a null array throws NullReferenceException.
            /// POWERCOM_Commands_Access passes the receive buffer with StartIndex 2 and
            /// LittleEndian true, so reply bytes 2 to 5 are the ones decoded.
            /// </summary>
            public Value_Get(byte[] Parameter_Bytes, int StartIndex, bool LittleEndian, AuroraPOWERCOM.DataType _DataType)
            {
                byte[] _OutBytes = new byte[4];
                // With LittleEndian true the four bytes are reversed as they are copied:
                // _OutBytes[0] takes Parameter_Bytes[StartIndex + 3] and _OutBytes[3] takes
                // Parameter_Bytes[StartIndex]. Example: source bytes 00 00 01 2C become 2C 01 00
                // 00, which BitConverter reads as 300 on a little-endian machine. With false the
                // bytes are copied in place and BitConverter's machine order applies directly.
                for (int i = 0; i < 4; i++)
                {
                    if (LittleEndian)
                    {
                        _OutBytes[i] = Parameter_Bytes[3 + StartIndex - i];
                    }
                    else
                    {
                        _OutBytes[i] = Parameter_Bytes[i + StartIndex];
                    }
                }

                // BitConverter reads from _OutBytes[0] onward, so after a reversal the narrow
                // types take the last source bytes. UInt16 reads the final two and UInt8 and Int8
                // read the final one. DATA_TYPE_AlarmConf and unnamed types match no case, so
                // every numeric field keeps 0 and only _Bytes is filled.
                switch (_DataType)
                {
                    case AuroraPOWERCOM.DataType.DATA_TYPE_Float:
                        {
                            // The integer fields are truncated toward zero from the float, so 3.7f
                            // gives 3 and -3.7f gives -3. UI32 is not assigned in this branch and
                            // stays 0. Under the default unchecked context, casting an
                            // out-of-range float or NaN to an integer type gives an unspecified
                            // value rather than an exception.
                            this.Float = System.BitConverter.ToSingle(_OutBytes, 0);

                            this.UI16 = ((UInt16)(this.Float));
                            this.UI8 = ((byte)(this.Float));
                            this.I32 = ((int)(this.Float));
                            this.I16 = ((short)(this.Float));
                            // The cast through UInt16 makes I8 the low 16 bits of the truncated
                            // value. For example, 65.9f gives code unit 65.
                            this.I8 = ((char)(UInt16)(this.Float));
                            break;
                        }
                    // String and Flags are decoded exactly like UInt32, as a raw unsigned 32-bit
                    // word. The narrower fields keep only the low bits: 0x00012345 gives UI16
                    // 0x2345 and UI8 0x45.
                    case AuroraPOWERCOM.DataType.DATA_TYPE_UInt32:
                    case AuroraPOWERCOM.DataType.DATA_TYPE_String:
                    case AuroraPOWERCOM.DataType.DATA_TYPE_Flags:
                        {
                            this.UI32 = System.BitConverter.ToUInt32(_OutBytes, 0);

                            // A float cannot hold every UInt32 exactly, so large values lose
                            // precision. 16777217 becomes 16777216f because the float mantissa has
                            // 24 bits.
                            this.Float = ((float)this.UI32);
                            this.UI16 = ((UInt16)this.UI32);
                            this.UI8 = ((byte)this.UI32);
                            // These casts reinterpret the bit pattern, so UI32 4294967295 gives
                            // I32 -1 and I16 -1.
                            this.I32 = ((int)this.UI32);
                            this.I16 = ((short)this.UI32);
                            this.I8 = ((char)this.UI32);
                            break;
                        }

                    // Only _OutBytes[0] and _OutBytes[1] are read here; the upper two bytes play
                    // no part. Values above 32767 turn negative in I16, so 65535 gives I16 -1. I32
                    // stays 65535, because widening an unsigned value fills with zeros.
                    case AuroraPOWERCOM.DataType.DATA_TYPE_UInt16:
                        {
                            this.UI16 = System.BitConverter.ToUInt16(_OutBytes, 0);

                            this.Float = (float)this.UI16;
                            this.UI32 = (UInt32)(this.UI16);
                            this.UI8 = ((byte)this.UI16);
                            this.I32 = ((int)this.UI16);
                            this.I16 = ((short)this.UI16);
                            this.I8 = ((char)this.UI16);
                            break;
                        }

                    // The byte is zero-extended into every wider field. 200 stays 200 in I16 and
                    // I32 and becomes char code 200 in I8.
                    case AuroraPOWERCOM.DataType.DATA_TYPE_UInt8:
                        {
                            this.UI8 = _OutBytes[0];
                            this.Float = (float)this.UI8;
                            this.UI32 = (UInt32)(this.UI8);
                            this.UI16 = (UInt16)(this.UI8);
                            this.I32 = ((int)this.UI8);
                            this.I16 = ((short)this.UI8);
                            this.I8 = ((char)this.UI8);
                            break;
                        }

                    // Negative values wrap in the unsigned views: -2 gives UI32 4294967294, UI16
                    // 65534 and UI8 254, while I16 keeps -2.
                    case AuroraPOWERCOM.DataType.DATA_TYPE_Int32:
                        {
                            this.I32 = System.BitConverter.ToInt32(_OutBytes, 0);

                            this.Float = ((float)this.I32);
                            this.UI32 = ((UInt32)this.I32);
                            this.UI16 = ((UInt16)this.I32);
                            this.UI8 = ((byte)this.I32);
                            this.I16 = ((short)this.I32);
                            this.I8 = ((char)this.I32);
                            break;
                        }
                    // The value is sign-extended before it is widened. -2 gives I32 -2 and UI32
                    // 4294967294, because the cast to UInt32 converts the sign-extended 32-bit
                    // pattern.
                    case AuroraPOWERCOM.DataType.DATA_TYPE_Int16:
                        {
                            this.I16 = System.BitConverter.ToInt16(_OutBytes, 0);

                            this.Float = (float)this.I16;
                            this.UI32 = (UInt32)(this.I16);
                            this.UI16 = (UInt16)(this.I16);
                            this.UI8 = ((byte)this.I16);
                            this.I32 = (int)this.I16;
                            this.I8 = ((char)this.I16);
                            break;
                        }
                    // The byte is reinterpreted through sbyte so its sign reaches every field.
                    // 0xFF gives Float -1, I32 -1, I16 -1, UI32 4294967295 and UI16 65535, while
                    // UI8 keeps the raw 255.
                    case AuroraPOWERCOM.DataType.DATA_TYPE_Int8:
                        {
                            this.I8 = (char)(sbyte)_OutBytes[0];

                            this.Float = (float)(sbyte)_OutBytes[0];
                            this.UI32 = (UInt32)(sbyte)_OutBytes[0];
                            this.UI16 = (UInt16)(sbyte)_OutBytes[0];
                            this.UI8 = _OutBytes[0];
                            this.I32 = (int)(sbyte)_OutBytes[0];
                            this.I16 = (short)(sbyte)_OutBytes[0];
                            break;
                        }

                }


                // _Bytes is assigned last and for every type, including those that matched no
                // case, so it always holds the bytes that were actually decoded.
                this._Bytes = _OutBytes;
            }

        }
        /// <summary>
        /// First step of every command exchange. It sends message code 129 with byte 0 = Set, byte
        /// 1 = the Operative or Debug target-set register, byte 2 = the data type, bytes 3 and 4 =
        /// the 16-bit command index, and byte 5 = the node ID or target code. It returns Ok only
        /// when the send reports COMM_OK and the first reply byte is 0; any other outcome gives
        /// Error_Communication. There is no retry at this level.
        /// </summary>
        public static Op_Result POWERCOM_Commands_Set_TargetCommand(byte UnitAddress, string UnitSN, AuroraPOWERCOM.Command_Types Type, AuroraPOWERCOM.Command_Targets Command_Target, AuroraPOWERCOM.Node_ID _Node_ID, UInt16 _Index, DataType _DataType)
        {
            byte[] X_bytes;
            AuroraComm.TX_DataBuffer[0] = ((byte)Command_Operations.Set);


            switch (Type)
            {
                case Command_Types.Debug:
                    AuroraComm.TX_DataBuffer[1] = ((byte)Command_Aurora_FunctionRegisters.DebugCommand_Target_Set);
                    break;
                case Command_Types.Operative:
                    AuroraComm.TX_DataBuffer[1] = ((byte)Command_Aurora_FunctionRegisters.OperativeCommand_Target_Set);
                    break;
            }

            // SelectedNode is the only target that carries a node ID. The check compares enum
            // values, so any other number, named or not, is sent as the target code itself.
            if (Command_Target == Command_Targets.SelectedNode)
            {
                // The node's character code is sent, so POW_Booster goes out as 65.
                AuroraComm.TX_DataBuffer[5] = (byte)_Node_ID;
            }
            else
            {
                // Target codes 252 to 255 fit in a byte, so the cast keeps them unchanged.
                AuroraComm.TX_DataBuffer[5] = ((byte)Command_Target);
            }

            // BitConverter returns the index in machine order, and element 1 is stored before
            // element 0. On a little-endian machine this puts the high byte in byte 3 and the low
            // byte in byte 4. Example: index 1024 (0x0400) gives byte 3 = 0x04 and byte 4 = 0x00.
            // The ID table readers below place their offsets the other way round, low byte first.
            X_bytes = BitConverter.GetBytes(_Index);

            AuroraComm.TX_DataBuffer[4] = X_bytes[0];
            AuroraComm.TX_DataBuffer[3] = X_bytes[1];

            // The data type is sent as its raw byte, for example DATA_TYPE_AlarmConf as 10, with
            // no check that it suits the selected index.
            AuroraComm.TX_DataBuffer[2] = ((byte)_DataType);

            // The || operator short-circuits, so RX_Buffer is inspected only after the send has
            // returned COMM_OK. A nonzero first reply byte is handled exactly like a failed send.
            if ((AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 129, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
            {
                return Op_Result.Error_Communication;
            }

            return Op_Result.Ok;
        }

        /// <summary>
        /// Performs the full two-message exchange. It selects the target through
        /// POWERCOM_Commands_Set_TargetCommand and, only if that returns Ok, sends the access
        /// message and decodes the reply. Output_Value is replaced with a new Value_Get only on
        /// success. On any failure it is left as the caller passed it, so callers must check the
        /// result before reading it. Input_Value is read for Get as well as for Set, so it must
        /// never be null.
        /// </summary>
        public static AuroraPOWERCOM.Op_Result POWERCOM_Commands_Access(byte UnitAddress, string UnitSN, AuroraPOWERCOM.Command_Types Type, AuroraPOWERCOM.Command_Targets Command_Target, AuroraPOWERCOM.Node_ID _Node_ID, UInt16 _Index, AuroraPOWERCOM.DataType _DataType, AuroraPOWERCOM.Command_Operations Operation, AuroraPOWERCOM.Value_Get Input_Value, ref AuroraPOWERCOM.Value_Get Output_Value)
        {
            // The target selection writes the same transmit buffer, so it has to finish before
            // this method rewrites bytes 0 to 5 for the access message. Reversing the order would
            // send the access bytes as a selection.
            AuroraPOWERCOM.Op_Result TargetSelected = POWERCOM_Commands_Set_TargetCommand(UnitAddress, UnitSN, Type, Command_Target, _Node_ID, _Index, _DataType);

            // A failed selection returns its own result, which is always Error_Communication, and
            // the access message is then never sent.
            if (TargetSelected != Op_Result.Ok)
            {
                return TargetSelected;
            }


            // Any Operation value other than Set is sent as Get (0).
            AuroraComm.TX_DataBuffer[0] = ((byte)Command_Operations.Get);
            if (Operation == Command_Operations.Set)
            {
                AuroraComm.TX_DataBuffer[0] = ((byte)Command_Operations.Set);
            }

            switch (Type)
            {
                case Command_Types.Debug:
                    AuroraComm.TX_DataBuffer[1] = ((byte)Command_Aurora_FunctionRegisters.DebugCommand_Target_Access);
                    break;
                case Command_Types.Operative:
                    AuroraComm.TX_DataBuffer[1] = ((byte)Command_Aurora_FunctionRegisters.OperativeCommand_Target_Access);
                    break;
            }

            // The value bytes go out in the reverse order of _Bytes: byte 2 gets _Bytes[3] and
            // byte 5 gets _Bytes[0]. A Value_Get built with LittleEndian true reversed its bytes
            // on decode, so this sends its original source order again. Example: reply bytes 00 00
            // 01 2C, decoded and passed back in, are sent as 00 00 01 2C.
            AuroraComm.TX_DataBuffer[2] = Input_Value._Bytes[3];
            AuroraComm.TX_DataBuffer[3] = Input_Value._Bytes[2];
            AuroraComm.TX_DataBuffer[4] = Input_Value._Bytes[1];
            AuroraComm.TX_DataBuffer[5] = Input_Value._Bytes[0];

            // This uses the same success test as the selection. A failure here comes after a
            // selection that has already succeeded, yet it is reported with the same
            // Error_Communication code.
            if ((AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 129, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
            {
                return Op_Result.Error_Communication;
            }

            // Decodes reply bytes 2 to 5 with the same byte reversal. The same _DataType given to
            // the selection is reused here, so the reply is decoded as the type that was selected.
            Output_Value = new AuroraPOWERCOM.Value_Get(AuroraComm.RX_Buffer, 2, true, _DataType);

            return AuroraPOWERCOM.Op_Result.Ok;


        }

        /// <summary>
        /// Index numbers of the operative commands. Values 0 to 15 follow declaration order, RESET
        /// jumps to 1024, and _LastValue_ = 1025 sets the table length in OperativeCommand_IDs.
        /// Every index from 0 to 1024 therefore has a table entry, even though only 17 of them are
        /// named.
        /// </summary>
        public enum OperativeCommand_Indexes : UInt16
        {
            V_IN_SetPoint,
            ParametersReceivedFlag,
            OnOff,
            PV_Scan,
            V_BULK_SetPoint,
            BULK_SoftStart_Skip,
            POWER_Reactive_Mode,
            POWER_Reactive_Mode_and_Apply,
            POWER_Reactive_Smooth,
            POWER_Reactive_Smooth_and_Apply,
            POWER_Reactive_SetPoint,
            POWER_Reactive_SetPoint_and_Apply,
            RELAY_Close,
            RELAY_Open,
            R_ISO_Test,
            I_LEAK_Test,
            RESET = 1024,
            _LastValue_ = 1025
        }

        /// <summary>
        /// Lookup table from an operative command index to its DataType, built once by the static
        /// constructor before first use. Indexing _Commands with (UInt16)OperativeCommand_Indexes.X
        /// returns the row for X. Valid positions are 0 to 1024; 1025 or above throws
        /// IndexOutOfRangeException. The array reference is readonly, but its elements and their
        /// fields can still be reassigned.
        /// </summary>
        public static class OperativeCommand_IDs
        {
            /// <summary>
            /// One table row: the command index, which equals its position in the array, and the
            /// DataType that the static constructor assigned to it.
            /// </summary>
            public class Command
            {
                public UInt16 _Index;
                public AuroraPOWERCOM.DataType _DataType;
            }



            public static readonly Command[] _Commands = new Command[(UInt16)OperativeCommand_Indexes._LastValue_];
            /// <summary>
            /// Runs once, before the first access to _Commands, and fills all 1025 positions, so no
            /// element is null. Indexes 16 to 1023 have no enum name, reach the default branch and
            /// are typed Float.
            /// </summary>
            static OperativeCommand_IDs()
            {
                UInt16 i;
                for (i = 0; i < _Commands.Length; i++)
                {
                    _Commands[i] = new Command();
                    // Storing the loop counter makes each row's _Index match the slot it occupies.
                    // The counter is a UInt16, so it fits the field without a cast.
                    _Commands[i]._Index = i;

                    try
                    {
                        OperativeCommand_Indexes _EnumVal = (OperativeCommand_Indexes)((UInt16)i);

                        switch (_EnumVal)
                        {
                            //Datatype: float
                            case OperativeCommand_Indexes.V_IN_SetPoint:
                            case OperativeCommand_Indexes.V_BULK_SetPoint:
                            case OperativeCommand_Indexes.POWER_Reactive_SetPoint:
                            case OperativeCommand_Indexes.POWER_Reactive_SetPoint_and_Apply:
                                {
                                    _Commands[i]._DataType = AuroraPOWERCOM.DataType.DATA_TYPE_Float;
                                    break;

                                }
                            //Datatype: uint16
                            case OperativeCommand_Indexes.ParametersReceivedFlag:
                            case OperativeCommand_Indexes.OnOff:
                            case OperativeCommand_Indexes.PV_Scan:
                            case OperativeCommand_Indexes.BULK_SoftStart_Skip:
                            case OperativeCommand_Indexes.R_ISO_Test:
                            case OperativeCommand_Indexes.I_LEAK_Test:
                            case OperativeCommand_Indexes.RESET:
                                {
                                    // RESET (1024) is the only named command above 15, and it is
                                    // grouped with the UInt16 commands.
                                    _Commands[i]._DataType = AuroraPOWERCOM.DataType.DATA_TYPE_UInt16;
                                    break;

                                }
                            //Datatype: flags
                            case OperativeCommand_Indexes.POWER_Reactive_Mode:
                            case OperativeCommand_Indexes.POWER_Reactive_Mode_and_Apply:
                            case OperativeCommand_Indexes.RELAY_Close:
                            case OperativeCommand_Indexes.RELAY_Open:
                                {
                                    _Commands[i]._DataType = AuroraPOWERCOM.DataType.DATA_TYPE_Flags;
                                    break;

                                }
                            //Datatype: uint32
                            case OperativeCommand_Indexes.POWER_Reactive_Smooth:
                            case OperativeCommand_Indexes.POWER_Reactive_Smooth_and_Apply:
                                {
                                    _Commands[i]._DataType = AuroraPOWERCOM.DataType.DATA_TYPE_UInt32;
                                    break;

                                }
                            //Unknown index
                            default:
                                {
                                    // Float is the fallback for every index without a case above.
                                    // To give a new command another type, add its enum member and
                                    // a matching case here; the enum member alone leaves it typed
                                    // Float.
                                    _Commands[i]._DataType = AuroraPOWERCOM.DataType.DATA_TYPE_Float;
                                    break;
                                }
                        }
                    }
                    catch
                    {
                        _Commands[i]._DataType = AuroraPOWERCOM.DataType.DATA_TYPE_Float;
                    }
                }
            }

        }


        /// <summary>
        /// Same lookup pattern as OperativeCommand_IDs, applied to the booster's debug commands.
        /// The table length is DebugCommand_Booster_Indexes._LastValue_, which is 3, so only
        /// indexes 0 to 2 exist and each of them has an explicit case.
        /// </summary>
        public static class DebugCommand_IDs
        {
            public class Booster_Command
            {
                public UInt16 _Index;
                public AuroraPOWERCOM.DataType _DataType;
            }



            public static readonly Booster_Command[] _Booster_Commands = new Booster_Command[(UInt16)DebugCommand_Booster_Indexes._LastValue_];
            /// <summary>
            /// Index 0 (V_IN_Constant_Enable) is typed Flags, and indexes 1 and 2, the channel set
            /// points, are typed Float. A member added to DebugCommand_Booster_Indexes before
            /// _LastValue_ grows this table automatically, and without a new case it is typed
            /// Float.
            /// </summary>
            static DebugCommand_IDs()
            {
                UInt16 i;
                for (i = 0; i < _Booster_Commands.Length; i++)
                {
                    _Booster_Commands[i] = new Booster_Command();
                    _Booster_Commands[i]._Index = i;

                    try
                    {
                        DebugCommand_Booster_Indexes _EnumVal = (DebugCommand_Booster_Indexes)((UInt16)i);

                        switch (_EnumVal)
                        {
                            //Datatype: float
                            case DebugCommand_Booster_Indexes.V_IN_Constant_Channel_1_SetPoint:
                            case DebugCommand_Booster_Indexes.V_IN_Constant_Channel_2_SetPoint:
                                {
                                    _Booster_Commands[i]._DataType = AuroraPOWERCOM.DataType.DATA_TYPE_Float;
                                    break;

                                }

                            //Datatype: flags
                            case DebugCommand_Booster_Indexes.V_IN_Constant_Enable:
                                {
                                    _Booster_Commands[i]._DataType = AuroraPOWERCOM.DataType.DATA_TYPE_Flags;
                                    break;

                                }

                            //Unknown index
                            default:
                                {
                                    _Booster_Commands[i]._DataType = AuroraPOWERCOM.DataType.DATA_TYPE_Float;
                                    break;
                                }
                        }
                    }
                    catch
                    {
                        _Booster_Commands[i]._DataType = AuroraPOWERCOM.DataType.DATA_TYPE_Float;
                    }
                }
            }
        }

        /// <summary>
        /// Reads one four-byte record from a slot of the unit's ID table using message code 146.
        /// The request carries the slot index in byte 0, a layout selector in byte 1 (200 when
        /// CanThereBeSameTypeDevices is true, otherwise 101) and the 16-bit offset in bytes 2 and
        /// 3. On success, reply bytes 2 to 5 are copied unreversed into Data_Bytes, which must hold
        /// at least four bytes. On failure, Data_Bytes is left untouched and Error_Communication is
        /// returned.
        /// </summary>
        public static Op_Result POWERCOM_ID_TABLE_Data_Get(byte UnitAddress, bool CanThereBeSameTypeDevices, byte ID_TABLE_Index, UInt16 ID_TABLE_Offset, ref byte[] Data_Bytes)
        {
            AuroraComm.TX_DataBuffer[0] = ID_TABLE_Index;

            if (CanThereBeSameTypeDevices)
            {
                AuroraComm.TX_DataBuffer[1] = 200;
            }
            else
            {
                AuroraComm.TX_DataBuffer[1] = 101; // Read vector
            }

            // Unlike the command index in the target selection, the offset goes low byte first on
            // a little-endian machine. Offset 11 gives byte 2 = 11 and byte 3 = 0.
            byte[] x_Bytes = BitConverter.GetBytes(ID_TABLE_Offset);
            AuroraComm.TX_DataBuffer[2] = x_Bytes[0]; // ID offset
            AuroraComm.TX_DataBuffer[3] = x_Bytes[1]; // ID offset

            // Same success test as the command exchanges: the send must return COMM_OK and the
            // first reply byte must be 0.
            if ((AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 146, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
            {
                return Op_Result.Error_Communication;
            }

            // The bytes are copied unreversed: Data_Bytes[0] is reply byte 2, the byte that
            // ID_TABLE reads as the node ID at offset 0.
            for (int i = 0; i < 4; i++)
            {
                Data_Bytes[i] = AuroraComm.RX_Buffer[2 + i];
            }

            return Op_Result.Ok;
        }

        /// <summary>
        /// Collects a five-byte firmware update version for one node and module in two exchanges
        /// with message code 253: selector 182 first, then 186. Both requests use offset 0 and
        /// carry the node ID in byte 4 and the module index in byte 5. The first reply supplies
        /// three bytes from positions 3 to 5 and the second supplies two from positions 2 and 3, so
        /// Data_Bytes must hold at least five. Either failure returns Error_Memory.
        /// </summary>
        public static Op_Result POWERCOM_ID_TABLE_Data_Get_UpdateVersion(byte UnitAddress, byte TARGET_ID, byte TARGET_ModuleIndex, ref byte[] Data_Bytes)
        {

            // Byte 0 is fixed at 0 here rather than carrying a slot index; the node and module are
            // chosen by TARGET_ID in byte 4 and TARGET_ModuleIndex in byte 5.
            AuroraComm.TX_DataBuffer[0] = 0; // Read vector at 0
            AuroraComm.TX_DataBuffer[1] = 182; //182
            AuroraComm.TX_DataBuffer[2] = 0; //Offset
            AuroraComm.TX_DataBuffer[3] = 0; //Offset
            AuroraComm.TX_DataBuffer[4] = TARGET_ID; //Target ID
            AuroraComm.TX_DataBuffer[5] = TARGET_ModuleIndex; //Target index

            if ((AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 253, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
            {
                for (int i = 0; i < 3; i++)
                {
                    // This first read skips reply byte 2 and takes its three bytes from reply
                    // bytes 3 to 5.
                    Data_Bytes[i] = AuroraComm.RX_Buffer[3 + i];
                }
            }
            else 
            {
                // Returns before the second request is sent, so on this path Data_Bytes is
                // unchanged.
                return Op_Result.Error_Memory;
            }

            // Only byte 1 differs from the first request. Writing all six bytes again keeps this
            // request independent of whatever the first exchange left in the buffer.
            AuroraComm.TX_DataBuffer[0] = 0; // Read vector at 0
            AuroraComm.TX_DataBuffer[1] = 186; //186
            AuroraComm.TX_DataBuffer[2] = 0; //Offset
            AuroraComm.TX_DataBuffer[3] = 0; //Offset
            AuroraComm.TX_DataBuffer[4] = TARGET_ID; //Target ID
            AuroraComm.TX_DataBuffer[5] = TARGET_ModuleIndex; //Target index

            if ((AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 253, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
            {
                for (int i = 0; i < 2; i++)
                {
                    // The two bytes land after the first three, so Data_Bytes[3] and Data_Bytes[4]
                    // take reply bytes 2 and 3. If this second exchange fails, Data_Bytes[0] to
                    // Data_Bytes[2] already hold the first reply's bytes when Error_Memory is
                    // returned.
                    Data_Bytes[3 + i] = AuroraComm.RX_Buffer[2 + i];
                }
            }
            else
            {
                return Op_Result.Error_Memory;
            }


            return Op_Result.Ok;
        }

        /// <summary>
        /// Reads one four-byte record addressed by device ID, module index and data index, using
        /// message code 161 and selector 200. Byte 4 is always 0 and byte 5 carries Module_Index;
        /// the data index goes low byte first on a little-endian machine. Results are handled as in
        /// POWERCOM_ID_TABLE_Data_Get: reply bytes 2 to 5 go into Data_Bytes on success, and on
        /// failure nothing is copied and Error_Communication is returned.
        /// </summary>
        public static Op_Result POWERCOM_ID_TABLE_Battery_Data_Get(byte UnitAddress, byte Device_ID, byte Module_Index, UInt16 Data_Index, ref byte[] Data_Bytes)
        {
            AuroraComm.TX_DataBuffer[0] = Device_ID;
            AuroraComm.TX_DataBuffer[1] = 200;

            byte[] x_Bytes = BitConverter.GetBytes(Data_Index);
            AuroraComm.TX_DataBuffer[2] = x_Bytes[0]; // ID offset
            AuroraComm.TX_DataBuffer[3] = x_Bytes[1]; // ID offset

            AuroraComm.TX_DataBuffer[4] = 0;
            AuroraComm.TX_DataBuffer[5] = Module_Index;

            if ((AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 161, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
            {
                return Op_Result.Error_Communication;
            }

            for (int i = 0; i < 4; i++)
            {
                Data_Bytes[i] = AuroraComm.RX_Buffer[2 + i];
            }

            return Op_Result.Ok;
        }

        /// <summary>
        /// Builds a map from node type to that type's numbered entries. It reads offset 0 of all 16
        /// ID table slots and, for boosters, inverters, chargers and safety nodes, stores record
        /// byte 1 under a numbered name. With CanThereBeSameTypeDevices it also probes three BMS
        /// modules. Any other node ID and any failed read add nothing, so the result may be empty
        /// but is never null. In ID_TABLE, record byte 1 is the module index when
        /// CanThereBeSameTypeDevices is true and the application level otherwise.
        /// </summary>
        public static Dictionary<AuroraPOWERCOM.Node_ID, Dictionary<string, byte>> POWERCOM_DEVICES_QuantityMap_Get(bool CanThereBeSameTypeDevices, byte UnitAddress)
        {

            byte[] Data_Read = new byte[4];
            Dictionary<AuroraPOWERCOM.Node_ID, Dictionary<string, byte>> _Device_Dictionary = new Dictionary<AuroraPOWERCOM.Node_ID, Dictionary<string, byte>>();
            // The per-type counters start at 1 and are incremented only when a type is seen again,
            // so names are numbered in scan order. Example: slots reading Booster, Inverter,
            // Booster give Booster_1 and Booster_2 under POW_Booster and Inverter_1 under
            // POW_Inverter. With at most 16 slots, a counter never exceeds 16 and the byte cannot
            // wrap.
            byte BoosterModuleIndex = 1;
            byte InverterModuleIndex = 1;
            byte ChargerModuleIndex = 1;
            byte SafetyModuleIndex = 1;
            byte BMSModuleIndex = 1;

            AuroraPOWERCOM.Op_Result _OpResult;

            for (int i = 0; i < 16; i++)
            {
                // The same four-byte Data_Read is reused for every slot. The switch runs only on
                // Ok, so a failed read never reprocesses bytes left over from the previous slot.
                _OpResult = AuroraPOWERCOM.POWERCOM_ID_TABLE_Data_Get(UnitAddress, CanThereBeSameTypeDevices, (byte)i, 0, ref Data_Read);

                if (_OpResult == Op_Result.Ok)
                {
                    // There is no default case. POW_Supervisor, POW_Core_Supervisor,
                    // POW_System_Supervisor, POW_BMS, NotPresent and unnamed bytes all pass
                    // through without being added.
                    switch ((AuroraPOWERCOM.Node_ID)(Data_Read[0]))
                    {
                        //Booster
                        case AuroraPOWERCOM.Node_ID.POW_Booster:
                            {
                                if (!_Device_Dictionary.ContainsKey(AuroraPOWERCOM.Node_ID.POW_Booster)) // If there is no booster creates one
                                {
                                    Dictionary<string, byte> _DeviceVal = new Dictionary<string, byte>(); // Creates new dictionary with new booster value
                                    _DeviceVal.Add("Booster_" + BoosterModuleIndex.ToString(), Data_Read[1]);
                                    _Device_Dictionary.Add(AuroraPOWERCOM.Node_ID.POW_Booster, _DeviceVal); // Adds new booster dictionary line
                                }
                                else // If there is a booster already
                                {
                                    // The counter is bumped before each later Add, which keeps the
                                    // keys unique. Dictionary.Add throws ArgumentException on a
                                    // repeated key, so the increment must stay ahead of the Add in
                                    // every branch.
                                    BoosterModuleIndex++;

                                    _Device_Dictionary[AuroraPOWERCOM.Node_ID.POW_Booster].Add("Booster_" + BoosterModuleIndex.ToString(), Data_Read[1]); // Adds a new value to the existing booster dictionary
                                }
                                break;
                            }
                        //Inverter
                        case AuroraPOWERCOM.Node_ID.POW_Inverter:
                            {
                                if (!_Device_Dictionary.ContainsKey(AuroraPOWERCOM.Node_ID.POW_Inverter)) // If there is no inverter creates one
                                {
                                    Dictionary<string, byte> _DeviceVal = new Dictionary<string, byte>(); // Creates new dictionary with new inverter value
                                    _DeviceVal.Add("Inverter_" + InverterModuleIndex.ToString(), Data_Read[1]);
                                    _Device_Dictionary.Add(AuroraPOWERCOM.Node_ID.POW_Inverter, _DeviceVal); // Adds new inverter dictionary line
                                }
                                else // If there is a inverter already
                                {
                                    InverterModuleIndex++;

                                    _Device_Dictionary[AuroraPOWERCOM.Node_ID.POW_Inverter].Add("Inverter_" + InverterModuleIndex.ToString(), Data_Read[1]); // Adds a new value to the existing inverter dictionary
                                }
                                break;
                            }
                        //Charger
                        case AuroraPOWERCOM.Node_ID.POW_Charger:
                            {
                                if (!_Device_Dictionary.ContainsKey(AuroraPOWERCOM.Node_ID.POW_Charger)) // If there is no charger creates one
                                {
                                    Dictionary<string, byte> _DeviceVal = new Dictionary<string, byte>(); // Creates new dictionary with new charger value
                                    _DeviceVal.Add("Charger_" + ChargerModuleIndex.ToString(), Data_Read[1]);
                                    _Device_Dictionary.Add(AuroraPOWERCOM.Node_ID.POW_Charger, _DeviceVal); // Adds new charger dictionary line
                                }
                                else // If there is a charger already
                                {
                                    ChargerModuleIndex++;
                                    _Device_Dictionary[AuroraPOWERCOM.Node_ID.POW_Charger].Add("Charger_" + ChargerModuleIndex.ToString(), Data_Read[1]); // Adds a new value to the existing charger dictionary
                                }
                                break;
                            }

                        //Safety
                        case AuroraPOWERCOM.Node_ID.POW_Safety:
                            if (!_Device_Dictionary.ContainsKey(AuroraPOWERCOM.Node_ID.POW_Safety)) // If there is no safety creates one
                            {
                                Dictionary<string, byte> _DeviceVal = new Dictionary<string, byte>(); // Creates new dictionary with new safety value
                                _DeviceVal.Add("Safety_" + SafetyModuleIndex.ToString(), Data_Read[1]);
                                _Device_Dictionary.Add(AuroraPOWERCOM.Node_ID.POW_Safety, _DeviceVal); // Adds new safety dictionary line
                            }
                            else // If there is a safety already
                            {
                                SafetyModuleIndex++;

                                _Device_Dictionary[AuroraPOWERCOM.Node_ID.POW_Safety].Add("Safety_" + SafetyModuleIndex.ToString(), Data_Read[1]); // Adds a new value to the existing safety dictionary
                            }
                            break;
                    }
                }
            }

            // BMS modules are probed only in the layout with module indexes. Module indexes 0, 1
            // and 2 are each read through POWERCOM_ID_TABLE_Battery_Data_Get at data index 0. A
            // module counts only when its reply's first byte equals the POW_BMS node ID; failed
            // reads and any other first byte are skipped.
            if (CanThereBeSameTypeDevices)
                for (int i = 0; i < 3; i++)
                {
                    if (AuroraPOWERCOM.POWERCOM_ID_TABLE_Battery_Data_Get(UnitAddress, (byte)AuroraPOWERCOM.Node_ID.POW_BMS, (byte)i, 0, ref Data_Read) == Op_Result.Ok)
                    {
                        switch ((AuroraPOWERCOM.Node_ID)(Data_Read[0]))
                        {
                            case AuroraPOWERCOM.Node_ID.POW_BMS:
                                if (!_Device_Dictionary.ContainsKey(AuroraPOWERCOM.Node_ID.POW_BMS)) // If there is no bms creates one
                                {
                                    Dictionary<string, byte> _DeviceVal = new Dictionary<string, byte>(); // Creates new dictionary with new bms value
                                    _DeviceVal.Add("BMS_" + BMSModuleIndex.ToString(), Data_Read[1]);
                                    _Device_Dictionary.Add(AuroraPOWERCOM.Node_ID.POW_BMS, _DeviceVal); // Adds new bms dictionary line
                                }
                                else // If there is a bms already
                                {
                                    BMSModuleIndex++;

                                    _Device_Dictionary[AuroraPOWERCOM.Node_ID.POW_BMS].Add("BMS_" + BMSModuleIndex.ToString(), Data_Read[1]); // Adds a new value to the existing bms dictionary
                                }
                                break;
                        }
                    }
                }

            // A new dictionary is built on every call, so each scan reflects only the replies of
            // that call.
            return _Device_Dictionary;

        }


        /// <summary>
        /// Identity and firmware strings of one ID table slot, all fetched from the unit while the
        /// object is constructed. The initial values remain whenever a read fails: IsNodePresent
        /// false, firmware strings of dashes, and _Node_ID POW_Supervisor. An instance with
        /// IsNodePresent false can therefore still show that default node ID. ID_TABLE_List keeps
        /// only present nodes, so that default never appears in its list.
        /// </summary>
        public class ID_TABLE
        {
            public Node_ID _Node_ID = Node_ID.POW_Supervisor;
            public AuroraPOWERCOM.Application_Level _Application_Level = Application_Level.Application;
            public bool IsNodePresent = false;
            public byte _Index;
            public bool CanThereBeSameTypeDevices;
            public byte _Module_Index;
            public string FW_Version = "----";
            public string FW_Version_Sub = "----";
            public string FW_UpdateVersion = "-----";

            /// <summary>
            /// Performs up to five exchanges: the identity record at offset 0, two firmware
            /// records, then the two-part update version. If the identity read fails or reports
            /// NotPresent, it returns early with IsNodePresent false and performs no firmware
            /// reads. A later failed read leaves only the affected string at its dash default.
            /// InverterType and SecondaryTypeByte are used only as inputs to
            /// AuroraUtility.IsNewScanMethod.
            /// </summary>
            public ID_TABLE(byte Index, byte UnitAddress, byte InverterType, byte SecondaryTypeByte)
            {
                byte[] Data_Read = new byte[4];

                UInt16 ID_TABLE_Offset = 0;
                // The result of IsNewScanMethod decides the selector byte that
                // POWERCOM_ID_TABLE_Data_Get sends (200 or 101), as well as the offsets and record
                // layout used below.
                this.CanThereBeSameTypeDevices = AuroraUtility.IsNewScanMethod(InverterType, SecondaryTypeByte);
                this._Index = Index;

                // Offset 0 holds the identity record. If it cannot be read, construction ends
                // after that one exchange with all defaults in place.
                if (AuroraPOWERCOM.POWERCOM_ID_TABLE_Data_Get(UnitAddress, this.CanThereBeSameTypeDevices, this._Index, ID_TABLE_Offset, ref Data_Read) != AuroraPOWERCOM.Op_Result.Ok)
                {
                    return;
                }

                // The two layouts differ. With module indexes, the record is node ID, module
                // index, application level. The older layout is node ID then application level,
                // and _Module_Index stays 0. Example: a new-layout record 'B', 1, 1 gives
                // POW_Inverter, module 1, Application.
                if (this.CanThereBeSameTypeDevices)
                {
                    this._Node_ID = (AuroraPOWERCOM.Node_ID)(Data_Read[0]);
                    this._Module_Index = Data_Read[1];
                    this._Application_Level = (AuroraPOWERCOM.Application_Level)(Data_Read[2]);
                }
                else
                {
                    this._Node_ID = (AuroraPOWERCOM.Node_ID)(Data_Read[0]);
                    this._Application_Level = (AuroraPOWERCOM.Application_Level)(Data_Read[1]);
                }

                //Checks if there is a device present
                if (this._Node_ID == Node_ID.NotPresent)
                {
                    // NotPresent (0xFF) ends construction before any firmware read, so an empty
                    // slot costs a single exchange.
                    return;
                }

                // Any byte other than NotPresent counts as a present node, including bytes with no
                // Node_ID name.
                IsNodePresent = true;

                //Gets FW part 1 (Letters ie: "A" ,"B"...)
                if (this.CanThereBeSameTypeDevices)
                {
                    // The firmware letters sit at offset 1 in the newer layout and offset 7 in the
                    // older one; the version digits sit at offset 2 or 11 respectively. Each of
                    // the four record bytes becomes one character with the same code.
                    ID_TABLE_Offset = 1;

                }
                else
                {
                    ID_TABLE_Offset = 7;
                }

                if (AuroraPOWERCOM.POWERCOM_ID_TABLE_Data_Get(UnitAddress, this.CanThereBeSameTypeDevices, this._Index, ID_TABLE_Offset, ref Data_Read) == Op_Result.Ok)
                {
                    this.FW_Version = "";
                    // A failed read keeps "----". A successful one replaces it with exactly four
                    // characters, and any zero byte becomes '\0' within the string.
                    for (int i = 0; i < 4; i++)
                    {
                        this.FW_Version += ((char)Data_Read[i]);
                    }
                }


                //Gets FW part 2 (Numbers ie: 0.8.6.10...)
                if (this.CanThereBeSameTypeDevices)
                {
                    ID_TABLE_Offset = 2;
                }
                else
                {
                    ID_TABLE_Offset = 11;
                }

                if (AuroraPOWERCOM.POWERCOM_ID_TABLE_Data_Get(UnitAddress, this.CanThereBeSameTypeDevices, this._Index, ID_TABLE_Offset, ref Data_Read) == Op_Result.Ok)
                {
                    this.FW_Version_Sub = "";
                    for (int i = 0; i < 4; i++)
                    {
                        this.FW_Version_Sub += ((char)Data_Read[i]);
                    }
                }

                //Reads Fw Update version
                Data_Read = new byte[5];

                // The node ID byte and module index found above address the update-version query;
                // in the older layout the module index is 0.
                if (AuroraPOWERCOM.POWERCOM_ID_TABLE_Data_Get_UpdateVersion(UnitAddress, (byte)this._Node_ID, this._Module_Index, ref Data_Read) == Op_Result.Ok)
                {
                    this.FW_UpdateVersion = "";
                    for (int i = 0; i < 5; i++)
                    {
                        // The string is built only on Ok, so bytes from a partly completed
                        // two-part read never reach FW_UpdateVersion. The result always has
                        // exactly five characters.
                        this.FW_UpdateVersion += ((char)Data_Read[i]);
                    }
                }
                else 
                {
                    this.FW_UpdateVersion = "-----";
                }
            }
        }

        /// <summary>
        /// Scans slots 0 to 15 of the unit's ID table, one ID_TABLE per slot, and keeps the present
        /// ones in slot order. A slot that is empty or unreadable costs one exchange and a present
        /// one up to five, so a full scan makes between 16 and 80 exchanges. The list has no gaps,
        /// so a node's position in _List is not its slot number; the slot number stays in
        /// ID_TABLE._Index.
        /// </summary>
        public class ID_TABLE_List
        {
            public const int TABLES_Number = 16;
            public List<ID_TABLE> _List = new List<ID_TABLE>();

            /// <summary>
            /// TypeChar is passed to ID_TABLE as its InverterType, so every slot is read with the
            /// same inputs to the layout choice.
            /// </summary>
            public ID_TABLE_List(byte UnitAddress, byte TypeChar, byte SecondaryTypeByte)
            {
                for (int i = 0; i < TABLES_Number; i++)
                {
                    // Every slot is constructed, present or not. Construction performs the reads,
                    // so building this list is what communicates with the unit.
                    ID_TABLE _ID_TABLE = new ID_TABLE((byte)i, UnitAddress, TypeChar, SecondaryTypeByte);
                    if (_ID_TABLE.IsNodePresent)
                    {
                        this._List.Add(_ID_TABLE);
                    }
                }
            }
        }

        /// <summary>
        /// Identity and firmware strings of one BMS module, read through
        /// POWERCOM_ID_TABLE_Battery_Data_Get with device ID 74 at data indexes 0 to 4, plus the
        /// update version. Compared with ID_TABLE it adds two strings, FW_Version_Core and
        /// FW_Version_App. It uses a single record layout with the application level in record byte
        /// 2.
        /// </summary>
        public class ID_BMS_TABLE
        {
            public Node_ID _Node_ID = Node_ID.POW_Supervisor;
            public AuroraPOWERCOM.Application_Level _Application_Level = AuroraPOWERCOM.Application_Level.Application;
            public bool IsNodePresent = false;
            public byte _Module_Index;
            public string FW_Version = "----";
            public string FW_Version_Sub = "----";
            public string FW_Version_Core = "----";
            public string FW_Version_App = "----";
            public string FW_UpdateVersion = "-----";


            /// <summary>
            /// Makes up to seven exchanges: identity at data index 0, four firmware records at data
            /// indexes 1 to 4, and two for the update version. A failed identity read or a
            /// NotPresent node ID returns early with IsNodePresent false. Each later failure leaves
            /// only its own string at the dash default.
            /// </summary>
            public ID_BMS_TABLE(byte Module_Index,  byte UnitAddress)
            {
                byte[] Data_Read = new byte[4];

                UInt16 ID_TABLE_Offset = 0;
                this._Module_Index = Module_Index;

                if (AuroraPOWERCOM.POWERCOM_ID_TABLE_Battery_Data_Get(UnitAddress, 74, this._Module_Index, ID_TABLE_Offset, ref Data_Read) != Op_Result.Ok)
                {
                    return;
                }

                // ID_TABLE_Offset is still 0 here, so these expressions read Data_Read[0] as the
                // node ID and Data_Read[2] as the application level; record byte 1 is not used.
                this._Node_ID = (AuroraPOWERCOM.Node_ID)(Data_Read[ID_TABLE_Offset * 4]);
                this._Application_Level = (AuroraPOWERCOM.Application_Level)(Data_Read[2 + ID_TABLE_Offset * 4]);

                //Checks if there is a device present
                if (this._Node_ID == Node_ID.NotPresent)
                {
                    // A NotPresent identity ends construction after one exchange, and no firmware
                    // fields are read.
                    return;
                }

                IsNodePresent = true;

                //Gets FW part 1 (Letters ie: "A" ,"B"...)
                ID_TABLE_Offset = 1;

                // The firmware records at data indexes 1 to 4 are read in turn into the same
                // four-byte buffer. Each read is independent, so one failure does not stop the
                // next, and a successful read turns the four bytes into four characters as
                // ID_TABLE does.
                if (AuroraPOWERCOM.POWERCOM_ID_TABLE_Battery_Data_Get(UnitAddress, 74, this._Module_Index, ID_TABLE_Offset, ref Data_Read) == Op_Result.Ok)
                {
                    this.FW_Version = "";
                    for (int i = 0; i < 4; i++)
                    {
                        this.FW_Version += ((char)Data_Read[i]);
                    }
                }

                ID_TABLE_Offset = 2;
                if (AuroraPOWERCOM.POWERCOM_ID_TABLE_Battery_Data_Get(UnitAddress, 74, this._Module_Index, ID_TABLE_Offset, ref Data_Read) == Op_Result.Ok)
                {
                    this.FW_Version_Sub = "";
                    for (int i = 0; i < 4; i++)
                    {
                        this.FW_Version_Sub += ((char)Data_Read[i]);
                    }
                }

                ID_TABLE_Offset = 3;
                if (AuroraPOWERCOM.POWERCOM_ID_TABLE_Battery_Data_Get(UnitAddress, 74, this._Module_Index, ID_TABLE_Offset, ref Data_Read) == Op_Result.Ok)
                {
                    this.FW_Version_Core = "";
                    for (int i = 0; i < 4; i++)
                    {
                        this.FW_Version_Core += ((char)Data_Read[i]);
                    }
                }
                else 
                {
                    this.FW_Version_Core = "----";
                }

                ID_TABLE_Offset = 4;
                if (AuroraPOWERCOM.POWERCOM_ID_TABLE_Battery_Data_Get(UnitAddress, 74, this._Module_Index, ID_TABLE_Offset, ref Data_Read) == Op_Result.Ok)
                {
                    this.FW_Version_App = "";
                    for (int i = 0; i < 4; i++)
                    {
                        this.FW_Version_App += ((char)Data_Read[i]);
                    }
                }
                else
                {
                    this.FW_Version_App = "----";
                }

                //Reads Fw Update version
                Data_Read = new byte[5];

                // The query is addressed with device ID 74 and this module index, not with the
                // node ID decoded above.
                if (AuroraPOWERCOM.POWERCOM_ID_TABLE_Data_Get_UpdateVersion(UnitAddress, 74, this._Module_Index, ref Data_Read) == Op_Result.Ok)
                {
                    this.FW_UpdateVersion = "";
                    for (int i = 0; i < 5; i++)
                    {
                        this.FW_UpdateVersion += ((char)Data_Read[i]);
                    }
                }
                else 
                {
                    this.FW_UpdateVersion = "-----";
                }
            }
        }

        /// <summary>
        /// Derives BMS tables from the charger entries of an ID_TABLE_List that has already been
        /// built. At most three tables are created. A charger is used only when its module index
        /// equals the number of tables already collected, so the accepted module indexes run 0, 1,
        /// 2 in list order. Example: chargers with module indexes 0, 1, 2 yield up to three tables.
        /// Chargers ordered 1 then 0 yield one table, from the second charger, because the first
        /// fails the check against count 0.
        /// </summary>
        public class ID_BMS_TABLE_LIST
        {
            public const int TABLES_Number = 3;
            public List<ID_BMS_TABLE> _List = new List<ID_BMS_TABLE>();

            public ID_BMS_TABLE_LIST(ID_TABLE_List ID_TABLE_list, byte UnitAddress)
            {
                // The ID table list is walked in its stored order, which is slot order, so a
                // charger is accepted only if its module index comes in ascending sequence by
                // slot.
                for (int i = 0; i < ID_TABLE_list._List.Count; i++)
                {
                    if (ID_TABLE_list._List[i]._Node_ID == Node_ID.POW_Charger)
                    if (this._List.Count < TABLES_Number)
                    {
                        // If a charger's BMS table comes back not present, the count does not
                        // advance, and every later charger with a higher module index is skipped.
                        // In the older ID table layout every charger has module index 0, so at
                        // most one table is built.
                        if (this._List.Count == ID_TABLE_list._List[i]._Module_Index)
                        {
                            // The charger's module index becomes the BMS module index.
                            // Constructing the table performs up to seven exchanges with the unit.
                            ID_BMS_TABLE _ID_BMS_TABLE = new ID_BMS_TABLE(ID_TABLE_list._List[i]._Module_Index, UnitAddress);
                            if (_ID_BMS_TABLE.IsNodePresent)
                            {
                                this._List.Add(_ID_BMS_TABLE);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This enum is declared after DebugCommand_IDs, which uses it; C# allows that. _LastValue_
        /// is 3 and sets the length of the debug table, so it must stay the last member.
        /// </summary>
        public enum DebugCommand_Booster_Indexes : UInt16
        {
            V_IN_Constant_Enable,
            V_IN_Constant_Channel_1_SetPoint,
            V_IN_Constant_Channel_2_SetPoint,
            _LastValue_
        }

        /// <summary>
        /// Measure index numbers. The first block counts up from 0 to ePCOM_MEAS_VGRID_RST_AVG at
        /// 156. Later blocks restart at fixed values such as 256, 384, 416, 512 and 1024, and each
        /// member after an explicit value takes the previous number plus one. _LastValue_ follows
        /// ePCOM_MEAS_ICTRL_16 (4111) and equals 4112, one past the largest index rather than a
        /// count of members.
        /// </summary>
        public enum Measures_Indexes : UInt16
        {
            ePCOM_MEAS_VGRID_R,
            ePCOM_MEAS_VGRID_S,
            ePCOM_MEAS_VGRID_T,
            ePCOM_MEAS_VGRID_R_BACKUP,
            ePCOM_MEAS_VGRID_S_BACKUP,
            ePCOM_MEAS_VGRID_T_BACKUP,
            ePCOM_MEAS_VGRID_R_INT,
            ePCOM_MEAS_VGRID_S_INT,
            ePCOM_MEAS_VGRID_T_INT,
            ePCOM_MEAS_VGROUND,
            ePCOM_MEAS_VGRID_R_FAST,
            ePCOM_MEAS_VGRID_S_FAST,
            ePCOM_MEAS_VGRID_T_FAST,
            ePCOM_MEAS_VGRID_R_AVG,
            ePCOM_MEAS_VGRID_S_AVG,
            ePCOM_MEAS_VGRID_T_AVG,
            ePCOM_MEAS_VGRID_R_PEAK,
            ePCOM_MEAS_VGRID_S_PEAK,
            ePCOM_MEAS_VGRID_T_PEAK,
            ePCOM_MEAS_VGRID_RS,
            ePCOM_MEAS_VGRID_ST,
            ePCOM_MEAS_VGRID_TR,
            ePCOM_MEAS_VNEUTRAL,
            ePCOM_MEAS_IGRID_R,
            ePCOM_MEAS_IGRID_S,
            ePCOM_MEAS_IGRID_T,
            ePCOM_MEAS_POUT_R,
            ePCOM_MEAS_POUT_S,
            ePCOM_MEAS_POUT_T,
            ePCOM_MEAS_POUT_TOT,
            ePCOM_MEAS_QOUT_R,
            ePCOM_MEAS_QOUT_S,
            ePCOM_MEAS_QOUT_T,
            ePCOM_MEAS_QOUT_TOT,
            ePCOM_MEAS_SOUT_R,
            ePCOM_MEAS_SOUT_S,
            ePCOM_MEAS_SOUT_T,
            ePCOM_MEAS_SOUT_TOT,
            ePCOM_MEAS_FGRID_R,
            ePCOM_MEAS_FGRID_S,
            ePCOM_MEAS_FGRID_T,
            ePCOM_MEAS_FGRID_R_DELTA_ISL,
            ePCOM_MEAS_FGRID_S_DELTA_ISL,
            ePCOM_MEAS_FGRID_T_DELTA_ISL,
            ePCOM_MEAS_TIME_NEXT_CON,
            ePCOM_MEAS_VBULK_1,
            ePCOM_MEAS_VBULK_2,
            ePCOM_MEAS_VBULK_3,
            ePCOM_MEAS_VBULK_4,
            ePCOM_MEAS_VBULK_5,
            ePCOM_MEAS_VBULK_6,
            ePCOM_MEAS_R_ISO,
            ePCOM_MEAS_ISO_QUALITY,
            ePCOM_MEAS_IMPEDENCE_VAR,
            ePCOM_MEAS_IMPEDENCE_VALUE,
            ePCOM_MEAS_IMPEDENCE_VAR_AVG,
            ePCOM_MEAS_ILEAK,
            ePCOM_MEAS_ILEAK_FILT,
            ePCOM_MEAS_ILEAK_AVG,
            ePCOM_MEAS_ILEAK_RES,
            ePCOM_MEAS_DC_INJ_R,
            ePCOM_MEAS_DC_INJ_S,
            ePCOM_MEAS_DC_INJ_T,
            ePCOM_MEAS_DC_INJ_R_COMP_OFF,
            ePCOM_MEAS_DC_INJ_S_COMP_OFF,
            ePCOM_MEAS_DC_INJ_T_COMP_OFF,
            ePCOM_MEAS_WIND_FREQ,
            ePCOM_MEAS_VSTRING_1,
            ePCOM_MEAS_VSTRING_2,
            ePCOM_MEAS_VSTRING_3,
            ePCOM_MEAS_VSTRING_4,
            ePCOM_MEAS_ISTRING_1,
            ePCOM_MEAS_ISTRING_2,
            ePCOM_MEAS_ISTRING_3,
            ePCOM_MEAS_ISTRING_4,
            ePCOM_MEAS_PIN_1,
            ePCOM_MEAS_PIN_2,
            ePCOM_MEAS_PIN_3,
            ePCOM_MEAS_PIN_4,
            ePCOM_MEAS_PIN_TOT,
            ePCOM_MEAS_TEMP_1,
            ePCOM_MEAS_TEMP_2,
            ePCOM_MEAS_TEMP_3,
            ePCOM_MEAS_TEMP_4,
            ePCOM_MEAS_TEMP_5,
            ePCOM_MEAS_TEMP_6,
            ePCOM_MEAS_TEMP_7,
            ePCOM_MEAS_TEMP_8,
            ePCOM_MEAS_TEMP_9,
            ePCOM_MEAS_TEMP_10,
            ePCOM_MEAS_TEMP_11,
            ePCOM_MEAS_TEMP_12,
            ePCOM_MEAS_TEMP_13,
            ePCOM_MEAS_TEMP_14,
            ePCOM_MEAS_TEMP_15,
            ePCOM_MEAS_TEMP_16,
            ePCOM_MEAS_VBATTERY_1,
            ePCOM_MEAS_VBATTERY_2,
            ePCOM_MEAS_VBATTERY_3,
            ePCOM_MEAS_VBATTERY_4,
            ePCOM_MEAS_IBATTERY_1,
            ePCOM_MEAS_IBATTERY_2,
            ePCOM_MEAS_IBATTERY_3,
            ePCOM_MEAS_IBATTERY_4,
            ePCOM_MEAS_PBATTERY_1,
            ePCOM_MEAS_PBATTERY_2,
            ePCOM_MEAS_PBATTERY_3,
            ePCOM_MEAS_PBATTERY_4,
            ePCOM_MEAS_FAN_SPEED_1,
            ePCOM_MEAS_FAN_SPEED_2,
            ePCOM_MEAS_FAN_SPEED_3,
            ePCOM_MEAS_FAN_SPEED_4,
            ePCOM_MEAS_FAN_SPEED_5,
            ePCOM_MEAS_FAN_SPEED_6,
            ePCOM_MEAS_FAN_SPEED_7,
            ePCOM_MEAS_FAN_SPEED_8,
            ePCOM_MEAS_FAN_SPEED_9,
            ePCOM_MEAS_FAN_SPEED_10,
            ePCOM_MEAS_FAN_SPEED_11,
            ePCOM_MEAS_FAN_SPEED_12,
            ePCOM_MEAS_FAN_SPEED_13,
            ePCOM_MEAS_FAN_SPEED_14,
            ePCOM_MEAS_FAN_SPEED_15,
            ePCOM_MEAS_FAN_SPEED_16,
            ePCOM_MEAS_VBULK_SET_POINT,
            ePCOM_MEAS_VGSUM,
            ePCOM_MEAS_RISO_VGROUND_CLOSED,
            ePCOM_MEAS_RISO_VGROUND_OPEN,
            ePCOM_MEAS_RISO_K,
            ePCOM_MEAS_LEAK_OFFSET,
            ePCOM_MEAS_LEAK_SENSOR_TEST_REPORT,
            ePCOM_MEAS_THD_VGRID_R,
            ePCOM_MEAS_THD_VGRID_S,
            ePCOM_MEAS_THD_VGRID_T,
            ePCOM_MEAS_ISTRING_1_CTRL,
            ePCOM_MEAS_ISTRING_2_CTRL,
            ePCOM_MEAS_ISTRING_3_CTRL,
            ePCOM_MEAS_ISTRING_4_CTRL,
            ePCOM_MEAS_IGRID_R_CTRL,
            ePCOM_MEAS_IGRID_S_CTRL,
            ePCOM_MEAS_IGRID_T_CTRL,
            ePCOM_MEAS_VGRID_R_LN_1,
            ePCOM_MEAS_VGRID_R_LN_2,
            ePCOM_MEAS_VGRID_S_LN_1,
            ePCOM_MEAS_VGRID_S_LN_2,
            ePCOM_MEAS_VGRID_T_LN_1,
            ePCOM_MEAS_VGRID_T_LN_2,
            ePCOM_MEAS_FREQ_DER_DELTA_FREQ_R,
            ePCOM_MEAS_FREQ_DER_DELTA_FREQ_S,
            ePCOM_MEAS_FREQ_DER_DELTA_FREQ_T,
            ePCOM_MEAS_3PHASE_GRID_PEAK_TOTAL,
            ePCOM_MEAS_3PHASE_GRID_PEAK_COROTATING,
            ePCOM_MEAS_3PHASE_GRID_PEAK_CONTRAROTATING,
            ePCOM_MEAS_3PHASE_GRID_SEQUENCE_SIGN,
            ePCOM_MEAS_VGROUND_FAST,
            ePCOM_MEAS_VGRID_RST,
            ePCOM_MEAS_VGRID_RST_AVG,

            /// <summary>
            /// ePCOM_MEAS_VGRID_PH_PH_AVG becomes 257 by counting on from 256. Inserting a member
            /// after any explicit value shifts every implicit number after it, up to the next
            /// explicit value.
            /// </summary>
            ePCOM_MEAS_VGRID_PH_N_AVG = 256,
            ePCOM_MEAS_VGRID_PH_PH_AVG,

            ePCOM_MEAS_FREQUENCY_WATT_FGRID_FILTERED = 384,

            ePCOM_MEAS_FGRID_R_BACKUP = 416,
            ePCOM_MEAS_FGRID_S_BACKUP,
            ePCOM_MEAS_FGRID_T_BACKUP,

            /// <summary>
            /// This block runs from 512 to 526: packs 1 to 4 and then the total, for each of the
            /// VBATT, IBATT and SOC groups in turn.
            /// </summary>
            ePCOM_MEAS_VBATT_PACK_1 = 512,
            ePCOM_MEAS_VBATT_PACK_2,
            ePCOM_MEAS_VBATT_PACK_3,
            ePCOM_MEAS_VBATT_PACK_4,
            ePCOM_MEAS_VBATT_PACK_TOT,
            ePCOM_MEAS_IBATT_PACK_1,
            ePCOM_MEAS_IBATT_PACK_2,
            ePCOM_MEAS_IBATT_PACK_3,
            ePCOM_MEAS_IBATT_PACK_4,
            ePCOM_MEAS_IBATT_PACK_TOT,
            ePCOM_MEAS_SOC_PACK_1,
            ePCOM_MEAS_SOC_PACK_2,
            ePCOM_MEAS_SOC_PACK_3,
            ePCOM_MEAS_SOC_PACK_4,
            ePCOM_MEAS_SOC_PACK_TOT,

            /// <summary>
            /// TEST_RELAY_1 to TEST_RELAY_20 take the numbers 1024 to 1043.
            /// </summary>
            ePCOM_MEAS_TEST_RELAY_1 = 1024,
            ePCOM_MEAS_TEST_RELAY_2,
            ePCOM_MEAS_TEST_RELAY_3,
            ePCOM_MEAS_TEST_RELAY_4,
            ePCOM_MEAS_TEST_RELAY_5,
            ePCOM_MEAS_TEST_RELAY_6,
            ePCOM_MEAS_TEST_RELAY_7,
            ePCOM_MEAS_TEST_RELAY_8,
            ePCOM_MEAS_TEST_RELAY_9,
            ePCOM_MEAS_TEST_RELAY_10,
            ePCOM_MEAS_TEST_RELAY_11,
            ePCOM_MEAS_TEST_RELAY_12,
            ePCOM_MEAS_TEST_RELAY_13,
            ePCOM_MEAS_TEST_RELAY_14,
            ePCOM_MEAS_TEST_RELAY_15,
            ePCOM_MEAS_TEST_RELAY_16,
            ePCOM_MEAS_TEST_RELAY_17,
            ePCOM_MEAS_TEST_RELAY_18,
            ePCOM_MEAS_TEST_RELAY_19,
            ePCOM_MEAS_TEST_RELAY_20,

            /// <summary>
            /// The SQUARE block runs contiguously from 1536 to 1561, 26 members.
            /// </summary>
            ePCOM_MEAS_SQUARE_VGRID_R = 1536,
            ePCOM_MEAS_SQUARE_VGRID_S,
            ePCOM_MEAS_SQUARE_VGRID_T,
            ePCOM_MEAS_SQUARE_VGRID_RS,
            ePCOM_MEAS_SQUARE_VGRID_ST,
            ePCOM_MEAS_SQUARE_VGRID_TR,
            ePCOM_MEAS_SQUARE_IGRID_R,
            ePCOM_MEAS_SQUARE_IGRID_S,
            ePCOM_MEAS_SQUARE_IGRID_T,
            ePCOM_MEAS_SQUARE_IC_R,
            ePCOM_MEAS_SQUARE_IC_S,
            ePCOM_MEAS_SQUARE_IC_T,
            ePCOM_MEAS_SQUARE_VBULK_1,
            ePCOM_MEAS_SQUARE_VBULK_2,
            ePCOM_MEAS_SQUARE_VBULK_3,
            ePCOM_MEAS_SQUARE_VBULK_4,
            ePCOM_MEAS_SQUARE_VBULK_5,
            ePCOM_MEAS_SQUARE_VBULK_6,
            ePCOM_MEAS_SQUARE_VSTRING_1,
            ePCOM_MEAS_SQUARE_VSTRING_2,
            ePCOM_MEAS_SQUARE_VSTRING_3,
            ePCOM_MEAS_SQUARE_VSTRING_4,
            ePCOM_MEAS_SQUARE_ISTRING_1,
            ePCOM_MEAS_SQUARE_ISTRING_2,
            ePCOM_MEAS_SQUARE_ISTRING_3,
            ePCOM_MEAS_SQUARE_ISTRING_4,

            /// <summary>
            /// Strings 5 to 8 use four members each (VSTRING, ISTRING, ISTRING_CTRL, PIN), so
            /// string n's VSTRING is 1792 + 4 × (n − 5). For example, string 7 starts at 1800.
            /// </summary>
            ePCOM_MEAS_VSTRING_5 = 1792,
            ePCOM_MEAS_ISTRING_5,
            ePCOM_MEAS_ISTRING_5_CTRL,
            ePCOM_MEAS_PIN_5,
            ePCOM_MEAS_VSTRING_6,
            ePCOM_MEAS_ISTRING_6,
            ePCOM_MEAS_ISTRING_6_CTRL,
            ePCOM_MEAS_PIN_6,
            ePCOM_MEAS_VSTRING_7,
            ePCOM_MEAS_ISTRING_7,
            ePCOM_MEAS_ISTRING_7_CTRL,
            ePCOM_MEAS_PIN_7,
            ePCOM_MEAS_VSTRING_8,
            ePCOM_MEAS_ISTRING_8,
            ePCOM_MEAS_ISTRING_8_CTRL,
            ePCOM_MEAS_PIN_8,

            ePCOM_MEAS_FAULT_TRIG_VALUE = 2048,

            ePCOM_MEAS_VSTRING_DELTA_RESPECT_TO_VBULK_1 = 2304,
            ePCOM_MEAS_VSTRING_DELTA_RESPECT_TO_VBULK_2,
            ePCOM_MEAS_VSTRING_DELTA_RESPECT_TO_VBULK_3,
            ePCOM_MEAS_VSTRING_DELTA_RESPECT_TO_VBULK_4,
            ePCOM_MEAS_VSTRING_DELTA_RESPECT_TO_VBULK_5,
            ePCOM_MEAS_VSTRING_DELTA_RESPECT_TO_VBULK_6,
            ePCOM_MEAS_VSTRING_DELTA_RESPECT_TO_VBULK_7,
            ePCOM_MEAS_VSTRING_DELTA_RESPECT_TO_VBULK_8,

            ePCOM_MEAS_REAL_TIME = 2560,

            ePCOM_MEAS_TURN_ON_TIME = 3072,
            ePCOM_MEAS_WAKE_UP_TIME,

            /// <summary>
            /// TEMP_17 to TEMP_32 continue the temperature numbering at 3328 to 3343, separate from
            /// TEMP_1 to TEMP_16 in the first block.
            /// </summary>
            ePCOM_MEAS_TEMP_17 = 3328,
            ePCOM_MEAS_TEMP_18,
            ePCOM_MEAS_TEMP_19,
            ePCOM_MEAS_TEMP_20,
            ePCOM_MEAS_TEMP_21,
            ePCOM_MEAS_TEMP_22,
            ePCOM_MEAS_TEMP_23,
            ePCOM_MEAS_TEMP_24,
            ePCOM_MEAS_TEMP_25,
            ePCOM_MEAS_TEMP_26,
            ePCOM_MEAS_TEMP_27,
            ePCOM_MEAS_TEMP_28,
            ePCOM_MEAS_TEMP_29,
            ePCOM_MEAS_TEMP_30,
            ePCOM_MEAS_TEMP_31,
            ePCOM_MEAS_TEMP_32,

            ePCOM_MEAS_ICTRL_1 = 4096,
            ePCOM_MEAS_ICTRL_2,
            ePCOM_MEAS_ICTRL_3,
            ePCOM_MEAS_ICTRL_4,
            ePCOM_MEAS_ICTRL_5,
            ePCOM_MEAS_ICTRL_6,
            ePCOM_MEAS_ICTRL_7,
            ePCOM_MEAS_ICTRL_8,
            ePCOM_MEAS_ICTRL_9,
            ePCOM_MEAS_ICTRL_10,
            ePCOM_MEAS_ICTRL_11,
            ePCOM_MEAS_ICTRL_12,
            ePCOM_MEAS_ICTRL_13,
            ePCOM_MEAS_ICTRL_14,
            ePCOM_MEAS_ICTRL_15,
            ePCOM_MEAS_ICTRL_16,
            _LastValue_
        }
        
        /// <summary>
        /// Parameter and calibration index numbers, grouped in blocks that mostly start at
        /// multiples of 256, such as 512 for VGRID and 768 for FGRID. Members without an explicit
        /// value count on from the previous one, so a gap appears only where a value is given. For
        /// example, 13 has no name because ePCOM_PAR_POWER_SAVING_HYST is 12 and the next member is
        /// set to 14.
        /// </summary>
        public enum ParametersAndCalibrations_Indexes : UInt16
        {
            ePCOM_PAR_STRING_CONFIG_REG,
            ePCOM_PAR_VSTRING1_START,
            ePCOM_PAR_VSTRING2_START,

            ePCOM_PAR_VSTRING1_UV,
            ePCOM_PAR_VSTRING1_OV,
            ePCOM_PAR_VSTRING2_UV,
            ePCOM_PAR_VSTRING2_OV,

            ePCOM_PAR_VSTRING_OK_TOUT,
            ePCOM_PAR_VSTRING_UV_TOUT_CONNECTED,
            ePCOM_PAR_VSTRING_OV_TOUT,
            ePCOM_PAR_VSTRING_UV_TOUT_DISCONNECTED,

            ePCOM_PAR_POWER_SAVING_TH,
            ePCOM_PAR_POWER_SAVING_HYST,
            ePCOM_PAR_VSTRING3_START = 14,
            ePCOM_PAR_VSTRING3_UV = 15,
            ePCOM_PAR_VSTRING3_OV = 16,
            ePCOM_PAR_VSTRING4_START = 17,
            ePCOM_PAR_VSTRING4_UV = 18,
            ePCOM_PAR_VSTRING4_OV = 19,
            ePCOM_PAR_VSTRING5_START = 20,
            ePCOM_PAR_VSTRING5_UV = 21,
            ePCOM_PAR_VSTRING5_OV = 22,
            ePCOM_PAR_VSTRING6_START = 23,
            ePCOM_PAR_VSTRING6_UV = 24,
            ePCOM_PAR_VSTRING6_OV = 25,
            ePCOM_PAR_VSTRING7_START = 26,
            ePCOM_PAR_VSTRING7_UV = 27,
            ePCOM_PAR_VSTRING7_OV = 28,
            ePCOM_PAR_VSTRING8_START = 29,
            ePCOM_PAR_VSTRING8_UV = 30,
            ePCOM_PAR_VSTRING8_OV = 31,
            ePCOM_PAR_ISTRING_OC_SW = 32,
            ePCOM_PAR_ISTRING_OC_SW_TOUT = 33,
            ePCOM_PAR_VSTRING_NIGHT_MODE_THRESHOLD = 34,
            ePCOM_PAR_VSTRING_NIGHT_MODE_TOUT = 35,
            ePCOM_PAR_ISTRING_ZERO_POWER_THRESHOLD = 36,
            ePCOM_PAR_NEGATIVE_STRING_CURRENT_SATURATION = 37,
            ePCOM_PAR_NEGATIVE_STRING_CURRENT_THRESHOLD = 38,
            ePCOM_PAR_NEGATIVE_STRING_CURRENT_TIMEOUT = 39,
            ePCOM_PAR_I2T_ENABLE_CURRENT_THRESHOLD = 40,
            ePCOM_PAR_I2T_KI = 41,
            ePCOM_PAR_I2T_KD = 42,
            ePCOM_PAR_I2T_COUNTER_THRESHOLD = 43,
            ePCOM_PAR_POL_INV_ISTRING_PERCENTAGE_THRESHOLD = 44,
            ePCOM_PAR_POL_INV_ENTRANCE_TIMEOUT = 45,
            ePCOM_PAR_POL_INV_EXIT_TIMEOUT = 46,
            ePCOM_PAR_VSTRING_REF_MIN = 47,
            ePCOM_PAR_POWER_SAVING_CURRENT_HYST = 48,
            ePCOM_PAR_POWER_SAVING_CURRENT_TH_1_TO_2_CH = 49,
            ePCOM_PAR_POWER_SAVING_CURRENT_TH_2_TO_3_CH = 50,

            ePCOM_PAR_SCAN_CONFIG_REG = 256,
            ePCOM_PAR_SCAN_PERIOD = 257,
            ePCOM_PAR_SCAN_VSTRING_MIN = 258,
            ePCOM_PAR_SCAN_VSTRING_MAX = 259,
            ePCOM_PAR_SCAN_BULK_SET_POINT = 260,
            ePCOM_PAR_SCAN_BULK_CONFIG_REG = 261,

            /// <summary>
            /// Each VGRID threshold family reserves 16 numbers but names only 8. OV_1 to OV_8 are
            /// 525 to 532, UV_1 starts 16 after OV_1 at 541, then OV_TOUT_1 is at 557, UV_TOUT_1 at
            /// 573 and PEAK_OV at 589. The CONC families below use the same 16-number spacing
            /// starting from OV_CONC_1 at 606.
            /// </summary>
            ePCOM_PAR_VGRID_PROT_CONFIG_REG_R = 512,
            ePCOM_PAR_VGRID_PROT_DIS_REG_R,
            ePCOM_PAR_VGRID_PROT_DIS_REG_S,
            ePCOM_PAR_VGRID_PROT_DIS_REG_T,
            ePCOM_PAR_VGRID_PROT_DIS_REG_RS,
            ePCOM_PAR_VGRID_PROT_DIS_REG_ST,
            ePCOM_PAR_VGRID_PROT_DIS_REG_TR,
            ePCOM_PAR_GRID_PHASE_MODE_CONFIG_REG,
            ePCOM_PAR_VGRID_NOM,
            ePCOM_PAR_VGRID_OK_TOUT,
            ePCOM_PAR_VGRID_OK_AFTER_FAULT_TOUT,
            ePCOM_PAR_VGRID_OK_MAX,
            ePCOM_PAR_VGRID_OK_MIN,
            ePCOM_PAR_VGRID_OV_1,
            ePCOM_PAR_VGRID_OV_2,
            ePCOM_PAR_VGRID_OV_3,
            ePCOM_PAR_VGRID_OV_4,
            ePCOM_PAR_VGRID_OV_5,
            ePCOM_PAR_VGRID_OV_6,
            ePCOM_PAR_VGRID_OV_7,
            ePCOM_PAR_VGRID_OV_8,
            ePCOM_PAR_VGRID_UV_1 = 541,
            ePCOM_PAR_VGRID_UV_2,
            ePCOM_PAR_VGRID_UV_3,
            ePCOM_PAR_VGRID_UV_4,
            ePCOM_PAR_VGRID_UV_5,
            ePCOM_PAR_VGRID_UV_6,
            ePCOM_PAR_VGRID_UV_7,
            ePCOM_PAR_VGRID_UV_8,
            ePCOM_PAR_VGRID_OV_TOUT_1 = 557,
            ePCOM_PAR_VGRID_OV_TOUT_2,
            ePCOM_PAR_VGRID_OV_TOUT_3,
            ePCOM_PAR_VGRID_OV_TOUT_4,
            ePCOM_PAR_VGRID_OV_TOUT_5,
            ePCOM_PAR_VGRID_OV_TOUT_6,
            ePCOM_PAR_VGRID_OV_TOUT_7,
            ePCOM_PAR_VGRID_OV_TOUT_8,
            ePCOM_PAR_VGRID_UV_TOUT_1 = 573,
            ePCOM_PAR_VGRID_UV_TOUT_2,
            ePCOM_PAR_VGRID_UV_TOUT_3,
            ePCOM_PAR_VGRID_UV_TOUT_4,
            ePCOM_PAR_VGRID_UV_TOUT_5,
            ePCOM_PAR_VGRID_UV_TOUT_6,
            ePCOM_PAR_VGRID_UV_TOUT_7,
            ePCOM_PAR_VGRID_UV_TOUT_8,
            ePCOM_PAR_VGRID_PEAK_OV = 589,
            ePCOM_PAR_VGRID_PEAK_OV_TOUT,
            ePCOM_PAR_GRID_OK_TOUT_CONC = 602,
            ePCOM_PAR_GRID_OK_TOUT_AFTER_GRID_FAULT_CONC,
            ePCOM_PAR_VGRID_OK_MAX_CONC,
            ePCOM_PAR_VGRID_OK_MIN_CONC,
            ePCOM_PAR_VGRID_OV_CONC_1,
            ePCOM_PAR_VGRID_OV_CONC_2,
            ePCOM_PAR_VGRID_OV_CONC_3,
            ePCOM_PAR_VGRID_OV_CONC_4,
            ePCOM_PAR_VGRID_OV_CONC_5,
            ePCOM_PAR_VGRID_OV_CONC_6,
            ePCOM_PAR_VGRID_OV_CONC_7,
            ePCOM_PAR_VGRID_OV_CONC_8,
            ePCOM_PAR_VGRID_UV_CONC_1 = 622,
            ePCOM_PAR_VGRID_UV_CONC_2,
            ePCOM_PAR_VGRID_UV_CONC_3,
            ePCOM_PAR_VGRID_UV_CONC_4,
            ePCOM_PAR_VGRID_UV_CONC_5,
            ePCOM_PAR_VGRID_UV_CONC_6,
            ePCOM_PAR_VGRID_UV_CONC_7,
            ePCOM_PAR_VGRID_UV_CONC_8,
            ePCOM_PAR_VGRID_OV_TOUT_CONC_1 = 638,
            ePCOM_PAR_VGRID_OV_TOUT_CONC_2,
            ePCOM_PAR_VGRID_OV_TOUT_CONC_3,
            ePCOM_PAR_VGRID_OV_TOUT_CONC_4,
            ePCOM_PAR_VGRID_OV_TOUT_CONC_5,
            ePCOM_PAR_VGRID_OV_TOUT_CONC_6,
            ePCOM_PAR_VGRID_OV_TOUT_CONC_7,
            ePCOM_PAR_VGRID_OV_TOUT_CONC_8,
            ePCOM_PAR_VGRID_UV_TOUT_CONC_1 = 654,
            ePCOM_PAR_VGRID_UV_TOUT_CONC_2,
            ePCOM_PAR_VGRID_UV_TOUT_CONC_3,
            ePCOM_PAR_VGRID_UV_TOUT_CONC_4,
            ePCOM_PAR_VGRID_UV_TOUT_CONC_5,
            ePCOM_PAR_VGRID_UV_TOUT_CONC_6,
            ePCOM_PAR_VGRID_UV_TOUT_CONC_7,
            ePCOM_PAR_VGRID_UV_TOUT_CONC_8,
            ePCOM_PAR_PLANT_SPECIFIC_ECP_V_RESPECT_TO_PCC = 676,
            ePCOM_PAR_VGRID_PRESENCE_THR,
            ePCOM_PAR_MAX_VGRID_DUTY_LIMITATION,
            ePCOM_PAR_MAX_AVG_VGRID_THRESHOLD = 680,
            ePCOM_PAR_MAX_AVG_VGRID_BLOCK_LENGTH,
            ePCOM_PAR_MAX_AVG_VGRID_BUFFER_LENGTH,
            ePCOM_PAR_MAX_AVG_VGRID_REG_CONFIG_REG = 690,
            ePCOM_PAR_MAX_AVG_VGRID_REG_THR_ENABLE,
            ePCOM_PAR_MAX_AVG_VGRID_REG_THR_DISABLE,
            ePCOM_PAR_MAX_AVG_VGRID_REG_REFERENCE,
            ePCOM_PAR_MAX_AVG_VGRID_REG_KI,
            ePCOM_PAR_MAX_AVG_VGRID_REG_SLOPE_NORMAL_POS,
            ePCOM_PAR_MAX_AVG_VGRID_REG_SLOPE_NORMAL_NEG,
            ePCOM_PAR_MAX_AVG_VGRID_REG_SLOPE_RED_POS,
            ePCOM_PAR_MAX_AVG_VGRID_REG_SLOPE_RED_NEG,
            ePCOM_PAR_MAX_AVG_VGRID_REG_SLOPE_RED_ENABLE_THR,
            ePCOM_PAR_MAX_AVG_VGRID_REG_AVG_RESET_TIMEOUT,
            /// <summary>
            /// The FGRID families use the same 16-number spacing: OF_1 at 775, UF_1 at 791,
            /// OF_TOUT_1 at 807 and UF_TOUT_1 at 823, each naming 8 of its 16 numbers.
            /// </summary>
            ePCOM_PAR_FGRID_PROT_CONFIG_REG_R=768,
            ePCOM_PAR_FGRID_PROT_DIS_REG_R,
            ePCOM_PAR_FGRID_PROT_DIS_REG_S,
            ePCOM_PAR_FGRID_PROT_DIS_REG_T,
            ePCOM_PAR_FGRID_NOM,
            ePCOM_PAR_FGRID_OK_MAX,
            ePCOM_PAR_FGRID_OK_MIN,
            ePCOM_PAR_FGRID_OF_1,
            ePCOM_PAR_FGRID_OF_2,
            ePCOM_PAR_FGRID_OF_3,
            ePCOM_PAR_FGRID_OF_4,
            ePCOM_PAR_FGRID_OF_5,
            ePCOM_PAR_FGRID_OF_6,
            ePCOM_PAR_FGRID_OF_7,
            ePCOM_PAR_FGRID_OF_8,
            ePCOM_PAR_FGRID_UF_1 = 791,
            ePCOM_PAR_FGRID_UF_2,
            ePCOM_PAR_FGRID_UF_3,
            ePCOM_PAR_FGRID_UF_4,
            ePCOM_PAR_FGRID_UF_5,
            ePCOM_PAR_FGRID_UF_6,
            ePCOM_PAR_FGRID_UF_7,
            ePCOM_PAR_FGRID_UF_8,
            ePCOM_PAR_FGRID_OF_TOUT_1 = 807,
            ePCOM_PAR_FGRID_OF_TOUT_2,
            ePCOM_PAR_FGRID_OF_TOUT_3,
            ePCOM_PAR_FGRID_OF_TOUT_4,
            ePCOM_PAR_FGRID_OF_TOUT_5,
            ePCOM_PAR_FGRID_OF_TOUT_6,
            ePCOM_PAR_FGRID_OF_TOUT_7,
            ePCOM_PAR_FGRID_OF_TOUT_8,
            ePCOM_PAR_FGRID_UF_TOUT_1 = 823,
            ePCOM_PAR_FGRID_UF_TOUT_2,
            ePCOM_PAR_FGRID_UF_TOUT_3,
            ePCOM_PAR_FGRID_UF_TOUT_4,
            ePCOM_PAR_FGRID_UF_TOUT_5,
            ePCOM_PAR_FGRID_UF_TOUT_6,
            ePCOM_PAR_FGRID_UF_TOUT_7,
            ePCOM_PAR_FGRID_UF_TOUT_8,
            ePCOM_PAR_VGRID_FOR_FGRID_DIS = 838,
            ePCOM_PAR_FGRID_BUFFER_SIZE,

            ePCOM_PAR_DCINJ_PROT_DIS_REG = 1024,
            ePCOM_PAR_DCINJ_MAX_1,
            ePCOM_PAR_DCINJ_MAX_2,
            ePCOM_PAR_DCINJ_BUFFER_SIZE_1,
            ePCOM_PAR_DCINJ_BUFFER_SIZE_2,
            ePCOM_PAR_DC_INJ_MAX_1_AS_PERCENT_OF_IAC_NOM,
            ePCOM_PAR_DC_INJ_MAX_2_AS_PERCENT_OF_IAC_NOM,
            ePCOM_PAR_DC_INJ_MAX_1_OFFSET,
            ePCOM_PAR_DC_INJ_MAX_2_OFFSET,

            ePCOM_PAR_FGRID_DERATING_CONFIG_REG = 1280,
            ePCOM_PAR_FGRID_DERATING_OF_STOP_FREQ,
            ePCOM_PAR_FGRID_DERATING_UF_STOP_FREQ,
            ePCOM_PAR_FGRID_DERATING_OF_START_FREQ,
            ePCOM_PAR_FGRID_DERATING_UF_START_FREQ,
            ePCOM_PAR_FGRID_DERATING_OK_MAX,
            ePCOM_PAR_FGRID_DERATING_OK_MIN,
            ePCOM_PAR_FGRID_DERATING_OF_RESET_TOUT,
            ePCOM_PAR_FGRID_DERATING_UF_RESET_TOUT,
            ePCOM_PAR_FGRID_DERATING_RESTORE_RAMP_SLOPE,
            ePCOM_PAR_FGRID_DERATING_MIN_RESTORE_RAMP_SLOPE,
            ePCOM_PAR_FGRID_DERATING_MIN_POWER,
            ePCOM_PAR_FGRID_DERATING_OF_TURN_ON_TOUT,
            ePCOM_PAR_FGRID_DERATING_UF_TURN_ON_TOUT,
            ePCOM_PAR_FGRID_DERATING_OF_STOP_POWER,
            ePCOM_PAR_FGRID_DERATING_UF_STOP_POWER,
            ePCOM_PAR_FGRID_DERATING_LP_CUTOFF_FREQ,

            ePCOM_PAR_ANTI_ISL_CONFIG_REG = 1536,
            ePCOM_PAR_ANTI_ISL_REPETITION_TIME,
            ePCOM_PAR_ANTI_ISL_DELTA_FREQ_THRESHOLD,
            ePCOM_PAR_ANTI_ISL_FULL_POWER_PERCENT,
            ePCOM_PAR_ANTI_ISL_LOW_POWER_PERCENT,
            ePCOM_PAR_ANTI_ISL_MIN_REACTIVE_POWER,
            ePCOM_PAR_ANTI_ISL_MIN_ACTIVE_POWER,
            ePCOM_PAR_ANTI_ISL_GRID_REDUCED_TIME,
            ePCOM_PAR_ANTI_ISL_GRID_REDUCED_UV_TH,

            ePCOM_PAR_ANTI_ISL_RAMP_UP_FOR_REACTIVE_CURRENT = 1546,
            ePCOM_PAR_ANTI_ISL_CURRENT_FRACTION,

            ePCOM_PAR_ANTI_ISL_OPEN_PHASE_TEST_POW_MIN = 1550,
            ePCOM_PAR_ANTI_ISL_OPEN_PHASE_TEST_MIN_PULSE_REACTIVE_POWER,
            ePCOM_PAR_ANTI_ISL_OPEN_PHASE_TEST_PULSE_DURATION,


            ePCOM_PAR_PASSIVE_ANTI_ISL_CONFIG_REG = 1566,
            ePCOM_PAR_PASSIVE_ANTI_ISL_BUFFER_LENGTH,
            ePCOM_PAR_PASSIVE_ANTI_ISL_DELTA_FREQ_THRESHOLD,
            ePCOM_PAR_PASSIVE_ANTI_ISL_REDUCED_POWER_TOUT,
            ePCOM_PAR_PASSIVE_ANTI_ISL_MIN_ACTIVE_POWER,

            ePCOM_PAR_ACTIVE_FREQUENCY_SHIFT_CONFIG_REG = 1586,
            ePCOM_PAR_ACTIVE_FREQUENCY_SHIFT_GAIN,
            ePCOM_PAR_ACTIVE_FREQUENCY_DRIFT_CONFIGURATION_REGISTER = 1600,
            ePCOM_PAR_ACTIVE_FREQUENCY_DRIFT_T_DRIFT_MIN,
            ePCOM_PAR_ACTIVE_FREQUENCY_DRIFT_FIRST_LEVEL_THRESHOLD,
            ePCOM_PAR_ACTIVE_FREQUENCY_DRIFT_SECOND_LEVEL_THRESHOLD,
            ePCOM_PAR_ACTIVE_FREQUENCY_DRIFT_FIRST_LEVEL_TIMES_THRESHOLD,
            ePCOM_PAR_ACTIVE_FREQUENCY_DRIFT_FIXED_PERTURBATION_POS,
            ePCOM_PAR_ACTIVE_FREQUENCY_DRIFT_FIRST_LEVEL_KP,
            ePCOM_PAR_ACTIVE_FREQUENCY_DRIFT_SECOND_LEVEL_KP,
            ePCOM_PAR_ACTIVE_FREQUENCY_DRIFT_POSITIVE_DELTAF_CYCLES,
            ePCOM_PAR_ACTIVE_FREQUENCY_DRIFT_NEGATIVE_DELTAF_CYCLES,
            ePCOM_PAR_ACTIVE_FREQUENCY_DRIFT_ISLAND_DELTAF_THRESHOLD,
            ePCOM_PAR_ACTIVE_FREQUENCY_DRIFT_FIXED_PERTURBATION_NEG,
            ePCOM_PAR_ACTIVE_FREQUENCY_DRIFT_RANDOM_DELTAF_CYCLES,
            ePCOM_PAR_ACTIVE_FREQUENCY_DRIFT_FIRST_LEVEL_KP_LOW_CURRENT,
            ePCOM_PAR_ACTIVE_FREQUENCY_DRIFT_SECOND_LEVEL_KP_LOW_CURRENT,
            ePCOM_PAR_ACTIVE_FREQUENCY_DRIFT_LOW_CURRENT_THRESHOLD_PERC,
            ePCOM_PAR_ACTIVE_FREQUENCY_DRIFT_HIGH_CURRENT_THRESHOLD_PERC,
            
            ePCOM_PAR_BULK_CONFIG_REG = 1792,
            ePCOM_PAR_BULK_PROT_DIS_REG,
            ePCOM_PAR_BULK_MIN_MAX_ATTENUATION_FACTOR,
            ePCOM_PAR_BULK_OV,
            ePCOM_PAR_BULK_UV,
            ePCOM_PAR_BULK_OV_TOUT,
            ePCOM_PAR_BULK_UV_TOUT,
            ePCOM_PAR_BULK_OV_MID,
            ePCOM_PAR_BULK_UV_MID,
            ePCOM_PAR_BULK_OV_ABS,
            ePCOM_PAR_BULK_OV_MID_TOUT,
            ePCOM_PAR_BULK_UV_MID_TOUT,
            ePCOM_PAR_BULK_MAX_SET_POINT,
            ePCOM_PAR_BULK_MID_OUT_RANGE_LOW,
            ePCOM_PAR_BULK_MID_OUT_RANGE_HIGH,
            ePCOM_PAR_BULK_MID_OUT_RANGE_TOUT,
            ePCOM_PAR_BULK_OV_MID_ABS,
            ePCOM_PAR_DELTA_BULK,
            ePCOM_PAR_DELTA_BULK_TOUT,

            ePCOM_PAR_BULK_BYPASS_DIS_HIGH_CUR_TOUT = 1822,
            ePCOM_PAR_BULK_BYPASS_EN_HIGH_CUR_TOUT,
            ePCOM_PAR_BULK_BYPASS_DIS_HIGH_PWR_TOUT,
            ePCOM_PAR_BULK_BYPASS_EN_HIGH_PWR_TOUT,
            ePCOM_PAR_BULK_BYPASS_DIS_CUR_UMB_TOUT,
            ePCOM_PAR_BULK_BYPASS_EN_CUR_UMB_TOUT,
            
            ePCOM_PAR_BULK_BYPASS_DIS_CUR_UMB_PRECENT_THRESHOLD,

            ePCOM_PAR_BULK_K_SET_POINT_VS_VGRID = 1832,
            ePCOM_PAR_BULK_Q_SET_POINT_VS_VGRID,
            ePCOM_PAR_BULK_SOFT_START_SLOPE,
            ePCOM_PAR_BULK_SOFT_START_TOUT,
            ePCOM_PAR_BYPASS_EXTRAPOWER_CONFIG_REG,
            ePCOM_PAR_BULK_FROM_GRID_POW_TH = 1842,
            ePCOM_PAR_BULK_FROM_GRID_TOUT,
            ePCOM_PAR_BULK_PRECHARGE,
            ePCOM_PAR_BULK_STAND_ALONE,

            ePCOM_PAR_MPPT_CONFIG_REG = 2048,
            ePCOM_PAR_MPPT_FREQ,
            ePCOM_PAR_MPPT_AMPLITUDE,
            ePCOM_PAR_MPPT_KI,
            ePCOM_PAR_MPPT_KP,
            ePCOM_PAR_MPPT_SET_POINT1,
            ePCOM_PAR_MPPT_SET_POINT2,
            ePCOM_PAR_MPPT_SET_POINT3,
            ePCOM_PAR_MPPT_SET_POINT4,
            ePCOM_PAR_MPPT_SET_POINT5,
            ePCOM_PAR_MPPT_SET_POINT6,
            ePCOM_PAR_MPPT_WAITING_TIME_FOR_MPPT_ALGORITHM,
            ePCOM_PAR_MPPT_DELTA_BULK_STEP_FOR_MPPT,
            ePCOM_PAR_MPPT_DELTA_BULK_STEP_FOR_SWAP,
            ePCOM_PAR_MPPT_TIME_FOR_VARIATION_DURING_SWAP_PHASE,
            ePCOM_PAR_MPPT_MPPT_SLAVE_POWER_START,
            ePCOM_PAR_MPPT_PRE_MPPT_VOLTAGE,
            ePCOM_PAR_MPPT_POWER_INTEGRATION_TIME,
            ePCOM_PAR_MPPT_SET_POINT7 = 2066,
            ePCOM_PAR_MPPT_SET_POINT8,

            ePCOM_PAR_RAMP_CONFIG_REG = 2304,
            ePCOM_PAR_RAMP_SLOPE_NORMAL,
            ePCOM_PAR_RAMP_SLOPE_FAULT,
            ePCOM_PAR_RAMP_MIN_POWER,
            /// <summary>
            /// ePCOM_PAR_RAMP_START_DELAY is set to 2308, which is what counting on from
            /// RAMP_MIN_POWER (2307) would give anyway. The explicit value keeps it at 2308 if a
            /// member is ever inserted above it.
            /// </summary>
            ePCOM_PAR_RAMP_START_DELAY = 2308,
            ePCOM_PAR_NORMAL_RAMP_UP_CONFIG_REG = 2324,
            ePCOM_PAR_NORMAL_RAMP_UP_SLOPE_RISING,
            ePCOM_PAR_NORMAL_RAMP_UP_SLOPE_FALLING,
            ePCOM_PAR_NORMAL_RAMP_UP_OFFSET,

            ePCOM_PAR_RELAY_CLOSURE_TIME = 2560,
            ePCOM_PAR_RELAY_OPENING_TIME,
            ePCOM_PAR_WIND_FREQ_BUFFER_SIZE,
            ePCOM_PAR_COIL_RATIO_N1_ON_N2,
            ePCOM_PAR_PRECONNECTION_MAX_DELTA_VOUT,
            ePCOM_PAR_CONNECTED_MAX_DELTA_VOUT,

            ePCOM_PAR_AUTOTEST_CONFIG_REG = 2816,
            ePCOM_PAR_AUTOTEST_TOUT,
            ePCOM_PAR_AUTOTEST_V_RAMP_SLOPE,
            ePCOM_PAR_AUTOTEST_F_RAMP_SLOPE,

            ePCOM_PAR_RIDE_THROUGH_CONF_REG = 3072,
            ePCOM_PAR_RIDE_THROUGH_DISABLE_REG,
            ePCOM_PAR_RIDE_THROUGH_HIGH_VOLTAGE_VAC_PERCENT_INPUT_THRESHOLD,
            ePCOM_PAR_RIDE_THROUGH_HIGH_VOLTAGE_VAC_PERCENT_OUTPUT_THRESHOLD,
            ePCOM_PAR_RIDE_THROUGH_K_LOW_VOLTAGE,
            ePCOM_PAR_RIDE_THROUGH_ACTIVE_CURRENT_INJECTION_DURING_LVRT,
            ePCOM_PAR_RIDE_THROUGH_LOW_VOLTAGE_VAC_PERCENT_INPUT_THRESHOLD,
            ePCOM_PAR_RIDE_THROUGH_LOW_VOLTAGE_VAC_PERCENT_OUTPUT_THRESHOLD,
            ePCOM_PAR_RIDE_THROUGH_MAXIMUM_REACTIVE_CURRENT,
            ePCOM_PAR_RIDE_THROUGH_POST_MANTEINANCE_TIME,
            ePCOM_PAR_RIDE_THROUGH_RECESSIVE_SEQUENCE_PEAK_VOLTAGE_DETECT,
            ePCOM_PAR_RIDE_THROUGH_DOMINANT_SEQUENCE_CURRENT_PI_KP_COEFFICIENT,
            ePCOM_PAR_RIDE_THROUGH_DOMINANT_SEQUENCE_CURRENT_PI_KI_COEFFICIENT,
            ePCOM_PAR_RIDE_THROUGH_KP_DELTABULK_GAIN,
            ePCOM_PAR_RIDE_THROUGH_VAC_DELTA_OUTPUT_THRESHOLD = 3086,
            ePCOM_PAR_RIDE_THROUGH_DELTA_BULK_THRESHOLD,
            ePCOM_PAR_RIDE_THROUGH_REDUCTION_CURRENT_FRACTION,
            ePCOM_PAR_RIDE_THROUGH_RECOGNITION_TIME,
            ePCOM_PAR_RIDE_THROUGH_LVRT_REDUCTION_CURRENT_V_PEAK_THRESHOLD,
            ePCOM_PAR_RIDE_THROUGH_ASYM_PEAK_NEGATIVE_SEQUENCE_THRESHOLD,
            ePCOM_PAR_RIDE_THROUGH_K_ASYM_FAULT_RIDE_THROUGH,
            ePCOM_PAR_RIDE_THROUGH_ASYM_POST_MANTEINANCE_TIME,
            ePCOM_PAR_RIDE_THROUGH_ASYM_REDUCTION_CURRENT_FRACTION,
            ePCOM_PAR_RIDE_THROUGH_ASYM_RECOGNITION_TIME,
            ePCOM_PAR_RIDE_THROUGH_GATE_BLOCK_CONF_REG = 3096,
            ePCOM_PAR_RIDE_THROUGH_GATE_BLOCK_LOW_VOLTAGE_THRESHOLD,
            ePCOM_PAR_RIDE_THROUGH_GATE_BLOCK_HIGH_VOLTAGE_THRESHOLD,
            ePCOM_PAR_RIDE_THROUGH_GATE_BLOCK_DELTAV_THRESHOLD,
            ePCOM_PAR_RIDE_THROUGH_GATE_BLOCK_CURRENT_ERROR_THRESHOLD,
            ePCOM_PAR_RIDE_THROUGH_GATE_BLOCK_dv_dtTHRESHOLD,
            ePCOM_PAR_RIDE_THROUGH_GATE_BLOCK_NEG_PEAK_HIGH_THRESHOLD,
            ePCOM_PAR_RIDE_THROUGH_GATE_BLOCK_TIME_BEFORE_FAULT_RIDE_THROUGH,
            ePCOM_PAR_RIDE_THROUGH_GATE_BLOCK_TIME_AFTER_FAULT_RIDE_THROUGH,
            ePCOM_PAR_RIDE_THROUGH_SYM_HVRT_REDUCTION_CURRENT_V_PEAK_THRESHOLD,
            ePCOM_PAR_RIDE_THROUGH_APPARENT_CURRENT_INJECTION_DURING_LVRT = 3107,
            ePCOM_PAR_RIDE_THROUGH_GATE_BLOCK_PS_PLL_ERROR_HIGH_THRESHOLD,
            ePCOM_PAR_RIDE_THROUGH_GATE_BLOCK_NS_PLL_ERROR_HIGH_THRESHOLD,
            ePCOM_PAR_RIDE_THROUGH_REACTIVE_SUSTAIN_TIMEOUT,

            ePCOM_PAR_FRT_CONFIG_REG = 3112,
            ePCOM_PAR_FRT_DERATING_PERCENT,
            ePCOM_PAR_FRT_VOLT_TH_HIGH_ON,
            ePCOM_PAR_FRT_VOLT_TH_HIGH_OFF,
            ePCOM_PAR_FRT_VOLT_TH_LOW_ON,
            ePCOM_PAR_FRT_VOLT_TH_LOW_OFF,
            ePCOM_PAR_FRT_FREQ_TH_HIGH_ON,
            ePCOM_PAR_FRT_FREQ_TH_HIGH_OFF,
            ePCOM_PAR_FRT_FREQ_TH_LOW_ON,
            ePCOM_PAR_FRT_FREQ_TH_LOW_OFF,
            ePCOM_PAR_FRT_NOT_FILTERED_FFWD_TOUT,
            ePCOM_PAR_RIDE_THROUGH_GATE_BLOCK_EXIT_RAMP_SLOPE,
            ePCOM_PAR_RIDE_THROUGH_POS_SEQUENCE_VPEAK_LP_FILTER_CUT_OFF_FREQ,

            ePCOM_PAR_RISO_PROT_DIS_REG = 3328,
            ePCOM_PAR_RISO_GROUNDING_MODE,
            ePCOM_PAR_RISO_MIN,
            ePCOM_PAR_RISO_DELAY_FOR_RISO_CHECK,
            ePCOM_PAR_MAX_V_GROUND_1,
            ePCOM_PAR_MAX_V_GROUND_2,
            ePCOM_PAR_MAX_V_GROUND_1_TOUT,
            ePCOM_PAR_GND_KIT_LEAKAGE_PROT_DELAY_AFTER_RELAY_CLOSURE,

            ePCOM_PAR_RISO_DELAY_AFTER_RELAY_SETTING = 3336,
            ePCOM_PAR_RISO_MAX_VOLTAGE_PERCENTAGE_DIFFERENCE,
            ePCOM_PAR_RISO_MAX_RISO_PERCENTAGE_DIFFERENCE,
            ePCOM_PAR_RISO_DELAY_BEFORE_NEXT_CHECK_AFTER_R_ISO_LOW,
            ePCOM_PAR_RISO_K_VGND,
            ePCOM_PAR_RISO_TEST_RELAY_RATIO,
            ePCOM_PAR_RISO_TEST_RESET_TOUT,
            
            ePCOM_PAR_LEAKAGE_PROT_DIS_REG = 3584,
            ePCOM_PAR_LEAKAGE_RMS_ABS_TH,
            ePCOM_PAR_LEAKAGE_RMS_DYN_HIGH_TH,
            ePCOM_PAR_LEAKAGE_RMS_DYN_MID_TH,
            ePCOM_PAR_LEAKAGE_RMS_DYN_LOW_TH,
            ePCOM_PAR_LEAKAGE_RES_ABS_TH,
            ePCOM_PAR_LEAKAGE_RES_DYN_HIGH_TH,
            ePCOM_PAR_LEAKAGE_RES_DYN_MID_TH,
            ePCOM_PAR_LEAKAGE_RES_DYN_LOW_TH,
            ePCOM_PAR_LEAKAGE_RMS_ABS_TOUT,
            ePCOM_PAR_LEAKAGE_RMS_DYN_HIGH_TOUT,
            ePCOM_PAR_LEAKAGE_RMS_DYN_MID_TOUT,
            ePCOM_PAR_LEAKAGE_RMS_DYN_LOW_TOUT,
            ePCOM_PAR_LEAKAGE_RES_ABS_TOUT,
            ePCOM_PAR_LEAKAGE_RES_DYN_HIGH_TOUT,
            ePCOM_PAR_LEAKAGE_RES_DYN_MID_TOUT,
            ePCOM_PAR_LEAKAGE_RES_DYN_LOW_TOUT,
            ePCOM_PAR_LEAKAGE_RMS_K_F_PNOM = 3601,
            ePCOM_PAR_LEAKAGE_RMS_MIN_ABS_TH,
            ePCOM_PAR_LEAKAGE_RES_ABS_COMPENSATION_TH,
            ePCOM_PAR_LEAKAGE_RMS_DIN_DV_TH,
            ePCOM_PAR_LEAKAGE_RMS_DIN_DV_GAIN,
            ePCOM_PAR_LEAKAGE_RES_DIN_DV_GAIN,
            ePCOM_PAR_LEAKAGE_GND_KIT_RMS_ABS_TH = 3608,
            ePCOM_PAR_LEAKAGE_GND_KIT_RMS_DYN_HIGH_TH,
            ePCOM_PAR_LEAKAGE_GND_KIT_RMS_DYN_MID_TH,
            ePCOM_PAR_LEAKAGE_GND_KIT_RMS_DYN_LOW_TH,
            ePCOM_PAR_LEAKAGE_GND_KIT_RMS_ABS_TOUT,
            ePCOM_PAR_LEAKAGE_GND_KIT_RMS_DYN_HIGH_TOUT,
            ePCOM_PAR_LEAKAGE_GND_KIT_RMS_DYN_MID_TOUT,
            ePCOM_PAR_LEAKAGE_GND_KIT_RMS_DYN_LOW_TOUT,
            ePCOM_PAR_LEAKAGE_SELF_TEST_REF = 3620,
            ePCOM_PAR_LEAKAGE_SELF_TEST_REF_TOLLERANCE,
            ePCOM_PAR_LEAKAGE_DEGAUSS_TEST_MIN_TH,
            ePCOM_PAR_LEAKAGE_DEGAUSS_TEST_MAX_TH,

            ePCOM_PAR_COUNTRY_SELECTION_CONFIG_REG = 3840,
            ePCOM_PAR_GRID_STD_CODE,
            ePCOM_PAR_MODEL_CODE,
            ePCOM_PAR_INPUT_MODE,
            ePCOM_PAR_IAC_NOM,
            ePCOM_PAR_PAC_NOM,
            ePCOM_PAR_MAX_IAC_ACTIVE,
            ePCOM_PAR_MAX_IAC_REACTIVE,
            ePCOM_PAR_MAX_IAC_APPARENT,
            ePCOM_PAR_MAX_PAC_ACTIVE,
            ePCOM_PAR_MAX_QAC_REACTIVE,
            ePCOM_PAR_MAX_SAC_APPARENT,
            ePCOM_PAR_MAX_IGRID_OC,
            ePCOM_PAR_MAX_PIN,
            ePCOM_PAR_MAX_IIN,
            ePCOM_PAR_MAX_IIN_OC,
            ePCOM_PAR_POSITIVE_QMAX_SMAX_LIMIT,
            ePCOM_PAR_NEGATIVE_QMAX_SMAX_LIMIT,
            ePCOM_PAR_MAX_PAC_ACTIVE_ABSOLUTE,
            ePCOM_PAR_MAX_PAC_RESPECT_TO_ABSOLUTE_GAIN,
            ePCOM_PAR_MAX_PAC_RESPECT_TO_ABSOLUTE_OFFSET,
            ePCOM_PAR_MAX_NEGATIVE_PAC_ACTIVE,
            ePCOM_PAR_TOTAL_INSTALLED_AE_POWER,
            ePCOM_PAR_CONTROL_MODE,
            ePCOM_PAR_IGRID_OC_TOUT,
            ePCOM_PAR_IGRID_UNBALANCE_THR,
            ePCOM_PAR_IGRID_UNBALANCE_TOUT,
            ePCOM_PAR_P_CHARGE_NOM,
            ePCOM_PAR_MAX_SAC_APPARENT_ABSOLUTE,
            /// <summary>
            /// MAX_PIN_EXTRAPOWER is 3872 and MAX_IIN_EXTRAPOWER is 3873. 3874 is skipped, and
            /// MAX_IIN_STRING1 to MAX_IIN_STRING16 occupy 3875 to 3890.
            /// </summary>
            ePCOM_PAR_MAX_PIN_EXTRAPOWER = 3872,
            ePCOM_PAR_MAX_IIN_EXTRAPOWER,
            ePCOM_PAR_MAX_IIN_STRING1 = 3875,
            ePCOM_PAR_MAX_IIN_STRING2,
            ePCOM_PAR_MAX_IIN_STRING3,
            ePCOM_PAR_MAX_IIN_STRING4,
            ePCOM_PAR_MAX_IIN_STRING5,
            ePCOM_PAR_MAX_IIN_STRING6,
            ePCOM_PAR_MAX_IIN_STRING7,
            ePCOM_PAR_MAX_IIN_STRING8,
            ePCOM_PAR_MAX_IIN_STRING9,
            ePCOM_PAR_MAX_IIN_STRING10,
            ePCOM_PAR_MAX_IIN_STRING11,
            ePCOM_PAR_MAX_IIN_STRING12,
            ePCOM_PAR_MAX_IIN_STRING13,
            ePCOM_PAR_MAX_IIN_STRING14,
            ePCOM_PAR_MAX_IIN_STRING15,
            ePCOM_PAR_MAX_IIN_STRING16,
            
            ePCOM_PAR_MAX_VBATT_CHARGE = 4096,
            ePCOM_PAR_MAX_IBATT_CHARGE,
            ePCOM_PAR_MIN_VBATT_DISCH,
            ePCOM_PAR_MAX_IBATT_DISCH,
            ePCOM_PAR_MAX_PBATT_CHARGE,
            ePCOM_PAR_MAX_PBATT_DISCH,
            ePCOM_PAR_CHARGE_BULK_OK,
            ePCOM_PAR_CHARGE_BULK_NOK,
            ePCOM_PAR_CHARGE_BULK_OK_TOUT,
            ePCOM_PAR_CHARGE_BULK_NOK_TOUT,
            ePCOM_PAR_DISCH_VBATT_OK,
            ePCOM_PAR_DISCH_VBATT_NOK,
            ePCOM_PAR_DISCH_VBATT_OK_TOUT,
            ePCOM_PAR_DISCH_VBATT_NOK_TOUT,
            ePCOM_PAR_VBATT_OV,
            ePCOM_PAR_VBATT_OV_TOUT,
            ePCOM_PAR_VBATT_UV,
            ePCOM_PAR_VBATT_UV_TOUT,
            ePCOM_PAR_CHARGE_VBATT_OK,
            ePCOM_PAR_CHARGE_VBATT_NOK,
            ePCOM_PAR_CHARGE_VBATT_OK_TOUT,
            ePCOM_PAR_CHARGE_VBATT_NOK_TOUT,
            ePCOM_PAR_CHARGER_CONFIG_REG = 4128,
            ePCOM_PAR_CHARGER_PROT_DIS_REG,
            ePCOM_PAR_CHARGE_OC1_TH,
            ePCOM_PAR_CHARGE_OC1_TOUT,
            ePCOM_PAR_CHARGE_OC2_TH,
            ePCOM_PAR_CHARGE_OC2_TOUT,
            ePCOM_PAR_DISCH_OC1_TH,
            ePCOM_PAR_DISCH_OC1_TOUT,
            ePCOM_PAR_DISCH_OC2_TH,
            ePCOM_PAR_DISCH_OC2_TOUT,

            ePCOM_PAR_CHARGER_HW_PROT_DIS_REG = 4158,
            ePCOM_PAR_CHARGER_BMS_VOLT_UMB = 4160,
            ePCOM_PAR_CHARGER_BMS_VOLT_UMB_TOUT,
            ePCOM_PAR_CHARGER_BMS_CUR_UMB,
            ePCOM_PAR_CHARGER_BMS_CUR_UMB_TOUT,
            ePCOM_PAR_CHARGER_VBULK_UMB,
            ePCOM_PAR_CHARGER_VBULK_UMB_TOUT,

            ePCOM_PAR_DERATING_DIS_REG = 4352,
            /// <summary>
            /// Slot 15's first member is 105 (15 × 7) past ePCOM_PAR_DERATING_CONTROL_SLOTS_START,
            /// which is consistent with the seven members named for that slot.
            /// </summary>
            ePCOM_PAR_DERATING_CONTROL_SLOTS_START = 4353,
            ePCOM_PAR_DERATING_CONTROL_SLOT_15_INPUT_MEAS_ID = 4458,
            ePCOM_PAR_DERATING_CONTROL_SLOT_15_CONTROL_PAR_ID,
            ePCOM_PAR_DERATING_CONTROL_SLOT_15_INPUT_MEAS_START,
            ePCOM_PAR_DERATING_CONTROL_SLOT_15_INPUT_MEAS_STOP,
            ePCOM_PAR_DERATING_CONTROL_SLOT_15_CONTROL_OUTPUT_STOP,
            ePCOM_PAR_DERATING_CONTROL_SLOT_15_CONFIGURATION_REG,
            ePCOM_PAR_DERATING_CONTROL_SLOT_15_CONTROL_OUTPUT_RAMP,
            
            ePCOM_PAR_THERMAL_PROTECTIONS_DIS_REG = 4608,
            ePCOM_PAR_THERMAL_PROTECTION_SLOTS_START,

            ePCOM_PAR_FAN_DIS_REG = 4864,
            ePCOM_PAR_FAN_CONTROL_SLOTS_START,

            ePCOM_PAR_RS485_LINK_DIS_REG = 5120,
            ePCOM_PAR_RS485_LINK_SLOTS_START,

            ePCOM_PAR_DIGITAL_INPUT_DIS_REG = 5376,
            ePCOM_PAR_DIGITAL_INPUT_SLOTS_START,

            ePCOM_PAR_DIGITAL_OUTPUT_DIS_REG = 5504,
            ePCOM_PAR_DIGITAL_OUTPUT_SLOTS_START,

            ePCOM_PAR_ACTIVE_POWER_CONTROL_CONF_REG = 5632,
            ePCOM_PAR_ACTIVE_POWER_CONTROL_MODE,
            ePCOM_PAR_ACTIVE_POWER_CONTROL_SET_POINT,
            ePCOM_PAR_ACTIVE_POWER_CONTROL_SMOOTH_TIME,
            ePCOM_PAR_ACTIVE_POWER_CONTROL_SMOOTH_MODE,

            ePCOM_PAR_REACTIVE_POWER_CONTROL_CONF_REG = 5888,
            ePCOM_PAR_REACTIVE_POWER_CONTROL_MODE,
            ePCOM_PAR_REACTIVE_POWER_CONTROL_SET_POINT,
            ePCOM_PAR_REACTIVE_POWER_CONTROL_SMOOTH_TIME,
            ePCOM_PAR_REACTIVE_POWER_CONTROL_SMOOTH_MODE,
            ePCOM_PAR_REACTIVE_POWER_CONTROL_V_OVER_V_NOM_FOR_LOCK_IN,
            ePCOM_PAR_REACTIVE_POWER_CONTROL_V_OVER_V_NOM_FOR_LOCK_OUT,
            ePCOM_PAR_REACTIVE_POWER_CONTROL_P_OVER_P_NOM_FOR_LOCK_IN,
            ePCOM_PAR_REACTIVE_POWER_CONTROL_P_OVER_P_NOM_FOR_LOCK_OUT,
            ePCOM_PAR_REACTIVE_POWER_CONTROL_Q_FUNC_U_INTENTIONAL_DELAY,
            ePCOM_PAR_REACTIVE_POWER_CONTROL_MAX_SLEW_RATE,

            ePCOM_PAR_REACTIVE_POWER_CONTROL_OUT_CAP_COMP_GAIN = 5908,
            ePCOM_PAR_REACTIVE_POWER_CONTROL_OUT_CAP_COMP_OFFSET,

            /// <summary>
            /// These four count on from ePCOM_PAR_REACTIVE_POWER_CONTROL_OUT_CAP_COMP_OFFSET (5909)
            /// and take 5910 to 5913. They would move if a member were added to the block above
            /// them.
            /// </summary>
            ePCOM_PAR_DER_CONTROL_VOLT_VAR_CONF_ACTIVE_Y_REF_SELECTION,
            ePCOM_PAR_DER_CONTROL_VOLT_VAR_CONF_ACTIVE_INPUT_LP_CUTOFF_FREQUENCY,
            ePCOM_PAR_DER_CONTROL_COSPHI_FIXED_SETPOINT,
            ePCOM_PAR_DER_CONTROL_FIXED_Q_REF_SELECTION,

            //SLOT_0_COSPHI_FUNC_P
            ePCOM_PAR_REACTIVE_POWER_CONTROL_COSPHI_FUNC_P_CURVE_PT_X_0 = 6016,
            /// <summary>
            /// The X and Y of curve point 0 are adjacent numbers, 6016 and 6017; point 0 of the
            /// Q_FUNC_U curve below uses 6048 and 6049.
            /// </summary>
            ePCOM_PAR_REACTIVE_POWER_CONTROL_COSPHI_FUNC_P_CURVE_PT_Y_0 = 6017,

            //SLOT_0_Q_FUNC_U
            ePCOM_PAR_REACTIVE_POWER_CONTROL_Q_FUNC_U_CURVE_PT_X_0 = 6048,
            ePCOM_PAR_REACTIVE_POWER_CONTROL_Q_FUNC_U_CURVE_PT_Y_0 = 6049,

            ePCOM_PAR_STAND_BY_CONF_REG = 6144,
            ePCOM_PAR_STAND_BY_TIMEOUT = 6145,

            ePCOM_PAR_ARC_FAULT_DETECTION_CONF_REG = 6400,
            ePCOM_PAR_ARC_FAULT_DETECTION_ARC_DETECTION_TIME,
            ePCOM_PAR_ARC_FAULT_DETECTION_ALARM_DETECTION_TIME,
            ePCOM_PAR_ARC_FAULT_DETECTION_MIN_INPUT_CURRENT,

            ePCOM_PAR_STATISTICS_CONF_REG = 6656,
            ePCOM_PAR_FW_VERSION_OFFICIAL = 6912,
            ePCOM_PAR_ALARM_SLOT_START = 7168,


            ePCOM_CAL_VGRID_R_GAIN = 7680,
            ePCOM_CAL_VGRID_R_OFFSET = 7681,
            ePCOM_CAL_VGRID_S_GAIN = 7682,
            ePCOM_CAL_VGRID_S_OFFSET = 7683,
            ePCOM_CAL_VGRID_T_GAIN = 7684,
            ePCOM_CAL_VGRID_T_OFFSET = 7685,
            ePCOM_CAL_IGRID_R_GAIN = 7688,
            ePCOM_CAL_IGRID_R_OFFSET = 7689,
            ePCOM_CAL_IGRID_S_GAIN = 7690,
            ePCOM_CAL_IGRID_S_OFFSET = 7691,
            ePCOM_CAL_IGRID_T_GAIN = 7692,
            ePCOM_CAL_IGRID_T_OFFSET = 7693,
            ePCOM_CAL_VGRID_R_INT_GAIN = 7694,
            ePCOM_CAL_VGRID_R_INT_OFFSET = 7695,
            ePCOM_CAL_VGRID_S_INT_GAIN = 7696,
            ePCOM_CAL_VGRID_S_INT_OFFSET = 7697,
            ePCOM_CAL_VGRID_T_INT_GAIN = 7698,
            ePCOM_CAL_VGRID_T_INT_OFFSET = 7699,
            ePCOM_CAL_VBACKUP_GAIN = 7700,
            ePCOM_CAL_VBACKUP_OFFSET = 7701,
            ePCOM_CAL_VGRID_RS_GAIN = 7702,
            ePCOM_CAL_VGRID_RS_OFFSET = 7703,
            ePCOM_CAL_VGRID_ST_GAIN = 7704,
            ePCOM_CAL_VGRID_ST_OFFSET = 7705,
            ePCOM_CAL_VGRID_TR_GAIN = 7706,
            ePCOM_CAL_VGRID_TR_OFFSET = 7707,
            ePCOM_CAL_VGRID_SPLIT1_GAIN = 7708,
            ePCOM_CAL_VGRID_SPLIT1_OFFSET = 7709,
            ePCOM_CAL_VGRID_SPLIT2_GAIN = 7710,
            ePCOM_CAL_VGRID_SPLIT2_OFFSET = 7711,
            ePCOM_CAL_VBULK_1_GAIN = 7712,
            ePCOM_CAL_VBULK_1_OFFSET = 7713,
            ePCOM_CAL_VSTRING_1_GAIN = 7720,
            ePCOM_CAL_VSTRING_1_OFFSET = 7721,
            ePCOM_CAL_VSTRING_2_GAIN = 7722,
            ePCOM_CAL_VSTRING_2_OFFSET = 7723,
            ePCOM_CAL_ISTRING_1_GAIN = 7728,
            ePCOM_CAL_ISTRING_1_OFFSET = 7729,
            ePCOM_CAL_ISTRING_2_GAIN = 7730,
            ePCOM_CAL_ISTRING_2_OFFSET = 7731,
            ePCOM_CAL_ISTRING_3_GAIN = 7732,
            ePCOM_CAL_ISTRING_3_OFFSET = 7733,
            ePCOM_CAL_ISTRING_4_GAIN = 7734,
            ePCOM_CAL_ISTRING_4_OFFSET = 7735,
            ePCOM_CAL_IMPPT_1_GAIN = 7736,
            ePCOM_CAL_IMPPT_1_OFFSET = 7737,
            ePCOM_CAL_IMPPT_2_GAIN = 7738,
            ePCOM_CAL_IMPPT_2_OFFSET = 7739,
            ePCOM_CAL_VBATT_1_GAIN = 7808,
            ePCOM_CAL_VBATT_1_OFFSET = 7809,
            ePCOM_CAL_VBATT_2_GAIN = 7810,
            ePCOM_CAL_VBATT_2_OFFSET = 7811,
            ePCOM_CAL_IBATT_1_GAIN_CHARGE = 7816,
            ePCOM_CAL_IBATT_1_OFFSET_CHARGE = 7817,
            ePCOM_CAL_IBATT_2_GAIN_CHARGE = 7818,
            ePCOM_CAL_IBATT_2_OFFSET_CHARGE = 7819,
            ePCOM_CAL_IBATT_1_GAIN_DISCH = 7824,
            ePCOM_CAL_IBATT_1_OFFSET_DISCH = 7825,
            ePCOM_CAL_IBATT_2_GAIN_DISCH = 7826,
            ePCOM_CAL_IBATT_2_OFFSET_DISCH = 7827,
            ePCOM_CAL_VBULK_P_GAIN = 7862,
            ePCOM_CAL_VBULK_P_OFFSET = 7863,
            ePCOM_CAL_VBULK_N_GAIN = 7864,
            ePCOM_CAL_VBULK_N_OFFSET = 7865,
            ePCOM_CAL_V4_POS_GAIN = 7866,
            ePCOM_CAL_V4_POS_OFFSET = 7867,
            ePCOM_CAL_V4_NEG_GAIN = 7868,
            ePCOM_CAL_V4_NEG_OFFSET = 7869,
            ePCOM_CAL_IPANEL_GAIN = 7870,
            ePCOM_CAL_IPANEL_OFFSET = 7871,
            ePCOM_CAL_DC_INJ_R_GAIN = 7884,
            ePCOM_CAL_DC_INJ_R_OFFSET = 7885,
            ePCOM_CAL_DC_INJ_S_GAIN = 7886,
            ePCOM_CAL_DC_INJ_S_OFFSET = 7887,
            ePCOM_CAL_DC_INJ_T_GAIN = 7888,
            ePCOM_CAL_DC_INJ_T_OFFSET = 7889,
            ePCOM_CAL_ICOND_R_GAIN = 7890,
            ePCOM_CAL_ICOND_R_OFFSET = 7891,
            ePCOM_CAL_ICOND_S_GAIN = 7892,
            ePCOM_CAL_ICOND_S_OFFSET = 7893,
            ePCOM_CAL_ICOND_T_GAIN = 7894,
            ePCOM_CAL_ICOND_T_OFFSET = 7895,
            ePCOM_CAL_PAC_TOTAL_FX_REF_CALC_GAIN = 7896,
            ePCOM_CAL_PAC_TOTAL_FX_REF_CALC_OFFSET = 7897,
            ePCOM_CAL_QAC_TOTAL_FX_REF_CALC_GAIN = 7898,
            ePCOM_CAL_QAC_TOTAL_FX_REF_CALC_OFFSET = 7899,
            ePCOM_CAL_PIN_TOTAL_GAIN = 7900,
            ePCOM_CAL_PIN_TOTAL_OFFSET = 7901,

            ePCOM_CAL_ACTIVE_CURR_REF_ADC_SLAVE_UNIT_GAIN = 7902,
            ePCOM_CAL_ACTIVE_CURR_REF_ADC_SLAVE_UNIT_OFFSET = 7903,
            ePCOM_CAL_ACTIVE_CURR_REF_MASTER_UNIT_GAIN = 7904,
            ePCOM_CAL_ACTIVE_CURR_REF_MASTER_UNIT_OFFSET = 7905,

            ePCOM_CAL_POSITIVE_POLE_EARTH_VOLTAGE_GAIN = 7906,
            ePCOM_CAL_POSITIVE_POLE_EARTH_VOLTAGE_OFFSET = 7907,
            ePCOM_CAL_NEGATIVE_POLE_EARTH_VOLTAGE_GAIN = 7908,
            ePCOM_CAL_NEGATIVE_POLE_EARTH_VOLTAGE_OFFSET = 7909,
            ePCOM_CAL_VSTRING_3_GAIN = 7910,
            ePCOM_CAL_VSTRING_3_OFFSET = 7911,
            ePCOM_CAL_IMPPT_3_GAIN = 7912,
            ePCOM_CAL_IMPPT_3_OFFSET = 7913,
            ePCOM_CAL_VSTRING_4_GAIN = 7914,
            ePCOM_CAL_VSTRING_4_OFFSET = 7915,
            ePCOM_CAL_IMPPT_4_GAIN = 7916,
            ePCOM_CAL_IMPPT_4_OFFSET = 7917,
            ePCOM_CAL_VSTRING_5_GAIN = 7918,
            ePCOM_CAL_VSTRING_5_OFFSET = 7919,
            ePCOM_CAL_ISTRING_5_GAIN = 7920,
            ePCOM_CAL_ISTRING_5_OFFSET = 7921,
            ePCOM_CAL_IMPPT_5_GAIN = 7922,
            ePCOM_CAL_IMPPT_5_OFFSET = 7923,
            ePCOM_CAL_VSTRING_6_GAIN = 7924,
            ePCOM_CAL_VSTRING_6_OFFSET = 7925,
            ePCOM_CAL_ISTRING_6_GAIN = 7926,
            ePCOM_CAL_ISTRING_6_OFFSET = 7927,
            ePCOM_CAL_IMPPT_6_GAIN = 7928,
            ePCOM_CAL_IMPPT_6_OFFSET = 7929,
            ePCOM_CAL_VSTRING_7_GAIN = 7930,
            ePCOM_CAL_VSTRING_7_OFFSET = 7931,
            ePCOM_CAL_ISTRING_7_GAIN = 7932,
            ePCOM_CAL_ISTRING_7_OFFSET = 7933,
            ePCOM_CAL_IMPPT_7_GAIN = 7934,
            ePCOM_CAL_IMPPT_7_OFFSET = 7935,
            ePCOM_CAL_VSTRING_8_GAIN = 7936,
            ePCOM_CAL_VSTRING_8_OFFSET = 7937,
            ePCOM_CAL_ISTRING_8_GAIN = 7938,
            ePCOM_CAL_ISTRING_8_OFFSET = 7939,
            ePCOM_CAL_IMPPT_8_GAIN = 7940,
            ePCOM_CAL_IMPPT_8_OFFSET = 7941,

            /// <summary>
            /// The display members reuse numbers already taken by the calibration members above:
            /// 7936 to 7941 equal ePCOM_CAL_VSTRING_8_GAIN through ePCOM_CAL_IMPPT_8_OFFSET, and
            /// only ePCOM_PAR_DISPLAY_CASH_VALUE (7942) is distinct. The enum allows this, but each
            /// pair is one value to the compiler: a switch cannot list both names as case labels,
            /// and ToString for such a number returns only one of the two names.
            /// </summary>
            ePCOM_PAR_DISPLAY_CULTURE_CODE = 7936,
            ePCOM_PAR_DISPLAY_1ST_LEVEL_PSW,
            ePCOM_PAR_DISPLAY_CONTRAST_LEVEL,
            ePCOM_PAR_DISPLAY_BACKLIGHT_LEVEL,
            ePCOM_PAR_DISPLAY_BACKLIGHT_MODE,
            ePCOM_PAR_DISPLAY_CURRENCY_NAME,
            ePCOM_PAR_DISPLAY_CASH_VALUE,

            ePCOM_PAR_TEST_RELAY_CONF_REG = 8192,
            ePCOM_PAR_TEST_RELAY_MEASURE_TIMEOUT,
            ePCOM_PAR_TEST_RELAY_MIN_VOLTAGE_VALUE,
            ePCOM_PAR_TEST_RELAY_DELAY_RISO_TIMEOUT,
            ePCOM_PAR_TEST_RELAY_MIN_VOLTAGE_VALUE_RISO,
            ePCOM_PAR_TEST_RELAY_STAND_ALONE_MEASURE_TIMEOUT,
            ePCOM_PAR_TEST_RELAY_STAND_ALONE_MIN_VOLTAGE_VALUE_RISO,

            ePCOM_PAR_TEST_RELAY_INTERFACE_COMPATIBILITY_REGISTER = 8224,

            ePCOM_PAR_REGULATORS_CONF_REG = 8448,
            ePCOM_PAR_REGULATORS_KP_PLL,
            ePCOM_PAR_REGULATORS_KI_PLL,
            ePCOM_PAR_REGULATORS_PLL_LOCK_PROTECTION,
            ePCOM_PAR_REGULATORS_PLL_LOCK_PROTECTION_TOUT,
            ePCOM_PAR_REGULATORS_PLL_THETA_DELAY,
            ePCOM_PAR_REGULATORS_VGRID_HP_FC,
            ePCOM_PAR_REGULATORS_ID_SLEW_RATE_UP_MAX,
            ePCOM_PAR_REGULATORS_ID_SLEW_RATE_DOWN_MAX,

            ePCOM_PAR_REGULATORS_INVERTER_CURRENT_KP = 8458,
            ePCOM_PAR_REGULATORS_INVERTER_CURRENT_KI,
            ePCOM_PAR_REGULATORS_DOMINANT_OUT_CURRENT_PI_SATURATION,
            ePCOM_PAR_REGULATORS_RECESSIVE_CURRENT_KP,
            ePCOM_PAR_REGULATORS_RECESSIVE_CURRENT_KI,
            ePCOM_PAR_REGULATORS_RECESSIVE_OUT_CURRENT_PI_SATURATION,
            ePCOM_PAR_REGULATORS_MIN_ACTIVE_CURRENT_SATURATION,
            ePCOM_PAR_REGULATORS_ID_LOSS_CONTROL,
            ePCOM_PAR_REGULATORS_IQ_LOSS_CONTROL,
            ePCOM_PAR_REGULATORS_ID_IQ_LOSS_CONTROL_TOUT,

            ePCOM_PAR_REGULATORS_OUT_CURRENT_DC_REG_SATURATION = 8468,
            ePCOM_PAR_REGULATORS_OUT_CURRENT_POLES_SATURATION,
            ePCOM_PAR_REGULATORS_INVERTER_CURRENT_SAMPLE_DELAY,
            ePCOM_PAR_REGULATORS_VGRID_PASSBAND_FILTER_GAIN,
            
            ePCOM_PAR_REGULATORS_KP_DELTA_BULK = 8478,
            ePCOM_PAR_REGULATORS_MAX_OFFSET_DELTA_BULK,
            
            ePCOM_PAR_REGULATORS_INVERTER_BULK_KP_SLOW = 8483,
            ePCOM_PAR_REGULATORS_INVERTER_BULK_KI_SLOW,
            ePCOM_PAR_REGULATORS_BULK_POS_OUT_SATURATION,
            ePCOM_PAR_REGULATORS_BULK_NEG_OUT_SATURATION,
            ePCOM_PAR_REGULATORS_BULK_KP_FAST,
            ePCOM_PAR_REGULATORS_BULK_KI_FAST,
            ePCOM_PAR_REGULATORS_I_CURRENT_FFWD_K,
            ePCOM_PAR_REGULATORS_DAMPING_RESISTANCE,
            ePCOM_PAR_REGULATORS_ZERO_SEQUENCE_KP,
            ePCOM_PAR_REGULATORS_ZERO_SEQUENCE_KI,
            
            ePCOM_PAR_REGULATORS_BST_V_STRING_KP = 8493,
            ePCOM_PAR_REGULATORS_BST_V_STRING_KI,
            ePCOM_PAR_REGULATORS_BST_V_BULK_KP,
            ePCOM_PAR_REGULATORS_BST_V_BULK_KI,
            ePCOM_PAR_REGULATORS_BST_I_BULK_KP,
            ePCOM_PAR_REGULATORS_BST_I_BULK_KI,
            ePCOM_PAR_REGULATORS_BST_FFWD_K,
            ePCOM_PAR_REGULATORS_BST_I_GAIN_POLE_2FGRID,
            ePCOM_PAR_REGULATORS_IQ_SLEW_RATE_MAX,
            ePCOM_PAR_REGULATORS_KP_PLL_DURING_FRT,

            ePCOM_PAR_REGULATORS_CHARGER_BULK_V_KP = 8520,
            ePCOM_PAR_REGULATORS_CHARGER_BULK_V_KI,
            ePCOM_PAR_REGULATORS_CHARGER_BATT_V_KP,
            ePCOM_PAR_REGULATORS_CHARGER_BATT_V_KI,
            ePCOM_PAR_REGULATORS_CHARGER_I_KP,
            ePCOM_PAR_REGULATORS_CHARGER_I_KI,
            ePCOM_PAR_REGULATORS_CHARGER_I_FFWD_K,
  
            ePCOM_PAR_SYS_UPDATE_CONF_REG = 8704,

            ePCOM_PAR_PWM_DIS_REG = 8960,
            ePCOM_PAR_PWM_CONTROL_SLOT_START,

            /// <summary>
            /// ePCOM_PAR_DERATING_CONTROL_SLOT_15_CONTROL_OUTPUT_START is 240 (15 × 16) past this
            /// extended slots start at 9216.
            /// </summary>
            ePCOM_PAR_DERATING_CONTROL_EXTENDED_SLOTS_START = 9216,
            ePCOM_PAR_DERATING_CONTROL_SLOT_15_CONTROL_OUTPUT_START = 9456,

            ePCOM_PAR_CENTRAL_MODULE_CONF_REG = 9472,
            ePCOM_PAR_CENTRAL_MODULE_MASTER_REELECTION_TOUT,
            ePCOM_PAR_CENTRAL_MODULE_ALARM_COUNTER_RESET_TOUT,
            ePCOM_PAR_CENTRAL_MODULE_FAN_TURN_OFF_AFTER_FAULT_TOUT,
            ePCOM_PAR_CENTRAL_MODULE_FAN_FAULT_DETECTION_TOUT,
            ePCOM_PAR_CENTRAL_MODULE_ENERGY_SAVE_CLEAR_TOUT,
            ePCOM_PAR_CENTRAL_MODULE_T_MAX_DERATING_1,
            ePCOM_PAR_CENTRAL_MODULE_T_MAX_DERATING_2,
            ePCOM_PAR_CENTRAL_MODULE_SYS_CONTROLLER_STANDBY_TOUT,
            ePCOM_PAR_CENTRAL_MODULE_FAN_FAULT_MASKING_TOUT,
            ePCOM_PAR_CENTRAL_MODULE_FAN_TURN_ON_AFTER_FAULT_TOUT,

            ePCOM_PAR_GOGO_RELAY_CONF_REG = 9728,
            ePCOM_PAR_GOGO_RELAY_POWER_START,
            ePCOM_PAR_GOGO_RELAY_POWER_OFF,
            ePCOM_PAR_GOGO_RELAY_MIN_TIME_ON,
            ePCOM_PAR_GOGO_RELAY_MIN_TIME_OFF,

            ePCOM_PAR_METER_MODEL = 9848,
            ePCOM_PAR_METER_PARITY,
            ePCOM_PAR_METER_ADDRESS,
            ePCOM_PAR_METER_BAUDRATE,
            ePCOM_PAR_METER_PHASE,
            ePCOM_PAR_METER_TARGET_OUTPUT_POWER_PERCENTAGE,
            ePCOM_PAR_METER_POWER_SIZE_REFERENCE,
            ePCOM_PAR_METER_TEST_MODES,
            ePCOM_PAR_METER_COMMISSIONING_START,
            ePCOM_PAR_METER_COMMISSIONING_STATUS,
            ePCOM_PAR_METER_COMMISSIONING_RESULT,

            ePCOM_PAR_3_PH_GRID_SEQUENCE_CONF_REG = 9984,

            ePCOM_PAR_SMOKE_SENSOR_CONF_REGISTER = 10240,
            ePCOM_PAR_SMOKE_SENSOR_SIGMA_THRESHOLD,
            ePCOM_PAR_SMOKE_SENSOR_MAX_ITX_ON_THRESHOLD,
            ePCOM_PAR_SMOKE_SENSOR_MIN_ITX_ON_THRESHOLD,
            EPCOM_PAR_SMOKE_SENSOR_MAX_IRX_OFF_THRESHOLD,
            ePCOM_PAR_SMOKE_SENSOR_MAX_ITX_ON_THRESHOLD_CONFIG,
            ePCOM_PAR_SMOKE_SENSOR_MIN_ITX_ON_THRESHOLD_CONFIG,
            ePCOM_PAR_SMOKE_SENSOR_MAX_IRX_ON_THRESHOLD_CONFIG,
            ePCOM_PAR_SMOKE_SENSOR_MIN_IRX_ON_THRESHOLD_CONFIG,
            ePCOM_PAR_SMOKE_SENSOR_MAX_IRX_OFF_THRESHOLD_CONFIG,
            ePCOM_PAR_SMOKE_SENSOR_MIN_IRX_OFF_THRESHOLD_CONFIG,
            ePCOM_PAR_SMOKE_SENSOR_AVG_BUFF_SAMPLES,
            ePCOM_PAR_SMOKE_SENSOR_MAX_ERROR_COUNTER,

            ePCOM_PAR_STAND_ALONE_CONFIGURATION_REGISTER = 10496,
            ePCOM_PAR_STAND_ALONE_CONFIGURATION_MODE,
            ePCOM_PAR_STAND_ALONE_INPUT_MODE,
            ePCOM_PAR_STAND_ALONE_RELAY_INTERFACE_COMPATIBILITY_REGISTER,
            ePCOM_PAR_STAND_ALONE_MAX_GRID_VOLTAGE_LOM_OK,
            ePCOM_PAR_STAND_ALONE_MIN_GRID_VOLTAGE_LOM_NOT_OK,
            ePCOM_PAR_STAND_ALONE_TIMEOUT_GRID_VOLTAGE_LOM_OK,
            ePCOM_PAR_STAND_ALONE_TIMEOUT_GRID_VOLTAGE_LOM_NOT_OK,
            ePCOM_PAR_STAND_ALONE_DELAY_BEFORE_NEXT_CONNECTION,
            ePCOM_PAR_STAND_ALONE_MIN_BATTERY_SOC_FIRST_CONNECTION,
            ePCOM_PAR_STAND_ALONE_MIN_BATTERY_SOC_NEXT_CONNECTION,
            ePCOM_PAR_STAND_ALONE_MIN_BATTERY_SOC_DISCONNECTION,
            ePCOM_PAR_STAND_ALONE_NOMINAL_VOLTAGE,
            ePCOM_PAR_STAND_ALONE_NOMINAL_FREQUENCY,
            ePCOM_PAR_STAND_ALONE_PEAK_CURRENT_SATURATION,
            ePCOM_PAR_STAND_ALONE_OUTPUT_OV_RMS,
            ePCOM_PAR_STAND_ALONE_OUTPUT_OV_RMS_TOUT,
            ePCOM_PAR_STAND_ALONE_OUTPUT_UV_RMS,
            ePCOM_PAR_STAND_ALONE_OUTPUT_UV_RMS_TOUT,
            ePCOM_PAR_STAND_ALONE_OUTPUT_OV_PEAK,
            ePCOM_PAR_STAND_ALONE_OUTPUT_OV_PEAK_TOUT,
            ePCOM_PAR_STAND_ALONE_OUTPUT_OC_RMS,
            ePCOM_PAR_STAND_ALONE_OUTPUT_OC_RMS_TOUT,
            ePCOM_PAR_STAND_ALONE_OUTPUT_OVERLOAD_POWER,
            ePCOM_PAR_STAND_ALONE_OUTPUT_OVERLOAD_POWER_TOUT,
            ePCOM_PAR_STAND_ALONE_OUTPUT_OVERLOAD_VOLTAGE,
            ePCOM_PAR_STAND_ALONE_OUTPUT_OVERLOAD_VOLTAGE_TOUT,

            ePCOM_PAR_STAND_ALONE_OUTPUT_UV_FAST_RMS = 10526,
            ePCOM_PAR_STAND_ALONE_OUTPUT_UV_RMS_FAST_TOUT,

            ePCOM_PAR_AUX_BULK_FEED_CONFIGURATION_REGISTER = 10752,
            ePCOM_PAR_AUX_BULK_FEED_MAX_VIN_FOR_CONNECTION,
            ePCOM_PAR_AUX_BULK_FEED_MIN_VBULK_FOR_CONNECTION,
            ePCOM_PAR_AUX_BULK_FEED_CONNECTION_CHECK_TOUT,

            ePCOM_PAR_HIGH_FREQ_INJECTION_CONF_REG = 11008,
            ePCOM_PAR_FREQ_INJECTION,
            ePCOM_PAR_FREQ_BAND_AMPLITUDE_INJECTION,

            ePCOM_PAR_FAN_CONTROL_EXTENDED_SLOTS_START = 11264,

            ePCOM_PAR_DERATING_CONTROL_SLOTS_Set_2_START = 11520,
            ePCOM_PAR_DERATING_CONTROL_EXTENDED_SLOTS_Set_2_START = 11776,

            ePCOM_PAR_PLANT_SPECIFIC_PCC_V = 12032,

            ePCOM_PAR_HW_CONF_POWER_CONTROL_BOARD = 12034,

            ePCOM_PAR_UTH_BULK_BYPASS_DIS_MIN_TEMPERATURE_THR = 12288,
            ePCOM_PAR_UTH_BULK_BYPASS_DIS_AFTER_CONN_SLOWRAMP_TOUT,

            ePCOM_PAR_RESET_BY_HAND_CONF_REG = 12544,

            // SLOT_0_SUNSPEC_INTERFACE
            ePCOM_PAR_DER_CONTROL_0_CONF_REG = 12800,
            ePCOM_PAR_DER_CONTROL_0_IN_ID,
            ePCOM_PAR_DER_CONTROL_0_NAMEPLATE_IN_ID,
            ePCOM_PAR_DER_CONTROL_0_OUT_ID,
            ePCOM_PAR_DER_CONTROL_0_CURVE_PT_0_X,
            /// <summary>
            /// DER control instance 0 fills 12800 to 12804 (CONF_REG, IN_ID, NAMEPLATE_IN_ID,
            /// OUT_ID, CURVE_PT_0_X), and its ramp members restart at 12836.
            /// </summary>
            ePCOM_PAR_DER_CONTROL_0_RAMP_UP_SLOPE = 12836,
            ePCOM_PAR_DER_CONTROL_0_RAMP_DOWN_SLOPE,
            ePCOM_PAR_DER_CONTROL_0_IN_LP_FILTER_F,

            //ENS_SOLUTION
            ePCOM_PAR_DER_CONTROL_VOLT_VAR_CONF_ACTIVE_INSTANCE = 13312,
            ePCOM_PAR_DER_CONTROL_VOLT_VAR_CONF_CURVE_POINTS_NUM,

            ePCOM_PAR_DER_CONTROL_VOLT_VAR_CONF_0_CURVE_POINT_X_0,
            ePCOM_PAR_DER_CONTROL_VOLT_VAR_CONF_0_Y_REF_SELECTION = 13375,
            ePCOM_PAR_DER_CONTROL_VOLT_VAR_CONF_0_INPUT_LP,

            ePCOM_PAR_DER_CONTROL_VOLT_VAR_CONF_1_CURVE_POINT_X_0,
            ePCOM_PAR_DER_CONTROL_VOLT_VAR_CONF_1_Y_REF_SELECTION = 13438,
            ePCOM_PAR_DER_CONTROL_VOLT_VAR_CONF_1_INPUT_LP,

            ePCOM_PAR_DER_CONTROL_VOLT_VAR_CONF_2_CURVE_POINT_X_0,
            ePCOM_PAR_DER_CONTROL_VOLT_VAR_CONF_2_Y_REF_SELECTION = 13501,
            ePCOM_PAR_DER_CONTROL_VOLT_VAR_CONF_2_INPUT_LP,

            ePCOM_PAR_DER_CONTROL_VOLT_VAR_CONF_3_CURVE_POINT_X_0,
            ePCOM_PAR_DER_CONTROL_VOLT_VAR_CONF_3_Y_REF_SELECTION = 13564,
            ePCOM_PAR_DER_CONTROL_VOLT_VAR_CONF_3_INPUT_LP,


            /// <summary>
            /// The VOLT_WATT instances use the same 63-number stride from 13570: CURVE_POINT_X_0,
            /// then 59 unnamed numbers, then OUTPUT_RAMP_UP, OUTPUT_RAMP_DOWN and INPUT_LP.
            /// Instance 3's INPUT_LP is 13821, just below the next block at 13824.
            /// </summary>
            ePCOM_PAR_DER_CONTROL_VOLT_WATT_CONF_ACTIVE_INSTANCE = 13568,
            ePCOM_PAR_DER_CONTROL_VOLT_WATT_CONF_CURVE_POINTS_NUM,

            ePCOM_PAR_DER_CONTROL_VOLT_WATT_CONF_0_CURVE_POINT_X_0,
            ePCOM_PAR_DER_CONTROL_VOLT_WATT_CONF_0_OUTPUT_RAMP_UP = 13630,
            ePCOM_PAR_DER_CONTROL_VOLT_WATT_CONF_0_OUTPUT_RAMP_DOWN,
            ePCOM_PAR_DER_CONTROL_VOLT_WATT_CONF_0_INPUT_LP,

            ePCOM_PAR_DER_CONTROL_VOLT_WATT_CONF_1_CURVE_POINT_X_0,
            ePCOM_PAR_DER_CONTROL_VOLT_WATT_CONF_1_OUTPUT_RAMP_UP = 13693,
            ePCOM_PAR_DER_CONTROL_VOLT_WATT_CONF_1_OUTPUT_RAMP_DOWN,
            ePCOM_PAR_DER_CONTROL_VOLT_WATT_CONF_1_INPUT_LP,

            ePCOM_PAR_DER_CONTROL_VOLT_WATT_CONF_2_CURVE_POINT_X_0,
            ePCOM_PAR_DER_CONTROL_VOLT_WATT_CONF_2_OUTPUT_RAMP_UP = 13756,
            ePCOM_PAR_DER_CONTROL_VOLT_WATT_CONF_2_OUTPUT_RAMP_DOWN,
            ePCOM_PAR_DER_CONTROL_VOLT_WATT_CONF_2_INPUT_LP,

            ePCOM_PAR_DER_CONTROL_VOLT_WATT_CONF_3_CURVE_POINT_X_0,
            ePCOM_PAR_DER_CONTROL_VOLT_WATT_CONF_3_OUTPUT_RAMP_UP = 13819,
            ePCOM_PAR_DER_CONTROL_VOLT_WATT_CONF_3_OUTPUT_RAMP_DOWN,
            ePCOM_PAR_DER_CONTROL_VOLT_WATT_CONF_3_INPUT_LP,

            ePCOM_PAR_SUNSPEC_SERVER_RTU_REACTIVE_POWER_SIGN_CONVENTION = 13824,
            ePCOM_PAR_SUNSPEC_SERVER_TCP_REACTIVE_POWER_SIGN_CONVENTION,

            /// <summary>
            /// The general battery block starts at 14080, the CHARGE limits at 14144 and the
            /// DISCHARGE limits at 14208, 64 apart. The members marked Optional continue the
            /// numbering with no gap.
            /// </summary>
            ePCOM_PAR_BATTERY_CONTROL_REGISTER = 14080,
            ePCOM_PAR_BATTERY_NUM_BATTERY,
            ePCOM_PAR_BATTERY_BMS_TYPE,
            ePCOM_PAR_BATTERY_MODE,
            ePCOM_PAR_BATTERY_AUTO_MODE_MIN_POWER_TO_CHARGE,
            ePCOM_PAR_BATTERY_AUTO_MODE_MIN_POWER_TO_CHARGE_THRESHOLD,
            ePCOM_PAR_BATTERY_AUTO_MODE_MIM_POWER_TO_DISCHARGE,
            ePCOM_PAR_BATTERY_AUTO_MODE_MIN_POWER_TO_DISCHARGE_THRESHOLD,
            ePCOM_PAR_BATTERY_DEFAULT_POWER_CHARGE,
            ePCOM_PAR_BATTERY_DEFAULT_POWER_DISCHARGE,
            ePCOM_PAR_BATTERY_MIN_POWER_TO_CONNECT_TO_GRID,
            ePCOM_PAR_BATTERY_DELAY_CONNECT_TO_GRID,
            ePCOM_PAR_BATTERY_MIN_POWER_TO_DISCONNECT_FROM_GRID,
            ePCOM_PAR_BATTERY_DELAY_DISCONNECT_FROM_GRID,
            ePCOM_PAR_BATTERY_MIN_POWER_TO_CHARGE_FROM_PV,
            ePCOM_PAR_BATTERY_DELAY_BEFORE_CHARGE_FROM_PV,
            ePCOM_PAR_BATTERY_MIN_SOC_LOW_FAULT,
            ePCOM_PAR_BATTERY_MIN_SOC_BACKUP,

            ePCOM_PAR_BATTERY_CHARGE_MAX_POWER = 14144,
            ePCOM_PAR_BATTERY_CHARGE_MAX_CURRENT,
            ePCOM_PAR_BATTERY_CHARGE_MIN_TEMPERATURE,
            ePCOM_PAR_BATTERY_CHARGE_MAX_TEMPERATURE,
            ePCOM_PAR_BATTERY_CHARGE_MAX_SOC,
            ePCOM_PAR_BATTERY_CHARGE_MAX_CELL_VOLTAGE,
            ePCOM_PAR_BATTERY_CHARGE_MAX_RACK_VOLTAGE,
            // Optional
            ePCOM_PAR_BATTERY_CHARGE_MIN_SOC,
            ePCOM_PAR_BATTERY_CHARGE_MIN_CELL_VOLTAGE,
            ePCOM_PAR_BATTERY_CHARGE_MIN_RACK_VOLTAGE,

            ePCOM_PAR_BATTERY_DISCHARGE_MAX_POWER = 14208,
            ePCOM_PAR_BATTERY_DISCHARGE_MAX_CURRENT,
            ePCOM_PAR_BATTERY_DISCHARGE_MIN_TEMPERATURE,
            ePCOM_PAR_BATTERY_DISCHARGE_MAX_TEMPERATURE,
            // Optional
            ePCOM_PAR_BATTERY_DISCHARGE_MIN_SOC,
            ePCOM_PAR_BATTERY_DISCHARGE_MIN_CELL_VOLTAGE,
            ePCOM_PAR_BATTERY_DISCHARGE_MIN_RACK_VOLTAGE,
            ePCOM_PAR_BATTERY_DISCHARGE_MAX_SOC,
            ePCOM_PAR_BATTERY_DISCHARGE_MAX_CELL_VOLTAGE,
            ePCOM_PAR_BATTERY_DISCHARGE_MAX_RACK_VOLTAGE,
            ePCOM_PAR_BATTERY_DISCHARGE_RACK_UNDER_VOLTAGE,

            /// <summary>
            /// The debug block starts at 65280 with ten CONF_REG (65280 to 65289), ten FLOAT_VAL
            /// (65290 to 65299) and ten UI32_VAL (65300 to 65309), followed by CONF_CONTROL_REG_0
            /// at 65408. All of these fit the UInt16 range, whose maximum is 65535.
            /// </summary>
            ePCOM_PAR_DEBUG_CONF_REG_0 = 65280,
            ePCOM_PAR_DEBUG_CONF_REG_1,
            ePCOM_PAR_DEBUG_CONF_REG_2,
            ePCOM_PAR_DEBUG_CONF_REG_3,
            ePCOM_PAR_DEBUG_CONF_REG_4,
            ePCOM_PAR_DEBUG_CONF_REG_5,
            ePCOM_PAR_DEBUG_CONF_REG_6,
            ePCOM_PAR_DEBUG_CONF_REG_7,
            ePCOM_PAR_DEBUG_CONF_REG_8,
            ePCOM_PAR_DEBUG_CONF_REG_9,
            ePCOM_PAR_DEBUG_FLOAT_VAL_0,
            ePCOM_PAR_DEBUG_FLOAT_VAL_1,
            ePCOM_PAR_DEBUG_FLOAT_VAL_2,
            ePCOM_PAR_DEBUG_FLOAT_VAL_3,
            ePCOM_PAR_DEBUG_FLOAT_VAL_4,
            ePCOM_PAR_DEBUG_FLOAT_VAL_5,
            ePCOM_PAR_DEBUG_FLOAT_VAL_6,
            ePCOM_PAR_DEBUG_FLOAT_VAL_7,
            ePCOM_PAR_DEBUG_FLOAT_VAL_8,
            ePCOM_PAR_DEBUG_FLOAT_VAL_9,
            ePCOM_PAR_DEBUG_UI32_VAL_0,
            ePCOM_PAR_DEBUG_UI32_VAL_1,
            ePCOM_PAR_DEBUG_UI32_VAL_2,
            ePCOM_PAR_DEBUG_UI32_VAL_3,
            ePCOM_PAR_DEBUG_UI32_VAL_4,
            ePCOM_PAR_DEBUG_UI32_VAL_5,
            ePCOM_PAR_DEBUG_UI32_VAL_6,
            ePCOM_PAR_DEBUG_UI32_VAL_7,
            ePCOM_PAR_DEBUG_UI32_VAL_8,
            ePCOM_PAR_DEBUG_UI32_VAL_9,
            ePCOM_PAR_DEBUG_CONF_CONTROL_REG_0 = 65408,

            /// <summary>
            /// _LastValue_ is given explicitly as one past the largest member. A table sized by it,
            /// as OperativeCommand_IDs sizes its own table, would have 65409 entries.
            /// </summary>
            _LastValue_=65409

        }
        /// <summary>
        /// Runtime command index numbers, with each value also written in its trailing comment.
        /// Values 0 to 23 count up, then 256, then 1022 to 1024. _LastValue_ is therefore 1025, the
        /// same bound as OperativeCommand_Indexes._LastValue_.
        /// </summary>
        public enum RuntimeCommands_Indexes : UInt16
        {
            ePCOM_CMD_VBULK_EXT_TARGET,         //Command index 0
            ePCOM_CMD_PAR_RECEIVE_FLAG,         //Command index 1
            ePCOM_CMD_DEVICE_ON_OFF,            //Command index 2
            ePCOM_CMD_FORCE_SCAN,               //Command index 3
            ePCOM_CMD_VBULK_REF_INV,            //Command index 4
            ePCOM_CMD_SKIP_RAMP,                //Command index 5
            ePCOM_CMD_REACTIVE_MODE,            //Command index 6
            ePCOM_CMD_REACTIVE_MODE_APPLY,      //Command index 7
            ePCOM_CMD_REACTIVE_SMOOTHING,       //Command index 8
            ePCOM_CMD_REACTIVE_SMOOTHING_APPLY, //Command index 9
            ePCOM_CMD_REACTIVE_SIN_PHI,         //Command index 10
            ePCOM_CMD_REACTIVE_SIN_PHI_APPLY,   //Command index 11
            ePCOM_CMD_RELAY_CLOSE,              //Command index 12
            ePCOM_CMD_RELAY_OPEN,               //Command index 13
            ePCOM_CMD_RISO_TEST,                //Command index 14
            ePCOM_CMD_LEAK_TEST,                //Command index 15
            ePCOM_CMD_BMS_PWR_ON_OFF,           //Command index 16
            ePCOM_CMD_ALARM_RST,                //Command index 17
            ePCOM_CMD_FAN_SWITCH_ON,            //Command index 18
            ePCOM_CMD_FAN_SWITCH_OFF,           //Command index 19
            ePCOM_CMD_DEVICE_CONFIGURATION_MODE,//Command index 20
            ePCOM_CMD_REMOTE_MEMORY_ACCESS_PARS_BKP_SECTION, //Command index 21
            ePCOM_CMD_CHARGER_AUTOMATIC_MODE,    //Command index 22
            ePCOM_CMD_LATCH_RECOVERY_REQUEST,       //Command index 23
            ePCOM_CMD_REMOTE_MEMORY_ACCESS_BLACKBOX_SECTION_64KB_0 = 256, //Command index 256
            ePCOM_CMD_SYSTEM_STOP = 1022,        //Command index 1022
            ePCOM_CMD_SYSTEM_RESET,              //Command index 1023
            ePCOM_CMD_SYSTEM_MODEL,              //Command index 1024
            _LastValue_                          //Command index 1025
        };
        /// <summary>
        /// State and configuration register index numbers, with each value also written in its
        /// trailing comment. Several explicit values equal what counting would give anyway, such as
        /// ePCOM_STATES_WARNING_REG_ACTIVE_DERATINGS = 57 right after 56; they keep that number
        /// fixed if a member above is added or removed. _LastValue_ follows
        /// ePCOM_STATES_SUP_RSVD_REG_32 (3103) and equals 3104.
        /// </summary>
        public enum StatusConfigRegisters_Indexes : UInt16//States
        {
            ePCOM_STATES_MAIN_STATE,                            //States index 0
            ePCOM_STATES_ISR_STATE,                             //States index 1
            ePCOM_STATES_STATUS_REG,                            //States index 2
            ePCOM_STATES_ALARM_REG,                             //States index 3
            ePCOM_STATES_CTRL_REG,                              //States index 4
            ePCOM_STATES_FIRST_ALARM_REG,                       //States index 5
            ePCOM_STATES_MAIN_OLD_CODE_1,                       //States index 6
            ePCOM_STATES_MAIN_OLD_CODE_2,                       //States index 7
            ePCOM_STATES_ICOM_INTERFACES,                       //States index 8
            ePCOM_STATES_GUI_LEDS,                              //States index 9
            ePCOM_STATES_FAN_STATUS,                            //States index 10
            ePCOM_STATES_RELAY_STATUS,                          //States index 11

            ePCOM_STATES_ALARM_REG_VGRID_R,                     //States index 12
            ePCOM_STATES_ALARM_REG_VGRID_S,                     //States index 13
            ePCOM_STATES_ALARM_REG_VGRID_T,                     //States index 14
            ePCOM_STATES_ALARM_REG_VGRID_RS,                    //States index 15
            ePCOM_STATES_ALARM_REG_VGRID_ST,                    //States index 16
            ePCOM_STATES_ALARM_REG_VGRID_TR,                    //States index 17
            ePCOM_STATES_ALARM_REG_FGRID_R,                     //States index 18
            ePCOM_STATES_ALARM_REG_FGRID_S,                     //States index 19
            ePCOM_STATES_ALARM_REG_FGRID_T,                     //States index 20
            ePCOM_STATES_ALARM_REG_BULK,                        //States index 21
            ePCOM_STATES_ALARM_REG_LEAK,                        //States index 22
            ePCOM_STATES_ALARM_REG_RISO,                        //States index 23
            ePCOM_STATES_ALARM_REG_DC_INJ_R,                    //States index 24
            ePCOM_STATES_ALARM_REG_STRING,                      //States index 25
            ePCOM_STATES_ALARM_REG_IGBT_DESAT,                  //States index 26
            ePCOM_STATES_ALARM_REG_IGBT_NOT_READY,              //States index 27
            ePCOM_STATES_ALARM_REG_IGBT_PWR_DRV,                //States index 28
            ePCOM_STATES_ALARM_REG_HW_OC,                       //States index 29
            ePCOM_STATES_ALARM_REG_GPIO,                        //States index 30
            ePCOM_STATES_ALARM_REG_INT_TEMPERATURE,             //States index 31
            ePCOM_STATES_ALARM_REG_REMOTE_OFF,                  //States index 32
            ePCOM_STATES_ALARM_REG_CURRENT,                     //States index 33
            ePCOM_STATES_ALARM_REG_VGRID_R_SPLIT_1,             //States index 34
            ePCOM_STATES_ALARM_REG_VGRID_R_SPLIT_2,             //States index 35
            ePCOM_STATES_ALARM_REG_HW,                          //States index 36
            ePCOM_STATES_RSVD2,                                 //States index 37
            ePCOM_STATES_RSVD3,                                 //States index 38
            ePCOM_STATES_RSVD4,                                 //States index 39
            ePCOM_STATES_ALARM_REG_DC_INJ_S,                    //States index 40
            ePCOM_STATES_ALARM_REG_DC_INJ_T,                    //States index 41
            ePCOM_STATES_ALARM_STAND_ALONE_R,                   //States index 42
            ePCOM_STATES_ALARM_STAND_ALONE_S,                   //States index 43
            ePCOM_STATES_ALARM_STAND_ALONE_T,                   //States index 44

            /// <summary>
            /// The numbers 45 to 47, 51 and 64 to 69 have no name, and the explicit jumps keep
            /// later members at their commented values.
            /// </summary>
            ePCOM_STATES_ALARM_LATCH_OC = 48,                   //States index 48
            ePCOM_STATES_ALARM_LATCH_IGBTSAT,                   //States index 49
            ePCOM_STATES_ALARM_LATCH_DVR_PS,                    //States index 50

            ePCOM_STATES_WARNING_REG_DERATING = 52,             //States index 52
            ePCOM_STATES_GRID_STATUS_REG,                       //States index 53

            ePCOM_STATES_WARNING_REG_3,                         //States index 54
            ePCOM_STATES_WARNING_REG_4,                         //States index 55
            ePCOM_STATES_GRID_CONNECTION_REG,                    //States index 56
            ePCOM_STATES_WARNING_REG_ACTIVE_DERATINGS = 57,     //States index 57
            ePCOM_STATES_R_ISO_RUNTIME_CONF_REG,                //States index 58
            ePCOM_STATES_FAULT_RIDE_THROUGH_FLAGS,              //States index 59

            ePCOM_STATES_DC_CHANNELS_STATE,						//States index 60
			ePCOM_STATES_DC_CHANNELS_CTRL,						//States index 61
			ePCOM_STATES_DC_CHANNELS_WARNINGS,					//States index 62
			ePCOM_STATES_DC_CHANNELS_ALARMS,						//States index 63

            ePCOM_STATES_BOOSTER_PHASES_STATE = 70,            //States index 70


            ePCOM_STATES_LEAK_STATE = 256,                      //States index 256
            ePCOM_STATES_RISO_STATE,                            //States index 257

            ePCOM_STATES_DIGITAL_IN_0 = 512,                    //States index 512
            ePCOM_STATES_DIGITAL_IN_1,                          //States index 513
            ePCOM_STATES_DIGITAL_IN_2,                          //States index 514
            ePCOM_STATES_DIGITAL_IN_3,                          //States index 515

            ePCOM_STATES_ID_REG = 1024,                         //States index 1024
            ePCOM_STATES_CONFIG_REG_1,                          //States index 1025
            ePCOM_STATES_CONFIG_REG_2,                          //States index 1026
            ePCOM_STATES_CONFIG_REG_3,                          //States index 1027
            ePCOM_STATES_CONFIG_REG_4,                          //States index 1028
            ePCOM_STATES_CONFIG_REG_5,                          //States index 1029
            ePCOM_STATES_CONFIG_REG_6,                          //States index 1030
            ePCOM_STATES_CONFIG_REG_7,                          //States index 1031
            ePCOM_STATES_CONFIG_REG_8,                          //States index 1032
            ePCOM_STATES_CONFIG_REG_9,                          //States index 1033
            ePCOM_STATES_CONFIG_REG_10,                         //States index 1034
            ePCOM_STATES_CONFIG_REG_11,                         //States index 1035
            ePCOM_STATES_CONFIG_REG_12,                         //States index 1036
            ePCOM_STATES_CONFIG_REG_13,                         //States index 1037
            ePCOM_STATES_CONFIG_REG_14,                         //States index 1038
            ePCOM_STATES_CONFIG_REG_15,                         //States index 1039
            ePCOM_STATES_CONFIG_REG_16,                         //States index 1040
            ePCOM_STATES_CONFIG_REG_17,                         //States index 1041
            ePCOM_STATES_CONFIG_REG_18,                         //States index 1042
            ePCOM_STATES_CONFIG_REG_19,                         //States index 1043
            ePCOM_STATES_CONFIG_REG_20,                         //States index 1044
            ePCOM_STATES_CONFIG_REG_21,                         //States index 1045
            ePCOM_STATES_CONFIG_REG_22,                         //States index 1046
            ePCOM_STATES_CONFIG_REG_23,                         //States index 1047
            ePCOM_STATES_CONFIG_REG_24,                         //States index 1048
            ePCOM_STATES_CONFIG_REG_25,                         //States index 1049
            ePCOM_STATES_CONFIG_REG_26,                         //States index 1050
            ePCOM_STATES_CONFIG_REG_27,                         //States index 1051
            ePCOM_STATES_CONFIG_REG_28,                         //States index 1052
            ePCOM_STATES_CONFIG_REG_29,                         //States index 1053
            ePCOM_STATES_CONFIG_REG_30,                         //States index 1054
            ePCOM_STATES_CONFIG_REG_31,                         //States index 1055
            ePCOM_STATES_CONFIG_REG_32,                         //States index 1056
            /// <summary>
            /// RELAY_CONFIG at 1089 leaves 1057 to 1088 unnamed after CONFIG_REG_32 (1056).
            /// FW_REV_MAJ is set to 1090, which counting on would also give.
            /// </summary>
            ePCOM_STATES_RELAY_CONFIG = 1089,                      //States index 1089
            ePCOM_STATES_FW_REV_MAJ = 1090,                     //States index 1090
            ePCOM_STATES_FW_REV_MIN,                            //States index 1091
            ePCOM_STATES_MAX_APPARENT_CUR,                      //States index 1092
            ePCOM_STATES_MAX_REACTIVE_CUR,                      //States index 1093
            ePCOM_STATES_MAX_ACTIVE_CUR,                        //States index 1094
            ePCOM_STATES_MAX_APPARENT_POWER,                    //States index 1095
            ePCOM_STATES_MAX_REACTIVE_POWER,                    //States index 1096
            ePCOM_STATES_MAX_ACTIVE_POWER,                      //States index 1097
            ePCOM_STATES_MIN_DISCHARGE_VOLT,                    //States index 1098
            ePCOM_STATES_MAX_DISCHARGE_CUR,                     //States index 1099
            ePCOM_STATES_MAX_CHARGE_VOLT,                       //States index 1100
            ePCOM_STATES_MAX_CHARGE_CUR,                        //States index 1101
            ePCOM_STATES_MAX_CHARGE_POWER,                      //States index 1102
            ePCOM_STATES_MAX_DISCHARGE_POWER,                   //States index 1103
            ePCOM_STATES_MAX_VSTRING,                           //States index 1104
            ePCOM_STATES_MAX_ISTRING,                           //States index 1105
            ePCOM_STATES_MAX_PIN,                               //States index 1106
            ePCOM_STATES_AC_RELAYS_BOARD_ID = 1124,               //States index 1124
            ePCOM_STATES_LOGIC_BOARD_HW_REVISION,               //States index 1125
            ePCOM_STATES_I_LEAK_SCALE_FACTOR,                   //States index 1126
            ePCOM_STATES_FAN_CONFIG = 1280,                     //States index 1280
            ePCOM_STATES_INPUT_CONFIG,                          //States index 1281
            ePCOM_STATES_OUTPUT_CONFIG,                         //States index 1282

            ePCOM_STATES_BOOT_AK_PART_1 = 2048,                  //States index 2048
            ePCOM_STATES_BOOT_AK_PART_2,                        //States index 2049
            ePCOM_STATES_BOOT_SN_PART_1,                        //States index 2050
            ePCOM_STATES_BOOT_SN_PART_2,                        //States index 2051
            ePCOM_STATES_BOOT_SN_PART_3,                        //States index 2052
            ePCOM_STATES_BOOT_SN_PART_4,                        //States index 2053
            ePCOM_STATES_BOOT_CIPHER_MODE,                      //States index 2054
            ePCOM_STATES_BOOT_FAT,                              //States index 2055


            /// <summary>
            /// SUP_RSVD_REG_1 to SUP_RSVD_REG_32 fill 3072 to 3103 with no gaps.
            /// </summary>
            ePCOM_STATES_SUP_RSVD_REG_1 = 3072,                  //States index 3072
            ePCOM_STATES_SUP_RSVD_REG_2,                        //States index 3073
            ePCOM_STATES_SUP_RSVD_REG_3,                        //States index 3074
            ePCOM_STATES_SUP_RSVD_REG_4,                        //States index 3075
            ePCOM_STATES_SUP_RSVD_REG_5,                        //States index 3076
            ePCOM_STATES_SUP_RSVD_REG_6,                        //States index 3077
            ePCOM_STATES_SUP_RSVD_REG_7,                        //States index 3078
            ePCOM_STATES_SUP_RSVD_REG_8,                        //States index 3079
            ePCOM_STATES_SUP_RSVD_REG_9,                        //States index 3080
            ePCOM_STATES_SUP_RSVD_REG_10,                       //States index 3081
            ePCOM_STATES_SUP_RSVD_REG_11,                       //States index 3082
            ePCOM_STATES_SUP_RSVD_REG_12,                       //States index 3083
            ePCOM_STATES_SUP_RSVD_REG_13,                       //States index 3084
            ePCOM_STATES_SUP_RSVD_REG_14,                       //States index 3085
            ePCOM_STATES_SUP_RSVD_REG_15,                       //States index 3086
            ePCOM_STATES_SUP_RSVD_REG_16,                       //States index 3087
            ePCOM_STATES_SUP_RSVD_REG_17,                       //States index 3088
            ePCOM_STATES_SUP_RSVD_REG_18,                       //States index 3089
            ePCOM_STATES_SUP_RSVD_REG_19,                       //States index 3090
            ePCOM_STATES_SUP_RSVD_REG_20,                       //States index 3091
            ePCOM_STATES_SUP_RSVD_REG_21,                       //States index 3092
            ePCOM_STATES_SUP_RSVD_REG_22,                       //States index 3093
            ePCOM_STATES_SUP_RSVD_REG_23,                       //States index 3094
            ePCOM_STATES_SUP_RSVD_REG_24,                       //States index 3095
            ePCOM_STATES_SUP_RSVD_REG_25,                       //States index 3096
            ePCOM_STATES_SUP_RSVD_REG_26,                       //States index 3097
            ePCOM_STATES_SUP_RSVD_REG_27,                       //States index 3098
            ePCOM_STATES_SUP_RSVD_REG_28,                       //States index 3099
            ePCOM_STATES_SUP_RSVD_REG_29,                       //States index 3100
            ePCOM_STATES_SUP_RSVD_REG_30,                       //States index 3101
            ePCOM_STATES_SUP_RSVD_REG_31,                       //States index 3102
            ePCOM_STATES_SUP_RSVD_REG_32,                       //States index 3103
            _LastValue_
        }
        
    }
}
