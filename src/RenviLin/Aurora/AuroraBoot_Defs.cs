using System.Data;
using System.Windows.Forms;

namespace RenviLin.Aurora
{
    static partial class AuroraBoot
    {
        /// <summary>
        /// Builds APU_DataSet: the programmable units (APU, keyed by PN) with their MCU table
        /// (keyed by Function); each MCU row holds its DSP and partner MCU tables.
        /// </summary>
        public static void InitAPU()
        {
            DataTable MCU_Table = new DataTable("MCU");
            MCU_Table.Columns.Add("Function", typeof(string));
            MCU_Table.Columns.Add("Name", typeof(string));
            MCU_Table.Columns.Add("ID_char", typeof(char));
            MCU_Table.Columns.Add("DEVICE_ID", typeof(char));
            MCU_Table.Columns.Add("DEVICE_NUM", typeof(byte));
            MCU_Table.Columns.Add("PROG_METHOD", typeof(string));
            MCU_Table.Columns.Add("EXT_FLASH_ID", typeof(byte));
            MCU_Table.Columns.Add("EXT_FLASH_MAP_TYPE", typeof(string));
            MCU_Table.Columns.Add("FAT_START_ADDR", typeof(int));
            MCU_Table.Columns.Add("FAT_STOP_ADDR", typeof(int));
            MCU_Table.Columns.Add("APP_START_ADDR", typeof(int));
            MCU_Table.Columns.Add("APP_STOP_ADDR", typeof(int));
            MCU_Table.Columns.Add("APP_HWK_START_ADDR", typeof(int));
            MCU_Table.Columns.Add("APP_HWK_STOP_ADDR", typeof(int));
            MCU_Table.Columns.Add("FAT_HWK_START_ADDR", typeof(int));
            MCU_Table.Columns.Add("FAT_HWK_STOP_ADDR", typeof(int));
            MCU_Table.Columns.Add("ID_ProcessID", typeof(string));
            MCU_Table.Columns.Add("DSP_Table", typeof(DataTable));
            MCU_Table.Columns.Add("PARTNER_MCU_Table", typeof(DataTable));
            MCU_Table.PrimaryKey = new DataColumn[] { MCU_Table.Columns["Function"] };

            DataTable APU_Table = new DataTable("APU");
            APU_Table.Columns.Add("PN", typeof(string));
            APU_Table.Columns.Add("Name", typeof(string));
            APU_Table.Columns.Add("APU_Check_Callback", typeof(IsOk_GenericAPUCheckCallback));
            APU_Table.Columns.Add("MCU_Table", typeof(DataTable));
            APU_Table.PrimaryKey = new DataColumn[] { APU_Table.Columns["PN"] };

            APU_DataSet = new DataSet("APU");
            APU_DataSet.Tables.Add(APU_Table);
            APU_DataSet.Tables.Add(MCU_Table);

            // The catalogue, CONF_files\APU_List.xml: APU rows (PN, Name); MCU rows with their PN;
            // DSP and PARTNER_MCU rows with the PN and the Function of their MCU.
            DataSet List = new DataSet("APU_LIST");
            List.Tables.Add(APU_Table.Clone());
            List.Tables[0].Columns.Remove("APU_Check_Callback");
            List.Tables[0].Columns.Remove("MCU_Table");
            foreach (string Kind in new string[] { "MCU", "DSP", "PARTNER_MCU" })
            {
                DataTable T = MCU_Table.Clone();
                T.TableName = Kind;
                T.PrimaryKey = null;
                T.Columns.Remove("DSP_Table");
                T.Columns.Remove("PARTNER_MCU_Table");
                T.Columns.Add("PN", typeof(string));
                T.Columns.Add("MCU", typeof(string));
                List.Tables.Add(T);
            }
            List.ReadXml(Application.StartupPath + "\\CONF_files\\APU_List.xml", XmlReadMode.IgnoreSchema);
            foreach (DataRow APU in List.Tables["APU"].Rows)
            {
                DataTable MCUs = APU_Parts(List.Tables["MCU"], "PN = '" + APU["PN"] + "'", MCU_Table);
                foreach (DataRow MCU in MCUs.Rows)
                {
                    string Filter = "PN = '" + APU["PN"] + "' AND MCU = '" + MCU["Function"] + "'";
                    MCU["DSP_Table"] = APU_Parts(List.Tables["DSP"], Filter, MCU_Table);
                    MCU["PARTNER_MCU_Table"] = APU_Parts(List.Tables["PARTNER_MCU"], Filter, MCU_Table);
                }
                APU_Table.Rows.Add(APU["PN"], APU["Name"], IsOk_GenericAPUNullCheckCallback, MCUs);
            }
        }

