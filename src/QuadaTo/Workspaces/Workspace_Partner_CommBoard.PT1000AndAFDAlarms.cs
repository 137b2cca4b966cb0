/*
 * Service-panel click handlers that send single commands to the unit selected in
 * UnitSelection.UnitRow over the shared AuroraComm transmit and receive buffers. Each handler puts
 * the unit into service mode, fills TX_DataBuffer, calls TXRX.SendAuroraMessage, and treats the
 * exchange as successful only when the call returns COMM_OK and RX_Buffer[0] is zero. The AFD
 * reset handler can also poll the unit after the reset and then re-send the AFD enable state by
 * calling the AFD switch handler directly.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using AuroraComm = RenviLin.Aurora.AuroraComm;
using SetValues = RenviLin.Aurora.AuroraComm.SetValues;
using TXRX = RenviLin.Aurora.AuroraComm.TXRX;
using WaitForm = RenviLin.Aurora.AuroraLog.WaitForm;


namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_CommBoard : UserControl
    {
        // -----------------------
        #region form, defines and import procedures
        // -----------------------
        private delegate void SetTextCallback(TextBox MyBox, string Text);
        #endregion
        // -----------------------
        private void switchPT1000_enable_Click(object sender, EventArgs e)
        // -----------------------
        {
            // Busy-waits, pumping UI messages with DoEvents, until the refresh thread reports
            // Stopped, so the shared buffers are only written after that thread has finished.
            if (RefreshMonitoring_Thread != null)
            {
                while (RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }

            // Service mode is switched on before the command and switched off again on both the
            // failure branch and the success branch below.
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            AuroraComm.TX_DataBuffer[0] = 0x02;
            AuroraComm.TX_DataBuffer[1] = 0x06;

            // The four payload bytes after the two header bytes depend only on the switch's
            // current Value.
            if (switchPT1000_enable.Value)
            {
                AuroraComm.TX_DataBuffer[2] = 0xB0;
                AuroraComm.TX_DataBuffer[3] = 0x43;
                AuroraComm.TX_DataBuffer[4] = 0x20;
                AuroraComm.TX_DataBuffer[5] = 0x20;
            }
            else
            {
                AuroraComm.TX_DataBuffer[2] = 0x2D;
                AuroraComm.TX_DataBuffer[3] = 0x2D;
                AuroraComm.TX_DataBuffer[4] = 0x2D;
                AuroraComm.TX_DataBuffer[5] = 0x2D;
            }

            // The || short-circuits, so RX_Buffer is only inspected when the send reported
            // COMM_OK.
            if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x76, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
            {
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                WaitForm.Hide();

                // Separates a failed link from a unit that replied with a nonzero status. A reply
                // of 0x38 gets its own message, and any other nonzero status shows no message.
                if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                {
                    MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (AuroraComm.RX_Buffer[0] == 0x38)
                {
                    MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else 
            { 
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            }
        }
        // -----------------------
        private void switchDebug_Enable_AFDalarms_Click(object sender, EventArgs e)
        // -----------------------
        {
            // The parent form stays disabled for the whole exchange, so no other control can start
            // a second send meanwhile.
            this.ParentForm.Enabled = false;
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            AuroraComm.TX_DataBuffer[0] = 0xcf;
            // Writes 0x01 when Value is false and 0 when it is true.
            if (switchDebug_Enable_AFDalarms.Value == false)
                AuroraComm.TX_DataBuffer[1] = 0x01;
            else
                AuroraComm.TX_DataBuffer[1] = 0;
            if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x53, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
            {
                MessageBox.Show("Communication error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            this.ParentForm.Enabled = true;
        }

        // -----------------------
        private void butDebug_Reset_AFDalarms_Click(object sender, EventArgs e)
        // -----------------------
        {
            this.ParentForm.Enabled = false;
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            // Only byte 0 is written for this command.
            AuroraComm.TX_DataBuffer[0] = 0xd1;
            if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x53, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
            {
                MessageBox.Show("Communication error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            // Optional follow-up: wait up to 30 one-second steps for the unit to answer again,
            // then resend the AFD enable command.
            if (checkDebug_Reset_AFDalarms_ThenDisableAFDalarms.Checked == true)
            {
                WaitForm.DisplayWaitPanel(0, 30, 0, "Waiting system reset...");
                for (int Cntr = 0; Cntr < 30; Cntr++)
                {
                    Thread.Sleep(1000);
                    WaitForm.SetProgressBar(Cntr);
                    Application.DoEvents();
                    // Polling begins at Cntr 5, about six seconds after the loop starts. For
                    // example, if the unit first answers at Cntr 7, about eight seconds have
                    // passed before the resend.
                    if (Cntr >= 5)
                    {
                        if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                                50,
                                                                AuroraComm.TX_DataBuffer,
                                                                true, 1) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0x00))
                        {
                            // Passes null sender and args. That handler reads the switch itself,
                            // sends the command, and re-enables ParentForm, so the early return
                            // still leaves the form enabled.
                            switchDebug_Enable_AFDalarms_Click(null, null);
                            WaitForm.Hide();
                            return;
                        }
                    }
                }
                WaitForm.Hide();
                MessageBox.Show("Cannot verify communication presence after system reset.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached when the option is off or polling timed out. It re-enables the form that was
            // disabled at the start.
            this.ParentForm.Enabled = true;
        }
    }
}
