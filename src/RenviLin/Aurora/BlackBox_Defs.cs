using System;
using System.Runtime.InteropServices;

namespace RenviLin.Aurora
{
    // Black box header codes, as stored byte by byte in the unit's black box header
    // Stop writes 1, Run 0x10 (logging, event 0 next), Init 0xFF
    public enum e_BB_MARKER : byte
    {
        e_BB_MARKER_Empty = 0x00,
        e_BB_MARKER_LogStop = 0x01,
        e_BB_MARKER_LogRun0 = 0x10,
        e_BB_MARKER_LogRun1 = 0x11,
        e_BB_MARKER_LogRun2 = 0x12,
        e_BB_MARKER_LogRun3 = 0x13,
        e_BB_MARKER_LogInit = 0xFF
    }

    // Number of events: the raw header byte (files keep the number after the prefix)
    public enum e_BB_NEVENT : byte
    {
        e_BB_NEVENT_0,
        e_BB_NEVENT_1,
        e_BB_NEVENT_2,
        e_BB_NEVENT_3,
        e_BB_NEVENT_4
    }

    // By position: the variable lists State, Measure, ParConf, ParRun, Custom; EndOfArray last (no list)
    public enum e_BB_TYPE : byte
    {
        e_BB_TYPE_State,
        e_BB_TYPE_Measure,
        e_BB_TYPE_ParValueConf,
        e_BB_TYPE_ParValueRun,
        e_BB_TYPE_Custom,
        e_BB_TYPE_EndOfArray
    }

    public enum e_BB_DATATYPE : byte
    {
        e_BB_DATATYPE_u8,
        e_BB_DATATYPE_s8,
        e_BB_DATATYPE_u16,
        e_BB_DATATYPE_s16,
        e_BB_DATATYPE_u32,
        e_BB_DATATYPE_s32,
        e_BB_DATATYPE_f32,
        e_BB_DATATYPE_string,
        e_BB_DATATYPE_flags,
        e_BB_DATATYPE_qFormat,
        e_BB_DATATYPE_iq1_32,
        e_BB_DATATYPE_iq2_32,
        e_BB_DATATYPE_iq3_32,
        e_BB_DATATYPE_iq4_32,
        e_BB_DATATYPE_iq5_32,
        e_BB_DATATYPE_iq6_32,
        e_BB_DATATYPE_iq7_32,
        e_BB_DATATYPE_iq8_32,
        e_BB_DATATYPE_iq9_32,
        e_BB_DATATYPE_iq10_32,
        e_BB_DATATYPE_iq11_32,
        e_BB_DATATYPE_iq12_32,
        e_BB_DATATYPE_iq13_32,
        e_BB_DATATYPE_iq14_32,
        e_BB_DATATYPE_iq15_32,
        e_BB_DATATYPE_iq16_32,
        e_BB_DATATYPE_iq17_32,
        e_BB_DATATYPE_iq18_32,
        e_BB_DATATYPE_iq19_32,
        e_BB_DATATYPE_iq20_32,
        e_BB_DATATYPE_iq21_32,
        e_BB_DATATYPE_iq22_32,
        e_BB_DATATYPE_iq23_32,
        e_BB_DATATYPE_iq24_32,
        e_BB_DATATYPE_iq25_32,
        e_BB_DATATYPE_iq26_32,
        e_BB_DATATYPE_iq27_32,
        e_BB_DATATYPE_iq28_32,
        e_BB_DATATYPE_iq29_32,
        e_BB_DATATYPE_iq30_32,
        e_BB_DATATYPE_iq1_16,
        e_BB_DATATYPE_iq2_16,
        e_BB_DATATYPE_iq3_16,
        e_BB_DATATYPE_iq4_16,
        e_BB_DATATYPE_iq5_16,
        e_BB_DATATYPE_iq6_16,
        e_BB_DATATYPE_iq7_16,
        e_BB_DATATYPE_iq8_16,
        e_BB_DATATYPE_iq9_16,
        e_BB_DATATYPE_iq10_16,
        e_BB_DATATYPE_iq11_16,
        e_BB_DATATYPE_iq12_16,
        e_BB_DATATYPE_iq13_16,
        e_BB_DATATYPE_iq14_16,
        e_BB_DATATYPE_iq15_16
    }

    public enum e_BB_TRIGMODE : byte
    {
        e_BB_TRIGMODE_Continuos,
        e_BB_TRIGMODE_Single,
        e_BB_TRIGMODE_Toggle
    }

    public enum e_BB_TRIGCOND : byte
    {
        e_BB_TRIGCOND_Rising,
        e_BB_TRIGCOND_Falling,
        e_BB_TRIGCOND_RisFal,
        e_BB_TRIGCOND_Equal,
        e_BB_TRIGCOND_Diff,
        e_BB_TRIGCOND_Mask,
        e_BB_TRIGCOND_None
    }

    // The unit processor that holds the black box (intercom node id)
    public enum e_BB_DEVICE_ID : byte
    {
        e_BB_DEVICE_ID_Booster = 0x41,
        e_BB_DEVICE_ID_Inverter = 0x42
    }

    // One 32-bit word read as any of the black box data types (low bytes first)
    [StructLayout(LayoutKind.Explicit)]
    public struct uVALUE_32bit
    {
        [FieldOffset(0)] public UInt32 u32;
        [FieldOffset(0)] public Int32 s32;
        [FieldOffset(0)] public float f32;
        [FieldOffset(0)] public UInt16 u16_Byte0;
        [FieldOffset(0)] public Int16 s16_Byte0;
        [FieldOffset(0)] public byte u8_Byte0;
        [FieldOffset(0)] public sbyte s8_Byte0;
    }
}
