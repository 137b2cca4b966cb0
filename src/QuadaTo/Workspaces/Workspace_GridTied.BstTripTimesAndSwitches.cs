/*
 * Event handlers for the grid-tied workspace that write single parameters to the unit in
 * UnitSelection.UnitRow over the Aurora serial link. Most write handlers follow one sequence: turn
 * service mode on, convert the entered real number to a 16-bit code with GetConvVarFromReal, put
 * the parameter code and that value big-endian into TX_DataBuffer, send, and turn service mode off
 * on both success and error exits. The over- and underfrequency time handlers then read the value
 * back to confirm it. The other write handlers pause the settings refresh timer and monitoring
 * bar, and restart them only when IsBDEW_RefreshEnabled is set. The rest toggle a group's size,
 * run a cos-phi two-point calibration, and repeat a start-up test.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Threading;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using ClosedXML.Excel;
using CallaVio.Controls;
using NationalInstruments;

//---------------------------------------------------------------------------

using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraComm;
using static RenviLin.Aurora.AuroraData;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        /// <summary>
        /// Writes parameter 167 and echoes the value the unit reports back. Parsing happens before
        /// service mode is enabled, so a non-numeric entry throws FormatException without touching
        /// the unit.
        /// </summary>
        private void butOF_Time_BST_Set_Click(object sender, EventArgs e)
        {
            //set service mode to true
            //Get Value -------------------------------------------------------
            float V_Temp = Convert.ToSingle(textOF_Time_BST.Text);

            // Service mode is switched on before the write and must be switched off again on every
            // exit path below.
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            //Set OVERFREQUENCY TIME --------------------------------------------
            //define convert values
            Int16 ConvertedValue = GetConvVarFromReal(167, V_Temp, (byte)UnitSelection.UnitRow["TypeChar"]);
            //prepare Tx message
            TX_DataBuffer[0] = 167;
            // The arithmetic shift keeps the sign, so a negative code such as -2241 (0xF73F) is
            // sent as 0xF7, 0x3F.
            TX_DataBuffer[1] = (byte)(ConvertedValue >> 8); //most signif. byte
            TX_DataBuffer[2] = (byte)ConvertedValue;        //less signif. byte
            //send Tx and wait for Rx
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || RX_Buffer[0] != 0)
            {
                // On a failed send or a nonzero first reply byte, service mode is turned off
                // before the error box so the unit is not left in it.
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                // The read-back field is left untouched on this path.
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //Read OVERFREQUENCY TIME --------------------------------------------
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            // Service mode is already off at this point, so the read-back goes through
            // GetParametersUsiVar with the same code 167 used for the write.
            GetValues.GetInt16Result RetVal = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 167);
            // When the read command fails, "error" is shown instead of a number and nothing else
            // is done.
            if (RetVal.CmdOk == false)
            {
                textOF_Time_BST_Read.Text = "error";
                return;
            }
            // GetRealVarFromConv reverses GetConvVarFromReal for the same code and TypeChar, so
            // the field shows what the unit actually stored. The "0" format rounds it to a whole
            // number.
            V_Temp = GetRealVarFromConv(167, RetVal.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
            textOF_Time_BST_Read.Text = V_Temp.ToString("0");
        }
        //-----------------------------------------------------------------------

        //set button -----------------------------------------------------
        private void butUF_Time_BST_Set_Click(object sender, EventArgs e)
        {
            //set service mode to true
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            //Get Value -------------------------------------------------------
            float V_Temp = Convert.ToSingle(textUF_Time_BST.Text);

            //Set UNDERFREQUENCY TIME --------------------------------------------
            //define convert values
            Int16 ConvertedValue = GetConvVarFromReal(168, V_Temp, (byte)UnitSelection.UnitRow["TypeChar"]);
            //prepare Tx message
            TX_DataBuffer[0] = 168;
            // Same big-endian split as above, high byte first.
            TX_DataBuffer[1] = (byte)(ConvertedValue >> 8); //most signif. byte
            TX_DataBuffer[2] = (byte)ConvertedValue;        //less signif. byte
            //send Tx and wait for Rx
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || RX_Buffer[0] != 0)
            {
                // Failure path matches the overfrequency handler: service mode off, then the error
                // message.
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //Read UNDERFREQUENCY TIME --------------------------------------------
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            // Reads back code 168 after service mode is off, as in the overfrequency handler.
            GetValues.GetInt16Result RetVal = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 168);
            if (RetVal.CmdOk == false)
            {
                // A failed read shows "error" in the read-back field.
                textUF_Time_BST_Read.Text = "error";
                return;
            }
            // Converted back with the same code and TypeChar, then shown rounded to a whole
            // number.
            V_Temp = GetRealVarFromConv(168, RetVal.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
            textUF_Time_BST_Read.Text = V_Temp.ToString("0");
        }
        //-----------------------------------------------------------------------

        //GROUP AC extended values -----------------------------
        private void butGroupExtendedACvals_Show_Click(object sender, EventArgs e)
        {
            // Height 125 marks the collapsed state. Any other height, not just 280, counts as
            // expanded and is collapsed on click.
            if (groupAC.Height == 125)
            {
                groupAC.Height = 280;
                // The button image follows the state: cancel while expanded, maximize while
                // collapsed.
                butGroupExtendedACvals_Show.BackgroundImage = Properties.Resources.cancel;
            }
            else
            {
                groupAC.Height = 125;
                butGroupExtendedACvals_Show.BackgroundImage = Properties.Resources.maximize;
            }
            // Brought to front so the taller group draws over neighbouring controls it now
            // overlaps.
            groupAC.BringToFront();
        }
        //------------------------------------------------------

        //GROUP PARTNER DEVICES
        private void butPartnerDevices_ForceLink_Click(object sender, EventArgs e)
        {
            // The main form is disabled for the whole command, including the two-second wait, and
            // re-enabled on both exits.
            MainForm.Enabled = false;

            //enable service mode
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            //Prepare Tx Data
            TX_DataBuffer[0] = 160; //Force Master

            // Message 83 carries only byte 0. A failed send or a nonzero first reply byte is an
            // error.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || RX_Buffer[0] != 0)
            {
                // The error is shown before service mode is released and the form re-enabled.
                MessageBox.Show("Cannot send debug command!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MainForm.Enabled = true;

                return;
            }

            // Blocks the UI thread for two seconds before service mode is released and the partner
            // list is refreshed.
            Thread.Sleep(2000);
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            MainForm.Enabled = true;
            // Calls the refresh handler directly with null sender and args, so that handler must
            // not use them.
            butRefreshPartners_Click(null, null);
        }

        //Special Functions
        private void butSpecFunc_Vout_THR_Set_Click(object sender, EventArgs e)
        {
            // The full-output value is parsed first, before the timers are stopped or service mode
            // is entered, so a bad entry here throws with nothing changed.
            float V_Full = Convert.ToSingle(textSpecFunc_FullPow_Vout_THR.Text);

            // The settings refresh timer and monitoring bar stay stopped for the two writes. Every
            // exit restarts them only if IsBDEW_RefreshEnabled is true, so a user-paused refresh
            // stays paused.
            timerBDEW_SettingsRefresh.Stop();
            MonitoringBar.Stop();

            //set service mode to true
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            //set LVRT
            float V_Temp = Convert.ToSingle(textSpecFunc_LVRT_Vout_THR.Text);
            // The LVRT value (code 44) is converted with the unit's TypeChar, just like the
            // full-output value (code 84) further down.
            Int16 ConvertedValue = GetConvVarFromReal(44, V_Temp, (byte)UnitSelection.UnitRow["TypeChar"]);

            TX_DataBuffer[0] = 44;
            TX_DataBuffer[1] = (byte)(ConvertedValue >> 8); //most signif. byte
            TX_DataBuffer[2] = (byte)ConvertedValue;        //less signif. byte
            // Code 44 is written first. If it fails, code 84 is never sent.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || RX_Buffer[0] != 0)
            {
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Timers restart here only when refresh is enabled, matching the success path.
                if (IsBDEW_RefreshEnabled) { timerBDEW_SettingsRefresh.Start(); MonitoringBar.Start(); }
                return;
            }

            //set full output
            V_Temp = V_Full;
            // Reuses ConvertedValue and TX_DataBuffer for the second write, so bytes 0–2 are fully
            // overwritten before sending.
            ConvertedValue = GetConvVarFromReal(84, V_Temp, (byte)UnitSelection.UnitRow["TypeChar"]);

            TX_DataBuffer[0] = 84;
            TX_DataBuffer[1] = (byte)(ConvertedValue >> 8); //most signif. byte
            TX_DataBuffer[2] = (byte)ConvertedValue;        //less signif. byte
            // The second write is checked the same way as the first.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || RX_Buffer[0] != 0)
            {
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (IsBDEW_RefreshEnabled) { timerBDEW_SettingsRefresh.Start(); MonitoringBar.Start(); }
                return;
            }

            // Both writes succeeded, so service mode is released before the timers restart.
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            if (IsBDEW_RefreshEnabled)
            {
                timerBDEW_SettingsRefresh.Start();
                MonitoringBar.Start();
            }
        }

        //checkboxes ------------------- Special Iref frozen in LVRT - PL Frequency 
        private void switchPL_FREQ_Click(object sender, EventArgs e)
        {
            timerBDEW_SettingsRefresh.Stop();
            MonitoringBar.Stop();

            // The switch state becomes 0 or 1, so the high byte sent is always 0.
            int TempValue = 0;
            //Special Iref frozen in LVRT -------------------------------------
            //set service mode to true
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // Reads the switch's new Value inside the click handler and sends that state to the
            // unit.
            if (switchPL_FREQ.Value == true)
            {
                TempValue = 1;
            }
            else
            {
                TempValue = 0;
            }

            // Code 85 takes the 0/1 flag in the same three-byte layout as numeric parameters.
            TX_DataBuffer[0] = 85;
            TX_DataBuffer[1] = (byte)(TempValue >> 8); //most signif. byte
            TX_DataBuffer[2] = (byte)TempValue;        //less signif. byte
            // On failure the switch keeps its new position even though the unit did not accept it.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || RX_Buffer[0] != 0)
            {
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (IsBDEW_RefreshEnabled) { timerBDEW_SettingsRefresh.Start(); MonitoringBar.Start(); }
                return;
            }

            // Service mode off, then timers restarted only if the user has refresh enabled.
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            if (IsBDEW_RefreshEnabled)
            {
                timerBDEW_SettingsRefresh.Start();
                MonitoringBar.Start();
            }
        }

        private void switchSignInversion_Click(object sender, EventArgs e)
        {
            timerBDEW_SettingsRefresh.Stop();
            MonitoringBar.Stop();

            int TempValue = 0;
            //Power sign inversion -------------------------------------
            //set service mode to true
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // Same 0/1 mapping as the PL frequency switch, written to code 231.
            if (switchSignInversion.Value == true)
            {
                TempValue = 1;
            }
            else
            {
                TempValue = 0;
            }

            TX_DataBuffer[0] = 231;
            TX_DataBuffer[1] = (byte)(TempValue >> 8); //most signif. byte
            TX_DataBuffer[2] = (byte)TempValue;        //less signif. byte
            // A failed send or a nonzero first reply byte restores service mode and timers as in
            // the other handlers.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || RX_Buffer[0] != 0)
            {
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (IsBDEW_RefreshEnabled) { timerBDEW_SettingsRefresh.Start(); MonitoringBar.Start(); }
                return;
            }

            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            if (IsBDEW_RefreshEnabled)
            {
                timerBDEW_SettingsRefresh.Start();
                MonitoringBar.Start();
            }
        }

        /// <summary>
        /// Starts or stops the refresh timer and monitoring bar, and stores the choice in
        /// IsBDEW_RefreshEnabled. The other handlers read that flag to decide whether to restart
        /// them after a write.
        /// </summary>
        private void switchBDEW_Refresh_Click(object sender, EventArgs e)
        {
            // Value false stops both. Value true starts both.
            if(switchBDEW_Refresh.Value == false)
            {
                timerBDEW_SettingsRefresh.Stop();
                MonitoringBar.Stop();
            }else
            {
                timerBDEW_SettingsRefresh.Start();
                MonitoringBar.Start();
            }
            IsBDEW_RefreshEnabled = switchBDEW_Refresh.Value;
        }

        /// <summary>
        /// Repeats a start-up cycle TimesNum times. A count of 0 or less skips the loop and goes
        /// straight to the final message.
        /// </summary>
        private void butTestOnOff_Click(object sender, EventArgs e)
        {
            int TimesNum = Convert.ToInt32(textTestOnOff.Text);
            for (int i = 0; i < TimesNum; i++)
            {
                // DoEvents lets the counter written below repaint between the long blocking waits.
                Application.DoEvents();
                // The same text box that held the requested count now shows the current iteration,
                // starting at 1.
                textTestOnOff.Text = (i + 1).ToString();

                //set service mode to true
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

                //-------------------------------------------
                AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 13, TX_DataBuffer, true, 1);

                // Blocks for 20 seconds per iteration before the state is queried. Ten iterations
                // take over three minutes.
                System.Threading.Thread.Sleep(20000);

                // The result of message 13 is not checked. Only a successful message 50 whose
                // reply has 0 in byte 0 and 200 in byte 1 ends the loop early.
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 50, TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK && RX_Buffer[0] == 0 && RX_Buffer[1] == 200)
                {
                    // The count shown is the zero-based loop index i, so a stop in the first
                    // iteration reports 0.
                    MessageBox.Show("The start-up state was 200 after " + i.ToString() + " attempts...", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // Reached only when no iteration saw the 200 state.
            MessageBox.Show("The start-up state was ok after " + TimesNum.ToString() + " attempts...", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Fits a line through the two (set, measured) points and shows its inverse as gain K and
        /// offset Qu, so set = K·measured + Qu. Example: points (0.9, 0.92) and (0.5, 0.54) give m
        /// = 0.95 and q = 0.065, so K = 1.0526 and Qu = -0.0684.
        /// </summary>
        private void butCalCosPhi_CALC_Click(object sender, EventArgs e)
        {
            float Xa = Convert.ToSingle(textCalCosPhi_ValSet_1.Text);
            float Xm = Convert.ToSingle(textCalCosPhi_ValMeas_1.Text);
            float Yb = Convert.ToSingle(textCalCosPhi_ValSet_2.Text);
            float Ym = Convert.ToSingle(textCalCosPhi_ValMeas_2.Text);

            float m = 1;
            // With equal set values the slope cannot be computed and defaults to 1. This gives K =
            // 1 and Qu = Ym - Yb.
            if (Xa != Yb) m = (Ym - Xm) / (Yb - Xa);
            float q = Ym - (m * Yb);
            // With equal measured values m is 0. Float division then gives an infinite or NaN
            // result, not an exception, and the SET handler cannot parse that text.
            float K = 1 / m;
            float Qu = (0 - q) / m;

            textCalCosPhi_K.Text = K.ToString("0.0000");
            textCalCosPhi_Q.Text = Qu.ToString("0.0000");
            //--------------------------
        }

        private void butCalCosPhi_SET_Click(object sender, EventArgs e)
        {
            timerBDEW_SettingsRefresh.Stop();
            MonitoringBar.Stop();
            //--------------------------
            float K = Convert.ToSingle(textCalCosPhi_K.Text);
            float Qu = Convert.ToSingle(textCalCosPhi_Q.Text);
            // K is stored as fixed point with 14 fractional bits (1.0526 → 17246 = 0x435E), so
            // only values below 2 fit in Int16. Qu uses 15 fractional bits (-0.0684 → -2241), so
            // it must lie in [-1, 1).
            Int16 TempValue_K = (Int16)Math.Round(K * (Math.Pow(2, 14)));
            Int16 TempValue_Qu = (Int16)Math.Round(Qu * (Math.Pow(2, 15)));

            //set service mode to true
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // K goes to code 232 first. If that write fails, Qu is not sent.
            TX_DataBuffer[0] = 232;
            TX_DataBuffer[1] = (byte)(TempValue_K >> 8); //most signif. byte
            TX_DataBuffer[2] = (byte)TempValue_K;        //less signif. byte
            // Same error handling as the other timer-pausing handlers.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || RX_Buffer[0] != 0)
            {
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Communication error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (IsBDEW_RefreshEnabled) { timerBDEW_SettingsRefresh.Start(); MonitoringBar.Start(); }
                return;
            }

            // The Qu offset goes to code 233 in the same big-endian layout. A negative value goes
            // out as two's complement.
            TX_DataBuffer[0] = 233;
            TX_DataBuffer[1] = (byte)(TempValue_Qu >> 8); //most signif. byte
            TX_DataBuffer[2] = (byte)TempValue_Qu;        //less signif. byte
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || RX_Buffer[0] != 0)
            {
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Communication error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (IsBDEW_RefreshEnabled) { timerBDEW_SettingsRefresh.Start(); MonitoringBar.Start(); }
                return;
            }

            // Both values written. Service mode is released and the timers restart only if refresh
            // is enabled.
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            if (IsBDEW_RefreshEnabled)
            {
                timerBDEW_SettingsRefresh.Start();
                MonitoringBar.Start();
            }
        }

        /// <summary>
        /// Sends message 13 inside a service-mode window and ignores the result.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            // TX_DataBuffer is not filled here, so it carries whatever bytes the last handler left
            // in it.
            AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 13, TX_DataBuffer, true, 1);
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
        }
    }
}
