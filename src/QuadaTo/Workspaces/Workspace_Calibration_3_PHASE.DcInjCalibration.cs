/*
 * Runs the DC injection current section of the three-phase calibration workspace, which polls
 * per-phase measurements from the selected unit and writes calibration values back to it over the
 * Aurora serial protocol. RefreshDC_Inj_Measures works in one of two modes. It either keeps a
 * rolling window of raw R, S and T readings and averages it once the window has filled, or it
 * shows the unit's own float currents. The window state (DC_Inj_SampleNum_MAX,
 * DC_Inj_SampleNum_Actual, DC_Inj_SampleIndex, DC_Inj_SampleBufferFull) is shared with the
 * sample-count handlers and the R read-offset handler, and the write handlers share TX_DataBuffer
 * and RX_Buffer with the polling code. Each write handler first waits for
 * RefreshDC_Inj_Measures_Thread to stop while pumping the message loop, then stops the monitoring
 * timer and bar, switches the unit into service mode, sends one value, leaves service mode and
 * restarts the timers.
 */
#region USING DIRECTIVES
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

using QuadaTo.UtilityClasses;
using QuadaTo.UtilityClasses.LabelTranslation;

using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraComm;
using static RenviLin.Aurora.AuroraData;
#endregion

namespace QuadaTo.Workspaces
{
	public partial class Workspace_Calibration_3_PHASE : UserControl
	{
		#region Update Subroutines
		/// <summary>
		/// One polling step: with the monitoring switch on, it reads one raw value per phase into
		/// the rolling window and recalculates the averages once the window is full; otherwise it
		/// reads the float DC currents for display.
		/// </summary>
		private void RefreshDC_Inj_Measures()
        {
			// The switch chooses the mode: raw windowed averaging when on, a direct float reading
			// for each phase when off.
			if (switchMonitoringBoxSelection.Value == true)
            {
				// R Phase
				TX_DataBuffer[0] = (byte)SlaveVariables.fda_IR;
                // A read counts as failed if the send itself fails or if the unit's status byte in
                // RX_Buffer[0] is not COMM_OK; either case discards the whole window rather than
                // keeping partial data.
                if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                      AuroraComm.AuroraCommands.VAR_READING_GRID_TIED,
                                      TX_DataBuffer,
                                      true, 1) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) ||
                                      (RX_Buffer[0] != (int)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
					// Comm Error ... Initialize Samples Index and Buffer
					DC_Inj_SampleNum_Actual = 0;
					DC_Inj_SampleIndex = 0;
					DC_Inj_SampleBufferFull = false;
					// Pauses for 200 ms before returning, so a unit that is not answering is not
					// queried again at once; the reset above means the average must start over
					// from a fresh window.
					Thread.Sleep(200);
					// Return
					return;		// Exit Sub immediately
				}
                // The reply carries the value big-endian in RX_Buffer[2] (high) and RX_Buffer[3]
                // (low); for example bytes 0xFF and 0xF6 combine to 0xFFF6, which is -10 as a
                // short.
                short ReadValue = RX_Buffer[2];
                ReadValue <<= 8;
                ReadValue |= RX_Buffer[3];
                // All three phases are stored at the same DC_Inj_SampleIndex, and the index only
                // moves on after all three reads succeed, so the three arrays stay aligned sample
                // by sample.
                DC_Inj_R_Samples[DC_Inj_SampleIndex] = ReadValue;
                
