/*
 * Writes protection thresholds and a self-test switch to the selected unit, and loads, edits and
 * reads back the parameter, measure and calibration grids of this workspace. Each write puts the
 * unit in service mode and then sends messages through the shared AuroraComm buffers. Every value
 * travels as four big-endian bytes: floats use their IEEE bytes, and integers are widened to 32
 * bits. Grid contents come from semicolon-separated files under the startup folder, either the
 * Factory or the Lite set. After that, parameter values are typed in by hand and checked per data
 * type, or read from the unit row by row using codes held in hidden grid columns.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RenviLin.Aurora;
using System.Threading;
using System.Collections.Generic;
using NationalInstruments;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_FuseControl_50Kw : System.Windows.Forms.UserControl
    {
        #region GRIDTIED SETTINGS

        /// <summary>
        /// Sends five values from the edit boxes as five separate messages, then reads the settings
        /// back through RefreshGlobalSettings. Each message is six bytes: two constant selector
        /// bytes followed by the four value bytes.
        /// </summary>
        private void butGlobal_Set_Click(object sender, EventArgs e)
        {
            // The form stays disabled while the monitoring thread is drained and the user is asked
            // to confirm. Only the No answer and the exception path re-enable it here.
            MainForm.Enabled = false;

            // Wait for Refresh Monitoring thread to complete
            if (RefreshMonitoring_Thread != null)
            {
                // This loop blocks until the monitoring thread reaches Stopped, so its traffic
                // cannot interleave with the sends below on the same AuroraComm buffers. DoEvents
                // keeps the window pumping messages while it waits.
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }
            // ------------------------------------------------------------------

            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo,
                MessageBoxIcon.Exclamation) == DialogResult.No)
            {
                MainForm.Enabled = true;
                return;
            }

            // Service mode is switched on before any write. Both the catch block and the normal
            // exit switch it off again, so the unit is not left in service mode when a conversion
            // throws.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"],true);
            // Any parse error in the text boxes throws inside this block and jumps to the catch.
            // Messages sent before the failing one have already reached the unit and are not
            // undone.
            try
            {

            AuroraComm.TX_DataBuffer[0] = 144;
            AuroraComm.TX_DataBuffer[1] = 0;

            // Convert.ToSingle uses the current culture, so the decimal separator must match the
            // machine settings. Empty or non-numeric text throws FormatException.
            float NewValue = Convert.ToSingle((string)textCurrentCheckTHR_G1.Text);
            Byte[] val = BitConverter.GetBytes(NewValue);

            // BitConverter returns bytes in host order, which is little-endian on Windows, so
            // indexes 3..0 reverse them into big-endian. For example, 1.0f has host bytes 00 00 80
            // 3F and is sent as 3F 80 00 00.
            AuroraComm.TX_DataBuffer[2] = val[3];
            AuroraComm.TX_DataBuffer[3] = val[2];
            AuroraComm.TX_DataBuffer[4] = val[1];
            AuroraComm.TX_DataBuffer[5] = val[0];

            AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x7F, AuroraComm.TX_DataBuffer, true, 1);


            AuroraComm.TX_DataBuffer[0] = 156;
            AuroraComm.TX_DataBuffer[1] = 0;

            NewValue = Convert.ToSingle(textcurrent_tolerance.Text);
            val = BitConverter.GetBytes(NewValue);

            AuroraComm.TX_DataBuffer[2] = val[3];
            AuroraComm.TX_DataBuffer[3] = val[2];
            AuroraComm.TX_DataBuffer[4] = val[1];
            AuroraComm.TX_DataBuffer[5] = val[0];

            // Only this write checks both the send result and the reply status byte, where 0 means
            // accepted. On failure it shows an error but still goes on to the remaining writes.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x7F, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK ||
                AuroraComm.RX_Buffer[0] != 0)
            {
                MessageBox.Show("Error Setting Parameter.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            AuroraComm.TX_DataBuffer[0] = 152;
            AuroraComm.TX_DataBuffer[1] = 0;

            NewValue = Convert.ToSingle((string)textOC_THR_G1.Text);
            val = BitConverter.GetBytes(NewValue);

            AuroraComm.TX_DataBuffer[2] = val[3];
            AuroraComm.TX_DataBuffer[3] = val[2];
            AuroraComm.TX_DataBuffer[4] = val[1];
            AuroraComm.TX_DataBuffer[5] = val[0];

            AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x7F, AuroraComm.TX_DataBuffer, true, 1);

            AuroraComm.TX_DataBuffer[0] = 195;
            AuroraComm.TX_DataBuffer[1] = 11;

            // The trip time is a 16-bit value placed in the low half of the four value bytes, with
            // the upper two bytes forced to zero. For example, 300 gives host bytes 2C 01 and is
            // sent as 00 00 01 2C.
            short TripTime = Convert.ToInt16(textCurrentCheckTripTime.Text);
            val = BitConverter.GetBytes(TripTime);

            AuroraComm.TX_DataBuffer[2] = 0;
            AuroraComm.TX_DataBuffer[3] = 0;
            AuroraComm.TX_DataBuffer[4] = val[1];
            AuroraComm.TX_DataBuffer[5] = val[0];

            AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x7F, AuroraComm.TX_DataBuffer, true, 1);


            AuroraComm.TX_DataBuffer[0] = 148;
            AuroraComm.TX_DataBuffer[1] = 0;

            NewValue = Convert.ToSingle((string)textOV_THR_G1.Text);
            val = BitConverter.GetBytes(NewValue);

            AuroraComm.TX_DataBuffer[2] = val[3];
            AuroraComm.TX_DataBuffer[3] = val[2];
            AuroraComm.TX_DataBuffer[4] = val[1];
            AuroraComm.TX_DataBuffer[5] = val[0];

            AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x7F, AuroraComm.TX_DataBuffer, true, 1);

            }
            catch (Exception)
            {
                // Cleanup for a failed conversion or send. It leaves service mode, reports the
                // error and re-enables the form without refreshing the displayed settings.
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Error Setting Parameter.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                return;
            }

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            // Blocks the UI thread for 2.5 s after leaving service mode, before the values are
            // read back by RefreshGlobalSettings.
            System.Threading.Thread.Sleep(2500);

            RefreshGlobalSettings();
        }
        /// <summary>
        /// Sends the switch position as a 16-bit flag: 1 when on, 0 when off. Unlike the settings
        /// button, it does not wait for the monitoring thread before sending.
        /// </summary>
        private void switchDcStringsSelfTest_Set_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            UInt16 InputValue = 0;

            if (switchDcStringsSelfTest_Set.Value)
            {
                InputValue = 0x0001;
            }

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            AuroraComm.TX_DataBuffer[0] = 230;
            // The 16-bit value is split high byte first into bytes 1 and 2. Only the low byte can
            // be non-zero, because the value is 0 or 1.
            AuroraComm.TX_DataBuffer[1] = (byte)(InputValue >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)InputValue;

            // Success requires both a COMM_OK send and a reply whose first byte is 0. In either
            // branch, service mode is switched off before the outcome is handled.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK &&
                AuroraComm.RX_Buffer[0] == 0)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            }
            else
            {
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

                // If the link worked but the reply code is anything other than 0x35, it is shown
                // as an out-of-range value. A reply code of 0x35, or a failed link, is reported as
                // a communication error.
                if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] != 0x35)
                {
                    MessageBox.Show("Parameter value is out of range.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Communication error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                MainForm.Enabled = true;
                return;
            }
    
            MainForm.Enabled = true;
        }
        /// <summary>
        /// Shared handler for the read-back text boxes. It checks by reference which box raised the
        /// event and copies its text into the matching editable box, so a refresh also pre-fills
        /// the value the user would send. A sender that matches none of the boxes changes nothing.
        /// </summary>
        private void textGlobalSettings_ReadValue_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;

            if (txt == textCurrentCheckTHR_G1_Read)
            {
                textCurrentCheckTHR_G1.Text = txt.Text;
            }

            if (txt == textOC_THR_G1_Read)
            {
                textOC_THR_G1.Text = txt.Text;
            }

            if (txt == textCurrentCheckTHR_G2_Read)
            {
                textCurrentCheckTHR_G2.Text = txt.Text;
            }

            if (txt == textOC_THR_G2_Read)
            {
                textOC_THR_G2.Text = txt.Text;
            }

            if (txt == textCurrentCheckTHR_G3_Read)
            {
                textCurrentCheckTHR_G3.Text = txt.Text;
            }

            if (txt == textOC_THR_G3_Read)
            {
                textOC_THR_G3.Text = txt.Text;
            }

            if (txt == textCurrentCheckTHR_G4_Read)
            {
                textCurrentCheckTHR_G4.Text = txt.Text;
            }

            if (txt == textOC_THR_G4_Read)
            {
                textOC_THR_G4.Text = txt.Text;
            }

            if (txt == textOV_THR_G1_Read)
            {
                textOV_THR_G1.Text = txt.Text;
            }

            if (txt == textCurrentCheckTripTime_Read)
            {
                textCurrentCheckTripTime.Text = txt.Text;
            }

            if (txt == textcurrent_tolerance_read)
            {
                textcurrent_tolerance.Text = txt.Text;
            }
        }

        #endregion

        #region DATA ENGUNEERING

        // Data List Manager ###################################################################################################

        private void gridDListLoad_Measures(String fileName)
        {
            // Reads the whole file first, then clears the grid and fills one row per non-comment
            // line. If a line has fewer fields than the grid has columns, vars[i] throws
            // IndexOutOfRangeException. That exception is shown as "Bad file format", and the rows
            // added so far stay in the grid.
            try
            {
                List<String> Rows = new List<String>();

                String linea;

                System.IO.StreamReader archivo = new System.IO.StreamReader(fileName);
                do
                {
                    linea = "";
                    linea = archivo.ReadLine();
                    if (linea != null) { Rows.Add(linea); }

                } while (linea != null);
                archivo.Close();

                // The grid is cleared only after the file was read without error. A file that
                // cannot be opened therefore leaves the previous rows in place.
                gridMeasures.Rows.Clear();

                Char[] sep = { ';' };

                foreach (String str in Rows.ToArray())
                {
                    // Lines starting with "//" are skipped. An empty line is not skipped: Split
                    // gives a single empty field, so it fails the column loop whenever the grid
                    // has more than one column.
                    if (!str.StartsWith("//"))
                    {
                        String[] vars = str.Split(sep);

                        gridMeasures.Rows.Add(1);

                        // Only as many fields as the grid has columns are used, so any extra
                        // fields on a line are ignored.
                        for (int i = 0; i < gridMeasures.Columns.Count; i++)
                        {
                            gridMeasures.Rows[(gridMeasures.Rows.Count - 1)].Cells[i].Value = vars[i];
                        }
                    }

                    // Runs once per file line, comments included, so the UI keeps painting while a
                    // long file loads.
                    Application.DoEvents();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Bad file format", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void gridDListLoad_Pars(String fileName)
        {
            // Same read-then-fill steps and error handling as the measures loader, applied to the
            // parameter grid.
            try
            {
                List<String> Rows = new List<String>();

                String linea;

                System.IO.StreamReader archivo = new System.IO.StreamReader(fileName);
                do
                {
                    linea = "";
                    linea = archivo.ReadLine();
                    if (linea != null) { Rows.Add(linea); }

                } while (linea != null);
                archivo.Close();

                gridPars.Rows.Clear();

                Char[] sep = { ';' };

                foreach (String str in Rows.ToArray())
                {
                    if (!str.StartsWith("//"))
                    {
                        String[] vars = str.Split(sep);

                        gridPars.Rows.Add(1);

                        for (int i = 0; i < gridPars.Columns.Count; i++)
                        {
                            gridPars.Rows[(gridPars.Rows.Count - 1)].Cells[i].Value = vars[i];
                        }

                        // Column 2 is the "mark" checkbox. It is reset to its FalseValue whatever
                        // the file held, so gridPars_CellContentClick_1 starts toggling from the
                        // unmarked state.
                        DataGridViewCheckBoxCell MyCell = (DataGridViewCheckBoxCell)gridPars.Rows[(gridPars.Rows.Count - 1)].Cells[2];
                        MyCell.Value = MyCell.FalseValue;
                    }

                    Application.DoEvents();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Bad file format", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void gridDListLoad_Calibration(String fileName)
        {
            // The calibration list is emptied before the try block, so a file that fails to open
            // leaves an empty list while the grid keeps its old rows.
            Calibration_Pars.Clear();
            try
            {
                List<String> Rows = new List<String>();

                String linea;

                System.IO.StreamReader archivo = new System.IO.StreamReader(fileName);
                do
                {
                    linea = "";
                    linea = archivo.ReadLine();
                    if (linea != null) { Rows.Add(linea); }

                } while (linea != null);
                archivo.Close();

                dataGridView_calibrationFuse.Rows.Clear();

                Char[] sep = { ';' };

                // Loop counts only the rows actually added. It serves both as the next grid row
                // index and as the row_index stored with each parameter, which keeps
                // Calibration_Pars and the grid rows in step.
                int Loop = 0;

                CalibrationPar TempCalPAr;

                foreach (String str in Rows.ToArray())
                {
                    if (!str.StartsWith("//"))
                    {
                        String[] vars = str.Split(sep);

                        TempCalPAr = new CalibrationPar();

                        // A line whose sixth field is exactly "0" is left out of both the list and
                        // the grid. For example, lines A (1), B (0) and C (1) give A on row 0 and
                        // C on row 1. A line with fewer than six fields throws here and ends the
                        // load.
                        if (vars[5] != "0")
                        {
                            TempCalPAr.descriptor = vars[0];
                            // Fields 1 to 4 must be integers. A parse failure throws before the
                            // Add below, so the list and the grid stay aligned up to the last good
                            // line.
                            TempCalPAr.index = Convert.ToInt32(vars[1]);
                            TempCalPAr.datatype = Convert.ToInt32(vars[2]);
                            TempCalPAr.index_k = Convert.ToInt32(vars[3]);
                            TempCalPAr.index_q = Convert.ToInt32(vars[4]);
                            TempCalPAr.row_index = Loop;

                            Calibration_Pars.Add(TempCalPAr);

                            dataGridView_calibrationFuse.Rows.Add(1);
                            // Only the descriptor is written into the grid (column 0). The other
                            // columns of these rows are left empty.
                            dataGridView_calibrationFuse.Rows[Loop].Cells[0].Value = TempCalPAr.descriptor;
                            Loop += 1;
                        }

                    }

                    Application.DoEvents();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Bad file format", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Loads the three Factory data lists one after another. Each load has its own empty catch,
        /// so a failure in one does not stop the others. A missing file is skipped silently and
        /// leaves that grid as it was.
        /// </summary>
        private void LoadDataList()
        {
            try
            {
                FileInfo DataList_File = new FileInfo(Application.StartupPath + "\\CONF_files\\INTERCOM\\Fuse_Control\\Factory\\DataList_Measures_Fuse.ini");
                if (DataList_File.Exists)
                {
                    gridDListLoad_Measures(DataList_File.FullName);
                }
            }
            catch
            {
            }
            try
            {
                FileInfo DataList_File = new FileInfo(Application.StartupPath + "\\CONF_files\\INTERCOM\\Fuse_Control\\Factory\\DataList_Parameters_Fuse.ini");
                if (DataList_File.Exists)
                {
                    gridDListLoad_Pars(DataList_File.FullName);
                }
            }
            catch
            {
            }

            try
            {
                FileInfo CalList_File = new FileInfo(Application.StartupPath + "\\CONF_files\\INTERCOM\\Fuse_Control\\Factory\\DataList_CalibrationParameters_Fuse.ini");
                if (CalList_File.Exists)
                {
                    gridDListLoad_Calibration(CalList_File.FullName);
                    // Sizes the calibration grid to one row height per row plus one extra. For
                    // example, 5 rows with a 22 px template give 132 px.
                    dataGridView_calibrationFuse.Height = dataGridView_calibrationFuse.RowTemplate.Height *
                    (dataGridView_calibrationFuse.Rows.Count + 1);

                    // Colours columns 2–3 yellow and columns 4–5 lime on every calibration row.
                    // The loop expects the grid to have at least six columns.
                    for (int i = 0; i < dataGridView_calibrationFuse.Rows.Count; i++)
                    {
                        dataGridView_calibrationFuse.Rows[i].Cells[2].Style.BackColor = System.Drawing.Color.Yellow;
                        dataGridView_calibrationFuse.Rows[i].Cells[3].Style.BackColor = System.Drawing.Color.Yellow;
                        dataGridView_calibrationFuse.Rows[i].Cells[4].Style.BackColor = System.Drawing.Color.Lime;
                        dataGridView_calibrationFuse.Rows[i].Cells[5].Style.BackColor = System.Drawing.Color.Lime;
                    }
                    Application.DoEvents();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same sequence as LoadDataList, but the files come from the Lite folder instead of
        /// Factory.
        /// </summary>
        private void LoadDataList_Lite()
        {
            try
            {
                FileInfo DataList_File = new FileInfo(Application.StartupPath + "\\CONF_files\\INTERCOM\\Fuse_Control\\Lite\\DataList_Measures_Fuse.ini");
                if (DataList_File.Exists)
                {
                    gridDListLoad_Measures(DataList_File.FullName);
                }
            }
            catch
            {
            }
            try
            {
                FileInfo DataList_File = new FileInfo(Application.StartupPath + "\\CONF_files\\INTERCOM\\Fuse_Control\\Lite\\DataList_Parameters_Fuse.ini");
                if (DataList_File.Exists)
                {
                    gridDListLoad_Pars(DataList_File.FullName);
                }
            }
            catch
            {
            }

            try
            {
                FileInfo CalList_File = new FileInfo(Application.StartupPath + "\\CONF_files\\INTERCOM\\Fuse_Control\\Lite\\DataList_CalibrationParameters_Fuse.ini");
                if (CalList_File.Exists)
                {
                    gridDListLoad_Calibration(CalList_File.FullName);
                    dataGridView_calibrationFuse.Height = dataGridView_calibrationFuse.RowTemplate.Height *
                    (dataGridView_calibrationFuse.Rows.Count + 1);

                    for (int i = 0; i < dataGridView_calibrationFuse.Rows.Count; i++)
                    {
                        dataGridView_calibrationFuse.Rows[i].Cells[2].Style.BackColor = System.Drawing.Color.Yellow;
                        dataGridView_calibrationFuse.Rows[i].Cells[3].Style.BackColor = System.Drawing.Color.Yellow;
                        dataGridView_calibrationFuse.Rows[i].Cells[4].Style.BackColor = System.Drawing.Color.Lime;
                        dataGridView_calibrationFuse.Rows[i].Cells[5].Style.BackColor = System.Drawing.Color.Lime;
                    }
                    Application.DoEvents();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Toggles the mark checkbox in column 2 by hand on a content click. Header clicks (row
        /// index -1) and read-only cells are ignored.
        /// </summary>
        private void gridPars_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                DataGridViewCheckBoxCell MyCell = (DataGridViewCheckBoxCell)gridPars.Rows[e.RowIndex].Cells[2];

                if (!MyCell.ReadOnly)
                {
                    if (MyCell.Value == MyCell.FalseValue)
                    {
                        MyCell.Value = MyCell.TrueValue;
                    }
                    else
                    {
                        MyCell.Value = MyCell.FalseValue;
                    }

                    // When "write marked" is checked, the value cell (column 1) turns red for a
                    // marked row and white for an unmarked one. When it is not checked, the colour
                    // is left as it was.
                    if ((MyCell.Value == MyCell.FalseValue) && checkWriteMarked.Checked == true)
                    {
                        gridPars.Rows[e.RowIndex].Cells[1].Style.BackColor = System.Drawing.Color.White;
                        gridPars.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = System.Drawing.Color.White;
                    }
                    else
                        if ((MyCell.Value == MyCell.TrueValue) && checkWriteMarked.Checked == true)
                        {
                            gridPars.Rows[e.RowIndex].Cells[1].Style.BackColor = System.Drawing.Color.Red;
                            gridPars.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = System.Drawing.Color.Red;
                        }
                }
            }
        }
        /// <summary>
        /// Normalises a value the user has just typed in column 1. The target type comes from the
        /// type name in column 4, matched exactly and case-sensitively, and any other type name
        /// leaves the text untouched. Input that cannot be converted, or is out of range for the
        /// type, is replaced by a default.
        /// </summary>
        private void gridPars_CellEndEdit_1(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "Float")
                {
                    try
                    {
                        float Value = Convert.ToSingle((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                        // Float values are stored with three decimals, so "2.5" becomes "2.500".
                        // Text that cannot be parsed cancels the edit and falls back to "0.000".
                        gridPars.Rows[e.RowIndex].Cells[1].Value = Value.ToString("0.000");
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = (string)"0.000";
                    }
                }
                if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "UInt32")
                {
                    try
                    {
                        // Convert throws OverflowException for values outside the type's range as
                        // well as FormatException for bad text. Both end in the "0" fallback, so
                        // for UInt8 an entry of "300" becomes "0".
                        uint Value = Convert.ToUInt32((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                        gridPars.Rows[e.RowIndex].Cells[1].Value = Value.ToString("0");
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = (string)"0";
                    }
                }
                if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "UInt16")
                {
                    try
                    {
                        ushort Value = Convert.ToUInt16((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                        gridPars.Rows[e.RowIndex].Cells[1].Value = Value.ToString("0");
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = (string)"0";
                    }
                }
                if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "UInt8")
                {
                    try
                    {
                        byte Value = Convert.ToByte((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                        gridPars.Rows[e.RowIndex].Cells[1].Value = Value.ToString("0");
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = (string)"0";
                    }
                }
                if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "Int32")
                {
                    try
                    {
                        int Value = Convert.ToInt32((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                        gridPars.Rows[e.RowIndex].Cells[1].Value = Value.ToString("0");
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = (string)"0";
                    }
                }
                if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "Int16")
                {
                    try
                    {
                        short Value = Convert.ToInt16((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                        gridPars.Rows[e.RowIndex].Cells[1].Value = Value.ToString("0");
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = (string)"0";
                    }
                }
                if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "Int8")
                {
                    try
                    {
                        short Value = Convert.ToInt16((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                        gridPars.Rows[e.RowIndex].Cells[1].Value = Convert.ToString(Value);
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = (string)"0";
                    }
                }
                if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "Date/Time")
                {
                    try
                    {
                        // Date/Time and IP address values are entered as plain unsigned 32-bit
                        // numbers, not in a date or dotted format.
                        uint Value = Convert.ToUInt32((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                        gridPars.Rows[e.RowIndex].Cells[1].Value = Value.ToString("0");
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = (string)"0";
                    }
                }
                if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "IP address")
                {
                    try
                    {
                        uint Value = Convert.ToUInt32((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                        gridPars.Rows[e.RowIndex].Cells[1].Value = Value.ToString("0");
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = (string)"0";
                    }
                }
                if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "String")
                {
                    try
                    {
                        // Strings are forced to exactly four characters: "ABCDEF" becomes "ABCD"
                        // and "AB" becomes "AB" followed by two spaces. An empty cell gives a null
                        // Value, which throws on Length and is set to "----".
                        string Value = (string)gridPars.Rows[e.RowIndex].Cells[1].Value;

                        if (Value.Length > 4)
                        {
                            Value = Value.Remove(4);
                        }
                        else if (Value.Length < 4)
                        {
                            Value = Value.PadRight(4, ' ');
                        }

                        gridPars.Rows[e.RowIndex].Cells[1].Value = Value;
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = (string)"----";
                    }
                }
                if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "Bool")
                {
                    // Only the lowercase text "true" or "false" is kept. Anything else, including
                    // "True", becomes "false".
                    if ((string)gridPars.Rows[e.RowIndex].Cells[1].Value != "true" && (string)gridPars.Rows[e.RowIndex].Cells[1].Value != "false")
                    {
                        gridPars.Rows[e.RowIndex].Cells[1].Value = (string)"false";
                    }
                }

            }
        }

        /// <summary>
        /// Reads every parameter row from the unit in grid order and writes the decoded value into
        /// column 1. A progress panel tracks the row count, and the user can stop after any failed
        /// read.
        /// </summary>
        private void butReadVARS_Click_1(object sender, EventArgs e)
        {            
            // Wait for Refresh Monitoring thread to complete
            if (RefreshMonitoring_Thread != null)
            {
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }
            // ------------------------------------------------------------------
            AuroraLog.WaitForm.DisplayWaitPanel(0, gridPars.Rows.Count, 0, "Reading parameters...");

            for (int i = 0; i < gridPars.Rows.Count; i++)
            {
                AuroraLog.WaitForm.SetProgressBar(i);
                Application.DoEvents();

                // The request layout depends on the partner's StructID. For StructID 100, the
                // bytes after it come from grid columns 3 and 5, followed by a zero byte. For any
                // other StructID, byte 1 is the row index i, so the grid order must match the
                // unit's parameter numbering; the byte cast wraps indexes above 255.
                AuroraComm.TX_DataBuffer[0] = MyPartnerData.StructID;

                if (AuroraComm.TX_DataBuffer[0] == 100)
                {
                    AuroraComm.TX_DataBuffer[1] = Convert.ToByte((string)gridPars.Rows[i].Cells[3].Value);
                    AuroraComm.TX_DataBuffer[2] = Convert.ToByte((string)gridPars.Rows[i].Cells[5].Value);
                    AuroraComm.TX_DataBuffer[3] = 0;
                }
                else
                {
                    AuroraComm.TX_DataBuffer[1] = (byte)i;
                }

                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x75, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK &&
                    AuroraComm.RX_Buffer[0] == 0)
                {

                    // Column 5 is parsed again here to choose how reply bytes 2–5 are decoded as a
                    // big-endian value. A code that no case lists leaves the cell unchanged.
                    // Example with bytes FF FF FF FE: code 100 gives -2, code 11 gives 65534, and
                    // code 12 gives 254.
                    byte Field = 0;
                    Field = Convert.ToByte((string)gridPars.Rows[i].Cells[5].Value);

                    switch (Field)
                    {
                        case 0:
                            {
                                Single ReadValue = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                                gridPars.Rows[i].Cells[1].Value = ReadValue.ToString("0.000");
                            }
                            break;

                        // The four reply bytes are taken in reverse order (5, 4, 3, 2) to build
                        // the four-character text.
                        case 110:
                            {
                                String ReadValue = "";
                                ReadValue += (Char)AuroraComm.RX_Buffer[5];
                                ReadValue += (Char)AuroraComm.RX_Buffer[4];
                                ReadValue += (Char)AuroraComm.RX_Buffer[3];
                                ReadValue += (Char)AuroraComm.RX_Buffer[2];
                                gridPars.Rows[i].Cells[1].Value = ReadValue;
                            }
                            break;

                        case 10:
                        case 20:
                        case 30:
                            {
                                uint ReadValue = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                                gridPars.Rows[i].Cells[1].Value = ReadValue.ToString("0");
                            }
                            break;

                        case 11:
                            {
                                // Codes 11, 12, 101 and 102 keep only the low 16 or 8 bits of the
                                // 32-bit value. Codes 101 and 100 reinterpret those bits as
                                // signed.
                                ushort ReadValue = (ushort)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                                gridPars.Rows[i].Cells[1].Value = ReadValue.ToString("0");
                            }
                            break;

                        case 12:
                            {
                                byte ReadValue = (byte)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                                gridPars.Rows[i].Cells[1].Value = ReadValue.ToString("0");
                            }
                            break;

                        case 100:
                            {
                                int ReadValue = (int)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                                gridPars.Rows[i].Cells[1].Value = ReadValue.ToString("0");
                            }
                            break;

                        case 101:
                            {
                                short ReadValue = (short)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                                gridPars.Rows[i].Cells[1].Value = ReadValue.ToString("0");
                            }
                            break;

                        case 102:
                            {
                                byte ReadValue = (byte)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                                gridPars.Rows[i].Cells[1].Value = ReadValue.ToString("0");
                            }
                            break;
                    }
                }
                else
                {
                    string txt = "";

                    // The message names the row by column 0. A link failure is checked before the
                    // reply code, and reply codes 0x38 and 0x34 get their own wording.
                    if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        txt = "Communication error when reading par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    }
                    else if (AuroraComm.RX_Buffer[0] == 0x38)
                    {
                        txt = "Value not available error when reading par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    }
                    else if (AuroraComm.RX_Buffer[0] == 0x34)
                    {
                        txt = "Undefined parameter error when reading par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    }

                    // Answering No hides the wait panel and stops the loop. Answering Yes moves on
                    // to the next row, and the failed row keeps its previous value.
                    if (MessageBox.Show(txt, "ERROR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        AuroraLog.WaitForm.Hide();
                        return;
                    }
                }
            }

            AuroraLog.WaitForm.Hide();
        }
        #endregion
    }

}
