/*
 * Checks the wind table in gridWIND_TABLE, works out each segment's slope and intercept, computes
 * a CRC-16 over a byte image of the table, plots the curve and writes the table to the unit over
 * the Aurora serial protocol. IsWindTableGood does two jobs: it refreshes the screen and it gates
 * the write. It stores the CRC in the WindTable_CRC_L and WindTable_CRC_H fields, and the write
 * handler sends those fields later, so the check must run on the current grid before the CRC
 * message goes out. The write handler can first write three converted parameters. It then sends
 * all 16 rows as three SET_WIND_TABLE messages each, sends the CRC and always ends by resetting
 * the unit. Both methods count the active points the same way, from the first checked box in
 * column 5.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using RenviLin;
using Microsoft.VisualBasic;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraComm;
using RenviLin.Crc;
using static RenviLin.Aurora.AuroraLog;
using static RenviLin.Aurora.AuroraData;
using ClosedXML.Excel;
using NationalInstruments.UI.WindowsForms;
using Boolean = System.Boolean;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        /// <summary>
        /// Returns OK, EMPTY, BAD_VALUE or BAD_FORMAT and shows a message box for each result that
        /// is not OK; the warnings about P above 100 W below Vstart never change the result.
        /// RefreshGraphOnly skips only the monotony checks: the CRC fields, the optional columns 3
        /// and 4, the Vstart interpolation and the plot are still recomputed, and a cell that can't
        /// be parsed can still give BAD_FORMAT. RefreshMQ rewrites columns 3 and 4. CheckTableEmpty
        /// turns an empty table into a failure.
        /// </summary>
        WindTableCheckResult IsWindTableGood(Boolean RefreshGraphOnly, Boolean RefreshMQ, WindTableMode TableMode, Boolean CheckTableEmpty)
        {
            // NumPoints is the index of the last point in use, and segments run from row k to row
            // k+1 for every k below NumPoints. If no box is checked among rows 0 to 15 it stays
            // 15, so all 16 rows are used; a check on row 4 gives NumPoints 4, which means five
            // points and four segments.
            int NumPoints = 15;
            int i;
            DataGridViewCheckBoxCell cell;
            for (i = 0; i < 16; i++)
            {
                cell = (DataGridViewCheckBoxCell)gridWIND_TABLE.Rows[i].Cells[5];
                if (cell.Value == cell.TrueValue)
                {
                    NumPoints = i;
                    break;
                }
            }

            Boolean Table_is_Empty = false;
            int ee;
            // The table counts as empty only if every row parses and each row has V or P equal to
            // zero. The loop stops at the first row where both are non-zero, or at text that can't
            // be parsed, and in either case ee ends below Rows.Count.
            for (ee = 0; ee < gridWIND_TABLE.Rows.Count; ee++)
            {
                float VV, PP;
                try
                {
                    VV = Convert.ToSingle((String)gridWIND_TABLE.Rows[ee].Cells[1].Value);
                    PP = Convert.ToSingle((String)gridWIND_TABLE.Rows[ee].Cells[2].Value);
                }
                catch
                {
                    // Text that can't be parsed is reported by the conversion loop below.
                    break;
                }
                if (VV != 0 && PP != 0) break;
            }
            if (ee == gridWIND_TABLE.Rows.Count)
            {
                Table_is_Empty = true;
                // When CheckTableEmpty is false, an empty table is still processed; Table_is_Empty
                // then sets every flag byte in the CRC buffer to zero.
                if (CheckTableEmpty)
                {
                    MessageBox.Show("The table is actually empty.\r\n\r\nThe table is not valid and it will not be written on the unit.", "EMPTY TABLE", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return WindTableCheckResult.EMPTY;
                }
            }

            if (!RefreshGraphOnly)
            {
                // Each pair (index, index+1) up to NumPoints must rise strictly, so 120 followed
                // by 120 fails. i is set before each conversion so that the catch reports the row
                // whose text failed, which may be the second row of the pair.
                if (checkRequire_V_F_values_monotony.Checked)
                {
                    for (int index = 0; index < NumPoints; index++)
                    {
                        try
                        {
                            i = index;
                            float V_first = Convert.ToSingle((String)gridWIND_TABLE.Rows[i].Cells[1].Value);
                            i = index + 1;
                            float V_second = Convert.ToSingle((String)gridWIND_TABLE.Rows[i].Cells[1].Value);
                            if (V_first >= V_second)
                            {
                                MessageBox.Show("V/F value at index " + index.ToString() + " should be LOWER than the value at index " + i.ToString() + ".\r\n\r\nThe table is not valid and it will not be written on the unit.", "INVALID TABLE", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return WindTableCheckResult.BAD_VALUE;
                            }
                        }
                        catch
                        {
                            MessageBox.Show("V/F value at index " + i.ToString() + " has a wrong format.\r\n\r\nThe table is not valid and it will not be written on the unit.", "INVALID TABLE", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return WindTableCheckResult.BAD_FORMAT;
                        }
                    }
                }
                // P only has to be non-decreasing: equal neighbours pass, and only a drop such as
                // 500 followed by 400 fails.
                if (checkRequire_P_values_monotony.Checked)
                {
                    for (int index = 0; index < NumPoints; index++)
                    {
                        try
                        {
                            i = index;
                            float P_first = Convert.ToSingle((String)gridWIND_TABLE.Rows[i].Cells[2].Value);
                            i = index + 1;
                            float P_second = Convert.ToSingle((String)gridWIND_TABLE.Rows[i].Cells[2].Value);
                            if (P_first > P_second)
                            {
                                MessageBox.Show("P value at index " + index.ToString() + " should ben LOWER than the value at index " + i.ToString() + ".\r\n\r\nThe table is not valid and it will not be written on the unit.", "INVALID TABLE", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return WindTableCheckResult.BAD_VALUE;
                            }
                        }
                        catch
                        {
                            MessageBox.Show("P value at index " + i.ToString() + " has a wrong format.\r\n\r\nThe table is not valid and it will not be written on the unit.", "INVALID TABLE", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return WindTableCheckResult.BAD_FORMAT;
                        }
                    }
                }
            }


            // Builds a 9-byte record for each grid row: a flag byte, then V and P as 4-byte floats
            // in the reverse of BitConverter's order, which on a little-endian host puts the most
            // significant byte first. The flag is 1 for rows 0 to NumPoints of a non-empty table
            // and 0 otherwise. The write handler uses the same rule for its type-0 messages, so
            // the CRC covers the same flags and bytes that are sent.
            List<byte> NextRampTable_Buff = new List<byte>();
            for (int index = 0; index < gridWIND_TABLE.Rows.Count; index++)
            {
                if ((index <= NumPoints) && (!Table_is_Empty))
                    NextRampTable_Buff.Add(1);
                else
                    NextRampTable_Buff.Add(0);
                // These cells are converted without a string cast, unlike the checks above. Text
                // that can't be parsed is reported here even when RefreshGraphOnly skipped the
                // format checks.
                float tempVV;
                float tempPP;
                try
                {
                    tempVV = Convert.ToSingle(gridWIND_TABLE.Rows[index].Cells[1].Value);
                    tempPP = Convert.ToSingle(gridWIND_TABLE.Rows[index].Cells[2].Value);
                }
                catch
                {
                    MessageBox.Show("Value at index " + index.ToString() + " has a wrong format.\r\n\r\nThe table is not valid and it will not be written on the unit.", "INVALID TABLE", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return WindTableCheckResult.BAD_FORMAT;
                }
                Byte[] FloatBytes = BitConverter.GetBytes(tempVV);
                NextRampTable_Buff.Add(FloatBytes[3]);
                NextRampTable_Buff.Add(FloatBytes[2]);
                NextRampTable_Buff.Add(FloatBytes[1]);
                NextRampTable_Buff.Add(FloatBytes[0]);
                // tempVV is reused to carry P, so the same four byte-order steps encode the second
                // float.
                tempVV = tempPP;
                FloatBytes = BitConverter.GetBytes(tempVV);
                NextRampTable_Buff.Add(FloatBytes[3]);
                NextRampTable_Buff.Add(FloatBytes[2]);
                NextRampTable_Buff.Add(FloatBytes[1]);
                NextRampTable_Buff.Add(FloatBytes[0]);
            }
            byte[] TableArray = NextRampTable_Buff.ToArray();
            // The CRC covers the whole buffer, every row included. Its low and high bytes stay in
            // fields for the CRC message in butWIND_TABLE_Write_Click and are shown in hex.
            Crc16Static.CalcCrc16(TableArray, TableArray.Length, out WindTable_CRC_L, out WindTable_CRC_H, false);
            textWindTableCRC_L.Text = WindTable_CRC_L.ToString("X2");
            textWindTableCRC_H.Text = WindTable_CRC_H.ToString("X2");

            if (RefreshMQ)
            {
                // Despite the q and m names, column 3 gets the slope and column 4 the intercept of
                // the segment that starts at row ee. For (V1,P1) = (100,0) and (V2,P2) =
                // (200,500), qStraight = 500/100 = 5 and mStraight = 0 - 5*100 = -500.
                for (ee = 0; ee < NumPoints; ee++)
                {
                    i = ee;
                    float V1 = Convert.ToSingle((String)gridWIND_TABLE.Rows[i].Cells[1].Value);
                    float P1 = Convert.ToSingle((String)gridWIND_TABLE.Rows[i].Cells[2].Value);
                    i = ee + 1;
                    float V2 = Convert.ToSingle((String)gridWIND_TABLE.Rows[i].Cells[1].Value);
                    float P2 = Convert.ToSingle((String)gridWIND_TABLE.Rows[i].Cells[2].Value);
                    float qStraight = (P2 - P1) / (V2 - V1);
                    float mStraight = P1 - qStraight * V1;
                    gridWIND_TABLE.Rows[ee].Cells[3].Value = qStraight.ToString("0.00");
                    gridWIND_TABLE.Rows[ee].Cells[4].Value = mStraight.ToString("0.00");
                }
                // Clean M and Q for the gerbage ramp
                gridWIND_TABLE.Rows[NumPoints].Cells[3].Value = "0.00";
                gridWIND_TABLE.Rows[NumPoints].Cells[4].Value = "0.00";
            }

            float mStartV;
            float qStartV;
            float PowerAtStartV = 0;
            // Interpolates P at the Vstart read from the unit, using the slope in column 3 and the
            // intercept in column 4 as they stand in the grid, so with RefreshMQ false it uses
            // whatever those columns last held. With the segment above and Vstart 150, P = 150*5 -
            // 500 = 250. If Vstart lies outside every segment, P stays 0; if it falls on a shared
            // boundary, the later segment's value is kept.
            float V_for_Pvalue = Convert.ToSingle(textVstart_Read.Text);
            for (int j = 0; j < NumPoints; j++)
            {
                float VA = Convert.ToSingle((String)gridWIND_TABLE.Rows[j].Cells[1].Value);
                float VB = Convert.ToSingle((String)gridWIND_TABLE.Rows[j + 1].Cells[1].Value);
                if ((V_for_Pvalue >= VA) && (V_for_Pvalue <= VB))
                {
                    mStartV = Convert.ToSingle((String)gridWIND_TABLE.Rows[j].Cells[3].Value);
                    qStartV = Convert.ToSingle((String)gridWIND_TABLE.Rows[j].Cells[4].Value);
                    PowerAtStartV = V_for_Pvalue * mStartV + qStartV;
                }
            }
            // Voltage mode only, and the result stays OK either way. The scan over each point runs
            // only when the interpolated P is 100 W or less, and it reports just the first point
            // below Vstart whose P is above 100.
            if (TableMode == WindTableMode.VOLTAGE)
            {
                if (PowerAtStartV > 100)
                {
                    MessageBox.Show("The table specifies a value of " + PowerAtStartV.ToString("0.00") + " W for the P value associated to the Vstart value (" + V_for_Pvalue.ToString("0") + " V).\r\n\r\nFor this model you should set P values equal or lower than 100 W for V <= Vstart.\r\n\r\nThe actual curve is otherwise valid and can be written on the unit.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    for (int j = 0; j < NumPoints; j++)
                    {
                        float VV = Convert.ToSingle((String)gridWIND_TABLE.Rows[j].Cells[1].Value);
                        float PP = Convert.ToSingle((String)gridWIND_TABLE.Rows[j].Cells[2].Value);
                        if ((VV < V_for_Pvalue) && (PP > 100))
                        {
                            MessageBox.Show("The table specifies a value of " + PP.ToString("0") + " W for the P value associated to the V value (" + VV.ToString("0") + " V).\r\n\r\nFor this model you should set P values equal or lower than 100 W for V <= Vstart.\r\n\r\nThe actual curve is otherwise valid and can be written on the unit.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        }
                    }
                }
            }

            // Plots points 0 to NumPoints, which is NumPoints+1 values, so rows after the checked
            // one stay off the graph.
            double[] xx = new double[NumPoints + 1];
            double[] yy = new double[NumPoints + 1];
            for (int xi = 0; xi <= NumPoints; xi++)
            {
                xx[xi] = Convert.ToDouble((String)gridWIND_TABLE.Rows[xi].Cells[1].Value);
                yy[xi] = Convert.ToDouble((String)gridWIND_TABLE.Rows[xi].Cells[2].Value);
            }
            graphWIND_TABLE.Graph.Plots[0].PlotXY(xx, yy);

            // Cursor 1 marks (Vstart, interpolated P) in voltage mode and is hidden in frequency
            // mode.
            if (TableMode == WindTableMode.VOLTAGE)
            {
                ((XYGraph)graphWIND_TABLE.Graph).Cursors[1].XPosition = (double)V_for_Pvalue;
                ((XYGraph)graphWIND_TABLE.Graph).Cursors[1].YPosition = (double)PowerAtStartV;
                ((XYGraph)graphWIND_TABLE.Graph).Cursors[1].Visible = true;
            }
            else
            {
                ((XYGraph)graphWIND_TABLE.Graph).Cursors[1].Visible = false;
            }

            return WindTableCheckResult.OK;
        }

        /// <summary>
        /// The steps run in this order: confirm, optionally write power slope, Vstart and UV time,
        /// check the table (which also refreshes the CRC fields), send all 16 rows, send the CRC,
        /// then reset the unit. The parent form is disabled throughout, and every early return
        /// enables it again. Early returns happen only before the table write; once rows are being
        /// sent, a failure still leads to the reset sequence.
        /// </summary>
        private void butWIND_TABLE_Write_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to write the new table on the unit?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }

            this.ParentForm.Enabled = false;

            if (checkSet_WindTablePars.Checked)
            {
                // Write PowerSlope
                float pSlope;
                // All three parameters are parsed before service mode is entered, so a format
                // error returns without sending anything to the unit.
                try
                {
                    pSlope = Convert.ToSingle(textPowerSlope.Text);
                }
                catch
                {
                    MessageBox.Show("The power slope value has a wrong format.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    this.ParentForm.Enabled = true;
                    return;
                }
                float vStart, tProtUv;
                if (!float.TryParse(textVstart.Text, out vStart) || !float.TryParse(textTprot_UV.Text, out tProtUv))
                {
                    MessageBox.Show("The Vstart or UV protection time value has a wrong format.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    this.ParentForm.Enabled = true;
                    return;
                }
                // Service mode is turned on for the parameter writes and turned off on each path
                // out of this block.
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], true);
                // Each parameter is sent as a variable id followed by its converted 16-bit value,
                // high byte first; a converted value of 0x1234 is sent as 0x12 then 0x34.
                Int16 pSlopeConv = GetConvVarFromReal((int)VARIABLES.TARGET_CONV_VAR.PSLOPE, pSlope, ((byte)UnitSelection.UnitRow["TypeChar"]));
                AuroraComm.TX_DataBuffer[0] = (int)VARIABLES.TARGET_CONV_VAR.PSLOPE;
                AuroraComm.TX_DataBuffer[1] = (byte)((pSlopeConv >> 8) & 0x00FF);
                AuroraComm.TX_DataBuffer[2] = (byte)((pSlopeConv) & 0x00FF);
                // A write fails on a communication error or on any code other than NONE in
                // RX_Buffer[0]. Only a VALUE_OUT_OF_RANGE reply received with good communication
                // is reported as out of range; every other failure is reported as a communication
                // error.
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (int)VARIABLES.CMDS.WRITE_TARG_CONV_VAR, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                    AuroraComm.RX_Buffer[0] != (int)VARIABLES.CMD_ERRORS.NONE)
                {
                    Boolean IsOutOfRange = false;
                    if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == (int)VARIABLES.CMD_ERRORS.VALUE_OUT_OF_RANGE)
                    {
                        IsOutOfRange = true;
                    }

                    SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
                    WaitForm.Hide();
                    if (IsOutOfRange)
                    {
                        MessageBox.Show("The power slope value is out of range for this model.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    else
                    {
                        MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    this.ParentForm.Enabled = true;
                    return;
                }

                // Write Vstart
                Int16 vStartConv = GetConvVarFromReal((int)VARIABLES.TARGET_CONV_VAR.VSTART, vStart, ((byte)UnitSelection.UnitRow["TypeChar"]));
                AuroraComm.TX_DataBuffer[0] = (int)VARIABLES.TARGET_CONV_VAR.VSTART;
                AuroraComm.TX_DataBuffer[1] = (byte)((vStartConv >> 8) & 0x00FF);
                AuroraComm.TX_DataBuffer[2] = (byte)((vStartConv) & 0x00FF);
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (int)VARIABLES.CMDS.WRITE_TARG_CONV_VAR, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                    AuroraComm.RX_Buffer[0] != (int)VARIABLES.CMD_ERRORS.NONE)
                {
                    Boolean IsOutOfRange = false;
                    if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == (int)VARIABLES.CMD_ERRORS.VALUE_OUT_OF_RANGE)
                    {
                        IsOutOfRange = true;
                    }

                    SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
                    WaitForm.Hide();
                    if (IsOutOfRange)
                    {
                        MessageBox.Show("The Vstart value is out of range for this model.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    else
                    {
                        MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    this.ParentForm.Enabled = true;
                    return;
                }

                // Write T prot UV
                Int16 tProtUvConv = GetConvVarFromReal((int)VARIABLES.TARGET_CONV_VAR.TPROT_UV, tProtUv, ((byte)UnitSelection.UnitRow["TypeChar"]));
                AuroraComm.TX_DataBuffer[0] = (int)VARIABLES.TARGET_CONV_VAR.TPROT_UV;
                AuroraComm.TX_DataBuffer[1] = (byte)((tProtUvConv >> 8) & 0x00FF);
                AuroraComm.TX_DataBuffer[2] = (byte)((tProtUvConv) & 0x00FF);
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (int)VARIABLES.CMDS.WRITE_TARG_CONV_VAR, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                    AuroraComm.RX_Buffer[0] != (int)VARIABLES.CMD_ERRORS.NONE)
                {
                    Boolean IsOutOfRange = false;
                    if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == (int)VARIABLES.CMD_ERRORS.VALUE_OUT_OF_RANGE)
                    {
                        IsOutOfRange = true;
                    }

                    SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
                    WaitForm.Hide();
                    if (IsOutOfRange)
                    {
                        MessageBox.Show("The UV protection time value is out of range for this model.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    else
                    {
                        MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    this.ParentForm.Enabled = true;
                    return;
                }

                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
                RefreshWindTable_Settings(false);
                // Lets pending UI messages run before the table check and the long write that
                // follows.
                Application.DoEvents();
            }

            // Write Wind Table

            // CHECKING TABLE GOOD
            WindTableMode mode = WindTableMode.VOLTAGE;
            // Any text other than Voltage or Frequency leaves the mode at VOLTAGE.
            if (textMPPT_Type_Wind_Read.Text == "Voltage")
            {
                mode = WindTableMode.VOLTAGE;
            }
            if (textMPPT_Type_Wind_Read.Text == "Frequency")
            {
                mode = WindTableMode.FREQUENCY;
            }
            // Runs every check: monotony on, slope and intercept rewritten, empty table rejected.
            // Besides gating the write, this call recomputes WindTable_CRC_L and WindTable_CRC_H
            // from the current grid; the CRC message below depends on that.
            switch (IsWindTableGood(false, true, mode, true))
            {
                case WindTableCheckResult.OK:
                    break;
                case WindTableCheckResult.BAD_VALUE:
                case WindTableCheckResult.BAD_FORMAT:
                case WindTableCheckResult.EMPTY:
                    this.ParentForm.Enabled = true;
                    return;
            }

            // Uses the same rule as IsWindTableGood, so the next-ramp flags sent below match the
            // flag bytes in the CRC buffer.
            int NumPoints = 15;

            // Find the number of points in the table
            DataGridViewCheckBoxCell cell;
            int i;
            for (i = 0; i < 16; i++)
            {
                cell = (DataGridViewCheckBoxCell)gridWIND_TABLE.Rows[i].Cells[5];
                if (cell.Value == cell.TrueValue)
                {
                    NumPoints = i;
                    break;
                }
            }


            // The progress range is 0 to 15, one step for each row sent.
            WaitForm.DisplayWaitPanel(0, 15, 0, "WRITING WIND-TABLE");
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], true);
            Boolean WriteFailed = false;
            // SEND EACH POINT TO THE UNIT
            for (int i1 = 0; i1 < 16; i1++)
            {
                // Each row takes three SET_WIND_TABLE messages that share TX_DataBuffer[0] as the
                // row index: type 0 with the next-ramp flag, type 1 with V and type 2 with P. All
                // 16 rows are sent, and rows after NumPoints carry flag 0.
                WaitForm.SetProgressBar(i1);
                Application.DoEvents();

                //First send the Index and Type of data
                AuroraComm.TX_DataBuffer[0] = (byte)(i1);
                AuroraComm.TX_DataBuffer[1] = 0;//Type == 0 means it's a Value, 1 means V and 2 means P
                if (i1 <= NumPoints)
                    AuroraComm.TX_DataBuffer[2] = 1;      //Next Ramp
                else
                    AuroraComm.TX_DataBuffer[2] = 0;      //Last point

                // The flag message has no out-of-range case, so any failure is shown as a
                // communication error.
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (int)VARIABLES.CMDS.SET_WIND_TABLE, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                    AuroraComm.RX_Buffer[0] != (int)VARIABLES.CMD_ERRORS.NONE)
                {
                    SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
                    WaitForm.Hide();
                    MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    WriteFailed = true;
                    break;
                }

                //Then V
                AuroraComm.TX_DataBuffer[1] = 1;//Type == 0 means it's a Value, 1 means V and 2 means P
                // V goes into bytes 2 to 5 in the same reversed byte order as the CRC buffer, so
                // the unit receives exactly the bytes the CRC covered.
                float v = Convert.ToSingle(gridWIND_TABLE.Rows[i1].Cells[1].Value);
                Byte[] floatBytes = BitConverter.GetBytes(v);
                AuroraComm.TX_DataBuffer[2] = floatBytes[3];
                AuroraComm.TX_DataBuffer[3] = floatBytes[2];
                AuroraComm.TX_DataBuffer[4] = floatBytes[1];
                AuroraComm.TX_DataBuffer[5] = floatBytes[0];
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (int)VARIABLES.CMDS.SET_WIND_TABLE, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                    AuroraComm.RX_Buffer[0] != (int)VARIABLES.CMD_ERRORS.NONE)
                {
                    Boolean IsOutOfRange = false;
                    if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == (int)VARIABLES.CMD_ERRORS.VALUE_OUT_OF_RANGE)
                    {
                        IsOutOfRange = true;
                    }

                    SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
                    WaitForm.Hide();
                    if (IsOutOfRange)
                    {
                        MessageBox.Show("The V/F value at index " + i1.ToString() + " is out of range for this model.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    else
                    {
                        MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    WriteFailed = true;
                    break;
                }

                //Then P
                AuroraComm.TX_DataBuffer[1] = 2;//Type == SETWTABLE_Power
                // P uses the same byte layout as V, in the same bytes.
                float p = Convert.ToSingle(gridWIND_TABLE.Rows[i1].Cells[2].Value);
                floatBytes = BitConverter.GetBytes(p);
                AuroraComm.TX_DataBuffer[2] = floatBytes[3];
                AuroraComm.TX_DataBuffer[3] = floatBytes[2];
                AuroraComm.TX_DataBuffer[4] = floatBytes[1];
                AuroraComm.TX_DataBuffer[5] = floatBytes[0];
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (int)VARIABLES.CMDS.SET_WIND_TABLE, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                    AuroraComm.RX_Buffer[0] != (int)VARIABLES.CMD_ERRORS.NONE)
                {
                    Boolean IsOutOfRange = false;
                    if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == (int)VARIABLES.CMD_ERRORS.VALUE_OUT_OF_RANGE)
                    {
                        IsOutOfRange = true;
                    }

                    SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
                    WaitForm.Hide();
                    if (IsOutOfRange)
                    {
                        MessageBox.Show("The P value at index " + i1.ToString() + " is out of range for this model.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    else
                    {
                        MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    WriteFailed = true;
                    break;
                }

            }//for (int i1 = 0; i1 < 16; i1++)

            // The CRC message does not rewrite TX_DataBuffer[0], so it still holds 15 from the
            // last row.
            if (!WriteFailed)
            {
                AuroraComm.TX_DataBuffer[1] = 10;    //Type == 10 means it's the CRC
                AuroraComm.TX_DataBuffer[2] = WindTable_CRC_L;
                AuroraComm.TX_DataBuffer[3] = WindTable_CRC_H;

                // When the debug CRC boxes are visible, their text is read as one hex byte each
                // and replaces the computed CRC; for example "A5" becomes 0xA5.
                if (textDBG_WindTableCRC_L.Visible && textDBG_WindTableCRC_H.Visible)
                {
                    AuroraComm.TX_DataBuffer[2] = Convert.ToByte(textDBG_WindTableCRC_L.Text, 16);
                    AuroraComm.TX_DataBuffer[3] = Convert.ToByte(textDBG_WindTableCRC_H.Text, 16);
                }

                // The timeout is raised to 2000 for the CRC reply. It is set back to 300 after a
                // failed send and in the default branch below.
                AuroraComm.PortConf.ChangeAuroraPortTimeout(2000);
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (int)VARIABLES.CMDS.SET_WIND_TABLE, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                    AuroraComm.RX_Buffer[0] != (int)VARIABLES.CMD_ERRORS.NONE)
                {
                    AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
                    SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
                    WaitForm.Hide();
                    MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                {
                    // RX_Buffer[2] carries the unit's result. Code 1 is a CRC mismatch, with the
                    // unit's CRC in RX_Buffer[4] as the high byte and RX_Buffer[3] as the low
                    // byte; code 2 is a failed monotony check; code 3 is a failed EEPROM transfer.
                    // Any other value takes the default branch.
                    Byte ErrorCode = AuroraComm.RX_Buffer[2];
                    switch (ErrorCode)
                    {
                        case 1:
                            WaitForm.Hide();
                            MessageBox.Show("The CRC of the memorized table (0x" + AuroraComm.RX_Buffer[4].ToString("X2") + AuroraComm.RX_Buffer[3].ToString("X2") + ") is different from the one of the user table (0x" + WindTable_CRC_H.ToString("X2") + WindTable_CRC_L.ToString("X2") + ").", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            break;
                        case 2:
                            WaitForm.Hide();
                            MessageBox.Show("Wind table X values monotony check failed.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            break;
                        case 3:
                            WaitForm.Hide();
                            MessageBox.Show("Wind table EEPROM transfer failed.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            break;
                        default:
                            AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
                            break;
                    }
                }
            }

            // The reset sequence runs whatever happened above, including after a failed row or CRC
            // write.
            WaitForm.Hide();
            WaitForm.DisplayWaitPanel(0, 9, 0, "UNIT RESET");
            Application.DoEvents();
            // Waits 1.5 s on the UI thread before sending RESET.
            System.Threading.Thread.Sleep(1500);

            // The RESET reply is not checked.
            AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (int)VARIABLES.CMDS.RESET, AuroraComm.TX_DataBuffer, true, 1);
            // Waits 10 s in one-second steps, calling DoEvents each time so the wait panel keeps
            // repainting while the UI thread sleeps.
            for (int i1 = 0; i1 < 10; i1++)
            {
                WaitForm.SetProgressBar(i1);
                Application.DoEvents();
                System.Threading.Thread.Sleep(1000);
            }

            WaitForm.Hide();
            // Enables the form again only after the whole reset wait has finished.
            this.ParentForm.Enabled = true;
        }

    }
}
