/*
 * Evaluates small byte-coded formulas that adjust a parameter value for one unit, one operation at
 * a time. GS_Formula_Process walks the formula bytes and decodes each operator and its operand
 * source. It fetches the operand from the instruction bytes or from a user or default parameter
 * value. It then hands the operand to GS_Formula_Operation. That method folds the operand into the
 * caller's Result_Value, using the numeric field that matches the target parameter's data type.
 * Results build up left to right in Result_Value, with no operator precedence.
 */
using System;
using System.Xml.Serialization;

namespace RenviLin.Aurora
{
	public static partial class Aurora_GlobalSettings
	{
		#region Formula handling

		// Data type codes of POWERCOM parameters
		private const byte POWERCOM_DataType_UInt8 = 0;
		/// <summary>
		/// POWERCOM type codes; code 4 has no constant, so it and any other unlisted code reach the
		/// UI32 default branch of GS_Formula_Operation.
		/// </summary>
		private const byte POWERCOM_DataType_Int8 = 1;
		private const byte POWERCOM_DataType_UInt16 = 2;
		private const byte POWERCOM_DataType_Int16 = 3;
		private const byte POWERCOM_DataType_Int32 = 5;
		private const byte POWERCOM_DataType_Float = 6;

		// Data type codes of INTERCOM parameters
		private const byte INTERCOM_DataType_Float = 0;
		/// <summary>
		/// INTERCOM type codes use a different numbering from POWERCOM: code 0 is Float here but
		/// UInt8 there. The owner group must therefore be known before a code can be read.
		/// </summary>
		private const byte INTERCOM_DataType_UInt32 = 10;
		private const byte INTERCOM_DataType_UInt16 = 11;
		private const byte INTERCOM_DataType_UInt8 = 12;
		private const byte INTERCOM_DataType_Int32 = 100;
		private const byte INTERCOM_DataType_Int16 = 101;
		private const byte INTERCOM_DataType_Int8 = 102;

