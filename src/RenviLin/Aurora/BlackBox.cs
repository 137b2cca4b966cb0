/*
 * Turns text labels into the enum values used for a black-box log setup, and gives the scale
 * factor for the fixed-point data types. Each e_Get method is a stateless, case-sensitive switch
 * over exact strings. Unknown text, and null (which a C# string switch sends to default), falls
 * back to a fixed value rather than throwing, so a misspelled label quietly becomes that default.
 * GetIQscale takes the data type that e_GetDataType returns. BbHeader only holds fields: a marker,
 * event count, table position, timestamps, one trigger setup and eight value slots.
 */
using System;
using RenviLin;
using System.Windows.Forms;

namespace RenviLin.Aurora
{
    //##########################################################################
    //##########################################################################
    public class BlackBox
    {
        /// <summary>
        /// The match is exact, so "logstop" or "LogRun Event 0" are not recognised. Any such string
        /// gives e_BB_MARKER_Empty, the same result as "Empty", so callers cannot tell an unknown
        /// label from an empty one.
        /// </summary>
        static public e_BB_MARKER e_GetMarker(String str_Type)
        {
            switch (str_Type)
            {
                // "Empty" and default share one return, which makes e_BB_MARKER_Empty the fallback
                // for every unmatched input.
                case "Empty":
                default:
                    return e_BB_MARKER.e_BB_MARKER_Empty;
                case "LogStop":
                    return e_BB_MARKER.e_BB_MARKER_LogStop;
                // The LogRun labels keep the space before "Event", and only the digits 0 to 3 have
                // a case; "LogRun Event4" falls through to Empty.
                case "LogRun Event0":
                    return e_BB_MARKER.e_BB_MARKER_LogRun0;
                case "LogRun Event1":
                    return e_BB_MARKER.e_BB_MARKER_LogRun1;
                case "LogRun Event2":
                    return e_BB_MARKER.e_BB_MARKER_LogRun2;
                case "LogRun Event3":
                    return e_BB_MARKER.e_BB_MARKER_LogRun3;
                case "LogInit":
                    return e_BB_MARKER.e_BB_MARKER_LogInit;
            }
        }
        //----------------------------------------------------------------------
        static public e_BB_TRIGMODE e_GetTrigMode(String str_Type)
        {
            // A label is recognised only when spelled exactly "Continuos". Any other text,
            // including "Continuous", also reaches e_BB_TRIGMODE_Continuos through default, so the
            // result is the same either way.
            switch (str_Type)
            {
                case "Continuos":   return e_BB_TRIGMODE.e_BB_TRIGMODE_Continuos;
                case "Single":      return e_BB_TRIGMODE.e_BB_TRIGMODE_Single;
                case "Toggle":      return e_BB_TRIGMODE.e_BB_TRIGMODE_Toggle;
                default:            return e_BB_TRIGMODE.e_BB_TRIGMODE_Continuos;
            }
        }
        //----------------------------------------------------------------------
        static public e_BB_TRIGCOND e_GetTrigCond(String str_Type)
        {
            // The fallback here is e_BB_TRIGCOND_Rising, not None, so unknown text yields an
            // active rising-edge condition. Only the exact label "None" gives e_BB_TRIGCOND_None.
            switch (str_Type)
            {
                case "Rising":  return e_BB_TRIGCOND.e_BB_TRIGCOND_Rising;
                case "Falling": return e_BB_TRIGCOND.e_BB_TRIGCOND_Falling;
                case "RisFal":  return e_BB_TRIGCOND.e_BB_TRIGCOND_RisFal;
                case "Equal":   return e_BB_TRIGCOND.e_BB_TRIGCOND_Equal;
                case "Diff":    return e_BB_TRIGCOND.e_BB_TRIGCOND_Diff;
                case "Mask":    return e_BB_TRIGCOND.e_BB_TRIGCOND_Mask;
                case "None":    return e_BB_TRIGCOND.e_BB_TRIGCOND_None;
                default:        return e_BB_TRIGCOND.e_BB_TRIGCOND_Rising;
            }
        }
        //----------------------------------------------------------------------
        static public e_BB_TYPE e_GetType(String str_Type)
        {
            // "Custom" and default share the return, so any unmatched label, e.g. "state" in lower
            // case, is treated as e_BB_TYPE_Custom.
            switch (str_Type)
            {
                case "EndOfArray":
                    return e_BB_TYPE.e_BB_TYPE_EndOfArray;
                case "State":
                    return e_BB_TYPE.e_BB_TYPE_State;
                case "Measure":
                    return e_BB_TYPE.e_BB_TYPE_Measure;
                case "ParValueConf":
                    return e_BB_TYPE.e_BB_TYPE_ParValueConf;
                case "ParValueRun":
                    return e_BB_TYPE.e_BB_TYPE_ParValueRun;
                case "Custom":
                default:
                    return e_BB_TYPE.e_BB_TYPE_Custom;
            }
        }
        //----------------------------------------------------------------------
        static public e_BB_DATATYPE e_GetDataType(String str_Type)
        {
            // Every unmatched label becomes f32, e.g. "U8", "float", "iq0_32", "iq31_32" or
            // "iq16_16". The 32-bit IQ labels run from iq1_32 to iq30_32, and the 16-bit ones from
            // iq1_16 to iq15_16.
            switch (str_Type)
            {
                // Plain integer, string, flags and qFormat types have no fractional bits of their
                // own here. GetIQscale returns 1 for each of them.
                case "u8":
                    return e_BB_DATATYPE.e_BB_DATATYPE_u8;
                case "s8":
                    return e_BB_DATATYPE.e_BB_DATATYPE_s8;
                case "u16":
                    return e_BB_DATATYPE.e_BB_DATATYPE_u16;
                case "s16":
                    return e_BB_DATATYPE.e_BB_DATATYPE_s16;
                case "u32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_u32;
                case "s32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_s32;
                case "f32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_f32;
                case "string":
                    return e_BB_DATATYPE.e_BB_DATATYPE_string;
                case "flags":
                    return e_BB_DATATYPE.e_BB_DATATYPE_flags;
                case "qFormat":
                    return e_BB_DATATYPE.e_BB_DATATYPE_qFormat;
                case "iq1_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq1_32;
                case "iq2_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq2_32;
                case "iq3_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq3_32;
                case "iq4_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq4_32;
                case "iq5_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq5_32;
                case "iq6_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq6_32;
                case "iq7_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq7_32;
                case "iq8_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq8_32;
                case "iq9_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq9_32;
                case "iq10_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq10_32;
                case "iq11_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq11_32;
                case "iq12_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq12_32;
                case "iq13_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq13_32;
                case "iq14_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq14_32;
                case "iq15_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq15_32;
                case "iq16_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq16_32;
                case "iq17_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq17_32;
                case "iq18_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq18_32;
                case "iq19_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq19_32;
                case "iq20_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq20_32;
                case "iq21_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq21_32;
                case "iq22_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq22_32;
                case "iq23_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq23_32;
                case "iq24_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq24_32;
                case "iq25_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq25_32;
                case "iq26_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq26_32;
                case "iq27_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq27_32;
                case "iq28_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq28_32;
                case "iq29_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq29_32;
                case "iq30_32":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq30_32;
                case "iq1_16":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq1_16;
                case "iq2_16":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq2_16;
                case "iq3_16":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq3_16;
                case "iq4_16":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq4_16;
                case "iq5_16":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq5_16;
                case "iq6_16":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq6_16;
                case "iq7_16":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq7_16;
                case "iq8_16":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq8_16;
                case "iq9_16":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq9_16;
                case "iq10_16":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq10_16;
                case "iq11_16":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq11_16;
                case "iq12_16":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq12_16;
                case "iq13_16":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq13_16;
                case "iq14_16":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq14_16;
                case "iq15_16":
                    return e_BB_DATATYPE.e_BB_DATATYPE_iq15_16;
                // Falling back to f32 means an unrecognised type is still handled as a number
                // rather than rejected.
                default:
                    return e_BB_DATATYPE.e_BB_DATATYPE_f32;
            }
        }
        //----------------------------------------------------------------------
        static public Double GetIQscale(e_BB_DATATYPE e_Type)
        {
            // Starting at 1 is what makes every non-IQ type, including f32, u8, string, flags and
            // qFormat, come back unscaled, because none of them has a case below.
            Double d_scale = 1;
            switch (e_Type)
            {
                // Each step down the list halves the scale: n = 1 gives 0.5, n = 2 gives 0.25, and
                // so on, so the value always equals 2^-n.
                case e_BB_DATATYPE.e_BB_DATATYPE_iq1_32: d_scale = 0.5; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq2_32: d_scale = 0.25; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq3_32: d_scale = 0.125; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq4_32: d_scale = 0.0625; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq5_32: d_scale = 0.03125; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq6_32: d_scale = 0.015625; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq7_32: d_scale = 0.0078125; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq8_32: d_scale = 0.00390625; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq9_32: d_scale = 1.953125E-3; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq10_32: d_scale = 9.765625E-4; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq11_32: d_scale = 4.8828125E-4; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq12_32: d_scale = 0.000244140625; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq13_32: d_scale = 1.220703125E-4; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq14_32: d_scale = 6.103515625E-5; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq15_32: d_scale = 3.0517578125E-5; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq16_32: d_scale = 1.52587890625E-5; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq17_32: d_scale = 7.62939453125E-6; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq18_32: d_scale = 3.814697265625E-6; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq19_32: d_scale = 1.9073486328125E-6; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq20_32: d_scale = 9.5367431640625E-7; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq21_32: d_scale = 4.76837158203125E-7; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq22_32: d_scale = 2.384185791015625E-7; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq23_32: d_scale = 1.1920928955078125E-7; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq24_32: d_scale = 5.9604644775390625E-8; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq25_32: d_scale = 2.98023223876953125E-8; break;
                // From n = 26 on, the decimal literals are cut to about 18 significant digits.
                // Their error is far below half a Double ulp, so each one still parses to exactly
                // 2^-n.
                case e_BB_DATATYPE.e_BB_DATATYPE_iq26_32: d_scale = 1.49011611938476562E-8; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq27_32: d_scale = 7.45058059692382812E-9; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq28_32: d_scale = 3.72529029846191406E-9; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq29_32: d_scale = 1.86264514923095703E-9; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq30_32: d_scale = 9.31322574615478515E-10; break;

                // The 16-bit IQ types reuse the same scale as the 32-bit type with the same n.
                // Word width does not change the factor here, only which n values exist (1 to 15).
                case e_BB_DATATYPE.e_BB_DATATYPE_iq1_16: d_scale = 0.5; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq2_16: d_scale = 0.25; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq3_16: d_scale = 0.125; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq4_16: d_scale = 0.0625; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq5_16: d_scale = 0.03125; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq6_16: d_scale = 0.015625; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq7_16: d_scale = 0.0078125; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq8_16: d_scale = 0.00390625; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq9_16: d_scale = 1.953125E-3; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq10_16: d_scale = 9.765625E-4; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq11_16: d_scale = 4.8828125E-4; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq12_16: d_scale = 0.000244140625; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq13_16: d_scale = 1.220703125E-4; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq14_16: d_scale = 6.103515625E-5; break;
                case e_BB_DATATYPE.e_BB_DATATYPE_iq15_16: d_scale = 3.0517578125E-5; break;
            }
            // Because every case uses break and assigns before leaving, exactly one value is
            // returned, and no exception is raised for unexpected enum values.
            return d_scale;
        }
    }
    //##########################################################################
    public class BbHeader
    {
        /// <summary>
        /// Expected to hold one of the values e_GetMarker produces, e.g. e_BB_MARKER_LogRun0 for
        /// "LogRun Event0".
        /// </summary>
        public e_BB_MARKER e_Marker;
        public e_BB_NEVENT e_NumEvent;
        /// <summary>
        /// Kept as a field so the header keeps its slot next to u16_Decim; nothing here reads or
        /// writes it.
        /// </summary>
        public UInt16 u16_reserved;
        public UInt16 u16_Decim;

