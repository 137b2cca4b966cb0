/*
 * Sends run and stop commands for the selected black-box header to a unit over the serial link,
 * and downloads its recorded table in chunks driven by a timer. Every exchange first enters
 * service mode, sends command 1 with data byte 1, and switches the port to 115200 baud programming
 * mode; the closing step sends data byte 0 and returns to 19200 baud normal mode. A download is a
 * two-state machine in timerBbRead_Tick: DataDownloadInit requests the next chunk, then DataRead
 * polls for it and decodes it into f64_DataBuff. The shared AuroraComm TX and RX buffers are
 * reused by every send, so each request refills the bytes it needs right before sending.
 */
namespace QuadaTo.Workspaces
{
    using System;
    using System.Windows.Forms;
    using RenviLin.Aurora;
    using System.Threading;
    using System.Windows.Forms.DataVisualization.Charting;

    public partial class Workspace_BlackBox : UserControl
    {
        /// <summary>
        /// Handler that sends the start command for the header selected by u8_Header, then
        /// configures and arms the read window on the module.
        /// </summary>
        private void buttonRun_Click(object sender, EventArgs e)
        {
            // Service mode is entered before command 1 and the baud change, and every path ends by
            // restoring the port, because failures below only pump messages and fall through to
            // the restore step.
            AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], true);

