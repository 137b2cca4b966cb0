using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System.IO;
using System.Data;
using System.Drawing;
using RenviLin.Aurora;

namespace RenviLin.Aurora
{
    static class AuroraUtility
    {
        // ******************** CONSTANTS ********************
        public const string SERVICE_PSW_SEED = "000000";

        // States of a unit autotest (the state value read back from the unit)
        public enum AutotestStatesList : byte
        {
            Idle,
            Running,
            OK,
            Fail,
            TimedOut,
            Waiting_GridConnection,
            TooMuchErrors
        }

        public static short ConvertHexStringToShort(string hex)
        {
            int FirstCharIndex = 0;
            hex = hex.ToUpper(); // ABCDEF							   
            if (hex.Contains("X"))
            {
                FirstCharIndex = hex.IndexOf("X") + 1;
            }
            string SubString = hex.Substring(FirstCharIndex, hex.Length - FirstCharIndex);
            if (SubString.Length % 2 == 1) SubString = "0" + SubString;
            return short.Parse(SubString, NumberStyles.HexNumber);
        }


        public static ushort ConvertHexStringToUInt16(string hex)
        {
            int FirstCharIndex = 0;
            hex = hex.ToUpper(); // ABCDEF							   
            if (hex.Contains("X"))
            {
                FirstCharIndex = hex.IndexOf("X") + 1;
            }
            string SubString = hex.Substring(FirstCharIndex, hex.Length - FirstCharIndex);
            if (SubString.Length % 2 == 1) SubString = "0" + SubString;
            return ushort.Parse(SubString, NumberStyles.HexNumber);
        }

        public static int ConvertHexStringToInt(string hex)
        {
            int FirstCharIndex = 0;
            hex = hex.ToUpper(); // ABCDEF							   
            if (hex.Contains("X"))
            {
                FirstCharIndex = hex.IndexOf("X") + 1;
            }
            string SubString = hex.Substring(FirstCharIndex, hex.Length - FirstCharIndex);
            if (SubString.Length % 2 == 1) SubString = "0" + SubString;
            return int.Parse(SubString, NumberStyles.HexNumber);
        }

        public static uint ConvertHexStringToUInt32(string hex)
        {
            int FirstCharIndex = 0;
            hex = hex.ToUpper(); // ABCDEF							   
            if (hex.Contains("X"))
            {
                FirstCharIndex = hex.IndexOf("X") + 1;
            }
            string SubString = hex.Substring(FirstCharIndex, hex.Length - FirstCharIndex);
            if (SubString.Length % 2 == 1) SubString = "0" + SubString;
            return uint.Parse(SubString, NumberStyles.HexNumber);
        }

        public static float Convert4ByteBigEndianInFloat(byte[] ByteArray, int ByteIndex) // http://www.codeproject.com/KB/cs/littleendianbitconverter.aspx
        {
            byte[] MyArray = { ByteArray[ByteIndex + 3], ByteArray[ByteIndex + 2], ByteArray[ByteIndex + 1], ByteArray[ByteIndex] };
            return BitConverter.ToSingle(MyArray, 0);
        }

        public static float Convert4ByteLittleEndianInFloat(byte[] ByteArray, int ByteIndex) // http://www.codeproject.com/KB/cs/littleendianbitconverter.aspx
        {
            byte[] MyArray = { ByteArray[ByteIndex], ByteArray[ByteIndex + 1], ByteArray[ByteIndex + 2], ByteArray[ByteIndex + 3] };
            return BitConverter.ToSingle(MyArray, 0);
        }

        public static int Convert4ByteBigEndianInInt32(byte[] ByteArray, int ByteIndex) // http://www.codeproject.com/KB/cs/littleendianbitconverter.aspx
        {
            byte[] MyArray = { ByteArray[ByteIndex + 3], ByteArray[ByteIndex + 2], ByteArray[ByteIndex + 1], ByteArray[ByteIndex] };
            return BitConverter.ToInt32(MyArray, 0);
        }

        public static int Convert4ByteLittleEndianInInt32(byte[] ByteArray, int ByteIndex) // http://www.codeproject.com/KB/cs/littleendianbitconverter.aspx
        {
            byte[] MyArray = { ByteArray[ByteIndex], ByteArray[ByteIndex + 1], ByteArray[ByteIndex + 2], ByteArray[ByteIndex + 3] };
            return BitConverter.ToInt32(MyArray, 0);
        }

        public static uint Convert4ByteBigEndianInUInt32(byte[] ByteArray, int ByteIndex) // http://www.codeproject.com/KB/cs/littleendianbitconverter.aspx
        {
            byte[] MyArray = { ByteArray[ByteIndex + 3], ByteArray[ByteIndex + 2], ByteArray[ByteIndex + 1], ByteArray[ByteIndex] };
            return BitConverter.ToUInt32(MyArray, 0);
        }

        public static uint Convert4ByteLittleEndianInUInt32(byte[] ByteArray, int ByteIndex) // http://www.codeproject.com/KB/cs/littleendianbitconverter.aspx
        {
            byte[] MyArray = { ByteArray[ByteIndex], ByteArray[ByteIndex + 1], ByteArray[ByteIndex + 2], ByteArray[ByteIndex + 3] };
            return BitConverter.ToUInt32(MyArray, 0);
        }

        public static byte[] ConvertUInt16in2B(ushort MyUInt16) // http://www.extremeoptimization.com/resources/tutorials/UsingTheBitConverterClass.aspx
        {
            byte[] MyArray = { (byte)MyUInt16, (byte)(MyUInt16 >> 8) };
            return MyArray;
        }

        public static byte[] ConvertInt32in4B(int MyInt32)
        {
            byte[] MyArray = { (byte)MyInt32, (byte)(MyInt32 >> 8), (byte)(MyInt32 >> 16), (byte)(MyInt32 >> 24) };
            return MyArray;
        }

        public static byte[] ConvertUInt32in4B(uint MyUInt32)
        {
            byte[] MyArray = { (byte)MyUInt32, (byte)(MyUInt32 >> 8), (byte)(MyUInt32 >> 16), (byte)(MyUInt32 >> 24) };
            return MyArray;
        }

        public static byte[] GetBytesSingle(float argument) //http://msdn.microsoft.com/en-us/library/a382aek7(VS.80).aspx
        {
            byte[] MyArray = BitConverter.GetBytes(argument);
            return MyArray;
        }

