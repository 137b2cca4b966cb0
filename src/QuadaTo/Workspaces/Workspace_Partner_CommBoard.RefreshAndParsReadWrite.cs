/*
 * Reads and writes numbered values on the unit selected in UnitSelection, sending each request
 * through AuroraComm.TXRX with the index in TX_DataBuffer[1] and taking the reply from
 * AuroraComm.RX_Buffer, then shows results in gridPars, gridMeasures and the switch, LED and text
 * controls. Each routine that talks to the unit first waits for RefreshMonitoring_Thread to stop.
 * A request counts as failed when the send result is not COMM_OK or RX_Buffer[0] is nonzero. Grid
 * rows map to request indexes by position, and the row number also picks the format: rows 0 to 9
 * hold up to four characters, row 22 a float with no decimals, rows 27 and 29 to 33 unsigned
 * integers, and the rest floats. gridPars_CellEndEdit normalises edits, the check column marks
 * rows red for the marked-only write mode, and butWriteVARS_Click turns the unit's service mode on
 * before its writes and off after them.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using NationalInstruments.UI;
using NationalInstruments;

using RenviLin.Aurora;


namespace QuadaTo.Workspaces
{
	public partial class Workspace_Partner_CommBoard : UserControl
	{

		/// <summary>
		/// Unticks the check column (column 2) of every gridPars row. In marked-write mode it also
		/// turns each value cell's red mark back to white, so butWriteVARS_Click, which then writes
		/// only red cells, skips them all.
		/// </summary>
		private void butClearWRITE_Marked_Click(object sender, EventArgs e) 
		{

			int i;
			DataGridViewCheckBoxCell ValueCell;

			for( i = 0; i < gridPars.Rows.Count; i++ )
			{

				ValueCell = (DataGridViewCheckBoxCell) gridPars.Rows[i].Cells[2];

				ValueCell.Value = ValueCell.FalseValue;

				if( checkWriteMarked.Checked == true )
				{
					gridPars.Rows[i].Cells[1].Style.BackColor = System.Drawing.Color.White;
					gridPars.Rows[i].Cells[1].Style.SelectionBackColor = System.Drawing.Color.White;
				}

			}

		}



		/// <summary>
		/// Asks the unit for the mask at index 27 and sets the five "Used" switches from its bits.
		/// Any failure clears all five, so the LEDs and labels below are hidden rather than left
		/// showing an old state.
		/// </summary>
		private void RefreshInputMask_Monitoring() 
		{

			// Busy-waits until the monitoring thread has stopped before sending, and
			// Application.DoEvents keeps the UI handling messages meanwhile. The same wait opens
			// every routine here that sends a request.
			if( RefreshMonitoring_Thread != null )
			{

				while(RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
				{
					Application.DoEvents();
				}

			}


			AuroraComm.TX_DataBuffer[0] = 0x02;
			AuroraComm.TX_DataBuffer[1] = 27;
			if( AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 
												  117, 
												  AuroraComm.TX_DataBuffer, 
												  true, 1) != AuroraComm.SerialCommStates.COMM_OK 
				||
				AuroraComm.RX_Buffer[0] != 0 )
			{

				switchSPD_DC_1_Used.Value = false;
				switchSPD_DC_2_Used.Value = false;
				switchSPD_AC_Used.Value = false;

				switchARC_FAULT_DC_1_Used.Value = false;
				switchARC_FAULT_DC_2_Used.Value = false;

			} 
			else
			{

				// The reply carries the mask most significant byte first in RX_Buffer[2..5]; for
				// example bytes 00 00 01 02 give 0x00000102.
				CommBoard_DIN_Mask = (uint) AuroraComm.RX_Buffer[5];
				CommBoard_DIN_Mask |= (uint) AuroraComm.RX_Buffer[4] << 8;
				CommBoard_DIN_Mask |= (uint) AuroraComm.RX_Buffer[3] << 16;
				CommBoard_DIN_Mask |= (uint) AuroraComm.RX_Buffer[2] << 24;

				// A switch is on when the AND with its flag is nonzero, so any set bit of that
				// flag counts.
				if( (CommBoard_DIN_Mask & (uint) AuroraComm.ComBoardDinMask_enum.SPD_DC1_USED) > 0 )
				{
					switchSPD_DC_1_Used.Value = true;
				} else {
					switchSPD_DC_1_Used.Value = false;
				}

				if( (CommBoard_DIN_Mask & (uint) AuroraComm.ComBoardDinMask_enum.SPD_DC2_USED) > 0 )
				{
					switchSPD_DC_2_Used.Value = true;
				} else {
					switchSPD_DC_2_Used.Value = false;
				}

				if( (CommBoard_DIN_Mask & (uint) AuroraComm.ComBoardDinMask_enum.SPD_AC_USED) > 0 )
				{
					switchSPD_AC_Used.Value = true;
				} else {
					switchSPD_AC_Used.Value = false;
				}

				if( (CommBoard_DIN_Mask & (uint) AuroraComm.ComBoardDinMask_enum.ARC_FAULT_DC2_USED) > 0 )
				{
					switchARC_FAULT_DC_2_Used.Value = true;
				} else {
					switchARC_FAULT_DC_2_Used.Value = false;
				}

				if( (CommBoard_DIN_Mask & (uint) AuroraComm.ComBoardDinMask_enum.ARC_FAULT_DC1_USED) > 0 )
				{
					switchARC_FAULT_DC_1_Used.Value = true;
				} else {
					switchARC_FAULT_DC_1_Used.Value = false;
				}

			}


			// LEDs and labels follow the switches, whether these were set from the reply or
			// cleared on failure.
			ledState_SPD_DC_1.Visible = switchSPD_DC_1_Used.Value;
			ledState_SPD_DC_2.Visible = switchSPD_DC_2_Used.Value;
			ledState_SPD_AC.Visible   = switchSPD_AC_Used.Value;

			labelState_SPD_DC_1.Visible = switchSPD_DC_1_Used.Value;
			labelState_SPD_DC_2.Visible = switchSPD_DC_2_Used.Value;
			labelState_SPD_AC.Visible   = switchSPD_AC_Used.Value;


			ledState_ARC_FAULT_DC_1.Visible = switchARC_FAULT_DC_1_Used.Value;
			ledState_ARC_FAULT_DC_2.Visible = switchARC_FAULT_DC_2_Used.Value;

			labelState_ARC_FAULT_DC_1.Visible = switchARC_FAULT_DC_1_Used.Value;
			labelState_ARC_FAULT_DC_2.Visible = switchARC_FAULT_DC_2_Used.Value;



			// Only the FACTORY access level changes group visibility: the group hides when none of
			// its three switches is on. Other levels leave groupSPD_States as it was.
			switch( AccessLevel.UnitWorkspace_AccessLevel )
			{
				case AccessLevel.AccessLevel_Type.FACTORY:
					if( (switchSPD_DC_1_Used.Value == false)
						&&
						(switchSPD_DC_2_Used.Value == false)
						&&
						(switchSPD_AC_Used.Value == false) )
					{
						groupSPD_States.Visible = false;
					} 
					else 
					{
						groupSPD_States.Visible = true;
					}
				break;

				default:
				break;
			}


			// Same rule for the arc-fault group, judged by its two switches.
			switch( AccessLevel.UnitWorkspace_AccessLevel )
			{
				case AccessLevel.AccessLevel_Type.FACTORY:
					if( (switchARC_FAULT_DC_1_Used.Value == false)
						&&
						(switchARC_FAULT_DC_2_Used.Value == false) )
					{
						groupARC_FAULT_States.Visible = false;
					} 
					else 
					{
						groupARC_FAULT_States.Visible = true;
					}
				break;

				default:
				break;
			}

		}



		/// <summary>
		/// Sends one request per gridMeasures row, using the row number as the request index, and
		/// fills column 1 with the reply text; a failed request shows "???".
		/// </summary>
		private void RefreshUnitMeasures_Monitoring() 
		{

			int i;

			string TempString;

			if( RefreshMonitoring_Thread != null )
			{

				while(RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
				{
					Application.DoEvents();
				}

			}


			for( i = 0; i < gridMeasures.Rows.Count; i++ ) 
			{

				// This routine only advances the wait panel's progress bar; it neither opens nor
				// hides the panel.
				AuroraLog.WaitForm.SetProgressBar(i);
				Application.DoEvents();


				AuroraComm.TX_DataBuffer[0] = 0x02;
				AuroraComm.TX_DataBuffer[1] = (byte) i;
				if( AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 
													  117, 
													  AuroraComm.TX_DataBuffer, 
													  true, 1) != AuroraComm.SerialCommStates.COMM_OK 
					||
					AuroraComm.RX_Buffer[0] != 0 )
				{

					gridMeasures.Rows[i].Cells[1].Value = "???";

				}
				else
				{

					// Only indexes 0 to 9 are decoded; a successful reply for any higher row still
					// shows "???".
					if( i <= 9 )
					{

						// The text is up to four bytes from RX_Buffer[2..5], ending early at a
						// zero byte; for example '1','2',0 gives "12".
						TempString = "";
						for( int j = 0; j < 4; j++ )
						{
							if( AuroraComm.RX_Buffer[j+2] == 0x00 ) { break; }
							TempString += (char) AuroraComm.RX_Buffer[j+2];
						}

						// Request index and displayed row differ from 4 to 8: index 4 fills row 8
						// and indexes 5 to 8 fill rows 4 to 7, while 0 to 3 and 9 keep their own
						// rows. A reply of exactly "----" hides the row but still stores the text.
						switch(i)
						{
							case 0:

								if( TempString == "----" ) 
								{
									gridMeasures.Rows[0].Visible = false;
								}
								else
								{
									gridMeasures.Rows[0].Visible = true;
								}

								gridMeasures.Rows[0].Cells[1].Value = TempString;
								break;

							case 1:

								if( TempString == "----" ) 
								{
									gridMeasures.Rows[1].Visible = false;
								}
								else
								{
									gridMeasures.Rows[1].Visible = true;
								}

								gridMeasures.Rows[1].Cells[1].Value = TempString;
								break;

							case 2:

								if( TempString == "----" ) 
								{
									gridMeasures.Rows[2].Visible = false;
								}
								else
								{
									gridMeasures.Rows[2].Visible = true;
								}

								gridMeasures.Rows[2].Cells[1].Value = TempString;
								break;

							case 3:

								if( TempString == "----" ) 
								{
									gridMeasures.Rows[3].Visible = false;
								}
								else
								{
									gridMeasures.Rows[3].Visible = true;
								}

								gridMeasures.Rows[3].Cells[1].Value = TempString;
								break;

							case 4:

								if( TempString == "----" ) 
								{
									gridMeasures.Rows[8].Visible = false;
								}
								else
								{
									gridMeasures.Rows[8].Visible = true;
								}

								gridMeasures.Rows[8].Cells[1].Value = TempString;
								break;

							case 5:

								if( TempString == "----" ) 
								{
									gridMeasures.Rows[4].Visible = false;
								}
								else
								{
									gridMeasures.Rows[4].Visible = true;
								}

								gridMeasures.Rows[4].Cells[1].Value = TempString;
								break;

							case 6:

								if( TempString == "----" ) 
								{
									gridMeasures.Rows[5].Visible = false;
								}
								else
								{
									gridMeasures.Rows[5].Visible = true;
								}

								gridMeasures.Rows[5].Cells[1].Value = TempString;
								break;

							case 7:

								if( TempString == "----" ) 
								{
									gridMeasures.Rows[6].Visible = false;
								}
								else
								{
									gridMeasures.Rows[6].Visible = true;
								}

								gridMeasures.Rows[6].Cells[1].Value = TempString;
								break;

							case 8:

								if( TempString == "----" ) 
								{
									gridMeasures.Rows[7].Visible = false;
								}
								else
								{
									gridMeasures.Rows[7].Visible = true;
								}

								gridMeasures.Rows[7].Cells[1].Value = TempString;
								break;

							case 9:

								if( TempString == "----" ) 
								{
									gridMeasures.Rows[9].Visible = false;
								}
								else
								{
									gridMeasures.Rows[9].Visible = true;
								}

								gridMeasures.Rows[9].Cells[1].Value = TempString;
								break;

						}

					}
					else
					{
						gridMeasures.Rows[i].Cells[1].Value = "???";
					}

				}

			}

		}



		/// <summary>
		/// Sends the same per-row requests as RefreshUnitMeasures_Monitoring to learn which inputs
		/// are enabled, then reads indexes 23 to 26 as floats for the AN1 and AN2 gain and offset
		/// boxes.
		/// </summary>
		private void RefreshAnaSettings()
		{

			int i;

			string TempString;

			float TempFloatNumber;


			if( RefreshMonitoring_Thread != null )
			{

				while(RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
				{
					Application.DoEvents();
				}

			}


			// The parent form stays disabled for the whole read and is enabled again at the end,
			// so the user cannot start another exchange meanwhile.
			ParentForm.Enabled = false;


			for( i = 0; i < gridMeasures.Rows.Count; i++ ) 
			{

				AuroraLog.WaitForm.SetProgressBar(i);
				Application.DoEvents();


				AuroraComm.TX_DataBuffer[0] = 0x02;
				AuroraComm.TX_DataBuffer[1] = (byte) i;
				if( AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 
													  117, 
													  AuroraComm.TX_DataBuffer, 
													  true, 1) != AuroraComm.SerialCommStates.COMM_OK 
					||
					AuroraComm.RX_Buffer[0] != 0 )
				{

					gridMeasures.Rows[i].Cells[1].Value = "???";

				}
				else
				{

					if( i <= 9 )
					{

						TempString = "";
						for( int j = 0; j < 4; j++ )
						{
							if( AuroraComm.RX_Buffer[j+2] == 0x00 ) { break; }
							TempString += (char) AuroraComm.RX_Buffer[j+2];
						}

						// Only indexes 5 to 8 are used here: "----" turns the matching enable
						// switch off and any other text turns it on. For 7 and 8 the group follows
						// the switch and the raw text, "----" included, goes into the read box.
						switch(i)
						{

							case 5:
								if( TempString == "----" ) 
								{
									switchPT100_enable.Value = false;
								}
								else
								{
									switchPT100_enable.Value = true;
								}
								break;

							case 6:
								if( TempString == "----" ) 
								{
									switchPT1000_enable.Value = false;
								}
								else
								{
									switchPT1000_enable.Value = true;
								}
								break;

							case 7:
								if( TempString == "----" ) 
								{
									switchAN1_enable.Value = false;
								}
								else
								{
									switchAN1_enable.Value = true;
								}

								groupAN1.Visible = switchAN1_enable.Value;

								textMU_AN1_Read.Text = TempString;
								break;

							case 8:
								if( TempString == "----" ) 
								{
									switchAN2_enable.Value = false;
								}
								else
								{
									switchAN2_enable.Value = true;
								}

								groupAN2.Visible = switchAN2_enable.Value;

								textMU_AN2_Read.Text = TempString;
								break;

						}

					}

				}

			}


			// Each of the four float reads stands alone: a failure shows "???" in its own box and
			// the next request still goes out. Success decodes RX_Buffer[2..5] and shows three
			// decimals, for example 1.5 as "1.500".
			AuroraComm.TX_DataBuffer[0] = 0x02;
			AuroraComm.TX_DataBuffer[1] = 23;
			if( AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 
												  117, 
												  AuroraComm.TX_DataBuffer, 
												  true, 1) != AuroraComm.SerialCommStates.COMM_OK 
				||
				AuroraComm.RX_Buffer[0] != 0 )
			{
				textGAIN_AN1_Read.Text = "???";
			} 
			else
			{
				TempFloatNumber = RenviLin.Aurora.AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
				textGAIN_AN1_Read.Text = TempFloatNumber.ToString("0.000");
			}


			AuroraComm.TX_DataBuffer[0] = 0x02;
			AuroraComm.TX_DataBuffer[1] = 24;
			if( AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 
												  117, 
												  AuroraComm.TX_DataBuffer, 
												  true, 1) != AuroraComm.SerialCommStates.COMM_OK 
				||
				AuroraComm.RX_Buffer[0] != 0 )
			{
				textGAIN_AN2_Read.Text = "???";
			} 
			else
			{
				TempFloatNumber = RenviLin.Aurora.AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
				textGAIN_AN2_Read.Text = TempFloatNumber.ToString("0.000");
			}


			AuroraComm.TX_DataBuffer[0] = 0x02;
			AuroraComm.TX_DataBuffer[1] = 25;
			if( AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 
												  117, 
												  AuroraComm.TX_DataBuffer, 
												  true, 1) != AuroraComm.SerialCommStates.COMM_OK 
				||
				AuroraComm.RX_Buffer[0] != 0 )
			{
				textOFFSET_AN1_Read.Text = "???";
			} 
			else 
			{
				TempFloatNumber = RenviLin.Aurora.AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
				textOFFSET_AN1_Read.Text = TempFloatNumber.ToString("0.000");
			}


			AuroraComm.TX_DataBuffer[0] = 0x02;
			AuroraComm.TX_DataBuffer[1] = 26;
			if( AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 
												  117, 
												  AuroraComm.TX_DataBuffer, 
												  true, 1) != AuroraComm.SerialCommStates.COMM_OK 
				||
				AuroraComm.RX_Buffer[0] != 0 )
			{
				textOFFSET_AN2_Read.Text = "???";
			} 
			else 
			{
				TempFloatNumber = RenviLin.Aurora.AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
				textOFFSET_AN2_Read.Text = TempFloatNumber.ToString("0.000");
			}


			ParentForm.Enabled = true;

		}



		/// <summary>
		/// Reads every gridPars row in order, using the row number as the request index, and stops
		/// at the first failure, leaving later rows with their previous text.
		/// </summary>
		private void butReadVARS_Click(object sender, EventArgs e) 
		{

			int i;

			uint uLongNumber;
			float floatNumber;
			string TempString;


			if( RefreshMonitoring_Thread != null )
			{

				while(RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
				{
					Application.DoEvents();
				}

			}


			// The panel's range is the row count, so the progress bar can follow the row index
			// directly.
			AuroraLog.WaitForm.DisplayWaitPanel(0, gridPars.Rows.Count, 0, "Reading parameters...");

			for(i = 0; i < gridPars.Rows.Count; i++) 
			{

				AuroraLog.WaitForm.SetProgressBar(i);
				Application.DoEvents();

			
				AuroraComm.TX_DataBuffer[0] = 0x02;
				AuroraComm.TX_DataBuffer[1] = (byte) i;
				if( AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 
													  117, 
													  AuroraComm.TX_DataBuffer, 
													  true, 3) != AuroraComm.SerialCommStates.COMM_OK 
					||
					AuroraComm.RX_Buffer[0] != 0 )
				{
					
					AuroraLog.WaitForm.Hide();

					// A transport failure shows the RS485 message, a 0x38 status byte shows the
					// CAN message, and any other nonzero status returns with no message.
					if( AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK )
					{
						MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
					} else {

						if( AuroraComm.RX_Buffer[0] == 0x38 )
						{
							MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
						
					}

					return;

				} 


				// Format by row: 0 to 9 as text, 22 as a float rounded to whole units, 27 and 29
				// to 33 as unsigned integers, and the rest as floats with three decimals, for
				// example 12.3456 as "12.346".
				if( i <= 9 ) 
				{

					TempString = "";
					for( int j = 0; j < 4; j++ )
					{
						if( AuroraComm.RX_Buffer[j+2] == 0x00 ) { break; }
						TempString += (char) AuroraComm.RX_Buffer[j+2];
					}
					gridPars.Rows[i].Cells[1].Value = TempString;

				}
				else if( i == 22 )
				{
					
					floatNumber = RenviLin.Aurora.AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
					gridPars.Rows[i].Cells[1].Value = floatNumber.ToString("0");

				}
				else if(	( i == 27 ) || ( i == 29 ) || ( i == 30 ) || ( i == 31 ) || ( i == 32 ) || ( i == 33 ) )
				{
					
					// Unsigned rows arrive most significant byte first; bytes 00 00 01 2C give
					// 300.
					uLongNumber = (uint) AuroraComm.RX_Buffer[2] << 24;
					uLongNumber |= (uint) AuroraComm.RX_Buffer[3] << 16;
					uLongNumber |= (uint) AuroraComm.RX_Buffer[4] << 8;
					uLongNumber |= AuroraComm.RX_Buffer[5];

					gridPars.Rows[i].Cells[1].Value = uLongNumber.ToString();

				} else {
					
					floatNumber = RenviLin.Aurora.AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
					gridPars.Rows[i].Cells[1].Value = floatNumber.ToString("0.000");

				}

			}

			AuroraLog.WaitForm.Hide();

		}



		/// <summary>
		/// Writes each editable gridPars row with request 118 in place of 117, in the layout
		/// butReadVARS_Click reads. Service mode is turned off again on every exit: after the last
		/// row, after a parse error or after a failed send.
		/// </summary>
		private void butWriteVARS_Click(object sender, EventArgs e) 
		{

			int i;

			uint uLongNumber;
			float floatNumber;
			byte[] b_Array = new byte[4];


			if( RefreshMonitoring_Thread != null )
			{

				while(RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
				{
					Application.DoEvents();
				}

			}


			AuroraLog.WaitForm.DisplayWaitPanel(0, gridPars.Rows.Count, 0, "Writing parameters...");


			AuroraComm.SetValues.UnitServiceMode((byte) UnitSelection.UnitRow["Address"],
												 (string) UnitSelection.UnitRow["SN"],
												 true);


			for(i = 0; i < gridPars.Rows.Count; i++) 
			{

				// Read-only cells are skipped. In marked-write mode only cells that
				// gridPars_CellContentClick coloured red are sent; otherwise every editable row
				// is.
				if(gridPars.Rows[i].Cells[1].ReadOnly == false)
				{

					if( (checkWriteMarked.Checked == false) 
						|| 
						(gridPars.Rows[i].Cells[1].Style.BackColor == System.Drawing.Color.Red) ) 
					{

						// The progress bar moves only for rows actually sent, so in marked mode it
						// can jump past skipped rows.
						AuroraLog.WaitForm.SetProgressBar(i);
						Application.DoEvents();


						AuroraComm.TX_DataBuffer[0] = 0x02;
						AuroraComm.TX_DataBuffer[1] = (byte) i;
						try
						{
						switch(i)
						{
							case 27:
							case 29:
							case 30:
							case 31:
							case 32:
							case 33:
								// The text is parsed as an unsigned integer and sent big-endian,
								// mirroring the read. Text that does not parse ends the write in
								// the catch below.
								uLongNumber = System.Convert.ToUInt32((string) gridPars.Rows[i].Cells[1].Value);
								AuroraComm.TX_DataBuffer[2] = (byte) (uLongNumber >> 24);
								AuroraComm.TX_DataBuffer[3] = (byte) (uLongNumber >> 16);
								AuroraComm.TX_DataBuffer[4] = (byte) (uLongNumber >> 8);
								AuroraComm.TX_DataBuffer[5] = (byte) (uLongNumber);
								break;

							default:

								floatNumber = System.Convert.ToSingle((string) gridPars.Rows[i].Cells[1].Value);
								// BitConverter returns the float's bytes in machine order, and
								// reversing them sends the most significant byte first on a
								// little-endian machine, for example 1.0 as 3F 80 00 00.
								b_Array = BitConverter.GetBytes(floatNumber);
								AuroraComm.TX_DataBuffer[2] = (byte) b_Array[3];
								AuroraComm.TX_DataBuffer[3] = (byte) b_Array[2];
								AuroraComm.TX_DataBuffer[4] = (byte) b_Array[1];
								AuroraComm.TX_DataBuffer[5] = (byte) b_Array[0];
								break;

						}
						}
						catch
						{
							AuroraComm.SetValues.UnitServiceMode((byte) UnitSelection.UnitRow["Address"],
																 (string) UnitSelection.UnitRow["SN"],
																 false);

							AuroraLog.WaitForm.Hide();

							MessageBox.Show("Invalid parameter value.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

							return;
						}

						// A failed send ends the loop, so rows before it have already been written
						// and rows after it have not.
						if( AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 
															  118, 
															  AuroraComm.TX_DataBuffer, 
															  true, 1) != AuroraComm.SerialCommStates.COMM_OK
							||
							AuroraComm.RX_Buffer[0] != 0 )
						{
							
							AuroraComm.SetValues.UnitServiceMode((byte) UnitSelection.UnitRow["Address"],
																 (string) UnitSelection.UnitRow["SN"],
																 false);

							AuroraLog.WaitForm.Hide();

							if( AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK )
							{
								MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
							else
							{

								if( AuroraComm.RX_Buffer[0] == 0x38 )
								{
									MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
								}

							}

							return;
							
						} 
					
					}

				}

			}

			
			AuroraComm.SetValues.UnitServiceMode((byte) UnitSelection.UnitRow["Address"],
												 (string) UnitSelection.UnitRow["SN"],
												 false);


			AuroraLog.WaitForm.Hide();

		}



		/// <summary>
		/// Normalises an edited value cell so butWriteVARS_Click can parse it later: rows 27 and 29
		/// to 33 as unsigned integers, every other row as a float with three decimals.
		/// </summary>
		private void gridPars_CellEndEdit(object sender, DataGridViewCellEventArgs e) 
		{

			float floatNumber;
			uint uLongNumber;

			if( e.ColumnIndex == 1 )
			{

				if(
					( e.RowIndex == 27 ) ||
					( e.RowIndex == 29 ) ||
					( e.RowIndex == 30 ) ||
					( e.RowIndex == 31 ) ||
					( e.RowIndex == 32 ) ||
					( e.RowIndex == 33 )
				  )
				{

					try
					{

						// Writing the parsed value back normalises the text, for example "007"
						// becomes "7". Text that fails to parse as an unsigned 32-bit number, such
						// as a negative, a fraction or anything over 4294967295, resets the cell
						// to "0".
						uLongNumber = Convert.ToUInt32((string) gridPars.Rows[e.RowIndex].Cells[1].Value);
						gridPars.Rows[e.RowIndex].Cells[1].Value = uLongNumber.ToString();

					}
					catch
					{
						gridPars.CancelEdit();
						gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
					}

				}
				else
				{

					try
					{

						// Parsing uses the current culture; for example "1.23456" becomes "1.235"
						// where the dot is the decimal separator, and text that fails to parse
						// resets the cell to "0.000".
						floatNumber = Convert.ToSingle((string) gridPars.Rows[e.RowIndex].Cells[1].Value);
						gridPars.Rows[e.RowIndex].Cells[1].Value = floatNumber.ToString("0.000");

					}
					catch
					{
						gridPars.CancelEdit();
						gridPars.Rows[e.RowIndex].Cells[1].Value = "0.000";
					}

				}

			}

		}



		/// <summary>
		/// Toggles a check box in column 2 that is not read-only and, in marked-write mode, colours
		/// the row's value cell red when ticked and white when unticked; butWriteVARS_Click uses
		/// the red colour to pick rows.
		/// </summary>
		private void gridPars_CellContentClick(object sender, DataGridViewCellEventArgs e) 
		{

			DataGridViewCheckBoxCell CheckCell;

			// RowIndex is -1 for a header click, which this test excludes.
			if( e.ColumnIndex == 2 && e.RowIndex >= 0 )
			{

				CheckCell = (DataGridViewCheckBoxCell) gridPars.Rows[e.RowIndex].Cells[2];

				if( CheckCell.ReadOnly == false )
				{
					
					if( CheckCell.Value == CheckCell.FalseValue )
					{
						CheckCell.Value = CheckCell.TrueValue;
					} else {
						CheckCell.Value = CheckCell.FalseValue;
					}

					if( (CheckCell.Value == CheckCell.FalseValue) && (checkWriteMarked.Checked == true) ) 
					{

						gridPars.Rows[e.RowIndex].Cells[1].Style.BackColor = System.Drawing.Color.White;
						gridPars.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = System.Drawing.Color.White;

					}
					else if( (CheckCell.Value == CheckCell.TrueValue) && (checkWriteMarked.Checked == true) ) 
					{

						gridPars.Rows[e.RowIndex].Cells[1].Style.BackColor = System.Drawing.Color.Red;
						gridPars.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = System.Drawing.Color.Red;

					}

				}

			}

		}



		/// <summary>
		/// Stops the monitoring timer and its progress bar when the control moves to another
		/// parent.
		/// </summary>
		private void Workspace_Partner_CommBoard_ParentChanged(object sender, EventArgs e) 
		{

			timerMonitoring.Stop();
			MonitoringBar.Stop();
			timerMonitoring.Enabled = false;

		}



		/// <summary>
		/// Leaving the control stops the same timer and bar as the ParentChanged handler above.
		/// </summary>
		private void Workspace_Partner_CommBoard_Leave(object sender, EventArgs e) 
		{

			timerMonitoring.Stop();
			MonitoringBar.Stop();
			timerMonitoring.Enabled = false;

		}


	}

}
