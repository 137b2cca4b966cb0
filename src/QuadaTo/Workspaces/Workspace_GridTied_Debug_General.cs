using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
// Added on 18/04/2013
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Timers;
using RenviLin;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraBoot;
using NationalInstruments.UI.WindowsForms;
using NationalInstruments.UI;
using System.Drawing.Drawing2D;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        private void Workspace_GridTied_ParentChanged(object sender, EventArgs e)
        {
            // Added on 26/03/2013
            if (ParentForm == null)
            {
                timerMonitoring.Stop();
                MyMonitor.AuroraDataLogger.FreezeMonitoringTimers();
                MonitoringBar.Stop();
                MonitoringBar.Perc = 0;
                if (b_DataLogger_IsThereADataLoggingSessionActive == true)
                {
                    buttonDataLogger_StartStopLogging_Click(null, null);
                }

                timerStatsCountersMonitoring.Stop();
                timerTemperatureDeratingGraphs_Refresh.Stop();

                if (Debug_AntiIslanding_3_Phase != null)
                    Debug_AntiIslanding_3_Phase.timerAntiIslanding_Refresh_Stop();

                if (Debug_AntiIslanding_1_Phase != null)
                    Debug_AntiIslanding_1_Phase.timerAntiIslanding_Refresh_Stop();

                timerPowerLog.Stop();
                IsRunning_PowerLog = false;

                timerDisplay_Refresh.Stop();
                timerDebug_Utility_ReadMeasure.Stop();
                timerDebug_FwUpdate.Stop();
                timerDebug_FwUpdateOnEthernetBoard.Stop();
                timerBDEW_SettingsRefresh.Stop();
                timerCosPhiMode9_Monitoring.Stop();
                timerCosPhiMode10_Monitoring.Stop();
                timerCosPhi_SetPoint.Stop();
                timerStatsReadDebug.Stop();
                timerEneDataCheck.Stop();
                timerDebug_TriggerOnAlarm.Stop();
                timerDebug_FanTest.Stop();
            }
        }

        private void dateDebugClock_ValueChanged(object sender, EventArgs e)
        {
            // Added on 26/03/2013
            textDateTimeDebugClock.Text = dateDebugClock.Value.ToLongDateString();
        }
        private void timerUpdateSystemClock_Tick(object sender, EventArgs e)
        {
            // Added on 26/03/2013
            dateDebugClock.Value = DateTime.Now;
        }
        private void radioUseSystemTime_Click(object sender, EventArgs e)
        {
            // Added on 26/03/2013
            if (radioUseSystemTime.Checked == true)
            {
                timerUpdateSystemClock.Enabled = true;
                dateDebugClock.Enabled = false;
            }
            else
            {
                timerUpdateSystemClock.Enabled = false;
                dateDebugClock.Enabled = true;
            }
        }
        private void butSetInnerClock_Click(object sender, EventArgs e)
        {
            // Added on 26/03/2013
            if (checkAdjustStatsAfterSettingTime.Checked == true)
            {
                // <V5.0.6>
                if (RenviLin.Aurora.AuroraComm.SetValues.SetUnitClock(UnitSelection.UnitRow, this.dateDebugClock.Value))
                {
                    MessageBox.Show("New time set!", "OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("Time setting error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // </V5.0.6>
            }
            else
            {
                // 26/03/2013 - NEW - COMPLETE STATS ADJUST
                // New time set through communication bus
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

                DateTime byteBuffer = dateDebugClock.Value;
                byte[] byteByte = new byte[4];
                int timeSpan = 0;
                DateTime start = new DateTime(2000, 1, 1, 0, 0, 0, 0);

                timeSpan = (int)(byteBuffer - start).TotalSeconds;
                byteByte = AuroraUtility.ConvertInt32in4B(timeSpan);

                AuroraComm.TX_DataBuffer[0] = byteByte[3];
                AuroraComm.TX_DataBuffer[1] = byteByte[2];
                AuroraComm.TX_DataBuffer[2] = byteByte[1];
                AuroraComm.TX_DataBuffer[3] = byteByte[0];

                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 45, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    if (AuroraComm.RX_Buffer[0] == 0)
                    {
                        MessageBox.Show("New time set!", "OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Time setting error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Time setting error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            }
        }
        private void butDebugReadParEEPROM_Click(object sender, EventArgs e)
        {
            // Added on 26/03/2013
            //TX BUFFER
            //TX[0] : HI EEPROM ADDRESS
            //TX[1] : LO EEPROM ADDRESS

            //RX BUFFER
            //RX[0] : Client answer. Must be 0
            //RX[1] : Don't care
            //RX[2] : EEPROM data #1
            //RX[3] : EEPROM data #2
            //RX[4] : EEPROM data #3
            //RX[5] : EEPROM data #4

            byte CmdAddr_ReadEEPROM = 0;
            if (radioParEEPROM.Checked == true)
            {
                // <V5.0.4>
                CmdAddr_ReadEEPROM = 24;		//Read data from parameters eeprom
                // </V5.0.4>
            }
            if (radioStatsEEPROM.Checked == true)
            {
                // <V5.0.4>
                CmdAddr_ReadEEPROM = 79;		//Read data from stats eeprom
                // </V5.0.4>
            }

            AuroraLog.WaitForm.DisplayWaitPanel(0, SPI_EEPROM_TOTAL_SIZE, 0, "Reading parameters EEPROM...");
            Application.DoEvents();

            int VarsIndex = 0;
            for (int address = 0;address < SPI_EEPROM_TOTAL_SIZE; address += 4)
            {
                if (VarsIndex == VARS_NUM)
                {
                    VarsIndex = 0;

                    AuroraLog.WaitForm.SetProgressBar(address);
                    Application.DoEvents();
                }
                VarsIndex += 4;

                AuroraComm.TX_DataBuffer[0] = (byte)(address >> 8);				//Hi Address byte
                AuroraComm.TX_DataBuffer[1] = (byte)(address & 0xFF);				//Lo Address byte

                bool readDone = false;
                do
                {
                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            CmdAddr_ReadEEPROM,
                                                            AuroraComm.TX_DataBuffer,
                                                            false,
                                                            3) == AuroraComm.SerialCommStates.COMM_OK)
                    {
                        if (AuroraComm.RX_Buffer[0] == 0)
                        {
                            ListViewItem myItem = listDebugParEEPROM.Items[address / 4];
                            myItem.SubItems[1].BackColor = Color.White;
                            myItem.SubItems[2].BackColor = Color.White;
                            myItem.SubItems[3].BackColor = Color.White;
                            myItem.SubItems[4].BackColor = Color.White;

                            myItem.SubItems[1].Text = "0x" + AuroraComm.RX_Buffer[2].ToString("X2");
                            myItem.SubItems[2].Text = "0x" + AuroraComm.RX_Buffer[3].ToString("X2");
                            myItem.SubItems[3].Text = "0x" + AuroraComm.RX_Buffer[4].ToString("X2");
                            myItem.SubItems[4].Text = "0x" + AuroraComm.RX_Buffer[5].ToString("X2");

                            byte[] myByte = new byte[1];
                            string myString = "";

                            if (AuroraComm.RX_Buffer[2] != 0)
                            {
                                myByte[0] = AuroraComm.RX_Buffer[2];
                                myString += Encoding.ASCII.GetString(myByte) + "  ";
                            }
                            else
                                myString += "...  ";

                            if (AuroraComm.RX_Buffer[3] != 0)
                            {
                                myByte[0] = AuroraComm.RX_Buffer[3];
                                myString += Encoding.ASCII.GetString(myByte) + "  ";
                            }
                            else
                                myString += "...  ";

                            if (AuroraComm.RX_Buffer[4] != 0)
                            {
                                myByte[0] = AuroraComm.RX_Buffer[4];
                                myString += Encoding.ASCII.GetString(myByte) + "  ";
                            }
                            else
                                myString += "...  ";

                            if (AuroraComm.RX_Buffer[5] != 0)
                            {
                                myByte[0] = AuroraComm.RX_Buffer[5];
                                myString += Encoding.ASCII.GetString(myByte);
                            }
                            else
                                myString += "...";

                            myItem.SubItems[5].Text = myString;
                            readDone = true;
                        }
                    }
                } while (AuroraComm.RX_Buffer[0] == 54);

                if (readDone == false)
                {
                    AuroraLog.WaitForm.Hide();
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            AuroraLog.WaitForm.Hide();
        }
        private void butDebugWriteMultipleParEEPROM_Click(object sender, EventArgs e)
        {
            // Added on 26/03/2013
            byte CmdAddr_EEPROMWriting = 0;
            if (radioParEEPROM.Checked == true)
            {
                CmdAddr_EEPROMWriting = 23;		//Write data in Parameter Map EEPROM
            }
            if (radioStatsEEPROM.Checked == true)
            {
                CmdAddr_EEPROMWriting = 33;		//Write data in Stats Map EEPROM
            }

            //  <V5.0.5>
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            //  </V5.0.5>

            AuroraComm.TX_DataBuffer[2] = Convert.ToByte(textEEPROM_B0.Text);
            AuroraComm.TX_DataBuffer[3] = Convert.ToByte(textEEPROM_B1.Text);
            AuroraComm.TX_DataBuffer[4] = Convert.ToByte(textEEPROM_B2.Text);
            AuroraComm.TX_DataBuffer[5] = Convert.ToByte(textEEPROM_B3.Text);

            AuroraLog.WaitForm.DisplayWaitPanel(0, SPI_EEPROM_TOTAL_SIZE, 0, "Writing 4B pattern on EEPROM...");
            Application.DoEvents();

            //Loop of writing
            int VarsIndex = 0;
            for (int address = 0; address < SPI_EEPROM_TOTAL_SIZE; address += 4)
            {
                if (VarsIndex == VARS_NUM)
                {
                    VarsIndex = 0;

                    AuroraLog.WaitForm.SetProgressBar(address);
                    Application.DoEvents();
                }
                VarsIndex += 4;

                AuroraComm.TX_DataBuffer[0] = (byte)(address >> 8);             //Hi Address byte
                AuroraComm.TX_DataBuffer[1] = (byte)(address & 0xFF);           //Lo Address byte

                bool writeDone = false;
                do
                {
                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                                CmdAddr_EEPROMWriting,
                                                                AuroraComm.TX_DataBuffer,
                                                                false,
                                                                3) == AuroraComm.SerialCommStates.COMM_OK)
                    {
                        if (AuroraComm.RX_Buffer[0] == 0)
                        {
                            writeDone = true;
                        }
                    }
                } while (AuroraComm.RX_Buffer[0] == 54);

                if (writeDone == false)
                {
                    AuroraLog.WaitForm.Hide();
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    //  <V5.0.5>
                    AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                    //  </V5.0.5>
                    return;
                }
            }

            // <V5.0.5>
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            // </V5.0.5>

            AuroraLog.WaitForm.Hide();
            listDebugParEEPROM.Visible = true;
        }
        private void NumericText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Added on 26/03/2013
            // Controls any key pressed in input text box.
            // Check validity of input. If it isn't a byte, return value to zero.
            TextBox myText = (TextBox)sender;

            if (e.KeyChar == '\r')
            {
                try
                {
                    Convert.ToByte(myText.Text);
                }
                catch
                {
                    myText.Text = "0";
                }
            }
        }
        private void NumericText_Leave(object sender, EventArgs e)
        {
            // Added on 26/03/2013
            // Controls any text box when the focus leaves that box.
            // Check validity of input. If it isn't a byte, return valu eto zero.
            TextBox myText = (TextBox)sender;

            try
            {
                Convert.ToByte(myText.Text);
            }
            catch
            {
                myText.Text = "0";
            }
        }
        private void textEEPROM_ADDR_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Added on 26/03/2013
            // Control any key pressed in Eprom address Input string.
            // Check validity of input. If it isn't an int, return value to 0.
            TextBox myText = (TextBox)sender;

            if (e.KeyChar == '\r')
            {
                try
                {
                    Convert.ToInt32(myText.Text);
                }
                catch
                {
                    myText.Text = "0";
                }
            }
        }
        private void textEEPROM_ADDR_Leave(object sender, EventArgs e)
        {
            // Added on 26/03/2013
            // Controls any text box when the focus leaves that box.
            // Check validity of input. If it isn't a number, return value to 0.
            TextBox myText = (TextBox)sender;

            try
            {
                Convert.ToInt32(myText.Text);
            }
            catch
            {
                myText.Text = "0";
            }
        }
        private void butDebugWriteSingleParEEPROM_Click(object sender, EventArgs e)
        {
            // Added on 26/03/2013
            byte CmdAddr_EEPROMWriting = 0;
            if (radioParEEPROM.Checked == true)
            {
                CmdAddr_EEPROMWriting = 23;		//Write data in Parameter Map EEPROM
            }
            if (radioStatsEEPROM.Checked == true)
            {
                CmdAddr_EEPROMWriting = 33;		//Write data in Stats Map EEPROM
            }

            //  <V5.0.5>
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            //  </V5.0.5>

            int EEPROMAddress = Convert.ToInt32(textEEPROM_ADDR.Text);

            AuroraComm.TX_DataBuffer[2] = Convert.ToByte(textEEPROM_B0.Text);
            AuroraComm.TX_DataBuffer[3] = Convert.ToByte(textEEPROM_B1.Text);
            AuroraComm.TX_DataBuffer[4] = Convert.ToByte(textEEPROM_B2.Text);
            AuroraComm.TX_DataBuffer[5] = Convert.ToByte(textEEPROM_B3.Text);

            AuroraComm.TX_DataBuffer[0] = (byte)(EEPROMAddress >> 8);           //Hi Address byte
            AuroraComm.TX_DataBuffer[1] = (byte)(EEPROMAddress & 0xFF);         //Lo Address byte

            bool writeDone = false;
            do
            {
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            CmdAddr_EEPROMWriting,
                                                            AuroraComm.TX_DataBuffer,
                                                            false,
                                                            3) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    if (AuroraComm.RX_Buffer[0] == 0)
                    {
                        writeDone = true;
                    }
                }
            } while (AuroraComm.RX_Buffer[0] == 54);

            if (writeDone == false)
            {
                MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // <V5.0.5>
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            // </V5.0.5>
        }
        private void butDebugReadSingleParEEPROM_Click(object sender, EventArgs e)
        {
            // Added on 26/03/2013
            //TX BUFFER
            //TX[0] : HI EEPROM ADDRESS
            //TX[1] : LO EEPROM ADDRESS

            //RX BUFFER
            //RX[0] : Client answer. Must be 0
            //RX[1] : Don't care
            //RX[2] : EEPROM data #1
            //RX[3] : EEPROM data #2
            //RX[4] : EEPROM data #3
            //RX[5] : EEPROM data #4
            byte[] myByte = new byte[1];
            byte CmdAddr_ReadEEPROM = 0;
            string myString = "";

            if (radioParEEPROM.Checked == true)
            {
                CmdAddr_ReadEEPROM = 24;		//Read data from parameters eeprom
            }
            if (radioStatsEEPROM.Checked == true)
            {
                CmdAddr_ReadEEPROM = 79;		//Read data from stats eeprom
            }

            int EEPROMAddress = Convert.ToInt32(textEEPROM_ADDR.Text);

            AuroraComm.TX_DataBuffer[0] = (byte)(EEPROMAddress >> 8);           //Hi Address byte
            AuroraComm.TX_DataBuffer[1] = (byte)(EEPROMAddress & 0xFF);         //Lo Address byte

            do
            {
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            CmdAddr_ReadEEPROM,
                                                            AuroraComm.TX_DataBuffer,
                                                            false,
                                                            3) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    if (AuroraComm.RX_Buffer[0] == 0)
                    {
                        int addressStep = EEPROMAddress / 4;
                        int addressOffset = EEPROMAddress - (addressStep * 4);

                        ListViewItem myItem;

                        if (addressOffset == 0)
                        {
                            myItem = listDebugParEEPROM.Items[addressStep];

                            myItem.SubItems[1].Text = "0x" + AuroraComm.RX_Buffer[2].ToString("X2");
                            myItem.SubItems[2].Text = "0x" + AuroraComm.RX_Buffer[3].ToString("X2");
                            myItem.SubItems[3].Text = "0x" + AuroraComm.RX_Buffer[4].ToString("X2");
                            myItem.SubItems[4].Text = "0x" + AuroraComm.RX_Buffer[5].ToString("X2");

                            myString = "";

                            if (AuroraComm.RX_Buffer[2] != 0)
                            {
                                myByte[0] = AuroraComm.RX_Buffer[2];
                                myString += Encoding.ASCII.GetString(myByte) + "  ";
                            }
                            else
                                myString += "...  ";

                            if (AuroraComm.RX_Buffer[3] != 0)
                            {
                                myByte[0] = AuroraComm.RX_Buffer[3];
                                myString += Encoding.ASCII.GetString(myByte) + "  ";
                            }
                            else
                                myString += "...  ";

                            if (AuroraComm.RX_Buffer[4] != 0)
                            {
                                myByte[0] = AuroraComm.RX_Buffer[4];
                                myString += Encoding.ASCII.GetString(myByte) + "  ";
                            }
                            else
                                myString += "...  ";

                            if (AuroraComm.RX_Buffer[5] != 0)
                            {
                                myByte[0] = AuroraComm.RX_Buffer[5];
                                myString += Encoding.ASCII.GetString(myByte);
                            }
                            else
                                myString += "...";

                            myItem.SubItems[5].Text = myString;
                        }
                        else
                        {
                            int AuroraCommIndex = 0;
                            myString = "";

                            myItem = listDebugParEEPROM.Items[addressStep];
                            for (int i = addressOffset; i < 4; i++)
                            {
                                myItem.SubItems[1 + i].Text = "0x" + AuroraComm.RX_Buffer[2 + AuroraCommIndex].ToString("X2");

                                if (AuroraComm.RX_Buffer[2 + AuroraCommIndex] != 0)
                                {
                                    myByte[0] = AuroraComm.RX_Buffer[2 + AuroraCommIndex];
                                    myString += Encoding.ASCII.GetString(myByte) + "  ";
                                }
                                AuroraCommIndex += 1;
                            }
                            myItem.SubItems[5].Text = myString;

                            myString = "";

                            myItem = listDebugParEEPROM.Items[addressStep + 1];
                            for (int i = 0; i < addressOffset; i++)
                            {
                                myItem.SubItems[1 + i].Text = "0x" + AuroraComm.RX_Buffer[2 + AuroraCommIndex].ToString("X2");

                                if (AuroraComm.RX_Buffer[2 + AuroraCommIndex] != 0)
                                {
                                    myByte[0] = AuroraComm.RX_Buffer[2 + AuroraCommIndex];
                                    myString += Encoding.ASCII.GetString(myByte) + "  ";
                                }
                                AuroraCommIndex += 1;
                            }
                            myItem.SubItems[5].Text = myString;
                        }
                        myItem.EnsureVisible();
                        return;
                    }
                }
            } while (AuroraComm.RX_Buffer[0] == 54);

            MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        private void radioParEEPROM_Click(object sender, EventArgs e)
        {
            // Added on 26/03/2013
            listDebugParEEPROM.Visible = false;
            listDebugParEEPROM.Items.Clear();
            for (int address = 0; address < SPI_EEPROM_TOTAL_SIZE; address += 4)
            {
                ListViewItem myItem = listDebugParEEPROM.Items.Add("0x" + address.ToString("X4"));
                myItem.UseItemStyleForSubItems = false;
                myItem.SubItems.Add("-");
                myItem.SubItems.Add("-");
                myItem.SubItems.Add("-");
                myItem.SubItems.Add("-");
                myItem.SubItems.Add("...");
            }
            listDebugParEEPROM.Visible = true;
        }
        private void checkActualWY_CheckedChanged(object sender, EventArgs e)
        {
            // Added on 26/03/2013
            CheckBox myCheck = (CheckBox)sender;

            if (myCheck == checkActualWY)
            {
                // STAT SET
                // Get numeric value of week in date format
                System.Globalization.Calendar myCal = CultureInfo.InvariantCulture.Calendar;
                int myWeek = myCal.GetWeekOfYear(DateTime.Now, CalendarWeekRule.FirstFullWeek, DayOfWeek.Sunday);

                // Get last 2 characters of year
                int myYear = myCal.GetYear(DateTime.Now);
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(myYear.ToString("D2")); sb.Remove(0, 2); string shortYear = sb.ToString();

                if (checkActualWY.Checked == true)
                {
                    //Yes
                    textSetWeek.Text = myWeek.ToString("00");

                    textSetYear.Text = shortYear;

                    textSetWeek.Enabled = false;
                    textSetYear.Enabled = false;
                }
                else
                {
                    //No
                    textSetWeek.Enabled = true;
                    textSetYear.Enabled = true;
                }
            }
            else if (myCheck == checkActualWY_Central)
            {
                // CENTRAL SET
                // Get numeric value of week in date format
                System.Globalization.Calendar myCal = CultureInfo.InvariantCulture.Calendar;
                int myWeek = myCal.GetWeekOfYear(DateTime.Now, CalendarWeekRule.FirstFullWeek, DayOfWeek.Sunday);

                // Get last 2 characters of year
                int myYear = myCal.GetYear(DateTime.Now);
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(myYear.ToString("D2")); sb.Remove(0, 2); string shortYear = sb.ToString();

                if (checkActualWY_Central.Checked == true)
                {
                    //Yes
                    textSetWeek_Central.Text = myWeek.ToString("00");

                    textSetYear_Central.Text = shortYear;

                    textSetWeek_Central.Enabled = false;
                    textSetYear_Central.Enabled = false;
                }
                else
                {
                    //No
                    textSetWeek_Central.Enabled = true;
                    textSetYear_Central.Enabled = true;
                }
            }
            else if (myCheck == checkActualWY_SysCo)
            {
                // SYSTEM CONTROLLER SET
                // Get numeric value of week in date format
                System.Globalization.Calendar myCal = CultureInfo.InvariantCulture.Calendar;
                int myWeek = myCal.GetWeekOfYear(DateTime.Now, CalendarWeekRule.FirstFullWeek, DayOfWeek.Sunday);

                // Get last 2 characters of year
                int myYear = myCal.GetYear(DateTime.Now);
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(myYear.ToString("D2")); sb.Remove(0, 2); string shortYear = sb.ToString();

                if (checkActualWY_SysCo.Checked == true)
                {
                    //Yes
                    textSetWeek_SysCo.Text = myWeek.ToString("00");
                    textSetYear_SysCo.Text = shortYear;

                    textSetWeek_SysCo.Enabled = false;
                    textSetYear_SysCo.Enabled = false;
                }
                else
                {
                    //No
                    textSetWeek_SysCo.Enabled = true;
                    textSetYear_SysCo.Enabled = true;
                }
            }
        }
        private void textSetID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Added on 26/03/2013
            TextBox myText = (TextBox)sender;

            if (e.KeyChar == '\r')
            {
                if (myText.Text.Length < myText.MaxLength)
                {
                    do
                    {
                        myText.Text += "0";
                    } while (myText.Text.Length < myText.MaxLength);
                }
                

                // Controls characters validity in SN, Week and Year text inout box
                if (myText == textSetSN || myText == textSetWeek || myText == textSetYear)
                {

                    if (StringScan.GetNumericOfString(myText.Text).Length < myText.MaxLength)
                    {
                        MessageBox.Show("SN and week/year strings have to bew written with NUMERIC characters only!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        myText.Text = "";

                        do
                        {
                            myText.Text += "0";
                        } while (myText.Text.Length < myText.MaxLength);
                    }
                }
            }
        }
        private void textSetID_Central_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Added on 26/03/2013
            TextBox myText = (TextBox)sender;

            if (e.KeyChar == '\r')
            {
                if (myText.Text.Length < myText.MaxLength)
                {
                    do
                    {
                        myText.Text += "0";
                    } while (myText.Text.Length < myText.MaxLength);
                }
                

                // Controls characters validity in SN, Week and Year text inout box
                if (myText == textSetSN_Central || myText == textSetWeek_Central || myText == textSetYear_Central)
                {

                    if (StringScan.GetNumericOfString(myText.Text).Length < myText.MaxLength)
                    {
                        MessageBox.Show("SN and week/year strings have to bew written with NUMERIC characters only!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        myText.Text = "";

                        do
                        {
                            myText.Text += "0";
                        } while (myText.Text.Length < myText.MaxLength);
                    }
                }
            }
        }
        private void textSetID_SysCo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Added on 26/03/2013
            TextBox myText = (TextBox)sender;

            if (e.KeyChar == '\r')
            {
                if (myText.Text.Length < myText.MaxLength)
                {
                    do
                    {
                        myText.Text += "0";
                    } while (myText.Text.Length < myText.MaxLength);
                }

                // Controls characters validity in SN, Week and Year text inout box
                if (myText == textSetSN_SysCo || myText == textSetWeek_SysCo || myText == textSetYear_SysCo)
                {

                    if (StringScan.GetNumericOfString(myText.Text).Length < myText.MaxLength)
                    {
                        MessageBox.Show("SN and week/year strings have to bew written with NUMERIC characters only!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        myText.Text = "";

                        do
                        {
                            myText.Text += "0";
                        } while (myText.Text.Length < myText.MaxLength);
                    }
                }
            }
        }
        private void textSetID_Leave(object sender, EventArgs e)
        {
            // Added on 26/03/2013
            TextBox myText = (TextBox)sender;

            if (myText.Text.Length < myText.MaxLength)
            {
                do
                {
                    myText.Text += "0";
                } while (myText.Text.Length < myText.MaxLength);
            }
            

            // Controls characters validity in SN, Week and Year text inout box
            if (myText == textSetSN || myText == textSetWeek || myText == textSetYear)
            {
                if (StringScan.GetNumericOfString(myText.Text).Length < myText.MaxLength)
                {
                    MessageBox.Show("SN and week/year strings have to bew written with NUMERIC characters only!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    myText.Text = "";

                    do
                    {
                        myText.Text += "0";
                    } while (myText.Text.Length < myText.MaxLength);
                }
            }
        }
        private void textSetID_SysCo_Leave(object sender, EventArgs e)
        {
            // Added on 26/03/2013
            TextBox myText = (TextBox)sender;

            if (myText.Text.Length < myText.MaxLength)
            {
                do
                {
                    myText.Text += "0";
                } while (myText.Text.Length < myText.MaxLength);
            }
            

            // Controls characters validity in SN, Week and Year text inout box
            if (myText == textSetSN_SysCo || myText == textSetWeek_SysCo || myText == textSetYear_SysCo)
            {

                if (StringScan.GetNumericOfString(myText.Text).Length < myText.MaxLength)
                {
                    MessageBox.Show("SN and week/year strings have to bew written with NUMERIC characters only!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    myText.Text = "";

                    do
                    {
                        myText.Text += "0";
                    } while (myText.Text.Length < myText.MaxLength);
                }
            }
        }
        private void textSetID_Central_Leave(object sender, EventArgs e)
        {
            // Added on 26/03/2013
            TextBox myText = (TextBox)sender;

            if (myText.Text.Length < myText.MaxLength)
            {
                do
                {
                    myText.Text += "0";
                } while (myText.Text.Length < myText.MaxLength);
            }
            

            // Controls characters validity in SN, Week and Year text inout box
            if (myText == textSetSN_Central || myText == textSetWeek_Central || myText == textSetYear_Central)
            {

                if (StringScan.GetNumericOfString(myText.Text).Length < myText.MaxLength)
                {
                    MessageBox.Show("SN and week/year strings have to bew written with NUMERIC characters only!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    myText.Text = "";

                    do
                    {
                        myText.Text += "0";
                    } while (myText.Text.Length < myText.MaxLength);
                }
            }
        }
    }
}
