/*
 * Loads configuration and label files from one folder into static lookup tables: numbered label
 * arrays, alarm lists, energy-slot labels and per-variable settings that can differ by model.
 * FileIni_Initialize must run first. It stores the folder and allocates every table, including the
 * 256 empty VarListIni entries that FileIni_ReadVariableList writes into by index. FileIni_Load
 * then calls the readers in a fixed order and stops at the first one that returns a non-empty
 * error string. Lookup helpers such as IniVarList_Type pass a variable number and model byte
 * through the private ReadIniVarList, which returns a seven-string row. If the model is not found
 * it returns the first model's values, and if nothing is found it returns fixed defaults.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Windows;
using System.IO;
using static RenviLin.Aurora.AuroraData.AuroraInverterData;
using RenviLin.FileIni;

namespace RenviLin.FileIni
{
    /// <summary>
    /// Settings for one model of one variable, built from element j of the vector keys in a VARn
    /// section. The constructor sets numbers to zero and strings to empty, so a field whose INI
    /// element is empty keeps that value.
    /// </summary>
    public class stVarList_ModelIniValue
    {
        private string label;
        private int model_ID;
        private byte model_Char;
        private int  type_Var;
        private float tollerance_Val;
        private float convertion_Val;
        private int convertion_Type;
        private string default_ValString;

        public stVarList_ModelIniValue()
        {
            label = "";
            model_ID = 0;
            model_Char = 0;
            type_Var = 0;
            tollerance_Val = 0;
            convertion_Val = 0;
            convertion_Type = 0;
            default_ValString = "";
        }

        public string Label
        {
            set
            {
                label = value;
            }
            get
            {
                return label;
            }
        }

        /// <summary>
        /// Filled from a one-character string cast to byte, so only the low 8 bits of the character
        /// are kept. ReadIniVarList selects a model by comparing this byte to its model argument.
        /// </summary>
        public byte ModelChar
        {
            set
            {
                model_Char = value;
            }
            get
            {
                return model_Char;
            }
        }

        public int ModelID
        {
            set
            {
                model_ID = value;
            }
            get
            {
                return model_ID;
            }
        }

        public int TypeVar_Value
        {
            set
            {
                type_Var = value;
            }
            get
            {
                return type_Var;
            }
        }

        public float Tollerance_Value
        {
            set
            {
                tollerance_Val = value;
            }
            get
            {
                return tollerance_Val;
            }
        }

        public float Convertion_Value
        {
            set
            {
                convertion_Val = value;
            }
            get
            {
                return convertion_Val;
            }
        }

        public int ConvertionType_Value
        {
            set
            {
                convertion_Type = value;
            }
            get
            {
                return convertion_Type;
            }
        }
        public string Default_ValueString
        {
            set
            {
                default_ValString = value;
            }
            get
            {
                return default_ValString;
            }
        }


    }

    /// <summary>
    /// All models of one variable number. Models are appended to VarList in the order the
    /// Model_Char vector lists them, so VarList[0] is the first model, which ReadIniVarList and the
    /// parse fallbacks use as the default.
    /// </summary>
    public class FileIni_VariableList_Class:List <stVarList_ModelIniValue >
    {
        private int varId;
        private string label;
        public List<stVarList_ModelIniValue> VarList;

        public FileIni_VariableList_Class()
        {
            varId = 0;
            label = "";
            VarList = new List<stVarList_ModelIniValue>();

 
        }

        public int VarId
        {
            set
            {
                varId = value;
            }
            get
            {
                return varId;
            }
        }

        public string Label
        {
            set
            {
                label = value;
            }
            get
            {
                return label;
            }
        }

        /// <summary>
        /// Appends to the end, so on a freshly initialized entry the j-th model added sits at
        /// VarList[j], which is the index FileIni_ReadVariableList then uses to fill it.
        /// </summary>
        public void VarList_Add(stVarList_ModelIniValue val)
        {
            VarList.Add(val);
        }

    }

    /// <summary>
    /// One alarm row. A code whose Value vector has n elements produces n rows. A code with no
    /// Value elements produces one row with empty SubLabel, Value and Op. AlarmIndex keeps the
    /// alarm code, because the list position does not match it.
    /// </summary>
    public class FileIni_AlarmList_Class
    {
        public string Label;
        public string SubLabel;
        public string TypeValue;
        public string Value;
        public string Op;
        public int AlarmIndex;
    }

    public class FileIni_EnergySlot_Class
    {
        public string Label;
    }

    public class FileIni_EnergySlot_Class_ESS
    {
        public string Label;
    }

    internal static class FileIniClass
    {

        /// <summary>
        /// Positions in the seven-element row returned by ReadIniVarList, in the same order the row
        /// is filled; ROW_VAR_MAX is that row's length.
        /// </summary>
        public const int ROW_VAR_MODEL_ID = 0;
        public const int ROW_VAR_MODEL_CHAR = 1;
        public const int ROW_VAR_TYPE_VAR = 2;
        public const int ROW_VAR_TOLLERANCE_VALUE = 3;
        public const int ROW_VAR_CONVERTION_VALUE = 4;
        public const int ROW_VAR_CONVERTION_TYPE = 5;
        public const int ROW_VAR_DEFAULT_VALUE = 6;
        public const int ROW_VAR_MAX = 7 + 0;

        /// <summary>
        /// Type codes; here only TYPE_VAR_INTEGER is used, as the fallback row's type.
        /// </summary>
        public const int TYPE_VAR_INTEGER = 0; 
        public const int TYPE_VAR_FLOAT = 1;
        public const int TYPE_VAR_DOUBLE = 2;

        /// <summary>
        /// Conversion-type codes; here only CONVERT_TYPE_VAR_Q0 is used, as the fallback row's
        /// conversion type.
        /// </summary>
        public const int CONVERT_TYPE_VAR_Q0 = 0;
        public const int CONVERT_TYPE_VAR_Q13 = 13;
        public const int CONVERT_TYPE_VAR_Q14 = 14;
        public const int CONVERT_TYPE_VAR_Q15 = 15;

        /// <summary>
        /// Label arrays indexed by number. Initialization gives each one 256 empty slots.
        /// VarListLabel and GlobalSettingListLabel are later replaced by arrays whose length equals
        /// the line count of their file, so their length can differ from 256.
        /// </summary>
        public static string[] VarListLabel;
        public static string[] GlobalSettingListLabel;
        public static string[] GlobalStateListLabel;
        public static string[] GlobalStateInvListLabel;
        public static string[] GlobalStateDcDcListLabel;
        public static string[] CoreStateLabel;
        public static string[] GlobalStateListLabelSys;
        public static string[] GlobalStateStationListLabelSys;
        public static string[] ChargerStateListLabel;

        /// <summary>
        /// Folder prefix for every file FileIni_Load opens; a backslash and the file name are
        /// appended to it.
        /// </summary>
        public static string StrPathFolder = "";


        /// <summary>
        /// One entry per variable number, so VarListIni[n] holds section VARn.
        /// </summary>
        public static List <FileIni_VariableList_Class> VarListIni;
        public static List<FileIni_AlarmList_Class> AlarmListLabel;
        public static List<FileIni_AlarmList_Class> AlarmListLabel_Sys;
        public static List<FileIni_EnergySlot_Class> EnergySlot_Labels;
        public static List<FileIni_EnergySlot_Class_ESS> EnergySlot_Labels_ESS;

        /// <summary>
        /// Replaces every table with a new one, so calling it again discards loaded data. The alarm
        /// and energy-slot readers only append to their lists, so this reset is what keeps a second
        /// load from adding duplicate rows.
        /// </summary>
        public static void FileIni_Initialize(string strPathFolder)
        {
            VarListLabel = new string[256];
            GlobalSettingListLabel = new string[256];
            VarListIni = new List <FileIni_VariableList_Class>();
            AlarmListLabel = new List<FileIni_AlarmList_Class>();
            AlarmListLabel_Sys = new List<FileIni_AlarmList_Class>();
            EnergySlot_Labels = new List<FileIni_EnergySlot_Class>();
            EnergySlot_Labels_ESS = new List<FileIni_EnergySlot_Class_ESS>();
            GlobalStateListLabel = new string[256];
            GlobalStateInvListLabel = new string[256];
            GlobalStateDcDcListLabel = new string[256];
            CoreStateLabel = new string[256];
            GlobalStateListLabelSys = new string[256];
            GlobalStateStationListLabelSys = new string[256];
            ChargerStateListLabel = new string[256];

            StrPathFolder = strPathFolder;

            // All 256 VarListIni entries are created up front because FileIni_ReadVariableList
            // indexes VarListIni[var] directly; a variable number of 256 or more would throw
            // there.
            for ( int i=0 ; i < 256 ; i++)
            {
                VarListLabel[i] = "";
                GlobalSettingListLabel[i] = "";
                VarListIni.Add(new FileIni_VariableList_Class());
                GlobalStateListLabel[i] = "";
                GlobalStateInvListLabel[i] = "";
                GlobalStateDcDcListLabel[i] = "";
                CoreStateLabel[i] = "";
                GlobalStateListLabelSys[i] = "";
                GlobalStateStationListLabelSys[i] = "";
                ChargerStateListLabel[i] = "";
            }

        }

        /// <summary>
        /// Reads the ten files in order; on the first non-empty reader result it returns false and
        /// passes that text out in strErr. Files after a failure are not read. Tables filled before
        /// the failure keep their data. Some readers put "Error Message: " before their text and
        /// others return only the exception message. Exceptions that escape a reader are caught
        /// here and reported with the same prefix.
        /// </summary>
        public static bool FileIni_Load(out string strErr)
        {
            strErr = "";

            try
            {
                string path;

                path = StrPathFolder + "\\grid_tied_var_labels.ini";

                string ret = FileIni_ReadVarLabel(path);

 
                if (ret != "")
                {
                    strErr = ret;
                    return false;
                }

                path = StrPathFolder + "\\grid_tied_globalsetting_labels.ini";

                ret = FileIni_ReadGlobalSetting(path);

                if (ret != "")
                {
                    strErr = ret;
                    return false;
                }



                path = StrPathFolder + "\\grid_tied_var_list.ini";

                ret = FileIni_ReadVariableList(path);

                if (ret != "")
                {
                    strErr = ret;
                    return false;
                }

                path = StrPathFolder + "\\grid_tied_alarm_label.ini";

                ret = FileIni_ReadAlarmList(path);

                if (ret != "")
                {
                    strErr = ret;
                    return false;
                }


                path = StrPathFolder + "\\grid_tied_state_label.ini";

                ret = FileIni_ReadGlobalStateList(path);

                if (ret != "")
                {
                    strErr = ret;
                    return false;
                }

                path = StrPathFolder + "\\grid_tied_energy_slot_labels.ini";

                ret = FileIni_Read_EnergySlot_Labels(path);

                if (ret != "")
                {
                    strErr = ret;
                    return false;
                }


                path = StrPathFolder + "\\grid_tied_energy_slot_labels_ESS.ini";

                ret = FileIni_Read_EnergySlot_Labels_ESS(path);

                if (ret != "")
                {
                    strErr = ret;
                    return false;
                }

                path = StrPathFolder + "\\core_state_list.ini";

                ret = FileIni_ReadCoreStateList(path);

                if (ret != "")
                {
                    strErr = ret;
                    return false;
                }

                path = StrPathFolder + "\\system_controller_state_label.ini";
                
                ret = FileIni_ReadGlobalStateListSys(path);
                
                if (ret != "")
                {
                    strErr = ret;
                    return false;
                }
                
                path = StrPathFolder + "\\system_controller_alarm_label.ini";
                
                ret = FileIni_ReadAlarmList_Sys(path);
                
                if (ret != "")
                {
                    strErr = ret;
                    return false;
                }



            }
            catch (Exception ex)
            {
                strErr = "Error Message: " + ex.Message;
                return false;
            }

            return true;

        }

        /// <summary>
        /// Writes value[k] under key k (as text) in the given section, then saves. For example,
        /// {"a","b"} becomes "0"="a" and "1"="b". The loop counts i from 1 but uses i - 1, so keys
        /// start at 0.
        /// </summary>
        public static void Fileini_Save(string path, string section, string[] value)
        {
            FileIniReader objINIFile = new FileIniReader(path);

            for (int i = 1; i <= value.Length; i++)
            {
                objINIFile.SetValue(section, (i - 1).ToString(), value[i - 1]);
            }

            objINIFile.SaveSettings();
        }

        /// <summary>
        /// Reads the whole file, splits it on '\r', and keeps for each line the text before the
        /// first ';', with '\n' removed. The label for line n is therefore at index n. For example,
        /// "Volt;x\r\nAmp" gives {"Volt","Amp"}. A trailing line break adds a final "" entry. A
        /// file with '\n'-only line endings has no '\r', so it becomes a single entry with all its
        /// lines joined together.
        /// </summary>
        public static  string FileIni_ReadVarLabel(string strPath)
        {
            System.Collections.ArrayList varListLabel = new System.Collections.ArrayList();  

            try
            {
                StreamReader sr = new StreamReader(strPath);

                string strAll = sr.ReadToEnd();

                sr.Close();
                
                char[] c = new char[1];
                c[0] = '\r';
                string[] strRow  = strAll.Split(c);


                for (int i = 0; i < strRow.Length; i++ )
                {
                    c[0] = ';';
                    string[] strRowVet = strRow[i].Split(c);

                    string s =  strRowVet[0].Replace("\n","");

                    
                    varListLabel.Add(s);

                }
            }
            catch (Exception ex)
            {
                return "Error Message: " + ex.Message;
            }
 

            // The static array is replaced only after every line is read; if an exception occurs,
            // the previous array stays in place.
            FileIniClass.VarListLabel = (string[]) varListLabel.ToArray(typeof(string) );
            return "";
        }

        /// <summary>
        /// Same line format as FileIni_ReadVarLabel, but the text is decoded as Windows-1252 rather
        /// than with StreamReader's default encoding, so single-byte non-ASCII characters are read
        /// by that code page.
        /// </summary>
        public static string FileIni_ReadGlobalSetting(string strPath)
        {
            System.Collections.ArrayList label = new System.Collections.ArrayList(); 
 

            try
            {

                System.Text.Encoding en = System.Text.Encoding.GetEncoding("Windows-1252");
                StreamReader sr = new StreamReader(strPath,en);

                string strAll = sr.ReadToEnd();

                sr.Close();

                char[] c = new char[1];
                c[0] = '\r';
                string[] strRow = strAll.Split(c);


                for (int i = 0; i < strRow.Length; i++)
                {
                    c[0] = ';';
                    string[] strRowVet = strRow[i].Split(c);

                    string s =  strRowVet[0].Replace("\n", "");

                    

                    label.Add(s);

                }
            }
            catch (Exception ex)
            {
                return "Error Message: " + ex.Message;
            }


            GlobalSettingListLabel = (string[])label.ToArray(typeof(string));
            return "";
        }

        /// <summary>
        /// Tries sections SLOT_0 to SLOT_(n-1), where n is the number of members in the
        /// ENERGY_Slot_Offset enum, and appends only non-empty LABEL values. A list position does
        /// not have to match the slot number: if SLOT_1 has no label, SLOT_2's label ends up at
        /// index 1.
        /// </summary>
        public static string FileIni_Read_EnergySlot_Labels(string strPath)
        {
            FileIniReader objINIFile = new FileIniReader(strPath);

            try
            {
                int lengthEnum = Enum.GetValues(typeof(RenviLin.Aurora.AuroraData.AuroraInverterData.ENERGY.ENERGY_Slot_Offset)).Length;


                for (int i = 0; i < lengthEnum; i++)
                {
                    FileIni_EnergySlot_Class slota = new FileIni_EnergySlot_Class();
                    
                    string SlotString = "SLOT_" + i.ToString(); 
                    
                    slota.Label = objINIFile.GetValue(SlotString, "LABEL");

                    if (slota.Label.Length > 0)
                    {
                      EnergySlot_Labels.Add(slota);
                    };
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "";
        }

        /// <summary>
        /// Same slot scan as FileIni_Read_EnergySlot_Labels, but reads its own file and fills
        /// EnergySlot_Labels_ESS.
        /// </summary>
        public static string FileIni_Read_EnergySlot_Labels_ESS(string strPath)
        {
            FileIniReader objINIFile = new FileIniReader(strPath);

            try
            {
                int lengthEnum = Enum.GetValues(typeof(RenviLin.Aurora.AuroraData.AuroraInverterData.ENERGY.ENERGY_Slot_Offset)).Length;

                for (int i = 0; i < lengthEnum; i++)
                {
                    FileIni_EnergySlot_Class_ESS slota = new FileIni_EnergySlot_Class_ESS();

                    string SlotString = "SLOT_" + i.ToString();

                    slota.Label = objINIFile.GetValue(SlotString, "LABEL");

                    if (slota.Label.Length > 0)
                    {
                        EnergySlot_Labels_ESS.Add(slota);
                    };
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "";
        }



        /// <summary>
        /// Scans sections ALARM_CODE_0 to ALARM_CODE_255, so every code adds at least one row. For
        /// example, a code-3 section whose Value vector has two elements adds two rows, each with
        /// AlarmIndex 3 and the same LABEL, TypeVal and Op, paired with SubLabel elements 0 and 1.
        /// If SubLabel has fewer elements than Value, the read throws and the method returns the
        /// message, and rows added before that point stay in the list.
        /// </summary>
        public static string FileIni_ReadAlarmList(string strPath)
        {

            FileIniReader objINIFile = new FileIniReader(strPath);

            try
            {
                string[] ValueList, SubLabelList;

                int idxAlarmList = 0;

                for (int i = 0; i < 256; i++)
                {
                    string codeString = "ALARM_CODE_" + i.ToString(); 
                    SubLabelList = objINIFile.GetValueVector(codeString, "SubLabel");

                    ValueList = objINIFile.GetValueVector(codeString, "Value");

                    if (ValueList.Length > 0)
                    {
                        for (int j = 0; j < ValueList.Length; j++)
                        {
                            AlarmListLabel.Add(new FileIni_AlarmList_Class() );
                            // Index of the row just appended; it is filled in place through the
                            // list indexer.
                            idxAlarmList = AlarmListLabel.Count - 1;

                            AlarmListLabel[idxAlarmList].AlarmIndex = i;
                            AlarmListLabel[idxAlarmList].Label = objINIFile.GetValue(codeString, "LABEL");
                            AlarmListLabel[idxAlarmList].TypeValue = objINIFile.GetValue(codeString, "TypeVal");
                            AlarmListLabel[idxAlarmList].SubLabel = SubLabelList[j].ToString();
                            AlarmListLabel[idxAlarmList].Value = ValueList[j].ToString();
                            AlarmListLabel[idxAlarmList].Op = objINIFile.GetValue(codeString, "Op");
                        }
                    }
                    else
                    {
                        AlarmListLabel.Add(new FileIni_AlarmList_Class());
                        idxAlarmList = AlarmListLabel.Count - 1;

                        AlarmListLabel[idxAlarmList].AlarmIndex = i;
                        AlarmListLabel[idxAlarmList].Label = objINIFile.GetValue(codeString, "LABEL");
                        AlarmListLabel[idxAlarmList].TypeValue = objINIFile.GetValue(codeString, "TypeVal");
                        AlarmListLabel[idxAlarmList].SubLabel = "";
                        AlarmListLabel[idxAlarmList].Value = "";
                        AlarmListLabel[idxAlarmList].Op = "";
                    }


                }


            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "";
        }

        /// <summary>
        /// Same scan and row rules as FileIni_ReadAlarmList, applied to the system controller alarm
        /// file and filling AlarmListLabel_Sys.
        /// </summary>
        public static string FileIni_ReadAlarmList_Sys(string strPath)
        {

            FileIniReader objINIFile = new FileIniReader(strPath);

            try
            {
                string[] ValueList, SubLabelList;

                int idxAlarmList = 0;

                for (int i = 0; i < 256; i++)
                {
                    string codeString = "ALARM_CODE_" + i.ToString();
                    SubLabelList = objINIFile.GetValueVector(codeString, "SubLabel");

                    ValueList = objINIFile.GetValueVector(codeString, "Value");

                    if (ValueList.Length > 0)
                    {
                        for (int j = 0; j < ValueList.Length; j++)
                        {
                            AlarmListLabel_Sys.Add(new FileIni_AlarmList_Class());
                            idxAlarmList = AlarmListLabel_Sys.Count - 1;

                            AlarmListLabel_Sys[idxAlarmList].AlarmIndex = i;
                            AlarmListLabel_Sys[idxAlarmList].Label = objINIFile.GetValue(codeString, "LABEL");
                            AlarmListLabel_Sys[idxAlarmList].TypeValue = objINIFile.GetValue(codeString, "TypeVal");
                            AlarmListLabel_Sys[idxAlarmList].SubLabel = SubLabelList[j].ToString();
                            AlarmListLabel_Sys[idxAlarmList].Value = ValueList[j].ToString();
                            AlarmListLabel_Sys[idxAlarmList].Op = objINIFile.GetValue(codeString, "Op");
                        }
                    }
                    else
                    {
                        AlarmListLabel_Sys.Add(new FileIni_AlarmList_Class());
                        idxAlarmList = AlarmListLabel_Sys.Count - 1;

                        AlarmListLabel_Sys[idxAlarmList].AlarmIndex = i;
                        AlarmListLabel_Sys[idxAlarmList].Label = objINIFile.GetValue(codeString, "LABEL");
                        AlarmListLabel_Sys[idxAlarmList].TypeValue = objINIFile.GetValue(codeString, "TypeVal");
                        AlarmListLabel_Sys[idxAlarmList].SubLabel = "";
                        AlarmListLabel_Sys[idxAlarmList].Value = "";
                        AlarmListLabel_Sys[idxAlarmList].Op = "";
                    }


                }


            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "";
        }

        /// <summary>
        /// Reads keys "0" to "255" from four sections of one file, so the label for state n lands
        /// at index n of each array. This relies on FileIni_Initialize having allocated the
        /// 256-slot arrays.
        /// </summary>
        public static string FileIni_ReadGlobalStateList(string strPath)
        {

            FileIniReader objINIFile = new FileIniReader(strPath);

            try
            {
                for (int i = 0; i < 256; i++)
                {
                    GlobalStateListLabel[i] = objINIFile.GetValue("GLOBAL_STATE", i.ToString());
                    GlobalStateInvListLabel[i] = objINIFile.GetValue("INVERTER_STATE", i.ToString());
                    GlobalStateDcDcListLabel[i] = objINIFile.GetValue("DCDC_STATE", i.ToString());
                    ChargerStateListLabel[i] = objINIFile.GetValue("CHARGER_STATE", i.ToString());
                }

            }
            catch (Exception ex)
            {
                return "Error Message: " + ex.Message;
            }
            return "";
        }

        /// <summary>
        /// Reads keys "0" to "255" from the GLOBAL_STATE and STATION_STATE sections of the system
        /// controller state file, into arrays indexed by state number.
        /// </summary>
        public static string FileIni_ReadGlobalStateListSys(string strPath)
        {

            FileIniReader objINIFile = new FileIniReader(strPath);

            try
            {
                for (int i = 0; i < 256; i++)
                {
                    GlobalStateListLabelSys[i] = objINIFile.GetValue("GLOBAL_STATE", i.ToString());
                    GlobalStateStationListLabelSys[i] = objINIFile.GetValue("STATION_STATE", i.ToString());
                }

            }
            catch (Exception ex)
            {
                return "Error Message: " + ex.Message;
            }
            return "";
        }

        /// <summary>
        /// Fills CoreStateLabel[n] from key n of the CORE_STATE section, for n from 0 to 255.
        /// </summary>
        public static string FileIni_ReadCoreStateList(string strPath)
        {

            FileIniReader objINIFile = new FileIniReader(strPath);

            try
            {
                for (int i = 0; i < 256; i++)
                {
                    CoreStateLabel[i] = objINIFile.GetValue("CORE_STATE", i.ToString());
                }

            }
            catch (Exception ex)
            {
                return "Error Message: " + ex.Message;
            }
            return "";
        }

        /// <summary>
        /// The loop runs once per section in the file, probing VAR0, VAR1 and so on, so only
        /// variable numbers below the section count are read. For example, a file with sections
        /// VAR0, VAR1 and VAR5 reads VAR0 and VAR1, skips VAR2 because it is missing, and never
        /// reaches VAR5. The Model_Char vector decides how many models a variable has, and for
        /// model j every other vector key supplies its element j.
        /// </summary>
        public static string FileIni_ReadVariableList(string strPath)
        {    
            FileIniReader objINIFile = new FileIniReader(strPath);

            try
            {
                string[] sections = objINIFile.EnumSection();

                string[] str;

                for (int var = 0; var < sections.Length; var++)
                {
                    string sectionVar = "VAR" + var.ToString(); // Variable name
                    if (objINIFile.FindSection(sectionVar) != -1)
                    {

                        // VarId is set only for sections that exist, so entries for missing
                        // sections keep VarId 0 and an empty label.
                        VarListIni[var].VarId = var;
                        string label;

                        label = objINIFile.GetValue(sectionVar, "LABEL");
                        VarListIni[var].Label = label;

                        str = objINIFile.GetValueVector(sectionVar, "Model_Char");

                        string[] strField;

                        for (int j = 0; j < str.Length; j++)
                        {
                            stVarList_ModelIniValue stVarModel = new stVarList_ModelIniValue();
                            // Convert.ToChar needs a string of exactly one character. Any other
                            // length throws outside the inner try blocks, which ends the whole
                            // read with an error message.
                            stVarModel.ModelChar = (byte) Convert.ToChar(str[j]);
                            VarListIni[var].VarList_Add(stVarModel);

                            //Model ID
                            strField = objINIFile.GetValueVector(sectionVar, "Model_ID");
                            // An empty element keeps the constructor's 0. A missing element
                            // (shorter vector) or unparsable text copies model 0's value instead.
                            // For example, Model_Char with three models and Model_ID elements 10,
                            // empty and x gives 10, 0 and 10. If model 0 itself fails, it copies
                            // its own 0.
                            try
                            {
                                if (strField[j] != "")
                                {
                                    VarListIni[var].VarList[j].ModelID = Convert.ToInt32(strField[j]);
                                }
                            }
                            catch
                            {
                                VarListIni[var].VarList[j].ModelID = VarListIni[var].VarList[0].ModelID ;
                            }

                            //Type Variable
                            strField = objINIFile.GetValueVector(sectionVar, "Type_Var");
                            try
                            {
                                if (strField[j] != "")
                                {
                                    VarListIni[var].VarList[j].TypeVar_Value = Convert.ToInt32(strField[j]);
                                }
                            }
                            catch
                            {
                                VarListIni[var].VarList[j].TypeVar_Value = VarListIni[var].VarList[0].TypeVar_Value;
                            }

                            //Tollerance
                            strField = objINIFile.GetValueVector(sectionVar, "Tollerance_Value");
                            try
                            {
                                if (strField[j] != "")
                                {
                                    // Parsed with the invariant culture, so '.' is the decimal
                                    // separator whatever the machine's locale.
                                    VarListIni[var].VarList[j].Tollerance_Value = Convert.ToSingle(strField[j], System.Globalization.CultureInfo.InvariantCulture);
                                }
                            }
                            catch
                            {
                                VarListIni[var].VarList[j].Tollerance_Value = VarListIni[var].VarList[0].Tollerance_Value ;
                            }

                            //Convertion factor
                            strField = objINIFile.GetValueVector(sectionVar, "Convertion_Value");
                            try
                            {
                                if (strField[j] != "")
                                {
                                    VarListIni[var].VarList[j].Convertion_Value = Convert.ToSingle(strField[j], System.Globalization.CultureInfo.InvariantCulture);
                                }
                            }
                            catch
                            {
                                VarListIni[var].VarList[j].Convertion_Value = VarListIni[var].VarList[0].Convertion_Value ;
                            }


                            //Convertion type
                            strField = objINIFile.GetValueVector(sectionVar, "Convertion_Type");
                            try
                            {
                                if (strField[j] != "")
                                {
                                    VarListIni[var].VarList[j].ConvertionType_Value = Convert.ToInt32(strField[j]);
                                }
                            }
                            catch
                            {
                                VarListIni[var].VarList[j].ConvertionType_Value = VarListIni[var].VarList[0].ConvertionType_Value;
                            }

                            //Default value
                            strField = objINIFile.GetValueVector(sectionVar, "Default_Value");
                            try
                            {
                                // No empty check here: an empty element is stored as "". Only a
                                // missing element falls back to model 0's default string.
                                VarListIni[var].VarList[j].Default_ValueString = strField[j];
                            }
                            catch
                            {
                                VarListIni[var].VarList[j].Default_ValueString = VarListIni[var].VarList[0].Default_ValueString;
                            }
                        }
                    }

                    

                }


            }
            catch (Exception ex)
            {
                return "Error Message: " + ex.Message;
            }
            return "";
        }

        /// <summary>
        /// Public form of the row lookup; a call without a model byte matches model 0 and otherwise
        /// gets the first model's values.
        /// </summary>
        public static string[] ReadIniVarList(int numVar, byte model = 0)
        {

            return ReadIniVarList(numVar, model, VarListIni); 

        }

        /// <summary>
        /// Returns the variable's label, or "" when numVar is outside VarListIni.
        /// </summary>
        public static string IniVarList_Label(int numVar)
        {
            return ReadIniVarList_Label(numVar, VarListIni);
        }

        /// <summary>
        /// Parses row position 2; the fallback row gives TYPE_VAR_INTEGER.
        /// </summary>
        public static int IniVarList_Type(int numVar, byte model)
        {
           
            string[] strVal = ReadIniVarList(numVar, model, VarListIni);

            return Convert.ToInt32(strVal[ROW_VAR_TYPE_VAR]);
        }

        public static float IniVarList_Convertion(int numVar, byte model)
        {

            string[] strVal = ReadIniVarList(numVar, model, VarListIni);

            // The row text was written by float.ToString with the current culture, and
            // Convert.ToSingle parses with the same culture, so the value round-trips. The
            // fallback row gives 1.
            return Convert.ToSingle(strVal[ROW_VAR_CONVERTION_VALUE]);
        }

        public static float IniVarList_Tollerance(int numVar, byte model)
        {

            string[] strVal = ReadIniVarList(numVar, model, VarListIni);

            return Convert.ToSingle(strVal[ROW_VAR_TOLLERANCE_VALUE]);
        }

        /// <summary>
        /// The integer conversion type is returned as a float; the fallback row gives 0.
        /// </summary>
        public static float IniVarList_ConvertionType(int numVar, byte model)
        {

            string[] strVal = ReadIniVarList(numVar, model, VarListIni);

            return Convert.ToSingle(strVal[ROW_VAR_CONVERTION_TYPE]);
        }

        public static string IniVarList_DefaultValueString(int numVar, byte model)
        {

            string[] strVal = ReadIniVarList(numVar, model, VarListIni);

            return strVal[ROW_VAR_DEFAULT_VALUE];
        }


        /// <summary>
        /// Returns the first model whose ModelChar equals model. If none matches, it returns model
        /// 0. If the variable has no models, or numVar is out of range and the exception is
        /// swallowed, it returns the defaults below. ModelChar is written as a decimal number, so
        /// model 'A' appears as "65", not "A". Floats are formatted with the current culture.
        /// </summary>
        private static string[] ReadIniVarList(int numVar, byte model, List<FileIni_VariableList_Class> FileIniVarList)
        {
            string[] str = new string[ROW_VAR_MAX];

            try
            {

                // The count check guarantees VarList[0] exists for the first-model fallback below.
                if (FileIniVarList[numVar].VarList.Count != 0)
                {
                    foreach (stVarList_ModelIniValue varModel in FileIniVarList[numVar].VarList)
                    {
                        if ((varModel.ModelChar == model))
                        {
                            str[0] = varModel.ModelID.ToString();
                            str[1] = varModel.ModelChar.ToString();
                            str[2] = varModel.TypeVar_Value.ToString();
                            str[3] = varModel.Tollerance_Value.ToString();
                            str[4] = varModel.Convertion_Value.ToString();
                            str[5] = varModel.ConvertionType_Value.ToString();
                            str[6] = varModel.Default_ValueString.ToString();

                            return str;
                        }
                    }

                    //if no model matches return the values of the first Model
                    str[0] = FileIniVarList[numVar].VarList[0].ModelID.ToString();
                    str[1] = FileIniVarList[numVar].VarList[0].ModelChar.ToString();
                    str[2] = FileIniVarList[numVar].VarList[0].TypeVar_Value.ToString();
                    str[3] = FileIniVarList[numVar].VarList[0].Tollerance_Value.ToString();
                    str[4] = FileIniVarList[numVar].VarList[0].Convertion_Value.ToString();
                    str[5] = FileIniVarList[numVar].VarList[0].ConvertionType_Value.ToString();
                    str[6] = FileIniVarList[numVar].VarList[0].Default_ValueString.ToString();

                    return str;
                }
            }
            catch
            {
            }

            // Fallback row: ModelID -1, integer type, tolerance and conversion 1, conversion type
            // Q0, empty model and default value.
            str[0] = "-1";
            str[1] = "";
            str[2] = TYPE_VAR_INTEGER.ToString();
            str[3] = "1";
            str[4] = "1";
            str[5] = CONVERT_TYPE_VAR_Q0.ToString();
            str[6] = "";
            return str;
        }

        /// <summary>
        /// Any failure, such as numVar outside the list, is swallowed and returns "".
        /// </summary>
        private static string ReadIniVarList_Label(int numVar, List<FileIni_VariableList_Class> FileIniVarList)
        {
            try
            {
                return FileIniVarList[numVar].Label;
            }
            catch
            {
            }

            return "";
        }
    }
}
