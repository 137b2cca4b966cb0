/*
 * Reads and writes parameter values over the Aurora serial link, tidies edited cells, and adds,
 * removes, saves and loads rows in the parameter, measure and state tables. Before reading or
 * writing, the code waits for RefreshMonitoring_Thread to stop. It then walks gridPars row by row,
 * builds each request in the shared AuroraComm.TX_DataBuffer and checks AuroraComm.RX_Buffer[0]
 * after every send. The index and type code columns, filled when a row is inserted or loaded,
 * decide how each value is encoded and decoded. Saved lists hold one line per row with every cell
 * followed by a semicolon, and the load methods split that format back into columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.IO;

using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.AuroraLog;

namespace QuadaTo.Workspaces { 
  
   public partial class Workspace_Partner_INTERCOM_STD : UserControl {

      /// <summary>
      /// Fetches every row's value with message 117 and shows it in column 1, decoded by the row's
      /// type code. No request is sent until RefreshMonitoring_Thread is in the Stopped state.
      /// Application.DoEvents keeps the window pumping messages during that wait.
      /// </summary>
      private void butReadVARS_Click(object sender, EventArgs e) {
         if (RefreshMonitoring_Thread != null) {
            while (RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped) {  Application.DoEvents();  }
         }

         // The progress range runs from 0 to the row count, and SetProgressBar(r) moves it forward
         // once per row.
         WaitForm.DisplayWaitPanel(0, gridPars.Rows.Count, 0, "Reading parameters...");

         for (int r = 0; r < gridPars.Rows.Count; r++) {
            WaitForm.SetProgressBar(r);
            Application.DoEvents();

            // The request layout depends on StructID. With 100, it carries the index from column
            // 3, the type code from column 5 and a zero byte, so a row with index "12" and code
            // "5" sends 100, 12, 5, 0. With any other StructID, only the row position r goes into
            // byte 1.
            AuroraComm.TX_DataBuffer[0] = MyPartnerData.StructID;
            if (AuroraComm.TX_DataBuffer[0] == 100) {
               AuroraComm.TX_DataBuffer[1] = Convert.ToByte((string)gridPars.Rows[r].Cells[3].Value);
               AuroraComm.TX_DataBuffer[2] = Convert.ToByte((string)gridPars.Rows[r].Cells[5].Value);
               AuroraComm.TX_DataBuffer[3] = 0x00;
            }
            else {
               AuroraComm.TX_DataBuffer[1] = (byte)r;
            }

            // A send state other than COMM_OK, or a nonzero first reply byte, counts as a failure.
            // Because of the short-circuit ||, the reply byte is only checked when the send itself
            // succeeded.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0x00) {
               // For a nonzero reply byte other than 0x38 or 0x34, no branch sets the text, so the
               // question box opens with an empty message.
               string strMessageBoxText = "";
               if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) {
                  strMessageBoxText = "Communication error when reading par. (" + (string)gridPars.Rows[r].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
               }
               else if (AuroraComm.RX_Buffer[0] == 0x38) {
                  strMessageBoxText = "Value not available error when reading par. (" + (string)gridPars.Rows[r].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
               }
               else if (AuroraComm.RX_Buffer[0] == 0x34) {
                  strMessageBoxText = "Undefined parameter error when reading par. (" + (string)gridPars.Rows[r].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
               }
               // No hides the wait panel and ends the read at once. Yes skips this row, leaves its
               // column 1 as it was and moves on to the next row.
               if (MessageBox.Show(strMessageBoxText, "ERROR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) {
                  WaitForm.Hide();
                  return;
               }
            }
            else {
               // On success the value sits big-endian in RX_Buffer[2..5]. Each case converts those
               // four bytes and, for shorter types, casts the result down. For example, bytes 00
               // 00 01 2C give 300 for UInt16, because the cast keeps only the low bytes.
               float fLoadData;
               uint uiLoadData;
               ushort usiLoadData;
               byte ubLoadData;
               int iLoadData;
               short siLoadData;
               // The switch keys on column 5, the numeric type code, not on the type name in
               // column 4. A code that matches no case leaves column 1 untouched.
               byte Type = Convert.ToByte((string)gridPars.Rows[r].Cells[5].Value);
               switch (Type) {
                  case (byte)Aurora_Intercom.DataType.DATA_TYPE_Float:
                     fLoadData = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
			               // Floats are shown with three decimals, so 1.5 becomes "1.500".
			               gridPars.Rows[r].Cells[1].Value = fLoadData.ToString("0.000");
                     break;
                  case (byte)Aurora_Intercom.DataType.DATA_TYPE_TextStr:
                     // The four characters are shown in reverse buffer order, RX_Buffer[5] first
                     // and RX_Buffer[2] last. This mirrors the write path, which puts the first
                     // character into TX_DataBuffer[5]. Bytes 2..5 holding 'D','C','B','A' display
                     // as "ABCD".
                     gridPars.Rows[r].Cells[1].Value = (char)AuroraComm.RX_Buffer[5] + "" + (char)AuroraComm.RX_Buffer[4] + "" + (char)AuroraComm.RX_Buffer[3] + "" + (char)AuroraComm.RX_Buffer[2];
                     break;
                  case (byte)Aurora_Intercom.DataType.DATA_TYPE_UInt32:
                  // Date/time seconds and IP addresses are shown as plain unsigned decimal
                  // numbers, the same way as UInt32.
                  case (byte)Aurora_Intercom.DataType.DATA_TYPE_DateTimeSecs:
                  case (byte)Aurora_Intercom.DataType.DATA_TYPE_IP_Addr:
                     uiLoadData = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                     gridPars.Rows[r].Cells[1].Value = uiLoadData.ToString("0");
                     break;
                  case (byte)Aurora_Intercom.DataType.DATA_TYPE_UInt16:
                     usiLoadData = (ushort)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                     gridPars.Rows[r].Cells[1].Value = usiLoadData.ToString("0");
                     break;
                  case (byte)Aurora_Intercom.DataType.DATA_TYPE_UInt8:
                     ubLoadData = (byte)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                     gridPars.Rows[r].Cells[1].Value = ubLoadData.ToString("0");
                     break;
                  case (byte)Aurora_Intercom.DataType.DATA_TYPE_Int32:
			               // In the default unchecked context, casting uint to int keeps the bits,
			               // so 0xFFFFFFFF is shown as -1.
			               iLoadData = (int)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
			               gridPars.Rows[r].Cells[1].Value = iLoadData.ToString("0");
                     break;
                  case (byte)Aurora_Intercom.DataType.DATA_TYPE_Int16:
                     // The short cast keeps the low 16 bits, so bytes 00 00 FF FE are shown as -2.
                     siLoadData = (short)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
			               gridPars.Rows[r].Cells[1].Value = siLoadData.ToString("0");
                     break;
                  case (byte)Aurora_Intercom.DataType.DATA_TYPE_Int8:
			               // The value is narrowed to byte, so the displayed range is 0 to 255,
			               // and FF shows as 255.
			               ubLoadData = (byte)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
			               gridPars.Rows[r].Cells[1].Value = ubLoadData.ToString("0");
                     break;
               }
            }
         }
         // This point is reached only after every row has been tried, whether its read succeeded
         // or the user chose to go on.
         WaitForm.Hide();
      }

      /// <summary>
      /// Writes column 1 of each editable row with message 127. When checkWriteMarked is set, only
      /// rows whose value cell is red are sent; gridPars_CellContentClick paints that colour.
      /// </summary>
      private void butWriteVARS_Click(object sender, EventArgs e) {
         if (RefreshMonitoring_Thread != null) {
            while (RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped) { Application.DoEvents(); }
         }

         WaitForm.DisplayWaitPanel(0, gridPars.Rows.Count, 0, "Writing parameters...");         
         // Service mode is switched on before the first write and must be switched off on every
         // exit: the abort below, a value that fails to convert and the normal end all do this.
         AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

         // An exception from any row, such as a FormatException from Convert, leaves the loop.
         // Rows after the failing one are not written, and its message is shown before service
         // mode is switched off.
         try {
         for (int r = 0; r < gridPars.Rows.Count; r++) {
            // Read-only value cells are skipped, and the progress bar is not advanced for them.
            if (!gridPars.Rows[r].Cells[1].ReadOnly) {
               if (!checkWriteMarked.Checked || gridPars.Rows[r].Cells[1].Style.BackColor == Color.Red) {
                  WaitForm.SetProgressBar(r);
                  Application.DoEvents();

                  // The write request layout is: byte 0 is the index from column 3, byte 1 is the
                  // type code, and bytes 2..5 hold the value, most significant byte first. This
                  // differs from the read request layout.
                  AuroraComm.TX_DataBuffer[0] = Convert.ToByte(gridPars.Rows[r].Cells[3].Value); ;
                  AuroraComm.TX_DataBuffer[1] = Convert.ToByte((string)gridPars.Rows[r].Cells[5].Value);
                  
                  // Each case converts the column 1 text and fills bytes 2..5.
                  // BitConverter.GetBytes returns the least significant byte first on a
                  // little-endian machine, so its indices are copied in reverse. For uint 300 it
                  // gives 2C 01 00 00, which is sent as 00 00 01 2C.
                  switch (AuroraComm.TX_DataBuffer[1]) {
                     case (byte)Aurora_Intercom.DataType.DATA_TYPE_Float:
                        float fLoadData = Convert.ToSingle((string)gridPars.Rows[r].Cells[1].Value);
                        byte[] FloatBuffer = BitConverter.GetBytes(fLoadData);
                        AuroraComm.TX_DataBuffer[2] = FloatBuffer[3];
                        AuroraComm.TX_DataBuffer[3] = FloatBuffer[2];
                        AuroraComm.TX_DataBuffer[4] = FloatBuffer[1];
                        AuroraComm.TX_DataBuffer[5] = FloatBuffer[0];
                        break;
                     case (byte)Aurora_Intercom.DataType.DATA_TYPE_TextStr:
                        // The text is cut or padded to exactly four characters, so "AB" becomes
                        // "AB  " and "ABCDE" becomes "ABCD". Each char is cast to byte, which
                        // keeps its low 8 bits, and the first character goes into byte 5.
                        string strAscii = (string)gridPars.Rows[r].Cells[1].Value;
                        if (strAscii.Length > 4) {
                          strAscii = strAscii.Remove(4);
                        }
                        else if (strAscii.Length < 4) {
                          strAscii = strAscii.PadRight(4, ' ');
                        }
                        char[] achASCII = strAscii.ToCharArray();
                        AuroraComm.TX_DataBuffer[2] = (byte)achASCII[3];
                        AuroraComm.TX_DataBuffer[3] = (byte)achASCII[2];
                        AuroraComm.TX_DataBuffer[4] = (byte)achASCII[1];
                        AuroraComm.TX_DataBuffer[5] = (byte)achASCII[0];
                        break;
                     case (byte)Aurora_Intercom.DataType.DATA_TYPE_Int32:
                        int iLoadData = Convert.ToInt32((string)gridPars.Rows[r].Cells[1].Value);
                        byte[] IntBuffer = BitConverter.GetBytes(iLoadData);
                        AuroraComm.TX_DataBuffer[2] = IntBuffer[3];
                        AuroraComm.TX_DataBuffer[3] = IntBuffer[2];
                        AuroraComm.TX_DataBuffer[4] = IntBuffer[1];
                        AuroraComm.TX_DataBuffer[5] = IntBuffer[0];
                        break;
                     case (byte)Aurora_Intercom.DataType.DATA_TYPE_Int16:
                        // The upper two bytes are set to zero rather than sign-extended, so -2 is
                        // sent as 00 00 FF FE.
                        short siLoadData = Convert.ToInt16((string)gridPars.Rows[r].Cells[1].Value);
                        byte[] IntShortBuffer = BitConverter.GetBytes(siLoadData);
                        AuroraComm.TX_DataBuffer[2] = 0x00;
                        AuroraComm.TX_DataBuffer[3] = 0x00;
                        AuroraComm.TX_DataBuffer[4] = IntShortBuffer[1];
                        AuroraComm.TX_DataBuffer[5] = IntShortBuffer[0];
                        break;
                     case (byte)Aurora_Intercom.DataType.DATA_TYPE_Int8:
                        // Int8 text is parsed as a byte, so it must be between 0 and 255. Text
                        // such as "-1" throws OverflowException, which ends the loop through the
                        // catch below.
                        byte ubLoadData = Convert.ToByte((string)gridPars.Rows[r].Cells[1].Value);
                        AuroraComm.TX_DataBuffer[2] = 0x00;
                        AuroraComm.TX_DataBuffer[3] = 0x00;
                        AuroraComm.TX_DataBuffer[4] = 0x00;
                        AuroraComm.TX_DataBuffer[5] = ubLoadData;
                        break;
                     case (byte)Aurora_Intercom.DataType.DATA_TYPE_UInt32:
                      // UInt32 and every code not listed above, including UInt16, UInt8, date/time
                      // seconds and IP address, are sent as four unsigned bytes. A UInt16 of 5
                      // goes out as 00 00 00 05.
                      default:
                        uint uiLoadData = Convert.ToUInt32((string)gridPars.Rows[r].Cells[1].Value);
                        byte[] Buffer = BitConverter.GetBytes(uiLoadData);
                        AuroraComm.TX_DataBuffer[2] = Buffer[3];
                        AuroraComm.TX_DataBuffer[3] = Buffer[2];
                        AuroraComm.TX_DataBuffer[4] = Buffer[1];
                        AuroraComm.TX_DataBuffer[5] = Buffer[0];
                        break;
                  }

                  // Message 127 goes to the same unit address, with the same failure test as the
                  // read: a bad send state or a nonzero first reply byte.
                  if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0x00) {
                    // Unlike the read, every failure gets a text here, and reply codes other than
                    // 0x38 and 0x34 are reported as a communication error.
                    string strMessageBoxText;
                    if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) {
                      strMessageBoxText = "Communication error when writing par. (" + (string)gridPars.Rows[r].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    }
                    else if (AuroraComm.RX_Buffer[0] == 0x38) {
                      strMessageBoxText = "Value not available error when writing par. (" + (string)gridPars.Rows[r].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    }
                    else if (AuroraComm.RX_Buffer[0] == 0x34) {
                      strMessageBoxText = "Undefined parameter error when writing par. (" + (string)gridPars.Rows[r].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    }
                    else {
                      strMessageBoxText = "Communication error when writing par. (" + (string)gridPars.Rows[r].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    }
                    // Yes leaves this row unwritten and continues with the next row.
                    if (MessageBox.Show(strMessageBoxText,"ERROR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) {
                      AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                      WaitForm.Hide();
                      return;
                    }                    
                  }
               }
            }
         }
         }
         catch (Exception ex) {
            MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
         }

         // Reached both after the loop ends normally and after the catch has shown its message.
         AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
         WaitForm.Hide();
      }

      /// <summary>
      /// Tidies an edited value cell according to the type name in column 4. Text that fails to
      /// convert or is out of range is replaced by that type's zero; for example, "300" in a UInt8
      /// row becomes "0" and "2" in a Float row becomes "2.000". Each type name is checked in its
      /// own if, and any name not listed here leaves the text as typed.
      /// </summary>
      private void gridPars_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
         if (e.ColumnIndex == 1) {
            if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "Float") {
               try {
                  float fLoadData = Convert.ToSingle((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                  gridPars.Rows[e.RowIndex].Cells[1].Value = fLoadData.ToString("0.000");
               }
               catch {
                  // CancelEdit drops the pending edit, then the fallback value is written into the
                  // cell explicitly.
                  gridPars.CancelEdit();
                  gridPars.Rows[e.RowIndex].Cells[1].Value = "0.000";
               }
            }
            if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "UInt32") {
               try {
                  uint uiLoadData = Convert.ToUInt32((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                  gridPars.Rows[e.RowIndex].Cells[1].Value = uiLoadData.ToString("0");
               }
               catch {
                  gridPars.CancelEdit();
                  gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
               }
            }
            if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "UInt16") {
               try {
                  ushort usiLoadData = Convert.ToUInt16((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                  gridPars.Rows[e.RowIndex].Cells[1].Value = usiLoadData.ToString("0");
               }
               catch {
                  gridPars.CancelEdit();
                  gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
               }
            }
            if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "UInt8") {
               try {
                  byte ubLoadData = Convert.ToByte((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                  gridPars.Rows[e.RowIndex].Cells[1].Value = ubLoadData.ToString("0");
               }
               catch {
                  gridPars.CancelEdit();
                  gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
               }
            }
            if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "Int32") {
               try {
                  int iLoadData = Convert.ToInt32((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                  gridPars.Rows[e.RowIndex].Cells[1].Value = iLoadData.ToString("0");
               }
               catch {
                  gridPars.CancelEdit();
                  gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
               }
            }
            if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "Int16") {
               try {
                  short siLoadData = Convert.ToInt16((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                  gridPars.Rows[e.RowIndex].Cells[1].Value = siLoadData.ToString("0");
               }
               catch {
                  gridPars.CancelEdit();
                  gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
               }
            }
            // Int8 is checked as a byte here too, so values 0 to 255 pass and negative text
            // becomes "0".
            if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "Int8") {
               try {
                  byte ubLoadData = Convert.ToByte((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                  gridPars.Rows[e.RowIndex].Cells[1].Value = ubLoadData + "";
               }
               catch {
                  gridPars.CancelEdit();
                  gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
               }
            }
            if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "Date/Time") {
               try {
                  uint uiLoadData = Convert.ToUInt32((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                  gridPars.Rows[e.RowIndex].Cells[1].Value = uiLoadData.ToString("0");
               }
               catch {
                  gridPars.CancelEdit();
                  gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
               }
            }
            if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "IP address") {
               try {
                  uint uiLoadData = Convert.ToUInt32((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                  gridPars.Rows[e.RowIndex].Cells[1].Value = uiLoadData.ToString("0");
               }
               catch {
                  gridPars.CancelEdit();
                  gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
               }
            }
            // If the cell is empty, its value is null, so Length throws; the catch then sets
            // "----". Otherwise the text is cut or padded to four characters, as the write path
            // expects.
            if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "String") {
               try {
                  string strLoadData = (string)gridPars.Rows[e.RowIndex].Cells[1].Value;
                  if (strLoadData.Length > 4) {
                    strLoadData = strLoadData.Remove(4);
                  }
                  else if (strLoadData.Length < 4) {
                    strLoadData = strLoadData.PadRight(4, ' ');
                  }
                  gridPars.Rows[e.RowIndex].Cells[1].Value = strLoadData;
               }
               catch {
                  gridPars.CancelEdit();
                  gridPars.Rows[e.RowIndex].Cells[1].Value = "----";
               }
            }
            // Only the exact lowercase strings "true" and "false" are kept; anything else,
            // including "True", becomes "false".
            if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "Bool") {
              if ((string)gridPars.Rows[e.RowIndex].Cells[1].Value != "true" && (string)gridPars.Rows[e.RowIndex].Cells[1].Value != "false") {
                gridPars.Rows[e.RowIndex].Cells[1].Value = "false";
              }
            }
         }
      }

      /// <summary>
      /// Toggles the write-mark checkbox in column 2 by hand. While checkWriteMarked is on, it also
      /// paints the value cell red when the box is checked or white when it is not. A toggle made
      /// while checkWriteMarked is off changes no colour, so earlier red marks stay.
      /// </summary>
      private void gridPars_CellContentClick(object sender, DataGridViewCellEventArgs e) {
         // The RowIndex test skips clicks on the header row, whose index is -1.
         if (e.ColumnIndex == 2 && e.RowIndex >= 0) {
            DataGridViewCheckBoxCell CheckBox = (DataGridViewCheckBoxCell)gridPars.Rows[e.RowIndex].Cells[2];
            if (!CheckBox.ReadOnly) {
               if (CheckBox.Value == CheckBox.FalseValue) {
                  CheckBox.Value = CheckBox.TrueValue;
               }
               else {
                  CheckBox.Value = CheckBox.FalseValue;
               }
               if (CheckBox.Value == CheckBox.FalseValue && checkWriteMarked.Checked) {
                  gridPars.Rows[e.RowIndex].Cells[1].Style.BackColor = Color.White;
                  gridPars.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = Color.White;
               }
               else if (CheckBox.Value == CheckBox.TrueValue && checkWriteMarked.Checked) {
                  gridPars.Rows[e.RowIndex].Cells[1].Style.BackColor = Color.Red;
                  gridPars.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = Color.Red;
               }
            }
         }
      }

      /// <summary>
      /// Stops both monitoring timers and the MonitoringBar when the parent changes. A
      /// RefreshMonitoring_Thread that is already running is left to finish on its own.
      /// </summary>
      private void Workspace_Partner_CommBoard_ParentChanged(object sender, EventArgs e) {
        timerMonitoring_Measures.Stop();
        timerMonitoring_Measures.Enabled = false;
        timerMonitoring_States.Stop();
        timerMonitoring_States.Enabled = false;
        MonitoringBar.Stop();
      }

      /// <summary>
      /// Performs the same stop as the parent-change handler when focus leaves the control, so
      /// polling resumes only when the timers are started again.
      /// </summary>
      private void Workspace_Partner_CommBoard_Leave(object sender, EventArgs e) {
        timerMonitoring_Measures.Stop();
        timerMonitoring_Measures.Enabled = false;
        timerMonitoring_States.Stop();
        timerMonitoring_States.Enabled = false;
        MonitoringBar.Stop();
      }

      private void textFloat3_KeyPress(object sender, KeyPressEventArgs e) {
      }

      private void textFloat3_Leave(object sender, EventArgs e) {
      }

      /// <summary>
      /// On Enter (character 13), the text is tidied to a byte. " 7" becomes "7", while "256" or
      /// "abc" becomes "0".
      /// </summary>
      private void textByte_KeyPress(object sender, KeyPressEventArgs e) {
         TextBox text = (TextBox)sender;

         if (e.KeyChar == 13) {
            try {
               byte ubLoadData = Convert.ToByte(text.Text);
               text.Text = ubLoadData.ToString("0");
            }
            catch {
               text.Text = "0";
            }
         }
      }

      /// <summary>
      /// Applies the same byte tidying when focus leaves, so the value is checked even if Enter was
      /// never pressed.
      /// </summary>
      private void textByte_Leave(object sender, EventArgs e) {
         TextBox text = (TextBox)sender;

         try {
            byte ubLoadData = Convert.ToByte(text.Text);
            text.Text = ubLoadData.ToString("0");
         }
         catch {
            text.Text = "0";
         }
      }

      /// <summary>
      /// Appends a measure row. The type code comes from DataTypeCodes_FromComboBoxIndexes, looked
      /// up by the combo box's selected position. The measure columns are: 0 name, 1 value, 2
      /// index, 3 type name, 4 type code.
      /// </summary>
      private void butMeasures_InsertData_Click(object sender, EventArgs e) {
         byte index = Convert.ToByte(textDataIndex_Measures.Text);
         string type = (string)comboDataType_Measures.SelectedItem;
         byte typeCode = (byte)comboDataType_Measures.SelectedIndex;
         typeCode = DataTypeCodes_FromComboBoxIndexes[typeCode];

         // A row counts as a duplicate only if both the index and the type code match, so the same
         // index with a different type is accepted.
         foreach (DataGridViewRow Rows in gridMeasures.Rows) {
            if (Convert.ToByte((string)Rows.Cells[2].Value) == index && Convert.ToByte((string)Rows.Cells[4].Value) == typeCode) {
               MessageBox.Show("The selected data already exists in the table.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
               return;
            }
         }
         
         // Rows.Add(1) appends one row, and Count - 1 then addresses that new row in the lines
         // below.
         gridMeasures.Rows.Add(1);

         // The starting value matches the display format used by the read path: "0.000" for floats
         // and "0" for everything else.
         switch (typeCode) {
            case (byte)Aurora_Intercom.DataType.DATA_TYPE_Float:
               gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[1].Value = "0.000";
               break;
            default:
               gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[1].Value = "0";
               break;
         }

         gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[0].Value = textDataName_Measures.Text;
         gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[2].Value = index.ToString();
         gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[3].Value = type;
         gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[4].Value = typeCode.ToString();
      }

      /// <summary>
      /// Appends a parameter row. The columns are: 0 name, 1 value, 2 write-mark checkbox, 3 index,
      /// 4 type name, 5 type code, 6 tag. The duplicate rule is the same as for measures.
      /// </summary>
      private void butPars_InsertData_Click(object sender, EventArgs e) {
         byte index = Convert.ToByte(textDataIndex_Pars.Text);
         string type = (string)comboDataType_Pars.SelectedItem;
         byte typeCode = (byte)comboDataType_Pars.SelectedIndex;
         typeCode = DataTypeCodes_FromComboBoxIndexes[typeCode];

         foreach (DataGridViewRow Rows in gridPars.Rows) {
            if (Convert.ToByte((string)Rows.Cells[3].Value) == index && Convert.ToByte((string)Rows.Cells[5].Value) == typeCode) {
               MessageBox.Show("The selected data already exists in the table.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
               return;
            }
         }

         gridPars.Rows.Add(1);
         // The checkbox starts unchecked, so a new row is not marked for a marked-only write.
         DataGridViewCheckBoxCell CheckBox = (DataGridViewCheckBoxCell)gridPars.Rows[gridPars.Rows.Count - 1].Cells[2];
         CheckBox.Value = CheckBox.FalseValue;
         // The index and type name cells are greyed out, in both normal and selected state.
         gridPars.Rows[gridPars.Rows.Count - 1].Cells[3].Style.BackColor = Color.LightGray;
         gridPars.Rows[gridPars.Rows.Count - 1].Cells[3].Style.SelectionBackColor = Color.LightGray;
         gridPars.Rows[gridPars.Rows.Count - 1].Cells[4].Style.BackColor = Color.LightGray;
         gridPars.Rows[gridPars.Rows.Count - 1].Cells[4].Style.SelectionBackColor = Color.LightGray;

         switch (typeCode) {
           case (byte)Aurora_Intercom.DataType.DATA_TYPE_Float:
             gridPars.Rows[gridPars.Rows.Count - 1].Cells[1].Value = "0.000";
             break;
           default:
             gridPars.Rows[gridPars.Rows.Count - 1].Cells[1].Value = "0";
             break;
         }         
         
         gridPars.Rows[gridPars.Rows.Count - 1].Cells[0].Value = textDataName_Pars.Text;
         gridPars.Rows[gridPars.Rows.Count - 1].Cells[3].Value = index.ToString();
         gridPars.Rows[gridPars.Rows.Count - 1].Cells[4].Value = type;
         gridPars.Rows[gridPars.Rows.Count - 1].Cells[5].Value = typeCode.ToString();
         gridPars.Rows[gridPars.Rows.Count - 1].Cells[6].Value = textDataTag_Pars.Text;         

      }

      /// <summary>
      /// Removes only the first entry of SelectedRows, even when several rows are selected.
      /// </summary>
      private void deleteSelectedRowToolStripMenuItem_Click(object sender, EventArgs e) {
         if (gridMeasures.SelectedRows.Count > 0) {
            gridMeasures.Rows.Remove(gridMeasures.SelectedRows[0]);
         }
      }

      /// <summary>
      /// The delete entry is disabled for an empty table. With rows present but none selected,
      /// clicking it does nothing.
      /// </summary>
      private void contextMenu_Measures_Opening(object sender, CancelEventArgs e) {
         if (gridMeasures.Rows.Count == 0) {
            deleteSelectedRowToolStripMenuItem_Measures.Enabled = false;
         }
         else {
            deleteSelectedRowToolStripMenuItem_Measures.Enabled = true;
         }
      }

      private void contextMenu_Pars_Opening(object sender, CancelEventArgs e) {
         if (gridPars.Rows.Count == 0) {
            deleteSelectedRowToolStripMenuItem_Pars.Enabled = false;
         }
         else {
            deleteSelectedRowToolStripMenuItem_Pars.Enabled = true;
         }
      }

      private void deleteSelectedRowToolStripMenuItem_Pars_Click(object sender, EventArgs e) {
         if (gridPars.SelectedRows.Count > 0) {
            gridPars.Rows.Remove(gridPars.SelectedRows[0]);
         }
      }

      /// <summary>
      /// Each cell value is followed by ';' and each row ends with CRLF. For example, name "A",
      /// value "0", index "3", type "T" and code "2" give "A;0;3;T;2;". A null cell adds nothing
      /// but its separator, and cancelling the dialog discards the text.
      /// </summary>
      private void butDListSave_Measures_Click(object sender, EventArgs e) {
        string strDataList = "";
        foreach (DataGridViewRow Rows in gridMeasures.Rows) {
          for (int i = 0; i < Rows.Cells.Count; i++) {
            strDataList += (string)Rows.Cells[i].Value;
            strDataList += ";";
          }
          strDataList += "\r\n";
        }
        if (saveFileDialog.ShowDialog() == DialogResult.OK) {
          StreamWriter sw = new StreamWriter(saveFileDialog.FileName);
          sw.Write(strDataList);
          sw.Close();
        }        
      }
      
      /// <summary>
      /// Loads a measure list only when the dialog returns OK.
      /// </summary>
      private void butDListLoad_Measures_Click(object sender, EventArgs e) {
        if (openFileDialog.ShowDialog() == DialogResult.OK) {
          gridDListLoad_Measures(openFileDialog.FileName);
        }
      }

      /// <summary>
      /// All lines are read before the grid is cleared, so a file that cannot be opened or read
      /// leaves the table intact. Each line is then split on ';' and its fields are placed into
      /// columns by position.
      /// </summary>
      private void gridDListLoad_Measures(string fileName) {
        try {
          List<string> lineArray = new List<string>();

          string line = "";
          StreamReader sr = new StreamReader(fileName);
          do {
            line = "";
            line = sr.ReadLine();
            if (line != null) {
              lineArray.Add(line);
            }
          } while (line != null);
          sr.Close();

          gridMeasures.Rows.Clear();
          char[] Separator = { ';' };
          foreach (string row in lineArray.ToArray()) {
            string[] Strings = row.Split(Separator);
            gridMeasures.Rows.Add(1);
            // The trailing ';' produces one extra empty field, which is ignored because only
            // Columns.Count fields are used. A line with fewer fields, including an empty line,
            // throws IndexOutOfRangeException and ends the load. Rows already added stay in the
            // table.
            for (int column = 0; column < gridMeasures.Columns.Count; column++) {
              gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[column].Value = Strings[column];   
            }
          }
        }
        catch (Exception ex) {
          MessageBox.Show(ex.Message, "Bad file format", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }

      /// <summary>
      /// Writes the parameter table in the same semicolon format, including the checkbox and tag
      /// columns.
      /// </summary>
      private void butDListSave_Pars_Click(object sender, EventArgs e) {
        string strDataList = "";
        foreach (DataGridViewRow Rows in gridPars.Rows) {
          for (int i = 0; i < Rows.Cells.Count; i++) {
            strDataList += (string)Rows.Cells[i].Value;
            strDataList += ";";
          }
          strDataList += "\r\n";
        }
        if (saveFileDialog.ShowDialog() == DialogResult.OK) {
          StreamWriter sw = new StreamWriter(saveFileDialog.FileName);
          sw.Write(strDataList);
          sw.Close();
        }        
      }

      private void butDListLoad_Pars_Click(object sender, EventArgs e) {
        if (openFileDialog.ShowDialog() == DialogResult.OK) {
          gridDListLoad_Pars(openFileDialog.FileName);
        }
      }

      /// <summary>
      /// Works like the measure loader: the whole file is read first, then each line is split on
      /// ';' into columns by position.
      /// </summary>
      private void gridDListLoad_Pars(string fileName) {
        try {
          List<string> lineArray = new List<string>();

          string line = "";
          StreamReader sr = new StreamReader(fileName);
          do {
            line = "";
            line = sr.ReadLine();
            if (line != null) {
              lineArray.Add(line);
            }
          } while (line != null);
          sr.Close();

          gridPars.Rows.Clear();
          char[] Separator = { ';' };
          foreach (string row in lineArray.ToArray()) {
            string[] Strings = row.Split(Separator);
            gridPars.Rows.Add(1);
            for (int column = 0; column < gridPars.Columns.Count; column++) {
              gridPars.Rows[gridPars.Rows.Count - 1].Cells[column].Value = Strings[column];   
            }
            // After the cells are filled, each loaded row's checkbox is reset to unchecked, so
            // write marks are not restored from a file.
            DataGridViewCheckBoxCell CheckBox = (DataGridViewCheckBoxCell)gridPars.Rows[gridPars.Rows.Count - 1].Cells[2];
            CheckBox.Value = CheckBox.FalseValue;
          }
        }
        catch (Exception ex) {
          MessageBox.Show(ex.Message, "Bad file format", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }

      /// <summary>
      /// Polls only while the control has a parent. A new thread is created only while the States
      /// tab is selected and no poll still runs, and errors from creating or starting it are ignored.
      /// </summary>
      private void timerMonitoring_States_Tick(object sender, EventArgs e) {
         if (this.Parent != null) {
            try {
               if (tabMain.SelectedTab == tabStates && (RefreshMonitoring_Thread == null || !RefreshMonitoring_Thread.IsAlive)) {
                  RefreshMonitoring_Thread = new Thread(new ThreadStart(RefreshMonitoring_States));
               }
               // The en-US culture makes number formatting and parsing on the polling thread use
               // '.' as the decimal separator, whatever the system settings are.
               RefreshMonitoring_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
               RefreshMonitoring_Thread.Start();
            }
            catch{}
         }
      }

      /// <summary>
      /// Saves the states table in the same semicolon-per-cell, CRLF-per-row format as the other
      /// lists.
      /// </summary>
      private void butDListSave_States_Click(object sender, EventArgs e) {
         string strDataList = "";
         foreach (DataGridViewRow Rows in gridStates.Rows) {
            for (int i = 0; i < Rows.Cells.Count; i++) {
               strDataList += (string)Rows.Cells[i].Value;
               strDataList += ";";
            }
            strDataList += "\r\n";
         }
         if (saveFileDialog.ShowDialog() == DialogResult.OK) {
            StreamWriter sw = new StreamWriter(saveFileDialog.FileName);
            sw.Write(strDataList);
            sw.Close();
         }
      }

  }
}
