/*
 * Converts global-settings parameter data between raw bytes, type codes and display text, and
 * reads parameter metadata and values from a unit over the Aurora serial link. The text helpers
 * branch first on the owner group, POWERCOM or INTERCOM, and then on a data-type code. The two
 * groups number their types differently, so the same code byte means a different type in each
 * group. GS_GetStr_FromDataType and GS_GetDataType_FromStr map codes to "P:" and "I:" labels and
 * back, and GS_Formula_GetString renders encoded formulas using those helpers. The device methods
 * all share AuroraComm.TX_DataBuffer and RX_Buffer: each fills a request, sends it, checks the
 * transport result and the status byte RX_Buffer[0], then copies reply bytes out.
 */
using System;



namespace RenviLin.Aurora
{
    public static partial class Aurora_GlobalSettings
    {


        /// <summary>
        /// Renders an encoded formula as text in Str, one operator token plus its operand per step.
        /// Each token byte holds an operator in its high nibble and an operand kind in its low
        /// nibble; for example 0x21 gives operator value 2 and operand value 1. Parameter operands
        /// are two-byte indexes into USER_PARS_List, shown as P{...} or D{...}. Explicit operands
        /// are four-byte values, shown as E{...} and formatted with the caller's ID and three
        /// decimals. Decoding stops at Formula_Size, at a 0xFF token, or after an error label is
        /// appended.
        /// </summary>
        public static void GS_Formula_GetString(Parameter_ID ID, byte Formula_Size, byte[] Formula_Bytes, UserParameter_Item[] USER_PARS_List, ref String Str)
        {
            // The state machine alternates Get_Operator and Get_Operand, so each token consumes
            // its operand bytes before the next token is read.
            GS_Formula_Process_Step Step = GS_Formula_Process_Step.Get_Operator;
            byte Index = 0;

            // Both start at _LastValue_ and are set from the first token before any use.
            GS_Formula_Process_Operator Operator = GS_Formula_Process_Operator._LastValue_;
            GS_Formula_Process_Operand Operand = GS_Formula_Process_Operand._LastValue_;
            // Str is cleared here, so any text it held before the call is discarded; on an error,
            // the text built so far stays in front of the appended label.
            Str = "";

            while (true)
            {
                // If the data ends right after a token, the operand step never runs and the
                // operator symbol is the last text. Index is a byte, but each advance is checked
                // against Formula_Size first, so it cannot wrap past 255.
                if (Index >= Formula_Size)
                {
                   
                    break;
                }
                else
                {

                    switch (Step)
                    {
                        case GS_Formula_Process_Step.Get_Operator: //first iteration


                            byte Token = (byte)Formula_Bytes[Index];

                            // 0xFF is tested before the nibble split, so it never reaches the
                            // operator range check, which would otherwise reject its high nibble
                            // of 15.
                            if (Token == 0xFF) //no more tokens
                            {
                                
                                return;
                            }

                            //else, continue with present token
                            Operand = (GS_Formula_Process_Operand)((byte)(Formula_Bytes[Index] & 0x0F)); // save operand

                            // Shifting right by four keeps only the high nibble, so the operator
                            // value is 0 to 15.
                            Operator = (GS_Formula_Process_Operator)((byte)(Formula_Bytes[Index] >> 4));


                            // Only operator values 0 to 6 are accepted; 7 to 15 append the
                            // IllegalOperator label and end the call.
                            if ((byte)Operator >= 7)
                            {
                                Str += QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("IllegalOperator");
                                return;
                            }


                            switch (Operator)
                            {
                                case GS_Formula_Process_Operator.Sum:
                                    Str += ("+ ");
                                    break;
                                case GS_Formula_Process_Operator.Subtract:
                                    Str += ("- ");
                                    break;
                                case GS_Formula_Process_Operator.Multiply:
                                    Str += ("* ");
                                    break;
                                case GS_Formula_Process_Operator.Divide:
                                    Str += ("/ ");
                                    break;
                                case GS_Formula_Process_Operator.Equal:
                                    Str += ("= ");
                                    break;
                                case GS_Formula_Process_Operator.ClampIfLower:
                                    Str += ("< ");
                                    break;
                                case GS_Formula_Process_Operator.ClampIfHigher:
                                    Str += ("> ");
                                    break;


                                default:
                                    break;
                            }

                            // Index moves past the token byte only; the operand step reads from
                            // the byte that follows.
                            Index++;  //Increment index + 1 loop only

                            //Next operand
                            Step = GS_Formula_Process_Step.Get_Operand;
                            break;


                        case GS_Formula_Process_Step.Get_Operand:

                            UInt16 ParIndex = 0xFFFF;

                            switch (Operand)
                            {
                                case GS_Formula_Process_Operand.eGlobalSettings_Operand_ParameterIndex_UserValue:

                                    // Two operand bytes must remain after the token: with
                                    // Formula_Size 5 and Index 4, 4 + 2 = 6 > 5, so BadFormulaSize
                                    // is appended.
                                    if ((Index + 2) > Formula_Size)
                                    {
                                        Str += QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("BadFormulaSize");
                                        return;
                                    }

                                    Str += ("P{");
                                    // BitConverter reads the two bytes in machine byte order, low
                                    // byte first on a little-endian host, so bytes 03 00 give
                                    // index 3 there. The index is used directly on USER_PARS_List.
                                    ParIndex = BitConverter.ToUInt16(Formula_Bytes, Index);

                                    // Each referenced entry contributes its parameter index, its
                                    // P: or I: type label from GS_GetStr_FromDataType, and its
                                    // owner node ID.
                                    Str += (USER_PARS_List[ParIndex]._ID.ID.Index.ToString() + ", ");
                                    Str += (Aurora_GlobalSettings.GS_GetStr_FromDataType(USER_PARS_List[ParIndex]._ID.ID) + ", ");
                                    Str += ("Device: " + USER_PARS_List[ParIndex]._ID.ID._Owner._Node_ID.ToString() + "} ");
                                    Index += 2;

                                    //Next operator
                                    Step = GS_Formula_Process_Step.Get_Operator;
                                    break;

                                case GS_Formula_Process_Operand.eGlobalSettings_Operand_Explicit_ScalarValue:

                                    // An explicit value needs four bytes after the token.
                                    if ((Index + 4) > Formula_Size)
                                    {
                                        Str += QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("BadFormulaSize");
                                        return;
                                    }

                                    // The four bytes starting at Index are formatted with the ID
                                    // passed to this method, not with a type stored in the
                                    // formula.
                                    Parameter_Value_Get Val = new Parameter_Value_Get(Formula_Bytes, Index, false);

                                    Str += ("E{" + GS_GetText_FromParValue(ID, Val, 3) + "} ");
                                    Index += 4;

                                    //Next operator
                                    Step = GS_Formula_Process_Step.Get_Operator;
                                    break;

                                // Same layout and size check as the user-value case, but marked D
                                // instead of P.
                                case GS_Formula_Process_Operand.eGlobalSettings_Operand_ParameterIndex_DefaultValue:

                                    if ((Index + 2) > Formula_Size)
                                    {
                                        Str += QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("BadFormulaSize");
                                        return;
                                    }

                                    Str += ("D{");
                                    ParIndex = BitConverter.ToUInt16(Formula_Bytes, Index);

                                    Str += (USER_PARS_List[ParIndex]._ID.ID.Index.ToString() + ", ");
                                    Str += (Aurora_GlobalSettings.GS_GetStr_FromDataType(USER_PARS_List[ParIndex]._ID.ID) + ", ");
                                    Str += ("Device: " + USER_PARS_List[ParIndex]._ID.ID._Owner._Node_ID.ToString() + "} ");
                                    Index += 2;

                                    //Next operator
                                    Step = GS_Formula_Process_Step.Get_Operator;
                                    break;

                                // Any other operand nibble appends IllegalOperand and ends the
                                // call.
                                default:
                                    Str += QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("IllegalOperand");
                                    return;
                            }



                            break;
                        // This method only assigns Get_Operator and Get_Operand to Step, so this
                        // branch just ends the call.
                        default:


                            return;

                    }
                }
            } // end loop;

        }