		//=============================================================
		public static void GS_Formula_Operation(Parameter_ID Par_ID, GS_Formula_Process_Operator Operator, Parameter_Value_Get Operand_Value, ref Parameter_Value_Get Result_Value)
		{
			// Applies one operator to Result_Value in place, choosing the Float, UI8, UI16, UI32,
			// I8, I16 or I32 field of both values from Par_ID's owner group and data type code.
			// Only that one field of Result_Value is read and written. Any owner group other than
			// POWERCOM or INTERCOM leaves Result_Value unchanged.
			byte Data_Type = Par_ID.DataType;
			// The group is switched first because the same data type code means different types in
			// the two groups.
			switch (Par_ID._Owner._Group)
			{
				case Parameter_ID.Owner.Group.POWERCOM:
					switch (Data_Type)
					{
						// Float branch: the same seven operators as every other branch, applied to
						// the Float fields.
						case POWERCOM_DataType_Float:
							switch (Operator)
							{//POWERCOM
								case GS_Formula_Process_Operator.Sum:
									Result_Value.Float += Operand_Value.Float;
									break;

								case GS_Formula_Process_Operator.Subtract:
									Result_Value.Float -= Operand_Value.Float;
									break;

								case GS_Formula_Process_Operator.Multiply:
									Result_Value.Float *= Operand_Value.Float;
									break;

								case GS_Formula_Process_Operator.Divide:
									// A zero divisor skips the division and leaves the result as
									// it was, so Divide by 0 acts as a no-op.
									if (Operand_Value.Float != 0) Result_Value.Float /= Operand_Value.Float;
									break;

								case GS_Formula_Process_Operator.ClampIfLower:
									// ClampIfLower works as a lower bound. With result 3 and
									// operand 10 the result becomes 10; with result 12 it stays
									// 12.
									if (Result_Value.Float < Operand_Value.Float) Result_Value.Float = Operand_Value.Float;
									break;

								case GS_Formula_Process_Operator.ClampIfHigher:
									// ClampIfHigher works as an upper bound. With result 12 and
									// operand 10 the result becomes 10; with result 3 it stays 3.
									if (Result_Value.Float > Operand_Value.Float) Result_Value.Float = Operand_Value.Float;
									break;

								case GS_Formula_Process_Operator.Equal:
								// Equal and any operator value without its own case both overwrite
								// the result with the operand.
								default:
									Result_Value.Float = Operand_Value.Float;
									break;
							}
							break;

						case POWERCOM_DataType_UInt8:
							switch (Operator)
							{//POWERCOM
								case GS_Formula_Process_Operator.Sum:
									// Integer Sum, Subtract and Multiply use C# integer
									// arithmetic. Outside a checked context these wrap on overflow
									// instead of throwing.
									Result_Value.UI8 += Operand_Value.UI8;
									break;

								case GS_Formula_Process_Operator.Subtract:
									Result_Value.UI8 -= Operand_Value.UI8;
									break;

								case GS_Formula_Process_Operator.Multiply:
									Result_Value.UI8 *= Operand_Value.UI8;
									break;

								case GS_Formula_Process_Operator.Divide:
									// Integer division truncates toward zero. For example, 7 / 2
									// leaves 3 in the result.
									if (Operand_Value.UI8 != 0) Result_Value.UI8 /= Operand_Value.UI8;
									break;

								case GS_Formula_Process_Operator.ClampIfLower:
									if (Result_Value.UI8 < Operand_Value.UI8) Result_Value.UI8 = Operand_Value.UI8;
									break;

								case GS_Formula_Process_Operator.ClampIfHigher:
									if (Result_Value.UI8 > Operand_Value.UI8) Result_Value.UI8 = Operand_Value.UI8;
									break;

								case GS_Formula_Process_Operator.Equal:
								default:
									Result_Value.UI8 = Operand_Value.UI8;
									break;
							}
							break;

						case POWERCOM_DataType_UInt16:
							switch (Operator)
							{//POWERCOM
								case GS_Formula_Process_Operator.Sum:
									Result_Value.UI16 += Operand_Value.UI16;
									break;

								case GS_Formula_Process_Operator.Subtract:
									Result_Value.UI16 -= Operand_Value.UI16;
									break;

								case GS_Formula_Process_Operator.Multiply:
									Result_Value.UI16 *= Operand_Value.UI16;
									break;

								case GS_Formula_Process_Operator.Divide:
									if (Operand_Value.UI16 != 0) Result_Value.UI16 /= Operand_Value.UI16;
									break;

								case GS_Formula_Process_Operator.ClampIfLower:
									if (Result_Value.UI16 < Operand_Value.UI16) Result_Value.UI16 = Operand_Value.UI16;
									break;

								case GS_Formula_Process_Operator.ClampIfHigher:
									if (Result_Value.UI16 > Operand_Value.UI16) Result_Value.UI16 = Operand_Value.UI16;
									break;

								case GS_Formula_Process_Operator.Equal:
								default:
									Result_Value.UI16 = Operand_Value.UI16;
									break;
							}
							break;

						// This default sits among the cases but is only taken when no other case
						// matches. POWERCOM codes with no case of their own, such as 4, are
						// treated as 32-bit unsigned through UI32.
						default:
							switch (Operator)
							{//POWERCOM
								case GS_Formula_Process_Operator.Sum:
									Result_Value.UI32 += Operand_Value.UI32;
									break;

								case GS_Formula_Process_Operator.Subtract:
									Result_Value.UI32 -= Operand_Value.UI32;
									break;

								case GS_Formula_Process_Operator.Multiply:
									Result_Value.UI32 *= Operand_Value.UI32;
									break;

								case GS_Formula_Process_Operator.Divide:
									if (Operand_Value.UI32 != 0) Result_Value.UI32 /= Operand_Value.UI32;
									break;

								case GS_Formula_Process_Operator.ClampIfLower:
									if (Result_Value.UI32 < Operand_Value.UI32) Result_Value.UI32 = Operand_Value.UI32;
									break;

								case GS_Formula_Process_Operator.ClampIfHigher:
									if (Result_Value.UI32 > Operand_Value.UI32) Result_Value.UI32 = Operand_Value.UI32;
									break;

								case GS_Formula_Process_Operator.Equal:
								default:
									Result_Value.UI32 = Operand_Value.UI32;
									break;
							}
							break;

						case POWERCOM_DataType_Int8:
							switch (Operator)
							{//POWERCOM
								case GS_Formula_Process_Operator.Sum:
									Result_Value.I8 += Operand_Value.I8;
									break;

								case GS_Formula_Process_Operator.Subtract:
									Result_Value.I8 -= Operand_Value.I8;
									break;

								case GS_Formula_Process_Operator.Multiply:
									Result_Value.I8 *= Operand_Value.I8;
									break;

								case GS_Formula_Process_Operator.Divide:
									if (Operand_Value.I8 != 0) Result_Value.I8 /= Operand_Value.I8;
									break;

								case GS_Formula_Process_Operator.ClampIfLower:
									if (Result_Value.I8 < Operand_Value.I8) Result_Value.I8 = Operand_Value.I8;
									break;

								case GS_Formula_Process_Operator.ClampIfHigher:
									if (Result_Value.I8 > Operand_Value.I8) Result_Value.I8 = Operand_Value.I8;
									break;

								case GS_Formula_Process_Operator.Equal:
								default:
									Result_Value.I8 = Operand_Value.I8;
									break;
							}
							break;

						case POWERCOM_DataType_Int16:
							switch (Operator)
							{//POWERCOM
								case GS_Formula_Process_Operator.Sum:
									Result_Value.I16 += Operand_Value.I16;
									break;

								case GS_Formula_Process_Operator.Subtract:
									Result_Value.I16 -= Operand_Value.I16;
									break;

								case GS_Formula_Process_Operator.Multiply:
									Result_Value.I16 *= Operand_Value.I16;
									break;

								case GS_Formula_Process_Operator.Divide:
									if (Operand_Value.I16 != 0) Result_Value.I16 /= Operand_Value.I16;
									break;

								case GS_Formula_Process_Operator.ClampIfLower:
									if (Result_Value.I16 < Operand_Value.I16) Result_Value.I16 = Operand_Value.I16;
									break;

								case GS_Formula_Process_Operator.ClampIfHigher:
									if (Result_Value.I16 > Operand_Value.I16) Result_Value.I16 = Operand_Value.I16;
									break;

								case GS_Formula_Process_Operator.Equal:
								default:
									Result_Value.I16 = Operand_Value.I16;
									break;
							}
							break;

						case POWERCOM_DataType_Int32:
							switch (Operator)
							{//POWERCOM
								case GS_Formula_Process_Operator.Sum:
									Result_Value.I32 += Operand_Value.I32;
									break;

								case GS_Formula_Process_Operator.Subtract:
									Result_Value.I32 -= Operand_Value.I32;
									break;

								case GS_Formula_Process_Operator.Multiply:
									Result_Value.I32 *= Operand_Value.I32;
									break;

								case GS_Formula_Process_Operator.Divide:
									if (Operand_Value.I32 != 0) Result_Value.I32 /= Operand_Value.I32;
									break;

								case GS_Formula_Process_Operator.ClampIfLower:
									if (Result_Value.I32 < Operand_Value.I32) Result_Value.I32 = Operand_Value.I32;
									break;

								case GS_Formula_Process_Operator.ClampIfHigher:
									if (Result_Value.I32 > Operand_Value.I32) Result_Value.I32 = Operand_Value.I32;
									break;

								case GS_Formula_Process_Operator.Equal:
								default:
									Result_Value.I32 = Operand_Value.I32;
									break;
							}
							break;
					}
					break;

				// INTERCOM values get the same seven operators, selected by the INTERCOM type
				// codes.
				case Parameter_ID.Owner.Group.INTERCOM:
					switch (Data_Type)
					{
						// INTERCOM code 0 selects the Float fields, unlike POWERCOM, where 0
						// selects UI8.
						case INTERCOM_DataType_Float:
							switch (Operator)
							{//INTERCOM
								case GS_Formula_Process_Operator.Sum:
									Result_Value.Float += Operand_Value.Float;
									break;

								case GS_Formula_Process_Operator.Subtract:
									Result_Value.Float -= Operand_Value.Float;
									break;

								case GS_Formula_Process_Operator.Multiply:
									Result_Value.Float *= Operand_Value.Float;
									break;

								case GS_Formula_Process_Operator.Divide:
									if (Operand_Value.Float != 0) Result_Value.Float /= Operand_Value.Float;
									break;

								case GS_Formula_Process_Operator.ClampIfLower:
									if (Result_Value.Float < Operand_Value.Float) Result_Value.Float = Operand_Value.Float;
									break;

								case GS_Formula_Process_Operator.ClampIfHigher:
									if (Result_Value.Float > Operand_Value.Float) Result_Value.Float = Operand_Value.Float;
									break;

								case GS_Formula_Process_Operator.Equal:
								default:
									Result_Value.Float = Operand_Value.Float;
									break;
							}
							break;

						case INTERCOM_DataType_UInt8:
							switch (Operator)
							{//INTERCOM
								case GS_Formula_Process_Operator.Sum:
									Result_Value.UI8 += Operand_Value.UI8;
									break;

								case GS_Formula_Process_Operator.Subtract:
									Result_Value.UI8 -= Operand_Value.UI8;
									break;

								case GS_Formula_Process_Operator.Multiply:
									Result_Value.UI8 *= Operand_Value.UI8;
									break;

								case GS_Formula_Process_Operator.Divide:
									if (Operand_Value.UI8 != 0) Result_Value.UI8 /= Operand_Value.UI8;
									break;

								case GS_Formula_Process_Operator.ClampIfLower:
									if (Result_Value.UI8 < Operand_Value.UI8) Result_Value.UI8 = Operand_Value.UI8;
									break;

								case GS_Formula_Process_Operator.ClampIfHigher:
									if (Result_Value.UI8 > Operand_Value.UI8) Result_Value.UI8 = Operand_Value.UI8;
									break;

								case GS_Formula_Process_Operator.Equal:
								default:
									Result_Value.UI8 = Operand_Value.UI8;
									break;
							}
							break;

						case INTERCOM_DataType_UInt16:
							switch (Operator)
							{//INTERCOM
								case GS_Formula_Process_Operator.Sum:
									Result_Value.UI16 += Operand_Value.UI16;
									break;

								case GS_Formula_Process_Operator.Subtract:
									Result_Value.UI16 -= Operand_Value.UI16;
									break;

								case GS_Formula_Process_Operator.Multiply:
									Result_Value.UI16 *= Operand_Value.UI16;
									break;

								case GS_Formula_Process_Operator.Divide:
									if (Operand_Value.UI16 != 0) Result_Value.UI16 /= Operand_Value.UI16;
									break;

								case GS_Formula_Process_Operator.ClampIfLower:
									if (Result_Value.UI16 < Operand_Value.UI16) Result_Value.UI16 = Operand_Value.UI16;
									break;

								case GS_Formula_Process_Operator.ClampIfHigher:
									if (Result_Value.UI16 > Operand_Value.UI16) Result_Value.UI16 = Operand_Value.UI16;
									break;

								case GS_Formula_Process_Operator.Equal:
								default:
									Result_Value.UI16 = Operand_Value.UI16;
									break;
							}
							break;

						case INTERCOM_DataType_UInt32:
						// Explicit UInt32 and any unrecognised INTERCOM code share this UI32
						// branch.
						default:
							switch (Operator)
							{//INTERCOM
								case GS_Formula_Process_Operator.Sum:
									Result_Value.UI32 += Operand_Value.UI32;
									break;

								case GS_Formula_Process_Operator.Subtract:
									Result_Value.UI32 -= Operand_Value.UI32;
									break;

								case GS_Formula_Process_Operator.Multiply:
									Result_Value.UI32 *= Operand_Value.UI32;
									break;

								case GS_Formula_Process_Operator.Divide:
									if (Operand_Value.UI32 != 0) Result_Value.UI32 /= Operand_Value.UI32;
									break;

								case GS_Formula_Process_Operator.ClampIfLower:
									if (Result_Value.UI32 < Operand_Value.UI32) Result_Value.UI32 = Operand_Value.UI32;
									break;

								case GS_Formula_Process_Operator.ClampIfHigher:
									if (Result_Value.UI32 > Operand_Value.UI32) Result_Value.UI32 = Operand_Value.UI32;
									break;

								case GS_Formula_Process_Operator.Equal:
								default:
									Result_Value.UI32 = Operand_Value.UI32;
									break;
							}
							break;

						case INTERCOM_DataType_Int8:
							switch (Operator)
							{//INTERCOM
								case GS_Formula_Process_Operator.Sum:
									Result_Value.I8 += Operand_Value.I8;
									break;

								case GS_Formula_Process_Operator.Subtract:
									Result_Value.I8 -= Operand_Value.I8;
									break;

								case GS_Formula_Process_Operator.Multiply:
									Result_Value.I8 *= Operand_Value.I8;
									break;

								case GS_Formula_Process_Operator.Divide:
									if (Operand_Value.I8 != 0) Result_Value.I8 /= Operand_Value.I8;
									break;

								case GS_Formula_Process_Operator.ClampIfLower:
									if (Result_Value.I8 < Operand_Value.I8) Result_Value.I8 = Operand_Value.I8;
									break;

								case GS_Formula_Process_Operator.ClampIfHigher:
									if (Result_Value.I8 > Operand_Value.I8) Result_Value.I8 = Operand_Value.I8;
									break;

								case GS_Formula_Process_Operator.Equal:
								default:
									Result_Value.I8 = Operand_Value.I8;
									break;
							}
							break;

						case INTERCOM_DataType_Int16:
							switch (Operator)
							{//INTERCOM
								case GS_Formula_Process_Operator.Sum:
									Result_Value.I16 += Operand_Value.I16;
									break;

								case GS_Formula_Process_Operator.Subtract:
									Result_Value.I16 -= Operand_Value.I16;
									break;

								case GS_Formula_Process_Operator.Multiply:
									Result_Value.I16 *= Operand_Value.I16;
									break;

								case GS_Formula_Process_Operator.Divide:
									if (Operand_Value.I16 != 0) Result_Value.I16 /= Operand_Value.I16;
									break;

								case GS_Formula_Process_Operator.ClampIfLower:
									if (Result_Value.I16 < Operand_Value.I16) Result_Value.I16 = Operand_Value.I16;
									break;

								case GS_Formula_Process_Operator.ClampIfHigher:
									if (Result_Value.I16 > Operand_Value.I16) Result_Value.I16 = Operand_Value.I16;
									break;

								case GS_Formula_Process_Operator.Equal:
								default:
									Result_Value.I16 = Operand_Value.I16;
									break;
							}
							break;

						case INTERCOM_DataType_Int32:
							switch (Operator)
							{//INTERCOM
								case GS_Formula_Process_Operator.Sum:
									Result_Value.I32 += Operand_Value.I32;
									break;

								case GS_Formula_Process_Operator.Subtract:
									Result_Value.I32 -= Operand_Value.I32;
									break;

								case GS_Formula_Process_Operator.Multiply:
									Result_Value.I32 *= Operand_Value.I32;
									break;

								case GS_Formula_Process_Operator.Divide:
									if (Operand_Value.I32 != 0) Result_Value.I32 /= Operand_Value.I32;
									break;

								case GS_Formula_Process_Operator.ClampIfLower:
									if (Result_Value.I32 < Operand_Value.I32) Result_Value.I32 = Operand_Value.I32;
									break;

								case GS_Formula_Process_Operator.ClampIfHigher:
									if (Result_Value.I32 > Operand_Value.I32) Result_Value.I32 = Operand_Value.I32;
									break;

								case GS_Formula_Process_Operator.Equal:
								default:
									Result_Value.I32 = Operand_Value.I32;
									break;
							}
							break;
					}
					break;
			}
		}

