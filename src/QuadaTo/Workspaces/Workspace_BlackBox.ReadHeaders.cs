/*
 * Reads the four 100-byte black-box event headers from the selected unit's memory over the serial
 * link, decodes them into c_BbHeader, and shows them both as a table of markers and timestamps and
 * as a scaled map of how the event tables fill the unit's FRAM. The read in
 * b_buttonReadHeader_Click puts the unit into service mode, switches the port to 115200 baud in
 * programming mode, pulls four 100-byte pages with command 0x9E, and then always restores service
 * mode off, 19200 baud and normal mode. BuildHeaders then parses the pages and drives
 * UpdateHeaderAnimation and the header view. The two click handlers wrap this read, and both
 * depend on c_BbHeader holding four entries filled by BuildHeaders.
 */
#region

using System;
using ClosedXML.Excel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using NationalInstruments.UI.WindowsForms;
using RenviLin.Aurora;

#endregion

namespace QuadaTo.Workspaces
{
    public partial class Workspace_BlackBox : UserControl
    {
        /// <summary>
        /// Re-reads the headers, then fills grid rows 0 to 3, cells 1 to 6, with marker name, log
        /// time and the four trigger times. Rows whose marker byte is 0 show "?" in every cell. The
        /// result of the read is not checked here: after a failed read the unread pages stay all
        /// zero, so those rows fall into the "?" branch.
        /// </summary>
        private void buttonRefreshState_Click(object sender, EventArgs e)
        {
            // The CSV and scale buttons are only switched off here; this handler does not turn
            // them back on.
            buttonCsvSave.Enabled = false;
            buttonScale0.Enabled = buttonScale1.Enabled = buttonScale2.Enabled = buttonScale3.Enabled = false;

            TabControlEnableDisable(false);
            // Refills c_BbHeader from the unit before the grid loop reads it.
            b_buttonReadHeader_Click();

            // Nev indexes both c_BbHeader and the grid row, so the grid needs at least four rows.
            // A missing row throws inside the try and the catch writes "?".
            for (byte Nev = 0; Nev < 4; Nev++)
            {
                // A header whose marker byte is zero counts as empty and gets "?" in all cells.
                if ((byte) c_BbHeader[Nev].e_Marker != 0)
                {
                    try
                    {
                        // Device timestamps are seconds counted from 1 January 2000. For example,
                        // a seconds field of 86400 gives 2 January 2000 00:00:00.
                        DateTime basedate = new DateTime(2000, 1, 1);
                        DateTime LogTimeStamp = basedate.AddSeconds(c_BbHeader[Nev].u32_LogTimeStamp[0]);
                        DateTime TrigTimeStamp0 = basedate.AddSeconds(c_BbHeader[Nev].u32_TrigTimeStamp[0, 0]);
                        DateTime TrigTimeStamp1 = basedate.AddSeconds(c_BbHeader[Nev].u32_TrigTimeStamp[1, 0]);
                        DateTime TrigTimeStamp2 = basedate.AddSeconds(c_BbHeader[Nev].u32_TrigTimeStamp[2, 0]);
                        DateTime TrigTimeStamp3 = basedate.AddSeconds(c_BbHeader[Nev].u32_TrigTimeStamp[3, 0]);

                        try
                        {
                            // Substring(12) strips the first 12 characters of the enum member
                            // name. If the byte has no named member, GetName returns null and
                            // Substring throws, which sends control to the catch below.
                            dataGridView1.Rows[Nev].Cells[1].Value = Enum.GetName(typeof(e_BB_MARKER), c_BbHeader[Nev].e_Marker).Substring(12);
                        }
                        catch
                        {
                            // Shows the raw marker value with a trailing "?" when it has no usable
                            // enum name.
                            dataGridView1.Rows[Nev].Cells[1].Value = c_BbHeader[Nev].e_Marker.ToString() + "?";    
                        }

                        // A zero seconds field maps back to basedate and gives an empty cell.
                        // Otherwise the second word is appended after a dot, padded to three
                        // digits, so 7 prints as ".007".
                        dataGridView1.Rows[Nev].Cells[2].Value = LogTimeStamp == basedate ? "" : LogTimeStamp.ToString("dd/MM/yyyy  HH:mm:ss") + "." + c_BbHeader[Nev].u32_LogTimeStamp[1].ToString("000");

                        // A trigger slot counts as set when either its seconds word or its second
                        // word is nonzero; only both being zero means no trigger.
                        if (TrigTimeStamp0 != basedate || c_BbHeader[Nev].u32_TrigTimeStamp[0, 1] != 0)
                        {
                            dataGridView1.Rows[Nev].Cells[3].Value = TrigTimeStamp0.ToString("dd/MM/yyyy  HH:mm:ss") + "." + c_BbHeader[Nev].u32_TrigTimeStamp[0, 1].ToString("000");
                        }
                        else
                        {
                            // An unset trigger shows "NA" in read-only cells and an empty string
                            // in editable ones. Slots 1 to 3 below repeat the same rule for grid
                            // cells 4 to 6.
                            dataGridView1.Rows[Nev].Cells[3].Value = dataGridView1.Rows[Nev].Cells[3].ReadOnly ? "NA" : "";
                        }

                        if (TrigTimeStamp1 != basedate || c_BbHeader[Nev].u32_TrigTimeStamp[1, 1] != 0)
                        {
                            dataGridView1.Rows[Nev].Cells[4].Value = TrigTimeStamp1.ToString("dd/MM/yyyy  HH:mm:ss") + "." + c_BbHeader[Nev].u32_TrigTimeStamp[1, 1].ToString("000");
                        }
                        else
                        {
                            dataGridView1.Rows[Nev].Cells[4].Value = dataGridView1.Rows[Nev].Cells[4].ReadOnly ? "NA" : "";
                        }

                        if (TrigTimeStamp2 != basedate || c_BbHeader[Nev].u32_TrigTimeStamp[2, 1] != 0)
                        {
                            dataGridView1.Rows[Nev].Cells[5].Value = TrigTimeStamp2.ToString("dd/MM/yyyy  HH:mm:ss") + "." + c_BbHeader[Nev].u32_TrigTimeStamp[2, 1].ToString("000");
                        }
                        else
                        {
                            dataGridView1.Rows[Nev].Cells[5].Value = dataGridView1.Rows[Nev].Cells[5].ReadOnly ? "NA" : "";
                        }

                        if (TrigTimeStamp3 != basedate || c_BbHeader[Nev].u32_TrigTimeStamp[3, 1] != 0)
                        {
                            dataGridView1.Rows[Nev].Cells[6].Value = TrigTimeStamp3.ToString("dd/MM/yyyy  HH:mm:ss") + "." + c_BbHeader[Nev].u32_TrigTimeStamp[3, 1].ToString("000");
                        }
                        else
                        {
                            dataGridView1.Rows[Nev].Cells[6].Value = dataGridView1.Rows[Nev].Cells[6].ReadOnly ? "NA" : "";
                        }
                    }
                    catch
                    {
                        // Any exception while filling the row replaces all six cells with "?",
                        // including cells already written earlier in the try.
                        dataGridView1.Rows[Nev].Cells[1].Value = "?";
                        dataGridView1.Rows[Nev].Cells[2].Value = "?";
                        dataGridView1.Rows[Nev].Cells[3].Value = "?";
                        dataGridView1.Rows[Nev].Cells[4].Value = "?";
                        dataGridView1.Rows[Nev].Cells[5].Value = "?";
                        dataGridView1.Rows[Nev].Cells[6].Value = "?";
                    }
                }
                else
                {
                    // An empty header (marker 0) gets the same "?" row as a failed decode.
                    dataGridView1.Rows[Nev].Cells[1].Value = "?";
                    dataGridView1.Rows[Nev].Cells[2].Value = "?";
                    dataGridView1.Rows[Nev].Cells[3].Value = "?";
                    dataGridView1.Rows[Nev].Cells[4].Value = "?";
                    dataGridView1.Rows[Nev].Cells[5].Value = "?";
                    dataGridView1.Rows[Nev].Cells[6].Value = "?";
                }
            }
            // Re-enables the tab control, which was disabled for the duration of the read and grid
            // update.
            TabControlEnableDisable(true);
        }

