/*
 * Normalises numeric text typed into the grid-tied workspace's boxes, sends debug and identity
 * settings to the selected unit over the Aurora link, and feeds the power log graph from a timer.
 * The text handlers parse the box with Convert.ToSingle, clamp or fold the value into the box's
 * range, and write it back with a fixed number of decimals; when parsing throws they mostly fall
 * back to a zero string. KeyPress variants act on Enter, Leave variants on losing focus. The
 * buttons fill the shared AuroraComm.TX_DataBuffer, send it to the address in
 * UnitSelection.UnitRow and judge success from the send result and RX_Buffer[0].
 * FormatMainCycleGraph seeds the graph and the timestamp that timerMainCycle_Tick measures each
 * plot step from.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using System.Data.OleDb;
using System.Text;
using RenviLin;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.AuroraLog;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;


namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        /// <summary>
        /// Time between the previous power log sample and the current tick, used as the x increment
        /// of the next appended point.
        /// </summary>
        private TimeSpan TimeSpan_Step;
        /// <summary>
        /// Wall-clock time of the last power log sample, or of the graph seed set by
        /// FormatMainCycleGraph; timerMainCycle_Tick measures TimeSpan_Step from it.
        /// </summary>
        private DateTime PowerLog_DateTime;

        // **************************************************
        // ***** USER FORM INPUTS CHECKER ROUTINES...   *****
        // **************************************************

        private void textFloat3_MIN_0_MAX_1p9_Leave(object sender, EventArgs e)
        {

        }

        private void textFloat3_MIN_0_MAX_1p9_KeyPress(object sender, KeyPressEventArgs e)
        {

        }


        private void textFloat5_MIN_0_MAX_1p9_Leave(object sender, EventArgs e)
        {
            // The cast assumes the handler is wired only to TextBox controls; any other sender
            // throws InvalidCastException here.
            TextBox TextBox_ThisObject = (TextBox)sender;
            try
            {
                // Text that is not a number in the current culture throws FormatException, which
                // the catch turns into the zero string.
                Single uValue = Convert.ToSingle(TextBox_ThisObject.Text);
                // Negative zero compares equal to zero, so this is an ordinary below-zero clamp;
                // for example "-0.3" becomes "0.00000" and "2.5" becomes "1.90000".
                if (uValue < -0) uValue = 0;
                if (uValue > 1.9) uValue = 1.9F;
                TextBox_ThisObject.Text = uValue.ToString("0.00000");
            }
            catch
            {
                TextBox_ThisObject.Text = "0.00000";
            }
        }

        private void textFloat5_MIN_0_MAX_1p9_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox TextBox_ThisObject = (TextBox)sender;
            // Only Enter triggers normalisation; e.Handled is left unset, so every other key, and
            // Enter too, still reaches the TextBox as usual.
            if (e.KeyChar == '\r')
            {
                try
                {
                    Single uValue = Convert.ToSingle(TextBox_ThisObject.Text);
                    if (uValue < -0) uValue = 0;
                    if (uValue > 1.9) uValue = 1.9F;
                    TextBox_ThisObject.Text = uValue.ToString("0.00000");
                }
                catch
                {
                    TextBox_ThisObject.Text = "0.00000";
                }
            }
        }

        private void textFloat2_Leave(object sender, EventArgs e)
        {
            TextBox TextBox_ThisObject = (TextBox)sender;

            // The fallback for unparsable text depends on the workspace access level: level 0
            // leaves the text untouched, 1 and 3 fall back to "0.3", 2 to "0.00", and any other
            // level returns before parsing.
            switch ((int)AccessLevel.UnitWorkspace_AccessLevel)
            {
                // Levels outside 0 to 3 return at once, so the box keeps exactly what was typed.
                default: return;
                // Level 0 breaks out without parsing, so no rounding or fallback happens at this
                // level either.
                case 0: break;
                case 1:
                case 3:
                    {
                        try
                        {
                            Single uValue = Convert.ToSingle(TextBox_ThisObject.Text);
                            TextBox_ThisObject.Text = uValue.ToString("0.00");
                        }
                        catch
                        {
                            // Unlike the other fallbacks this one is not written in the
                            // two-decimal format, so the box shows "0.3".
                            TextBox_ThisObject.Text = "0.3";
                        }
                        break;
                    }
                case 2:
                    {
                        try
                        {
                            Single uValue = Convert.ToSingle(TextBox_ThisObject.Text);
                            TextBox_ThisObject.Text = uValue.ToString("0.00");
                        }
                        catch
                        {
                            TextBox_ThisObject.Text = "0.00";
                        }
                        break;
                    }
            }
        }

        private void textFloat2_MAX_256_27_Leave(object sender, EventArgs e)
        {
            TextBox TextBox_ThisObject = (TextBox)sender;
            try
            {
                Single uValue = Convert.ToSingle(TextBox_ThisObject.Text);
                // Clamps to the range 0 to 256.27 before formatting; for example "300" becomes
                // "256.27" and "-4" becomes "0.00".
                if (uValue > 256.27F) uValue = 256.27F;
                if (uValue < 0) uValue = 0;
                TextBox_ThisObject.Text = uValue.ToString("0.00");
            }
            catch
            {
                TextBox_ThisObject.Text = "0.00";
            }
        }


        private void textFloat3_0D001_327D67_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox TextBox_ThisObject = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                try
                {
                    Single uValue = Convert.ToSingle(TextBox_ThisObject.Text);
                    // Lower bound is 0.001, not zero, so "0" or "-5" becomes "0.001"; the catch,
                    // however, writes "0.000", which is below that bound.
                    if (uValue < 0.001) uValue = 0.001F;
                    // Upper bound 327.67; for example "400.1" becomes "327.670".
                    if (uValue > 327.67) uValue = 327.67F;
                    TextBox_ThisObject.Text = uValue.ToString("0.000");
                }
                catch
                {
                    TextBox_ThisObject.Text = "0.000";
                }
            }
        }

        private void textFloat3_0D001_327D67_Leave(object sender, EventArgs e)
        {
            TextBox TextBox_ThisObject = (TextBox)sender;
            try
            {
                Single uValue = Convert.ToSingle(TextBox_ThisObject.Text);
                if (uValue < 0.001) uValue = 0.001F;
                if (uValue > 327.67) uValue = 327.67F;
                TextBox_ThisObject.Text = uValue.ToString("0.000");
            }
            catch
            {
                TextBox_ThisObject.Text = "0.000";
            }
        }

        
        private void textFloat3_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox TextBox_ThisObject = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                try
                {
                    // No range check here: the value is only rounded to three decimals, so
                    // "1.23456" becomes "1.235".
                    Single uValue = Convert.ToSingle(TextBox_ThisObject.Text);
                    TextBox_ThisObject.Text = uValue.ToString("0.000");
                }
                catch
                {
                    TextBox_ThisObject.Text = "0.000";
                }
            }
        }

        private void textFloat3_Leave(object sender, EventArgs e)
        {
            TextBox TextBox_ThisObject = (TextBox)sender;
            try
            {
                Single uValue = Convert.ToSingle(TextBox_ThisObject.Text);
                TextBox_ThisObject.Text = uValue.ToString("0.000");
            }
            catch
            {
                TextBox_ThisObject.Text = "0.000";
            }
        }


        private void textFloat4_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox TextBox_ThisObject = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                try
                {
                    // Same as the three-decimal box but rounds to four places, for example
                    // "2.718281" becomes "2.7183".
                    Single uValue = Convert.ToSingle(TextBox_ThisObject.Text);
                    TextBox_ThisObject.Text = uValue.ToString("0.0000");
                }
                catch
                {
                    TextBox_ThisObject.Text = "0.0000";
                }
            }
        }

        private void textFloat4_Leave(object sender, EventArgs e)
        {
            TextBox TextBox_ThisObject = (TextBox)sender;
            try
            {
                Single uValue = Convert.ToSingle(TextBox_ThisObject.Text);
                TextBox_ThisObject.Text = uValue.ToString("0.0000");
            }
            catch
            {
                TextBox_ThisObject.Text = "0.0000";
            }
        }

        private void textFloat4_ABSOLUTE_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox TextBox_ThisObject = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                try
                {
                    Single uValue = Convert.ToSingle(TextBox_ThisObject.Text);
                    // Folds negatives to their magnitude instead of clamping, so "-2.5" becomes
                    // "2.5000".
                    if (uValue < 0) uValue *= -1;
                    TextBox_ThisObject.Text = uValue.ToString("0.0000");
                }
                catch
                {
                    TextBox_ThisObject.Text = "0.0000";
                }
            }
        }

        private void textFloat4_ABSOLUTE_Leave(object sender, EventArgs e)
        {
            TextBox TextBox_ThisObject = (TextBox)sender;
            try
            {
                Single uValue = Convert.ToSingle(TextBox_ThisObject.Text);
                // Same folding as the Enter path: negative input is made positive, for example
                // "-0.125" becomes "0.1250".
                if (uValue < 0) uValue *= -1;
                TextBox_ThisObject.Text = uValue.ToString("0.0000");
            }
            catch
            {
                TextBox_ThisObject.Text = "0.0000";
            }
        }


        private void textFloat3_MOD_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox TextBox_ThisObject = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                try
                {
                    Single uValue = Convert.ToSingle(TextBox_ThisObject.Text);
                    // Clamps into -1 to 1; for example "-1.7" becomes "-1.000" and "0.4567" rounds
                    // to "0.457".
                    if (uValue < -1) uValue = -1;
                    if (uValue > 1) uValue = 1;
                    TextBox_ThisObject.Text = uValue.ToString("0.000");
                }
                catch
                {
                    TextBox_ThisObject.Text = "0.000";
                }
            }
        }
        
        private void textFloat3_MOD_1_Leave(object sender, EventArgs e)
        {
            TextBox TextBox_ThisObject = (TextBox)sender;
            try
            {
                Single uValue = Convert.ToSingle(TextBox_ThisObject.Text);
                if (uValue < -1) uValue = -1;
                if (uValue > 1) uValue = 1;
                TextBox_ThisObject.Text = uValue.ToString("0.000");
            }
            catch
            {
                TextBox_ThisObject.Text = "0.000";
            }
        }


        private void textFloat4_MOD_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox TextBox_ThisObject = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                try
                {
                    Single uValue = Convert.ToSingle(TextBox_ThisObject.Text);
                    // Same -1 to 1 clamp as the three-decimal box, written with four decimals, so
                    // "1.5" becomes "1.0000".
                    if (uValue < -1) uValue = -1;
                    if (uValue > 1) uValue = 1;
                    TextBox_ThisObject.Text = uValue.ToString("0.0000");
                }
                catch
                {
                    TextBox_ThisObject.Text = "0.0000";
                }
            }
        }

        private void textFloat4_MOD_1_Leave(object sender, EventArgs e)
        {
            TextBox TextBox_ThisObject = (TextBox)sender;
            try
            {
                Single uValue = Convert.ToSingle(TextBox_ThisObject.Text);
                if (uValue < -1) uValue = -1;
                if (uValue > 1) uValue = 1;
                TextBox_ThisObject.Text = uValue.ToString("0.0000");
            }
            catch
            {
                TextBox_ThisObject.Text = "0.0000";
            }
        }


        private void textFloat4_COS_PHI_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox TextBox_ThisObject = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                try
                {
                    Single uValue = Convert.ToSingle(TextBox_ThisObject.Text);
                    // Out-of-range values raise a warning dialog and are then clamped to 0 or 1;
                    // in-range values are only reformatted.
                    if (uValue < 0)
                    {
                        // The modal dialog blocks inside the key handler until dismissed; the
                        // clamped value is written afterwards.
                        MessageBox.Show("You cannot specify a cos-phi set-point module lower than 0.", "Bad cos-phi set-point", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        uValue = 0;
                    }
                    if (uValue > 1)
                    {
                        MessageBox.Show("You cannot specify a cos-phi set-point module greater than 1.", "Bad cos-phi set-point", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        uValue = 1;
                    }
                    TextBox_ThisObject.Text = uValue.ToString("0.0000");
                }
                catch
                {
                    TextBox_ThisObject.Text = "0.0000";
                }
            }
        }

        private void textFloat4_COS_PHI_Leave(object sender, EventArgs e)
        {
            TextBox TextBox_ThisObject = (TextBox)sender;
            try
            {
                Single uValue = Convert.ToSingle(TextBox_ThisObject.Text);
                // Same 0 to 1 rule as the Enter path, checked again when focus leaves so a value
                // typed without Enter is still bounded.
                if (uValue < 0)
                {
                    MessageBox.Show("You cannot specify a cos-phi set-point module lower than 0.", "Bad cos-phi set-point", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    uValue = 0;
                }
                if (uValue > 1)
                {
                    MessageBox.Show("You cannot specify a cos-phi set-point module greater than 1.", "Bad cos-phi set-point", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    uValue = 1;
                }
                TextBox_ThisObject.Text = uValue.ToString("0.0000");
            }
            catch
            {
                TextBox_ThisObject.Text = "0.0000";
            }
        }


        private void textFloat4_TAN_PHI_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox TextBox_ThisObject = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                try
                {
                    Single uValue = Convert.ToSingle(TextBox_ThisObject.Text);
                    // Negative input is warned about and set to 0.
                    if (uValue < 0)
                    {
                        MessageBox.Show("You cannot specify a Q/Pn set-point lower than 0.0.", "Bad Q set-point", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        uValue = 0;
                    }
                    if (uValue > 1)
                    {
                        MessageBox.Show("You cannot specify a Q/Pn set-point greater than 1.0.", "Bad Q set-point", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // A value above 1 is not clamped to 1 but replaced by 0.8, so "1.2"
                        // becomes "0.8000".
                        uValue = 0.8F;
                    }
                    TextBox_ThisObject.Text = uValue.ToString("0.0000");
                }
                catch
                {
                    TextBox_ThisObject.Text = "0.0000";
                }
            }
        }

        private void textFloat4_TAN_PHI_Leave(object sender, EventArgs e)
        {
            TextBox TextBox_ThisObject = (TextBox)sender;
            try
            {
                Single uValue = Convert.ToSingle(TextBox_ThisObject.Text);
                if (uValue < 0)
                {
                    MessageBox.Show("You cannot specify a Q/Pn set-point lower than 0.0.", "Bad cos-phi set-point", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    uValue = 0;
                }
                if (uValue > 1)
                {
                    MessageBox.Show("You cannot specify a Q/Pn set-point greater than 1.0.", "Bad Q set-point", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // As on the Enter path, anything above 1 is set to 0.8 after the warning, not
                    // to 1.
                    uValue = 0.8F;
                }
                TextBox_ThisObject.Text = uValue.ToString("0.0000");
            }
            catch
            {
                TextBox_ThisObject.Text = "0.0000";
            }
        }


        private void textFloat3_MOD_3_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox TextBox_ThisObject = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                try
                {
                    Single uValue = Convert.ToSingle(TextBox_ThisObject.Text);
                    // Clamps into 0 to 3; for example "3.2" becomes "3.000".
                    if (uValue < 0) uValue = 0;
                    if (uValue > 3) uValue = 3;
                    TextBox_ThisObject.Text = uValue.ToString("0.000");
                }
                catch
                {
                    TextBox_ThisObject.Text = "0.000";
                }
            }
        }

        private void textFloat3_MOD_3_Leave(object sender, EventArgs e)
        {
            TextBox TextBox_ThisObject = (TextBox)sender;
            try
            {
                Single uValue = Convert.ToSingle(TextBox_ThisObject.Text);
                if (uValue < 0) uValue = 0;
                if (uValue > 3) uValue = 3;
                TextBox_ThisObject.Text = uValue.ToString("0.000");
            }
            catch
            {
                TextBox_ThisObject.Text = "0.000";
            }
        }
        
        
        private void textFloat3_MOD_50_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox TextBox_ThisObject = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                try
                {
                    Single uValue = Convert.ToSingle(TextBox_ThisObject.Text);
                    // Symmetric clamp into -50 to 50; for example "-75" becomes "-50.000".
                    if (uValue < -50) uValue = -50;
                    if (uValue > 50) uValue = 50;
                    TextBox_ThisObject.Text = uValue.ToString("0.000");
                }
                catch
                {
                    TextBox_ThisObject.Text = "0.000";
                }
            }
        }

        private void textFloat3_MOD_50_Leave(object sender, EventArgs e)
        {
            TextBox TextBox_ThisObject = (TextBox)sender;
            try
            {
                Single uValue = Convert.ToSingle(TextBox_ThisObject.Text);
                if (uValue < -50) uValue = -50;
                if (uValue > 50) uValue = 50;
                TextBox_ThisObject.Text = uValue.ToString("0.000");
            }
            catch
            {
                TextBox_ThisObject.Text = "0.000";
            }
        }


        private void textFloat3_0_50_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox TextBox_ThisObject = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                try
                {
                    Single uValue = Convert.ToSingle(TextBox_ThisObject.Text);
                    // One-sided clamp into 0 to 50, so negatives go to "0.000" and "60" becomes
                    // "50.000".
                    if (uValue < 0) uValue = 0;
                    if (uValue > 50) uValue = 50;
                    TextBox_ThisObject.Text = uValue.ToString("0.000");
                }
                catch
                {
                    TextBox_ThisObject.Text = "0.000";
                }
            }
        }

        private void textFloat3_0_50_Leave(object sender, EventArgs e)
        {
            TextBox TextBox_ThisObject = (TextBox)sender;
            try
            {
                Single uValue = Convert.ToSingle(TextBox_ThisObject.Text);
                if (uValue < 0) uValue = 0;
                if (uValue > 50) uValue = 50;
                TextBox_ThisObject.Text = uValue.ToString("0.000");
            }
            catch
            {
                TextBox_ThisObject.Text = "0.000";
            }
        }

        
        // ********************************************
        // ***** WORKSPACE BUTTONS EVENT HANDLERS *****
        // ********************************************

        

        private void butDebug_SetVin_THR_1_Click(object sender, EventArgs e)
        {

            // The refresh timer and monitoring bar are stopped before the shared TX and RX buffers
            // are filled and read, and are restarted on both the error return and the normal
            // return below.
            timerTemperatureDeratingGraphs_Refresh.Stop(); 
            MonitoringBar.Stop();


            // Set R&D page...
            AuroraComm.TX_DataBuffer[0] = 0x01;

            // Set R&D sub page...
            AuroraComm.TX_DataBuffer[1] = 0x03;

            // Set Vin_THR_x value...
            Single Val_Float = Convert.ToSingle(textVin_THR_1.Text);
            // BitConverter.GetBytes yields the float in host byte order.
            Byte[] Val_Byte = BitConverter.GetBytes(Val_Float);
            // Copies the four bytes into TX_DataBuffer[2..5] in reverse order; on a little-endian
            // host 1.0f gives {00,00,80,3F} and the buffer gets [2]=3F, [3]=80, [4]=00, [5]=00,
            // most significant byte first.
            for (int k = 0; k < 4; k++) AuroraComm.TX_DataBuffer[5 - k] = Val_Byte[k];

            // Send value...
            int ReturnValue = (int)AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 0x53, AuroraComm.TX_DataBuffer, true, (byte)3);
            // A non-zero send result or a non-zero first reply byte both count as failure.
            if ((ReturnValue != 0) || (AuroraComm.RX_Buffer[0] != 0))
            {
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerTemperatureDeratingGraphs_Refresh.Start();
                MonitoringBar.Start();

                return;
            }

            // Blocks the UI thread for 200 ms before reading the limits back onto the graphs.
            Thread.Sleep(200);
            RefreshTemperatureDeratingLimitsOnGraphs();

            timerTemperatureDeratingGraphs_Refresh.Start();
            MonitoringBar.Start();

        }


        private void butDebug_SetVin_THR_2_Click(object sender, EventArgs e)
        {

            // Same sequence as the first threshold button, with sub page 0x04 and the value from
            // textVin_THR_2.
            timerTemperatureDeratingGraphs_Refresh.Stop();
            MonitoringBar.Stop();


            // Set R&D page...
            AuroraComm.TX_DataBuffer[0] = 0x01;

            // Set R&D sub page...
            AuroraComm.TX_DataBuffer[1] = 0x04;

            // Set Vin_THR_x value...
            Single Val_Float = Convert.ToSingle(textVin_THR_2.Text);
            Byte[] Val_Byte = BitConverter.GetBytes(Val_Float);
            // Same reversed copy: the float goes into bytes 2 to 5, most significant byte first on
            // a little-endian host.
            for (int k = 0; k < 4; k++) AuroraComm.TX_DataBuffer[5 - k] = Val_Byte[k];

            // Send value...
            int ReturnValue = (int)AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 0x53, AuroraComm.TX_DataBuffer, true, (byte)3);
            // Failure path restarts the timer and monitoring bar before returning so polling
            // resumes.
            if ((ReturnValue != 0) || (AuroraComm.RX_Buffer[0] != 0))
            {
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerTemperatureDeratingGraphs_Refresh.Start();
                MonitoringBar.Start();

                return;
            }

            Thread.Sleep(200);
            RefreshTemperatureDeratingLimitsOnGraphs();

            timerTemperatureDeratingGraphs_Refresh.Start();
            MonitoringBar.Start();

        }


        private void butDebug_SetVin_THR_3_Click(object sender, EventArgs e)
        {

            // Same sequence again with sub page 0x05 and the value from textVin_THR_3.
            timerTemperatureDeratingGraphs_Refresh.Stop();
            MonitoringBar.Stop();


            // Set R&D page...
            AuroraComm.TX_DataBuffer[0] = 0x01;

            // Set R&D sub page...
            AuroraComm.TX_DataBuffer[1] = 0x05;

            // Set Vin_THR_x value...
            Single Val_Float = Convert.ToSingle(textVin_THR_3.Text);
            Byte[] Val_Byte = BitConverter.GetBytes(Val_Float);
            for (int k = 0; k < 4; k++) AuroraComm.TX_DataBuffer[5 - k] = Val_Byte[k];

            // Send value...
            int ReturnValue = (int)AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 0x53, AuroraComm.TX_DataBuffer, true, (byte)3);
            // Same success test: send result and first reply byte must both be zero.
            if ((ReturnValue != 0) || (AuroraComm.RX_Buffer[0] != 0))
            {
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerTemperatureDeratingGraphs_Refresh.Start();
                MonitoringBar.Start();

                return;
            }

            Thread.Sleep(200);
            RefreshTemperatureDeratingLimitsOnGraphs();

            timerTemperatureDeratingGraphs_Refresh.Start();
            MonitoringBar.Start();

        }

        /// <summary>
        /// Writes the temperature derating range value using sub page 0x02 of the same page and
        /// command 0x53 as the threshold buttons.
        /// </summary>
        private void butDebug_SetTempDerating_Range_Amp_Click(object sender, EventArgs e)
        {

            timerTemperatureDeratingGraphs_Refresh.Stop();
            MonitoringBar.Stop();


            // Set R&D page...
            AuroraComm.TX_DataBuffer[0] = 0x01;

            // Set R&D sub page...
            AuroraComm.TX_DataBuffer[1] = 0x02;

            // Set TempDerating_Range_Amp value...
            Single Val_Float = Convert.ToSingle(textTempDerating_Range_Amp.Text);
            Byte[] Val_Byte = BitConverter.GetBytes(Val_Float);
            // Same byte reversal into TX_DataBuffer[2..5] as the threshold writes.
            for (int k = 0; k < 4; k++) AuroraComm.TX_DataBuffer[5 - k] = Val_Byte[k];

            // Send value...
            int ReturnValue = (int)AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 0x53, AuroraComm.TX_DataBuffer, true, (byte)3);
            if ((ReturnValue != 0) || (AuroraComm.RX_Buffer[0] != 0))
            {
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerTemperatureDeratingGraphs_Refresh.Start();
                MonitoringBar.Start();

                return;
            }

            // Same 200 ms pause before the derating limits are read back and redrawn.
            Thread.Sleep(200);
            RefreshTemperatureDeratingLimitsOnGraphs();

            timerTemperatureDeratingGraphs_Refresh.Start();
            MonitoringBar.Start();

        }


        // ************************************************************
        // ***** Main cycle refresh timer event handler routine   *****
        // ************************************************************

        private void timerMainCycle_Tick(object sender, EventArgs e)
        {
            // Elapsed time since the last sample, taken before the running check; while logging is
            // off PowerLog_DateTime is not updated, so the first step after logging resumes spans
            // the whole pause.
            TimeSpan_Step = (new TimeSpan(DateTime.Now.Ticks)) - (new TimeSpan(PowerLog_DateTime.Ticks));

            if (IsRunning_PowerLog == true)
            {
                // The timestamp is reset before the read, so when the read fails the interval up
                // to this tick is not added to the next step and the plot's x position falls
                // behind wall time.
                PowerLog_DateTime = DateTime.Now;

                MainForm.Enabled = true;
                // Reads a 16-bit value with index 12 from the unit's DSP; on a failed command the
                // tick ends without plotting.
                AuroraComm.GetValues.GetInt16Result res = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar_FromDsp(UnitSelection.UnitRow, 12);
                if (res.CmdOk == false) return;

                Single Power = res.Int16Value;
                // Appends the reading one measured step after the previous point; for example
                // ticks 1.02 s apart place the new point 1.02 s to the right.
                graphPowerLog.Graph.Plots[0].PlotYAppend(Power, TimeSpan_Step);

            }
        }

        private void FormatMainCycleGraph()
        {
            // Single zero sample used only to give the plot a starting x position.
            double[] Dummy = { 0 };

            // Shows the last N seconds, N being the trackbar value; for example 300 gives a window
            // from five minutes ago to now.
            graphPowerLog.Graph.XAxes[0].Range = new Range(DateTime.Now.AddSeconds(-trackPowerLog_TimeWindow.Value),DateTime.Now);
            // 86400 points, a day of history at one point per second, before the oldest points are
            // dropped.
            graphPowerLog.Graph.Plots[0].HistoryCapacity = 3600 * 24;
            graphPowerLog.Graph.Plots[0].ClearData();
            graphPowerLog.Graph.Plots[0].LineWidth = 2;
            // After clearing, seeds one zero point at the current time with a 1 s increment so
            // later PlotYAppend calls continue from now.
            graphPowerLog.Graph.Plots[0].PlotY(Dummy,DateTime.Now,new TimeSpan(0,0,0,1,0));
            // Resets the step base to the seed time so the first timer tick measures its step from
            // this point.
            PowerLog_DateTime = DateTime.Now;

        }


        private void trackMainCycle_TimeWindow_ValueChanged(object sender, EventArgs e)
        {
            // The custom format "0 s" writes the integer followed by " s", for example 60 becomes
            // "60 s".
            textPowerLog_TimeWindow.Text = trackPowerLog_TimeWindow.Value.ToString("0 s");
            // The range is recomputed from the current time, so the window jumps to end at now
            // when the slider moves.
            graphPowerLog.Graph.XAxes[0].Range = new Range(DateTime.Now.AddSeconds(-trackPowerLog_TimeWindow.Value), DateTime.Now);
        }


        private void textMainCycle_TimeWindow_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    // Strips the unit letter and parses the rest; "60 s" becomes "60 ", and
                    // Convert.ToInt32 accepts the trailing space.
                    int IntervalValue = Convert.ToInt32(textPowerLog_TimeWindow.Text.Replace("s", ""));
                    // A value outside the trackbar's Minimum and Maximum throws
                    // ArgumentOutOfRangeException, which the catch answers by restoring the
                    // trackbar's current value as text; a changed value raises ValueChanged, which
                    // rewrites the text and axis range.
                    trackPowerLog_TimeWindow.Value = IntervalValue;
                }
                catch
                {
                    textPowerLog_TimeWindow.Text = trackPowerLog_TimeWindow.Value.ToString("0 s");
                }
            }
        }

        private void textMainCycle_TimeWindow_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same parsing as the Enter path, so focus loss applies the typed window or
                // restores the previous one.
                int IntervalValue = Convert.ToInt32(textPowerLog_TimeWindow.Text.Replace("s", ""));
                trackPowerLog_TimeWindow.Value = IntervalValue;
            }
            catch
            {
                textPowerLog_TimeWindow.Text = trackPowerLog_TimeWindow.Value.ToString("0 s");
            }
        }



        private void butSetModel_Click(object sender, EventArgs e)
        {
            // Without a selection no command is sent and service mode is not entered.
            if (comboModel.SelectedItem == null)
            {
                MessageBox.Show("Select model!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Puts the unit into service mode, identified by its address and serial number, before
            // the identity write.
            AuroraComm.SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], true);
            // The index comes from a helper over the combo box rather than from SelectedIndex
            // directly.
            Int16 Index = (Int16)AuroraUnitList.GetUnitListFromComboBox_SelectedIndex(comboModel);
            AuroraComm.TX_DataBuffer[0] = 0xD7;
            // Index is sent big-endian in bytes 1 and 2; for example 261 (0x0105) gives [1]=0x01
            // and [2]=0x05.
            AuroraComm.TX_DataBuffer[1] = (Byte)(Index >> 8);
            AuroraComm.TX_DataBuffer[2] = (Byte)(Index);
            if ((AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 0x37, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
            {
                MessageBox.Show("Cannot set model!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The main form is disabled for the whole wait so no other action can use the link
            // meanwhile.
            MainForm.Enabled = false;
            Thread.Sleep(1000);
            // The result of this send is not checked; the code proceeds to the wait regardless.
            AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 0x0D, AuroraComm.TX_DataBuffer, true, 1);
            WaitForm.DisplayWaitPanel(0, 10, 0, "WAIT UNIT RESTART...");
            // Ten one-second steps advance the progress bar; DoEvents lets the wait panel repaint
            // between sleeps on the UI thread.
            for (int I = 0; I < 10; I++)
            {
                WaitForm.SetProgressBar(I + 1);
                Application.DoEvents();
                Thread.Sleep(1000);
            }
            WaitForm.Hide();
            MainForm.Enabled = true;

            MessageBox.Show("New country selector value set.\r\n\r\nThe system will scan the RS485 line in order to read-back the new unit settings...", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // After the wait, the plant structure is rescanned so the workspace reads back the
            // unit's new settings.
            MyMonitor.AuroraDataLogger.RefreshPlantStructure(true, "Aurora Plant");
        }


        private void butSetMPPT_Type_Click(object sender, EventArgs e)
        {
            if (comboMPPT_Type.SelectedItem == null)
            {
                MessageBox.Show("Select MPPT type!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            AuroraComm.SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], true);
            // Unlike the model button, the combo box position itself is the value sent.
            Int16 Index = (Int16)comboMPPT_Type.SelectedIndex;
            AuroraComm.TX_DataBuffer[0] = 0xDA;
            // Big-endian split as for the model: index 2 gives [1]=0x00 and [2]=0x02.
            AuroraComm.TX_DataBuffer[1] = (Byte)(Index >> 8);
            AuroraComm.TX_DataBuffer[2] = (Byte)(Index);
            if ((AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 0x37, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
            {
                MessageBox.Show("Cannot set MPPT type!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MainForm.Enabled = false;
            Thread.Sleep(1000);
            // As with the model, the send result is ignored and the ten-second wait follows.
            AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 0x0D, AuroraComm.TX_DataBuffer, true, 1);
            WaitForm.DisplayWaitPanel(0, 10, 0, "WAIT UNIT RESTART...");
            for (int I = 0; I < 10; I++)
            {
                WaitForm.SetProgressBar(I + 1);
                Application.DoEvents();
                Thread.Sleep(1000);
            }
            WaitForm.Hide();
            MainForm.Enabled = true;

            MessageBox.Show("New MPPT mode set.\r\n\r\nThe system will scan the RS485 line in order to read-back the new unit settings...", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Rescans the plant so the new MPPT mode is read back from the unit.
            MyMonitor.AuroraDataLogger.RefreshPlantStructure(true, "Aurora Plant");
        }

        private void butSetHW_SubVersion_Click(object sender, EventArgs e)
        {
            AuroraComm.SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], true);
            // Same write as the model and MPPT type: the two hex characters go out as one 16-bit
            // identity variable, char0 first. 0xD8 is the identity variable between the model (0xD7)
            // and the alarm contact mode (0xD9) that nothing else uses.
            AuroraComm.TX_DataBuffer[0] = 0xD8;
            // Each box is parsed as hexadecimal, so "1A" becomes 0x1A; text that is not valid hex
            // throws FormatException from Convert.ToByte.
            AuroraComm.TX_DataBuffer[1] = Convert.ToByte(textHW_SubVersion_char0.Text, 16);
            AuroraComm.TX_DataBuffer[2] = Convert.ToByte(textHW_SubVersion_char1.Text, 16);
            if ((AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 0x37, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
            {
                // Service mode is switched off again on the failure path as well as on success,
                // and no restart wait or plant rescan follows this write.
                AuroraComm.SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Cannot set HW sub-version!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            AuroraComm.SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
            MessageBox.Show("New HW sub-version set.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

    }
}
