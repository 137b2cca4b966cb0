/*
 * Reads and writes calibration K and Q factors per row of a fuse calibration grid over the Aurora
 * serial link, keeps the grid's edited values as three-decimal text, and pushes four current-check
 * parameters to every inverter in the rack. Each routine that talks to a unit first busy-waits
 * until the background monitoring thread reaches Stopped. It then shows a wait panel and builds
 * each request in the shared AuroraComm.TX_DataBuffer, reading the answer from
 * AuroraComm.RX_Buffer. Writes use command 0x7F with the parameter index in byte 0 and a
 * big-endian value in bytes 2–5, and are wrapped in UnitServiceMode on and off. Reads use command
 * 0x75 and decode a big-endian float from reply offset 2.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_FuseControl_100Kw : UserControl
    {
        /// <summary>
        /// Writes the K factor and then the Q factor of one grid row to the unit in
        /// UnitSelection.UnitRow. The row is the one whose Calibration_Pars entry has row_index
        /// equal to index. A failed write stops the method only if the user answers No; Yes carries
        /// on. The monitoring timer is stopped at the start and started again on every exit path.
        /// </summary>
        private void Send_Q_K_Factors(int index)
        {

            // Stopping the timer before waiting keeps a new monitoring cycle from starting during
            // this exchange; each return below starts it again.
            timerMonitoring.Stop();
            // Si blocca in attesa che finisca il thread di refresh
            if (RefreshMonitoring_Thread != null)
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
                    Application.DoEvents();

            // The panel runs from 0 to 2: step 1 is set before the K write and step 2 before the Q
            // write.
            AuroraLog.WaitForm.DisplayWaitPanel(0, 2, 0, "Writing parameters...");
            // Service mode is switched on before any write and off again on each exit, including
            // the early returns when the user answers No.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            // Placeholder values that the search below replaces with the matching entry's row and
            // parameter indexes.
            int par_index = 99999, index_k = 9999999, index_q = 9999999;
            // Linear search where the first entry whose row_index matches wins. par_index then
            // equals index, so that grid row supplies both the K and Q values.
            for (int i = 0; i < this.Calibration_Pars.Count; i++)
            {
                if (this.Calibration_Pars[i].row_index == index)
                {
                    par_index = this.Calibration_Pars[i].row_index;
                    index_k = this.Calibration_Pars[i].index_k;
                    index_q = this.Calibration_Pars[i].index_q;
                    break;
                }
            }

            // DoEvents lets the wait panel repaint, since this method runs on the UI thread.
            AuroraLog.WaitForm.SetProgressBar(1); Application.DoEvents();
            // K FACTOR
            AuroraComm.TX_DataBuffer[0] = (byte)index_k;
            // Byte 1 is the encoding selector that the switch reads; with 0 written here the float
            // case is taken. The cast on the line above keeps only the low byte of index_k.
            AuroraComm.TX_DataBuffer[1] = 0;
            switch (AuroraComm.TX_DataBuffer[1])
            {
                // BitConverter returns bytes in machine order, little-endian on x86 and x64, so
                // they are copied in reverse to send the most significant byte first. Example:
                // 1.0f is 0x3F800000, giving bytes 2–5 = 3F 80 00 00.
                case 0x00:
                    float val_f1 = Convert.ToSingle((string)dataGridView_calibrationFuse.Rows[par_index].Cells["CH_K"].Value);
                    byte[] tmp_f1 = BitConverter.GetBytes(val_f1);
                    AuroraComm.TX_DataBuffer[2] = tmp_f1[3];
                    AuroraComm.TX_DataBuffer[3] = tmp_f1[2];
                    AuroraComm.TX_DataBuffer[4] = tmp_f1[1];
                    AuroraComm.TX_DataBuffer[5] = tmp_f1[0];
                    break;
                // ASCII - 4 String characters
                case 0x6E:
                    string val_s1 = (string)dataGridView_calibrationFuse.Rows[par_index].Cells["CH_K"].Value;
                    // The text is forced to exactly four characters: longer text is cut and
                    // shorter text is padded with spaces, so "AB" becomes "AB  ".
                    if (val_s1.Length > 4) val_s1 = val_s1.Remove(4);
                    else if (val_s1.Length < 4) val_s1 = val_s1.PadRight(4, (char)0x20);
                    char[] st1 = val_s1.ToCharArray();
                    // Characters go in reverse order, so "AB  " fills bytes 2–5 with space, space,
                    // 'B', 'A'. The cast keeps only the low byte of each character.
                    AuroraComm.TX_DataBuffer[2] = (byte)st1[3];
                    AuroraComm.TX_DataBuffer[3] = (byte)st1[2];
                    AuroraComm.TX_DataBuffer[4] = (byte)st1[1];
                    AuroraComm.TX_DataBuffer[5] = (byte)st1[0];
                    break;
                case 0x64: // INT32
                    int val_i1 = Convert.ToInt32((string)dataGridView_calibrationFuse.Rows[par_index].Cells["CH_K"].Value);
                    tmp_f1 = BitConverter.GetBytes(val_i1);
                    AuroraComm.TX_DataBuffer[2] = tmp_f1[3];
                    AuroraComm.TX_DataBuffer[3] = tmp_f1[2];
                    AuroraComm.TX_DataBuffer[4] = tmp_f1[1];
                    AuroraComm.TX_DataBuffer[5] = tmp_f1[0];
                    break;
                case 0x65: // INT16
                    // The 16-bit value fills bytes 4–5 most significant first, and bytes 2–3 are
                    // zero. Example: 300 (0x012C) becomes 00 00 01 2C.
                    short val_h1 = Convert.ToInt16((string)dataGridView_calibrationFuse.Rows[par_index].Cells["CH_K"].Value);
                    tmp_f1 = BitConverter.GetBytes(val_h1);
                    AuroraComm.TX_DataBuffer[2] = 0;
                    AuroraComm.TX_DataBuffer[3] = 0;
                    AuroraComm.TX_DataBuffer[4] = tmp_f1[1];
                    AuroraComm.TX_DataBuffer[5] = tmp_f1[0];
                    break;
                case 0x66: // INT8
                    // An 8-bit value goes in byte 5 alone, and Convert.ToByte throws for text
                    // outside 0 to 255.
                    byte val_c1 = Convert.ToByte((string)dataGridView_calibrationFuse.Rows[par_index].Cells["CH_K"].Value);
                    AuroraComm.TX_DataBuffer[2] = 0;
                    AuroraComm.TX_DataBuffer[3] = 0;
                    AuroraComm.TX_DataBuffer[4] = 0;
                    AuroraComm.TX_DataBuffer[5] = val_c1;
                    break;
                default: // UINT32
                    // Any other selector is treated as an unsigned 32-bit value and reversed into
                    // big-endian order like the float case.
                    uint val_u1 = Convert.ToUInt32((string)dataGridView_calibrationFuse.Rows[par_index].Cells["CH_K"].Value);
                    tmp_f1 = BitConverter.GetBytes(val_u1);
                    AuroraComm.TX_DataBuffer[2] = tmp_f1[3];
                    AuroraComm.TX_DataBuffer[3] = tmp_f1[2];
                    AuroraComm.TX_DataBuffer[4] = tmp_f1[1];
                    AuroraComm.TX_DataBuffer[5] = tmp_f1[0];
                    break;
            }
            // The write counts as accepted only when the send returns COMM_OK and reply byte 0 is
            // 0. Either failure opens the error dialog.
            if (AuroraComm.TXRX.SendAuroraMessage(
                (byte)UnitSelection.UnitRow["Address"],
                0x7F,
                AuroraComm.TX_DataBuffer,
                true,
                1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                string errstr = "";
                // The message is chosen from CommResult first, then from the reply code. Reply
                // codes other than 0x38 and 0x34 reuse the communication error text, and cell 0 of
                // the row supplies the parameter name shown.
                if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                    errstr = "Communication error when writing par. (" + (string)dataGridView_calibrationFuse.Rows[par_index].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                else if (AuroraComm.RX_Buffer[0] == 0x38)
                    errstr = "Value not available error when writing par. (" + (string)dataGridView_calibrationFuse.Rows[par_index].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                else if (AuroraComm.RX_Buffer[0] == 0x34)
                    errstr = "Undefined parameter error when writing par. (" + (string)dataGridView_calibrationFuse.Rows[par_index].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                else
                    errstr = "Communication error when writing par. (" + (string)dataGridView_calibrationFuse.Rows[par_index].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                // Yes falls through to the Q write. No undoes the setup in the same order as the
                // normal exit.
                if (MessageBox.Show(errstr,
                        "ERROR",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning) == DialogResult.No)
                {
                    // Service mode is left here as well, so stopping after a failed write does not
                    // leave the unit in service mode.
                    AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                    AuroraLog.WaitForm.Hide();
                    timerMonitoring.Start();
                    return;
                }
            }
            AuroraLog.WaitForm.SetProgressBar(2); Application.DoEvents();

            // Q FACTOR
            AuroraComm.TX_DataBuffer[0] = (byte)index_q;
            // The Q write repeats the K encoding, with index_q in byte 0 and the CH_Q cell as the
            // value source.
            AuroraComm.TX_DataBuffer[1] = 0;
            switch (AuroraComm.TX_DataBuffer[1])
            {
                case 0x00:
                    float val_f1 = Convert.ToSingle((string)dataGridView_calibrationFuse.Rows[par_index].Cells["CH_Q"].Value);
                    byte[] tmp_f1 = BitConverter.GetBytes(val_f1);
                    AuroraComm.TX_DataBuffer[2] = tmp_f1[3];
                    AuroraComm.TX_DataBuffer[3] = tmp_f1[2];
                    AuroraComm.TX_DataBuffer[4] = tmp_f1[1];
                    AuroraComm.TX_DataBuffer[5] = tmp_f1[0];
                    break;
                // ASCII - 4 String characters
                case 0x6E:
                    string val_s1 = (string)dataGridView_calibrationFuse.Rows[par_index].Cells["CH_Q"].Value;
                    if (val_s1.Length > 4) val_s1 = val_s1.Remove(4);
                    else if (val_s1.Length < 4) val_s1 = val_s1.PadRight(4, (char)0x20);
                    char[] st1 = val_s1.ToCharArray();
                    AuroraComm.TX_DataBuffer[2] = (byte)st1[3];
                    AuroraComm.TX_DataBuffer[3] = (byte)st1[2];
                    AuroraComm.TX_DataBuffer[4] = (byte)st1[1];
                    AuroraComm.TX_DataBuffer[5] = (byte)st1[0];
                    break;
                case 0x64: // INT32
                    int val_i1 = Convert.ToInt32((string)dataGridView_calibrationFuse.Rows[par_index].Cells["CH_Q"].Value);
                    tmp_f1 = BitConverter.GetBytes(val_i1);
                    AuroraComm.TX_DataBuffer[2] = tmp_f1[3];
                    AuroraComm.TX_DataBuffer[3] = tmp_f1[2];
                    AuroraComm.TX_DataBuffer[4] = tmp_f1[1];
                    AuroraComm.TX_DataBuffer[5] = tmp_f1[0];
                    break;
                case 0x65: // INT16
                    short val_h1 = Convert.ToInt16((string)dataGridView_calibrationFuse.Rows[par_index].Cells["CH_Q"].Value);
                    tmp_f1 = BitConverter.GetBytes(val_h1);
                    AuroraComm.TX_DataBuffer[2] = 0;
                    AuroraComm.TX_DataBuffer[3] = 0;
                    AuroraComm.TX_DataBuffer[4] = tmp_f1[1];
                    AuroraComm.TX_DataBuffer[5] = tmp_f1[0];
                    break;
                case 0x66: // INT8
                    byte val_c1 = Convert.ToByte((string)dataGridView_calibrationFuse.Rows[par_index].Cells["CH_Q"].Value);
                    AuroraComm.TX_DataBuffer[2] = 0;
                    AuroraComm.TX_DataBuffer[3] = 0;
                    AuroraComm.TX_DataBuffer[4] = 0;
                    AuroraComm.TX_DataBuffer[5] = val_c1;
                    break;
                default: // UINT32
                    uint val_u1 = Convert.ToUInt32((string)dataGridView_calibrationFuse.Rows[par_index].Cells["CH_Q"].Value);
                    tmp_f1 = BitConverter.GetBytes(val_u1);
                    AuroraComm.TX_DataBuffer[2] = tmp_f1[3];
                    AuroraComm.TX_DataBuffer[3] = tmp_f1[2];
                    AuroraComm.TX_DataBuffer[4] = tmp_f1[1];
                    AuroraComm.TX_DataBuffer[5] = tmp_f1[0];
                    break;
            }
            if (AuroraComm.TXRX.SendAuroraMessage(
                (byte)UnitSelection.UnitRow["Address"],
                0x7F,
                AuroraComm.TX_DataBuffer,
                true,
                1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                string errstr = "";
                if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                    errstr = "Communication error when writing par. (" + (string)dataGridView_calibrationFuse.Rows[par_index].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                else if (AuroraComm.RX_Buffer[0] == 0x38)
                    errstr = "Value not available error when writing par. (" + (string)dataGridView_calibrationFuse.Rows[par_index].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                else if (AuroraComm.RX_Buffer[0] == 0x34)
                    errstr = "Undefined parameter error when writing par. (" + (string)dataGridView_calibrationFuse.Rows[par_index].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                else
                    errstr = "Communication error when writing par. (" + (string)dataGridView_calibrationFuse.Rows[par_index].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                // Yes goes on to the normal exit below, so either answer to this dialog ends the
                // method.
                if (MessageBox.Show(errstr,
                        "ERROR",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning) == DialogResult.No)
                {
                    AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                    AuroraLog.WaitForm.Hide();
                    timerMonitoring.Start();
                    return;
                }
            }

            // Normal exit: service mode off, panel hidden, monitoring timer running again.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            AuroraLog.WaitForm.Hide();
            timerMonitoring.Start();
        }

        /// <summary>
        /// Reads the K factor of every row of dataGridView_calibrationFuse from the selected unit
        /// into that row's CH_K cell. Unlike the write method, it neither stops the monitoring
        /// timer nor enters service mode; it only waits for the current refresh thread to stop.
        /// </summary>
        private void Refresh_K_Factors()
        {

            // Si blocca in attesa che finisca il thread di refresh
            if (RefreshMonitoring_Thread != null)
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
                    Application.DoEvents();


            // The panel range is the row count, and the bar is set to the row index before each
            // request, so it shows how many rows are done.
            AuroraLog.WaitForm.DisplayWaitPanel(0, dataGridView_calibrationFuse.Rows.Count, 0, "Reading k factors...");
            for (int i = 0; i < dataGridView_calibrationFuse.Rows.Count; i++)
            {
                AuroraLog.WaitForm.SetProgressBar(i); Application.DoEvents();
                // Byte 0 carries MyPartnerData.StructID. When that is 100, byte 1 names the
                // parameter by Calibration_Pars[i].index_k and bytes 2–3 are cleared; for any
                // other ID, byte 1 is the row number. Calibration_Pars is indexed by grid row, so
                // its entries follow the grid's row order.
                AuroraComm.TX_DataBuffer[0] = this.MyPartnerData.StructID;
                if (AuroraComm.TX_DataBuffer[0] == 100)
                {
                    AuroraComm.TX_DataBuffer[1] = (byte)this.Calibration_Pars[i].index_k;
                    AuroraComm.TX_DataBuffer[2] = 0;
                    AuroraComm.TX_DataBuffer[3] = 0;
                }
                else AuroraComm.TX_DataBuffer[1] = (byte)i;

                // A reply is used only when the send returns COMM_OK and reply byte 0 is 0.
                if (AuroraComm.TXRX.SendAuroraMessage(
                    (byte)UnitSelection.UnitRow["Address"],
                    0x75,
                    AuroraComm.TX_DataBuffer,
                    true,
                    3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                {
                    // The parameter name in the message comes from row i of gridPars, not of the
                    // calibration grid.
                    string errstr = "";
                    if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                        errstr = "Communication error when reading par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    else if (AuroraComm.RX_Buffer[0] == 0x38)
                        errstr = "Value not available error when reading par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    else if (AuroraComm.RX_Buffer[0] == 0x34)
                        errstr = "Undefined parameter error when reading par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    // Yes skips this row, leaving its CH_K cell unchanged, and moves on to the
                    // next row. No stops, but rows already read keep their new values.
                    if (MessageBox.Show(errstr,
                            "ERROR",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        // The timer is not restarted here because this method never stopped it.
                        AuroraLog.WaitForm.Hide();
                        return;
                    }
                }
                else
                {
                    // The factor is decoded as a big-endian float from reply bytes 2–5 and shown
                    // with three decimals, so 1.23456 appears as 1.235.
                    float res = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                    dataGridView_calibrationFuse.Rows[i].Cells["CH_K"].Value = res.ToString("0.000");
                }
            }
            AuroraLog.WaitForm.Hide();
        }

        /// <summary>
        /// Follows the same steps as Refresh_K_Factors, but requests index_q when StructID is 100
        /// and fills the CH_Q cells.
        /// </summary>
        private void Refresh_Q_Factors()
        {

            // Si blocca in attesa che finisca il thread di refresh
            if (RefreshMonitoring_Thread != null)
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
                    Application.DoEvents();


            AuroraLog.WaitForm.DisplayWaitPanel(0, dataGridView_calibrationFuse.Rows.Count, 0, "Reading Q factors...");
            for (int i = 0; i < dataGridView_calibrationFuse.Rows.Count; i++)
            {
                AuroraLog.WaitForm.SetProgressBar(i); Application.DoEvents();
                AuroraComm.TX_DataBuffer[0] = this.MyPartnerData.StructID;
                if (AuroraComm.TX_DataBuffer[0] == 100)
                {
                    AuroraComm.TX_DataBuffer[1] = (byte)this.Calibration_Pars[i].index_q;
                    AuroraComm.TX_DataBuffer[2] = 0;
                    AuroraComm.TX_DataBuffer[3] = 0;
                }
                else AuroraComm.TX_DataBuffer[1] = (byte)i;

                if (AuroraComm.TXRX.SendAuroraMessage(
                    (byte)UnitSelection.UnitRow["Address"],
                    0x75,
                    AuroraComm.TX_DataBuffer,
                    true,
                    3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                {
                    string errstr = "";
                    if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                        errstr = "Communication error when reading par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    else if (AuroraComm.RX_Buffer[0] == 0x38)
                        errstr = "Value not available error when reading par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    else if (AuroraComm.RX_Buffer[0] == 0x34)
                        errstr = "Undefined parameter error when reading par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    if (MessageBox.Show(errstr,
                            "ERROR",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        AuroraLog.WaitForm.Hide();
                        return;
                    }
                }
                else
                {
                    float res = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                    dataGridView_calibrationFuse.Rows[i].Cells["CH_Q"].Value = res.ToString("0.000");
                }
            }
            AuroraLog.WaitForm.Hide();
        }

        /// <summary>
        /// Rewrites edits in columns 3 and 5 as three-decimal text. With check_usemeasfixedvalue
        /// ticked, a value typed in any of rows 0 to 12 is copied to all of rows 0 to 12 of that
        /// column. Rows after 12 change alone.
        /// </summary>
        private void dataGridView_calibrationFuse_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3 || e.ColumnIndex == 5)
            {
                try
                {
                    if (this.check_usemeasfixedvalue.Checked == false)
                    {
                        // Parsing and formatting both use the current culture, so the decimal
                        // separator follows the system settings.
                        float value = Convert.ToSingle((string)dataGridView_calibrationFuse.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                        dataGridView_calibrationFuse.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = value.ToString("0.000");
                    }
                    else
                    {
                        float value = Convert.ToSingle((string)dataGridView_calibrationFuse.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                        if (e.RowIndex <= 12)
                        {
                            // Example: typing 2 in row 4 of column 3 sets rows 0 to 12 of column 3
                            // to 2.000. The loop addresses rows 0 to 12 directly, so it relies on
                            // the grid having at least 13 rows.
                            for (int i = 0; i <= 12; i++) dataGridView_calibrationFuse.Rows[i].Cells[e.ColumnIndex].Value = value.ToString("0.000");
                        }
                        else dataGridView_calibrationFuse.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = value.ToString("0.000");
                    }
                }
                catch
                {
                    // Any exception from the cast or the conversion, such as text that is not a
                    // number, cancels the edit and resets the cell to 0.000.
                    this.dataGridView_calibrationFuse.CancelEdit();
                    dataGridView_calibrationFuse.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0.000";
                }
            }
        }

        /// <summary>
        /// After a confirmation prompt, writes four current-check parameters from the global
        /// settings text boxes to every inverter listed in the rack table. The main form stays
        /// disabled for the whole run. The monitoring timer is started again at the end only if it
        /// was running when the button was pressed.
        /// </summary>
        private void butGlobal_SetAllUnit_Click(object sender, System.EventArgs e)
        {
            this.MainForm.Enabled = false;
            // Stored so that every exit restores the timer's earlier state, including the cancel
            // and invalid-input returns.
            bool monitoringWasEnabled = timerMonitoring.Enabled;
            timerMonitoring.Stop();
            if (this.RefreshMonitoring_Thread != null)
                while (this.RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
                    Application.DoEvents();
            // The prompt comes after the wait, so the monitoring thread has already stopped while
            // the question is on screen.
            if (MessageBox.Show("Do you really want to change the inner settings on all connected units?",
                    "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                // On cancel the form is enabled again here. The confirmed path below enables it
                // again after the loop.
                this.MainForm.Enabled = true;
                if (monitoringWasEnabled) timerMonitoring.Start();
                return;
            }

            // Only whether each text parses matters, so chk_f is reused for all three float checks
            // and the parsed values are discarded.
            float chk_f;
            short chk_h;
            // The short check matches the Convert.ToInt16 used for the trip time in the loop, so
            // values outside −32768 to 32767 are rejected here.
            if (!float.TryParse(this.textCurrentCheckTHR_G1.Text, out chk_f)
                || !float.TryParse(this.textcurrent_tolerance.Text, out chk_f)
                || !float.TryParse(this.textOC_THR_G1.Text, out chk_f)
                || !short.TryParse(this.textCurrentCheckTripTime.Text, out chk_h))
            {
                // Nothing has been sent yet, so only the form and the timer need restoring.
                MessageBox.Show("Invalid parameter value.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.MainForm.Enabled = true;
                if (monitoringWasEnabled) timerMonitoring.Start();
                return;
            }

            // The unit list is the DataTable stored in the Inverters column of the first rack row.
            // Its row count also sets the panel range.
            DataTable tab = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
            AuroraLog.WaitForm.DisplayWaitPanel(0, tab.Rows.Count, 0, "PARS WRITE");
            // Passed by reference to FindIntercomNodeIds for each unit, so whatever value one call
            // leaves is what the next unit's call receives.
            bool IntercomOverSincro = false;
            for (int i = 0; i < tab.Rows.Count; i++)
            {
                AuroraLog.WaitForm.SetProgressBar(i);
                // Slot 0 of UnitRows holds the unit being written, and every address and serial
                // number below is read from it.
                this.UnitRows[0] = tab.Rows[i];

                // Each unit is put in service mode before its four writes and taken out after
                // them.
                AuroraComm.SetValues.UnitServiceMode((byte)this.UnitRows[0]["Address"], (string)this.UnitRows[0]["SN"], true);
                AuroraComm.SetValues.FindIntercomNodeIds((byte)this.UnitRows[0]["Address"], ref IntercomOverSincro);

                // THR_CURRENT_OFST_LIMIT_G1
                AuroraComm.TX_DataBuffer[0] = 0xD0;
                // Same frame layout as Send_Q_K_Factors: parameter index in byte 0, selector 0 for
                // float in byte 1, and the value most significant byte first in bytes 2–5.
                AuroraComm.TX_DataBuffer[1] = 0x00;
                float val_f1 = Convert.ToSingle(this.textCurrentCheckTHR_G1.Text);
                byte[] tmp_f1 = BitConverter.GetBytes(val_f1);
                AuroraComm.TX_DataBuffer[2] = tmp_f1[3];
                AuroraComm.TX_DataBuffer[3] = tmp_f1[2];
                AuroraComm.TX_DataBuffer[4] = tmp_f1[1];
                AuroraComm.TX_DataBuffer[5] = tmp_f1[0];
                // A failure of this write is reported in the same way as the 0xCF write.
                if (AuroraComm.TXRX.SendAuroraMessage(
                    (byte)this.UnitRows[0]["Address"],
                    0x7F,
                    AuroraComm.TX_DataBuffer,
                    true,
                    1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                    MessageBox.Show("Error Setting Parameter.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // THR_CURRENT_OFST_ERROR_G1
                AuroraComm.TX_DataBuffer[0] = 0xCF;
                AuroraComm.TX_DataBuffer[1] = 0x00;
                val_f1 = Convert.ToSingle(this.textcurrent_tolerance.Text);
                tmp_f1 = BitConverter.GetBytes(val_f1);
                AuroraComm.TX_DataBuffer[2] = tmp_f1[3];
                AuroraComm.TX_DataBuffer[3] = tmp_f1[2];
                AuroraComm.TX_DataBuffer[4] = tmp_f1[1];
                AuroraComm.TX_DataBuffer[5] = tmp_f1[0];
                // A failure only shows a message; the loop goes on to the next parameter and the
                // next unit, so one unit that does not answer does not stop the rest.
                if (AuroraComm.TXRX.SendAuroraMessage(
                    (byte)this.UnitRows[0]["Address"],
                    0x7F,
                    AuroraComm.TX_DataBuffer,
                    true,
                    1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                {
                    MessageBox.Show("Error Setting Parameter.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // OVER_CURRENT_LIMIT_G1
                AuroraComm.TX_DataBuffer[0] = 0xCE;
                AuroraComm.TX_DataBuffer[1] = 0x00;
                val_f1 = Convert.ToSingle(this.textOC_THR_G1.Text);
                tmp_f1 = BitConverter.GetBytes(val_f1);
                AuroraComm.TX_DataBuffer[2] = tmp_f1[3];
                AuroraComm.TX_DataBuffer[3] = tmp_f1[2];
                AuroraComm.TX_DataBuffer[4] = tmp_f1[1];
                AuroraComm.TX_DataBuffer[5] = tmp_f1[0];
                if (AuroraComm.TXRX.SendAuroraMessage(
                    (byte)this.UnitRows[0]["Address"],
                    0x7F,
                    AuroraComm.TX_DataBuffer,
                    true,
                    1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                    MessageBox.Show("Error Setting Parameter.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // OVER_CURRENT_DELAY
                AuroraComm.TX_DataBuffer[0] = 0xC3;
                // Unlike the three float writes, this one sets byte 1 to 0x0B and sends the trip
                // time as a 16-bit value in bytes 4–5, with bytes 2–3 zero. Example: 150 becomes
                // 00 00 00 96.
                AuroraComm.TX_DataBuffer[1] = 0x0B;
                // The text fields are parsed inside the loop; they are checked before the loop
                // starts, so text that does not parse stops the operation before any unit is
                // written.
                short val_h1 = Convert.ToInt16(this.textCurrentCheckTripTime.Text);
                tmp_f1 = BitConverter.GetBytes(val_h1);
                AuroraComm.TX_DataBuffer[2] = 0x00;
                AuroraComm.TX_DataBuffer[3] = 0x00;
                AuroraComm.TX_DataBuffer[4] = tmp_f1[1];
                AuroraComm.TX_DataBuffer[5] = tmp_f1[0];
                if (AuroraComm.TXRX.SendAuroraMessage(
                    (byte)this.UnitRows[0]["Address"],
                    0x7F,
                    AuroraComm.TX_DataBuffer,
                    true,
                    1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                    MessageBox.Show("Error Setting Parameter.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                AuroraComm.SetValues.UnitServiceMode((byte)this.UnitRows[0]["Address"], (string)this.UnitRows[0]["SN"], false);
                // This runs on the UI thread, so each unit adds a 2.5 second pause in which the
                // panel does not repaint; 8 units add at least 20 seconds.
                Thread.Sleep(2500);
            }
            // Runs once after all units are written, before the panel is hidden and the form is
            // enabled again.
            this.RefreshGlobalSettings();
            AuroraLog.WaitForm.Hide();
            this.MainForm.Enabled = true;
            if (monitoringWasEnabled) timerMonitoring.Start();
        }
    }
}
