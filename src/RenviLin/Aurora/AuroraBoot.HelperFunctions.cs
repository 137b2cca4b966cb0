/*
 * Looks up rows in nested DataTables, loads firmware images from disk, computes CRC-16 checksums
 * over byte ranges, and builds the FAT header. Firmware can be loaded as raw bytes, as a
 * FAT-prefixed image, or as hex text. InitFatTable must run before GetApplicationFAT, because the
 * builder reads every field offset from the shared FAT_TABLE by row index. LoadFW_FILE fills an
 * AuroraFW_FILE; for the ben type it splits the leading STD_MSG_NUM bytes off as the FAT and
 * passes them to GetApplicationInfoFromFAT. GetApplicationFAT goes the other way, writing
 * FAT_Fields into a STD_MSG_NUM-byte buffer that ends with a CRC-16. Load failures are shown in a
 * message box and signalled through FileGood rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Data;
using System.Windows.Forms;
using QuadaTo;
using RenviLin.Crc;

namespace RenviLin.Aurora
{
    static partial class AuroraBoot
    {
        #region HELPER_FUNCTIONS
        /// <summary>
        /// Finds the APU row whose primary key equals PN in the first table of APU_DataSet.
        /// DataRowCollection.Find returns null when no row matches and throws if that table has no
        /// primary key.
        /// </summary>
        public static DataRow GetAPU_Row_FromPN(string PN)
        {
            return APU_DataSet.Tables[0].Rows.Find(PN);
        }
        public static DataRow GetMCU_Row_FromFunc(DataRow APU_Row, string Func)
        {
            // Each APU row holds its own MCU table as a cell value, so the lookup chain is APU
            // row, then MCU row, then DSP or partner MCU row. A null or non-table cell makes this
            // cast fail.
            DataTable MCU_T = (DataTable)APU_Row["MCU_Table"];
            // Matches Func against the nested table's primary key and returns null on no match.
            return MCU_T.Rows.Find(Func);
        }
        public static DataRow GetDSP_Row_FromFunc(DataRow MCU_Row, string Func)
        {
            // The DSP table hangs off the MCU row returned by GetMCU_Row_FromFunc, not off the APU
            // row.
            DataTable DSP_T = (DataTable)MCU_Row["DSP_Table"];
            return DSP_T.Rows.Find(Func);
        }
        public static DataRow GetPARTNER_MCU_Row_FromFunc(DataRow MCU_Row, string Func)
        {
            // Partner MCUs are held in a separate nested table on the same MCU row, keyed by
            // function like the DSP table.
            DataTable MCU_T = (DataTable)MCU_Row["PARTNER_MCU_Table"];
            return MCU_T.Rows.Find(Func);
        }
        #endregion //HELPER_FUNCTIONS
        
        /// <summary>
        /// Returns an AuroraFW_FILE in every case; callers must check FileGood, which is false
        /// after any open, read or parse error. Whether the byte lists are empty after a failure
        /// depends on how far the load got.
        /// </summary>
        public static AuroraFW_FILE LoadFW_FILE(string FilePath, FW_FileType FwType)
        {
            FileStream fs = null;
            AuroraFW_FILE FwFile = new AuroraFW_FILE();
            int i = 0;
            // An open failure returns before the switch, so fs is never used while still null.
            try { fs = new FileStream(FilePath,FileMode.Open,FileAccess.Read); }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                FwFile.FileGood = false;
                return (FwFile);
            }

            try
            {
                // A FwType not listed here reads nothing, yet the file still comes back with
                // FileGood set to true.
                switch (FwType)
                {
                    // This branch reads every byte of the file, and nothing more.
                    case FW_FileType.bin:
                        // Reads one byte per step until the count reaches fs.Length. ReadByte's -1
                        // at end of stream is never reached because the loop is bounded by the
                        // length.
                        while (i < fs.Length)
                        {
                            FwFile.FW_ByteStream.Add((byte)fs.ReadByte());
                            i++;
                        }
                        break;

                    // A ben image starts with a STD_MSG_NUM-byte FAT followed by the application.
                    // COMPLETE_ByteStream keeps the whole file, and FW_ByteStream ends up holding
                    // only the application part.
                    case FW_FileType.ben:
                        byte temp;
                        while (i < fs.Length)
                        {
                            temp = (byte)fs.ReadByte();
                            FwFile.FW_ByteStream.Add(temp);
                            FwFile.COMPLETE_ByteStream.Add(temp);
                            i++;
                        }

                        FwFile.FAT_ByteStream = new List<byte>();
                        // The first STD_MSG_NUM bytes are copied out as the FAT. A file shorter
                        // than that throws here, and the outer catch marks it bad.
                        for (int j = 0; j < STD_MSG_NUM; j++)
                        {
                            FwFile.FAT_ByteStream.Add(FwFile.FW_ByteStream[j]);
                        }
                        // After this removal, index 0 of FW_ByteStream is the first application
                        // byte, so offsets into it no longer include the FAT.
                        FwFile.FW_ByteStream.RemoveRange(0, STD_MSG_NUM);

                        // Decodes the header into FwFile's fields; it is passed by ref so that
                        // method can update the same object.
                        GetApplicationInfoFromFAT(FwFile.FAT_ByteStream.ToArray(), ref FwFile);

                        break;

                    case FW_FileType.HEX_FW_TYPE:
                    case FW_FileType.HEX_DSP_FW_TYPE:
                        // Read all lines of the file into a string.
                        string FileContents = System.IO.File.ReadAllText(FilePath);
                        string tempString = "";

                        // The text before the first ':' is read as a hex start address. With no
                        // ':' at all, IndexOf gives -1 and Substring throws.
                        tempString = FileContents.Substring(0, FileContents.IndexOf(":"));
                        FwFile.FAT_Fields.APP_START_ADDR = Convert.ToUInt32(tempString, 16);
                        // The address is doubled. For example, a prefix of "0800" parses to 0x800
                        // and is stored as 0x1000.
                        FwFile.FAT_Fields.APP_START_ADDR *= 2;

                        char[] delimiterChars = { '\r', '\n' };
                        // Splitting on both CR and LF with empty entries removed handles both CRLF
                        // and LF line endings without producing blank lines.
                        string[] FW_String_Lines = FileContents.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                        
                        // The progress bar runs from 0 to the line count and is advanced once per
                        // line below.
                        AuroraLog.WaitForm.DisplayWaitPanel(0, FW_String_Lines.Length, 0, "LOADING BYTE STREAM\r\n");

                        for (int j = 0; j < FW_String_Lines.Length; j++)
                        {
                            AuroraLog.WaitForm.SetProgressBar(j+1);
                            // Pumps the message loop so the wait panel repaints during a long load
                            // on the UI thread.
                            System.Windows.Forms.Application.DoEvents();
                            tempString = FW_String_Lines[j];
                            // Every line must contain ':'; otherwise this call throws and the
                            // whole load fails.
                            tempString.Substring(0, tempString.IndexOf(":"));
                            // Keeps only the data after the first ':'. For example, "0800:0A1B"
                            // leaves "0A1B".
                            tempString = tempString.Substring(tempString.IndexOf(":") + 1);

                            // Each pair of hex digits becomes one byte, so "0A1B" adds 0x0A and
                            // 0x1B. An odd-length data part makes Substring(k, 2) throw, and a
                            // non-hex pair makes Convert.ToByte throw.
                            for (int k = 0; k < tempString.Length; k += 2)
                            {
                                string tempByte = tempString.Substring(k, 2);
                                FwFile.FW_ByteStream.Add(Convert.ToByte(tempByte, 16));
                            }
                        }
                        // The panel is hidden only on success; the catch block hides it on
                        // failure.
                        AuroraLog.WaitForm.Hide();
                        break;

                }
                // The stream is closed here and in the catch. An exception thrown before this
                // point skips it, which is why the catch also closes it.
                fs.Close();
                FwFile.FileGood = true;
            }
            catch (Exception x)
            {
                // Hides the wait panel in case the failure happened partway through a hex load.
                AuroraLog.WaitForm.Hide();
                MessageBox.Show(x.Message, QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                fs.Close();
                FwFile.FileGood = false;
                return (FwFile);
            }
            
            return (FwFile);
        }
        /// <summary>
        /// Computes a CRC-16 over BYTE_STREAM[START_ADDR] up to but not including
        /// BYTE_STREAM[STOP_ADDR]. For example, 512 and 1024 cover 512 bytes. Equal bounds give an
        /// empty input, and a STOP_ADDR past the array end throws.
        /// </summary>
        public static byte[] EvaluateAppChecksum(byte[] BYTE_STREAM, int START_ADDR, int STOP_ADDR)
        {
            List<byte> FW_ByteStreamWithOutFAT = new List<byte>();
            byte[] CalcApp_CRC = new byte[2];
            // The range is copied into a list because CalcCrc16 takes an array plus a length
            // starting at index 0.
            for (int i = START_ADDR; i < STOP_ADDR; i++)
            {
                FW_ByteStreamWithOutFAT.Add(BYTE_STREAM[i]);
            }
            // The two CRC bytes come back through out parameters into slots 0 and 1 of the
            // returned array, in the order CalcCrc16 produces them.
            Crc16Static.CalcCrc16(FW_ByteStreamWithOutFAT.ToArray(), FW_ByteStreamWithOutFAT.Count, out CalcApp_CRC[0], out CalcApp_CRC[1], false);
            return (CalcApp_CRC);
        }

        /// <summary>
        /// Rebuilds FAT_TABLE from scratch, so it can be called more than once. GetApplicationFAT
        /// relies on the row order set here, because it addresses fields by row index.
        /// </summary>
        public static void InitFatTable()
        {
            //Initialize FAT DataTable
            FAT_TABLE = new DataTable();
            DataColumn ColumnA = FAT_TABLE.Columns.Add("LABEL", typeof(string));
            FAT_TABLE.Columns.Add("OFFSET", typeof(int));
            // LABEL is the primary key, so labels must be unique and non-null for as long as the
            // key is in force.
            FAT_TABLE.PrimaryKey = new DataColumn[] { ColumnA };

            //Adding 38 rows in the Table
            for (int i = 0; i < 38; i++)
            {
                DataRow NewRow = FAT_TABLE.NewRow();
                NewRow["LABEL"] = i.ToString();
                FAT_TABLE.Rows.Add(NewRow);
            }

            //Populate rows with application FAT labels and offsets
            FAT_TABLE.Rows[0]["LABEL"] = "FAT Type"; FAT_TABLE.Rows[0]["OFFSET"] = 0;
            // Each OFFSET is a byte position in the FAT buffer, and the gap to the next offset is
            // the field width. For example, the file name spans 2 to 33 (32 bytes) because the
            // version starts at 34.
            FAT_TABLE.Rows[1]["LABEL"] = "Priority"; FAT_TABLE.Rows[1]["OFFSET"] = 1;
            FAT_TABLE.Rows[2]["LABEL"] = "APP. File Name"; FAT_TABLE.Rows[2]["OFFSET"] = 2;
            FAT_TABLE.Rows[3]["LABEL"] = "APP. FW Version"; FAT_TABLE.Rows[3]["OFFSET"] = 34;
            FAT_TABLE.Rows[4]["LABEL"] = "Clear APP. HASH Type"; FAT_TABLE.Rows[4]["OFFSET"] = 38;
            FAT_TABLE.Rows[5]["LABEL"] = "Clear APP. HASH"; FAT_TABLE.Rows[5]["OFFSET"] = 39;
            FAT_TABLE.Rows[6]["LABEL"] = "APP. Date"; FAT_TABLE.Rows[6]["OFFSET"] = 59;
            FAT_TABLE.Rows[7]["LABEL"] = "Page count"; FAT_TABLE.Rows[7]["OFFSET"] = 63;
            FAT_TABLE.Rows[8]["LABEL"] = "Product Level Code"; FAT_TABLE.Rows[8]["OFFSET"] = 65;
            FAT_TABLE.Rows[9]["LABEL"] = "Oracle PN"; FAT_TABLE.Rows[9]["OFFSET"] = 73;
            FAT_TABLE.Rows[10]["LABEL"] = "APP. HW Key"; FAT_TABLE.Rows[10]["OFFSET"] = 105;
            FAT_TABLE.Rows[11]["LABEL"] = "Master Key"; FAT_TABLE.Rows[11]["OFFSET"] = 113;
            FAT_TABLE.Rows[12]["LABEL"] = "Random Number"; FAT_TABLE.Rows[12]["OFFSET"] = 114;
            FAT_TABLE.Rows[13]["LABEL"] = "Internal Status"; FAT_TABLE.Rows[13]["OFFSET"] = 146;
            FAT_TABLE.Rows[14]["LABEL"] = "Cypher Type"; FAT_TABLE.Rows[14]["OFFSET"] = 147;
            FAT_TABLE.Rows[15]["LABEL"] = "APP. Time"; FAT_TABLE.Rows[15]["OFFSET"] = 148;
            FAT_TABLE.Rows[16]["LABEL"] = "APP. CRC-16"; FAT_TABLE.Rows[16]["OFFSET"] = 151;
            FAT_TABLE.Rows[17]["LABEL"] = "Target Platform"; FAT_TABLE.Rows[17]["OFFSET"] = 153;
            FAT_TABLE.Rows[18]["LABEL"] = "Boot Size (KB)"; FAT_TABLE.Rows[18]["OFFSET"] = 154;
            FAT_TABLE.Rows[19]["LABEL"] = "FAT Start Address"; FAT_TABLE.Rows[19]["OFFSET"] = 155;
            FAT_TABLE.Rows[20]["LABEL"] = "APP. Start Address"; FAT_TABLE.Rows[20]["OFFSET"] = 159;
            FAT_TABLE.Rows[21]["LABEL"] = "FAT Stop Address"; FAT_TABLE.Rows[21]["OFFSET"] = 163;
            FAT_TABLE.Rows[22]["LABEL"] = "APP. Stop Address"; FAT_TABLE.Rows[22]["OFFSET"] = 167;
            FAT_TABLE.Rows[23]["LABEL"] = "Device implementation ID"; FAT_TABLE.Rows[23]["OFFSET"] = 171;
            FAT_TABLE.Rows[24]["LABEL"] = "Device implementation number"; FAT_TABLE.Rows[24]["OFFSET"] = 172;
            FAT_TABLE.Rows[25]["LABEL"] = "FW type"; FAT_TABLE.Rows[25]["OFFSET"] = 173;
            FAT_TABLE.Rows[26]["LABEL"] = "Pivot counter"; FAT_TABLE.Rows[26]["OFFSET"] = 174;
            FAT_TABLE.Rows[27]["LABEL"] = "FW ID"; FAT_TABLE.Rows[27]["OFFSET"] = 176;
            FAT_TABLE.Rows[28]["LABEL"] = "LAN configuration"; FAT_TABLE.Rows[28]["OFFSET"] = 180;
            FAT_TABLE.Rows[29]["LABEL"] = "Page size [B]"; FAT_TABLE.Rows[29]["OFFSET"] = 181;
            FAT_TABLE.Rows[30]["LABEL"] = "Update version"; FAT_TABLE.Rows[30]["OFFSET"] = 183;
            FAT_TABLE.Rows[31]["LABEL"] = "Target memory : Required map version"; FAT_TABLE.Rows[31]["OFFSET"] = 188;
            FAT_TABLE.Rows[32]["LABEL"] = "Target memory : Owner device ID"; FAT_TABLE.Rows[32]["OFFSET"] = 192;
            FAT_TABLE.Rows[33]["LABEL"] = "Target memory : START address"; FAT_TABLE.Rows[33]["OFFSET"] = 193;
            FAT_TABLE.Rows[34]["LABEL"] = "Target memory : BACKUP address"; FAT_TABLE.Rows[34]["OFFSET"] = 197;
            // Offsets 199 to 487 belong to no field, so they are zero in the buffer
            // GetApplicationFAT builds.
            FAT_TABLE.Rows[35]["LABEL"] = "Cyphered APP. HASH Type"; FAT_TABLE.Rows[35]["OFFSET"] = 488;
            FAT_TABLE.Rows[36]["LABEL"] = "Cyphered APP. HASH"; FAT_TABLE.Rows[36]["OFFSET"] = 489;
            // The CRC occupies the last two bytes, 510 and 511. The CRC covers FAT.Length - 2
            // bytes, which matches this offset only when the buffer is 512 bytes long.
            FAT_TABLE.Rows[37]["LABEL"] = "FAT CRC-16"; FAT_TABLE.Rows[37]["OFFSET"] = 510;
        }
        /// <summary>
        /// Serialises FAT_Fields into a STD_MSG_NUM-byte header using FAT_TABLE offsets and closes
        /// it with a CRC-16. The output is the inverse of what a ben file carries in its first
        /// STD_MSG_NUM bytes.
        /// </summary>
        public static byte[] GetApplicationFAT(AuroraFW_FILE MyFW)
        {
            byte[] FAT = new byte[STD_MSG_NUM];
            byte[] tempByte;

            // Any byte that no field below writes stays zero.
            for (int i = 0; i < FAT.Length; i++) FAT[i] = 0;

            //FAT Type (1 byte)
            FAT[(int)FAT_TABLE.Rows[0]["OFFSET"]] = MyFW.FAT_Fields.FAT_TYPE;

            //Priority (1 byte)
            FAT[(int)FAT_TABLE.Rows[1]["OFFSET"]] = MyFW.FAT_Fields.PRIORITY;

            //File Name (32 bytes)  //Convert string to ASCII!!!
            tempByte = Encoding.ASCII.GetBytes(MyFW.FAT_Fields.APP_NAME);
            // ASCII strings are cut to the field width and zero-padded. A 40-character name keeps
            // its first 32 bytes, and "ABC" becomes 'A', 'B', 'C' plus 29 zeros. Encoding.ASCII
            // turns non-ASCII characters into '?'.
            for (int i = 0; i < 32; i++)
            {
                if (i < tempByte.Length) FAT[(int)FAT_TABLE.Rows[2]["OFFSET"] + i] = tempByte[i];
                else FAT[(int)FAT_TABLE.Rows[2]["OFFSET"] + i] = 0;
            }

            //APP FW version (4 bytes)  //Convert string to ASCII!!!
            tempByte = Encoding.ASCII.GetBytes(MyFW.FAT_Fields.APP_FW_VERSION);
            // A four-character version fills the field exactly and has no terminating zero; "1.2"
            // gets one zero byte of padding.
            for (int i = 0; i < 4; i++)
            {
                if (i < tempByte.Length) FAT[(int)FAT_TABLE.Rows[3]["OFFSET"] + i] = tempByte[i];
                else FAT[(int)FAT_TABLE.Rows[3]["OFFSET"] + i] = 0;
            }

            //Clear APP HASH TYPE (1 Byte)
            FAT[(int)FAT_TABLE.Rows[4]["OFFSET"]] = MyFW.FAT_Fields.CLEAR_APP_HASH_TYPE;

            //Clear APP HASH (20 Bytes)
            for (int i = 0; i < 20; i++) FAT[(int)FAT_TABLE.Rows[5]["OFFSET"] + i] = MyFW.FAT_Fields.CLEAR_APP_HASH[i];

            //APP Date (date created) (4 bytes)
            FAT[(int)FAT_TABLE.Rows[6]["OFFSET"]] = (byte)MyFW.FAT_Fields.APP_DATE_TIME.Day;
            // Day and month take one byte each.
            FAT[(int)FAT_TABLE.Rows[6]["OFFSET"] + 1] = (byte)MyFW.FAT_Fields.APP_DATE_TIME.Month;
            // The year is stored high byte first, unlike the multi-byte numeric fields written
            // below.
            FAT[(int)FAT_TABLE.Rows[6]["OFFSET"] + 2] = (byte)(MyFW.FAT_Fields.APP_DATE_TIME.Year >> 8);
            FAT[(int)FAT_TABLE.Rows[6]["OFFSET"] + 3] = (byte)MyFW.FAT_Fields.APP_DATE_TIME.Year;

            //APP Page Count (2 bytes)
            FAT[(int)FAT_TABLE.Rows[7]["OFFSET"]] = (byte)MyFW.FAT_Fields.PAGE_COUNT;
            // Page count is little-endian: 300 (0x012C) is written as 0x2C, 0x01.
            FAT[(int)FAT_TABLE.Rows[7]["OFFSET"] + 1] = (byte)(MyFW.FAT_Fields.PAGE_COUNT >> 8);

            //APP Product Level Code (8 bytes)  //Convert string to ASCII!!!
            tempByte = Encoding.ASCII.GetBytes(MyFW.FAT_Fields.PRODUCT_LEVEL_CODE);
            // The product level code gets the same truncate-and-pad treatment, in 8 bytes.
            for (int i = 0; i < 8; i++)
            {
                if (i < tempByte.Length) FAT[(int)FAT_TABLE.Rows[8]["OFFSET"] + i] = tempByte[i];
                else FAT[(int)FAT_TABLE.Rows[8]["OFFSET"] + i] = 0;
            }

            //Oracle PN (32 bytes)  //Convert string to ASCII!!!
            tempByte = Encoding.ASCII.GetBytes(MyFW.FAT_Fields.ORACLE_PN);
            // The Oracle PN field is 32 bytes, truncated or zero-padded like the file name.
            for (int i = 0; i < 32; i++)
            {
                if (i < tempByte.Length) FAT[(int)FAT_TABLE.Rows[9]["OFFSET"] + i] = tempByte[i];
                else FAT[(int)FAT_TABLE.Rows[9]["OFFSET"] + i] = 0;
            }

            //APP HW key (8 bytes)
            for (int i = 0; i < 8; i++) FAT[(int)FAT_TABLE.Rows[10]["OFFSET"] + i] = MyFW.FAT_Fields.APP_HW_KEY[i];

            //Master Key (1 bytes)
            FAT[(int)FAT_TABLE.Rows[11]["OFFSET"]] = MyFW.FAT_Fields.MASTER_KEY;

            //Random Number (32 Bytes)
            for (int i = 0; i < 32; i++) FAT[(int)FAT_TABLE.Rows[12]["OFFSET"] + i] = MyFW.FAT_Fields.RANDOM_NUM[i];

            //Internal Status (1 Byte)
            FAT[(int)FAT_TABLE.Rows[13]["OFFSET"]] = MyFW.FAT_Fields.INTERNAL_STATUS;

            //Cypher Type (1 Byte)
            FAT[(int)FAT_TABLE.Rows[14]["OFFSET"]] = MyFW.FAT_Fields.CYPHER_TYPE;

            //APP Time (3 Bytes)
            FAT[(int)FAT_TABLE.Rows[15]["OFFSET"]] = (byte)MyFW.FAT_Fields.APP_DATE_TIME.Hour;
            // Hour, minute and second fill the three-byte time field; the date part of
            // APP_DATE_TIME went into the date field above.
            FAT[(int)FAT_TABLE.Rows[15]["OFFSET"] + 1] = (byte)MyFW.FAT_Fields.APP_DATE_TIME.Minute;
            FAT[(int)FAT_TABLE.Rows[15]["OFFSET"] + 2] = (byte)MyFW.FAT_Fields.APP_DATE_TIME.Second;

            //APP CRC16 (2 Bytes)
            for (int i = 0; i < 2; i++) FAT[(int)FAT_TABLE.Rows[16]["OFFSET"] + i] = MyFW.FAT_Fields.APP_CRC_16[i];

            //Target Platform (1 Byte)
            FAT[(int)FAT_TABLE.Rows[17]["OFFSET"]] = MyFW.FAT_Fields.TARGET_PLATFORM;

            //Boot Size KB (1 Byte)
            FAT[(int)FAT_TABLE.Rows[18]["OFFSET"]] = MyFW.FAT_Fields.BOOT_SIZE_KB;

            //FAT Start Address (4 Bytes)
            FAT[(int)FAT_TABLE.Rows[19]["OFFSET"]] = (byte)MyFW.FAT_Fields.FAT_START_ADDR;
            // Addresses are written little-endian: 0x08004000 becomes 0x00, 0x40, 0x00, 0x08.
            FAT[(int)FAT_TABLE.Rows[19]["OFFSET"] + 1] = (byte)(MyFW.FAT_Fields.FAT_START_ADDR >> 8);
            FAT[(int)FAT_TABLE.Rows[19]["OFFSET"] + 2] = (byte)(MyFW.FAT_Fields.FAT_START_ADDR >> 16);
            FAT[(int)FAT_TABLE.Rows[19]["OFFSET"] + 3] = (byte)(MyFW.FAT_Fields.FAT_START_ADDR >> 24);

            //APP Start Address (4 Bytes)
            FAT[(int)FAT_TABLE.Rows[20]["OFFSET"]] = (byte)MyFW.FAT_Fields.APP_START_ADDR;
            FAT[(int)FAT_TABLE.Rows[20]["OFFSET"] + 1] = (byte)(MyFW.FAT_Fields.APP_START_ADDR >> 8);
            FAT[(int)FAT_TABLE.Rows[20]["OFFSET"] + 2] = (byte)(MyFW.FAT_Fields.APP_START_ADDR >> 16);
            FAT[(int)FAT_TABLE.Rows[20]["OFFSET"] + 3] = (byte)(MyFW.FAT_Fields.APP_START_ADDR >> 24);

            //FAT End Address (4 bytes)
            FAT[(int)FAT_TABLE.Rows[21]["OFFSET"]] = (byte)MyFW.FAT_Fields.FAT_STOP_ADDR;
            FAT[(int)FAT_TABLE.Rows[21]["OFFSET"] + 1] = (byte)(MyFW.FAT_Fields.FAT_STOP_ADDR >> 8);
            FAT[(int)FAT_TABLE.Rows[21]["OFFSET"] + 2] = (byte)(MyFW.FAT_Fields.FAT_STOP_ADDR >> 16);
            FAT[(int)FAT_TABLE.Rows[21]["OFFSET"] + 3] = (byte)(MyFW.FAT_Fields.FAT_STOP_ADDR >> 24);

            //APP End Address (4 bytes)
            FAT[(int)FAT_TABLE.Rows[22]["OFFSET"]] = (byte)MyFW.FAT_Fields.APP_STOP_ADDR;
            FAT[(int)FAT_TABLE.Rows[22]["OFFSET"] + 1] = (byte)(MyFW.FAT_Fields.APP_STOP_ADDR >> 8);
            FAT[(int)FAT_TABLE.Rows[22]["OFFSET"] + 2] = (byte)(MyFW.FAT_Fields.APP_STOP_ADDR >> 16);
            FAT[(int)FAT_TABLE.Rows[22]["OFFSET"] + 3] = (byte)(MyFW.FAT_Fields.APP_STOP_ADDR >> 24);

            //Device implementation ID (1 Byte)
            FAT[(int)FAT_TABLE.Rows[23]["OFFSET"]] = MyFW.FAT_Fields.DEVICE_IMPLEMENTATION_ID;

            //Device implementation number (1 Byte)
            FAT[(int)FAT_TABLE.Rows[24]["OFFSET"]] = MyFW.FAT_Fields.DEVICE_IMPLEMENTATION_NUM;

            //Cyphered APP Hash Type (1 Byte)
            FAT[(int)FAT_TABLE.Rows[35]["OFFSET"]] = MyFW.FAT_Fields.CYPHERED_APP_HASH_TYPE;

            //Cyphered APP Hash (20 Bytes)
            for (int i = 0; i < 20; i++) FAT[(int)FAT_TABLE.Rows[36]["OFFSET"] + i] = MyFW.FAT_Fields.CYPHERED_APP_HASH[i];

            //FW type (1 Byte)
            FAT[(int)FAT_TABLE.Rows[25]["OFFSET"]] = MyFW.FAT_Fields.FW_TYPE;

            //Pivot Counter (2 Bytes)
            FAT[(int)FAT_TABLE.Rows[26]["OFFSET"]] = (byte)MyFW.FAT_Fields.PIVOT_COUNTER;
            // The pivot counter is two bytes, low byte first.
            FAT[(int)FAT_TABLE.Rows[26]["OFFSET"] + 1] = (byte)(MyFW.FAT_Fields.PIVOT_COUNTER >> 8);

            //FW ID (4 Bytes)
            FAT[(int)FAT_TABLE.Rows[27]["OFFSET"]] = (byte)MyFW.FAT_Fields.FW_ID;
            // The FW ID is four bytes, low byte first like the address fields.
            FAT[(int)FAT_TABLE.Rows[27]["OFFSET"] + 1] = (byte)(MyFW.FAT_Fields.FW_ID >> 8);
            FAT[(int)FAT_TABLE.Rows[27]["OFFSET"] + 2] = (byte)(MyFW.FAT_Fields.FW_ID >> 16);
            FAT[(int)FAT_TABLE.Rows[27]["OFFSET"] + 3] = (byte)(MyFW.FAT_Fields.FW_ID >> 24);

            //LAN Configuration (1 Byte)
            FAT[(int)FAT_TABLE.Rows[28]["OFFSET"]] = MyFW.FAT_Fields.LAN_CONFIGURATION;

            //Update Version (5 Bytes)
            tempByte = Encoding.ASCII.GetBytes(MyFW.FAT_Fields.APP_UPDATE_VERSION);
            // The update version field is 5 bytes of ASCII, truncated or zero-padded.
            for (int i = 0; i < 5; i++)
            {
                if (i < tempByte.Length) FAT[(int)FAT_TABLE.Rows[30]["OFFSET"] + i] = tempByte[i];
                else FAT[(int)FAT_TABLE.Rows[30]["OFFSET"] + i] = 0;
            }

            //Target memory : map version (4 bytes)
            for (int i = 0; i < 4; i++) FAT[(int)FAT_TABLE.Rows[31]["OFFSET"] + i] = MyFW.FAT_Fields.TARGET_MEMORY_MAP_VERSION[i];

            //Target memory : Owner device ID (1 Byte)
            FAT[(int)FAT_TABLE.Rows[32]["OFFSET"]] = MyFW.FAT_Fields.TARGET_MEMORY_OWNER_DEVICE_ID;

            //Target memory : Start address (4 Bytes)
            FAT[(int)FAT_TABLE.Rows[33]["OFFSET"]] = (byte)MyFW.FAT_Fields.TARGET_MEMORY_START_ADDRESS;
            // The target memory start and backup addresses use the same little-endian layout as
            // the FAT and application addresses.
            FAT[(int)FAT_TABLE.Rows[33]["OFFSET"] + 1] = (byte)(MyFW.FAT_Fields.TARGET_MEMORY_START_ADDRESS >> 8);
            FAT[(int)FAT_TABLE.Rows[33]["OFFSET"] + 2] = (byte)(MyFW.FAT_Fields.TARGET_MEMORY_START_ADDRESS >> 16);
            FAT[(int)FAT_TABLE.Rows[33]["OFFSET"] + 3] = (byte)(MyFW.FAT_Fields.TARGET_MEMORY_START_ADDRESS >> 24);

            //Target memory : Backup address (4 Bytes)
            FAT[(int)FAT_TABLE.Rows[34]["OFFSET"]] = (byte)MyFW.FAT_Fields.TARGET_MEMORY_BACKUP_ADDRESS;
            FAT[(int)FAT_TABLE.Rows[34]["OFFSET"] + 1] = (byte)(MyFW.FAT_Fields.TARGET_MEMORY_BACKUP_ADDRESS >> 8);
            FAT[(int)FAT_TABLE.Rows[34]["OFFSET"] + 2] = (byte)(MyFW.FAT_Fields.TARGET_MEMORY_BACKUP_ADDRESS >> 16);
            FAT[(int)FAT_TABLE.Rows[34]["OFFSET"] + 3] = (byte)(MyFW.FAT_Fields.TARGET_MEMORY_BACKUP_ADDRESS >> 24);

            //Calculating CRC and adding it as the last two bytes
            byte crc1, crc2;
            // The CRC is computed last, over everything except its own two slots, so it covers
            // every field written above. Changing any byte after this call would leave the stored
            // CRC out of date.
            Crc16Static.CalcCrc16(FAT, FAT.Length - 2, out crc1, out crc2, false);
            // The two CRC bytes are stored in the order CalcCrc16 returns them, at the offset from
            // row 37.
            FAT[(int)FAT_TABLE.Rows[37]["OFFSET"]] = crc1;
            FAT[(int)FAT_TABLE.Rows[37]["OFFSET"] + 1] = crc2;
            return (FAT);
        }
    }
}
