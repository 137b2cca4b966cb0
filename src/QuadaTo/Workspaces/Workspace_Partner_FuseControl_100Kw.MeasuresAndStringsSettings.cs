/*
 * Reads live measures from a unit into a grid, and writes string-check, weight, tolerance and
 * global settings to it over AuroraComm. It also has formatting handlers for numeric input boxes.
 * Every exchange fills the shared AuroraComm.TX_DataBuffer and sends it with SendAuroraMessage to
 * the address in UnitSelection.UnitRow, and a reply counts only when the state is COMM_OK and
 * RX_Buffer[0] is zero. The write handlers follow a fixed order: disable MainForm, wait for
 * RefreshMonitoring_Thread to stop, confirm where asked, enter service mode, send, leave service
 * mode, then refresh and re-enable MainForm. Multi-byte values go into the buffer most significant
 * byte first.
 */
namespace QuadaTo.Workspaces
{
   using System;
   using System.Data;
   using System.Windows.Forms;
   using NationalInstruments.UI.WindowsForms;
   using RenviLin.Aurora;
   using System.Threading;

   public partial class Workspace_Partner_FuseControl_100Kw : UserControl
   {
      /// <summary>
      /// Fills the value column (cell 1) of each gridMeasures row from the unit, or writes "error"
      /// when an exchange fails. The request shape depends on MyPartnerData.StructID: for 100,
      /// cells 2 and 4 supply the two selector bytes; otherwise the row index times four is sent as
      /// a 16-bit offset. How the reply is decoded is chosen afterwards from TX_DataBuffer[3].
      /// </summary>
      private void RefreshMonitoring_Measures()
      {
        bool infinit_time_out_and_flush = true; int iRow;
        // find and set intercom target
        AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget((byte)this.UnitSelection.UnitRow["Address"], 'F', ref infinit_time_out_and_flush);
        for (int i = 0; i < this.gridMeasures.Rows.Count; i++)
        {
          // Bytes 0 and 1 are rewritten for every row because the buffer is a shared static that
          // the other senders in this class also fill.
          AuroraComm.TX_DataBuffer[0] = MyPartnerData.StructID;
          AuroraComm.TX_DataBuffer[1] = 3; // Partner READ command
          if (AuroraComm.TX_DataBuffer[0] == 100) // measures
          {
            // Convert.ToByte parses the cell text as a decimal byte: "7" gives 7 and a null cell
            // gives 0, while text that is not a whole number from 0 to 255 throws, and nothing in
            // this loop catches it.
            AuroraComm.TX_DataBuffer[2] = Convert.ToByte((string)gridMeasures.Rows[i].Cells[2].Value);
            AuroraComm.TX_DataBuffer[3] = Convert.ToByte((string)gridMeasures.Rows[i].Cells[4].Value);
            AuroraComm.TX_DataBuffer[4] = 0;
          }
          else
          {
            // Offset for row i, written high byte first. Example: i = 70 gives 280 = 0x0118, so
            // byte 2 = 0x01 and byte 3 = 0x18; offsets above 65535 lose their upper bits in the
            // byte casts.
            iRow = (i * 4);
            AuroraComm.TX_DataBuffer[3] = (byte) iRow;
            AuroraComm.TX_DataBuffer[2] = (byte)(iRow >> 8);
          }
          // Message 116 goes to the selected unit's address.
          if(AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 116, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
          {
            // The reply is not decoded in this case, so the cell keeps "error" until a later pass
            // succeeds.
            gridMeasures.Rows[i].Cells[1].Value = "error";
          }
          else
          {
            // The switch reads the request, not the reply. With StructID 100 this byte is the type
            // code from cell 4; otherwise it is the low byte of the row offset, so row 0 gives 0
            // and is read as a float. Each case decodes the four reply bytes from RX_Buffer[2] as
            // a big-endian value, and unknown codes fall to default and leave the cell unchanged.
            switch (AuroraComm.TX_DataBuffer[3])
            {
            case 0:
              // The four bytes are reinterpreted as a single-precision float and shown with three
              // decimals, e.g. 0x3FC00000 shows as "1.500".
              float fValue = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer,2);
              gridMeasures.Rows[i].Cells[1].Value = fValue.ToString("0.000");
              break;
            case 10:
            case 20:
            case 30:
            case 110:
              // Codes 10, 20, 30 and 110 show the full unsigned 32-bit value.
              uint uiValue = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
              gridMeasures.Rows[i].Cells[1].Value = uiValue.ToString("0");
              break;
            case 11:
              // Only the low 16 bits are kept, so 0x00012345 shows as 9029 (0x2345).
              ushort usValue = (ushort)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
              gridMeasures.Rows[i].Cells[1].Value = usValue.ToString("0");
              break;
            case 12:
            case 120:
              // Only the low 8 bits are kept, so 0x00000134 shows as 52 (0x34).
              byte bValue = (byte)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
              gridMeasures.Rows[i].Cells[1].Value = bValue.ToString("0");
              break;
            case 102:
              // The low 8 bits are reinterpreted as signed, so 0x000000FF shows as -1.
              sbyte sbValue = (sbyte)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
              gridMeasures.Rows[i].Cells[1].Value = sbValue.ToString("0");
              break;
            case 100:
              // The unsigned value is reinterpreted as a signed 32-bit value, so 0xFFFFFFFE shows
              // as -2.
              int iValue = (int)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
              gridMeasures.Rows[i].Cells[1].Value = iValue.ToString("0");
              break;
            case 101:
              // The low 16 bits are read as signed, so 0x0000FFFF shows as -1.
              short sValue = (short)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
              gridMeasures.Rows[i].Cells[1].Value = sValue.ToString("0");
              break;
            default:
              break;
            }
          } 
        }
      }
      