        /// <summary>
        /// Formats a value by group and data type. Only Float uses DecimalDigits; every other type
        /// prints UI32 as an integer, read as signed for the signed types. For example, Float with 3 digits uses the pattern "0.000", so
        /// 1.5 prints as "1.500". An unknown group returns an empty string.
        /// </summary>
        public static String GS_GetText_FromParValue(Parameter_ID Par_ID, Parameter_Value_Get Par_Value, uint DecimalDigits)
        {


            string Res = "";

            // The pattern "0" prints integers with at least one digit and no group separators; the
            // Float branches extend it with a point and DecimalDigits zeros.
            String ConvertionSring = "";

            ConvertionSring = "0";

            int Cnt = 0;
            switch (Par_ID._Owner._Group)
            {
                case Parameter_ID.Owner.Group.POWERCOM:


                    switch (Par_ID.DataType)
                    {
                        // POWERCOM numbers Float as 6. With DecimalDigits 0 the pattern stays "0"
                        // and the value is rounded to a whole number, so 2.6 prints as "3".
                        case 6: //Float

                            {

                                if (DecimalDigits > 0)
                                {
                                    ConvertionSring = ConvertionSring + ".";
                                    for (Cnt = 0; Cnt < DecimalDigits; Cnt++)
                                    {
                                        ConvertionSring = ConvertionSring + "0";
                                    }
                                }

                                Res = Par_Value.Float.ToString(ConvertionSring);
                            }


                            break;




                        // These labelled cases all fall into the default branch, so every POWERCOM
                        // code other than 6 is printed from UI32.
                        case 0: //UInt8
                        case 2: //UInt16
                        case 4: //UInt32

                        case 1: //Int8
                        case 3: //Int16
                        case 5: //Int32



                        case 10://AlarmConf
                        case 8: //Flags
                        case 7: // string


                        default:

                            // Casting UI32 to a narrower signed type keeps its low bits and reads
                            // them as signed: UI32 250 with Int8 prints -6, and 0xFFFF8000 with
                            // Int16 prints -32768.
                            if (Par_ID.DataType == 1) Res = ((sbyte)Par_Value.UI32).ToString(ConvertionSring);
                            else if (Par_ID.DataType == 3) Res = ((Int16)Par_Value.UI32).ToString(ConvertionSring);
                            else if (Par_ID.DataType == 5) Res = ((Int32)Par_Value.UI32).ToString(ConvertionSring);
                            else Res = Par_Value.UI32.ToString(ConvertionSring);

                            break;
                    }

                    break;


                case Parameter_ID.Owner.Group.INTERCOM:


                    switch (Par_ID.DataType)
                    {
                        // INTERCOM numbers Float as 0, so a DataType of 0 here is a float while
                        // under POWERCOM it is UInt8.
                        case 0:  // Float


                            {


                                if (DecimalDigits > 0)
                                {
                                    ConvertionSring = ConvertionSring + ".";
                                    for (Cnt = 0; Cnt < DecimalDigits; Cnt++)
                                    {
                                        ConvertionSring = ConvertionSring + "0";
                                    }
                                }


                                Res = Par_Value.Float.ToString(ConvertionSring);
                            }


                            break;


                        case 10: //uint32
                        case 11: //uint16
                        case 12: //uint8

                        case 20: //Time

                        case 30: //IP

                        case 100: //int32
                        case 101: //int16
                        case 102: //int8

                        case 120: // Boolean


                        case 110: // string


                        default:


                            // INTERCOM signed codes run opposite to width: 100 is 32-bit, 101 is
                            // 16-bit and 102 is 8-bit.
                            if (Par_ID.DataType == 102) Res = ((sbyte)Par_Value.UI32).ToString(ConvertionSring);
                            else if (Par_ID.DataType == 101) Res = ((Int16)Par_Value.UI32).ToString(ConvertionSring);
                            else if (Par_ID.DataType == 100) Res = ((Int32)Par_Value.UI32).ToString(ConvertionSring);
                            else Res = Par_Value.UI32.ToString(ConvertionSring);


                            break;
                    }

                    break;

                default:
                    break;


            }
            return Res;
        }





