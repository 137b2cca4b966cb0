/*
 * Handles the events of a grid-tied workspace: a restore request to an Ethernet board during a
 * firmware update, a user-edited list of generic parameters, switching remote service mode across
 * inverters, starting and stopping the power log, and the alarm contact mode. Each exchange fills
 * the shared AuroraComm.TX_DataBuffer and calls SendAuroraMessage for the selected unit or an
 * inverter. A zero return together with a zero first byte in AuroraComm.RX_Buffer is treated as
 * success. The generic parameter grid holds the index in column 0 and its ini label in column 1.
 * Columns 2 and 3 hold the last read value and its hex, and columns 4 and 5 the value to write and
 * its hex. Every change to the index list re-sorts the rows by column 0 and rewrites
 * setup_pars_list.ini, which GetParsList_Setup_GenericPars loads back into the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Microsoft.VisualBasic;
using System.IO;

using RenviLin.Aurora;

using RenviLin.FileIni;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {

        // Fw Update for EthernetBoard - Functionalities - PART 1 - START

        private void butDebug_FwUpdateOnEthernetBoard_RestoreUpdate_Click(object sender,
                                                                          EventArgs e)
        {
            // The debug timer is stopped before the shared buffers are used and restarted on both
            // the error path and the success path, so every exit leaves it running again.
            timerDebug_FwUpdateOnEthernetBoard.Stop();
            timerDebug_FwUpdateOnEthernetBoard.Enabled = false;

            Debug_FwUpdateOnEthernetBoard_SelectNode();

            //Restore update
            AuroraComm.TX_DataBuffer[0] = 212;
            AuroraComm.TX_DataBuffer[1] = 1;
            AuroraComm.TX_DataBuffer[2] = 3;

            Byte ReadRetVal;
            // The three bytes written above go to the address of the unit in UnitSelection.UnitRow
            // with command code 83. The last two arguments, true and 3, are the same values passed
            // by every other send in this file.
            ReadRetVal = (Byte)AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"],
                                               83, AuroraComm.TX_DataBuffer, true, 3);

            // A nonzero return from SendAuroraMessage and a nonzero status in the first reply byte
            // both lead to the same error message.
            if (ReadRetVal != 0 || AuroraComm.RX_Buffer[0] != 0)
            {
                MessageBox.Show("Cannot restore update.",
                                "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerDebug_FwUpdateOnEthernetBoard.Enabled = true;
                timerDebug_FwUpdateOnEthernetBoard.Start();
                return;
            }

            timerDebug_FwUpdateOnEthernetBoard.Enabled = true;
            timerDebug_FwUpdateOnEthernetBoard.Start();
            return;
        }

        // Fw Update for EthernetBoard - Functionalities - PART 1 - END


        // Generic Par - Functionalities - START
        private void addNewRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Byte ParIndex = 0;
            string ReadStr;

            // If the user leaves the default "---" or cancels and gets an empty string,
            // Convert.ToByte throws. It also throws for any value above 255. In each case the
            // empty catch leaves the grid and the file unchanged.
            ReadStr = Interaction.InputBox("", "Select Parameter Index", "---", 10, 10);

            try
            {
                ParIndex = Convert.ToByte(ReadStr);
                // The new row is appended at the bottom, and the sort then moves it to its numeric
                // place. The file is written only after the sort, so the saved order matches the
                // grid.
                gridSetup_GenericPars_AddNewRow(ParIndex);
                DataGridViewRows_Column0_IntegerNumericOrder MyRowsSorter = new DataGridViewRows_Column0_IntegerNumericOrder();
                gridSetup_GenericPars.Sort(MyRowsSorter);
                SaveParsList_Setup_GenericPars();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Appends a row with the index in column 0, its label in column 1 and zero text in the
        /// four value columns. Nothing here checks for an index that is already listed, so
        /// duplicates are kept and saved.
        /// </summary>
        private void gridSetup_GenericPars_AddNewRow(byte ParIndex)
        {
            string ReadStr = "";

            gridSetup_GenericPars.Rows.Add();

            // Rows.Count - 1 addresses the row that Rows.Add just appended.
            gridSetup_GenericPars.Rows[gridSetup_GenericPars.Rows.Count - 1].Cells[0].Value = ParIndex.ToString();

            ReadStr = GetVarLabelFromIniFile(ParIndex);
            gridSetup_GenericPars.Rows[gridSetup_GenericPars.Rows.Count - 1].Cells[1].Value = ReadStr;
            gridSetup_GenericPars.Rows[gridSetup_GenericPars.Rows.Count - 1].Cells[2].Value = "0.00000";
            gridSetup_GenericPars.Rows[gridSetup_GenericPars.Rows.Count - 1].Cells[3].Value = "0x0000";
            gridSetup_GenericPars.Rows[gridSetup_GenericPars.Rows.Count - 1].Cells[4].Value = "0.00000";
            gridSetup_GenericPars.Rows[gridSetup_GenericPars.Rows.Count - 1].Cells[5].Value = "0x0000";
        }

        private void eraseSelectedRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Erase Selected Row",
                                    "Confirm erase?",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    // SelectedRows[0] throws when no row is selected. The catch then skips both
                    // the sort and the save.
                    gridSetup_GenericPars.Rows.Remove(gridSetup_GenericPars.SelectedRows[0]);

                    DataGridViewRows_Column0_IntegerNumericOrder MyRowsSorter = new DataGridViewRows_Column0_IntegerNumericOrder();
                    gridSetup_GenericPars.Sort(MyRowsSorter);
                    SaveParsList_Setup_GenericPars();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Uses VarNum directly as an index into FileIniClass.VarListLabel and strips newline
        /// characters from the entry. An index past the end, such as 12 on a 10-entry array, is
        /// caught, as is a null array or entry, and "(undefined)" is returned instead.
        /// </summary>
        private string GetVarLabelFromIniFile(Byte VarNum)
        {
            string Var_Label = "(undefined)";

            try
            {
                string[] MyVarsListLabel = FileIniClass.VarListLabel;
                Var_Label = MyVarsListLabel[VarNum].Replace("\n", "");
            }
            catch
            { 
            }

            return Var_Label;
        }

        private void butSetup_GenericPars_Set_Click(object sender, EventArgs e)
        {
            // Answering No returns before any box is built or any message is sent.
            if (MessageBox.Show("Do you really want to change the inner settings?",
                                "Confirm Operation",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
            {
                return;
            }
            
            
            int i;

            //-----------------------------
            // declare my multiple inputs
            //------------------------------
            TextBox[] MyTextInputs = new TextBox[gridSetup_GenericPars.Rows.Count];
            // The input box, the output box and the VarTextBox_Object for grid row i all share
            // index i, so the results are mapped back to the same row after the write.
            TextBox[] MyTextOutputs = new TextBox[gridSetup_GenericPars.Rows.Count];
            VarTextBox_Object[] MyVarTextBox_Objects = new VarTextBox_Object[gridSetup_GenericPars.Rows.Count];

            for (i = 0; i < gridSetup_GenericPars.Rows.Count; i++)
            {
                MyTextInputs[i] = new TextBox();
                MyTextOutputs[i] = new TextBox();
                MyVarTextBox_Objects[i] = new VarTextBox_Object();

                // The value to write comes from column 4 as text. The index comes from column 0,
                // and a non-numeric index throws at the next line, outside any try, before
                // anything is sent.
                MyTextInputs[i].Text = (string)gridSetup_GenericPars.Rows[i].Cells[4].Value;

                MyVarTextBox_Objects[i].InputBox = MyTextInputs[i];
                MyVarTextBox_Objects[i].Var_Object.VarNum = Convert.ToByte((string)gridSetup_GenericPars.Rows[i].Cells[0].Value);
                MyVarTextBox_Objects[i].OutputBox = MyTextOutputs[i];
                MyVarTextBox_Objects[i].OutputboxFormatStr = "0.00000";
            }

            //----------------------------------------
            // set write var: WRITE MULTIPLE
            //----------------------------------------
            SetVarFromTextBox_Multiple(ref MyVarTextBox_Objects,
                                       true,
                                       switchSetup_ParsMode.Value,
                                       checkSetup_RestrictSetupOnlyToSameModels.Checked,
                                       checkBoxContinueIfError.Checked);


            //-------------------------
            // grid refresh
            //-------------------------
            for (int q = 0; q < gridSetup_GenericPars.Rows.Count; q++)
            {
                // After the multiple write, column 2 takes whatever text each output box holds.
                // Column 3 takes the readback raw value as four hex digits, so -2 shows as
                // "0xFFFE".
                gridSetup_GenericPars.Rows[q].Cells[2].Value = MyTextOutputs[q].Text;
                short MyS16;
                MyS16 = MyVarTextBox_Objects[q].Var_Object.Setup.VarReadbackValue_Conv;
                gridSetup_GenericPars.Rows[q].Cells[3].Value = "0x" + MyS16.ToString("X4");
            }
        }

        private void gridSetup_GenericPars_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void gridSetup_GenericPars_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string ReadStr;
            Byte ParIndex;

            // An edited index is re-parsed and written back normalized, so "007" becomes "7". Its
            // label is reloaded, then the grid is re-sorted and saved. Text that is not a number
            // from 0 to 255 only cancels the edit.
            if (e.ColumnIndex == 0)
            {
                try
                {
                    ReadStr = (string)gridSetup_GenericPars.Rows[e.RowIndex].Cells[0].Value;
                    ParIndex = Convert.ToByte(ReadStr);

                    gridSetup_GenericPars.CancelEdit();
                    gridSetup_GenericPars.Rows[e.RowIndex].Cells[0].Value = ParIndex.ToString();

                    ReadStr = GetVarLabelFromIniFile(ParIndex);
                    gridSetup_GenericPars.Rows[e.RowIndex].Cells[1].Value = ReadStr;

                    DataGridViewRows_Column0_IntegerNumericOrder MyRowsSorter = new DataGridViewRows_Column0_IntegerNumericOrder();
                    gridSetup_GenericPars.Sort(MyRowsSorter);
                    SaveParsList_Setup_GenericPars();
                }
                catch
                {
                    gridSetup_GenericPars.CancelEdit();
                }
            }

            // An edited value is rewritten with five decimals, so "1.5" becomes "1.50000". Column
            // 5 is then set to the raw value that GetConvVarFromReal returns for this row's index
            // and the selected unit's TypeChar. Outside this handler, column 5 changes only when
            // parameters are read.
            if (e.ColumnIndex == 4)
            {
                float MyFloat;
                short MyS16;
                try
                {
                    ReadStr = (string)gridSetup_GenericPars.Rows[e.RowIndex].Cells[4].Value;
                    // Convert.ToSingle parses with the current culture, so the decimal separator
                    // typed must match it.
                    MyFloat = Convert.ToSingle(ReadStr);

                    gridSetup_GenericPars.CancelEdit();
                    gridSetup_GenericPars.Rows[e.RowIndex].Cells[4].Value = MyFloat.ToString("0.00000");

                    ReadStr = (string)gridSetup_GenericPars.Rows[e.RowIndex].Cells[0].Value;
                    ParIndex = Convert.ToByte(ReadStr);

                    MyS16 = GetConvVarFromReal(ParIndex, MyFloat, (Byte)UnitSelection.UnitRow["TypeChar"]);
                    gridSetup_GenericPars.Rows[e.RowIndex].Cells[5].Value = "0x" + MyS16.ToString("X4");
                }
                catch
                {
                    gridSetup_GenericPars.CancelEdit();
                }
            }
        }

        private void butSetup_GenericPars_Read_Click(object sender, EventArgs e)
        {
            Byte ParIndex;
            float MyFloat;
            short MyS16;
            string ReadStr;
            // The wait panel counts from 0 to the number of rows. SetProgressBar and DoEvents let
            // it repaint between the synchronous sends.
            AuroraLog.WaitForm.DisplayWaitPanel(0, gridSetup_GenericPars.Rows.Count, 0, "Reading parameters...");
            for (int i = 0; i < gridSetup_GenericPars.Rows.Count; i++)
            {
                AuroraLog.WaitForm.SetProgressBar(i);
                Application.DoEvents();

                ReadStr = (string)gridSetup_GenericPars.Rows[i].Cells[0].Value;
                // A cell in column 0 that does not parse as a byte is skipped, so the remaining
                // rows are still read and the wait panel is hidden at the end.
                try
                {
                    ParIndex = Convert.ToByte(ReadStr);
                }
                catch
                {
                    continue;
                }
                
                // Only the first request byte is set, and it carries the parameter index. The
                // command code is MCU_VARS_NUM.
                AuroraComm.TX_DataBuffer[0] = ParIndex;
                Byte ReadRetVal;
                ReadRetVal = (Byte)AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"],
                                                   MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3);

                if (ReadRetVal == 0 && AuroraComm.RX_Buffer[0] == 0)
                {
                    // The raw value arrives high byte first in RX_Buffer[2] and [3], so 0x12 and
                    // 0x34 give 0x1234. A high byte of 0x80 or more gives a negative short through
                    // the unchecked cast, such as 0xFF, 0x00 giving -256.
                    MyS16 = AuroraComm.RX_Buffer[2];
                    MyS16 = (short)(MyS16 << 8);
                    MyS16 = (short)((ushort)MyS16 | (ushort)AuroraComm.RX_Buffer[3]);

                    gridSetup_GenericPars.Rows[i].Cells[3].Value = "0x" + MyS16.ToString("X4");
                    // The read value is copied into both the read columns and the write columns. A
                    // following Set then writes back what was read unless column 4 is edited
                    // first.
                    gridSetup_GenericPars.Rows[i].Cells[5].Value = "0x" + MyS16.ToString("X4");

                    MyFloat = GetRealVarFromConv(Convert.ToByte((string)gridSetup_GenericPars.Rows[i].Cells[0].Value), MyS16, (Byte)UnitSelection.UnitRow["TypeChar"]);
                    
                    gridSetup_GenericPars.Rows[i].Cells[2].Value = MyFloat.ToString("0.00000");
                    gridSetup_GenericPars.Rows[i].Cells[4].Value = MyFloat.ToString("0.00000");
                }
                else
                {
                    // On a failed read, all four value columns are reset to zero text, so no value
                    // from an earlier read stays visible.
                    gridSetup_GenericPars.Rows[i].Cells[2].Value = "0.00000";
                    gridSetup_GenericPars.Rows[i].Cells[3].Value = "0x0000";
                    gridSetup_GenericPars.Rows[i].Cells[4].Value = "0.00000";
                    gridSetup_GenericPars.Rows[i].Cells[5].Value = "0x0000";
                }
            }
            AuroraLog.WaitForm.Hide();
        }

        private void GetParsList_Setup_GenericPars()
        {
            try
            {
                // The file is looked up in CONF_files under the application start folder. If it is
                // missing, the exception fires before Rows.Clear, so the grid keeps its current
                // rows.
                StreamReader myFile = new StreamReader(Application.StartupPath + "\\CONF_files\\setup_pars_list.ini");
                string allFile = myFile.ReadToEnd();
                myFile.Close();

                // Splitting on '\r' and then removing '\n' undoes the "\r\n" line ends that
                // SaveParsList_Setup_GenericPars writes. The empty piece after the final line
                // break fails Convert.ToByte and ends the loop through the catch, after every real
                // row has been added.
                string[] MyFileLines = allFile.Split('\r');
                gridSetup_GenericPars.Rows.Clear();
                for (int i = 0; i < MyFileLines.Length; i++)
                {
                    string ReadStr = MyFileLines[i].Replace("\n", "");
                    Byte ParIndex;
                    // A line that does not parse stops loading at that point. Rows above it stay
                    // in the grid, and rows below it are not loaded.
                    ParIndex = Convert.ToByte(ReadStr);
                    gridSetup_GenericPars_AddNewRow(ParIndex);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes column 0 of every row in the current grid order, one per line ending in "\r\n". A
        /// null cell adds an empty line, which stops a later load at that point. Write errors are
        /// swallowed by the catch.
        /// </summary>
        private void SaveParsList_Setup_GenericPars()
        {
            try
            {
                string MyStr = "";
                for (int i = 0; i < gridSetup_GenericPars.Rows.Count; i++)
                {
                    MyStr += (string)gridSetup_GenericPars.Rows[i].Cells[0].Value; 
                    MyStr += "\r\n";
                }

                StreamWriter myFile = new StreamWriter(Application.StartupPath + "\\CONF_files\\setup_pars_list.ini");

                myFile.Write(MyStr);
                myFile.Close();
                }
            catch
            {
            }
        }
        // Generic Par - Functionalities - END



        // Special Functions - Functionalities - START
        private void butSetup_SpecialFunctions_RemoteServiceMode_Click(object sender, EventArgs e)
        {
            // The state of the ON radio button is passed straight to RemoteOnOff as true or false.
            if (radioSetup_SpecialFunctions_RemoteServiceMode_ON.Checked)
            {
                RemoteOnOff(true);
            }
            else
            {
                RemoteOnOff(false);
            }
        }

        // Special Functions - Functionalities - END


        private void butScan_Launch_Click(object sender, EventArgs e)
        {
            // Only the inverter table in the first rack row is walked.
            DataTable MyInverters = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            AuroraLog.WaitForm.DisplayWaitPanel(0, MyInverters.Rows.Count, 0, "Writing parameters...");

            for (int i = 0; i < MyInverters.Rows.Count; i++)
            {
                AuroraLog.WaitForm.SetProgressBar(i);
                Application.DoEvents();

                // In multiple mode every inverter passes this test. Otherwise only the inverter
                // whose address equals the selected unit's passes. Each one that passes is then
                // filtered by TypeChar when the same-model restriction is checked.
                if (switchSetup_ParsMode.Value // multiple mode: change all the units
                    || (Byte)MyInverters.Rows[i]["Address"] == (Byte)UnitSelection.UnitRow["Address"])
                { // single mode: change the selected unit
                    if ((Byte)MyInverters.Rows[i]["TypeChar"] == (Byte)UnitSelection.UnitRow["TypeChar"]
                        || !checkSetup_RestrictSetupOnlyToSameModels.Checked)
                    {  
                        // Service mode is entered before the command and left after it, and the
                        // exit runs whether the command succeeded or failed.
                        AuroraComm.SetValues.UnitServiceMode((Byte)MyInverters.Rows[i]["Address"],
                                    (string)MyInverters.Rows[i]["SN"], true);

                        Boolean MyBool = true;

                        AuroraComm.TX_DataBuffer[0] = (Byte)(5); // remote mode command
                        if (radioSetup_SpecialFunctions_RemoteServiceMode_ON.Checked)
                        {
                            AuroraComm.TX_DataBuffer[1] = (Byte)(1);
                        }
                        else
                        {
                            AuroraComm.TX_DataBuffer[1] = (Byte)(0);
                        }


                        Byte ReadRetVal;
                        ReadRetVal = (Byte)AuroraComm.TXRX.SendAuroraMessage((Byte)MyInverters.Rows[i]["Address"],
                                                            102, AuroraComm.TX_DataBuffer, true, 3);

                        if (ReadRetVal != 0 || AuroraComm.RX_Buffer[0] != 0)
                        {
                            MyBool = false;

                            // The two tested status codes get their own messages. Any other
                            // failure, including a nonzero return value, is reported as a
                            // communication error.
                            if (AuroraComm.RX_Buffer[0] == 0x33)
                            {// not available error
                                MessageBox.Show("Operation not available error on address "
                                                + MyInverters.Rows[i]["Address"].ToString() + ".",
                                                "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                            else
                            {
                                if (AuroraComm.RX_Buffer[0] == 0x38)
                                {
                                    MessageBox.Show("Cannot execute operation at this moment on address "
                                                    + MyInverters.Rows[i]["Address"].ToString() + ".",
                                                    "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    MessageBox.Show("Communication error on address "
                                                    + MyInverters.Rows[i]["Address"].ToString() + ".",
                                                    "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }

                        AuroraComm.SetValues.UnitServiceMode((Byte)MyInverters.Rows[i]["Address"],
                                    (string)MyInverters.Rows[i]["SN"], false);

                        // The loop is left only after service mode has been switched off for the
                        // failing unit. Later inverters are not touched, and the wait panel is
                        // still hidden after the loop.
                        if (!MyBool)
                        { // prevent further commands after a failed command
                            break;
                        }
                    }
                }
            }
            AuroraLog.WaitForm.Hide();
        }

        private void butPowLog_Start_Stop_Click(object sender, EventArgs e)
        {
            // IsRunning_PowerLog, MonitoringBar and the button caption are switched together, so
            // the caption always names the action the next click will take.
            if (!IsRunning_PowerLog)
            {
                IsRunning_PowerLog = true;
                MonitoringBar.Start();
                butPowLog_Start_Stop.Text = "STOP log";
                return;
            }

            IsRunning_PowerLog = false;
            MonitoringBar.Stop();
            butPowLog_Start_Stop.Text = "START log";
        }

        private void butPowLog_SetP_Click(object sender, EventArgs e)
        {
            // Runs the power reduction set handler with null sender and arguments, then re-enables
            // MainForm.
            butPowerReduction_Set_Click(null, null);

            MainForm.Enabled = true;
        }

        private void comboAlarmContact_Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboAlarmContact_Mode.SelectedItem == null)
            {
                return;
            }

            // The text box receives the selected index as a decimal string.
            // butAlarmContact_Mode_Click later writes that text as variable 217.
            textAlarmContact_Mode.Text = Convert.ToString(comboAlarmContact_Mode.SelectedIndex);

            switch (comboAlarmContact_Mode.SelectedIndex)
            {
                // Indices 0 to 5 hide the configuration grid and its button. Index 6 shows a modal
                // notice, refreshes the grid from the unit after the notice is closed, and then
                // shows both controls. Any other index only updates the text box.
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                    gridAlarmContact_Conf.Visible = false;
                    butAlarmContact_Conf.Visible = false;
                    break;

                case 6:
                    MessageBox.Show("Info will be read from unit.\r\n\r\nThe process can take several seconds to be completed.",
                                    "ALARM CONTACT - Read info from unit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    gridAlarmContact_Conf_Refresh();
                    gridAlarmContact_Conf.Visible = true;
                    butAlarmContact_Conf.Visible = true;
                    break;

                default:
                    break;
            }
        }

        private void butAlarmContact_Mode_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to change the inner settings?",
                                "Confirm Operation",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
            {
                return;
            }

            //-----------------------------
            // declare my inputs
            //------------------------------

            List<VarTextBox_Object> MyVar = new List<VarTextBox_Object>();

            // A single entry pairs textAlarmContact_Mode as the input with variable 217, and sends
            // the readback to textAlarmContact_Mode_Read formatted as a whole number. Unlike the
            // generic parameter write, the last argument is fixed at false rather than taken from
            // checkBoxContinueIfError.
            MyVar.Add(new VarTextBox_Object());
            MyVar[MyVar.Count - 1].InputBox = textAlarmContact_Mode;
            MyVar[MyVar.Count - 1].Var_Object.VarNum = 217;
            MyVar[MyVar.Count - 1].OutputBox = textAlarmContact_Mode_Read;
            MyVar[MyVar.Count - 1].OutputboxFormatStr = "0";

            VarTextBox_Object[] MyVarTextBox_Objects = MyVar.ToArray();

            //----------------------------------------
            // set write var: WRITE MULTIPLE
            //----------------------------------------
            SetVarFromTextBox_Multiple(ref MyVarTextBox_Objects,
                                       true,
                                       switchSetup_ParsMode.Value,
                                       checkSetup_RestrictSetupOnlyToSameModels.Checked,
                                       false);
        }
    }
}
