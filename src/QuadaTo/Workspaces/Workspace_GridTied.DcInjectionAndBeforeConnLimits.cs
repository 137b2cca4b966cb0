/*
 * Service-tool handlers for a grid-tied unit: a DC-injection compensation routine, writes of
 * single setpoint registers, and checks and plotting for two cos-phi tables. Every exchange goes
 * through AuroraComm's shared TX_DataBuffer and RX_Buffer. Bytes are filled in, SendAuroraMessage
 * is called with command 0x37 for register writes (or 0x82 for the reads in the compensation
 * routine), and a reply counts as good only when the call returns COMM_OK and RX_Buffer[0] is
 * zero. Each write is done with service mode switched on, and service mode is switched off again
 * afterwards, also after a failed send. The two handlers that touch the BDEW refresh stop its
 * timer and the MonitoringBar first, and restart them only when IsBDEW_RefreshEnabled is set.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using RenviLin;
using RenviLin.Aurora;


namespace QuadaTo.Workspaces
{
	public partial class Workspace_GridTied : UserControl
	{

        /// <summary>
        /// Runs compensation with the unit in service mode, behind a confirmation box and a wait
        /// panel whose range is 0 to 23; Cancel returns before anything is sent. Service mode is
        /// switched off and the panel hidden after RunDcInjectionCompensation returns, whether it
        /// finished or stopped on a communication error, because that method reports failure only
        /// through its own message box.
        /// </summary>
        private void butCompensateDcInjection_Click(object sender, EventArgs e)
        {
            // Progress position for the wait panel. It is passed by value, so increments made
            // inside RunDcInjectionCompensation are not seen here.
            int StepCounter = 0;

            if (MessageBox.Show("Please disconnect unit from AC grid before confirming operation...", "WARNING", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                return;

            AuroraLog.WaitForm.DisplayWaitPanel(0, 23, 0, "COMPENSATING DC INJECTION");

            // Service mode goes on before any register is touched; the matching off call is the
            // one after the compensation returns.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            StepCounter++;
            AuroraLog.WaitForm.SetProgressBar(StepCounter);
            // DoEvents lets the wait panel repaint, since all of this runs on the UI thread.
            Application.DoEvents();

            RunDcInjectionCompensation(StepCounter);

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            AuroraLog.WaitForm.Hide();
        }

        /// <summary>
        /// Zeroes six registers, then samples registers 0x24, 0x42 and 0x43
        /// STATISTICS_GRAPH_Step_Minutes times at 400 ms intervals. It averages each register's
        /// samples, negates the averages and writes them into 0x14, 0x33 and 0x34, three of the
        /// registers zeroed at the start. Any failed send or read returns at once and leaves the
        /// later registers unwritten; SendDcInjectionMessage has already shown the error box.
        /// </summary>
        private void RunDcInjectionCompensation(int StepCounter)
        {
            // Zeroed in array order, and the loop stops at the first failure, so a failure on 0x14
            // leaves 0x33 and 0x34 unchanged. Because 0x14, 0x33 and 0x34 are zeroed here, the
            // samples are taken with those three at zero before they are rewritten at the end.
            byte[] EnableCommands = { 0x45, 0x46, 0x47, 0x14, 0x33, 0x34 };
            foreach (byte Command in EnableCommands)
            {
                if (!WriteDcInjectionSetting(Command, 0))
                    return;
            }

            // Sums are kept as long so that many Int16 samples add up without overflow. The names
            // do not follow the registers: TimingBuffer sums 0x24, VDCBuffer sums 0x42 and
            // VBulkBuffer sums 0x43, as the inline labels show.
            long TimingBuffer = 0;
            long VDCBuffer = 0;
            long VBulkBuffer = 0;
            Int16 VDCscl = 0;
            Int16 VInvAv = 0;
            Int16 VBulkAv = 0;
            Int16 Buffer = 0;

            // The loop count is both the sample count and the divisor used below, so
            // STATISTICS_GRAPH_Step_Minutes must be at least 1. Each pass advances the progress
            // bar by one.
            for (int i = 0; i < STATISTICS_GRAPH_Step_Minutes; i++)
            {
                Thread.Sleep(400);

                StepCounter++;
                AuroraLog.WaitForm.SetProgressBar(StepCounter);
                Application.DoEvents();

                // VDCscl
                if (!ReadDcInjectionValue(0x24, out Buffer))
                    return;
                // Buffer is reused as the out target for all three reads, and each read resets it
                // to 0 before its send.
                TimingBuffer += Buffer;

                // VInvAv
                if (!ReadDcInjectionValue(0x42, out Buffer))
                    return;
                VDCBuffer += Buffer;

                // VBulkAv
                if (!ReadDcInjectionValue(0x43, out Buffer))
                    return;
                VBulkBuffer += Buffer;
            }

            // Setting inverted 
            VDCscl = (Int16)((short)(TimingBuffer / STATISTICS_GRAPH_Step_Minutes) * (-1));
            VInvAv = (Int16)((short)(VDCBuffer / STATISTICS_GRAPH_Step_Minutes) * (-1));
            VBulkAv = (Int16)((short)(VBulkBuffer / STATISTICS_GRAPH_Step_Minutes) * (-1));

            // One final progress step before the write-back.
            StepCounter++;
            AuroraLog.WaitForm.SetProgressBar(StepCounter);
            Application.DoEvents();

            //VDCscl
            if (!WriteDcInjectionSetting(0x14, VDCscl))
                return;
            // VInvAv
            if (!WriteDcInjectionSetting(0x33, VInvAv))
                return;
            // VBulkAv
            WriteDcInjectionSetting(0x34, VBulkAv);
        }

        /// <summary>
        /// Puts the register number and then Value, high byte first, into TX_DataBuffer[0..2] and
        /// sends command 0x37. Example: register 0x14 with -11 (0xFFF5) sends 0x14, 0xFF, 0xF5.
        /// Returns false after an error box on failure.
        /// </summary>
        private bool WriteDcInjectionSetting(byte Register, Int16 Value)
        {
            AuroraComm.TX_DataBuffer[0] = Register;
            AuroraComm.TX_DataBuffer[1] = (byte)(Value >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)Value;
            return SendDcInjectionMessage(0x37);
        }

        /// <summary>
        /// Sends command 0x82 with only the register number in TX_DataBuffer[0], then rebuilds a
        /// signed 16-bit value from RX_Buffer[2] (high byte) and RX_Buffer[3] (low byte). Example:
        /// 0xFF, 0xF5 give 0xFFF5, read as -11. The reply must be read before the next send
        /// overwrites RX_Buffer.
        /// </summary>
        private bool ReadDcInjectionValue(byte Register, out Int16 Value)
        {
            // Assigned first so the out parameter has a value on the failure path too.
            Value = 0;

            AuroraComm.TX_DataBuffer[0] = Register;
            if (!SendDcInjectionMessage(0x82))
                return false;

            UInt16 Buffer = AuroraComm.RX_Buffer[2];
            Buffer <<= 8;
            Buffer |= AuroraComm.RX_Buffer[3];
            Value = (Int16)Buffer;
            return true;
        }

        /// <summary>
        /// Shared send for the compensation routine. It uses the Address of UnitSelection.UnitRow
        /// and whatever TX_DataBuffer holds at that moment, so callers fill the buffer just before
        /// calling. A status other than COMM_OK or a nonzero RX_Buffer[0] counts as failure, and
        /// each failure shows exactly one error box, so callers only need to stop.
        /// </summary>
        private bool SendDcInjectionMessage(byte Command)
        {
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Command, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                MessageBox.Show("Communication error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes the value typed in textMAX_FAC_BeforeConn to register 0x5F, then reads the
        /// register back into textMAX_FAC_BeforeConn_Read, so that box shows what the unit reports
        /// and not the typed text. The three handlers below use the same sequence for registers
        /// 0x27, 0x4F and 0x5E.
        /// </summary>
        private void butMAX_FAC_BeforeConn_Set_Click(object sender, EventArgs e)
        {
            // Text that is not a number is shown as an error before service mode is switched on.
            float TempFloat;
            if (!float.TryParse(textMAX_FAC_BeforeConn.Text, out TempFloat))
            {
                MessageBox.Show("The value has a wrong format.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // The typed value is converted to the unit's register form, which depends on TypeChar.
            short Temp16Val = GetConvVarFromReal(0x5F, TempFloat, (byte)UnitSelection.UnitRow["TypeChar"]);

            // Register number, then the converted value with the high byte first, as in
            // WriteDcInjectionSetting.
            AuroraComm.TX_DataBuffer[0] = 0x5F;
            AuroraComm.TX_DataBuffer[1] = (byte)(Temp16Val >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(Temp16Val);
            // On a failed write, service mode is switched off before the error box and the
            // read-back is skipped, so the read-back box keeps its previous text.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x37, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Service mode is switched off before the read-back, on this success path as well.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            AuroraComm.GetValues.GetInt16Result GetRes = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 0x5F);
            // A failed read puts "error" in the read-back box. A good read is converted back with
            // the same register and TypeChar and shown with two decimals, so 50.2 appears as
            // "50.20".
            if (!GetRes.CmdOk)
            {
                textMAX_FAC_BeforeConn_Read.Text = "error";
                return;
            }
            TempFloat = GetRealVarFromConv(0x5F, GetRes.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
            textMAX_FAC_BeforeConn_Read.Text = TempFloat.ToString("0.00");
        }

        /// <summary>
        /// Same sequence as the MAX_FAC handler, for register 0x27 with textMIN_FAC_BeforeConn and
        /// its read-back box.
        /// </summary>
        private void butMIN_FAC_BeforeConn_Set_Click(object sender, EventArgs e)
        {
            float TempFloat;
            if (!float.TryParse(textMIN_FAC_BeforeConn.Text, out TempFloat))
            {
                MessageBox.Show("The value has a wrong format.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Service mode goes on only after the text parses; from here on, both exits switch it
            // off.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            short Temp16Val = GetConvVarFromReal(0x27, TempFloat, (byte)UnitSelection.UnitRow["TypeChar"]);

            AuroraComm.TX_DataBuffer[0] = 0x27;
            AuroraComm.TX_DataBuffer[1] = (byte)(Temp16Val >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(Temp16Val);
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x37, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            AuroraComm.GetValues.GetInt16Result GetRes = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 0x27);
            if (!GetRes.CmdOk)
            {
                textMIN_FAC_BeforeConn_Read.Text = "error";
                return;
            }
            TempFloat = GetRealVarFromConv(0x27, GetRes.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
            textMIN_FAC_BeforeConn_Read.Text = TempFloat.ToString("0.00");
        }

        /// <summary>
        /// Same sequence as the MAX_FAC handler, for register 0x4F with textMAX_VAC_BeforeConn and
        /// its read-back box.
        /// </summary>
        private void butMAX_VAC_BeforeConn_Set_Click(object sender, EventArgs e)
        {
            float TempFloat;
            if (!float.TryParse(textMAX_VAC_BeforeConn.Text, out TempFloat))
            {
                MessageBox.Show("The value has a wrong format.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            short Temp16Val = GetConvVarFromReal(0x4F, TempFloat, (byte)UnitSelection.UnitRow["TypeChar"]);

            AuroraComm.TX_DataBuffer[0] = 0x4F;
            AuroraComm.TX_DataBuffer[1] = (byte)(Temp16Val >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(Temp16Val);
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x37, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            AuroraComm.GetValues.GetInt16Result GetRes = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 0x4F);
            if (!GetRes.CmdOk)
            {
                textMAX_VAC_BeforeConn_Read.Text = "error";
                return;
            }
            TempFloat = GetRealVarFromConv(0x4F, GetRes.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
            textMAX_VAC_BeforeConn_Read.Text = TempFloat.ToString("0.00");
        }

        /// <summary>
        /// Same sequence as the MAX_FAC handler, for register 0x5E with textMIN_VAC_BeforeConn and
        /// its read-back box.
        /// </summary>
        private void butMIN_VAC_BeforeConn_Set_Click(object sender, EventArgs e)
        {
            float TempFloat;
            if (!float.TryParse(textMIN_VAC_BeforeConn.Text, out TempFloat))
            {
                MessageBox.Show("The value has a wrong format.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            short Temp16Val = GetConvVarFromReal(0x5E, TempFloat, (byte)UnitSelection.UnitRow["TypeChar"]);

            AuroraComm.TX_DataBuffer[0] = 0x5E;
            AuroraComm.TX_DataBuffer[1] = (byte)(Temp16Val >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(Temp16Val);
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x37, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            AuroraComm.GetValues.GetInt16Result GetRes = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 0x5E);
            if (!GetRes.CmdOk)
            {
                textMIN_VAC_BeforeConn_Read.Text = "error";
                return;
            }
            TempFloat = GetRealVarFromConv(0x5E, GetRes.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
            textMIN_VAC_BeforeConn_Read.Text = TempFloat.ToString("0.00");
        }

        /// <summary>
        /// Writes register 0x4A from textDeltaP_Hz, with no read-back. Unlike the setpoint
        /// handlers, it stops timerBDEW_SettingsRefresh and MonitoringBar for the length of the
        /// exchange, and it passes 0x01 instead of 3 as the last argument of SendAuroraMessage.
        /// </summary>
        void butDeltaP_Hz_Set_Click(object sender, EventArgs e)
        {
            float TempFloat;
            if (!float.TryParse(textDeltaP_Hz.Text, out TempFloat))
            {
                MessageBox.Show("The value has a wrong format.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Stopped only after the text parses, so a format error leaves the refresh running.
            timerBDEW_SettingsRefresh.Stop();
            MonitoringBar.Stop();

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            // The typed number is divided by 100 before conversion, so 40 becomes 0.4.
            TempFloat /= 100f;

            short Temp16Val = GetConvVarFromReal(0x4A, TempFloat, (byte)UnitSelection.UnitRow["TypeChar"]);

            AuroraComm.TX_DataBuffer[0] = 0x4A;
            AuroraComm.TX_DataBuffer[1] = (byte)(Temp16Val >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(Temp16Val);
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x37, AuroraComm.TX_DataBuffer, true, 0x01) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                
                // Both exits restart the timer and the bar only when IsBDEW_RefreshEnabled is
                // true; otherwise they stay stopped after this handler.
                if (IsBDEW_RefreshEnabled)
                {
                    timerBDEW_SettingsRefresh.Start();
                    MonitoringBar.Start();
                }
                return;
            }

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            if (IsBDEW_RefreshEnabled)
            {
                timerBDEW_SettingsRefresh.Start();
                MonitoringBar.Start();
            }
        }

        void butVar85_Set_Click(object sender, EventArgs e)
        {
            // One register carries two fields: the low byte holds the derating mode index and the
            // high byte holds the buffer size. Index 2 with size 10 gives 0x0A02 (2562).
            // A size above 255 or non-numeric text is shown as an error before the refresh is
            // stopped and service mode is switched on.
            byte BufferSize;
            if (!byte.TryParse(textFreqBufferSize.Text, out BufferSize))
            {
                MessageBox.Show("The value has a wrong format.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // SelectedIndex is used directly as the mode number, so the order of the combo items
            // decides what is sent.
            UInt16 RegBuffer = (UInt16)comboOF_DeratingMode.SelectedIndex;
            RegBuffer |= (UInt16)(BufferSize << 8);

            timerBDEW_SettingsRefresh.Stop();
            MonitoringBar.Stop();

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // RegBuffer converts implicitly to float, so the packed word goes through the same
            // TypeChar conversion as the other setpoints before it is sent to register 0x55.
            short Temp16Val = GetConvVarFromReal(0x55, RegBuffer, (byte)UnitSelection.UnitRow["TypeChar"]);


            AuroraComm.TX_DataBuffer[0] = 0x55;
            AuroraComm.TX_DataBuffer[1] = (byte)(Temp16Val >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(Temp16Val);
            // Failure handling and the restart of the BDEW refresh are the same as in the DeltaP
            // handler, and no read-back follows.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x37, AuroraComm.TX_DataBuffer, true, 0x01) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                if (IsBDEW_RefreshEnabled)
                {
                    timerBDEW_SettingsRefresh.Start();
                    MonitoringBar.Start();
                }
                return;
            }

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            if (IsBDEW_RefreshEnabled)
            {
                timerBDEW_SettingsRefresh.Start();
                MonitoringBar.Start();
            }
        }

        #region CosPhi_fP_Logic

        /// <summary>
        /// Checks edits in gridCosPhi_fP. Column 1 must be at most 190 and has no lower bound, so
        /// negative percentages pass. Column 2 must be between 0 and 1 inclusive. An accepted value
        /// is rewritten with three decimals, so "0.9" becomes "0.900". Text that Convert.ToSingle
        /// rejects lands in the catch, which calls CancelEdit without a message.
        /// </summary>
        private void gridCosPhi_fP_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // PERCENTUALE
            if (e.ColumnIndex == 1)
            {
                try
                {
                    // Parsing follows the current culture's decimal separator. A null cell value
                    // cast to string converts to 0, so it becomes "0.000" and is not rejected.
                    float Buffer = Convert.ToSingle((string)gridCosPhi_fP.Rows[e.RowIndex].Cells[1].Value);
                    if (Buffer > 190)
                    {
                        gridCosPhi_fP.CancelEdit();
                        MessageBox.Show("You cannot a P/Pn % value greater than 190!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        gridCosPhi_fP.Rows[e.RowIndex].Cells[1].Value = Buffer.ToString("0.000");
                    }
                }
                catch
                {
                    gridCosPhi_fP.CancelEdit();
                }
            }

            // COS PHI
            if (e.ColumnIndex == 2)
            {
                try
                {
                    float Buffer = Convert.ToSingle((string)gridCosPhi_fP.Rows[e.RowIndex].Cells[2].Value);
                    if ((Buffer > 1) || (Buffer < 0))
                    {
                        gridCosPhi_fP.CancelEdit();
                        MessageBox.Show("Bad cos-phi value!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        gridCosPhi_fP.Rows[e.RowIndex].Cells[2].Value = Buffer.ToString("0.000");
                    }
                }
                catch
                {
                    gridCosPhi_fP.CancelEdit();
                }
            }
        }

        #endregion

        #region cosPhi_Q_U


        /// <summary>
        /// Checks edits in gridCosPhi_Q_U. Column 1 accepts any number and is rewritten with four
        /// decimals. Column 2 must lie within -100 to 100 inclusive and is rewritten with three.
        /// Unparsable text cancels the edit without a message, and other columns are not checked.
        /// </summary>
        private void gridCosPhi_Q_U_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Kq
            if (e.ColumnIndex == 1)
            {
                try
                {
                    float Buffer = Convert.ToSingle((string)gridCosPhi_Q_U.Rows[e.RowIndex].Cells[1].Value);
                    gridCosPhi_Q_U.Rows[e.RowIndex].Cells[1].Value = Buffer.ToString("0.0000");
                }
                catch
                {
                    gridCosPhi_Q_U.CancelEdit();
                }
            }

            // Q
            if (e.ColumnIndex == 2)
            {
                try
                {
                    float Buffer = Convert.ToSingle((string)gridCosPhi_Q_U.Rows[e.RowIndex].Cells[2].Value);
                    if ((Buffer > 100) || (Buffer < -100))
                    {
                        gridCosPhi_Q_U.CancelEdit();
                        MessageBox.Show("You cannot a Q/Pn % value greater than 100!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        gridCosPhi_Q_U.Rows[e.RowIndex].Cells[2].Value = Buffer.ToString("0.000");
                    }
                }
                catch
                {
                    gridCosPhi_Q_U.CancelEdit();
                }
            }
        }


        #endregion

        /// <summary>
        /// Reads the four rows of gridCosPhi_fP into points, checks that X rises row by row, plots
        /// the points on graphCosPhi_fP and sets IsTableOk_CosPhi_fP. The flag is cleared first, so
        /// it is true only after a complete, ordered table has been plotted.
        /// </summary>
        private void butCosPhi_fP_GraphTable_Click(object sender, EventArgs e)
        {
            double[] XAxis = new double[4];
            double[] YAxis = new double[4];
            double XBuffer = 0;
            double YMax = -10;
            double YMin = 10;

            IsTableOk_CosPhi_fP = false;
            
            for (int i = 0; i < 4; i++)
            {
                // X is the column 1 percentage as a fraction, so 50 becomes 0.5. Only rows 0 to 3
                // are read.
                XAxis[i] = Convert.ToDouble((string)gridCosPhi_fP.Rows[i].Cells[1].Value) / 100;

                double CosPhi = Convert.ToDouble((string)gridCosPhi_fP.Rows[i].Cells[2].Value);



            
                DataGridViewComboBoxCell CosPhi_Select = (DataGridViewComboBoxCell)gridCosPhi_fP.Rows[i].Cells[3];
                // The text "UNDER excited" gives the value a negative sign; any other choice keeps
                // it positive.
                if ((string)CosPhi_Select.Value == "UNDER excited")
                    CosPhi *= -1;

                // Invertire segno
                bool Negative = false;
                // Y keeps the sign but turns the magnitude into 1 - |cos phi|, so a value of 1
                // plots at 0. Example: 0.95 with "UNDER excited" becomes -0.95, then 0.05, then
                // -0.05; with any other choice it plots at 0.05.
                if (CosPhi < 0)
                {
                    Negative = true;
                    CosPhi *= -1;
                }
                CosPhi = 1 - CosPhi;
                if (Negative)
                    CosPhi *= -1;

                YAxis[i] = CosPhi;


                if (YAxis[i] > YMax)
                    YMax = YAxis[i];
                if (YAxis[i] < YMin)
                    YMin = YAxis[i];

                // XBuffer starts at 0 and then holds the previous X, so the first X must not be
                // negative and each X must be at least the one before; equal values pass. The
                // message gives the zero-based row index, and returning here leaves the flag false
                // and the graph not redrawn.
                if (XBuffer > XAxis[i])
                {
                    MessageBox.Show("The X values have to be disposed in ascending order.\r\n\r\nThe point on index " + i.ToString() + " has an X value lower than the previous one.", "BAD TABLE", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                XBuffer = XAxis[i];
            }

            // Plotted only after all four rows have passed the order check.
            graphCosPhi_fP.Graph.Plots[0].PlotXY(XAxis, YAxis);

            IsTableOk_CosPhi_fP = true;
        }
	}
}