        /// <summary>
        /// Reformats numeric text in Str for a parameter's type and replaces Str in place. Convert
        /// parses with the current culture, so the decimal separator must match it. Float types get
        /// DecimalDigits decimals, so "1.5" with 2 digits becomes "1.50". For a group other than
        /// POWERCOM or INTERCOM, Str is left unchanged.
        /// </summary>
        public static void GS_AdjustParValStr_ByParId(Parameter_ID Par_ID,uint DecimalDigits, ref String Str)
        {

            String ConvertionSring = "0";

            int Cnt = 0;
            switch (Par_ID._Owner._Group)
            {
                case Parameter_ID.Owner.Group.POWERCOM:


                    switch (Par_ID.DataType)
                    {
                        case 6: //Float


                            if (DecimalDigits > 0)
                            {
                                ConvertionSring = ConvertionSring + ".";
                                for (Cnt = 0; Cnt < DecimalDigits; Cnt++)
                                {
                                    ConvertionSring = ConvertionSring + "0";
                                }
                            }

                            // Parsing and formatting both use the current culture, so the output
                            // keeps the same separator style as the input.
                            float flt = Convert.ToSingle(Str);
                            Str = flt.ToString(ConvertionSring);











                            break;




                        case 0: //UInt8
                        case 2: //UInt16
                        case 4: //UInt32

                        case 1: //Int8
                        case 3: //Int16
                        case 5: //Int32



                        case 10://AlarmConf
                        case 8: //Flags
                        case 7: // string


                        default:

                            // Every non-Float POWERCOM type is parsed as a float and cast to uint,
                            // dropping any fraction toward zero, so "12.7" becomes "12".
                            // DecimalDigits has no effect here because the pattern is still "0".
                            float flt2 = Convert.ToSingle(Str);
                            uint _ui = (uint)flt2;

                            Str = _ui.ToString(ConvertionSring);







                            break;
                    }

                    break;


                case Parameter_ID.Owner.Group.INTERCOM:


                    switch (Par_ID.DataType)
                    {
                        // INTERCOM Float uses the same pattern rule as the POWERCOM Float branch.
                        case 0:  // Float


                            {


                                if (DecimalDigits > 0)
                                {

                                    ConvertionSring = ConvertionSring + ".";

                                    for (Cnt = 0; Cnt < DecimalDigits; Cnt++)
                                    {
                                        ConvertionSring = ConvertionSring + "0";
                                    }
                                }


                                float flt = Convert.ToSingle(Str);
                                Str = flt.ToString(ConvertionSring);
                            }


                            break;


                        case 10: //uint32
                        case 11: //uint16
                        case 12: //uint8

                        case 20: //Time

                        case 30: //IP

                        case 100: //int32
                        case 101: //int16
                        case 102: //int8

                        case 120: // Boolean


                        case 110: // string


                        default:

                            // INTERCOM integer types parse the text directly as UInt32, so text
                            // with a fraction such as "12.7" or with a minus sign makes Convert
                            // throw rather than being truncated.
                            UInt32 Val = Convert.ToUInt32(Str);
                            Str = Val.ToString(ConvertionSring);


                            break;
                    }

                    break;

                default:
                    break;


            }

         


        }