            AuroraComm.TX_DataBuffer[0] = 1;
            AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 1, AuroraComm.TX_DataBuffer, true, 3);

            // The baud rate is set before ChangeSerialMode, and the restore at the end of the
            // handler mirrors this order with 19200 and NORMAL.
            AuroraComm.AuroraPort.BaudRate = 115200;
            AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.PROGRAMMING);
            // Command 0x9F with first data byte 0x10 is the start form; buttonStop_Click sends the
            // same message with 1 instead. Byte 1 carries e_NumEvent of the selected header.
            AuroraComm.TX_DataBuffer[0] = 0x10;
            AuroraComm.TX_DataBuffer[1] = (byte)this.c_BbHeader[(int)this.u8_Header].e_NumEvent;
            // The exchange counts as failed if the send result is not COMM_OK or if the reply's
            // first byte is nonzero; both give up the rest of the sequence.
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 0x9F, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
            {
                Application.DoEvents();
            }
            else
            {
                int offset = 0;
                // A size of 0x100 splits into sizeHigh 1 and sizeLow 0; the &= also leaves size
                // itself at 0.
                int size = 0x100;
                int sizeHigh = size >> 8;
                int sizeLow = size &= 0xff;
                int mode = 2;
                // Header indexes 0 to 3 map to offsets 0, 100, 200 and 300; any other value keeps
                // offset 0.
                switch (this.u8_Header)
                {
                    case 0:
                        offset = 0;
                        break;

                    case 1:
                        offset = 100;
                        break;

                    case 2:
                        offset = 200;
                        break;

                    case 3:
                        offset = 300;
                        break;
                }
                // Example: header 3 gives offset 300 = 0x12C, so offsetHigh is 1 and offsetLow is
                // 0x2C (44).
                int offsetHigh = offset >> 8;
                int offsetLow = offset &= 0xff;
                // SetTargetModuleDevice runs before e_DeviceID is read, so byte 6 carries the
                // device it selects.
                this.SetTargetModuleDevice();
                // Bytes are filled from 6 down to 0; byte 0 is the sub-command (1 here), and bytes
                // 1 to 6 hold size, offset, mode and device.
                AuroraComm.TX_DataBuffer[6] = (byte)this.e_DeviceID;
                AuroraComm.TX_DataBuffer[5] = (byte)mode;
                AuroraComm.TX_DataBuffer[4] = (byte)offsetHigh;
                AuroraComm.TX_DataBuffer[3] = (byte)offsetLow;
                AuroraComm.TX_DataBuffer[2] = (byte)sizeHigh;
                AuroraComm.TX_DataBuffer[1] = (byte)sizeLow;
                AuroraComm.TX_DataBuffer[0] = 1;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 0x9E, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                {
                    Application.DoEvents();
                }
                else
                {
                    // The 500 ms pause sits between sub-command 1 and sub-command 2 of message
                    // 0x9E, giving the module time after the first before the second is sent.
                    Thread.Sleep(500);
                    AuroraComm.TX_DataBuffer[0] = 2;
                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 0x9E, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                    {
                        Application.DoEvents();
                    }
                }
            }

            // Closing step that always runs: leave the state set by command 1, then return the
            // port to 19200 baud normal mode.
            AuroraComm.TX_DataBuffer[0] = 0;
            AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 1, AuroraComm.TX_DataBuffer, true, 3);

            AuroraComm.AuroraPort.BaudRate = 19200;
            AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.NORMAL);
        }

        /// <summary>
        /// Same sequence as buttonRun_Click except that message 0x9F goes out with first data byte
        /// 1 instead of 0x10.
        /// </summary>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], true);

            AuroraComm.TX_DataBuffer[0] = 1;
            AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 1, AuroraComm.TX_DataBuffer, true, 3);

            AuroraComm.AuroraPort.BaudRate = 115200;
            AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.PROGRAMMING);
            AuroraComm.TX_DataBuffer[0] = 1;
            AuroraComm.TX_DataBuffer[1] = (byte)this.c_BbHeader[(int)this.u8_Header].e_NumEvent;
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 0x9F, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
            {
                Application.DoEvents();
            }
            else
            {
                int offset = 0;
                int size = 0x100;
                int sizeHigh = size >> 8;
                int sizeLow = size &= 0xff;
                int mode = 2;
                // Same header-to-offset mapping as in buttonRun_Click: 0, 100, 200, 300, otherwise
                // 0.
                switch (this.u8_Header)
                {
                    case 0:
                        offset = 0;
                        break;

                    case 1:
                        offset = 100;
                        break;

                    case 2:
                        offset = 200;
                        break;

                    case 3:
                        offset = 300;
                        break;
                }
                int offsetHigh = offset >> 8;
                int offsetLow = offset &= 0xff;
                this.SetTargetModuleDevice();
                AuroraComm.TX_DataBuffer[6] = (byte)this.e_DeviceID;
                AuroraComm.TX_DataBuffer[5] = (byte)mode;
                AuroraComm.TX_DataBuffer[4] = (byte)offsetHigh;
                AuroraComm.TX_DataBuffer[3] = (byte)offsetLow;
                AuroraComm.TX_DataBuffer[2] = (byte)sizeHigh;
                AuroraComm.TX_DataBuffer[1] = (byte)sizeLow;
                AuroraComm.TX_DataBuffer[0] = 1;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 0x9E, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                {
                    Application.DoEvents();
                }
                else
                {
                    Thread.Sleep(500);
                    AuroraComm.TX_DataBuffer[0] = 2;
                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 0x9E, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                    {
                        Application.DoEvents();
                    }
                }
            }

            // Restore step reached on both success and failure, matching the one in
            // buttonRun_Click.
            AuroraComm.TX_DataBuffer[0] = 0;
            AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 1, AuroraComm.TX_DataBuffer, true, 3);

            AuroraComm.AuroraPort.BaudRate = 19200;
            AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.NORMAL);
        }

        /// <summary>
        /// Integer trigger types get a whole-number level control; every other type, including f32
        /// and the iq formats, gets two decimal places.
        /// </summary>
        private void comboBoxTrigDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (BlackBox.e_GetDataType(this.comboBoxTrigDataType.Text))
            {
                case e_BB_DATATYPE.e_BB_DATATYPE_s8:
                case e_BB_DATATYPE.e_BB_DATATYPE_s16:
                case e_BB_DATATYPE.e_BB_DATATYPE_s32:
                case e_BB_DATATYPE.e_BB_DATATYPE_u8:
                case e_BB_DATATYPE.e_BB_DATATYPE_u16:
                case e_BB_DATATYPE.e_BB_DATATYPE_u32:
                    this.numericUpDownTrigLevel.DecimalPlaces = 0;
                    return;
            }
            this.numericUpDownTrigLevel.DecimalPlaces = 2;
        }

        /// <summary>
        /// Starts a download: clears the point counter, read state, retry counter, marker index and
        /// marker flag, switches the link to programming mode, and hands the rest to
        /// timerBbRead_Tick.
        /// </summary>
        private void Download_Click(object sender, EventArgs e)
        {
            this.labelX1.Visible = this.labelX2.Visible = this.labelY1.Visible = this.labelY2.Visible = false;
            this.u16_PointsCnt = 0;
            this.u8_ReadState = 0;
            this.u16_ReadRetry = 0;
            this.u16_DataRadIdx = 0;
            this.b_Marker = false;
            AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], true);

            AuroraComm.TX_DataBuffer[0] = 1;
            AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 1, AuroraComm.TX_DataBuffer, true, 3);

            AuroraComm.AuroraPort.BaudRate = 115200;
            AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.PROGRAMMING);
            // Enabling the timer starts the state machine at state 0, so the counters above must
            // be reset before this line.
            this.timerBbRead.Enabled = true;
            // All eight chart series are hidden while the data is being replaced.
            this.chart1.Series["Series0"].Enabled = false;
            this.chart1.Series["Series1"].Enabled = false;
            this.chart1.Series["Series2"].Enabled = false;
            this.chart1.Series["Series3"].Enabled = false;
            this.chart1.Series["Series4"].Enabled = false;
            this.chart1.Series["Series5"].Enabled = false;
            this.chart1.Series["Series6"].Enabled = false;
            this.chart1.Series["Series7"].Enabled = false;
        }

        /// <summary>
        /// Ends a download on error or timeout: undoes the command-1 state, restores 19200 baud
        /// normal mode, stops the timer and hides the wait form.
        /// </summary>
        private void ReadReset()
        {
            AuroraComm.TX_DataBuffer[0] = 0;
            AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 1, AuroraComm.TX_DataBuffer, true, 3);

            AuroraComm.AuroraPort.BaudRate = 19200;
            AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.NORMAL);
            this.timerBbRead.Enabled = false;

            AuroraLog.WaitForm.Hide();
        }

        /// <summary>
        /// Requests the next chunk of the event table; returns true on failure after showing a
        /// message, and false once the request was accepted.
        /// </summary>
        private bool DataDownloadInit()
        {
            // u8_Section counts the value columns in use: entries before the first EndOfArray, at
            // most 8.
            byte u8_Section = 0;
            for (int i = 0; i < 8; ++i)
            {
                if (c_BbHeaderDownload.st_Value[i].e_Type == e_BB_TYPE.e_BB_TYPE_EndOfArray)
                {
                    break;
                }

                u8_Section++;
            }

            uint u32_DownloadOffset;

            ////////////////////////////////////////////////////////////////////////
            //--------------------------------------------------------------------//
            //-- Request a specified amount of Event Table Records from Module --//
            //--------------------------------------------------------------------//
            ////////////////////////////////////////////////////////////////////////
            u32_DownloadOffset = this.c_BbHeaderDownload.u32_TableOffs + (4u * this.u16_PointsCnt * u8_Section) + (4u * this.c_BbHeaderDownload.u16_TableSize * u8_Section * this.u8_DownloadEvent);

            // Points per request are 32 divided by the column count, rounded down; for example 4
            // columns give 8 points, and 3 columns give 10.
            this.u16_Points = (ushort)(32 / ( ushort)(u8_Section));

            // The last request is clamped to the points left in the table, e.g. table size 100
            // with 96 read and 8 per request gives 4 points.
            if ((this.u16_PointsCnt + this.u16_Points) > this.c_BbHeaderDownload.u16_TableSize)
            {
                this.u16_Points = (ushort)(this.c_BbHeaderDownload.u16_TableSize - this.u16_PointsCnt);
            }

            // u16_PointsCnt is advanced at request time, so DataRead finds this chunk's first
            // index as u16_PointsCnt - u16_Points.
            this.u16_PointsCnt += this.u16_Points;

            // Example: offset 0x12345 gives low word 0x2345, so TX_OffsLSB is 0x23 and TX_OffsMID
            // is 0x45.
            int temp = (int)(u32_DownloadOffset % 65536u);
            int TX_OffsLSB = temp >> 8;
            int TX_OffsMID = temp &= 0xff;

            // The high word has 256 added, so for 0x12345 temp is 0x101, giving TX_OffsHSB 1 and
            // TX_OffsMSB 1.
            temp = (int)(256 + (u32_DownloadOffset / 65536u));
            int TX_OffsHSB = temp >> 8;
            int TX_OffsMSB = temp &= 0xff;

            // 4 × columns × points never exceeds 128 here, since points is at most 32 divided by
            // the column count, so the byte cast in byte 5 keeps the full count.
            int TX_Bytes = (int)(4 * u8_Section * this.u16_Points);

            this.SetTargetModuleDevice();
            AuroraComm.TX_DataBuffer[6] = (byte)this.e_DeviceID;
            AuroraComm.TX_DataBuffer[5] = (byte)TX_Bytes;
            AuroraComm.TX_DataBuffer[4] = (byte)TX_OffsLSB;
            AuroraComm.TX_DataBuffer[3] = (byte)TX_OffsMID;
            AuroraComm.TX_DataBuffer[2] = (byte)TX_OffsHSB;
            AuroraComm.TX_DataBuffer[1] = (byte)TX_OffsMSB;
            // Sub-command 0 of message 0x9E is the read request; bytes 1 to 6 carry the offset
            // bytes, the byte count and the device.
            AuroraComm.TX_DataBuffer[0] = 0;
            if (AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 0x9E, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK)
            {
                MessageBox.Show("Error on request read command sending.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return true;
            }
            if (AuroraComm.RX_Buffer[0] != 0)
            {
                MessageBox.Show("Error on request read command sending.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Polls the module and decodes one chunk; returns 0 when the data was stored, 0xFF when
        /// the module reported it was not ready yet, and 1 after a communication error.
        /// </summary>
        private byte DataRead()
        {
            e_BB_DATATYPE dataType=e_BB_DATATYPE.e_BB_DATATYPE_f32;
            uint u32_Data;
            ushort i;
            ushort j;
            ushort k = 2;
            byte u8_Section = 0;

            for (int n = 0; n < 8; n++)
            {
                if (c_BbHeaderDownload.st_Value[n].e_Type == e_BB_TYPE.e_BB_TYPE_EndOfArray)
                {
                    break;
                }

                u8_Section++;
            }

            // The loop advances through u16_ReadStep; every non-error pass either decodes the
            // chunk or returns 0xFF.
            for (i = 0; i < 32; i = u16_ReadStep)
            {
                ////////////////////////////////////////////////////////
                //--------------------------------------------------------------------//
                //-- Download the Event Table Data                                  --//
                //--------------------------------------------------------------------//
                ////////////////////////////////////////////////////////
                AuroraComm.TX_DataBuffer[0] = 2;

                if (AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 0x9E, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK)
                {
                    MessageBox.Show("Error on monitor request command sending.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return 1;
                }
                if (AuroraComm.RX_Buffer[0] != 0)
                {
                    MessageBox.Show("Error on monitor request command sending.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return 1;
                }

                if ((AuroraComm.RX_Buffer[2] != 0) && (AuroraComm.RX_Buffer[2] != 1))
                {
                    MessageBox.Show("Error on monitor request command sending.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return 1;
                }

                if (AuroraComm.RX_Buffer[2] == 1)
                {
                    // Sub-command 4 reads the data buffer; the values start at RX_Buffer[2].
                    AuroraComm.TX_DataBuffer[0] = 4;

                    if (AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 0x9E, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        MessageBox.Show("Error on read data buffer command sending.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return 1;
                    }
                    if (AuroraComm.RX_Buffer[0] != 0)
                    {
                        MessageBox.Show("Error on read data buffer command sending.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return 1;
                    }
                    // Values arrive point by point, with each point's columns in order and 4 bytes
                    // each, so k steps by 4 for every column of every point.
                    k = 2;
                    for (j = 0; j < this.u16_Points; j++)
                    {
                        for (byte s = 0; s < u8_Section; s++)
                        {
                            dataType = c_BbHeaderDownload.st_Value[s].e_DataType;

                            // The four bytes are assembled most significant first; the result is
                            // used only to detect the 0xFFFFFFFF marker.
                            u32_Data = (uint)AuroraComm.RX_Buffer[k] << 24;
                            u32_Data |= (uint)AuroraComm.RX_Buffer[k + 1] << 16;
                            u32_Data |= (uint)AuroraComm.RX_Buffer[k + 2] << 8;
                            u32_Data |= (uint)AuroraComm.RX_Buffer[k + 3];

                            if (u32_Data == 0xFFFFFFFF)
                            {
                                u16_DataRadIdx = (ushort)((this.u16_PointsCnt - this.u16_Points) + j);
                            }

                            // A 0xFFFFFFFF value sets b_Marker and stores the index after the
                            // marked point, wrapping at the table size, e.g. size 100 with the
                            // marker at 99 gives 0.
                            if (u32_Data == 0xFFFFFFFF)
                            {
                                this.b_Marker = true;
                                u16_DataRadIdx = (ushort)((this.u16_PointsCnt - this.u16_Points) + j + 1);
                                if (u16_DataRadIdx >= this.c_BbHeaderDownload.u16_TableSize)
                                {
                                    u16_DataRadIdx = (ushort)(u16_DataRadIdx - this.c_BbHeaderDownload.u16_TableSize);
                                }
                            }

                            double u32_DataFomated = 0; ;

                            switch (dataType)
                            {
                                // 8-bit types use only the last of the four bytes, and 16-bit
                                // types only the last two; the leading bytes are padding.
                                case e_BB_DATATYPE.e_BB_DATATYPE_u8:
                                    u32_DataFomated = AuroraComm.RX_Buffer[k + 3];
                                    break;

                                case e_BB_DATATYPE.e_BB_DATATYPE_s8:
                                    u32_DataFomated = (sbyte)AuroraComm.RX_Buffer[k + 3];
                                    break;

                                case e_BB_DATATYPE.e_BB_DATATYPE_u16:
                                    u32_DataFomated = (double)ReadWord(AuroraComm.RX_Buffer[k + 2], AuroraComm.RX_Buffer[k + 3]);
                                    break;

                                case e_BB_DATATYPE.e_BB_DATATYPE_s16:
                                    u32_DataFomated = (short)ReadWord(AuroraComm.RX_Buffer[k + 2], AuroraComm.RX_Buffer[k + 3]);
                                    break;

                                case e_BB_DATATYPE.e_BB_DATATYPE_u32:
                                    u32_DataFomated = (double)ReadDWord(AuroraComm.RX_Buffer[k], AuroraComm.RX_Buffer[k + 1], AuroraComm.RX_Buffer[k + 2], AuroraComm.RX_Buffer[k + 3]);
                                    break;

                                case e_BB_DATATYPE.e_BB_DATATYPE_s32:
                                    u32_DataFomated = (int)ReadDWord(AuroraComm.RX_Buffer[k], AuroraComm.RX_Buffer[k + 1], AuroraComm.RX_Buffer[k + 2], AuroraComm.RX_Buffer[k + 3]);
                                    break;

                                case e_BB_DATATYPE.e_BB_DATATYPE_f32:
                                    u32_DataFomated = (double)ReadFloat(AuroraComm.RX_Buffer[k], AuroraComm.RX_Buffer[k + 1], AuroraComm.RX_Buffer[k + 2], AuroraComm.RX_Buffer[k + 3]);
                                    break;

                                // 32-bit iq values are stored as their raw signed integer here,
                                // with no fixed-point scaling applied.
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq1_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq2_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq3_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq4_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq5_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq6_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq7_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq8_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq9_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq10_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq11_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq12_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq13_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq14_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq15_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq16_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq17_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq18_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq19_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq20_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq21_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq22_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq23_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq24_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq25_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq26_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq27_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq28_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq29_32:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq30_32:
                                    u32_DataFomated = (int)ReadDWord(AuroraComm.RX_Buffer[k], AuroraComm.RX_Buffer[k + 1], AuroraComm.RX_Buffer[k + 2], AuroraComm.RX_Buffer[k + 3]);
                                    break;

                                case e_BB_DATATYPE.e_BB_DATATYPE_iq1_16:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq2_16:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq3_16:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq4_16:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq5_16:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq6_16:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq7_16:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq8_16:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq9_16:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq10_16:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq11_16:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq12_16:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq13_16:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq14_16:
                                case e_BB_DATATYPE.e_BB_DATATYPE_iq15_16:
                                    u32_DataFomated = (short)ReadWord(AuroraComm.RX_Buffer[k + 2], AuroraComm.RX_Buffer[k + 3]);
                                    break;
                            }

                            k += 4;
                            // A type not listed in the switch stores 0; the column index comes
                            // from s and the row from the chunk's first index plus j.
                            f64_DataBuff[s, (this.u16_PointsCnt - this.u16_Points) + j] = u32_DataFomated;
                        }
                    }
                }
                else
                {
                    // Status 0 means the chunk is not ready; the caller keeps the state and polls
                    // again on a later tick.
                    return 0xFF;
                }
            }

            return 0;
        }

        /// <summary>
        /// Timer-driven step of the download; the timer is switched off on entry so a tick cannot
        /// start while a serial exchange is still running.
        /// </summary>
        private void timerBbRead_Tick(object sender, EventArgs e)
        {
            byte u8_Return = 0;
            this.timerBbRead.Enabled = false;
            switch (u8_ReadState)
            {
                case 0:
                    {
                        // State 0 sends the request; on failure the link is restored and polling
                        // ends.
                        if (DataDownloadInit())
                        {
                            ReadReset();
                            return;
                        }

                        u8_ReadState++;
                        break;
                    }
                case 1:
                    {
                        // State 1 polls and decodes; when UpdateChart returns true, the tabs, CSV
                        // save and the header's scale button are enabled and the timer is left
                        // off.
                        u8_Return = DataRead();

                        if (u8_Return == 0)
                        {
                            if (this.UpdateChart())
                            {
                                TabControlEnableDisable(true);
                                this.buttonCsvSave.Enabled = true;
                                (this.panel2.Controls["buttonScale" + u8_DownloadHeader.ToString()] as Button).Enabled = true;
                                return;
                            }
                        }
                        else
                        {
                            // Result 1 is a communication error and ends the download, while 0xFF
                            // and a false UpdateChart fall through and poll again.
                            if (u8_Return == 1)
                            {
                                ReadReset();
                                return;
                            }
                        }
                        break;
                    }
            }

            // The retry counter is reset only by Download_Click and grows on every re-armed tick,
            // so the timeout applies to the whole download, not to one chunk.
            if (this.u16_ReadRetry++ >= 30000)
            {
                MessageBox.Show("Data reading busy timeout.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ReadReset();
                return;
            }

            // Re-arming at the end keeps polling going until one of the returns above stops it.
            this.timerBbRead.Enabled = true;
            return;
        }
    }
}