      /// <summary>
      /// Only the second column is normalised. Its text is parsed as a float and rewritten with
      /// three decimals, so "2.5" becomes "2.500", and an empty cell becomes "0.000" because
      /// Convert.ToSingle turns a null string into 0. Text that does not parse calls CancelEdit
      /// instead.
      /// </summary>
      private void gridPars_CellEndEdit(object sender, DataGridViewCellEventArgs e)
      {
         if (e.ColumnIndex == 1)
         {
            try
            {
               float f = Convert.ToSingle((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
               gridPars.Rows[e.RowIndex].Cells[1].Value = f.ToString("0.000");
            }
            catch
            {
               gridPars.CancelEdit();
            }
         }
      }
      
      /// <summary>
      /// Runs when the control gets a new parent or is removed, and halts monitoring so the timer
      /// stops firing for this workspace.
      /// </summary>
      private void Workspace_Partner_FuseControl_100Kw_ParentChanged(object sender, EventArgs e)
      {
         timerMonitoring.Stop();
         MonitoringBar.Stop();
         timerMonitoring.Enabled = false;
      }

      /// <summary>
      /// Runs the same stop sequence when focus leaves the control.
      /// </summary>
      private void Workspace_Partner_FuseControl_100Kw_Leave(object sender, EventArgs e)
      {
         timerMonitoring.Stop();
         MonitoringBar.Stop();
         timerMonitoring.Enabled = false;
      }

      /// <summary>
      /// Toggles the string check for one of 24 strings. The clicked switch selects message id 163
      /// for 1_1A up to 186 for 3H, one per switch in order, and a sender matching none keeps 163.
      /// Unlike the Set buttons, it asks for no confirmation. The new state, 1 for on and 0 for
      /// off, is written to the unit and then copied into the matching weight box.
      /// </summary>
      private void switchStringCheck_Click(object sender, EventArgs e)
      {
        MainForm.Enabled = false;
        Switch sw = (Switch)sender;
        byte msg_id = 163;

        if (sw == switchStringCheck_1_1A) msg_id = 163;
        if (sw == switchStringCheck_2_1B) msg_id = 164;
        if (sw == switchStringCheck_3_1C) msg_id = 165;
        if (sw == switchStringCheck_4_1D) msg_id = 166;
        if (sw == switchStringCheck_5_1E) msg_id = 167;
        if (sw == switchStringCheck_6_1F) msg_id = 168;
        if (sw == switchStringCheck_7_1G) msg_id = 169;
        if (sw == switchStringCheck_8_1H) msg_id = 170;
        if (sw == switchStringCheck_9_2A) msg_id = 171;
        if (sw == switchStringCheck_10_2B) msg_id = 172;
        if (sw == switchStringCheck_11_2C) msg_id = 173;
        if (sw == switchStringCheck_12_2D) msg_id = 174;
        if (sw == switchStringCheck_13_2E) msg_id = 175;
        if (sw == switchStringCheck_14_2F) msg_id = 176;
        if (sw == switchStringCheck_15_2G) msg_id = 177;
        if (sw == switchStringCheck_16_2H) msg_id = 178;
        if (sw == switchStringCheck_17_3A) msg_id = 179;
        if (sw == switchStringCheck_18_3B) msg_id = 180;
        if (sw == switchStringCheck_19_3C) msg_id = 181;
        if (sw == switchStringCheck_20_3D) msg_id = 182;
        if (sw == switchStringCheck_21_3E) msg_id = 183;
        if (sw == switchStringCheck_22_3F) msg_id = 184;
        if (sw == switchStringCheck_23_3G) msg_id = 185;
        if (sw == switchStringCheck_24_3H) msg_id = 186;

        //stop reading
        if (RefreshMonitoring_Thread != null) { while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped) Application.DoEvents(); }
        //Set service mode
        AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], true);
        
