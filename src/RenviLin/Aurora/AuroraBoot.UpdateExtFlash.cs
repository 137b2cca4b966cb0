/*
 * Programs a unit's external flash over the Aurora serial link from a firmware file. PVI_AEC
 * devices are handed to UpdateExtFlash_ULTRA and .ben files to UpdateExtFlash_FromBEN; .xml files
 * are handled here. The XML is read into a DataSet, and its tables are sorted by their first
 * column into grid, language and model objects, plus a country table and an ID row; any parse
 * failure ends the call before the unit is contacted. The unit is then put in fast mode, and first
 * into service mode when its serial number has six or more characters. The flash is erased for
 * TRIO-class and 1000TL-class devices, then grid, language, model and index data go out as
 * set-address, 128-byte fill-buffer and write commands through the static AuroraComm.TX_DataBuffer
 * and RX_Buffer. Each payload must therefore be built right before its send, and failures jump to
 * END_OF_CODE, which restores normal mode.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using Microsoft.VisualBasic;
using QuadaTo.UtilityClasses.LabelTranslation;



namespace RenviLin.Aurora
{
    static partial class AuroraBoot
    {
        /// <summary>
        /// Returns a FwUpdateResult whose ResultStr carries the first error met; IsOk is set to
        /// true only after the index block is written. UNIT_ExtFlash_TargetUnitType chooses between
        /// the base-target layout (1 KiB blocks with optional readback) and the 512-byte layout
        /// used for every other target, and it is also sent in erase and write payloads.
        /// UNIT_ExtFlash_Type picks the delegate routine, the start address and the erase method.
        /// Everything runs on the calling thread, which pumps the UI with Application.DoEvents
        /// between steps.
        /// </summary>
        public static AuroraBoot.FwUpdateResult UpdateExtFlash(
            string  FW_ExtFlash_FilePath,
            byte    UNIT_ExtFlash_Address,
            byte    UNIT_ExtFlash_TargetUnitType,
            AuroraBoot.ExtFlashProg_DeviceType UNIT_ExtFlash_Type,
            bool    CONF_ExtFlash_UseConfigurableConverter,
            bool    CONF_ExtFlash_UseWaitForm,
            bool    CONF_ExtFlash_JumpFwBackup,
            bool    CONF_ExtFlash_IsParsReloadRequired,
            bool    CONF_ExtFlash_IsResetAfterUpdateRequired
            )
        {
            // Every early exit returns this object with only ResultStr filled in here; IsOk is
            // assigned only once the whole update has been written.
            AuroraBoot.FwUpdateResult ExtFlash_PROG_RESULT = new FwUpdateResult();
            // Step count fed to SetProgressBar. It grows by one per erase, per grid object, per
            // language block, per model block (two for a skipped model slot) and for the index
            // block.
            int prog_Counter = 0;
            // Base offset added to every flash address below. It is changed from 0 only for TRIO_8
            // and TRIO_30-class devices, after parsing succeeds.
            uint FlashStartAddress = 0;

            // Filled in table order while parsing. List position i, not any label, decides where
            // grid i lands in flash, so the order of tables in the file matters.
            List<AuroraBoot.GRID_OBJECT> GRID_LIST = new List<AuroraBoot.GRID_OBJECT>();    //Elenco degli oggetti grid
            // Each model later takes a 2048-byte slot in a 61440-byte image, so at most 30 models
            // fit.
            List<AuroraBoot.MODEL_OBJECT> MODEL_LIST = new List<AuroraBoot.MODEL_OBJECT>();    //Elenco degli oggetti model
            // Language position i picks a 24576-byte flash region, and the count also sets bytes
            // 58 onward of the index block.
            List<AuroraBoot.LANG_OBJECT> LANG_LIST = new List<AuroraBoot.LANG_OBJECT>();      //Elenco degli oggetti lang

            // Ends up holding the file's COUNTRY_TABLE, whose first 256 rows are sent as the last
            // part of the index block.
            DataTable TABLE_INDEX = null;
            // Both strings must reach at least four characters, because exactly the first four of
            // each are written to flash; they are set to '----' when the file has no ID table.
            String ExtFlash_ProgFwVersionString = "";
            String ExtFlash_ProgFwIDString = "";
            // True when the unit's serial number is shorter than six characters. It skips service
            // mode, skips every readback sum check, and inverts the flag passed to
            // SetComm_FAST_MODE and SetComm_NORMAL_MODE.
            bool isCommunicationFastMode = false;
            
            
            switch (UNIT_ExtFlash_Type)
            {
                //--------------------------------------------------------------
                case AuroraBoot.ExtFlashProg_DeviceType.PVI_AEC:      //port 2 con PVI-AECOUTD-US
                    // PVI_AEC devices are handled wholly by UpdateExtFlash_ULTRA, before the file
                    // is checked here, and without the target type or the reload and reset
                    // options.
                    ExtFlash_PROG_RESULT = UpdateExtFlash_ULTRA(
                                                    FW_ExtFlash_FilePath,
                                                    UNIT_ExtFlash_Address,
                                                    UNIT_ExtFlash_Type,
                                                    CONF_ExtFlash_UseConfigurableConverter,
                                                    CONF_ExtFlash_UseWaitForm,
                                                    CONF_ExtFlash_JumpFwBackup);

                    return ExtFlash_PROG_RESULT;
                //--------------------------------------------------------------
                default:
                    //--------------------
                    //Exists a xml FW?
                    FileInfo finfo = new FileInfo(FW_ExtFlash_FilePath);

                    // A missing file ends the call before the wait form or the serial line is
                    // touched.
                    if (finfo.Exists == false)
                    {
                        ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("FWFileDoesNotExist");
                        return ExtFlash_PROG_RESULT;                        
                    }

                    //--------------------
                    //Is the file a .BEN?
                    if (finfo.Extension.Contains("XML") == false && finfo.Extension.Contains("xml") == false)
                    {
                        // The tests match the extension text including its dot, so '.xml', '.XML',
                        // '.ben' and '.BEN' pass, while a mixed-case one such as '.Xml' fails both
                        // pairs and is refused here.
                        if (finfo.Extension.Contains("BEN") == false && finfo.Extension.Contains("ben") == false)
                        {
                            ExtFlash_PROG_RESULT.ResultStr = "ERROR - FW file has bad extension (" + finfo.Extension + ") instead of (.xml/.ben).";
                            return ExtFlash_PROG_RESULT;
                        }
                        else // if(*.ben) ben-extension file reading
                        {
                            // A .ben file is handed over with every parameter, and its result is
                            // returned unchanged.
                            ExtFlash_PROG_RESULT = UpdateExtFlash_FromBEN(
                                FW_ExtFlash_FilePath,
                                UNIT_ExtFlash_Address,
                                UNIT_ExtFlash_TargetUnitType,
                                UNIT_ExtFlash_Type,
                                CONF_ExtFlash_UseConfigurableConverter,
                                CONF_ExtFlash_UseWaitForm,
                                CONF_ExtFlash_JumpFwBackup,
                                CONF_ExtFlash_IsParsReloadRequired,
                                CONF_ExtFlash_IsResetAfterUpdateRequired
                                );
                            return ExtFlash_PROG_RESULT;
                        }
                    }

                    //---------------------------
                    //if(*.xml) xml-extensione file reading
                    try
                    {
                        // ReadXml without a schema infers every column as a string, which is why
                        // each value below is cast to string before conversion.
                        DataSet BinFileData = new DataSet();    //(file readed) DataSet where all the firmware informations will be stored
                        BinFileData.ReadXml(FW_ExtFlash_FilePath);

                        // Each table is classified by comparing the caption of its first column
                        // with the first column of three template tables. A Caption defaults to
                        // the column name, so a table starting with VAR_Number becomes a grid,
                        // MSG_Number a language and MODEL_VAR_Number a model. Tables matching none
                        // of them, such as COUNTRY_TABLE and ID, are read after this loop.
                        for (int k = 0; k < BinFileData.Tables.Count; k++)
                        {
                            //------------------------------------------------------
                            //Load VARs data from file
                            DataTable varsTemplate = new DataTable();
                            DataColumn dcVAR_Number = varsTemplate.Columns.Add("VAR_Number", System.Type.GetType("System.String"));
                            varsTemplate.Columns.Add("VAR_Value"  , System.Type.GetType("System.Int32" ));
                            varsTemplate.Columns.Add("VAR_Used"   , System.Type.GetType("System.Boolean"));
                            varsTemplate.PrimaryKey = new DataColumn[] { dcVAR_Number };

                            //------------------------------------------------------
                            //Load MSGs data from file
                            DataTable msgsTemplate = new DataTable();
                            DataColumn dcMSG_Number = msgsTemplate.Columns.Add("MSG_Number", System.Type.GetType("System.String"));
                            msgsTemplate.Columns.Add("MSG_String", System.Type.GetType("System.String"));
                            msgsTemplate.PrimaryKey = new DataColumn[] { dcMSG_Number };

                            //----------------------------------------------------------
                            //Load MODEL VARs + default PARs data from file
                            DataTable modelTemplate = new DataTable();
                            DataColumn dcMODEL_VAR_Label = modelTemplate.Columns.Add("MODEL_VAR_Number", System.Type.GetType("System.String"));
                            modelTemplate.Columns.Add("MODEL_VAR_Value", System.Type.GetType("System.Int32"));
                            modelTemplate.Columns.Add("MODEL_VAR_Used", System.Type.GetType("System.Boolean"));
                            modelTemplate.Columns.Add("MODEL_PAR_Value", System.Type.GetType("System.String"));
                            modelTemplate.PrimaryKey = new DataColumn[] { dcMODEL_VAR_Label };

                            //---------------------------------------------------------------------
                            // Parsing the loaded data to the appropriate DataTable

                            //-------------
                            //GRID Objects
                            if (BinFileData.Tables[k].Columns[0].Caption == varsTemplate.Columns[0].Caption)
                            {
                                // Every GRID_VAR slot is created before parsing, so a value that
                                // fails to convert leaves that slot's default Val rather than a
                                // null entry.
                                AuroraBoot.GRID_OBJECT grid_od = new AuroraBoot.GRID_OBJECT();
                                for (int j = 0; j < grid_od.VARS.Length; j++)
                                {
                                    grid_od.VARS[j] = new AuroraBoot.GRID_VAR();
                                }
                                // The table name encodes the grid. The character at index 5 is its
                                // identifier, and the text from index 7 is its label, optionally
                                // followed by '@@@' and a display label. For a name such as
                                // 'XXXXXA_LBL@@@Disp' this gives 'A', 'LBL' and 'Disp'. A name
                                // shorter than six characters throws and fails the load.
                                char[] tableChars = BinFileData.Tables[k].TableName.ToCharArray();
                                grid_od.MyID_Char = tableChars[5];
                                grid_od.MyID_Label = "";
                                grid_od.MyID_DisplayLabel = "";

                                if (BinFileData.Tables[k].TableName.Contains("@@@"))
                                {
                                    int separatorIndex = BinFileData.Tables[k].TableName.IndexOf("@@@");
                                    for (int l = 7; l < separatorIndex; l++)
                                    {
                                        grid_od.MyID_Label += tableChars[l];
                                    }
                                    for (int l = separatorIndex + 3; l < tableChars.Length; l++)
                                    {
                                        grid_od.MyID_DisplayLabel += tableChars[l];
                                    }
                                }
                                else
                                {
                                    // Without '@@@' everything from index 7 is the label and the
                                    // display label stays empty, which later leaves a base
                                    // target's name block all 0xFF.
                                    for (int l = 7; l < tableChars.Length; l++)
                                    {
                                        grid_od.MyID_Label += tableChars[l];
                                    }
                                    grid_od.MyID_DisplayLabel = "";
                                }

                                // The table needs at least VARS.Length rows. A missing row or a
                                // null cell throws, and the outer catch turns that into
                                // CannotLoadFWFile.
                                for (int j = 0; j < grid_od.VARS.Length; j++)
                                {
                                    string aux8Str = (string)BinFileData.Tables[k].Rows[j]["VAR_Value"];
                                    try
                                    {
                                        // Text that is not a whole number in 0–65535, such as '-1'
                                        // or '70000', is swallowed and the slot keeps its previous
                                        // value instead of failing the load.
                                        grid_od.VARS[j].Val = Convert.ToUInt16(aux8Str);
                                    }
                                    catch
                                    {
                                    };

                                    aux8Str = (string)BinFileData.Tables[k].Rows[j]["VAR_Used"];
                                    // Only the exact lowercase 'true' marks a variable as used;
                                    // 'True' or '1' count as unused.
                                    if (aux8Str == "true")
                                    {
                                        grid_od.VARS[j].Used = true;
                                    }
                                    else
                                    {
                                        grid_od.VARS[j].Used = false;
                                    }
                                }

                                // Grid i in this list later lands at GRID_OBJECTS_START × (i + 1)
                                // and, when i < 50, supplies byte 8 + i of the index block.
                                GRID_LIST.Add(grid_od);
                            }
                            //-----------
                            //LANG Objects
                            if (BinFileData.Tables[k].Columns[0].Caption == msgsTemplate.Columns[0].Caption)
                            {
                                AuroraBoot.LANG_OBJECT lang_od = new AuroraBoot.LANG_OBJECT();

                                // 'LANG_' is stripped, and the label is everything after the first
                                // remaining underscore, so 'LANG_x_AB_C' yields 'AB_C'. The
                                // underscore itself is not copied because the flag is set only
                                // after the character is checked.
                                string langTableName = BinFileData.Tables[k].TableName;
                                langTableName = langTableName.Replace("LANG_", "");
                                char[] tableChars = langTableName.ToCharArray();
                                lang_od.MyID_Label = "";
                                bool first_underscore_is_found = false;
                                for (int j = 0; j < tableChars.Length; j++)
                                {
                                    if (first_underscore_is_found == true)
                                    {
                                        lang_od.MyID_Label += tableChars[j];
                                    }
                                    if (tableChars[j] == '_')
                                    {
                                        first_underscore_is_found = true;
                                    }
                                }

                                // Each message must have at least 16 characters, since exactly the
                                // first 16 are sent to flash. A shorter one throws
                                // InvalidDataException and fails the whole load.
                                for (int j = 0; j < lang_od.MESSAGES.Length; j++)
                                {
                                    lang_od.MESSAGES[j] = (string)BinFileData.Tables[k].Rows[j]["MSG_String"];
                                    if (lang_od.MESSAGES[j].Length < 16)
                                    {
                                        throw new InvalidDataException();
                                    }
                                }
                                // Position in LANG_LIST, not the parsed label, decides where the
                                // messages go; this method does not send MyID_Label.
                                LANG_LIST.Add(lang_od);
                            }
                            //------------
                            //MODEL Objects
                            if (BinFileData.Tables[k].Columns[0].Caption == modelTemplate.Columns[0].Caption)
                            {
                                AuroraBoot.MODEL_OBJECT model_od = new AuroraBoot.MODEL_OBJECT();
                                for (int j = 0; j < model_od.VARS.Length; j++)
                                {
                                    model_od.VARS[j] = new AuroraBoot.GRID_VAR();
                                }
                                // The model number is read from index 6 up to the next underscore.
                                // The character after that underscore is the identifier, and the
                                // label starts two characters later. For 'MODEL_12_B_Name' that
                                // gives 12, 'B' and 'Name'. A number above 255, or one that is not
                                // numeric, makes Convert.ToByte throw and fails the load.
                                char[] tableChars = BinFileData.Tables[k].TableName.ToCharArray();
                                string aux8Str = "";
                                int indexchar = 0;
                                for (int j = 6; j < tableChars.Length; j++)
                                {
                                    if (tableChars[j] == '_')
                                    {
                                        indexchar = j;
                                        break;
                                    }
                                    aux8Str += tableChars[j];
                                }

                                model_od.MyID_Number = Convert.ToByte(aux8Str);
                                model_od.MyID_Char = tableChars[indexchar + 1];
                                model_od.MyID_Label = "";
                                for (int j = indexchar + 3; j < tableChars.Length; j++)
                                {
                                    model_od.MyID_Label += tableChars[j];
                                }

                                for (int j = 0; j < model_od.VARS.Length; j++)
                                {
                                    aux8Str = (string)BinFileData.Tables[k].Rows[j]["MODEL_VAR_Value"];
                                    try
                                    {
                                    model_od.VARS[j].Val = Convert.ToUInt16(aux8Str);
                                    }
                                    catch
                                    {
                                    };

                                    aux8Str = (string)BinFileData.Tables[k].Rows[j]["MODEL_VAR_Used"];
                                    if (aux8Str == "true")
                                    {
                                        model_od.VARS[j].Used = true;
                                    }
                                    else
                                    {
                                        model_od.VARS[j].Used = false;
                                    }

                                    // Rows beyond PARS.Length carry only variable data; their
                                    // MODEL_PAR_Value is never read.
                                    if (j < model_od.PARS.Length)
                                    {
                                        // Unlike VAR_Value, a parameter that Convert.ToSingle
                                        // cannot parse is not caught here, so it fails the whole
                                        // load; parsing follows the current culture's decimal
                                        // separator.
                                        model_od.PARS[j] = Convert.ToSingle((string)BinFileData.Tables[k].Rows[j]["MODEL_PAR_Value"]);
                                    }
                                }
                                // Models keep file order, which sets their 2048-byte slot in the
                                // model image.
                                MODEL_LIST.Add(model_od);
                            }
                        }

                        //----------------------
                        //HEADER TABLE READING
                        //----------------------
                        TABLE_INDEX = new DataTable("COUNTRY_TABLE");
                        DataColumn T_INDEX_dcINDEX = TABLE_INDEX.Columns.Add("INDEX", System.Type.GetType("System.String"));
                        TABLE_INDEX.Columns.Add("GRID_ID", System.Type.GetType("System.String"));
                        TABLE_INDEX.Columns.Add("LANG_CODE", System.Type.GetType("System.String"));
                        TABLE_INDEX.PrimaryKey = new DataColumn[] { T_INDEX_dcINDEX };

                        if (BinFileData.Tables.Contains("COUNTRY_TABLE"))
                        {
                            // The file's own table replaces the template built above. Rows 0–255
                            // are all read later for the index block, so at least 256 rows with a
                            // non-empty GRID_ID are required; fewer rows throw and fail the load.
                            TABLE_INDEX = BinFileData.Tables["COUNTRY_TABLE"];
                            for (int r = 0; r < 256; r++)
                            {
                                if (((string)TABLE_INDEX.Rows[r]["GRID_ID"]).Length == 0)
                                {
                                    throw new InvalidDataException();
                                }
                            }
                        }
                        else
                        {
                            // This return happens inside the try without throwing, so the caller
                            // sees this fixed English text rather than CannotLoadFWFile.
                            ExtFlash_PROG_RESULT.ResultStr = "ERROR - Cannot find country table on file";
                            return ExtFlash_PROG_RESULT;
                        }

                        //------------------
                        //IDENTIFIER READING
                        DataTable xmlDataTable_ID = new DataTable("ID");
                        DataColumn ID_dcID = xmlDataTable_ID.Columns.Add("ID_String", System.Type.GetType("System.String"));
                        xmlDataTable_ID.Columns.Add("VERSION_String", System.Type.GetType("System.String"));
                        xmlDataTable_ID.PrimaryKey = new DataColumn[] { ID_dcID };

                        if (BinFileData.Tables.Contains("ID"))
                        {
                            // Only the first row of the ID table is read.
                            xmlDataTable_ID = BinFileData.Tables["ID"];
                            ExtFlash_ProgFwVersionString = (string)xmlDataTable_ID.Rows[0]["VERSION_String"];
                            ExtFlash_ProgFwIDString = (string)xmlDataTable_ID.Rows[0]["ID_String"];
                            // Four characters is the minimum because exactly four of each are
                            // copied into bytes 0–7 of the index block.
                            if (ExtFlash_ProgFwIDString.Length < 4 || ExtFlash_ProgFwVersionString.Length < 4)
                            {
                                throw new InvalidDataException();
                            }
                        }
                        else
                        {
                            // '----' has exactly four characters, which is what the index block
                            // reads.
                            ExtFlash_ProgFwVersionString = "----";
                            ExtFlash_ProgFwIDString = "----";
                        }
                        //-----------------------------------------------------------------------------
                    }
                    catch
                    {
                        // Any exception from reading or parsing lands here, before the wait form
                        // is shown or the unit is contacted.
                        ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CannotLoadFWFile");
                        return ExtFlash_PROG_RESULT;
                    }

                    // Device types other than the 1000TL and TRIO classes keep the initial start
                    // address of 0.
                    switch (UNIT_ExtFlash_Type)
                    {
                        case AuroraBoot.ExtFlashProg_DeviceType.PVI_1000TL_OUTD_IT_OrSimilar:
                            FlashStartAddress = 0;
                            break;
                        case AuroraBoot.ExtFlashProg_DeviceType.PVI_TRIO_8_OrSimilar:
                        case AuroraBoot.ExtFlashProg_DeviceType.PVI_TRIO_30_OrSimilar:
                            FlashStartAddress = EXT_FLASH_GRID_LANG_START_ADDR_PVI_TRIO_30;
                            break;

                        default:
                            break;
                    }
            
                    //--------------------------------------------------------------------
                    // wait form and progress bar init
                    
                    if (CONF_ExtFlash_UseWaitForm)
                    {
                        // The bar maximum counts one step per grid, 24 per language, three extra
                        // steps and 60 model blocks; for 5 grids and 2 languages it is 5 + 48 + 3
                        // + 60 = 116.
                        AuroraLog.WaitForm.DisplayWaitPanel
                        (
                            0,
                            (GRID_LIST.Count) + (LANG_LIST.Count * 24) + 3 + 60,
                            0,
                            "PROGRAMMING FLASH\r\n"
                        );

                    }
            
            
                    //Insert progress grid text line
                    AuroraLog.WaitForm.InsertAdviceTextLine("1. " + TranslateLabel.GetStringFromName("SetSerialLineInFastMode"));
                    // All work runs on the UI thread, so DoEvents lets the wait form repaint
                    // between blocking serial calls.
                    Application.DoEvents();

                    // The serial number read here is reused as the key for service mode and for
                    // the fast-mode and normal-mode switches.
                    String retString = AuroraComm.GetValues.RequestInverterStringData(
                        UNIT_ExtFlash_Address, 
                        AuroraComm.GetValues.AuroraStringData.SN,
                        false);


                    //Get SN if available
                    if (retString == "")
                    {
                        // An empty reply means no serial number was obtained, so nothing has been
                        // changed on the unit yet.
                        AuroraLog.WaitForm.Hide();
                        ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CannotReadUnitSN");
                        return ExtFlash_PROG_RESULT;
                    }

                    // A serial number shorter than six characters selects fast mode and skips
                    // service mode entirely; otherwise service mode must be entered before the
                    // line is switched.
                    if (retString.Length < 6)
                    {
                        isCommunicationFastMode = true;
                    }
                    else
                    {
                        Application.DoEvents();
                        // If service mode cannot be entered, the line has not been switched yet
                        // and the update stops here.
                        if (!AuroraComm.SetValues.UnitServiceMode(UNIT_ExtFlash_Address, retString, true))
                        {
                            ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CannotSetServiceModeOnUnit");
                            return ExtFlash_PROG_RESULT;
                        }
                    }

                    if (isCommunicationFastMode)
                    {
                        // The third argument is the negation of isCommunicationFastMode, and
                        // SetComm_NORMAL_MODE at END_OF_CODE is called with the same value.
                        if (!SetComm_FAST_MODE(UNIT_ExtFlash_Address, retString, false, CONF_ExtFlash_UseConfigurableConverter, true))
                        {
                            AuroraLog.WaitForm.Hide();
                            ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CannotSetFastModeOnSerialLine");
                            return ExtFlash_PROG_RESULT;
                        }
                    }
                    else if (!SetComm_FAST_MODE(UNIT_ExtFlash_Address, retString, true, CONF_ExtFlash_UseConfigurableConverter, true))
                    {
                        AuroraLog.WaitForm.Hide();
                        // Service mode was entered above, so it is left again before returning.
                        AuroraComm.SetValues.UnitServiceMode(UNIT_ExtFlash_Address, retString, false);
                        ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CannotSetFastModeOnSerialLine");
                        return ExtFlash_PROG_RESULT;
                    }
                    
                    //--------------------------------------------------------------------------------------------------


                    //Insert progress grid text line
                    AuroraLog.WaitForm.InsertAdviceTextLine("2. Erase on external flash");
                    //--------------------
                    //Erase ext flash
                    //--------------------
                    switch (UNIT_ExtFlash_Type)
                    {
                        // 1000TL-class devices erase the whole chip with one command, then wait
                        // half a second before any write.
                        case ExtFlashProg_DeviceType.PVI_1000TL_OUTD_IT_OrSimilar:
                            prog_Counter++;
                            AuroraLog.WaitForm.SetProgressBar(prog_Counter);
                            Application.DoEvents();

                            AuroraComm.TX_DataBuffer[0] = 0;
                            // The chip erase shares the TX buffer with every other command, so its
                            // first byte is cleared just before the send.
                            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, AuroraComm.AuroraCommands.EXT_FLASH_CHIP_ERASE, AuroraComm.TX_DataBuffer, true, 10) != AuroraComm.SerialCommStates.COMM_OK)
                            {
                                ExtFlash_PROG_RESULT.ResultStr = "ERROR - Communication timeout (external flash chip erase)";
                                goto END_OF_CODE;
                            }
                            System.Threading.Thread.Sleep(500);
                            break;
                        case ExtFlashProg_DeviceType.PVI_TRIO_8_OrSimilar:
                        case ExtFlashProg_DeviceType.PVI_TRIO_30_OrSimilar:
                        {
                            prog_Counter++;
                            AuroraLog.WaitForm.SetProgressBar(prog_Counter);
                            Application.DoEvents();

                                // The port timeout is raised to 4000 for the sector erase loop. It
                                // is put back to 300 on both the success path and the failure
                                // path.
                                AuroraComm.PortConf.ChangeAuroraPortTimeout(4000);
                                for (int j = 0; j < 15; j++)
                                {
                                    System.Threading.Thread.Sleep(50);
                                    // Fifteen 64 KiB sectors are erased upward from the start
                                    // address; for j = 3 the address is FlashStartAddress +
                                    // 196608. Each address goes out little-endian in bytes 0–3,
                                    // followed by a fixed 2 and the target unit type.
                                    int sAddress = (int)(FlashStartAddress + ((uint)j) * 64 * 1024);
                                    AuroraComm.TX_DataBuffer[0] = (byte)(sAddress);
                                    AuroraComm.TX_DataBuffer[1] = (byte)(sAddress >> 8);
                                    AuroraComm.TX_DataBuffer[2] = (byte)(sAddress >> 16);
                                    AuroraComm.TX_DataBuffer[3] = (byte)(sAddress >> 24);
                                    AuroraComm.TX_DataBuffer[4] = 2;
                                    AuroraComm.TX_DataBuffer[5] = UNIT_ExtFlash_TargetUnitType;
                                    // The first failed sector stops the update and goes through
                                    // END_OF_CODE so the line is returned to normal mode.
                                    if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, AuroraComm.AuroraCommands.EXT_FLASH_ERASE, AuroraComm.TX_DataBuffer, true, 10) != AuroraComm.SerialCommStates.COMM_OK)
                                    {
                                        ExtFlash_PROG_RESULT.ResultStr = 
                                            TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + 
                                            TranslateLabel.GetStringFromName("ExtFlashErase");
                                        AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
                                        goto END_OF_CODE;
                                    }
                                }
                            AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
                            System.Threading.Thread.Sleep(500);
                            break;
                        }
                        default:
                            break;
                    }

                    //-------------------------------
                    //Program GRID Objects on flash
                    //-------------------------------
                    AuroraLog.WaitForm.InsertAdviceTextLine("3. Program GRID objects on external flash");
                    // Base targets get each grid as a 1 KiB data block plus a 1 KiB name block.
                    // Every other target gets the data in two 512-byte halves.
                    if (UNIT_ExtFlash_TargetUnitType == (byte)AuroraBootCmdConst.NODETARGET.BASE)
                {
                    for (int i = 0; i < GRID_LIST.Count; i++)
                    {
                        //------------
                        //First part
                        //------------
                        int crc_countdown = 0;
                        // Byte sum of the whole 1 KiB data block, wrapping at 65536. It is
                        // compared with the sum the unit reports on readback.
                        UInt16 ext_flash_sum_of_sum = 0;
                        UInt16 ext_flash_crc_responce = 0;
                        int temp_countdown = 0;
                        Int32 temp1 = 0;
                        prog_Counter++;
                        AuroraLog.WaitForm.SetProgressBar(prog_Counter);
                        Application.DoEvents();

                        // Any fill failure or sum mismatch jumps back here and resends the whole
                        // block, starting from the address command. The retry counters are
                        // declared outside, so their limits apply to the grid object as a whole
                        // rather than to each attempt.
                        RETRY_NESTED:
                        while(true)
                        {
                            //Set start address
                            Int32 internal_start_add = (int)FlashStartAddress + GRID_OBJECTS_START + GRID_OBJECTS_START * i;
                            AuroraComm.TX_DataBuffer[0] = (byte)(internal_start_add);
                            AuroraComm.TX_DataBuffer[1] = (byte)(internal_start_add >> 8);
                            AuroraComm.TX_DataBuffer[2] = (byte)(internal_start_add >> 16);
                            AuroraComm.TX_DataBuffer[3] = (byte)(internal_start_add >> 24);
                            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, /* 4 */ AuroraComm.AuroraCommands.EXT_FLASH_SET_ADDR, AuroraComm.TX_DataBuffer, false, 10) != AuroraComm.SerialCommStates.COMM_OK)
                            {
                                ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashSetAddress");
                                goto END_OF_CODE;
                            }

                            //Fill blocks of 1kBytes
                            int contatore_variabili = 0;
                            // Each 128-byte fill carries 32 variables of four bytes each: used
                            // flag, variable index, then the low and high byte of Val. Variable
                            // 37, used and holding 0x1234, becomes 01 25 34 12. Eight fills cover
                            // variables 0–255, so VARS must hold at least 256 entries.
                            for (int j_tmp = 0; j_tmp < 8; j_tmp++) //128x8=1024
                            {
                                for (int j = 0; j < 128; j = j + 4)
                                {
                                    if (GRID_LIST[i].VARS[contatore_variabili].Used)
                                    {
                                        AuroraComm.TX_DataBuffer[j] = 1;
                                    }
                                    else
                                    {
                                        AuroraComm.TX_DataBuffer[j] = 0;
                                    }
                                    AuroraComm.TX_DataBuffer[j + 1] = (byte)contatore_variabili;
                                    AuroraComm.TX_DataBuffer[j + 2] = (byte)GRID_LIST[i].VARS[contatore_variabili].Val;
                                    AuroraComm.TX_DataBuffer[j + 3] = (byte)(GRID_LIST[i].VARS[contatore_variabili].Val >> 8);

                                    contatore_variabili++;
                                }
                                for (int k = 0; k < 128; k++)
                                {
                                    // Summed right after the fill is built, because the send and
                                    // later commands reuse the shared buffer.
                                    ext_flash_sum_of_sum = (UInt16)(ext_flash_sum_of_sum + AuroraComm.TX_DataBuffer[k]);
                                }
                                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, /* 5 */ (AuroraComm.AuroraCommands.EXT_FLASH_FILL_BUFFER), AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
                                {
                                    // A failed fill is retried after 200 ms; the 21st failure for
                                    // this grid object ends the update.
                                    temp_countdown++;
                                    if (temp_countdown > 20)
                                    {
                                        ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashFillBuffer");
                                        goto END_OF_CODE;
                                    }
                                    // The block will be rebuilt from variable 0, so its running
                                    // sum starts over.
                                    ext_flash_sum_of_sum = 0;

                                    System.Threading.Thread.Sleep(200);

                                    goto RETRY_NESTED;
                                }
                            }

                            AuroraComm.TX_DataBuffer[0] = UNIT_ExtFlash_TargetUnitType;
                            AuroraComm.TX_DataBuffer[1] = (byte)AuroraBootCmdConst.FLASH_TYPE.FLASH_GRID;
                            // WRITE commits the bytes gathered by the eight fills; the payload
                            // carries the target type and FLASH_GRID.
                            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, /* 6 */ (AuroraComm.AuroraCommands.EXT_FLASH_WRITE), AuroraComm.TX_DataBuffer, true, 100) != AuroraComm.SerialCommStates.COMM_OK)
                            {
                                ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashWrite1kB");
                                goto END_OF_CODE;
                            }

                            System.Threading.Thread.Sleep(100);

                            //Determine if CRC Checking is already handled by message (must not be done here)
                            {
                                // In fast mode no readback is made, and the first successful write
                                // ends the loop.
                                if (isCommunicationFastMode)
                                {
                                    break;
                                }
                                AuroraComm.TX_DataBuffer[0] = (byte)(internal_start_add);
                                AuroraComm.TX_DataBuffer[1] = (byte)(internal_start_add >> 8);
                                AuroraComm.TX_DataBuffer[2] = (byte)(internal_start_add >> 16);
                                AuroraComm.TX_DataBuffer[3] = (byte)(internal_start_add >> 24);
                                // The read request carries the block address, a fixed 1 and a
                                // 1024-byte length, each multi-byte value little-endian.
                                AuroraComm.TX_DataBuffer[4] = 1;
                                //Size
                                temp1 = 1024 /*Size of 1 object*/;
                                AuroraComm.TX_DataBuffer[5] = (byte)temp1;
                                AuroraComm.TX_DataBuffer[6] = (byte)(temp1 >> 8);
                                AuroraComm.TX_DataBuffer[7] = (byte)(temp1 >> 16);
                                AuroraComm.TX_DataBuffer[8] = (byte)(temp1 >> 24);
                                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, /* 2 */ (AuroraComm.AuroraCommands.EXT_FLASH_READ), AuroraComm.TX_DataBuffer, true, 10) != AuroraComm.SerialCommStates.COMM_OK)
                                {
                                    ExtFlash_PROG_RESULT.ResultStr = "ERROR - Communication timeout (external flash block crc check)";
                                    goto END_OF_CODE;
                                }

                                // The unit's 16-bit sum comes back as RX_Buffer[2] (low byte) and
                                // RX_Buffer[3] (high byte).
                                ext_flash_crc_responce = AuroraComm.RX_Buffer[3]; //MSB byte
                                ext_flash_crc_responce <<= 8;
                                ext_flash_crc_responce |= AuroraComm.RX_Buffer[2];

                                // A match ends the retry loop and moves on to the name block.
                                if (ext_flash_sum_of_sum == ext_flash_crc_responce)
                                {
                                    break;
                                }
                                else
                                {
                                    crc_countdown++;
                                    // The third mismatch ends the update; the first two wait 400
                                    // ms and rewrite the block from the start.
                                    if (crc_countdown > 2)
                                    {
                                        ExtFlash_PROG_RESULT.ResultStr = "ERROR - Bad crc found on the last written block on the external flash";
                                        goto END_OF_CODE;
                                    }
                                    else
                                    {
                                        ext_flash_sum_of_sum = 0;
                                        System.Threading.Thread.Sleep(400);
                                        goto RETRY_NESTED;
                                    }
                                }
                            }
                        }

                        //-------------
                        //Second part
                        //-------------
                        byte[] temp_data8 = new byte[1024];

                        // The name block defaults to all 0xFF, so a grid without a display label
                        // writes only 0xFF bytes there.
                        for (int k = 0; k < 1024; k++)
                        {
                            temp_data8[k] = (byte)0xFF;
                        }

                        if (GRID_LIST[i].MyID_DisplayLabel != "")
                        {
                            string aux8Str = GRID_LIST[i].MyID_DisplayLabel;
                            // The display label is fitted to exactly nine characters and followed
                            // by a line feed, so 'ABC' becomes 'ABC', six spaces and byte 10 in
                            // bytes 0–9.
                            if (aux8Str.Length < 9)
                            {
                                aux8Str = aux8Str.PadRight(9, ' ');
                            }
                            if (aux8Str.Length > 9)
                            {
                                aux8Str = aux8Str.Remove(9, (aux8Str.Length - 9));
                            }
                            aux8Str += (char)10;

                            char[] string_convert = aux8Str.ToCharArray();
                            for (int k = 0; k < 9 + 1; k++)
                            {
                                // Each char is stored as its low byte only.
                                temp_data8[k] = (byte)string_convert[k];
                            }
                        }

                        // The fill retry counter is shared with the data block above and restarts
                        // here for the name block.
                        temp_countdown = 0;
                        while(true)
                        {
                        RETRY_NESTED_MODEL:
                            //Set temp address
                            Int32 internal_start_add = (int)FlashStartAddress + GRID_OBJECTS_START + GRID_OBJECTS_START * i + 1024;
                            AuroraComm.TX_DataBuffer[0] = (byte)(internal_start_add);
                            AuroraComm.TX_DataBuffer[1] = (byte)(internal_start_add >> 8);
                            AuroraComm.TX_DataBuffer[2] = (byte)(internal_start_add >> 16);
                            AuroraComm.TX_DataBuffer[3] = (byte)(internal_start_add >> 24);
                            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, /* 4 */ (AuroraComm.AuroraCommands.EXT_FLASH_SET_ADDR), AuroraComm.TX_DataBuffer, false, 10) != AuroraComm.SerialCommStates.COMM_OK)
                            {
                                ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashSetAddress");
                                goto END_OF_CODE;
                            }

                            //Fill all data buffer occupate by model name + variables
                            for (int j_tmp = 0; j_tmp < 8; j_tmp++)       //128x8=1024
                            {
                                for (int j = 0; j < 128; j++)
                                {
                                    AuroraComm.TX_DataBuffer[j] = (byte)temp_data8[j_tmp * 128 + j];
                                }
                                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, /* 5 */ (AuroraComm.AuroraCommands.EXT_FLASH_FILL_BUFFER), AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
                                {
                                    temp_countdown++;
                                    if (temp_countdown > 20)
                                    {
                                        ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashFillBuffer");
                                        goto END_OF_CODE;
                                    }

                                    System.Threading.Thread.Sleep(200);
                                    goto RETRY_NESTED_MODEL;
                                }
                            }

                            AuroraComm.TX_DataBuffer[0] = UNIT_ExtFlash_TargetUnitType;
                            AuroraComm.TX_DataBuffer[1] = (byte)AuroraBootCmdConst.FLASH_TYPE.FLASH_GRID;
                            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, /* 6 */ (AuroraComm.AuroraCommands.EXT_FLASH_WRITE), AuroraComm.TX_DataBuffer, true, 100) != AuroraComm.SerialCommStates.COMM_OK)
                            {
                                ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashWrite1kB");
                                goto END_OF_CODE;
                            }
                            break;
                        }
                    }
                }
                    else
                    {
                        // All other TX beyond HOST
                        for (int i = 0; i < GRID_LIST.Count; i++)
                        {
                            // One counter serves the data fills of both halves. It is reset per
                            // grid and again before each name block.
                            int retryCounter = 0;
                            prog_Counter++;
                            AuroraLog.WaitForm.SetProgressBar(prog_Counter);
                            Application.DoEvents();
                            for (int j = 0; j < 2; j++)
                            {
                            RETRY_NESTED_2:
                                Int32 temp1 = (int)FlashStartAddress + GRID_OBJECTS_START + GRID_OBJECTS_START * i + STD_MSG_NUM * j;
                                AuroraComm.TX_DataBuffer[0] = (byte)(temp1);
                                AuroraComm.TX_DataBuffer[1] = (byte)(temp1 >> 8);
                                AuroraComm.TX_DataBuffer[2] = (byte)(temp1 >> 16);
                                AuroraComm.TX_DataBuffer[3] = (byte)(temp1 >> 24);
                                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, /* 4 */ (AuroraComm.AuroraCommands.EXT_FLASH_SET_ADDR), AuroraComm.TX_DataBuffer, false, 10) != AuroraComm.SerialCommStates.COMM_OK)
                                {
                                    ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashSetAddress");
                                    goto END_OF_CODE;
                                }

                                // The counter starts at 128 * j, so the first half sends
                                // variables 0–127 and the second half variables 128–255.
                                int contatore_variabili = 128 * j;
                                // Same four-byte variable format as the base path, but four fills
                                // make each write 512 bytes.
                                for (int k = 0; k < 4; k++)     //128x4=512
                                {
                                    for (int l = 0; l < 128; l = l + 4)
                                    {
                                        if (GRID_LIST[i].VARS[contatore_variabili].Used)
                                        {
                                            AuroraComm.TX_DataBuffer[l] = 1;
                                        }
                                        else
                                        {
                                            AuroraComm.TX_DataBuffer[l] = 0;
                                        }
                                        AuroraComm.TX_DataBuffer[l + 1] = (byte)contatore_variabili;
                                        AuroraComm.TX_DataBuffer[l + 2] = (byte)GRID_LIST[i].VARS[contatore_variabili].Val;
                                        AuroraComm.TX_DataBuffer[l + 3] = (byte)(GRID_LIST[i].VARS[contatore_variabili].Val >> 8);

                                        contatore_variabili++;
                                    }
                                    if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, /* 5 */ (AuroraComm.AuroraCommands.EXT_FLASH_FILL_BUFFER), AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
                                    {
                                        retryCounter++;
                                        if (retryCounter > 20)
                                        {
                                            ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashFillBuffer");
                                            goto END_OF_CODE;
                                        }

                                        System.Threading.Thread.Sleep(200);
                                        goto RETRY_NESTED_2;

                                    }
                                }
                                AuroraComm.TX_DataBuffer[0] = UNIT_ExtFlash_TargetUnitType;
                                AuroraComm.TX_DataBuffer[1] = (byte)AuroraBootCmdConst.FLASH_TYPE.FLASH_GRID;
                                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, /* 6 */ (AuroraComm.AuroraCommands.EXT_FLASH_WRITE), AuroraComm.TX_DataBuffer, true, 100) != AuroraComm.SerialCommStates.COMM_OK)
                                {
                                    ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashWrite1kB");
                                    goto END_OF_CODE;
                                }

                                System.Threading.Thread.Sleep(100);

                                // grid_name is read at indexes 0–511 below, so STD_MSG_NUM must be
                                // at least 512 for that loop to stay in range.
                                byte[] grid_name = new byte[STD_MSG_NUM];
                                for (int l = 0; l < STD_MSG_NUM; l++)
                                {
                                    grid_name[l] = (byte)0xFF;
                                }
                                // Unlike the base path, the label is written even when empty, as
                                // nine spaces. Only its nine characters are copied, not the
                                // appended line feed.
                                string tempstr = GRID_LIST[i].MyID_DisplayLabel;
                                if (tempstr.Length < 9)
                                {
                                    tempstr = tempstr.PadRight(9, ' ');
                                }
                                if (tempstr.Length > 9)
                                {
                                    tempstr = tempstr.Remove(9, (tempstr.Length - 9));
                                }
                                tempstr += (char)10;

                                char[] string_convert = tempstr.ToCharArray();
                                for (int l = 0; l < 9; l++)
                                {
                                    grid_name[l] = (byte)string_convert[l];
                                }

                                // This name write sits inside the half loop, so it runs after each
                                // of the two halves.
                                retryCounter = 0;
                            RETRY_NESTED_MODEL_2:
                                Int32 temp2 = (int)FlashStartAddress + GRID_OBJECTS_START + GRID_OBJECTS_START * i + 1024;
                                AuroraComm.TX_DataBuffer[0] = (byte)(temp2);
                                AuroraComm.TX_DataBuffer[1] = (byte)(temp2 >> 8);
                                AuroraComm.TX_DataBuffer[2] = (byte)(temp2 >> 16);
                                AuroraComm.TX_DataBuffer[3] = (byte)(temp2 >> 24);
                                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, /* 4 */ (AuroraComm.AuroraCommands.EXT_FLASH_SET_ADDR), AuroraComm.TX_DataBuffer, false, 10) != AuroraComm.SerialCommStates.COMM_OK)
                                {
                                    ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashSetAddress");
                                    goto END_OF_CODE;
                                }

                                for (int k = 0; k < 4; k++)     //128x4=512
                                {
                                    for (int l = 0; l < 128; l++)
                                    {
                                        AuroraComm.TX_DataBuffer[l] = (byte)grid_name[k * 128 + l];
                                    }
                                    if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, /* 5 */ (AuroraComm.AuroraCommands.EXT_FLASH_FILL_BUFFER), AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
                                    {
                                        retryCounter++;
                                        if (retryCounter > 20)
                                        {
                                            ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashFillBuffer");
                                            goto END_OF_CODE;
                                        }

                                        System.Threading.Thread.Sleep(200);

                                        goto RETRY_NESTED_MODEL_2;
                                    }
                                }
                                AuroraComm.TX_DataBuffer[0] = UNIT_ExtFlash_TargetUnitType;
                                AuroraComm.TX_DataBuffer[1] = (byte)AuroraBootCmdConst.FLASH_TYPE.FLASH_GRID;

                                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, /* 6 */ (AuroraComm.AuroraCommands.EXT_FLASH_WRITE), AuroraComm.TX_DataBuffer, true, 100) != AuroraComm.SerialCommStates.COMM_OK)
                                {
                                    ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashWrite1kB");
                                    goto END_OF_CODE;
                                }

                                System.Threading.Thread.Sleep(100);
                            }
                        }

                    }


                    //-------------------------------
                    //Program LANG Objects on flash
                    //-------------------------------
                    if (UNIT_ExtFlash_Type == AuroraBoot.ExtFlashProg_DeviceType.PVI_TRIO_30_OrSimilar)
                    {
                            AuroraLog.WaitForm.InsertAdviceTextLine("4. Program LANG objects on external flash (skipped)");
                    }
                    else
                    {
                        AuroraLog.WaitForm.InsertAdviceTextLine("4. Program LANG objects on external flash");
                    }

                        // Base targets get each language as 24 blocks of 1 KiB; every other target
                        // gets 48 blocks of 512 bytes.
                        if (UNIT_ExtFlash_TargetUnitType == (byte)AuroraBootCmdConst.NODETARGET.BASE)
                        {
                            for (int i = 0; i < LANG_LIST.Count; i++)
                            {

                                // msg_crc16 is the index of the next message to send. It counts
                                // across all 24 blocks and reaches 768 (24 × 8 × 4), so MESSAGES
                                // must hold at least 768 entries.
                                UInt16 msg_crc16 = 0;
                                for(byte j_4kblock_k = 0; j_4kblock_k < 24; j_4kblock_k++)
                                {
                                    // Declared before the retry label, so retries within a block
                                    // keep counting while the next block starts afresh.
                                    int temp_countdown_lang = 0;
                                    UInt16 group_crc16 = 0;
                                    UInt16 crc16_tmp = 0;
                                    int fill_countdown_lang = 0;
                                    UInt16 temp1 = 0;

                                    prog_Counter++;
                                    AuroraLog.WaitForm.SetProgressBar(prog_Counter);
                                    Application.DoEvents();

                                    // TRIO_8-class devices get no language blocks in this loop,
                                    // only progress steps. After a successful update they get
                                    // UpdateExtFlash_LangForDisplay instead.
                                    if (UNIT_ExtFlash_Type != AuroraBoot.ExtFlashProg_DeviceType.PVI_TRIO_8_OrSimilar)
                                    {

                                    RETRY_NESTED_LANG:
                                        Int32 internal_start_add = (int)FlashStartAddress + LANG_OBJECTS_START + 24576 * i + 1024 * j_4kblock_k;
                                        AuroraComm.TX_DataBuffer[0] = (byte)(internal_start_add);
                                        AuroraComm.TX_DataBuffer[1] = (byte)(internal_start_add >> 8);
                                        AuroraComm.TX_DataBuffer[2] = (byte)(internal_start_add >> 16);
                                        AuroraComm.TX_DataBuffer[3] = (byte)(internal_start_add >> 24);
                                        if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, /* 4 */ (AuroraComm.AuroraCommands.EXT_FLASH_SET_ADDR), AuroraComm.TX_DataBuffer, false, 10) != AuroraComm.SerialCommStates.COMM_OK)
                                        {
                                            ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashSetAddress");
                                            goto END_OF_CODE;
                                        }

                                        for (int k = 0; k < 8; k++)     //128x8=1024
                                        {
                                            // Each message takes 32 bytes: 16 characters, each
                                            // followed by a zero byte. Messages shorter than 16
                                            // characters were refused when the file was loaded.
                                            for (int l = 0; l < 128; l += 32)   //32 per message -> 16 letters+'\0'
                                            {
                                                // Fill k of block b holds messages b × 32 + k × 4
                                                // through three more; for b = 2 and k = 3 that is
                                                // messages 76–79.
                                                char[] msg_id_char = LANG_LIST[i].MESSAGES[msg_crc16].ToCharArray();
                                                for (int j = 0; j < 16; j++)
                                                {
                                                    AuroraComm.TX_DataBuffer[l + j * 2] = (byte)msg_id_char[j];
                                                    AuroraComm.TX_DataBuffer[l + j * 2 + 1] = 0;

                                                }
                                                msg_crc16++;
                                            }
                                            for (int j = 0; j < 128; j++)
                                            {
                                                // Sum of all eight fills, wrapping at 65536, for the
                                                // readback check.
                                                group_crc16 = (UInt16)(group_crc16 + AuroraComm.TX_DataBuffer[j]);
                                            }
                                            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, /* 5 */ (AuroraComm.AuroraCommands.EXT_FLASH_FILL_BUFFER), AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
                                            {
                                                fill_countdown_lang++;
                                                if (fill_countdown_lang > 20)
                                                {
                                                    ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashFillBuffer");
                                                    goto END_OF_CODE;
                                                }
                                                group_crc16 = 0;

                                                // Rewinds the message index by the (k + 1) × 4
                                                // messages already built in this block, so the retry
                                                // restarts at the block's first message; a failure
                                                // at k = 2 rewinds 12.
                                                msg_crc16 = (UInt16)(msg_crc16 - (k + 1) * 4);
                                                System.Threading.Thread.Sleep(200);
                                                goto RETRY_NESTED_LANG;
                                            }
                                        }
                                        AuroraComm.TX_DataBuffer[0] = UNIT_ExtFlash_TargetUnitType;
                                        AuroraComm.TX_DataBuffer[1] = (byte)AuroraBootCmdConst.FLASH_TYPE.FLASH_GRID;
                                        if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, /* 6 */ (AuroraComm.AuroraCommands.EXT_FLASH_WRITE), AuroraComm.TX_DataBuffer, true, 100) != AuroraComm.SerialCommStates.COMM_OK)
                                        {
                                            ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashWrite1kB");
                                            goto END_OF_CODE;
                                        }

                                        System.Threading.Thread.Sleep(100);

                                        //Determine if CRC Checking is already handled by message (must not be done here)
                                        if (!isCommunicationFastMode && UNIT_ExtFlash_TargetUnitType == (byte)AuroraBootCmdConst.NODETARGET.BASE)
                                        {
                                            AuroraComm.TX_DataBuffer[0] = (byte)(internal_start_add);
                                            AuroraComm.TX_DataBuffer[1] = (byte)(internal_start_add >> 8);
                                            AuroraComm.TX_DataBuffer[2] = (byte)(internal_start_add >> 16);
                                            AuroraComm.TX_DataBuffer[3] = (byte)(internal_start_add >> 24);
                                            AuroraComm.TX_DataBuffer[4] = 1;
                                            //Size
                                            temp1 = 1024 /*Size of 1 object*/;
                                            AuroraComm.TX_DataBuffer[5] = (byte)temp1;
                                            AuroraComm.TX_DataBuffer[6] = (byte)(temp1 >> 8);
                                            AuroraComm.TX_DataBuffer[7] = (byte)(temp1 >> 16);
                                            AuroraComm.TX_DataBuffer[8] = (byte)(temp1 >> 24);
                                            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, /* 2 */ (AuroraComm.AuroraCommands.EXT_FLASH_READ), AuroraComm.TX_DataBuffer, true, 10) != AuroraComm.SerialCommStates.COMM_OK)
                                            {
                                                ExtFlash_PROG_RESULT.ResultStr = "ERROR - Communication timeout (external flash block crc check)";
                                                goto END_OF_CODE;
                                            }

                                            crc16_tmp = AuroraComm.RX_Buffer[3]; //MSB byte
                                            crc16_tmp <<= 8;
                                            crc16_tmp |= AuroraComm.RX_Buffer[2];   //LSB byte

                                            if (group_crc16 != crc16_tmp)
                                            {
                                                temp_countdown_lang++;
                                                if (temp_countdown_lang > 2)
                                                {
                                                    ExtFlash_PROG_RESULT.ResultStr = "ERROR - Bad crc found on the last written block on the external flash";
                                                    goto END_OF_CODE;
                                                }
                                                else
                                                {
                                                    group_crc16 = 0;
                                                    // A mismatch rewinds a full block of 32 messages,
                                                    // eight fills of four, before the block is
                                                    // rewritten.
                                                    msg_crc16 = (UInt16)(msg_crc16 - 32);
                                                    System.Threading.Thread.Sleep(400);
                                                    goto RETRY_NESTED_LANG;
                                                }
                                            }
                                        }
                                    }//if(UNIT_ExtFlash_Type != AuroraBoot.ExtFlashProg_DeviceType.PVI_TRIO_8_OrSimilar)
                                }//for j_4kblock_k
                            }
                        }
                        else
                        {
                            // All other TX beyond HOST
                            for (int i = 0; i < LANG_LIST.Count; i++)
                            {
                                // Counts messages across all 48 blocks, 16 per block, again ending
                                // at 768.
                                int msg_crc16 = 0;

                                for (int j = 0; j < 48; j++)
                                {
                                    int retry_countdown = 0;
                                    prog_Counter++;
                                    AuroraLog.WaitForm.SetProgressBar(prog_Counter);
                                    Application.DoEvents();
                                RETRY_NESTED_LANG_2:
                                    Int32 temp1 = (int)FlashStartAddress + LANG_OBJECTS_START + 24576 * i + STD_MSG_NUM * j;
                                    AuroraComm.TX_DataBuffer[0] = (byte)(temp1);
                                    AuroraComm.TX_DataBuffer[1] = (byte)(temp1 >> 8);
                                    AuroraComm.TX_DataBuffer[2] = (byte)(temp1 >> 16);
                                    AuroraComm.TX_DataBuffer[3] = (byte)(temp1 >> 24);
                                    if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, /* 4 */ (AuroraComm.AuroraCommands.EXT_FLASH_SET_ADDR), AuroraComm.TX_DataBuffer, false, 10) != AuroraComm.SerialCommStates.COMM_OK)
                                    {
                                        ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashSetAddress");
                                        goto END_OF_CODE;
                                    }

                                    for (int k = 0; k < 4; k++)     //128x4=512
                                    {
                                        for (int l = 0; l < 128; l += 32)   //32 per message -> 16 letters+'\0'
                                        {
                                            char[] msg_id_char = LANG_LIST[i].MESSAGES[msg_crc16].ToCharArray();
                                            for (int x = 0; x < 16; x++)
                                            {
                                                AuroraComm.TX_DataBuffer[l + x * 2] = (byte)msg_id_char[x];
                                                AuroraComm.TX_DataBuffer[l + x * 2 + 1] = 0;

                                            }
                                            msg_crc16++;
                                        }
                                        if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, /* 5 */ (AuroraComm.AuroraCommands.EXT_FLASH_FILL_BUFFER), AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
                                        {
                                            retry_countdown++;
                                            if (retry_countdown > 20)
                                            {
                                                ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashFillBuffer");
                                                goto END_OF_CODE;
                                            }

                                            // Rewinds the messages built so far in this block, as
                                            // in the base path; nothing is read back on this path.
                                            msg_crc16 = msg_crc16 - (k + 1) * 4;

                                            System.Threading.Thread.Sleep(200);

                                            goto RETRY_NESTED_LANG_2;
                                        }
                                    }
                                    AuroraComm.TX_DataBuffer[0] = UNIT_ExtFlash_TargetUnitType;
                                    AuroraComm.TX_DataBuffer[1] = (byte)AuroraBootCmdConst.FLASH_TYPE.FLASH_GRID;

                                    if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, /* 6 */ (AuroraComm.AuroraCommands.EXT_FLASH_WRITE), AuroraComm.TX_DataBuffer, true, 100) != AuroraComm.SerialCommStates.COMM_OK)
                                    {
                                        // This path reports fixed English text instead of a
                                        // translated label.
                                        ExtFlash_PROG_RESULT.ResultStr = "ERROR - Communication timeout (external flash write 512 B)";
                                        goto END_OF_CODE;
                                    }

                                    System.Threading.Thread.Sleep(100);
                                }
                            }
                        }

                    
                    //-------------------------------
                    //Program MODEL Objects on flash
                    //-------------------------------
                    List<byte> ext_flash_model_temp_buffer = new List<byte>();
                    // The model image is 60 KiB filled with 0xFF, and model i gets a 2048-byte
                    // slot at i × 2048, so at most 30 models fit.
                    for (int i = 0; i < 61440; i++)
                    {
                        ext_flash_model_temp_buffer.Add(0xFF);
                    }
                    for (int i = 0; i < MODEL_LIST.Count; i++)
                    {
                        int temp_buffer_index = i * 2048;
                        // Slot layout: byte 0 is the model number and byte 1 its identifier char,
                        // with bytes 2–3 left 0xFF. Bytes 4–1023 hold the 255 parameters as 4-byte
                        // floats in BitConverter's byte order. Bytes 1024–2047 hold the 256
                        // variables in the grid's four-byte format.
                        ext_flash_model_temp_buffer[temp_buffer_index] = MODEL_LIST[i].MyID_Number;
                        ext_flash_model_temp_buffer[temp_buffer_index + 1] = (byte)MODEL_LIST[i].MyID_Char;
                        //PARS
                        for (int j = 0; j < 255; j++)
                        {
                            byte[] temp_float_byte = new byte[4];
                            // PARS must hold at least 255 values here and VARS at least 256 below.
                            temp_float_byte = System.BitConverter.GetBytes(MODEL_LIST[i].PARS[j]);
                            ext_flash_model_temp_buffer[temp_buffer_index + 4 + j * 4] = temp_float_byte[0];
                            ext_flash_model_temp_buffer[temp_buffer_index + 4 + j * 4 + 1] = temp_float_byte[1];
                            ext_flash_model_temp_buffer[temp_buffer_index + 4 + j * 4 + 2] = temp_float_byte[2];
                            ext_flash_model_temp_buffer[temp_buffer_index + 4 + j * 4 + 3] = temp_float_byte[3];
                        }
                        //VARS
                        for (int j = 0; j < 256; j++)
                        {
                            if (MODEL_LIST[i].VARS[j].Used)
                            {
                                ext_flash_model_temp_buffer[temp_buffer_index + 1024 + j * 4] = 1;
                            }
                            else
                            {
                                ext_flash_model_temp_buffer[temp_buffer_index + 1024 + j * 4] = 0;
                            }
                            // For model 1, variable 3 starts at byte 2048 + 1024 + 12 = 3084.
                            ext_flash_model_temp_buffer[temp_buffer_index + 1024 + j * 4 + 1] = (byte)j;
                            ext_flash_model_temp_buffer[temp_buffer_index + 1024 + j * 4 + 2] = (byte)MODEL_LIST[i].VARS[j].Val;
                            ext_flash_model_temp_buffer[temp_buffer_index + 1024 + j * 4 + 3] = (byte)(MODEL_LIST[i].VARS[j].Val >> 8);
                        }
                    }


                    AuroraLog.WaitForm.InsertAdviceTextLine("5. Program MODEL objects on external flash");
                    // The 60 KiB image is sent as 60 blocks of 1 KiB, two per model slot.
                    for (int i = 0; i < 60; i++)
                    {
                        // Per-block fill retry count, kept across jumps back to RETRY_NESTED.
                        int temp_countdown_model = 0;
                        prog_Counter++;
                        AuroraLog.WaitForm.SetProgressBar(prog_Counter);
                        Application.DoEvents();

                        // At the first KiB of a slot, a model number of 0xFF means no model was
                        // placed there. Both KiB of that slot are skipped and the progress counter
                        // steps twice. A model numbered 255 is skipped the same way.
                        if (i % 2 == 0)
                        {
                            byte temp_check = 0;
                            temp_check = ext_flash_model_temp_buffer[1024 * i];
                            if (temp_check == (byte)0xFF)
                            {
                                // Together with the loop's own increment, this moves on to the
                                // next slot.
                                i++;
                                prog_Counter++;
                                goto INCREMENT_COUNTER_FOR_MODEL;
                            }
                        }

                        RETRY_NESTED:
                        while(true)
                        {
                            // Model block i sits at FlashStartAddress + MODEL_OBJECTS_START + 1024
                            // × i; model blocks are not read back.
                            Int32 model_temp_address = (int)FlashStartAddress + MODEL_OBJECTS_START + 1024 * i;
                            AuroraComm.TX_DataBuffer[0] = (byte)(model_temp_address);
                            AuroraComm.TX_DataBuffer[1] = (byte)(model_temp_address >> 8);
                            AuroraComm.TX_DataBuffer[2] = (byte)(model_temp_address >> 16);
                            AuroraComm.TX_DataBuffer[3] = (byte)(model_temp_address >> 24);
                            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, /* 4 */ (AuroraComm.AuroraCommands.EXT_FLASH_SET_ADDR), AuroraComm.TX_DataBuffer, false, 10) != AuroraComm.SerialCommStates.COMM_OK)
                            {
                                ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashSetAddress");
                                goto END_OF_CODE;
                            }

                            for (int k = 0; k < 8; k++)     //128x8=1024
                            {
                                for (int j = 0; j < 128; j++)
                                {
                                    AuroraComm.TX_DataBuffer[j] = ext_flash_model_temp_buffer[1024 * i + k * 128 + j];
                                }
                                if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, /* 5 */ (AuroraComm.AuroraCommands.EXT_FLASH_FILL_BUFFER), AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
                                {
                                    temp_countdown_model++;
                                    if (temp_countdown_model > 20)
                                    {
                                        ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashFillBuffer");
                                        goto END_OF_CODE;
                                    }

                                    System.Threading.Thread.Sleep(200);

                                    goto RETRY_NESTED;
                                }
                            }
                            AuroraComm.TX_DataBuffer[0] = UNIT_ExtFlash_TargetUnitType;
                            // Model blocks are written with the same FLASH_TYPE.FLASH_GRID value
                            // as grid and language blocks.
                            AuroraComm.TX_DataBuffer[1] = (byte)AuroraBootCmdConst.FLASH_TYPE.FLASH_GRID;
                            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, /* 6 */ (AuroraComm.AuroraCommands.EXT_FLASH_WRITE), AuroraComm.TX_DataBuffer, true, 100) != AuroraComm.SerialCommStates.COMM_OK)
                            {
                                ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashWrite1kB");
                                goto END_OF_CODE;
                            }

                            break;
                        }
                    // The skip path still waits the same 100 ms as a written block.
                    INCREMENT_COUNTER_FOR_MODEL:
                        System.Threading.Thread.Sleep(100);
                    }

                    //----------------------
                    //Program ID on flash
                    //----------------------
                    AuroraLog.WaitForm.InsertAdviceTextLine("6. Program INDEX/TABLE on external flash");
                    prog_Counter++;
                    AuroraLog.WaitForm.SetProgressBar(prog_Counter);
                    Application.DoEvents();

                    // The index block is written at the start address itself, offset 0.
                    AuroraComm.TX_DataBuffer[0] = (byte)FlashStartAddress;
                    AuroraComm.TX_DataBuffer[1] = (byte)(FlashStartAddress >> 8);
                    AuroraComm.TX_DataBuffer[2] = (byte)(FlashStartAddress >> 16);
                    AuroraComm.TX_DataBuffer[3] = (byte)(FlashStartAddress >> 24);

                    System.Threading.Thread.Sleep(50);

                    if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, /* 4 */AuroraComm.AuroraCommands.EXT_FLASH_SET_ADDR, AuroraComm.TX_DataBuffer, false, 10) != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashSetAddress");
                        goto END_OF_CODE;
                    }

                    char[] id_temp_char = ExtFlash_ProgFwIDString.ToCharArray();
                    // The ID and version have at least 4 characters; shorter ones were refused
                    // when the file was loaded.
                    AuroraComm.TX_DataBuffer[0] = (byte)id_temp_char[0];        /* Firmware Identifier - 4 bytes */
                    AuroraComm.TX_DataBuffer[1] = (byte)id_temp_char[1];
                    AuroraComm.TX_DataBuffer[2] = (byte)id_temp_char[2];
                    AuroraComm.TX_DataBuffer[3] = (byte)id_temp_char[3];
                    id_temp_char = ExtFlash_ProgFwVersionString.ToCharArray();
                    AuroraComm.TX_DataBuffer[4] = (byte)id_temp_char[0];        /* Firmware Version Number, 4 ASCII characters - 4 bytes*/
                    AuroraComm.TX_DataBuffer[5] = (byte)id_temp_char[1];
                    AuroraComm.TX_DataBuffer[6] = (byte)id_temp_char[2];
                    AuroraComm.TX_DataBuffer[7] = (byte)id_temp_char[3];
                    // Bytes 8–57 hold the identifier chars of the first 50 grids. Bytes 58–82 hold
                    // a 1 for each of the first 25 languages present. Both ranges are 0 elsewhere.
                    for (int j = 0; j < 50; j++)                                /* Grid Object identifier feature */
                    {
                        if (j < GRID_LIST.Count)
                        {
                            AuroraComm.TX_DataBuffer[8 + j] = (byte)GRID_LIST[j].MyID_Char;
                        }
                        else
                        {
                            AuroraComm.TX_DataBuffer[8 + j] = 0;
                        }
                    }
                    for (int j = 0; j < 25; j++)                                /* Lang defined feature */
                    {
                        if (j < LANG_LIST.Count)
                        {
                            AuroraComm.TX_DataBuffer[58 + j] = 1;
                        }
                        else
                        {
                            AuroraComm.TX_DataBuffer[58 + j] = 0;
                        }
                    }


                    System.Threading.Thread.Sleep(50);

                    // This first fill carries the identifiers. On failure only the message is set,
                    // and control falls through to END_OF_CODE without IsOk.
                    if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, /* 5 */AuroraComm.AuroraCommands.EXT_FLASH_FILL_BUFFER, AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashFillBuffer");
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(100);
                        // Four more fills send the 256 country rows, 64 per fill, two bytes each:
                        // the first character of GRID_ID, then LANG_CODE as a decimal byte. Row 70
                        // lands in fill 1 at bytes 12 and 13. A LANG_CODE that does not parse into
                        // 0–255 is sent as 0.
                        for (int k = 0; k < 4; k++)     //128x4=512
                        {
                            for (int j = 0; j < 64; j++)
                            {
                                string retrStr = (string)TABLE_INDEX.Rows[j + k * 64]["GRID_ID"];
                                char[] string_convert = retrStr.ToCharArray();
                                AuroraComm.TX_DataBuffer[j * 2] = (byte)string_convert[0];
                                retrStr = (string)TABLE_INDEX.Rows[j + k * 64]["LANG_CODE"];
                                try
                                {
                                    AuroraComm.TX_DataBuffer[j * 2 + 1] = Convert.ToByte(retrStr);
                                }
                                catch
                                {
                                    AuroraComm.TX_DataBuffer[j * 2 + 1] = 0;
                                };
                            }

                            System.Threading.Thread.Sleep(50);

                            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, /* 5 */AuroraComm.AuroraCommands.EXT_FLASH_FILL_BUFFER, AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
                            {
                                ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashFillBuffer");
                                goto END_OF_CODE;
                            }
                            System.Threading.Thread.Sleep(100);
                        }

                        AuroraComm.TX_DataBuffer[0] = UNIT_ExtFlash_TargetUnitType;
                        AuroraComm.TX_DataBuffer[1] = (byte)AuroraBootCmdConst.FLASH_TYPE.FLASH_GRID;

                        System.Threading.Thread.Sleep(50);

                        // The five fills are committed in one write, and only its success sets
                        // IsOk.
                        if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, /* 6 */AuroraComm.AuroraCommands.EXT_FLASH_WRITE, AuroraComm.TX_DataBuffer, true, 10) != AuroraComm.SerialCommStates.COMM_OK)
                        {
                            ExtFlash_PROG_RESULT.ResultStr = TranslateLabel.GetStringFromName("CommunicationTimeout") + " " + TranslateLabel.GetStringFromName("ExtFlashWrite1kB");
                            goto END_OF_CODE;
                        }
                        else
                        {
                            ExtFlash_PROG_RESULT.IsOk = true;
                        }
                    }//else: can read id info

                // Every failure after the line was switched jumps here, so normal mode is restored
                // with the same flag that was used when fast mode was set.
                END_OF_CODE:

                    AuroraLog.WaitForm.InsertAdviceTextLine("END");

                    if (!isCommunicationFastMode)
                    {
                        SetComm_NORMAL_MODE(UNIT_ExtFlash_Address, retString, true, CONF_ExtFlash_UseConfigurableConverter, true);
                    }
                    else
                    {
                        SetComm_NORMAL_MODE(UNIT_ExtFlash_Address, retString, false, CONF_ExtFlash_UseConfigurableConverter, true);
                    }

                    // The follow-up steps below run only after a complete write.
                    if (ExtFlash_PROG_RESULT.IsOk)
                    {
                        // TRIO_8-class units, which skipped the language blocks above on base
                        // targets, get UpdateExtFlash_LangForDisplay with the same file. Its
                        // result is not checked and does not change IsOk.
                        if (UNIT_ExtFlash_Type == AuroraBoot.ExtFlashProg_DeviceType.PVI_TRIO_8_OrSimilar)
                        {
                            AuroraLog.WaitForm.Hide();
                            UpdateExtFlash_LangForDisplay(
                                FW_ExtFlash_FilePath,
                                UNIT_ExtFlash_Address,
                                CONF_ExtFlash_UseConfigurableConverter,
                                CONF_ExtFlash_UseWaitForm
                                );
                        }

                        if (CONF_ExtFlash_IsParsReloadRequired)
                        {
                            //******************************************************
                            //RESTORE FLAG VALUE

                            byte flagToRestore = 0xFF;

                            // Command 83 with code 100 reads a byte, which is kept only when the
                            // reply's first byte is 0; otherwise 0xFF is what code 150 writes
                            // back. Neither the write-back nor code 101 has its reply checked, and
                            // the 1500 ms pause follows them.
                            AuroraComm.TX_DataBuffer[0] = (byte)100;
                            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, 83, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                            {
                                flagToRestore = AuroraComm.RX_Buffer[2];
                            }

                            AuroraComm.TX_DataBuffer[0] = (byte)150;
                            AuroraComm.TX_DataBuffer[1] = flagToRestore;
                            AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, 83, AuroraComm.TX_DataBuffer, true, 3);

                            //******************************************************
                            //EXTRA COMMAND TO RELOAD PAR FROM MODEL ISNTEAD OF EEPROM

                            AuroraComm.TX_DataBuffer[0] = (byte)101;
                            AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, 83, AuroraComm.TX_DataBuffer, true, 3);

                            System.Threading.Thread.Sleep(1500);
                        }

                        // RESET AFTER UPDATE
                        if (CONF_ExtFlash_IsResetAfterUpdateRequired)
                        {
                            // The restart reply is ignored, so a lost restart does not change the
                            // result.
                            AuroraComm.TXRX.SendAuroraMessage(UNIT_ExtFlash_Address, /* 13 */ (AuroraComm.AuroraCommands.SUPERVISOR_RESTART), AuroraComm.TX_DataBuffer, true, 1);
                        }
                    }

                    // Service mode is left only when it was entered, outside fast mode, and only
                    // after any restart sent above.
                    if (!isCommunicationFastMode)
                    {
                        Application.DoEvents();
                        AuroraComm.SetValues.UnitServiceMode(UNIT_ExtFlash_Address, retString, false);
                    }
                    break;

            }//switch type programmer



            // Reached only from the XML path. The PVI_AEC case and the early exits return before
            // it.
            AuroraLog.WaitForm.Hide();

            return ExtFlash_PROG_RESULT;
        }

    }
}
