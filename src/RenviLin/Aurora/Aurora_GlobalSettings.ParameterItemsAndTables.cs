/*
 * Decodes fixed-layout byte records for parameter IDs, parameter configurations, user parameters,
 * the settings index and the country table, and drives per-unit reads of parameter values into GUI
 * input objects. Each record class is built from a byte array and a start offset, and nested
 * classes take their slice at fixed offsets from that start, so a caller places items by stepping
 * the offset by the item size. Parameters_GUI holds unit rows and a list of Parameter_GUI entries.
 * Operation filters units and parameters, then calls Get_UserValue_Single, which reports failures
 * through _EVENT_Op_Error and writes the formatted text into the entry's input objects.
 */
using System;
using System.Data;
using System.Collections.Generic;


namespace RenviLin.Aurora
{
    public static partial class Aurora_GlobalSettings
    {
        public partial class Parameter_ID
        {
        public Owner _Owner = new Owner();
        public string Descriptor_Str = "";
        public string MeasureUnit_Str = "";
            
	        /// <summary>
	        /// Decoded owner byte of a parameter ID: _GroupByte keeps the raw byte, and _Group and
	        /// _SharingMask are split from it.
	        /// </summary>
	        public class Owner
	        {
            public Group _Group;
            public byte _SharingMask;
            public byte _GroupByte;
            public Node_ID _Node_ID = Node_ID.POW_Supervisor;
	        	/// <summary>
	        	/// Members match the top bit of the owner byte, so the masked value (0x00 or 0x80)
	        	/// casts to exactly one of them.
	        	/// </summary>
	        	public enum Group : byte
                {
                    POWERCOM = 0, //0b0......
                    INTERCOM = 128//0b1......
                }
            }
            /// <summary>
            /// Numbering of value types on the INTERCOM side; Properties reads a byte as this type
            /// for its data-sharing entry.
            /// </summary>
            public enum DataType_INTERCOM : byte
            {
                DATA_TYPE_Float = 0,
                DATA_TYPE_UInt32 = 10,
                DATA_TYPE_UInt16 = 11,
                DATA_TYPE_UInt8 = 12,
                DATA_TYPE_DateTimeSecs = 20,
                DATA_TYPE_IP_Addr = 30,
                DATA_TYPE_Flags = 40,
                DATA_TYPE_Int32 = 100,
                DATA_TYPE_Int16 = 101,
                DATA_TYPE_Int8 = 102,
                DATA_TYPE_TextStr = 110,
                DATA_TYPE_Bool = 120
            }
            /// <summary>
            /// Numbering of value types on the POWERCOM side, with codes that differ from the
            /// INTERCOM ones for the same kind of value.
            /// </summary>
            public enum DataType_POWERCOM : byte
            {
	            DATA_TYPE_UInt8 = 0x00,     //pUINT8
	            DATA_TYPE_Int8 = 0x01,      //pINT8
	            DATA_TYPE_UInt16 = 0x02,    //pUINT16
	            DATA_TYPE_Int16 = 0x03,     //pINT16
	            DATA_TYPE_UInt32 = 0x04,    //pUINT32
	            DATA_TYPE_Int32 = 0x05,     //pINT32
	            DATA_TYPE_Float = 0x06,     //float
	            DATA_TYPE_String = 0x07,    //pSTRING (null terminated)
	            DATA_TYPE_Flags = 0x08,     //pFLAGS
	            DATA_TYPE_AlarmConf = 0x0A, //pT_ALARMCONF
            }
        }
        /// <summary>
        /// Decodes a 5-byte parameter ID: index (2 bytes), data type (1), owner byte (1) and node
        /// ID (1).
        /// </summary>
        public class Parameter_ID_Get
        {
            public Parameter_ID ID;

