using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using QuadaTo;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using RenviLin.FileIni;
using QuadaTo.Workspaces;

namespace RenviLin.Aurora
{
    //----------------------See Aurora Protocol ICD to add more data parameters-----------
    public static class Aurora_Intercom
    {
		/// <summary>
		/// Prepares TX_DataBuffer for a Get or Set and sends it with up to 3 tries. A Set is
		/// bracketed by service mode on and off. Value_Output is only replaced when the reply
		/// status byte is 0; its _DataType must already be set by the caller.
		/// </summary>
		public static Data_Op_Result Parameter_Access(byte UnitAddress, string UnitSN, Operation Op, Intercom_Data_ID ID, Data_Field Field, Value_Get Value_Input, ref Value_Get Value_Output)
		{
			Data_Op_Result Result = Data_Op_Result.Ok;
			bool IsServiceMode = false;//No need for Get's
																 //Prepare the Aurora Command
			Aurora_Command Command = Aurora_Command.Parameter_Get;
			switch (Op)
			{
				case Operation.Get:
					Command = Aurora_Command.Parameter_Get;

					// Byte 0 is fixed at 100 for Get requests. A Set instead begins with the
					// parameter index.
					AuroraComm.TX_DataBuffer[0] = 100;
					AuroraComm.TX_DataBuffer[1] = ID._Index;
					AuroraComm.TX_DataBuffer[2] = (byte)ID._Type;
					AuroraComm.TX_DataBuffer[3] = (byte)Field;
					break;

				case Operation.Set:
					IsServiceMode = true;//We have to go on SERVICE MODE in order to allow WRITE operations ON RAM
					Command = Aurora_Command.Parameter_Set;

					AuroraComm.TX_DataBuffer[0] = ID._Index;
					AuroraComm.TX_DataBuffer[1] = (byte)ID._Type;
					//Value input at this stage must be converted to the right format
					AuroraComm.TX_DataBuffer[2] = Value_Input._Bytes[3];
					AuroraComm.TX_DataBuffer[3] = Value_Input._Bytes[2];
					AuroraComm.TX_DataBuffer[4] = Value_Input._Bytes[1];
					AuroraComm.TX_DataBuffer[5] = Value_Input._Bytes[0];
					break;

				default:
					Result = Data_Op_Result.Error_BadOpId;//QuadaTo: BAD Operation Id in Send_Aurora_Data_ID_Command
					return Result;
			}

			//Try to switch to SERVICE MODE
			if (IsServiceMode)
				AuroraComm.SetValues.UnitServiceMode(UnitAddress, UnitSN, true);

			//At this stage VarData contains updated 6 bytes data
			if ((AuroraComm.TXRX.SendAuroraMessage(UnitAddress, (byte)Command, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
			{
				Result = Data_Op_Result.Error_Communication;//QuadaTo: Aurora comm error in Parameter Get/Set access
				// Device status codes are only mapped when the transport itself succeeded.
				// Otherwise the result stays Error_Communication.
				if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK)
					switch (AuroraComm.RX_Buffer[0])
					{
						case 52://[4] = "Communication solved: ID parameter is not existing"
							Result = Data_Op_Result.Error_BadDataId;
							break;

						case 56://[3] = "Communication solved: ICOM node is not available";
							Result = Data_Op_Result.Error_NodeNotAvailable;
							break;

						case 60://[2] = "Communication solved: ICOM is not ready"
							Result = Data_Op_Result.Error_IcomNotReady;
							break;

						default://QuadaTo: ERROR Unknow Aurora status code in Send_Aurora_Data_ID_Command:
							break;
					}
			}
			else//If operation is a GET, update the caller with the GOT value
				Value_Output = new Value_Get(AuroraComm.RX_Buffer, 2, false, Value_Output._DataType);

			//Switch back off the SERVICE MODE
			if (IsServiceMode)
				AuroraComm.SetValues.UnitServiceMode(UnitAddress, UnitSN, false);

			return Result;
		}

		public class Value_Get
		{
			public float Float;
			public UInt32 UI32;
			public UInt16 UI16;
			public Byte UI8;
			public Int32 I32;
			public Int16 I16;
			public char I8;
			public DataType _DataType;//Used to make a correct conversion from A-Man storage uints to physical units (float)

			public byte[] _Bytes = new byte[4];

			/// <summary>
			/// The 4 bytes at StartIndex are always copied low byte first into _Bytes. With
			/// LittleEndian false the source is taken as big-endian and reversed. Example: source
			/// 00 00 01 2C as UInt32 gives 300.
			/// </summary>
			public Value_Get(byte[] Value_Bytes, int StartIndex, bool LittleEndian, DataType DataType)
			{
				_DataType = DataType;

				byte[] Bytes = new byte[4];

				for (int j = 0; j < 4; j++)
				{
					if (!LittleEndian)
						Bytes[j] = Value_Bytes[3 + StartIndex - j];
					else
						Bytes[j] = Value_Bytes[j + StartIndex];
				}

				switch (_DataType)
				{
					// Every case fills all the other fields by casting from the decoded one, so
					// any field can be read whatever the type. Narrowing casts keep only the low
					// bits.
					case DataType.DATA_TYPE_Float:
						Float = BitConverter.ToSingle(Bytes, 0);
						UI16 = (UInt16)Float;
						UI8 = (Byte)Float;
						I32 = (Int32)Float;
						I16 = (Int16)Float;
						I8 = (Char)(UInt16)Float;
						break;

					//4bytes
					case DataType.DATA_TYPE_DateTimeSecs:
					case DataType.DATA_TYPE_IP_Addr:
					case DataType.DATA_TYPE_Flags:
					case DataType.DATA_TYPE_UInt32:
					// Text, IP and flag values are kept as raw 32-bit numbers here. DATA_TYPE_Bool
					// matches no case, so only _Bytes is set for it.
					case DataType.DATA_TYPE_TextStr:
						UI32 = BitConverter.ToUInt32(Bytes, 0);
						Float = UI32;
						UI16 = (UInt16)UI32;
						UI8 = (Byte)UI32;
						I32 = (Int32)UI32;
						I16 = (Int16)UI32;
						I8 = (Char)UI32;
						break;

					//2bytes
					case DataType.DATA_TYPE_UInt16:
						UI16 = BitConverter.ToUInt16(Bytes, 0);
						Float = UI16;
						UI32 = UI16;
						UI8 = (Byte)UI16;
						I32 = UI16;
						I16 = (Int16)UI16;
						I8 = (Char)UI16;
						break;

					//1byte
					case DataType.DATA_TYPE_UInt8:
						UI8 = Bytes[0];
						Float = UI8;
						UI32 = UI8;
						UI16 = UI8;
						I32 = UI8;
						I16 = UI8;
						I8 = (Char)UI8;
						break;

					//signed 32
					case DataType.DATA_TYPE_Int32:
						I32 = BitConverter.ToInt32(Bytes, 0);
						Float = I32;
						UI32 = (UInt32)I32;
						UI16 = (UInt16)I32;
						UI8 = (Byte)I32;
						I16 = (Int16)I32;
						I8 = (Char)I32;
						break;

					//signed 16
					case DataType.DATA_TYPE_Int16:
						I16 = BitConverter.ToInt16(Bytes, 0);
						Float = I16;
						UI32 = (UInt32)I16;
						UI16 = (UInt16)I16;
						UI8 = (Byte)I16;
						I32 = I16;
						I8 = (Char)I16;
						break;

					//signed 8
					case DataType.DATA_TYPE_Int8:
						I8 = (Char)(SByte)Bytes[0];
						Float = (SByte)Bytes[0];
						UI32 = (UInt32)(SByte)Bytes[0];
						UI16 = (UInt16)(SByte)Bytes[0];
						UI8 = Bytes[0];
						I32 = (SByte)Bytes[0];
						I16 = (SByte)Bytes[0];
						break;
				}

				_Bytes = Bytes;
			}
		}

		public class Intercom_Data_ID
		{
			public byte _Index;
			public DataType _Type;
		}

		public class Data_Explicit
		{
		}

		public enum Aurora_Command : byte
		{
			Parameter_Get = 0x75,
			Parameter_Set = 0x7F,
		}

		public enum DataType : byte
		{
			DATA_TYPE_Float = 0,
			DATA_TYPE_UInt32 = 10,
			DATA_TYPE_UInt16 = 11,
			DATA_TYPE_UInt8 = 12,
			DATA_TYPE_DateTimeSecs = 20,
			DATA_TYPE_IP_Addr = 30,// 192.168.000.000 ex [30 192 169 0 0]
			DATA_TYPE_Flags = 40,
			DATA_TYPE_Int32 = 100,
			DATA_TYPE_Int16 = 101,
			DATA_TYPE_Int8 = 102,
			DATA_TYPE_TextStr = 110,
			DATA_TYPE_Bool = 120,
		}

		public enum Data_Field : byte
		{
			ActualValue = 0,
			MeasureUnit,
			Descriptor,
			MaxValue,
			MinValue,
			StepValue
		}

		public enum Data_Op_Result : byte
		{
			Ok = 0,
			Error_BadOpId,
			Error_IcomNotReady,
			Error_NodeNotAvailable,
			Error_BadDataId,
			Error_Communication = 255,
		}

		public enum Operation : byte
		{
			Get = 0,
			Set
		}
	}
}