        /// <summary>
        /// Encodes display text as the four value bytes of a parameter, in BitConverter's machine
        /// byte order. Float codes go through Convert.ToSingle, and every other code is handled as
        /// an integer. For a group other than POWERCOM or INTERCOM, the freshly allocated four-byte
        /// array is returned unchanged, all zeros.
        /// </summary>
        public static byte[] GS_GetParvalueBytes_FromStr(Parameter_ID Par_ID, String Str)
        {
            byte[] res = new byte[4];


            switch (Par_ID._Owner._Group)
            {
                case Parameter_ID.Owner.Group.POWERCOM:


                    switch (Par_ID.DataType)
                    {
                        case 6: //Float
                            float Fl = Convert.ToSingle(Str);
                            // A float always yields four bytes, so the result keeps length 4: 1.5
                            // gives 00 00 C0 3F on a little-endian host.
                            res = BitConverter.GetBytes(Fl);

                            break;

                        case 0: //UInt8
                        case 2: //UInt16
                        case 4: //UInt32

                        case 1: //Int8
                        case 3: //Int16
                        case 5: //Int32

                        case 10://AlarmConf
                        case 8: //Flags
                        case 7: // string


                        default:
                            // Only the exact ".000" suffix that the three-digit formatter produces
                            // is removed; other fractions make the conversion throw, and so do
                            // negative values for unsigned types. Signed types take negative text
                            // as Int32 and other text, such as UI32.ToString(), as UInt32.
                            if (Str.Contains(".000"))
                            {
                                Str = Str.Replace(".000", "");
                            }
                            if ((Par_ID.DataType == 1 || Par_ID.DataType == 3 || Par_ID.DataType == 5) && Str.Contains("-"))
                            {
                                // A negative value is stored as its 32-bit two's complement
                                // whatever the declared width, so "-5" gives FB FF FF FF on a
                                // little-endian host.
                                res = BitConverter.GetBytes(Convert.ToInt32(Str));
                            }
                            else
                            {
                                UInt32 _Val = Convert.ToUInt32(Str);
                                res = BitConverter.GetBytes(_Val);
                            }

                            break;
                    }

                    break;


                case Parameter_ID.Owner.Group.INTERCOM:


                    switch (Par_ID.DataType)
                    {
                        case 0:  // Float

                            // Float text is parsed with the current culture, as in
                            // GS_AdjustParValStr_ByParId, so text formatted there parses back here
                            // under the same culture.
                            float FL = Convert.ToSingle(Str);
                            res = BitConverter.GetBytes(FL);

                            break;


                        case 10: //uint32
                        case 11: //uint16
                        case 12: //uint8

                        case 20: //Time

                        case 30: //IP

                        case 100: //int32
                        case 101: //int16

                        case 102: //int8

                        case 120: // Boolean


                        case 110: // string


                        default:

                              // INTERCOM integer text follows the same rule as the POWERCOM branch
                              // above, with 100 to 102 as the signed codes.
                              if (Str.Contains(".000"))
                            {
                                Str = Str.Replace(".000", "");
                            }
                            if ((Par_ID.DataType == 100 || Par_ID.DataType == 101 || Par_ID.DataType == 102) && Str.Contains("-"))
                            {
                                res = BitConverter.GetBytes(Convert.ToInt32(Str));
                            }
                            else
                            {
                                UInt32 Val = Convert.ToUInt32(Str);
                                res = BitConverter.GetBytes(Val);
                            }

                            break;
                    }

                    break;

                default:
                    break;


            }





            return res;
        }


        /// <summary>
        /// Builds a type label from a group prefix, P: or I:, and a type name. For example,
        /// POWERCOM code 4 gives "P:UInt32", while INTERCOM code 4 is not listed and gives "I:"
        /// followed by the Unknown label. A group other than the two returns an empty string. For
        /// every listed name, GS_GetDataType_FromStr turns the label back into the same code.
        /// </summary>
        public static String GS_GetStr_FromDataType(Parameter_ID Par_ID)
        {
            string Res = "";

            switch (Par_ID._Owner._Group)
            {
                case Parameter_ID.Owner.Group.POWERCOM:

                    // The prefix is appended before the type switch, so even an unknown code
                    // yields a prefixed label.
                    Res += ("P:");
                    switch (Par_ID.DataType)
                    {
                        case 6: //Float

                            Res += ("Float");

                            break;
                        case 0: //UInt8

                            Res += ("UInt8");

                            break;
                        case 2: //UInt16

                            Res += ("UInt16");
                            break;
                        case 4: //UInt32

                            Res += ("UInt32");
                            break;



                        case 1: //Int8

                            Res += ("Int8");
                            break;
                        case 3: //Int16

                            Res += ("Int16");
                            break;
                        case 5: //Int32

                            Res += ("Int32");
                            break;



                        case 10://AlarmConf

                            Res += ("AlarmConf");
                            break;
                        case 8: //Flags

                            Res += ("Flags");
                            break;
                        case 7: // string

                            Res += ("String");
                            break;



                        default:

                            // The Unknown text is looked up by name through TranslateLabel rather
                            // than written here.
                            Res += QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("Unknown");


                            break;
                    }

                    break;


                case Parameter_ID.Owner.Group.INTERCOM:

                    Res += ("I:");
                    switch (Par_ID.DataType)
                    {
                        case 0:  // Float

                            Res += ("Float");


                            break;


                        case 10: //uint32

                            Res += ("UInt32");

                            break;
                        case 11: //uint16

                            Res += ("UInt16");
                            break;
                        case 12: //uint8

                            Res += ("UInt8");
                            break;





                        case 102: //int8

                            Res += ("Int8");

                            break;
                        case 101: //int16

                            Res += ("Int16");
                            break;
                        case 100: //int32

                            Res += ("Int32");
                            break;





                        case 120: // Boolean

                            Res += ("Bool");
                            break;


                        case 20: //Time

                            Res += ("Time");
                            break;


                        case 30: //IP

                            Res += ("IP");
                            break;




                        case 110: // string

                            Res += ("String");
                            break;




                        default:

                            Res += QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("Unknown");




                            break;
                    }

                    break;

                default:
                    break;


            }



            return Res;
        }