            public Parameter_ID_Get(byte[] Parameter_ID_Get_Bytes, int StartIndex)
            {
                ID = new Parameter_ID();
                // BitConverter uses the machine's byte order; on a little-endian machine, bytes
                // 0x34, 0x12 give index 0x1234.
                ID.Index = BitConverter.ToUInt16(Parameter_ID_Get_Bytes, StartIndex);
                ID.DataType = Parameter_ID_Get_Bytes[StartIndex + 2];
                ID._Owner._GroupByte = Parameter_ID_Get_Bytes[StartIndex + 3];
                // Owner byte 0x85 gives sharing mask 0x05 (low seven bits) and group INTERCOM (top
                // bit 0x80); 0x05 alone gives POWERCOM with the same mask.
                ID._Owner._SharingMask = (byte)((Parameter_ID_Get_Bytes[StartIndex + 3] & 0x7F));
                ID._Owner._Group = (Parameter_ID.Owner.Group)((byte)(Parameter_ID_Get_Bytes[StartIndex + 3] & 0x80));
                ID._Owner._Node_ID = (Node_ID)(Parameter_ID_Get_Bytes[StartIndex + 4]);
                // Only POWERCOM IDs fetch a descriptor and measure unit, looked up by index and
                // data type; INTERCOM IDs keep both strings empty.
                switch (ID._Owner._Group)
                {
                    case Parameter_ID.Owner.Group.POWERCOM:
                        Parameter_ID pi = new Parameter_ID();
                        Aurora_GlobalSettings.POWERCOM_Parameters.IsOk_Get_ID_FromList(ID.Index, ID.DataType, ref pi);
                        ID.Descriptor_Str = pi.Descriptor_Str;
                        ID.MeasureUnit_Str = pi.MeasureUnit_Str;
                        break;
                    case Parameter_ID.Owner.Group.INTERCOM:
                        
                        break;
                }
            }
        }
        /// <summary>
        /// One parameter-list record: the 5-byte ID at offset 0, the configuration from offset 5 (a
        /// flag byte plus 22 bytes, ending at offset 27), and the properties from offset 28.
        /// </summary>
        public class ParameterList_Item
        {
        public Parameter_ID_Get _ID;
        public const int ParameterList_Item_SIZE = 45;
        public Configuration _Configuration;
        public Properties _Properties;

            /// <summary>
            /// PAR_ID, the user-parameter list, unit address, serial number and the processing flag
            /// pass through to formula decoding; the ID is parsed from these bytes separately.
            /// </summary>
            public ParameterList_Item(byte[] ParameterList_Item_Bytes, int StartIndex, Parameter_ID PAR_ID, UserParameter_Item[] USER_PARS_List, byte UnitAddress, string UnitSN, bool IsRequired_FormProcessing)
            {
                _ID = new Parameter_ID_Get(ParameterList_Item_Bytes, StartIndex);
                _Configuration = new Configuration(ParameterList_Item_Bytes, StartIndex + 5, PAR_ID, USER_PARS_List, UnitAddress, UnitSN, IsRequired_FormProcessing);
                _Properties = new Properties(ParameterList_Item_Bytes, StartIndex + 28);
            }

            /// <summary>
            /// Decodes the flag byte and then either a min/max range or a single formula value,
            /// according to the mode in that byte.
            /// </summary>
            public class Configuration
            {
            public Parameter_Mode _Mode;
            public bool _IsParRelatedToOthers;
            public bool _IsRangeToBeChecked;
            public bool _IsAutoValueLimitationEnabled;
            public bool _IsAutoValueResetEnabled;
            public Range _Range;
            public Value _Value;

                public Configuration(byte[] Conf_Bytes, int StartIndex, Parameter_ID PAR_ID, UserParameter_Item[] USER_PARS_List, byte UnitAddress, string UnitSN, bool IsRequired_FormProcessing)
                {
                    // The low three bits hold the mode; bits 3 to 6 are the four flags and bit 7
                    // is not read. A byte of 0x31 gives mode 1 with range check and auto
                    // limitation set.
                    _Mode = (Parameter_Mode)((byte)(Conf_Bytes[StartIndex] & 0x07));
                    if ((Conf_Bytes[StartIndex] & 0x08) != 0)
                        _IsParRelatedToOthers = true;
                    if ((Conf_Bytes[StartIndex] & 0x10) != 0)
                        _IsRangeToBeChecked = true;
                    if ((Conf_Bytes[StartIndex] & 0x20) != 0)
                        _IsAutoValueLimitationEnabled = true;
                    if ((Conf_Bytes[StartIndex] & 0x40) != 0)
                        _IsAutoValueResetEnabled = true;
                    // Modes other than MinMax, Form and Form_Req leave both _Range and _Value
                    // null, so readers must check for null.
                    switch (_Mode)
                    {
                        case Parameter_Mode.MinMax:
                            _Range = new Range(Conf_Bytes, StartIndex + 1, PAR_ID, USER_PARS_List, UnitAddress, UnitSN, IsRequired_FormProcessing);
                            break;
                        case Parameter_Mode.Form://ATTENTION): Only Form mode required to handle Conf_Bytes as 22bytes.
                        case Parameter_Mode.Form_Req:
                            _Value = new Value(Conf_Bytes, StartIndex + 1, PAR_ID, USER_PARS_List, UnitAddress, UnitSN, IsRequired_FormProcessing);
                            break;
                    }
                }

