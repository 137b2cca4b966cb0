/*
 * Decodes a FAT byte buffer into the fields of MyFW.FAT_Fields and checks the buffer's CRC-16.
 * Each field's position comes from the "OFFSET" column of a row of FAT_TABLE, and the row index
 * picks the field, so FAT_TABLE's row order must match the order used here. Text fields are
 * fixed-width ASCII with zero bytes dropped. Multi-byte numbers are built from single bytes,
 * little-endian except for the year and PAGE_COUNT, which are big-endian. Last, a CRC over all but
 * the final two bytes is compared with the stored CRC, and the result goes to IsFatChecksumOk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;

namespace RenviLin.Aurora
{
    static partial class AuroraBoot
    {
        /// <summary>
        /// Nothing is returned; results are written into MyFW, and ref makes the writes reach the
        /// caller's variable even if AuroraFW_FILE is a value type. The array fields (hashes, keys,
        /// CRCs) are filled by index, not allocated here, so they must already exist with enough
        /// elements. An offset plus width beyond FAT's length throws, except inside the date
        /// block's try.
        /// </summary>
        public static void GetApplicationInfoFromFAT(byte[] FAT, ref AuroraFW_FILE MyFW)
        {
          
            // Scratch buffer shared by every text field; it is cleared before each one so bytes
            // from the previous field don't carry over.
            List<byte> temp = new List<byte>();


            MyFW.FAT_Fields.FAT_TYPE = FAT[(int)FAT_TABLE.Rows[0]["OFFSET"]];
            MyFW.FAT_Fields.PRIORITY = FAT[(int)FAT_TABLE.Rows[1]["OFFSET"]];
            temp.Clear();
            // Zero bytes are skipped wherever they appear, not only as trailing padding, so bytes
            // 'A',0,'B' decode to "AB"; an all-zero field yields an empty string.
            for (int i = 0; i < 32; i++)
            {
                if (FAT[(int)FAT_TABLE.Rows[2]["OFFSET"] + i] != 0x00)
                {
                    temp.Add(FAT[(int)FAT_TABLE.Rows[2]["OFFSET"] + i]);
                }
            }
            MyFW.FAT_Fields.APP_NAME = Encoding.ASCII.GetString(temp.ToArray());
            temp.Clear();
            for (int i = 0; i < 4; i++)
            {
                if (FAT[(int)FAT_TABLE.Rows[3]["OFFSET"] + i] != 0x00)
                {
                    temp.Add(FAT[(int)FAT_TABLE.Rows[3]["OFFSET"] + i]);
                }
            }
            MyFW.FAT_Fields.APP_FW_VERSION = Encoding.ASCII.GetString(temp.ToArray());
            MyFW.FAT_Fields.CLEAR_APP_HASH_TYPE = FAT[(int)FAT_TABLE.Rows[4]["OFFSET"]];
            // The hash is copied raw, all 20 bytes including zeros, unlike the text fields.
            for (int i = 0; i < 20; i++)
            {
                MyFW.FAT_Fields.CLEAR_APP_HASH[i] = FAT[(int)FAT_TABLE.Rows[5]["OFFSET"] + i];
            }
            // The year spans two bytes, high byte at offset+2 and low byte at offset+3, so bytes
            // 0x01,0x02 give 0x0102 = 258.
            int year = FAT[(int)FAT_TABLE.Rows[6]["OFFSET"] + 3];
            year |= (FAT[(int)FAT_TABLE.Rows[6]["OFFSET"] + 2] << 8);

            // Month and day come from row 6 while hour, minute and second come from row 15. Any
            // out-of-range value, such as month 0 or hour 25, makes the DateTime constructor
            // throw.
            try
            {
                MyFW.FAT_Fields.APP_DATE_TIME = new DateTime(year, FAT[(int)FAT_TABLE.Rows[6]["OFFSET"] + 1],//month
                                                                   FAT[(int)FAT_TABLE.Rows[6]["OFFSET"]],//day
                                                                   FAT[(int)FAT_TABLE.Rows[15]["OFFSET"]],//hour
                                                                   FAT[(int)FAT_TABLE.Rows[15]["OFFSET"] + 1],//minute
                                                                   FAT[(int)FAT_TABLE.Rows[15]["OFFSET"] + 2]);//second
            }
            catch
            {
                // The bare catch swallows every exception here, including an index past FAT's end,
                // and stores DateTime's default value (midnight, 1 January, year 1).
                MyFW.FAT_Fields.APP_DATE_TIME = new DateTime();
            }
            // Big-endian: offset+1 is the low byte and offset the high byte, so bytes 0x01,0x00
            // give PAGE_COUNT 256.
            MyFW.FAT_Fields.PAGE_COUNT = FAT[(int)FAT_TABLE.Rows[7]["OFFSET"] + 1];
            MyFW.FAT_Fields.PAGE_COUNT |= (UInt16)(FAT[(int)FAT_TABLE.Rows[7]["OFFSET"]] << 8);
            temp.Clear();
            for (int i = 0; i < 8; i++)
            {
                if (FAT[(int)FAT_TABLE.Rows[8]["OFFSET"] + i] != 0x00)
                {
                    temp.Add(FAT[(int)FAT_TABLE.Rows[8]["OFFSET"] + i]);
                }
            }
            MyFW.FAT_Fields.PRODUCT_LEVEL_CODE = Encoding.ASCII.GetString(temp.ToArray());
            temp.Clear();
            for (int i = 0; i < 32; i++)
            {
                if (FAT[(int)FAT_TABLE.Rows[9]["OFFSET"] + i] != 0x00)
                {
                    temp.Add(FAT[(int)FAT_TABLE.Rows[9]["OFFSET"] + i]);
                }
            }
            MyFW.FAT_Fields.ORACLE_PN = Encoding.ASCII.GetString(temp.ToArray());
            for (int i = 0; i < 8; i++)
            {
                MyFW.FAT_Fields.APP_HW_KEY[i] = FAT[(int)FAT_TABLE.Rows[10]["OFFSET"] + i];
            }
            MyFW.FAT_Fields.MASTER_KEY = FAT[(int)FAT_TABLE.Rows[11]["OFFSET"]];
            for (int i = 0; i < 32; i++)
            {
                MyFW.FAT_Fields.RANDOM_NUM[i] = FAT[(int)FAT_TABLE.Rows[12]["OFFSET"] + i];
            }
            MyFW.FAT_Fields.INTERNAL_STATUS = FAT[(int)FAT_TABLE.Rows[13]["OFFSET"]];
            MyFW.FAT_Fields.CYPHER_TYPE = FAT[(int)FAT_TABLE.Rows[14]["OFFSET"]];
            MyFW.FAT_Fields.APP_CRC_16[0] = FAT[(int)FAT_TABLE.Rows[16]["OFFSET"]];
            MyFW.FAT_Fields.APP_CRC_16[1] = FAT[(int)FAT_TABLE.Rows[16]["OFFSET"] + 1];
            MyFW.FAT_Fields.TARGET_PLATFORM = FAT[(int)FAT_TABLE.Rows[17]["OFFSET"]];
            MyFW.FAT_Fields.BOOT_SIZE_KB = FAT[(int)FAT_TABLE.Rows[18]["OFFSET"]];
            // Little-endian: the byte at offset is least significant, so bytes 0x00,0x10,0x00,0x08
            // give 0x08001000. Every other four-byte address below follows the same pattern.
            MyFW.FAT_Fields.FAT_START_ADDR = FAT[(int)FAT_TABLE.Rows[19]["OFFSET"]];
            MyFW.FAT_Fields.FAT_START_ADDR |= (UInt32)(FAT[(int)FAT_TABLE.Rows[19]["OFFSET"] + 1] << 8);
            MyFW.FAT_Fields.FAT_START_ADDR |= (UInt32)(FAT[(int)FAT_TABLE.Rows[19]["OFFSET"] + 2] << 16);
            MyFW.FAT_Fields.FAT_START_ADDR |= (UInt32)(FAT[(int)FAT_TABLE.Rows[19]["OFFSET"] + 3] << 24);
            MyFW.FAT_Fields.APP_START_ADDR = FAT[(int)FAT_TABLE.Rows[20]["OFFSET"]];
            MyFW.FAT_Fields.APP_START_ADDR |= (UInt32)(FAT[(int)FAT_TABLE.Rows[20]["OFFSET"] + 1] << 8);
            MyFW.FAT_Fields.APP_START_ADDR |= (UInt32)(FAT[(int)FAT_TABLE.Rows[20]["OFFSET"] + 2] << 16);
            MyFW.FAT_Fields.APP_START_ADDR |= (UInt32)(FAT[(int)FAT_TABLE.Rows[20]["OFFSET"] + 3] << 24);
            MyFW.FAT_Fields.FAT_STOP_ADDR = FAT[(int)FAT_TABLE.Rows[21]["OFFSET"]];
            MyFW.FAT_Fields.FAT_STOP_ADDR |= (UInt32)(FAT[(int)FAT_TABLE.Rows[21]["OFFSET"] + 1] << 8);
            MyFW.FAT_Fields.FAT_STOP_ADDR |= (UInt32)(FAT[(int)FAT_TABLE.Rows[21]["OFFSET"] + 2] << 16);
            MyFW.FAT_Fields.FAT_STOP_ADDR |= (UInt32)(FAT[(int)FAT_TABLE.Rows[21]["OFFSET"] + 3] << 24);
            MyFW.FAT_Fields.APP_STOP_ADDR = FAT[(int)FAT_TABLE.Rows[22]["OFFSET"]];
            MyFW.FAT_Fields.APP_STOP_ADDR |= (UInt32)(FAT[(int)FAT_TABLE.Rows[22]["OFFSET"] + 1] << 8);
            MyFW.FAT_Fields.APP_STOP_ADDR |= (UInt32)(FAT[(int)FAT_TABLE.Rows[22]["OFFSET"] + 2] << 16);
            MyFW.FAT_Fields.APP_STOP_ADDR |= (UInt32)(FAT[(int)FAT_TABLE.Rows[22]["OFFSET"] + 3] << 24);
            MyFW.FAT_Fields.DEVICE_IMPLEMENTATION_ID = FAT[(int)FAT_TABLE.Rows[23]["OFFSET"]];
            MyFW.FAT_Fields.DEVICE_IMPLEMENTATION_NUM = FAT[(int)FAT_TABLE.Rows[24]["OFFSET"]];
            MyFW.FAT_Fields.FW_TYPE = FAT[(int)FAT_TABLE.Rows[25]["OFFSET"]];
            // Little-endian, unlike PAGE_COUNT: bytes 0x01,0x00 give 1.
            MyFW.FAT_Fields.PIVOT_COUNTER = FAT[(int)FAT_TABLE.Rows[26]["OFFSET"]];
            MyFW.FAT_Fields.PIVOT_COUNTER |= (UInt16)(FAT[(int)FAT_TABLE.Rows[26]["OFFSET"] + 1] << 8);
            MyFW.FAT_Fields.FW_ID = FAT[(int)FAT_TABLE.Rows[27]["OFFSET"]];
            MyFW.FAT_Fields.FW_ID |= (UInt32)(FAT[(int)FAT_TABLE.Rows[27]["OFFSET"] + 1] << 8);
            MyFW.FAT_Fields.FW_ID |= (UInt32)(FAT[(int)FAT_TABLE.Rows[27]["OFFSET"] + 2] << 16);
            MyFW.FAT_Fields.FW_ID |= (UInt32)(FAT[(int)FAT_TABLE.Rows[27]["OFFSET"] + 3] << 24);

            // Row 28 of FAT_TABLE is not read; PAGE_SIZE_B comes from row 29.
            MyFW.FAT_Fields.PAGE_SIZE_B = FAT[(int)FAT_TABLE.Rows[29]["OFFSET"]];
            MyFW.FAT_Fields.PAGE_SIZE_B |= (UInt16)(FAT[(int)FAT_TABLE.Rows[29]["OFFSET"] + 1] << 8);
            temp.Clear();
            // A five-byte text field, decoded with the same zero-dropping rule as APP_NAME.
            for (int i = 0; i < 5; i++)
            {
                if (FAT[(int)FAT_TABLE.Rows[30]["OFFSET"] + i] != 0x00)
                {
                    temp.Add(FAT[(int)FAT_TABLE.Rows[30]["OFFSET"] + i]);
                }
            }

            MyFW.FAT_Fields.APP_UPDATE_VERSION = Encoding.ASCII.GetString(temp.ToArray());
            // The four memory-map version bytes are kept as raw bytes, not decoded as text.
            for (int i = 0; i < 4; i++)
            {
                MyFW.FAT_Fields.TARGET_MEMORY_MAP_VERSION[i] = FAT[(int)FAT_TABLE.Rows[31]["OFFSET"] + i];
            }
            MyFW.FAT_Fields.TARGET_MEMORY_OWNER_DEVICE_ID = FAT[(int)FAT_TABLE.Rows[32]["OFFSET"]];
            MyFW.FAT_Fields.TARGET_MEMORY_START_ADDRESS = FAT[(int)FAT_TABLE.Rows[33]["OFFSET"]];
            MyFW.FAT_Fields.TARGET_MEMORY_START_ADDRESS |= (UInt32)(FAT[(int)FAT_TABLE.Rows[33]["OFFSET"] + 1] << 8);
            MyFW.FAT_Fields.TARGET_MEMORY_START_ADDRESS |= (UInt32)(FAT[(int)FAT_TABLE.Rows[33]["OFFSET"] + 2] << 16);
            MyFW.FAT_Fields.TARGET_MEMORY_START_ADDRESS |= (UInt32)(FAT[(int)FAT_TABLE.Rows[33]["OFFSET"] + 3] << 24);
            MyFW.FAT_Fields.TARGET_MEMORY_BACKUP_ADDRESS = FAT[(int)FAT_TABLE.Rows[34]["OFFSET"]];
            MyFW.FAT_Fields.TARGET_MEMORY_BACKUP_ADDRESS |= (UInt32)(FAT[(int)FAT_TABLE.Rows[34]["OFFSET"] + 1] << 8);
            MyFW.FAT_Fields.TARGET_MEMORY_BACKUP_ADDRESS |= (UInt32)(FAT[(int)FAT_TABLE.Rows[34]["OFFSET"] + 2] << 16);
            MyFW.FAT_Fields.TARGET_MEMORY_BACKUP_ADDRESS |= (UInt32)(FAT[(int)FAT_TABLE.Rows[34]["OFFSET"] + 3] << 24);
            MyFW.FAT_Fields.CYPHERED_APP_HASH_TYPE = FAT[(int)FAT_TABLE.Rows[35]["OFFSET"]];
            for (int i = 0; i < 20; i++)
            {
                MyFW.FAT_Fields.CYPHERED_APP_HASH[i] = FAT[(int)FAT_TABLE.Rows[36]["OFFSET"] + i];
            }
            // The stored CRC is copied as two raw bytes: index 0 is compared with the computed
            // high byte and index 1 with the low byte.
            MyFW.FAT_Fields.FAT_CRC_16[0] = FAT[(int)FAT_TABLE.Rows[37]["OFFSET"]];
            MyFW.FAT_Fields.FAT_CRC_16[1] = FAT[(int)FAT_TABLE.Rows[37]["OFFSET"] + 1];
            byte crc16_hi, crc16_lo;
            // The CRC covers FAT from index 0 up to, but not including, its last two bytes. The
            // check only makes sense if row 37's offset points at those final two bytes.
            RenviLin.Crc.Crc16Static.CalcCrc16(FAT, FAT.Length - 2, out crc16_hi, out crc16_lo, false);
            // Both bytes must match; a mismatch in either sets IsFatChecksumOk to false. The
            // fields decoded above are kept either way.
            if (crc16_hi == MyFW.FAT_Fields.FAT_CRC_16[0] && crc16_lo == MyFW.FAT_Fields.FAT_CRC_16[1])
            {
                MyFW.IsFatChecksumOk = true;
            }
            else
            {
                MyFW.IsFatChecksumOk = false;
            }
        }
    }
}
