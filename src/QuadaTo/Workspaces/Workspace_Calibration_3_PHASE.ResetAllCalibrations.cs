/*
 * Writes a fixed sequence of calibration words to the selected unit over the AuroraComm link when
 * the reset button is clicked. The handler first waits for the calibration-measure thread to stop,
 * halts the monitoring timer and bar, probes the unit with a grid-frequency read, and switches it
 * into service mode using its address and serial number. It then sends each word as a three-byte
 * record through the shared AuroraComm.TX_DataBuffer, checking both the send result and the first
 * reply byte after every record. The first failure shows an error and skips all later records.
 * Whether the sequence finishes or stops early, service mode is turned off, monitoring restarts
 * and the main form is re-enabled.
 */
using System;
using System.Windows.Forms;

using QuadaTo;
using QuadaTo.UtilityClasses.LabelTranslation;

using System.Threading;


using System.Diagnostics;

using RenviLin.Aurora;

using AuroraSettings = QuadaTo.UnitSettings.AuroraSettings;

using ClosedXML.Excel;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_3_PHASE : UserControl
    {
        /// <summary>
        /// Click handler that does all of the work in one pass on the UI thread. Every device call
        /// reads UnitSelection.UnitRow["Address"] again, and the service-mode calls also read
        /// UnitRow["SN"], so the selected row must stay the same from start to end. The steps run
        /// in this order: block input and wait for the worker thread, stop monitoring, probe, enter
        /// service mode, write the records, leave service mode, then restart monitoring. Any failed
        /// write jumps straight to the service-mode exit.
        /// </summary>
        private void butResetAllCalibrations_Click(object sender, EventArgs e)
        {
            // Disables the main form first, so the user cannot reach its controls while the wait
            // loop below pumps messages with Application.DoEvents. This matters because pumped
            // messages could otherwise start a second reset or other actions during the wait.
            MainForm.Enabled = false;

            // The try block wraps only the wait for the worker thread. The empty catch swallows
            // any exception raised while reading the thread state or pumping messages, and the
            // handler then carries on as if the wait had finished.
            try
            {
                // A null thread reference means there is nothing to wait for, and the reset goes
                // ahead at once.
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    // Busy-waits until the thread reports exactly ThreadState.Stopped. The
                    // comparison is an equality test on the whole state value, not a flag test, so
                    // the loop only ends when the state equals Stopped.
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        // Pumps pending window messages on each pass, so the UI keeps repainting
                        // while the worker thread finishes. The disabled main form keeps this
                        // pumping from taking clicks on its controls.
                        Application.DoEvents();
                    }
                }
            }
            catch
            {
            }



            // Stops the periodic calibration monitoring and its bar before any device traffic.
            // Monitoring stays stopped until the end of the handler, so it does not run at the
            // same time as the writes below, which use the shared AuroraComm buffers.
            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();


            // Records whether the unit answered the grid-frequency probe below. It stays false if
            // either the transport result or the reply status byte is not COMM_OK, and it later
            // decides whether the PUT_TO_WORK_CONFIRMATION records are sent.
            bool IsUnitOnRow = false;
            // Requests the GRID_FREQUENCY float value from the unit at the selected address. The
            // value itself is never read here; only the call's status matters, through
            // AuroraComm.CommResult and the first byte of AuroraComm.RX_Buffer.
            AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"],
                                                       (byte)AuroraSettings.DecimalNumbers.GRID_FREQUENCY,
                                                       (byte)AuroraSettings.DecimalVariablesAliasAddresses.GRID_FREQUENCY,
                                                       (byte)0, 1);
            // Both checks must pass: CommResult must equal COMM_OK, and the first reply byte must
            // equal the numeric value of COMM_OK cast to byte. For example, a reply that arrives
            // but carries a different status byte still leaves IsUnitOnRow false.
            if ((AuroraComm.CommResult == RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
            {
                IsUnitOnRow = true;
            }


            // Switches the unit into service mode before any calibration record is written,
            // passing the row's address and its "SN" string. The matching call with false near the
            // end runs on both the success path and the break path.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // Word written to the gain-style registers. Split by the lines below, 16384 gives a
            // high byte of 16384 >> 8 = 64 (0x40) and a low byte of (byte)16384 = 0, so the record
            // is [index, 0x40, 0x00]. The same variable is reused for the IBOOST value 0x2000
            // further down and is set back to 16384 afterwards.
            short word_0x4000_hex = 16384; //0x4000
            // Word written to the offset-style registers. Both its high byte (0 >> 8) and its low
            // byte are 0, so every record built from it is [index, 0x00, 0x00].
            short word_0x0000_hex = 0; //0x0000

            // Single-pass do/while(false) block. Each failure branch ends with break, which leaves
            // the block at once and skips every later record, the one-second wait,
            // RefreshCalibrationSettings and the success message. Control then resumes at the
            // service-mode exit. The block is never repeated.
            do
            {
                //VREF
                AuroraComm.TX_DataBuffer[0] = (byte)AuroraSettings.DecimalVariables3.CONF_VREF;
                // Bytes 1 and 2 hold the word big-endian: the high byte goes first and the low
                // byte second. Byte 0, set just above, picks the target variable. The same
                // three-byte layout is used for every record in this block.
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x4000_hex >> 8);
                // The cast to byte keeps only the low 8 bits of the short. For 0x4000 that is 0,
                // and for 0x2000 it is also 0.
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x4000_hex;
                // Sends the three-byte record to the selected address with VAR_WRITING_GRID_TIED,
                // passing true and 3 as in every other write here. The || short-circuits, so
                // RX_Buffer[0] is checked only after SendAuroraMessage returns COMM_OK. A record
                // counts as failed if either the send result or the reply status byte is not
                // COMM_OK.
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    // On failure, shows the translated CommunicationError text under a translated
                    // Error caption. The break then abandons the whole sequence, so records that
                    // were already sent keep their new values and later ones are not sent.
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }
                // The VREF offset record follows its gain record and receives the zero word. Each
                // gain/offset pair is written gain first, because TX_DataBuffer is overwritten for
                // every record and each record is sent and checked before the next one is built.
                AuroraComm.TX_DataBuffer[0] = (byte)AuroraSettings.DecimalVariables3.CONF_VREF_OFS;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x0000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x0000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }

                //VDCfeedBACK
                AuroraComm.TX_DataBuffer[0] = (byte)AuroraSettings.DecimalVariables3.CONF_VOUT;
                // Rebuilds the buffer for CONF_VOUT with the 0x4000 word, [index, 0x40, 0x00].
                // None of the earlier bytes are reused, because all three positions are written
                // again before each send.
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x4000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x4000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }
                // CONF_VOUT_OFS gets the zero word, which completes the VOUT pair. The failure
                // check below works the same way as for every other record.
                AuroraComm.TX_DataBuffer[0] = (byte)AuroraSettings.DecimalVariables3.CONF_VOUT_OFS;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x0000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x0000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }

                // From here on, several records address their variable by a raw numeric index
                // instead of a named enum member. Indexes 147 and 149 receive the 0x4000 word, and
                // 148 and 150 receive zero, in that alternating order.
                AuroraComm.TX_DataBuffer[0] = 147;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x4000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x4000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }
                // Index 148 gets [148, 0x00, 0x00]. A failure here leaves 147 already written with
                // 0x4000.
                AuroraComm.TX_DataBuffer[0] = 148;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x0000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x0000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }
                // Index 149 receives the 0x4000 word. This is the third record in the 147–150 run,
                // which alternates gain and zero.
                AuroraComm.TX_DataBuffer[0] = 149;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x4000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x4000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }
                // Index 150 receives zero and closes the 147–150 run. If it fails, the three
                // earlier indexes in the run keep their new values.
                AuroraComm.TX_DataBuffer[0] = 150;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x0000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x0000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }

                // This group does not alternate: indexes 29 and 131 both receive the 0x4000 word
                // first, and then 40 and 132 both receive zero. Keep this order when changing the
                // group, because any failure stops the sequence at that point.
                AuroraComm.TX_DataBuffer[0] = 29;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x4000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x4000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }
                // Index 131 gets the 0x4000 word straight after index 29.
                AuroraComm.TX_DataBuffer[0] = 131;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x4000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x4000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }
                // Index 40 gets the zero word. The zero writes of this group start here.
                AuroraComm.TX_DataBuffer[0] = 40;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x0000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x0000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }
                // Index 132 gets the zero word, which ends the 29/131/40/132 group.
                AuroraComm.TX_DataBuffer[0] = 132;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x0000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x0000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }

                // Same layout as the previous group: indexes 45 and 141 receive 0x4000, then 46
                // and 142 receive zero.
                AuroraComm.TX_DataBuffer[0] = 45;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x4000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x4000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }
                // Index 141 receives the 0x4000 word right after index 45.
                AuroraComm.TX_DataBuffer[0] = 141;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x4000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x4000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }
                // Index 46 receives zero. Both gain records of this group were accepted before
                // this point.
                AuroraComm.TX_DataBuffer[0] = 46;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x0000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x0000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }
                // Index 142 receives zero, which ends the 45/141/46/142 group.
                AuroraComm.TX_DataBuffer[0] = 142;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x0000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x0000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }

                // Third group with the same shape: indexes 47 and 143 receive 0x4000, then 48 and
                // 144 receive zero.
                AuroraComm.TX_DataBuffer[0] = 47;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x4000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x4000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }
                // Index 143 receives the 0x4000 word.
                AuroraComm.TX_DataBuffer[0] = 143;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x4000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x4000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }
                // Index 48 receives the zero word.
                AuroraComm.TX_DataBuffer[0] = 48;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x0000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x0000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }
                // Index 144 receives the zero word, which ends the 47/143/48/144 group.
                AuroraComm.TX_DataBuffer[0] = 144;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x0000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x0000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }


                // The variable temporarily holds 8192 (0x2000), so the next record's bytes become
                // a high byte of 8192 >> 8 = 32 (0x20) and a low byte of 0. Only CONF_IBOOST gets
                // this value; the variable is set back to 16384 before the next gain record.
                word_0x4000_hex = 8192; //0x2000
                //IBOOST
                AuroraComm.TX_DataBuffer[0] = (byte)AuroraSettings.DecimalVariables3.CONF_IBOOST;
                // High byte of 0x2000 is 0x20, so this record is [CONF_IBOOST, 0x20, 0x00], not
                // the 0x40 used elsewhere.
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x4000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x4000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }
                // CONF_IBOOST_OFS receives the usual zero word. The zero variable is never
                // changed, so this record is the same as every other offset record.
                AuroraComm.TX_DataBuffer[0] = (byte)AuroraSettings.DecimalVariables3.CONF_IBOOST_OFS;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x0000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x0000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }


                // Restores the 16384 (0x4000) value after the IBOOST write. Without this line,
                // indexes 53, 55, 57, 59 and 145 would be sent 0x2000 instead.
                word_0x4000_hex = 16384; //0x4000
                // Indexes 53/54, 55/56 and 57/58 are written as alternating pairs, with the odd
                // index receiving 0x4000 and the even index receiving zero.
                AuroraComm.TX_DataBuffer[0] = 53;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x4000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x4000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }
                // Index 54 receives the zero word and completes the 53/54 pair.
                AuroraComm.TX_DataBuffer[0] = 54;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x0000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x0000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }

                // Index 55 receives the 0x4000 word, which starts the second pair of this run.
                AuroraComm.TX_DataBuffer[0] = 55;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x4000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x4000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }
                // Index 56 receives zero.
                AuroraComm.TX_DataBuffer[0] = 56;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x0000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x0000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }

                // Index 57 receives the 0x4000 word, which starts the last pair of this run.
                AuroraComm.TX_DataBuffer[0] = 57;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x4000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x4000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }
                // Index 58 receives zero. If it fails, the run ends with 53 through 57 already
                // written.
                AuroraComm.TX_DataBuffer[0] = 58;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x0000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x0000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }

                // Indexes 69, 70 and 71 are cleared by setting bytes 1 and 2 to literal zeros
                // instead of going through word_0x0000_hex. The records sent are the same, [index,
                // 0, 0].
                AuroraComm.TX_DataBuffer[0] = 69;
                AuroraComm.TX_DataBuffer[1] = 0;
                AuroraComm.TX_DataBuffer[2] = 0;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }
                // Index 70 receives [70, 0, 0].
                AuroraComm.TX_DataBuffer[0] = 70;
                AuroraComm.TX_DataBuffer[1] = 0;
                AuroraComm.TX_DataBuffer[2] = 0;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }
                // Index 71 receives [71, 0, 0], the last of the three literal-zero records.
                AuroraComm.TX_DataBuffer[0] = 71;
                AuroraComm.TX_DataBuffer[1] = 0;
                AuroraComm.TX_DataBuffer[2] = 0;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }

                // This block runs only when the grid-frequency probe earlier did not get a COMM_OK
                // transport result and a COMM_OK status byte. When the probe succeeded, these
                // three records are skipped entirely.
                if (!IsUnitOnRow)
                {
                    //POWER ON
                    AuroraComm.TX_DataBuffer[0] = (byte)AuroraSettings.FloatVariables.PUT_TO_WORK_CONFIRMATION_POWER;
                    // The variable index is taken from the FloatVariables enum but sent with the
                    // same grid-tied variable-write command and a zero word. The break inside this
                    // if still targets the enclosing do block, so a failure here also ends the
                    // sequence.
                    AuroraComm.TX_DataBuffer[1] = 0;
                    AuroraComm.TX_DataBuffer[2] = 0;
                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                                AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                                AuroraComm.TX_DataBuffer,
                                                                true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                    {
                        MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                    }
                    // PUT_TO_WORK_CONFIRMATION_IAC receives a zero word, using the same record
                    // layout and failure check.
                    AuroraComm.TX_DataBuffer[0] = (byte)AuroraSettings.FloatVariables.PUT_TO_WORK_CONFIRMATION_IAC;
                    AuroraComm.TX_DataBuffer[1] = 0;
                    AuroraComm.TX_DataBuffer[2] = 0;
                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                                AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                                AuroraComm.TX_DataBuffer,
                                                                true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                    {
                        MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                    }
                    // PUT_TO_WORK_CONFIRMATION_ILEAK receives a zero word. This is the last record
                    // that depends on the probe result.
                    AuroraComm.TX_DataBuffer[0] = (byte)AuroraSettings.FloatVariables.PUT_TO_WORK_CONFIRMATION_ILEAK;
                    AuroraComm.TX_DataBuffer[1] = 0;
                    AuroraComm.TX_DataBuffer[2] = 0;
                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                                AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                                AuroraComm.TX_DataBuffer,
                                                                true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                    {
                        MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                    }
                }


                // The variable already holds 16384 from the earlier restore, so the bytes for the
                // next records are 0x40 and 0x00 either way. Indexes 59 and 145 receive this word,
                // and 60 and 146 receive zero.
                word_0x4000_hex = 16384; //0x4000
                // Index 59 gets [59, 0x40, 0x00]. These four records run after the probe-dependent
                // block, so they are sent whether or not that block ran.
                AuroraComm.TX_DataBuffer[0] = 59;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x4000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x4000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }
                // Index 145 receives the 0x4000 word right after index 59.
                AuroraComm.TX_DataBuffer[0] = 145;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x4000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x4000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }
                // Index 60 receives the zero word.
                AuroraComm.TX_DataBuffer[0] = 60;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x0000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x0000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }
                // Index 146 receives zero. This is the last calibration record; reaching the lines
                // after it means every send and reply check passed.
                AuroraComm.TX_DataBuffer[0] = 146;
                AuroraComm.TX_DataBuffer[1] = (byte)(word_0x0000_hex >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)word_0x0000_hex;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                                                            AuroraComm.TX_DataBuffer,
                                                            true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }


                // Blocks the UI thread for one second after the last accepted record, with no
                // message pumping, before RefreshCalibrationSettings runs. The main form is still
                // disabled during the wait.
                Thread.Sleep(1000);
                // Runs only on the success path and while the unit is still in service mode, since
                // the service-mode exit comes after the do block.
                RefreshCalibrationSettings();
                // Success notice with an Asterisk icon. It is shown only when no record failed,
                // because any break skips it.
                MessageBox.Show(TranslateLabel.GetStringFromName("AllCalibrationsAreSetToDefaultValues"), TranslateLabel.GetStringFromName("OK"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            } while (false);


            // Takes the unit out of service mode with the same address and SN used to enter it.
            // This line is reached both after a full run and after a break, so a failed write does
            // not leave the unit in service mode through the normal flow.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            // Restarts the calibration monitoring timer and bar that were stopped before the
            // probe. This happens only after service mode has been turned off.
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();

            // Re-enables the main form as the last step, ending the input block set at the start
            // of the handler.
            MainForm.Enabled = true;
        }
    }
}