                /// <summary>
                /// Range area: MIN formula (9 bytes), MAX formula (9 bytes) and STEP value from
                /// offset 18, all relative to the byte after the flag byte.
                /// </summary>
                public class Range
                {
                public byte[] MIN_Form_Bytes = new byte[9];
                public string MIN_Form_String = "";
                /// <summary>
                /// These defaults, a value built from four zero bytes and NotAvailable, stay in
                /// place unless formula processing is requested.
                /// </summary>
                public Parameter_Value_Get MIN_Form_Process_Value = new Parameter_Value_Get(new byte[4], 0, false);
                public GS_Formula_Process_Result MIN_Form_Process_Result = GS_Formula_Process_Result.NotAvailable;
                public byte[] MAX_Form_Bytes = new byte[9];
                public string MAX_Form_String = "";
                public Parameter_Value_Get MAX_Form_Process_Value = new Parameter_Value_Get(new byte[4], 0, false);
                public GS_Formula_Process_Result MAX_Form_Process_Result = GS_Formula_Process_Result.NotAvailable;
                Parameter_Value_Get STEP;
                        
                    public Range(byte[] Range_Bytes, int StartIndex, Parameter_ID PAR_ID, UserParameter_Item[] USER_PARS_List, byte UnitAddress, string UnitSN, bool IsRequired_FormProcessing)
                    {
                        //MIN: ---------------------------------------------------------
                        for (int i = 0; i < 9; i++)
                            MIN_Form_Bytes[i] = Range_Bytes[StartIndex + i];
                        // The display string is built in every case; evaluation against the unit
                        // only happens when IsRequired_FormProcessing is true.
                        Aurora_GlobalSettings.GS_Formula_GetString(PAR_ID, 9, MIN_Form_Bytes, USER_PARS_List, ref MIN_Form_String);
                        if (IsRequired_FormProcessing) MIN_Form_Process_Result = Aurora_GlobalSettings.GS_Formula_Process(UnitAddress, UnitSN, PAR_ID, 9, MIN_Form_Bytes, USER_PARS_List, ref MIN_Form_Process_Value);
                        //MAX: ---------------------------------------------------------
                        for (int i = 0; i < 9; i++)
                            MAX_Form_Bytes[i] = Range_Bytes[StartIndex + i + 9];
                        Aurora_GlobalSettings.GS_Formula_GetString(PAR_ID, 9, MAX_Form_Bytes, USER_PARS_List, ref MAX_Form_String);
                        if (IsRequired_FormProcessing) MAX_Form_Process_Result = Aurora_GlobalSettings.GS_Formula_Process(UnitAddress, UnitSN, PAR_ID, 9, MAX_Form_Bytes, USER_PARS_List, ref MAX_Form_Process_Value);
                        //STEP: --------------------------------------------------------
                        STEP = new Parameter_Value_Get(Range_Bytes, StartIndex + 18, false);
                    }
                }
                /// <summary>
                /// Form modes store one formula in all 22 bytes that follow the flag byte.
                /// </summary>
                public class Value
                {
                public byte[] VAL_Form_Bytes = new byte[22];
                public string VAL_Form_String = "";
                public Parameter_Value_Get VAL_Form_Process_Value = new Parameter_Value_Get(new byte[4], 0, false);
                public GS_Formula_Process_Result VAL_Form_Process_Result = GS_Formula_Process_Result.NotAvailable;

                    public Value(byte[] Value_Bytes, int StartIndex, Parameter_ID PAR_ID, UserParameter_Item[] USER_PARS_List, byte UnitAddress, string UnitSN, bool IsRequired_FormProcessing)
                    {
                        for (int i = 0; i < 22; i++)
                            VAL_Form_Bytes[i] = Value_Bytes[StartIndex + i];
                        Aurora_GlobalSettings.GS_Formula_GetString(PAR_ID, 22, VAL_Form_Bytes, USER_PARS_List, ref VAL_Form_String);
                        if (IsRequired_FormProcessing) VAL_Form_Process_Result = Aurora_GlobalSettings.GS_Formula_Process(UnitAddress, UnitSN, PAR_ID, 22, VAL_Form_Bytes, USER_PARS_List, ref VAL_Form_Process_Value);
                    }
                }
            }
        