        /// <summary>
        /// Sets the unit clock, waits 8 seconds with a progress panel, then reads the headers.
        /// Which controls come back on depends on the read's result.
        /// </summary>
        private void buttonReadHeaders_Click(object sender, EventArgs e)
        {
            TabControlEnableDisable(false);

            //Set the internal clock
            int ms_delay = 8000;
            int n_progress_counts = 0;

            // Called directly with null sender and args to reuse the clock-setting handler before
            // the header read.
            labelDateTimeSet_Click(null, null);
            
            AuroraLog.WaitForm.DisplayWaitPanel(0, ms_delay / 1000, 0, "SETTING INTERNAL CLOCK");

            // ms_delay / 1000 gives 8 one-second steps. Application.DoEvents runs before each
            // Sleep so the wait panel can repaint while the UI thread is blocked.
            for (int i = 0; i < ms_delay / 1000; i++)
            {
                AuroraLog.WaitForm.SetProgressBar(n_progress_counts);
                Application.DoEvents();
                n_progress_counts += 1;
                Thread.Sleep(1000);
            }

            AuroraLog.WaitForm.Hide();


            //Reading of headers
            if (!b_buttonReadHeader_Click()) { TabControlEnableDisable(true); return; }
            // b_buttonReadHeader_Click returns true on error: a successful read re-enables every
            // control, a failed one only the tab control.
            tabControl1.Enabled = true;

        }