        public static bool IsNewScanMethod(byte IDByte, byte SecondaryTypeByte)
        {
            bool NewScanMethod = false;
            byte IDByteConv = 0;
            byte SecondaryIDByteConv = 0;
            foreach (DataRow row in AuroraUnitList.DeviceIDList.Rows)
            {
                string str = (string)row["ID_Char"];
                try
                {
                    IDByteConv = Convert.ToByte(Convert.ToChar(str));
                    SecondaryIDByteConv = Convert.ToByte((string)row["ID_Char_Secondary"]);
                }
                catch
                {
                    try
                    {
                        IDByteConv = Convert.ToByte(str);
                        SecondaryIDByteConv = Convert.ToByte((string)row["ID_Char_Secondary"]);
                    }
                    catch
                    {
                        continue;
                    }
                }

                if (IDByteConv == IDByte && SecondaryIDByteConv == SecondaryTypeByte && (string)row["ID_ProcessID"] == "NEW")
                {
                    NewScanMethod = true;
                    break;
                }
            }
            return NewScanMethod;
        }

        public static bool IsNewRecognitionMethod(byte IDByte)
        {
            string Family = "";
            foreach (DataRow row in AuroraUnitList.FamilyIDList_New.Rows)
            {
                try
                {
                    Family = (string)row["ID_Char"];
                    try
                    {
                        if (Convert.ToByte(Convert.ToChar(Family)) == IDByte) return true;
                    }
                    catch
                    {
                        try
                        {
                            if (Convert.ToByte(Family) == IDByte) return true;
                        }
                        catch
                        {
                        }

                    }
                }
                catch
                {
                    Family = "";
                }
                Application.DoEvents();
            }
            return false;
        }

        /// <summary>
        /// Get the Inverter Type revision label based on Type, Grid, Transformer and Mode Data
        /// </summary>
        /// <returns>Inverter Type / Grid / Compliance revision label</returns>
        public static string GetAuroraUnitVersionString(byte IDByte, byte GridByte, byte TrafoByte, byte PvWindByte)
        {
            string UnitString = GetAuroraUnitTypeString(IDByte);             // e.g. "2000"
            string GridString = GetAuroraUnitGridString(GridByte);           // e.g. "US"                            
            string TrafoString;                                              // e.g. ""                              
            string PvWindString;                                             // e.g. ""                              

            string UnitVersionString = "";
            UnitVersionString += UnitString;
            switch (IDByte)
            {
                case 0x31:
                case 0x32:
                case 0x33:
                case 0x34:
                case 0x35:
                case 0x36:
                case 0x43:
                case 0x44:
                case 0x49:
                    // 0x31 '1'
                    // 0x32 '2'
                    // 0x33 '3'
                    // 0x34 '4'
                    // 0x35 '5'
                    // 0x36 '6'
                    // 0x43 'C'
                    // 0x44 'D'
                    // 0x49 'I'
                    UnitVersionString += "-" + GetAuroraUnitGridString(GridByte);
                    break;
                case 0x4F:
                case 0x58:
                case 0x69:
                case 0x6F:
                    // 0x4F 'O'
                    // 0x58 'X'
                    // 0x69 'i'
                    // 0x6F 'o'
                    UnitVersionString += "-" + GetAuroraUnitGridString(GridByte);
                    break;
                default:
                    break;
            }
            TrafoString = GetAuroraUnitTrafoString(TrafoByte);
            PvWindString = GetAuroraUnitModeString(PvWindByte);
            if (TrafoString != "") UnitVersionString += "-" + TrafoString;
            if (PvWindString != "") UnitVersionString += "-" + PvWindString;
            return UnitVersionString;
        }

        /// <summary>
        /// Get the Inverter Type revision label based on Type, Grid, Transformer and Mode Data
        /// </summary>
        /// <returns>Inverter Type / Grid / Compliance revision label</returns>
        public static string GetAuroraUnitVersionString_New(byte IDByte, byte GridByte, byte TrafoByte, byte PvWindByte, byte SecondaryIDByte)
        {
            string UnitString = GetAuroraUnitTypeString_New(IDByte, SecondaryIDByte);       // e.g. "2000"
            string GridString = GetAuroraUnitGridString(GridByte);           // e.g. "US"                            
            string TrafoString;                                              // e.g. ""                              
            string PvWindString;                                             // e.g. ""                              

            string UnitVersionString = "";
            UnitVersionString += UnitString;
            switch (IDByte)
            {
                case 0x31:
                case 0x32:
                case 0x33:
                case 0x34:
                case 0x35:
                case 0x36:
                case 0x43:
                case 0x44:
                case 0x49:
                    // 0x31 '1'
                    // 0x32 '2'
                    // 0x33 '3'
                    // 0x34 '4'
                    // 0x35 '5'
                    // 0x36 '6'
                    // 0x43 'C'
                    // 0x44 'D'
                    // 0x49 'I'
                    UnitVersionString += "-" + GetAuroraUnitGridString(GridByte);
                    break;
                case 0x4F:
                case 0x58:
                case 0x69:
                case 0x6F:
                    // 0x4F 'O'
                    // 0x58 'X'
                    // 0x69 'i'
                    // 0x6F 'o'
                    UnitVersionString += "-" + GetAuroraUnitGridString(GridByte);
                    break;
                default:
                    break;
            }
            TrafoString = GetAuroraUnitTrafoString(TrafoByte);
            PvWindString = GetAuroraUnitModeString(PvWindByte);
            if (TrafoString != "") UnitVersionString += "-" + TrafoString;
            if (PvWindString != "") UnitVersionString += "-" + PvWindString;
            return UnitVersionString;
        }

