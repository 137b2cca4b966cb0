/******************************************************************************************
* File        : AuroraBOOT.cs
* Description : Performs Aurora Module Boot Process
*			  : - Module Discovery
*			  : - IEEE Settings Download
*			  : - RAM Download
*			  : - Flash Upgrade
*			  : - Firmware Store
* Aurora Projects.
*******************************************************************************************/
 
#region Using Directives

using System.IO.Ports;
using System.ComponentModel;
using System.IO;
using System.Data;

using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;


#endregion

namespace RenviLin.Aurora
{
    internal static partial class AuroraBoot
    {
        #region Module Define Values

        private const int OLD_PROG_SEQUENCE_FatStartAddr = 0x3000; // 2 * 0x1800
        /// <summary>
        /// The FAT region spans 0x3000 to 0x31FF inclusive, which is 512 bytes; the next three
        /// addresses are derived from its end.
        /// </summary>
        private const int OLD_PROG_SEQUENCE_FatStopAddr = 0x31ff;  // (2 * 0x1800) + 511
        private const int OLD_PROG_SEQUENCE_AuthKeyStartAddr = (OLD_PROG_SEQUENCE_FatStopAddr + 1);
        /// <summary>
        /// The auth key starts at 0x3200, and the application starts 8 bytes later, at 0x3208.
        /// </summary>
        private const int OLD_PROG_SEQUENCE_AppStartAddr = (OLD_PROG_SEQUENCE_AuthKeyStartAddr + 8);

        /// <summary>
        /// 2097152 is 0x200000 and 2621440 is 0x280000, so the two DSP regions start 512 KiB apart.
        /// </summary>
        private const int DSP_BOOSTER_FLASH_ADDR = 2097152;
        private const int DSP_INVERTER_FLASH_ADDR = 2621440;
        public const uint EXT_FLASH_GRID_LANG_START_ADDR_PVI_Isolated = 0;
        public const uint EXT_FLASH_GRID_LANG_START_ADDR_PVI_TRIO_30 = 3145728;
        public const uint EXT_FLASH_DATA_START_ADDR_PVI_ULTRA = 2097152;
        /// <summary>
        /// 2097152 + 524288 = 2621440, the same value as DSP_INVERTER_FLASH_ADDR.
        /// </summary>
        public const uint EXT_FLASH_DATA_SIZE_PVI_ULTRA = 524288; /* 512 * 1024 */
        /// <summary>
        /// The three per-section counts below sum to this total: 100 + 100 + 56 = 256.
        /// </summary>
        public const int VARS_NUM = 256;
        public const int INVERTER_VARS_NUM = 100;
        public const int DC_DC_VARS_NUM = 100;
        public const int MCU_VARS_NUM = 56;
        public const int STD_MSG_NUM = 512;
        public const int ALARM_MSG_NUM = 256;
        public const int LANG_MSG_NUM = 256 * 3;

        public const int GRID_OBJECTS_START = 0x1000;
        public const int LANG_OBJECTS_START = 0x33000;
        public const int MODEL_OBJECTS_START = 0xE0000;

        /// <summary>
        /// 360000 ms is 6 minutes.
        /// </summary>
        public const int DSP_NEW_INT_PROG_TIMEOUT_ms = 360000;

        /// <summary>
        /// One 64 KiB erase sector holds 64 blocks of 1 KiB, or 128 intercom blocks of 512 bytes.
        /// </summary>
        private const uint FW_UPDATE_Erase_Sector_Size_B = (64 * 1024);
        private const uint FW_UPDATE_Write_Block_Size_B = (1 * 1024);
        private const uint FW_UPDATE_INTERCOM_Write_Block_Size_B = (512);

        #endregion
 
        #region Module Variables

        /// <summary>
        /// This field is static and has no initializer, so it stays null until assigned and is
        /// shared by every user of AuroraBoot.
        /// </summary>
        public static System.Data.DataSet APU_DataSet;

        public static System.Data.DataTable FAT_TABLE;              // Holds the Firmware Allocation Table.

        #endregion
       
    }
}
