using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RenviLin.Aurora;
using RenviLin.Crc;

namespace QuadaTo.Workspaces
{
    // The same BEN export and country-table handlers as the display version
    // (Workspace_Programming_Ext_Flash_DISPLAY) and the language flash (Workspace_Creation_Lang_Flash),
    // over this workspace's own objects.
    public partial class Workspace_Programming_Ext_Flash : UserControl
    {
        private void ExportGridLangOnBEN(string FilePath)
        {
            // The file is the header of STD_MSG_NUM bytes followed by a fixed 823296-byte
            // flash image; unset bytes stay 0xFF.
            List<byte> exportFile = new List<byte>();
            byte[] Header = new byte[STD_MSG_NUM];

            for (int i = 0; i < Header.Length; i++)
                Header[i] = 0xFF;

            Header[0] = 0x01;

            string set_vers_str = textFLASH_SetVersion.Text;
            // The set version must hold at least four characters; they go to header bytes 34
            // to 37.
            char[] set_vers_char = set_vers_str.ToCharArray();
            Header[34] = (byte)set_vers_char[0];
            Header[35] = (byte)set_vers_char[1];
            Header[36] = (byte)set_vers_char[2];
            Header[37] = (byte)set_vers_char[3];

            exportFile.AddRange(Header);

            List<byte> FlashData = new List<byte>();
            for (int i = 0; i < 823296; i++)
                FlashData.Add((byte)0xFF);

            for (int indGrid = 0; indGrid < listGRID_OBJECT.Count; indGrid++)
            {
                // Each grid block starts at GRID_OBJECTS_START times (index + 1), so grid 0
                // sits at GRID_OBJECTS_START and grid 2 at three times it; the same constant
                // serves as both base and stride.
                int startAddr = GRID_OBJECTS_START + GRID_OBJECTS_START * indGrid;
                for (int indVar = 0; indVar < 256; indVar++)
                {
                    if (listGRID_OBJECT[indGrid].VARS[indVar].Used)
                        FlashData[startAddr + indVar * 4] = (byte)0x01;
                    else
                        FlashData[startAddr + indVar * 4] = (byte)0x00;

                    FlashData[startAddr + indVar * 4 + 1] = (byte)indVar;
                    FlashData[startAddr + indVar * 4 + 2] = (byte)listGRID_OBJECT[indGrid].VARS[indVar].Val;
                    FlashData[startAddr + indVar * 4 + 3] = (byte)(listGRID_OBJECT[indGrid].VARS[indVar].Val >> 8);
                }
            }

            for (int indLang = 0; indLang < listLANG_OBJECT.Count; indLang++)
            {
                // Each language block is 24576 bytes; with 32 bytes per message that is room
                // for 768 messages, so LANG_MSG_NUM must not exceed it.
                int startAddr = LANG_OBJECTS_START + 24576 * indLang;
                for (int indMess = 0; indMess < LANG_MSG_NUM; indMess++)
                {
                    char[] message = listLANG_OBJECT[indLang].MESSAGES[indMess].ToCharArray();

                    // Messages are stored as 16 characters of two bytes each with a zero high
                    // byte, so only the low byte of each char survives and a message shorter
                    // than 16 characters throws here.
                    for (int indChar = 0; indChar < 16; indChar++)
                    {
                        FlashData[startAddr + indMess * 32 + indChar * 2] = (byte)message[indChar];
                        FlashData[startAddr + indMess * 32 + indChar * 2 + 1] = (byte)0x00;
                    }
                }
            }

            char[] id = textFLASH_ID.Text.ToCharArray();
            FlashData[0] = (byte)id[0];
            FlashData[1] = (byte)id[1];
            FlashData[2] = (byte)id[2];
            FlashData[3] = (byte)id[3];

            char[] version = textFLASH_Version.Text.ToCharArray();
            FlashData[4] = (byte)version[0];
            FlashData[5] = (byte)version[1];
            FlashData[6] = (byte)version[2];
            FlashData[7] = (byte)version[3];

            // Fifty grid ID slots at offsets 8 to 57; slots past the grid count are zero, and
            // grids past the fiftieth get no slot.
            for (int i = 0; i < 50; i++)
            {
                if (i < listGRID_OBJECT.Count)
                    FlashData[8 + i] = (byte)listGRID_OBJECT[i].MyID_Char;
                else
                    FlashData[8 + i] = (byte)0x00;
            }

            // Twenty-five language presence flags at offsets 58 to 82, one per loaded
            // language, zero for the rest.
            for (int i = 0; i < 25; i++)
            {
                if (i < listLANG_OBJECT.Count)
                    FlashData[58 + i] = (byte)0x01;
                else
                    FlashData[58 + i] = (byte)0x00;
            }

            // The country table must hold at least 256 rows; each row gives two bytes from
            // offset 128: the first character of GRID_ID and the LANG_CODE number.
            for (int i = 0; i < 256; i++)
            {
                string grid, lang;
                grid = (string)COUNTRY_TABLE.Rows[i]["GRID_ID"];
                char[] char_grid = grid.ToCharArray();
                FlashData[128 + i * 2] = (byte)char_grid[0];
                lang = (string)COUNTRY_TABLE.Rows[i]["LANG_CODE"];
                // A LANG_CODE that is not a number from 0 to 255 is stored as zero instead of
                // stopping the export.
                try
                {
                    FlashData[128 + i * 2 + 1] = Convert.ToByte(lang);
                }
                catch
                {
                    FlashData[128 + i * 2 + 1] = (byte)0x00;
                }
            }
            exportFile.AddRange(FlashData.ToArray());

            // The stream is closed only on the normal path, so an exception while writing
            // leaves the file handle open.
            FileStream outFile = System.IO.File.Create(FilePath);
            for (int i = 0; i < exportFile.Count; i++)
                outFile.WriteByte((byte)exportFile[i]);

            outFile.Close();
        }