        /// <summary>
        /// Get the Inverter Type label based on Type data
        /// </summary>
        /// <returns>Inverter Type label</returns>
        public static string GetAuroraUnitTypeString(byte IDByte)
        {
            string DevChar = "";
            string IDLabel;

            if (AuroraUnitList.DeviceIDList.Rows.Count == 0) // AuroraUnitList empty
            {
                switch (IDByte)
                {
                    case 0x69: return "2000";
                    case 0x6F: return "2000-OUTD";
                    case 0x49: return "3600";
                    case 0x4F: return "3600-OUTD";
                    case 0x35: return "5000-OUTD";
                    case 0x36: return "6000-OUTD";
                    case 0x43: return "MODULE-50";
                    // New range added - October 2010
                    case 0x34: return "4.2-OUTD";
                    case 0x33: return "3.6-OUTD";
                    case 0x32: return "3.3-OUTD";
                    case 0x31: return "3.0-OUTD";
                    case 0x44: return "12.5-OUTD";
                    case 0x58: return "10.0-OUTD";
                    case 0x48: return "4.6HF-OUTD";
                    // New range added - Nov 2012
                    case 0x4C: return "ULTRA (control)";
                    case 0x42: return "ULTRA (display)";
                    case 0x41: return "ULTRA (AC ghatering)";
                    default: break;
                }
            }
            else
            {
                foreach (DataRow row in AuroraUnitList.DeviceIDList.Rows)
                {
                    try
                    {
                        DevChar = (string)row["ID_Char"];
                        try
                        {
                            if (Convert.ToByte(Convert.ToChar(DevChar)) == IDByte)
                            {
                                IDLabel = (string)row["ID_Label"];
                                return IDLabel;
                            }
                        }
                        catch
                        {
                            try
                            {
                                if (Convert.ToByte(DevChar) == IDByte)
                                {
                                    IDLabel = (string)row["ID_Label"];
                                    return IDLabel;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch
                    {
                        DevChar = "";
                    }
                }
            }
            return "???";
        }


        /// <summary>
        /// Get the Inverter Type label based on Type data
        /// </summary>
        /// <returns>Inverter Type label</returns>
        public static string GetAuroraUnitTypeString_New(byte IDByte, byte SecondaryIDByte)
        {
            string FamID = "";
            string FamilyStr = "";

            // try to get the "family" name 
            foreach (DataRow row in AuroraUnitList.FamilyIDList_New.Rows)
            {
                try
                {
                    FamID = (string)row["ID_Char"];

                    try
                    {
                        if (Convert.ToByte(Convert.ToChar(FamID)) == IDByte) FamilyStr = (string)row["ID_Label"];
                    }
                    catch
                    {
                        try
                        {
                            if (Convert.ToByte(FamID) == IDByte) FamilyStr = (string)row["ID_Label"];
                        }
                        catch
                        {
                        }

                    }

                }
                catch
                {
                    FamID = "";
                }
            }

            // try to get the whole "product" name
            foreach (DataRow row in AuroraUnitList.DeviceIDList.Rows)
            {
                byte rowIDByte = 255;
                byte rowSecondaryIDByte = 255;

                FamID = "";

                try
                {
                    FamID = (string)row["ID_Char"];

                    try
                    {
                        rowIDByte = Convert.ToByte(Convert.ToChar(FamID));
                    }
                    catch
                    {
                        try
                        {
                            rowIDByte = Convert.ToByte(FamID);
                        }
                        catch
                        {
                            continue;
                        }
                    }
                }
                catch
                {
                    continue;
                }

                try
                {
                    rowSecondaryIDByte = Convert.ToByte(row["ID_Char_Secondary"]);
                }
                catch
                {
                    continue;
                }

                if (IDByte == rowIDByte && SecondaryIDByte == rowSecondaryIDByte)
                {
                    string IDLabel = (string)row["ID_Label"];
                    return IDLabel;
                }
            }

            // return whole family name
            if (FamilyStr != "") return FamilyStr;

            return "???";
        }

        /// <summary>
        /// Get the Inverter Nominal Power based on device ID data
        /// </summary>
        /// <returns>Inverter Nominal Power</returns>
        public static string GetAuroraUnitNominalPower(byte IDByte, byte SecondaryIDByte)
        {
            string DevChar = "";
            byte rowIDByte = 255;
            byte rowSecondaryIDByte = 255;

            foreach (DataRow row in AuroraUnitList.DeviceIDList.Rows)
            {
                rowIDByte = 255;
                rowSecondaryIDByte = 255;
                DevChar = "";

                try
                {
                    DevChar = (string)row["ID_Char"];

                    try
                    {
                        rowIDByte = Convert.ToByte(Convert.ToChar(DevChar));
                    }
                    catch
                    {
                        try
                        {
                            rowIDByte = Convert.ToByte(DevChar);
                        }
                        catch
                        {
                            continue;
                        }
                    }
                }
                catch
                {
                    continue;
                }

                try
                {
                    rowSecondaryIDByte = Convert.ToByte(row["ID_Char_Secondary"]);
                }
                catch
                {
                    continue;
                }

                if (IDByte == rowIDByte && SecondaryIDByte == rowSecondaryIDByte)
                {
                    string IDLabel = (string)row["ID_NomPower"];
                    return IDLabel;
                }
            }
            return "???";
        }

        /// <summary>
        /// Get the Inverter Output Type based on device ID data
        /// </summary>
        /// <returns>Inverter Output Type</returns>
        public static string GetAuroraUnitOutputType(byte IDByte, byte SecondaryIDByte)
        {
            string DevChar = "";
            byte rowIDByte = 255;
            byte rowSecondaryIDByte = 255;

            foreach (DataRow row in AuroraUnitList.DeviceIDList.Rows)
            {
                rowIDByte = 255;
                rowSecondaryIDByte = 255;
                DevChar = "";

                try
                {
                    DevChar = (string)row["ID_Char"];

                    try
                    {
                        rowIDByte = Convert.ToByte(Convert.ToChar(DevChar));
                    }
                    catch
                    {
                        try
                        {
                            rowIDByte = Convert.ToByte(DevChar);
                        }
                        catch
                        {
                            continue;
                        }
                    }
                }
                catch
                {
                    continue;
                }

                try
                {
                    rowSecondaryIDByte = Convert.ToByte(row["ID_Char_Secondary"]);
                }
                catch
                {
                    continue;
                }

                if (IDByte == rowIDByte && SecondaryIDByte == rowSecondaryIDByte)
                {
                    string Data = (string)row["ID_OutputType"];
                    return Data;
                }
            }
            return "???";
        }

        /// <summary>
        /// Get the Inverter Input Channels based on device ID data
        /// </summary>
        /// <returns>Inverter Input Channels</returns>
        public static string GetAuroraUnitInputChannels(byte IDByte, byte SecondaryIDByte)
        {
            string DevChar = "";
            byte rowIDByte = 255;
            byte rowSecondaryIDByte = 255;

            foreach (DataRow row in AuroraUnitList.DeviceIDList.Rows)
            {
                rowIDByte = 255;
                rowSecondaryIDByte = 255;
                DevChar = "";

                try
                {
                    DevChar = (string)row["ID_Char"];

                    try
                    {
                        rowIDByte = Convert.ToByte(Convert.ToChar(DevChar));
                    }
                    catch
                    {
                        try
                        {
                            rowIDByte = Convert.ToByte(DevChar);
                        }
                        catch
                        {
                            continue;
                        }
                    }
                }
                catch
                {
                    continue;
                }

                try
                {
                    rowSecondaryIDByte = Convert.ToByte(row["ID_Char_Secondary"]);
                }
                catch
                {
                    continue;
                }

                if (IDByte == rowIDByte && SecondaryIDByte == rowSecondaryIDByte)
                {
                    string Data = (string)row["ID_InputChannels"];
                    return Data;
                }
            }
            return "1"; // on error return one input channel, to avoid ugly readings!
        }

        /// <summary>
        /// Get the Partner Device IDs of a given device
        /// </summary>
        /// <returns>Partner Device IDs</returns>
        public static string[] GetAuroraUnitPartnerDevices(byte IDByte, byte SecondaryIDByte)
        {
            List<string> PartnerList = new List<string>();
            string DevChar = "";
            byte rowIDByte = 255;
            byte rowSecondaryIDByte = 255;

            foreach (DataRow row in AuroraUnitList.DeviceIDList.Rows)
            {
                rowIDByte = 255;
                rowSecondaryIDByte = 255;
                DevChar = "";

                try
                {
                    DevChar = (string)row["ID_Char"];

                    try
                    {
                        rowIDByte = Convert.ToByte(Convert.ToChar(DevChar));
                    }
                    catch
                    {
                        try
                        {
                            rowIDByte = Convert.ToByte(DevChar);
                        }
                        catch
                        {
                            continue;
                        }
                    }
                }
                catch
                {
                    continue;
                }

                try
                {
                    rowSecondaryIDByte = Convert.ToByte(row["ID_Char_Secondary"]);
                }
                catch
                {
                    continue;
                }

                if (IDByte == rowIDByte && SecondaryIDByte == rowSecondaryIDByte)
                {
                    //PartnerList
                    if ((string)row["partner_1"] != "(none)") PartnerList.Add((string)row["partner_1"]);
                    if ((string)row["partner_2"] != "(none)") PartnerList.Add((string)row["partner_2"]);
                    if ((string)row["partner_3"] != "(none)") PartnerList.Add((string)row["partner_3"]);
                    if ((string)row["partner_4"] != "(none)") PartnerList.Add((string)row["partner_4"]);
                    if ((string)row["partner_5"] != "(none)") PartnerList.Add((string)row["partner_5"]);
                    if ((string)row["partner_6"] != "(none)") PartnerList.Add((string)row["partner_6"]);
                    if ((string)row["partner_7"] != "(none)") PartnerList.Add((string)row["partner_7"]);
                    if ((string)row["partner_8"] != "(none)") PartnerList.Add((string)row["partner_8"]);
                    return PartnerList.ToArray();
                }
            }
            return PartnerList.ToArray();
        }

        /// <summary>
        /// Get the measuring factors of a given device
        /// </summary>
        /// <returns>Inverter MeasuringFactors</returns>
        public static float[] GetAuroraUnitMeasureFactors(byte IDByte, byte SecondaryIDByte)
        {
            List<float> MeasureFactorList = new List<float>();
            string DevChar = "";
            byte rowIDByte = 255;
            byte rowSecondaryIDByte = 255;

            foreach (DataRow row in AuroraUnitList.DeviceIDList.Rows)
            {
                rowIDByte = 255;
                rowSecondaryIDByte = 255;
                DevChar = "";

                try
                {
                    DevChar = (string)row["ID_Char"];

                    try
                    {
                        rowIDByte = Convert.ToByte(Convert.ToChar(DevChar));
                    }
                    catch
                    {
                        try
                        {
                            rowIDByte = Convert.ToByte(DevChar);
                        }
                        catch
                        {
                            continue;
                        }
                    }
                }
                catch
                {
                    continue;
                }

                try
                {
                    rowSecondaryIDByte = Convert.ToByte(row["ID_Char_Secondary"]);
                }
                catch
                {
                    continue;
                }

                if (IDByte == rowIDByte && SecondaryIDByte == rowSecondaryIDByte)
                {
                    MeasureFactorList.Add(Convert.ToSingle((string)row["FS_V_IN"]));
                    MeasureFactorList.Add(Convert.ToSingle((string)row["FS_I_IN"]));
                    MeasureFactorList.Add(Convert.ToSingle((string)row["FS_V_EFF"]));
                    MeasureFactorList.Add(Convert.ToSingle((string)row["FS_I_EFF"]));
                    MeasureFactorList.Add(Convert.ToSingle((string)row["FS_V_BULK"]));        
            
                    return MeasureFactorList.ToArray();
                }
            }
            return MeasureFactorList.ToArray();
        }


        /// <summary>
        /// Get the Inverter Type Family ID based on device ID data
        /// </summary>
        /// <returns>Inverter Type Family ID</returns>
        public static string GetAuroraUnitFamilyID(byte IDByte, byte SecondaryIDByte)
        {
            string DevChar = "";
            byte rowIDByte = 255;
            byte rowSecondaryIDByte = 255;

            foreach (DataRow row in AuroraUnitList.DeviceIDList.Rows)
            {
                rowIDByte = 255;
                rowSecondaryIDByte = 255;
                DevChar = "";

                try
                {
                    DevChar = (string)row["ID_Char"];

                    try
                    {
                        rowIDByte = Convert.ToByte(Convert.ToChar(DevChar));
                    }
                    catch
                    {
                        try
                        {
                            rowIDByte = Convert.ToByte(DevChar);
                        }
                        catch
                        {
                            continue;
                        }
                    }
                }
                catch
                {
                    continue;
                }

                try
                {
                    rowSecondaryIDByte = Convert.ToByte(row["ID_Char_Secondary"]);
                }
                catch
                {
                    continue;
                }

                if (IDByte == rowIDByte && SecondaryIDByte == rowSecondaryIDByte)
                {
                    string Data = (string)row["ID_FamilyID"];
                    return Data;
                }
            }
            return "";
        }

        /// <summary>
        /// Get the Inverter Grid Standard label based on Grid data
        /// </summary>
        /// <param name="GridByte">Grid Char from ASCII-coded received data</param>
        /// <returns>Inverter Grid Standard label</returns>
        public static string GetAuroraUnitGridString(byte GridByte)
        {
            string GridChar = "";
            string IDLabel;

            if (AuroraUnitList.DeviceIDList.Rows.Count == 0) // AuroraUnitList empty
            {
                switch (GridByte)
                {
                    case 0x42: // 'B' Square wave FC only, USA
                    case 0x44: // 'D' Square wave FC only, Germany
                    case 0x47: // 'G' Square wave FC only, Spain
                    case 0x48: // 'H' Square wave FC only, Italy
                    case 0x4A: // 'J' Square wave FC only, UK
                    case 0x54: // 'T' Square wave FC only, Australia
                        break;
                    case 0x41: // 'A' US PVI Trio (eg. install in Environ...)
                        return "US";
                    case 0x45: // 'E' Germany
                        return "DE";
                    case 0x53: // 'S' Spain
                        return "ES";
                    case 0x49: // 'I' Italy
                        return "IT";
                    case 0x55: // 'U' UK
                        return "UK";
                    case 0x4B: // 'K' PVI Trio Germany (eg. install in MyGrid)
                        return "AS";
                    case 0x46: // 'F' France
                        return "FR";
                    case 0x52: // 'R' Ireland
                        return "EI";
                    case 0x43: // 'C' CZRepublic
                        return "CZ";
                    default:
                        break;
                }
            }
            else
            {
                foreach (DataRow row in AuroraUnitList.GridIDList.Rows)
                {
                    try
                    {
                        GridChar = (string)row["ID_Char"];
                        try
                        {
                            if (Convert.ToByte(Convert.ToChar(GridChar)) == GridByte)
                            {
                                IDLabel = (string)row["ID_Label"];
                                return IDLabel;
                            }
                        }
                        catch
                        {
                            try
                            {
                                if (Convert.ToByte(GridChar) == GridByte)
                                {
                                    IDLabel = (string)row["ID_Label"];
                                    return IDLabel;
                                }
                            }
                            catch
                            {
                            }

                        }
                    }
                    catch
                    {
                        GridChar = "";
                    }
                }
            }
            return "???";
        }

        /// <summary>
        /// Get the Inverter Grid Standard description based on Grid data
        /// </summary>
        /// <param name="GridByte">Grid Char from ASCII-coded received data</param>
        /// <returns>Inverter Grid Standard description</returns>
        public static string GetAuroraUnitLongGridString(byte GridByte)
        {
            string GridChar = "";
            string IDDescription;

            if (AuroraUnitList.DeviceIDList.Rows.Count == 0) // AuroraUnitList empty
            {
                switch (GridByte)
                {
                    case 0x42: // 'B' Square wave FC only, USA
                    case 0x44: // 'D' Square wave FC only, Germany
                    case 0x47: // 'G' Square wave FC only, Spain
                    case 0x48: // 'H' Square wave FC only, Italy
                    case 0x4A: // 'J' Square wave FC only, UK
                    case 0x54: // 'T' Square wave FC only, Australia
                        break;
                    case 0x41: // 'A' US PVI Trio (eg. installed in Environmental Chamber)
                        return "UL 1741 (USA)";
                    case 0x45: // 'E' Germany
                        return "VDE 0126 (GER)";
                    case 0x53: // 'S' Spain
                        return "DR 1663/2000 (SPA)";
                    case 0x49: // 'I' Italy
                        return "ENEL DK 5950 (ITA)";
                    case 0x55: // 'U' UK
                        return "UK GB3 (UK)";
                    case 0x4B: // 'K' PVI Trio AS 4777
                        return "AS 4777 (AUS)";
                    case 0x46: // 'F' France
                        return "VDE French (FRA)";
                    case 0x52: // 'R' Ireland
                        return "Ireland (IRE)";
                    case 0x43: // 'C' CZRepublic
                        return "Czech Republic (CZR)";
                    default:
                        break;
                }
            }
            else
            {
                foreach (DataRow row in AuroraUnitList.GridIDList.Rows)
                {
                    try
                    {
                        GridChar = (string)row["ID_Char"];
                        try
                        {
                            if (Convert.ToByte(Convert.ToChar(GridChar)) == GridByte)
                            {
                                IDDescription = (string)row["ID_Description"];
                                return IDDescription;
                            }
                        }
                        catch
                        {
                            try
                            {
                                if (Convert.ToByte(GridChar) == GridByte)
                                {
                                    IDDescription = (string)row["ID_Description"];
                                    return IDDescription;
                                }
                            }
                            catch
                            {
                            }

                        }
                    }
                    catch
                    {
                        GridChar = "";
                    }
                }
            }
            return "???";
        }

        /// <summary>
        /// Get the Transformer Version label based on TrafoByte data
        /// </summary>
        /// <returns>Inverter Transformer Version label</returns>
        public static string GetAuroraUnitTrafoString(byte TrafoByte)
        {
            switch (TrafoByte)
            {
                case 0x54:  // 'T' Transformer version
                    return "T";
                default:    // Transformerless version
                    break;
            }
            return "";
        }

        /// <summary>
        /// Get the Inverter Photovoltaic or Wind mode label based on ModeByte data
        /// </summary>
        /// <returns>Inverter Photovoltaic or Wind mode label</returns>
        public static string GetAuroraUnitModeString(byte ModeByte)
        {
            switch (ModeByte)
            {
                case 0x57:  // 'W' Wind Generator Inverter (otherwise PV generator Inverter)
                    return "W";
                default:
                    break;
            }
            return "";
        }

        /// <summary> Get the Inverter Type image based on IDByte and SecondaryIDByte data </summary>
        /// <param name="IDByte">Device Type Char from ASCII-coded received data</param>
        /// <param name="SecondaryIDByte">Device Type SecondaryChar from ASCII-coded received data</param>
        /// <returns>Inverter Type image</returns>
        public static Bitmap SelectAuroraUnitBitmap(byte IDByte, byte SecondaryIDByte)
        {
            int Index = 21;
            string IDFamily = AuroraUnitList.SelectDeviceListIDChar_IDFamily(IDByte, SecondaryIDByte);
            try
            {
                Index = Convert.ToInt32(AuroraUnitList.SelectFamilyList_IDBitmap(IDFamily));
            }
            catch
            {
            }
            switch (Index)
            {
                case 1: return QuadaTo.Properties.Resources.pvi_central;
                case 6: return QuadaTo.Properties.Resources.pvi3600ind;
                case 7: return QuadaTo.Properties.Resources.pvi3600outd;
                case 8: return QuadaTo.Properties.Resources.pvi6000outd;

                // New range added - October 2010
                // Families ID: 33, 32, 31, 30, 44, 58, 48
                case 9: return QuadaTo.Properties.Resources.pvi4_2outd;
                case 10: return QuadaTo.Properties.Resources.pvi12_5outd;
                case 11: return QuadaTo.Properties.Resources.pviTRIO30outd;
                case 12: return QuadaTo.Properties.Resources.pviUNO2outd;

                // New range added - Nov 2012
                // Families ID: 4C, 42, 41
                case 15: return QuadaTo.Properties.Resources.pviTRIO8outd;
                case 16: return QuadaTo.Properties.Resources.NewReact;
                case 17: return QuadaTo.Properties.Resources.pviUNO7_6;
                case 18: return QuadaTo.Properties.Resources.pviUNOLC;

                // New range added - Jul 2013
                // Families ID: 49, 4F
                case 19: return QuadaTo.Properties.Resources.pviTRIO50;

                // New range added - Sep 2015
                // Families ID: 66
                case 20: return QuadaTo.Properties.Resources.V2Q_100kW;

                default: return QuadaTo.Properties.Resources.Unknown;
            }
        }

        /// <summary>
        /// Get the Inverter Wind Type image based on IDByte and SecondaryIDByte data
        /// </summary>
        /// <param name="IDByte">Device Type Char from ASCII-coded received data</param>
        /// <param name="SecondaryIDByte">Device Type SecondaryChar from ASCII-coded received data</param>
        /// <returns> Type image </returns>
        public static Bitmap SelectAuroraUnitBitmapWind(byte IDByte, byte SecondaryIDByte)
        {
            int Index = 21;
            string IDFamily = AuroraUnitList.SelectDeviceListIDChar_IDFamily(IDByte, SecondaryIDByte);
            try
            {
                Index = Convert.ToInt32(AuroraUnitList.SelectFamilyList_IDBitmapWind(IDFamily));
            }
            catch
            {
            }
            switch (Index)
            {
                case 13: return QuadaTo.Properties.Resources.pviUNO2outd_WIND;
                case 14: return QuadaTo.Properties.Resources.pviTRIO30outd_WIND;

                default: return QuadaTo.Properties.Resources.Unknown;
            }
        }

        /// <summary>
        /// Get the Inverter Type image based on IDByte and SecondaryIDByte data
        /// </summary>
        /// <param name="IDByte">Device Type Char from ASCII-coded received data</param>
        /// <param name="SecondaryIDByte">Device Type SecondaryChar from ASCII-coded received data</param>
        /// <returns>Inverter Type image</returns>
        public static Bitmap SelectAuroraUnitBitmap_LITTLE(byte IDByte, byte SecondaryIDByte)
        {
            int Index = 21;
            string IDFamily = AuroraUnitList.SelectDeviceListIDChar_IDFamily(IDByte, SecondaryIDByte);
            try
            {
                Index = Convert.ToInt32(AuroraUnitList.SelectFamilyList_IDBitmap(IDFamily));
            }
            catch
            {
            }
            switch (Index)
            {
                case 1: return QuadaTo.Properties.Resources.pvi_central;
                case 6: return QuadaTo.Properties.Resources.pvi3600ind_LITTLE;
                case 7: return QuadaTo.Properties.Resources.pvi3600outd_LITTLE;
                case 8: return QuadaTo.Properties.Resources.pvi6000outd_LITTLE;

                // New range added - October 2010
                // Families ID: 33, 32, 31, 30, 44, 58, 48
                case 9: return QuadaTo.Properties.Resources.pvi4_2outd_LITTLE;
                case 10: return QuadaTo.Properties.Resources.pvi12_5outd_LITTLE;
                case 11: return QuadaTo.Properties.Resources.pviTRIO30outd_LITTLE;
                case 12: return QuadaTo.Properties.Resources.pviUNO2outd_LITTLE;
				
                // New range added - Nov 2012
                // Families ID: 4C, 42, 41
                case 15: return QuadaTo.Properties.Resources.pviTRIO8outd;
                case 16: return QuadaTo.Properties.Resources.NewReact_LITTLE;
                case 17: return QuadaTo.Properties.Resources.UNO_7_6_LITTLE;
                case 18: return QuadaTo.Properties.Resources.pviUNOLC_LITTLE;

                // New range added - Jul 2013
                // Families ID: 49, 4F
                case 19: return QuadaTo.Properties.Resources.PVITRIO50_LITTLE;

                // New range added - Sep 2015
                // Families ID: 66
                case 20: return QuadaTo.Properties.Resources.V2Q_100kW_LITTLE;

                default: return QuadaTo.Properties.Resources.Unknown_LITTLE;
            }

        }

        /// <summary>
        /// Get the Inverter Wind Type image based on IDByte and SecondaryIDByte data
        /// </summary>
        /// <param name="IDByte">Device Type Char from ASCII-coded received data</param>
        /// <param name="SecondaryIDByte">Device Type SecondaryChar from ASCII-coded received data</param>
        /// <returns>Inverter Type image</returns>
        public static Bitmap SelectAuroraUnitBitmapWind_LITTLE(byte IDByte, byte SecondaryIDByte)
        {
            int Index = 21;
            string IDFamily = AuroraUnitList.SelectDeviceListIDChar_IDFamily(IDByte, SecondaryIDByte);
            try
            {
                Index = Convert.ToInt32(AuroraUnitList.SelectFamilyList_IDBitmapWind(IDFamily));
            }
            catch
            {
            }
            switch (Index)
            {
                case 13: return QuadaTo.Properties.Resources.pviUNO2outd_LITTLE_WIND;
                case 14: return QuadaTo.Properties.Resources.pviTRIO30outd_LITTLE_WIND;

                default: return QuadaTo.Properties.Resources.Unknown_LITTLE;
            }
        }

        /// <summary> Get the Inverter Type image depending on PV or WIND mode </summary>
        /// <param name="IDByte">Device Type Char from ASCII-coded received data</param>
        /// <param name="SecondaryIDByte">Device Type SecondaryChar from ASCII-coded received data</param>
        /// <returns>Inverter Type image</returns>
        public static Bitmap GetAuroraUnitBitmap(byte IDByte, byte SecondaryIDByte, byte PvWind)
        {
            switch (PvWind)
            {
                case 0x57: //case '87' W  //PV_WIND_WIND:
                case 0x77: //case '119' w  //PV_WIND_WIND:
                    return SelectAuroraUnitBitmapWind(IDByte, SecondaryIDByte);
                default:
                    return SelectAuroraUnitBitmap(IDByte, SecondaryIDByte);
            }
        }

        /// <summary> Get the Inverter small Type image depending on PV or WIND mode </summary>
        /// <param name="UnitRow">Unit data row</param>
        /// <returns> Type image </returns>
        public static Bitmap GetAuroraUnitBitmap_LITTLE(DataRow UnitRow)
        {
            switch ((byte)UnitRow["PvWind"])
            {
                case 0x57: //case '87' W  //PV_WIND_WIND:
                    return SelectAuroraUnitBitmapWind_LITTLE((byte)UnitRow["TypeChar"], (byte)UnitRow["SecondaryTypeChar"]);
                default: return SelectAuroraUnitBitmap_LITTLE((byte)UnitRow["TypeChar"], (byte)UnitRow["SecondaryTypeChar"]);
            }
        }

        public static void AssignRackTypes()
        {
            int n;
            string TypeTMP;
            string GridTMP = "";
            string TrafoTMP = "";
            foreach (DataRow RackRow in AuroraData.rackTable.Rows)
            {
                if ((string)RackRow["SN"] != "XXXXXX")
                {
                    n = 0;
                    DataTable InverterTable = (DataTable)RackRow["Inverters"];
                    foreach (DataRow row in InverterTable.Rows)
                    {
                        n++;
                    }
                    TypeTMP = "PVI-CENTRAL";
                    TypeTMP += "-RACK";
                    DataRow tmp = InverterTable.Rows[0];
                    byte grid = (byte)tmp["GridStandard"];
                    if (grid == AuroraComm.AuroraCommands.VersionReadingParameters.GRID_UL1741)
                    {
                        TypeTMP += "US";
                        GridTMP = "US";
                    }
                    if (grid == AuroraComm.AuroraCommands.VersionReadingParameters.GRID_VDE0126)
                    {
                        TypeTMP += "DE";
                        GridTMP = "DE";
                    }
                    if (grid == AuroraComm.AuroraCommands.VersionReadingParameters.GRID_DR1663_2000)
                    {
                        TypeTMP += "ES";
                        GridTMP = "ES";
                    }
                    if (grid == AuroraComm.AuroraCommands.VersionReadingParameters.GRID_ENEL_DK5950)
                    {
                        TypeTMP += "IT";
                        GridTMP = "IT";
                    }
                    if (grid == AuroraComm.AuroraCommands.VersionReadingParameters.GRID_UK_GB3)
                    {
                        TypeTMP += "UK";
                        GridTMP = "UK";
                    }
                    if (grid == AuroraComm.AuroraCommands.VersionReadingParameters.GRID_AS_4777)
                    {
                        TypeTMP += "AS";
                        GridTMP = "AS";
                    }
                    if (grid == AuroraComm.AuroraCommands.VersionReadingParameters.GRID_VDE_FRENCH)
                    {
                        TypeTMP += "F";
                        GridTMP = "F";
                    }
                    string trafo = (string)tmp["TrafoOnboard"];
                    if (trafo == "NO TRAFO")
                    {
                        TypeTMP += " TL";
                        TrafoTMP = "TL";
                    }
                    else TrafoTMP = "T";
                    RackRow["Type"] = TypeTMP;
                    RackRow["Nationality"] = GridTMP;
                    RackRow["TrafoInfo"] = TrafoTMP;
                }
            }
        }

        public static void AssignRackPics()
        {
            int n;
            for (int i = 0; i < AuroraData.rackTable.Rows.Count; i++)
            {
                if ((string)AuroraData.rackTable.Rows[i]["SN"] != "XXXXXX")
                {
                    n = 0;
                    DataTable InverterTable = (DataTable)AuroraData.rackTable.Rows[i]["Inverters"];
                    foreach (DataRow row in InverterTable.Rows)
                    {
                        n++;
                    }
                    if (n == 1)
                    {
                        AuroraData.rackTable.Rows[i]["Pic"] = QuadaTo.Properties.Resources.rack_100;
                        continue;
                    }
                    if (n == 2)
                    {
                        AuroraData.rackTable.Rows[i]["Pic"] = QuadaTo.Properties.Resources.rack_100;
                        continue;
                    }
                    if (n == 3)
                    {
                        AuroraData.rackTable.Rows[i]["Pic"] = QuadaTo.Properties.Resources.rack_200;
                        continue;
                    }
                    if (n == 4)
                    {
                        AuroraData.rackTable.Rows[i]["Pic"] = QuadaTo.Properties.Resources.rack_200;
                        continue;
                    }
                    if (n == 5)
                    {
                        AuroraData.rackTable.Rows[i]["Pic"] = QuadaTo.Properties.Resources.rack_300;
                        continue;
                    }
                    if (n == 6)
                    {
                        AuroraData.rackTable.Rows[i]["Pic"] = QuadaTo.Properties.Resources.rack_300;
                        continue;
                    }
                }
            }
        }

        public static byte[] CalculateServiceModePassword(string InverterSN)
        {
            byte Ser, Seed;
            byte[] SerN = new byte[6];
            byte[] Sed = new byte[6];
            byte[] Pws = new byte[6];

            SerN = Encoding.UTF8.GetBytes(InverterSN);
            Sed = Encoding.UTF8.GetBytes(SERVICE_PSW_SEED);

            for (int i = 0; i < 6; i++)
            {
                Ser = SerN[i];
                if (Ser > '9' || Ser < '0') Ser = (byte)'0';
                Ser -= 48;
                Seed = Sed[i];
                Seed -= 48;
                if ((i % 2) == 0)
                {
                    Pws[i] = Ser;
                    Pws[i] += Seed;
                    Pws[i] %= 10;
                    Pws[i] += 48;
                }
                else
                {
                    byte tmp = Ser;
                    tmp -= Seed;
                    Pws[i] = tmp;
                    Pws[i] %= 10;
                    Pws[i] += 48;
                }
            }

            return Pws;
        }

        /// <summary>
        /// PowerFunction
        /// </summary>
        public static int MyPow(double dInput, double dPower)
        {
            double Result = Math.Pow(dInput, dPower);
            int iOut = (int)Result;
            return iOut;
        }

        public static bool AuroraCentralModuleStatsReset(DataRow UnitRow)
        {
            byte iAdd = (byte)UnitRow["Address"];
            int counter = 0;
            MessageBox.Show("*** Statistics EEprom FULL Reset ***\r\n\r\nThis operation will completely reset statistics EEprom.\r\n\r\nStored energy will also be reset.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            DialogResult result = MessageBox.Show("Do you really want to start statistics reset?", "STATISTICS RESET", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.No) return false;
            AuroraLog.WaitForm.DisplayWaitPanel(0, 3057, 0, ">> 1. Inner counter reset...");

            if (!AuroraComm.SetValues.UnitServiceMode(iAdd, (string)UnitRow["SN"], true)) return false;
            counter++;
            AuroraComm.TX_DataBuffer[0] = 19;
            AuroraComm.TX_DataBuffer[1] = 0;
            AuroraComm.TX_DataBuffer[2] = 0;
            AuroraComm.TX_DataBuffer[3] = 0;
            AuroraComm.TX_DataBuffer[4] = 0;
            if (AuroraComm.TXRX.SendAuroraMessage(iAdd, 108, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                MessageBox.Show("Error on writing RAM.\r\nThe procedure will be aborted...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                AuroraLog.WaitForm.InsertAdviceTextLine(">> 2. EEprom values reset...");
                Application.DoEvents();

                bool Aborted = false;
                for (int i = 0; i < 3056; i++)
                {
                    if (!AuroraComm.SetValues.AuroraCentral.SetStatisticsByteVar(iAdd, i, 255))
                    {
                        MessageBox.Show("Error on erasing the EEprom location at address: " + i + "\r\nThe procedure will be aborted...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Aborted = true;
                        break;
                    }

                    counter++;
                    AuroraLog.WaitForm.SetProgressBar(counter);
                    Application.DoEvents();
                }

                if (!Aborted)
                {
                    AuroraLog.WaitForm.Hide();
                    AuroraComm.SetValues.UnitServiceMode(iAdd, (string)UnitRow["SN"], false);
                    return true;
                }
            }

            AuroraLog.WaitForm.Hide();
            AuroraComm.SetValues.UnitServiceMode(iAdd, (string)UnitRow["SN"], false);
            return false;
        }

        public static bool CompareFloatValues(float Val1, float Val2, float Perc)
        {
            if (Perc < 0) return false;
            float f = Val2;
            if (f < 0) f = f * -1;
            f = f * (Perc / 100);

            if (((Val2 - f) <= Val1) && ((Val2 + f) >= Val1)) return true;
            else return false;
        }

        public static bool IsAuroraCentral(byte IDByte)
        {
            switch (IDByte)
            {
                case 0x43: // 'C' Central with Ultra
                case 0x45: // 'E' Central wo/ Ultra
                case 0x4c: // 'L' Central wo/ Ult LC
                case 0x4d: // 'M' Central I3P
                    return true;
                default:
                    break;
            }
            return false;
        }

        public static float ToSingle_WithEndianess(byte[] value, int index, bool IsLittleEndian)
        {
            if (!BitConverter.IsLittleEndian) //Inverter is Little Endian, i'm not!
                Array.Reverse(value, index, value.Length);
            return BitConverter.ToSingle(value, index);
        }

        public static void get_inverter_status_reg_label(string fileName, DataGridView Grid)
        {
            try
            {
                List<string> Lines = new List<string>();
                string Line;
                StreamReader reader = new StreamReader(fileName);

                do
                {
                    Line = "";
                    Line = reader.ReadLine();
                    if (Line != null)
                    {
                        Lines.Add(Line);
                    }
                } while (Line != null);

                reader.Close();

                Grid.Rows.Clear();

                char[] c = { ';' };
                int i = 0;
                foreach (string s in Lines.ToArray())
                {
                    string[] v = s.Split(c);
                    Grid.Columns.Add("column" + i, "B" + v[0] + "\r" + v[1]);
                    Grid.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    Grid.Columns[i].Resizable = DataGridViewTriState.False;
                    Grid.Columns[i].ReadOnly = true;
                    Grid.Columns[i].Width = 70;
                    i++;
                }

                Grid.Rows.Add();
                Grid.Rows[0].Height = Grid.Height - Grid.ColumnHeadersHeight;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Bad file format", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public static bool IsNumeric(string numero)
        {
            try
            {
                int.Parse(numero);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }

        }

        /// <summary>
        /// This function is used to create a new inverter list order:
        /// Ben_Riorder( Inverterlist.Rows[i].getinfo("InverterType"),(byte)Inverterlist.Rows[i].getinfo("ModuleIndex")
        /// Each time that we needs to order the inverter by Type : Central,commercial,...
        /// For each case of switch statement, 20 new inverter available
        /// </summary>
        /// <param name="ID"> corresponding to Inv_Info.ID[]</param>
        /// <param name="ModuleIndex">the unique number corresponding of inverter on seriel bus</param>
        /// <returns>number of new inveter: it's a number to allowed to order inverter in order of output power</returns>
        public static int Ben_Riorder(string ID, byte ModuleIndex)
        {
            int res = 0;

            switch (ID)
            {
                case "C":
                    res = ModuleIndex;
                    break;
                case "c":
                    res = 20 + ModuleIndex;
                    break;
                case "X":
                case "Flash":
                    res = 40 + ModuleIndex;
                    break;
                case "Z":
                    res = 60 + ModuleIndex;
                    break;
                case "A":
                    res = 80 + ModuleIndex;
                    break;
                case "B":
                    res = 100 + ModuleIndex;
                    break;
                case "H":
                    res = 120 + ModuleIndex;
                    break;
                case "J":
                    res = 140 + ModuleIndex;
                    break;
                case "Y":
                    res = 160 + ModuleIndex;
                    break;
                case "E":
                    res = 180 + ModuleIndex;
                    break;
                case "z":
                    res = 200 + ModuleIndex;
                    break;
                case "F":	// NEW: Added F inverter type
                    res = 220 + ModuleIndex;
                    break;
                case "S":	// NEW: Added S inverter type
                    res = 240 + ModuleIndex;
                    break;
                case "D":	// NEW: Added D inverter type
                    res = 260 + ModuleIndex;
                    break;
                case "K":	// NEW: Added K inverter type
                    res = 280 + ModuleIndex;
                    break;
                case "e":	// NEW: Added e inverter type
                    res = 300 + ModuleIndex;
                    break;
                case "W":	// NEW: Added W inverter type
                    res = 320 + ModuleIndex;
                    break;
                case "Q":	// NEW: Added Q inverter type 21/07/2011
                    res = 340 + ModuleIndex;
                    break;
                case "P":	// NEW: Added P inverter type 18/10/2011
                    res = 360 + ModuleIndex;
                    break;

                default:
                    res = 1000;
                    break;
            }
            return res;
        }

        public static string GetInverterName(string InverterFullName)
        {
            string tmp = InverterFullName;

            bool done = false;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < tmp.ToCharArray().Length; i++)
            {
                if (tmp.ToCharArray()[i] == '-')
                {

                    int start = i;
                    for (int j = start + 1; j < tmp.ToCharArray().Length - 1; j++)
                    {
                        if (tmp.ToCharArray()[j] != ' ')
                        {
                            if (tmp.ToCharArray()[j] == 'S' || (tmp.ToCharArray()[j] == 's' && tmp.ToCharArray()[j + 1] == 'N') || tmp.ToCharArray()[j + 1] == 'n')
                            {
                                done = true;
                                break;
                            }
                            else break;
                        }
                    }
                    if (!done) sb.Append(tmp.ToCharArray()[i]);
                }
                else sb.Append(tmp.ToCharArray()[i]);
                if (done) break;
            }
            return sb.ToString().Trim();
        }



    }
}
