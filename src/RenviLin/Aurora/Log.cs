/*
 * Turns trigger-condition text into a byte-sized enum by exact string match, with Rising as the
 * fallback.
 */
using System.Windows.Forms;
using RenviLin.Aurora;

namespace RenviLin.Aurora
{
    public class Log
    {
        // Converts a trigger condition name into its enumerated value
        public static e_LOG_TRIGCOND e_GetTrigCond(string str_Type)
        {
            // The match is exact and case-sensitive, so "rising" or " Rising" falls through to
            // default.
            switch (str_Type) {
                case "Rising":
                    return e_LOG_TRIGCOND.e_LOG_TRIGCOND_Rising;
                case "Falling":
                    return e_LOG_TRIGCOND.e_LOG_TRIGCOND_Falling;
                case "RisFal":
                    return e_LOG_TRIGCOND.e_LOG_TRIGCOND_RisFal;
                case "Equl":
                    return e_LOG_TRIGCOND.e_LOG_TRIGCOND_Equl;
                case "Diff":
                    return e_LOG_TRIGCOND.e_LOG_TRIGCOND_Diff;
                case "Mask":
                    return e_LOG_TRIGCOND.e_LOG_TRIGCOND_Mask;
                case "None":
                    return e_LOG_TRIGCOND.e_LOG_TRIGCOND_None;
                // Null and unknown names both yield Rising, which callers cannot tell apart from a
                // real "Rising".
                default:
                    // no matches
                    return e_LOG_TRIGCOND.e_LOG_TRIGCOND_Rising;
            };
        }     
    }

    /// <summary>
    /// Members take implicit byte values 0 through 6 in declaration order, from Rising at 0 to None
    /// at 6, so reordering them changes every stored value.
    /// </summary>
    public enum e_LOG_TRIGCOND : byte
    {
        e_LOG_TRIGCOND_Rising,
        e_LOG_TRIGCOND_Falling,
        e_LOG_TRIGCOND_RisFal,
        e_LOG_TRIGCOND_Equl,
        e_LOG_TRIGCOND_Diff,
        e_LOG_TRIGCOND_Mask,
        e_LOG_TRIGCOND_None
    }
}
