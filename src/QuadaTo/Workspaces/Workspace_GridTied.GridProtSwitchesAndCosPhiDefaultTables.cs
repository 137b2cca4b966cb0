/*
 * Event handlers for the grid-tied workspace cover three areas: rescaling the frequency trip-time
 * fields, the grid-protection switches, and the buttons that load the default cos phi curve
 * tables. The protection switches do a read-modify-write of the 16-bit LIMIT_FLAGS variable: they
 * read it from the selected unit through the shared AuroraComm.TX_DataBuffer and RX_Buffer, change
 * one bit mask, and write it back through SetVar while the parent form is disabled. The
 * default-table buttons first wait for the matching monitoring thread to stop and then stop its
 * timer and MonitoringBar. They then send command 122 to the selected unit, or to each eligible
 * inverter in the rack table, each send bracketed by UnitServiceMode on and off. Afterwards they
 * re-read the table and restart the monitoring on every exit path.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using ClosedXML.Excel;

using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraBoot;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using System.Drawing.Printing;
using System.Diagnostics;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;


namespace QuadaTo.Workspaces
{
	public partial class Workspace_GridTied : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Switches the four frequency trip-time fields between two scales. When the switch is on,
        /// it uses format "0.000" and multiplier 0.001; when off, format "0" and multiplier 1000.
        /// It also swaps which validator pair handles the editable _CONV fields. Only the _Read
        /// fields have their text converted. For example, "1500" becomes 1500 * 0.001 = "1.500"
        /// when switched on, and switching off turns "1.500" into 1.5 * 1000 = "1500".
        /// </summary>
        private void switchTripTime_FAC_Scale_StateChanged(object sender, ActionEventArgs e)
        {
            float TEMP_FLOAT;
            string string_format = "0";
            float multiplier = 1000;

            // The switch is cast to the NationalInstruments Boolean control type to read its
            // Value; true selects the three-decimal scale.
            if (((NationalInstruments.UI.WindowsForms.Boolean)switchTripTime_FAC_Scale).Value)
            {
                string_format = "0.000";
                multiplier = (float)0.001;

                // Delegate removal matches on target and method, so a new delegate instance here
                // detaches the integer validators attached earlier. Removing one that is not
                // attached does nothing.
                textTripTime_MaxFAC_HighProt_CONV.KeyPress -= new KeyPressEventHandler(textFloat0_1_327670_KeyPress);
                textTripTime_MaxFAC_HighProt_CONV.Leave -= new EventHandler(textFloat0_1_327670_Leave);

                textTripTime_MaxFAC_LowProt_CONV.KeyPress -= new KeyPressEventHandler(textFloat0_1_327670_KeyPress);
                textTripTime_MaxFAC_LowProt_CONV.Leave -= new EventHandler(textFloat0_1_327670_Leave);

                textTripTime_MinFAC_LowProt_CONV.KeyPress -= new KeyPressEventHandler(textFloat0_1_327670_KeyPress);
                textTripTime_MinFAC_LowProt_CONV.Leave -= new EventHandler(textFloat0_1_327670_Leave);

                textTripTime_MinFAC_HighProt_CONV.KeyPress -= new KeyPressEventHandler(textFloat0_1_327670_KeyPress);
                textTripTime_MinFAC_HighProt_CONV.Leave -= new EventHandler(textFloat0_1_327670_Leave);

                // Each _CONV field now gets the three-decimal KeyPress and Leave validators in
                // place of the integer ones just removed.
                textTripTime_MaxFAC_HighProt_CONV.KeyPress += new KeyPressEventHandler(textFloat3_0D001_327D67_KeyPress);
                textTripTime_MaxFAC_HighProt_CONV.Leave += new EventHandler(textFloat3_0D001_327D67_Leave);

                textTripTime_MaxFAC_LowProt_CONV.KeyPress += new KeyPressEventHandler(textFloat3_0D001_327D67_KeyPress);
                textTripTime_MaxFAC_LowProt_CONV.Leave += new EventHandler(textFloat3_0D001_327D67_Leave);

                textTripTime_MinFAC_LowProt_CONV.KeyPress += new KeyPressEventHandler(textFloat3_0D001_327D67_KeyPress);
                textTripTime_MinFAC_LowProt_CONV.Leave += new EventHandler(textFloat3_0D001_327D67_Leave);

                textTripTime_MinFAC_HighProt_CONV.KeyPress += new KeyPressEventHandler(textFloat3_0D001_327D67_KeyPress);
                textTripTime_MinFAC_HighProt_CONV.Leave += new EventHandler(textFloat3_0D001_327D67_Leave);

            }
            else
            {
                // This is the reverse swap: the three-decimal validators come off and the integer
                // ones go back on the same four fields.
                textTripTime_MaxFAC_HighProt_CONV.KeyPress -= new KeyPressEventHandler(textFloat3_0D001_327D67_KeyPress);
                textTripTime_MaxFAC_HighProt_CONV.Leave -= new EventHandler(textFloat3_0D001_327D67_Leave);

                textTripTime_MaxFAC_LowProt_CONV.KeyPress -= new KeyPressEventHandler(textFloat3_0D001_327D67_KeyPress);
                textTripTime_MaxFAC_LowProt_CONV.Leave -= new EventHandler(textFloat3_0D001_327D67_Leave);

                textTripTime_MinFAC_LowProt_CONV.KeyPress -= new KeyPressEventHandler(textFloat3_0D001_327D67_KeyPress);
                textTripTime_MinFAC_LowProt_CONV.Leave -= new EventHandler(textFloat3_0D001_327D67_Leave);

                textTripTime_MinFAC_HighProt_CONV.KeyPress -= new KeyPressEventHandler(textFloat3_0D001_327D67_KeyPress);
                textTripTime_MinFAC_HighProt_CONV.Leave -= new EventHandler(textFloat3_0D001_327D67_Leave);

                textTripTime_MaxFAC_HighProt_CONV.KeyPress += new KeyPressEventHandler(textFloat0_1_327670_KeyPress);
                textTripTime_MaxFAC_HighProt_CONV.Leave += new EventHandler(textFloat0_1_327670_Leave);

                textTripTime_MaxFAC_LowProt_CONV.KeyPress += new KeyPressEventHandler(textFloat0_1_327670_KeyPress);
                textTripTime_MaxFAC_LowProt_CONV.Leave += new EventHandler(textFloat0_1_327670_Leave);

                textTripTime_MinFAC_LowProt_CONV.KeyPress += new KeyPressEventHandler(textFloat0_1_327670_KeyPress);
                textTripTime_MinFAC_LowProt_CONV.Leave += new EventHandler(textFloat0_1_327670_Leave);

                textTripTime_MinFAC_HighProt_CONV.KeyPress += new KeyPressEventHandler(textFloat0_1_327670_KeyPress);
                textTripTime_MinFAC_HighProt_CONV.Leave += new EventHandler(textFloat0_1_327670_Leave);
            }

            // Each field is converted in its own try block, so text that Convert.ToSingle cannot
            // parse in the current culture (for example an empty box) stays unchanged. The other
            // three fields are still rescaled.
            try
            {
                TEMP_FLOAT = Convert.ToSingle(textTripTime_MaxFAC_HighProt_CONV_Read.Text);
                TEMP_FLOAT *= multiplier;
                textTripTime_MaxFAC_HighProt_CONV_Read.Text = TEMP_FLOAT.ToString(string_format);
            }
            catch
            {
            }

            try
            {
                TEMP_FLOAT = Convert.ToSingle(textTripTime_MaxFAC_LowProt_CONV_Read.Text);
                TEMP_FLOAT *= multiplier;
                textTripTime_MaxFAC_LowProt_CONV_Read.Text = TEMP_FLOAT.ToString(string_format);
            }
            catch
            {
            }

            try
            {
                TEMP_FLOAT = Convert.ToSingle(textTripTime_MinFAC_LowProt_CONV_Read.Text);
                TEMP_FLOAT *= multiplier;
                textTripTime_MinFAC_LowProt_CONV_Read.Text = TEMP_FLOAT.ToString(string_format);
            }
            catch
            {
            }

            try
            {
                TEMP_FLOAT = Convert.ToSingle(textTripTime_MinFAC_HighProt_CONV_Read.Text);
                TEMP_FLOAT *= multiplier;
                textTripTime_MinFAC_HighProt_CONV_Read.Text = TEMP_FLOAT.ToString(string_format);
            }
            catch
            {
            }
        }

        /// <summary>
        /// One handler serves every grid-protection enable switch; it works out which switch fired
        /// by reference comparison with sender. It enables or disables that switch's input and
        /// read-back fields to match the switch, and picks the LIMIT_FLAGS bit mask that belongs to
        /// it. It then reads the current flags word from the selected unit, clears the mask bits
        /// when the switch is on or sets them when it is off, and writes the word back with SetVar.
        /// </summary>
        private void switchGridProt_Enable_Click(object sender, EventArgs e)
        {
            ushort MASK_CLEAR;
            ushort MASK_SET;
            ushort DI_STATUS_OLD;
            NationalInstruments.UI.WindowsForms.Switch TEMP_SWITCH = (NationalInstruments.UI.WindowsForms.Switch)sender;
            // The parent form stays disabled during the serial exchange, so no other control can
            // start a transfer. Every return below re-enables it.
            ParentForm.Enabled = false;

            // If sender matches none of the switches, MASK_SET stays 0 and MASK_CLEAR becomes
            // 0xFFFF. The flags word is then read and written back unchanged.
            MASK_CLEAR = 0;
            MASK_SET = 0;

            if (TEMP_SWITCH == switchMaxVAC_HighProt_Enable)
            {
                textMaxVAC_HighProt.Enabled = TEMP_SWITCH.Value;
                textTripTime_MaxVAC_HighProt.Enabled = TEMP_SWITCH.Value;
                textMaxVAC_HighProt_Read.Enabled = TEMP_SWITCH.Value;
                textTripTime_MaxVAC_HighProt_Read.Enabled = TEMP_SWITCH.Value;
                // Some masks cover two bits and others only one. 0x2020 is bits 13 and 5, while
                // the frequency switches below use single bits such as 0x0002.
                MASK_SET = 0x2020;
            }
            if (TEMP_SWITCH == switchMaxVAC_LowProt_Enable)
            {
                textMaxVAC_LowProt.Enabled = TEMP_SWITCH.Value;
                textTripTime_MaxVAC_LowProt.Enabled = TEMP_SWITCH.Value;
                textMaxVAC_LowProt_Read.Enabled = TEMP_SWITCH.Value;
                textTripTime_MaxVAC_LowProt_Read.Enabled = TEMP_SWITCH.Value;
                MASK_SET = 0x1010;
            }
            if (TEMP_SWITCH == switchMinVAC_LowProt_Enable)
            {
                textMinVAC_LowProt.Enabled = TEMP_SWITCH.Value;
                textTripTime_MinVAC_LowProt.Enabled = TEMP_SWITCH.Value;
                textMinVAC_LowProt_Read.Enabled = TEMP_SWITCH.Value;
                textTripTime_MinVAC_LowProt_Read.Enabled = TEMP_SWITCH.Value;
                MASK_SET = 0x0808;
            }
            if (TEMP_SWITCH == switchMinVAC_HighProt_Enable)
            {
                textMinVAC_HighProt.Enabled = TEMP_SWITCH.Value;
                textTripTime_MinVAC_HighProt.Enabled = TEMP_SWITCH.Value;
                textMinVAC_HighProt_Read.Enabled = TEMP_SWITCH.Value;
                textTripTime_MinVAC_HighProt_Read.Enabled = TEMP_SWITCH.Value;
                MASK_SET = 0x0404;
            }
            if (TEMP_SWITCH == switchMinVAC_HighProt_Enable1)
            {
                textMinVAC_HighProt1.Enabled = TEMP_SWITCH.Value;
                textTripTime_MinVAC_HighProt1.Enabled = TEMP_SWITCH.Value;
                textMinVAC_HighProt_Read1.Enabled = TEMP_SWITCH.Value;
                textTripTime_MinVAC_HighProt_Read1.Enabled = TEMP_SWITCH.Value;
                MASK_SET = 0x0040;
            }
            // This switch controls only the trip-time pair; it has no voltage-limit fields of its
            // own.
            if (TEMP_SWITCH == switchMinVAC_HighProt_2_Enable)
            {
                textTripTime_MinVAC_HighProt_2.Enabled = TEMP_SWITCH.Value;
                textTripTime_MinVAC_HighProt_2_Read.Enabled = TEMP_SWITCH.Value;
                MASK_SET = 0x0080;
            }
            if (TEMP_SWITCH == switchMaxFAC_HighProt_Enable)
            {
                textMaxFAC_HighProt.Enabled = TEMP_SWITCH.Value;
                textTripTime_MaxFAC_HighProt_CONV.Enabled = TEMP_SWITCH.Value;
                textMaxFAC_HighProt_Read.Enabled = TEMP_SWITCH.Value;
                textTripTime_MaxFAC_HighProt_CONV_Read.Enabled = TEMP_SWITCH.Value;
                MASK_SET = 0x0002;
            }
            if (TEMP_SWITCH == switchMaxFAC_LowProt_Enable)
            {
                textMaxFAC_LowProt.Enabled = TEMP_SWITCH.Value;
                textTripTime_MaxFAC_LowProt_CONV.Enabled = TEMP_SWITCH.Value;
                textMaxFAC_LowProt_Read.Enabled = TEMP_SWITCH.Value;
                textTripTime_MaxFAC_LowProt_CONV_Read.Enabled = TEMP_SWITCH.Value;
                MASK_SET = 0x0200;
            }
            if (TEMP_SWITCH == switchMinFAC_LowProt_Enable)
            {
                textMinFAC_LowProt.Enabled = TEMP_SWITCH.Value;
                textTripTime_MinFAC_LowProt_CONV.Enabled = TEMP_SWITCH.Value;
                textMinFAC_LowProt_Read.Enabled = TEMP_SWITCH.Value;
                textTripTime_MinFAC_LowProt_CONV_Read.Enabled = TEMP_SWITCH.Value;
                MASK_SET = 0x0100;
            }
            if (TEMP_SWITCH == switchMinFAC_HighProt_Enable)
            {
                textMinFAC_HighProt.Enabled = TEMP_SWITCH.Value;
                textTripTime_MinFAC_HighProt_CONV.Enabled = TEMP_SWITCH.Value;
                textMinFAC_HighProt_Read.Enabled = TEMP_SWITCH.Value;
                textTripTime_MinFAC_HighProt_CONV_Read.Enabled = TEMP_SWITCH.Value;
                MASK_SET = 0x0001;
            }

            // The ~ operator promotes to int, and & 0xFFFF keeps the low 16 bits before the cast
            // back. For example, MASK_SET 0x0808 gives MASK_CLEAR 0xF7F7, which drops only those
            // two bits.
            MASK_CLEAR = (ushort)((~MASK_SET) & 0xFFFF);
            bool STATUS_READ = false;

            DI_STATUS_OLD = 0;

            // The first byte of the shared transmit buffer selects the variable to read; the unit
            // is addressed from the selected row of UnitSelection.
            AuroraComm.TX_DataBuffer[0] = (byte)Globals.Variables.LIMIT_FLAGS;
            
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
            {
                // A zero in RX_Buffer[0] is the accepted-reply status. Bytes 2 and 3 hold the
                // value high byte first, so 0x12 and 0x34 combine to 0x1234.
                if (AuroraComm.RX_Buffer[0] == 0)
                {
                    DI_STATUS_OLD = AuroraComm.RX_Buffer[2];
                    DI_STATUS_OLD <<= 8;
                    DI_STATUS_OLD |= AuroraComm.RX_Buffer[3];
                    STATUS_READ = true;
                }
            }
            
            // Without a valid read, the write below would replace every other flag bit with zeros,
            // so the handler stops here.
            if (!STATUS_READ)
            {
                MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ParentForm.Enabled = true;
                return;
            }

            // A switch turned on clears its bits and a switch turned off sets them, so a set bit
            // in LIMIT_FLAGS goes with a disabled protection.
            if (TEMP_SWITCH.Value)
            {
                DI_STATUS_OLD &= MASK_CLEAR;
            }
            else
            {
                DI_STATUS_OLD |= MASK_SET;
            }

            // SetVar takes a float. Every 16-bit value fits exactly in a float's 24-bit
            // significand, so no flag bit is lost in the conversion.
            float TEMP_FLOAT = DI_STATUS_OLD;
            // The parameters-mode switch and the same-models check box are passed through
            // unchanged to SetVar.
            VarSetup res = SetVar((byte)Globals.Variables.LIMIT_FLAGS, TEMP_FLOAT, false, switchSetup_ParsMode.Value, checkSetup_RestrictSetupOnlyToSameModels.Checked);

            // Only the two error results produce a message; any other result finishes silently.
            switch ((int)res.Result)
            {
                case (int)VarSetupResult.COMM_ERROR:
                    MessageBox.Show("Communication error on address " + res.LastAccessedAddr.ToString() + ".",
                    "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;

                case (int)VarSetupResult.VAL_OUT_OF_RANGE:
                    MessageBox.Show("Value out of range error on address " + res.LastAccessedAddr.ToString() + ".",
                    "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }

            ParentForm.Enabled = true;
        }
        

        /// <summary>
        /// Uses the same read-modify-write of LIMIT_FLAGS for a single bit. 16384 is 0x4000 (bit
        /// 14), and 49151 is 0xBFFF, its 16-bit complement. Switching on clears the bit and
        /// switching off sets it.
        /// </summary>
        private void switchVoutAvgProtection_Set_Click(object sender, EventArgs e)
        {
            ushort MASK_CLEAR = 49151;
            ushort MASK_SET = 16384;
            ushort DI_STATUS_OLD;
            bool STATUS_READ = false;

            ParentForm.Enabled = false;

            DI_STATUS_OLD = 0;

            AuroraComm.TX_DataBuffer[0] = (byte)Globals.Variables.LIMIT_FLAGS;

            // This is the same read request as in switchGridProt_Enable_Click; the reply value is
            // assembled from RX_Buffer[2] (high byte) and RX_Buffer[3] (low byte).
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
            {
                if (AuroraComm.RX_Buffer[0] == 0)
                {
                    DI_STATUS_OLD = AuroraComm.RX_Buffer[2];
                    DI_STATUS_OLD <<= 8;
                    DI_STATUS_OLD |= AuroraComm.RX_Buffer[3];
                    STATUS_READ = true;
                }
            }

            // If the read fails, the handler aborts before writing, so bits other than bit 14 are
            // never overwritten with zeros.
            if (!STATUS_READ)
            {
                MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ParentForm.Enabled = true;
                return;
            }

            if (((NationalInstruments.UI.WindowsForms.Boolean)switchVoutAvgProtection_Set).Value)
            {
                DI_STATUS_OLD &= MASK_CLEAR;
            }
            else
            {
                DI_STATUS_OLD |= MASK_SET;
            }

            float TEMP_FLOAT = DI_STATUS_OLD;
            // Here switchSetup_ParsMode is read through an explicit cast to the Boolean control
            // type, and the same arguments go to SetVar as in the protection switch handler.
            VarSetup res = SetVar((byte)Globals.Variables.LIMIT_FLAGS, TEMP_FLOAT, false, ((NationalInstruments.UI.WindowsForms.Boolean)switchSetup_ParsMode).Value, checkSetup_RestrictSetupOnlyToSameModels.Checked);

            switch ((int)res.Result)
            {
                case (int)VarSetupResult.COMM_ERROR:
                    MessageBox.Show("Communication error on address " + res.LastAccessedAddr.ToString() + ".",
                    "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;

                case (int)VarSetupResult.VAL_OUT_OF_RANGE:
                    MessageBox.Show("Value out of range error on address " + res.LastAccessedAddr.ToString() + ".",
                    "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }

            ParentForm.Enabled = true;
        }

        private void listVarsLog_Resize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the default table for curve mode 9 after the user confirms. It waits for the mode
        /// 9 monitoring thread to finish and stops its timer and the monitoring bar. It then sends
        /// command 122 with operation step 0 either to the selected unit alone or, in parameters
        /// mode, to each eligible inverter of the rack. Each send is wrapped in UnitServiceMode on
        /// and off. Afterwards it sleeps, reads the table back with butCosPhi_fP_ReadTable_Click
        /// and restarts monitoring.
        /// </summary>
        private void butCosPhi_fP_DefaultTable_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("This operation will overwrite the existing curve table." + "\r\n\r\n" +
                "Do you wish to proceed?",
                "Update curve table",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            // This loop spins, pumping window messages with DoEvents, until the thread reports
            // Stopped. The handler cannot continue until that thread ends.
            if (CosPhiMode9_Monitoring_Thread != null)
            {
                while (CosPhiMode9_Monitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    Application.DoEvents();
            }

            // Monitoring stays stopped while the command goes out, and every exit path below
            // starts both the timer and MonitoringBar again.
            timerCosPhiMode9_Monitoring.Stop();
            MonitoringBar.Stop();

            // change engineering mode obliged because of modification of grid protections

            if (!((NationalInstruments.UI.WindowsForms.Boolean)switchReactPow_ParsMode).Value)
            {
                // The unit is put into service mode before the command. Both the success path and
                // the failure path switch it back off.
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
                // Byte 0 carries the operation step in its low bits and 32 (bit 5) for parameter
                // writing, giving 0x20 here. Byte 1 is 0 and bytes 2 to 5 are 0xFF.
                AuroraComm.TX_DataBuffer[0] = 0x00;        // operation step + enable par writing
                AuroraComm.TX_DataBuffer[0] |= 32;
                AuroraComm.TX_DataBuffer[1] = (byte)0;
                AuroraComm.TX_DataBuffer[2] = (byte)0xFF;
                AuroraComm.TX_DataBuffer[3] = (byte)0xFF;
                AuroraComm.TX_DataBuffer[4] = (byte)0xFF;
                AuroraComm.TX_DataBuffer[5] = (byte)0xFF;
                // check result
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                    122, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                {
                }
                else
                {
                    // CommResult holds the outcome of the send just made. A well-formed reply with
                    // status 53 is reported as the feature being unavailable on that unit, and any
                    // other failure as a communication error.
                    if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 53)
                    {
                        byte tempAddress;
                        tempAddress = (byte)UnitSelection.UnitRow["Address"];
                        MessageBox.Show("This feature is not available on unit at address " + tempAddress.ToString() + ".",
                        "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                        MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // restore engineering mode
                    AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                    // After service mode is turned off, the early return restarts the monitoring
                    // that was stopped above.
                    timerCosPhiMode9_Monitoring.Start();
                    MonitoringBar.Start();
                    return;
                }
                // restore engineering mode
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            }
            else
            {
                // The rack's first row holds the inverter list as a nested DataTable in its
                // "Inverters" column.
                DataTable assetsTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

                // The wait panel's progress range runs from 0 to the row count, and each processed
                // row sets the bar to its index.
                AuroraLog.WaitForm.DisplayWaitPanel(0, assetsTable.Rows.Count, 0, "Writing parameters...");

                for (int i = 0; i < assetsTable.Rows.Count; i++)
                {
                    // When the selected unit is a system controller, every row passes this test;
                    // otherwise rows whose TypeChar is a system controller are skipped. Rows that
                    // pass must also, just below, either share the selected unit's TypeChar or
                    // have the same-models check box cleared.
                    if ((byte)UnitSelection.UnitRow["TypeChar"] == AuroraComm.AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER ||
                    (byte)assetsTable.Rows[i]["TypeChar"] != AuroraComm.AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                    {
                        AuroraLog.WaitForm.SetProgressBar(i);
                        Application.DoEvents();

                        // consider effect of setup mode
                        if ((byte)assetsTable.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"] ||
                        checkReactPow_RestrictSetupOnlyToSameModels.Checked == false)
                        {
                            // change engineering mode obliged because of modification of grid protections
                            AuroraComm.SetValues.UnitServiceMode((byte)assetsTable.Rows[i]["Address"], (string)assetsTable.Rows[i]["SN"], true);

                            // The command buffer is refilled on each pass, after the
                            // UnitServiceMode call for that row. It holds the same bytes as in the
                            // single-unit branch.
                            AuroraComm.TX_DataBuffer[0] = 0x00;        // operation step + enable par writing
                            AuroraComm.TX_DataBuffer[0] |= 32;
                            AuroraComm.TX_DataBuffer[1] = (byte)0;
                            AuroraComm.TX_DataBuffer[2] = (byte)0xFF;
                            AuroraComm.TX_DataBuffer[3] = (byte)0xFF;
                            AuroraComm.TX_DataBuffer[4] = (byte)0xFF;
                            AuroraComm.TX_DataBuffer[5] = (byte)0xFF;

                            // check result
                            if (AuroraComm.TXRX.SendAuroraMessage((byte)assetsTable.Rows[i]["Address"],
                                122, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                            {
                            }
                            else
                            {
                                // A status 53 reply asks whether to go on. Yes falls through to
                                // the service-mode restore after this block, so that unit leaves
                                // service mode before the loop moves to the next row.
                                if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 53)
                                {
                                    byte tempAddress;
                                    tempAddress = (byte)assetsTable.Rows[i]["Address"];
                                    if (MessageBox.Show("This feature is not available on unit at address " + tempAddress.ToString() + ".\r\n\r\n" +
                                        "Do you wish to continue operation on the other units?",
                                        "ERROR", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                                    {
                                    }
                                    else
                                    {
                                        // Choosing No aborts the whole loop. Units already handled
                                        // keep the new table, and this unit is taken out of
                                        // service mode before monitoring restarts.
                                        AuroraComm.SetValues.UnitServiceMode((byte)assetsTable.Rows[i]["Address"], (string)assetsTable.Rows[i]["SN"], false);
                                        AuroraLog.WaitForm.Hide();
                                        MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        timerCosPhiMode9_Monitoring.Start();
                                        MonitoringBar.Start();
                                        return;
                                    }
                                }
                                else
                                {
                                    // Any failure other than status 53 aborts without asking, and
                                    // the same cleanup runs as for a No answer.
                                    AuroraComm.SetValues.UnitServiceMode((byte)assetsTable.Rows[i]["Address"], (string)assetsTable.Rows[i]["SN"], false);
                                    AuroraLog.WaitForm.Hide();
                                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    timerCosPhiMode9_Monitoring.Start();
                                    MonitoringBar.Start();
                                    return;
                                }
                            }
                            // restore engineering mode
                            AuroraComm.SetValues.UnitServiceMode((byte)assetsTable.Rows[i]["Address"], (string)assetsTable.Rows[i]["SN"], false);

                        }
                    }
                    // Rows skipped by the filters still pump messages here, so the wait panel
                    // keeps painting across the whole loop.
                    Application.DoEvents();
                }
                // The wait panel is hidden only after the loop completes normally; the abort paths
                // above hide it themselves.
                AuroraLog.WaitForm.Hide();
            }

            // Thread.Sleep reads the value as milliseconds and blocks the UI thread for that long
            // before the table is read back.
            Thread.Sleep(STATISTICS_GRAPH_Step_Minutes);
            // The read-back handler is called directly with null sender and null event args. It
            // must therefore not rely on either argument.
            butCosPhi_fP_ReadTable_Click(null, null);

            MessageBox.Show("Operation complete.",
            "Update curve table",
            MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Monitoring restarts only after the user closes the completion message.
            timerCosPhiMode9_Monitoring.Start();
            MonitoringBar.Start();
        }

        /// <summary>
        /// This handler has the same structure as butCosPhi_fP_DefaultTable_Click. It uses the mode
        /// 10 monitoring thread and timer, sends operation step 1 instead of 0, and reads back
        /// through butCosPhi_Q_U_ReadTable_Click.
        /// </summary>
        private void butCosPhi_Q_U_DefaultTable_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("This operation will overwrite the existing curve table." + "\r\n\r\n" +
                "Do you wish to proceed?",
                "Update curve table",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            if (CosPhiMode10_Monitoring_Thread != null)
            {
                // As in the mode 9 handler, the handler waits here until
                // CosPhiMode10_Monitoring_Thread reports Stopped.
                while (CosPhiMode10_Monitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    Application.DoEvents();
            }

            // Only the mode 10 timer is stopped here; the mode 9 timer is left running.
            timerCosPhiMode10_Monitoring.Stop();
            MonitoringBar.Stop();

            // change engineering mode obliged because of modification of grid protections

            if (!((NationalInstruments.UI.WindowsForms.Boolean)switchReactPow_ParsMode).Value)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
                // Step 1 with bit 5 set gives byte 0 = 0x21, whereas the mode 9 table sends 0x20.
                // The other five bytes are the same.
                AuroraComm.TX_DataBuffer[0] = 0x01;        // operation step + enable par writing
                AuroraComm.TX_DataBuffer[0] |= 32;
                AuroraComm.TX_DataBuffer[1] = (byte)0;
                AuroraComm.TX_DataBuffer[2] = (byte)0xFF;
                AuroraComm.TX_DataBuffer[3] = (byte)0xFF;
                AuroraComm.TX_DataBuffer[4] = (byte)0xFF;
                AuroraComm.TX_DataBuffer[5] = (byte)0xFF;
                // check result
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                    122, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                {
                }
                else
                {
                    // Status 53 means the unit does not offer this feature; anything else is shown
                    // as a communication error.
                    if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 53)
                    {
                        byte tempAddress;
                        tempAddress = (byte)UnitSelection.UnitRow["Address"];
                        MessageBox.Show("This feature is not available on unit at address " + tempAddress.ToString() + ".",
                        "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                        MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // restore engineering mode
                    AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                    // The early return restarts the mode 10 monitoring and MonitoringBar, matching
                    // what was stopped at the start.
                    timerCosPhiMode10_Monitoring.Start();
                    MonitoringBar.Start();
                    return;
                }
                // restore engineering mode
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            }
            else
            {
                // The same nested inverter table and the same row filters are used as in the mode
                // 9 handler.
                DataTable assetsTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

                AuroraLog.WaitForm.DisplayWaitPanel(0, assetsTable.Rows.Count, 0, "Writing parameters...");

                for (int i = 0; i < assetsTable.Rows.Count; i++)
                {
                    if ((byte)UnitSelection.UnitRow["TypeChar"] == AuroraComm.AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER ||
                    (byte)assetsTable.Rows[i]["TypeChar"] != AuroraComm.AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                    {
                        AuroraLog.WaitForm.SetProgressBar(i);
                        Application.DoEvents();

                        // consider effect of setup mode
                        if ((byte)assetsTable.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"] ||
                        checkReactPow_RestrictSetupOnlyToSameModels.Checked == false)
                        {
                            // change engineering mode obliged because of modification of grid protections
                            AuroraComm.SetValues.UnitServiceMode((byte)assetsTable.Rows[i]["Address"], (string)assetsTable.Rows[i]["SN"], true);

                            // The buffer is rebuilt per unit with step 1 and bit 5 (0x21),
                            // followed by 0 and four 0xFF bytes.
                            AuroraComm.TX_DataBuffer[0] = 0x01;        // operation step + enable par writing
                            AuroraComm.TX_DataBuffer[0] |= 32;
                            AuroraComm.TX_DataBuffer[1] = (byte)0;
                            AuroraComm.TX_DataBuffer[2] = (byte)0xFF;
                            AuroraComm.TX_DataBuffer[3] = (byte)0xFF;
                            AuroraComm.TX_DataBuffer[4] = (byte)0xFF;
                            AuroraComm.TX_DataBuffer[5] = (byte)0xFF;

                            // check result
                            if (AuroraComm.TXRX.SendAuroraMessage((byte)assetsTable.Rows[i]["Address"],
                                122, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                            {
                            }
                            else
                            {
                                // As in the mode 9 handler, Yes moves on to the next unit after
                                // restoring this one's service mode, and No aborts.
                                if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 53)
                                {
                                    byte tempAddress;
                                    tempAddress = (byte)assetsTable.Rows[i]["Address"];
                                    if (MessageBox.Show("This feature is not available on unit at address " + tempAddress.ToString() + ".\r\n\r\n" +
                                        "Do you wish to continue operation on the other units?",
                                        "ERROR", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                                    {
                                    }
                                    else
                                    {
                                        AuroraComm.SetValues.UnitServiceMode((byte)assetsTable.Rows[i]["Address"], (string)assetsTable.Rows[i]["SN"], false);
                                        AuroraLog.WaitForm.Hide();
                                        MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        timerCosPhiMode10_Monitoring.Start();
                                        MonitoringBar.Start();
                                        return;
                                    }
                                }
                                else
                                {
                                    // Any other failure stops the loop and leaves earlier units
                                    // with the new table.
                                    AuroraComm.SetValues.UnitServiceMode((byte)assetsTable.Rows[i]["Address"], (string)assetsTable.Rows[i]["SN"], false);
                                    AuroraLog.WaitForm.Hide();
                                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    timerCosPhiMode10_Monitoring.Start();
                                    MonitoringBar.Start();
                                    return;
                                }
                            }
                            // restore engineering mode
                            AuroraComm.SetValues.UnitServiceMode((byte)assetsTable.Rows[i]["Address"], (string)assetsTable.Rows[i]["SN"], false);
                        }
                    }
                    Application.DoEvents();
                }
                AuroraLog.WaitForm.Hide();
            }

            // This is the same millisecond pause as the mode 9 handler, taken before the mode 10
            // table is read back.
            Thread.Sleep(STATISTICS_GRAPH_Step_Minutes);
            // The mode 10 read handler is called with null arguments to refresh the displayed
            // table from the units.
            butCosPhi_Q_U_ReadTable_Click(null, null);

            MessageBox.Show("Operation complete.",
            "Update curve table",
            MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Mode 10 monitoring and MonitoringBar restart after the completion message is
            // dismissed.
            timerCosPhiMode10_Monitoring.Start();
            MonitoringBar.Start();
        }

    }



}