            /// <summary>
            /// Properties area: decimal digits at 0, measure unit at 1 to 5, brief descriptor at 6
            /// to 9, then data-sharing index, data type and priority at 10 to 12, and the load
            /// policy at 13.
            /// </summary>
            public class Properties
            {
                public INTERCOM_DataSharing _INTERCOM_DataSharing;
                public byte PredefinedLoadPolicy;
                string MeasureUnit = "";
                string BriefDescriptor = "";
                byte DecimalDigits;
                
                public Properties(byte[] Properties_Bytes, int StartIndex)
                {
                    DecimalDigits = (byte)Properties_Bytes[StartIndex];
                    // Each byte becomes one char with no trimming, so zero padding stays inside
                    // the string as '\0' characters.
                    for (int i = 0; i < 5; i++) MeasureUnit += (char)Properties_Bytes[StartIndex + 1 + i];
                    for (int i = 0; i < 4; i++) BriefDescriptor += (char)Properties_Bytes[StartIndex + 6 + i];

                    _INTERCOM_DataSharing = new INTERCOM_DataSharing();
                    _INTERCOM_DataSharing.Index = Properties_Bytes[StartIndex + 10];
                    _INTERCOM_DataSharing.DataType = (Parameter_ID.DataType_INTERCOM)Properties_Bytes[StartIndex + 11];
                    // Any nonzero byte counts as high priority.
                    if (Properties_Bytes[StartIndex + 12] != 0)
                        _INTERCOM_DataSharing.IsHighPriority = true;
                    PredefinedLoadPolicy = Properties_Bytes[StartIndex + 13];
                }

                public class INTERCOM_DataSharing
                {
                public byte Index;
                public Parameter_ID.DataType_INTERCOM DataType;
                public bool IsHighPriority;
                }
            }
        }
        /// <summary>
        /// One user-parameter record: the 5-byte ID at offset 0, the range at offset 5 and the
        /// values at offset 14.
        /// </summary>
        public class UserParameter_Item
        {
        public Parameter_ID_Get _ID;
        public const int UserParameter_Item_SIZE = 24;
        public Range _Range;
        public Values _Values;

            public UserParameter_Item(byte[] UserParameter_Item_Bytes, int StartIndex)
            {
                _ID = new Parameter_ID_Get(UserParameter_Item_Bytes, StartIndex);
                _Range = new Range(UserParameter_Item_Bytes, StartIndex + 5);
                _Values = new Values(UserParameter_Item_Bytes, StartIndex + 14);
            }

            public class Range
            {
            public Parameter_Mode _Mode;
            public bool _IsParRelatedToOthers;
            public bool _IsRangeToBeChecked;
            public bool _IsAutoValueLimitationEnabled;
            public bool _IsAutoValueResetEnabled;
            public Parameter_Value_Get _MAX;
            public Parameter_Value_Get _MIN;

                /// <summary>
                /// Same flag-byte layout as the configuration flags; the 4-byte MAX value follows
                /// at +1 and MIN at +5, so MAX comes first in the bytes.
                /// </summary>
                public Range(byte[] Conf_Bytes, int StartIndex)
                {
                    _Mode = (Parameter_Mode)((byte)(Conf_Bytes[StartIndex] & 0x07));
                    if ((Conf_Bytes[StartIndex] & 0x08) != 0)
                        _IsParRelatedToOthers = true;
                    if ((Conf_Bytes[StartIndex] & 0x10) != 0)
                        _IsRangeToBeChecked = true;
                    if ((Conf_Bytes[StartIndex] & 0x20) != 0)
                        _IsAutoValueLimitationEnabled = true;
                    if ((Conf_Bytes[StartIndex] & 0x40) != 0)
                        _IsAutoValueResetEnabled = true;
                    _MAX = new Parameter_Value_Get(Conf_Bytes, StartIndex + 1, false);
                    _MIN = new Parameter_Value_Get(Conf_Bytes, StartIndex + 5, false);
                }
            }
            /// <summary>
            /// USER value at +0 and DEFAULT value at +4 within the values area.
            /// </summary>
            public class Values
            {
            public Parameter_Value_Get USER;
            public Parameter_Value_Get DEFAULT;
            byte Marker;

