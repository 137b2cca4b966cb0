/*
 * Loads a display's language and grid data from an XML file and programs it into the unit's
 * external flash over the serial line. In the first phase the file is read into a DataSet, and
 * each table is sorted into GRID, LANG or MODEL objects by the caption of its first column. A
 * 256-row COUNTRY_TABLE is required, and an optional ID table supplies a four-character grid ID
 * and version. In the second phase the code reads the unit's serial number, prepares the line,
 * erases the flash area, writes every LANG object block by block, then writes an index block
 * holding the header, grid characters, language flags and country table. Each flash block follows
 * the same command order: set address (0x04), buffer fills (0x05), write (0x06). Failures after
 * the line is prepared jump to END_ALL, which puts the line back to normal mode before the result
 * is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO.Ports;
using System.IO;
using System.Windows.Forms;
using System.Xml;

using RenviLin.Aurora;

using QuadaTo.UtilityClasses.LabelTranslation;


namespace RenviLin.Aurora
{
    internal static partial class AuroraBoot
    {
        #region PUBLIC FUNCTIONS

        /// <summary>
        /// Returns an FwUpdateResult whose ResultStr carries either a translated label or a literal
        /// error text. The address selects the unit on the serial bus. The converter flag is only
        /// passed on to the fast and normal mode switches, and the wait-form flag only decides
        /// whether the progress panel is opened.
        /// </summary>
        public static FwUpdateResult UpdateExtFlash_LangForDisplay(string FW_ExtFlash_LangForDisplay_FilePath, byte UNIT_ExtFlash_LangForDisplay_Address, bool CONF_ExtFlash_LangForDisplay_UseConfigurableConverter, bool CONF_ExtFlash_LangForDisplay_UseWaitForm)
        {
            FwUpdateResult uRetCode = new FwUpdateResult();
            // Counts progress bar units: one after the erase, one per LANG block started, and one
            // for the index block.
            int progress_step = 0;
            // Base of the flash area. Erase offsets, LANG block offsets and the index block are
            // all computed from it.
            uint ExtFlash_WriteAddress = 0;

            uint temp_uint;

            string temp_str;

            List<GRID_OBJECT> GRID_Objects = new List<GRID_OBJECT>();
            List<LANG_OBJECT> LANG_Objects = new List<LANG_OBJECT>();
            List<MODEL_OBJECT> MODEL_Objects = new List<MODEL_OBJECT>();

            DataTable data_table_the_country_table = null;

            string FW_Version = "";       // string with Major and Minor version
            string GRID_ID = "";          // string with Grid Parameters ID

            // Sent as byte 5 of the erase command and byte 0 of every write command, and also
            // chooses which LANG write loop runs further down.
            byte m_verbose = 0x64;

            // --------------------------------------------------------------------------
            // MAIN - CHECK SW FILE

            FileInfo tmpFileInfo = new FileInfo(FW_ExtFlash_LangForDisplay_FilePath);

            // A missing file returns before any serial traffic, so the unit is left untouched.
            if (!tmpFileInfo.Exists)
            {
                // FILE NOT EXISTS
                uRetCode.ResultStr = TranslateLabel.GetStringFromName("FWFileDoesNotExist");
                return uRetCode;
            }

            // Any failure while parsing ends in the catch below with the single CannotLoadFWFile
            // message. This covers bad casts, too few rows, failed Convert calls and the explicit
            // InvalidDataException throws. Only a missing COUNTRY_TABLE gets its own message.
            try
            {
                DataSet ds = new DataSet();
                // With DTD processing prohibited, a file containing a DTD makes the reader throw.
                // With a null resolver, no external resources are fetched, so such a file also
                // ends as CannotLoadFWFile.
                XmlReaderSettings xml_settings = new XmlReaderSettings();
                xml_settings.DtdProcessing = DtdProcessing.Prohibit;
                xml_settings.XmlResolver = null;
                using (XmlReader xml_reader = XmlReader.Create(FW_ExtFlash_LangForDisplay_FilePath, xml_settings))
                {
                    ds.ReadXml(xml_reader);
                }

                // Each table is checked against three first-column captions. A table matching none
                // of them, for example one keyed by ID_String, is not turned into an object here.
                for (int i = 0; i < ds.Tables.Count; i++)
                {

                    // initialize message datatable and columns
                    DataTable dtMsg = new DataTable();
                    // These three tables are never filled. Only the captions of their first
                    // columns are read, as the keys for the checks at the GRID, LANG and MODEL
                    // branches.
                    DataColumn col_VAR_Number = dtMsg.Columns.Add("VAR_Number", typeof(string));
                    dtMsg.Columns.Add("VAR_Value", typeof(int));
                    dtMsg.Columns.Add("VAR_Used", typeof(bool));
                    dtMsg.PrimaryKey = new DataColumn[] { col_VAR_Number };

                    // initialize message datatable and columns
                    DataTable dtLang = new DataTable();
                    DataColumn col_MSG_Number = dtLang.Columns.Add("MSG_Number", typeof(string));
                    dtLang.Columns.Add("MSG_String", typeof(string));
                    dtLang.PrimaryKey = new DataColumn[] { col_MSG_Number };

                    // initialize message datatable and columns
                    DataTable dtModel = new DataTable();
                    DataColumn col_MODEL_VAR_Number = dtModel.Columns.Add("MODEL_VAR_Number", typeof(string));
                    dtModel.Columns.Add("MODEL_VAR_Value", typeof(int));
                    dtModel.Columns.Add("MODEL_VAR_Used", typeof(bool));
                    dtModel.Columns.Add("MODEL_PAR_Value", typeof(string));
                    dtModel.PrimaryKey = new DataColumn[] { col_MODEL_VAR_Number };

                    // GRID table: its first column is VAR_Number.
                    if (ds.Tables[i].Columns[0].Caption == dtMsg.Columns[0].Caption)
                    {
                        GRID_OBJECT tmp_grid_object = new GRID_OBJECT();
                        for (int grid_var_index = 0; grid_var_index < tmp_grid_object.VARS.Length; grid_var_index++)
                        {
                            tmp_grid_object.VARS[grid_var_index] = new GRID_VAR();
                        }

                        // The name is read by position. For ABCDEK_LBL@@@Disp, MyID_Char is K
                        // (index 5), MyID_Label is LBL (from index 7 up to @@@) and
                        // MyID_DisplayLabel is Disp. Index 6 is skipped and never checked, and a
                        // name shorter than six characters throws.
                        char[] title_array = ds.Tables[i].TableName.ToCharArray();
                        tmp_grid_object.MyID_Char = title_array[5];
                        tmp_grid_object.MyID_Label = "";
                        tmp_grid_object.MyID_DisplayLabel = "";
                        // Without @@@, everything from index 7 to the end becomes the label and
                        // the display label stays empty.
                        if (ds.Tables[i].TableName.Contains("@@@"))
                        {
                            int plusplus_index = ds.Tables[i].TableName.IndexOf("@@@");
                            for (int l = 7; l < plusplus_index; l++)
                            {
                                tmp_grid_object.MyID_Label = tmp_grid_object.MyID_Label + title_array[l];
                            }
                            for (int l = plusplus_index + 3; l < title_array.Length; l++)
                            {
                                tmp_grid_object.MyID_DisplayLabel = tmp_grid_object.MyID_DisplayLabel + title_array[l];
                            }

                        }
                        else
                        {
                            for (int l = 7; l < title_array.Length; l++)
                            {
                                tmp_grid_object.MyID_Label = tmp_grid_object.MyID_Label + title_array[l];
                            }
                            tmp_grid_object.MyID_DisplayLabel = "";
                        }
                        // The table must hold at least VARS.Length rows, one per variable in
                        // order. Fewer rows throw and abort the load.
                        for (int l = 0; l < tmp_grid_object.VARS.Length; l++)
                        {
                            temp_str = (string)(ds.Tables[i].Rows[l]["VAR_Value"]);
                            try
                            {
                                // A value that is not a valid UInt16, such as -1 or 70000, is
                                // ignored here, so Val keeps whatever the new GRID_VAR holds.
                                tmp_grid_object.VARS[l].Val = Convert.ToUInt16(temp_str);
                            }
                            catch { }
                            temp_str = (string)(ds.Tables[i].Rows[l]["VAR_Used"]);
                            // The comparison is exact and case-sensitive, so True or 1 counts as
                            // unused.
                            if (temp_str == "true")
                            {
                                tmp_grid_object.VARS[l].Used = true;
                            }
                            else
                            {
                                tmp_grid_object.VARS[l].Used = false;
                            }
                        }
                        GRID_Objects.Add(tmp_grid_object);
                    }

                    // LANG table: its first column is MSG_Number.
                    if (ds.Tables[i].Columns[0].Caption == dtLang.Columns[0].Caption)
                    {
                        LANG_OBJECT tmp_lang_object = new LANG_OBJECT();
                        temp_str = ds.Tables[i].TableName;
                        // Every LANG_ is removed, and the label is everything after the first
                        // remaining underscore. LANG_03_EN_US becomes 03_EN_US and then EN_US. A
                        // name with no further underscore gives an empty label.
                        temp_str = temp_str.Replace("LANG_", "");
                        char[] title = temp_str.ToCharArray();
                        tmp_lang_object.MyID_Label = "";
                        bool underscore_found = false;
                        for (int l = 0; l < title.Length; l++)
                        {
                            if (underscore_found)
                            {
                                tmp_lang_object.MyID_Label = tmp_lang_object.MyID_Label + title[l];
                            }
                            if (title[l] == '_')
                            {
                                underscore_found = true;
                            }
                        }
                        // One row per message slot, in row order. The message number column is not
                        // read, so row order alone decides each message's position in flash.
                        for (int l = 0; l < tmp_lang_object.MESSAGES.Length; l++)
                        {
                            tmp_lang_object.MESSAGES[l] = (string)(ds.Tables[i].Rows[l]["MSG_String"]);
                        }
                        LANG_Objects.Add(tmp_lang_object);
                    }


                    // MODEL table: its first column is MODEL_VAR_Number.
                    if (ds.Tables[i].Columns[0].Caption == dtModel.Columns[0].Caption)
                    {
                        MODEL_OBJECT tmp_model_object = new MODEL_OBJECT();
                        for (int grid_var_index = 0; grid_var_index < tmp_model_object.VARS.Length; grid_var_index++)
                        {
                            tmp_model_object.VARS[grid_var_index] = new GRID_VAR();
                        }

                        char[] tablename_array = ds.Tables[i].TableName.ToCharArray();
                        temp_str = "";
                        int dash_position = 0;
                        // Digits are collected from index 6 up to the next underscore. For
                        // ABCDEF12_B_LBL, MyID_Number is 12, MyID_Char is B (just after that
                        // underscore) and MyID_Label is LBL (from two characters later).
                        for (int l = 6; l < tablename_array.Length; l++)
                        {
                            if (tablename_array[l] == '_')
                            {
                                dash_position = l;
                                break;
                            }
                            temp_str = temp_str + tablename_array[l];
                        }
                        // Convert.ToByte throws on an empty string or a value above 255, which
                        // aborts the whole load.
                        tmp_model_object.MyID_Number = Convert.ToByte(temp_str);
                        // If no underscore follows index 6, dash_position stays 0 and MyID_Char
                        // becomes the name's second character.
                        tmp_model_object.MyID_Char = tablename_array[dash_position + 1];
                        tmp_model_object.MyID_Label = "";
                        for (int l = dash_position + 3; l < tablename_array.Length; l++)
                        {
                            tmp_model_object.MyID_Label = tmp_model_object.MyID_Label + tablename_array[l];
                        }
                        for (int l = 0; l < tmp_model_object.VARS.Length; l++)
                        {
                            temp_str = (string)(ds.Tables[i].Rows[l]["MODEL_VAR_Value"]);
                            try
                            {
                                tmp_model_object.VARS[l].Val = Convert.ToUInt16(temp_str);
                            }
                            catch { }
                            temp_str = (string)(ds.Tables[i].Rows[l]["MODEL_VAR_Used"]);
                            if (temp_str == "true")
                            {
                                tmp_model_object.VARS[l].Used = true;
                            }
                            else
                            {
                                tmp_model_object.VARS[l].Used = false;
                            }
                            // Only the first PARS.Length rows carry a parameter. Convert.ToSingle
                            // parses with the current culture's number format, and a failure
                            // aborts the load.
                            if (l < tmp_model_object.PARS.Length)
                            {
                                tmp_model_object.PARS[l] = Convert.ToSingle((string)(ds.Tables[i].Rows[l]["MODEL_PAR_Value"]));
                            }
                        }
                        MODEL_Objects.Add(tmp_model_object);
                    }
                }

                // The table read from the file replaces this one. At least 256 rows are required,
                // because the index block later sends exactly 4 × 64 rows.
                data_table_the_country_table = new DataTable("COUNTRY_TABLE");
                DataColumn col_INDEX = data_table_the_country_table.Columns.Add("INDEX", typeof(string));
                data_table_the_country_table.Columns.Add("GRID_ID", typeof(string));
                data_table_the_country_table.Columns.Add("LANG_CODE", typeof(string));
                data_table_the_country_table.PrimaryKey = new DataColumn[] { col_INDEX };
                if (ds.Tables.Contains("COUNTRY_TABLE"))
                {
                    data_table_the_country_table = ds.Tables["COUNTRY_TABLE"];
                    // An empty GRID_ID in any of the first 256 rows is rejected, because its first
                    // character is sent later. Fewer than 256 rows throws on the row access and
                    // also ends in CannotLoadFWFile.
                    for (int r = 0; r < 256; r++)
                    {
                        if (((string)(data_table_the_country_table.Rows[r]["GRID_ID"])).Length == 0)
                        {
                            throw new InvalidDataException();
                        }
                    }
                }
                else
                {
                    // This return skips the catch, so the caller sees this literal text rather
                    // than the translated label.
                    uRetCode.ResultStr = "ERROR - Cannot find country table on file";
                    return uRetCode;
                }


                DataTable data_table_the_ID = new DataTable("ID");
                DataColumn col_ID_String = data_table_the_ID.Columns.Add("ID_String", typeof(string));
                data_table_the_ID.Columns.Add("VERSION_String", typeof(string));
                data_table_the_ID.PrimaryKey = new DataColumn[] { col_ID_String };
                // Only row 0 is read. Both strings must have at least four characters, because
                // exactly four of each are copied into the index header.
                if (ds.Tables.Contains("ID"))
                {
                    data_table_the_ID = ds.Tables["ID"];
                    FW_Version = (string)(data_table_the_ID.Rows[0]["VERSION_String"]);
                    GRID_ID = (string)(data_table_the_ID.Rows[0]["ID_String"]);
                    if (GRID_ID.Length < 4 || FW_Version.Length < 4)
                    {
                        throw new InvalidDataException();
                    }
                }
                else
                {

                    // The four-character placeholders keep the header copy valid when the file has
                    // no ID table.
                    FW_Version = "----";
                    GRID_ID = "----";

                }
            }
            catch
            {
                // From here on the flash has not been touched, and the unit has not been switched
                // to service or fast mode.
                uRetCode.ResultStr = TranslateLabel.GetStringFromName("CannotLoadFWFile");
                return uRetCode;
            }
            // --------------------------------------------------------------------------
            // STEP I - SAVE ALL OBJECTS ON EXTERNAL FLASH
            ExtFlash_WriteAddress = EXT_FLASH_GRID_LANG_START_ADDR_PVI_TRIO_30;

            // The bar's maximum allows 48 units per LANG object plus 3. The advice lines and
            // progress updates below are issued whether or not the panel was opened.
            if (CONF_ExtFlash_LangForDisplay_UseWaitForm)
            {
                AuroraLog.WaitForm.DisplayWaitPanel(0, (3 + LANG_Objects.Count * 48), 0, "PROGRAMMING DISPLAY FLASH\r\n");
            }

            AuroraLog.WaitForm.InsertAdviceTextLine("1. " + TranslateLabel.GetStringFromName("SetSerialLineInFastMode"));
            // DoEvents lets the form repaint between the blocking serial calls. The same pattern
            // repeats before each long step.
            Application.DoEvents();

            // An empty reply is treated as a timeout. The serial number is also passed to the
            // service, fast and normal mode calls.
            string temp_serial_number = AuroraComm.GetValues.RequestInverterStringData(UNIT_ExtFlash_LangForDisplay_Address, AuroraComm.GetValues.AuroraStringData.SN, false); ;

            bool backup_serial_number_used = false;
            if (temp_serial_number == "")
            {
                // ERROR - TIMEOUT
                AuroraLog.WaitForm.Hide();
                uRetCode.ResultStr = TranslateLabel.GetStringFromName("CannotReadUnitSN");
                return uRetCode;
            }
            else
            {
                // A serial number shorter than six characters skips service mode.
                // backup_serial_number_used then chooses the false variant of the fast and normal
                // mode calls, and also disables the checksum read-back.
                if (temp_serial_number.Length < 6)
                {
                    backup_serial_number_used = true;
                }
                else
                {
                    Application.DoEvents();
                    // This failure returns directly rather than through END_ALL, because the line
                    // is not yet in fast mode.
                    if (!AuroraComm.SetValues.UnitServiceMode(UNIT_ExtFlash_LangForDisplay_Address, temp_serial_number, true))
                    {
                        uRetCode.ResultStr = TranslateLabel.GetStringFromName("CannotSetServiceModeOnUnit");
                        return uRetCode;
                    }
                }
            }
            bool isDataLogger = false;
            // Results 1 and 2 both mean the display node was not found. Any other value continues
            // and switches the line to fast mode.
            switch (AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget(UNIT_ExtFlash_LangForDisplay_Address, 'D', ref isDataLogger))
            {
                case 1:
                    AuroraLog.WaitForm.Hide();
                    uRetCode.ResultStr = "ERROR - New INTERCOM display not found";
                    return uRetCode;
                case 2:
                    AuroraLog.WaitForm.Hide();
                    uRetCode.ResultStr = "ERROR - New INTERCOM display not found";
                    return uRetCode;
                default:

                    // The third argument is the inverse of backup_serial_number_used, and END_ALL
                    // uses the same pairing when switching back.
                    if (backup_serial_number_used)
                    {
                        if (!SetComm_FAST_MODE(UNIT_ExtFlash_LangForDisplay_Address, temp_serial_number, false, CONF_ExtFlash_LangForDisplay_UseConfigurableConverter, true))
                        {
                            AuroraLog.WaitForm.Hide();
                            uRetCode.ResultStr = TranslateLabel.GetStringFromName("CannotSetFastModeOnSerialLine");
                            return uRetCode;
                        }
                    }
                    else
                    {
                        if (!SetComm_FAST_MODE(UNIT_ExtFlash_LangForDisplay_Address, temp_serial_number, true, CONF_ExtFlash_LangForDisplay_UseConfigurableConverter, true))
                        {
                            AuroraLog.WaitForm.Hide();
                            uRetCode.ResultStr = TranslateLabel.GetStringFromName("CannotSetFastModeOnSerialLine");
                            return uRetCode;
                        }
                    }
                    break;
            }


            // From here on, errors jump to END_ALL so that normal mode is restored and the wait
            // form hidden.
            AuroraLog.WaitForm.InsertAdviceTextLine("2. Erase on external flash");
            progress_step++;
            AuroraLog.WaitForm.SetProgressBar(progress_step);
            Application.DoEvents();
            // Erase commands get a 4000 timeout. Both exits from the loop set it back to 300
            // before continuing.
            AuroraComm.PortConf.ChangeAuroraPortTimeout(4000);
            // Fifteen erase commands, each 64 KB apart, cover 960 KB from the base. For l = 2 the
            // address is the base + 0x20000. The address goes out little-endian in bytes 0–3.
            for (uint l = 0; l < 15; l++)
            {
                System.Threading.Thread.Sleep(50);
                temp_uint = (uint)(l * 64 * 1024) + ExtFlash_WriteAddress;
                AuroraComm.TX_DataBuffer[0] = (byte)temp_uint;
                AuroraComm.TX_DataBuffer[1] = (byte)(temp_uint >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)(temp_uint >> 16);
                AuroraComm.TX_DataBuffer[3] = (byte)(temp_uint >> 24);
                AuroraComm.TX_DataBuffer[4] = 2;
                AuroraComm.TX_DataBuffer[5] = m_verbose;
                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_LangForDisplay_Address, 0x03, AuroraComm.TX_DataBuffer, true, 10) != AuroraComm.SerialCommStates.COMM_OK)
                {
                    uRetCode.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashErase");
                    AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
                    goto END_ALL;
                }
            }
            AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
            System.Threading.Thread.Sleep(500);


            ushort calculated_CRC;
            ushort received_CRC;
            byte repetition_CRC;

            AuroraLog.WaitForm.InsertAdviceTextLine("3. Program LANG objects on external flash");

            // Both branches write 24 KB per LANG object at the base + LANG_OBJECTS_START + 24 KB ×
            // object index, and both consume 768 messages per object. This branch writes 24 blocks
            // of 1 KB, each made of 8 fills and checked by a sum read back from the unit. The else
            // branch writes 48 blocks of 512 bytes in 4 fills, with no read-back.
            if (m_verbose == 0)
            {

                // SEND LANG OBJECTS
                for (int x = 0; x < LANG_Objects.Count; x++)
                {

                    // SEND A SINGLE LANG OBJECT
                    int message_index = 0;
                    for (int y = 0; y < 24; y++)
                    {
                        // These counters are reset per block but sit above SEND_CRC, so a retry
                        // does not reset them. The block gets up to 20 fill retries and 2 checksum
                        // retries.
                        repetition_CRC = 0;
                        calculated_CRC = 0;
                        received_CRC = 0;
                        int crc_communication_fail_count = 0;
                        progress_step++;
                        AuroraLog.WaitForm.SetProgressBar(progress_step);
                        Application.DoEvents();
                    SEND_CRC:

                        // SEND SET FLASH ADDRESS
                        temp_uint = (uint)(ExtFlash_WriteAddress + LANG_OBJECTS_START + (24 * 1024 * x) + (1024 * y));
                        AuroraComm.TX_DataBuffer[0] = (byte)temp_uint;
                        AuroraComm.TX_DataBuffer[1] = (byte)(temp_uint >> 8);
                        AuroraComm.TX_DataBuffer[2] = (byte)(temp_uint >> 16);
                        AuroraComm.TX_DataBuffer[3] = (byte)(temp_uint >> 24);
                        if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_LangForDisplay_Address, 0x04, AuroraComm.TX_DataBuffer, false, 10) != AuroraComm.SerialCommStates.COMM_OK)
                        {
                            uRetCode.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashSetAddress");
                            goto END_ALL;
                        }
                        for (int z = 0; z < 8; z++)
                        {
                            for (int i = 0; i < 128; i = i + 32)
                            {

                                // A message shorter than 16 characters ends the write through
                                // END_ALL. Each character becomes its low byte followed by 0x00,
                                // giving 32 bytes per message.
                                char[] message_array = LANG_Objects[x].MESSAGES[message_index].ToCharArray();
                                if (message_array.Length < 16)
                                {
                                    uRetCode.ResultStr = TranslateLabel.GetStringFromName("CannotLoadFWFile");
                                    goto END_ALL;
                                }

                                for (int j = 0; j < 16; j++)
                                {
                                    AuroraComm.TX_DataBuffer[i + (j * 2)] = (byte)message_array[j];
                                    AuroraComm.TX_DataBuffer[i + (j * 2) + 1] = 0x00;
                                }

                                message_index += 1;

                            }

                            // The checksum is the plain byte sum of all 8 fills, 1024 bytes in
                            // total, wrapping modulo 65536 in the ushort.
                            for (int l = 0; l < 128; l++)
                            {
                                calculated_CRC = (ushort)(calculated_CRC + AuroraComm.TX_DataBuffer[l]);
                            }
                            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_LangForDisplay_Address, 0x05, AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
                            {
                                crc_communication_fail_count += 1;
                                if (crc_communication_fail_count > 20)
                                {
                                    uRetCode.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashFillBuffer");
                                    goto END_ALL;
                                }
                                else
                                {
                                    calculated_CRC = 0;
                                    // Each completed fill consumed 4 messages, so a failure in
                                    // fill z rewinds (z + 1) × 4 messages. This returns the index
                                    // to the block's first message before the whole block is
                                    // resent from its address.
                                    message_index = message_index - ((z + 1) * 4);
                                    System.Threading.Thread.Sleep(200);
                                    goto SEND_CRC;
                                }
                            }
                        }

                        // SEND SET NORMAL READ/WRITE
                        AuroraComm.TX_DataBuffer[0] = m_verbose;
                        AuroraComm.TX_DataBuffer[1] = 0;
                        if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_LangForDisplay_Address, 0x06, AuroraComm.TX_DataBuffer, true, 100) != AuroraComm.SerialCommStates.COMM_OK)
                        {
                            uRetCode.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashWrite1kB");
                            goto END_ALL;
                        }
                        System.Threading.Thread.Sleep(100);

                        // The read-back reuses the block address still held in temp_uint, before
                        // temp_uint is overwritten with the length 1024.
                        if (!backup_serial_number_used && (m_verbose == 0))
                        {
                            // SEND READ FLASH 1024
                            AuroraComm.TX_DataBuffer[0] = (byte)temp_uint;
                            AuroraComm.TX_DataBuffer[1] = (byte)(temp_uint >> 8);
                            AuroraComm.TX_DataBuffer[2] = (byte)(temp_uint >> 16);
                            AuroraComm.TX_DataBuffer[3] = (byte)(temp_uint >> 24);
                            AuroraComm.TX_DataBuffer[4] = 0x01;
                            temp_uint = 1024;
                            AuroraComm.TX_DataBuffer[5] = (byte)temp_uint;
                            AuroraComm.TX_DataBuffer[6] = (byte)(temp_uint >> 8);
                            AuroraComm.TX_DataBuffer[7] = (byte)(temp_uint >> 16);
                            AuroraComm.TX_DataBuffer[8] = (byte)(temp_uint >> 24);
                            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_LangForDisplay_Address, 0x02, AuroraComm.TX_DataBuffer, true, 10) != AuroraComm.SerialCommStates.COMM_OK)
                            {
                                uRetCode.ResultStr = "ERROR - Communication timeout (external flash block crc check)";
                                goto END_ALL;
                            }
                            // The unit's sum arrives little-endian in RX_Buffer bytes 2 and 3.
                            received_CRC = (ushort)((AuroraComm.RX_Buffer[3] << 8) | AuroraComm.RX_Buffer[2]);
                            if (!(calculated_CRC == received_CRC))
                            {
                                repetition_CRC += 1;
                                if (repetition_CRC > 2)
                                {
                                    uRetCode.ResultStr = "ERROR - Bad crc found on the last written block on the external flash";
                                    goto END_ALL;
                                }
                                else
                                {
                                    calculated_CRC = 0;
                                    // A checksum mismatch rewinds all 32 messages of the block and
                                    // rewrites it. A third mismatch ends the update.
                                    message_index = message_index - 32;
                                    System.Threading.Thread.Sleep(400);
                                    goto SEND_CRC;
                                }
                            }

                        }
                    }
                }
            }
            else
            {
                // SEND LANG OBJECTS
                for (int x = 0; x < LANG_Objects.Count; x++)
                {

                    // SEND A SINGLE LANG OBJECT
                    int message_index = 0;
                    // 48 blocks × 512 bytes fill the 24 KB slot of each object. A retry jumps to
                    // SEND_CRC, past the progress update, so the bar does not advance twice.
                    for (int y = 0; y < 48; y++)
                    {
                        int crc_communication_fail_count = 0;
                        progress_step++;
                        AuroraLog.WaitForm.SetProgressBar(progress_step);
                        Application.DoEvents();
                    SEND_CRC:

                        // SEND SET FLASH ADDRESS
                        temp_uint = (uint)(ExtFlash_WriteAddress + LANG_OBJECTS_START + (24 * 1024 * x) + (512 * y));
                        AuroraComm.TX_DataBuffer[0] = (byte)temp_uint;
                        AuroraComm.TX_DataBuffer[1] = (byte)(temp_uint >> 8);
                        AuroraComm.TX_DataBuffer[2] = (byte)(temp_uint >> 16);
                        AuroraComm.TX_DataBuffer[3] = (byte)(temp_uint >> 24);
                        if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_LangForDisplay_Address, 0x04, AuroraComm.TX_DataBuffer, false, 10) != AuroraComm.SerialCommStates.COMM_OK)
                        {
                            uRetCode.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashSetAddress");
                            goto END_ALL;
                        }
                        for (int z = 0; z < 4; z++)
                        {
                            // Four messages of 32 bytes each fill offsets 0, 32, 64 and 96, making
                            // 128 bytes per fill. Four fills make the 512-byte block, which
                            // consumes 16 messages.
                            for (int i = 0; i < 128; i = i + 32)
                            {

                                // MESSAGES must hold at least 768 entries (48 × 16). Characters
                                // after the 16th of a message are not sent.
                                char[] message_array = LANG_Objects[x].MESSAGES[message_index].ToCharArray();
                                if (message_array.Length < 16)
                                {
                                    uRetCode.ResultStr = TranslateLabel.GetStringFromName("CannotLoadFWFile");
                                    goto END_ALL;
                                }

                                for (int j = 0; j < 16; j++)
                                {
                                    AuroraComm.TX_DataBuffer[i + (j * 2)] = (byte)message_array[j];
                                    AuroraComm.TX_DataBuffer[i + (j * 2) + 1] = 0x00;
                                }

                                message_index += 1;

                            }
                            // The retry count covers the whole block. More than 20 failed fills in
                            // one block ends the update.
                            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_LangForDisplay_Address, 0x05, AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
                            {
                                crc_communication_fail_count += 1;
                                if (crc_communication_fail_count > 20)
                                {
                                    uRetCode.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashFillBuffer");
                                    goto END_ALL;
                                }
                                else
                                {
                                    // If fill z = 2 fails, 12 messages are rewound, which undoes
                                    // fills 0, 1 and 2, and the block restarts from its address.
                                    message_index = message_index - ((z + 1) * 4);
                                    System.Threading.Thread.Sleep(200);
                                    goto SEND_CRC;
                                }
                            }
                        }

                        // SEND SET NORMAL READ/WRITE
                        AuroraComm.TX_DataBuffer[0] = m_verbose;
                        // The 0x06 write commits the buffered block to flash. The 100 ms pause
                        // follows before the next block's address is set.
                        AuroraComm.TX_DataBuffer[1] = 0;
                        if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_LangForDisplay_Address, 0x06, AuroraComm.TX_DataBuffer, true, 100) != AuroraComm.SerialCommStates.COMM_OK)
                        {
                            uRetCode.ResultStr = "ERROR - Communication timeout (external flash write 512 B)";
                            goto END_ALL;
                        }
                        System.Threading.Thread.Sleep(100);

                    }


                }
            }


            // The index block starts at the base itself, ahead of LANG_OBJECTS_START.
            AuroraLog.WaitForm.InsertAdviceTextLine("4. Program INDEX/TABLE on external flash");
            progress_step++;
            AuroraLog.WaitForm.SetProgressBar(progress_step);
            Application.DoEvents();


            // SEND SET FLASH ADDRESS
            temp_uint = ExtFlash_WriteAddress;
            // Same little-endian address layout as the LANG blocks.
            AuroraComm.TX_DataBuffer[0] = (byte)temp_uint;
            AuroraComm.TX_DataBuffer[1] = (byte)(temp_uint >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(temp_uint >> 16);
            AuroraComm.TX_DataBuffer[3] = (byte)(temp_uint >> 24);
            System.Threading.Thread.Sleep(50);
            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_LangForDisplay_Address, 0x04, AuroraComm.TX_DataBuffer, false, 10) != AuroraComm.SerialCommStates.COMM_OK)
            {
                uRetCode.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashSetAddress");
                goto END_ALL;
            }

            // The header fill has the grid ID in bytes 0–3 and the version in bytes 4–7. Both
            // lengths were checked to be at least four when the file was parsed, or set to ----.
            char[] temp_array = GRID_ID.ToCharArray();
            AuroraComm.TX_DataBuffer[0] = (byte)temp_array[0];
            AuroraComm.TX_DataBuffer[1] = (byte)temp_array[1];
            AuroraComm.TX_DataBuffer[2] = (byte)temp_array[2];
            AuroraComm.TX_DataBuffer[3] = (byte)temp_array[3];
            temp_array = FW_Version.ToCharArray();
            AuroraComm.TX_DataBuffer[4] = (byte)temp_array[0];
            AuroraComm.TX_DataBuffer[5] = (byte)temp_array[1];
            AuroraComm.TX_DataBuffer[6] = (byte)temp_array[2];
            AuroraComm.TX_DataBuffer[7] = (byte)temp_array[3];

            // Bytes 8–57 hold the MyID_Char of up to 50 GRID objects in file order, with 0 for the
            // empty slots. GRID objects beyond the 50th are not sent.
            for (int x = 0; x < 50; x++)
            {
                if (x < GRID_Objects.Count)
                {
                    AuroraComm.TX_DataBuffer[8 + x] = (byte)GRID_Objects[x].MyID_Char;
                }
                else
                {
                    AuroraComm.TX_DataBuffer[8 + x] = 0;
                }
            }

            // Bytes 58–82 flag which of 25 language slots are filled. With 3 LANG objects, bytes
            // 58–60 are 1 and the rest are 0.
            for (int x = 0; x < 25; x++)
            {
                if (x < LANG_Objects.Count)
                {
                    AuroraComm.TX_DataBuffer[58 + x] = 0x01;
                }
                else
                {
                    AuroraComm.TX_DataBuffer[58 + x] = 0x00;
                }
            }

            System.Threading.Thread.Sleep(50);
            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_LangForDisplay_Address, 0x05, AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
            {
                uRetCode.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashFillBuffer");
                goto END_ALL;

            }
            System.Threading.Thread.Sleep(100);

            // Four fills of 64 entries send rows 0–255 of the country table. Each entry is two
            // bytes: the first character of GRID_ID, then LANG_CODE as a byte.
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 64; j++)
                {
                    // Row j + i × 64. In fill 2, entry 5 is row 133, and it lands at buffer bytes
                    // 10 and 11.
                    temp_str = (string)(data_table_the_country_table.Rows[j + (i * 64)]["GRID_ID"]);
                    char[] temp_char = temp_str.ToCharArray();
                    AuroraComm.TX_DataBuffer[0 + (j * 2)] = (byte)temp_char[0];
                    temp_str = (string)(data_table_the_country_table.Rows[j + (i * 64)]["LANG_CODE"]);
                    try
                    {
                        // A LANG_CODE that is empty, non-numeric or above 255 is sent as 0 rather
                        // than aborting.
                        AuroraComm.TX_DataBuffer[(j * 2) + 1] = Convert.ToByte(temp_str);
                    }
                    catch
                    {
                        AuroraComm.TX_DataBuffer[(j * 2) + 1] = 0x00;
                    }
                }
                System.Threading.Thread.Sleep(50);
                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_LangForDisplay_Address, 0x05, AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
                {
                    uRetCode.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashFillBuffer");
                    goto END_ALL;

                }
                System.Threading.Thread.Sleep(100);
            }

            // SEND SET NORMAL READ/WRITE
            AuroraComm.TX_DataBuffer[0] = m_verbose;
            // This 0x06 commits the header and country fills as one block.
            AuroraComm.TX_DataBuffer[1] = 0;
            System.Threading.Thread.Sleep(50);
            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_LangForDisplay_Address, 0x06, AuroraComm.TX_DataBuffer, true, 10) != AuroraComm.SerialCommStates.COMM_OK)
            {
                uRetCode.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashWrite1kB");
                goto END_ALL;

            }


            // IsOk is set only here. Every jump to END_ALL before this line leaves it unset, with
            // ResultStr holding the reason.
            uRetCode.IsOk = true;



        // Reached both on success and on every failure after the line was prepared. It restores
        // normal mode using the same serial-number variant chosen for fast mode.
        END_ALL:
            AuroraLog.WaitForm.InsertAdviceTextLine("END");
            if (!backup_serial_number_used)
            {

                SetComm_NORMAL_MODE(UNIT_ExtFlash_LangForDisplay_Address, temp_serial_number, true, CONF_ExtFlash_LangForDisplay_UseConfigurableConverter, true);
            }
            else
            {
                SetComm_NORMAL_MODE(UNIT_ExtFlash_LangForDisplay_Address, temp_serial_number, false, CONF_ExtFlash_LangForDisplay_UseConfigurableConverter, true);

            }
            // The panel is hidden here even when it was never opened.
            AuroraLog.WaitForm.Hide();



            // ResultStr is only set on failures, so on success the caller relies on IsOk.
            return uRetCode;
        }

        #endregion

    }


}