        // These are the same message ids and byte 1 value (101) as the weight Set buttons (163
        // plus channel), so a switch and its channel's Set button send the same message and differ
        // only in the value.
        AuroraComm.TX_DataBuffer[0] = msg_id;
        AuroraComm.TX_DataBuffer[1] = 101;
        
        Int16 iVAL = 0;
        if(sw.Value == true) iVAL = 1;
        // BitConverter returns bytes in host order, so on a little-endian host index 1 is the high
        // byte. Bytes 2 to 5 become 00 00 00 01 for on and 00 00 00 00 for off.
        byte[] newVAL = BitConverter.GetBytes(iVAL);
        AuroraComm.TX_DataBuffer[2] = 0;
        AuroraComm.TX_DataBuffer[3] = 0;
        AuroraComm.TX_DataBuffer[4] = (byte)newVAL[1];
        AuroraComm.TX_DataBuffer[5] = (byte)newVAL[0];
        // Send Message
        if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
        {
          //exit service mode
          AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
          // Service mode has already been left here. CommResult is checked first, so a serial
          // failure is reported even if RX_Buffer[0] also holds 56; a nonzero status other than 56
          // with no serial error shows no message.
          if (AuroraComm.CommResult != 0) MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
          else if (AuroraComm.RX_Buffer[0] == 56) MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
          MainForm.Enabled = true;
          return;
        }
        //exit service mode
        AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);

