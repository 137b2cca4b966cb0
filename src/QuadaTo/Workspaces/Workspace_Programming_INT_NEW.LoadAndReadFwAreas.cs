/*
 * Loads a firmware image from a .ben file, or reads one back from a device's external flash.
 * Loading checks the image against the address ranges in MyMCU_Row. It can list the bytes four per
 * row, with the application, HW key and FAT ranges coloured, then logs the CRC and HW key and
 * enables programming. Reading puts the unit into service mode on a 115200 bps link and calls
 * ReadFW_Areas to fill AREA_1_FW_File and/or AREA_2_FW_File. It then restores 19200 bps and normal
 * mode and offers to save each area as a .ben file. ReadFW_Areas expects the caller to have opened
 * the wait panel and switched the link speed first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Text;

using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Programming_INT_NEW : UserControl
    {
        /// <summary>
        /// Every early exit leaves butStartProgramming disabled, so the programming button is
        /// enabled only for an image that was read and passed the length check.
        /// </summary>
        private void butLoadWA_File_Click(object sender, EventArgs e)
        {
            // Found_APP and FirstHiLited remember the first list row that holds a byte in the
            // application or FAT range, so the view can scroll to it at the end.
            bool Found_APP = false;
            ListViewItem FirstHiLited = null;
            byte CurrentByte;
            // One-byte buffer that lets each byte be turned into text on its own with
            // Encoding.ASCII.GetString.
            byte[] TEMP = new byte[1];
            int APP_START = 0, APP_STOP = 0;
            int FAT_START = 0, FAT_STOP = 0;
            int APP_HW_START = 0, APP_HW_STOP = 0;
            // HW_KEY_L and HW_KEY_H are assembled only inside the byte-stream display loop, so
            // they are logged as 0 when checkShowByteStream is unchecked.
            int HW_KEY_L = 0, HW_KEY_H = 0;

            textCmdLog.Clear();

            // These six addresses are offsets into FW_ByteStream. Each range is inclusive at both
            // ends, since it is tested with >= and <= below.
            APP_START = (int)MyMCU_Row["APP_START_ADDR"];
            APP_STOP = (int)MyMCU_Row["APP_STOP_ADDR"];

            FAT_START = (int)MyMCU_Row["FAT_START_ADDR"];
            FAT_STOP = (int)MyMCU_Row["FAT_STOP_ADDR"];

            APP_HW_START = (int)MyMCU_Row["APP_HWK_START_ADDR"];
            APP_HW_STOP = (int)MyMCU_Row["APP_HWK_STOP_ADDR"];

            //Read .ben file
            ACTUAL_FW_File = AuroraBoot.LoadFW_FILE(WA_File.FullName, AuroraBoot.FW_FileType.ben);
            if (!ACTUAL_FW_File.FileGood)
            {
                butStartProgramming.Enabled = false;
                MessageBox.Show("Failed to read the FW file.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //Check End-address
            if (ACTUAL_FW_File.FW_ByteStream.Count <= APP_START)
            {
                butStartProgramming.Enabled = false;
                MessageBox.Show("The end-address of the byte-stream is minor than the APP. START ADDRESS = 0x" + APP_START.ToString("X8"), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //Show File content on List-View
            if (checkShowByteStream.Checked)
            {
                string AsciiText;
                int k, i;
                ListViewItem item;
                int z;
                ListViewItem.ListViewSubItem tempSubItem, tempSubItem2, tempSubItem3, tempSubItem4;

                // The progress maximum is the byte count, and SetProgressBar below receives the
                // byte offset i, so both use the same scale.
                AuroraLog.WaitForm.DisplayWaitPanel(0, ACTUAL_FW_File.FW_ByteStream.Count, 0, "LOADING BYTE STREAM\r\n");
                listFW_ByteStream.Items.Clear();
                // The list stays hidden while rows are added, and messages are pumped, so the wait
                // panel keeps painting during a long fill.
                listFW_ByteStream.Visible = false;
                Application.DoEvents();

                k = 0;
                // Each row covers 4 bytes and is titled with the offset of its first byte. For
                // example, the row for bytes 0x10..0x13 reads "0x00000010".
                for (i = 0; i < ACTUAL_FW_File.FW_ByteStream.Count; i += 4)
                {
                    // k grows by 4 per row, so the progress bar and message pump run every 32 rows
                    // (128 bytes) rather than on every row.
                    if (k == 128)
                    {
                        k = 0;
                        AuroraLog.WaitForm.SetProgressBar(i);
                        Application.DoEvents();
                    }

                    k += 4;
                    item = listFW_ByteStream.Items.Add("0x" + i.ToString("X8"));
                    item.UseItemStyleForSubItems = false;
                    AsciiText = "";

                    // Each row gets eight byte columns. Only z 0..3 carry data; z 4..7, and any
                    // position past the end of the stream, get a "." placeholder, so every row has
                    // the same column layout.
                    for (z = 0; z < 8; z++)
                    {
                        if (z < 4 && ((i + z) < ACTUAL_FW_File.FW_ByteStream.Count))
                        {
                            CurrentByte = ACTUAL_FW_File.FW_ByteStream[i + z];
                            TEMP[0] = CurrentByte;

                            tempSubItem = item.SubItems.Add(CurrentByte.ToString("X2"));
                            // Colour precedence: application bytes are green, and HW key bytes
                            // inside the application range are red. The FAT test runs afterwards,
                            // so any byte in the FAT range ends up light blue whatever was set
                            // before.
                            if ((i + z) >= APP_START && ((i + z) <= APP_STOP))
                            {
                                if ((i + z) >= APP_HW_START && (i + z) <= APP_HW_STOP)
                                {
                                    tempSubItem.BackColor = Color.Red;

                                    // Key bytes are captured only when a row starts exactly at
                                    // APP_HW_START, or 4 bytes later. This relies on APP_HW_START
                                    // being a multiple of 4 and on the key lying inside the
                                    // application range. Byte z lands at bit 8*z, so bytes 12 34
                                    // 56 78 give HW_KEY_L 0x78563412.
                                    if (i == APP_HW_START)
                                    {
                                        ACTUAL_FW_File.FAT_Fields.APP_HW_KEY[z] = ACTUAL_FW_File.FW_ByteStream[i + z];
                                        HW_KEY_L |= ((ACTUAL_FW_File.FW_ByteStream[i + (z)]) << (8 * z));
                                    }

                                    // The second key row fills APP_HW_KEY[4..7] and HW_KEY_H in
                                    // the same little-endian order.
                                    if (i == APP_HW_START + 4)
                                    {
                                        ACTUAL_FW_File.FAT_Fields.APP_HW_KEY[z + 4] = ACTUAL_FW_File.FW_ByteStream[i + z];
                                        HW_KEY_H |= ((ACTUAL_FW_File.FW_ByteStream[i + (z)]) << (8 * z));
                                    }
                                }
                                else
                                {
                                    tempSubItem.BackColor = Color.LightGreen;
                                }

                                // Application and FAT bytes share this flag, so whichever range
                                // appears first in the stream decides the scroll target.
                                if (!Found_APP)
                                {
                                    FirstHiLited = item;
                                    Found_APP = true;
                                }
                            } 

                            if ((i + z) >= FAT_START && ((i + z) <= FAT_STOP))
                            {
                                tempSubItem.BackColor = Color.LightSkyBlue;

                                if (!Found_APP)
                                {
                                    FirstHiLited = item;
                                    Found_APP = true;
                                }
                            }

                            // Zero bytes show as "(-)" and any other byte as its ASCII character,
                            // each followed by a space, so the text column lines up with the byte
                            // columns.
                            if (CurrentByte != 0x00)
                            {
                                try
                                {
                                    AsciiText += Encoding.ASCII.GetString(TEMP);
                                    AsciiText += " ";
                                }
                                catch
                                {
                                    AuroraLog.WaitForm.Hide();
                                }
                            }
                            else
                            {
                                AsciiText += "(-) ";
                            }
                        }
                        else
                        {
                            item.SubItems.Add(".");
                            AsciiText += ". ";
                        }
                    }
                    // The ASCII column always follows the eight byte columns. The labels below are
                    // appended after it, so a single row can carry more than one label.
                    item.SubItems.Add(AsciiText);

                    // Only the row starting exactly at FAT_START is labelled, so a FAT_START that
                    // is not a multiple of 4 gets no label.
                    if (i == FAT_START)
                    {
                        AsciiText = " INNER SETTINGS start";
                        tempSubItem2 = item.SubItems.Add(AsciiText);
                        tempSubItem2.ForeColor = Color.Red;
                    }

                    // Every row whose first offset lies in the HW key range is labelled, not only
                    // the first one.
                    if (i >= APP_HW_START && i <= APP_HW_STOP)
                    {
                        AsciiText = " HW KEY field";
                        tempSubItem3 = item.SubItems.Add(AsciiText);
                        tempSubItem3.ForeColor = Color.Red;
                    }

                    // This label goes on the row 8 bytes past APP_START, and again only when that
                    // offset begins a row.
                    if (i == (APP_START + 8))
                    {
                        AsciiText = " APPLICATION start";
                        tempSubItem4 = item.SubItems.Add(AsciiText);
                        tempSubItem4.ForeColor = Color.Red;
                    }
                }

                AuroraLog.WaitForm.Hide();

                listFW_ByteStream.Visible = true;
                Application.DoEvents();

                // FirstHiLited stays null when no byte falls in the application or FAT range, and
                // then no scrolling happens.
                if (FirstHiLited != null)
                    FirstHiLited.EnsureVisible();
            }

            // The CRC bytes come from the FAT fields of the loaded file, so they are logged
            // whether or not the byte stream was shown.
            textCmdLog.Text += "Application CHECKSUM is:\r\n- CRCL: 0x" + ACTUAL_FW_File.FAT_Fields.APP_CRC_16[0].ToString("X2") + "\r\n- CRCH: 0x" + ACTUAL_FW_File.FAT_Fields.APP_CRC_16[1].ToString("X2");
            textCmdLog.Text += "\r\nApplication HW KEY is:\r\n- HW KEY L: 0x" + HW_KEY_L.ToString("X8") + "\r\n- HW KEY H: 0x" + HW_KEY_H.ToString("X8");

            butStartProgramming.Enabled = true;
        }

        /// <summary>
        /// Only toggles visibility and does not refill the list, so re-checking the box shows
        /// whatever the last load produced.
        /// </summary>
        private void checkShowByteStream_Click(object sender, EventArgs e)
        {
            listFW_ByteStream.Visible = checkShowByteStream.Checked;
        }

        /// <summary>
        /// Order matters: check the node, get the SN, enter service mode, move the device and then
        /// the host to 115200 bps, and read. Then return the device and then the host to 19200 bps,
        /// and exit service mode. A unit that reports a short SN is treated as already in boot
        /// mode, and every device-side step is skipped.
        /// </summary>
        private void butRead_FW_Click(object sender, EventArgs e)
        {
            bool ReadEnded = false;
            bool isBootMode = false;

            // New objects each time, because ReadFW_Areas only appends to their byte lists;
            // reusing old ones would stack a new read onto the previous one.
            AREA_1_FW_File = new AuroraBoot.AuroraFW_FILE();
            AREA_2_FW_File = new AuroraBoot.AuroraFW_FILE();

            textFW_1_APP_name.Text = "";
            textFW_2_APP_name.Text = "";

            butFW_1_Show_FAT.Enabled = false;
            butFW_2_Show_FAT.Enabled = false;

            picFW_1_Crc.Visible = false;
            picFW_2_Crc.Visible = false;

            labelFW_1_Crc.Visible = false;
            labelFW_2_Crc.Visible = false;

            textFAT_AREA.Visible = false;
            gridFAT_FW_1_2.Visible = false;

            textCmdLog.Clear();

            // The maximum matches the counter ReadFW_Areas steps once per 128-byte block. That is
            // 4 FAT blocks plus (0x80000 - 0x200)/128 = 4092 firmware blocks, giving 4096 = 128*32
            // per area and 8192 for both. If neither box is checked, no panel is opened, though
            // Hide is still called later.
            if (checkDownload_FW_1.Checked && checkDownload_FW_2.Checked)
            {
                AuroraLog.WaitForm.DisplayWaitPanel(0, (128 * 64), 0, "READING DEVICE FLASH\r\n");
            }
            else if (checkDownload_FW_1.Checked && !checkDownload_FW_2.Checked)
            {
                AuroraLog.WaitForm.DisplayWaitPanel(0, (128 * 32), 0, "READING DEVICE FLASH\r\n");
            }
            else if (!checkDownload_FW_1.Checked && checkDownload_FW_2.Checked)
            {
                AuroraLog.WaitForm.DisplayWaitPanel(0, (128 * 32), 0, "READING DEVICE FLASH\r\n");
            }


            textCmdLog.Text += "READING FW AREAS";

            textCmdLog.Text += "- Checking if it is a new INTERCOM node... ";
            // Units whose ID_char is 'C' skip the node search. Among the search results, only 2
            // aborts; any value other than 0, 1 or 2 continues without a log entry.
            if ((char)MyMCU_Row["ID_char"] != 'C')
            {
                bool NewNodeFlag = false;
                switch (AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget(MyAddr, (char)MyMCU_Row["ID_char"], ref NewNodeFlag))
                {
                    case 0:
                        textCmdLog.Text += "OK (new node)";
                        break;
                    case 1:
                        textCmdLog.Text += "OK (old node)";
                        break;
                    case 2:
                        textCmdLog.Text += "FAILED! (new node but maybe not present)";
                        AuroraLog.WaitForm.Hide();
                        return;
                }
            }

            //Unit addressing
            textCmdLog.Text += "\r\n- Get unit SN... ";
            Application.DoEvents();
            // An empty SN aborts. An SN shorter than 6 characters is taken to mean the unit is
            // already in boot mode, and isBootMode then skips service mode and the device speed
            // changes, both here and during teardown.
            string SN = AuroraComm.GetValues.RequestInverterStringData(MyAddr, AuroraComm.GetValues.AuroraStringData.SN, false);
            if (SN == "")
            {
                textCmdLog.Text += "FAILED!";
                AuroraLog.WaitForm.Hide();
                return;
            } 
            else
            {
                if (SN.Length < 6)
                {
                    isBootMode = true;
                    textCmdLog.Text += "already in BOOT mode!";
                }
                else
                {
                    textCmdLog.Text += "OK (SN: " + SN + ")";

                    //Enter to service-mode
                    textCmdLog.Text += "\r\n- Set unit in service-mode... ";
                    Application.DoEvents();
                    // Service mode is requested with the SN just read, and the same SN is used to
                    // leave service mode at the end.
                    if (!AuroraComm.SetValues.UnitServiceMode(MyAddr, SN, true))
                    {
                        textCmdLog.Text += "FAILED!";
                        AuroraLog.WaitForm.Hide();
                        return;
                    }
                    else
                    {
                        textCmdLog.Text += "OK";

                        // The device is told to change speed before the host side switches below,
                        // so the command still travels at the current rate.
                        textCmdLog.Text += "\r\n- Switch to FAST mode... OK";
                        Application.DoEvents();

                        //Set interface in fast mode for programming purpose
                        AuroraComm.TX_DataBuffer[0] = 0x01;
                        //FAST = 115200 bps
                        AuroraComm.TXRX.SendAuroraMessage(MyAddr, AuroraComm.AuroraCommands.CHANGE_RS485_MODE, AuroraComm.TX_DataBuffer, true, 1);
                    }
                }

                //AURORA USB CONVERTER
                if (radioUseAuroraConverter.Checked)
                {
                    // The converter is reconfigured even in boot mode, because the host side must
                    // match the 115200 bps link the read uses.
                    textCmdLog.Text += "\r\n- (AURORA CONVERTER) Configuring converter to FAST mode (TXB = 132 - baud = 115200 bps)... ";
                    Application.DoEvents();
                    if (!AuroraComm.AuroraConverter.SetConverter(132, AuroraComm.AuroraPort.BaudRate, 115200, AuroraComm.SerialModes.PROGRAMMING))
                    {
                        textCmdLog.Text += "FAILED!";
                        // On converter failure, a unit that left normal operation is put back the
                        // same way the normal teardown does it: device speed first, then
                        // converter, then exit from service mode.
                        if (!isBootMode)
                        {
                            AuroraComm.TX_DataBuffer[0] = 0x00;//Normal mode (19200 bps)!
                            AuroraComm.TXRX.SendAuroraMessage(MyAddr, AuroraComm.AuroraCommands.CHANGE_RS485_MODE, AuroraComm.TX_DataBuffer, true, 10);
                            AuroraComm.AuroraConverter.SetConverter(10, AuroraComm.AuroraPort.BaudRate, 19200, AuroraComm.SerialModes.NORMAL);
                            AuroraComm.SetValues.UnitServiceMode(MyAddr, SN, false);
                        }
                        AuroraLog.WaitForm.Hide();
                        return;
                    } else
                        textCmdLog.Text += "OK";
                }
                else
                {
                    //Fast communication mode: switch to 115200bps
                    AuroraComm.AuroraPort.BaudRate = 115200;

                    //Set converter configuration as programming mode
                    AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.PROGRAMMING);

                    //Aurora project stuffs
                    AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";
                }
            }

            // The read runs at fast speed. Its result only decides whether saving is offered, so
            // the teardown below runs even when the read fails.
            ReadEnded = ReadFW_Areas();

            // The device is switched back to normal speed while the host is still at 115200 bps,
            // so it can still understand the command.
            if (!isBootMode)
            {
                //Exit from service-mode and RESET
                textCmdLog.Text += "\r\n- Switch to NORMAL mode... OK";
                Application.DoEvents();
                AuroraComm.TX_DataBuffer[0] = 0x00;//Normal mode (19200 bps)!
                AuroraComm.TXRX.SendAuroraMessage((byte)MyAddr, AuroraComm.AuroraCommands.CHANGE_RS485_MODE, AuroraComm.TX_DataBuffer, true, 10);
            }

            //AURORA USB CONVERTER
            if (radioUseAuroraConverter.Checked)
            {
                textCmdLog.Text += "\r\n- (AURORA CONVERTER) Configuring converter to NORMAL mode (TXB = 10 - baud = 19200 bps)... ";
                Application.DoEvents();
                // If the converter cannot be reset, this return also skips the service-mode exit
                // and the save dialogs.
                if (!AuroraComm.AuroraConverter.SetConverter(10, AuroraComm.AuroraPort.BaudRate, 19200, AuroraComm.SerialModes.NORMAL))
                {
                    textCmdLog.Text += "FAILED!";
                    AuroraLog.WaitForm.Hide();
                    return;
                }
                textCmdLog.Text += "OK";
            }
            else
            {
                //Normal communication mode: switch to 19200bps
                AuroraComm.AuroraPort.BaudRate = 19200;

                // With the converter radio unchecked, the host port itself drops back to 19200 bps
                // and the normal serial mode.
                AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.NORMAL);

                AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";
            }

            if (!isBootMode)
            {
                textCmdLog.Text += "\r\n- Exit from service-mode... OK";
                Application.DoEvents();
                // The service-mode exit is sent only after the host is back at 19200 bps, the
                // speed the device now uses.
                AuroraComm.SetValues.UnitServiceMode((byte)MyAddr, SN, false);
            }

            AuroraLog.WaitForm.Hide();


            if (ReadEnded)
            {
                // Saving is offered only after a read in which every request succeeded, and once
                // for each area that was checked.
                if (checkSaveFwOnBenFile.Checked)
                {
                    if (checkDownload_FW_1.Checked)
                    {
                        saveFileDialog_BEN.Title = "Save AREA 1 FW on .ben file...";
                        // The default name is built from the SN and the MCU row's Function, for
                        // example SN_<SN>_<Function>_AREA_1_FW.ben.
                        saveFileDialog_BEN.FileName = "SN_" + SN + "_" + MyMCU_Row["Function"] + "_AREA_1_FW.ben";

                        if (saveFileDialog_BEN.ShowDialog() == DialogResult.OK)
                        {
                            FileStream Save_File_Ben;
                            try
                            {
                                // A file that cannot be created ends the whole handler, so the
                                // area 2 save is not offered either.
                                Save_File_Ben = File.Create(saveFileDialog_BEN.FileName);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            // COMPLETE_ByteStream holds the FAT bytes followed by the firmware
                            // bytes, so the file mirrors the area from its offset 0. With
                            // checkDownloadFatOnly it holds only the 512 FAT bytes.
                            for (int u = 0; u < AREA_1_FW_File.COMPLETE_ByteStream.Count; u++)
                                Save_File_Ben.WriteByte(AREA_1_FW_File.COMPLETE_ByteStream[u]);

                            Save_File_Ben.Close();
                        }
                    }

                    if (checkDownload_FW_2.Checked)
                    {
                        saveFileDialog_BEN.Title = "Save AREA 2 FW on .ben file...";
                        saveFileDialog_BEN.FileName = "SN_" + SN + "_" + MyMCU_Row["Function"] + "_AREA_2_FW.ben";

                        if (saveFileDialog_BEN.ShowDialog() == DialogResult.OK)
                        {
                            FileStream Save_File_Ben;
                            try
                            {
                                Save_File_Ben = File.Create(saveFileDialog_BEN.FileName);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // As with area 1, a creation error shows the message and ends the
                                // handler.
                                return;
                            }
                            for (int u = 0; u < AREA_2_FW_File.COMPLETE_ByteStream.Count; u++)
                                Save_File_Ben.WriteByte(AREA_2_FW_File.COMPLETE_ByteStream[u]);

                            Save_File_Ben.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the selected areas in 128-byte EXT_FLASH_READ requests. Area 1 is read from flash
        /// offset 0 and area 2 from 0x100000, each as a 512-byte FAT followed by firmware up to 512
        /// KiB. It returns false on the first failed request, leaving that area's lists partly
        /// filled and its controls unchanged, and never reads area 2 after an area 1 failure.
        /// Otherwise it returns true, including when neither area is selected.
        /// </summary>
        private bool ReadFW_Areas()
        {
            // One counter runs across both areas, so area 2 carries on from 4096 up to the 8192
            // maximum set by the caller.
            int PBarCounter = 0;
            int i, j, Address, k;

            //FW AREA 1
            if (checkDownload_FW_1.Checked)
            {
                textCmdLog.Text += "\r\n- Read FAT (area 1)... ";
                Application.DoEvents();
                //Read FAT
                for (i = 0; i < 512; i += 128)
                {
                    PBarCounter++;
                    AuroraLog.WaitForm.SetProgressBar(PBarCounter);
                    Application.DoEvents();

                    // Request layout: bytes 0-3 are the address, low byte first; byte 4 is zero;
                    // byte 5 is EXT_FLASH_ID. For example, address 0x180 is sent as 80 01 00 00.
                    Address = ((i)) + 0;
                    AuroraComm.TX_DataBuffer[0] = ((byte)(Address));
                    AuroraComm.TX_DataBuffer[1] = ((byte)(Address >> 8));
                    AuroraComm.TX_DataBuffer[2] = ((byte)(Address >> 16));
                    AuroraComm.TX_DataBuffer[3] = ((byte)(Address >> 24));
                    AuroraComm.TX_DataBuffer[4] = 0x00;
                    AuroraComm.TX_DataBuffer[5] = (byte)MyMCU_Row["EXT_FLASH_ID"];

                    // Each reply carries its 128 data bytes in RX_Buffer starting at index 2. They
                    // are copied both to the FAT list and to the combined list that is saved to
                    // file.
                    if (AuroraComm.TXRX.SendAuroraMessage((byte)MyAddr, AuroraComm.AuroraCommands.EXT_FLASH_READ, AuroraComm.TX_DataBuffer, true, 50) != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        textCmdLog.Text += "FAILED!";
                        return false;
                    }
                    else
                    {
                        //Read OK
                        for (j = 0; j < 128; j++)
                        {
                            AREA_1_FW_File.FAT_ByteStream.Add(AuroraComm.RX_Buffer[j + 2]);
                            AREA_1_FW_File.COMPLETE_ByteStream.Add(AuroraComm.RX_Buffer[j + 2]);
                        }
                    } 
                }

                textCmdLog.Text += "OK";

                textCmdLog.Text += "\r\n- Read FW (area 1)... ";
                Application.DoEvents();
                //Read FW (area 1)
                for (i = 0x0200; i < (1024 * 512); i += 128)
                {
                    PBarCounter++;
                    AuroraLog.WaitForm.SetProgressBar(PBarCounter);
                    Application.DoEvents();

                    // With FAT-only checked, the loop still runs so the progress bar reaches its
                    // maximum, but no requests are sent.
                    if (!checkDownloadFatOnly.Checked)
                    {
                        k = (i) + 0;
                        AuroraComm.TX_DataBuffer[0] = ((byte)(k));
                        AuroraComm.TX_DataBuffer[1] = ((byte)(k >> 8));
                        AuroraComm.TX_DataBuffer[2] = ((byte)(k >> 16));
                        AuroraComm.TX_DataBuffer[3] = ((byte)(k >> 24));
                        AuroraComm.TX_DataBuffer[4] = 0x00;
                        AuroraComm.TX_DataBuffer[5] = (byte)MyMCU_Row["EXT_FLASH_ID"];

                        if (AuroraComm.TXRX.SendAuroraMessage((byte)MyAddr, AuroraComm.AuroraCommands.EXT_FLASH_READ, AuroraComm.TX_DataBuffer, true, 50) != AuroraComm.SerialCommStates.COMM_OK)
                        {
                            textCmdLog.Text += "FAILED!";
                            return false;
                        }
                        else
                        {
                            //Read OK
                            for (j = 0; j < 128; j++)
                            {
                                AREA_1_FW_File.FW_ByteStream.Add(AuroraComm.RX_Buffer[j + 2]);
                                AREA_1_FW_File.COMPLETE_ByteStream.Add(AuroraComm.RX_Buffer[j + 2]);
                            }
                        }
                    }
                }

                // The FAT bytes are parsed into AREA_1_FW_File, and the name and checksum flag
                // shown below are read from it after this call.
                AuroraBoot.GetApplicationInfoFromFAT(AREA_1_FW_File.FAT_ByteStream.ToArray(), ref AREA_1_FW_File);
                textFW_1_APP_name.Text = AREA_1_FW_File.FAT_Fields.APP_NAME;
                if (AREA_1_FW_File.IsFatChecksumOk)
                {
                    picFW_1_Crc.BackgroundImage = QuadaTo.Properties.Resources.about;
                    labelFW_1_Crc.Text = "FAT checksum OK";
                }
                else
                {
                    picFW_1_Crc.BackgroundImage = QuadaTo.Properties.Resources.cancel;
                    labelFW_1_Crc.Text = "Bad FAT checksum";
                }
                picFW_1_Crc.Visible = true;
                labelFW_1_Crc.Visible = true;

                // The show-FAT button is enabled only once both the FAT and the firmware loops for
                // area 1 finished without a failed request.
                butFW_1_Show_FAT.Enabled = true;

                textCmdLog.Text += "OK";
            }

            //FW AREA 2
            if (checkDownload_FW_2.Checked)
            {
                textCmdLog.Text += "\r\n- Read FAT (area 2)... ";
                Application.DoEvents();
                //Leggo la FAT
                for (i = 0; i < 512; i += 128)
                {
                    PBarCounter++;
                    AuroraLog.WaitForm.SetProgressBar(PBarCounter);
                    Application.DoEvents();

                    // Area 2 uses the same layout shifted by 0x100000, so its FAT spans
                    // 0x100000..0x1001FF. For example, i = 0x80 gives 0x100080, sent as 80 00 10
                    // 00.
                    Address = (1024 * 1024) * 1 + (i) + 0;
                    AuroraComm.TX_DataBuffer[0] = ((byte)(Address));
                    AuroraComm.TX_DataBuffer[1] = ((byte)(Address >> 8));
                    AuroraComm.TX_DataBuffer[2] = ((byte)(Address >> 16));
                    AuroraComm.TX_DataBuffer[3] = ((byte)(Address >> 24));
                    AuroraComm.TX_DataBuffer[4] = 0x00;
                    AuroraComm.TX_DataBuffer[5] = (byte)MyMCU_Row["EXT_FLASH_ID"];

                    if (AuroraComm.TXRX.SendAuroraMessage((byte)MyAddr, AuroraComm.AuroraCommands.EXT_FLASH_READ, AuroraComm.TX_DataBuffer, true, 50) != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        textCmdLog.Text += "FAILED!";
                        return false;
                    }
                    else
                    {
                        //Lettura OK
                        for (j = 0; j < 128; j++)
                        {
                            AREA_2_FW_File.FAT_ByteStream.Add(AuroraComm.RX_Buffer[j + 2]);
                            AREA_2_FW_File.COMPLETE_ByteStream.Add(AuroraComm.RX_Buffer[j + 2]);
                        }
                    } 
                }

                textCmdLog.Text += "OK";

                textCmdLog.Text += "\r\n- Read FW (area 2)... ";
                Application.DoEvents();
                //Leggo la FW (area 2)
                for (i = 0x0200; i < (1024 * 512); i += 128)
                {
                    PBarCounter++;
                    AuroraLog.WaitForm.SetProgressBar(PBarCounter);
                    Application.DoEvents();

                    if (!checkDownloadFatOnly.Checked)
                    {
                        // Area 2 firmware spans 0x100200..0x17FFFF, which is 4092 blocks as in
                        // area 1.
                        k = (1024 * 1024) * 1 + (i) + 0;
                        AuroraComm.TX_DataBuffer[0] = ((byte)(k));
                        AuroraComm.TX_DataBuffer[1] = ((byte)(k >> 8));
                        AuroraComm.TX_DataBuffer[2] = ((byte)(k >> 16));
                        AuroraComm.TX_DataBuffer[3] = ((byte)(k >> 24));
                        AuroraComm.TX_DataBuffer[4] = 0x00;
                        AuroraComm.TX_DataBuffer[5] = (byte)MyMCU_Row["EXT_FLASH_ID"];

                        if (AuroraComm.TXRX.SendAuroraMessage((byte)MyAddr, AuroraComm.AuroraCommands.EXT_FLASH_READ, AuroraComm.TX_DataBuffer, true, 50) != AuroraComm.SerialCommStates.COMM_OK)
                        {
                            textCmdLog.Text += "FAILED!";
                            return false;
                        }
                        else
                        {
                            //Read OK
                            for (j = 0; j < 128; j++)
                            {
                                AREA_2_FW_File.FW_ByteStream.Add(AuroraComm.RX_Buffer[j + 2]);
                                AREA_2_FW_File.COMPLETE_ByteStream.Add(AuroraComm.RX_Buffer[j + 2]);
                            }
                        }
                    }
                }

                // Area 2 is parsed and shown the same way as area 1, filling the second set of
                // controls.
                AuroraBoot.GetApplicationInfoFromFAT(AREA_2_FW_File.FAT_ByteStream.ToArray(), ref AREA_2_FW_File);
                textFW_2_APP_name.Text = AREA_2_FW_File.FAT_Fields.APP_NAME;
                if (AREA_2_FW_File.IsFatChecksumOk)
                {
                    picFW_2_Crc.BackgroundImage = QuadaTo.Properties.Resources.about;
                    labelFW_2_Crc.Text = "FAT checksum OK";
                }
                else
                {
                    picFW_2_Crc.BackgroundImage = QuadaTo.Properties.Resources.cancel;
                    labelFW_2_Crc.Text = "Bad FAT checksum";
                }
                picFW_2_Crc.Visible = true;
                labelFW_2_Crc.Visible = true;

                butFW_2_Show_FAT.Enabled = true;

                textCmdLog.Text += "OK";
            }

            // Also reached when neither area is checked, in which case nothing was read.
            return true;
        }

    }
}