				// S Phase
				TX_DataBuffer[0] = (byte)SlaveVariables.fda_IS;
                if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                      AuroraComm.AuroraCommands.VAR_READING_GRID_TIED,
                                      TX_DataBuffer,
                                      true, 1) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) ||
                                      (RX_Buffer[0] != (int)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
					// Comm Error ... Initialize Samples Index and Buffer
					DC_Inj_SampleNum_Actual = 0;
					DC_Inj_SampleIndex = 0;
					DC_Inj_SampleBufferFull = false;
					Thread.Sleep(200);
					// Return
					return;		// Exit Sub immediately
				}
                // Same big-endian decoding for the S phase, reusing ReadValue.
                ReadValue = RX_Buffer[2];
                ReadValue <<= 8;
                ReadValue |= RX_Buffer[3];
                DC_Inj_S_Samples[DC_Inj_SampleIndex] = ReadValue;

				// T Phase
				TX_DataBuffer[0] = (byte)SlaveVariables.fda_IT;
                if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                      AuroraComm.AuroraCommands.VAR_READING_GRID_TIED,
                                      TX_DataBuffer,
                                      true, 1) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) ||
                                      (RX_Buffer[0] != (int)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
					// Comm Error ... Initialize Samples Index and Buffer
					DC_Inj_SampleNum_Actual = 0;
					DC_Inj_SampleIndex = 0;
					DC_Inj_SampleBufferFull = false;
					Thread.Sleep(200);
                    // Return
                    return;		// Exit Sub immediately
                }
                // Same big-endian decoding for the T phase.
                ReadValue = RX_Buffer[2];
                ReadValue <<= 8;
                ReadValue |= RX_Buffer[3];
				// Storing T at DC_Inj_SampleIndex completes one aligned sample across all three
				// phase arrays.
				DC_Inj_T_Samples[DC_Inj_SampleIndex] = ReadValue;

				// Update Sample Index, Calculate Actuals if Necessary
				if (DC_Inj_SampleIndex < (DC_Inj_SampleNum_MAX - 1))
				{
					// The index runs from 0 to DC_Inj_SampleNum_MAX - 1, so the window behaves as
					// a ring buffer and the oldest sample is overwritten first.
					DC_Inj_SampleIndex++;
				}
				else
				{
					// On wrap, once the window is already full, the text boxes show the averages
					// held in DC_Inj_*_Val, which are still the ones from the previous poll
					// because this poll's averages are calculated further down.
					DC_Inj_SampleIndex = 0;
					// Update Actual Values if Necessary
					if(DC_Inj_SampleBufferFull)
					{
						// Update Actual Values
                        SetTextBox(textDC_Inj_R_ActualVal, DC_Inj_R_Val.ToString("0.0"));
                        SetTextBox(textDC_Inj_S_ActualVal, DC_Inj_S_Val.ToString("0.0"));
                        SetTextBox(textDC_Inj_T_ActualVal, DC_Inj_T_Val.ToString("0.0"));
					}
				}
				
				// Update Sample Number If Necessary
				if(!DC_Inj_SampleBufferFull)
				{
					// Counts samples until the window first fills; with DC_Inj_SampleNum_MAX = 5,
					// the first four polls return here and the fifth goes on to the averaging.
					DC_Inj_SampleNum_Actual++;
					if(DC_Inj_SampleNum_Actual < DC_Inj_SampleNum_MAX)
					{
						// Exit Sub
						return;
					}
				}
			
				// Calculate Actual Values
                long Sum_RVal = 0;
                long Sum_SVal = 0;
                long Sum_TVal = 0;
				// Sums the whole window in long, so even 200 samples at the short limit of 32767
				// (about 6.5 million) cannot overflow.
				for (int SampleIndex = 0; SampleIndex < DC_Inj_SampleNum_MAX; SampleIndex++)
                {
					// Calculate Values in Digits as Required by Firmware
					Sum_RVal += DC_Inj_R_Samples[SampleIndex];
					Sum_SVal += DC_Inj_S_Samples[SampleIndex];
					Sum_TVal += DC_Inj_T_Samples[SampleIndex];
				}
                // Integer averages use long division, which truncates toward zero: for samples 10
                // and 11 with a window of 2, the sum 21 gives 10; these are the raw values the R
                // read-offset handler negates and writes.
                shortDC_Inj_R_Val = (short)(Sum_RVal / DC_Inj_SampleNum_MAX);
                shortDC_Inj_S_Val = (short)(Sum_SVal / DC_Inj_SampleNum_MAX);
                shortDC_Inj_T_Val = (short)(Sum_TVal / DC_Inj_SampleNum_MAX);

				// Calculate Averages
                DC_Inj_R_Val = (float)Sum_RVal / (float)DC_Inj_SampleNum_MAX / 1.0f;
                // Float averages keep the fraction, so the same samples 10 and 11 give 10.5; these
                // values feed only the actual-value text boxes.
                DC_Inj_S_Val = (float)Sum_SVal / (float)DC_Inj_SampleNum_MAX / 1.0f;
                DC_Inj_T_Val = (float)Sum_TVal / (float)DC_Inj_SampleNum_MAX / 1.0f;

				// Enable Buffer Full Flag
				DC_Inj_SampleBufferFull = true;
            }
            else
            {
				// R, S, T Phases
                float LocalReadValue_R = 0;
                float LocalReadValue_S = 0;
                float LocalReadValue_T = 0;
                // In this mode each phase current is fetched as a float with VAL_REQUEST, without
                // a check of the communication result, and nothing is added to the window.
                LocalReadValue_R = GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.VAL_REQUEST, (byte)SlaveVariables.FDA_IDCR, (byte)0, 1);
                LocalReadValue_S = GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.VAL_REQUEST, (byte)SlaveVariables.FDA_IDCS, (byte)0, 1);
                LocalReadValue_T = GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.VAL_REQUEST, (byte)SlaveVariables.FDA_IDCT, (byte)0, 1);

                // Shown with three decimals, in text boxes separate from the averaged ones.
                SetTextBox(textDC_Inj_R_ActualVal_Meas, LocalReadValue_R.ToString("0.000"));
                SetTextBox(textDC_Inj_S_ActualVal_Meas, LocalReadValue_S.ToString("0.000"));
                SetTextBox(textDC_Inj_T_ActualVal_Meas, LocalReadValue_T.ToString("0.000"));
			}
		}

        /// <summary>
        /// Reads the three DC injection currents and the three offset readbacks one after another
        /// and shows each in its own text box; the value and the CommResult field are checked after
        /// every request, so one failed request does not stop the others.
        /// </summary>
        private void RefreshDC_Inj_Measures_NEW()
        {
            // Reused for all six requests; each request overwrites it before the value is shown.
            float LocalReadValue = 0;

            LocalReadValue = GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.VAL_REQUEST, (byte)SlaveVariables.FDA_IDCR, (byte)0, 1);
            // On a result other than COMM_OK, the value is formatted with the translated
            // "LowercaseError" label as its format string instead of the "0.000" numeric format.
            if (CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
                SetTextBox(textDC_Inj_R_ActualVal_NEW, LocalReadValue.ToString(TranslateLabel.GetStringFromName("LowercaseError")));
            else
                SetTextBox(textDC_Inj_R_ActualVal_NEW, LocalReadValue.ToString("0.000"));

            LocalReadValue = GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.VAL_REQUEST, (byte)SlaveVariables.FDA_IDCS, (byte)0, 1);
            if (CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
                SetTextBox(textDC_Inj_S_ActualVal_NEW, LocalReadValue.ToString(TranslateLabel.GetStringFromName("LowercaseError")));
            else
                SetTextBox(textDC_Inj_S_ActualVal_NEW, LocalReadValue.ToString("0.000"));

            LocalReadValue = GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.VAL_REQUEST, (byte)SlaveVariables.FDA_IDCT, (byte)0, 1);
            if (CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
                SetTextBox(textDC_Inj_T_ActualVal_NEW, LocalReadValue.ToString(TranslateLabel.GetStringFromName("LowercaseError")));
            else
                SetTextBox(textDC_Inj_T_ActualVal_NEW, LocalReadValue.ToString("0.000"));

            // The remaining three requests read back the per-phase offsets and show them in the
            // matching *_Offset_ReadValue boxes.
            LocalReadValue = GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.VAL_REQUEST, (byte)SlaveVariables.DCR_OFFS_REP, (byte)0, 1);
            if (CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
                SetTextBox(textDC_Inj_R_Offset_ReadValue, LocalReadValue.ToString(TranslateLabel.GetStringFromName("LowercaseError")));
            else
                SetTextBox(textDC_Inj_R_Offset_ReadValue, LocalReadValue.ToString("0.000"));

            LocalReadValue = GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.VAL_REQUEST, (byte)SlaveVariables.DCS_OFFS_REP, (byte)0, 1);
            if (CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
                SetTextBox(textDC_Inj_S_Offset_ReadValue, LocalReadValue.ToString(TranslateLabel.GetStringFromName("LowercaseError")));
            else
                SetTextBox(textDC_Inj_S_Offset_ReadValue, LocalReadValue.ToString("0.000"));

            LocalReadValue = GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.VAL_REQUEST, (byte)SlaveVariables.DCT_OFFS_REP, (byte)0, 1);
            if (CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
                SetTextBox(textDC_Inj_T_Offset_ReadValue, LocalReadValue.ToString(TranslateLabel.GetStringFromName("LowercaseError")));
            else
                SetTextBox(textDC_Inj_T_Offset_ReadValue, LocalReadValue.ToString("0.000"));

        }
		#endregion

		#region Control Events

		#region General
		/// <summary>
		/// On Enter, it sets a new averaging window size from the text box, clamped to 1 to 200,
		/// and restarts the window from empty.
		/// </summary>
		private void textDC_Inj_ActualVal_SAMPLES_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Get the focused textbox
			TextBox focusedTextBox = (TextBox)sender;

			// Any other key is ignored here, so the value only takes effect on Enter or when focus
			// leaves the box.
			if (e.KeyChar == '\r')		// Is ENTER key
			{
				// Wait for Other Thread to Finish
				try
				{
					// Waits for the background refresh thread to reach Stopped while pumping UI
					// messages, so the window fields are not reset while a poll is still writing
					// them; any exception during the wait is swallowed.
					if (RefreshDC_Inj_Measures_Thread != null)
					{
						while (RefreshDC_Inj_Measures_Thread.ThreadState != ThreadState.Stopped)
						{
                            System.Windows.Forms.Application.DoEvents();
						}
					}
				}
				catch
				{
					
				}
				
				// Stop Timers
				timerDC_Inj_Monitoring.Stop();
				// The timer and bar stay stopped until the new size and reset state are in place,
				// so no poll can see a half-updated window.
				MonitoringBar.Stop();
				
				// Check value
				try
				{
					// Convert.ToByte throws on text that is not a number or lies outside 0 to 255,
					// for example "300" or "-1", and the catch then falls back to 5.
					byte LocalWriteValue = Convert.ToByte(focusedTextBox.Text);
					// The lower bound of 1 keeps the averaging from dividing by zero; for example
					// "0" becomes 1 and "250" becomes 200.
					if (LocalWriteValue < 1)
					{
						LocalWriteValue = 1;
					}
					else if (LocalWriteValue > 200)
					{
						LocalWriteValue = 200;
					}
					focusedTextBox.Text = LocalWriteValue.ToString();
					
					// New Value -> Initialize Sample #
					DC_Inj_SampleNum_MAX = LocalWriteValue;
					// A new size invalidates the stored samples, so the count, index and full flag
					// all start over and the next average needs a whole new window of polls.
					DC_Inj_SampleNum_Actual = 0;
					DC_Inj_SampleIndex = 0;
					DC_Inj_SampleBufferFull = false;
				}
				catch
				{
					// Display default value
					focusedTextBox.Text = "5";
					
					// New Value -> Initialize Sample #
					DC_Inj_SampleNum_MAX = 5;
					DC_Inj_SampleNum_Actual = 0;
					DC_Inj_SampleIndex = 0;
					DC_Inj_SampleBufferFull = false;
				}
				
				// Start Timers
				timerDC_Inj_Monitoring.Start();
				// Monitoring resumes only after the window state has been reset.
				MonitoringBar.Start();
			}
		}
		
		/// <summary>
		/// Focus-leave counterpart of the Enter handler, with the same wait, clamp to 1 to 200,
		/// fallback to 5 and window reset.
		/// </summary>
		private void textDC_Inj_ActualVal_SAMPLES_Leave(object sender, EventArgs e)
		{
			// Get the focused textbox
			TextBox focusedTextBox = (TextBox)sender;
			
			// Wait for Other Thread to Finish
			try
			{
				if (RefreshDC_Inj_Measures_Thread != null)
				{
					// Same busy wait with UI message pumping until the refresh thread has stopped.
					while (RefreshDC_Inj_Measures_Thread.ThreadState != ThreadState.Stopped)
					{
                        System.Windows.Forms.Application.DoEvents();
					}
				}
			}
			catch
			{
				
			}
			
			// Stop Timers
			timerDC_Inj_Monitoring.Stop();
			MonitoringBar.Stop();
			
			// Check value
			try
			{
				// As with Enter, a value that cannot be parsed as a byte goes to the catch, which
				// falls back to a window of 5.
				byte LocalWriteValue = Convert.ToByte(focusedTextBox.Text);
				if (LocalWriteValue < 1)
				{
					LocalWriteValue = 1;
				}
				else if (LocalWriteValue > 200)
				{
					LocalWriteValue = 200;
				}
				focusedTextBox.Text = LocalWriteValue.ToString();
				
				// New Value -> Initialize Sample #
				DC_Inj_SampleNum_MAX = LocalWriteValue;
				DC_Inj_SampleNum_Actual = 0;
				DC_Inj_SampleIndex = 0;
				// Clearing the full flag stops the actual-value boxes from updating until a new
				// window has filled.
				DC_Inj_SampleBufferFull = false;
			}
			catch
			{
				// Display default value
				focusedTextBox.Text = "5";
				
				// New Value -> Initialize Sample #
				DC_Inj_SampleNum_MAX = 5;
				DC_Inj_SampleNum_Actual = 0;
				DC_Inj_SampleIndex = 0;
				DC_Inj_SampleBufferFull = false;
			}
			
			// Start Timers
			timerDC_Inj_Monitoring.Start();
			// Monitoring restarts with an empty window.
			MonitoringBar.Start();
		}
		#endregion
		
        #region DC Injection Current Calibration
		/// <summary>
		/// Writes the signed value in textDC_Inj_R_Offset_MEAS to the unit as the R-phase measure
		/// offset while the unit is in service mode.
		/// </summary>
		private void butSet_DC_Inj_R_Offset_MEAS_Click(object sender, EventArgs e)
		{
			// Disable Form
			MainForm.Enabled = false;
			
			// Wait for Other Thread to Finish
			try
			{
				// The refresh thread must have stopped first, because it and this write share
				// TX_DataBuffer and RX_Buffer.
				if (RefreshDC_Inj_Measures_Thread != null)
				{
					while (RefreshDC_Inj_Measures_Thread.ThreadState != ThreadState.Stopped)
					{
                        System.Windows.Forms.Application.DoEvents();
					}
				}
			}
			catch
			{
				
			}
			
			// Stop Timers
			timerDC_Inj_Monitoring.Stop();
			MonitoringBar.Stop();
			
			// Put Unit into Service Mode
			SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
			
			// Calibrate
			short WriteValue = Convert.ToInt16(textDC_Inj_R_Offset_MEAS.Text);
			// The message is three bytes: the variable code followed by the value big-endian.
			TX_DataBuffer[0] = (byte)SlaveVariables.setDCR_OFFSET;
			// For example -5 is 0xFFFB and goes out as 0xFF then 0xFB; 300 goes out as 0x01 then
			// 0x2C.
			TX_DataBuffer[1] = (byte)((WriteValue >> 8) & 0x00FF);
			TX_DataBuffer[2] = (byte)((WriteValue & 0x00FF));

            // The write fails if the send fails or the unit's status byte in RX_Buffer[0] is not
            // COMM_OK, with 3 as the data length here.
            if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                  AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                  TX_DataBuffer,
                                  true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) ||
                                  (RX_Buffer[0] != (int)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
            {
				// On failure the unit is taken out of service mode before the error is shown, and
				// timers and form are restored before returning.
				SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				timerDC_Inj_Monitoring.Start();
				MonitoringBar.Start();
				MainForm.Enabled = true;
				return;			// Exit Sub immediately
			}

			// Service mode is left after a successful write as well, so the unit never stays in it
			// after this handler.
			SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
			
			// Start Timers
			timerDC_Inj_Monitoring.Start();
			MonitoringBar.Start();
			
			// Enable Form
			MainForm.Enabled = true;
		}

		/// <summary>
		/// On Enter, rewrites the box as a normalized signed 16-bit number, or "0" if the text is
		/// not one.
		/// </summary>
		private void textVAR_SHORT_KeyPress(object sender, KeyPressEventArgs e)
		{
			// NUMERIC WITH SIGN only allowed

			// Get the focused textbox
			TextBox focusedTextBox = (TextBox)sender;

			if (e.KeyChar == '\r')		// Is ENTER key
			{
				// Check
				try
				{
					// Convert.ToInt16 accepts -32768 to 32767; "007" is rewritten as "7", while
					// "40000" or "abc" throw and become "0".
					short LocalWriteValue = System.Convert.ToInt16(focusedTextBox.Text);

					// Reassign
					focusedTextBox.Text = LocalWriteValue.ToString();
				}
				catch
				{
					// Set to zero if not ok
					focusedTextBox.Text = "0";
				}
			}
		}
		
		/// <summary>
		/// Focus-leave counterpart that applies the same signed 16-bit check.
		/// </summary>
		private void textVAR_SHORT_Leave(object sender, EventArgs e)
		{
			// NUMERIC WITH SIGN only allowed

			// Get the focused textbox
			TextBox focusedTextBox = (TextBox)sender;

			// Check
			try
			{
				// Same parse-and-rewrite as on Enter, so the box holds text that Convert.ToInt16
				// in the write handlers can read.
				short LocalWriteValue = System.Convert.ToInt16(focusedTextBox.Text);

				// Reassign
				focusedTextBox.Text = LocalWriteValue.ToString();
			}
			catch
			{
				// Set to zero if not ok
				focusedTextBox.Text = "0";
			}
		}

		/// <summary>
		/// On Enter, rewrites the box as a normalized unsigned 8-bit number, or "0" if the text is
		/// not one.
		/// </summary>
		private void textVAR_BYTE_KeyPress(object sender, KeyPressEventArgs e)
		{
			// NUMERIC  only allowed

			// Get the focused textbox
			TextBox focusedTextBox = (TextBox)sender;

			if (e.KeyChar == '\r')		// Is ENTER key
			{
				// Check
				try
				{
					// Convert.ToByte accepts 0 to 255; "-1" or "256" throw and the box becomes
					// "0".
					byte LocalWriteValue = System.Convert.ToByte(focusedTextBox.Text);

					// Reassign
					focusedTextBox.Text = LocalWriteValue.ToString();
				}
				catch
				{
					// Set to zero if not ok
					focusedTextBox.Text = "0";
				}
			}
		}
		
		/// <summary>
		/// Focus-leave counterpart that applies the same unsigned 8-bit check.
		/// </summary>
		private void textVAR_BYTE_Leave(object sender, EventArgs e)
		{
			// NUMERIC only allowed

			// Get the focused textbox
			TextBox focusedTextBox = (TextBox)sender;

			// Check
			try
			{
				// Same parse-and-rewrite as on Enter.
				byte LocalWriteValue = System.Convert.ToByte(focusedTextBox.Text);

				// Reassign
				focusedTextBox.Text = LocalWriteValue.ToString();
			}
			catch
			{
				// Set to zero if not ok
				focusedTextBox.Text = "0";
			}
		}

		/// <summary>
		/// S-phase version of the measure-offset write, taking its value from
		/// textDC_Inj_S_Offset_MEAS and using setDCS_OFFSET.
		/// </summary>
		private void butSet_DC_Inj_S_Offset_MEAS_Click(object sender, EventArgs e)
		{
			// Disable Form
			MainForm.Enabled = false;
			
			// Wait for Other Thread to Finish
			try
			{
				if (RefreshDC_Inj_Measures_Thread != null)
				{
					while (RefreshDC_Inj_Measures_Thread.ThreadState != ThreadState.Stopped)
					{
                        System.Windows.Forms.Application.DoEvents();
					}
				}
			}
			catch
			{
				
			}
			
			// Stop Timers
			timerDC_Inj_Monitoring.Stop();
			MonitoringBar.Stop();
			
			// Put Unit into Service Mode
			SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
			
			// Calibrate
			short WriteValue = Convert.ToInt16(textDC_Inj_S_Offset_MEAS.Text);
			// Variable code for the S offset, followed by the value big-endian, as in the R
			// handler.
			TX_DataBuffer[0] = (byte)SlaveVariables.setDCS_OFFSET;
			TX_DataBuffer[1] = (byte)((WriteValue >> 8) & 0x00FF);
			TX_DataBuffer[2] = (byte)((WriteValue & 0x00FF));

            // The result check and the failure path are the same as in the R handler.
            if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                  AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                  TX_DataBuffer,
                                  true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) ||
                                  (RX_Buffer[0] != (int)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
            {
				SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				timerDC_Inj_Monitoring.Start();
				MonitoringBar.Start();
				MainForm.Enabled = true;
				return;			// Exit Sub immediately
			}

			SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
			
			// Start Timers
			timerDC_Inj_Monitoring.Start();
			MonitoringBar.Start();
			
			// Enable Form
			MainForm.Enabled = true;
		}
		
		/// <summary>
		/// T-phase version of the measure-offset write, taking its value from
		/// textDC_Inj_T_Offset_MEAS and using setDCT_OFFSET.
		/// </summary>
		private void butSet_DC_Inj_T_Offset_MEAS_Click(object sender, EventArgs e)
		{
			// Disable Form
			MainForm.Enabled = false;
			
			// Wait for Other Thread to Finish
			try
			{
				if (RefreshDC_Inj_Measures_Thread != null)
				{
					while (RefreshDC_Inj_Measures_Thread.ThreadState != ThreadState.Stopped)
					{
                        System.Windows.Forms.Application.DoEvents();
					}
				}
			}
			catch
			{
				
			}
			
			// Stop Timers
			timerDC_Inj_Monitoring.Stop();
			MonitoringBar.Stop();
			
			// Put Unit into Service Mode
			SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
			
			// Calibrate
			short WriteValue = Convert.ToInt16(textDC_Inj_T_Offset_MEAS.Text);
			// Variable code for the T offset, followed by the value big-endian.
			TX_DataBuffer[0] = (byte)SlaveVariables.setDCT_OFFSET;
			TX_DataBuffer[1] = (byte)((WriteValue >> 8) & 0x00FF);
			TX_DataBuffer[2] = (byte)((WriteValue & 0x00FF));

            // The result check and the failure path are the same as in the R handler.
            if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                  AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                  TX_DataBuffer,
                                  true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) ||
                                  (RX_Buffer[0] != (int)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
            {
				SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				timerDC_Inj_Monitoring.Start();
				MonitoringBar.Start();
				MainForm.Enabled = true;
				return;			// Exit Sub immediately
			}

			SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
			
			// Start Timers
			timerDC_Inj_Monitoring.Start();
			MonitoringBar.Start();
			
			// Enable Form
			MainForm.Enabled = true;
		}

        /// <summary>
        /// Writes the signed value in textDC_Inj_MAX to the unit's SetDCI_MAX variable, using the
        /// same wait, service mode, three-byte message and error handling as the offset writes.
        /// </summary>
        private void butSetToZero_DC_Inj_MAX_Click(object sender, EventArgs e)
        {
            // Disable Form
            MainForm.Enabled = false;

            // Wait for Other Thread to Finish
            try
            {
                if (RefreshDC_Inj_Measures_Thread != null)
                {
                    while (RefreshDC_Inj_Measures_Thread.ThreadState != ThreadState.Stopped)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
            }
            catch
            {

            }

            // Stop Timers
            timerDC_Inj_Monitoring.Stop();
            MonitoringBar.Stop();

            // Put Unit into Service Mode
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // Calibrate
            short WriteValue = Convert.ToInt16(textDC_Inj_MAX.Text);
            // The value is packed big-endian after the variable code, for example 1000 as 0x03
            // then 0xE8.
            TX_DataBuffer[0] = (byte)SlaveVariables.SetDCI_MAX;
            TX_DataBuffer[1] = (byte)((WriteValue >> 8) & 0x00FF);
            TX_DataBuffer[2] = (byte)((WriteValue & 0x00FF));

            // A failed send or a status byte other than COMM_OK restores the unit, the timers and
            // the form, then reports the error.
            if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                  AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                  TX_DataBuffer,
                                  true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) ||
                                  (RX_Buffer[0] != (int)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
            {
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerDC_Inj_Monitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                return;			// Exit Sub immediately
            }

            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            // Start Timers
            timerDC_Inj_Monitoring.Start();
            MonitoringBar.Start();

            // Enable Form
            MainForm.Enabled = true;
        }

        /// <summary>
        /// Sets the R-phase read offset: by default it uses the negated current windowed average,
        /// rescaled by grid frequency for some unit types; with explicit factors checked, it sends
        /// the number in the text box instead.
        /// </summary>
        private void butSetToZero_DC_Inj_R_READ_Click(object sender, EventArgs e)
        {
            // Disable Form
            MainForm.Enabled = false;

            // Wait for Other Thread to Finish
            try
            {
                if (RefreshDC_Inj_Measures_Thread != null)
                {
                    while (RefreshDC_Inj_Measures_Thread.ThreadState != ThreadState.Stopped)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
            }
            catch
            {

            }
            // Wait for Samples. A unit that stops answering resets the window on every poll, so
            // the wait ends after twice the time of a full window with a communication error.
            int SampleWaitStart = Environment.TickCount;
            // The timer keeps running during this wait, so polls keep filling the window;
            // Environment.TickCount differences stay correct across its wraparound; with a window
            // of 5 and a 1000 ms interval the limit is 10000 ms.
            while (!DC_Inj_SampleBufferFull && Environment.TickCount - SampleWaitStart < 2 * DC_Inj_SampleNum_MAX * timerDC_Inj_Monitoring.Interval)
            {
                System.Windows.Forms.Application.DoEvents();
            }
            // On timeout the timers were never stopped and service mode never entered, so only the
            // form needs re-enabling.
            if (!DC_Inj_SampleBufferFull)
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                return;
            }

            // Stop Timers
            timerDC_Inj_Monitoring.Stop();
            MonitoringBar.Stop();

            // Put Unit into Service Mode
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // Calibrate
            short WriteValue;
            // Implicit mode derives the offset from shortDC_Inj_R_Val, so it depends on the full
            // window checked above.
            if (!checkUseExplicitFactors_DC_Inj.Checked)
            {
                // USING IMPLICIT FACTORS
                WriteValue = (short)(-1 * (short)shortDC_Inj_R_Val);    // Assign DC Current Signed Value

                // Refactor if Required
                if (IsDcInjectionOffsetFacDependent((byte)UnitSelection.UnitRow["TypeChar"]))
                {
                    // The present grid frequency is read first because the frequency-dependent
                    // scaling below divides by it.
                    float FreqVal = GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.VAL_REQUEST, (byte)SlaveVariables.FDA_FREQUENCY, (byte)0, 1);
                    GetValues.GetInt16Result tmp_GetInt16Result; 
                    tmp_GetInt16Result = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 17);   // Get Lower Limit
                    if (!tmp_GetInt16Result.CmdOk)
                    {
                        SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                        MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        timerDC_Inj_Monitoring.Start();
                        MonitoringBar.Start();
                        MainForm.Enabled = true;
                        return;			// Exit Sub immediately
                    }
                    // Parameter 17 holds a value whose larger frequency, obtained as 2500000
                    // divided by it as unsigned, is the upper limit: 50000 gives 50 Hz.
                    float FreqMAX = (float)2500000.0 / (float)((ushort)(tmp_GetInt16Result.Int16Value));
                    tmp_GetInt16Result = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 18);   // Get Upper Limit
                    if (!tmp_GetInt16Result.CmdOk)
                    {
                        SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                        MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        timerDC_Inj_Monitoring.Start();
                        MonitoringBar.Start();
                        MainForm.Enabled = true;
                        return;			// Exit Sub immediately
                    }
                    // Parameter 18 yields the lower limit the same way, for example 62500 gives 40
                    // Hz.
                    float FreqMIN = (float)2500000.0 / (float)((ushort)(tmp_GetInt16Result.Int16Value));
                    // Outside the limits the write is refused and the measured frequency is shown
                    // with two decimals.
                    if ((FreqVal > FreqMAX) || (FreqVal < FreqMIN))
                    {
                        SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                        string ErrorTitleTextTemplate = TranslateLabel.GetStringFromName("FrequencyOutOfRangeXHz");
                        MessageBox.Show(string.Format(ErrorTitleTextTemplate, FreqVal.ToString("0.00")), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        timerDC_Inj_Monitoring.Start();
                        MonitoringBar.Start();
                        MainForm.Enabled = true;
                        return;			// Exit Sub immediately
                    }
                    // Format AT freq
                    float fWriteValue = WriteValue;
                    // Scales the offset by 1024 over frequency, for example 10 at 50 Hz gives
                    // 204.8 and 205.3 after adding 0.5, which is cut to 205.
                    fWriteValue *= 1024.0f;
                    fWriteValue /= FreqVal;
                    fWriteValue += 0.5f;
                    // The short cast truncates toward zero, so -25 at 50 Hz gives -512 + 0.5 =
                    // -511.5, which becomes -511; the result is then put in
                    // textDC_Inj_R_Offset_READ before sending, so it stays on the form if the
                    // write fails.
                    WriteValue = (short)fWriteValue;
                }

                // Update Loaded Value on form, just in case an error happens
                textDC_Inj_R_Offset_READ.Text = WriteValue.ToString();
            }
            else
            {
                // USING EXPLITIC FACTORS
                WriteValue = Convert.ToInt16(textDC_Inj_R_Offset_READ.Text);    // Get Contents
            }
            // Create TX Message
            TX_DataBuffer[0] = (byte)SlaveVariables.setDCR_READ;
            // Packed big-endian after setDCR_READ, for example 205 as 0x00 then 0xCD.
            TX_DataBuffer[1] = (byte)((WriteValue >> 8) & 0x00FF);
            TX_DataBuffer[2] = (byte)((WriteValue & 0x00FF));
            if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                  AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                  TX_DataBuffer,
                                  true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) ||
                                  (RX_Buffer[0] != (int)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
            {
                // A failed write restores service mode, timers and form; the text box still shows
                // the value that was attempted.
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerDC_Inj_Monitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                return;			// Exit Sub immediately
            }

            // Exit Service Mode
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            // Start Timers
            timerDC_Inj_Monitoring.Start();
            // Restarting the timer resumes windowed polling, which goes on using the window as it
            // was.
            MonitoringBar.Start();

            // Enable Form
            MainForm.Enabled = true;
        }
        #endregion
        #endregion
	}
}
