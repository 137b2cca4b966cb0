using System;
using System.Windows.Forms;
using QuadaTo.Workspaces;
namespace QuadaTo.Workspaces
{
    /// <summary>
    /// Inherits fundamental class of the workspace.
    /// </summary>
    public partial class Workspace_Programming_Manager : UserControl
    {
        
        /// <summary>
        /// The "----" strings and ACT_FW_NONE stand until a comparison fills them in. The numeric
        /// fields default to 0.
        /// </summary>
        public class FwVersionCheck
        {
            #region Public Fields
            /// <summary>
            /// New Version read from .xml file - String
            /// </summary>
            public string NEW_Version = "----";
            /// <summary>
            /// Actual Version read from connected device - String 
            /// </summary>
            public string ACT_Version = "----";
            /// <summary>
            /// New Version read from .xml file - Unsigned Short 
            /// </summary>
            public ushort NEW_Version_Numeric;
            /// <summary>
            /// Actual Version read from connected device - Unsigned Short
            /// </summary>
            public ushort ACT_Version_Numeric;
            /// <summary>
            /// Result of Version Checks
            /// </summary>
            public FwVersionCheckResults Result = FwVersionCheckResults.ACT_FW_NONE;
            #endregion Public Fields
        }
        
        /// <summary>
        /// Enumerator used for custom result of version checks
        /// </summary>
        public enum FwVersionCheckResults
        {
            /// <summary>
            /// In "NEW FIRMWARE" flow, result of comparison. New firmware is equal to Act firmware
            /// </summary>
            NEW_FW_IS_EQUAL,
            /// <summary>
            /// In "NEW FIRMWARE" flow, result of comparison. New firmware is higher than Act firmware
            /// </summary>
            NEW_FW_IS_UPPER,
            /// <summary>
            /// In "NEW FIRMWARE" flow, result of comparison. New firmware is lower then Act firmware, cautionary behaviour!
            /// </summary>
            NEW_FW_IS_LOWER,
            /// <summary>
            /// In "NEW FIRMWARE" flow, result of comparison. Act firmware is not available.
            /// </summary>
            ACT_FW_NONE,
            /// <summary>
            /// In "NEW FIRMWARE" flow, result of comparison. Device with Act firmware is boot version.
            /// </summary>
            ACT_FW_BOOT,
            /// <summary>
            /// In "NEW FIRMWARE" flow, result of comparison. Device with Act firmware is absi version.
            /// </summary>
            ACT_FW_ABS,
            
            /// <summary>
            /// Sentinel that marks the end of the results, not a real comparison outcome. Keep it
            /// last so that its value equals the number of real results.
            /// </summary>
            _LastValue
        }
        
        /// <summary>
        /// Helper class to progress ping pong, hold file paths string, and finally FileInfo objects
        /// </summary>
        public class TEST_PingPong_FW
        {

            /// <summary>
            /// Firmware file paths of ping and pong files string array
            /// </summary>
            public string[] FW_File_Paths;
            /// <summary>
            /// Firmware file paths of ping and pong FileInfo objects
            /// </summary>
            public System.Collections.Generic.List<System.IO.FileInfo> FW_Files_List = new System.Collections.Generic.List<System.IO.FileInfo>();
            /// <summary>
            /// Constructor, initialize class from given file pates string array
            /// </summary>
            /// <param name="_FW_File_Paths">File paths string array</param>
            public TEST_PingPong_FW(string[] _FW_File_Paths)
            {
                //
                // Validation
                if (_FW_File_Paths != null)
                {
                    //
                    // Get file paths fields
                    FW_File_Paths = _FW_File_Paths;
                    //
                    // Generate FileInfo objects
                    foreach (string sFwFile in FW_File_Paths) { FW_Files_List.Add(new System.IO.FileInfo(sFwFile)); }
                    //
                }
            }
            /// <summary>
            /// Clear all file info and files paths. 
            /// </summary>
            public void Clear()
            {
                // After Clear the object is in the same state as one built with a null path array:
                // an empty list and null paths.
                FW_Files_List.Clear();
                // Code reading FW_File_Paths after Clear must handle null.
                FW_File_Paths = null;
            }
        }

    }
    /// <summary>
    /// Helper class holding results of DeviceListMap
    /// </summary>
    public class DeviceListMap
    {
        /// <summary>
        /// Static, so every DeviceListMap shares one address. Each constructor overwrites it, which
        /// also changes the address used by instances created earlier.
        /// </summary>
        public static byte UnitAddress;