        /// <summary>
        /// Builds the binary image and writes it in one pass. The image is a 0x200-byte header
        /// followed by a body holding the ID, the version, the slot flags and up to 15 message
        /// slots.
        /// </summary>
        private void Export_LANG_OnBEN(string FilePath)
        {
            List<byte> ByteArray = new List<byte>();
            byte[] FLASH_Programming_Dealer_Short_Form_Information = new byte[0x200];
            for (int i = 0; i < FLASH_Programming_Dealer_Short_Form_Information.Length; i++)
            {
                FLASH_Programming_Dealer_Short_Form_Information[i] = 0xff;
            }
            FLASH_Programming_Dealer_Short_Form_Information[0] = 1;
            // Only the first four characters of the set version are used.
            char[] MyChar = this.textFLASH_SetVersion.Text.ToCharArray();
            FLASH_Programming_Dealer_Short_Form_Information[0x22] = (byte)MyChar[0];
            FLASH_Programming_Dealer_Short_Form_Information[0x23] = (byte)MyChar[1];
            FLASH_Programming_Dealer_Short_Form_Information[0x24] = (byte)MyChar[2];
            FLASH_Programming_Dealer_Short_Form_Information[0x25] = (byte)MyChar[3];
            FLASH_Programming_Dealer_Short_Form_Information[0x3f] = 7;
            FLASH_Programming_Dealer_Short_Form_Information[0x40] = 0x7f;

            // The export click has checked the ID, version and set version. There is no catch
            // here, so an empty owner ID throws out of the export. Nothing reaches the disk in
            // that case, because the file is created only after the whole image is built.
            MyChar = this.textFLASH_ID.Text.ToCharArray();
            FLASH_Programming_Dealer_Short_Form_Information[0x6d] = (byte)MyChar[0];
            FLASH_Programming_Dealer_Short_Form_Information[110] = (byte)MyChar[1];
            FLASH_Programming_Dealer_Short_Form_Information[0x6f] = (byte)MyChar[2];
            FLASH_Programming_Dealer_Short_Form_Information[0x70] = (byte)MyChar[3];
            FLASH_Programming_Dealer_Short_Form_Information[0x99] = 0x4b;
            FLASH_Programming_Dealer_Short_Form_Information[0xb5] = 0;
            FLASH_Programming_Dealer_Short_Form_Information[0xb6] = 2;
            FLASH_Programming_Dealer_Short_Form_Information[0xbc] = 0x30;
            FLASH_Programming_Dealer_Short_Form_Information[0xbd] = 0x30;
            FLASH_Programming_Dealer_Short_Form_Information[190] = 0x30;
            FLASH_Programming_Dealer_Short_Form_Information[0xbf] = 0x30;

            /* Set target owner */
            MyChar = this.textLANG_MemoryOwnerId.Text.ToCharArray();
            FLASH_Programming_Dealer_Short_Form_Information[0xc0] = (byte)MyChar[0];

            /* Set Target Address */
            uint targetAddress = Convert.ToUInt32(this.textLANG_MemoryStart.Text, 16);
            FLASH_Programming_Dealer_Short_Form_Information[0xc1] = (byte)targetAddress;
            FLASH_Programming_Dealer_Short_Form_Information[0xc2] = (byte)(targetAddress >> 8);
            FLASH_Programming_Dealer_Short_Form_Information[0xc3] = (byte)(targetAddress >> 0x10);
            FLASH_Programming_Dealer_Short_Form_Information[0xc4] = (byte)(targetAddress >> 0x18);

            ByteArray.AddRange(FLASH_Programming_Dealer_Short_Form_Information);
            List<byte> body = new List<byte>();
            // 0xEFE00 bytes of 0xFF. With the 0x200-byte header the file is always 0xF0000 bytes
            // (983,040), whatever the number of objects. Unused slots and skipped objects keep
            // this fill.
            for (int j = 0; j < 0xefe00; j++)
            {
                body.Add(0xff);
            }
            for (int k = 0; k < this.listLANG_OBJECT.Count; k++)
            {
                if (this.listLANG_OBJECT[k].MyID_Label != "<EMPTY>")
                {
                    // Each language object owns a 0xFC00-byte slot chosen by its position k in
                    // listLANG_OBJECT, not by tree order. The body starts 0x200 bytes into the
                    // file, so slot k begins at file offset 0x1000 + 0xFC00 * k. Slot 14, the
                    // last, ends at body offset 0xED200, which is inside the 0xEFE00-byte body.
                    int slotStart = 0xe00 + (0xfc00 * k);
                    for (int m = 0; m < this.listLANG_OBJECT[k].MESSAGES.Length; m++)
                    {
                        char[] message = this.listLANG_OBJECT[k].MESSAGES[m].ToCharArray();
                        for (int n = 0; n < 0x10; n++)
                        {
                            // Each message takes 0x20 bytes: its 16 characters go to even offsets
                            // and every odd byte is 0xFF. Only the low 8 bits of each char are
                            // kept, so 'ÿ' (U+00FF) becomes 0xFF. Example: slot 0, message 1,
                            // character 2 lands at body offset 0xE00 + 0x20 + 4 = 0xE24. Only the
                            // first 16 characters are read, so every stored message must be at
                            // least that long.
                            body[slotStart + ((m * 0x20) + (n * 2))] = (byte)message[n];
                            body[(slotStart + ((m * 0x20) + (n * 2))) + 1] = 0xff;
                        }
                    }
                }
            }
            char[] flashId = this.textFLASH_ID.Text.ToCharArray();
            body[0] = (byte)flashId[0];
            body[1] = (byte)flashId[1];
            body[2] = (byte)flashId[2];
            body[3] = (byte)flashId[3];
            char[] flashVersion = this.textFLASH_Version.Text.ToCharArray();
            body[4] = (byte)flashVersion[0];
            body[5] = (byte)flashVersion[1];
            body[6] = (byte)flashVersion[2];
            body[7] = (byte)flashVersion[3];
            // Body bytes 8 to 57 are zeroed. Bytes 0x3A to 0x48 then hold one flag per slot: 1 for
            // a listed object whose label is not "<EMPTY>", and 0 otherwise, including slots
            // beyond the list's length.
            for (int offset = 0; offset < 50; offset++)
            {
                body[8 + offset] = 0;
            }
            for (int p = 0; p < 15; p++)
            {
                // The Count check covers lists holding fewer than 15 objects.
                if ((p < this.listLANG_OBJECT.Count) && (this.listLANG_OBJECT[p].MyID_Label != "<EMPTY>"))
                {
                    body[0x3a + p] = 1;
                }
                else
                {
                    body[0x3a + p] = 0;
                }
            }
            ByteArray.AddRange(body.ToArray());
            byte lowByte;
            byte highByte;
            // Called with the body length and the header size 0x200 as start offset. The two
            // result bytes go to header offsets 0x97 and 0x98, low byte first.
            Crc16Static.CalcCrc16(ByteArray.ToArray(), body.Count, 0x200, out lowByte, out highByte, false);
            ByteArray[0x97] = lowByte;
            ByteArray[0x98] = highByte;
            // This call is given the first 510 header bytes from offset 0. Those bytes include the
            // body CRC stored at 0x97-0x98 just above, so the body CRC has to be written before
            // this one. The result fills the last two header bytes, low byte first.
            Crc16Static.CalcCrc16(ByteArray.ToArray(), 510, 0, out lowByte, out highByte, false);
            ByteArray[510] = lowByte;
            ByteArray[0x1ff] = highByte;

            // File.Create replaces any existing file at this path.
            FileStream stream = File.Create(FilePath);
            int byteIndex = 0;
            while (byteIndex < ByteArray.Count)
            {
                stream.WriteByte(ByteArray[byteIndex]);
                byteIndex++;
            }
            stream.Close();
        }

        private void gridCountryTable_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            Workspace_Programming_Ext_Flash_DISPLAY.CountryTable_CellValueChanged(gridCountryTable, e, Workspace_Programming_Ext_Flash_GridLangChanged);
        }

        void butCompareVARS_withGS_Click(object sender, System.EventArgs e)
        {
            Workspace_Programming_Ext_Flash_DISPLAY.CompareVARS_withGS(gridVARS);
        }
    }
}