                public Values(byte[] Values_Bytes, int StartIndex)
                {
                    USER = new Parameter_Value_Get(Values_Bytes, StartIndex, false);
                    DEFAULT = new Parameter_Value_Get(Values_Bytes, StartIndex + 4, false);
                    Marker = Values_Bytes[StartIndex + 5];
                }
            }
        }
        /// <summary>
        /// Table of contents of the settings: up to 70 grid records and up to 16 model records,
        /// each in a 23-byte slot.
        /// </summary>
        public class GS_Index
        {
            private const int GS_GRID_Records_NUM = 70;
            private const int GS_MODEL_Records_NUM = 16;
            public string GS_ID = "";
            public string GS_Version = "";
            public List<GS_GRID_Record> GRID_Records = new List<GS_GRID_Record>();
            public List<GS_MODEL_Record> MODEL_Records = new List<GS_MODEL_Record>();

            /// <summary>
            /// The header is a 4-char ID and a 4-char version. Grid slots of 23 bytes follow from
            /// offset 8.
            /// </summary>
            /// <summary>Empty index, before the unit is read.</summary>
            public GS_Index() { }
            public GS_Index(byte[] Index_Bytes, int StartIndex = 0)
            {
                for (int i = 0; i < 4; i++) GS_ID += ((char)Index_Bytes[StartIndex + i]);
                for (int i = 0; i < 4; i++) GS_Version += ((char)Index_Bytes[StartIndex + 4 + i]);

                for (int i = 0; i < GS_GRID_Records_NUM; i++)
                {
                    // A slot whose first two bytes are both 0xFF ends the grid list; later slots
                    // are not read even if they hold data.
                    if ((Index_Bytes[StartIndex + 8 + i * 23] == 0xFF) && (Index_Bytes[StartIndex + 9 + i * 23] == 0xFF)) break;
                    GRID_Records.Add(new GS_GRID_Record(Index_Bytes, StartIndex + 8 + i * 23));
                }

                for (int i = 0; i < GS_MODEL_Records_NUM; i++)
                {
                    // The model area starts at 8 + 1610, where 1610 = 70 × 23 slots, so its
                    // position does not depend on how many grid slots were valid. The same
                    // two-0xFF end marker applies.
                    if ((Index_Bytes[StartIndex + 8 + i * 23 + 1610] == 0xFF) && (Index_Bytes[StartIndex + 9 + i * 23 + 1610] == 0xFF)) break;
                    MODEL_Records.Add(new GS_MODEL_Record(Index_Bytes, StartIndex + 8 + i * 23 + 1610));
                }
            }
            public class GS_GRID_Record
            {
            private const int Descriptor_SIZE = 16;
            public GS_OBJECT_ID _ID;
            public string Descriptor = "";

                /// <summary>
                /// Grid record: 2 ID bytes, then a 16-char descriptor at +2, with each byte taken
                /// as one char.
                /// </summary>
                public GS_GRID_Record(byte[] Record_Bytes, int StartIndex)
                {
                    _ID = new GS_OBJECT_ID(Record_Bytes[StartIndex], Record_Bytes[StartIndex + 1]);
                    for (int i = 0; i < Descriptor_SIZE; i++)
                    Descriptor += ((char)Record_Bytes[StartIndex + 2 + i]);
                }
            }
            public class GS_MODEL_Record
            {
            private const int Descriptor_SIZE = 16;
            public GS_OBJECT_ID _ID;
            public byte _ID_External;
            public string Descriptor = "";
                
                /// <summary>
                /// Model record: 2 ID bytes, one external ID byte at +2, and a 16-char descriptor
                /// at +3.
                /// </summary>
                public GS_MODEL_Record(byte[] Record_Bytes, int StartIndex)
                {
                    _ID = new GS_OBJECT_ID(Record_Bytes[StartIndex], Record_Bytes[StartIndex + 1]);
                    _ID_External = Record_Bytes[StartIndex + 2];
                    for (int i = 0; i < Descriptor_SIZE; i++)
                        Descriptor += ((char)Record_Bytes[StartIndex + 3 + i]);
                }
            }
        }
        /// <summary>
        /// Fixed table of 256 three-byte items (768 bytes); there is no end marker, so all 256 are
        /// always added.
        /// </summary>
        public class GS_Country_Table
        {
        private const int Table_Items_NUM = 256;
        public List<Table_Item> Table_Items = new List<Table_Item>();
            public GS_Country_Table() { }
            /// <summary>
            /// Each item is a two-byte object ID followed by a language byte.
            /// </summary>
            public GS_Country_Table(byte[] Table_Bytes, int StartIndex = 0)
            {
                for (int i = 0; i < Table_Items_NUM; i++)
                    Table_Items.Add(new Table_Item(Table_Bytes, StartIndex + i * 3));
            }
            public class Table_Item
            {
            public GS_OBJECT_ID _ID;
            public byte _LANG_ID;
                public Table_Item(byte[] Item_Bytes, int StartIndex)
                {
                    _ID = new GS_OBJECT_ID(Item_Bytes[StartIndex], Item_Bytes[StartIndex + 1]);
                    _LANG_ID = Item_Bytes[StartIndex + 2];
                }
            }
        }
        public partial class Parameters_GUI
        {
        /// <summary>
        /// Each row must provide "TypeChar" and "Address" as boxed bytes and "SN" as a string; the
        /// casts below unbox them directly.
        /// </summary>
        DataRow[] _UnitRows;
        public EVENT_Op_Error _EVENT_Op_Error;
        public EVENT_Op_UnitStep _EVENT_Op_UnitStep;
        public List<Parameter_GUI> Parameter_GUI_List = new List<Parameter_GUI>();
            
