/*
 * Binds GUI controls to device parameters through reflection, loads parameter definitions and
 * saved values from XML into static lists, and reads and writes a unit's digital input and output
 * slot settings. Parameter_GUI pairs a Parameter_ID with IO_Object wrappers. The Set_*_Single
 * methods read the output wrapper's string, convert it to bytes and send it to the unit described
 * by a row of _UnitRows. On failure they call _EVENT_Op_Error. POWERCOM_Parameters.ID_LIST must be
 * filled by its XML loader before IsOk_Get_ID_FromList can match anything. DIN_Slots reads a
 * disable register first, then builds one DIN or DOUT per slot from parameters whose index is
 * offset by three per slot.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;

namespace RenviLin.Aurora
{
    public static partial class Aurora_GlobalSettings
    {
        public partial class Parameters_GUI
        {
            /// <summary>
            /// Chooses whether an operation targets one parameter or all of them; the underlying
            /// type is byte.
            /// </summary>
            public enum Op_Target_Par : byte
            {
                Single_Par = 0,
                All_Pars,
                /// <summary>
                /// Follows the real members, so its value is 2, the count of members before it.
                /// </summary>
                _LastVal_,
            };

            /// <summary>
            /// Chooses which units an operation targets: one unit, all units, or all units grouped
            /// by model.
            /// </summary>
            public enum Op_Target_Unit : byte
            {
                Single_Unit = 0,
                All_Units,
                All_Units_ByModel,
                /// <summary>
                /// Follows the real members, so its value is 3, the count of members before it.
                /// </summary>
                _LastVal_,
            };

            /// <summary>
            /// Ties one Parameter_ID to the GUI objects that show or edit it, plus the digit count
            /// used for display. Of its IO bindings, the methods shown here read only
            /// _Output_Object.
            /// </summary>
            public class Parameter_GUI
            {
                public Parameter_ID _ID;
                /// <summary>
                /// Number of decimal digits kept with the parameter; it is only stored here.
                /// </summary>
                public uint _DecimalDigits;
                /// <summary>
                /// Reflection binding used to show the parameter's value.
                /// </summary>
                public IO_Object _Input_Object;
                /// <summary>
                /// Reflection binding whose value Set_UserValue_Single and Set_RunTimeValue_Single
                /// read as a string before sending it.
                /// </summary>
                public IO_Object _Output_Object;
                /// <summary>
                /// Optional bindings; the constructor leaves each one null when its argument is
                /// omitted.
                /// </summary>
                public IO_Object _Input_Object_CONF;
                public IO_Object _Input_Object_RUN_TIME;
                public IO_Object _Input_Object_DEFAULT;
                public IO_Object _Input_Object_DEFAULT_BY_OBJ;

                /// <summary>
                /// Stores the arguments as given; null for any of the four trailing bindings means
                /// that view of the parameter has no control.
                /// </summary>
                public Parameter_GUI(Parameter_ID ID, uint DecimalDigits,
                                     IO_Object Input_Object, IO_Object Output_Object,
                                     IO_Object Input_Object_CONF = null,
                                     IO_Object Input_Object_RUN_TIME = null,
                                     IO_Object Input_Object_DEFAULT = null,
                                     IO_Object Input_Object_DEFAULT_BY_OBJ = null)
                {
                    _ID = ID;
                    _DecimalDigits = DecimalDigits;
                    _Input_Object = Input_Object;
                    _Output_Object = Output_Object;

                    _Input_Object_CONF = Input_Object_CONF;
                    _Input_Object_RUN_TIME = Input_Object_RUN_TIME;

                    _Input_Object_DEFAULT = Input_Object_DEFAULT;
                    _Input_Object_DEFAULT_BY_OBJ = Input_Object_DEFAULT_BY_OBJ;
                }

                /// <summary>
                /// Wraps an object and one of its public properties, looked up by name through
                /// reflection, so any control property can be read or written generically.
                /// </summary>
                public class IO_Object
                {
                    /// <summary>
                    /// Target instance whose property is read or written.
                    /// </summary>
                    private object _Object;
                    /// <summary>
                    /// Property metadata; null when the name given did not match a public property
                    /// of _Object's runtime type.
                    /// </summary>
                    private System.Reflection.PropertyInfo _PropertyInfo;

                    /// <summary>
                    /// Resolves the property on the object's runtime type at once; a null Object
                    /// throws NullReferenceException here.
                    /// </summary>
                    public IO_Object(object Object, string PropertyName)
                    {
                        _Object = Object;
                        _PropertyInfo = Object.GetType().GetProperty(PropertyName);
                    }

                    /// <summary>For the { IO = control, Prop = "PropertyName" } form: IO is set first.</summary>
                    public IO_Object()
                    {
                    }

                    /// <summary>
                    /// Replaces the target without re-resolving the property, so a property found
                    /// on one type stays in use for the new object.
                    /// </summary>
                    public object IO
                    {
                        get { return _Object; }
                        set { _Object = value; }
                    }

                    /// <summary>
                    /// The setter resolves the name against the current IO object, so IO must be
                    /// assigned before Prop, as in the initializer form; an unknown name stores
                    /// null.
                    /// </summary>
                    public string Prop
                    {
                        // Returns null when no property has been resolved, or when the name did
                        // not match.
                        get { return _PropertyInfo == null ? null : _PropertyInfo.Name; }
                        set { _PropertyInfo = _Object.GetType().GetProperty(value); }
                    }

                    /// <summary>
                    /// Throws NullReferenceException when no property was resolved; otherwise
                    /// returns the property's current value boxed as object.
                    /// </summary>
                    public object GetValue()
                    {
                        return _PropertyInfo.GetValue(_Object, null);
                    }

                    /// <summary>
                    /// Creates a new ToolTip on every call and attaches the text; the cast throws
                    /// InvalidCastException when the wrapped object is not a TextBox.
                    /// </summary>
                    public void SetTooltip(string text)
                    {
                        ToolTip TT = new ToolTip();
                        TT.SetToolTip((TextBox)_Object, text);
                    }

                    /// <summary>
                    /// Writes the property through reflection. Any exception is caught, such as a
                    /// value of the wrong type or an unresolved property, so the caller gets no
                    /// signal that nothing was written.
                    /// </summary>
                    public void SetValue(object Value)
                    {
                        try
                        {
                            _PropertyInfo.SetValue(_Object, Value, null);
                        }
                        catch
                        {
                            int tmp = 0; tmp++;
                        }
                    }
                }
            }

            /// <summary>
            /// Event data passed by reference to the step and error handlers, so a handler sees and
            /// can change the same instance the caller holds.
            /// </summary>
            public class EVENT_Struct
            {
                /// <summary>
                /// Index into _UnitRows of the unit being processed.
                /// </summary>
                public int _TargetUnitIndex;
                /// <summary>
                /// Parameter being processed; the Set_*_Single methods fill it in before talking to
                /// the unit.
                /// </summary>
                public Parameter_GUI _TargetPar;
                public Op_Type _Op_Type;
                /// <summary>
                /// Result of the last unit operation, compared with Op_Result.Ok to decide whether
                /// the error handler runs.
                /// </summary>
                public Op_Result _Op_Result;
                public bool _IsAbortPending = false;
                public string _UserText = "";
                public bool _IsUserTextToBeUsed = false;
            }

            /// <summary>
            /// Handlers take the event by ref so changes they make reach the caller's variable.
            /// </summary>
            public delegate void EVENT_Op_UnitStep(ref EVENT_Struct Event);
            public delegate void EVENT_Op_Error(ref EVENT_Struct Event);

            /// <summary>
            /// Sends the output control's text to a unit as the parameter's user value. The unit's
            /// address and serial number come from the Address and SN columns of
            /// _UnitRows[UnitIndex]. The output property must hold a string, or the cast throws.
            /// </summary>
            public void Set_UserValue_Single(ref
                                             EVENT_Struct Event, int UnitIndex, Parameter_GUI Par, bool IsServiceModeToBeManaged = false, Op_Access_TargetParameter_FormOptions FormOptions = Op_Access_TargetParameter_FormOptions.None)
            {
                byte[] Byte_ParValue;
                string ParValueStr;

                // Set before the write so the error handler can tell which parameter failed.
                Event._TargetPar = Par;

                ParValueStr = (string)Par._Output_Object.GetValue();
                // Parses the text into the byte form expected for this parameter's ID; e.g. a
                // numeric field showing "12" becomes its encoded bytes.
                Byte_ParValue = GS_GetParvalueBytes_FromStr(Par._ID, ParValueStr);
                // The row's Address must be stored as a byte and SN as a string, or these unboxing
                // casts throw InvalidCastException.
                Event._Op_Result = Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)_UnitRows[UnitIndex]["Address"],
                                                                                          (string)_UnitRows[UnitIndex]["SN"],
                                                                                          Par._ID, Byte_ParValue, IsServiceModeToBeManaged, FormOptions);
                // Only a non-Ok result reaches the error handler; the result stays in Event either
                // way for the caller to inspect.
                if (Event._Op_Result != Op_Result.Ok)
                {
                    // Any exception from the handler, including a null delegate, is caught so the
                    // caller continues.
                    try { _EVENT_Op_Error(ref Event); }
                    catch { }
                }
            }

            /// <summary>
            /// Same path as Set_UserValue_Single, but writes the run-time value and passes
            /// TargetNodeId through. No form options are sent, and the service-mode flag has no
            /// default here.
            /// </summary>
            public void Set_RunTimeValue_Single(ref EVENT_Struct Event, int UnitIndex, Parameter_GUI Par, bool IsServiceModeToBeManaged, byte TargetNodeId)
            {
                byte[] Byte_ParValue;
                string ParValueStr;

                Event._TargetPar = Par;

                ParValueStr = (string)Par._Output_Object.GetValue();
                Byte_ParValue = GS_GetParvalueBytes_FromStr(Par._ID, ParValueStr);

                // Result is stored in Event before the check so the handler and caller both see
                // it.
                Event._Op_Result = Aurora_GlobalSettings.GS_Set_TargetParameter_RunTimeValue((byte)_UnitRows[UnitIndex]["Address"],
                                                                                             (string)_UnitRows[UnitIndex]["SN"],
                                                                                             Par._ID, Byte_ParValue, IsServiceModeToBeManaged, TargetNodeId);
                if (Event._Op_Result != Op_Result.Ok)
                {
                    // Exceptions from the handler, or an unset handler, are caught and ignored.
                    try { _EVENT_Op_Error(ref Event); }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Holds the parameter definitions loaded from an XML table, used to look up Parameter_ID
        /// instances by index and data type.
        /// </summary>
        public static class POWERCOM_Parameters
        {
            public const string TABLE_Name = "POWERCOM_Parameters";

            public const string CH_Index = "Index";
            public const string CH_Data_Type = "Data_Type";
            public const string CH_Descriptor = "Descriptor";
            public const string CH_Measure_Unit = "Measure_Unit";

            /// <summary>
            /// Shared list filled by IsOk_Get_ID_LIST_FromXmlFile; IsOk_Get_ID_FromList searches
            /// it.
            /// </summary>
            public static List<Parameter_ID> ID_LIST = new List<Parameter_ID>();

            /// <summary>
            /// Returns false without touching ID_LIST when the file does not exist. Otherwise it
            /// builds a typed table schema, reads the XML into it and rebuilds ID_LIST with one
            /// POWERCOM-group Parameter_ID per row.
            /// </summary>
            public static bool IsOk_Get_ID_LIST_FromXmlFile(string FilePath)
            {
                System.IO.FileInfo f = new System.IO.FileInfo(FilePath);
                if (f.Exists == false)
                {
                    return false;
                }

                DataTable DT;
                DataColumn DC;
                Parameter_ID ID;
                try
                {
                    DT = new DataTable(TABLE_Name);

                    // The Index column is typed UInt16 and is the table's primary key, and the
                    // data type column is a byte. The loop below can unbox them directly only
                    // because of this schema.
                    DC = DT.Columns.Add(CH_Index, typeof(UInt16));
                    DT.PrimaryKey = new DataColumn[] { DC };
                    
                    DT.Columns.Add(CH_Data_Type, typeof(byte));
                    DT.Columns.Add(CH_Descriptor, typeof(string));
                    DT.Columns.Add(CH_Measure_Unit, typeof(string));

                    // Reads rows into the predefined columns; an exception here returns false
                    // before ID_LIST is cleared, so the old list remains.
                    DT.ReadXml(FilePath);

                    // Cleared only after the XML has loaded. An exception while filling still
                    // returns false, but leaves ID_LIST holding just the rows added so far.
                    ID_LIST.Clear();
                    foreach (DataRow DR in DT.Rows)
                    {
                        ID = new Parameter_ID();
                        // A row with no Index or Data_Type gives DBNull, and the cast throws; the
                        // outer catch then ends the whole load with false.
                        ID.Index = (ushort)DR[CH_Index];
                        ID.DataType = (byte)DR[CH_Data_Type];
                        ID._Owner._Group = Parameter_ID.Owner.Group.POWERCOM;
                        // Descriptor and measure unit are optional. A missing Descriptor skips
                        // both assignments, so the measure unit is not read either; the ID is
                        // still added.
                        try
                        {
                            ID.Descriptor_Str = (string)DR[CH_Descriptor];
                            ID.MeasureUnit_Str = (string)DR[CH_Measure_Unit];
                        }
                        catch
                        { }

                        ID_LIST.Add(ID);
                    }
                }
                catch
                {
                    return false;
                }

                return true;
            }

            /// <summary>
            /// Linear search of ID_LIST for the first entry whose Index and DataType both match. On
            /// a hit it stores that same list instance in PAR_ID, so changes to it affect the list
            /// entry. On no match it returns false and leaves PAR_ID unchanged.
            /// </summary>
            public static bool IsOk_Get_ID_FromList(UInt16 Index, byte DataType, ref Parameter_ID PAR_ID)
            {
                // Iterates a copy of the list, so a concurrent Clear or Add on ID_LIST does not
                // break the enumeration.
                foreach (Parameter_ID TMP in ID_LIST.ToArray())
                {
                    if (TMP.Index == Index && TMP.DataType == DataType)
                    {
                        PAR_ID = TMP;
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Loads saved parameter values from an XML table into ID_VAL_LIST, keeping every field as
        /// text.
        /// </summary>
        public static class SAVE_Values
        {
            /// <summary>
            /// One saved row as strings: index, data type, owner, and the plain, configuration and
            /// run-time values. Fields a loader does not read stay "".
            /// </summary>
            public class Parameter_ID_Value_Str
            {
                public string _Index_Str = "";
                public string _DataType_Str = "";
                public string _Owner_ID_Str = "";
                public string _Value_Str = "";
                public string _Value_Str_CONF = "";
                public string _Value_Str_RUN = "";
            }

            public const string TABLE_Name = "Parameters_Values";

            public const string CH_Index_Str = "Index_Str";
            public const string CH_ID_Str = "ID_Str";
            public const string CH_Data_Type_Str = "Data_Type_Str";
            public const string CH_Owner_ID_Str = "Owner_ID_Str";
            public const string CH_Value_Str = "Value_Str";
            public const string CH_Value_Str_CONF = "Value_Str_CONF";
            public const string CH_Value_Str_RUN = "Value_Str_RUN";

            /// <summary>
            /// Shared list rebuilt by whichever loader below ran last.
            /// </summary>
            public static List<Parameter_ID_Value_Str> ID_VAL_LIST = new List<Parameter_ID_Value_Str>();

            /// <summary>
            /// Reads all six string columns. Returns false when the file is absent, and also when
            /// reading fails or any of the six values is missing from a row, since DBNull cannot be
            /// cast to string. Failure after the Clear leaves a partly filled list.
            /// </summary>
            public static bool IsOk_Get_ID_VAL_LIST_FromXmlFile(string FilePath)
            {
                System.IO.FileInfo f = new System.IO.FileInfo(FilePath);
                if (f.Exists == false)
                {
                    return false;
                }

                DataTable DT;
                Parameter_ID_Value_Str ID_VAL;
                try
                {
                    DT = new DataTable(TABLE_Name);

                    DT.Columns.Add(CH_Index_Str, typeof(string));
                    DT.Columns.Add(CH_Data_Type_Str, typeof(string));
                    DT.Columns.Add(CH_Owner_ID_Str, typeof(string));
                    DT.Columns.Add(CH_Value_Str, typeof(string));
                    DT.Columns.Add(CH_Value_Str_CONF, typeof(string));
                    DT.Columns.Add(CH_Value_Str_RUN, typeof(string));

                    // An exception here returns false before the Clear, so the previous
                    // ID_VAL_LIST stays intact.
                    DT.ReadXml(FilePath);

                    ID_VAL_LIST.Clear();
                    foreach (DataRow DR in DT.Rows)
                    {
                        ID_VAL = new Parameter_ID_Value_Str();
                        ID_VAL._Index_Str = (string)DR[CH_Index_Str];
                        ID_VAL._DataType_Str = (string)DR[CH_Data_Type_Str];
                        ID_VAL._Owner_ID_Str = (string)DR[CH_Owner_ID_Str];
                        ID_VAL._Value_Str = (string)DR[CH_Value_Str];
                        ID_VAL._Value_Str_CONF = (string)DR[CH_Value_Str_CONF];
                        ID_VAL._Value_Str_RUN = (string)DR[CH_Value_Str_RUN];

                        ID_VAL_LIST.Add(ID_VAL);
                    }
                }
                catch
                {
                    return false;
                }

                return true;
            }

            /// <summary>
            /// Same as the full loader, but defines only the four core columns; _Value_Str_CONF and
            /// _Value_Str_RUN of each entry stay "".
            /// </summary>
            public static bool IsOk_Get_ID_VAL_LIST_Core_FromXmlFile(string FilePath)
            {
                System.IO.FileInfo f = new System.IO.FileInfo(FilePath);
                if (f.Exists == false)
                {
                    return false;
                }

                DataTable DT;
                Parameter_ID_Value_Str ID_VAL;
                try
                {
                    DT = new DataTable(TABLE_Name);

                    DT.Columns.Add(CH_Index_Str, typeof(string));
                    DT.Columns.Add(CH_Data_Type_Str, typeof(string));
                    DT.Columns.Add(CH_Owner_ID_Str, typeof(string));
                    DT.Columns.Add(CH_Value_Str, typeof(string));

                    // Failure before the Clear keeps the previous list; a row missing any of the
                    // four values throws on its cast and returns false.
                    DT.ReadXml(FilePath);

                    ID_VAL_LIST.Clear();
                    foreach (DataRow DR in DT.Rows)
                    {
                        ID_VAL = new Parameter_ID_Value_Str();
                        ID_VAL._Index_Str = (string)DR[CH_Index_Str];
                        ID_VAL._DataType_Str = (string)DR[CH_Data_Type_Str];
                        ID_VAL._Owner_ID_Str = (string)DR[CH_Owner_ID_Str];
                        ID_VAL._Value_Str = (string)DR[CH_Value_Str];

                        ID_VAL_LIST.Add(ID_VAL);
                    }
                }
                catch
                {
                    return false;
                }

                return true;
            }
        }

        public partial class DIN_Slots
        {
            /// <summary>
            /// Address and serial number of the unit whose slots are read and written.
            /// </summary>
            public byte _UNIT_Address;
            public string _UNIT_SN;

            /// <summary>
            /// Last disable registers read from the unit; a set bit n means slot n is disabled.
            /// They keep their previous value if a read fails.
            /// </summary>
            public uint _DIN_Disable_Register;
            public uint _DOUT_Disable_Register;

            public List<DIN> _DIN_List = new List<DIN>();
            public List<DOUT> _DOUT_List = new List<DOUT>();

            /// <summary>
            /// Talks to the unit during construction, reading the input slots and then the output
            /// slots.
            /// </summary>
            public DIN_Slots(byte UNIT_Address, string UNIT_SN, bool StopOnFirstAbsentSlot, bool StopOnFirstDisabledSlot)
            {
                _UNIT_Address = UNIT_Address;
                _UNIT_SN = UNIT_SN;

                DIN_Get(StopOnFirstAbsentSlot, StopOnFirstDisabledSlot);
                DOUT_Get(StopOnFirstAbsentSlot, StopOnFirstDisabledSlot);
            }

            /// <summary>
            /// Reads the DIN disable register, then builds slot objects for indices 0 through 15.
            /// If the register read fails it returns with an empty list. With both stop flags
            /// false, all 16 slots are added, absent or disabled ones included.
            /// </summary>
            public void DIN_Get(bool StopOnFirstAbsentSlot, bool StopOnFirstDisabledSlot)
            {
                Parameter_ID ID = null;
                Parameter_Value_Get ParValue = null;

                _DIN_List.Clear();

                ID = POWERCOM_StandardParameter_IDs.SUPERVISOR_DIN_DisableRegister.Clone();
                if (Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue(_UNIT_Address, _UNIT_SN,
                                                                           ID,
                                                                           ref ParValue) != Op_Result.Ok)
                {
                    return;
                }
                _DIN_Disable_Register = ParValue.UI32;

                // Both stop flags end the scan at the first matching slot instead of skipping it.
                // E.g. with StopOnFirstAbsentSlot and slots 0-2 present but slot 3 absent, the
                // list holds slots 0, 1 and 2.
                for (byte i = 0; i < 16; i++)
                {
                    DIN DIN_Now = new DIN(_UNIT_Address, _UNIT_SN, _DIN_Disable_Register, i);

                    if ((StopOnFirstAbsentSlot == true) && (DIN_Now._Present == false))
                    {
                        break;
                    }

                    if ((StopOnFirstDisabledSlot == true) && (DIN_Now._Enabled == false))
                    {
                        break;
                    }

                    _DIN_List.Add(DIN_Now);
                }
            }

            /// <summary>
            /// Same scan as DIN_Get, for outputs: an empty list when the DOUT disable register
            /// cannot be read, else up to 16 DOUT slots.
            /// </summary>
            public void DOUT_Get(bool StopOnFirstAbsentSlot, bool StopOnFirstDisabledSlot)
            {
                Parameter_ID ID = null;
                Parameter_Value_Get ParValue = null;

                _DOUT_List.Clear();

                ID = POWERCOM_StandardParameter_IDs.SUPERVISOR_DOUT_DisableRegister.Clone();
                if (Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue(_UNIT_Address, _UNIT_SN,
                                                                           ID,
                                                                           ref ParValue) != Op_Result.Ok)
                {
                    return;
                }
                _DOUT_Disable_Register = ParValue.UI32;

                for (byte i = 0; i < 16; i++)
                {
                    DOUT DOUT_Now = new DOUT(_UNIT_Address, _UNIT_SN, _DOUT_Disable_Register, i);

                    if ((StopOnFirstAbsentSlot == true) && (DOUT_Now._Present == false))
                    {
                        break;
                    }

                    if ((StopOnFirstDisabledSlot == true) && (DOUT_Now._Enabled == false))
                    {
                        break;
                    }

                    _DOUT_List.Add(DOUT_Now);
                }
            }

            /// <summary>
            /// Settings of one digital input slot, read from the unit in the constructor and
            /// written back by IsOk_Set.
            /// </summary>
            public class DIN
            {
                /// <summary>
                /// True only when the mode, debouncing and trigger reads all succeeded; an early
                /// return leaves it false.
                /// </summary>
                public bool _Present;
                public bool _Enabled;
                public Mode _Mode;
                /// <summary>
                /// Extra value carried when the raw mode is 65536 or more; 0 otherwise.
                /// </summary>
                public uint _Custom_Mode;

                public uint _Debouncing_Time_ms;
                public Trigger _Trigger;

                public byte _Slot_Index;

                /// <summary>
                /// Reads enable state from the given register, then the slot's mode, debouncing and
                /// trigger parameters. Each parameter index is the first slot's index plus 3 times
                /// Slot_Index, e.g. slot 2 uses the base index plus 6. A failed read returns early,
                /// leaving the remaining fields at their defaults.
                /// </summary>
                public DIN(byte Unit_Address, string Unit_SN, uint Disable_Register_Value, byte Slot_Index)
                {
                    _Slot_Index = Slot_Index;
                    Parameter_ID ID = null;
                    Parameter_Value_Get ParValue = null;

                    //Get Disable
                    if ((Disable_Register_Value & (1 << Slot_Index)) == 0) { _Enabled = true; }
                    
                    //Get Mode
                    ID = POWERCOM_StandardParameter_IDs.SUPERVISOR_DIN_Slot_FIRST[0].Clone();
                    ID.Index += (ushort)(3 * Slot_Index);
                    if (Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue(Unit_Address, Unit_SN,
                                                                               ID,
                                                                               ref ParValue) != Op_Result.Ok)
                    {
                        return;
                    }

                    // Values of 65536 and up mean a custom mode; e.g. 65539 gives Mode.Custom with
                    // _Custom_Mode 3. Smaller values are cast straight to Mode, even ones with no
                    // named member.
                    if (ParValue.UI32 >= 65536)
                    {
                        _Mode = Mode.Custom;
                        _Custom_Mode = ParValue.UI32 - 65536;
                    }
                    else
                    {
                        _Mode = (Mode)ParValue.UI32;
                        _Custom_Mode = 0;
                    }

                    //Get Debouncing
                    ID = POWERCOM_StandardParameter_IDs.SUPERVISOR_DIN_Slot_FIRST[2].Clone();
                    ID.Index += (ushort)(3 * Slot_Index);
                    if (Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue(Unit_Address, Unit_SN,
                                                                               ID,
                                                                               ref ParValue) != Op_Result.Ok)
                    {
                        return;
                    }
                    _Debouncing_Time_ms = ParValue.UI32;

                    //Get Trigger
                    ID = POWERCOM_StandardParameter_IDs.SUPERVISOR_DIN_Slot_FIRST[1].Clone();
                    ID.Index += (ushort)(3 * Slot_Index);
                    if (Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue(Unit_Address, Unit_SN,
                                                                               ID,
                                                                               ref ParValue) != Op_Result.Ok)
                    {
                        return;
                    }
                    // Trigger is the last value set before _Present, so a present slot always has
                    // a non-null _Trigger.
                    _Trigger = new Trigger(ParValue.UI32);

                    _Present = true;
                }

                /// <summary>
                /// Puts the unit in service mode, then writes the disable register, mode, trigger
                /// and debouncing in that order. Each write runs only if the previous one
                /// succeeded. Service mode is switched off at the end whatever happened, and the
                /// result is true only if every write returned Ok.
                /// </summary>
                public bool IsOk_Set(byte Unit_Address, string Unit_SN,
                                     uint Disable_Register_Value,
                                     bool Set_Enable, Mode Set_Mode,
                                     uint Set_Debouncing_Time_ms, Trigger Set_Trigger)
                {
                    // Service mode is managed here around the whole sequence, so each write below
                    // passes false for the service-mode flag.
                    AuroraComm.SetValues.UnitServiceMode(Unit_Address, Unit_SN, true);
                    Parameter_ID ID = null;
                    uint Val32 = 0;
                    bool aux = true;

                    //Set Disable
                    Val32 = Disable_Register_Value;
                    if (Set_Enable == false)
                    {
                        Val32 |= ((uint)1 << _Slot_Index);
                    }
                    else
                    {
                        Val32 &= ~((uint)1 << _Slot_Index);
                    }
                    ID = POWERCOM_StandardParameter_IDs.SUPERVISOR_DIN_DisableRegister.Clone();
                    if (Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue(Unit_Address, Unit_SN,
                                                                               ID,
                                                                               Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ID, Val32.ToString()),
                                                                               false, Op_Access_TargetParameter_FormOptions.None) != Op_Result.Ok)
                    {
                        aux = false;
                    }
                    else
                    {
                        //Set Mode
                        Val32 = (uint)Set_Mode;
                        ID = POWERCOM_StandardParameter_IDs.SUPERVISOR_DIN_Slot_FIRST[0].Clone();
                        ID.Index += (ushort)(3 * _Slot_Index);
                        if (Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue(Unit_Address, Unit_SN,
                                                                                   ID,
                                                                                   Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ID, Val32.ToString()),
                                                                                   false, Op_Access_TargetParameter_FormOptions.None) != Op_Result.Ok)
                        {
                            aux = false;
                        }
                        else
                        {
                            //Set Trigger
                            Val32 = 0;
                            // Packs the trigger flags into the bits Trigger's constructor decodes:
                            // 1 polarity high, 2 low-to-high, 4 high-to-low. E.g. high polarity
                            // with a high-to-low transition gives 5.
                            if (Set_Trigger._Polarity_High == true) { Val32 |= 0x0001; }
                            if (Set_Trigger._Transition_LowToHigh == true) { Val32 |= 0x0002; }
                            if (Set_Trigger._Transition_HighToLow == true) { Val32 |= 0x0004; }
                            ID = POWERCOM_StandardParameter_IDs.SUPERVISOR_DIN_Slot_FIRST[1].Clone();
                            ID.Index += (ushort)(3 * _Slot_Index);
                            if (Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue(Unit_Address, Unit_SN,
                                                                                       ID,
                                                                                       Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ID, Val32.ToString()),
                                                                                       false, Op_Access_TargetParameter_FormOptions.None) != Op_Result.Ok)
                            {
                                aux = false;
                            }
                            else
                            {
                                //Set Debouncing
                                Val32 = Set_Debouncing_Time_ms;
                                ID = POWERCOM_StandardParameter_IDs.SUPERVISOR_DIN_Slot_FIRST[2].Clone();
                                ID.Index += (ushort)(3 * _Slot_Index);
                                if (Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue(Unit_Address, Unit_SN,
                                                                                           ID,
                                                                                           Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ID, Val32.ToString()),
                                                                                           false, Op_Access_TargetParameter_FormOptions.None) != Op_Result.Ok)
                                {
                                    aux = false;
                                }
                            }
                        }
                    }
                    AuroraComm.SetValues.UnitServiceMode(Unit_Address, Unit_SN, false);
                    return aux;
                }

                /// <summary>
                /// Decodes the trigger register bits into three flags; other bits are ignored. E.g.
                /// 6 sets both transition flags and leaves polarity low.
                /// </summary>
                public class Trigger
                {
                    public bool _Polarity_High;
                    public bool _Transition_LowToHigh;
                    public bool _Transition_HighToLow;

                    public Trigger(uint Register_Value)
                    {
                        if ((Register_Value & 0x0001) != 0) { _Polarity_High = true; }
                        if ((Register_Value & 0x0002) != 0) { _Transition_LowToHigh = true; }
                        if ((Register_Value & 0x0004) != 0) { _Transition_HighToLow = true; }
                    }
                }

                /// <summary>
                /// Values below 65536 name standard modes; Custom marks a raw value of 65536 or
                /// more.
                /// </summary>
                public enum Mode : uint
                {
                    None = 0,
                    Remote_Off = 1,
                    Stand_Alone = 2,
                    Input3 = 3,
                    Input4 = 4,
                    Input5 = 5,
                    Custom = 65536,
                }
            }

            public partial class DOUT
            {
                /// <summary>
                /// True only when the mode read succeeded.
                /// </summary>
                public bool _Present;
                public bool _Enabled;
                public Mode _Mode;
                public uint _Custom_Mode;

                public byte _Slot_Index;

                /// <summary>
                /// Reads the output slot's enable bit from the given register, then its mode
                /// parameter at the first slot's index plus 3 times Slot_Index. The raw mode is
                /// decoded as in DIN, e.g. 65540 gives Mode.Custom with _Custom_Mode 4.
                /// </summary>
                public DOUT(byte Unit_Address, string Unit_SN, uint Disable_Register_Value, byte Slot_Index)
                {
                    _Slot_Index = Slot_Index;
                    Parameter_ID ID = null;
                    Parameter_Value_Get ParValue = null;

                    //Get Disable
                    if ((Disable_Register_Value & (1 << Slot_Index)) == 0) { _Enabled = true; }

                    //Get Mode
                    ID = POWERCOM_StandardParameter_IDs.SUPERVISOR_DOUT_Slot_FIRST[0].Clone();
                    ID.Index += (ushort)(3 * Slot_Index);
                    if (Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue(Unit_Address, Unit_SN,
                                                                               ID,
                                                                               ref ParValue) != Op_Result.Ok)
                    {
                        return;
                    }

                    if (ParValue.UI32 >= 65536)
                    {
                        _Mode = Mode.Custom;
                        _Custom_Mode = ParValue.UI32 - 65536;
                    }
                    else
                    {
                        _Mode = (Mode)ParValue.UI32;
                        _Custom_Mode = 0;
                    }

                    _Present = true;
                }

                /// <summary>
                /// Output counterpart of DIN.IsOk_Set. Inside a service-mode window it writes the
                /// DOUT disable register, then the mode only if that write succeeded. It leaves
                /// service mode whatever the outcome and returns true only when both writes
                /// returned Ok.
                /// </summary>
                public bool IsOk_Set(byte Unit_Address, string Unit_SN,
                                     uint Disable_Register_Value,
                                     bool Set_Enable, Mode Set_Mode)
                {
                    AuroraComm.SetValues.UnitServiceMode(Unit_Address, Unit_SN, true);
                    Parameter_ID ID = null;
                    uint Val32 = 0;
                    bool aux = true;

                    //Set Disable
                    Val32 = Disable_Register_Value;
                    if (Set_Enable == false)
                    {
                        Val32 |= ((uint)1 << _Slot_Index);
                    }
                    else
                    {
                        Val32 &= ~((uint)1 << _Slot_Index);
                    }
                    ID = POWERCOM_StandardParameter_IDs.SUPERVISOR_DOUT_DisableRegister.Clone();
                    if (Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue(Unit_Address, Unit_SN,
                                                                               ID,
                                                                               Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ID, Val32.ToString()),
                                                                               false, Op_Access_TargetParameter_FormOptions.None) != Op_Result.Ok)
                    {
                        aux = false;
                    }
                    else
                    {
                        //Set Mode
                        Val32 = (uint)Set_Mode;
                        ID = POWERCOM_StandardParameter_IDs.SUPERVISOR_DOUT_Slot_FIRST[0].Clone();
                        ID.Index += (ushort)(3 * _Slot_Index);
                        if (Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue(Unit_Address, Unit_SN,
                                                                                   ID,
                                                                                   Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ID, Val32.ToString()),
                                                                                   false, Op_Access_TargetParameter_FormOptions.None) != Op_Result.Ok)
                        {
                            aux = false;
                        }
                    }

                    // Runs on both the success and the failure path, so the unit does not stay in
                    // service mode after a failed write.
                    AuroraComm.SetValues.UnitServiceMode(Unit_Address, Unit_SN, false);
                    return aux;
                }
            }
        }
    }
}