		//=============================================================
		public static GS_Formula_Process_Result GS_Formula_Process(byte UnitAddress, string UnitSN, Parameter_ID ID, byte Formula_Size, byte[] Formula_Bytes, UserParameter_Item[] USER_PARS_List, ref Parameter_Value_Get Result_Value)
		{
			// Interprets Formula_Bytes[0..Formula_Size) as a sequence of instructions. Each
			// instruction is one header byte followed by operand bytes, and each one is applied to
			// Result_Value with GS_Formula_Operation. The result is a status code. Instructions
			// that ran before an error return stay applied to Result_Value. Whatever value
			// Result_Value holds on entry is the formula's starting value. For example, start 100,
			// then Sum 20, then Divide 4, gives (100 + 20) / 4 = 30.
			GS_Formula_Process_Step Formula_Process_Step = GS_Formula_Process_Step.Get_Operator;
			byte FormulaIndex = 0;
			// Operator and Operand start at the _LastValue_ sentinel; both are overwritten by the
			// first header byte before they are used.
			GS_Formula_Process_Operator Operator = GS_Formula_Process_Operator._LastValue_;
			GS_Formula_Process_Operand Operand = GS_Formula_Process_Operand._LastValue_;
			// Operand_Value stays null until an operand has been read. Execute_Op is only reached
			// after Get_Operand has assigned it.
			Parameter_Value_Get Operand_Value = null;

			// The Execute_Op clause lets the last instruction run even when its operand used up
			// the final bytes. For example, with size 3, a header at 0 and a 2-byte index take
			// FormulaIndex to 3. Without this clause the loop would exit before applying that
			// operation.
			while (FormulaIndex < Formula_Size || Formula_Process_Step == GS_Formula_Process_Step.Execute_Op)
			{
				switch (Formula_Process_Step)
				{
					case GS_Formula_Process_Step.Get_Operator:
						// A header byte of 0xff ends the formula successfully, even if bytes
						// remain before Formula_Size.
						if (Formula_Bytes[FormulaIndex] == 0xff) return GS_Formula_Process_Result.Ok;
						// The low nibble picks the operand source and the high nibble picks the
						// operator. For example, header 0x23 gives operator value 2 and operand
						// kind 3.
						Operand = (GS_Formula_Process_Operand)(Formula_Bytes[FormulaIndex] & 0x0f);
						Operator = (GS_Formula_Process_Operator)(Formula_Bytes[FormulaIndex] >> 4);
						// An operator value at or above the enum's _LastValue_ rejects the whole
						// formula; instructions already applied stay applied.
						if (Operator >= GS_Formula_Process_Operator._LastValue_) return GS_Formula_Process_Result.Invalid_Operator;
						FormulaIndex++;
						Formula_Process_Step = GS_Formula_Process_Step.Get_Operand;
						break;

					case GS_Formula_Process_Step.Get_Operand:
						{
							// 0xffff is only an initial value; each case that uses ParameterIndex
							// reads it from the formula first.
							UInt16 ParameterIndex = 0xffff;
							switch (Operand)
							{
								case GS_Formula_Process_Operand.eGlobalSettings_Operand_ParameterIndex_UserValue:
									// Two bytes must remain for the parameter index. For example,
									// with Formula_Size 4 and FormulaIndex 3, 3 + 2 > 4 returns
									// Bad_Size.
									if (FormulaIndex + 2 > Formula_Size) return GS_Formula_Process_Result.Bad_Size;
									// BitConverter reads the two index bytes in the machine's byte
									// order. The index selects an entry of USER_PARS_List rather
									// than a parameter ID directly.
									ParameterIndex = BitConverter.ToUInt16(Formula_Bytes, FormulaIndex);
									// Looks up the listed parameter's user value for this unit. A
									// non-Ok lookup aborts the formula with NotAvailable_Operand.
									if (GS_Get_TargetParameter_UserValue(UnitAddress, UnitSN, USER_PARS_List[ParameterIndex]._ID.ID, ref Operand_Value) != Op_Result.Ok) return GS_Formula_Process_Result.NotAvailable_Operand;
									FormulaIndex += 2;
									break;

								case GS_Formula_Process_Operand.eGlobalSettings_Operand_Explicit_ScalarValue:
									if (FormulaIndex + 4 > Formula_Size) return GS_Formula_Process_Result.Bad_Size;
									// A literal 4-byte operand embedded in the formula. The
									// Parameter_Value_Get constructor decides how those bytes are
									// read.
									Operand_Value = new Parameter_Value_Get(Formula_Bytes, FormulaIndex, false);
									FormulaIndex += 4;
									break;

								case GS_Formula_Process_Operand.eGlobalSettings_Operand_ParameterIndex_DefaultValue:
									if (FormulaIndex + 2 > Formula_Size) return GS_Formula_Process_Result.Bad_Size;
									ParameterIndex = BitConverter.ToUInt16(Formula_Bytes, FormulaIndex);
									// Same path as the user-value case, but the operand is the
									// listed parameter's default value.
									if (GS_Get_TargetParameter_DefaultValue(UnitAddress, UnitSN, USER_PARS_List[ParameterIndex]._ID.ID, ref Operand_Value) != Op_Result.Ok) return GS_Formula_Process_Result.NotAvailable_Operand;
									FormulaIndex += 2;
									break;

								default:
									// Operand kinds without a case reject the formula.
									return GS_Formula_Process_Result.Invalid_Operand;
							}
							Formula_Process_Step = GS_Formula_Process_Step.Execute_Op;
						}
						break;

					case GS_Formula_Process_Step.Execute_Op:
						// The operand is applied with the target parameter ID's data type, not the
						// operand parameter's type. Control then returns to reading the next
						// header.
						GS_Formula_Operation(ID, Operator, Operand_Value, ref Result_Value);
						Formula_Process_Step = GS_Formula_Process_Step.Get_Operator;
						break;

					default:
						// Any other step value ends processing with Ok.
						return GS_Formula_Process_Result.Ok;
				}
			}
			// Reached when the bytes run out at an instruction boundary, which also counts as
			// success.
			return GS_Formula_Process_Result.Ok;
		}
		#endregion
	}
}