        // Reached only after a successful write, so the box shows the 0 or 1 that was sent.
        if (sw == switchStringCheck_1_1A) textCurrentWeight_1_1A.Text = iVAL.ToString("0");
        if (sw == switchStringCheck_2_1B) textCurrentWeight_2_1B.Text = iVAL.ToString("0");
        if (sw == switchStringCheck_3_1C) textCurrentWeight_3_1C.Text = iVAL.ToString("0");
        if (sw == switchStringCheck_4_1D) textCurrentWeight_4_1D.Text = iVAL.ToString("0");
        if (sw == switchStringCheck_5_1E) textCurrentWeight_5_1E.Text = iVAL.ToString("0");
        if (sw == switchStringCheck_6_1F) textCurrentWeight_6_1F.Text = iVAL.ToString("0");
        if (sw == switchStringCheck_7_1G) textCurrentWeight_7_1G.Text = iVAL.ToString("0");
        if (sw == switchStringCheck_8_1H) textCurrentWeight_8_1H.Text = iVAL.ToString("0");
        if (sw == switchStringCheck_9_2A) textCurrentWeight_9_2A.Text = iVAL.ToString("0");
        if (sw == switchStringCheck_10_2B) textCurrentWeight_10_2B.Text = iVAL.ToString("0");
        if (sw == switchStringCheck_11_2C) textCurrentWeight_11_2C.Text = iVAL.ToString("0");
        if (sw == switchStringCheck_12_2D) textCurrentWeight_12_2D.Text = iVAL.ToString("0");
        if (sw == switchStringCheck_13_2E) textCurrentWeight_13_2E.Text = iVAL.ToString("0");
        if (sw == switchStringCheck_14_2F) textCurrentWeight_14_2F.Text = iVAL.ToString("0");
        if (sw == switchStringCheck_15_2G) textCurrentWeight_15_2G.Text = iVAL.ToString("0");
        if (sw == switchStringCheck_16_2H) textCurrentWeight_16_2H.Text = iVAL.ToString("0");
        if (sw == switchStringCheck_17_3A) textCurrentWeight_17_3A.Text = iVAL.ToString("0");
        if (sw == switchStringCheck_18_3B) textCurrentWeight_18_3B.Text = iVAL.ToString("0");
        if (sw == switchStringCheck_19_3C) textCurrentWeight_19_3C.Text = iVAL.ToString("0");
        if (sw == switchStringCheck_20_3D) textCurrentWeight_20_3D.Text = iVAL.ToString("0");
        if (sw == switchStringCheck_21_3E) textCurrentWeight_21_3E.Text = iVAL.ToString("0");
        if (sw == switchStringCheck_22_3F) textCurrentWeight_22_3F.Text = iVAL.ToString("0");
        if (sw == switchStringCheck_23_3G) textCurrentWeight_23_3G.Text = iVAL.ToString("0");
        if (sw == switchStringCheck_24_3H) textCurrentWeight_24_3H.Text = iVAL.ToString("0");

