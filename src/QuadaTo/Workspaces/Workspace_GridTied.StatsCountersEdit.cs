/*
 * Handlers for two list views: a statistics-counters list that can be polled, edited and written
 * back to the selected unit, and an ENE buffer list that is edited and graphed. The monitoring
 * button starts a timer whose ticks call RefreshStatsCounters. Editing a counter row normalises
 * its text and marks the row red. The Write button puts the unit in service mode and sends one
 * command-108 message per chosen row, stopping at the first failure. It then sends an optional
 * EEPROM message, clears the red marks and leaves service mode. Edits to ENE buffer rows redraw a
 * graph that plots read and write values scaled down by 1000.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using ClosedXML.Excel;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using QuadaTo;
using QuadaTo.Properties;
using RenviLin;

namespace QuadaTo.Workspaces
{
	public partial class Workspace_GridTied : UserControl
    {
		/// <summary>
		/// Toggles counter polling: the timer's Enabled state alone decides whether this click
		/// starts or stops monitoring.
		/// </summary>
		private void butStatsCounters_Monitoring_Click(object sender, EventArgs e)
		{
			// Starting disables Refresh, Write and Clear so that manual reads, writes and mark
			// changes cannot run while the timer is polling the unit.
			if (!this.timerStatsCountersMonitoring.Enabled)
			{
				this.butStatsCounters_Monitoring.BackgroundImage = Resources.monitoring_pause;
				this.butStatsCounters_Refresh.Enabled = false;
				this.butStatsCounters_Write.Enabled = false;
				this.butStatsCounters_ClearChecked.Enabled = false;
				this.timerStatsCountersMonitoring.Enabled = true;
				this.MonitoringBar.Start();
				// Runs one tick at once so the list updates immediately rather than after the
				// first full timer interval; the tick handler ignores both arguments, so passing
				// null is harmless.
				this.timerStatsCountersMonitoring_Tick(this.timerStatsCountersMonitoring, null);
				return;
			}
			// Stopping resets the progress bar to 0 and re-enables the three buttons that starting
			// disabled.
			this.timerStatsCountersMonitoring.Enabled = false;
			this.MonitoringBar.Stop();
			this.MonitoringBar.Perc = 0;
			this.butStatsCounters_Monitoring.BackgroundImage = Resources.monitoring_play;
			this.butStatsCounters_Refresh.Enabled = true;
			this.butStatsCounters_Write.Enabled = true;
			this.butStatsCounters_ClearChecked.Enabled = true;
			// This flag is cleared whenever monitoring is stopped from this button.
			this.RestoreStatsMonitoringTimer = false;
		}

		/// <summary>
		/// Each timer tick reads the counters again, but only while this control is attached to a
		/// parent; a detached control skips the read and the timer keeps running.
		/// </summary>
		private void timerStatsCountersMonitoring_Tick(object sender, EventArgs e)
		{
			if (base.Parent != null)
			{
				this.RefreshStatsCounters();
			}
		}

		private void listStatsCounters_DoubleClick(object sender, EventArgs e)
		{
			// Rows 14, 16 and 17 cannot be edited this way. The Write handler never sends rows 14,
			// 16 or 17 either.
			if (this.listStatsCounters.SelectedItems.Count > 0 && this.listStatsCounters.SelectedItems[0].Index != 14 && this.listStatsCounters.SelectedItems[0].Index != 16 && this.listStatsCounters.SelectedItems[0].Index != 17)
			{
				this.listStatsCounters.SelectedItems[0].BeginEdit();
				// Red marks the row as edited, and Write uses that mark when "write checked" is
				// on. The mark is set before the edit finishes, so a row whose edit is cancelled
				// with Escape or fails to parse stays red until cleared.
				this.listStatsCounters.SelectedItems[0].BackColor = Color.Red;
			}
		}

		/// <summary>
		/// Validates an edited counter by parsing it with the type its row is written as. Row 13 is
		/// 16-bit, rows 6 and 7 are float, and every other row is a 32-bit unsigned integer.
		/// </summary>
		private void listStatsCounters_AfterLabelEdit(object sender, LabelEditEventArgs e)
		{
			try
			{
				// The label is null when the user cancels the edit, and then the row text is left
				// untouched.
				if (e.Label != null)
				{
					// For every row, the edit is cancelled, and the text is replaced by
					// the parsed number. This normalises input such as "007" to "7". Text that
					// fails to parse or is out of range throws, the empty catch swallows it, and
					// the old text is kept.
					if (e.Item == 13)
					{
						e.CancelEdit = true;
						// Accepts only 0..65535, so "70000" or "-1" throws and is swallowed below.
						ushort shortValue = Convert.ToUInt16(e.Label);
						this.listStatsCounters.Items[e.Item].Text = shortValue.ToString();
					}
					else if (e.Item == 6 || e.Item == 7)
					{
						e.CancelEdit = true;
						// Parsed with the current culture; "R" formatting gives round-trip text,
						// so the value sent by Write is the value that was parsed here.
						float floatValue = Convert.ToSingle(e.Label);
						this.listStatsCounters.Items[e.Item].Text = floatValue.ToString("R");
					}
					else
					{
						e.CancelEdit = true;
						// Accepts 0..4294967295; negative or non-numeric input throws and the old
						// text is kept.
						uint counterValue = Convert.ToUInt32(e.Label);
						this.listStatsCounters.Items[e.Item].Text = counterValue.ToString();
					}
				}
			}
			catch
			{
			}
			// Columns are resized after every edit, including edits that failed to parse.
			ResizeListViewColumns(this.listStatsCounters);
		}

		/// <summary>
		/// Writes the edited counters to the selected unit. Every message reuses the shared
		/// TX_DataBuffer: byte 0 selects the entry and bytes 2..5 hold the value. Byte 1 is set
		/// once and never overwritten later in this method.
		/// </summary>
		private void butStatsCounters_Write_Click(object sender, EventArgs e)
		{
			// Service mode is switched on for the unit's address and serial number; the matching
			// switch-off comes after both the success and error branches below.
			RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)Workspace_GridTied.UnitSelection.UnitRow["Address"], (string)Workspace_GridTied.UnitSelection.UnitRow["SN"], true);
			// Finds the enum member whose name equals the combo selection and uses its value as
			// the base entry for rows 0..7. If nothing matches, the base stays 0. The unboxing
			// cast requires the enum's underlying type to be byte.
			byte slotOffset = 0;
			string[] slotNames = Enum.GetNames(typeof(Workspace_GridTied.STATISTICS_COUNTERS_Cmd_108));
			Array slotValues = Enum.GetValues(typeof(Workspace_GridTied.STATISTICS_COUNTERS_Cmd_108));
			for (int i = 0; i < slotNames.Length; i++)
			{
				if (slotNames[i] == (string)this.comboStatistics_Counters_SlotSelection.SelectedItem)
				{
					slotOffset = (byte)slotValues.GetValue(i);
					break;
				}
			}
			// The first message sends entry 19 with byte 1 set to 1 and a zero value. If it fails,
			// an error is shown and none of the counter writes or the EEPROM step run.
			RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = 1;
			RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 19;
			RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = 0;
			RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = 0;
			RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = 0;
			RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = 0;
			// A message counts as successful only when the transfer returns COMM_OK and the first
			// reply byte is 0.
			if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)Workspace_GridTied.UnitSelection.UnitRow["Address"], 108, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
			{
				MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				// Every later step tests writeOk first, so the first failed message skips all
				// remaining rows, the EEPROM step and the clearing of the red marks.
				bool writeOk = true;
				// A row is sent only when "write RAM" is checked. With "write checked" also on,
				// only red (edited) rows are sent; otherwise every listed row is sent.
				if (writeOk && this.checkStatsCounters_WriteRAM.Checked && (!this.checkStatsCounters_WriteChecked.Checked || this.listStatsCounters.Items[0].BackColor == Color.Red))
				{
					// Rows 0..7 use entry base + row index; with a base of 20, row 3 goes to entry
					// 23. The byte cast wraps sums above 255.
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = slotOffset;
					// If the row text is not a valid unsigned integer, the exception leaves this
					// handler and the unit stays in service mode.
					uint counterValue = Convert.ToUInt32(this.listStatsCounters.Items[0].Text);
					// The value is stored big-endian in bytes 2..5: 0x12345678 becomes [2]=0x12,
					// [3]=0x34, [4]=0x56, [5]=0x78.
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = (byte)counterValue;
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = (byte)(counterValue >> 8);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = (byte)(counterValue >> 16);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = (byte)(counterValue >> 24);
					if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)Workspace_GridTied.UnitSelection.UnitRow["Address"], 108, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
					{
						MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						writeOk = false;
					}
				}
				if (writeOk && this.checkStatsCounters_WriteRAM.Checked && (!this.checkStatsCounters_WriteChecked.Checked || this.listStatsCounters.Items[1].BackColor == Color.Red))
				{
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = (byte)(1 + slotOffset);
					uint counterValue = Convert.ToUInt32(this.listStatsCounters.Items[1].Text);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = (byte)counterValue;
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = (byte)(counterValue >> 8);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = (byte)(counterValue >> 16);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = (byte)(counterValue >> 24);
					if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)Workspace_GridTied.UnitSelection.UnitRow["Address"], 108, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
					{
						MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						writeOk = false;
					}
				}
				if (writeOk && this.checkStatsCounters_WriteRAM.Checked && (!this.checkStatsCounters_WriteChecked.Checked || this.listStatsCounters.Items[2].BackColor == Color.Red))
				{
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = (byte)(2 + slotOffset);
					uint counterValue = Convert.ToUInt32(this.listStatsCounters.Items[2].Text);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = (byte)counterValue;
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = (byte)(counterValue >> 8);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = (byte)(counterValue >> 16);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = (byte)(counterValue >> 24);
					if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)Workspace_GridTied.UnitSelection.UnitRow["Address"], 108, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
					{
						MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						writeOk = false;
					}
				}
				if (writeOk && this.checkStatsCounters_WriteRAM.Checked && (!this.checkStatsCounters_WriteChecked.Checked || this.listStatsCounters.Items[3].BackColor == Color.Red))
				{
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = (byte)(3 + slotOffset);
					uint counterValue = Convert.ToUInt32(this.listStatsCounters.Items[3].Text);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = (byte)counterValue;
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = (byte)(counterValue >> 8);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = (byte)(counterValue >> 16);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = (byte)(counterValue >> 24);
					if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)Workspace_GridTied.UnitSelection.UnitRow["Address"], 108, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
					{
						MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						writeOk = false;
					}
				}
				if (writeOk && this.checkStatsCounters_WriteRAM.Checked && (!this.checkStatsCounters_WriteChecked.Checked || this.listStatsCounters.Items[4].BackColor == Color.Red))
				{
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = (byte)(4 + slotOffset);
					uint counterValue = Convert.ToUInt32(this.listStatsCounters.Items[4].Text);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = (byte)counterValue;
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = (byte)(counterValue >> 8);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = (byte)(counterValue >> 16);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = (byte)(counterValue >> 24);
					if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)Workspace_GridTied.UnitSelection.UnitRow["Address"], 108, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
					{
						MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						writeOk = false;
					}
				}
				if (writeOk && this.checkStatsCounters_WriteRAM.Checked && (!this.checkStatsCounters_WriteChecked.Checked || this.listStatsCounters.Items[5].BackColor == Color.Red))
				{
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = (byte)(5 + slotOffset);
					uint counterValue = Convert.ToUInt32(this.listStatsCounters.Items[5].Text);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = (byte)counterValue;
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = (byte)(counterValue >> 8);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = (byte)(counterValue >> 16);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = (byte)(counterValue >> 24);
					if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)Workspace_GridTied.UnitSelection.UnitRow["Address"], 108, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
					{
						MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						writeOk = false;
					}
				}
				// Rows 6 and 7 carry a float and are sent as its four raw IEEE 754 bytes rather
				// than as a converted integer.
				if (writeOk && this.checkStatsCounters_WriteRAM.Checked && (!this.checkStatsCounters_WriteChecked.Checked || this.listStatsCounters.Items[6].BackColor == Color.Red))
				{
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = (byte)(6 + slotOffset);
					float floatValue = Convert.ToSingle(this.listStatsCounters.Items[6].Text);
					// BitConverter returns the host's byte order, and the loop writes byte i to
					// position 5-i. On a little-endian host, 1.0f (0x3F800000) yields
					// {00,00,80,3F}, so [2]=0x3F, [3]=0x80, [4]=0, [5]=0, the same
					// most-significant-first layout as the integers.
					byte[] floatBytes = BitConverter.GetBytes(floatValue);
					for (int i = 0; i < 4; i++)
					{
						RenviLin.Aurora.AuroraComm.TX_DataBuffer[5 - i] = floatBytes[i];
					}
					if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)Workspace_GridTied.UnitSelection.UnitRow["Address"], 108, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
					{
						MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						writeOk = false;
					}
				}
				if (writeOk && this.checkStatsCounters_WriteRAM.Checked && (!this.checkStatsCounters_WriteChecked.Checked || this.listStatsCounters.Items[7].BackColor == Color.Red))
				{
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = (byte)(7 + slotOffset);
					float floatValue = Convert.ToSingle(this.listStatsCounters.Items[7].Text);
					byte[] floatBytes = BitConverter.GetBytes(floatValue);
					for (int j = 0; j < 4; j++)
					{
						RenviLin.Aurora.AuroraComm.TX_DataBuffer[5 - j] = floatBytes[j];
					}
					if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)Workspace_GridTied.UnitSelection.UnitRow["Address"], 108, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
					{
						MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						writeOk = false;
					}
				}
				if (writeOk && this.checkStatsCounters_WriteRAM.Checked && (!this.checkStatsCounters_WriteChecked.Checked || this.listStatsCounters.Items[8].BackColor == Color.Red))
				{
					// From row 8 on, each entry number is fixed and ignores the slot base: row 8
					// goes to 9, row 9 to 11, row 10 to 43, row 11 to 44, row 12 to 12, row 13 to
					// 15 and row 15 to 17.
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 9;
					uint counterValue = Convert.ToUInt32(this.listStatsCounters.Items[8].Text);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = (byte)counterValue;
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = (byte)(counterValue >> 8);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = (byte)(counterValue >> 16);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = (byte)(counterValue >> 24);
					if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)Workspace_GridTied.UnitSelection.UnitRow["Address"], 108, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
					{
						MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						writeOk = false;
					}
				}
				if (writeOk && this.checkStatsCounters_WriteRAM.Checked && (!this.checkStatsCounters_WriteChecked.Checked || this.listStatsCounters.Items[9].BackColor == Color.Red))
				{
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 11;
					uint counterValue = Convert.ToUInt32(this.listStatsCounters.Items[9].Text);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = (byte)counterValue;
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = (byte)(counterValue >> 8);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = (byte)(counterValue >> 16);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = (byte)(counterValue >> 24);
					if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)Workspace_GridTied.UnitSelection.UnitRow["Address"], 108, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
					{
						MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						writeOk = false;
					}
				}
				if (writeOk && this.checkStatsCounters_WriteRAM.Checked && (!this.checkStatsCounters_WriteChecked.Checked || this.listStatsCounters.Items[10].BackColor == Color.Red))
				{
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 43;
					uint counterValue = Convert.ToUInt32(this.listStatsCounters.Items[10].Text);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = (byte)counterValue;
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = (byte)(counterValue >> 8);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = (byte)(counterValue >> 16);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = (byte)(counterValue >> 24);
					if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)Workspace_GridTied.UnitSelection.UnitRow["Address"], 108, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
					{
						MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						writeOk = false;
					}
				}
				if (writeOk && this.checkStatsCounters_WriteRAM.Checked && (!this.checkStatsCounters_WriteChecked.Checked || this.listStatsCounters.Items[11].BackColor == Color.Red))
				{
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 44;
					uint counterValue = Convert.ToUInt32(this.listStatsCounters.Items[11].Text);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = (byte)counterValue;
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = (byte)(counterValue >> 8);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = (byte)(counterValue >> 16);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = (byte)(counterValue >> 24);
					if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)Workspace_GridTied.UnitSelection.UnitRow["Address"], 108, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
					{
						MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						writeOk = false;
					}
				}
				if (writeOk && this.checkStatsCounters_WriteRAM.Checked && (!this.checkStatsCounters_WriteChecked.Checked || this.listStatsCounters.Items[12].BackColor == Color.Red))
				{
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 12;
					uint counterValue = Convert.ToUInt32(this.listStatsCounters.Items[12].Text);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = (byte)counterValue;
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = (byte)(counterValue >> 8);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = (byte)(counterValue >> 16);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = (byte)(counterValue >> 24);
					if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)Workspace_GridTied.UnitSelection.UnitRow["Address"], 108, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
					{
						MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						writeOk = false;
					}
				}
				if (writeOk && this.checkStatsCounters_WriteRAM.Checked && (!this.checkStatsCounters_WriteChecked.Checked || this.listStatsCounters.Items[13].BackColor == Color.Red))
				{
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 15;
					// Row 13 is limited to 16 bits when edited, but it is sent in the same
					// four-byte field, so bytes 2 and 3 are always zero.
					uint counterValue = Convert.ToUInt32(this.listStatsCounters.Items[13].Text);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = (byte)counterValue;
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = (byte)(counterValue >> 8);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = (byte)(counterValue >> 16);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = (byte)(counterValue >> 24);
					if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)Workspace_GridTied.UnitSelection.UnitRow["Address"], 108, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
					{
						MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						writeOk = false;
					}
				}
				// Row 14 has no write step, so after row 13 the sequence continues with row 15.
				if (writeOk && this.checkStatsCounters_WriteRAM.Checked && (!this.checkStatsCounters_WriteChecked.Checked || this.listStatsCounters.Items[15].BackColor == Color.Red))
				{
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 17;
					uint counterValue = Convert.ToUInt32(this.listStatsCounters.Items[15].Text);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = (byte)counterValue;
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = (byte)(counterValue >> 8);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = (byte)(counterValue >> 16);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = (byte)(counterValue >> 24);
					if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)Workspace_GridTied.UnitSelection.UnitRow["Address"], 108, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
					{
						MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						writeOk = false;
					}
				}
				// The EEPROM step depends only on its own checkbox and writeOk, so it also runs
				// when "write RAM" is unchecked.
				if (writeOk && this.checkStatsCounters_WriteEEPROM.Checked)
				{
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 19;
					// Sent to entry 19 like the first message; 1200 is 0x000004B0, so [4]=0x04,
					// [5]=0xB0 and bytes 2 and 3 are zero.
					uint eepromCommand = 1200u;
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = (byte)eepromCommand;
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = (byte)(eepromCommand >> 8);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = (byte)(eepromCommand >> 16);
					RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = (byte)(eepromCommand >> 24);
					if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)Workspace_GridTied.UnitSelection.UnitRow["Address"], 108, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
					{
						MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						writeOk = false;
					}
				}
				// Marks are cleared only when every message sent succeeded, so after a failure the
				// red rows stay marked.
				if (writeOk)
				{
					foreach (ListViewItem listViewItem in this.listStatsCounters.Items)
					{
						listViewItem.BackColor = Color.White;
					}
				}
			}
			// Leaving service mode runs whether or not a write failed, but it is not reached when
			// a row's text throws during parsing.
			RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)Workspace_GridTied.UnitSelection.UnitRow["Address"], (string)Workspace_GridTied.UnitSelection.UnitRow["SN"], false);
			// Read-back blocks the UI thread for 3000 ms before reading the counters again.
			if (this.checkStatsCounters_ReadBackValues.Checked)
			{
				Thread.Sleep(3000);
				this.RefreshStatsCounters();
			}
			// This message is shown on every path that reaches it, including after a write error
			// has already been reported.
			MessageBox.Show("Write operation complete.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Removes the edit marks only; row values are unchanged, and with "write checked" on the
		/// next Write sends no rows.
		/// </summary>
		private void butStatsCounters_ClearChecked_Click(object sender, EventArgs e)
		{
			foreach (ListViewItem listViewItem in this.listStatsCounters.Items)
			{
				listViewItem.BackColor = Color.White;
			}
		}

		/// <summary>
		/// Row 12 of the ENE buffer cannot be edited. Unlike the counters list, editing here does
		/// not mark the row.
		/// </summary>
		private void listENE_Buffer_DoubleClick(object sender, EventArgs e)
		{
			if (this.listENE_Buffer.SelectedItems.Count > 0 && this.listENE_Buffer.SelectedItems[0].Index != 12)
			{
				this.listENE_Buffer.SelectedItems[0].BeginEdit();
			}
		}

		/// <summary>
		/// Replaces the row's write value with its parsed unsigned integer and redraws the graph. A
		/// parse error, or an exception raised while redrawing, is swallowed, and the graph is then
		/// left as it was.
		/// </summary>
		private void listENE_Buffer_AfterLabelEdit(object sender, LabelEditEventArgs e)
		{
			try
			{
				if (e.Label != null)
				{
					e.CancelEdit = true;
					uint bufferValue = Convert.ToUInt32(e.Label);
					this.listENE_Buffer.Items[e.Item].Text = bufferValue.ToString();
					this.RefreshENE_BufferGraph();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Rebuilds both plots from the list. Plot 1 shows the read values in sub-item 2 and plot 0
		/// shows the write values in the item text, each divided by 1000, so 2500 is drawn as 2.5.
		/// </summary>
		private void RefreshENE_BufferGraph()
		{
			// The same two lists are filled for the read plot, cleared, and refilled for the write
			// plot.
			List<double> xValues = new List<double>();
			List<double> yValues = new List<double>();
			((XYPlot)this.graphENE_Buffer.Graph.Plots[0]).Visible = this.checkGraphWriteVAL.Checked;
			((XYPlot)this.graphENE_Buffer.Graph.Plots[1]).Visible = this.checkGraphReadVAL.Checked;
			// Read points use x = row index from 0, while write points use x = row index + 1, so
			// the two curves are drawn one step apart.
			for (int i = 0; i < this.listENE_Buffer.Items.Count; i++)
			{
				xValues.Add((double)i);
				// Non-numeric text throws here; this method has no catch, so the copy button and
				// the checkbox handler pass the exception on.
				uint readRaw = Convert.ToUInt32(this.listENE_Buffer.Items[i].SubItems[2].Text);
				double readValue = (double)readRaw;
				yValues.Add(readValue / 1000.0);
				// When read values are shown, cursor 1 moves to each red row in turn, so it ends
				// on the last red row; with no red row it stays where it was.
				if (this.checkGraphReadVAL.Checked && this.listENE_Buffer.Items[i].BackColor == Color.Red)
				{
					((XYGraph)this.graphENE_Buffer.Graph).Cursors[1].XPosition = xValues[i];
					((XYGraph)this.graphENE_Buffer.Graph).Cursors[1].YPosition = yValues[i];
				}
			}
			// Both plots are always given data; the checkboxes above only change visibility.
			this.graphENE_Buffer.Graph.Plots[1].PlotXY(xValues.ToArray(), yValues.ToArray());
			xValues.Clear();
			yValues.Clear();
			for (int j = 0; j < this.listENE_Buffer.Items.Count; j++)
			{
				xValues.Add((double)(j + 1));
				uint writeRaw = Convert.ToUInt32(this.listENE_Buffer.Items[j].Text);
				double writeValue = (double)writeRaw;
				yValues.Add(writeValue / 1000.0);
			}
			this.graphENE_Buffer.Graph.Plots[0].PlotXY(xValues.ToArray(), yValues.ToArray());
		}

		/// <summary>
		/// Copies every row's read value (sub-item 2) into its write column, then redraws so the
		/// write curve matches the read curve.
		/// </summary>
		private void butENE_BufferCopyReadVals_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < this.listENE_Buffer.Items.Count; i++)
			{
				this.listENE_Buffer.Items[i].Text = this.listENE_Buffer.Items[i].SubItems[2].Text;
			}
			this.RefreshENE_BufferGraph();
		}

		/// <summary>
		/// Redraws so that the new checkbox states decide which plots are visible and whether the
		/// read cursor is moved.
		/// </summary>
		private void checkGraphENE_BUfferVals_CheckedChanged(object sender, EventArgs e)
		{
			this.RefreshENE_BufferGraph();
		}
	}
}
