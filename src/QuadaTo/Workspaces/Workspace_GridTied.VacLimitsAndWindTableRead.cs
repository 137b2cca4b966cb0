/*
 * Handlers for a grid-tied workspace that write voltage limits and a phase mode to the selected
 * unit, read each value back, and load and edit a 16-row table in a grid. Each setter parses a
 * text box and enables service mode. It converts the real value to a raw short with
 * GetConvVarFromReal and packs that short big-endian into bytes 1 and 2 of the shared
 * TX_DataBuffer, after a parameter code in byte 0, then sends it with command 55. A write counts
 * as good only if the send returns COMM_OK and the first reply byte in RX_Buffer is 0. Service
 * mode is then disabled and the value is read back with GetParametersUsiVar. The table reader
 * makes five command-110 requests per row. The cell handlers keep at most one enable box checked
 * and grey out the rows after it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
	public partial class Workspace_GridTied : UserControl
	{
		/// <summary>
		/// Writes parameter 11 in two steps, the value and then code 112, before reading 11 back. A
		/// failure at either step disables service mode and shows an error, and no readback is
		/// done.
		/// </summary>
		private void butMIN_VAC_VL_Set_Click(object sender, EventArgs e) 
		{
			// Convert.ToSingle parses with the current culture and throws on text it cannot parse,
			// so a bad entry stops the handler before service mode is enabled.
			float MinInsertVoltage = System.Convert.ToSingle(textMIN_VAC_VL.Text);
			AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
			short MinInsertVoltageConv = GetConvVarFromReal(11, MinInsertVoltage, (byte)UnitSelection.UnitRow["TypeChar"]);
			// Packing example: a converted value of 2300 (0x08FC) gives byte 1 = 8 and byte 2 =
			// 252.
			AuroraComm.TX_DataBuffer[0] = 11;
			AuroraComm.TX_DataBuffer[1] = (byte)(MinInsertVoltageConv >> 8);
			AuroraComm.TX_DataBuffer[2] = (byte)(MinInsertVoltageConv & 255);
			// Both conditions are needed: COMM_OK covers the transport, and a nonzero RX_Buffer[0]
			// in the reply also counts as an error.
			if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
			{
				AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
				MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				// Only byte 0 is rewritten here, so bytes 1 and 2 still hold the converted value
				// from the first write when code 112 is sent.
				AuroraComm.TX_DataBuffer[0] = 112;
				if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
				{
					AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
					MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else
				{
					// Service mode is switched off before the readback, so the value shown is the
					// one the unit reports after leaving service mode.
					AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
					AuroraComm.GetValues.GetInt16Result ReadParameter = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 11);
					if (!ReadParameter.CmdOk)
					{
						textMIN_VAC_VL_Read.Text = "error";
					}
					else
					{
						// The raw short is turned back into a real value with the same code 11 and
						// shown with two decimals, or "error" if the read fails.
						float MinInsertVoltageRead = GetRealVarFromConv(11, ReadParameter.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
						textMIN_VAC_VL_Read.Text = MinInsertVoltageRead.ToString("0.00");
					}
				}
			}
		}
		
		/// <summary>
		/// Same write-then-readback pattern as the handler above, with parameter code 201 and a
		/// single write.
		/// </summary>
		private void butNOM_VAC_Set_Click(object sender, EventArgs e)
		{
			float NomVol = System.Convert.ToSingle(textNOM_VAC.Text);
			AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
			short NomVolConv = GetConvVarFromReal(201, NomVol, (byte)UnitSelection.UnitRow["TypeChar"]);
			AuroraComm.TX_DataBuffer[0] = 201;
			AuroraComm.TX_DataBuffer[1] = (byte)(NomVolConv >> 8);
			AuroraComm.TX_DataBuffer[2] = (byte)(NomVolConv & 255);
			if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
			{
				AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
				MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
				AuroraComm.GetValues.GetInt16Result ReadParameter = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 201);
				if (!ReadParameter.CmdOk)
				{
					textNOM_VAC_Read.Text = "error";
				}
				else
				{
					NomVol = GetRealVarFromConv(201, ReadParameter.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
					textNOM_VAC_Read.Text = NomVol.ToString("0.00");
				}
			}
		}
		
		/// <summary>
		/// Same write-then-readback pattern with parameter code 10 and a single write.
		/// </summary>
		private void butMAX_AVG_VAC_Set_Click(object sender, EventArgs e)
		{
			float GridAverageMaxVoltage = System.Convert.ToSingle(textMAX_AVG_VAC.Text);
			AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
			short GridAverageMaxVoltageConv = GetConvVarFromReal(10, GridAverageMaxVoltage, (byte)UnitSelection.UnitRow["TypeChar"]);
			AuroraComm.TX_DataBuffer[0] = 10;
			AuroraComm.TX_DataBuffer[1] = (byte)(GridAverageMaxVoltageConv >> 8);
			AuroraComm.TX_DataBuffer[2] = (byte)(GridAverageMaxVoltageConv & 255);
			if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
			{
				AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
				MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
				AuroraComm.GetValues.GetInt16Result ReadParameter = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 10);
				if (!ReadParameter.CmdOk)
				{
					textMAX_AVG_VAC_Read.Text = "error";
				}
				else
				{
					GridAverageMaxVoltage = GetRealVarFromConv(10, ReadParameter.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
					textMAX_AVG_VAC_Read.Text = GridAverageMaxVoltage.ToString("0.00");
				}
			}
		}
		
		/// <summary>
		/// Writes the phase mode (code 219). On success it also writes the max and min limits with
		/// codes 24 and 23, then reads 219 back. Any failed write disables service mode, shows an
		/// error and returns without a readback.
		/// </summary>
		private void butPhaseMode_Set_Click(object sender, EventArgs e)
		{
			// Both limits come from the read-back text boxes and are parsed before anything is
			// sent, so unparsable text there throws before service mode is enabled.
			float MaxVolRead = System.Convert.ToSingle(textMAX_VAC_Read.Text);
			float MinVolRead = System.Convert.ToSingle(textMIN_VAC_Read.Text);
			AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
			// The combo box index itself is the value sent. On readback, 0 is shown as SINGLE and
			// any other value as SPLIT.
			short PhaseMode = (short)comboPhaseMode.SelectedIndex;
			AuroraComm.TX_DataBuffer[0] = 219;
			AuroraComm.TX_DataBuffer[1] = (byte)(PhaseMode >> 8);
			AuroraComm.TX_DataBuffer[2] = (byte)(PhaseMode & 255);
			if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
			{
				AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
				MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				// The branch is chosen by the selected item's text, not its index, and only the
				// exact string "SPLIT" takes the halving path.
				if ((string)comboPhaseMode.SelectedItem == "SPLIT")
				{
					short MaxVolSplitConv = GetConvVarFromReal(124, MaxVolRead, (byte)UnitSelection.UnitRow["TypeChar"]);
					// Short division truncates toward zero. For example, a converted max of 4801
					// is sent as 2400. The min value below is halved the same way.
					MaxVolSplitConv /= 2;
					AuroraComm.TX_DataBuffer[0] = 24;
					AuroraComm.TX_DataBuffer[1] = (byte)(MaxVolSplitConv >> 8);
					AuroraComm.TX_DataBuffer[2] = (byte)(MaxVolSplitConv & 255);
					if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
					{
						AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
						MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					else
					{
						short MinVolSplitConv = GetConvVarFromReal(123, MinVolRead, (byte)UnitSelection.UnitRow["TypeChar"]);
						MinVolSplitConv /= 2;
						AuroraComm.TX_DataBuffer[0] = 23;
						AuroraComm.TX_DataBuffer[1] = (byte)(MinVolSplitConv >> 8);
						AuroraComm.TX_DataBuffer[2] = (byte)(MinVolSplitConv & 255);
						if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
						{
							AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
							MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
					}
				}
				else
				{
					// Any mode other than "SPLIT" sends the converted limits unchanged, in the
					// same order: max with code 24 first, then min with code 23.
					short MaxVolSingleConv = GetConvVarFromReal(124, MaxVolRead, (byte)UnitSelection.UnitRow["TypeChar"]);
					AuroraComm.TX_DataBuffer[0] = 24;
					AuroraComm.TX_DataBuffer[1] = (byte)(MaxVolSingleConv >> 8);
					AuroraComm.TX_DataBuffer[2] = (byte)(MaxVolSingleConv & 255);
					if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
					{
						AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
						MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					else
					{
						short MinVolSingleConv = GetConvVarFromReal(123, MinVolRead, (byte)UnitSelection.UnitRow["TypeChar"]);
						AuroraComm.TX_DataBuffer[0] = 23;
						AuroraComm.TX_DataBuffer[1] = (byte)(MinVolSingleConv >> 8);
						AuroraComm.TX_DataBuffer[2] = (byte)(MinVolSingleConv & 255);
						if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
						{
							AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
							MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
					}
				}
				// Reached only when the mode write and both limit writes returned COMM_OK with a
				// zero status byte. Every failure path above has already returned or skipped this
				// block.
				AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
				AuroraComm.GetValues.GetInt16Result ReadParameter = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 219);
				if (!ReadParameter.CmdOk)
				{
					textPhaseMode_Read.Text = "error";
				}
				else
				{
					PhaseMode = ReadParameter.Int16Value;
					if (PhaseMode == 0)
					{
						textPhaseMode_Read.Text = "SINGLE";
					}
					else
					{
						textPhaseMode_Read.Text = "SPLIT";
					}
				}
			}
		}
		
		private void butWIND_TABLE_Read_Click(object sender, EventArgs e)
		{
			ReadWindTableOn_DataGridView(gridWIND_TABLE);
		}
		
		/// <summary>
		/// Fills 16 rows of the wind table from the unit while a wait panel shows progress. For
		/// each row it reads four float columns and an enable flag, sets the enable check boxes,
		/// and greys and locks columns 1 and 2 from the first disabled row on. Any failed request
		/// hides the panel and aborts, leaving earlier rows filled. The grid must already have at
		/// least 16 rows with a check box cell in column 5.
		/// </summary>
		private void ReadWindTableOn_DataGridView(DataGridView MyGrid)
		{
			float RealPar;
			// Index of the first row whose flag is not 1. The value 16 means no such row has been
			// seen yet, so no row is greyed.
			int LastRowChecked = 16;
			AuroraLog.WaitForm.DisplayWaitPanel(0, 15, 0, "READING WIND-TABLE");
			for (byte i = 0; i <= 15; i = (byte)((int)i + 1))
			{
				AuroraLog.WaitForm.SetProgressBar((int)i);
				// DoEvents lets the wait panel repaint between the blocking serial calls of this
				// loop.
				Application.DoEvents();
				// Request layout: byte 0 is the row index and byte 1 selects the item. Items 1 to
				// 4 fill columns 1 to 4, and item 0 returns the enable flag.
				AuroraComm.TX_DataBuffer[0] = i;
				AuroraComm.TX_DataBuffer[1] = 1;
				if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 110, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
				{
					AuroraLog.WaitForm.Hide();
					MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				// Each reply holds a 4-byte big-endian float starting at RX_Buffer offset 2.
				// Column 2 is shown without decimals, and the other columns with two.
				RealPar = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
				gridWIND_TABLE.Rows[(int)i].Cells[1].Value = RealPar.ToString("0.00");
				AuroraComm.TX_DataBuffer[1] = 2;
				if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 110, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
				{
					AuroraLog.WaitForm.Hide();
					MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				RealPar = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
				gridWIND_TABLE.Rows[(int)i].Cells[2].Value = RealPar.ToString("0");
				AuroraComm.TX_DataBuffer[1] = 3;
				if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 110, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
				{
					AuroraLog.WaitForm.Hide();
					MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				RealPar = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
				gridWIND_TABLE.Rows[(int)i].Cells[3].Value = RealPar.ToString("0.00");
				AuroraComm.TX_DataBuffer[1] = 4;
				if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 110, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
				{
					AuroraLog.WaitForm.Hide();
					MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				RealPar = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
				gridWIND_TABLE.Rows[(int)i].Cells[4].Value = RealPar.ToString("0.00");
				// For item 0 the flag is read directly from RX_Buffer[2], not decoded as a float.
				AuroraComm.TX_DataBuffer[1] = 0;
				if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 110, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
				{
					AuroraLog.WaitForm.Hide();
					MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				DataGridViewCheckBoxCell CurrEnCheckBox = (DataGridViewCheckBoxCell)gridWIND_TABLE.Rows[(int)i].Cells[5];
				DataGridViewCheckBoxCell PrevEnCheckBox = null;
				// PrevEnCheckBox stays null for row 0 and is only used below when i > 0.
				if (i > 0)
				{
					PrevEnCheckBox = (DataGridViewCheckBoxCell)gridWIND_TABLE.Rows[(int)i - 1].Cells[5];
				}
				// Trace: flags 1,1,1,0 for rows 0 to 3 uncheck rows 0 to 2 as they arrive. At row
				// 3, LastRowChecked becomes 3 and row 2 is checked, so rows 3 to 15 are greyed. If
				// every flag is 1, only row 15 is checked. If row 0's flag is not 1, no row is
				// checked and all rows are greyed.
				if (AuroraComm.RX_Buffer[2] == 1)
				{
					CurrEnCheckBox.Value = CurrEnCheckBox.FalseValue;
					if (i == 15 && LastRowChecked == 16)
					{
						CurrEnCheckBox.Value = CurrEnCheckBox.TrueValue;
					}
				}
				else
				{
					CurrEnCheckBox.Value = CurrEnCheckBox.FalseValue;
					if ((int)i < LastRowChecked)
					{
						LastRowChecked = (int)i;
						if (i > 0)
						{
							PrevEnCheckBox.Value = PrevEnCheckBox.TrueValue;
						}
					}
				}
				// LastRowChecked may have been set in this same iteration, so the first disabled
				// row is greyed itself. Rows before it are left editable and white.
				if ((int)i >= LastRowChecked && LastRowChecked < 16)
				{
					gridWIND_TABLE.Rows[(int)i].Cells[1].Style.BackColor = Color.Gainsboro;
					gridWIND_TABLE.Rows[(int)i].Cells[1].Style.SelectionBackColor = Color.Gainsboro;
					gridWIND_TABLE.Rows[(int)i].Cells[1].ReadOnly = true;
					gridWIND_TABLE.Rows[(int)i].Cells[2].Style.BackColor = Color.Gainsboro;
					gridWIND_TABLE.Rows[(int)i].Cells[2].Style.SelectionBackColor = Color.Gainsboro;
					gridWIND_TABLE.Rows[(int)i].Cells[2].ReadOnly = true;
				}
				else
				{
					gridWIND_TABLE.Rows[(int)i].Cells[1].Style.BackColor = Color.White;
					gridWIND_TABLE.Rows[(int)i].Cells[1].Style.SelectionBackColor = Color.White;
					gridWIND_TABLE.Rows[(int)i].Cells[1].ReadOnly = false;
					gridWIND_TABLE.Rows[(int)i].Cells[2].Style.BackColor = Color.White;
					gridWIND_TABLE.Rows[(int)i].Cells[2].Style.SelectionBackColor = Color.White;
					gridWIND_TABLE.Rows[(int)i].Cells[2].ReadOnly = false;
				}
			}
			// The table check runs only when the MPPT type text is exactly "Voltage" or
			// "Frequency". For any other text no check is made. The wait panel is hidden only
			// after the check.
			if (textMPPT_Type_Wind_Read.Text == "Voltage")
			{
				IsWindTableGood(false, false, Workspace_GridTied.WindTableMode.VOLTAGE, true);
			}
			if (textMPPT_Type_Wind_Read.Text == "Frequency")
			{
				IsWindTableGood(false, false, Workspace_GridTied.WindTableMode.FREQUENCY, true);
			}
			AuroraLog.WaitForm.Hide();
		}
		
		/// <summary>
		/// Handles clicks in the enable column (5) unless the clicked box is read-only. It unchecks
		/// every other row and toggles the clicked one, so at most one row stays checked. Rows
		/// above the clicked row are made editable. Rows below are greyed, locked and reset to
		/// "0.00" and "0" when the click checks the box, or made editable when it unchecks it.
		/// </summary>
		private void gridWIND_TABLE_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == 5)
			{
				DataGridViewCheckBoxCell CurrEnCheckBox = (DataGridViewCheckBoxCell)gridWIND_TABLE.Rows[e.RowIndex].Cells[5];
				if (!CurrEnCheckBox.ReadOnly)
				{
					for (int i = 0; i < gridWIND_TABLE.Rows.Count; i++)
					{
						DataGridViewCheckBoxCell CurrEnCheckBoxall = (DataGridViewCheckBoxCell)gridWIND_TABLE.Rows[i].Cells[5];
						if (i != e.RowIndex)
						{
							CurrEnCheckBoxall.Value = CurrEnCheckBoxall.FalseValue;
							if (i > e.RowIndex)
							{
								// The clicked cell's Value is compared before the toggle at the
								// end of the handler, so this tests the state from before the
								// click. Example: clicking unchecked row 4 greys and zeroes rows 5
								// to 15.
								if (CurrEnCheckBox.Value == CurrEnCheckBox.FalseValue)
								{
									gridWIND_TABLE.Rows[i].Cells[1].Style.BackColor = Color.Gainsboro;
									gridWIND_TABLE.Rows[i].Cells[1].Style.SelectionBackColor = Color.Gainsboro;
									gridWIND_TABLE.Rows[i].Cells[1].ReadOnly = true;
									gridWIND_TABLE.Rows[i].Cells[1].Value = "0.00";
									gridWIND_TABLE.Rows[i].Cells[2].Style.BackColor = Color.Gainsboro;
									gridWIND_TABLE.Rows[i].Cells[2].Style.SelectionBackColor = Color.Gainsboro;
									gridWIND_TABLE.Rows[i].Cells[2].ReadOnly = true;
									gridWIND_TABLE.Rows[i].Cells[2].Value = "0";
								}
								else
								{
									gridWIND_TABLE.Rows[i].Cells[1].Style.BackColor = Color.White;
									gridWIND_TABLE.Rows[i].Cells[1].Style.SelectionBackColor = Color.White;
									gridWIND_TABLE.Rows[i].Cells[1].ReadOnly = false;
									gridWIND_TABLE.Rows[i].Cells[2].Style.BackColor = Color.White;
									gridWIND_TABLE.Rows[i].Cells[2].Style.SelectionBackColor = Color.White;
									gridWIND_TABLE.Rows[i].Cells[2].ReadOnly = false;
								}
							}
							else
							{
								gridWIND_TABLE.Rows[i].Cells[1].Style.BackColor = Color.White;
								gridWIND_TABLE.Rows[i].Cells[1].Style.SelectionBackColor = Color.White;
								gridWIND_TABLE.Rows[i].Cells[1].ReadOnly = false;
								gridWIND_TABLE.Rows[i].Cells[2].Style.BackColor = Color.White;
								gridWIND_TABLE.Rows[i].Cells[2].Style.SelectionBackColor = Color.White;
								gridWIND_TABLE.Rows[i].Cells[2].ReadOnly = false;
							}
						}
					}
					// The clicked row always stays editable, whether the click checks or unchecks
					// it.
					gridWIND_TABLE.Rows[e.RowIndex].Cells[1].Style.BackColor = Color.White;
					gridWIND_TABLE.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = Color.White;
					gridWIND_TABLE.Rows[e.RowIndex].Cells[1].ReadOnly = false;
					gridWIND_TABLE.Rows[e.RowIndex].Cells[2].Style.BackColor = Color.White;
					gridWIND_TABLE.Rows[e.RowIndex].Cells[2].Style.SelectionBackColor = Color.White;
					gridWIND_TABLE.Rows[e.RowIndex].Cells[2].ReadOnly = false;
					if (CurrEnCheckBox.Value == CurrEnCheckBox.FalseValue)
					{
						CurrEnCheckBox.Value = CurrEnCheckBox.TrueValue;
					}
					else
					{
						CurrEnCheckBox.Value = CurrEnCheckBox.FalseValue;
					}
				}
			}
		}
		
		/// <summary>
		/// Checks an edited V/F (column 1) or P (column 2) cell. Negative values cancel the edit
		/// with a warning. Other numbers are rewritten in the column's display format.
		/// </summary>
		private void gridWIND_TABLE_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == 1)
			{
				try
				{
					float RealPar = System.Convert.ToSingle((string)gridWIND_TABLE.Rows[e.RowIndex].Cells[1].Value);
					if (RealPar < 0f)
					{
						gridWIND_TABLE.CancelEdit();
						MessageBox.Show("You cannot specify negative V/F values!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					else
					{
						gridWIND_TABLE.Rows[e.RowIndex].Cells[1].Value = RealPar.ToString("0.00");
					}
				}
				catch
				{
					gridWIND_TABLE.CancelEdit();
				}
			}
			if (e.ColumnIndex == 2)
			{
				try
				{
					float RealPar = System.Convert.ToSingle((string)gridWIND_TABLE.Rows[e.RowIndex].Cells[2].Value);
					if (RealPar < 0f)
					{
						gridWIND_TABLE.CancelEdit();
						MessageBox.Show("You cannot specify negative P values!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					else
					{
						// P values are rounded to whole numbers for display, so 12.6 becomes "13".
						gridWIND_TABLE.Rows[e.RowIndex].Cells[2].Value = RealPar.ToString("0");
					}
				}
				catch
				{
					gridWIND_TABLE.CancelEdit();
				}
			}
		}
		
		/// <summary>
		/// Runs the same mode-dependent table check as after a read, but passes true as the second
		/// argument. Nothing happens unless the MPPT type text is "Voltage" or "Frequency".
		/// </summary>
		private void butWIND_TABLE_Check_Click(object sender, EventArgs e)
		{
			if (textMPPT_Type_Wind_Read.Text == "Voltage")
			{
				IsWindTableGood(false, true, WindTableMode.VOLTAGE, true);
			}
			if (textMPPT_Type_Wind_Read.Text == "Frequency")
			{
				IsWindTableGood(false, true, WindTableMode.FREQUENCY, true);
			}
		}
	}
}