        /// <summary>
        /// Reads 400 bytes in four pages of u32_NByte = 100 bytes and passes them to BuildHeaders.
        /// It returns true if any step failed, including BbInfo_Click reporting an error. The
        /// service-mode exit and the baud and mode restore after the loop run on every path,
        /// because each failure only breaks out of the loop.
        /// </summary>
        private bool b_buttonReadHeader_Click()
        {
            var b_WasThereAnError = false;

            byte[] Header0 = new byte[100];
            byte[] Header1 = new byte[100];
            byte[] Header2 = new byte[100];
            byte[] Header3 = new byte[100];
            byte[] TmpHeader = new byte[100];
            // totalReadByte is also the wait panel's progress maximum, so the four 100-byte pages
            // advance the bar to 100, 200, 300 and 400.
            UInt32 totalReadByte = 400;

            int u32_StartAddr = 0;
            int u32_StartAddrHi = 0;
            int u32_StartAddrMi = 0;
            int u32_StartAddrLo = 0;

            // The length 0x100 is split into a high byte and a low byte: 0x100 >> 8 = 1 and 0x100
            // & 0xFF = 0. TX bytes 2 and 1 therefore always carry 1 and 0.
            int u32_Lenght = 0x100;
            int u32_LenghtHi = u32_Lenght >> 8;
            int u32_LenghtLo = (u32_Lenght &= 0xFF);

            int u32_NByte = 100;

            AuroraLog.WaitForm.DisplayWaitPanel(0, ((int) totalReadByte), 0, "READING OF HEADERS");
            Application.DoEvents();

            groupBoxHeader.Visible = false;

            // An error from BbInfo_Click is recorded, but the header read still goes ahead.
            if (BbInfo_Click()) b_WasThereAnError = true;

            //SERVICE MODE
            AuroraComm.SetValues.UnitServiceMode((byte) UnitSelection.UnitRow["Address"], (string) UnitSelection.UnitRow["SN"], true);
            // Byte 0 = 1 with command 1 turns service mode on; the matching send with 0 after the
            // loop turns it off.
            AuroraComm.TX_DataBuffer[0] = 1;
            AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 1, AuroraComm.TX_DataBuffer, true, 3);

            //Open serial port 115200
            AuroraComm.AuroraPort.BaudRate = 115200;
            // The baud rate and serial mode set here stay in force for every 0x9E exchange in the
            // loop.
            AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.PROGRAMMING);

            // TX byte 6 carries the device ID and is not touched again inside the loop, so it
            // applies to every page request.
            AuroraComm.TX_DataBuffer[6] = (byte) e_DeviceID;