        /// <summary>
        /// Returns 0xFF when nothing matches. A string with no ':' throws
        /// when index 1 is read.
        /// </summary>
        public static byte GS_GetDataType_FromStr(String Str)
        {

            byte Res = 0xFF;

            char[] delimit = { ':' }; // Delimit by ':'
            string[] output_str_data = null;


            try
            {
                // Calling Split on a null Str throws, and the catch turns that into the 0xFF
                // result.
                output_str_data = Str.Split(delimit);
            }
            catch
            {
                return Res;
            }

            // Matching is exact and case-sensitive, and parts after index 1 are ignored, so
            // "P:Float:x" still gives 6.
            if (output_str_data[0] == "P")
            {
                // The checks are not chained with else, but the names are distinct, so at most one
                // assignment runs.
                if (output_str_data[1] == "Float")
                {
                    Res = 6;
                }
                if (output_str_data[1] == "UInt8")
                {
                    Res = 0;
                }
                if (output_str_data[1] == "UInt16")
                {
                    Res = 2;
                }
                if (output_str_data[1] == "UInt32")
                {
                    Res = 4;
                }
                if (output_str_data[1] == "Int8")
                {
                    Res = 1;
                }
                if (output_str_data[1] == "Int16")
                {
                    Res = 3;
                }
                if (output_str_data[1] == "Int32")
                {
                    Res = 5;
                }
                if (output_str_data[1] == "AlarmConf")
                {
                    Res = 10;
                }
                if (output_str_data[1] == "Flags")
                {
                    Res = 8;
                }
                if (output_str_data[1] == "String")
                {
                    Res = 7;
                }




            }

            if (output_str_data[0] == "I")
            {
                if (output_str_data[1] == "Float")
                {
                    Res = 0;
                }
                if (output_str_data[1] == "UInt8")
                {
                    Res = 12;
                }
                if (output_str_data[1] == "UInt16")
                {
                    Res = 11;
                }
                if (output_str_data[1] == "UInt32")
                {
                    Res = 10;
                }


                if (output_str_data[1] == "Int8")
                {
                    Res = 102;
                }
                if (output_str_data[1] == "Int16")
                {
                    Res = 101;
                }
                if (output_str_data[1] == "Int32")
                {
                    Res = 100;
                }



                if (output_str_data[1] == "Time")
                {
                    Res = 20;
                }
                if (output_str_data[1] == "IP")
                {
                    Res = 30;
                }
                if (output_str_data[1] == "String")
                {
                    Res = 110;
                }
                if (output_str_data[1] == "Bool")
                {
                    Res = 120;
                }
            }



            return Res;
        }


        /// <summary>
        /// Reads four bytes of a header section with command 134. The request is the section byte,
        /// then Data_Offset and USER_PAR_Row_Index, each high byte first on a little-endian host,
        /// so offset 300 goes out as 01 2C. On success, RX_Buffer 2 to 5 are copied into
        /// Data_Buffer, which must hold at least four bytes. On failure, Data_Buffer is left
        /// untouched.
        /// </summary>
        public static Op_Result GS_Get_HeaderSection_Data(byte UnitAddress, Header_Section Section, UInt16 Data_Offset, ref byte[] Data_Buffer, UInt16 USER_PAR_Row_Index = 0)
        {


            AuroraComm.TX_DataBuffer[0] = (byte)Section;

            byte[] offsetBytes = new byte[2];
            offsetBytes = BitConverter.GetBytes(Data_Offset);
            AuroraComm.TX_DataBuffer[1] = offsetBytes[1];
            AuroraComm.TX_DataBuffer[2] = offsetBytes[0];


            byte[] rowIndexBytes = new byte[2];
            rowIndexBytes = BitConverter.GetBytes(USER_PAR_Row_Index);
            AuroraComm.TX_DataBuffer[3] = rowIndexBytes[1];
            AuroraComm.TX_DataBuffer[4] = rowIndexBytes[0];



            // Success needs both a COMM_OK transport result and a zero status in RX_Buffer[0]; any
            // nonzero status is reported as Error_Communication.
            if (AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 134, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                 AuroraComm.RX_Buffer[0] != 0
                )
            {
                return Op_Result.Error_Communication;
            }

            // Only four bytes are taken, starting after the status byte and byte 1.
            for (int k = 0; k < 4; k++)
            {
                Data_Buffer[k] = AuroraComm.RX_Buffer[2 + k];
            }
            return Op_Result.Ok;
        }


        /// <summary>
        /// Sends the same request as GS_Get_HeaderSection_Data, but the row index is required and
        /// 128 reply bytes, RX_Buffer 2 to 129, are copied, so Data_Buffer must hold at least 128
        /// bytes.
        /// </summary>
        public static Op_Result GS_Get_HeaderSection_Data_FAST(byte UnitAddress, Header_Section Section, UInt16 Data_Offset, ref byte[] Data_Buffer, UInt16 USER_PAR_Row_Index)
        {


            AuroraComm.TX_DataBuffer[0] = (byte)Section;

            byte[] offsetBytes = new byte[2];
            offsetBytes = BitConverter.GetBytes(Data_Offset);
            AuroraComm.TX_DataBuffer[1] = offsetBytes[1];
            AuroraComm.TX_DataBuffer[2] = offsetBytes[0];


            byte[] rowIndexBytes = new byte[2];
            rowIndexBytes = BitConverter.GetBytes(USER_PAR_Row_Index);
            AuroraComm.TX_DataBuffer[3] = rowIndexBytes[1];
            AuroraComm.TX_DataBuffer[4] = rowIndexBytes[0];



            if (AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 134, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                 AuroraComm.RX_Buffer[0] != 0
                )
            {
                return Op_Result.Error_Communication;
            }

            for (int k = 0; k < 128; k++)
            {
                Data_Buffer[k] = AuroraComm.RX_Buffer[2 + k];
            }

            return Op_Result.Ok;
        }