        private static DataTable APU_Parts(DataTable From, string Filter, DataTable Schema)
        {
            DataTable Parts = Schema.Clone();
            foreach (DataRow Part in From.Select(Filter))
            {
                DataRow Row = Parts.NewRow();
                foreach (DataColumn Column in From.Columns)
                {
                    if (Parts.Columns.Contains(Column.ColumnName)) Row[Column.ColumnName] = Part[Column];
                }
                Parts.Rows.Add(Row);
            }
            return Parts;
        }
    }

    /// <summary>
    /// Codes of the older DSP programming sequence (UpdateFW_DSP_OLD): the commands are the same
    /// bootloader codes AuroraBoot.UpdateFW_DSP sends as numbers, the results are the reply bytes
    /// [2] (boot state) and [3] (operation result).
    /// </summary>
    public static class AuroraReceiving
    {
        public static class Enumerations
        {
            public enum AuroraCommandCodes : byte
            {
                DspEraseApp = 0x03,
                DspSetFwWriteAddress = 0x04,
                DspUploadFwBlock128 = 0x05,
                DspCopyFwBytesFromOwnRam = 0x06,
                SetDspProgramMode = AuroraComm.AuroraCommands.SET_DSP_BOOT,
                VerifyDspProgramMode = AuroraComm.AuroraCommands.DSP_BOOT_STATE_REQUEST,
                DspReboot = AuroraComm.AuroraCommands.SWITCH_FW_MODE
            }

            public enum UnitIDs : byte
            {
                DSP_Master = 0x41,
                DSP_Slave = 0x42
            }

            public enum DspBootState : byte
            {
                BOOT_STATE_READY = 0,
                BOOT_STATE_NEW_FW_INVALID = 1,
                BOOT_STATE_CURRENT_FW_INVALID = 2
            }

            public enum AuroraOperationResults : byte
            {
                OP_RESULT_OK = 0,
                OP_CURRENT_FW_INVALID = 1
            }

            public enum BootStateRequestCodes : byte
            {
                OP_RESULT_BAD_HW_KEY = 4,
                OP_RESULT_CIPH_TYPE_NOT_SUPPORTED = 7,
                OP_RESULT_BAD_FAT_TYPE = 8,
                OP_RESULT_BAD_DEVICE_ID_OR_NUM = 11,
                OP_RESULT_BAD_CRC = 14
            }

            public enum OtherErrors : byte
            {
                OP_RESULT_FAIL_ERASE = 0x97,
                OP_RESULT_SECTOR_NOT_VALID = 0x9A,
                OP_RESULT_FAIL_PRECONDITION = 0x9B,
                OP_RESULT_FAIL_COMPACT = 0x9C,
                OP_RESULT_FAIL_PRECOMPACT = 0x9D,
                OP_RESULT_NOT_IN_CAN_MODE = 0x9E,
                ADDRESS_FAIL = 0xA0,
                OP_RESULT_CAN_COM_ERROR = 0xA1,
                BAD_BLCK_INDEX = 0xA2,
                BAD_BLCK_CRC = 0xA3,
                WRITE_ERROR = 0xA4,
                BAD_WRITE_ADR = 0xA5,
                COMM_ERROR = 0xA6
            }
        }
    }

    /// <summary>
    /// External flash write options of the older external flash sequence (UpdateExtFlash).
    /// </summary>
    public static class AuroraBootCmdConst
    {
        public enum FLASH_TYPE : byte
        {
            FLASH_GRID = 0
        }

        public enum NODETARGET : byte
        {
            BASE = 0
        }
    }
}
