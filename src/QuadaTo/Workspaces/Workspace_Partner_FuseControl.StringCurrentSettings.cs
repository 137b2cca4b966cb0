/*
 * Reads per-channel settings from the selected unit through a request and reply exchange and
 * copies them into Windows Forms controls, then handles the write-mark check-box column of a
 * parameter grid. Each refresh method waits for RefreshMonitoring_Thread to reach Stopped and
 * disables the parent form. It then walks ten channels (Conta 0 to 9, whose controls are named
 * 1A–1E and 2A–2E) by filling AuroraComm.TX_DataBuffer, calling SendAuroraMessage and reading
 * AuroraComm.RX_Buffer, and finally re-enables the form. The same AuroraComm buffers are reused
 * for every request, so each reply is read before the next iteration overwrites the request bytes.
 * The three grid handlers share one rule: column 2 of gridPars holds the mark, and column 1 is
 * painted from it only while checkWriteMarked is checked.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using NationalInstruments.UI.WindowsForms;

using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_FuseControl : UserControl
    {
        /// <summary>
        /// Fills the string-settings panel for all ten channels in four passes over the unit: a
        /// switch pass, a current-check pass, a pass that prints weights and a pass that prints
        /// tolerances. Each pass sleeps 50 ms before every request, so the method spends at least 4
        /// × 10 × 50 ms = 2 s in sleeps alone on the calling thread, plus the exchange time. A
        /// channel whose send does not return COMM_OK, or whose reply starts with a non-zero byte,
        /// is skipped, so its controls keep whatever state they had before the call.
        /// </summary>
        private void RefreshStringCurrentSettings()
        {
            // The wait only happens when the monitoring thread object exists. If it is null, the
            // method goes straight on to the requests.
            if (RefreshMonitoring_Thread != null)
            {
                // Spins until the thread reports Stopped, so the requests below are not started
                // while that thread is still running.
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
                {
                    // Application.DoEvents keeps the window painting and processing messages
                    // during the spin, so the UI does not freeze while it waits.
                    Application.DoEvents();
                }
            }

            // The whole parent form is disabled for the duration of the refresh and is switched
            // back on after the last pass.
            this.ParentForm.Enabled = false;

            bool SwitchState_Bool;  // Attiva/disattiva visibilit?
            // Holds the float decoded from each reply. The switch and current-check passes only
            // test whether it is zero or negative, while the weight and tolerance passes print it.
            float MeasuredValue_Float;

            //---------------------------------------------------
            // AREA  STATO SWITCH STRINGHE
            //---------------------------------------------------
            for (int Conta = 0; Conta < 10; Conta++)    // 15
            {
                // Pause before each request; ten iterations hold the calling thread for at least
                // 500 ms in this pass alone.
                Thread.Sleep(50);

                // comando continuo
                AuroraComm.TX_DataBuffer[0] = 0x03;
                // Conta 0 to 9 gives request bytes 0x40 to 0x49, one per channel. Byte 0 stays
                // 0x03 in every pass of this method.
                AuroraComm.TX_DataBuffer[1] = (byte)(0x40 + Conta);
                // The unit address is taken from the selected unit's row and cast to byte. Only a
                // COMM_OK result lets the reply be read. Any other state leaves this channel's
                // controls untouched, including their visibility from an earlier refresh.
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    // comando complesso conpleto
                    if (AuroraComm.RX_Buffer[0] == 0)
                    {
                        // Starts false so that a zero reading leaves the switch off. Only a
                        // non-zero reading turns it on.
                        SwitchState_Bool = false;   // Inizializzo spegnimento indicatore stato

                        // Decodes the reply from RX_Buffer starting at offset 2. The value is read
                        // for every channel and handed to exactly one case below by Conta.
                        MeasuredValue_Float = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);

                        // Conta selects the channel's controls. Cases 0–4 map to 1A–1E and cases
                        // 5–9 to 2A–2E, and every case applies the same two-step rule: the switch
                        // value first, then visibility.
                        switch (Conta)
                        {
                            case 0:
                                // Worked cases: a reading of 2.5 gives Value true with all five
                                // controls visible. A reading of 0 gives Value false with the
                                // controls visible. A reading of -1 gives Value true, since it is
                                // non-zero, but the next step hides the controls.
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                // Value must be assigned before SwitchState_Bool is reset on the
                                // next line, because the same variable is reused with a second
                                // meaning.
                                switchStringCheck_1A.Value = SwitchState_Bool;  // Stato attuale Switch memorizzato nello strumento

                                // From here on SwitchState_Bool means visibility. Moving this
                                // reset above the Value assignment would turn every switch on.
                                SwitchState_Bool = true;    // Attiva visibilit? indicatore stato
                                // Only a strictly negative reading hides the group. Zero and
                                // positive readings both leave it shown at this stage.
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)

                                // Enable visibility
                                switchStringCheck_1A.Visible = SwitchState_Bool;
                                labelStringCheck_1A.Visible = SwitchState_Bool;
                                // The panel's visibility set here is provisional. After the loop
                                // it is narrowed again by the switch value.
                                panel1A.Visible = SwitchState_Bool;
                                labelSwitchON_1A.Visible = SwitchState_Bool;
                                labelSwitchOFF_1A.Visible = SwitchState_Bool;
                                break;

                            // Same rule as case 0, applied to the 1B controls.
                            case 1:
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                switchStringCheck_1B.Value = SwitchState_Bool;  // Stato attuale Switch memorizzato nello strumento

                                SwitchState_Bool = true;    // Attiva visibilit? indicatore stato
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)

                                // Enable visibility
                                switchStringCheck_1B.Visible = SwitchState_Bool;
                                labelStringCheck_1B.Visible = SwitchState_Bool;
                                panel1B.Visible = SwitchState_Bool;
                                labelSwitchON_1B.Visible = SwitchState_Bool;
                                labelSwitchOFF_1B.Visible = SwitchState_Bool;
                                break;

                            case 2:
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                switchStringCheck_1C.Value = SwitchState_Bool;  // Stato attuale Switch memorizzato nello strumento

                                SwitchState_Bool = true;    // Attiva visibilit? indicatore stato
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)

                                // Enable visibility
                                switchStringCheck_1C.Visible = SwitchState_Bool;
                                labelStringCheck_1C.Visible = SwitchState_Bool;
                                panel1C.Visible = SwitchState_Bool;
                                labelSwitchON_1C.Visible = SwitchState_Bool;
                                labelSwitchOFF_1C.Visible = SwitchState_Bool;
                                break;

                            case 3:
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                switchStringCheck_1D.Value = SwitchState_Bool;  // Stato attuale Switch memorizzato nello strumento

                                SwitchState_Bool = true;    // Attiva visibilit? indicatore stato
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)

                                // Enable visibility
                                switchStringCheck_1D.Visible = SwitchState_Bool;
                                labelStringCheck_1D.Visible = SwitchState_Bool;
                                panel1D.Visible = SwitchState_Bool;
                                labelSwitchON_1D.Visible = SwitchState_Bool;
                                labelSwitchOFF_1D.Visible = SwitchState_Bool;
                                break;

                            case 4:
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                switchStringCheck_1E.Value = SwitchState_Bool;  // Stato attuale Switch memorizzato nello strumento

                                SwitchState_Bool = true;    // Attiva visibilit? indicatore stato
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)

                                // Enable visibility
                                switchStringCheck_1E.Visible = SwitchState_Bool;
                                labelStringCheck_1E.Visible = SwitchState_Bool;
                                panel1E.Visible = SwitchState_Bool;
                                labelSwitchON_1E.Visible = SwitchState_Bool;
                                labelSwitchOFF_1E.Visible = SwitchState_Bool;
                                break;

                            // From case 5 on, the controls belong to the second group, 2A–2E, but
                            // the rule is unchanged.
                            case 5:
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                switchStringCheck_2A.Value = SwitchState_Bool;  // Stato attuale Switch memorizzato nello strumento

                                SwitchState_Bool = true;    // Attiva visibilit? indicatore stato
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)

                                // Enable visibility
                                switchStringCheck_2A.Visible = SwitchState_Bool;
                                labelStringCheck_2A.Visible = SwitchState_Bool;
                                panel2A.Visible = SwitchState_Bool;
                                labelSwitchON_2A.Visible = SwitchState_Bool;
                                labelSwitchOFF_2A.Visible = SwitchState_Bool;
                                break;

                            case 6:
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                switchStringCheck_2B.Value = SwitchState_Bool;  // Stato attuale Switch memorizzato nello strumento

                                SwitchState_Bool = true;    // Attiva visibilit? indicatore stato
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)

                                // Enable visibility
                                switchStringCheck_2B.Visible = SwitchState_Bool;
                                labelStringCheck_2B.Visible = SwitchState_Bool;
                                panel2B.Visible = SwitchState_Bool;
                                labelSwitchON_2B.Visible = SwitchState_Bool;
                                labelSwitchOFF_2B.Visible = SwitchState_Bool;
                                break;

                            case 7:
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                switchStringCheck_2C.Value = SwitchState_Bool;  // Stato attuale Switch memorizzato nello strumento

                                SwitchState_Bool = true;    // Attiva visibilit? indicatore stato
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)

                                // Enable visibility
                                switchStringCheck_2C.Visible = SwitchState_Bool;
                                labelStringCheck_2C.Visible = SwitchState_Bool;
                                panel2C.Visible = SwitchState_Bool;
                                labelSwitchON_2C.Visible = SwitchState_Bool;
                                labelSwitchOFF_2C.Visible = SwitchState_Bool;
                                break;

                            case 8:
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                switchStringCheck_2D.Value = SwitchState_Bool;  // Stato attuale Switch memorizzato nello strumento

                                SwitchState_Bool = true;    // Attiva visibilit? indicatore stato
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)

                                // Enable visibility
                                switchStringCheck_2D.Visible = SwitchState_Bool;
                                labelStringCheck_2D.Visible = SwitchState_Bool;
                                panel2D.Visible = SwitchState_Bool;
                                labelSwitchON_2D.Visible = SwitchState_Bool;
                                labelSwitchOFF_2D.Visible = SwitchState_Bool;
                                break;

                            case 9:
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                switchStringCheck_2E.Value = SwitchState_Bool;  // Stato attuale Switch memorizzato nello strumento

                                SwitchState_Bool = true;    // Attiva visibilit? indicatore stato
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)

                                // Enable visibility
                                switchStringCheck_2E.Visible = SwitchState_Bool;
                                labelStringCheck_2E.Visible = SwitchState_Bool;
                                panel2E.Visible = SwitchState_Bool;
                                labelSwitchON_2E.Visible = SwitchState_Bool;
                                labelSwitchOFF_2E.Visible = SwitchState_Bool;
                                // Only values 0 to 9 of Conta can reach this switch, so there is
                                // no default branch to handle.
                                break;
                        }
                    }
                }
            }
            // *** Se abilitato tiene conto dello stato di abilitazione stringa su CHECK
            if (panel1A.Visible) { panel1A.Visible = switchStringCheck_1A.Value; }
            // Like the 1A line above it, each of these lines can hide a panel the loop left
            // visible when its switch is off, but never shows a hidden one. Together with the
            // loop's rules, a panel ends visible only for a positive reading: 0 hides it here, and
            // a negative reading already hid it. For a skipped channel, both the old Visible and
            // the old Value are combined. The WinForms Visible getter also reads false when a
            // parent container is not shown.
            if (panel1B.Visible) { panel1B.Visible = switchStringCheck_1B.Value; }
            if (panel1C.Visible) { panel1C.Visible = switchStringCheck_1C.Value; }
            if (panel1D.Visible) { panel1D.Visible = switchStringCheck_1D.Value; }
            if (panel1E.Visible) { panel1E.Visible = switchStringCheck_1E.Value; }
            if (panel2A.Visible) { panel2A.Visible = switchStringCheck_2A.Value; }
            if (panel2B.Visible) { panel2B.Visible = switchStringCheck_2B.Value; }
            if (panel2C.Visible) { panel2C.Visible = switchStringCheck_2C.Value; }
            if (panel2D.Visible) { panel2D.Visible = switchStringCheck_2D.Value; }
            if (panel2E.Visible) { panel2E.Visible = switchStringCheck_2E.Value; }


            //---------------------------------------------------
            // AREA  STATO SENSORE CORRENTE INGRESSI
            //---------------------------------------------------
            for (int Conta = 0; Conta < 10; Conta++)    // 15
            {
                // Second pass, with its own 50 ms spacing per channel.
                Thread.Sleep(50);

                // comando continuo
                AuroraComm.TX_DataBuffer[0] = 0x03;
                // 64 + Conta gives the same bytes as 0x40 + Conta in the first pass, 64 to 73.
                // This pass therefore sends the same request per channel and reads a fresh reply.
                AuroraComm.TX_DataBuffer[1] = (byte)(64 + Conta);
                // Same send and status check as the first pass. A failed exchange leaves this
                // channel's current-check controls as they were.
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    // comando comlesso conpleto
                    if (AuroraComm.RX_Buffer[0] == 0)
                    {
                        // Reset per channel so that a zero reading clears the check and hides that
                        // channel's tolerance controls.
                        SwitchState_Bool = false;   // Inizializzo spegnimento visibilt?

                        MeasuredValue_Float = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);

                        switch (Conta)
                        {
                            case 0:
                                // Any non-zero reading, including a negative one, sets the current
                                // check on and shows the tolerance box, its label and its Set
                                // button. For example, 0.7 and -1 both show them, while 0 hides
                                // all three.
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                switchCurrentCheck_1A.Value = SwitchState_Bool;
                                textCurrentTolerance_1A.Visible = SwitchState_Bool;
                                labelCurrentTolerance_1A.Visible = SwitchState_Bool;
                                // The Set button is shown and hidden together with the tolerance
                                // box, so a hidden tolerance cannot be submitted from this panel.
                                but1A_Set.Visible = SwitchState_Bool;
                                break;

                            case 1:
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                switchCurrentCheck_1B.Value = SwitchState_Bool;
                                textCurrentTolerance_1B.Visible = SwitchState_Bool;
                                labelCurrentTolerance_1B.Visible = SwitchState_Bool;
                                but1B_Set.Visible = SwitchState_Bool;
                                break;

                            case 2:
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                switchCurrentCheck_1C.Value = SwitchState_Bool;
                                textCurrentTolerance_1C.Visible = SwitchState_Bool;
                                labelCurrentTolerance_1C.Visible = SwitchState_Bool;
                                but1C_Set.Visible = SwitchState_Bool;
                                break;

                            case 3:
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                switchCurrentCheck_1D.Value = SwitchState_Bool;
                                textCurrentTolerance_1D.Visible = SwitchState_Bool;
                                labelCurrentTolerance_1D.Visible = SwitchState_Bool;
                                but1D_Set.Visible = SwitchState_Bool;
                                break;

                            case 4:
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                switchCurrentCheck_1E.Value = SwitchState_Bool;
                                textCurrentTolerance_1E.Visible = SwitchState_Bool;
                                labelCurrentTolerance_1E.Visible = SwitchState_Bool;
                                but1E_Set.Visible = SwitchState_Bool;
                                break;

                            case 5:
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                // Case 5 is the first channel of the second group, using the 2A
                                // controls.
                                switchCurrentCheck_2A.Value = SwitchState_Bool;
                                textCurrentTolerance_2A.Visible = SwitchState_Bool;
                                labelCurrentTolerance_2A.Visible = SwitchState_Bool;
                                but2A_Set.Visible = SwitchState_Bool;
                                break;

                            case 6:
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                switchCurrentCheck_2B.Value = SwitchState_Bool;
                                textCurrentTolerance_2B.Visible = SwitchState_Bool;
                                labelCurrentTolerance_2B.Visible = SwitchState_Bool;
                                but2B_Set.Visible = SwitchState_Bool;
                                break;

                            case 7:
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                switchCurrentCheck_2C.Value = SwitchState_Bool;
                                textCurrentTolerance_2C.Visible = SwitchState_Bool;
                                labelCurrentTolerance_2C.Visible = SwitchState_Bool;
                                but2C_Set.Visible = SwitchState_Bool;
                                break;

                            case 8:
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                switchCurrentCheck_2D.Value = SwitchState_Bool;
                                textCurrentTolerance_2D.Visible = SwitchState_Bool;
                                labelCurrentTolerance_2D.Visible = SwitchState_Bool;
                                but2D_Set.Visible = SwitchState_Bool;
                                break;

                            case 9:
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                switchCurrentCheck_2E.Value = SwitchState_Bool;
                                textCurrentTolerance_2E.Visible = SwitchState_Bool;
                                labelCurrentTolerance_2E.Visible = SwitchState_Bool;
                                but2E_Set.Visible = SwitchState_Bool;
                                break;
                        }
                    }
                }
            }
            //---------------------------------------------------
            // AREA  STATO CORRENTI INGRESSI
            //---------------------------------------------------
            for (int Conta = 0; Conta < 10; Conta++)    // 15
            {
                // Third pass. Byte 1 again runs from 0x40 to 0x49, so the value printed below
                // comes from the same request as the switch pass.
                Thread.Sleep(50);

                // comando continuo
                AuroraComm.TX_DataBuffer[0] = 0x03;
                AuroraComm.TX_DataBuffer[1] = (byte)(0x40 + Conta);
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    // comando comlesso conpleto
                    if (AuroraComm.RX_Buffer[0] == 0)
                    {
                        // No visibility is changed in this pass; the reading is only printed. A
                        // skipped channel keeps its previous text.
                        MeasuredValue_Float = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);

                        switch (Conta)
                        {
                            case 0:
                                // Format "0.000" rounds to three decimals, so 1.23456 becomes
                                // "1.235" and 0 becomes "0.000". The decimal separator follows the
                                // current culture.
                                textCurrentWeight_1A.Text = MeasuredValue_Float.ToString("0.000");
                                break;

                            case 1:
                                textCurrentWeight_1B.Text = MeasuredValue_Float.ToString("0.000");
                                break;

                            case 2:
                                textCurrentWeight_1C.Text = MeasuredValue_Float.ToString("0.000");
                                break;

                            case 3:
                                textCurrentWeight_1D.Text = MeasuredValue_Float.ToString("0.000");
                                break;

                            case 4:
                                textCurrentWeight_1E.Text = MeasuredValue_Float.ToString("0.000");
                                break;

                            case 5:
                                // Case 5 writes to the first weight box of the second group.
                                textCurrentWeight_2A.Text = MeasuredValue_Float.ToString("0.000");
                                break;

                            case 6:
                                textCurrentWeight_2B.Text = MeasuredValue_Float.ToString("0.000");
                                break;

                            case 7:
                                textCurrentWeight_2C.Text = MeasuredValue_Float.ToString("0.000");
                                break;

                            case 8:
                                textCurrentWeight_2D.Text = MeasuredValue_Float.ToString("0.000");
                                break;

                            case 9:
                                textCurrentWeight_2E.Text = MeasuredValue_Float.ToString("0.000");
                                break;
                        }
                    }
                }
            }
            //---------------------------------------------------
            // AREA  STATO CORRENTI INGRESSI
            //---------------------------------------------------
            for (int Conta = 0; Conta < 10; Conta++)    // 15
            {
                // Fourth pass, writing the tolerance text boxes that the second pass showed or
                // hid.
                Thread.Sleep(50);

                // comando continuo
                AuroraComm.TX_DataBuffer[0] = 0x03;
                // 54 + Conta gives bytes 54 to 63, a block that ends just below the 64 used by the
                // other passes of this method.
                AuroraComm.TX_DataBuffer[1] = (byte)(54 + Conta);
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    // comando comlesso conpleto
                    if (AuroraComm.RX_Buffer[0] == 0)
                    {
                        // The text is written even when the second pass hid the tolerance box, so
                        // the box already holds the value when it is next shown.
                        MeasuredValue_Float = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);

                        switch (Conta)
                        {
                            case 0:
                                // Same three-decimal, culture-dependent formatting as the weight
                                // boxes.
                                textCurrentTolerance_1A.Text = MeasuredValue_Float.ToString("0.000");
                                break;

                            case 1:
                                textCurrentTolerance_1B.Text = MeasuredValue_Float.ToString("0.000");
                                break;

                            case 2:
                                textCurrentTolerance_1C.Text = MeasuredValue_Float.ToString("0.000");
                                break;

                            case 3:
                                textCurrentTolerance_1D.Text = MeasuredValue_Float.ToString("0.000");
                                break;

                            case 4:
                                textCurrentTolerance_1E.Text = MeasuredValue_Float.ToString("0.000");
                                break;

                            case 5:
                                // Case 5 fills the 2A tolerance box.
                                textCurrentTolerance_2A.Text = MeasuredValue_Float.ToString("0.000");
                                break;

                            case 6:
                                textCurrentTolerance_2B.Text = MeasuredValue_Float.ToString("0.000");
                                break;

                            case 7:
                                textCurrentTolerance_2C.Text = MeasuredValue_Float.ToString("0.000");
                                break;

                            case 8:
                                textCurrentTolerance_2D.Text = MeasuredValue_Float.ToString("0.000");
                                break;

                            case 9:
                                textCurrentTolerance_2E.Text = MeasuredValue_Float.ToString("0.000");
                                break;
                        }
                    }
                }
            }
            // Re-enables the parent form after all four passes have run.
            this.ParentForm.Enabled = true;
        }

        /// <summary>
        /// Monitoring-tab variant: a single pass over the ten channels decides which rows of
        /// gridMeasures are shown. It follows the same wait, disable, query and re-enable order as
        /// RefreshStringCurrentSettings, but uses the reading only for its sign. Each channel owns
        /// two rows, Conta and Conta + 12, so gridMeasures must have at least 22 rows or indexing
        /// throws for channel 9.
        /// </summary>
        private void RefreshStringCurrentSettings_ForMonitoringTab()  
        {
            // Same wait for the monitoring thread to stop as the other refresh methods.
            if (RefreshMonitoring_Thread != null)
            {
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
                {
                    // DoEvents pumps messages while spinning, so the form stays responsive until
                    // the thread reports Stopped.
                    Application.DoEvents();
                }
            }

            // Disabled here and re-enabled at the end of the method.
            this.ParentForm.Enabled = false;

            bool SwitchState_Bool;  // Attiva/disattiva visibilt?
            float MeasuredValue_Float;

            //-------------------------------------------
            // AREA  STATO STRINGHE E CORRENTI INGRESSI
            //-------------------------------------------
            for (int Conta = 0; Conta < 10; Conta++)    // 15
            {
                // Ten 50 ms pauses add about 500 ms of sleep to each call.
                Thread.Sleep(50);

                // comando continuo
                AuroraComm.TX_DataBuffer[0] = 0x03;
                // Request bytes 0x40 to 0x49, the same as the switch pass of
                // RefreshStringCurrentSettings.
                AuroraComm.TX_DataBuffer[1] = (byte)(0x40 + Conta);
                // A failed exchange leaves both rows of that channel at their previous visibility.
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    // comando comlesso conpleto
                    if (AuroraComm.RX_Buffer[0] == 0)
                    {
                        // Visibility defaults to true, unlike the switch pass in
                        // RefreshStringCurrentSettings, so a zero reading still shows the rows.
                        // Only a negative reading hides them.
                        SwitchState_Bool = true;    // Attiva visibilt?

                        // The decoded value is not displayed; only its sign is tested below.
                        MeasuredValue_Float = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);

                        // The row pair is fixed per case: channel 0 controls rows 0 and 12, and
                        // channel 9 controls rows 9 and 21. Rows 10 and 11 are never touched by
                        // this method.
                        switch (Conta)
                        {
                            case 0:
                                // Example: 0 or 4.2 keeps rows 0 and 12 visible, while -1 hides
                                // both.
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                gridMeasures.Rows[0].Visible = SwitchState_Bool;
                                gridMeasures.Rows[12].Visible = SwitchState_Bool;
                                break;

                            case 1:
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                // Same rule for channel 1, rows 1 and 13.
                                gridMeasures.Rows[1].Visible = SwitchState_Bool;
                                gridMeasures.Rows[13].Visible = SwitchState_Bool;
                                break;

                            case 2:
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                gridMeasures.Rows[2].Visible = SwitchState_Bool;
                                gridMeasures.Rows[14].Visible = SwitchState_Bool;
                                break;

                            case 3:
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                gridMeasures.Rows[3].Visible = SwitchState_Bool;
                                gridMeasures.Rows[15].Visible = SwitchState_Bool;
                                break;

                            case 4:
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                gridMeasures.Rows[4].Visible = SwitchState_Bool;
                                gridMeasures.Rows[16].Visible = SwitchState_Bool;
                                break;

                            case 5:
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                // Channel 5 controls rows 5 and 17.
                                gridMeasures.Rows[5].Visible = SwitchState_Bool;
                                gridMeasures.Rows[17].Visible = SwitchState_Bool;
                                break;

                            case 6:
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                gridMeasures.Rows[6].Visible = SwitchState_Bool;
                                gridMeasures.Rows[18].Visible = SwitchState_Bool;
                                break;

                            case 7:
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                gridMeasures.Rows[7].Visible = SwitchState_Bool;
                                gridMeasures.Rows[19].Visible = SwitchState_Bool;
                                break;

                            case 8:
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                gridMeasures.Rows[8].Visible = SwitchState_Bool;
                                gridMeasures.Rows[20].Visible = SwitchState_Bool;
                                break;

                            case 9:
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                gridMeasures.Rows[9].Visible = SwitchState_Bool;
                                // Last pair: row 21 is the highest index this method uses.
                                gridMeasures.Rows[21].Visible = SwitchState_Bool;
                                break;
                        }
                    }
                }
            }
            // Re-enables the parent form after the single pass.
            this.ParentForm.Enabled = true;
        }

        /// <summary>
        /// State-tab variant: shows the autotest indicator from one parameter read, then sets one
        /// led per string and one per current check. The string pass must run before the current
        /// pass, because the current pass reads each ledState_String control's Visible to decide
        /// its own visibility. Only the string pass pauses 50 ms per channel; the current pass
        /// sends its ten requests back to back.
        /// </summary>
        private void RefreshStringCurrentSettings_ForStateTab()
        {
            // Same wait-until-Stopped guard as the other refresh methods, run before the autotest
            // read.
            if (RefreshMonitoring_Thread != null)
            {
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }

            // The form is disabled before the autotest read, so that read is covered too.
            this.ParentForm.Enabled = false;

            bool SwitchState_Bool;  // Attiva/disattiva visibilt?
            float MeasuredValue_Float;

            //-------------------------------------------
            //  Stato Autotest
            //-------------------------------------------
            AuroraComm.GetValues.GetInt16Result ReadUsiState_Int16 = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 230);
            // A failed read shows the autotest led and label, the same as a non-zero value does.
            if (ReadUsiState_Int16.CmdOk == false)
            {
                ledState_Autotest.Visible = true;
                labelState_Autotest.Visible = true;
            }
            else
            {
                // Example: CmdOk true with Int16Value 0 hides both controls. CmdOk true with 5, or
                // CmdOk false with any value, shows both.
                if (ReadUsiState_Int16.Int16Value != 0)
                {
                    ledState_Autotest.Visible = true;
                    labelState_Autotest.Visible = true;
                }
                else
                {
                    ledState_Autotest.Visible = false;
                    labelState_Autotest.Visible = false;
                }
            }

            //-------------------------------------------
            // AREA  STATO STRINGHE E CORRENTI INGRESSI
            //-------------------------------------------
            for (int Conta = 0; Conta < 10; Conta++)    // 15
            {
                // The 50 ms pauses in this loop are the only sleeps in the method, about 500 ms in
                // total.
                Thread.Sleep(50);

                // comando continuo
                AuroraComm.TX_DataBuffer[0] = 0x03;
                // Request bytes 0x40 to 0x49, the same as the first pass of the other refresh
                // methods.
                AuroraComm.TX_DataBuffer[1] = (byte)(0x40 + Conta);
                // A failed exchange leaves that channel's string led and label as they were. The
                // current pass below then reads that unchanged visibility.
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    // comando comlesso conpleto
                    if (AuroraComm.RX_Buffer[0] == 0)
                    {
                        // Starts true, so any non-zero reading, including a negative one, leaves
                        // the led enabled.
                        SwitchState_Bool = true;    // Attiva visibilt?

                        // Only the zero and sign tests below use this value.
                        MeasuredValue_Float = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);

                        switch (Conta)
                        {
                            case 0:
                                // Enabled carries the on/off state, and a zero reading disables
                                // the led. Worked cases: 3.0 gives enabled and visible; 0 gives
                                // disabled but visible; -1 gives enabled but hidden.
                                if (MeasuredValue_Float == 0) { SwitchState_Bool = false; }
                                ledState_String_1A.Enabled = SwitchState_Bool;  // Stato attuale Switch memorizzato nello strumento

                                // The variable is reused for visibility, so this reset must follow
                                // the Enabled assignment.
                                SwitchState_Bool = true;    // Attiva visibilt? indicatore stato
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                ledState_String_1A.Visible = SwitchState_Bool;     // led stato stringa
                                // The label follows the led's visibility, so they appear and
                                // disappear as a pair.
                                labelState_String_1A.Visible = SwitchState_Bool;
                                break;

                            case 1:
                                if (MeasuredValue_Float == 0) { SwitchState_Bool = false; }
                                ledState_String_1B.Enabled = SwitchState_Bool;  // Stato attuale Switch memorizzato nello strumento

                                SwitchState_Bool = true;    // Attiva visibilt? indicatore stato
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                ledState_String_1B.Visible = SwitchState_Bool;     // led stato stringa
                                labelState_String_1B.Visible = SwitchState_Bool;
                                break;

                            case 2:
                                if (MeasuredValue_Float == 0) { SwitchState_Bool = false; }
                                ledState_String_1C.Enabled = SwitchState_Bool;  // Stato attuale Switch memorizzato nello strumento

                                SwitchState_Bool = true;    // Attiva visibilt? indicatore stato
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                ledState_String_1C.Visible = SwitchState_Bool;     // led stato stringa
                                labelState_String_1C.Visible = SwitchState_Bool;
                                break;

                            case 3:
                                if (MeasuredValue_Float == 0) { SwitchState_Bool = false; }
                                ledState_String_1D.Enabled = SwitchState_Bool;  // Stato attuale Switch memorizzato nello strumento

                                SwitchState_Bool = true;    // Attiva visibilt? indicatore stato
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                ledState_String_1D.Visible = SwitchState_Bool;     // led stato stringa
                                labelState_String_1D.Visible = SwitchState_Bool;
                                break;

                            case 4:
                                if (MeasuredValue_Float == 0) { SwitchState_Bool = false; }
                                ledState_String_1E.Enabled = SwitchState_Bool;  // Stato attuale Switch memorizzato nello strumento

                                SwitchState_Bool = true;    // Attiva visibilt? indicatore stato
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                ledState_String_1E.Visible = SwitchState_Bool;     // led stato stringa
                                labelState_String_1E.Visible = SwitchState_Bool;
                                break;

                            case 5:
                                // Case 5 starts the second group of string leds, 2A–2E.
                                if (MeasuredValue_Float == 0) { SwitchState_Bool = false; }
                                ledState_String_2A.Enabled = SwitchState_Bool;  // Stato attuale Switch memorizzato nello strumento

                                SwitchState_Bool = true;    // Attiva visibilt? indicatore stato
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                ledState_String_2A.Visible = SwitchState_Bool;     // led stato stringa
                                labelState_String_2A.Visible = SwitchState_Bool;
                                break;

                            case 6:
                                if (MeasuredValue_Float == 0) { SwitchState_Bool = false; }
                                ledState_String_2B.Enabled = SwitchState_Bool;  // Stato attuale Switch memorizzato nello strumento

                                SwitchState_Bool = true;    // Attiva visibilt? indicatore stato
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                ledState_String_2B.Visible = SwitchState_Bool;     // led stato stringa
                                labelState_String_2B.Visible = SwitchState_Bool;
                                break;

                            case 7:
                                if (MeasuredValue_Float == 0) { SwitchState_Bool = false; }
                                ledState_String_2C.Enabled = SwitchState_Bool;  // Stato attuale Switch memorizzato nello strumento

                                SwitchState_Bool = true;    // Attiva visibilt? indicatore stato
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                ledState_String_2C.Visible = SwitchState_Bool;     // led stato stringa
                                labelState_String_2C.Visible = SwitchState_Bool;
                                break;

                            case 8:
                                if (MeasuredValue_Float == 0) { SwitchState_Bool = false; }
                                ledState_String_2D.Enabled = SwitchState_Bool;  // Stato attuale Switch memorizzato nello strumento

                                SwitchState_Bool = true;    // Attiva visibilt? indicatore stato
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                ledState_String_2D.Visible = SwitchState_Bool;     // led stato stringa
                                labelState_String_2D.Visible = SwitchState_Bool;
                                break;

                            case 9:
                                if (MeasuredValue_Float == 0) { SwitchState_Bool = false; }
                                ledState_String_2E.Enabled = SwitchState_Bool;  // Stato attuale Switch memorizzato nello strumento

                                SwitchState_Bool = true;    // Attiva visibilt? indicatore stato
                                if (MeasuredValue_Float < 0) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                ledState_String_2E.Visible = SwitchState_Bool;     // led stato stringa
                                // Last string channel. Its visibility is read by case 9 of the
                                // next loop.
                                labelState_String_2E.Visible = SwitchState_Bool;
                                break;
                        }
                    }
                }
            }
            //---------------------------------------------------
            // AREA  STATO CORRENTI INGRESSI
            //---------------------------------------------------
            for (int Conta = 0; Conta < 10; Conta++)    // 15
            {
                // comando continuo
                AuroraComm.TX_DataBuffer[0] = 0x03;
                // 64 + Conta gives the same bytes as the string pass, 64 to 73, sent here without
                // the 50 ms pause.
                AuroraComm.TX_DataBuffer[1] = (byte)(64 + Conta);
                // A failed exchange leaves that channel's current led unchanged, even if its
                // string led was updated in the previous loop.
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    // comando comlesso conpleto
                    if (AuroraComm.RX_Buffer[0] == 0)
                    {
                        // Starts false, so only a non-zero reading enables the current led.
                        SwitchState_Bool = false;   // Inizializzo spegnimento visibilt?

                        // The value is used only for the zero test that drives Enabled.
                        MeasuredValue_Float = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);

                        switch (Conta)
                        {
                            case 0:
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                // Zero disables the current led, and any other value, including a
                                // negative one, enables it.
                                ledState_Current_1A.Enabled = SwitchState_Bool;    // abilito stato indicatore tolleranza ingresso
                                SwitchState_Bool = true;    // Attiva visibilt? indicatore stato
                                // Visibility is copied from the string led of the same channel set
                                // in the previous loop. A hidden string led hides the current led
                                // and label whatever the reading. The WinForms Visible getter also
                                // returns false when a parent container is not shown, so this test
                                // depends on the led's container being displayed.
                                if (ledState_String_1A.Visible == false) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                ledState_Current_1A.Visible = SwitchState_Bool;   // abilito visibilt? indicatore tolleranza ingresso
                                // The label follows the current led, so both share the string
                                // led's visibility.
                                labelState_Current_1A.Visible = SwitchState_Bool;
                                break;

                            case 1:
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                ledState_Current_1B.Enabled = SwitchState_Bool;    // abilito stato indicatore tolleranza ingresso
                                SwitchState_Bool = true;    // Attiva visibilt? indicatore stato
                                if (ledState_String_1B.Visible == false) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                ledState_Current_1B.Visible = SwitchState_Bool;   // abilito visibilt? indicatore tolleranza ingresso
                                labelState_Current_1B.Visible = SwitchState_Bool;
                                break;

                            case 2:
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                ledState_Current_1C.Enabled = SwitchState_Bool;    // abilito stato indicatore tolleranza ingresso
                                SwitchState_Bool = true;    // Attiva visibilt? indicatore stato
                                if (ledState_String_1C.Visible == false) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                ledState_Current_1C.Visible = SwitchState_Bool;   // abilito visibilt? indicatore tolleranza ingresso
                                labelState_Current_1C.Visible = SwitchState_Bool;
                                break;

                            case 3:
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                ledState_Current_1D.Enabled = SwitchState_Bool;    // abilito stato indicatore tolleranza ingresso
                                SwitchState_Bool = true;    // Attiva visibilt? indicatore stato
                                if (ledState_String_1D.Visible == false) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                ledState_Current_1D.Visible = SwitchState_Bool;   // abilito visibilt? indicatore tolleranza ingresso
                                labelState_Current_1D.Visible = SwitchState_Bool;
                                break;

                            case 4:
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                ledState_Current_1E.Enabled = SwitchState_Bool;    // abilito stato indicatore tolleranza ingresso
                                SwitchState_Bool = true;    // Attiva visibilt? indicatore stato
                                if (ledState_String_1E.Visible == false) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                ledState_Current_1E.Visible = SwitchState_Bool;   // abilito visibilt? indicatore tolleranza ingresso
                                labelState_Current_1E.Visible = SwitchState_Bool;
                                break;

                            case 5:
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                // Case 5 pairs ledState_Current_2A with ledState_String_2A; every
                                // case reads the string led of its own channel.
                                ledState_Current_2A.Enabled = SwitchState_Bool;    // abilito stato indicatore tolleranza ingresso
                                SwitchState_Bool = true;    // Attiva visibilt? indicatore stato
                                if (ledState_String_2A.Visible == false) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                ledState_Current_2A.Visible = SwitchState_Bool;   // abilito visibilt? indicatore tolleranza ingresso
                                labelState_Current_2A.Visible = SwitchState_Bool;
                                break;

                            case 6:
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                ledState_Current_2B.Enabled = SwitchState_Bool;    // abilito stato indicatore tolleranza ingresso
                                SwitchState_Bool = true;    // Attiva visibilt? indicatore stato
                                if (ledState_String_2B.Visible == false) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                ledState_Current_2B.Visible = SwitchState_Bool;   // abilito visibilt? indicatore tolleranza ingresso
                                labelState_Current_2B.Visible = SwitchState_Bool;
                                break;

                            case 7:
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                ledState_Current_2C.Enabled = SwitchState_Bool;    // abilito stato indicatore tolleranza ingresso
                                SwitchState_Bool = true;    // Attiva visibilt? indicatore stato
                                if (ledState_String_2C.Visible == false) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                ledState_Current_2C.Visible = SwitchState_Bool;   // abilito visibilt? indicatore tolleranza ingresso
                                labelState_Current_2C.Visible = SwitchState_Bool;
                                break;

                            case 8:
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                ledState_Current_2D.Enabled = SwitchState_Bool;    // abilito stato indicatore tolleranza ingresso
                                SwitchState_Bool = true;    // Attiva visibilt? indicatore stato
                                if (ledState_String_2D.Visible == false) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                ledState_Current_2D.Visible = SwitchState_Bool;   // abilito visibilt? indicatore tolleranza ingresso
                                labelState_Current_2D.Visible = SwitchState_Bool;
                                break;

                            case 9:
                                if (MeasuredValue_Float != 0) { SwitchState_Bool = true; }
                                ledState_Current_2E.Enabled = SwitchState_Bool;    // abilito stato indicatore tolleranza ingresso
                                SwitchState_Bool = true;    // Attiva visibilt? indicatore stato
                                if (ledState_String_2E.Visible == false) { SwitchState_Bool = false; }  // Spegne indicatore stato (strumento non risponde - missing cmd?)
                                // Last channel. Its visibility depends on ledState_String_2E from
                                // the string pass.
                                ledState_Current_2E.Visible = SwitchState_Bool;   // abilito visibilt? indicatore tolleranza ingresso
                                labelState_Current_2E.Visible = SwitchState_Bool;
                                break;
                        }
                    }
                }
            }
            // Re-enables the parent form after both passes and the autotest read.
            this.ParentForm.Enabled = true;
        }

        /// <summary>
        /// Toggles the write mark in column 2 of gridPars when that cell's content is clicked, then
        /// repaints column 1 of the same row. Clicks on other columns, and header clicks where
        /// RowIndex is -1, are ignored. Read-only mark cells are left unchanged and not repainted.
        /// </summary>
        private void gridPARS_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                // The cast requires column 2 to hold check-box cells. Any other cell type makes it
                // throw InvalidCastException.
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)gridPars.Rows[e.RowIndex].Cells[2];
                if (cell.ReadOnly == false)
                {
                    // The toggle is done by hand against the cell's own FalseValue and TrueValue.
                    // A value equal to FalseValue becomes TrueValue, and anything else becomes
                    // FalseValue.
                    if (cell.Value == cell.FalseValue)
                    {
                        cell.Value = cell.TrueValue;
                    }
                    else
                    {
                        cell.Value = cell.FalseValue;
                    }

                    // Colour is applied only while checkWriteMarked is checked: white means
                    // unmarked and red means marked. When the box is off, the row keeps its
                    // current colour, which checkWriteMarked_CheckedChanged sets to red for every
                    // row.
                    if (cell.Value == cell.FalseValue && checkWriteMarked.Checked) 
                    { 
                        gridPars.Rows[e.RowIndex].Cells[1].Style.BackColor = Color.White;
                        // SelectionBackColor is set along with BackColor, so the cell shows the
                        // same colour whether or not it is selected.
                        gridPars.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = Color.White;
                    }
                    else if (cell.Value == cell.TrueValue && checkWriteMarked.Checked) 
                    { 
                        // Reached only when the value now equals TrueValue. A value matching
                        // neither leaves the colour untouched.
                        gridPars.Rows[e.RowIndex].Cells[1].Style.BackColor = Color.Red;
                        gridPars.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = Color.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Repaints column 1 of every gridPars row when checkWriteMarked changes. With the box
        /// checked, each row shows its mark: white for FalseValue and red otherwise. With it
        /// unchecked, every row turns red, so marked and unmarked rows look the same.
        /// </summary>
        private void checkWriteMarked_CheckedChanged(object sender, EventArgs e)
        {
            // Runs over every row in gridPars.Rows. An empty grid leaves nothing to repaint.
            for (int Conta = 0; Conta < gridPars.Rows.Count; Conta++)
            {
                if (checkWriteMarked.Checked == true) 
                {
                    // The cast assumes column 2 of every row holds a check-box cell, as in the
                    // click handler.
                    DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)gridPars.Rows[Conta].Cells[2];
                    // Unlike the click handler, any value other than FalseValue is painted red
                    // here, not only TrueValue.
                    if (cell.Value == cell.FalseValue) 
                    {
                        gridPars.Rows[Conta].Cells[1].Style.BackColor = Color.White;
                        gridPars.Rows[Conta].Cells[1].Style.SelectionBackColor = Color.White;
                    }
                    else
                    {
                        gridPars.Rows[Conta].Cells[1].Style.BackColor = Color.Red;
                        gridPars.Rows[Conta].Cells[1].Style.SelectionBackColor = Color.Red;
                    }
                }
                else
                {
                    // Unchecked mode paints all rows red regardless of their marks.
                    gridPars.Rows[Conta].Cells[1].Style.BackColor = Color.Red;
                    gridPars.Rows[Conta].Cells[1].Style.SelectionBackColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Clears every mark in column 2 of gridPars by setting it to the cell's FalseValue. Column
        /// 1 is repainted white only while checkWriteMarked is checked. Otherwise the rows keep
        /// their colour, which in unchecked mode is the red set by checkWriteMarked_CheckedChanged.
        /// </summary>
        private void butClearWRITE_Marked_Click(object sender, EventArgs e)
        {
            for (int Conta = 0; Conta < gridPars.Rows.Count; Conta++)
            {
                // Read-only cells are cleared too, because unlike the click handler this loop does
                // not check ReadOnly.
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)gridPars.Rows[Conta].Cells[2];
                cell.Value = cell.FalseValue;

                // Mirrors the click handler's rule: repaint only while marks are being shown.
                if (checkWriteMarked.Checked == true)
                {
                    gridPars.Rows[Conta].Cells[1].Style.BackColor = Color.White;
                    gridPars.Rows[Conta].Cells[1].Style.SelectionBackColor = Color.White;
                }
            }
        }
    }
}