            SetTargetModuleDevice();
            // nPage takes the values 0, 100, 200 and 300, and each value also selects the
            // destination buffer in the switch below.
            for (int nPage = 0; nPage < totalReadByte; nPage += u32_NByte) //Let's start retrieving everything
            {
                u32_StartAddr = nPage;
                u32_StartAddrHi = u32_StartAddr >> 8;
                // The page address is split into a high byte and a low byte. For example, 300 =
                // 0x12C gives high byte 1 and low byte 0x2C = 44, while 200 gives 0 and 200.
                u32_StartAddrMi = u32_StartAddrLo = (u32_StartAddr &= 0xFF);

                // Request frame layout: byte 0 is the step code, bytes 1 and 2 the length, bytes 3
                // and 4 the address, and byte 5 the count of bytes to read.
                AuroraComm.TX_DataBuffer[5] = (byte) u32_NByte;
                AuroraComm.TX_DataBuffer[4] = (byte) u32_StartAddrHi;
                AuroraComm.TX_DataBuffer[3] = (byte) u32_StartAddrMi;
                AuroraComm.TX_DataBuffer[2] = (byte) u32_LenghtHi;
                AuroraComm.TX_DataBuffer[1] = (byte) u32_LenghtLo;
                AuroraComm.TX_DataBuffer[0] = 0;
                // Step 0 starts the memory read. A transmission that does not return COMM_OK, or a
                // reply whose byte 0 is not zero, aborts the whole read.
                if (AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 0x9E, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0x00)
                {
                    b_WasThereAnError = true;
                    break;
                }
                // Step 2 polls the read status, sleeping 20 ms between polls. RX byte 2 stays 0
                // while the read is running.
                AuroraComm.TX_DataBuffer[0] = 2;
                do
                {
                    //again wait until the microcontroller starts copying bytes into RAM
                    if (AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 0x9E, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0x00)
                    {
                        b_WasThereAnError = true;
                        break;
                    }
                    Thread.Sleep(20);
                } while (AuroraComm.RX_Buffer[2] == 0);
                if (b_WasThereAnError) break; //something wrong occurred

                // Status 1 means the unit finished the read. Any other nonzero status goes to the
                // error branch.
                if (AuroraComm.RX_Buffer[2] == 1) //memory reading well terminated
                {
                    // Step 4 fetches the data read by the unit, and the reply carries the 100
                    // bytes.
                    AuroraComm.TX_DataBuffer[0] = 4;
                    if (AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 0x9E, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0x00)
                    {
                        b_WasThereAnError = true;
                        break;
                    }
                    for (int i = 0; i < 100; i++)
                    {
                        // The payload starts at RX index 2, after the status bytes, so RX[2] to
                        // RX[101] become TmpHeader[0] to [99].
                        TmpHeader[i] = AuroraComm.RX_Buffer[i + 2];
                    }
                    // TmpHeader is reused for every page, so each page is copied into its own
                    // Header array before the next request overwrites it.
                    switch (nPage)
                    {
                        case 0:
                            TmpHeader.CopyTo(Header0, 0);
                            break;
                        case 100:
                            TmpHeader.CopyTo(Header1, 0);
                            break;
                        case 200:
                            TmpHeader.CopyTo(Header2, 0);
                            break;
                        case 300:
                            TmpHeader.CopyTo(Header3, 0);
                            break;
                    }
                }
                else //something bad went wrong (RS422 communication, ...)
                {
                    // Marks the read as failed, shows the status byte as a message (2 means
                    // unsupported section, 3 a communication fault, 4 a bad size) and stops
                    // reading further pages.
                    b_WasThereAnError = true;
                    switch (AuroraComm.RX_Buffer[2])
                    {
                        case 0:
                            MessageBox.Show("Running", "Reading State Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        case 1:
                            MessageBox.Show("OK", "Reading State Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        case 2:
                            MessageBox.Show("Memory section not supported", "Reading State Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        case 3:
                            MessageBox.Show("Communication fault", "Reading State Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        case 4:
                            MessageBox.Show("Bad memory size", "Reading State Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        default:
                            MessageBox.Show("Unknown", "Reading State Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                    }

                    break; // exit for loop
                }
                // After each good page the bar moves to the end of that page, for example to 100
                // after page 0.
                AuroraLog.WaitForm.SetProgressBar(nPage + u32_NByte);
                Application.DoEvents();
            }


            //SERVICE MODE OFF
            AuroraComm.TX_DataBuffer[0] = 0;
            // Leaves service mode whether or not the loop ended early.
            AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 1, AuroraComm.TX_DataBuffer, true, 3);

            // Restores the 19200 baud normal link that the rest of the program uses.
            AuroraComm.AuroraPort.BaudRate = 19200;
            AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.NORMAL);


            // BuildHeaders runs even after an error. Pages that were never read stay all zero, so
            // their marker is 0.
            BuildHeaders(b_WasThereAnError, Header0, Header1, Header2, Header3);

            AuroraLog.WaitForm.Hide();
            // true means failure; the callers test it that way.
            return b_WasThereAnError;
        }

        /// <summary>
        /// Decodes each 100-byte page into c_BbHeader[0..3] at fixed byte offsets. It counts the
        /// enabled values per event into pu8_EnabledValue, then refreshes the FRAM map and header
        /// view, and shows groupBoxHeader only when the read had no error.
        /// </summary>
        private void BuildHeaders(bool b_WasThereAnError, byte[] Header0, byte[] Header1, byte[] Header2, byte[] Header3)
        {
            byte[] TmpBuffer = new byte[100];

            for (byte i_num_event = 0; i_num_event < 4; i_num_event++)
            {
                if (i_num_event == 0) Header0.CopyTo(TmpBuffer, 0);
                if (i_num_event == 1) Header1.CopyTo(TmpBuffer, 0);
                if (i_num_event == 2) Header2.CopyTo(TmpBuffer, 0);
                if (i_num_event == 3) Header3.CopyTo(TmpBuffer, 0);


                // Byte 0 is the marker and byte 1 the number of recordings. Bytes 2 to 11 hold two
                // words and a double word: reserved, decimation, table size and table offset.
                c_BbHeader[i_num_event].e_Marker = (e_BB_MARKER) TmpBuffer[0];
                c_BbHeader[i_num_event].e_NumEvent = (e_BB_NEVENT) TmpBuffer[1];
                c_BbHeader[i_num_event].u16_reserved = ReadWord(TmpBuffer[2], TmpBuffer[3]);
                c_BbHeader[i_num_event].u16_Decim = ReadWord(TmpBuffer[4], TmpBuffer[5]);
                c_BbHeader[i_num_event].u16_TableSize = ReadWord(TmpBuffer[6], TmpBuffer[7]);
                c_BbHeader[i_num_event].u32_TableOffs = ReadDWord(TmpBuffer[8], TmpBuffer[9], TmpBuffer[10], TmpBuffer[11]);

                // Bytes 12 to 19 are the log timestamp: the seconds since 2000 first, then the
                // second word that the grid prints after the dot.
                c_BbHeader[i_num_event].u32_LogTimeStamp[0] = ReadDWord(TmpBuffer[12], TmpBuffer[13], TmpBuffer[14], TmpBuffer[15]);
                c_BbHeader[i_num_event].u32_LogTimeStamp[1] = ReadDWord(TmpBuffer[16], TmpBuffer[17], TmpBuffer[18], TmpBuffer[19]);

                // Bytes 20 to 51 hold four trigger timestamps of 8 bytes each. Each is split like
                // the log timestamp into [n,0] for seconds and [n,1] for the second word.
                c_BbHeader[i_num_event].u32_TrigTimeStamp[0, 0] = ReadDWord(TmpBuffer[20], TmpBuffer[21], TmpBuffer[22], TmpBuffer[23]);
                c_BbHeader[i_num_event].u32_TrigTimeStamp[0, 1] = ReadDWord(TmpBuffer[24], TmpBuffer[25], TmpBuffer[26], TmpBuffer[27]);

                c_BbHeader[i_num_event].u32_TrigTimeStamp[1, 0] = ReadDWord(TmpBuffer[28], TmpBuffer[29], TmpBuffer[30], TmpBuffer[31]);
                c_BbHeader[i_num_event].u32_TrigTimeStamp[1, 1] = ReadDWord(TmpBuffer[32], TmpBuffer[33], TmpBuffer[34], TmpBuffer[35]);

                c_BbHeader[i_num_event].u32_TrigTimeStamp[2, 0] = ReadDWord(TmpBuffer[36], TmpBuffer[37], TmpBuffer[38], TmpBuffer[39]);
                c_BbHeader[i_num_event].u32_TrigTimeStamp[2, 1] = ReadDWord(TmpBuffer[40], TmpBuffer[41], TmpBuffer[42], TmpBuffer[43]);

                c_BbHeader[i_num_event].u32_TrigTimeStamp[3, 0] = ReadDWord(TmpBuffer[44], TmpBuffer[45], TmpBuffer[46], TmpBuffer[47]);
                c_BbHeader[i_num_event].u32_TrigTimeStamp[3, 1] = ReadDWord(TmpBuffer[48], TmpBuffer[49], TmpBuffer[50], TmpBuffer[51]);

                // Bytes 52 to 63 describe the trigger: type, data type, index, mode, condition,
                // pre-trigger word and a 32-bit level.
                c_BbHeader[i_num_event].st_Trig.e_Type = (e_BB_TYPE) TmpBuffer[52];
                c_BbHeader[i_num_event].st_Trig.e_DataType = (e_BB_DATATYPE) TmpBuffer[53];
                c_BbHeader[i_num_event].st_Trig.u16_Idx = ReadWord(TmpBuffer[54], TmpBuffer[55]);
                c_BbHeader[i_num_event].st_Trig.e_Mode = (e_BB_TRIGMODE) TmpBuffer[56];
                c_BbHeader[i_num_event].st_Trig.e_Cond = (e_BB_TRIGCOND) TmpBuffer[57];
                c_BbHeader[i_num_event].st_Trig.u16_PreTrig = ReadWord(TmpBuffer[58], TmpBuffer[59]);
                c_BbHeader[i_num_event].st_Trig.u_Level.u32 = ReadDWord(TmpBuffer[60], TmpBuffer[61], TmpBuffer[62], TmpBuffer[63]);

                int offset = 0;
                for (int i_valID = 0; i_valID < 8; i_valID++)
                {
                    if (i_valID == 0) offset = 0;
                    else offset = i_valID * 4;

                    // Bytes 64 to 95 hold eight 4-byte value descriptors. Descriptor n starts at
                    // 64 + 4n, so descriptor 3 reads bytes 76 to 79. The special case for 0 gives
                    // the same offset as the formula.
                    c_BbHeader[i_num_event].st_Value[i_valID].e_Type = (e_BB_TYPE) TmpBuffer[64 + offset];
                    c_BbHeader[i_num_event].st_Value[i_valID].e_DataType = (e_BB_DATATYPE) TmpBuffer[65 + offset];
                    c_BbHeader[i_num_event].st_Value[i_valID].u16_Idx = ReadWord(TmpBuffer[66 + offset], TmpBuffer[67 + offset]);
                }

                // Bytes 96 to 99 close the 100-byte layout.
                c_BbHeader[i_num_event].u32_reserved = ReadDWord(TmpBuffer[96], TmpBuffer[97], TmpBuffer[98], TmpBuffer[99]);

                //Count Nof enable values for each event
                pu8_EnabledValue[i_num_event] = 0;

                // Enabled values are those before the first EndOfArray type, so the count ranges
                // from 0 to 8. If no descriptor is EndOfArray, all 8 are counted.
                for (int i_valID = 0; i_valID < 8; i_valID++)
                {
                    if (c_BbHeader[i_num_event].st_Value[i_valID].e_Type == e_BB_TYPE.e_BB_TYPE_EndOfArray) break;
                    pu8_EnabledValue[i_num_event]++;
                }
            }


            // Must run after the loop, because it reads the table sizes, offsets and value types
            // of all four headers.
            UpdateHeaderAnimation();
            if (!b_WasThereAnError) groupBoxHeader.Visible = true;
            UpdateHeader();

            EnableDownlodableHeader();
        }

        /// <summary>
        /// Draws the FRAM as a vertical strip. The 400-byte header area comes first, then up to
        /// four recording blocks per event, each placed and sized in proportion to its byte offset
        /// and length. Blocks that reach the next event's table, or the end of FRAM, are coloured
        /// red, and a label shows total usage.
        /// </summary>
        private void UpdateHeaderAnimation()
        {
            // k is pixels per FRAM byte. Every byte offset and size below is multiplied by k to
            // get a pixel position or height.
            float k = pictureBoxHeader.Height / (float) u32_FramNumByte;
            int[,] trace_offsetStart = new int[4, 4];
            int[,] trace_offsetEnd = new int[4, 4];
            int fram_usage = 400; //reserved zone used to stored header.
            byte[] EventCount = new byte[4];

            EventCount[0] = EventCount[1] = EventCount[2] = EventCount[3] = 0;

            //count number of valid records for each event
            for (int i = 0; i < 4; i++)
            {
                //count nof enable values for each event
                for (int i_valID = 0; i_valID < 8; i_valID++)
                {
                    if ((e_BB_TYPE) c_BbHeader[i].st_Value[i_valID].e_Type == e_BB_TYPE.e_BB_TYPE_EndOfArray) break;
                    EventCount[i]++;
                }

                for (int j = 0; j < 4; j++)
                {
                    // Each recording block takes TableSize × enabled values × 4 bytes. Recording j
                    // starts j blocks after TableOffs. For example, TableSize 100 and 3 values
                    // give 1200-byte blocks, so j = 2 spans TableOffs + 2400 to TableOffs + 3599.
                    trace_offsetStart[i, j] = (int) c_BbHeader[i].u32_TableOffs +
                                              c_BbHeader[i].u16_TableSize*EventCount[i]*4*j;
                    trace_offsetEnd[i, j] = (int) c_BbHeader[i].u32_TableOffs +
                                            c_BbHeader[i].u16_TableSize*EventCount[i]*4*(j + 1) - 1;
                }

                // Usage adds one block per recording the header declares. With the numbers above
                // and e_NumEvent 2, this adds 2400 bytes to the 400 bytes of the header area.
                fram_usage += (int) c_BbHeader[i].u16_TableSize*4*EventCount[i]*(byte) c_BbHeader[i].e_NumEvent;
            }
            // Usage as a percentage of u32_FramNumByte, printed with the "f" format.
            labelFramUsage.Text = "Used " + (fram_usage*100F/u32_FramNumByte).ToString("f") + "%";
            // Usage above the FRAM size changes the label colour through Utility.ChangeBackColor;
            // otherwise the background is set to white.
            if (fram_usage > u32_FramNumByte) Utility.ChangeBackColor(labelFramUsage, null);
            else labelFramUsage.BackColor = Color.White;

            // The top box stands for the 400-byte area holding the four headers.
            pictureBoxHeaders.Height = (int) (400*k);

            // Box 0 of each event always gets the block height. Boxes 1 to 3 copy it only when
            // e_NumEvent is at least 2, 3 or 4, and are otherwise collapsed to zero height.
            pictureBoxHeader00.Height = (int) ((float) c_BbHeader[0].u16_TableSize*4*EventCount[0]*k);
            pictureBoxHeader01.Height = (byte) c_BbHeader[0].e_NumEvent >= 2 ? pictureBoxHeader00.Height : 0;
            pictureBoxHeader02.Height = (byte) c_BbHeader[0].e_NumEvent >= 3 ? pictureBoxHeader00.Height : 0;
            pictureBoxHeader03.Height = (byte) c_BbHeader[0].e_NumEvent >= 4 ? pictureBoxHeader00.Height : 0;

            pictureBoxHeader10.Height = (int) ((float) c_BbHeader[1].u16_TableSize*4*EventCount[1]*k);
            pictureBoxHeader11.Height = (byte) c_BbHeader[1].e_NumEvent >= 2 ? pictureBoxHeader10.Height : 0;
            pictureBoxHeader12.Height = (byte) c_BbHeader[1].e_NumEvent >= 3 ? pictureBoxHeader10.Height : 0;
            pictureBoxHeader13.Height = (byte) c_BbHeader[1].e_NumEvent >= 4 ? pictureBoxHeader10.Height : 0;

            pictureBoxHeader20.Height = (int) ((float) c_BbHeader[2].u16_TableSize*4*EventCount[2]*k);
            pictureBoxHeader21.Height = (byte) c_BbHeader[2].e_NumEvent >= 2 ? pictureBoxHeader20.Height : 0;
            pictureBoxHeader22.Height = (byte) c_BbHeader[2].e_NumEvent >= 3 ? pictureBoxHeader20.Height : 0;
            pictureBoxHeader23.Height = (byte) c_BbHeader[2].e_NumEvent >= 4 ? pictureBoxHeader20.Height : 0;

            pictureBoxHeader30.Height = (int) ((float) c_BbHeader[3].u16_TableSize*4*EventCount[3]*k);
            pictureBoxHeader31.Height = (byte) c_BbHeader[3].e_NumEvent >= 2 ? pictureBoxHeader30.Height : 0;
            pictureBoxHeader32.Height = (byte) c_BbHeader[3].e_NumEvent >= 3 ? pictureBoxHeader30.Height : 0;
            pictureBoxHeader33.Height = (byte) c_BbHeader[3].e_NumEvent >= 4 ? pictureBoxHeader30.Height : 0;

            // Each box is placed at the block's start offset scaled by k, measured from the top of
            // the strip's header box. Its X position is kept.
            pictureBoxHeader00.Location = new Point(pictureBoxHeader00.Location.X,
                                       pictureBoxHeaders.Location.Y + (int) (trace_offsetStart[0, 0]*k));
            pictureBoxHeader01.Location = new Point(pictureBoxHeader01.Location.X,
                                       pictureBoxHeaders.Location.Y + (int) (trace_offsetStart[0, 1]*k));
            pictureBoxHeader02.Location = new Point(pictureBoxHeader02.Location.X,
                                       pictureBoxHeaders.Location.Y + (int) (trace_offsetStart[0, 2]*k));
            pictureBoxHeader03.Location = new Point(pictureBoxHeader03.Location.X,
                                       pictureBoxHeaders.Location.Y + (int) (trace_offsetStart[0, 3]*k));

            pictureBoxHeader10.Location = new Point(pictureBoxHeader10.Location.X,
                                       pictureBoxHeaders.Location.Y + (int) (trace_offsetStart[1, 0]*k));
            pictureBoxHeader11.Location = new Point(pictureBoxHeader11.Location.X,
                                       pictureBoxHeaders.Location.Y + (int) (trace_offsetStart[1, 1]*k));
            pictureBoxHeader12.Location = new Point(pictureBoxHeader12.Location.X,
                                       pictureBoxHeaders.Location.Y + (int) (trace_offsetStart[1, 2]*k));
            pictureBoxHeader13.Location = new Point(pictureBoxHeader13.Location.X,
                                       pictureBoxHeaders.Location.Y + (int) (trace_offsetStart[1, 3]*k));

            pictureBoxHeader20.Location = new Point(pictureBoxHeader20.Location.X,
                                       pictureBoxHeaders.Location.Y + (int) (trace_offsetStart[2, 0]*k));
            pictureBoxHeader21.Location = new Point(pictureBoxHeader21.Location.X,
                                       pictureBoxHeaders.Location.Y + (int) (trace_offsetStart[2, 1]*k));
            pictureBoxHeader22.Location = new Point(pictureBoxHeader22.Location.X,
                                       pictureBoxHeaders.Location.Y + (int) (trace_offsetStart[2, 2]*k));
            pictureBoxHeader23.Location = new Point(pictureBoxHeader23.Location.X,
                                       pictureBoxHeaders.Location.Y + (int) (trace_offsetStart[2, 3]*k));

            pictureBoxHeader30.Location = new Point(pictureBoxHeader30.Location.X,
                                       pictureBoxHeaders.Location.Y + (int) (trace_offsetStart[3, 0]*k));
            pictureBoxHeader31.Location = new Point(pictureBoxHeader31.Location.X,
                                       pictureBoxHeaders.Location.Y + (int) (trace_offsetStart[3, 1]*k));
            pictureBoxHeader32.Location = new Point(pictureBoxHeader32.Location.X,
                                       pictureBoxHeaders.Location.Y + (int) (trace_offsetStart[3, 2]*k));
            pictureBoxHeader33.Location = new Point(pictureBoxHeader33.Location.X,
                                       pictureBoxHeaders.Location.Y + (int) (trace_offsetStart[3, 3]*k));

            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    // A block overlaps when its last byte reaches the next event's TableOffs, or
                    // the FRAM size for event 3. All 16 boxes are checked, including collapsed
                    // ones, and each is found by its name, for example "pictureBoxHeader21" for i
                    // = 2, j = 1.
                    if (trace_offsetEnd[i, j] >= (i + 1 < 4 ? c_BbHeader[i + 1].u32_TableOffs : u32_FramNumByte))
                        (groupBoxHeader.Controls["pictureBoxHeader" + ((byte) i).ToString("0") + ((byte) j).ToString("0")] as PictureBox).BackColor = Color.FromArgb(255, 151, 151);
                    else
                        (groupBoxHeader.Controls["pictureBoxHeader" + ((byte) i).ToString("0") + ((byte) j).ToString("0")] as PictureBox).BackColor = Color.White;
                }
            }

            // Each label follows the vertical position of its box and keeps its own X position.
            labelHeader00.Location = new Point(labelHeader00.Location.X, pictureBoxHeader00.Location.Y);
            labelHeader01.Location = new Point(labelHeader01.Location.X, pictureBoxHeader01.Location.Y);
            labelHeader02.Location = new Point(labelHeader02.Location.X, pictureBoxHeader02.Location.Y);
            labelHeader03.Location = new Point(labelHeader03.Location.X, pictureBoxHeader03.Location.Y);

            labelHeader10.Location = new Point(labelHeader10.Location.X, pictureBoxHeader10.Location.Y);
            labelHeader11.Location = new Point(labelHeader11.Location.X, pictureBoxHeader11.Location.Y);
            labelHeader12.Location = new Point(labelHeader12.Location.X, pictureBoxHeader12.Location.Y);
            labelHeader13.Location = new Point(labelHeader13.Location.X, pictureBoxHeader13.Location.Y);

            labelHeader20.Location = new Point(labelHeader20.Location.X, pictureBoxHeader20.Location.Y);
            labelHeader21.Location = new Point(labelHeader21.Location.X, pictureBoxHeader21.Location.Y);
            labelHeader22.Location = new Point(labelHeader22.Location.X, pictureBoxHeader22.Location.Y);
            labelHeader23.Location = new Point(labelHeader23.Location.X, pictureBoxHeader23.Location.Y);

            labelHeader30.Location = new Point(labelHeader30.Location.X, pictureBoxHeader30.Location.Y);
            labelHeader31.Location = new Point(labelHeader31.Location.X, pictureBoxHeader31.Location.Y);
            labelHeader32.Location = new Point(labelHeader32.Location.X, pictureBoxHeader32.Location.Y);
            labelHeader33.Location = new Point(labelHeader33.Location.X, pictureBoxHeader33.Location.Y);
        }
    }
}