        /// <summary>
        /// Binder dictionary. 
        /// </summary>
        private System.Collections.Generic.Dictionary<RenviLin.Aurora.AuroraPOWERCOM.Node_ID, System.Collections.Generic.Dictionary<string, byte>>
            DeviceListMapDict = new System.Collections.Generic.Dictionary<
                RenviLin.Aurora.AuroraPOWERCOM.Node_ID,
                System.Collections.Generic.Dictionary<string, byte>>();

        /// <summary>
        /// With no address given, the shared address defaults to 1.
        /// </summary>
        public DeviceListMap()
        {
            UnitAddress = 1;
        }

        /// <summary>
        /// This overwrites the shared address for all existing instances too.
        /// </summary>
        public DeviceListMap(byte UnitAddr)
        {
            UnitAddress = UnitAddr;
        }

        /// <summary>
        /// This method encapsulates try-catch, create POWERCOM device map from POWERCOM_DEVICES_QuantityMap_Get method
        /// </summary>
        /// <param name="CanThereBeSameTypeDevices">POWERCOM_DEVICES_QuantityMap_Get param, allow to obtain list of duplicated
        /// devices on the same bus. Prefer to set TRUE.</param>
        public void CreateDeviceListMap(bool CanThereBeSameTypeDevices, byte UnitAddr)
        {
            // Any failure is swallowed and the previous map is kept. Before the first successful
            // call that is the empty dictionary, so quantities read 0 and lists come back empty.
            try
            {
                // The query uses the UnitAddr argument given by the caller.
                DeviceListMapDict = RenviLin.Aurora.AuroraPOWERCOM.POWERCOM_DEVICES_QuantityMap_Get(CanThereBeSameTypeDevices, UnitAddr);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Get quantity of mapped device of given type.
        /// </summary>
        /// <param name="device_type">Type of target device</param>
        /// <returns>Quantity of devices of target type</returns>
        public byte POWERCOM_Device_Quantity_Get(RenviLin.Aurora.AuroraPOWERCOM.Node_ID device_type)
        {
            // Zero is the answer both for an unmapped device type and for any failure.
            byte resultValue = 0;
            try
            {
                // If the mapping call returned null, ContainsKey throws; the catch then turns that
                // into a result of 0.
                if (DeviceListMapDict.ContainsKey(device_type))
                {
                    // The count is narrowed to byte, so more than 255 devices of one type wraps
                    // around. For example, 256 devices would report 0.
                    resultValue = (byte)DeviceListMapDict[device_type].Count;
                }
            }
            catch
            {
            }
            return resultValue;
        }

        /// <summary>
        /// Get list dictionary of mapped device of given type.
        /// </summary>
        /// <param name="device_type">Type of target device</param>
        /// <returns>Dictionary of device serial no & address</returns>
        public System.Collections.Generic.Dictionary<string, byte> POWERCOM_Device_ListDict_Get(RenviLin.Aurora.AuroraPOWERCOM.Node_ID device_type)
        {
            // Starts empty, so callers never get null back, even when the lookup fails.
            System.Collections.Generic.Dictionary<string, byte> resultValue = new System.Collections.Generic.Dictionary<string, byte>();
            try
            {
                if (DeviceListMapDict.ContainsKey(device_type))
                {
                    // This returns the stored inner dictionary itself, so a caller that edits it
                    // changes this map. When the type is absent, the caller gets a fresh empty
                    // dictionary that is not linked to the map.
                    resultValue = DeviceListMapDict[device_type];
                }
            }
            catch
            {
            }
            return resultValue;
        }
    }
}