        /// <summary>
        /// u16_TableSize and u32_TableOffs are stored as given. They are not checked against each
        /// other or against any buffer.
        /// </summary>
        public UInt16 u16_TableSize;
        public UInt32 u32_TableOffs;

        // LogTimeStamp (lSB and MSB)
        public UInt32 u32_reserved;
        /// <summary>
        /// The array is created with the header, so both words exist and start at 0. Index 0 and 1
        /// must stay in the order the comment above gives.
        /// </summary>
        public UInt32[] u32_LogTimeStamp = new UInt32[2];
        /// <summary>
        /// The first index (0 to 3) selects one of four timestamps, and the second (0 or 1) selects
        /// one of its two 32-bit words, matching the two-word layout of u32_LogTimeStamp.
        /// </summary>
        public UInt32[,] u32_TrigTimeStamp = new UInt32[4, 2];
        /// <summary>
        /// The trigger setup uses the enums from e_GetType, e_GetDataType, e_GetTrigMode and
        /// e_GetTrigCond. As a struct, it is copied on assignment, so changing a copy does not
        /// change the header.
        /// </summary>
        public struct _st_Trig
        {
            public e_BB_TYPE e_Type;
            public e_BB_DATATYPE e_DataType;
            public UInt16 u16_Idx;
            public e_BB_TRIGMODE e_Mode;
            public e_BB_TRIGCOND e_Cond;
            /// <summary>
            /// A plain 16-bit count with no range check. Any value from 0 to 65535 can be stored.
            /// </summary>
            public UInt16 u16_PreTrig;
            public uVALUE_32bit u_Level;
        }
        /// <summary>
        /// new _st_Trig() leaves every field at its zero default. Until set, the enums hold
        /// whichever member has value 0.
        /// </summary>
        public _st_Trig st_Trig = new _st_Trig();
        /// <summary>
        /// A value slot has the same type, data type and index triple as the trigger, but without
        /// mode, condition or level.
        /// </summary>
        public struct _st_Value
        {
            public e_BB_TYPE e_Type;
            public e_BB_DATATYPE e_DataType;
            public UInt16 u16_Idx;
        }
        /// <summary>
        /// Always eight slots. Being struct elements, they are never null and start zeroed, and
        /// writing st_Value[i].u16_Idx changes the array element in place. An index outside 0 to 7
        /// throws IndexOutOfRangeException.
        /// </summary>
        public _st_Value[] st_Value = new _st_Value[8];
    
    }
    //##########################################################################
    //##########################################################################
}
