/*
 * Runs a unit's grid-tied autotest, and sends debug commands and parameter writes over the Aurora
 * serial link, all from this workspace's UI event handlers. Each exchange fills the shared
 * AuroraComm.TX_DataBuffer and calls SendAuroraMessage with the unit address from
 * UnitSelection.UnitRow. A reply counts as good only when the call returns COMM_OK and
 * RX_Buffer[0] is zero. Starting an autotest stores Autotest_Index and sets Autotest_Running;
 * timerAutotest then polls the test status until it reaches a final value, and ShowAutotestReport
 * reads the seven report fields into labels. Handlers that change settings switch service mode on
 * before their command and off after it, and the parameter handlers read the value back once
 * service mode is off.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;
#endregion
namespace QuadaTo.Workspaces
{
	/// <summary>
	/// Grid Tied Workspace
	/// </summary>
	public partial class Workspace_GridTied : System.Windows.Forms.UserControl
	{
		#region Functions
		/// <summary>
		/// Reads the seven report fields of the test at TestIndex with one request each and writes
		/// every field into its own label. The field number goes in TX_DataBuffer[1], and each
		/// value comes back as a big-endian float starting at RX_Buffer[2]. When a field's request
		/// fails or its status byte is nonzero, that label shows "Comm. error" and the loop moves
		/// on to the next field. TestIndex also indexes comboAutotest_Type.Items, so it must lie
		/// within that list or the lookup throws.
		/// </summary>
		private void ShowAutotestReport(byte TestIndex)
		{
			float RX_Data;
			byte Value_Byte;
			DateTime Value_DateTime;
			
			labelAutotest_Type.Text = comboAutotest_Type.Items[TestIndex].ToString();
			
			// The bound of seven matches the seven cases in both switches below. A new report
			// field needs a higher bound and a new case in each switch.
			for(int i = 0; i < 7; i++)
			{
				// Byte 0 selects the test and byte 1 selects the report field. The buffer is
				// shared with every other exchange, so it is refilled on each pass.
				AuroraComm.TX_DataBuffer[0] = TestIndex;
				AuroraComm.TX_DataBuffer[1] = (byte)i;
				
				// Both conditions must hold. A COMM_OK reply whose RX_Buffer[0] is nonzero is
				// handled like a transport failure and falls through to the error switch.
				if(AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)EvType.GetAutotestReport, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
				{
					RX_Data = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
					
					switch(i)
					{	
						case 0:
							// The status arrives as a float and is truncated to a byte, so 2.0
							// becomes 2 and shows "OK". A code above 6 matches no case and leaves
							// the label with its previous text.
							Value_Byte = (byte)RX_Data;
							switch(Value_Byte)
							{
								case 0:
									labelAutotest_Result.Text = "Idle";
									break;
								case 1:
									labelAutotest_Result.Text = "Running";
									break;
								case 2:
									labelAutotest_Result.Text = "OK";
									break;
								case 3:
									labelAutotest_Result.Text = "Fail";
									break;
								case 4:
									labelAutotest_Result.Text = "Timed out";
									break;
								case 5:
									labelAutotest_Result.Text = "Waiting grid connection";
									break;
								case 6:	
									labelAutotest_Result.Text = "Too many errors during test";
									break;
							}
							break;
						case 1:
							// Field 1 counts seconds from midnight on 1 January 2000. For example,
							// 86400 gives day 2 and shows 02/01/2000 - 00:00:00, day first and
							// then month.
							Value_DateTime = new DateTime(2000, 1, 1, 0, 0, 0, 0);
							Value_DateTime = Value_DateTime.AddSeconds(RX_Data);
							labelAutotest_Time.Text = Value_DateTime.Day.ToString("00") + "/" + Value_DateTime.Month.ToString("00") + "/" + Value_DateTime.Year.ToString("00") + " - " + Value_DateTime.Hour.ToString("00") + ":" + Value_DateTime.Minute.ToString("00") + ":" + Value_DateTime.Second.ToString("00");
							break;
						case 2:
							labelAutotest_NomTHR.Text = RX_Data.ToString("0.00");
							break;
						case 3:
							// The "0" format rounds to whole milliseconds, so 12.6 shows "12.6" as
							// "13 ms".
							labelAutotest_NomTripTime.Text = RX_Data.ToString("0") + " ms";
							break;
						case 4:
							labelAutotest_TestVal.Text = RX_Data.ToString("0.00");
							break;
						case 5:
							labelAutotest_TestTripTime.Text = RX_Data.ToString("0") + " ms";
							break;
						case 6:
							labelAutotest_NomMeas.Text = RX_Data.ToString("0.00");
							break;
					}
					
					// Skips the error switch below, which runs only when the request or its status
					// byte failed.
					continue;
				}
				
				switch(i)
				{
					case 0:
						labelAutotest_Result.Text = "Comm. error";
						break;
					case 1:
						labelAutotest_Time.Text = "Comm. error";
						break;
					case 2:
						labelAutotest_NomTHR.Text = "Comm. error";
						break;
					case 3:
						labelAutotest_NomTripTime.Text = "Comm. error";
						break;
					case 4:
						labelAutotest_TestVal.Text = "Comm. error";
						break;
					case 5:
						labelAutotest_TestTripTime.Text = "Comm. error";
						break;
					case 6:
						labelAutotest_NomMeas.Text = "Comm. error";
						break;
				}
			}
		}
		#endregion Functions
		#region Events
		/// <summary>
		/// After the user confirms, clears the highlight in column 1 of every grid row and sends
		/// StartAutotest for the test chosen in comboAutotest_Type. The start result is read from
		/// RX_Buffer[2], and only result 0 begins polling: it highlights the test's row, hides the
		/// report, disables Start and starts timerAutotest. timerAutotest_Tick undoes these steps
		/// when the test ends. The combo index is also used as the grid row index, so the grid rows
		/// must be in the same order as the combo items.
		/// </summary>
		private void butAutotest_Start_Click(object sender, EventArgs e)
		{
			if(MessageBox.Show("Auto-test procedure can require several minutes to be completed.\r\n\r\nDo you really wish to launch the test?", "TEST INFO", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
			{
				for(int i = 0; i < gridAutotest.Rows.Count; i++)
				{
					gridAutotest.Rows[i].Cells[1].Style.BackColor = Color.White;
					gridAutotest.Rows[i].Cells[1].Style.SelectionBackColor = Color.White;
				}
				
				// Stored in a field because timerAutotest_Tick and ShowAutotestReport use it after
				// this handler returns.
				Autotest_Index = (byte)comboAutotest_Type.SelectedIndex;
				AuroraComm.TX_DataBuffer[0] = Autotest_Index;
				
				if(AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)EvType.StartAutotest, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
				{
					gridAutotest.Rows[Autotest_Index].Cells[1].Value = "Comm. error";
					return;
				}
				
				// A result code above 4 matches no case, so nothing is shown and polling is not
				// started.
				switch(AuroraComm.RX_Buffer[2])
				{
					case 0: //Test started
						gridAutotest.Rows[Autotest_Index].Cells[1].Style.BackColor = Color.Yellow;
						gridAutotest.Rows[Autotest_Index].Cells[1].Style.SelectionBackColor = Color.Yellow;
						groupAutotest_Report.Visible = false;
						butAutotest_Start.Enabled = false;
						Autotest_Running = true;
						timerAutotest.Enabled = true;
						timerAutotest.Start();
						MonitoringBar.Start();
						break;
					case 1: //Another test is running yet
						MessageBox.Show("Another test seems to be running yet.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						break;
					case 2: //Test not supported
						MessageBox.Show("Test not supported.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						break;
					case 3: //Wrong grid standard
						MessageBox.Show("Grid standard is not ENEL.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						break;
					case 4: //Grid protection not enabled
						MessageBox.Show("Selected grid protection is currently not enabled.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						break;
				}
			}
		}		
		/// <summary>
		/// On each tick, asks for report field 0 of the running test and writes the status text
		/// into that test's grid row. Statuses 1 and 5 keep the timer running. Statuses 0, 2, 3, 4
		/// and 6 stop the timer and the monitoring bar, clear the highlight and Autotest_Running,
		/// read the full report and re-enable Start. A failed exchange, a nonzero status byte or an
		/// unknown status code returns without changes, so the next tick simply asks again.
		/// </summary>
		private void timerAutotest_Tick(object sender, EventArgs e)
		{
			// Makes a tick do nothing once the test is no longer marked as running.
			if(!Autotest_Running)
				return;
			
			float RX_Data;
			byte unusedchar;
			
			AuroraComm.TX_DataBuffer[0] = Autotest_Index;
			// Field 0 is the test status, the same value that ShowAutotestReport turns into the
			// text of labelAutotest_Result.
			AuroraComm.TX_DataBuffer[1] = 0;
			if(AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)EvType.GetAutotestReport, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK)
				return;
			
			if(AuroraComm.RX_Buffer[0] != 0)
				return;
			
			RX_Data = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);		
			unusedchar = (byte)RX_Data;
			
			switch(unusedchar)
			{
				// The five final statuses each repeat the same ending steps, so any change to how
				// a test ends must be made in every one of those cases.
				case 0:
					gridAutotest.Rows[Autotest_Index].Cells[1].Value = "Idle";
					timerAutotest.Enabled = false;
					MonitoringBar.Stop();
					gridAutotest.Rows[Autotest_Index].Cells[1].Style.BackColor = Color.White;
					gridAutotest.Rows[Autotest_Index].Cells[1].Style.SelectionBackColor = Color.White;
					Autotest_Running = false;
					ShowAutotestReport(Autotest_Index);
					groupAutotest_Report.Visible = true;
					butAutotest_Start.Enabled = true;
					break;
				case 1:
					gridAutotest.Rows[Autotest_Index].Cells[1].Value = "Running";
					break;
				case 2:
					gridAutotest.Rows[Autotest_Index].Cells[1].Value = "OK";
					timerAutotest.Enabled = false;
					MonitoringBar.Stop();
					gridAutotest.Rows[Autotest_Index].Cells[1].Style.BackColor = Color.White;
					gridAutotest.Rows[Autotest_Index].Cells[1].Style.SelectionBackColor = Color.White;
					Autotest_Running = false;
					ShowAutotestReport(Autotest_Index);
					groupAutotest_Report.Visible = true;
					butAutotest_Start.Enabled = true;
					break;
				case 3:	
					gridAutotest.Rows[Autotest_Index].Cells[1].Value = "Fail";
					timerAutotest.Enabled = false;
					MonitoringBar.Stop();
					gridAutotest.Rows[Autotest_Index].Cells[1].Style.BackColor = Color.White;
					gridAutotest.Rows[Autotest_Index].Cells[1].Style.SelectionBackColor = Color.White;
					Autotest_Running = false;
					ShowAutotestReport(Autotest_Index);
					groupAutotest_Report.Visible = true;
					butAutotest_Start.Enabled = true;
					break;
				case 4:	
					gridAutotest.Rows[Autotest_Index].Cells[1].Value = "Timed out";
					timerAutotest.Enabled = false;
					MonitoringBar.Stop();
					gridAutotest.Rows[Autotest_Index].Cells[1].Style.BackColor = Color.White;
					gridAutotest.Rows[Autotest_Index].Cells[1].Style.SelectionBackColor = Color.White;
					Autotest_Running = false;
					ShowAutotestReport(Autotest_Index);
					groupAutotest_Report.Visible = true;
					butAutotest_Start.Enabled = true;
					break;
				case 5:
					gridAutotest.Rows[Autotest_Index].Cells[1].Value = "Waiting grid connection";
					break;
				case 6:	
					gridAutotest.Rows[Autotest_Index].Cells[1].Value = "Too many errors during test";
					timerAutotest.Enabled = false;
					MonitoringBar.Stop();
					gridAutotest.Rows[Autotest_Index].Cells[1].Style.BackColor = Color.White;
					gridAutotest.Rows[Autotest_Index].Cells[1].Style.SelectionBackColor = Color.White;
					Autotest_Running = false;
					ShowAutotestReport(Autotest_Index);
					groupAutotest_Report.Visible = true;
					butAutotest_Start.Enabled = true;
					break;
			}
		}
		/// <summary>
		/// Inside service mode, sends the debug command Autotest.AutoTest and then reloads the
		/// autotest settings with the main form disabled. When the command fails, the handler turns
		/// service mode off, shows the error, and then still turns service mode off again and
		/// refreshes the settings.
		/// </summary>
		private void butAutotest_Reset_Click(object sender, EventArgs e)
		{
			//Set service mode
			AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], UnitSelection.UnitRow["SN"].ToString(), true);
			
			AuroraComm.TX_DataBuffer[0] = (byte)Autotest.AutoTest;
			if(AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.DEBUG_COMMAND, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
			{
				AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], UnitSelection.UnitRow["SN"].ToString(), false);
				MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
			AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], UnitSelection.UnitRow["SN"].ToString(), false);
			
			// Keeps the whole main form disabled while RefreshAutotest_Settings runs, so the user
			// cannot use other controls during the refresh.
			MainForm.Enabled = false;
			RefreshAutotest_Settings();
			MainForm.Enabled = true;
		}		
		/// <summary>
		/// Sends SystemSettingMode with byte 1 set to 1 when switchSystemMode is on and 0 when it
		/// is off. Service mode is switched off again whether or not the command succeeds.
		/// </summary>
		private void buttonSystemMode_Set_Click(object sender, EventArgs e)
		{
			//Set service mode
			AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], UnitSelection.UnitRow["SN"].ToString(), true);
			
			AuroraComm.TX_DataBuffer[0] = (byte)Debug.SystemSettingMode;
			if(switchSystemMode.Value == true)
				AuroraComm.TX_DataBuffer[1] = 1;
			else
				AuroraComm.TX_DataBuffer[1] = 0;
			if(AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.DEBUG_COMMAND, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
				MessageBox.Show("Cannot send debug command!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
			
			AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], UnitSelection.UnitRow["SN"].ToString(), false);
		}		
		/// <summary>
		/// Sends the debug command without entering service mode and turns RX_Buffer[2] into a
		/// self-test text. Codes 0 to 5 have their own text and any other code shows "unknown". A
		/// failed exchange returns early and leaves the text box unchanged.
		/// </summary>
		private void butSelfTestResRefresh_Click(object sender, EventArgs e)
		{
			AuroraComm.TX_DataBuffer[0] = (byte)Debug.SystemSettingMode;
			if(AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.DEBUG_COMMAND, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
			{
				MessageBox.Show("Cannot send debug command!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			
			switch(AuroraComm.RX_Buffer[2])
			{
				case 0:
					textSelfTestRes.Text = "test not performed yet";
					break;
				case 1:
					textSelfTestRes.Text = "fault during test (E022)";
					break;
				case 2:
					textSelfTestRes.Text = "timeout before state 25 (E022)";
					break;
				case 3:
					textSelfTestRes.Text = "timeout before state 18 (E022)";
					break;
				case 4:
					textSelfTestRes.Text = "timeout before state 21/1 (E022)";
					break;
				case 5:
					textSelfTestRes.Text = "test failed (E020)";
					break;
				default:
					textSelfTestRes.Text = "unknown";
					break;					
			}
		}
		/// <summary>
		/// Hides the group and sends it behind its sibling controls.
		/// </summary>
		private void butGroupTemperature_TRIO_30_Hide_Click(object sender, EventArgs e)
		{
			groupTemperature_PVI_TRIO_30.Visible = false;
			groupTemperature_PVI_TRIO_30.SendToBack();
		}
		/// <summary>
		/// Brings the group to the front before showing it, so it appears above its sibling
		/// controls.
		/// </summary>
		private void butGroupTemperature_TRIO_30_Show_Click(object sender, EventArgs e)
		{
			groupTemperature_PVI_TRIO_30.BringToFront();
			groupTemperature_PVI_TRIO_30.Visible = true;
		}
		private void butRisoTimeoutSet_Click(object sender, EventArgs e)
		{
			// Empty text, text that is not a number, or a negative or too large value is shown as
			// an error before service mode is entered.
			uint Timeout;
			if (!uint.TryParse(textRisoTimeout.Text, out Timeout))
			{
				MessageBox.Show("The value has a wrong format.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], UnitSelection.UnitRow["SN"].ToString(), true);
			
			// The timeout goes out little-endian in bytes 1 to 4, lowest byte first. For example,
			// 70000 (0x00011170) is sent as 0x70, 0x11, 0x01, 0x00. This differs from the
			// high-byte-first order that the parameter handlers below use.
			AuroraComm.TX_DataBuffer[0] = (byte)Debug.SetRisoTimeouts;
			AuroraComm.TX_DataBuffer[1] = (byte)Timeout;
			AuroraComm.TX_DataBuffer[2] = (byte)(Timeout >> 8);
			AuroraComm.TX_DataBuffer[3] = (byte)(Timeout >> 16);
			AuroraComm.TX_DataBuffer[4] = (byte)(Timeout >> 24);
			if(AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.DEBUG_COMMAND, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
				MessageBox.Show("Cannot send debug command!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
			
			AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], UnitSelection.UnitRow["SN"].ToString(), false);
		}
		/// <summary>
		/// Stops the display refresh timer and the monitoring bar during the service-mode exchange,
		/// so no other traffic runs while the reset command is sent. Both are started again once
		/// the exchange is done, on the error path as well.
		/// </summary>
		private void butDisplay_ResetGraphicDriver_Dbg_Click(object sender, EventArgs e)
		{
			timerDisplay_Refresh.Stop();
			MonitoringBar.Stop();
			AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], UnitSelection.UnitRow["SN"].ToString(), true);
			
			AuroraComm.TX_DataBuffer[0] = (byte)Debug.ResetGraphicDisplayLed_Fast;
			if(AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.DEBUG_COMMAND, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
			{	
				AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], UnitSelection.UnitRow["SN"].ToString(), false);
				MessageBox.Show("Cannot send debug command!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				timerDisplay_Refresh.Start();
				MonitoringBar.Start();
			}
			
			AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], UnitSelection.UnitRow["SN"].ToString(), false);
			timerDisplay_Refresh.Start();
			MonitoringBar.Start();
		}
		#endregion Events
		
		/// <summary>
		/// Writes parameter 88. GetConvVarFromReal turns the typed real value into a 16-bit value
		/// for this unit's TypeChar, and that value is sent with VAR_WRITING_GRID_TIED. After
		/// service mode is switched off, the handler reads the parameter back, converts it to a
		/// real value with GetRealVarFromConv and shows it rounded to a whole number. The shown
		/// value comes from the unit, not from the typed text. The five handlers below repeat these
		/// steps with other parameter numbers and text boxes, so a change to the sequence has to be
		/// made in each of them.
		/// </summary>
		private void butOV_Time_INV_Set_Click(object sender, EventArgs e)
		{
			// Empty or bad text is shown as an error before service mode is entered.
			float Value;
			if (!float.TryParse(textOV_Time_INV.Text, out Value))
			{
				MessageBox.Show("The value has a wrong format.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], UnitSelection.UnitRow["SN"].ToString(), true);
			
			// The short is sent high byte first in bytes 1 and 2. For example, -300 (0xFED4) goes
			// out as 0xFE and then 0xD4, because shifting a short right keeps its sign.
			short Cnv_Value = GetConvVarFromReal(88, Value, (byte)UnitSelection.UnitRow["TypeChar"]);
			AuroraComm.TX_DataBuffer[0] = 88;
			AuroraComm.TX_DataBuffer[1] = (byte)(Cnv_Value >> 8);
			AuroraComm.TX_DataBuffer[2] = (byte)Cnv_Value;
			if(AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
			{                                                                   
				AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], UnitSelection.UnitRow["SN"].ToString(), false);
				MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], UnitSelection.UnitRow["SN"].ToString(), false);
			// The read-back runs only after the write succeeded and service mode was switched off.
			// A failed read shows "error" in place of a value.
			AuroraComm.GetValues.GetInt16Result CnvRes = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 88);
			if(CnvRes.CmdOk == false)
			{
				textOV_Time_INV_Read.Text = "error";
				return;
			}
			Value = GetRealVarFromConv(88, CnvRes.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
			// The "0" format rounds to a whole number, so 199.6 shows "200".
			textOV_Time_INV_Read.Text = Value.ToString("0");
		}
		/// <summary>
		/// Same write and read-back steps as the handler for parameter 88, here for parameter 89
		/// with the UV_Time_INV text boxes.
		/// </summary>
		private void butUV_Time_INV_Set_Click(object sender, EventArgs e)
		{
			float Value;
			// float.TryParse follows the current culture, so the decimal separator the user must
			// type depends on the system settings. Empty or bad text stops the handler before
			// service mode is entered.
			if (!float.TryParse(textUV_Time_INV.Text, out Value))
			{
				MessageBox.Show("The value has a wrong format.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], UnitSelection.UnitRow["SN"].ToString(), true);
			
			short Cnv_Value = GetConvVarFromReal(89, Value, (byte)UnitSelection.UnitRow["TypeChar"]);
			AuroraComm.TX_DataBuffer[0] = 89;
			AuroraComm.TX_DataBuffer[1] = (byte)(Cnv_Value >> 8);
			AuroraComm.TX_DataBuffer[2] = (byte)Cnv_Value;
			if(AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
			{                                                                   
				AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], UnitSelection.UnitRow["SN"].ToString(), false);
				MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], UnitSelection.UnitRow["SN"].ToString(), false);
			AuroraComm.GetValues.GetInt16Result CnvRes = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 89);
			if(CnvRes.CmdOk == false)
			{
				textUV_Time_INV_Read.Text = "error";
				return;
			}
			Value = GetRealVarFromConv(89, CnvRes.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
			textUV_Time_INV_Read.Text = Value.ToString("0");
		}
		/// <summary>
		/// Same write and read-back steps as the handler for parameter 88, here for parameter 97
		/// with the OF_Time_INV text boxes.
		/// </summary>
		private void butOF_Time_INV_Set_Click(object sender, EventArgs e)
		{
			float Value;
			if (!float.TryParse(textOF_Time_INV.Text, out Value))
			{
				MessageBox.Show("The value has a wrong format.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], UnitSelection.UnitRow["SN"].ToString(), true);
			
			short Cnv_Value = GetConvVarFromReal(97, Value, (byte)UnitSelection.UnitRow["TypeChar"]);
			AuroraComm.TX_DataBuffer[0] = 97;
			AuroraComm.TX_DataBuffer[1] = (byte)(Cnv_Value >> 8);
			AuroraComm.TX_DataBuffer[2] = (byte)Cnv_Value;
			if(AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
			{                                                                   
				AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], UnitSelection.UnitRow["SN"].ToString(), false);
				MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], UnitSelection.UnitRow["SN"].ToString(), false);
			AuroraComm.GetValues.GetInt16Result CnvRes = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 97);
			if(CnvRes.CmdOk == false)
			{
				textOF_Time_INV_Read.Text = "error";
				return;
			}
			Value = GetRealVarFromConv(97, CnvRes.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
			textOF_Time_INV_Read.Text = Value.ToString("0");
		}
		/// <summary>
		/// Same write and read-back steps as the handler for parameter 88, here for parameter 98
		/// with the UF_Time_INV text boxes.
		/// </summary>
		private void butUF_Time_INV_Set_Click(object sender, EventArgs e)
		{
			float Value;
			if (!float.TryParse(textUF_Time_INV.Text, out Value))
			{
				MessageBox.Show("The value has a wrong format.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], UnitSelection.UnitRow["SN"].ToString(), true);
			
			short Cnv_Value = GetConvVarFromReal(98, Value, (byte)UnitSelection.UnitRow["TypeChar"]);
			AuroraComm.TX_DataBuffer[0] = 98;
			AuroraComm.TX_DataBuffer[1] = (byte)(Cnv_Value >> 8);
			AuroraComm.TX_DataBuffer[2] = (byte)Cnv_Value;
			if(AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
			{                                                                   
				AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], UnitSelection.UnitRow["SN"].ToString(), false);
				MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], UnitSelection.UnitRow["SN"].ToString(), false);
			AuroraComm.GetValues.GetInt16Result CnvRes = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 98);
			if(CnvRes.CmdOk == false)
			{
				textUF_Time_INV_Read.Text = "error";
				return;
			}
			Value = GetRealVarFromConv(98, CnvRes.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
			textUF_Time_INV_Read.Text = Value.ToString("0");
		}
		/// <summary>
		/// Same write and read-back steps as the handler for parameter 88, here for parameter 165
		/// with the OV_Time_BST text boxes.
		/// </summary>
		private void butOV_Time_BST_Set_Click(object sender, EventArgs e)
		{
			float Value;
			if (!float.TryParse(textOV_Time_BST.Text, out Value))
			{
				MessageBox.Show("The value has a wrong format.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], UnitSelection.UnitRow["SN"].ToString(), true);
			
			short Cnv_Value = GetConvVarFromReal(165, Value, (byte)UnitSelection.UnitRow["TypeChar"]);
			AuroraComm.TX_DataBuffer[0] = 165;
			AuroraComm.TX_DataBuffer[1] = (byte)(Cnv_Value >> 8);
			AuroraComm.TX_DataBuffer[2] = (byte)Cnv_Value;
			if(AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
			{                                                                   
				AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], UnitSelection.UnitRow["SN"].ToString(), false);
				MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], UnitSelection.UnitRow["SN"].ToString(), false);
			AuroraComm.GetValues.GetInt16Result CnvRes = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 165);
			if(CnvRes.CmdOk == false)
			{
				textOV_Time_BST_Read.Text = "error";
				return;
			}
			Value = GetRealVarFromConv(165, CnvRes.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
			textOV_Time_BST_Read.Text = Value.ToString("0");
		}
		/// <summary>
		/// Same write and read-back steps as the handler for parameter 88, here for parameter 166
		/// with the UV_Time_BST text boxes.
		/// </summary>
		private void butUV_Time_BST_Set_Click(object sender, EventArgs e)
		{
			float Value;
			if (!float.TryParse(textUV_Time_BST.Text, out Value))
			{
				MessageBox.Show("The value has a wrong format.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], UnitSelection.UnitRow["SN"].ToString(), true);
			
			short Cnv_Value = GetConvVarFromReal(166, Value, (byte)UnitSelection.UnitRow["TypeChar"]);
			AuroraComm.TX_DataBuffer[0] = 166;
			AuroraComm.TX_DataBuffer[1] = (byte)(Cnv_Value >> 8);
			AuroraComm.TX_DataBuffer[2] = (byte)Cnv_Value;
			// The length argument here is 3, matching the parameter number plus two value bytes,
			// where the debug commands above pass 1.
			if(AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
			{                                                                   
				AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], UnitSelection.UnitRow["SN"].ToString(), false);
				MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], UnitSelection.UnitRow["SN"].ToString(), false);
			AuroraComm.GetValues.GetInt16Result CnvRes = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 166);
			if(CnvRes.CmdOk == false)
			{
				textUV_Time_BST_Read.Text = "error";
				return;
			}
			Value = GetRealVarFromConv(166, CnvRes.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
			textUV_Time_BST_Read.Text = Value.ToString("0");
		}
	}
}
