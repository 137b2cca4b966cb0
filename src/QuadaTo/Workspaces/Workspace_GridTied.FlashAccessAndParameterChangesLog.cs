/*
 * Handles several debug and service buttons of the grid-tied workspace, all talking to the
 * selected unit or to the units of the first rack over the shared AuroraComm link. One handler
 * streams a binary image into a unit's flash: it puts the unit into service and programming mode
 * at a higher baud rate, erases in 64 KiB steps, writes non-blank 1024-byte blocks in 128-byte
 * chunks, then restores normal mode. Another pair reads and resets each unit's parameter-change
 * log, record by record, into a list view. A converter reads a parameter table from an Excel
 * workbook through ClosedXML and saves it as XML.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Windows;
using MessageBox = System.Windows.Forms.MessageBox;
using Application = System.Windows.Forms.Application;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using RenviLin.Aurora;
using System.Linq;
using System.IO;
using System.Net.NetworkInformation;
using ClosedXML.Excel;
using System.Diagnostics.Eventing.Reader;


namespace QuadaTo
{
    namespace Workspaces
    {
        public partial class Workspace_GridTied : System.Windows.Forms.UserControl
        {
            #region inverter specific

            #region inverter specific - GUI handlers
            #region inverter specific - GUI handlers - section WFrmDebug
            #region inverter specific - GUI handlers - section WFrmDebug - FLASH ACCESS
            /// <summary>
            /// Writes the file chosen in openFileDialog_BEN into the selected unit's flash,
            /// starting at the hex offset typed in textDebug_FlashAccess_Offset. The length comes
            /// from the hex size box, or from the file length when
            /// checkDebug_FlashAccess_UseFileSize is checked. Every command reuses
            /// AuroraComm.TX_DataBuffer, so each step refills the bytes it needs before sending. A
            /// communication error ends the erase or write phase, but the closing steps at the end
            /// of the handler still run and return the port to 19200 bps normal mode.
            /// </summary>
            private void butDebug_FlashAccess_Upload_Click(System.Object sender, System.EventArgs e)
            {
                uint loop_Tmp;
                uint loop;
                uint mem_Size;
                uint mem_Addr;
                byte[] memImage;
                bool memIsBlank;
                bool com_Error;
                int loop2;

                // Parsed as hex before the dialog opens, so a non-hex entry throws before any file
                // is chosen; for example "2800" gives 10240 bytes.
                mem_Size = Convert.ToUInt32(textDebug_FlashAccess_Size.Text, 16);

                if (openFileDialog_BEN.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                // The stream stays open for the whole transfer and is closed near the end of the
                // handler.
                Stream fStream = new FileStream(openFileDialog_BEN.FileName, System.IO.FileMode.Open);

                if (checkDebug_FlashAccess_UseFileSize.Checked == true)
                {
                    mem_Size = (uint)fStream.Length;
                }

                // Entry into programming is service mode on, then command 1 with data byte 1, then
                // the host port moves to 115200 bps and programming mode. Command 1 goes out
                // before the baud rate changes, so it is sent at the port's current speed.
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
                AuroraComm.TX_DataBuffer[0] = (byte)1;
                AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 1, AuroraComm.TX_DataBuffer, true, 10);
                AuroraComm.AuroraPort.BaudRate = 115200;
                AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.PROGRAMMING);

                AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate + "bps...";

                // Progress runs from 0 to mem_Size in bytes; the write loop reports the start
                // offset of each 1024-byte block.
                AuroraLog.WaitForm.DisplayWaitPanel(0, (int)mem_Size, 0, "WRITING FLASH");

                /* erase complete FLASH memory */
                com_Error = false;
                // One erase command (3) goes out per started 64 KiB, each carrying the current
                // address as four little-endian bytes followed by the bytes 2 and 0. With mem_Size
                // 0x2800 only one erase is sent; with 0x18000 two are sent, at offset and at
                // offset + 0x10000.
                mem_Addr = Convert.ToUInt32(textDebug_FlashAccess_Offset.Text, 16);
                // Erase replies get a 4000 ms port timeout; it is set back to 300 ms when the
                // write phase begins.
                AuroraComm.PortConf.ChangeAuroraPortTimeout(4000);
                for (loop_Tmp = 0; loop_Tmp < mem_Size; loop_Tmp += 65536)
                {
                    Thread.Sleep(50);

                    // Little-endian address bytes: address 0x00012400 goes out as 0x00, 0x24,
                    // 0x01, 0x00.
                    AuroraComm.TX_DataBuffer[0] = (byte)mem_Addr;
                    AuroraComm.TX_DataBuffer[1] = (byte)(mem_Addr >> 8);
                    AuroraComm.TX_DataBuffer[2] = (byte)(mem_Addr >> 16);
                    AuroraComm.TX_DataBuffer[3] = (byte)(mem_Addr >> 24);

                    AuroraComm.TX_DataBuffer[4] = (byte)2;
                    AuroraComm.TX_DataBuffer[5] = (byte)0;
                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 3, AuroraComm.TX_DataBuffer, true, 10) != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        MessageBox.Show("Comm. error! (erase memory)", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        com_Error = true;
                        // Leaving with com_Error set skips the whole write phase and jumps to the
                        // closing steps.
                        break;
                    }

                    mem_Addr += 65536;
                }

                if (com_Error == false)
                {
                    AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
                    Thread.Sleep(500);

                    // Writing restarts from the same offset that erasing began at.
                    mem_Addr = Convert.ToUInt32(textDebug_FlashAccess_Offset.Text, 16);
                    /* write with 1024byte unit */
                    // The image is padded with 0xFF up to whole 1024-byte blocks of mem_Size, so
                    // bytes past the file end read as erased flash.
                    memImage = new byte[Math.Max(fStream.Length, ((long)mem_Size + 1023) / 1024 * 1024)];
                    for (loop2 = 0; loop2 < memImage.Length; loop2++)
                    {
                        memImage[loop2] = 0xff;
                    }
                    // Only the file's own bytes overwrite the 0xFF fill; with a 1200-byte file and
                    // mem_Size 1500 the array is 2048 bytes long and bytes 1200 to 2047 stay 0xFF.
                    fStream.Read(memImage, 0, (int)fStream.Length);
                    // Walks mem_Size in 1024-byte steps; a partial last block is still sent whole,
                    // which is why the image is rounded up to whole blocks.
                    for (loop = 0; loop < mem_Size; loop += 1024)
                    {
                        AuroraLog.WaitForm.SetProgressBar((int)loop);
                        // DoEvents keeps the wait panel repainting while this handler holds the UI
                        // thread.
                        Application.DoEvents();

                        // A block made only of 0xFF bytes is not sent, since it already matches
                        // erased flash; mem_Addr still advances below, so later blocks keep their
                        // offsets.
                        memIsBlank = true;
                        for (loop2 = 0; loop2 < 1024; loop2++)
                        {
                            if (memImage[loop + loop2] != 0xff)
                            {
                                memIsBlank = false;
                                break;
                            }
                        }

                        if (memIsBlank == false)
                        {
                            // For each non-blank block the sequence is command 4 with the block
                            // address, then eight command 5 messages of 128 bytes each, then
                            // command 6 with two zero data bytes.
                            AuroraComm.TX_DataBuffer[0] = (byte)mem_Addr;
                            AuroraComm.TX_DataBuffer[1] = (byte)(mem_Addr >> 8);
                            AuroraComm.TX_DataBuffer[2] = (byte)(mem_Addr >> 16);
                            AuroraComm.TX_DataBuffer[3] = (byte)(mem_Addr >> 24);
                            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 4, AuroraComm.TX_DataBuffer, false, 10) != AuroraComm.SerialCommStates.COMM_OK)
                            {
                                MessageBox.Show("Comm. error! (set memory address)", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            }

                            // Chunk k of a block copies image bytes loop + k*128 through loop +
                            // k*128 + 127; for example, the third chunk of the block at 2048
                            // covers bytes 2304 to 2431.
                            for (loop_Tmp = 0; loop_Tmp < 1024; loop_Tmp += 128)
                            {
                                for (loop2 = 0; loop2 < 128; loop2++)
                                {
                                    AuroraComm.TX_DataBuffer[loop2] = memImage[loop + loop_Tmp + loop2];
                                }

                                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 5, AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK)
                                {
                                    MessageBox.Show("Comm. error! (fill memory buffer)", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    com_Error = true;
                                    // This break only leaves the chunk loop; the com_Error check
                                    // below also leaves the block loop.
                                    break;
                                }
                            }

                            if (com_Error == true)
                            {
                                break;
                            }

                            AuroraComm.TX_DataBuffer[0] = 0;
                            AuroraComm.TX_DataBuffer[1] = 0;

                            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 6, AuroraComm.TX_DataBuffer, true, 100) != AuroraComm.SerialCommStates.COMM_OK)
                            {
                                MessageBox.Show("Comm. error! (write data)", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            }

                            Thread.Sleep(100);
                        }

                        mem_Addr += 1024;
                    }
                }

                // Exit sequence, reached after success or after any communication error: command 1
                // with data 0, back to 19200 bps and normal mode, command 13, a one-second wait,
                // then service mode off.
                AuroraComm.PortConf.ChangeAuroraPortTimeout(300);

                // The same zeroed first byte also goes out with command 13 below.
                AuroraComm.TX_DataBuffer[0] = 0;
                AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 1, AuroraComm.TX_DataBuffer, true, 10);
                AuroraComm.AuroraPort.BaudRate = 19200;
                AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.NORMAL);
                AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate + "bps...";
                AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 13, AuroraComm.TX_DataBuffer, true, 1);
                Thread.Sleep(1000);
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

                fStream.Close();

                AuroraLog.WaitForm.Hide();
            }
            #endregion
            #endregion
            #region inverter specific - GUI handlers - section GS file converter - PCOM spec
            /// <summary>
            /// Only stores the chosen workbook path in the label; the convert handler reads the
            /// path back from there.
            /// </summary>
            private void butGS_FileConverter_PCOM_Spec_Get_Click(System.Object sender, System.EventArgs e)
            {
                if (openFileDialog_XLS.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    labelGS_FileConverter_PCOM_Spec_Path.Text = openFileDialog_XLS.FileName;
                }
            }

            /// <summary>
            /// Reads the parameter table from the workbook path shown in the label, using the
            /// worksheet index, column letter and start row typed by the user. It then saves the
            /// table as a "POWERCOM_Parameters" DataTable to the XML file chosen in the save
            /// dialog. An empty column box makes col[0] throw, and only the first letter typed is
            /// used.
            /// </summary>
            private void butGS_FileConverter_XML_PARS_LIST_Convert_Click(System.Object sender, System.EventArgs e)
            {
                saveFileDialog.FileName = "POWERCOM_Parameters";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    int index = Convert.ToInt32(textGS_FileConverter_XLS_WorksheetIndex.Text);
                    char[] col = textGS_FileConverter_XLS_Column.Text.ToCharArray();
                    int row = Convert.ToInt32(textGS_FileConverter_XLS_Row.Text);

                    List<RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID> temp = Get_PARS_ID_LIST_From_PCOM_Spec(labelGS_FileConverter_PCOM_Spec_Path.Text, index, col[0], row);
                    DataTable tempTable = new DataTable("POWERCOM_Parameters");
                    DataColumn col_1 = tempTable.Columns.Add("Index", typeof(ushort));
                    // Index is the primary key, so two spec rows with the same index make Rows.Add
                    // throw a ConstraintException, and no XML is written.
                    tempTable.PrimaryKey = new DataColumn[] { col_1 };
                    tempTable.Columns.Add("Data_Type", typeof(byte));
                    tempTable.Columns.Add("Descriptor", typeof(String));
                    tempTable.Columns.Add("Measure_Unit", typeof(String));

                    DataRow tempRow;
                    foreach (RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID temp_2 in temp.ToArray())
                    {
                        tempRow = tempTable.NewRow();
                        tempRow["Index"] = temp_2.Index;
                        tempRow["Data_Type"] = temp_2.DataType;
                        tempRow["Descriptor"] = temp_2.Descriptor_Str;
                        tempRow["Measure_Unit"] = temp_2.MeasureUnit_Str;

                        tempTable.Rows.Add(tempRow);
                    }

                    // WriteXml writes the rows without the schema.
                    tempTable.WriteXml(saveFileDialog.FileName);
                }
            }
            #endregion

            #region inverter specific - GUI handlers - section WFrmParameterChangeLogger
            /// <summary>
            /// Fills listParameterChangesLog from the parameter-change logs of the units in the
            /// first rack's Inverters table. With switchEventLog_Mode on, every unit is read;
            /// otherwise only the selected one is. When checkEventLog_RestrictSetupOnlyToSameModels
            /// is checked, only units with the selected unit's TypeChar are read. The parent form
            /// stays disabled until all units are done.
            /// </summary>
            private void butReadParameterChangesLog_Click(System.Object sender, System.EventArgs e)
            {
                int loop, loop2, loop3;
                bool com_Error;
                bool unit_CommFailed;
                int itemsCount_Tmp;
                byte[] buffer;
                int temp_Tmp;
                byte span_Tmp;
                ListViewItem tempItem_Tmp;
                DateTime tempTime;
                String tempStr;
                Aurora_GlobalSettings.Parameter_ID_Get tempId_Tmp;
                Aurora_GlobalSettings.Parameter_Value_Get tempVal_Tmp;

                /* disable parent form */
                ParentForm.Enabled = false;

                /* clear list */
                listParameterChangesLog.Items.Clear();

                /* retrieve inverter list from selected rack */
                System.Data.DataTable tempTable = (System.Data.DataTable)(AuroraData.rackTable.Rows[0]["Inverters"]);

                /* show wait panel */
                AuroraLog.WaitForm.DisplayWaitPanel(0, tempTable.Rows.Count, 0, "READING PARAMETER CHANGES LOG");

                /* start cycle */
                for (loop = 0; loop < tempTable.Rows.Count; loop++)
                {
                    // Progress counts units, not records.
                    AuroraLog.WaitForm.SetProgressBar(loop);
                    Application.DoEvents();

                    if (((NationalInstruments.UI.WindowsForms.Boolean)switchEventLog_Mode).Value == true || (byte)tempTable.Rows[loop]["Address"] == (byte)UnitSelection.UnitRow["Address"])
                    {
                        if (((byte)tempTable.Rows[loop]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || checkEventLog_RestrictSetupOnlyToSameModels.Checked == false)
                        {
                            // span_Tmp is the record number sent to the unit; it starts at 0 for
                            // each unit and rises by one per record, and as a byte it wraps after
                            // 255. itemsCount_Tmp is the list size before this unit, so an
                            // unchanged count afterwards means no record was read.
                            span_Tmp = 0;
                            unit_CommFailed = false;
                            itemsCount_Tmp = listParameterChangesLog.Items.Count;

                            do
                            {
                                buffer = new byte[STATISTICS_GRAPH_Step_Minutes];
                                com_Error = false;

                                /* read 20 bytes of log record */
                                for (loop2 = 0; loop2 < 5; loop2++)
                                {
                                    // Each record is fetched in five requests of four bytes: byte
                                    // 1 carries the record number and byte 3 the offset 0, 4, 8,
                                    // 12 or 16. Each reply's payload is taken from RX_Buffer[2] to
                                    // RX_Buffer[5].
                                    AuroraComm.TX_DataBuffer[0] = 0x01;
                                    AuroraComm.TX_DataBuffer[1] = span_Tmp;
                                    AuroraComm.TX_DataBuffer[2] = 0x04;
                                    AuroraComm.TX_DataBuffer[3] = (byte)(loop2 * 4);
                                    // A reply counts as good only when the send returns COMM_OK
                                    // and RX_Buffer[0] is 0.
                                    if (AuroraComm.TXRX.SendAuroraMessage((byte)tempTable.Rows[loop]["Address"], 0x83, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                                    {
                                        com_Error = true;

                                        // When CommResult is 0 and RX_Buffer[0] is 53, the unit's
                                        // record loop ends without a message box; this is the only
                                        // way the loop ends without an error. Any other failure
                                        // shows an error and marks the unit as failed.
                                        if (AuroraComm.CommResult == 0 && AuroraComm.RX_Buffer[0] == 53)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            MessageBox.Show("SN" + (String)tempTable.Rows[loop]["SN"] + "- Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            unit_CommFailed = true;
                                            break;
                                        }
                                    }

                                    buffer[(loop2 * 4) + 0] = AuroraComm.RX_Buffer[2];
                                    buffer[(loop2 * 4) + 1] = AuroraComm.RX_Buffer[3];
                                    buffer[(loop2 * 4) + 2] = AuroraComm.RX_Buffer[4];
                                    buffer[(loop2 * 4) + 3] = AuroraComm.RX_Buffer[5];
                                }

                                if (com_Error == false)
                                {
                                    tempItem_Tmp = new ListViewItem();
                                    tempItem_Tmp.Text = (String)tempTable.Rows[loop]["SN"];

                                    // Bytes 5 to 8 are a little-endian count of seconds from
                                    // 2000-01-01 00:00:00; for example, bytes 0x80 0x51 0x01 0x00
                                    // give 86400, which is 2000-01-02 00:00:00.
                                    temp_Tmp = buffer[5];
                                    temp_Tmp |= buffer[6] << 8;
                                    temp_Tmp |= buffer[7] << 16;
                                    temp_Tmp |= buffer[8] << 24;

                                    tempTime = new DateTime(2000, 1, 1, 0, 0, 0);
                                    tempTime = tempTime.AddSeconds((double)temp_Tmp);

                                    // The date uses the current culture's short format, while the
                                    // time part is built by hand as 24-hour hh:mm:ss.
                                    tempItem_Tmp.SubItems.Add(tempTime.ToShortDateString() + " " + tempTime.Hour.ToString("00") + ":" + tempTime.Minute.ToString("00") + ":" + tempTime.Second.ToString("00"));

                                    tempStr = "";
                                    // Parameter_ID_Get decodes the parameter identity from offset
                                    // 0 of the record; that ID supplies the index, type text,
                                    // owner node, descriptor and measure unit shown in the
                                    // following columns.
                                    tempId_Tmp = new RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID_Get(buffer, 0);
                                    tempStr = "{" + tempId_Tmp.ID.Index + ", " + Aurora_GlobalSettings.GS_GetStr_FromDataType(tempId_Tmp.ID) + ", " + "Device: " + tempId_Tmp.ID._Owner._Node_ID + "}";
                                    tempItem_Tmp.SubItems.Add(tempStr);

                                    tempItem_Tmp.SubItems.Add(tempId_Tmp.ID.Descriptor_Str);

                                    // The value is decoded from offset 9 and turned into text by
                                    // GS_GetText_FromParValue, with 4 as its last argument.
                                    tempVal_Tmp = new RenviLin.Aurora.Aurora_GlobalSettings.Parameter_Value_Get(buffer, 9, false);
                                    tempItem_Tmp.SubItems.Add(Aurora_GlobalSettings.GS_GetText_FromParValue(tempId_Tmp.ID, tempVal_Tmp, 4));
                                    tempItem_Tmp.SubItems.Add(tempId_Tmp.ID.MeasureUnit_Str);

                                    // Byte 19 is one ASCII letter naming where the change came
                                    // from; lowercase 'e' and uppercase 'E' are different sources.
                                    // Any other letter is shown by its numeric value, for example
                                    // "N/A <88>".
                                    switch (buffer[19])
                                    {
                                        case (byte)'I':
                                            tempItem_Tmp.SubItems.Add("Internal");
                                            break;
                                        case (byte)'E':
                                            tempItem_Tmp.SubItems.Add("External");
                                            break;
                                        case (byte)'P':
                                            tempItem_Tmp.SubItems.Add("PM");
                                            break;
                                        case (byte)'D':
                                            tempItem_Tmp.SubItems.Add("Display");
                                            break;
                                        case (byte)'S':
                                            tempItem_Tmp.SubItems.Add("Service board");
                                            break;
                                        case (byte)'e':
                                            tempItem_Tmp.SubItems.Add("Ethernet board");
                                            break;
                                        case (byte)'W':
                                            tempItem_Tmp.SubItems.Add("Wi-Fi board");
                                            break;
                                        case (byte)'Q':
                                            tempItem_Tmp.SubItems.Add("Networking board");
                                            break;
                                        default:
                                            tempItem_Tmp.SubItems.Add("N/A <" + buffer[19].ToString() + ">");
                                            break;
                                    }

                                    tempStr = "";
                                    // Bytes 13 to 18 are shown as six characters, each byte taken
                                    // as one char code.
                                    for (loop3 = 0; loop3 < 6; loop3++)
                                    {
                                        tempStr += (char)(buffer[13 + loop3]);
                                    }
                                    tempItem_Tmp.SubItems.Add(tempStr);

                                    listParameterChangesLog.Items.Add(tempItem_Tmp);
                                }

                                // The loop moves on to the next record number until a read fails
                                // or the unit signals the end of its log.
                                span_Tmp++;
                            } while (com_Error == false);

                            // A unit that failed gets no empty-log warning, since it already
                            // showed the communication error box.
                            if (unit_CommFailed == false && listParameterChangesLog.Items.Count == itemsCount_Tmp)
                            {
                                MessageBox.Show("SN" + (String)tempTable.Rows[loop]["SN"] + "- The log is empty.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                }
                AuroraLog.WaitForm.Hide();

                ResizeListViewColumns(listParameterChangesLog);

                /* re-enable parent form */
                ParentForm.Enabled = true;
            }

            /// <summary>
            /// After a Yes, sends command 0x62 with data byte 0x15 to each unit chosen by the same
            /// mode and model filters as the read handler, with service mode switched on before the
            /// command and off after it. Each unit reports success or error in its own message box,
            /// and the list view is cleared after each success. The columns are resized even when
            /// the user answers No.
            /// </summary>
            private void butParameterChangesLogReset_Click(System.Object sender, System.EventArgs e)
            {
                if (MessageBox.Show("Do you really want to reset PARAMETER CHANGES log?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    /* retrieve inverter list from selected rack */
                    System.Data.DataTable tempTable = (System.Data.DataTable)(AuroraData.rackTable.Rows[0]["Inverters"]);

                    /* show wait panel */
                    AuroraLog.WaitForm.DisplayWaitPanel(0, tempTable.Rows.Count, 0, "RESETTING PARAMETER CHANGES LOG");

                    /* start cycle */
                    for (int loop = 0; loop < tempTable.Rows.Count; loop++)
                    {
                        AuroraLog.WaitForm.SetProgressBar(loop);
                        Application.DoEvents();

                        if (((NationalInstruments.UI.WindowsForms.Boolean)switchEventLog_Mode).Value == true || (byte)tempTable.Rows[loop]["Address"] == (byte)UnitSelection.UnitRow["Address"])
                        {
                            if (((byte)tempTable.Rows[loop]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || checkEventLog_RestrictSetupOnlyToSameModels.Checked == false)
                            {
                                // Service mode is switched off again in both the error branch and
                                // the success branch.
                                AuroraComm.SetValues.UnitServiceMode((byte)tempTable.Rows[loop]["Address"], (String)tempTable.Rows[loop]["SN"], true);

                                AuroraComm.TX_DataBuffer[0] = 0x15;
                                if (AuroraComm.TXRX.SendAuroraMessage((byte)tempTable.Rows[loop]["Address"], 0x62, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                                {
                                    MessageBox.Show("SN" + (String)tempTable.Rows[loop]["SN"] + "- Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    AuroraComm.SetValues.UnitServiceMode((byte)tempTable.Rows[loop]["Address"], (String)tempTable.Rows[loop]["SN"], false);
                                }
                                else
                                {
                                    AuroraComm.SetValues.UnitServiceMode((byte)tempTable.Rows[loop]["Address"], (String)tempTable.Rows[loop]["SN"], false);

                                    MessageBox.Show("SN" + (String)tempTable.Rows[loop]["SN"] + "- Operation complete.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    listParameterChangesLog.Items.Clear();
                                }
                            }
                        }
                    }

                    AuroraLog.WaitForm.Hide();
                }

                ResizeListViewColumns(listParameterChangesLog);
            }
            #endregion

            #region inverter specific - GUI handlers - section VARS
            /// <summary>
            /// Selecting a VARS tab does nothing.
            /// </summary>
            private void tabVARS_Sections_SelectedIndexChanged(System.Object sender, System.EventArgs e)
            {
            }
            #endregion
            #endregion
            #endregion
            /// <summary>
            /// Reads the parameter list of a POWERCOM specification workbook: from the given row
            /// down to the first empty index cell, the given column holds the parameter index and
            /// the next three columns its data type (number or type name such as "pUINT16"),
            /// descriptor and measure unit. The worksheet index is 1-based.
            /// </summary>
            private List<RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID> Get_PARS_ID_LIST_From_PCOM_Spec(string FilePath, int WorksheetIndex, char Column, int Row)
            {
                List<RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID> ParsList = new List<RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID>();
                // Only a single column letter is mapped: 'c' or 'C' gives column 3. Columns col +
                // 1 to col + 3 hold the type, descriptor and measure unit.
                int col = char.ToUpper(Column) - 'A' + 1;

                using (XLWorkbook wb = new XLWorkbook(FilePath))
                {
                    IXLWorksheet ws = wb.Worksheet(WorksheetIndex);
                    // Rows are read until the first index cell that is blank after trimming. A
                    // non-numeric or out-of-range index makes Convert.ToUInt16 throw, which aborts
                    // the whole read.
                    for (int r = Row; ws.Cell(r, col).GetString().Trim() != ""; r++)
                    {
                        RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID Par = new RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID();
                        Par.Index = Convert.ToUInt16(ws.Cell(r, col).GetString().Trim());

                        string TypeStr = ws.Cell(r, col + 1).GetString().Trim();
                        byte TypeVal;
                        // A numeric type cell is used as it stands; otherwise the type name is
                        // matched against the DataType_POWERCOM enum.
                        if (!byte.TryParse(TypeStr, out TypeVal))
                        {
                            // Type names as written in the spec: pUINT16, pINT8, float, pT_ALARMCONF ...
                            string Name = TypeStr.ToUpper();
                            // The prefixes are stripped in order, so "pUINT16" becomes "UINT16"
                            // and "pT_ALARMCONF" becomes "ALARMCONF". The enum names are compared
                            // after removing "DATA_TYPE_" and upper-casing.
                            if (Name.StartsWith("P")) Name = Name.Substring(1);
                            if (Name.StartsWith("T_")) Name = Name.Substring(2);
                            foreach (RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID.DataType_POWERCOM Type in Enum.GetValues(typeof(RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID.DataType_POWERCOM)))
                            {
                                if (Type.ToString().Replace("DATA_TYPE_", "").ToUpper() == Name)
                                {
                                    TypeVal = (byte)Type;
                                    break;
                                }
                            }
                        }
                        // When neither the number parse nor the name match succeeds, TypeVal keeps
                        // the 0 that TryParse assigned.
                        Par.DataType = TypeVal;
                        // The descriptor and unit are kept untrimmed, unlike the index and type
                        // cells.
                        Par.Descriptor_Str = ws.Cell(r, col + 2).GetString();
                        Par.MeasureUnit_Str = ws.Cell(r, col + 3).GetString();
                        ParsList.Add(Par);
                    }
                }
                return ParsList;
            }
        }
    }
}
#pragma warning restore