        // The form is re-enabled before RefreshStringCurrentSettings runs; the tolerance handler
        // refreshes first.
        MainForm.Enabled = true;
        RefreshStringCurrentSettings(); 
      }
      /// <summary>
      /// Writes one float tolerance for group G1, G2 or G3 (codes 102 to 104). The text is checked
      /// before service mode is entered, so a bad entry sends nothing. After a send, service mode
      /// is left and settings are refreshed whether the send succeeded or not.
      /// </summary>
      private void butCurrentToleranceSet_Click(object sender, EventArgs e)
      {
        MainForm.Enabled = false;
        System.Windows.Forms.Button but = (System.Windows.Forms.Button)sender; TextBox tb = null;
        ushort iTH_CODE = 0;
        if (but == butG1_Set) { iTH_CODE = 102; tb = textCurrentTolerance_G1; }
        if (but == butG2_Set) { iTH_CODE = 103; tb = textCurrentTolerance_G2; }
        if (but == butG3_Set) { iTH_CODE = 104; tb = textCurrentTolerance_G3; }
        //stop reading
        if (RefreshMonitoring_Thread != null) { while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped) Application.DoEvents(); }
        // warning message
        DialogResult dlg = MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        // Answering No re-enables the form and returns before anything is sent, though the
        // monitoring thread has already been waited out.
        if (dlg == System.Windows.Forms.DialogResult.No) { MainForm.Enabled = true; return; } 
        // a value that does not parse stops the set before service mode is entered
        float chkF;
        // float.TryParse uses the current culture and the same number rules that Convert.ToSingle
        // applies below.
        if (!float.TryParse(tb.Text, out chkF))
        {
          MessageBox.Show("Error Setting Parameter.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
          MainForm.Enabled = true;
          return;
        }
        //Set service mode
        AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], true);
        
        // The message id is 54 plus the code: G1 gives 156, G2 gives 157 and G3 gives 158.
        AuroraComm.TX_DataBuffer[0] = (byte)(54+iTH_CODE); // target user msg id
        AuroraComm.TX_DataBuffer[1] = 0;
        // The text was checked above, before service mode was entered.
        float fVAL = Convert.ToSingle(tb.Text);
        // The bytes are reversed into positions 2 to 5, so on a little-endian host the float goes
        // out most significant byte first: 1.5f (0x3FC00000) becomes 3F C0 00 00.
        byte[] newVAL = System.BitConverter.GetBytes(fVAL);
        AuroraComm.TX_DataBuffer[2] = newVAL[3];
        AuroraComm.TX_DataBuffer[3] = newVAL[2];
        AuroraComm.TX_DataBuffer[4] = newVAL[1];
        AuroraComm.TX_DataBuffer[5] = newVAL[0];
        // Send Message
        if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
        {
          // A nonzero reply status other than 56 falls to the generic message here; the weight and
          // switch handlers show nothing in that case.
          if (AuroraComm.CommResult != 0) MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
          else if (AuroraComm.RX_Buffer[0] == 56) MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
          else MessageBox.Show("Error Setting Parameter.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        //exit service mode
        AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);

        // Runs whether or not the send succeeded.
        RefreshStringCurrentSettings();
        MainForm.Enabled = true;
      }
      /// <summary>
      /// Writes a 16-bit weight for one of 24 channels. The clicked button picks channel 0 (1_1A)
      /// to 23 (3H) and its text box. Unlike the tolerance handler, the number is parsed after
      /// service mode is entered, so a bad entry has to leave service mode before returning.
      /// </summary>
      private void butCurrentWeightSet_Click(object sender, EventArgs e)
      {
        MainForm.Enabled = false;
        System.Windows.Forms.Button but = (System.Windows.Forms.Button)sender; TextBox tb = null; byte iCH = 0;
        if (but == but1_1A_Weight_Set) { iCH = 0; tb = textCurrentWeight_1_1A; }
        if (but == but2_1B_Weight_Set) { iCH = 1; tb = textCurrentWeight_2_1B; }
        if (but == but3_1C_Weight_Set) { iCH = 2; tb = textCurrentWeight_3_1C; }
        if (but == but4_1D_Weight_Set) { iCH = 3; tb = textCurrentWeight_4_1D; }
        if (but == but5_1E_Weight_Set) { iCH = 4; tb = textCurrentWeight_5_1E; }
        if (but == but6_1F_Weight_Set) { iCH = 5; tb = textCurrentWeight_6_1F; }
        if (but == but7_1G_Weight_Set) { iCH = 6; tb = textCurrentWeight_7_1G; }
        if (but == but8_1H_Weight_Set) { iCH = 7; tb = textCurrentWeight_8_1H; }
        if (but == but9_2A_Weight_Set) { iCH = 8; tb = textCurrentWeight_9_2A; }
        if (but == but10_2B_Weight_Set) { iCH = 9; tb = textCurrentWeight_10_2B; }
        if (but == but11_2C_Weight_Set) { iCH = 10; tb = textCurrentWeight_11_2C; }
        if (but == but12_2D_Weight_Set) { iCH = 11; tb = textCurrentWeight_12_2D; }
        if (but == but13_2E_Weight_Set) { iCH = 12; tb = textCurrentWeight_13_2E; }
        if (but == but14_2F_Weight_Set) { iCH = 13; tb = textCurrentWeight_14_2F; }
        if (but == but15_2G_Weight_Set) { iCH = 14; tb = textCurrentWeight_15_2G; }
        if (but == but16_2H_Weight_Set) { iCH = 15; tb = textCurrentWeight_16_2H; }
        if (but == but17_3A_Weight_Set) { iCH = 16; tb = textCurrentWeight_17_3A; }
        if (but == but18_3B_Weight_Set) { iCH = 17; tb = textCurrentWeight_18_3B; }
        if (but == but19_3C_Weight_Set) { iCH = 18; tb = textCurrentWeight_19_3C; }
        if (but == but20_3D_Weight_Set) { iCH = 19; tb = textCurrentWeight_20_3D; }
        if (but == but21_3E_Weight_Set) { iCH = 20; tb = textCurrentWeight_21_3E; }
        if (but == but22_3F_Weight_Set) { iCH = 21; tb = textCurrentWeight_22_3F; }
        if (but == but23_3G_Weight_Set) { iCH = 22; tb = textCurrentWeight_23_3G; }
        if (but == but24_3H_Weight_Set) { iCH = 23; tb = textCurrentWeight_24_3H; }
        
        //stop reading
        if (RefreshMonitoring_Thread != null) { while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped) Application.DoEvents(); }
        // warning message
        DialogResult dlg = MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        if (dlg == System.Windows.Forms.DialogResult.No) { MainForm.Enabled = true; return; }
        //Set service mode
        AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], true);
        
        // Channel 0 gives message 163 and channel 23 gives 186.
        AuroraComm.TX_DataBuffer[0] = (byte)(163+iCH); // target user msgid
        AuroraComm.TX_DataBuffer[1] = 101;
        // Int16.TryParse accepts only whole numbers from -32768 to 32767. Other text is rejected.
        Int16 iVAL;
        if (!Int16.TryParse(tb.Text, out iVAL))
        {
          //exit service mode
          AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
          MessageBox.Show("Error Setting Parameter.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
          MainForm.Enabled = true;
          return;
        }
        // The value is sent as 00 00 hi lo: 300 (0x012C) becomes 00 00 01 2C, and -1 becomes 00 00
        // FF FF, with bytes 2 and 3 left at zero rather than sign-extended.
        byte[] newVAL = System.BitConverter.GetBytes(iVAL);
        AuroraComm.TX_DataBuffer[2] = 0;
        AuroraComm.TX_DataBuffer[3] = 0;
        AuroraComm.TX_DataBuffer[4] = newVAL[1];
        AuroraComm.TX_DataBuffer[5] = newVAL[0];
        // Send Message
        if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
        {
          //exit service mode
          AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
          // Errors are reported as in the switch handler: serial failure first, then CAN status
          // 56, otherwise no message.
          if (AuroraComm.CommResult != 0) MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
          else if (AuroraComm.RX_Buffer[0] == 56) MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
          MainForm.Enabled = true;
          return;
        }
        //exit service mode
        AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);

        MainForm.Enabled = true;
        RefreshStringCurrentSettings();
        
      }
      /// <summary>
      /// On Enter (character 13), the box is rewritten with three decimals, so "3.14159" becomes
      /// "3.142", and empty or non-numeric text becomes "0.000". Other keys pass through untouched.
      /// </summary>
      private void textFloat3_KeyPress(object sender, KeyPressEventArgs e)
      {
        TextBox tb = (TextBox)sender;
        if (e.KeyChar == 13)
        {
          try
          {
            float fVal = Convert.ToSingle(tb.Text);
            tb.Text = fVal.ToString("0.000");
          }
          catch
          {
            tb.Text = "0.000";
          }
        }
      }
      /// <summary>
      /// Applies the same three-decimal rule whenever focus leaves the box.
      /// </summary>
      private void textFloat3_Leave(object sender, EventArgs e)
      {
        TextBox tb = (TextBox)sender;
        try
        {
          float fVal = Convert.ToSingle(tb.Text);
          tb.Text = fVal.ToString("0.000");
        }
        catch
        {
          tb.Text = "0.000";
        }
      }
      /// <summary>
      /// Rounds to a whole number on Enter. At LITE and INSTALLER access a negative entry is
      /// replaced by 1, not 0, so "-5" becomes "1"; at other levels "-5" stays "-5". Text that
      /// fails to parse becomes "0".
      /// </summary>
      private void textFloat0_USER_LIMITED_KeyPress(object sender, KeyPressEventArgs e)
      {
        TextBox tb = (TextBox)sender;
        if (e.KeyChar == 13)
        {
          try
          {
            float fVal = Convert.ToSingle(tb.Text);
            switch (AccessLevel.UnitWorkspace_AccessLevel)
            {
              case AccessLevel.AccessLevel_Type.LITE:
              case AccessLevel.AccessLevel_Type.INSTALLER:
                if (fVal < 0)fVal = 1;
              break;
            }
            tb.Text = fVal.ToString("0");
          }
          catch
          {
            tb.Text = "0";
          }
        }
      }
      /// <summary>
      /// The focus-leave version of the handler above, with the same access-level clamp.
      /// </summary>
      private void textFloat0_USER_LIMITED_Leave(object sender, EventArgs e)
      {
        TextBox tb = (TextBox)sender;
        try
        {
          float fVal = Convert.ToSingle(tb.Text);
          switch (AccessLevel.UnitWorkspace_AccessLevel)
          {
            case AccessLevel.AccessLevel_Type.LITE:
            case AccessLevel.AccessLevel_Type.INSTALLER:
              if (fVal < 0) fVal = 1;
              break;
          }
          tb.Text = fVal.ToString("0");
        }
        catch
        {
          tb.Text = "0";
        }
      }
      /// <summary>
      /// Like the whole-number version but keeps three decimals: at LITE or INSTALLER "-0.25"
      /// becomes "1.000", at other levels "-0.250".
      /// </summary>
      private void textFloat3_USER_LIMITED_KeyPress(object sender, KeyPressEventArgs e)
      {
        TextBox tb = (TextBox)sender;
        if (e.KeyChar == 13)
        {
          try
          {
            float fVal = Convert.ToSingle(tb.Text);
            switch (AccessLevel.UnitWorkspace_AccessLevel)
            {
              case AccessLevel.AccessLevel_Type.LITE:
              case AccessLevel.AccessLevel_Type.INSTALLER:
                if (fVal < 0) fVal = 1;
                break;
            }
            tb.Text = fVal.ToString("0.000");
          }
          catch
          {
            tb.Text = "0.000";
          }
        }
      }
      /// <summary>
      /// The focus-leave version, with the same clamp and three-decimal format.
      /// </summary>
      private void textFloat3_USER_LIMITED_Leave(object sender, EventArgs e)
      {
        TextBox tb = (TextBox)sender;
        try
        {
          float fVal = Convert.ToSingle(tb.Text);
          switch (AccessLevel.UnitWorkspace_AccessLevel)
          {
            case AccessLevel.AccessLevel_Type.LITE:
            case AccessLevel.AccessLevel_Type.INSTALLER:
              if (fVal < 0) fVal = 1;
              break;
          }
          tb.Text = fVal.ToString("0.000");
        }
        catch
        {
          tb.Text = "0.000";
        }
      }
      /// <summary>
      /// Formats to a whole number with no access check: "12.4" becomes "12" and non-numeric text
      /// becomes "0".
      /// </summary>
      private void textFloat0_KeyPress(object sender, KeyPressEventArgs e)
      {
        TextBox tb = (TextBox)sender;
        if (e.KeyChar == 13)
        {
          try
          {
            float fVal = Convert.ToSingle(tb.Text);
            tb.Text = fVal.ToString("0");
          }
          catch
          {
            tb.Text = "0";
          }
        }
      }
      /// <summary>
      /// The focus-leave version of the handler above.
      /// </summary>
      private void textFloat0_Leave(object sender, EventArgs e)
      {
        TextBox tb = (TextBox)sender;
        try
        {
          float fVal = Convert.ToSingle(tb.Text);
          tb.Text = fVal.ToString("0");
        }
        catch
        {
          tb.Text = "0";
        }
      }
      /// <summary>
      /// Writes four settings in a fixed order: textCurrentCheckTHR_G1 (208), textcurrent_tolerance
      /// (207) and textOC_THR_G1 (206) as big-endian floats, then textCurrentCheckTripTime (195,
      /// byte 1 = 11) as a 16-bit integer. All four are parsed before service mode is entered. A
      /// failed message shows an error but the remaining ones are still sent.
      /// </summary>
      private void butGlobal_Set_Click(object sender, EventArgs e)
      {
        MainForm.Enabled = false;
        //stop reading
        if (RefreshMonitoring_Thread != null) { while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped) Application.DoEvents(); }
        // warning message
        DialogResult dlg = MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        if (dlg == System.Windows.Forms.DialogResult.No) { MainForm.Enabled = true; return; }
        // a value that does not parse stops the set before service mode is entered
        float chkF;
        Int16 chkI;
        // chkF is reused because only success matters. The first field that fails stops the check,
        // and Int16.TryParse limits the trip time to whole numbers from -32768 to 32767.
        if (!float.TryParse(textCurrentCheckTHR_G1.Text, out chkF) || !float.TryParse(textcurrent_tolerance.Text, out chkF)
          || !float.TryParse(textOC_THR_G1.Text, out chkF) || !Int16.TryParse(textCurrentCheckTripTime.Text, out chkI))
        {
          MessageBox.Show("Error Setting Parameter.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
          MainForm.Enabled = true;
          return;
        }
        //Set service mode
        AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], true);
        
        AuroraComm.TX_DataBuffer[0] = 208; // target user msg id
        AuroraComm.TX_DataBuffer[1] = 0;
        // Uses the same reversed-byte float layout as the tolerance handler.
        float fVAL = Convert.ToSingle(textCurrentCheckTHR_G1.Text);
        byte[] newVAL = System.BitConverter.GetBytes(fVAL);
        AuroraComm.TX_DataBuffer[2] = newVAL[3];
        AuroraComm.TX_DataBuffer[3] = newVAL[2];
        AuroraComm.TX_DataBuffer[4] = newVAL[1];
        AuroraComm.TX_DataBuffer[5] = newVAL[0];
        // Send Message
        if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
        {
          MessageBox.Show("Error Setting Parameter.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        AuroraComm.TX_DataBuffer[0] = 207; // target user msg id
        AuroraComm.TX_DataBuffer[1] = 0;
        fVAL = Convert.ToSingle(textcurrent_tolerance.Text);
        newVAL = System.BitConverter.GetBytes(fVAL);
        AuroraComm.TX_DataBuffer[2] = newVAL[3];
        AuroraComm.TX_DataBuffer[3] = newVAL[2];
        AuroraComm.TX_DataBuffer[4] = newVAL[1];
        AuroraComm.TX_DataBuffer[5] = newVAL[0];
        // Send Message
        if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
        {
          MessageBox.Show("Error Setting Parameter.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        AuroraComm.TX_DataBuffer[0] = 206; // target user msg id
        AuroraComm.TX_DataBuffer[1] = 0;
        fVAL = Convert.ToSingle(textOC_THR_G1.Text);
        newVAL = System.BitConverter.GetBytes(fVAL);
        AuroraComm.TX_DataBuffer[2] = newVAL[3];
        AuroraComm.TX_DataBuffer[3] = newVAL[2];
        AuroraComm.TX_DataBuffer[4] = newVAL[1];
        AuroraComm.TX_DataBuffer[5] = newVAL[0];
        // Send Message
        if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
        {
          MessageBox.Show("Error Setting Parameter.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        AuroraComm.TX_DataBuffer[0] = 195; // target user msg id
        AuroraComm.TX_DataBuffer[1] = 11;
        // Int16.TryParse above used the same integer rules, so Convert.ToInt16 parses this text
        // without throwing.
        Int16 iVAL = Convert.ToInt16(textCurrentCheckTripTime.Text);
        newVAL = System.BitConverter.GetBytes(iVAL);
        AuroraComm.TX_DataBuffer[2] = 0;
        AuroraComm.TX_DataBuffer[3] = 0;
        AuroraComm.TX_DataBuffer[4] = newVAL[1];
        AuroraComm.TX_DataBuffer[5] = newVAL[0];
        // Send Message
        if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
        {
          MessageBox.Show("Error Setting Parameter.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        //exit service mode
        AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
        // Blocks the UI thread for 2500 ms after leaving service mode, then reads the global
        // settings back.
        System.Threading.Thread.Sleep(1000 * 2 + 500);
        RefreshGlobalSettings();
        MainForm.Enabled = true;
      
      }
   }
}
