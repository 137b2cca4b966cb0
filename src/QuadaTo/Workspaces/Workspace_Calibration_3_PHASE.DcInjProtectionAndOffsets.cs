/*
 * Event handlers for a three-phase calibration page that write DC-injection protection times and
 * per-phase R, S and T offsets to the selected unit, clamp numeric text boxes, and schedule a
 * background measurement refresh. Each write handler disables the main form and waits, while
 * pumping UI messages, for the refresh thread to reach Stopped. It then stops the monitoring timer
 * and bar, switches the unit into service mode, and fills the shared TX_DataBuffer with a selector
 * byte and a big-endian 16-bit value. After sending, it checks the reply status in RX_Buffer[0],
 * leaves service mode, and restarts monitoring.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
//OWN REFERENCES
using static RenviLin.Aurora.AuroraData;
using QuadaTo.UtilityClasses.LabelTranslation;
// XML Comments
#pragma warning disable 1591

namespace QuadaTo.Workspaces
{
	public partial class Workspace_Calibration_3_PHASE : UserControl
	{
		/// <summary>
		/// Sends the low- and high-threshold protection times as one packed 16-bit value, using the
		/// older refresh thread and timerDC_Inj_Monitoring.
		/// </summary>
		private void butDC_Inj_ProtTime_Set_Click(object sender, EventArgs e)
		{
			MainForm.Enabled = false;
			try 
			{
				if(RefreshDC_Inj_Measures_Thread != null)  //ensure that there is communication at the moment
				{
					// Application.DoEvents keeps the UI repainting while this loop waits. Any
					// exception raised while polling the thread state is swallowed by the empty
					// catch below.
					while (RefreshDC_Inj_Measures_Thread.ThreadState != System.Threading.ThreadState.Stopped) 
					{
						Application.DoEvents(); //if the thread is not already sleeping, than wait for it to finish!
					}
				}
			}
			catch {}
			
			timerDC_Inj_Monitoring.Stop();
			MonitoringBar.Stop();
			// Service mode is entered before the text boxes are parsed, so every early return
			// below has to switch it off again.
			RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)(UnitSelection.UnitRow["Address"]), (string)(UnitSelection.UnitRow["SN"]), true);
			UInt16 Data_U16;
			try
			{
				// Each time must fit a byte (0..255); Convert.ToByte throws on empty, non-numeric
				// or larger text, and the catch restores service mode, monitoring and the form.
				// Example: low 10 and high 20 give 20<<8 | 10 = 0x140A.
				Data_U16 = (Convert.ToByte(textDC_Inj_LOW_THR_ProtTime.Text));
				Data_U16 |= (UInt16)(Convert.ToByte(textDC_Inj_HIGH_THR_ProtTime.Text) << 8);
			}
			catch
			{
				RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)(UnitSelection.UnitRow["Address"]), (string)(UnitSelection.UnitRow["SN"]), false);
				timerDC_Inj_Monitoring.Start();
				MonitoringBar.Start();
				MainForm.Enabled = true;
				return;
			}
			// Byte 0 selects the variable to write; bytes 1 and 2 carry the value high byte first,
			// so 0x140A goes out as 0x14, 0x0A.
			RenviLin.Aurora.AuroraComm.TX_DataBuffer[0]= 99; //cmdRealTimeValues_DC_Injection_Time
			RenviLin.Aurora.AuroraComm.TX_DataBuffer[1]= (byte)(Data_U16 >> 8);
			RenviLin.Aurora.AuroraComm.TX_DataBuffer[2]= (byte)(Data_U16);
			// The write counts as failed if the serial exchange is not COMM_OK or if the unit
			// answers with a nonzero first byte.
			if(RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)(UnitSelection.UnitRow["Address"]), RenviLin.Aurora.AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0 /*response OK*/)
			{
				RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)(UnitSelection.UnitRow["Address"]), (string)(UnitSelection.UnitRow["SN"]), false);
				MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				timerDC_Inj_Monitoring.Start();
				MonitoringBar.Start();
				MainForm.Enabled = true;
				return;
			}
			
			RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)(UnitSelection.UnitRow["Address"]), (string)(UnitSelection.UnitRow["SN"]), false);
			timerDC_Inj_Monitoring.Start();
			MonitoringBar.Start();
			MainForm.Enabled = true;
		}

		/// <summary>
		/// Enables exactly one of the two group boxes: the DC injection settings when the switch is
		/// on, the measurement group when it is off.
		/// </summary>
		private void switchMonitoringBoxSelection_Click(object sender, EventArgs e)
		{
			if(switchMonitoringBoxSelection.Value == true) 
			{
				groupDC_Injection.Enabled = true;
				groupDC_Injection_Meas.Enabled = false;
			} 
			else 
			{
				groupDC_Injection.Enabled = false;
				groupDC_Injection_Meas.Enabled = true;
			}
		}

		/// <summary>
		/// Applies the clamp only when Enter is pressed; other keys pass through unchanged. Text
		/// parsing to Int16 is kept within -4095..4095, the range a 13-bit signed field holds.
		/// "5000" becomes "4095", while "40000", empty or non-numeric text fails Convert.ToInt16
		/// and becomes "0".
		/// </summary>
		private void textInt16_Q13_Limited_KeyPress(object sender, KeyPressEventArgs e)
		{
			Int16 Setvalue;
			
			// Checked only in debug builds; in release a non-TextBox sender fails at the cast on
			// the next line instead.
			Debug.Assert(sender.GetType() == typeof(TextBox));
			
			TextBox senderObject =(TextBox) sender;

			if(e.KeyChar=='\r') 
			{
				try
				{
					Setvalue = Convert.ToInt16(senderObject.Text);
					
					if (Setvalue > 4095){ Setvalue = 4095; }
					if (Setvalue < -4095){ Setvalue = -4095;}

					senderObject.Text = Setvalue.ToString();
				}
				catch
				{
					senderObject.Text  = "0";
				}
				
			}
		}

		/// <summary>
		/// Same clamp as the Enter handler, applied whenever the box loses focus, so a value is
		/// normalised even if Enter was never pressed.
		/// </summary>
		private void textInt16_Q13_Limited_Leave(object sender, EventArgs e)
		{
			Int16 Setvalue;
			
			TextBox senderObject =(TextBox) sender;

			try
			{
				Setvalue = Convert.ToInt16(senderObject.Text);
				
				if (Setvalue > 4095){ Setvalue = 4095; }
				if (Setvalue < -4095){ Setvalue = -4095;}

				senderObject.Text = Setvalue.ToString();
			}
			catch
			{
				senderObject.Text  = "0";
			}
		}
		
		private void timerDC_Inj_Monitoring_NEW_Tick(object sender, EventArgs e)
		{
			// A null Parent means the control is not placed on a form, and no refresh is started.
			if(this.Parent != null) //form is visible
			{
				// A refresh starts only when the previous refresh thread has ended; before the
				// first one, only when the DC injection thread is not running.
				if (RefreshDC_Inj_Measures_NEW_Thread != null) 
				{
					//Start only if the previous requests have finished!
					if(!RefreshDC_Inj_Measures_NEW_Thread.IsAlive) 
					{
						RefreshDC_Inj_Measures_NEW_Thread = new Thread(RefreshDC_Inj_Measures_NEW);
						// The worker thread gets the en-US culture so culture-sensitive number
						// formatting and parsing inside it does not follow the operating system's
						// regional settings.
						RefreshDC_Inj_Measures_NEW_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
						RefreshDC_Inj_Measures_NEW_Thread.Start();
					}
				} 
				else if (RefreshDC_Inj_Measures_Thread != null) 
				{
					//Start only if the previous requests have finished!
					if(RefreshDC_Inj_Measures_Thread.ThreadState != System.Threading.ThreadState.Running) 
					{
						RefreshDC_Inj_Measures_NEW_Thread = new Thread(RefreshDC_Inj_Measures_NEW);
						RefreshDC_Inj_Measures_NEW_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
						RefreshDC_Inj_Measures_NEW_Thread.Start();
					}
				} 
				else 
				{
					// Neither refresh thread has ever been created, so the first refresh starts
					// unconditionally.
					RefreshDC_Inj_Measures_NEW_Thread = new Thread(RefreshDC_Inj_Measures_NEW);
					RefreshDC_Inj_Measures_NEW_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
					RefreshDC_Inj_Measures_NEW_Thread.Start();
				}
			}
		}

		/// <summary>
		/// Writes the R-phase offset through cmdIL_K_Offset_RS, waiting on the newer refresh thread
		/// and pausing timerDC_Inj_Monitoring_NEW.
		/// </summary>
		private void butDC_Inj_R_Offset_Set_Click(object sender, EventArgs e)
		{
			MainForm.Enabled = false;
			try 
			{
				if(RefreshDC_Inj_Measures_NEW_Thread != null)  //ensure that there is communication at the moment
				{
					while (RefreshDC_Inj_Measures_NEW_Thread.ThreadState != System.Threading.ThreadState.Stopped) 
					{
						Application.DoEvents(); //if the thread is not already sleeping, than wait for it to finish!
					}
				}
			}
			catch {}
			
			timerDC_Inj_Monitoring_NEW.Stop();
			MonitoringBar.Stop();

			UInt16 Data_U16 =0;
			// Bit 0 of the packed word is the enable flag taken from the switch.
			Data_U16 = ( (switchDC_Inj_R_Offset_EnDis.Value == true) ? ((byte)(1)) : ((byte)(0)) );
			
			byte SelReg = 1;
			// Bits 1-2 select the phase register: 1 here, 2 for S, 3 for T.
			Data_U16 |= (UInt16)(SelReg << 1);

			Int16 Value = Convert.ToInt16(textDC_Inj_R_Offset_SetValue.Text);
			// The signed offset fills bits 3-15; the shift is done in int and truncated to 16
			// bits, keeping two's complement. Example: enabled, R, value -5 gives -40 = 0xFFD8, OR
			// 3 = 0xFFDB, sent as 0xFF, 0xDB.
			Data_U16 |= (UInt16)(Value<<3);
			
			// Unlike the protection-time handler, service mode is entered only after the word is
			// packed.
			RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)(UnitSelection.UnitRow["Address"]), (string)(UnitSelection.UnitRow["SN"]), true);
			
			RenviLin.Aurora.AuroraComm.TX_DataBuffer[0]= 205; //cmdIL_K_Offset_RS  
			RenviLin.Aurora.AuroraComm.TX_DataBuffer[1]= (byte)(Data_U16 >> 8);
			RenviLin.Aurora.AuroraComm.TX_DataBuffer[2]= (byte)(Data_U16);
			
			// On failure only an error box is shown; execution falls through so service mode is
			// still cleared and monitoring restarted below.
			if(RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)(UnitSelection.UnitRow["Address"]), RenviLin.Aurora.ConstantParameters.AuroraCmd.cmdIL_K_Offset_RS, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0 /*response OK*/)
			{
				MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)(UnitSelection.UnitRow["Address"]), (string)(UnitSelection.UnitRow["SN"]), false);
			timerDC_Inj_Monitoring_NEW.Start();
			MonitoringBar.Start();
			MainForm.Enabled = true;
		}

		/// <summary>
		/// Same packing and send as the R handler, with register select 2 for the S phase.
		/// </summary>
		private void butDC_Inj_S_Offset_Set_Click(object sender, EventArgs e)
		{
			MainForm.Enabled = false;
			try 
			{
				if(RefreshDC_Inj_Measures_NEW_Thread != null)  //ensure that there is communication at the moment
				{
					while (RefreshDC_Inj_Measures_NEW_Thread.ThreadState != System.Threading.ThreadState.Stopped) 
					{
						Application.DoEvents(); //if the thread is not already sleeping, than wait for it to finish!
					}
				}
			}
			catch {}
			
			timerDC_Inj_Monitoring_NEW.Stop();
			MonitoringBar.Stop();

			UInt16 Data_U16 =0;
			Data_U16 = ( (switchDC_Inj_S_Offset_EnDis.Value == true) ? ((byte)(1)) : ((byte)(0)) );
			
			byte SelReg = 2;
			Data_U16 |= (UInt16)(SelReg << 1);

			Int16 Value = Convert.ToInt16(textDC_Inj_S_Offset_SetValue.Text);
			Data_U16 |= (UInt16)(Value<<3);
			
			RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)(UnitSelection.UnitRow["Address"]), (string)(UnitSelection.UnitRow["SN"]), true);
			
			RenviLin.Aurora.AuroraComm.TX_DataBuffer[0]= 205; //cmdIL_K_Offset_RS  
			RenviLin.Aurora.AuroraComm.TX_DataBuffer[1]= (byte)(Data_U16 >> 8);
			RenviLin.Aurora.AuroraComm.TX_DataBuffer[2]= (byte)(Data_U16);
			
			if(RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)(UnitSelection.UnitRow["Address"]), RenviLin.Aurora.ConstantParameters.AuroraCmd.cmdIL_K_Offset_RS, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0 /*response OK*/)
			{
				MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)(UnitSelection.UnitRow["Address"]), (string)(UnitSelection.UnitRow["SN"]), false);
			timerDC_Inj_Monitoring_NEW.Start();
			MonitoringBar.Start();
			MainForm.Enabled = true;
		}

		/// <summary>
		/// Same packing and send as the R handler, with register select 3 for the T phase;
		/// 3&lt;&lt;1 sets both bits 1 and 2.
		/// </summary>
		private void butDC_Inj_T_Offset_Set_Click(object sender, EventArgs e)
		{
			MainForm.Enabled = false;
			try 
			{
				if(RefreshDC_Inj_Measures_NEW_Thread != null)  //ensure that there is communication at the moment
				{
					while (RefreshDC_Inj_Measures_NEW_Thread.ThreadState != System.Threading.ThreadState.Stopped) 
					{
						Application.DoEvents(); //if the thread is not already sleeping, than wait for it to finish!
					}
				}
			}
			catch {}
			
			timerDC_Inj_Monitoring_NEW.Stop();
			MonitoringBar.Stop();

			UInt16 Data_U16 =0;
			Data_U16 = ( (switchDC_Inj_T_Offset_EnDis.Value == true) ? ((byte)(1)) : ((byte)(0)) );
			
			byte SelReg = 3;
			Data_U16 |= (UInt16)(SelReg << 1);
			
			Int16 Value = Convert.ToInt16(textDC_Inj_T_Offset_SetValue.Text);
			Data_U16 |= (UInt16)(Value<<3);

			RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)(UnitSelection.UnitRow["Address"]), (string)(UnitSelection.UnitRow["SN"]), true);
			
			RenviLin.Aurora.AuroraComm.TX_DataBuffer[0]= 205; //cmdIL_K_Offset_RS  
			RenviLin.Aurora.AuroraComm.TX_DataBuffer[1]= (byte)(Data_U16 >> 8);
			RenviLin.Aurora.AuroraComm.TX_DataBuffer[2]= (byte)(Data_U16);
			
			if(RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)(UnitSelection.UnitRow["Address"]), RenviLin.Aurora.ConstantParameters.AuroraCmd.cmdIL_K_Offset_RS, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0 /*response OK*/)
			{
				MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)(UnitSelection.UnitRow["Address"]), (string)(UnitSelection.UnitRow["SN"]), false);
			timerDC_Inj_Monitoring_NEW.Start();
			MonitoringBar.Start();
			MainForm.Enabled = true;
		}

		/// <summary>
		/// Releases the designer-created components container on explicit disposal, then lets the
		/// base UserControl dispose its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