        /// <summary>
        /// Reads one USER_PAR block with section code 200 and returns it as five 25-byte rows. Rows
        /// is cleared first, so after a failure it is empty. Row k is copied from RX_Buffer
        /// starting at 2 + 25k: row 2 starts at index 52, and the last byte of row 4 is
        /// RX_Buffer[126].
        /// </summary>
        public static Op_Result GS_Get_USER_PAR_Rows(byte UnitAddress, ref System.Collections.Generic.List<byte[]> Rows, UInt16 USER_PAR_Row_Index)
        {

            Rows.Clear();

            AuroraComm.TX_DataBuffer[0] = 200;
            AuroraComm.TX_DataBuffer[1] = 0; //in this section Data_Offset is ignored since one block is 125 bytes fixed

            AuroraComm.TX_DataBuffer[2] = 0; //in this section Data_Offset is ignored since one block is 125 bytes fixed


            byte[] rowIndexBytes = new byte[2];
            rowIndexBytes = BitConverter.GetBytes(USER_PAR_Row_Index);
            AuroraComm.TX_DataBuffer[3] = rowIndexBytes[1];
            AuroraComm.TX_DataBuffer[4] = rowIndexBytes[0];



            //get 5x25bytes block

            if (AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 134, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                 AuroraComm.RX_Buffer[0] != 0
                )
            {
                return Op_Result.Error_Communication;
            }


            for (int k = 0; k < 5; k++)
            {
                // Each row gets a new array, so the returned rows share no storage with RX_Buffer
                // or with each other.
                byte[] _Di = new byte[25];

                for (int i = 0; i < 25; i++)
                {
                    _Di[i] = AuroraComm.RX_Buffer[2 + (k * 25) + i];
                }


                Rows.Add(_Di);
            }

            return Op_Result.Ok;
        }


        /// <summary>
        /// Reads four bytes at Data_Offset within one USER_PAR row, using section code 100 on
        /// command 134 with the same request layout as GS_Get_HeaderSection_Data. Row_Data is
        /// filled in place and is not a ref parameter, so the caller must pass an allocated array
        /// of at least four bytes.
        /// </summary>
        public static Op_Result GS_Get_USER_PAR_Row4B_ByOffset(byte UnitAddress, byte[] Row_Data, UInt16 Data_Offset, UInt16 USER_PAR_Row_Index)
        {



            AuroraComm.TX_DataBuffer[0] = 100;


            byte[] offsetBytes = new byte[2];
            offsetBytes = BitConverter.GetBytes(Data_Offset);
            AuroraComm.TX_DataBuffer[1] = offsetBytes[1];
            AuroraComm.TX_DataBuffer[2] = offsetBytes[0];


            byte[] rowIndexBytes = new byte[2];
            rowIndexBytes = BitConverter.GetBytes(USER_PAR_Row_Index);
            AuroraComm.TX_DataBuffer[3] = rowIndexBytes[1];
            AuroraComm.TX_DataBuffer[4] = rowIndexBytes[0];




            if (AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 134, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                 AuroraComm.RX_Buffer[0] != 0
                )
            {
                return Op_Result.Error_Communication;
            }

            for (int k = 0; k < 4; k++)
            {
                Row_Data[k] = AuroraComm.RX_Buffer[2 + k];
            }



            return Op_Result.Ok;
        }





        /// <summary>
        /// Sends command 135 with Operation and the parameter's identity: the index, the data type,
        /// the group byte and the owner node ID. On success, Parameter_ID_Get is replaced with an
        /// object built from five reply bytes. On failure, it is not assigned.
        /// </summary>
        public static Op_Result GS_Get_Set_TargetParameter(byte UnitAddress, String UnitSN, Op_Get_Set_TargetParameter Operation, Parameter_ID Parameter_ID_Set, ref Parameter_ID_Get Parameter_ID_Get)
        {

            AuroraComm.TX_DataBuffer[0] = (byte)Operation;

            byte[] indexBytes = new byte[2];
            // The index is sent high byte first: BitConverter gives little-endian bytes on
            // Windows, so indexBytes[1] is the high byte. For example, index 0x0102 goes out as 01 02.
            indexBytes = BitConverter.GetBytes(Parameter_ID_Set.Index);
            AuroraComm.TX_DataBuffer[1] = indexBytes[1];
            AuroraComm.TX_DataBuffer[2] = indexBytes[0];
            AuroraComm.TX_DataBuffer[3] = Parameter_ID_Set.DataType;
            AuroraComm.TX_DataBuffer[4] = (byte)Parameter_ID_Set._Owner._GroupByte;
            AuroraComm.TX_DataBuffer[5] = (byte)Parameter_ID_Set._Owner._Node_ID;


            // Command 135 uses the same success test as command 134: a COMM_OK result and status
            // zero.
            if (AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 135, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                 AuroraComm.RX_Buffer[0] != 0
                )
            {
                return Op_Result.Error_Communication;
            }
            // RX_Buffer[0] is the status and is skipped. Reply bytes 1 and 2 are swapped into
            // _d[1] and _d[0], so 01 02 there becomes 02 01, while bytes 3 to 5 keep their order.
            byte[] _d = new byte[5];
            _d[0] = AuroraComm.RX_Buffer[2];
            _d[1] = AuroraComm.RX_Buffer[1];
            _d[2] = AuroraComm.RX_Buffer[3];
            _d[3] = AuroraComm.RX_Buffer[4];
            _d[4] = AuroraComm.RX_Buffer[5];
            Parameter_ID_Get = new Parameter_ID_Get(_d, 0);


            return Op_Result.Ok;
        }


