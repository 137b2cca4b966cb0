/*
 * Event handlers that read and change anti-islanding settings on the inverters listed for the
 * first rack, over the AuroraComm serial link. Each read puts a variable number in
 * TX_DataBuffer[0] and sends it with MCU_VARS_NUM. The reply's 16-bit value sits big-endian in
 * RX_Buffer[2..3], and RX_Buffer[0] must be 0. Writes put the variable number and the new value's
 * high and low bytes in TX_DataBuffer[0..2] and send command 55. The unit is put into service mode
 * before the write and taken out after it succeeds. TX_DataBuffer and RX_Buffer are shared by
 * every call, so each reply is decoded before the next send. The switch handlers finish by calling
 * Setup_RefreshAcSide_AntiIslanding, which redraws the controls from the units.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data.OleDb;
using System.Data;
using RenviLin.Aurora;
using WaitForm = RenviLin.Aurora.AuroraLog.WaitForm;

using NationalInstruments.UI.WindowsForms;
using WSMBS;


namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        #region Setup Functions
        #region AC Side


        /// <summary>
        /// Turns the angle typed in textAntiIslanding_MaxDeg into the time value stored in variable
        /// 0x41 on the selected unit, using variable 0xca as the divisor. It writes that value and
        /// then reads it back to show the angle the unit actually holds.
        /// </summary>
        private void button_setDEG_Click(object sender, EventArgs e)
        {
            // Answering No refreshes the controls so the edited boxes show the unit's stored
            // values again.
            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
            {
                Setup_RefreshAcSide_AntiIslanding();
                return;
            }
            // If reading 0xca fails, an error is shown and nothing is written.
            Single fact = 0;
            // Only byte 0 is set for a read request; it selects the variable to fetch.
            AuroraComm.TX_DataBuffer[0] = 0xca;
            // A read counts as good only when the link reports COMM_OK and the reply's status byte
            // RX_Buffer[0] is 0.
            if (AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                Int16 Value;
                // The value is assembled big-endian, high byte first: RX_Buffer[2]=0x01 and
                // RX_Buffer[3]=0xF4 give 0x01F4 = 500.
                Value = AuroraComm.RX_Buffer[2];
                Value <<= 8;
                Value |= AuroraComm.RX_Buffer[3];
                // The raw number is scaled by GetRealVarFromConv, and the scaling depends on the
                // unit's TypeChar, so the same raw value can give a different fact on another
                // model.
                fact = GetRealVarFromConv(0xca, Value, (Byte)UnitSelection.UnitRow["TypeChar"]);
            }
            else
            {
                MessageBox.Show("Reading parameters error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Worked example: 2 degrees with fact 50 gives 2 / 50 / 360 × 1,000,000 ≈ 111.1, which
            // the "0" format rounds to "111".
            textAntiIslanding_MaxDeltaT.Text = ((float.Parse(textAntiIslanding_MaxDeg.Text) / fact / 360) * 1000000).ToString("0");
            var objSEtVAr = new List<VarTextBox_Object>();
            // The value is clamped to 115–500 after rounding. 111 from the example above is below
            // 115, so both boxes are overwritten with 115 and 2 degrees.
            if (Convert.ToInt32(textAntiIslanding_MaxDeltaT.Text) < 115)
            {
                textAntiIslanding_MaxDeltaT.Text = "115";
                textAntiIslanding_MaxDeg.Text = "2";
            }
            // Example: 10 degrees with fact 50 gives about 555.6, which is clamped to 500.
            if (Convert.ToInt32(textAntiIslanding_MaxDeltaT.Text) > 500)
            {
                textAntiIslanding_MaxDeltaT.Text = "500";
                // The degree box is then set to 9 when fact is strictly between 49 and 52. In
                // every other case it is set to 11.
                if (fact > 49 && fact < 52)
                {
                    textAntiIslanding_MaxDeg.Text = "9";
                }
                else
                {
                    textAntiIslanding_MaxDeg.Text = "11";
                }
            }

            // One entry links the input box to variable 0x41 and names the box that shows the
            // value read back, with no decimals.
            objSEtVAr.Add(new VarTextBox_Object());
            objSEtVAr[objSEtVAr.Count - 1].InputBox = textAntiIslanding_MaxDeltaT;
            objSEtVAr[objSEtVAr.Count - 1].Var_Object.VarNum = 0x41;
            objSEtVAr[objSEtVAr.Count - 1].OutputBox = textAntiIslanding_MaxDeltaT_Read;
            objSEtVAr[objSEtVAr.Count - 1].OutputboxFormatStr = "0";
            // SetVarFromTextBox_Multiple takes the entries as a ref array, so the list is copied
            // into one.
            var Groups = objSEtVAr.ToArray();

            WaitForm.DisplayWaitPanel(0, 1, 0, "Writing AI Passive par...");
            Application.DoEvents();
            // The write follows the same rules as the other setup writes. The parameter-mode
            // switch widens it to the other units, and the restrict checkbox limits it to the same
            // model.
            SetVarFromTextBox_Multiple(ref Groups, true, switchSetup_ParsMode.Value, checkSetup_RestrictSetupOnlyToSameModels.Checked, false);

            // Variable 0x41 is read back after the write so the angle shown comes from the unit
            // and not from the box that was typed in.
            AuroraComm.TX_DataBuffer[0] = 0x41;
            if (AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                Int16 Value;
                Value = AuroraComm.RX_Buffer[2];
                Value <<= 8;
                Value |= AuroraComm.RX_Buffer[3];
                Single xx;
                Single yy;

                xx = GetRealVarFromConv(0x41, Value, (Byte)UnitSelection.UnitRow["TypeChar"]);
                // This is the inverse of the formula above: 115 / 1,000,000 × 50 × 360 = 2.07,
                // shown as "2".
                yy = (xx / 1000000) * fact * 360;
                textAntiIslanding_MaxDeg_Read.Text = yy.ToString("0");
            }

            // The wait panel was opened with a range of 0 to 1, so setting 1 fills the bar before
            // it is hidden.
            WaitForm.SetProgressBar(1);
            Application.DoEvents();
            WaitForm.Hide();
        }

        /// <summary>
        /// Sets or clears bit 0x01 of variable 5 on each chosen inverter to match switchAI_Passive,
        /// without changing the other bits of that variable.
        /// </summary>
        private void switchAI_Passive_Click(object sender, EventArgs e)
        {
            Int16 BitMap = 0;
            Int16 executed = 0;
            MainForm.Enabled = false;
            if (switchAI_Passive.Value)
            {
                BitMap |= 0x01;
            }

            // The inverter list is the DataTable stored in the "Inverters" column of the first
            // rack row.
            DataTable Inverters = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
            // The bar runs from 0 to the row count and is advanced to the loop index before each
            // unit, so it never quite reaches the end.
            WaitForm.DisplayWaitPanel(0, Inverters.Rows.Count, 0, "Writing AI Enable/Disable...");
            for (Int32 j = 0; j < Inverters.Rows.Count; j++)
            {
                WaitForm.SetProgressBar(j);
                // DoEvents lets the wait panel repaint between the blocking serial exchanges.
                Application.DoEvents();
                Int16 Value;
                // A unit is chosen when the parameter-mode switch is on, which selects every
                // listed unit, or when its address equals the selected unit's address.
                if (switchSetup_ParsMode.Value || (Byte)Inverters.Rows[j]["Address"] == (Byte)UnitSelection.UnitRow["Address"])
                {
                    // The unit must also have the selected unit's TypeChar, unless
                    // checkEventLog_RestrictSetupOnlyToSameModels is unchecked.
                    if ((Byte)Inverters.Rows[j]["TypeChar"] == (Byte)UnitSelection.UnitRow["TypeChar"] || !checkEventLog_RestrictSetupOnlyToSameModels.Checked)
                    {
                        executed = 0;
                        // This is a read-modify-write, so the unit's other bits are fetched first
                        // and kept.
                        AuroraComm.TX_DataBuffer[0] = 5;
                        if (AuroraComm.TXRX.SendAuroraMessage((Byte)Inverters.Rows[j]["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                        {
                            Value = AuroraComm.RX_Buffer[2];
                            Value <<= 8;
                            Value |= AuroraComm.RX_Buffer[3];

                            // Only bit 0 changes: a read of 0x1234 becomes 0x1235 when the switch
                            // is on, and stays 0x1234 when it is off.
                            if ((BitMap & 0x01) == 0x01)
                            {
                                Value |= 0x01;
                            }
                            else
                            {
                                Value &= ~0x01;

                            }
                            executed = Value;
                        }
                        else
                        {
                            // A failed read stops the whole loop, so units after this one are not
                            // touched.
                            MessageBox.Show((string)Inverters.Rows[j]["SN"] + "- Reading parameters error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                        }

                        // Service mode is set before the command-55 write and cleared only after
                        // that write succeeds.
                        AuroraComm.SetValues.UnitServiceMode((Byte)Inverters.Rows[j]["Address"], (string)Inverters.Rows[j]["SN"], true);

                        AuroraComm.TX_DataBuffer[0] = 5;
                        // The value is sent high byte first, in the same order it was read: 0x1235
                        // goes out as 0x12, 0x35.
                        AuroraComm.TX_DataBuffer[1] = (byte)(executed >> 8);
                        AuroraComm.TX_DataBuffer[2] = (byte)executed;
                        if (AuroraComm.TXRX.SendAuroraMessage((Byte)Inverters.Rows[j]["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                            AuroraComm.RX_Buffer[0] != 0)
                        {
                            MessageBox.Show((string)Inverters.Rows[j]["SN"] + "- Writing parameters error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            AuroraComm.SetValues.UnitServiceMode((Byte)Inverters.Rows[j]["Address"], (string)Inverters.Rows[j]["SN"], false);

                        }
                    }
                }
            }
            WaitForm.Hide();
            // The controls are redrawn from what the units now report, not from the switch states
            // that were clicked.
            Setup_RefreshAcSide_AntiIslanding();
            MainForm.Enabled = true;
        }

        /// <summary>
        /// Writes bit 0x100 of variable 4 from switchAI_FreqDrift, using the same unit selection,
        /// read-modify-write and service-mode steps as the passive handler.
        /// </summary>
        private void switchAI_FreqDrift_Click(object sender, EventArgs e)
        {
            Int16 BitMap = 0;
            Int16 executed = 0;
            if (switchAI_FreqDrift.Value)
            {
                BitMap |= 0x100;
            }

            DataTable Inverters = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
            WaitForm.DisplayWaitPanel(0, Inverters.Rows.Count, 0, "Writing AI Enable/Disable...");
            for (Int32 j = 0; j < Inverters.Rows.Count; j++)
            {
                WaitForm.SetProgressBar(j);
                Application.DoEvents();
                Int16 Value;
                if (switchSetup_ParsMode.Value || (Byte)Inverters.Rows[j]["Address"] == (Byte)UnitSelection.UnitRow["Address"])
                {
                    if ((Byte)Inverters.Rows[j]["TypeChar"] == (Byte)UnitSelection.UnitRow["TypeChar"] || !checkEventLog_RestrictSetupOnlyToSameModels.Checked)
                    {
                        executed = 0;
                        AuroraComm.TX_DataBuffer[0] = 4;
                        if (AuroraComm.TXRX.SendAuroraMessage((Byte)Inverters.Rows[j]["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                        {
                            Value = AuroraComm.RX_Buffer[2];
                            Value <<= 8;
                            Value |= AuroraComm.RX_Buffer[3];

                            // BitMap only ever gets 0x100 in this method, so bit 0x01 of variable
                            // 4 is always cleared here.
                            if ((BitMap & 0x01) == 0x01)
                            {
                                Value |= 0x01;
                            }
                            else
                            {
                                Value &= ~0x01;
                            }
                            // Example: a read of 0x0001 with the switch on becomes 0x0100.
                            if ((BitMap & 0x100) == 0x100)
                            {
                                Value |= 0x100;
                            }
                            else
                            {
                                Value &= ~0x100;
                            }
                            executed = Value;
                        }
                        else
                        {
                            MessageBox.Show((string)Inverters.Rows[j]["SN"] + "- Reading parameters error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                        }

                        AuroraComm.SetValues.UnitServiceMode((Byte)Inverters.Rows[j]["Address"], (string)Inverters.Rows[j]["SN"], true);

                        AuroraComm.TX_DataBuffer[0] = 4;
                        AuroraComm.TX_DataBuffer[1] = (byte)(executed >> 8);
                        AuroraComm.TX_DataBuffer[2] = (byte)executed;
                        if (AuroraComm.TXRX.SendAuroraMessage((Byte)Inverters.Rows[j]["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                            AuroraComm.RX_Buffer[0] != 0)
                        {
                            MessageBox.Show((string)Inverters.Rows[j]["SN"] + "- Writing parameters error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            AuroraComm.SetValues.UnitServiceMode((Byte)Inverters.Rows[j]["Address"], (string)Inverters.Rows[j]["SN"], false);

                        }
                    }
                }
            }
            WaitForm.Hide();
            Setup_RefreshAcSide_AntiIslanding();

            MainForm.Enabled = true;
        }

        /// <summary>
        /// Writes bit 0x01 of variable 4 from switchAI_ReacticePulse. BitMap never gets 0x100 here,
        /// so that bit is always cleared, and enabling this bit turns off the one the
        /// frequency-drift handler sets.
        /// </summary>
        private void switchAI_ReacticePulse_Click(object sender, EventArgs e)
        {
            Int16 BitMap = 0;
            Int16 executed = 0;
            if (switchAI_ReacticePulse.Value)
            {
                BitMap |= 0x01;
            }

            DataTable Inverters = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
            WaitForm.DisplayWaitPanel(0, Inverters.Rows.Count, 0, "Writing AI Enable/Disable...");
            for (Int32 j = 0; j < Inverters.Rows.Count; j++)
            {
                WaitForm.SetProgressBar(j);
                Application.DoEvents();
                Int16 Value;
                if (switchSetup_ParsMode.Value || (Byte)Inverters.Rows[j]["Address"] == (Byte)UnitSelection.UnitRow["Address"])
                {
                    if ((Byte)Inverters.Rows[j]["TypeChar"] == (Byte)UnitSelection.UnitRow["TypeChar"] || !checkEventLog_RestrictSetupOnlyToSameModels.Checked)
                    {
                        executed = 0;
                        AuroraComm.TX_DataBuffer[0] = 4;
                        if (AuroraComm.TXRX.SendAuroraMessage((Byte)Inverters.Rows[j]["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                        {
                            Value = AuroraComm.RX_Buffer[2];
                            Value <<= 8;
                            Value |= AuroraComm.RX_Buffer[3];

                            if ((BitMap & 0x01) == 0x01)
                            {
                                Value |= 0x01;
                            }
                            else
                            {
                                Value &= ~0x01;
                            }

                            if ((BitMap & 0x100) == 0x100)
                            {
                                Value |= 0x100;
                            }
                            else
                            {
                                Value &= ~0x100;
                            }
                            executed = Value;
                        }
                        else
                        {
                            MessageBox.Show((string)Inverters.Rows[j]["SN"] + "- Reading parameters error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                        }

                        AuroraComm.SetValues.UnitServiceMode((Byte)Inverters.Rows[j]["Address"], (string)Inverters.Rows[j]["SN"], true);

                        AuroraComm.TX_DataBuffer[0] = 4;
                        AuroraComm.TX_DataBuffer[1] = (byte)(executed >> 8);
                        AuroraComm.TX_DataBuffer[2] = (byte)executed;
                        if (AuroraComm.TXRX.SendAuroraMessage((Byte)Inverters.Rows[j]["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                            AuroraComm.RX_Buffer[0] != 0)
                        {
                            MessageBox.Show((string)Inverters.Rows[j]["SN"] + "- Writing parameters error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            AuroraComm.SetValues.UnitServiceMode((Byte)Inverters.Rows[j]["Address"], (string)Inverters.Rows[j]["SN"], false);
                        }
                    }
                }
            }
            WaitForm.Hide();
            Setup_RefreshAcSide_AntiIslanding();

            MainForm.Enabled = true;
        }



        /// <summary>
        /// Handles all three anti-islanding switches after a confirmation. It keeps the
        /// reactive-pulse mode apart from the other two, then writes variable 4 (bits 0x01 and
        /// 0x100) and variable 5 (bit 0x01) on each chosen unit.
        /// </summary>
        private void switchAI_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
            {
                Setup_RefreshAcSide_AntiIslanding();
                return;
            }

            // The sender is cast to a Switch and compared by reference to decide which control was
            // clicked.
            var senderr = (Switch)sender;
            Int16 BitMap = 0;
            Int16 executed = 0;

            Int16 BitMap_Passive = 0;
            Int16 executed_Passive = 0;
            // Turning passive on switches reactive pulse off. Variable 4 keeps 0x100 only if
            // frequency drift is on, and its bit 0x01 is cleared.
            if (senderr == switchAI_Passive)
            {
                if (switchAI_Passive.Value)
                {
                    BitMap_Passive |= 0x01;
                    switchAI_ReacticePulse.Value = false;
                }

                if (switchAI_FreqDrift.Value)
                {
                    BitMap |= 0x100;
                }
            }

            // Turning reactive pulse on turns the other two switches off. BitMap_Passive stays 0,
            // so bit 0x01 of variable 5 is cleared. If reactive pulse is turned off instead, both
            // bitmaps stay 0 and all three bits are cleared.
            if (senderr == switchAI_ReacticePulse)
            {
                if (switchAI_ReacticePulse.Value)
                {
                    BitMap |= 0x01;
                    switchAI_FreqDrift.Value = false;
                    switchAI_Passive.Value = false;
                }
            }

            // Turning frequency drift on switches reactive pulse off, and the passive bit follows
            // the passive switch unchanged.
            if (senderr == switchAI_FreqDrift)
            {
                if (switchAI_FreqDrift.Value)
                {
                    BitMap |= 0x100;
                    switchAI_ReacticePulse.Value = false;
                }
                if (switchAI_Passive.Value)
                {
                    BitMap_Passive |= 0x01;
                }
            }
            DataTable Inverters = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
            WaitForm.DisplayWaitPanel(0, Inverters.Rows.Count, 0, "Writing AI Enable/Disable...");
            for (Int32 j = 0; j < Inverters.Rows.Count; j++)
            {
                WaitForm.SetProgressBar(j);
                Application.DoEvents();
                Int16 Value, Value2;
                if (switchSetup_ParsMode.Value || (Byte)Inverters.Rows[j]["Address"] == (Byte)UnitSelection.UnitRow["Address"])
                {
                    // Here the model restriction comes from
                    // checkSetup_RestrictSetupOnlyToSameModels.
                    if ((Byte)Inverters.Rows[j]["TypeChar"] == (Byte)UnitSelection.UnitRow["TypeChar"] || !checkSetup_RestrictSetupOnlyToSameModels.Checked)
                    {
                        // Variable 4 and variable 5 are both read before service mode is entered,
                        // so a failed read on either stops the loop before anything is written to
                        // this unit.
                        AuroraComm.TX_DataBuffer[0] = 4;
                        if (AuroraComm.TXRX.SendAuroraMessage((Byte)Inverters.Rows[j]["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                        {
                            Value = AuroraComm.RX_Buffer[2];
                            Value <<= 8;
                            Value |= AuroraComm.RX_Buffer[3];

                            if ((BitMap & 0x01) == 0x01)
                            {
                                Value |= 0x01;
                            }
                            else
                            {
                                Value &= ~0x01;
                            }

                            if ((BitMap & 0x100) == 0x100)
                            {
                                Value |= 0x100;
                            }
                            else
                            {
                                Value &= ~0x100;
                            }
                            executed = Value;
                        }
                        else
                        {
                            MessageBox.Show((string)Inverters.Rows[j]["SN"] + "- Reading parameters error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }

                        // Variable 5 is read into Value2 separately, so the passive bit is merged
                        // into that variable's own current bits.
                        AuroraComm.TX_DataBuffer[0] = 5;
                        if (AuroraComm.TXRX.SendAuroraMessage((Byte)Inverters.Rows[j]["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                        {
                            Value2 = AuroraComm.RX_Buffer[2];
                            Value2 <<= 8;
                            Value2 |= AuroraComm.RX_Buffer[3];

                            if ((BitMap_Passive & 0x01) == 0x01)
                            {
                                Value2 |= 0x01;
                            }
                            else
                            {
                                Value2 &= ~0x01;
                            }

                            executed_Passive = Value2;
                        }
                        else
                        {
                            MessageBox.Show((string)Inverters.Rows[j]["SN"] + "- Reading parameters error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }

                        // Service mode is entered only after both reads have succeeded.
                        AuroraComm.SetValues.UnitServiceMode((Byte)Inverters.Rows[j]["Address"], (string)Inverters.Rows[j]["SN"], true);

                        AuroraComm.TX_DataBuffer[0] = 4;
                        AuroraComm.TX_DataBuffer[1] = (byte)(executed >> 8);
                        AuroraComm.TX_DataBuffer[2] = (byte)executed;
                        if (AuroraComm.TXRX.SendAuroraMessage((Byte)Inverters.Rows[j]["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                            AuroraComm.RX_Buffer[0] != 0)
                        {
                            MessageBox.Show((string)Inverters.Rows[j]["SN"] + "- Writing parameters error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // Variable 5 is written only if the variable 4 write succeeded.
                            // Service mode is cleared only when both writes succeed.
                            AuroraComm.TX_DataBuffer[0] = 5;
                            AuroraComm.TX_DataBuffer[1] = (byte)(executed_Passive >> 8);
                            AuroraComm.TX_DataBuffer[2] = (byte)executed_Passive;
                            if (AuroraComm.TXRX.SendAuroraMessage((Byte)Inverters.Rows[j]["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                                AuroraComm.RX_Buffer[0] != 0)
                            {
                                MessageBox.Show((string)Inverters.Rows[j]["SN"] + "- Writing parameters error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                AuroraComm.SetValues.UnitServiceMode((Byte)Inverters.Rows[j]["Address"], (string)Inverters.Rows[j]["SN"], false);
                            }
                        }
                    }
                }
            }
            WaitForm.Hide();
            Setup_RefreshAcSide_AntiIslanding();

            MainForm.Enabled = true;
        }
        #endregion



        #endregion
        /// <summary>
        /// Returns whether int.Parse accepts the string, catching only FormatException. For the
        /// one-character strings passed by the key handlers, only a '0'–'9' character returns true.
        /// </summary>
        public bool IsNumeric(string numero)
        {
            try
            {
                int.Parse(numero);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        #region KEyPress
        /// <summary>
        /// Setting Handled drops the keystroke, so only digits and backspace (character code 8)
        /// reach the box.
        /// </summary>
        private void textAntiIslanding_MaxDeltaT_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!IsNumeric(e.KeyChar.ToString()))
            {
                if (e.KeyChar != 8) e.Handled = true;
            }
        }

        /// <summary>
        /// The same filter applies to the degree box, so a decimal point or minus sign cannot be
        /// typed there.
        /// </summary>
        private void textAntiIslanding_MaxDeg_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!IsNumeric(e.KeyChar.ToString()))
            {
                if (e.KeyChar != 8) e.Handled = true;
            }
        }
        #endregion

        private void switch_preesistent_reactive_Click(object sender, EventArgs e)
        {
           
        }

        
    }
}
