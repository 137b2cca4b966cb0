/*
 * Copies EEPROM images between binary files and the selected unit over the Aurora serial link,
 * sets the unit's language code, and handles a few workspace controls. Each EEPROM transfer first
 * sends message 10 and reads the EEPROM size from the reply. It then switches the unit and the
 * link to 115200 bps programming mode, either through the converter or by reconfiguring the local
 * port. Next it moves 128-byte blocks in a loop, and afterwards it switches back to 19200 bps
 * normal mode. Every message goes through the shared AuroraComm.TX_DataBuffer and RX_Buffer, and
 * each reply is read straight after its send. Uploads run inside unit service mode and may restart
 * and rescan the unit, while the download saves its blocks only when every read succeeded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using RenviLin.Aurora;
using RenviLin.Registry;


namespace QuadaTo.Workspaces
{
	public partial class Workspace_GridTied : UserControl
	{
        private SaveFileDialog saveFileDialog_BIN;
        private OpenFileDialog openFileDialog_BIN;
        private ColorDialog colorDialog;
        private TextBox textLangCode;
        private RadioButton radioUseAuroraConverter;
        private CheckBox checkStats_RestartUnitAfterUpload;
        private CheckBox checkPars_RestartUnitAfterUpload;
        private NationalInstruments.UI.WindowsForms.Tank tankPower;
        /// <summary>
        /// Static, so every instance of this workspace reads the same selection; each handler takes
        /// the target's Address and SN from its UnitRow.
        /// </summary>
        private static AuroraData.UnitSelection UnitSelection;

        /// <summary>
        /// Writes a file to the EEPROM that is selected by a first byte of 0 in message 10, while
        /// the stats handlers send 1. Restarting afterwards depends on
        /// checkPars_RestartUnitAfterUpload.
        /// </summary>
        private void butEEPROM_Pars_Upload_Click(object sender, EventArgs e)
        {
            int tot_bytes;
            byte[] m_memory = null;
            bool complete = false;

            if (MessageBox.Show("The EEPROM upload will change basic unit settings.\r\n\r\nDo you really wish to proceed?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No) return;

            AuroraComm.TX_DataBuffer[0] = 0;
            AuroraComm.TX_DataBuffer[1] = 0;
            AuroraComm.TX_DataBuffer[2] = 0;
            AuroraComm.TX_DataBuffer[3] = 0;
            AuroraComm.TX_DataBuffer[4] = 0;
            // A transfer counts as good only when the send returns COMM_OK and the reply's first
            // byte is 0; the same test guards every block below.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 10, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                MessageBox.Show("Communication error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The size arrives little-endian in RX_Buffer[2..5]. For example, bytes 00 20 00 00
            // give 0x2000 = 8192, which the loop sends as 64 blocks of 128 bytes.
            tot_bytes = AuroraComm.RX_Buffer[5] << 24;
            tot_bytes |= AuroraComm.RX_Buffer[4] << 16;
            tot_bytes |= AuroraComm.RX_Buffer[3] << 8;
            tot_bytes |= AuroraComm.RX_Buffer[2];

            // The file is chosen after the size is known, so the two lengths can be compared
            // below.
            if (openFileDialog_BIN.ShowDialog() != DialogResult.OK)
                return;

            try
            {
                FileStream file = new FileStream(openFileDialog_BIN.FileName, FileMode.Open, FileAccess.Read);
                // The whole file is loaded into memory at once and is sized by the stream length.
                m_memory = new byte[file.Length];
                file.Read(m_memory, 0, (int)file.Length);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A size mismatch only warns. If the EEPROM is 8192 bytes and the file is 8300, only
            // the first 8192 bytes are sent, because the loop stops at tot_bytes.
            if (m_memory.Length != tot_bytes)
                if (MessageBox.Show("File size (" + m_memory.Length.ToString() + " B) is different from EEPROM size (" + tot_bytes.ToString() + " B).\r\n\r\nDo you really wish to proceed?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                    return;

            // The progress range runs from 0 to tot_bytes, and each block sets it to its start
            // offset, so the bar never shows the last block as done.
            AuroraLog.WaitForm.DisplayWaitPanel(0, tot_bytes, 0, "WRITING EEPROM");

            // Service mode is entered before programming. Every path that reaches the end leaves
            // it, either through the restart and rescan, the else branch below or the
            // converter-failure return.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // Message 1 with a first byte of 1 is sent before the link speed changes, and it is
            // paired with the same message carrying 0 once the transfer ends.
            AuroraComm.TX_DataBuffer[0] = 1;
            AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)1, AuroraComm.TX_DataBuffer, true, 3);
            if (radioUseAuroraConverter.Checked)
            {
                // If the converter cannot switch, the unit is sent message 1 with 0, the converter
                // is set back to 19200 normal mode and service mode is left before the error is
                // shown.
                if (AuroraComm.AuroraConverter.SetConverter(132, AuroraComm.AuroraPort.BaudRate, 115200, AuroraComm.SerialModes.PROGRAMMING) == false)
                {
                    AuroraComm.TX_DataBuffer[0] = 0;
                    AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)1, AuroraComm.TX_DataBuffer, true, 3);
                    AuroraComm.AuroraConverter.SetConverter(10, AuroraComm.AuroraPort.BaudRate, 19200, AuroraComm.SerialModes.NORMAL);
                    AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                    AuroraLog.WaitForm.Hide();
                    MessageBox.Show("Communication error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                // Without the converter, the local port itself is moved to 115200 bps and
                // programming mode, and the status label shows the new speed.
                AuroraComm.AuroraPort.BaudRate = 115200;
                AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.PROGRAMMING);
                AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";
            }

            // complete becomes true only once the link is set up, and a failed block clears it. If
            // tot_bytes is 0, the loop never runs and complete stays true.
            complete = true;
            for (int i = 0; i < tot_bytes; i += 128)
            {
                AuroraLog.WaitForm.SetProgressBar(i);
                // Lets the wait panel repaint and other window messages run during the blocking
                // transfer loop.
                Application.DoEvents();

                // This copies a full 128 bytes from offset i, whatever the file or EEPROM length
                // is. Bytes past the end of the file are sent as zero.
                for (int j = 0; j < 128; j++)
                    AuroraComm.TX_DataBuffer[j] = (i + j < m_memory.Length) ? m_memory[i + j] : (byte)0;
                // Unlike the download's message 11, no offset is placed in the buffer, so message
                // 12 carries only the 128 data bytes of block i.
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 12, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                {
                    MessageBox.Show("Communication error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    complete = false;
                    break;
                }
            }

            // From here the link is restored whether or not every block was written, so an error
            // mid-transfer still returns to 19200 bps.
            AuroraLog.WaitForm.Hide();


            AuroraComm.TX_DataBuffer[0] = 0;
            AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)1, AuroraComm.TX_DataBuffer, true, 3);
            if (radioUseAuroraConverter.Checked)
            {
                // A failed return to normal mode through the converter ends the handler here,
                // before the restart and the service-mode step below.
                if (AuroraComm.AuroraConverter.SetConverter(10, AuroraComm.AuroraPort.BaudRate, 19200, AuroraComm.SerialModes.NORMAL) == false)
                {
                    MessageBox.Show("Communication error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                AuroraComm.AuroraPort.BaudRate = 19200;
                AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.NORMAL);
                AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";
            }

            // A restart happens only after a full transfer with the box checked; otherwise the
            // else branch takes the unit out of service mode.
            if (complete && checkPars_RestartUnitAfterUpload.Checked)
            {
                // Message 13 goes out with whatever the buffer still holds from the last send, and
                // it allows only one retry.
                AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 13, AuroraComm.TX_DataBuffer, true, 1);
                System.Threading.Thread.Sleep(1000);

                MessageBox.Show("EEPROM upload complete.\r\n\r\nThe system will scan the RS485 line in order to read-back the new unit settings...", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);

                int max_scan = AuroraLog.MaxScanAddress;
                // MaxScanAddress is set to this unit's address only for the rescan and is put back
                // afterwards, so later scans keep their earlier limit.
                AuroraLog.MaxScanAddress = (byte)UnitSelection.UnitRow["Address"];
                MyMonitor.AuroraDataLogger.RefreshPlantStructure(true, "Aurora Plant");
                AuroraLog.MaxScanAddress = max_scan;
            }
            else
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
        }

        /// <summary>
        /// Mirrors the parameter upload, except that messages 10 and 1 both carry a first byte of 1
        /// and the restart is governed by checkStats_RestartUnitAfterUpload.
        /// </summary>
        private void butEEPROM_Stats_Upload_Click(object sender, EventArgs e)
        {
            int tot_bytes;
            byte[] m_memory = null;
            bool complete = false;

            if (MessageBox.Show("The EEPROM upload will change basic unit settings.\r\n\r\nDo you really wish to proceed?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No) return;

            AuroraComm.TX_DataBuffer[0] = 1;
            AuroraComm.TX_DataBuffer[1] = 0;
            AuroraComm.TX_DataBuffer[2] = 0;
            AuroraComm.TX_DataBuffer[3] = 0;
            AuroraComm.TX_DataBuffer[4] = 0;
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 10, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                MessageBox.Show("Communication error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Same little-endian size decode as the parameter upload, taken from RX_Buffer[2..5].
            tot_bytes = AuroraComm.RX_Buffer[5] << 24;
            tot_bytes |= AuroraComm.RX_Buffer[4] << 16;
            tot_bytes |= AuroraComm.RX_Buffer[3] << 8;
            tot_bytes |= AuroraComm.RX_Buffer[2];

            if (openFileDialog_BIN.ShowDialog() != DialogResult.OK)
                return;

            try
            {
                FileStream file = new FileStream(openFileDialog_BIN.FileName, FileMode.Open, FileAccess.Read);
                m_memory = new byte[file.Length];
                file.Read(m_memory, 0, (int)file.Length);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // As before, a mismatch only warns: a short file is padded with zeros, and a long one
            // is cut off at the EEPROM size rounded up to 128.
            if (m_memory.Length != tot_bytes)
                if (MessageBox.Show("File size (" + m_memory.Length.ToString() + " B) is different from EEPROM size (" + tot_bytes.ToString() + " B).\r\n\r\nDo you really wish to proceed?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                    return;

            AuroraLog.WaitForm.DisplayWaitPanel(0, tot_bytes, 0, "WRITING EEPROM");

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            AuroraComm.TX_DataBuffer[0] = 1;
            AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)1, AuroraComm.TX_DataBuffer, true, 3);
            if (radioUseAuroraConverter.Checked)
            {
                if (AuroraComm.AuroraConverter.SetConverter(132, AuroraComm.AuroraPort.BaudRate, 115200, AuroraComm.SerialModes.PROGRAMMING) == false)
                {
                    AuroraComm.TX_DataBuffer[0] = 0;
                    AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)1, AuroraComm.TX_DataBuffer, true, 3);
                    AuroraComm.AuroraConverter.SetConverter(10, AuroraComm.AuroraPort.BaudRate, 19200, AuroraComm.SerialModes.NORMAL);
                    AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                    AuroraLog.WaitForm.Hide();
                    MessageBox.Show("Communication error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                AuroraComm.AuroraPort.BaudRate = 115200;
                AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.PROGRAMMING);
                AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";
            }

            complete = true;
            for (int i = 0; i < tot_bytes; i += 128)
            {
                AuroraLog.WaitForm.SetProgressBar(i);
                Application.DoEvents();

                // Each block takes 128 bytes from offset i, and positions past the end of the file
                // are filled with zero.
                for (int j = 0; j < 128; j++)
                    AuroraComm.TX_DataBuffer[j] = (i + j < m_memory.Length) ? m_memory[i + j] : (byte)0;
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 12, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                {
                    MessageBox.Show("Communication error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    complete = false;
                    break;
                }
            }

            AuroraLog.WaitForm.Hide();


            AuroraComm.TX_DataBuffer[0] = 0;
            AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)1, AuroraComm.TX_DataBuffer, true, 3);
            if (radioUseAuroraConverter.Checked)
            {
                if (AuroraComm.AuroraConverter.SetConverter(10, AuroraComm.AuroraPort.BaudRate, 19200, AuroraComm.SerialModes.NORMAL) == false)
                {
                    MessageBox.Show("Communication error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                AuroraComm.AuroraPort.BaudRate = 19200;
                AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.NORMAL);
                AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";
            }

            // The restart and rescan apply only to a complete upload; any other outcome just
            // leaves service mode.
            if (complete && checkStats_RestartUnitAfterUpload.Checked)
            {
                AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 13, AuroraComm.TX_DataBuffer, true, 1);
                System.Threading.Thread.Sleep(1000);

                MessageBox.Show("EEPROM upload complete.\r\n\r\nThe system will scan the RS485 line in order to read-back the new unit settings...", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);

                int max_scan = AuroraLog.MaxScanAddress;
                AuroraLog.MaxScanAddress = (byte)UnitSelection.UnitRow["Address"];
                MyMonitor.AuroraDataLogger.RefreshPlantStructure(true, "Aurora Plant");
                AuroraLog.MaxScanAddress = max_scan;
            }
            else
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
        }

        /// <summary>
        /// Reads the EEPROM selected by a first byte of 1 block by block and offers to save it.
        /// Unlike the uploads, it asks for no confirmation and does not enter service mode.
        /// </summary>
        private void butEEPROM_Stats_Download_Click(object sender, EventArgs e)
        {
            int tot_bytes;
            List<byte> m_memory = new List<byte>();
            bool complete = false;

            AuroraComm.TX_DataBuffer[0] = 1;
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 10, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                MessageBox.Show("Communication error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The size comes from reply bytes 2 to 5, least significant first, and sets both the
            // loop bound and the progress range.
            tot_bytes = AuroraComm.RX_Buffer[5] << 24;
            tot_bytes |= AuroraComm.RX_Buffer[4] << 16;
            tot_bytes |= AuroraComm.RX_Buffer[3] << 8;
            tot_bytes |= AuroraComm.RX_Buffer[2];

            AuroraLog.WaitForm.DisplayWaitPanel(0, tot_bytes, 0, "READING EEPROM");

            AuroraComm.TX_DataBuffer[0] = 1;
            AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)1, AuroraComm.TX_DataBuffer, true, 3);
            if (radioUseAuroraConverter.Checked)
            {
                // On converter failure, the unit and converter are returned to normal mode and the
                // wait panel is closed before returning; there is no service mode to leave here.
                if (AuroraComm.AuroraConverter.SetConverter(132, AuroraComm.AuroraPort.BaudRate, 115200, AuroraComm.SerialModes.PROGRAMMING) == false)
                {
                    AuroraComm.TX_DataBuffer[0] = 0;
                    AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)1, AuroraComm.TX_DataBuffer, true, 3);
                    AuroraComm.AuroraConverter.SetConverter(10, AuroraComm.AuroraPort.BaudRate, 19200, AuroraComm.SerialModes.NORMAL);
                    AuroraLog.WaitForm.Hide();
                    MessageBox.Show("Communication error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                AuroraComm.AuroraPort.BaudRate = 115200;
                AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.PROGRAMMING);
                AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";
            }

            complete = true;
            for (int i = 0; i < tot_bytes; i += 128)
            {
                AuroraLog.WaitForm.SetProgressBar(i);
                Application.DoEvents();

                AuroraComm.TX_DataBuffer[0] = 1;
                // The block offset goes into bytes 1 to 4, least significant first. For example, i
                // = 384 = 0x180 gives 0x80, 0x01, 0x00, 0x00. Masking with 255 keeps each value
                // within Convert.ToByte's range.
                AuroraComm.TX_DataBuffer[1] = Convert.ToByte(i & 255);
                AuroraComm.TX_DataBuffer[2] = Convert.ToByte((i >> 8) & 255);
                AuroraComm.TX_DataBuffer[3] = Convert.ToByte((i >> 16) & 255);
                AuroraComm.TX_DataBuffer[4] = Convert.ToByte((i >> 24) & 255);

                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 11, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                {
                    MessageBox.Show("Communication error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    complete = false;
                    break;
                }

                // Each successful reply adds RX_Buffer[2..129], so the list grows by whole blocks.
                // A size of 200 gives two reads and a 256-byte image.
                for (int j = 0; j < 128; j++)
                    m_memory.Add(AuroraComm.RX_Buffer[2 + j]);
            }

            AuroraLog.WaitForm.Hide();


            // The link is restored even after a failed read, so the port is back at 19200 bps
            // before any save dialog appears.
            AuroraComm.TX_DataBuffer[0] = 0;
            AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)1, AuroraComm.TX_DataBuffer, true, 3);
            if (radioUseAuroraConverter.Checked)
            {
                if (AuroraComm.AuroraConverter.SetConverter(10, AuroraComm.AuroraPort.BaudRate, 19200, AuroraComm.SerialModes.NORMAL) == false)
                {
                    MessageBox.Show("Communication error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                AuroraComm.AuroraPort.BaudRate = 19200;
                AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.NORMAL);
                AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";
            }

            // A partial read is thrown away, so only a complete image is offered for saving.
            if (complete == true)
            {
                // The default file name is built from the unit's SN column, and the user can still
                // change it in the dialog.
                saveFileDialog_BIN.FileName = "SN" + (string)UnitSelection.UnitRow["SN"] + "_Statistics_EEPROM.bin";
                if (saveFileDialog_BIN.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // File.Create overwrites an existing file of the same name. A write error
                        // is reported but leaves nothing else changed.
                        FileStream file = File.Create(saveFileDialog_BIN.FileName);
                        file.Write(m_memory.ToArray(), 0, m_memory.Count);
                        file.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// The dialog opens on the tank's current fill color. Only when the user confirms is the
        /// new color applied and its Color.Name stored under Settings so it can be used again.
        /// </summary>
        private void tollChangeFillColor_Click(object sender, EventArgs e)
        {
            colorDialog.Color = tankPower.FillColor;

            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                tankPower.FillColor = colorDialog.Color;
                Registry.Write("Settings", "POWER_TANK.FillColor", colorDialog.Color.Name);
            }
        }

        /// <summary>
        /// The clock check box follows the restart box and is enabled only when a restart is
        /// chosen, so unticking the restart box also clears it.
        /// </summary>
        private void checkStats_RestartUnitAfterReset_CheckedChanged(object sender, EventArgs e)
        {
            checkSetClockAfterRest.Checked = checkStats_RestartUnitAfterReset.Checked;
            checkSetClockAfterRest.Enabled = checkStats_RestartUnitAfterReset.Checked;
        }

        private void textGridLangCode_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void textGridLangCode_Leave(object sender, EventArgs e)
        {
        }

        private void butSetGridLang_Click(object sender, EventArgs e)
        {
            // The code is parsed before service mode is entered, so text that is not a number
            // from 0 to 255 leaves the unit untouched.
            byte langCode;
            if (!byte.TryParse(textLangCode.Text, out langCode))
            {
                MessageBox.Show("Invalid language code!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Service mode brackets message 115, and both the failure branch and the success path
            // leave it before the message box appears.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            AuroraComm.TX_DataBuffer[0] = 1;
            // The language code goes in byte 1 after a first byte of 1, as a single byte that has
            // already been checked as 0 to 255.
            AuroraComm.TX_DataBuffer[1] = langCode;
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 115, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            MessageBox.Show("New language code is set.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
	}
}
