/*
 * Shows firmware FAT records in grids, taken either from the two already parsed area files or read
 * live from the connected unit. The area handlers copy the fields of AREA_1_FW_File or
 * AREA_2_FW_File into the shared gridFAT_FW_1_2 by fixed row index, or write labels and
 * placeholders when the checksum failed. The unit reader runs fixed steps: node check, serial
 * number, service mode, fast RS485 mode, 115200 bps link and four 128-byte reads, then undoes the
 * changes in reverse. It shares MyAddr, MyMCU_Row, TX_DataBuffer and RX_Buffer with the rest of
 * the class.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;
using ClosedXML.Excel;

using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraComm;
using static RenviLin.Aurora.AuroraBoot;
using Microsoft.VisualBasic;


namespace QuadaTo.Workspaces
{   
    public partial class Workspace_Programming_INT_NEW : UserControl
    {
        /// <summary>
        /// Fills the shared grid with the FAT of the area 1 firmware file. AREA_1_FW_File must
        /// already hold parsed FAT_Fields, since nothing here reads or parses it. In the good case
        /// only column 1 is written, so the labels in column 0 stay as they were. Both area
        /// handlers write the same grid, so the last button pressed decides what it shows, and
        /// textFAT_AREA tells which area that is.
        /// </summary>
        private void butFW_1_Show_FAT_Click(object sender, EventArgs e)
        {
            string myHexStr = "";

            // Set before filling so the caption matches the grid even when the checksum is bad and
            // every value shows as unknown.
            textFAT_AREA.Text = "FAT AREA 1";
      
            // Only a good checksum lets the parsed fields be shown. Otherwise column 1 of rows 1
            // to FAT_TABLE.Rows.Count is overwritten with placeholders, so values from an earlier
            // press in those rows are replaced.
            if (AREA_1_FW_File.IsFatChecksumOk == true)
            {
                // Grid row n holds a fixed FAT field, and row 0 is never written by these
                // handlers. Fields are matched to rows by index only, so reordering the grid rows
                // breaks the mapping in all three handlers.
                gridFAT_FW_1_2.Rows[1].Cells[1].Value = AREA_1_FW_File.FAT_Fields.FAT_TYPE.ToString();
                gridFAT_FW_1_2.Rows[2].Cells[1].Value = AREA_1_FW_File.FAT_Fields.PRIORITY.ToString();
                gridFAT_FW_1_2.Rows[3].Cells[1].Value = AREA_1_FW_File.FAT_Fields.APP_NAME;
                gridFAT_FW_1_2.Rows[4].Cells[1].Value = AREA_1_FW_File.FAT_Fields.APP_FW_VERSION;
                gridFAT_FW_1_2.Rows[5].Cells[1].Value = AREA_1_FW_File.FAT_Fields.CLEAR_APP_HASH_TYPE.ToString();

                myHexStr = "";
                // Builds a comma-separated hex string of the 20-byte clear hash. Each byte becomes
                // two upper-case digits and a comma follows all but the last, so bytes 0x0A, 0xFF
                // give "0A,FF" and the full string is 20*2 + 19 = 59 characters. The array must
                // hold at least 20 bytes.
                for(int i = 0; i<20; i++)
                {
                    myHexStr += AREA_1_FW_File.FAT_Fields.CLEAR_APP_HASH[i].ToString("X2");
                    if(i<19)
                    {
                        myHexStr += ",";
                    }
                }

                gridFAT_FW_1_2.Rows[6].Cells[1].Value = myHexStr;
                // Shown as day/month/year with zero padding: day 5 and month 3 give "05/03/"
                // followed by the year padded to four digits. The time part of the same value goes
                // to row 16.
                gridFAT_FW_1_2.Rows[7].Cells[1].Value = AREA_1_FW_File.FAT_Fields.APP_DATE_TIME.Day.ToString("00") + "/" + AREA_1_FW_File.FAT_Fields.APP_DATE_TIME.Month.ToString("00") + "/" + AREA_1_FW_File.FAT_Fields.APP_DATE_TIME.Year.ToString("0000");
                gridFAT_FW_1_2.Rows[8].Cells[1].Value = AREA_1_FW_File.FAT_Fields.PAGE_COUNT.ToString();
                gridFAT_FW_1_2.Rows[9].Cells[1].Value = AREA_1_FW_File.FAT_Fields.PRODUCT_LEVEL_CODE;
                gridFAT_FW_1_2.Rows[10].Cells[1].Value = AREA_1_FW_File.FAT_Fields.ORACLE_PN;

                // The first four key bytes are shown as two-digit hex and the last four are cast
                // to char, so they appear as characters. The result mixes both forms, joined by ",
                // ".
                gridFAT_FW_1_2.Rows[11].Cells[1].Value = AREA_1_FW_File.FAT_Fields.APP_HW_KEY[0].ToString("X2") + ", " +
                                                          AREA_1_FW_File.FAT_Fields.APP_HW_KEY[1].ToString("X2") + ", " +
                                                          AREA_1_FW_File.FAT_Fields.APP_HW_KEY[2].ToString("X2") + ", " +
                                                          AREA_1_FW_File.FAT_Fields.APP_HW_KEY[3].ToString("X2") + ", " +
                                                          (char)AREA_1_FW_File.FAT_Fields.APP_HW_KEY[4] + ", " +
                                                          (char)AREA_1_FW_File.FAT_Fields.APP_HW_KEY[5] + ", " +
                                                          (char)AREA_1_FW_File.FAT_Fields.APP_HW_KEY[6] + ", " +
                                                          (char)AREA_1_FW_File.FAT_Fields.APP_HW_KEY[7];

                gridFAT_FW_1_2.Rows[12].Cells[1].Value = AREA_1_FW_File.FAT_Fields.MASTER_KEY.ToString();

                myHexStr = "";
                // Same pattern for the 32-byte random number, giving 32*2 + 31 = 95 characters.
                for (int i = 0; i < 32; i++)
                {
                    myHexStr += AREA_1_FW_File.FAT_Fields.RANDOM_NUM[i].ToString("X2");
                    if (i < 31)
                    {
                        myHexStr += ",";
                    }
                }

                gridFAT_FW_1_2.Rows[13].Cells[1].Value = myHexStr;
                gridFAT_FW_1_2.Rows[14].Cells[1].Value = AREA_1_FW_File.FAT_Fields.INTERNAL_STATUS.ToString();
                gridFAT_FW_1_2.Rows[15].Cells[1].Value = AREA_1_FW_File.FAT_Fields.CYPHER_TYPE.ToString();
                gridFAT_FW_1_2.Rows[16].Cells[1].Value = AREA_1_FW_File.FAT_Fields.APP_DATE_TIME.Hour.ToString("00") + ":" + AREA_1_FW_File.FAT_Fields.APP_DATE_TIME.Minute.ToString("00") + ":" + AREA_1_FW_File.FAT_Fields.APP_DATE_TIME.Second.ToString("00");
                gridFAT_FW_1_2.Rows[17].Cells[1].Value = AREA_1_FW_File.FAT_Fields.APP_CRC_16[0].ToString("X2") + ", " +
                                                          AREA_1_FW_File.FAT_Fields.APP_CRC_16[1].ToString("X2");
                // Cast to char so the platform is shown as a single character rather than as its
                // number.
                gridFAT_FW_1_2.Rows[18].Cells[1].Value = ((char)AREA_1_FW_File.FAT_Fields.TARGET_PLATFORM).ToString();
                gridFAT_FW_1_2.Rows[19].Cells[1].Value = AREA_1_FW_File.FAT_Fields.BOOT_SIZE_KB.ToString();
                // Addresses are shown as eight upper-case hex digits with zero padding, so 0x1000
                // shows as 00001000.
                gridFAT_FW_1_2.Rows[20].Cells[1].Value = AREA_1_FW_File.FAT_Fields.FAT_START_ADDR.ToString("X8");
                gridFAT_FW_1_2.Rows[21].Cells[1].Value = AREA_1_FW_File.FAT_Fields.APP_START_ADDR.ToString("X8");
                gridFAT_FW_1_2.Rows[22].Cells[1].Value = AREA_1_FW_File.FAT_Fields.FAT_STOP_ADDR.ToString("X8");
                gridFAT_FW_1_2.Rows[23].Cells[1].Value = AREA_1_FW_File.FAT_Fields.APP_STOP_ADDR.ToString("X8");
                gridFAT_FW_1_2.Rows[24].Cells[1].Value = ((char)AREA_1_FW_File.FAT_Fields.DEVICE_IMPLEMENTATION_ID).ToString();
                gridFAT_FW_1_2.Rows[25].Cells[1].Value = AREA_1_FW_File.FAT_Fields.DEVICE_IMPLEMENTATION_NUM.ToString();
                // Rows 26 to 35 are not written for the area files, so whatever they held stays;
                // the unit reader fills some of them in its own grid.
                gridFAT_FW_1_2.Rows[36].Cells[1].Value = AREA_1_FW_File.FAT_Fields.CYPHERED_APP_HASH_TYPE.ToString();

                myHexStr = "";
                // The ciphered hash is formatted like the clear hash: 20 bytes, 59 characters.
                for (int i = 0; i < 20; i++)
                {
                    myHexStr += AREA_1_FW_File.FAT_Fields.CYPHERED_APP_HASH[i].ToString("X2");
                    if (i < 19)
                    {
                        myHexStr += ",";
                    }
                }

                gridFAT_FW_1_2.Rows[37].Cells[1].Value = myHexStr;
                // The two FAT CRC bytes are shown in stored order, each as two hex digits.
                gridFAT_FW_1_2.Rows[38].Cells[1].Value = AREA_1_FW_File.FAT_Fields.FAT_CRC_16[0].ToString("X2") + ", " +
                                                         AREA_1_FW_File.FAT_Fields.FAT_CRC_16[1].ToString("X2");


            }
            else
            {

                // Bad checksum: grid row i+1 gets label i of AuroraBoot.FAT_TABLE and a "???"
                // value, so the grid needs at least one row more than the table. Both cells are
                // made read-only and white, the selection colour included, so a selected cell
                // looks the same as the rest.
                for (int i = 0; i < AuroraBoot.FAT_TABLE.Rows.Count; i++)
                {
                    this.gridFAT_FW_1_2.Rows[i+1].Cells[0].Style.BackColor = Color.White;
                    this.gridFAT_FW_1_2.Rows[i+1].Cells[0].Style.SelectionBackColor = Color.White;
                    this.gridFAT_FW_1_2.Rows[i+1].Cells[0].Value = (string)AuroraBoot.FAT_TABLE.Rows[i]["LABEL"];
                    this.gridFAT_FW_1_2.Rows[i+1].Cells[0].ReadOnly = true;
                    this.gridFAT_FW_1_2.Rows[i+1].Cells[1].Style.BackColor = Color.White;
                    this.gridFAT_FW_1_2.Rows[i+1].Cells[1].Style.SelectionBackColor = Color.White;
                    this.gridFAT_FW_1_2.Rows[i+1].Cells[1].Value = "???";
                    this.gridFAT_FW_1_2.Rows[i+1].Cells[1].ReadOnly = true;
                }

            }

            // Both controls are shown on either branch, so the caption and grid appear even when
            // only placeholders were written.
            textFAT_AREA.Visible = true;
            gridFAT_FW_1_2.Visible = true;
        }
        
        /// <summary>
        /// Same as the area 1 handler, but reads AREA_2_FW_File and captions the shared grid as
        /// area 2. Any change to the row mapping has to be made here, in the area 1 handler and in
        /// the unit reader to keep the grids consistent.
        /// </summary>
        private void butFW_2_Show_FAT_Click(object sender, EventArgs e)
        {
            string myHexStr = "";

            textFAT_AREA.Text = "FAT AREA 2";



            if (AREA_2_FW_File.IsFatChecksumOk == true)
            {
                gridFAT_FW_1_2.Rows[1].Cells[1].Value = AREA_2_FW_File.FAT_Fields.FAT_TYPE.ToString();
                gridFAT_FW_1_2.Rows[2].Cells[1].Value = AREA_2_FW_File.FAT_Fields.PRIORITY.ToString();
                gridFAT_FW_1_2.Rows[3].Cells[1].Value = AREA_2_FW_File.FAT_Fields.APP_NAME;
                gridFAT_FW_1_2.Rows[4].Cells[1].Value = AREA_2_FW_File.FAT_Fields.APP_FW_VERSION;
                gridFAT_FW_1_2.Rows[5].Cells[1].Value = AREA_2_FW_File.FAT_Fields.CLEAR_APP_HASH_TYPE.ToString();

                myHexStr = "";
                for (int i = 0; i < 20; i++)
                {
                    myHexStr += AREA_2_FW_File.FAT_Fields.CLEAR_APP_HASH[i].ToString("X2");
                    if (i < 19)
                    {
                        myHexStr += ",";
                    }
                }

                gridFAT_FW_1_2.Rows[6].Cells[1].Value = myHexStr;
                gridFAT_FW_1_2.Rows[7].Cells[1].Value = AREA_2_FW_File.FAT_Fields.APP_DATE_TIME.Day.ToString("00") + "/" + AREA_2_FW_File.FAT_Fields.APP_DATE_TIME.Month.ToString("00") + "/" + AREA_2_FW_File.FAT_Fields.APP_DATE_TIME.Year.ToString("0000");
                gridFAT_FW_1_2.Rows[8].Cells[1].Value = AREA_2_FW_File.FAT_Fields.PAGE_COUNT.ToString();
                gridFAT_FW_1_2.Rows[9].Cells[1].Value = AREA_2_FW_File.FAT_Fields.PRODUCT_LEVEL_CODE;
                gridFAT_FW_1_2.Rows[10].Cells[1].Value = AREA_2_FW_File.FAT_Fields.ORACLE_PN;

                gridFAT_FW_1_2.Rows[11].Cells[1].Value = AREA_2_FW_File.FAT_Fields.APP_HW_KEY[0].ToString("X2") + ", " +
                                                          AREA_2_FW_File.FAT_Fields.APP_HW_KEY[1].ToString("X2") + ", " +
                                                          AREA_2_FW_File.FAT_Fields.APP_HW_KEY[2].ToString("X2") + ", " +
                                                          AREA_2_FW_File.FAT_Fields.APP_HW_KEY[3].ToString("X2") + ", " +
                                                          (char)AREA_2_FW_File.FAT_Fields.APP_HW_KEY[4] + ", " +
                                                          (char)AREA_2_FW_File.FAT_Fields.APP_HW_KEY[5] + ", " +
                                                          (char)AREA_2_FW_File.FAT_Fields.APP_HW_KEY[6] + ", " +
                                                          (char)AREA_2_FW_File.FAT_Fields.APP_HW_KEY[7];

                gridFAT_FW_1_2.Rows[12].Cells[1].Value = AREA_2_FW_File.FAT_Fields.MASTER_KEY.ToString();

                myHexStr = "";
                for (int i = 0; i < 32; i++)
                {
                    myHexStr += AREA_2_FW_File.FAT_Fields.RANDOM_NUM[i].ToString("X2");
                    if (i < 31)
                    {
                        myHexStr += ",";
                    }
                }

                gridFAT_FW_1_2.Rows[13].Cells[1].Value = myHexStr;
                gridFAT_FW_1_2.Rows[14].Cells[1].Value = AREA_2_FW_File.FAT_Fields.INTERNAL_STATUS.ToString();
                gridFAT_FW_1_2.Rows[15].Cells[1].Value = AREA_2_FW_File.FAT_Fields.CYPHER_TYPE.ToString();
                gridFAT_FW_1_2.Rows[16].Cells[1].Value = AREA_2_FW_File.FAT_Fields.APP_DATE_TIME.Hour.ToString("00") + ":" + AREA_2_FW_File.FAT_Fields.APP_DATE_TIME.Minute.ToString("00") + ":" + AREA_2_FW_File.FAT_Fields.APP_DATE_TIME.Second.ToString("00");
                gridFAT_FW_1_2.Rows[17].Cells[1].Value = AREA_2_FW_File.FAT_Fields.APP_CRC_16[0].ToString("X2") + ", " +
                                                          AREA_2_FW_File.FAT_Fields.APP_CRC_16[1].ToString("X2");
                gridFAT_FW_1_2.Rows[18].Cells[1].Value = ((char)AREA_2_FW_File.FAT_Fields.TARGET_PLATFORM).ToString();
                gridFAT_FW_1_2.Rows[19].Cells[1].Value = AREA_2_FW_File.FAT_Fields.BOOT_SIZE_KB.ToString();
                gridFAT_FW_1_2.Rows[20].Cells[1].Value = AREA_2_FW_File.FAT_Fields.FAT_START_ADDR.ToString("X8");
                gridFAT_FW_1_2.Rows[21].Cells[1].Value = AREA_2_FW_File.FAT_Fields.APP_START_ADDR.ToString("X8");
                gridFAT_FW_1_2.Rows[22].Cells[1].Value = AREA_2_FW_File.FAT_Fields.FAT_STOP_ADDR.ToString("X8");
                gridFAT_FW_1_2.Rows[23].Cells[1].Value = AREA_2_FW_File.FAT_Fields.APP_STOP_ADDR.ToString("X8");
                gridFAT_FW_1_2.Rows[24].Cells[1].Value = ((char)AREA_2_FW_File.FAT_Fields.DEVICE_IMPLEMENTATION_ID).ToString();
                gridFAT_FW_1_2.Rows[25].Cells[1].Value = AREA_2_FW_File.FAT_Fields.DEVICE_IMPLEMENTATION_NUM.ToString();
                gridFAT_FW_1_2.Rows[36].Cells[1].Value = AREA_2_FW_File.FAT_Fields.CYPHERED_APP_HASH_TYPE.ToString();

                myHexStr = "";
                for (int i = 0; i < 20; i++)
                {
                    myHexStr += AREA_2_FW_File.FAT_Fields.CYPHERED_APP_HASH[i].ToString("X2");
                    if (i < 19)
                    {
                        myHexStr += ",";
                    }
                }

                gridFAT_FW_1_2.Rows[37].Cells[1].Value = myHexStr;
                gridFAT_FW_1_2.Rows[38].Cells[1].Value = AREA_2_FW_File.FAT_Fields.FAT_CRC_16[0].ToString("X2") + ", " +
                                                         AREA_2_FW_File.FAT_Fields.FAT_CRC_16[1].ToString("X2");


            }
            else
            {

                for (int i = 0; i < AuroraBoot.FAT_TABLE.Rows.Count; i++)
                {
                    this.gridFAT_FW_1_2.Rows[i+1].Cells[0].Style.BackColor = Color.White;
                    this.gridFAT_FW_1_2.Rows[i+1].Cells[0].Style.SelectionBackColor = Color.White;
                    this.gridFAT_FW_1_2.Rows[i+1].Cells[0].Value = (string)AuroraBoot.FAT_TABLE.Rows[i]["LABEL"];
                    this.gridFAT_FW_1_2.Rows[i+1].Cells[0].ReadOnly = true;
                    this.gridFAT_FW_1_2.Rows[i+1].Cells[1].Style.BackColor = Color.White;
                    this.gridFAT_FW_1_2.Rows[i+1].Cells[1].Style.SelectionBackColor = Color.White;
                    this.gridFAT_FW_1_2.Rows[i+1].Cells[1].Value = "???";
                    this.gridFAT_FW_1_2.Rows[i+1].Cells[1].ReadOnly = true;
                }
            }
            textFAT_AREA.Visible = true;
            gridFAT_FW_1_2.Visible = true;

        }

        /// <summary>
        /// Reads the FAT from the connected unit's external flash over the serial link and shows it
        /// in gridMyFAT_Read. The unit is moved into service and fast RS485 mode and the port or
        /// converter to 115200 bps, the 512 bytes are read in four blocks, and then the same steps
        /// are undone in reverse. A failure before the mode changes returns at once; a failure
        /// during the read jumps to HOPSEXIT so the restore still runs.
        /// </summary>
        private void butReadMyFAT_Click(object sender, EventArgs e)
        {
            // Receives the four 128-byte blocks in address order; its size must equal the read
            // loop's end value.
            byte[] tmp_Fat = new byte[512];
            int i, j;
            // Set when the unit answers with a short serial number and is taken to be in boot mode
            // already. In that case no service-mode or fast-mode change is sent, and none is
            // undone at the end.
            bool StayInServiceMode = false;
            // Filled by AuroraBoot.GetApplicationInfoFromFAT through ref once the read succeeds.
            AuroraFW_FILE MyFat = new AuroraFW_FILE();

            // Cleared first so any early return leaves it false. It becomes true only after all
            // 512 bytes are read, whatever the checksum turns out to be.
            IsOk_ReadMyFAT = false;

            textCmdLog.Clear();

            // Hidden until the end of the handler, so an early return leaves them hidden and the
            // checksum icon is only seen after a full run.
            this.picFW_My_Crc.Visible = false;
            this.labelFW_My_Crc.Visible = false;

            textCmdLog.Text += "- Checking if it is a new INTERCOM node... ";
            bool DropNotRespIntError;
            // The intercom node check is skipped when the MCU row's ID_char is 'C'. Otherwise the
            // call sets the node as target and reports through its return code: 0x00 and 0x01 let
            // the read continue, and 0x03 returns before any mode has been changed, so nothing
            // needs restoring.
            if ((char)MyMCU_Row["ID_char"] != 'C')
            {
                byte ErrName;
                DropNotRespIntError = false;

                ErrName = SetValues.ucFindNewIntercomNode_and_SetAsTarget(MyAddr, (char)(MyMCU_Row["ID_char"]), ref DropNotRespIntError);
                switch (ErrName)
                {
                    case 0x00:
                        textCmdLog.Text += "OK (new node)";
                        break;

                    case 0x01:
                        textCmdLog.Text += "OK (old node)";
                        break;

                    case 0x03:
                        textCmdLog.Text += "FAILED! (new node but maybe not present)";
                        return;
                }

            }

            textCmdLog.Text += "\r\n- Get unit SN... ";
            // DoEvents lets the log text repaint before the blocking serial request. It also lets
            // other UI events run while this handler is still active.
            Application.DoEvents();
            
            string MyUnitSnStr;
            // The serial number serves both as the boot-mode test and as the argument that
            // service-mode entry and exit need.
            MyUnitSnStr = GetValues.RequestInverterStringData(MyAddr, GetValues.AuroraStringData.SN, false);
            // An empty answer counts as a failure, and the handler returns before anything has
            // been changed on the unit.
            if (MyUnitSnStr == "")
            {
                textCmdLog.Text += "FAILED!";
                return;
            }
            else if (MyUnitSnStr.Length < 6)
            {
                // A serial number under six characters is read as the unit already being in boot
                // mode. For example, a 3-character reply sets StayInServiceMode and goes straight
                // to the baud change.
                StayInServiceMode = true;
                textCmdLog.Text += "already in BOOT mode!";
            }
            else
            {
                textCmdLog.Text += "OK (SN: " + MyUnitSnStr + ")";


                textCmdLog.Text += "\r\n- Set unit in service-mode... ";
                Application.DoEvents();
                // If service mode cannot be set the handler returns; the unit's RS485 mode has not
                // been changed yet.
                if (SetValues.UnitServiceMode(MyAddr, MyUnitSnStr, true) == false)
                {
                    textCmdLog.Text += "FAILED!";
                    return;
                }

                textCmdLog.Text += "OK";

                textCmdLog.Text += "\r\n- Switch to FAST mode... OK";
                Application.DoEvents();
                // Data byte 1 asks the unit for fast RS485 mode, and the log reports OK without
                // checking the reply. Byte 0 sent at HOPSEXIT sets it back.
                TX_DataBuffer[0] = 1;
                TXRX.SendAuroraMessage(MyAddr, AuroraCommands.CHANGE_RS485_MODE, TX_DataBuffer, true, 1);


            }


            // With the converter option the converter itself is switched to 115200 bps in
            // programming mode. Without it, the local port's baud rate and serial mode are changed
            // directly.
            if (radioUseAuroraConverter.Checked == true)
            {
                textCmdLog.Text += "\r\n- (AURORA CONVERTER) Configuring converter to FAST mode (TXB = 132 - baud = 115200 bps)... ";
                Application.DoEvents();
                if (AuroraConverter.SetConverter(132, AuroraPort.BaudRate, 115200, SerialModes.PROGRAMMING) == false)
                {
                    textCmdLog.Text += "FAILED!";
                    // The unit is already in service and fast mode: put it back, as the exit path below does.
                    if (StayInServiceMode == false)
                    {
                        TX_DataBuffer[0] = 0;
                        TXRX.SendAuroraMessage(MyAddr, AuroraCommands.CHANGE_RS485_MODE, TX_DataBuffer, true, 3);
                        AuroraConverter.SetConverter(10, AuroraPort.BaudRate, 19200, SerialModes.NORMAL);
                        SetValues.UnitServiceMode(MyAddr, MyUnitSnStr, false);
                    }
                    return;
                }

                textCmdLog.Text += "OK";
            }
            else
            {
                // SET RS485 PARAMETERS 115200 bps
                AuroraPort.BaudRate = 115200;

                // Change serial mode for fast download
                PortConf.ChangeSerialMode(SerialModes.PROGRAMMING);

                // Update status bar label
                AuroraLog.StatusLabel.Text = "Working on " + AuroraPort.PortName + " at " + AuroraPort.BaudRate.ToString() + "bps...";
            }

           
            textCmdLog.Text += "\r\n- Read FAT... ";
            Application.DoEvents();

            // Read tmp (512 bytes)
            for (i = 0; i < 512; i += 128)
            {
                // Each request carries the flash ID, a 16-bit byte offset sent low byte first, a
                // zero byte and the MCU ID character. The loop sends offsets 0, 128, 256 and 384;
                // for 384 the offset bytes are 0x80 and 0x01.
                TX_DataBuffer[0] = (byte)MyMCU_Row["EXT_FLASH_ID"];
                TX_DataBuffer[1] = (byte)(i);
                TX_DataBuffer[2] = (byte)(i >> 8);
                TX_DataBuffer[3] = 0x00;
                TX_DataBuffer[4] = (byte)((char)(MyMCU_Row["ID_char"]));

                // Any reply other than COMM_OK jumps to HOPSEXIT so that fast mode, port speed and
                // service mode are still restored. tmp_Fat is then not parsed and IsOk_ReadMyFAT
                // stays false.
                if (TXRX.SendAuroraMessage(MyAddr, AuroraCommands.READ_PROGRAM_FLASH_FAT, TX_DataBuffer, true, 1) != SerialCommStates.COMM_OK)
                {
                    textCmdLog.Text += "FAILED!";
                    goto HOPSEXIT;
                }

                // The block payload is taken from RX_Buffer starting at index 2, so reply bytes 0
                // and 1 are not part of the FAT. Block i lands at tmp_Fat[i..i+127].
                for (j = 0; j < 128; j++)
                {
                    tmp_Fat[i + j] = RX_Buffer[2 + j];
                }
            }

            textCmdLog.Text += "OK";
            IsOk_ReadMyFAT = true;

            // Parses the 512 bytes into MyFat, including IsFatChecksumOk, which selects the branch
            // below.
            AuroraBoot.GetApplicationInfoFromFAT(tmp_Fat, ref MyFat);

            if (MyFat.IsFatChecksumOk == true)
            {
                this.picFW_My_Crc.BackgroundImage = Properties.Resources.about;
                this.labelFW_My_Crc.Text = "FAT checksum OK";

                // Uses the same row mapping as the area grids, so row n means the same field in
                // all of them.
                gridMyFAT_Read.Rows[1].Cells[1].Value = MyFat.FAT_Fields.FAT_TYPE.ToString();
                gridMyFAT_Read.Rows[2].Cells[1].Value = MyFat.FAT_Fields.PRIORITY.ToString();
                gridMyFAT_Read.Rows[3].Cells[1].Value = MyFat.FAT_Fields.APP_NAME;
                gridMyFAT_Read.Rows[4].Cells[1].Value = MyFat.FAT_Fields.APP_FW_VERSION;
                gridMyFAT_Read.Rows[5].Cells[1].Value = MyFat.FAT_Fields.CLEAR_APP_HASH_TYPE.ToString();
                // The clear hash row is blanked here rather than filled, as are rows 13 and 37 for
                // the random number and the ciphered hash.
                gridMyFAT_Read.Rows[6].Cells[1].Value = "";
                gridMyFAT_Read.Rows[7].Cells[1].Value = MyFat.FAT_Fields.APP_DATE_TIME.Day.ToString("00") + "/" + MyFat.FAT_Fields.APP_DATE_TIME.Month.ToString("00") + "/" + MyFat.FAT_Fields.APP_DATE_TIME.Year.ToString("0000");
                gridMyFAT_Read.Rows[8].Cells[1].Value = MyFat.FAT_Fields.PAGE_COUNT.ToString();
                gridMyFAT_Read.Rows[9].Cells[1].Value = MyFat.FAT_Fields.PRODUCT_LEVEL_CODE;
                gridMyFAT_Read.Rows[10].Cells[1].Value = MyFat.FAT_Fields.ORACLE_PN;

                gridMyFAT_Read.Rows[11].Cells[1].Value = MyFat.FAT_Fields.APP_HW_KEY[0].ToString("X2") + ", " +
                                                          MyFat.FAT_Fields.APP_HW_KEY[1].ToString("X2") + ", " +
                                                          MyFat.FAT_Fields.APP_HW_KEY[2].ToString("X2") + ", " +
                                                          MyFat.FAT_Fields.APP_HW_KEY[3].ToString("X2") + ", " +
                                                          (char)MyFat.FAT_Fields.APP_HW_KEY[4] + ", " +
                                                          (char)MyFat.FAT_Fields.APP_HW_KEY[5] + ", " +
                                                          (char)MyFat.FAT_Fields.APP_HW_KEY[6] + ", " +
                                                          (char)MyFat.FAT_Fields.APP_HW_KEY[7];

                gridMyFAT_Read.Rows[12].Cells[1].Value = MyFat.FAT_Fields.MASTER_KEY.ToString();
                gridMyFAT_Read.Rows[13].Cells[1].Value = "";
                gridMyFAT_Read.Rows[14].Cells[1].Value = MyFat.FAT_Fields.INTERNAL_STATUS.ToString();
                gridMyFAT_Read.Rows[15].Cells[1].Value = MyFat.FAT_Fields.CYPHER_TYPE.ToString();
                gridMyFAT_Read.Rows[16].Cells[1].Value = MyFat.FAT_Fields.APP_DATE_TIME.Hour.ToString("00") + ":" + MyFat.FAT_Fields.APP_DATE_TIME.Minute.ToString("00") + ":" + MyFat.FAT_Fields.APP_DATE_TIME.Second.ToString("00");
                gridMyFAT_Read.Rows[17].Cells[1].Value = MyFat.FAT_Fields.APP_CRC_16[0].ToString("X2") + ", " +
                                                          MyFat.FAT_Fields.APP_CRC_16[1].ToString("X2");
                gridMyFAT_Read.Rows[18].Cells[1].Value = ((char)MyFat.FAT_Fields.TARGET_PLATFORM).ToString();
                gridMyFAT_Read.Rows[19].Cells[1].Value = MyFat.FAT_Fields.BOOT_SIZE_KB.ToString();
                gridMyFAT_Read.Rows[20].Cells[1].Value = MyFat.FAT_Fields.FAT_START_ADDR.ToString("X8");
                gridMyFAT_Read.Rows[21].Cells[1].Value = MyFat.FAT_Fields.APP_START_ADDR.ToString("X8");
                gridMyFAT_Read.Rows[22].Cells[1].Value = MyFat.FAT_Fields.FAT_STOP_ADDR.ToString("X8");
                gridMyFAT_Read.Rows[23].Cells[1].Value = MyFat.FAT_Fields.APP_STOP_ADDR.ToString("X8");
                gridMyFAT_Read.Rows[24].Cells[1].Value = ((char)MyFat.FAT_Fields.DEVICE_IMPLEMENTATION_ID).ToString();
                gridMyFAT_Read.Rows[25].Cells[1].Value = MyFat.FAT_Fields.DEVICE_IMPLEMENTATION_NUM.ToString();

                // Rows 30 to 35 are filled only for the unit's own FAT; the area handlers leave
                // them alone.
                gridMyFAT_Read.Rows[30].Cells[1].Value = MyFat.FAT_Fields.PAGE_SIZE_B.ToString();
                gridMyFAT_Read.Rows[31].Cells[1].Value = MyFat.FAT_Fields.APP_UPDATE_VERSION;
                // The four memory-map version bytes are shown as decimal numbers, not hex.
                gridMyFAT_Read.Rows[32].Cells[1].Value = MyFat.FAT_Fields.TARGET_MEMORY_MAP_VERSION[0].ToString() + ", " +
                                                         MyFat.FAT_Fields.TARGET_MEMORY_MAP_VERSION[1].ToString() + ", " +
                                                         MyFat.FAT_Fields.TARGET_MEMORY_MAP_VERSION[2].ToString() + ", " +
                                                         MyFat.FAT_Fields.TARGET_MEMORY_MAP_VERSION[3].ToString();
                gridMyFAT_Read.Rows[33].Cells[1].Value = ((char)MyFat.FAT_Fields.TARGET_MEMORY_OWNER_DEVICE_ID).ToString();
                gridMyFAT_Read.Rows[34].Cells[1].Value = MyFat.FAT_Fields.TARGET_MEMORY_START_ADDRESS.ToString("X8");
                gridMyFAT_Read.Rows[35].Cells[1].Value = MyFat.FAT_Fields.TARGET_MEMORY_BACKUP_ADDRESS.ToString("X8");

                gridMyFAT_Read.Rows[36].Cells[1].Value = MyFat.FAT_Fields.CYPHERED_APP_HASH_TYPE.ToString();
                gridMyFAT_Read.Rows[37].Cells[1].Value = "";
                gridMyFAT_Read.Rows[38].Cells[1].Value = MyFat.FAT_Fields.FAT_CRC_16[0].ToString("X2") + ", " +
                                                         MyFat.FAT_Fields.FAT_CRC_16[1].ToString("X2");


            }
            else
            {
                // Bad checksum: the value rows from row 1 on are set to "???". The stored FAT CRC
                // is then written over row 38, so the bytes behind the failed check remain
                // visible.
                for (i = 1; i < gridFAT_Read.Rows.Count; i++)
                {
                    gridMyFAT_Read.Rows[i].Cells[1].Value = "???";
                }

                gridMyFAT_Read.Rows[38].Cells[1].Value = MyFat.FAT_Fields.FAT_CRC_16[0].ToString("X2") + ", " +
                                                         MyFat.FAT_Fields.FAT_CRC_16[1].ToString("X2");

                this.picFW_My_Crc.BackgroundImage = Properties.Resources.cancel;
                this.labelFW_My_Crc.Text = "Bad FAT checksum";

            }

        // Reached by normal flow and by the read-failure goto. It undoes the setup in reverse
        // order: RS485 mode first, then port or converter speed, then service mode.
        HOPSEXIT:

            if (StayInServiceMode == false)
            {
                // The unit is sent back to normal RS485 mode before the host side slows down,
                // while both still talk at the fast speed. The log prints OK without checking the
                // reply.
                textCmdLog.Text += "\r\n- Switch to NORMAL mode... OK";
                Application.DoEvents();
                TX_DataBuffer[0] = 0;
                TXRX.SendAuroraMessage(MyAddr, AuroraCommands.CHANGE_RS485_MODE, TX_DataBuffer, true, 3);
            }


            if (radioUseAuroraConverter.Checked == true)
            {
                textCmdLog.Text += "\r\n- (AURORA CONVERTER) Configuring converter to NORMAL mode (TXB = 10 - baud = 19200 bps)... ";
                Application.DoEvents();
                // If the converter cannot be reset, the handler returns before the service-mode
                // exit and the checksum icon stays hidden.
                if (AuroraConverter.SetConverter(10, AuroraPort.BaudRate, 19200, SerialModes.NORMAL) == false)
                {
                    textCmdLog.Text += "FAILED!";
                    return;
                }

                textCmdLog.Text += "OK";

            }
            else
            {
                // Direct port path: restores 19200 bps and normal serial mode, mirroring the setup
                // branch.
                AuroraPort.BaudRate = 19200;

                // Change serial mode back to normal
                PortConf.ChangeSerialMode(SerialModes.NORMAL);

                // Update status bar label
                AuroraLog.StatusLabel.Text = "Working on " + AuroraPort.PortName + " at " + AuroraPort.BaudRate.ToString() + "bps...";
            }

            if (StayInServiceMode == false)
            {
                textCmdLog.Text += "\r\n- Exit from service-mode... OK";
                Application.DoEvents();

                // Skipped when the unit was found in boot mode, since service mode was never
                // entered here; the call's result is not checked.
                SetValues.UnitServiceMode(MyAddr, MyUnitSnStr, false); //this is optional
            }

            // Shown only when the handler reaches its end.
            this.picFW_My_Crc.Visible = true;
            this.labelFW_My_Crc.Visible = true;

        }

    }
}
