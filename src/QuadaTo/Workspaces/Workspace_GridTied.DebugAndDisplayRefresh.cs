/*
 * Lets an operator send service-mode debug commands to the selected unit, set and read back a few
 * voltage limits, export the energy buffer table to an Excel workbook, tidy numeric text boxes,
 * and mirror the unit's two-row display and three LEDs on screen. Every exchange with the unit
 * goes through the shared static AuroraComm.TX_DataBuffer and RX_Buffer, addressed by the
 * "Address" column of UnitSelection.UnitRow. Commands that change settings wrap the send between
 * UnitServiceMode(..., true) and UnitServiceMode(..., false). A send counts as successful only
 * when SendAuroraMessage returns COMM_OK and the first reply byte is 0. Display_Refresh keeps
 * IsLastDisplayCommOk and DisplayCommFaults between timer ticks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaTo.Workspaces
{
    /// <summary>
    ///General class of the workspace for a grid tied unit
    /// </summary>
    public partial class Workspace_GridTied : UserControl
    {
        /// <summary>
        /// Sends command 83 with payload [6, 1, flag], where flag is 1 when
        /// checkDisableThermalDerating is checked and 0 otherwise, and then reports the outcome in
        /// a message box. The fan and OTH/UTH handlers below follow the same steps and differ only
        /// in the second payload byte.
        /// </summary>
        private void butDisableThermalDerating_Click(object sender, System.EventArgs e)
        {
            // Polling stops before the exchange so that no refresh tick writes to the shared TX/RX
            // buffers while this command and its message box are in progress. Both exit paths
            // restart it.
            timerTemperatureDeratingGraphs_Refresh.Stop();
            MonitoringBar.Stop();

            // Service mode is switched on before the payload is written. It is switched off again
            // on the failure path and on the success path.
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // Payload layout: byte 0 is 6, byte 1 selects the item (1 here, 2 for OTH/UTH, 0 for
            // the fan), and byte 2 carries the checkbox state.
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 6;
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = 1;
            if (!checkDisableThermalDerating.Checked)
            {
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = 0;
            }
            else
            {
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = 1;
            }

            // A failure is either a transport state other than COMM_OK or a reply whose first byte
            // is not 0. Both cases take the same error path.
            if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
            {
                // On failure, service mode is still turned off and polling restarted before
                // returning, so the unit and the timers end up in the same state as after a
                // success.
                RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerTemperatureDeratingGraphs_Refresh.Start();
                MonitoringBar.Start();
                return;
            }

            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            MessageBox.Show("Debug parameter was set on unit.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
            timerTemperatureDeratingGraphs_Refresh.Start();
            MonitoringBar.Start();
        }

        /// <summary>
        /// Uses the same flow as the thermal derating handler, with selector byte 2 and the state
        /// taken from checkDisableOTH_UTH.
        /// </summary>
        private void butDisableOTH_UTH_Click(object sender, System.EventArgs e)
        {
            timerTemperatureDeratingGraphs_Refresh.Stop();
            MonitoringBar.Stop();

            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 6;
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = 2;
            if (!checkDisableOTH_UTH.Checked)
            {
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = 0;
            }
            else
            {
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = 1;
            }

            if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
            {
                RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerTemperatureDeratingGraphs_Refresh.Start();
                MonitoringBar.Start();
                return;
            }

            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            MessageBox.Show("Debug parameter was set on unit.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
            timerTemperatureDeratingGraphs_Refresh.Start();
            MonitoringBar.Start();
        }

        /// <summary>
        /// Uses the same flow as the thermal derating handler, with selector byte 0 and the state
        /// taken from checkDisableFan.
        /// </summary>
        private void butDisableFan_Click(object sender, System.EventArgs e)
        {
            timerTemperatureDeratingGraphs_Refresh.Stop();
            MonitoringBar.Stop();

            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 6;
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = 0;
            if (!checkDisableFan.Checked)
            {
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = 0;
            }
            else
            {
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = 1;
            }

            if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
            {
                RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerTemperatureDeratingGraphs_Refresh.Start();
                MonitoringBar.Start();
                return;
            }

            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            MessageBox.Show("Debug parameter was set on unit.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
            timerTemperatureDeratingGraphs_Refresh.Start();
            MonitoringBar.Start();
        }

        /// <summary>
        /// Writes the rows of listENE_Buffer into a new worksheet, starting at the cell typed by
        /// the user. The row marked in red comes first, then the rows above it towards index 0,
        /// then the rows from index 365 back down to just after the marker.
        /// </summary>
        private void butSaveEneBufferOnXls_Click(object sender, System.EventArgs e)
        {
            // Row and column come from text boxes and are parsed before the save dialog opens, so
            // bad input stops the export without asking for a file.
            string xlsRow_Str = textEneBuffer_XlsRow_Save.Text;

            string xlsColumn_Str = textEneBuffer_XlsColumn_Save.Text;
            string xlsEnergy_Column_Str = "";
            int xlsRow = 0;
            char[] xlsColumn_Char = new char[1];
            char xlsEnergy_Column_Char = '0';

            try
            {
                // Convert.ToInt32 throws on text that is not an integer, for example "5a". The
                // catch below shows the exception message.
                xlsRow = Convert.ToInt32(xlsRow_Str);
                //Eenergy column
                xlsColumn_Char = xlsColumn_Str.ToCharArray();
                // The energy column is the character after the first character of the column text,
                // for example "B" gives "C". The second sub-item goes there, while the third
                // sub-item goes into the typed column. Empty column text throws here and is caught
                // below.
                xlsEnergy_Column_Char = xlsColumn_Char[0];
                xlsEnergy_Column_Char++;
                xlsEnergy_Column_Str += xlsEnergy_Column_Char;
            }
            catch (Exception ex)
            {
                // Every parse error ends the handler after showing the exception text, and nothing
                // is written.
                MessageBox.Show(ex.Message);
                return;
            }


            // The suggested name contains the unit serial. After the dialog, FileName holds
            // whatever path the user picked, and that path is used by SaveAs.
            saveFileDialog_XLS.FileName = "SN" + (string)UnitSelection.UnitRow["SN"] + "_EnergyBuffer.xlsx";
            DialogResult result = saveFileDialog_XLS.ShowDialog();

            // Cancelling the dialog leaves the handler without creating a workbook.
            if (result == DialogResult.OK)
            {
                //New Excel workbook
                ClosedXML.Excel.XLWorkbook wb = new ClosedXML.Excel.XLWorkbook();
                //create Worksheet
                var ws = wb.Worksheets.Add("Sheet1");
                //find on table the 'oldest' day
                ListViewItem Day_Pointer_Row = null;

                // The first row whose BackColor is Color.Red marks the day pointer. Only this
                // colour identifies it, so the table filler must keep marking exactly that row
                // red.
                foreach (ListViewItem eneBufferRow in listENE_Buffer.Items)
                {
                    if (eneBufferRow.BackColor == Color.Red)
                    {
                        Day_Pointer_Row = eneBufferRow;
                        break;
                    }
                }
                // Without a red row there is no starting point, so the export stops after an error
                // message and no file is written.
                if (Day_Pointer_Row == null)
                {
                    MessageBox.Show("Cannot find day-pointer row on table.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                //Write data
                int partialDaysOnTable = Day_Pointer_Row.Index;
                int i;
                int idx;
                // Example: with the pointer at index 2 and a start row of 5, worksheet rows 5, 6
                // and 7 receive list items 2, 1 and 0.
                for (i = partialDaysOnTable; i >= 0; i--)
                {
                    ws.Cell(xlsColumn_Str + xlsRow.ToString()).Value = listENE_Buffer.Items[i].SubItems[2].Text;
                    ws.Cell(xlsEnergy_Column_Str + xlsRow.ToString()).Value = listENE_Buffer.Items[i].SubItems[1].Text;
                    xlsRow++;
                }
                // Continuing that example, row 8 receives item 365, row 9 item 364, and so on down
                // to item 3. A list of 366 items therefore fills 366 consecutive worksheet rows.
                for (idx = 365; idx > Day_Pointer_Row.Index; idx--)
                {
                    ws.Cell(xlsColumn_Str + xlsRow.ToString()).Value = listENE_Buffer.Items[idx].SubItems[2].Text;
                    ws.Cell(xlsEnergy_Column_Str + xlsRow.ToString()).Value = listENE_Buffer.Items[idx].SubItems[1].Text;
                    xlsRow++;
                }


                //Save and exit
                wb.SaveAs(saveFileDialog_XLS.FileName);
            }
        }

        /// <summary>
        /// Parses the typed value, converts it to the unit's 16-bit form for the parameter id
        /// STATISTICS_GRAPH_Rows, writes it with command 55, and then reads the same id back so
        /// that the Read box shows the value the unit actually holds.
        /// </summary>
        private void butMAX_VAC_PH_PH_Set_Click(object sender, System.EventArgs e)
        {
            // Text that does not parse as a number is shown as an error here, before service mode
            // is switched on.
            float value_float;
            if (!float.TryParse(textMAX_VAC_PH_PH.Text, out value_float))
            {
                MessageBox.Show("The value has a wrong format.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Service mode is entered only after the text parses, so a format error never leaves
            // the unit in service mode.
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            // The same id is used for the conversion, for payload byte 0 and for the read-back,
            // and all three must stay in step.
            Int16 value_u16 = GetConvVarFromReal(STATISTICS_GRAPH_Rows, value_float, (byte)UnitSelection.UnitRow["TypeChar"]); //convert

            RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = STATISTICS_GRAPH_Rows;
            // Big-endian split: 0x1234 becomes bytes 0x12, 0x34, and -2 (0xFFFE) becomes 0xFF,
            // 0xFE.
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = (byte)(value_u16 >> 8);
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = (byte)value_u16;

            // Unlike the debug toggles, no polling is paused here.
            if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
            {
                // Service mode is left before the error box, so a failed write does not leave the
                // unit in service mode.
                RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            // The read-back happens after service mode is off. A failed read shows "error" and
            // leaves the earlier text in the setpoint box untouched.
            RenviLin.Aurora.AuroraComm.GetValues.GetInt16Result readFix = RenviLin.Aurora.AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, STATISTICS_GRAPH_Rows);
            if (!readFix.CmdOk)
            {
                textMAX_VAC_PH_PH_Read.Text = "error";
                return;
            }
            //convert to float
            value_float = GetRealVarFromConv(STATISTICS_GRAPH_Rows, readFix.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
            //report on screen
            textMAX_VAC_PH_PH_Read.Text = value_float.ToString("0.00");
        }

        /// <summary>
        /// Same write-then-read flow as the maximum setter, using parameter id 73 and the MIN text
        /// boxes.
        /// </summary>
        private void butMIN_VAC_PH_PH_Set_Click(object sender, System.EventArgs e)
        {
            float value_float;
            if (!float.TryParse(textMIN_VAC_PH_PH.Text, out value_float))
            {
                MessageBox.Show("The value has a wrong format.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            Int16 value_u16 = GetConvVarFromReal(73, value_float, (byte)UnitSelection.UnitRow["TypeChar"]); //convert

            RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 73;
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = (byte)(value_u16 >> 8);
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = (byte)value_u16;

            if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
            {
                RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            RenviLin.Aurora.AuroraComm.GetValues.GetInt16Result readFix = RenviLin.Aurora.AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 73);
            if (!readFix.CmdOk)
            {
                textMIN_VAC_PH_PH_Read.Text = "error";
                return;
            }
            //convert to float
            value_float = GetRealVarFromConv(73, readFix.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
            //report on screen
            textMIN_VAC_PH_PH_Read.Text = value_float.ToString("0.00");
        }

        /// <summary>
        /// Same write-then-read flow, using parameter id 77 and the MAX UL text boxes.
        /// </summary>
        private void butMAX_VAC_PH_PH_UL_Set_Click(object sender, System.EventArgs e)
        {
            float value_float;
            if (!float.TryParse(textMAX_VAC_PH_PH_UL.Text, out value_float))
            {
                MessageBox.Show("The value has a wrong format.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            Int16 value_u16 = GetConvVarFromReal(77, value_float, (byte)UnitSelection.UnitRow["TypeChar"]); //convert

            RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 77;
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = (byte)(value_u16 >> 8);
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = (byte)value_u16;

            if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
            {
                RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            RenviLin.Aurora.AuroraComm.GetValues.GetInt16Result readFix = RenviLin.Aurora.AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 77);
            if (!readFix.CmdOk)
            {
                textMAX_VAC_PH_PH_UL_Read.Text = "error";
                return;
            }
            //convert to float
            value_float = GetRealVarFromConv(77, readFix.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
            //report on screen
            textMAX_VAC_PH_PH_UL_Read.Text = value_float.ToString("0.00");
        }

        /// <summary>
        /// Same write-then-read flow, using parameter id 76 and the MIN UL text boxes.
        /// </summary>
        private void butMIN_VAC_PH_PH_UL_Set_Click(object sender, System.EventArgs e)
        {
            float value_float;
            if (!float.TryParse(textMIN_VAC_PH_PH_UL.Text, out value_float))
            {
                MessageBox.Show("The value has a wrong format.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            Int16 value_u16 = GetConvVarFromReal(76, value_float, (byte)UnitSelection.UnitRow["TypeChar"]); //convert

            RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 76;
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = (byte)(value_u16 >> 8);
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = (byte)value_u16;

            if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
            {
                RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            RenviLin.Aurora.AuroraComm.GetValues.GetInt16Result readFix = RenviLin.Aurora.AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 76);
            if (!readFix.CmdOk)
            {
                textMIN_VAC_PH_PH_UL_Read.Text = "error";
                return;
            }
            //convert to float
            value_float = GetRealVarFromConv(76, readFix.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
            //report on screen
            textMIN_VAC_PH_PH_UL_Read.Text = value_float.ToString("0.00");
        }

        /// <summary>
        /// Shared by reactive power percentage boxes through the sender cast. Only Enter ('\r')
        /// normalizes the text, and other keys pass through unchanged.
        /// </summary>
        private void textReactivePowerPerc_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox thisTB = (TextBox)sender;

            if (e.KeyChar == '\r')
            {
                float reactiveVal_f;

                try
                {
                    // Convert.ToSingle follows the current culture's decimal separator.
                    reactiveVal_f = Convert.ToSingle(thisTB.Text);
                    // Clamped to 0..100 and shown with one decimal: "120" becomes "100.0", "-5"
                    // becomes "0.0", and "42.37" becomes "42.4".
                    if (reactiveVal_f > 100.0f)
                    {
                        reactiveVal_f = 100.0f;
                    }
                    else if (reactiveVal_f < 0.0f)
                    {
                        reactiveVal_f = 0.0f;
                    }
                    thisTB.Text = reactiveVal_f.ToString("0.0");
                }
                catch
                {
                    // Any text that cannot be parsed, including an empty box, is replaced by
                    // "0.0".
                    thisTB.Text = "0.0";
                }
            }
        }

        /// <summary>
        /// Applies the same clamp and format as the Enter handler when focus leaves, so the box
        /// always ends up holding a valid percentage.
        /// </summary>
        private void textReactivePowerPerc_Leave(object sender, EventArgs e)
        {
            TextBox thisTB = (TextBox)sender;

            float reactiveVal_f;

            try
            {
                reactiveVal_f = Convert.ToSingle(thisTB.Text);
                if (reactiveVal_f > 100.0f)
                {
                    reactiveVal_f = 100.0f;
                }
                else if (reactiveVal_f < 0.0f)
                {
                    reactiveVal_f = 0.0f;
                }
                thisTB.Text = reactiveVal_f.ToString("0.0");
            }
            catch
            {
                thisTB.Text = "0.0";
            }
        }

        /// <summary>
        /// On Enter, rewrites the box as a plain unsigned 16-bit integer, for example "007" becomes
        /// "7".
        /// </summary>
        private void textUshortVal_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox thisTB = (TextBox)sender;

            if (e.KeyChar == '\r')
            {
                ushort intVal_u16;

                try
                {
                    // Convert.ToUInt16 throws for non-numeric text, for negatives and for values
                    // above 65535, and every one of these cases falls to the catch.
                    intVal_u16 = Convert.ToUInt16(thisTB.Text);
                    thisTB.Text = intVal_u16.ToString();
                }
                catch
                {
                    // Every rejected value is reset to "0" rather than clamped, so "70000" becomes
                    // "0".
                    thisTB.Text = "0";
                }
            }
        }

        /// <summary>
        /// Performs the same normalization as the Enter handler when focus leaves the box.
        /// </summary>
        private void textUshortVal_Leave(object sender, EventArgs e)
        {
            TextBox thisTB = (TextBox)sender;

            ushort intVal_u16;

            try
            {
                intVal_u16 = Convert.ToUInt16(thisTB.Text);
                thisTB.Text = intVal_u16.ToString();
            }
            catch
            {
                thisTB.Text = "0";
            }
        }

        /// <summary>
        /// The reference group is shown only while manual Vbulk control is checked.
        /// </summary>
        private void checkManualVbulkEnable_CheckedChanged(object sender, EventArgs e)
        {
            groupManualVbulkRefValue.Visible = checkManualVbulkEnable.Checked;
        }

        /// <summary>
        /// On Enter, normalizes a bulk voltage box to the form "nnn.nn V" within 730..1250.
        /// </summary>
        private void textManualVbulkRef_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox thisTB = (TextBox)sender;

            if (e.KeyChar == '\r')
            {
                float vBulk_f;

                try
                {
                    // Removing "V" lets an already formatted value such as "800.00 V" parse again.
                    // The trailing space is accepted by Convert.ToSingle.
                    thisTB.Text = thisTB.Text.Replace("V", "");
                    vBulk_f = Convert.ToSingle(thisTB.Text);
                    // "700" becomes "730.00 V", "1300 V" becomes "1250.00 V", and "900" becomes
                    // "900.00 V".
                    if (vBulk_f < 730.0f)
                    {
                        vBulk_f = 730.0f;
                    }
                    else if (vBulk_f > 1250.0f)
                    {
                        vBulk_f = 1250.0f;
                    }
                    thisTB.Text = vBulk_f.ToString("0.00") + " V";
                }
                catch
                {
                    // Unparsable text, such as a lowercase "v" suffix that the Replace does not
                    // remove, falls back to the lower bound.
                    thisTB.Text = "730.00 V";
                }
            }
        }

        /// <summary>
        /// Performs the same strip, clamp and format as the Enter handler when focus leaves the
        /// box.
        /// </summary>
        private void textManualVbulkRef_Leave(object sender, EventArgs e)
        {
            TextBox thisTB = (TextBox)sender;

            float vBulk_f;

            try
            {
                thisTB.Text = thisTB.Text.Replace("V", "");
                vBulk_f = Convert.ToSingle(thisTB.Text);
                if (vBulk_f < 730.0f)
                {
                    vBulk_f = 730.0f;
                }
                else if (vBulk_f > 1250.0f)
                {
                    vBulk_f = 1250.0f;
                }
                thisTB.Text = vBulk_f.ToString("0.00") + " V";
            }
            catch
            {
                thisTB.Text = "730.00 V";
            }
        }

        /// <summary>
        /// Sends command 83 with payload [31, enable, inverter ref high, low, booster ref high,
        /// low]. The range check applies only when enabling.
        /// </summary>
        private void butSendManualVbulkSettings_Click(object sender, EventArgs e)
        {
            byte enableCmd = 0;
            if (checkManualVbulkEnable.Checked)
            {
                enableCmd = 1;
            }
            float vBulk_inv_f = Convert.ToSingle(textManualVbulkRef_INV.Text.Replace("V", ""));
            float vBulk_boost_print = Convert.ToSingle(textManualVbulkRef_BOOST.Text.Replace("V", ""));
            // Scaling maps FS_V_BULK to 2^13, so a reference equal to FS_V_BULK gives 8192 and
            // half of it gives 4096. The cast truncates the fraction.
            ushort vBulk_inv = (ushort)(vBulk_inv_f / FS_V_BULK * (float)Math.Pow(2.0, 13.0));
            ushort vBulk_boost = (ushort)(vBulk_boost_print / FS_V_BULK * (float)Math.Pow(2.0, 13.0));


            // When the enable box is unchecked, both references are sent without a range check.
            if (enableCmd == 1)
            {
                if ((vBulk_inv_f < 730.0f) || (vBulk_inv_f > 1250.0f))
                {
                    MessageBox.Show("INVERTER ref. is out of range (" + vBulk_inv_f.ToString("0.00") +
                        " V). The value has to be in the range of 730-1250 V.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if ((vBulk_boost_print < 730.0f) || (vBulk_boost_print > 1250.0f))
                {
                    MessageBox.Show("BOOSTER ref. is out of range (" + vBulk_boost_print.ToString("0.00") +
                        " V). The value has to be in the range of 730-1250 V.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Service mode is entered only after validation, so a range warning returns without
            // touching the unit.
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 31;
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = enableCmd;
            //INV
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = (byte)vBulk_inv;
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = (byte)(vBulk_inv >> 8);
            //BOOST
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = (byte)vBulk_boost;
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = (byte)(vBulk_boost >> 8);

            // Failure means either a transport state other than COMM_OK or a nonzero first reply
            // byte, and service mode is turned off on both paths.
            if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
            {
                RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            MessageBox.Show("Debug parameter was set on unit.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void timerDisplay_Refresh_Tick(object sender, System.EventArgs e)
        {
            // Each tick does a full synchronous refresh of both display rows and the LEDs.
            Display_Refresh();
        }

        /// <summary>
        /// Polls one float measurement, whose command and parameter bytes are typed in text boxes.
        /// Any exception, such as text that is not a byte value, is swallowed, and the tick leaves
        /// the shown value as it was.
        /// </summary>
        private void timerDebug_Utility_4_Tick(object sender, EventArgs e)
        {
            try
            {
                // RequestFloatValue is followed by a check of CommResult and RX_Buffer[0], because
                // a float return value alone cannot signal failure.
                float readVar_f = RenviLin.Aurora.AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], Convert.ToByte(textUtility_ReadMeasure_AuroraMsg_Cmd.Text), Convert.ToByte(textUtility_ReadMeasure_AuroraMsg_Par.Text), 0);

                if ((RenviLin.Aurora.AuroraComm.CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0))
                {
                    textUtility_ReadMeasure_Val.Text = "error";
                }
                else
                {
                    textUtility_ReadMeasure_Val.Text = readVar_f.ToString("0.000");
                }

            }
            catch { }
        }


        //DISPLAY
        private void Display_Refresh()
        {
            // Reads the unit display as 2 rows × 4 requests × 4 characters, then the LED state,
            // all with command 83. Any failed request blanks the mirror, turns off every LED,
            // counts a fault and returns. Only a complete pass resets the fault counter.
            string row1 = "";
            string row2 = "";

            // The background colour is decided from the previous pass. It turns dark olive only
            // after two or more consecutive failures, so a single failure keeps the previous
            // colour.
            if (IsLastDisplayCommOk)
            {
                textDisplayRow1.BackColor = Color.LightGreen;
                textDisplayRow2.BackColor = Color.LightGreen;
            }
            else if (DisplayCommFaults > 1)
            {
                textDisplayRow1.BackColor = Color.DarkOliveGreen;
                textDisplayRow2.BackColor = Color.DarkOliveGreen;
            }

            //read first row
            for (int i = 0; i < 4; i++)
            {
                // Request layout: 200, the row number, and the character offset within that row.
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 200;
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = 0; // row 0
                // Offsets are 0, 4, 8 and 12, which gives 16 characters per row.
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = (byte)(i * 4);
                //send
                if ((RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 1) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0))
                {
                    // The failure returns before anything is written, so a row read only in part
                    // is never shown.
                    textDisplayRow1.Text = "";
                    textDisplayRow2.Text = "";
                    ledDisplay_Green.BackgroundImage = QuadaTo.Properties.Resources.led_b;
                    ledDisplay_Yellow.BackgroundImage = QuadaTo.Properties.Resources.led_b;
                    ledDisplay_Red.BackgroundImage = QuadaTo.Properties.Resources.led_b;
                    IsDisplay_LED_GreenBlinking = false;
                    IsDisplay_LED_YellowBlinking = false;
                    IsDisplay_LED_RedBlinking = false;
                    IsLastDisplayCommOk = false;
                    DisplayCommFaults++;
                    return;
                }
                // Characters come from reply bytes 2..5, each byte cast directly to a char.
                for (int j = 0; j < 4; j++)
                {
                    row1 += (char)RenviLin.Aurora.AuroraComm.RX_Buffer[2 + j];
                }
            }

            //read second row
            for (int i = 0; i < 4; i++)
            {
                // Uses the same request as the first row with the row byte set to 1, and has the
                // same failure handling.
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 200;
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = 1; // row 1
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = (byte)(i * 4);
                //send
                if ((RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 1) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0))
                {
                    textDisplayRow1.Text = "";
                    textDisplayRow2.Text = "";
                    ledDisplay_Green.BackgroundImage = QuadaTo.Properties.Resources.led_b;
                    ledDisplay_Yellow.BackgroundImage = QuadaTo.Properties.Resources.led_b;
                    ledDisplay_Red.BackgroundImage = QuadaTo.Properties.Resources.led_b;
                    IsDisplay_LED_GreenBlinking = false;
                    IsDisplay_LED_YellowBlinking = false;
                    IsDisplay_LED_RedBlinking = false;
                    IsLastDisplayCommOk = false;
                    DisplayCommFaults++;
                    return;
                }
                for (int j = 0; j < 4; j++)
                {
                    row2 += (char)RenviLin.Aurora.AuroraComm.RX_Buffer[2 + j];
                }
            }
            // Both rows are written only after all eight requests have succeeded.
            textDisplayRow1.Text = row1; //update display
            textDisplayRow2.Text = row2;

            //read LED status
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 201;
            // Only byte 0 is rewritten here, so bytes 1 and 2 still hold the last row request's
            // values (1 and 12).
            if ((RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 1) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0))
            {
                textDisplayRow1.Text = "";
                textDisplayRow2.Text = "";
                ledDisplay_Green.BackgroundImage = QuadaTo.Properties.Resources.led_b;
                ledDisplay_Yellow.BackgroundImage = QuadaTo.Properties.Resources.led_b;
                ledDisplay_Red.BackgroundImage = QuadaTo.Properties.Resources.led_b;
                IsDisplay_LED_GreenBlinking = false;
                IsDisplay_LED_YellowBlinking = false;
                IsDisplay_LED_RedBlinking = false;
                IsLastDisplayCommOk = false;
                DisplayCommFaults++;
                return;
            }
            // Reply bytes 2, 3 and 4 belong to green, yellow and red. Bit 0 means lit and bit 1
            // means blinking. When blinking, only the flag is set and the image is left as it is.
            // When steady, the lit image is set without changing the flag.
            if ((RenviLin.Aurora.AuroraComm.RX_Buffer[2] & 0x01) != 0)
            {
                if ((RenviLin.Aurora.AuroraComm.RX_Buffer[2] & 0x02) != 0)
                {
                    IsDisplay_LED_GreenBlinking = true;
                }
                else
                {
                    ledDisplay_Green.BackgroundImage = QuadaTo.Properties.Resources.led_g;
                }
            }
            else
            {
                ledDisplay_Green.BackgroundImage = QuadaTo.Properties.Resources.led_b;
                IsDisplay_LED_GreenBlinking = false;
            }
            if ((RenviLin.Aurora.AuroraComm.RX_Buffer[3] & 0x01) != 0)
            {
                if ((RenviLin.Aurora.AuroraComm.RX_Buffer[3] & 0x02) != 0)
                {
                    IsDisplay_LED_YellowBlinking = true;
                }
                else
                {
                    ledDisplay_Yellow.BackgroundImage = QuadaTo.Properties.Resources.led_y;
                }
            }
            else
            {
                ledDisplay_Yellow.BackgroundImage = QuadaTo.Properties.Resources.led_b;
                IsDisplay_LED_YellowBlinking = false;
            }
            if ((RenviLin.Aurora.AuroraComm.RX_Buffer[4] & 0x01) != 0)
            {
                if ((RenviLin.Aurora.AuroraComm.RX_Buffer[4] & 0x02) != 0)
                {
                    IsDisplay_LED_RedBlinking = true;
                }
                else
                {
                    ledDisplay_Red.BackgroundImage = QuadaTo.Properties.Resources.led_r;
                }
            }
            else
            {
                ledDisplay_Red.BackgroundImage = QuadaTo.Properties.Resources.led_b;
                IsDisplay_LED_RedBlinking = false;
            }

            // Reaching here means every request succeeded, so the fault count restarts and the
            // next pass paints the rows light green.
            DisplayCommFaults = 0;
            IsLastDisplayCommOk = true;
        }
    }
}
