/*
 * Event handlers for an inverter workspace form that program the selected unit over the Aurora
 * link and manage its table of VARs in listVARS. Every exchange fills the shared
 * AuroraComm.TX_DataBuffer, sends it with SendAuroraMessage to the address in
 * UnitSelection.UnitRow, and then checks AuroraComm.RX_Buffer. Anything other than REPLY_OK with a
 * zero first reply byte counts as failure. Both handlers that write to the unit first switch it
 * into service mode. In listVARS, column 0 holds the value to write, column 1 the VAR number,
 * column 2 the value that reads are compared against and column 3 the value read from the unit;
 * radioHEX decides whether columns 0, 2 and 3 are parsed and shown as 0xNNNN hex or as decimal.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Xml;
//*******************************
using RenviLin.Aurora;
using AuroraData = RenviLin.Aurora.AuroraData;
//*******************************
namespace QuadaTo.Workspaces_FormLike
{
    public partial class frmWorkspace_GridTied : System.Windows.Forms.Form
	{
        #region Event handlers
        /// <summary>
        /// Sends the serial number, part number and week+year to the selected unit as three
        /// separate messages and stops at the first failure. After all three succeed it refreshes
        /// the plant structure so the new unit ID is read back from the bus.
        /// </summary>
        void butSetManufacturingData_Click(object sender, EventArgs e)
        {
            // Only the first six characters of SN and PN and the first four of week+year are sent,
            // so those text boxes must hold at least that many characters. Each char is cast to
            // byte, which keeps its low 8 bits.
            char[] SN = textSetSN.Text.ToCharArray();
            char[] PN = textSetPN.Text.ToCharArray();
            // Week comes before year, so week "12" and year "24" give "1224", which is sent as
            // four bytes.
            string WY = textSetWeek.Text + textSetYear.Text;
            char[] WYC = WY.ToCharArray();

            textSetSN.BackColor = Color.LightYellow;

            // An SN already held by a connected inverter is refused before any message is sent, so
            // the unit is left untouched.
            DataRow TestRow = AuroraData.UnitSearch.GetRackUnit(textSetSN.Text, AuroraData.UnitTypes.INVERTER);
            if (TestRow != null)
            {
                textSetSN.BackColor = Color.Red;
                MessageBox.Show("We already have a connected unit with the same SN!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Service mode is switched on before the identity writes below.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                (string)UnitSelection.UnitRow["SN"], true);

            AuroraComm.TX_DataBuffer[0] = (byte)SN[0];
            AuroraComm.TX_DataBuffer[1] = (byte)SN[1];
            AuroraComm.TX_DataBuffer[2] = (byte)SN[2];
            AuroraComm.TX_DataBuffer[3] = (byte)SN[3];
            AuroraComm.TX_DataBuffer[4] = (byte)SN[4];
            AuroraComm.TX_DataBuffer[5] = (byte)SN[5];
            // The single | evaluates both tests, so a reply whose first byte is non-zero counts as
            // a rejection even when the message exchange itself returned REPLY_OK.
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 62, AuroraComm.TX_DataBuffer,
                true, 3) != MessageResults.REPLY_OK) | (AuroraComm.RX_Buffer[0] != 0))
            {
                MessageBox.Show("Cannot write SN!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            AuroraComm.TX_DataBuffer[0] = (byte)PN[0];
            AuroraComm.TX_DataBuffer[1] = (byte)PN[1];
            AuroraComm.TX_DataBuffer[2] = (byte)PN[2];
            AuroraComm.TX_DataBuffer[3] = (byte)PN[3];
            AuroraComm.TX_DataBuffer[4] = (byte)PN[4];
            AuroraComm.TX_DataBuffer[5] = (byte)PN[5];
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 51, AuroraComm.TX_DataBuffer,
                true, 3) != MessageResults.REPLY_OK) | (AuroraComm.RX_Buffer[0] != 0))
            {
                MessageBox.Show("Cannot write PN!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            AuroraComm.TX_DataBuffer[0] = (byte)WYC[0];
            AuroraComm.TX_DataBuffer[1] = (byte)WYC[1];
            AuroraComm.TX_DataBuffer[2] = (byte)WYC[2];
            AuroraComm.TX_DataBuffer[3] = (byte)WYC[3];
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 64, AuroraComm.TX_DataBuffer,
                true, 3) != MessageResults.REPLY_OK) | (AuroraComm.RX_Buffer[0] != 0))
            {
                MessageBox.Show("Cannot write WY!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show("New manufacturing data set.\r\n\r\nThe system will scan the RS485 line in order to read-back the new unit ID...", "OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            // The current MaxScanAddress is saved, replaced by the selected unit's address while
            // RefreshPlantStructure runs, then restored, so later scans keep their previous
            // setting.
            Byte Temp_MaxScanAddress = AuroraLog.MaxScanAddress;
            AuroraLog.MaxScanAddress = (byte)UnitSelection.UnitRow["Address"];
            MyMonitor.AuroraDataLogger.RefreshPlantStructure(true, "Aurora Plant");
            AuroraLog.MaxScanAddress = Temp_MaxScanAddress;
        }

        /// <summary>
        /// Reads every VAR index from 0 to VARS_NUM-1 into column 3 and colours each cell by
        /// comparing it with column 2. The first failed read hides the wait panel and aborts, which
        /// leaves the rows after it unchanged.
        /// </summary>
        void butReadVARS_Click(object sender, EventArgs e)
        {
            AuroraLog.WaitForm.DisplayWaitPanel(0, VARS_NUM, 0, "Reading VAR values...");
            for (int i = 0; i < VARS_NUM; i++)
            {
                AuroraLog.WaitForm.SetProgressBar(i);
                // Lets the form repaint the progress bar between the blocking message exchanges.
                Application.DoEvents();
                // The request carries only the VAR index, so listVARS must contain at least
                // VARS_NUM items.
                AuroraComm.TX_DataBuffer[0] = (byte)i;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM,
                    AuroraComm.TX_DataBuffer, true, 3) != MessageResults.REPLY_OK) | (AuroraComm.RX_Buffer[0] != 0))
                {
                    AuroraLog.WaitForm.Hide();
                    MessageBox.Show("Cannot read VAR " + i.ToString() + "!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The value comes back big-endian in reply bytes 2 and 3: 0x01 and 0x2C give
                // 0x012C, shown as "0x012C" in hex mode or "300" in decimal.
                UInt16 VarValue = AuroraComm.RX_Buffer[2];
                VarValue <<= 8;
                VarValue |= AuroraComm.RX_Buffer[3];
                if (radioHEX.Checked)
                    listVARS.Items[i].SubItems[3].Text = "0x" + VarValue.ToString("X4");
                else
                    listVARS.Items[i].SubItems[3].Text = VarValue.ToString();
                // Column 2 must parse in the current display format; otherwise Convert throws out
                // of the loop.
                UInt16 ReadValue;
                if (radioHEX.Checked)
                    ReadValue = Convert.ToUInt16(listVARS.Items[i].SubItems[2].Text, 16);
                else
                    ReadValue = Convert.ToUInt16(listVARS.Items[i].SubItems[2].Text);
                // A mismatch is shown in red. Matching values are coloured by index band: gold
                // below 100, yellow from 100 to 199, and light green from 200 up.
                if (ReadValue != VarValue)
                    listVARS.Items[i].SubItems[3].BackColor = Color.Red;
                else if (i < 100)
                    listVARS.Items[i].SubItems[3].BackColor = Color.Gold;
                else if (i < 200)
                    listVARS.Items[i].SubItems[3].BackColor = Color.Yellow;
                else
                    listVARS.Items[i].SubItems[3].BackColor = Color.LightGreen;

            }
            AuroraLog.WaitForm.Hide();
        }

        /// <summary>
        /// Starts editing the selected row's first column and marks it red. Red in column 0 is the
        /// flag that checked-only writes and butClearChecked_Click test.
        /// </summary>
        void listVARS_DoubleClick(object sender, EventArgs e)
        {
            if (listVARS.SelectedItems.Count > 0)
            {
                listVARS.SelectedItems[0].BeginEdit();
                listVARS.SelectedItems[0].BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Normalises the typed value to the current display format. Input that cannot be parsed,
        /// or that exceeds 65535, throws inside the try block, and the catch swallows it.
        /// </summary>
        void listVARS_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            try
            {
                if (e.Label != null)
                {
                    UInt16 n;
                    if (radioHEX.Checked)
                    {
                        string NewLabel = e.Label.Replace("x", "");
                        // CancelEdit is set before parsing, so the raw typed text never stays in
                        // place. Either the normalised text is written below or, if parsing
                        // throws, the previous text remains; for example "0x1f" is stored as
                        // "0x001F".
                        e.CancelEdit = true;
                        n = Convert.ToUInt16(NewLabel, 16);
                        listVARS.Items[e.Item].Text = "0x" + n.ToString("X4");
                    }
                    else
                    {
                        e.CancelEdit = true;
                        n = Convert.ToUInt16(e.Label);
                        listVARS.Items[e.Item].Text = n.ToString();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// When called from a non-UI thread, re-posts itself through BeginInvoke and returns before
        /// the label changes. On the UI thread it sets the text directly.
        /// </summary>
        private void ChangeListViewItem(ListViewItem MyItem, string Label)
        {
            if (InvokeRequired)
                BeginInvoke(new RenviLin.DelChangeListViewItemLabel(ChangeListViewItem), new Object[] { MyItem, Label });
            else
            MyItem.Text = Label;
        }

        /// <summary>
        /// Writes VAR values from column 0 to the unit in service mode and can read each one back.
        /// Every exit path, including both failure returns, switches service mode off again.
        /// </summary>
        void butWriteVARS_Click(object sender, EventArgs e)
        {
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                (string)UnitSelection.UnitRow["SN"], true);
            AuroraLog.WaitForm.DisplayWaitPanel(0, VARS_NUM, 0, "Writing VAR values...");
            for (int i = 0; i < VARS_NUM; i++)
            {
                AuroraLog.WaitForm.SetProgressBar(i);
                Application.DoEvents();
                // With checkWriteChecked clear, every row is written. With it set, only rows
                // marked red by an edit are written.
                if ((!checkWriteChecked.Checked) | (listVARS.Items[i].SubItems[0].BackColor == Color.Red))
                {
                    UInt16 VarValue;
                    if (radioHEX.Checked)
                        VarValue = Convert.ToUInt16(listVARS.Items[i].SubItems[0].Text, 16);
                    else
                        VarValue = Convert.ToUInt16(listVARS.Items[i].SubItems[0].Text);
                    // The payload is index, high byte, low byte: VAR 7 = 300 (0x012C) sends 0x07,
                    // 0x01, 0x2C.
                    AuroraComm.TX_DataBuffer[0] = (byte)i;
                    AuroraComm.TX_DataBuffer[1] = (byte)(VarValue >> 8);
                    AuroraComm.TX_DataBuffer[2] = (byte)VarValue;
                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55,
                        AuroraComm.TX_DataBuffer, true, 3) != MessageResults.REPLY_OK) | (AuroraComm.RX_Buffer[0] != 0))
                    {
                        AuroraLog.WaitForm.Hide();
                        // When the unit answered, its first reply byte is used as an error code
                        // and 53 is reported as an out-of-range value. A zero byte with a failed
                        // exchange is reported as a communication error.
                        if (AuroraComm.RX_Buffer[0] != 0)
                        {
                            switch (AuroraComm.RX_Buffer[0])
                            {
                                case 53:
                                    MessageBox.Show("Cannot write VAR " + i.ToString() + "! (new var. value is out of range)", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                default:
                                    MessageBox.Show("Cannot write VAR " + i.ToString() + "! (unknown error)", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                        }
                        else
                            MessageBox.Show("Cannot write VAR " + i.ToString() + "! (comm. error)", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                            (string)UnitSelection.UnitRow["SN"], false);

                        return;
                    }
                    // Clears the red mark once the write succeeds, so a later checked-only write
                    // skips this row.
                    listVARS.Items[i].SubItems[0].BackColor = Color.White;
                    if (checkReadBackValues.Checked)
                    {
                        // After a 50 ms pause the read request reuses TX_DataBuffer, whose byte 0
                        // still holds index i, so the same VAR is read back and coloured as in
                        // butReadVARS_Click.
                        Thread.Sleep(50);
                        if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM,
                                AuroraComm.TX_DataBuffer, true, 3) != MessageResults.REPLY_OK) | (AuroraComm.RX_Buffer[0] != 0))
                        {
                            AuroraLog.WaitForm.Hide();
                            MessageBox.Show("Cannot read-back VAR " + i.ToString() + "!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                (string)UnitSelection.UnitRow["SN"], false);
                            return;
                        }
                        VarValue = AuroraComm.RX_Buffer[2];
                        VarValue <<= 8;
                        VarValue |= AuroraComm.RX_Buffer[3];
                        if (radioHEX.Checked)
                            listVARS.Items[i].SubItems[3].Text = "0x" + VarValue.ToString("X4");
                        else
                            listVARS.Items[i].SubItems[3].Text = VarValue.ToString();
                        UInt16 ReadValue;
                        if (radioHEX.Checked)
                            ReadValue = Convert.ToUInt16(listVARS.Items[i].SubItems[2].Text, 16);
                        else
                            ReadValue = Convert.ToUInt16(listVARS.Items[i].SubItems[2].Text);
                        if (ReadValue != VarValue)
                            listVARS.Items[i].SubItems[3].BackColor = Color.Red;
                        else if (i < 100)
                            listVARS.Items[i].SubItems[3].BackColor = Color.Gold;
                        else if (i < 200)
                            listVARS.Items[i].SubItems[3].BackColor = Color.Yellow;
                        else
                            listVARS.Items[i].SubItems[3].BackColor = Color.LightGreen;
                    }
                }
            }
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                (string)UnitSelection.UnitRow["SN"], false);
            AuroraLog.WaitForm.Hide();
        }

        /// <summary>
        /// Runs after the radio selection has changed, so radioHEX.Checked gives the new mode and
        /// the cell text is still in the old one. Columns 0, 2 and 3 are converted and column 1 is
        /// left alone.
        /// </summary>
        void radioHEX_DEC_Click(object sender, EventArgs e)
        {
            if (!radioHEX.Checked)
            {
                for (int i = 0; i < listVARS.Items.Count; i++)
                {
                    // Removing "x" turns "0x012C" into "0012C", which parses as hex 300.
                    UInt16 VarValue = Convert.ToUInt16(listVARS.Items[i].SubItems[0].Text.Replace("x", ""), 16);
                    listVARS.Items[i].SubItems[0].Text = VarValue.ToString();
                    VarValue = Convert.ToUInt16(listVARS.Items[i].SubItems[2].Text.Replace("x", ""), 16);
                    listVARS.Items[i].SubItems[2].Text = VarValue.ToString();
                    VarValue = Convert.ToUInt16(listVARS.Items[i].SubItems[3].Text.Replace("x", ""), 16);
                    listVARS.Items[i].SubItems[3].Text = VarValue.ToString();
                }
            }
            else
            {
                for (int i = 0; i < listVARS.Items.Count; i++)
                {
                    UInt16 VarValue = Convert.ToUInt16(listVARS.Items[i].SubItems[0].Text);
                    listVARS.Items[i].SubItems[0].Text = "0x" + VarValue.ToString("X4");
                    VarValue = Convert.ToUInt16(listVARS.Items[i].SubItems[2].Text);
                    listVARS.Items[i].SubItems[2].Text = "0x" + VarValue.ToString("X4");
                    VarValue = Convert.ToUInt16(listVARS.Items[i].SubItems[3].Text);
                    listVARS.Items[i].SubItems[3].Text = "0x" + VarValue.ToString("X4");
                }
            }
        }

        /// <summary>
        /// Stores each row's VAR number and the value read from the unit in a two-column table and
        /// writes it to a user-chosen XML file. Nothing is written if the dialog is cancelled.
        /// </summary>
        void butSaveToXml_Click(object sender, EventArgs e)
        {
            DataTable table = new DataTable("VAR");
            DataColumn keyColumn = table.Columns.Add("Number", typeof(string));
            table.Columns.Add("Value", typeof(string));
            // Number is the primary key, so two rows with the same number make Rows.Add throw a
            // ConstraintException.
            table.PrimaryKey = new DataColumn[] { keyColumn };

            DataRow row;
            foreach (ListViewItem Item in listVARS.Items)
            {
                row = table.NewRow();
                row["Number"] = Item.SubItems[1].Text;
                // Column 3, the read value, is saved in whatever format is currently shown. It is
                // not column 0, the value to write.
                row["Value"] = Item.SubItems[3].Text;
                table.Rows.Add(row);
            }

            // The suggested file name embeds the unit's SN, for example "SN123456_VARS.xml" for SN
            // "123456".
            saveFileDialog.FileName = "SN" + (string)UnitSelection.UnitRow["SN"] + "_VARS.xml";
            DialogResult Result = saveFileDialog.ShowDialog();
            if (Result == DialogResult.OK)
                table.WriteXml(saveFileDialog.FileName);
        }

        /// <summary>
        /// Loads a file in the shape written by butSaveToXml_Click into listVARS. Saved values land
        /// in column 0, ready to be written to the unit.
        /// </summary>
        void butLoadFromXml_Click(object sender, EventArgs e)
        {
            DataTable table = new DataTable("VAR");
            DataColumn keyColumn = table.Columns.Add("Number", typeof(string));
            table.Columns.Add("Value", typeof(string));
            table.PrimaryKey = new DataColumn[] { keyColumn };

            DialogResult Result = openFileDialog.ShowDialog();
            if (Result == DialogResult.OK)
            {
                try
                {
                    // A file containing a DTD makes XmlReader throw, and the catch below reports
                    // that error.
                    XmlReaderSettings settings = new XmlReaderSettings();
                    settings.DtdProcessing = DtdProcessing.Prohibit;
                    settings.XmlResolver = null;
                    using (XmlReader reader = XmlReader.Create(openFileDialog.FileName, settings))
                        table.ReadXml(reader);
                    // Rows are matched to list items by position, not by Number. A file with more
                    // rows than listVARS throws at the first extra row, and the rows before it
                    // stay applied.
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        DataRow row = table.Rows[i];
                        if (radioHEX.Checked)
                        {
                            listVARS.Items[i].SubItems[1].Text = (string)row["Number"];
                            // Ricarica del valore
                            string temp = (string)row["Value"];
                            // Any value containing "x" is treated as hex. In hex mode such text is
                            // copied verbatim, and decimal "300" becomes "0x012C".
                            if (temp.Contains("x"))
                                listVARS.Items[i].SubItems[0].Text = temp;
                            else
                            {
                                UInt16 IntVar = Convert.ToUInt16(temp);
                                listVARS.Items[i].SubItems[0].Text = "0x" + IntVar.ToString("X4");
                            }
                        }
                        else
                        {
                            listVARS.Items[i].SubItems[1].Text = (string)row["Number"];
                            string temp = (string)row["Value"];
                            if (temp.Contains("x"))
                            {
                                // In decimal mode "0x012C" becomes "300", and plain text is copied
                                // verbatim.
                                UInt16 HexVar = Convert.ToUInt16(temp.Replace("x", ""), 16);
                                listVARS.Items[i].SubItems[0].Text = HexVar.ToString();
                            }
                            else
                                listVARS.Items[i].SubItems[0].Text = temp;
                        }
                    }
                }
                catch (Exception Ex)
                {
                    // Parse, format and range errors all end here, and the error's message is
                    // shown to the user.
                    MessageBox.Show(Ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Removes every red write mark, so a checked-only write would send nothing until rows are
        /// edited again.
        /// </summary>
        void butClearChecked_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listVARS.Items.Count; i++)
            {
                if (listVARS.Items[i].SubItems[0].BackColor == Color.Red)
                    listVARS.Items[i].SubItems[0].BackColor = Color.White;
            }
        }
        #endregion

        #region Stats event handlers
        /// <summary>
        /// Switching the stats sub-tab refreshes the page that is now selected.
        /// </summary>
        void tabStatsSections_SelectedIndexChanged(object sender, EventArgs e)
        {
            ActualPageRefresh();
        }

        /// <summary>
        /// Re-reads the statistics counters on demand.
        /// </summary>
        void butStatsCounters_Refresh_Click(object sender, EventArgs e)
        {
            RefreshStatsCounters();
        }
        #endregion
    }
}
