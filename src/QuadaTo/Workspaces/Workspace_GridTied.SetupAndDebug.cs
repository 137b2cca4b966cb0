/*
 * Runs the grid-tied workspace's setup and debug actions. It writes a remote on/off enable word,
 * resets a hand-mode flag and switches remote on/off across the rack's inverters, and watches a
 * polled alarm code against a user-built list. It also loads and saves generic parameter lists as
 * XML, sorts the log lists and dumps a flash range to a file. The per-unit loops walk the
 * "Inverters" table of the first rack row, keep units allowed by the all-units switch and the
 * same-model check, and stop at the first failed write. Every exchange goes through the shared
 * AuroraComm TX_DataBuffer and RX_Buffer, so each reply must be read before the next send
 * overwrites it.
 */
#region Using directives

using System;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using NationalInstruments.UI.WindowsForms;
using NationalInstruments.UI;
using ClosedXML.Excel;

using RenviLin.Aurora;
using RenviLin.FileIni;

#endregion

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        #region SETUP & DEBUG

        #region VAR & PAR READINGS SETUP

        /// <summary>
        /// Packs two switches into one 16-bit word and writes it as variable 213 through SetVar,
        /// passing the all-units mode and the same-model restriction from the setup controls. Bit 0
        /// carries the remote on/off enable and bit 8 the manual start enable, so both on gives
        /// 0x0101 = 257. Returns true only when SetVar reports OK.
        /// </summary>
        private bool RemoteOnOff_Enable()
        {
            float FP_Val = 0;
            ushort UStemp = 0;
            if (switchRemoteOnOff_Enable.Value)
                UStemp |= 0x0001;
            if (switchManualStartOnOff_Enable.Value)
                UStemp |= 0x0100;
            // SetVar takes a float, and every value this word can hold (0, 1, 256, 257) converts
            // to float exactly.
            FP_Val = UStemp;
            VarSetup VS = SetVar(213, FP_Val, false, switchSetup_ParsMode.Value, checkSetup_RestrictSetupOnlyToSameModels.Checked);

            if (VS.Result != VarSetupResult.OK)
            {
                switch (VS.Result)
                {
                    case VarSetupResult.COMM_ERROR:
                        {
                            // LastAccessedAddr names the unit at which the write stopped, which
                            // matters when all units are being written.
                            System.Windows.Forms.MessageBox.Show("Communication error on address " + VS.LastAccessedAddr.ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }
                    case VarSetupResult.VAL_OUT_OF_RANGE:
                        {
                            System.Windows.Forms.MessageBox.Show("Value out of range error on address " + VS.LastAccessedAddr.ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }
                    // Any other non-OK result shows no message but still makes the method return
                    // false.
                    default:
                        break;
                }
                return false;
            }
            return true;
        }

        private void switchRemoteOnOff_Enable_StateChanged(object sender, ActionEventArgs e)
        {

        }

        #endregion

        #region DEBUG TRIGGER ON ALARM

        /// <summary>
        /// Fills the descriptor box with the label whose AlarmIndex equals the typed code. Any
        /// exception is swallowed and the descriptor keeps its previous text, for example when the
        /// text is not a whole number from 0 to 255.
        /// </summary>
        private void textDebug_TriggerOnAlarm_Code_TextChanged(object sender, EventArgs e)
        {
            try
            {
                byte AlarmCode = Convert.ToByte(textDebug_TriggerOnAlarm_Code.Text);
                FileIni_AlarmList_Class AlarmItem = FileIniClass.AlarmListLabel.Find(delegate(FileIni_AlarmList_Class AL) { return AL.AlarmIndex == AlarmCode; });
                textDebug_TriggerOnAlarm_Descriptor.Text = AlarmItem.Label;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds the typed code and the current descriptor as a new grid row unless a row with the
        /// same code is already listed. Codes are compared as the decimal text byte.ToString
        /// produces, so a typed "07" is stored and matched as "7". Text that is not a byte makes
        /// Convert.ToByte throw, and the swallowed exception means nothing is added.
        /// </summary>
        private void butDebug_TriggerOnAlarm_AddAlarm_Click(object sender, EventArgs e)
        {
            try
            {
                byte AlarmCode = Convert.ToByte(textDebug_TriggerOnAlarm_Code.Text);

                foreach (DataGridViewRow DR in gridDebug_TriggerOnAlarm.Rows)
                {
                    if ((string)DR.Cells[0].Value == AlarmCode.ToString())
                    {
                        System.Windows.Forms.MessageBox.Show("The selected alarm-code is already present on list.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // The new row is then filled through the last index of the row collection.
                gridDebug_TriggerOnAlarm.Rows.Add();
                gridDebug_TriggerOnAlarm.Rows[gridDebug_TriggerOnAlarm.Rows.Count - 1].Cells[0].Value = AlarmCode.ToString();
                gridDebug_TriggerOnAlarm.Rows[gridDebug_TriggerOnAlarm.Rows.Count - 1].Cells[1].Value = textDebug_TriggerOnAlarm_Descriptor.Text;
            }
            catch
            {
            }
        }

        /// <summary>
        /// On each tick this counts the hold-off down and polls the selected unit with command 50.
        /// A reply with status byte 0 carries the current alarm code in RX_Buffer[5]. When that
        /// code is listed in the grid and the hold-off has reached zero, a modal form shows "code -
        /// description", and the hold-off restarts at 100 ticks.
        /// </summary>
        private void timerDebug_TriggerOnAlarm_Tick(object sender, EventArgs e)
        {
            if (Debug_TriggerOnAlarm_AlarmSignalDelaySteps_100ms > 0)
                Debug_TriggerOnAlarm_AlarmSignalDelaySteps_100ms--;

            // A failed exchange or a nonzero status byte skips the check for this tick. The
            // hold-off still counts down.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 50, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK &&
                AuroraComm.RX_Buffer[0] == 0)
            {
                byte AlarmCode = AuroraComm.RX_Buffer[5];

                foreach (DataGridViewRow DR in gridDebug_TriggerOnAlarm.Rows)
                {
                    if ((string)DR.Cells[0].Value == AlarmCode.ToString())
                    {
                        // While the hold-off is running, matches are ignored, so the same alarm is
                        // not re-announced on every tick. The add button keeps codes unique, so
                        // normally at most one row matches.
                        if (Debug_TriggerOnAlarm_AlarmSignalDelaySteps_100ms == 0)
                        {
                            string AlarmDescription = (string)DR.Cells[0].Value + " - " + (string)DR.Cells[1].Value;
                            frmDebug_TriggerOnAlarm AlarmForm = new frmDebug_TriggerOnAlarm(AlarmDescription);
                            // ShowDialog keeps processing messages, so the timer is stopped first
                            // to prevent further polls and stacked dialogs while the form is open.
                            timerDebug_TriggerOnAlarm.Enabled = false;
                            AlarmForm.ShowDialog();
                            timerDebug_TriggerOnAlarm.Enabled = true;
                            Debug_TriggerOnAlarm_AlarmSignalDelaySteps_100ms = 100;
                        }
                    }
                }
            }
        }

        #endregion

        #region COMPONENTS LIFE

        private void radioSetup_SpecialFunctions_RemoteServiceMode_ON_CheckedChanged(object sender, EventArgs e)
        {

        }

        #endregion

        #region RESET HANDMODE FLAG

        /// <summary>
        /// Sends command 0x81 to each selected inverter, requesting a one-parameter flash write of
        /// the value 2. A progress panel tracks the unit index. The loop stops at the first unit
        /// that fails, after showing which address failed, and the remaining units are not written.
        /// </summary>
        private void ResetHandModeFlag()
        {
            DataTable dt = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            AuroraLog.WaitForm.DisplayWaitPanel(0, dt.Rows.Count, 0, "Writing parameters...");

            for (int iUnitCounter = 0; iUnitCounter < dt.Rows.Count; iUnitCounter++)
            {
                AuroraLog.WaitForm.SetProgressBar(iUnitCounter);
                // DoEvents lets the progress panel repaint, because the loop runs on the UI
                // thread.
                Application.DoEvents();

                // Keeps every unit in all-units mode; otherwise only the unit whose address
                // matches the selected one.
                if ((switchSetup_ParsMode.Value) ||  // send commands to all units
                    (byte)dt.Rows[iUnitCounter]["Address"] == (byte)UnitSelection.UnitRow["Address"])
                {
                    // A unit of a different model passes only when the same-model restriction is
                    // unchecked.
                    if ((byte)dt.Rows[iUnitCounter]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"] ||
                        checkSetup_RestrictSetupOnlyToSameModels.Checked == false)
                    {
                        bool OK_Ret;
                        OK_Ret = true;
                        // Byte 0 holds the parameter count and byte 1 selects flash or RAM. Bytes
                        // 2 to 5 hold the 32-bit value, most significant byte first.
                        AuroraComm.TX_DataBuffer[0] = 1;							//writing of 1 parameter
                        AuroraComm.TX_DataBuffer[1] = 0;                            //flash write 0 - ram write 1

                        int NewVarVal = 2;
                        byte[] ArrayTmp;
                        ArrayTmp = BitConverter.GetBytes(NewVarVal);
                        // BitConverter yields low byte first on little-endian hosts, and index 5-n
                        // reverses that order. For the value 2 this gives bytes 2 to 5 = 00 00 00
                        // 02.
                        for (int n = 0; n < 4; n++)
                        {
                            AuroraComm.TX_DataBuffer[4 - n + 1] = ArrayTmp[n];
                        }

                        // A write fails if the transport does not return COMM_OK or if the unit
                        // answers with a nonzero status in RX_Buffer[0].
                        if (AuroraComm.TXRX.SendAuroraMessage((byte)dt.Rows[iUnitCounter]["Address"], (byte)0x81, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                            AuroraComm.RX_Buffer[0] != 0)
                        {
                            OK_Ret = false;

                            if (AuroraComm.RX_Buffer[0] != 0)
                            {
                                switch (AuroraComm.RX_Buffer[0])
                                {
                                    // Status 51 gets its own "operation not available" text. Every
                                    // other failure is reported as a communication error.
                                    case 51:
                                        System.Windows.Forms.MessageBox.Show("Operation not available error on address " + dt.Rows[iUnitCounter]["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;

                                    default:
                                        System.Windows.Forms.MessageBox.Show("Communication error on address " + dt.Rows[iUnitCounter]["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                }
                            }
                            else
                                System.Windows.Forms.MessageBox.Show("Communication error on address " + dt.Rows[iUnitCounter]["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        // The break leaves the unit loop entirely, not just this unit.
                        if (OK_Ret == false)
                            break;
                    }
                }
            }

            // Reached after a full pass and after an early break alike, so the wait panel is
            // always hidden.
            AuroraLog.WaitForm.Hide();
        }

        /// <summary>
        /// Sends command 0x66 to each selected inverter, with the value 1 to switch remote off or 0
        /// to switch it on, wrapped in entering and leaving service mode. When switching on, it
        /// also runs the compatibility patch, which may reset the unit. After the loop, if any unit
        /// was reset, a 10-second progress wait gives the units time to restart.
        /// </summary>
        private void RemoteOnOff(bool bRemoteOff)
        {
            // The patch only ever sets this flag to true, so it records whether a reset happened
            // on any unit during the loop.
            bool bIsSwResetDoneOnce = false;
            DataTable dt = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            AuroraLog.WaitForm.DisplayWaitPanel(0, dt.Rows.Count, 0, "Writing parameters...");

            for (int iUnitCounter = 0; iUnitCounter < dt.Rows.Count; iUnitCounter++)
            {
                AuroraLog.WaitForm.SetProgressBar(iUnitCounter);
                Application.DoEvents();

                if ((switchSetup_ParsMode.Value) ||  // send commands to all units
                    (byte)dt.Rows[iUnitCounter]["Address"] == (byte)UnitSelection.UnitRow["Address"])
                {
                    if ((byte)dt.Rows[iUnitCounter]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"] ||
                        checkSetup_RestrictSetupOnlyToSameModels.Checked == false)
                    {
                        // Command 0x32 is sent from TX_Buffer first. A unit is skipped when that
                        // exchange succeeds and RX_Buffer[1] equals 0x7C; only the remaining units
                        // are written.
                        if(AuroraComm.TXRX.SendAuroraMessage((byte)dt.Rows[iUnitCounter]["Address"], (byte)0x32, AuroraComm.TX_Buffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                            AuroraComm.RX_Buffer[1] != 0x7C)
                        {
                            // Service mode is entered before the write and left again at the end
                            // of this block, on success and on failure alike.
                            AuroraComm.SetValues.UnitServiceMode((byte)dt.Rows[iUnitCounter]["Address"], (string)dt.Rows[iUnitCounter]["SN"], true);
                            
                            bool OK_Ret;
                            OK_Ret = true;
                            AuroraComm.TX_DataBuffer[0] = 1;
                            if (bRemoteOff)
                                AuroraComm.TX_DataBuffer[1] = 0x01;
                            else
                                AuroraComm.TX_DataBuffer[1] = 0x00;

                            // RX_Buffer[0] is the unit's status byte. Status 51 and other failures
                            // are reported as in ResetHandModeFlag.
                            if (AuroraComm.TXRX.SendAuroraMessage((byte)dt.Rows[iUnitCounter]["Address"], (byte)0x66, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                                AuroraComm.RX_Buffer[0] != 0)
                            {
                                OK_Ret = false;

                                if (AuroraComm.RX_Buffer[0] != 0)
                                {
                                    switch (AuroraComm.RX_Buffer[0])
                                    {
                                        case 51:
                                            System.Windows.Forms.MessageBox.Show("Operation not available error on address " + dt.Rows[iUnitCounter]["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;

                                        default:
                                            System.Windows.Forms.MessageBox.Show("Communication error on address " + dt.Rows[iUnitCounter]["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                    }
                                }
                                else
                                    System.Windows.Forms.MessageBox.Show("Communication error on address " + dt.Rows[iUnitCounter]["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                            // The patch also runs after a failed 0x66 write. Its bool return is
                            // not checked; only the ref flag is used afterwards.
                            if (bRemoteOff == false)
                                IsOk_RemoteOn_Patch_OldRemoteServiceModeCompatibility((byte)dt.Rows[iUnitCounter]["Address"], (byte)dt.Rows[iUnitCounter]["TypeChar"], ref bIsSwResetDoneOnce);

                            AuroraComm.SetValues.UnitServiceMode((byte)dt.Rows[iUnitCounter]["Address"], (string)dt.Rows[iUnitCounter]["SN"], false);

                            // The break comes after service mode has been left, so the failing
                            // unit does not stay in service mode.
                            if (OK_Ret == false)
                                break;
                        }
                    }
                }
            }

            AuroraLog.WaitForm.Hide();

            if (bIsSwResetDoneOnce)
            {
                // Ten 1-second sleeps on the UI thread, with DoEvents between them, give the
                // restarted units about ten seconds. The panel repaints once a second.
                AuroraLog.WaitForm.DisplayWaitPanel(0, 10, 0, "WAIT UNIT RESTART");

                for (int iUnitCounter = 0; iUnitCounter < 10; iUnitCounter++)
                {
                    AuroraLog.WaitForm.SetProgressBar(iUnitCounter);
                    Application.DoEvents();
                    Thread.Sleep(1000);
                }

                AuroraLog.WaitForm.Hide();
            }
        }

        /// <summary>
        /// Acts only on model IDs 0x46, 0x59, 0x66, 0x70 and 0x79; any other model returns true
        /// untouched. It sends command 0x36 with the two-byte value 0x7BFC, high byte first. If
        /// that reply has status 0 and a nonzero RX_Buffer[2], it sends 0x35 with the same two
        /// bytes and a 0, then 0x0D, and sets IsSwResetDone. It returns false only when the 0x36 or
        /// 0x35 exchange fails.
        /// </summary>
        private bool IsOk_RemoteOn_Patch_OldRemoteServiceModeCompatibility(byte UNIT_Address, byte MODEL_ID, ref bool IsSwResetDone)
        {
            byte[] ba;

            switch (MODEL_ID)
            {
                case 0x46:  // 70
                case 0x59:  // 89
                case 0x66:  // 102
                case 0x70:  // 112
                case 0x79:  // 121
                    // GetBytes puts the low byte first on little-endian hosts. Taking ba[1] then
                    // ba[0] sends 0x7B followed by 0xFC.
                    ba = System.BitConverter.GetBytes((UInt16)0x7BFC);

                    AuroraComm.TX_DataBuffer[0] = ba[1];
                    AuroraComm.TX_DataBuffer[1] = ba[0];
                    if (AuroraComm.TXRX.SendAuroraMessage(UNIT_Address, (byte)0x36, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                        AuroraComm.RX_Buffer[0] != 0)
                    {
                        return false;
                    }
                    else
                    {
                        // When RX_Buffer[2] is 0, nothing is written and no reset is flagged.
                        if (AuroraComm.RX_Buffer[2] != 0)
                        {
                            AuroraComm.TX_DataBuffer[0] = ba[1];
                            AuroraComm.TX_DataBuffer[1] = ba[0];
                            AuroraComm.TX_DataBuffer[2] = 0x00;
                            if (AuroraComm.TXRX.SendAuroraMessage(UNIT_Address, (byte)0x35, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                                AuroraComm.RX_Buffer[0] != 0)
                            {
                                return false;
                            }
                            // TX_DataBuffer still holds the three bytes written for 0x35. This
                            // send uses 1 instead of 3 as its last argument, and its result is not
                            // checked before the reset flag is set.
                            AuroraComm.TXRX.SendAuroraMessage(UNIT_Address, (byte)0x0D, AuroraComm.TX_DataBuffer, true, 1);

                            IsSwResetDone = true;
                        }

                    }
                    break;
                default:
                    break;
            }
            return true;
        }

        #endregion

        #region RESET MANUAL START

        private void switchResetManualStartOnOff_StateChanged(object sender, ActionEventArgs e)
        {

        }

        /// <summary>
        /// Runs only when the switch reads on after the click, so turning it off sends nothing.
        /// </summary>
        private void switchResetManualStartOnOff_Click(object sender, EventArgs e)
        {
            if (switchResetManualStartOnOff.Value)
                ResetHandModeFlag();
        }
        #endregion

        #region XML SAVE / LOAD

        private void groupBox15_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds a table with the same five string columns the save handler writes, so ReadXml
        /// fills them by name. On OK the grid is cleared, and each row whose Value_ReadFlag is
        /// "true" becomes a grid row. Cells 2 and 3 get the placeholders "0.00000" and "0x0000". A
        /// cancelled dialog leaves the grid as it was.
        /// </summary>
        private void buttonLoadXml_SetupGeneric_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dt = new System.Data.DataTable("VAR");
            dt.Columns.Add("Number", typeof(string));
            dt.Columns.Add("Value_REAL", typeof(string)); // var. value read by graph load
            dt.Columns.Add("Value_CONV", typeof(string)); // var. value exstracted from reg.read by graph load
            dt.Columns.Add("Value_ReadFlag", typeof(string));
            dt.Columns.Add("Value_Description", typeof(string));
            
            string sFilePath;
            DialogResult dResult = this.openFileDialog.ShowDialog();
            sFilePath = this.openFileDialog.FileName;

            if (dResult == DialogResult.OK)
            {
                // No exception is caught here. A file that is not readable table XML ends the
                // handler after the table is built but before the grid is cleared.
                dt.ReadXml(sFilePath);

                int iGridNewLine = 0;

                gridSetup_GenericPars.Rows.Clear();
                foreach (DataRow DR in dt.Rows)
                {
                    if ((string)DR["Value_ReadFlag"] == "true")
                    {
                        gridSetup_GenericPars.Rows.Add();
                        iGridNewLine = gridSetup_GenericPars.Rows.Count - 1;
                        gridSetup_GenericPars.Rows[iGridNewLine].Cells[0].Value = (string)DR["Number"];
                        gridSetup_GenericPars.Rows[iGridNewLine].Cells[1].Value = (string)DR["Value_Description"];
                        gridSetup_GenericPars.Rows[iGridNewLine].Cells[2].Value = "0.00000";
                        gridSetup_GenericPars.Rows[iGridNewLine].Cells[3].Value = "0x0000";
                        gridSetup_GenericPars.Rows[iGridNewLine].Cells[4].Value = (string)DR["Value_REAL"];
                        string val = (string)DR["Value_CONV"];
                        // A value already holding an "x" is kept as written. Otherwise it is read
                        // as a decimal Int16 and shown as four hex digits: "300" becomes "0x012C"
                        // and "-1" becomes "0xFFFF".
                        if (val.Contains("x"))
                            gridSetup_GenericPars.Rows[iGridNewLine].Cells[5].Value = val;
                        else
                        {
                            // Text that is not a whole number from -32768 to 32767 throws
                            // FormatException or OverflowException, which is not caught here.
                            short val2 = Convert.ToInt16(val);
                            gridSetup_GenericPars.Rows[iGridNewLine].Cells[5].Value = "0x" + val2.ToString("X4");
                        }
                    }
                    // This call sits inside the loop, so it runs after every table row, including
                    // rows that were not added to the grid.
                    SaveParsList_Setup_GenericPars();
                }
            }
        }

        /// <summary>
        /// Copies grid cells 0, 1, 4 and 5 into a table keyed on Number and marks every row with
        /// ReadFlag "true", which is what the load handler filters on. Cells 2 and 3 are not saved;
        /// loading refills them with placeholders. Two grid rows with the same number make Rows.Add
        /// throw a ConstraintException before any dialog opens.
        /// </summary>
        private void buttonSaveXml_SetupGeneric_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dt = new System.Data.DataTable("VAR");
            DataColumn dc_Number = dt.Columns.Add("Number", typeof(string));
            dt.Columns.Add("Value_REAL", typeof(string)); // var. value read by graph load
            dt.Columns.Add("Value_CONV", typeof(string)); // var. value exstracted from reg.read by graph load
            dt.Columns.Add("Value_ReadFlag", typeof(string));
            dt.Columns.Add("Value_Description", typeof(string));
            dt.PrimaryKey = new DataColumn[] { dc_Number };

            DataRow dr;
            foreach (DataGridViewRow DGVR in gridSetup_GenericPars.Rows)
            {
                dr = dt.NewRow();
                dr["Number"] = (string)DGVR.Cells[0].Value;
                dr["Value_REAL"] = (string)DGVR.Cells[4].Value;
                dr["Value_CONV"] = (string)DGVR.Cells[5].Value;
                dr["Value_ReadFlag"] = "true";
                dr["Value_Description"] = (string)DGVR.Cells[1].Value;
                dt.Rows.Add(dr);
            }
            // The table is built before this check, but with no grid rows it stays empty and is
            // never written.
            if (gridSetup_GenericPars.RowCount == 0)
            {
                System.Windows.Forms.MessageBox.Show("Insert at least a variable before save to file", "Save To File", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                string sFilePath;
                DialogResult dResult = this.saveFileDialog.ShowDialog();
                if (dResult == DialogResult.OK)
                {
                    sFilePath = this.saveFileDialog.FileName;
                    // WriteXml without a mode writes data only, no schema. The load handler
                    // therefore supplies its own column definitions.
                    dt.WriteXml(sFilePath);
                }
            }
        }
        #endregion

        #region SORTERS

        /// <summary>
        /// Column 2 sorts as date and time, and columns 0 and 1 sort as plain text; clicks on any
        /// other column are ignored. Clicking the current sort column flips the order, and a new
        /// column starts ascending. The sorter starts on column 0 with order None, so the first
        /// click on column 0 takes the toggle path and None becomes Ascending.
        /// </summary>
        private void listAlarmsLog_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // ColumnClickEventArgs class: gets e.Column, index of column in collection clicked on

            if (e.Column == 2)
                listAlarmLog_ColumnSorter.TypeSortColumn = 2;
            else if (e.Column == 1 || e.Column == 0)
                listAlarmLog_ColumnSorter.TypeSortColumn = 1;
            else
                return;
            if (e.Column == listAlarmLog_ColumnSorter.SortColumn)
            {
                if (listAlarmLog_ColumnSorter.Order == SortOrder.Ascending)
                    listAlarmLog_ColumnSorter.Order = SortOrder.Descending;
                else
                    listAlarmLog_ColumnSorter.Order = SortOrder.Ascending;
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending 
                listAlarmLog_ColumnSorter.SortColumn = e.Column;
                listAlarmLog_ColumnSorter.Order = SortOrder.Ascending;
            }

            listAlarmsLog.ListViewItemSorter = listAlarmLog_ColumnSorter;
            listAlarmsLog.Sort();
        }

        /// <summary>
        /// Uses the same column-to-type mapping and toggle rules as the alarm log, applied with the
        /// variable log's own sorter.
        /// </summary>
        private void listVarsLog_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == 2)
                listVarLog_ColumnSorter.TypeSortColumn = 2;
            else if (e.Column == 1 || e.Column == 0)
                listVarLog_ColumnSorter.TypeSortColumn = 1;
            else
                return;
            if (e.Column == listVarLog_ColumnSorter.SortColumn)
            {
                if (listVarLog_ColumnSorter.Order == SortOrder.Ascending)
                    listVarLog_ColumnSorter.Order = SortOrder.Descending;
                else
                    listVarLog_ColumnSorter.Order = SortOrder.Ascending;
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending 
                listVarLog_ColumnSorter.SortColumn = e.Column;
                listVarLog_ColumnSorter.Order = SortOrder.Ascending;
            }

            listVarsLog.ListViewItemSorter = listVarLog_ColumnSorter;
            listVarsLog.Sort();
        }

        /// <summary>
        /// Column 1 sorts as numbers, column 0 as plain text and column 2 as date and time. Other
        /// columns are ignored, and the toggle rules match the other log lists.
        /// </summary>
        private void listUpdatesLog_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // ColumnClickEventArgs class: gets e.Column, index of column in collection clicked on
            if (e.Column == 2)
                listUpdateLog_ColumnSorter.TypeSortColumn = 2;
            else if (e.Column == 1) //Time column
                listUpdateLog_ColumnSorter.TypeSortColumn = 0;
            else if (e.Column == 0) //Unit column
                listUpdateLog_ColumnSorter.TypeSortColumn = 1;
            else
                return;
            if (e.Column == listUpdateLog_ColumnSorter.SortColumn)
            {
                if (listUpdateLog_ColumnSorter.Order == SortOrder.Ascending)
                    listUpdateLog_ColumnSorter.Order = SortOrder.Descending;
                else
                    listUpdateLog_ColumnSorter.Order = SortOrder.Ascending;
            }
            else
            {
                listUpdateLog_ColumnSorter.SortColumn = e.Column;
                listUpdateLog_ColumnSorter.Order = SortOrder.Ascending;
            }
            listUpdatesLog.ListViewItemSorter = listUpdateLog_ColumnSorter;
            listUpdatesLog.Sort(); // Call the sort method to manually sort
        }

        /// <summary>
        /// Sorts the log lists on the clicked column. TypeSortColumn picks how the texts compare:
        /// 0 as numbers, 1 as plain text, 2 as date and time. A text that does not parse as the
        /// chosen type is compared as plain text.
        /// </summary>
        private class ListViewColumnSorter : System.Collections.IComparer
        {
            /// <summary>
            /// Index of the subitem compared. Items with fewer subitems compare as empty text.
            /// </summary>
            public int SortColumn = 0;
            /// <summary>
            /// With order None, Compare returns 0 for every pair, so a sort leaves the order
            /// unchanged.
            /// </summary>
            public SortOrder Order = SortOrder.None;
            public int TypeSortColumn = 1;

            public int Compare(object x, object y)
            {
                ListViewItem ItemX = (ListViewItem)x;
                ListViewItem ItemY = (ListViewItem)y;
                string TextX = SortColumn < ItemX.SubItems.Count ? ItemX.SubItems[SortColumn].Text : "";
                string TextY = SortColumn < ItemY.SubItems.Count ? ItemY.SubItems[SortColumn].Text : "";
                int Result;
                double NumX, NumY;
                DateTime DateX, DateY;

                // Both texts must parse, using the current culture, for a numeric or date
                // comparison. If either one fails, the pair falls back to culture-aware text
                // comparison, so "10" against "abc" compares as text.
                if (TypeSortColumn == 0 && double.TryParse(TextX, out NumX) && double.TryParse(TextY, out NumY))
                    Result = NumX.CompareTo(NumY);
                else if (TypeSortColumn == 2 && DateTime.TryParse(TextX, out DateX) && DateTime.TryParse(TextY, out DateY))
                    Result = DateX.CompareTo(DateY);
                else
                    Result = String.Compare(TextX, TextY);

                // Descending order negates the result rather than swapping the arguments.
                if (Order == SortOrder.Ascending)
                    return Result;
                if (Order == SortOrder.Descending)
                    return -Result;
                return 0;
            }
        }

        #endregion

        #region FLASH ACCESS

        /// <summary>
        /// The multi-unit country-selection options are shown only while the all-units switch is
        /// on.
        /// </summary>
        private void switchSetup_Debug_CountrySel_ParsMode_Click(object sender, EventArgs e)
        {
            checkDebug_CountrySel_RestrictSetupOnlyToSameModels.Visible = switchSetup_Debug_CountrySel_ParsMode.Value;
            checkDebug_CountrySel_ReloadActualStdOnMultipleUnits.Visible = switchSetup_Debug_CountrySel_ParsMode.Value;
            textDebug_CountrySel_DelatBetweenDifferentUnits.Visible = switchSetup_Debug_CountrySel_ParsMode.Value;
            labelDebug_CountrySel_DelatBetweenDifferentUnits.Visible = switchSetup_Debug_CountrySel_ParsMode.Value;
        }

        /// <summary>
        /// Offset and Size are read as hex; invalid text throws before any dialog. The unit enters
        /// service mode and command 1 with 1, then the port moves to programming mode at 115200
        /// bps. Blocks of 128 bytes are read with command 2 and each reply's RX_Buffer[2..129] is
        /// appended to the file. Afterwards the timeout, service state and 19200 bps normal mode
        /// are restored.
        /// </summary>
        private void butDebug_FlashAccess_Download_Click(object sender, EventArgs e)
        {
            uint NextAddr = Convert.ToUInt32(textDebug_FlashAccess_Offset.Text, 16);
            uint LimitAddr = Convert.ToUInt32(textDebug_FlashAccess_Size.Text, 16);

            if (saveFileDialog_BEN.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                System.IO.FileStream fs = new System.IO.FileStream(saveFileDialog_BEN.FileName, System.IO.FileMode.Create);
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

                AuroraComm.TX_DataBuffer[0] = 1;    // enter service
                AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 1, AuroraComm.TX_DataBuffer, true, 10);

                AuroraComm.AuroraPort.BaudRate = 115200;
                AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.PROGRAMMING);
                AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";

                uint i;

                // Progress is tracked in bytes, matching the loop counter i.
                AuroraLog.WaitForm.DisplayWaitPanel(0, (int)LimitAddr, 0, "READING FLASH");
                // The long 4000 timeout covers each block read. It is set back to 300 after the
                // loop.
                AuroraComm.PortConf.ChangeAuroraPortTimeout(4000);

                // The loop runs once per started 128-byte block, so the file length is a multiple
                // of 128. A Size of "100" (256) reads 2 blocks, while "101" (257) reads 3 blocks,
                // or 384 bytes.
                for (i = 0; i < LimitAddr; i += 128)
                {
                    AuroraLog.WaitForm.SetProgressBar((int)i);
                    Application.DoEvents();

                    // The address goes out low byte first: 0x00012380 is sent as 80 23 01 00,
                    // followed by two zero bytes.
                    AuroraComm.TX_DataBuffer[0] = (byte)(NextAddr);
                    AuroraComm.TX_DataBuffer[1] = (byte)(NextAddr >> 8);
                    AuroraComm.TX_DataBuffer[2] = (byte)(NextAddr >> 16);
                    AuroraComm.TX_DataBuffer[3] = (byte)(NextAddr >> 24);
                    AuroraComm.TX_DataBuffer[4] = 0;
                    AuroraComm.TX_DataBuffer[5] = 0;

                    // On an error the loop stops, but the exit sequence below still runs. The file
                    // keeps the blocks already written.
                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 2, AuroraComm.TX_DataBuffer, false, 10) != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        MessageBox.Show("ERROR", "Comm. error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }

                    for (int n = 0; n < 128; n++)
                    {
                        fs.WriteByte(AuroraComm.RX_Buffer[2 + n]);
                    }

                    NextAddr += 128;
                }

                AuroraComm.PortConf.ChangeAuroraPortTimeout(300);

                // The exit command is sent before the port drops back to 19200, at the same speed
                // used for the reads.
                AuroraComm.TX_DataBuffer[0] = 0;                    // exit service
                AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 1, AuroraComm.TX_DataBuffer, true, 10);

                AuroraComm.AuroraPort.BaudRate = 19200;
                AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.NORMAL);
                AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";

                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                // The file is closed only here, after the unit has left service mode.
                fs.Close();
                AuroraLog.WaitForm.Hide();
            }
        }
        
        #endregion

        #endregion

        /// <summary>
        /// Writes the remote on/off enable together with the manual-start flag (variable 213).
        /// </summary>
        private void switchRemoteOnOff_Enable_Click(object sender, EventArgs e)
        {
            // The bool result is not used; failures are already reported inside
            // RemoteOnOff_Enable.
            RemoteOnOff_Enable();
        }
    }
}