        /// <summary>
        /// Reads a parameter's user value in three exchanges: a Set for the parameter, a Get that
        /// reads the unit's target back, and command 136 with sub-code 0 that returns the value.
        /// Each failing step returns its result at once, so the later steps never run.
        /// </summary>
        public static Op_Result GS_Get_TargetParameter_UserValue(byte UnitAddress, String UnitSN, Parameter_ID Parameter_ID, ref Parameter_Value_Get Parameter_Value)
        {





            Parameter_ID_Get Get_ID_If_Set = null;
            // Only the status of the Set call is used; the ID compared below comes from the Get
            // that follows.
            Op_Result Result = GS_Get_Set_TargetParameter(UnitAddress, UnitSN, Op_Get_Set_TargetParameter.Set, Parameter_ID, ref Get_ID_If_Set);
            if (Result != Op_Result.Ok)
            {
                return Result;
            }



            Result = GS_Get_Set_TargetParameter(UnitAddress, UnitSN, Op_Get_Set_TargetParameter.Get, Parameter_ID, ref Get_ID_If_Set);
            if (Result != Op_Result.Ok)
            {
                return Result;
            }

            // Only the index and the data type are compared against the read-back.
            if (Parameter_ID.Index != Get_ID_If_Set.ID.Index || Parameter_ID.DataType != Get_ID_If_Set.ID.DataType)
            {
                return Op_Result.Error_TargetParNotSet;
            }



            AuroraComm.TX_DataBuffer[0] = 0; //User value

            if (AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 136, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                 AuroraComm.RX_Buffer[0] != 0
                )
            {
                // CommResult separates the two failure kinds. When transport succeeded, status 52
                // means the target is not set; any other case, including a transport failure, is a
                // communication error.
                if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 52)
                {
                    return Op_Result.Error_TargetParNotSet;
                }
                else
                {
                    return Op_Result.Error_Communication;
                }
            }

            // The value is built from RX_Buffer starting at offset 2, after the status byte and
            // byte 1.
            Parameter_Value = new Parameter_Value_Get(AuroraComm.RX_Buffer, 2, true);
            return Op_Result.Ok;
        }






        /// <summary>
        /// Runs the same three exchanges as GS_Get_TargetParameter_UserValue, except that the first
        /// call uses SetWithFilteronOwnerAndGroup instead of Set.
        /// </summary>
        public static Op_Result GS_Get_TargetParameter_UserValue_filtered(byte UnitAddress, String UnitSN, Parameter_ID Parameter_ID, ref Parameter_Value_Get Parameter_Value)
        {





            Parameter_ID_Get Get_ID_If_Set = null;
            Op_Result Result = GS_Get_Set_TargetParameter(UnitAddress, UnitSN, Op_Get_Set_TargetParameter.SetWithFilteronOwnerAndGroup, Parameter_ID, ref Get_ID_If_Set);
            if (Result != Op_Result.Ok)
            {
                return Result;
            }

            Result = GS_Get_Set_TargetParameter(UnitAddress, UnitSN, Op_Get_Set_TargetParameter.Get, Parameter_ID, ref Get_ID_If_Set);
            if (Result != Op_Result.Ok)
            {
                return Result;
            }

            if (Parameter_ID.Index != Get_ID_If_Set.ID.Index || Parameter_ID.DataType != Get_ID_If_Set.ID.DataType)
            {
                return Op_Result.Error_TargetParNotSet;
            }



            AuroraComm.TX_DataBuffer[0] = 0; //User value

            if (AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 136, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                 AuroraComm.RX_Buffer[0] != 0
                )
            {
                if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 52)
                {
                    return Op_Result.Error_TargetParNotSet;
                }
                else
                {
                    return Op_Result.Error_Communication;
                }
            }