            /// <summary>
            /// Operation reads _UnitRows.Length, so rows must be given here before any operation
            /// runs.
            /// </summary>
            public Parameters_GUI(DataRow[] UnitRows = null)
            {
                _UnitRows = UnitRows;
            }
            /// <summary>
            /// ToArray iterates over a copy, so the list can change during SetValue calls without
            /// breaking the loop.
            /// </summary>
            public void DEBUG_Get_All()
            {
                foreach (Parameter_GUI p in Parameter_GUI_List.ToArray())
                {
                    p._Input_Object.SetValue("INPUT");
                }
            }
            /// <summary>
            /// Copies each entry's input text to its output object.
            /// </summary>
            public void DEBUG_Set_All()
            {
                foreach (Parameter_GUI p in Parameter_GUI_List.ToArray())
                {
                    p._Output_Object.SetValue(p._Input_Object.GetValue());
                }
            }
            /// <summary>
            /// Performs Get operations for target unit/s and parameter/s
            /// For each Unit, for each Par, the single operation will be invoked.
            /// </summary>
            /// <param name="Object_ID">Used only by "Get DefaultValue by Object"</param>
            public void Operation(Op_Type _Op_Type, bool IsRequired_ConfValue, bool IsRequired_RunTimeValue, bool IsRequired_DefaultValue, bool IsRequired_DefaultByObjectValue, GS_Object_Type Object_Type, GS_OBJECT_ID Object_ID, Op_Target_Unit _Target_Unit, int SingleUnitIndex, char ModelChar, Op_Target_Par _Target_Par, Parameter_ID _Par_ID)
            {
                // Outer loop over units, inner loop over parameters; each unit that passes the
                // filter gets every selected parameter in list order.
                for (int UnitIndex = 0; UnitIndex < _UnitRows.Length; UnitIndex++)
                {
                    bool Is_Skip_Unit = true;
                    switch (_Target_Unit)
                    {
                        case Op_Target_Unit.Single_Unit:
                            if (UnitIndex == SingleUnitIndex) Is_Skip_Unit = false;
                            break;
                        case Op_Target_Unit.All_Units:
                            Is_Skip_Unit = false;
                            break;
                        case Op_Target_Unit.All_Units_ByModel:
                            // ModelChar is truncated to its low byte and compared with the row's
                            // model byte; a non-byte column value throws InvalidCastException.
                            if ((byte)_UnitRows[UnitIndex]["TypeChar"] == (byte)ModelChar) Is_Skip_Unit = false;
                            break;
                    }
                    if (Is_Skip_Unit) continue;//If the current unit is skipped, then, "continue" to next unit.
                    // Iterates a snapshot of the list, as in the debug methods.
                    foreach (Parameter_GUI Par in Parameter_GUI_List.ToArray())//For each Unit (In the outer loop), for each Par
                    {
                        bool Is_Skip_Par = true;
                        switch (_Target_Par)
                        {
                            case Op_Target_Par.Single_Par:
                                // A single parameter matches only when index, data type, the full
                                // owner byte (group and sharing mask) and node ID are all equal.
                                if ((Par._ID.Index == _Par_ID.Index) && (Par._ID.DataType == _Par_ID.DataType) && (Par._ID._Owner._GroupByte == _Par_ID._Owner._GroupByte) && (Par._ID._Owner._Node_ID == _Par_ID._Owner._Node_ID))
                                    Is_Skip_Par = false;
                            break;
                            case Op_Target_Par.All_Pars:
                                Is_Skip_Par = false;
                                break;
                        }
                        if (Is_Skip_Par) continue;//If the current par is skipped, then, "continue" to next par.
                        //Prepare the Event Struct before the single operation:
                        EVENT_Struct Event = new EVENT_Struct();
                        // Get_UserValue_Single overwrites this for each step it runs. The event is
                        // passed by ref so that flags set by the error handler, such as
                        // _IsAbortPending, are seen here.
                        Event._Op_Type = Op_Type.TargetPar_Get_UserValue; //Initial value, which indicate the current par parameter to work with.
                        Event._TargetUnitIndex = UnitIndex;
                        //****************Single operation for Par:*********************************************************
                        switch (_Op_Type)
                        {
                            // Only this operation type runs a step; other types build the event
                            // and do nothing. Afterwards, a pending abort breaks only the
                            // parameter loop, and the unit loop goes on to the next unit.
                            case Op_Type.TargetPar_Get_UserValue:
                                Get_UserValue_Single(ref Event, UnitIndex, Par, IsRequired_ConfValue, IsRequired_RunTimeValue, IsRequired_DefaultValue, IsRequired_DefaultByObjectValue, Object_Type, Object_ID, 0xFF);
                                break;
                        }
                        //********************* Abort Handling:***************
                        if (Event._IsAbortPending) break;
                    }
                }
            }
            /// <summary>
            /// Reads the user value, then optionally the configuration, run-time, default and
            /// default-by-object values. Each result is written to its own input object of Par, and
            /// the same Event and Value are reused across all steps.
            /// </summary>
            public void Get_UserValue_Single(ref EVENT_Struct Event, int UnitIndex, Parameter_GUI Par, bool IsRequired_ConfValue, bool IsRequired_RunTimeValue, bool IsRequired_DefaultValue, bool IsRequired_DefaultByObjectValue, GS_Object_Type Object_Type, GS_OBJECT_ID Object_ID, byte TargetNodeId, int TargetModuleIndex = -1)
            {
                Parameter_Value_Get Value = null;

                Event._TargetPar = Par;
                //TargetPar - GetUserValue:
                Event._Op_Type = Op_Type.TargetPar_Get_UserValue;
                // The unit is addressed by the row's address byte and serial string.
                Event._Op_Result = Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)_UnitRows[UnitIndex]["Address"], (string)_UnitRows[UnitIndex]["SN"], Par._ID, ref Value);
                // A handler exception is swallowed, including the NullReferenceException raised
                // when no handler is attached.
                if (Event._Op_Result != Aurora_GlobalSettings.Op_Result.Ok) try { _EVENT_Op_Error(ref Event); }
                catch { }
                // This step and the run-time one guard their formatting. A failure in either shows
                // "error" instead of throwing.
                try
                {
                    // The handler sets _IsUserTextToBeUsed, and it is not reset between steps, so
                    // once set, every later step in this call shows _UserText.
                    if (Event._IsUserTextToBeUsed)
                        Par._Input_Object.SetValue(Event._UserText);
                    else Par._Input_Object.SetValue(Aurora_GlobalSettings.GS_GetText_FromParValue(Par._ID, Value, Par._DecimalDigits));
                }
                catch { Par._Input_Object.SetValue("error"); }
                //TargetPar - Get_ConfValue:
                if (IsRequired_ConfValue)
                {
                    // _Op_Type is set before each call so the error handler can tell which step
                    // failed.
                    Event._Op_Type = Op_Type.TargetPar_Get_UserValue_Configuration;
                    // A module index given by the caller (0 and up) addresses that module; -1 keeps the owner's group byte.
                    Event._Op_Result = TargetModuleIndex < 0 ? Aurora_GlobalSettings.GS_Get_TargetParameter_Value_Configuration((byte)_UnitRows[UnitIndex]["Address"], (string)_UnitRows[UnitIndex]["SN"], Par._ID, TargetNodeId, ref Value)
                        : Aurora_GlobalSettings.GS_Get_TargetParameter_Value_Configuration((byte)_UnitRows[UnitIndex]["Address"], (string)_UnitRows[UnitIndex]["SN"], Par._ID, TargetNodeId, ref Value, (byte)TargetModuleIndex);
                    if (Event._Op_Result != Aurora_GlobalSettings.Op_Result.Ok) try { _EVENT_Op_Error(ref Event); }
                    catch { }
                    // This formatting is not wrapped in try, so an exception here leaves this
                    // method and Operation.
                    if (Event._IsUserTextToBeUsed)
                        Par._Input_Object_CONF.SetValue(Event._UserText);
                    else Par._Input_Object_CONF.SetValue(Aurora_GlobalSettings.GS_GetText_FromParValue(Par._ID, Value, Par._DecimalDigits));
                }
                //TargetPar - GetRunTimeValue:
                if (IsRequired_RunTimeValue)
                {
                    Event._Op_Type = Op_Type.TargetPar_Get_UserValue_RunTime;
                    // Same module choice as the configuration step; the cast keeps only the low
                    // byte, so a module index of 256 addresses module 0.
                    Event._Op_Result = TargetModuleIndex < 0 ? Aurora_GlobalSettings.GS_Get_TargetParameter_Value_RunTime((byte)_UnitRows[UnitIndex]["Address"], (string)_UnitRows[UnitIndex]["SN"], Par._ID, TargetNodeId, ref Value)
                        : Aurora_GlobalSettings.GS_Get_TargetParameter_Value_RunTime((byte)_UnitRows[UnitIndex]["Address"], (string)_UnitRows[UnitIndex]["SN"], Par._ID, TargetNodeId, ref Value, (byte)TargetModuleIndex);
                    if (Event._Op_Result != Aurora_GlobalSettings.Op_Result.Ok) try { _EVENT_Op_Error(ref Event); }
                    catch { }
                    try
                    {
                        if (Event._IsUserTextToBeUsed)
                            Par._Input_Object_RUN_TIME.SetValue(Event._UserText);
                        else Par._Input_Object_RUN_TIME.SetValue(Aurora_GlobalSettings.GS_GetText_FromParValue(Par._ID, Value, Par._DecimalDigits));
                    }
                    catch { Par._Input_Object_RUN_TIME.SetValue("error"); }
                }
                //TargetPar - Get_DefaultValue:
                if (IsRequired_DefaultValue)
                {
                    Event._Op_Type = Op_Type.TargetPar_Get_DefaultValue;
                    // Reads the default value; as in the configuration step, its formatting is not
                    // guarded.
                    Event._Op_Result = Aurora_GlobalSettings.GS_Get_TargetParameter_DefaultValue((byte)_UnitRows[UnitIndex]["Address"], (string)_UnitRows[UnitIndex]["SN"], Par._ID, ref Value);
                    if (Event._Op_Result != Aurora_GlobalSettings.Op_Result.Ok) try { _EVENT_Op_Error(ref Event); }
                    catch { }
                    if (Event._IsUserTextToBeUsed)
                        Par._Input_Object_DEFAULT.SetValue(Event._UserText);
                    else Par._Input_Object_DEFAULT.SetValue(Aurora_GlobalSettings.GS_GetText_FromParValue(Par._ID, Value, Par._DecimalDigits));
                }
                //TargetPar - Get_DefaultValue_ByObject:
                if (IsRequired_DefaultByObjectValue)
                {
                    bool Is_MarkerEqualObject = false;
                    Event._Op_Type = Op_Type.TargetPar_Get_DefaultByObjectValue;
                    Event._Op_Result = Aurora_GlobalSettings.GS_Get_TargetParameter_DefaultValue_ByObject((byte)_UnitRows[UnitIndex]["Address"], (string)_UnitRows[UnitIndex]["SN"], Par._ID, ref Value, Object_Type, Object_ID, ref Is_MarkerEqualObject);
                    // The text is built before the error handler runs, and it is built even when
                    // the read failed.
                    string s = Aurora_GlobalSettings.GS_GetText_FromParValue(Par._ID, Value, Par._DecimalDigits);
                    // A formatted value "12.5" becomes "12.5 / L" when the marker equals the
                    // object and "12.5 / N" otherwise.
                    if (Is_MarkerEqualObject) s += " / L"; else s += " / N";
                    if (Event._Op_Result != Aurora_GlobalSettings.Op_Result.Ok) try { _EVENT_Op_Error(ref Event); }
                    catch { }
                    // When the handler asks for its own text, that text replaces the suffixed
                    // value.
                    if (Event._IsUserTextToBeUsed)
                        Par._Input_Object_DEFAULT_BY_OBJ.SetValue(Event._UserText);
                    else Par._Input_Object_DEFAULT_BY_OBJ.SetValue(s);
                }
            }
        }
    }
}
