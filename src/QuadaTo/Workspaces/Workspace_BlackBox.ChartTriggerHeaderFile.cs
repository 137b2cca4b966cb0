/*
 * Configures, reads back and plots the black-box data logs of the selected device. A click on an
 * event cell of dataGridView1 selects a header (row) and an event (column), stores them in
 * u8_DownloadHeader, u8_DownloadEvent and c_BbHeaderDownload, and starts Download_Click.
 * UpdateChart later reads that same selection, together with u16_PointsCnt, u16_DataRadIdx and the
 * ring buffer f64_DataBuff, to draw eight scaled series. The four headers in c_BbHeader can be
 * saved to and loaded from a line-per-field .bbx text file. The combo box handlers fill the
 * variable index and data-type pickers from the parallel lists strList_VarName and
 * strList_VarType.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using RenviLin.Aurora;
using NationalInstruments.UI.WindowsForms;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_BlackBox : UserControl
    {

        /// <summary>
        /// Returns false and resets the read state when fewer than u16_TableSize points arrived.
        /// Otherwise it redraws all eight series, marks the trigger, shows or hides channels,
        /// refreshes the cursor and info panels, and returns true.
        /// </summary>
        private bool UpdateChart()
        {
            // Points progress bar update
            AuroraLog.WaitForm.SetProgressBar(u16_PointsCnt);

            // are all the points realy done?
            if (u16_PointsCnt < c_BbHeaderDownload.u16_TableSize) // no
            {
                // Setting u8_ReadState back to 0 is what makes an incomplete download start again
                // instead of plotting a partial table.
                u8_ReadState = (byte)0; // code to restart the download if it is not correctly download
            }
            else // yes
            {
                // axis min max automatic setting
                chart1.ChartAreas["ChartArea1"].AxisY.Minimum = double.NaN;
                // NaN on Minimum and Maximum turns the Y axis back to automatic scaling, so each
                // new event is fitted to its own data range.
                chart1.ChartAreas["ChartArea1"].AxisY.Maximum = double.NaN;
                // clear all points
                chart1.Series["Series0"].Points.Clear();
                chart1.Series["Series1"].Points.Clear();
                chart1.Series["Series2"].Points.Clear();
                chart1.Series["Series3"].Points.Clear();
                chart1.Series["Series4"].Points.Clear();
                chart1.Series["Series5"].Points.Clear();
                chart1.Series["Series6"].Points.Clear();
                chart1.Series["Series7"].Points.Clear();

                // x axe init.
                chart1.ChartAreas["ChartArea1"].AxisX.Maximum = (float)c_BbHeaderDownload.u16_TableSize;

                // The grid, labels and tick marks are all spaced at a quarter of the table; for
                // example, a table of 1000 samples puts lines at 0, 250, 500, 750 and 1000.
                chart1.ChartAreas["ChartArea1"].AxisX.MajorGrid.Interval = (c_BbHeaderDownload.u16_TableSize / 4.0f);
                chart1.ChartAreas["ChartArea1"].AxisX.LabelStyle.Interval = (c_BbHeaderDownload.u16_TableSize / 4.0f);
                chart1.ChartAreas["ChartArea1"].AxisX.MajorTickMark.Interval = (double)(c_BbHeaderDownload.u16_TableSize / 4.0);

                // Total window length in ms is samples × decimation / 5000 Hz × 1000. For example,
                // 1000 samples with u16_Decim 5 gives 1000 × 5 / 5000 × 1000 = 1000.000 ms.
                float time_ms = ((float)chart1.ChartAreas["ChartArea1"].AxisX.Maximum * (float)c_BbHeaderDownload.u16_Decim / 5000.0f) * 1000.0f;
                chart1.ChartAreas["ChartArea1"].AxisX.Title = time_ms.ToString("0.000") + " ms  (5000Hz)    Header" + u8_DownloadHeader.ToString() + " Event" + u8_DownloadEvent.ToString();

                // display marker
                int dataPrevIdx, dataPrevPrevIdx;
                // Any exception while patching or plotting the buffer only shows "Data error". The
                // code after the try still runs, so the chart may hold a partial set of points.
                try
                {
                    // With b_Marker set, the sample just before the read index is overwritten with
                    // the sample before it on every channel. This flattens that one slot in the
                    // plot.
                    if (b_Marker)
                    {
                        dataPrevIdx = u16_DataRadIdx - 1;
                        dataPrevPrevIdx = u16_DataRadIdx - 2;
                        // The two indices wrap around the ring. With u16_DataRadIdx 0 and a table
                        // of 1000, the patched slot is 999 and is copied from 998; with
                        // u16_DataRadIdx 1, slot 0 is copied from 999.
                        if (dataPrevIdx < 0)
                        {
                            dataPrevIdx += c_BbHeaderDownload.u16_TableSize;
                        }
                        if (dataPrevPrevIdx < 0)
                        {
                            dataPrevPrevIdx += c_BbHeaderDownload.u16_TableSize;
                        }

                        f64_DataBuff[0, dataPrevIdx] = f64_DataBuff[0, dataPrevPrevIdx];
                        f64_DataBuff[1, dataPrevIdx] = f64_DataBuff[1, dataPrevPrevIdx];
                        f64_DataBuff[2, dataPrevIdx] = f64_DataBuff[2, dataPrevPrevIdx];
                        f64_DataBuff[3, dataPrevIdx] = f64_DataBuff[3, dataPrevPrevIdx];
                        f64_DataBuff[4, dataPrevIdx] = f64_DataBuff[4, dataPrevPrevIdx];
                        f64_DataBuff[5, dataPrevIdx] = f64_DataBuff[5, dataPrevPrevIdx];
                        f64_DataBuff[6, dataPrevIdx] = f64_DataBuff[6, dataPrevPrevIdx];
                        f64_DataBuff[7, dataPrevIdx] = f64_DataBuff[7, dataPrevPrevIdx];
                    }

                    // chart write
                    UInt16 i = u16_DataRadIdx;

                    // chart 0
                    BlackBox.GetIQscale(c_BbHeaderDownload.st_Value[(int)0].e_DataType);

                    // Each channel's gain and offset are taken from the row of the downloaded
                    // header, so the four headers can scale the same channel number differently.
                    float gain0 = pf32_ChartGain[(int)u8_DownloadHeader, 0];

                    BlackBox.GetIQscale(c_BbHeaderDownload.st_Value[(int)1].e_DataType);

                    float gain1 = pf32_ChartGain[(int)u8_DownloadHeader, 1];

                    BlackBox.GetIQscale(c_BbHeaderDownload.st_Value[(int)2].e_DataType);

                    float gain2 = pf32_ChartGain[(int)u8_DownloadHeader, 2];

                    BlackBox.GetIQscale(c_BbHeaderDownload.st_Value[(int)3].e_DataType);

                    float gain3 = pf32_ChartGain[(int)u8_DownloadHeader, 3];

                    BlackBox.GetIQscale(c_BbHeaderDownload.st_Value[(int)4].e_DataType);

                    float gain4 = pf32_ChartGain[(int)u8_DownloadHeader, 4];

                    BlackBox.GetIQscale(c_BbHeaderDownload.st_Value[(int)5].e_DataType);

                    float gain5 = pf32_ChartGain[(int)u8_DownloadHeader, 5];

                    BlackBox.GetIQscale(c_BbHeaderDownload.st_Value[(int)6].e_DataType);

                    float gain6 = pf32_ChartGain[(int)u8_DownloadHeader, 6];

                    BlackBox.GetIQscale(c_BbHeaderDownload.st_Value[(int)7].e_DataType);

                    float gain7 = pf32_ChartGain[(int)u8_DownloadHeader, 7];

                    // X runs from 0 to table size − 1 while i walks the ring from u16_DataRadIdx
                    // and wraps at the table size. The plot therefore starts at the read index,
                    // and the whole table is drawn in one pass. Each Y is raw value × gain +
                    // offset.
                    for (int X = 0; X < c_BbHeaderDownload.u16_TableSize; X++)
                    {
                        chart1.Series["Series0"].Points.AddXY(X, (double)f64_DataBuff[0, i] * gain0 + pf32_ChartOffs[(int)u8_DownloadHeader, 0]);
                        chart1.Series["Series1"].Points.AddXY(X, (double)f64_DataBuff[1, i] * gain1 + pf32_ChartOffs[(int)u8_DownloadHeader, 1]);
                        chart1.Series["Series2"].Points.AddXY(X, (double)f64_DataBuff[2, i] * gain2 + pf32_ChartOffs[(int)u8_DownloadHeader, 2]);
                        chart1.Series["Series3"].Points.AddXY(X, (double)f64_DataBuff[3, i] * gain3 + pf32_ChartOffs[(int)u8_DownloadHeader, 3]);
                        chart1.Series["Series4"].Points.AddXY(X, (double)f64_DataBuff[4, i] * gain4 + pf32_ChartOffs[(int)u8_DownloadHeader, 4]);
                        chart1.Series["Series5"].Points.AddXY(X, (double)f64_DataBuff[5, i] * gain5 + pf32_ChartOffs[(int)u8_DownloadHeader, 5]);
                        chart1.Series["Series6"].Points.AddXY(X, (double)f64_DataBuff[6, i] * gain6 + pf32_ChartOffs[(int)u8_DownloadHeader, 6]);
                        chart1.Series["Series7"].Points.AddXY(X, (double)f64_DataBuff[7, i] * gain7 + pf32_ChartOffs[(int)u8_DownloadHeader, 7]);


                        // The pre-increment moves i before the wrap test. i reaches the table size
                        // only after the last slot, and is then reset to 0.
                        if (++i >= c_BbHeaderDownload.u16_TableSize)
                        {
                            i = 0;
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("Data error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }



                // trigger point
                if (c_BbHeaderDownload.st_Trig.e_Cond != e_BB_TRIGCOND.e_BB_TRIGCOND_None)
                {
                    // The trigger is shown as a circle marker at sample u16_PreTrig, the same X on
                    // all eight series, and only when a trigger condition other than None is
                    // configured.
                    chart1.Series["Series0"].Points[(int)c_BbHeaderDownload.st_Trig.u16_PreTrig].MarkerStyle = MarkerStyle.Circle;
                    chart1.Series["Series1"].Points[(int)c_BbHeaderDownload.st_Trig.u16_PreTrig].MarkerStyle = MarkerStyle.Circle;
                    chart1.Series["Series2"].Points[(int)c_BbHeaderDownload.st_Trig.u16_PreTrig].MarkerStyle = MarkerStyle.Circle;
                    chart1.Series["Series3"].Points[(int)c_BbHeaderDownload.st_Trig.u16_PreTrig].MarkerStyle = MarkerStyle.Circle;
                    chart1.Series["Series4"].Points[(int)c_BbHeaderDownload.st_Trig.u16_PreTrig].MarkerStyle = MarkerStyle.Circle;
                    chart1.Series["Series5"].Points[(int)c_BbHeaderDownload.st_Trig.u16_PreTrig].MarkerStyle = MarkerStyle.Circle;
                    chart1.Series["Series6"].Points[(int)c_BbHeaderDownload.st_Trig.u16_PreTrig].MarkerStyle = MarkerStyle.Circle;
                    chart1.Series["Series7"].Points[(int)c_BbHeaderDownload.st_Trig.u16_PreTrig].MarkerStyle = MarkerStyle.Circle;
                }

                // display
                bool enabled = true;
                // Once a channel's type is EndOfArray, the flag stays false, so that channel and
                // every later one are hidden. For example, if channel 3 is EndOfArray, series 0–2
                // stay enabled and series 3–7 are disabled.
                for (int ch = 0; ch < 8; ch++)
                {
                    if (c_BbHeaderDownload.st_Value[ch].e_Type == e_BB_TYPE.e_BB_TYPE_EndOfArray)
                    {
                        enabled = false;
                    }
                    chart1.Series[ch].Enabled = enabled;
                }
                // Invalidate followed by Update forces the chart to repaint at once, not at the
                // next idle paint.
                chart1.Invalidate();
                chart1.Update();

                // enable dowload button
                ReadReset();

                // draw a cursor
                DrawCursor();

                // display datalog info
                UpdateDataInfo();
                // Only the complete-download branch reaches this return; the branch with too few
                // points falls through to return false.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Columns from index 3 on are event cells: column 3 is event 0, column 4 is event 1, and
        /// so on. The row index is the header number. Clicks on the header row (RowIndex −1) or on
        /// the first three columns do nothing.
        /// </summary>
        private void dataGridViewTimeStamp_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex >= 3) && (e.RowIndex != -1) && (e.ColumnIndex != -1))
            {
                u8_DownloadEvent = (byte)(e.ColumnIndex - 3);
                u8_DownloadHeader = (byte)(e.RowIndex);
                // The selected header is copied into c_BbHeaderDownload before any check, so
                // UpdateChart and EnableChLabel use this header even when the download is then
                // declined.
                c_BbHeaderDownload = c_BbHeader[u8_DownloadHeader];
                // EnableDownlodableHeader makes a cell writable only for events within the
                // header's event count. A read-only cell (shown "NA") therefore never starts a
                // download.
                if (dataGridView1.Rows[u8_DownloadHeader].Cells[3 + u8_DownloadEvent].ReadOnly == false)
                {
                    // "?" is the value EnableDownlodableHeader writes before the cell is filled
                    // in. Such a cell is ignored, and this happens before the wait form is shown,
                    // so nothing has to be hidden.
                    if ((string)(dataGridView1.Rows[u8_DownloadHeader].Cells[3 + u8_DownloadEvent].Value) == "?")
                    {
                        return;
                    }
                    // prepare wait form
                    AuroraLog.WaitForm.DisplayWaitPanel(0, c_BbHeaderDownload.u16_TableSize, 0, "EVENT DOWNLOAD");
                    AuroraLog.WaitForm.InsertAdviceTextLine("\r\nDataLog " + u8_DownloadHeader.ToString() + " event " + u8_DownloadEvent.ToString() + " download in progress...");

                    DialogResult dialogResult = DialogResult.Yes;
                    // An empty cell takes priority over the running-log checks. Only one warning
                    // is shown per click, and a Yes answer, or no warning at all, proceeds.
                    if ((string)(dataGridView1.Rows[u8_DownloadHeader].Cells[3 + u8_DownloadEvent].Value) == "")
                    {
                        dialogResult = MessageBox.Show("No event saved!\n\rDo you want to read anyway?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                    else if ((u8_DownloadHeader == 0) && (c_BbHeaderDownload.e_Marker == e_BB_MARKER.e_BB_MARKER_LogRun0))
                    {
                        dialogResult = MessageBox.Show("Log Event 0 is running!\n\rDo you want to read anyway?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                    else if ((u8_DownloadHeader == 1) && (c_BbHeaderDownload.e_Marker == e_BB_MARKER.e_BB_MARKER_LogRun1))
                    {
                        dialogResult = MessageBox.Show("Log Event 1 is running!\n\rDo you want to read anyway?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                    else if ((u8_DownloadHeader == 2) && (c_BbHeaderDownload.e_Marker == e_BB_MARKER.e_BB_MARKER_LogRun2))
                    {
                        dialogResult = MessageBox.Show("Log Event 2 is running!\n\rDo you want to read anyway?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                    else if ((u8_DownloadHeader == 3) && (c_BbHeaderDownload.e_Marker == e_BB_MARKER.e_BB_MARKER_LogRun3))
                    {
                        dialogResult = MessageBox.Show("Log Event 3 is running!\n\rDo you want to read anyway?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                    // Declining hides the wait form that was already opened above, so no empty
                    // progress panel is left on screen.
                    if (dialogResult == DialogResult.No)
                    {
                        AuroraLog.WaitForm.Hide();
                        return;
                    }
                    EnableChLabel();
                    // The channel labels are updated for the selected header before the download
                    // begins.
                    Download_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Shows or hides the label and both cursor text boxes of each channel panel. It uses the
        /// same sticky EndOfArray rule as the chart series in UpdateChart, so the info panel
        /// matches the visible series.
        /// </summary>
        private void EnableChLabel()
        {
            bool enabled = true;
            for (int i = 0; i < 8; i++)
            {
                // The controls are found by 1-based names: channel index 0 maps to "labelCH1",
                // "richTextBoxCursorInfoCH1" and "richTextBoxCursorCH1".
                if (c_BbHeaderDownload.st_Value[i].e_Type == e_BB_TYPE.e_BB_TYPE_EndOfArray)
                {
                    enabled = false;
                }
                ((Label)panelInfo.Controls["labelCH" + (i + 1).ToString()]).Visible = enabled;
                ((RichTextBox)panelInfo.Controls["richTextBoxCursorInfoCH" + (i + 1).ToString()]).Visible = enabled;
                ((RichTextBox)panelInfo.Controls["richTextBoxCursorCH" + (i + 1).ToString()]).Visible = enabled;
            }
        }

        /// <summary>
        /// Resets all four header rows in the grid to their not-yet-read state and disables CSV
        /// export and the four scale buttons.
        /// </summary>
        private void EnableDownlodableHeader()
        {
            for (byte i = 0; i < 4; i++)
            {
                // Columns 1 and 2 are reset to "?" as well.
                dataGridView1.Rows[i].Cells[1].Value = "?";
                dataGridView1.Rows[i].Cells[2].Value = "?";
                for (byte j = 0; j < 4; j++)
                {
                    // Event columns 3–6 get "?" and become clickable for events below the header's
                    // event count; the rest become read-only "NA". For example, an event count
                    // that casts to 2 leaves columns 3 and 4 as "?" and sets 5 and 6 to "NA".
                    dataGridView1.Rows[i].Cells[3 + j].Value = j < (byte)c_BbHeader[i].e_NumEvent ? "?" : "NA";
                    dataGridView1.Rows[i].Cells[3 + j].ReadOnly = j < (byte)c_BbHeader[i].e_NumEvent ? false : true;
                }
            }
            buttonCsvSave.Enabled = false;
            buttonScale0.Enabled = buttonScale1.Enabled = buttonScale2.Enabled = buttonScale3.Enabled = false;
        }

        /// <summary>
        /// Changing the trigger variable type clears the index choice and the shown data type, then
        /// refills the index list with the variable names of the new type.
        /// </summary>
        private void comboBoxTrigType_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxTrigIdx.Text = "";
            comboBoxTrigDataType.Text = "";
            comboBoxTrigIdx.Items.Clear();

            // Valid indices are all e_BB_TYPE names except the one with the highest value. A
            // selection outside that range leaves the index list empty and the back colour
            // unchanged.
            if ((comboBoxTrigType.SelectedIndex >= 0) && (comboBoxTrigType.SelectedIndex < Enum.GetNames(typeof(e_BB_TYPE)).Length - 1))
            {
                for (int i = 0; i < strList_VarName[comboBoxTrigType.SelectedIndex].Count; i++)
                {
                    comboBoxTrigIdx.Items.Add(strList_VarName[(int)(comboBoxTrigType.SelectedIndex)][i].ToString());
                }
                Utility.ChangeBackColor(sender, e);
            }
        }

        /// <summary>
        /// When both a type and an index are chosen, the data-type box shows the matching entry of
        /// strList_VarType. That list is indexed the same way as strList_VarName.
        /// </summary>
        private void comboBoxTrigIdx_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((comboBoxTrigType.SelectedIndex >= 0) && (comboBoxTrigType.SelectedIndex < Enum.GetNames(typeof(e_BB_TYPE)).Length - 1))
            {
                if (comboBoxTrigIdx.SelectedIndex >= 0)
                {
                    comboBoxTrigDataType.Text = strList_VarType[comboBoxTrigType.SelectedIndex][comboBoxTrigIdx.SelectedIndex].ToString();
                    Utility.ChangeBackColor(comboBoxTrigDataType, e);
                    Utility.ChangeBackColor(sender, e);
                }
            }
        }

        /// <summary>
        /// One handler serves every value row. The last two characters of the sender's name pick
        /// the matching controls in groupBoxValue; for example, a sender named
        /// "comboBoxValueType03" selects "comboBoxValueIdx03" and "comboBoxValueDataType03".
        /// </summary>
        private void comboBoxValueType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBoxValueIdx;
            ComboBox comboBoxValueDataType;


            string user_name = ((ComboBox)sender).Name;
            string rchtxt_num = user_name.Substring(user_name.Length - 2, 2);

            comboBoxValueIdx = groupBoxValue.Controls["comboBoxValueIdx" + rchtxt_num] as ComboBox;
            comboBoxValueDataType = groupBoxValue.Controls["comboBoxValueDataType" + rchtxt_num] as ComboBox;
            // The index and data type of the row are cleared first, so a previous variable choice
            // is not kept under a new type.
            comboBoxValueIdx.Text = "";
            comboBoxValueDataType.Text = "";
            comboBoxValueIdx.Items.Clear();
            ComboBox comboBoxValueType = groupBoxValue.Controls["comboBoxValueType" + rchtxt_num] as ComboBox;
            if ((comboBoxValueType.SelectedIndex >= 0) && (comboBoxValueType.SelectedIndex < Enum.GetNames(typeof(e_BB_TYPE)).Length - 1))
            {
                for (int i = 0; i < strList_VarName[comboBoxValueType.SelectedIndex].Count; i++)
                {
                    comboBoxValueIdx.Items.Add(strList_VarName[(int)(comboBoxValueType.SelectedIndex)][i].ToString());
                }
                Utility.ChangeBackColor(sender, e);
            }

        }

        /// <summary>
        /// Uses the same two-character suffix as comboBoxValueType_SelectedIndexChanged. The locals
        /// comboBoxTrigIdx and comboBoxTrigDataType here hold the value row's combo boxes, not the
        /// trigger ones.
        /// </summary>
        private void comboBoxValueIdx_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBoxTrigIdx;
            ComboBox comboBoxTrigDataType;
            string user_name = ((ComboBox)sender).Name;
            string rchtxt_num = user_name.Substring(user_name.Length - 2, 2);

            ComboBox comboBoxValueType = groupBoxValue.Controls["comboBoxValueType" + rchtxt_num] as ComboBox;
            comboBoxTrigIdx = groupBoxValue.Controls["comboBoxValueIdx" + rchtxt_num] as ComboBox;
            comboBoxTrigDataType = groupBoxValue.Controls["comboBoxValueDataType" + rchtxt_num] as ComboBox;
            if ((comboBoxValueType.SelectedIndex >= 0) && (comboBoxValueType.SelectedIndex < Enum.GetNames(typeof(e_BB_TYPE)).Length - 1))
            {
                // The data type is looked up only for a real index selection; SelectedIndex −1
                // after a cleared list leaves the text as it is.
                if (comboBoxTrigIdx.SelectedIndex >= 0)
                {
                    comboBoxTrigDataType.Text = strList_VarType[(int)(comboBoxValueType.SelectedIndex)][comboBoxTrigIdx.SelectedIndex];
                    Utility.ChangeBackColor(comboBoxTrigDataType, e);
                    Utility.ChangeBackColor(sender, e);
                }
            }
        }

        /// <summary>
        /// Sends the PC's current time as the unit clock and updates the label only if the send
        /// reports success. The label reads DateTime.Now a second time, so it can differ slightly
        /// from the time that was sent.
        /// </summary>
        private void labelDateTimeSet_Click(object sender, EventArgs e)
        {
            if (AuroraComm.SetValues.SetUnitClock(UnitSelection.UnitRow, DateTime.Now))
            {
                labelDateTime.Text = DateTime.Now.ToString("dd/MM/yyyy\n HH:mm:ss");
            }
        }


        private void labelDateTimeSet_MouseEnter(object sender, EventArgs e)
        {
            // Gives a hover highlight; MouseLeave sets the background back to white.
            labelDateTimeSet.BackColor = Color.FromArgb(134, 136, 137);
        }

        private void labelDateTimeSet_MouseLeave(object sender, EventArgs e)
        {
            labelDateTimeSet.BackColor = Color.White;
        }

        /// <summary>
        /// Adds up the FRAM size from eight replies and stores it in u32_FramNumByte and labelFram.
        /// Returns true when reading fails or the size is zero, and false when a FRAM was found.
        /// </summary>
        private bool BbInfo_Click()
        {
            UInt32 tmp = 0;
            UInt32 framNumByte = 0;
            for (UInt16 k = 0; k < 8; k++)
            {
                // Each request carries the register 0x0409 + k, split into a high byte (index 3)
                // and a low byte (index 2), so k 0–7 reads registers 0x0409 to 0x0410.
                AuroraComm.TX_DataBuffer[4] = 8; // length
                AuroraComm.TX_DataBuffer[3] = (byte)((UInt16)(0x0409 + k) >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)((UInt16)(0x0409 + k));
                AuroraComm.TX_DataBuffer[1] = 0;
                AuroraComm.TX_DataBuffer[0] = (byte)e_DeviceID;
                // Byte 5 selects the target board. With this auth key it is 0 for the BST and INV
                // buttons and 1 otherwise; with any other key it is always 0.
                if (MyAuthKey == "3P62")
                {
                    if (radioButtonBST.Checked || radioButtonINV.Checked)//BST_BRD_ID || INV_BRD_ID ING
                    {
                        AuroraComm.TX_DataBuffer[5] = 0;
                    }
                    else//DCDC_BRD_ID EXT
                    {
                        AuroraComm.TX_DataBuffer[5] = 1;
                    }
                }
                else
                {
                    AuroraComm.TX_DataBuffer[5] = 0;
                }
                // A failed send or a non-zero first reply byte stops the loop at once.
                // u32_FramNumByte and the label then keep their earlier values.
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x92, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                {
                    MessageBox.Show("Error in the FRAM dimension reading.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
                }
                // Each reply word adds 64 KiB for each bit up to its highest set bit, because the
                // word is shifted right until it is zero. For example, a word of 5 (binary 101)
                // takes three shifts and adds 3 × 65536 = 196608 bytes; a word of 0 adds nothing.
                for (tmp = ReadDWord(AuroraComm.RX_Buffer[5], AuroraComm.RX_Buffer[4], AuroraComm.RX_Buffer[3], AuroraComm.RX_Buffer[2]); tmp != 0; tmp >>= 1)
                {
                    framNumByte += (1 << 16);
                }
            }
            u32_FramNumByte = framNumByte;
            labelFram.Text = (framNumByte).ToString() + " Byte";
            // A total of zero after all eight replies means no FRAM. This shows a warning and
            // returns true like the error path, but the zero size is still stored and displayed.
            if (u32_FramNumByte == 0)
            {
                MessageBox.Show("There is no FRAM associated with the selected device.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            return false;
        }
    
        /// <summary>
        /// Reads a .bbx file in the order buttonSave_Click writes it. The first line is the device
        /// name, then each of the four headers has 10 trigger and format lines followed by 8 × 3
        /// value lines, which is 34 lines per header and 137 in all.
        /// </summary>
        private void buttonLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "*.bbx|*.bbx";

            int i;
            try
            {
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    using (System.IO.StreamReader myFile = new System.IO.StreamReader(openFileDialog.FileName))
                    {
                        // device target check
                        if (myFile.ReadLine() != e_DeviceID.ToString().Substring(15))
                        {
                            MessageBox.Show("Device mismatch", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            ControlEnableDisable(false);
                            return;
                        }
                        for (byte uc_Y = 0; uc_Y < 4; uc_Y++)
                        {
                            c_BbHeader[uc_Y].u16_TableSize = Convert.ToUInt16(myFile.ReadLine());
                            c_BbHeader[uc_Y].e_NumEvent = (e_BB_NEVENT)Convert.ToByte(myFile.ReadLine());
                            c_BbHeader[uc_Y].u16_Decim = Convert.ToUInt16(myFile.ReadLine());
                            c_BbHeader[uc_Y].st_Trig.e_Type = BlackBox.e_GetType(myFile.ReadLine());
                            c_BbHeader[uc_Y].st_Trig.u16_Idx = Convert.ToUInt16(myFile.ReadLine());
                            c_BbHeader[uc_Y].st_Trig.e_DataType = BlackBox.e_GetDataType(myFile.ReadLine());
                            c_BbHeader[uc_Y].st_Trig.e_Mode = BlackBox.e_GetTrigMode(myFile.ReadLine());
                            c_BbHeader[uc_Y].st_Trig.e_Cond = BlackBox.e_GetTrigCond(myFile.ReadLine());
                            c_BbHeader[uc_Y].st_Trig.u16_PreTrig = Convert.ToUInt16(myFile.ReadLine());
                            c_BbHeader[uc_Y].st_Trig.u_Level.u32 = Convert.ToUInt32(myFile.ReadLine());
                            for (i = 0; i < 8; i++)
                            {
                                c_BbHeader[uc_Y].st_Value[i].e_Type = BlackBox.e_GetType(myFile.ReadLine());
                                c_BbHeader[uc_Y].st_Value[i].u16_Idx = Convert.ToUInt16(myFile.ReadLine());
                                c_BbHeader[uc_Y].st_Value[i].e_DataType = BlackBox.e_GetDataType(myFile.ReadLine());
                            }
                            // pu8_EnabledValue counts the value slots before the first EndOfArray.
                            // For example, if slots 0–4 are valid and slot 5 is EndOfArray, the
                            // count is 5; with no EndOfArray, the count is 8.
                            pu8_EnabledValue[uc_Y] = 0;
                            for (i = 0; i < 8; i++)
                            {
                                if (c_BbHeader[uc_Y].st_Value[i].e_Type == e_BB_TYPE.e_BB_TYPE_EndOfArray)
                                {
                                    break;
                                }
                                pu8_EnabledValue[uc_Y]++;
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any read or parse error disables the controls and returns before UpdateHeader,
                // so the grid is not refreshed from the loaded data.
                MessageBox.Show("File Error", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ControlEnableDisable(false);
                return;
            }
            // This runs after a successful load and also when the dialog was cancelled, because it
            // is outside the ShowDialog check.
            UpdateHeader();
            Utility.ChangeBackColor(radioButtonHeader0, null);
            Utility.ChangeBackColor(radioButtonHeader1, null);
            Utility.ChangeBackColor(radioButtonHeader2, null);
            Utility.ChangeBackColor(radioButtonHeader3, null);
        }

        /// <summary>
        /// The file text is built in memory in the same field order that buttonLoad_Click reads,
        /// then written in one call. WriteLine adds one more line break after the last field.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            string contents = "";
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "*.bbx|*.bbx";

            try
            {
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    System.IO.StreamWriter myFile = new System.IO.StreamWriter(saveFileDialog.FileName);
                    // Enum values are written without a fixed number of leading characters, a
                    // different number per enum type. BlackBox's e_Get… helpers read these lines
                    // back when loading.
                    contents += e_DeviceID.ToString().Substring(15) + "\r\n";
                    for (byte uc_Y = 0; uc_Y < 4; uc_Y++)
                    {

                        contents += c_BbHeader[uc_Y].u16_TableSize.ToString() + "\r\n";
                        contents += c_BbHeader[uc_Y].e_NumEvent.ToString().Substring(12) + "\r\n";
                        contents += c_BbHeader[uc_Y].u16_Decim.ToString() + "\r\n";
                        contents += c_BbHeader[uc_Y].st_Trig.e_Type.ToString().Substring(10) + "\r\n";
                        contents += c_BbHeader[uc_Y].st_Trig.u16_Idx.ToString() + "\r\n";
                        contents += c_BbHeader[uc_Y].st_Trig.e_DataType.ToString().Substring(14) + "\r\n";
                        contents += c_BbHeader[uc_Y].st_Trig.e_Mode.ToString().Substring(14) + "\r\n";
                        contents += c_BbHeader[uc_Y].st_Trig.e_Cond.ToString().Substring(14) + "\r\n";
                        contents += c_BbHeader[uc_Y].st_Trig.u16_PreTrig.ToString() + "\r\n";
                        contents += c_BbHeader[uc_Y].st_Trig.u_Level.u32.ToString() + "\r\n";
                        for (int i = 0; i < 8; i++)
                        {
                            contents += c_BbHeader[uc_Y].st_Value[i].e_Type.ToString().Substring(10) + "\r\n";
                            contents += c_BbHeader[uc_Y].st_Value[i].u16_Idx.ToString() + "\r\n";
                            contents += c_BbHeader[uc_Y].st_Value[i].e_DataType.ToString().Substring(14) + "\r\n";
                        }
                    }
                    myFile.WriteLine(contents);
                    myFile.Close();
                }
            }
            catch
            {
                MessageBox.Show("Save Error", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    
        /// <summary>
        /// This handler is attached to the Click events of the three device buttons. It detaches
        /// itself from all three while it works and reattaches at the end, and tabControl1 stays
        /// disabled until the switch is finished.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.tabControl1.Enabled = false;
            this.radioButtonBST.Click -= new System.EventHandler(this.radioButton_CheckedChanged);
            this.radioButtonBST2.Click -= new System.EventHandler(this.radioButton_CheckedChanged);
            this.radioButtonINV.Click -= new System.EventHandler(this.radioButton_CheckedChanged);
            // Both booster buttons map to the Booster device; any other choice maps to Inverter.
            e_DeviceID = (radioButtonBST.Checked || radioButtonBST2.Checked) ? e_BB_DEVICE_ID.e_BB_DEVICE_ID_Booster : e_BB_DEVICE_ID.e_BB_DEVICE_ID_Inverter;

            SetTargetModuleDevice();
            // Only when the workspace confirms a black box on this device are the header group
            // hidden, the controls disabled, and the chart, state and header grid initialised, in
            // that order.
            if (true == ParentWorkspace.b_IsThereABlackBox(e_DeviceID))
            {
                groupBoxHeader.Visible = false;
                ControlEnableDisable(false);
                InitializeChart();
                Init();
                UpdateHeader();

            }
            else
            {
                MessageBox.Show("Error on the " + e_DeviceID.ToString().Substring(15) + " black box presence check!", e_DeviceID.ToString().Substring(15) + " BB Presence Check", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // When the check fails, e_DeviceID and the checked button are switched to the
                // other device. Setting Checked from code does not raise Click, so this does not
                // start a second check.
                if (e_DeviceID == e_BB_DEVICE_ID.e_BB_DEVICE_ID_Booster)
                {
                    e_DeviceID = e_BB_DEVICE_ID.e_BB_DEVICE_ID_Inverter;
                    radioButtonINV.Checked = true;
                }
                else
                {
                    e_DeviceID = e_BB_DEVICE_ID.e_BB_DEVICE_ID_Booster;
                    radioButtonBST.Checked = true;
                }
                // Processes pending window messages while the Click handlers are still detached,
                // so the radio button change is shown before they are attached again.
                Application.DoEvents();
            }
            this.radioButtonBST.Click += new System.EventHandler(this.radioButton_CheckedChanged);
            this.radioButtonBST2.Click += new System.EventHandler(this.radioButton_CheckedChanged);
            this.radioButtonINV.Click += new System.EventHandler(this.radioButton_CheckedChanged);
            this.tabControl1.Enabled = true;
        }
		/// <summary>
		/// Generic handler that only refreshes the sender's back colour on a selection change.
		/// </summary>
		private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			Utility.ChangeBackColor(sender, e);
		}
    }

}