            Parameter_Value = new Parameter_Value_Get(AuroraComm.RX_Buffer, 2, true);
            return Op_Result.Ok;
        }





        /// <summary>
        /// Sends a Set and then command 136 with sub-code 1. Unlike the user-value reads, it has no
        /// Get read-back, so no index or type comparison is made.
        /// </summary>
        public static Op_Result GS_Get_TargetParameter_DefaultValue(byte UnitAddress, String UnitSN, Parameter_ID Parameter_ID, ref Parameter_Value_Get Parameter_Value)
        {





            Parameter_ID_Get Get_ID_If_Set = null;
            Op_Result Result = GS_Get_Set_TargetParameter(UnitAddress, UnitSN, Op_Get_Set_TargetParameter.Set, Parameter_ID, ref Get_ID_If_Set);
            if (Result != Op_Result.Ok)
            {
                return Result;
            }




            AuroraComm.TX_DataBuffer[0] = 1; //Get Default value

            if (AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 136, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                 AuroraComm.RX_Buffer[0] != 0
                )
            {
                if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 52)
                {
                    return Op_Result.Error_TargetParNotSet;
                }
                else
                {
                    return Op_Result.Error_Communication;
                }
            }

            Parameter_Value = new Parameter_Value_Get(AuroraComm.RX_Buffer, 2, true);
            return Op_Result.Ok;
        }





        /// <summary>
        /// Follows the user-value sequence but uses sub-code 2 and adds Object_Type and the two
        /// Object_ID bytes to the request. Status 52 here maps to Error_Invalid_GridModel_ObjectId
        /// rather than Error_TargetParNotSet. IsParameterLinkedToObject is assigned only on
        /// success.
        /// </summary>
        public static Op_Result GS_Get_TargetParameter_DefaultValue_ByObject(byte UnitAddress, String UnitSN, Parameter_ID Parameter_ID, ref Parameter_Value_Get Parameter_Value, GS_Object_Type Object_Type, GS_OBJECT_ID Object_ID, ref bool IsParameterLinkedToObject)
        {





            Parameter_ID_Get Get_ID_If_Set = null;
            Op_Result Result = GS_Get_Set_TargetParameter(UnitAddress, UnitSN, Op_Get_Set_TargetParameter.Set, Parameter_ID, ref Get_ID_If_Set);
            if (Result != Op_Result.Ok)
            {
                return Result;
            }

            Result = GS_Get_Set_TargetParameter(UnitAddress, UnitSN, Op_Get_Set_TargetParameter.Get, Parameter_ID, ref Get_ID_If_Set);
            if (Result != Op_Result.Ok)
            {
                return Result;
            }

            if (Parameter_ID.Index != Get_ID_If_Set.ID.Index || Parameter_ID.DataType != Get_ID_If_Set.ID.DataType)
            {
                return Op_Result.Error_TargetParNotSet;
            }




            AuroraComm.TX_DataBuffer[0] = 2; //Get Default value by object

            AuroraComm.TX_DataBuffer[1] = (byte)Object_Type; //Object Type

            AuroraComm.TX_DataBuffer[2] = Object_ID.Bytes[1]; //Object index msB
            AuroraComm.TX_DataBuffer[3] = Object_ID.Bytes[0]; //Object index lsB

            if (AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 136, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                 AuroraComm.RX_Buffer[0] != 0
                )
            {
                if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK)
                {
                    switch (AuroraComm.RX_Buffer[0])
                    {
                        case 52:
                            return Op_Result.Error_Invalid_GridModel_ObjectId;

                        default:
                            break;
                    }
                }

                return Op_Result.Error_Communication;
            }


            // The flag is reset before the test, so a true passed in by the caller becomes false
            // when reply byte 1 is zero.
            IsParameterLinkedToObject = false;
            if (AuroraComm.RX_Buffer[1] != 0)
            {
                IsParameterLinkedToObject = true;
            }



            Parameter_Value = new Parameter_Value_Get(AuroraComm.RX_Buffer, 2, true);

            return Op_Result.Ok;
        }






        /// <summary>
        /// Sends a Set, then command 136 with sub-code 3, a node ID and the parameter's group byte,
        /// with no Get read-back. TargetNodeId 0xFF is replaced by the parameter's owner node, so
        /// with owner node 5, passing 0xFF or 5 sends the same request. Status 52 maps to
        /// Error_TargetParNotSet and 56 to Error_Memory, but only when transport succeeded.
        /// </summary>
        public static Op_Result GS_Get_TargetParameter_Value_Configuration(byte UnitAddress, String UnitSN, Parameter_ID Parameter_ID, byte TargetNodeId, ref Parameter_Value_Get Parameter_Value)
        {





            Parameter_ID_Get Get_ID_If_Set = null;
            Op_Result Result = GS_Get_Set_TargetParameter(UnitAddress, UnitSN, Op_Get_Set_TargetParameter.Set, Parameter_ID, ref Get_ID_If_Set);
            if (Result != Op_Result.Ok)
            {
                return Result;
            }

            AuroraComm.TX_DataBuffer[0] = 3; //Configuration values


            if (TargetNodeId == 0xFF) // special node
            {
                AuroraComm.TX_DataBuffer[1] = (byte)Parameter_ID._Owner._Node_ID;
            }
            else
            {
                AuroraComm.TX_DataBuffer[1] = TargetNodeId;
            }


            // The group byte always comes from the parameter, whichever node ID was chosen above.
            AuroraComm.TX_DataBuffer[2] = Parameter_ID._Owner._GroupByte;





            if (AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 136, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                 AuroraComm.RX_Buffer[0] != 0
                )
            {
                if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 52)
                {
                    return Op_Result.Error_TargetParNotSet;
                }
                else if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 56)
                {
                    return Op_Result.Error_Memory;
                }
                else
                {
                    return Op_Result.Error_Communication;
                }
            }

            // The reply has the same layout as the other command 136 reads, with the value at
            // offset 2.
            Parameter_Value = new Parameter_Value_Get(AuroraComm.RX_Buffer, 2, true);
            return Op_Result.Ok;
        }

    }
}
