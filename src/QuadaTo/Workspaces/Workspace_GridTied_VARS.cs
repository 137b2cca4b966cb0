/*
 * Shows a 256-row grid of the selected unit's numbered variables and moves their values between
 * the grid, the unit over AuroraComm serial messages, and XML or xlsx files. Each row has a label
 * (column 0), a write flag and a read flag (columns 1 and 2, holding the strings "true" or
 * "false"), a real and a word to write (columns 3 and 4), and two real/word pairs read back
 * (columns 5–6 from one request, 7–8 from a second request made only while DSP reading is on). The
 * constructor builds and labels the rows. The read and write buttons walk the rows in index order
 * and stop at the first failed exchange. The file loaders fill the write columns and mark the
 * loaded rows for writing. Red write columns and yellow read columns show which rows a write or
 * read would cover, and the checkbox handlers, the cell-click handler and the clear buttons keep
 * those colours in step with the flags, while the radio buttons switch every word column between
 * "0x"-prefixed four-digit hex and decimal.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraLog;
using static RenviLin.Aurora.AuroraData;
using RenviLin.FileIni;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied_VARS : UserControl
    {
        #region VARIABLES

        /// <summary>
        /// Public counts. 100 + 100 + 56 gives the 256 rows the constructor creates, and its colour
        /// bands (rows 0–99, 100–199, 200–255) have these sizes, though the constructor uses
        /// literals for them.
        /// </summary>
        public const int INVERTER_VARS_NUM = 100;
        public const int DC_DC_VARS_NUM = 100;
        /// <summary>
        /// Besides being a count, this value is sent as the message id of the first read request in
        /// butReadVARS_Click and of the read-back request in butWriteVARS_Click, so changing it
        /// changes those requests.
        /// </summary>
        public const int MCU_VARS_NUM = 56;

        private Workspace_GridTied ParentWorkspace;
        /// <summary>
        /// Supplies the unit's Address (the target of every message), SN (service mode, suggested
        /// file names, the _VARIABLES filter) and TypeChar (passed to the real/word conversions);
        /// each is read from UnitRow at the moment it is used.
        /// </summary>
        private UnitSelection UnitSelection;

        /// <summary>
        /// Mode the word columns were last converted to. It starts true to match radioHEX being
        /// checked in the designer, and radioHEX_DEC_Click compares against it so that clicking the
        /// button already selected does not convert the columns a second time.
        /// </summary>
        private bool radioHEX_PrvChecked = true;
        #endregion

        #region FUNCTIONS

        /// <summary>
        /// Creates the 256 rows with default values and colours, then labels them from
        /// FileIniClass.VarListLabel and locks the columns of rows whose label marks them undefined
        /// or read-only. Every handler relies on what it sets up: column 0 is never null, and every
        /// flag holds the column's TrueValue or FalseValue object.
        /// </summary>
        public Workspace_GridTied_VARS(Workspace_GridTied MyParent, UnitSelection MySelection)
        {
            int dy, rr;
            string[] MyText;
            string Text;
            Color mycolor;

            // Inserisco i controlli nel form genitore
            InitializeComponent();

            // Riempio lo spazio della schermata utilizzabile
            this.Dock = DockStyle.Fill;

            UnitSelection = MySelection;
            ParentWorkspace = MyParent;

            // The handlers send the row index as a byte, so these 256 rows map one to one onto the
            // byte values 0–255.
            gridVARS.Rows.Add(256);

            // Column 0 gets one background per band: rows 0–99 gold, 100–199 yellow, 200–255 light
            // green. Row 150, for example, fails dy < 100, passes dy < 200 and is yellow.
            // SelectionBackColor is set to the same colour so that selecting a cell does not
            // change how it looks.
            for (dy = 0; dy < 256; dy++)
            {
                if (dy < 100)
                    mycolor = Color.Gold;
                else
                {
                    if (dy < 200)
                        mycolor = Color.Yellow;
                    else
                        mycolor = Color.LightGreen;
                }
                gridVARS.Rows[dy].Cells[0].Style.BackColor = mycolor;
                gridVARS.Rows[dy].Cells[0].Style.SelectionBackColor = mycolor;
                gridVARS.Rows[dy].Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                // Every label starts as an empty string, not null, so the later Contains checks on
                // column 0 never meet null. A row with no entry in the label list stays "" and is
                // treated as an ordinary readable and writable variable.
                gridVARS.Rows[dy].Cells[0].Value = "";

                gridVARS.Rows[dy].Cells[1].Style.BackColor = Color.Red;
                gridVARS.Rows[dy].Cells[1].Style.SelectionBackColor = Color.Red;
                DataGridViewCheckBoxCell cb = (DataGridViewCheckBoxCell)gridVARS.Rows[dy].Cells[1];
                // Flags are set to the column's FalseValue object. Every handler compares flags by
                // reference with TrueValue and FalseValue, so a flag must only ever hold one of
                // those two objects; any other object, such as a bool, matches neither.
                cb.Value = cb.FalseValue;

                gridVARS.Rows[dy].Cells[2].Style.BackColor = Color.Yellow;
                gridVARS.Rows[dy].Cells[2].Style.SelectionBackColor = Color.Yellow;
                cb = (DataGridViewCheckBoxCell)gridVARS.Rows[dy].Cells[2];
                cb.Value = cb.FalseValue;

                // Column 3 holds the real value to write and column 4 the word that is actually
                // sent. "0x0000" matches the initial hex mode.
                gridVARS.Rows[dy].Cells[3].Value = "0.00000";
                gridVARS.Rows[dy].Cells[4].Value = "0x0000";

                gridVARS.Rows[dy].Cells[5].Style.BackColor = Color.White;
                gridVARS.Rows[dy].Cells[5].Style.SelectionBackColor = Color.White;
                gridVARS.Rows[dy].Cells[5].Value = "0.00000";
                gridVARS.Rows[dy].Cells[6].Style.BackColor = Color.White;
                gridVARS.Rows[dy].Cells[6].Style.SelectionBackColor = Color.White;
                gridVARS.Rows[dy].Cells[6].Value = "0x0000";

                gridVARS.Rows[dy].Cells[7].Style.BackColor = Color.White;
                gridVARS.Rows[dy].Cells[7].Style.SelectionBackColor = Color.White;
                gridVARS.Rows[dy].Cells[7].Value = "0.00000";
                gridVARS.Rows[dy].Cells[8].Style.BackColor = Color.White;
                gridVARS.Rows[dy].Cells[8].Style.SelectionBackColor = Color.White;
                gridVARS.Rows[dy].Cells[8].Value = "0x0000";
            }

            //lggiung descrizioni e colori nella tabella
            try
            {                
                // Labels are applied in list order, entry rr to row rr. Any exception in this
                // block, such as a list with more than 256 entries or no list at all, ends the
                // labelling silently, and rows labelled before it keep their settings.
                MyText = FileIniClass.VarListLabel;
                for (rr = 0; rr < MyText.Length; rr++ )
                {
                    // Text keeps the label with its newlines removed. The undefined and read-only
                    // checks below test Text, not the cell value.
                    Text = MyText[rr].Replace("\n", "");
                    gridVARS.Rows[rr].Cells[0].Value = Text;
                    // Rows 28 and 110 always get a fixed "(read-only)" label in column 0, whatever
                    // the list says. Their styling below still depends on Text, the list's own
                    // label, but the write handler and the file loaders test column 0 and so treat
                    // these two rows as read-only.
                    if (rr == 28 || rr == 110)
                        gridVARS.Rows[rr].Cells[0].Value = rr + ": (read-only)";
                    // For undefined and read-only rows, the write flag and both write columns turn
                    // white and become read-only, and columns 3 and 4 are emptied. A read-only
                    // column 3 keeps the row out of the red highlighting, and the empty text keeps
                    // it out of hex/decimal conversion.
                    if (Text.Contains("(undefined)") || Text.Contains("(read-only)"))
                    {
                        gridVARS.Rows[rr].Cells[1].Style.BackColor = Color.White;
                        gridVARS.Rows[rr].Cells[1].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[rr].Cells[1].Style.SelectionForeColor = Color.White;
                        gridVARS.Rows[rr].Cells[1].ReadOnly = true;

                        gridVARS.Rows[rr].Cells[3].Style.BackColor = Color.White;
                        gridVARS.Rows[rr].Cells[3].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[rr].Cells[3].Style.SelectionForeColor = Color.White;
                        gridVARS.Rows[rr].Cells[3].Value = "";
                        gridVARS.Rows[rr].Cells[3].ReadOnly = true;

                        gridVARS.Rows[rr].Cells[4].Style.BackColor = Color.White;
                        gridVARS.Rows[rr].Cells[4].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[rr].Cells[4].Style.SelectionForeColor = Color.White;
                        gridVARS.Rows[rr].Cells[4].Value = "";
                        gridVARS.Rows[rr].Cells[4].ReadOnly = true;

                        // Undefined rows also lose the read flag and have all four read columns
                        // emptied. Read-only rows keep their read side and can still be read.
                        if (Text.Contains("(undefined)"))
                        {
                            gridVARS.Rows[rr].Cells[2].Style.BackColor = Color.White;
                            gridVARS.Rows[rr].Cells[2].Style.SelectionBackColor = Color.White;
                            gridVARS.Rows[rr].Cells[2].Style.SelectionForeColor = Color.White;
                            gridVARS.Rows[rr].Cells[2].ReadOnly = true;

                            gridVARS.Rows[rr].Cells[5].Style.BackColor = Color.White;
                            gridVARS.Rows[rr].Cells[5].Style.SelectionBackColor = Color.White;
                            gridVARS.Rows[rr].Cells[5].Style.SelectionForeColor = Color.White;
                            gridVARS.Rows[rr].Cells[5].Value = "";

                            gridVARS.Rows[rr].Cells[6].Style.BackColor = Color.White;
                            gridVARS.Rows[rr].Cells[6].Style.SelectionBackColor = Color.White;
                            gridVARS.Rows[rr].Cells[6].Style.SelectionForeColor = Color.White;
                            gridVARS.Rows[rr].Cells[6].Value = "";

                            gridVARS.Rows[rr].Cells[7].Style.BackColor = Color.White;
                            gridVARS.Rows[rr].Cells[7].Style.SelectionBackColor = Color.White;
                            gridVARS.Rows[rr].Cells[7].Style.SelectionForeColor = Color.White;
                            gridVARS.Rows[rr].Cells[7].Value = "";

                            gridVARS.Rows[rr].Cells[8].Style.BackColor = Color.White;
                            gridVARS.Rows[rr].Cells[8].Style.SelectionBackColor = Color.White;
                            gridVARS.Rows[rr].Cells[8].Style.SelectionForeColor = Color.White;
                            gridVARS.Rows[rr].Cells[8].Value = "";

                        }
                    }
                }
            }
            catch { }                 
        }

        /// <summary>
        /// Reads rows from the unit in index order. Columns 5–6 are filled from the first request
        /// and, with DSP reading on, columns 7–8 from a second request. With checkReadChecked off
        /// every row is read; with it on only rows whose read flag is TrueValue are read. Undefined
        /// rows are never requested.
        /// </summary>
        private void butReadVARS_Click(object sender, EventArgs e)
        {
            int dy;
            string descr;
            ushort myconv;
            float myreal;
            byte MESSAGE_ID;
            DataGridViewCheckBoxCell cb;

            // Disegna la form di attesa
            WaitForm.DisplayWaitPanel(0, gridVARS.Rows.Count, 0, "Reading VAR values...");

            // The wait panel's range is the row count, and the loop reports the current row index
            // as its progress.
            for (dy = 0; dy < gridVARS.Rows.Count; dy++)
            {
                // Display wait Panel
                WaitForm.SetProgressBar(dy);
                // Pumps pending window messages so the wait panel can repaint between the blocking
                // serial exchanges of this loop.
                Application.DoEvents();

                descr = (string)gridVARS.Rows[dy].Cells[0].Value;

                cb = (DataGridViewCheckBoxCell)gridVARS.Rows[dy].Cells[2];
                // With the option off, the || short-circuits and the flag is never looked at.
                if (checkReadChecked.Checked == false || cb.Value == cb.TrueValue)
                {
                    // Only a label containing "(undefined)", with the parentheses, excludes a row
                    // here. Read-only rows are still read.
                    if (!descr.Contains("(undefined)"))
                    {
                        // Request layout: byte 0 of TX_DataBuffer carries the row index, and
                        // MCU_VARS_NUM is the message id. A reply is accepted only if the send
                        // returns COMM_OK and reply byte 0 is 0. Otherwise the panel is hidden,
                        // the failing row is reported and the loop stops, so rows already read
                        // stay updated and later rows are left untouched.
                        MESSAGE_ID = MCU_VARS_NUM;
                        // indec variabile da leggere
                        AuroraComm.TX_DataBuffer[0] = (byte)dy;
                        // Preparazione Comunicazione
                        if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], MESSAGE_ID, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                        {
                            WaitForm.Hide();
                            MessageBox.Show("Cannot read VAR " + dy + "!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // Reply bytes 2 and 3 form the word, high byte first. For example, 0x12
                        // and 0x34 give 0x1234, shown as "0x1234" in hex mode or "4660" in decimal
                        // mode.
                        myconv = (ushort)AuroraComm.RX_Buffer[2];
                        myconv <<= 8;
                        myconv |= (ushort)AuroraComm.RX_Buffer[3];
                        // The word is formatted for the radio mode in force while reading; a later
                        // switch of mode converts it in place.
                        if (radioHEX.Checked == true)
                            gridVARS.Rows[dy].Cells[6].Value = "0x" + myconv.ToString("X4");
                        else
                            gridVARS.Rows[dy].Cells[6].Value = myconv.ToString();

                        // The word is passed as a short, so 0xFFFF reaches the conversion as -1.
                        // The row index and the unit's TypeChar select the conversion, and the
                        // result is shown with five decimals.
                        myreal = Workspace_GridTied.GetRealVarFromConv((byte)dy, (short)myconv, (byte)UnitSelection.UnitRow["TypeChar"]);
                        gridVARS.Rows[dy].Cells[5].Value = myreal.ToString("0.00000");

                        // Leggo anche i valori dal DSP
                        if (checkReadFromDsp.Checked == true)
                        {
                            // Preparazione Comunicazione
                            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 130, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                            {
                                // A failed second request stops the loop the same way. By then,
                                // columns 5 and 6 of this row already hold the first reply.
                                WaitForm.Hide();
                                MessageBox.Show("Cannot read VAR " + dy + " on DSP!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            // The second request reuses TX_DataBuffer exactly as set for the
                            // first, with message id 130. Its reply is decoded the same way, high
                            // byte first, into columns 8 and 7.
                            myconv = (ushort)AuroraComm.RX_Buffer[2];
                            myconv <<= 8;
                            myconv |= (ushort)AuroraComm.RX_Buffer[3];
                            if (radioHEX.Checked == true)
                                gridVARS.Rows[dy].Cells[8].Value = "0x" + myconv.ToString("X4");
                            else
                                gridVARS.Rows[dy].Cells[8].Value = myconv.ToString();

                            myreal = Workspace_GridTied.GetRealVarFromConv((byte)dy, (short)myconv, (byte)UnitSelection.UnitRow["TypeChar"]);
                            gridVARS.Rows[dy].Cells[7].Value = myreal.ToString("0.00000");
                        }
                    }
                }
            }
            // Nasconde nuovamente la finestra di attesa
            WaitForm.Hide();
        }

        /// <summary>
        /// Sends the words in column 4 to the unit in row order. The unit's service mode is
        /// switched on before the loop and off after it, and each early return below also switches
        /// it off first. With checkWriteMarked off every writable row is sent; with it on, only
        /// rows whose write flag is TrueValue. The first failure stops the loop, and rows already
        /// sent stay written on the unit.
        /// </summary>
        private void butWriteVARS_Click(object sender, EventArgs e)
        {
            int dy;
            string descr;
            ushort myconv;
            float myreal;
            Byte RetData;
            byte MESSAGE_ID;
            DataGridViewCheckBoxCell cb;

            // abilita la service mode
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // Disegna la form di attesa
            WaitForm.DisplayWaitPanel(0, gridVARS.Rows.Count, 0, "Writing VAR values...");

            for (dy = 0; dy < gridVARS.Rows.Count; dy++)
            {
                // Display wait Panel
                WaitForm.SetProgressBar(dy);
                Application.DoEvents();

                descr = (string)gridVARS.Rows[dy].Cells[0].Value;
                cb = (DataGridViewCheckBoxCell)gridVARS.Rows[dy].Cells[1];
                if (checkWriteMarked.Checked == false || cb.Value == cb.TrueValue)
                {
                    // A row is excluded if its label contains "undefined" or "read-only" anywhere.
                    // This is looser than the read handler's "(undefined)" test and covers the
                    // fixed labels of rows 28 and 110.
                    if (!descr.Contains("undefined") && !descr.Contains("read-only"))
                    {
                        try
                        {
                            // Column 4 is parsed in the current mode. In hex mode Convert.ToUInt16
                            // with base 16 accepts the "0x" prefix, so "0x1234" gives 4660; in
                            // decimal mode "4660" gives the same word. Text that does not parse,
                            // or that exceeds 65535, lands in the catch, which reports the row and
                            // stops.
                            if (radioHEX.Checked == true)
                                myconv = Convert.ToUInt16((string)gridVARS.Rows[dy].Cells[4].Value, 16);
                            else
                                myconv = Convert.ToUInt16((string)gridVARS.Rows[dy].Cells[4].Value);
                        }
                        catch
                        {
                            WaitForm.Hide();
                            MessageBox.Show("Cannot write VAR " + dy + "! (invalid value)", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            // Disabilita la service mode
                            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                            return;
                        }
                        // set indec variabile da Setare
                        AuroraComm.TX_DataBuffer[0] = (byte)dy;
                        // Write request layout: byte 0 is the row index, and bytes 1 and 2 are the
                        // word, high byte first. For example, 0x1234 goes out as 0x12 then 0x34.
                        AuroraComm.TX_DataBuffer[1] = (byte)(myconv >> 8);
                        AuroraComm.TX_DataBuffer[2] = (byte)myconv;
                        // Message id of the write request. A reply whose byte 0 is 0 counts as
                        // success; any other byte 0 is treated as a code and reported below.
                        MESSAGE_ID = 55;
  
                        // On failure, the message is chosen from reply byte 0. A non-zero byte is
                        // reported as a code: 53 has its own message and any other code gets a
                        // generic one. A zero byte 0 with a failed send is reported as a comm
                        // error.
                        if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], MESSAGE_ID, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                        {
                            WaitForm.Hide();
                            if (AuroraComm.RX_Buffer[0] != 0)
                            {
                                RetData = AuroraComm.RX_Buffer[0];
                                switch (RetData)
                                {
                                    case 53: // Errore DSP su valore variabile fuori range
                                        MessageBox.Show("Cannot write VAR " + dy + "! (new var. value is out of range)", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    default: // Errore sconosciuto
                                        MessageBox.Show("Cannot write VAR " + dy + "! (unknown error)", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                }
                            }
                            else
                            { // Errore di comm.
                                MessageBox.Show("Cannot write VAR " + dy + "! (comm. error)", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                            // Disabilita la service mode
                            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                            return;
                        }

                        // Read-back runs only after a successful write. It fills the read columns
                        // 5–8, never the write columns 3–4, so the value sent and the value now
                        // held by the unit appear side by side.
                        if (checkReadBackValues.Checked == true)
                        {
                            // Waits 50 ms before the read request. The request reuses
                            // TX_DataBuffer, whose byte 0 still holds this row's index, with
                            // MCU_VARS_NUM as the message id, as in butReadVARS_Click.
                            System.Threading.Thread.Sleep(50);
                            // Preparazione Comunicazione
                            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                            {
                                WaitForm.Hide();
                                MessageBox.Show("Cannot read-back VAR " + dy + "!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                                // Disabilita la service mode
                                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                                return;
                            }
                            // Decoded as in butReadVARS_Click: reply bytes 2 and 3, high byte
                            // first.
                            myconv = (ushort)AuroraComm.RX_Buffer[2];
                            myconv <<= 8;
                            myconv |= (ushort)AuroraComm.RX_Buffer[3];
                            if (radioHEX.Checked == true)
                                gridVARS.Rows[dy].Cells[6].Value = "0x" + myconv.ToString("X4");
                            else
                                gridVARS.Rows[dy].Cells[6].Value = myconv.ToString();
                            myreal = Workspace_GridTied.GetRealVarFromConv((byte)dy, (short)myconv, (byte)UnitSelection.UnitRow["TypeChar"]);
                            gridVARS.Rows[dy].Cells[5].Value = myreal.ToString("0.00000");

                            // Leggo anche i valori dal DSP
                            if (checkReadFromDsp.Checked == true)
                            {
                                // Preparazione Comunicazione
                                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 130, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                                {
                                    // A failed second read-back shows the same message as a failed
                                    // first read-back, so the message does not say which of the
                                    // two requests failed.
                                    WaitForm.Hide();
                                    MessageBox.Show("Cannot read-back VAR " + dy + "!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                                    // Disabilita la service mode
                                    AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                                    return;
                                }

                                myconv = (ushort)AuroraComm.RX_Buffer[2];
                                myconv <<= 8;
                                myconv |= (ushort)AuroraComm.RX_Buffer[3];
                                if (radioHEX.Checked == true)
                                    gridVARS.Rows[dy].Cells[8].Value = "0x" + myconv.ToString("X4");
                                else
                                    gridVARS.Rows[dy].Cells[8].Value = myconv.ToString();

                                myreal = Workspace_GridTied.GetRealVarFromConv((byte)dy, (short)myconv, (byte)UnitSelection.UnitRow["TypeChar"]);
                                gridVARS.Rows[dy].Cells[7].Value = myreal.ToString("0.00000");
                            }
                        }
                    }
                }
            }

            // Disabilita la service mode
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            // Nasconde nuovamente la finestra di attesa
            WaitForm.Hide();
        }

        /// <summary>
        /// When the mode changes, converts the text of columns 4, 6 and 8 in every row between hex
        /// and decimal. Columns 3, 5 and 7 hold reals and are not touched. The Click events of both
        /// radio buttons call this handler.
        /// </summary>
        private void radioHEX_DEC_Click(object sender, EventArgs e)
        {
            ushort myword;
            string Text;
            int rr;
            // A click on the button already selected leaves the mode unchanged. Returning here
            // stops decimal text from being parsed as hex; without it, "4660" would become 0x4660
            // = 18016.
            if (radioHEX.Checked == radioHEX_PrvChecked)
                return;
            // Recorded before converting, so the next click is compared with the mode now in
            // force.
            radioHEX_PrvChecked = radioHEX.Checked;
            // Hex to decimal: removing "x" from "0x1234" leaves "01234", which read as base 16 is
            // 4660. Empty cells, used by undefined and read-only rows, are skipped.
            if (radioHEX.Checked == false)
            {
                for (rr = 0; rr < gridVARS.Rows.Count; rr++)
                {
                    Text = (string)gridVARS.Rows[rr].Cells[4].Value;
                    if (Text != "")
                    {
                        myword = Convert.ToUInt16(Text.Replace("x", ""), 16);
                        gridVARS.Rows[rr].Cells[4].Value = myword.ToString();
                    }
                    Text = (string)gridVARS.Rows[rr].Cells[6].Value;
                    if (Text != "")
                    {
                        myword = Convert.ToUInt16(Text.Replace("x", ""), 16);
                        gridVARS.Rows[rr].Cells[6].Value = myword.ToString();
                    }
                    Text = (string)gridVARS.Rows[rr].Cells[8].Value;
                    if (Text != "")
                    {
                        myword = Convert.ToUInt16(Text.Replace("x", ""), 16);
                        gridVARS.Rows[rr].Cells[8].Value = myword.ToString();
                    }
                }
            }
            else
            {
                // Decimal to hex: "4660" becomes "0x" plus four upper-case hex digits, "0x1234".
                // Values below 0x1000 are zero-padded, so 255 becomes "0x00FF".
                for (rr = 0; rr < gridVARS.Rows.Count; rr++)
                {
                    Text = (string)gridVARS.Rows[rr].Cells[4].Value;
                    if (Text != "")
                    {
                        myword = Convert.ToUInt16(Text);
                        gridVARS.Rows[rr].Cells[4].Value = "0x" + myword.ToString("X4");
                    }
                    Text = (string)gridVARS.Rows[rr].Cells[6].Value;
                    if (Text != "")
                    {
                        myword = Convert.ToUInt16(Text);
                        gridVARS.Rows[rr].Cells[6].Value = "0x" + myword.ToString("X4");
                    }
                    Text = (string)gridVARS.Rows[rr].Cells[8].Value;
                    if (Text != "")
                    {
                        myword = Convert.ToUInt16(Text);
                        gridVARS.Rows[rr].Cells[8].Value = "0x" + myword.ToString("X4");
                    }
                }
            }
        }

        /// <summary>
        /// Saves one record per grid row to an XML file through a DataTable named "VAR". The values
        /// saved come from the read side (columns 5 and 6), not the write columns, together with
        /// the read flag and the label. butLoadFromXml_Click puts them back into the write columns.
        /// </summary>
        private void butSaveToXml_Click(object sender, EventArgs e)
        {
            DataTable SetupTable = new DataTable("VAR");
            DataRow SetupRow;
            DataColumn myDataColumn;
            DialogResult result;


            // Every column is a string, so the grid's text, including "0x" words and the
            // "true"/"false" flags, is written unchanged.
            myDataColumn = SetupTable.Columns.Add("Number", typeof(string));
            SetupTable.Columns.Add("Value_REAL", typeof(string));
            SetupTable.Columns.Add("Value_CONV", typeof(string));
            SetupTable.Columns.Add("Value_ReadFlag", typeof(string));
            SetupTable.Columns.Add("Value_Description", typeof(string));

            // Number is the primary key, and the loop adds exactly one row per grid row, keyed by
            // its index.
            SetupTable.PrimaryKey = new DataColumn[] { myDataColumn };

            foreach (DataGridViewRow row in gridVARS.Rows)
            {
                SetupRow = SetupTable.NewRow();
                SetupRow["Number"] = row.Index.ToString();
                SetupRow["Value_REAL"] = (string)row.Cells[5].Value;
                SetupRow["Value_CONV"] = (string)row.Cells[6].Value;
                // The read flag is stored as its own string value, "true" or "false", taken from
                // the column's TrueValue and FalseValue.
                SetupRow["Value_ReadFlag"] = (string)row.Cells[2].Value;
                SetupRow["Value_Description"] = (string)row.Cells[0].Value;
                SetupTable.Rows.Add(SetupRow);
            }

            // The suggested name contains "_VARS", the marker butLoadFromXml_Click looks for to
            // choose this layout; a file saved without it cannot be loaded in this layout. Nothing
            // is written if the dialog is cancelled.
            saveFileDialog.FileName = "SN" + (string)UnitSelection.UnitRow["SN"] + "_VARS.xml";
            result = saveFileDialog.ShowDialog();
            if (result == DialogResult.OK)
                SetupTable.WriteXml(saveFileDialog.FileName);
        }

        /// <summary>
        /// Loads write values from one of two XML layouts, chosen by the file name: "_VARS" files
        /// as written by butSaveToXml_Click, or "_VARIABLES" files whose records carry a time,
        /// source, PSW and serial number. In both cases every writable row's write flag is cleared
        /// first. Each loaded row is then marked for writing and shown red, and its read columns
        /// are reset to zero. Any exception, including bad values in the file, is shown in a
        /// message box, and rows changed before it keep their changes.
        /// </summary>
        private void butLoadFromXml_Click(object sender, EventArgs e)
        {
            DataRow SetupRow = null;
            DataGridViewCheckBoxCell cb = null;
            string ppp;
            string MyVarDescr;
            string MyVarSource;
            string MyVarPSW;
            string MyVarSN;

            int rr;
            ushort myword;
            byte bb;
            DialogResult result;

            // Schema of the "_VARS" layout, identical to butSaveToXml_Click's, so ReadXml fills
            // the columns by name.
            DataTable SetupTable = new DataTable("VAR");
            DataColumn myDataColumn;
            // Schema of the "_VARIABLES" layout. Date_Time is not read from the file; it is filled
            // from Time_String after reading so that the records can be sorted by time.
            DataTable SetupTable2 = new DataTable("VARIABLES");


            myDataColumn = SetupTable.Columns.Add("Number", typeof(string));
            SetupTable.Columns.Add("Value_REAL", typeof(string));
            SetupTable.Columns.Add("Value_CONV", typeof(string));
            SetupTable.Columns.Add("Value_ReadFlag", typeof(string));
            SetupTable.Columns.Add("Value_Description", typeof(string));

            SetupTable.PrimaryKey = new DataColumn[] { myDataColumn };

            SetupTable2.Columns.Add("Var_Num", typeof(string));
            SetupTable2.Columns.Add("Time_String", typeof(string));
            SetupTable2.Columns.Add("Var_Value", typeof(string));
            SetupTable2.Columns.Add("Var_Value_CONV", typeof(string));
            SetupTable2.Columns.Add("Var_Descriptor", typeof(string));
            SetupTable2.Columns.Add("Var_Source", typeof(string));
            SetupTable2.Columns.Add("Var_PSW", typeof(string));
            SetupTable2.Columns.Add("Unit_SN", typeof(string));
            SetupTable2.Columns.Add("Date_Time", typeof(DateTime));

            result = openFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                try
                {
                    // The test runs on the whole path, folders included. The "_VARS" test comes
                    // first, so a path containing both markers is loaded in this layout;
                    // "_VARIABLES" itself does not contain "_VARS".
                    if (openFileDialog.FileName.Contains("_VARS"))
                    {
                        ppp = "SN" + (string)UnitSelection.UnitRow["SN"] + "_VARS.xml";

                        // This layout has no serial-number check. File rows are applied by
                        // position, row rr of the file to grid row rr, and the Number column is
                        // never consulted.
                        SetupTable.ReadXml(openFileDialog.FileName);

                        // 1. Pulisco prima sempre tutte le caselle
                        for (rr = 0; rr < gridVARS.Rows.Count; rr++)
                        {
                            ppp = (string)gridVARS.Rows[rr].Cells[0].Value;
                            if (!ppp.Contains("undefined") && !ppp.Contains("read-only"))
                            {
                                // Write = False
                                cb = (DataGridViewCheckBoxCell)gridVARS.Rows[rr].Cells[1];
                                cb.Value = cb.FalseValue;
                                gridVARS.Rows[rr].Cells[3].Style.BackColor = Color.White;
                                gridVARS.Rows[rr].Cells[3].Style.SelectionBackColor = Color.White;
                                gridVARS.Rows[rr].Cells[4].Style.BackColor = Color.White;
                                gridVARS.Rows[rr].Cells[4].Style.SelectionBackColor = Color.White;
                            }
                        }
                        // Reimposto Write = True
                        checkWriteMarked.Checked = true;

                        // 2. Poi carico le var dal file
                        for (rr = 0; rr < SetupTable.Rows.Count; rr++)
                        {
                            // After step 1 no writable flag is set. Setting checkWriteMarked to
                            // true raises its CheckedChanged event only if it was false, and that
                            // handler then whitens every unflagged writable row, which is all of
                            // them. Step 2 marks only the rows present in the file, so rows beyond
                            // the file's end keep their old write values but lose their flag.
                            SetupRow = SetupTable.Rows[rr];
                            // For a file with more than 256 rows, Rows[rr] throws when rr reaches
                            // 256, which ends the load after the first 256 rows.
                            ppp = (string)gridVARS.Rows[rr].Cells[0].Value;
                            // Undefined and read-only rows get zero in both write columns instead
                            // of the file's value, and are not flagged.
                            if (ppp.Contains("undefined") || ppp.Contains("read-only"))
                            {
                                // Aggiornamento logica: non svuoto se undefined o ReadOnly
                                gridVARS.Rows[rr].Cells[3].Value = "0.00000";
                                if (radioHEX.Checked == true)
                                    gridVARS.Rows[rr].Cells[4].Value = "0x0000";
                                else
                                    gridVARS.Rows[rr].Cells[4].Value = "0";
                            }
                            else
                            {
                                // The real value's text is copied as it is and is not checked
                                // against the word.
                                gridVARS.Rows[rr].Cells[3].Value = (string)SetupRow["Value_REAL"];
                                ppp = (string)SetupRow["Value_CONV"];
                                if (radioHEX.Checked == true)
                                {
                                    // In hex mode, text containing "x" is kept as written and
                                    // decimal text is reformatted, so "4660" becomes "0x1234".
                                    if (ppp.Contains("x"))
                                        gridVARS.Rows[rr].Cells[4].Value = ppp;
                                    else
                                    {
                                        myword = Convert.ToUInt16(ppp);
                                        gridVARS.Rows[rr].Cells[4].Value = "0x" + myword.ToString("X4");
                                    }
                                }
                                else
                                {
                                    if (ppp.Contains("x"))
                                    {
                                        // In decimal mode, hex text is converted: "0x1234" minus
                                        // the "x" is "01234", which is 4660. Decimal text is kept
                                        // as written.
                                        myword = Convert.ToUInt16(ppp.Replace("x", ""), 16);
                                        gridVARS.Rows[rr].Cells[4].Value = myword.ToString();
                                    }
                                    else
                                        gridVARS.Rows[rr].Cells[4].Value = ppp;
                                }

                                // Write = True
                                cb = (DataGridViewCheckBoxCell)gridVARS.Rows[rr].Cells[1];
                                // The TrueValue object itself is assigned, so the reference
                                // comparisons elsewhere recognise the flag. Red shows that a write
                                // will send this row.
                                cb.Value = cb.TrueValue;
                                gridVARS.Rows[rr].Cells[3].Style.BackColor = Color.Red;
                                gridVARS.Rows[rr].Cells[3].Style.SelectionBackColor = Color.Red;
                                gridVARS.Rows[rr].Cells[4].Style.BackColor = Color.Red;
                                gridVARS.Rows[rr].Cells[4].Style.SelectionBackColor = Color.Red;

                            }
                            // Pulisco tutte le colonne a destra
                            gridVARS.Rows[rr].Cells[5].Value = "0.00000";
                            // Read columns are reset to zero for every row the file reaches,
                            // undefined and read-only rows included, so they no longer show values
                            // read before the load.
                            gridVARS.Rows[rr].Cells[7].Value = "0.00000";
                            if (radioHEX.Checked == true)
                            {
                                gridVARS.Rows[rr].Cells[6].Value = "0x0000";
                                gridVARS.Rows[rr].Cells[8].Value = "0x0000";
                            }
                            else
                            {
                                gridVARS.Rows[rr].Cells[6].Value = "0";
                                gridVARS.Rows[rr].Cells[8].Value = "0";
                            }
                        }

                    }//end if (openFileDialog.FileName.Contains("_VARS"))
                    else
                        if (openFileDialog.FileName.Contains("_VARIABLES"))
                        {
                            // The name is checked twice: first that the path contains "SN" plus
                            // the unit's serial number, then that it contains the full
                            // "SN<sn>_VARIABLES.xml". With serial 123 selected, a file named
                            // SN1234_VARIABLES.xml passes the first check but fails the second,
                            // because the character after "SN123" is "4", not "_".
                            ppp = "SN" + (string)UnitSelection.UnitRow["SN"];
                            if (openFileDialog.FileName.Contains(ppp) == false)
                            {
                                MessageBox.Show("Error on file loading: the SN contained in the file name is different from the selected device SN!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            ppp = "SN" + (string)UnitSelection.UnitRow["SN"] + "_VARIABLES.xml";
                            if (openFileDialog.FileName.Contains(ppp) == false)
                            {
                                MessageBox.Show("Error on file loading: wrong file name!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            SetupTable2.ReadXml(openFileDialog.FileName);


                            // Aggiungo una colonna con la data
                            for (rr = 0; rr < SetupTable2.Rows.Count; rr++)
                            {
                                // Each Time_String must be a two-digit month and day, a four-digit
                                // year and a 24-hour time, separated as in the pattern. Any other
                                // form throws a FormatException, which ends the load before the
                                // grid is changed.
                                String InputTime = (string)SetupTable2.Rows[rr]["Time_String"];
                                DateTime ddd = DateTime.ParseExact(InputTime, "MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);

                                SetupTable2.Rows[rr]["Date_Time"] = ddd;
                            }
                            // Ordinamento per data
                            SetupTable2.DefaultView.Sort = "Date_Time ASC";
                            // Ottengo la tabella ordinata
                            SetupTable2 = SetupTable2.DefaultView.ToTable();


                            // 1. Pulisco prima sempre tutte le caselle
                            for (rr = 0; rr < gridVARS.Rows.Count; rr++)
                            {
                                // The grid is cleared only after the file has been read and every
                                // timestamp parsed.
                                ppp = (string)gridVARS.Rows[rr].Cells[0].Value;
                                if (!ppp.Contains("undefined") && !ppp.Contains("read-only"))
                                {
                                    // Write = False
                                    cb = (DataGridViewCheckBoxCell)gridVARS.Rows[rr].Cells[1];
                                    cb.Value = cb.FalseValue;
                                    gridVARS.Rows[rr].Cells[3].Style.BackColor = Color.White;
                                    gridVARS.Rows[rr].Cells[3].Style.SelectionBackColor = Color.White;
                                    gridVARS.Rows[rr].Cells[4].Style.BackColor = Color.White;
                                    gridVARS.Rows[rr].Cells[4].Style.SelectionBackColor = Color.White;
                                }
                            }
                            // Reimposto Write = True
                            checkWriteMarked.Checked = true;

                            // 2. Poi carico le var dal file
                            for (rr = 0; rr < SetupTable2.Rows.Count; rr++)
                            {
                                // Records are applied in ascending Date_Time order, oldest first.
                                // When a variable appears several times, the newest loaded record
                                // is the one left in the grid.
                                SetupRow = SetupTable2.Rows[rr];

                                // Var_Num indexes the grid directly. Convert.ToByte limits it to
                                // 0–255, which lies inside the 256 rows, and a larger or
                                // non-numeric value throws and ends the load.
                                bb = Convert.ToByte((string)SetupRow["Var_Num"]);
                                MyVarDescr = (string)SetupRow["Var_Descriptor"];
                                MyVarSource = (string)SetupRow["Var_Source"];
                                MyVarPSW = (string)SetupRow["Var_PSW"];
                                MyVarSN = (string)SetupRow["Unit_SN"];
                                // Records for other serial numbers are ignored completely, read
                                // columns included.
                                if (MyVarSN == (string)UnitSelection.UnitRow["SN"])
                                {
                                    // Here the descriptor stored in the file decides, not the
                                    // grid's label in column 0.
                                    if (MyVarDescr.Contains("undefined") || MyVarDescr.Contains("read-only"))
                                    {
                                        // Aggiormanto della logica di scrittura
                                        gridVARS.Rows[bb].Cells[3].Value = "0.00000";
                                        if (radioHEX.Checked == true)
                                            gridVARS.Rows[bb].Cells[4].Value = "0x0000";
                                        else
                                            gridVARS.Rows[bb].Cells[4].Value = "0";
                                    }
                                    else
                                    {
                                        // A record is skipped (the empty branch) if it matches any
                                        // of three combinations: External with <PSW_TEST>;
                                        // External with <PSW_EXTERNAL>, unless the variable is
                                        // 125, 130, 139, 211, 220 or 221; or Internal with
                                        // <PSW_INTERNAL>. All other records are loaded. A skipped
                                        // record leaves its row's write values and flag as they
                                        // are, but its read columns are still reset below.
                                        if ((MyVarSource == "External" && MyVarPSW == "<PSW_TEST>") || (MyVarSource == "External" && MyVarPSW == "<PSW_EXTERNAL>" && bb != 125 && bb != 130 && bb != 139 && bb != 211 && bb != 220 && bb != 221) || (MyVarSource == "Internal" && MyVarPSW == "<PSW_INTERNAL>"))
                                        {
                                        }
                                        else
                                        {
                                            // Column 3 takes Var_Value_CONV and column 4 takes
                                            // Var_Value, formatted for the current mode as in the
                                            // "_VARS" branch.
                                            gridVARS.Rows[bb].Cells[3].Value = (string)SetupRow["Var_Value_CONV"];


                                            ppp = (string)SetupRow["Var_Value"];
                                            if (radioHEX.Checked == true)
                                            {
                                                if (ppp.Contains("x"))
                                                    gridVARS.Rows[bb].Cells[4].Value = ppp;
                                                else
                                                {
                                                    myword = Convert.ToUInt16(ppp);
                                                    gridVARS.Rows[bb].Cells[4].Value = "0x" + myword.ToString("X4");
                                                }
                                            }
                                            else
                                            {
                                                if (ppp.Contains("x"))
                                                {
                                                    myword = Convert.ToUInt16(ppp.Replace("x", ""), 16);
                                                    gridVARS.Rows[bb].Cells[4].Value = myword.ToString();
                                                }
                                                else
                                                    gridVARS.Rows[bb].Cells[4].Value = ppp;
                                            }

                                            // Write = True
                                            cb = (DataGridViewCheckBoxCell)gridVARS.Rows[bb].Cells[1];
                                            cb.Value = cb.TrueValue;
                                            gridVARS.Rows[bb].Cells[3].Style.BackColor = Color.Red;
                                            gridVARS.Rows[bb].Cells[3].Style.SelectionBackColor = Color.Red;
                                            gridVARS.Rows[bb].Cells[4].Style.BackColor = Color.Red;
                                            gridVARS.Rows[bb].Cells[4].Style.SelectionBackColor = Color.Red;
                                        }
                                    }
                                    // Pulisco tutte le colonne a destra
                                    gridVARS.Rows[bb].Cells[5].Value = "0.00000";
                                    gridVARS.Rows[bb].Cells[7].Value = "0.00000";
                                    if (radioHEX.Checked == true)
                                    {
                                        gridVARS.Rows[bb].Cells[6].Value = "0x0000";
                                        gridVARS.Rows[bb].Cells[8].Value = "0x0000";
                                    }
                                    else
                                    {
                                        gridVARS.Rows[bb].Cells[6].Value = "0";
                                        gridVARS.Rows[bb].Cells[8].Value = "0";
                                    }
                                }

                            }// end for rr

                        }
                        else
                        {
                            // A name with neither marker is rejected before anything is read or
                            // changed.
                            MessageBox.Show("Error on file loading: wrong file name!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }// end if (result == DialogResult.OK)
        }

        /// <summary>
        /// Handler for checkWriteMarked. It recolours columns 3 and 4 to show which rows a write
        /// would send. Rows whose column 3 is read-only (the undefined and read-only rows) are
        /// never recoloured, so they stay white.
        /// </summary>
        private void checkWriteMarked_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            int rr;
            DataGridViewCheckBoxCell cb2 = null;


            // With the option off, every writable row will be written, so all of them turn red
            // whatever their flag.
            if (cb.Checked == false)
            {
                // Evidenzio in rosso tutte le variabili da scrivere (le variabili vuote non sono considerate)
                for (rr = 0; rr < gridVARS.Rows.Count; rr++)
                {
                    if (gridVARS.Rows[rr].Cells[3].ReadOnly == false)
                    {
                        gridVARS.Rows[rr].Cells[3].Style.BackColor = Color.Red;
                        gridVARS.Rows[rr].Cells[3].Style.SelectionBackColor = Color.Red;
                        gridVARS.Rows[rr].Cells[4].Style.BackColor = Color.Red;
                        gridVARS.Rows[rr].Cells[4].Style.SelectionBackColor = Color.Red;
                    }
                }
                // Mono repaints no cell for a change of its colours alone.
                gridVARS.Invalidate();
                return;
            }

            // Evidenzio in rosso i soli campi marcati da scrivere
            for (rr = 0; rr < gridVARS.Rows.Count; rr++)
            {
                cb2 = (DataGridViewCheckBoxCell)gridVARS.Rows[rr].Cells[1];
                // With the option on, rows with a TrueValue flag turn red and rows with a
                // FalseValue flag turn white. A flag holding neither object keeps its colour.
                if (gridVARS.Rows[rr].Cells[3].ReadOnly == false && cb2.Value == cb2.TrueValue)
                {
                    gridVARS.Rows[rr].Cells[3].Style.BackColor = Color.Red;
                    gridVARS.Rows[rr].Cells[3].Style.SelectionBackColor = Color.Red;
                    gridVARS.Rows[rr].Cells[4].Style.BackColor = Color.Red;
                    gridVARS.Rows[rr].Cells[4].Style.SelectionBackColor = Color.Red;
                }
                else
                    if (gridVARS.Rows[rr].Cells[3].ReadOnly == false && cb2.Value == cb2.FalseValue)
                    {
                        gridVARS.Rows[rr].Cells[3].Style.BackColor = Color.White;
                        gridVARS.Rows[rr].Cells[3].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[rr].Cells[4].Style.BackColor = Color.White;
                        gridVARS.Rows[rr].Cells[4].Style.SelectionBackColor = Color.White;
                    }
            }
            gridVARS.Invalidate();
        }

        /// <summary>
        /// Handler for checkReadChecked, following the same scheme for reading: columns 5 to 8 turn
        /// yellow for the rows a read would fetch. Whether a row takes part is judged by column 2,
        /// which is read-only only on undefined rows, so read-only rows are included.
        /// </summary>
        private void checkReadMarked_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            int rr;
            DataGridViewCheckBoxCell cb2 = null;


            if (cb.Checked == false)
            {
                // Evidenzio in giallo tutte le variabili da leggere (le variabili vuote non sono considerate)
                for (rr = 0; rr < gridVARS.Rows.Count; rr++)
                {
                    if (gridVARS.Rows[rr].Cells[2].ReadOnly == false)
                    {
                        gridVARS.Rows[rr].Cells[5].Style.BackColor = Color.Yellow;
                        gridVARS.Rows[rr].Cells[5].Style.SelectionBackColor = Color.Yellow;
                        gridVARS.Rows[rr].Cells[6].Style.BackColor = Color.Yellow;
                        gridVARS.Rows[rr].Cells[6].Style.SelectionBackColor = Color.Yellow;
                        gridVARS.Rows[rr].Cells[7].Style.BackColor = Color.Yellow;
                        gridVARS.Rows[rr].Cells[7].Style.SelectionBackColor = Color.Yellow;
                        gridVARS.Rows[rr].Cells[8].Style.BackColor = Color.Yellow;
                        gridVARS.Rows[rr].Cells[8].Style.SelectionBackColor = Color.Yellow;
                    }
                }
                gridVARS.Invalidate();
                return;
            }

            // Evidenzio in giallo i soli campi marcati da leggere
            for (rr = 0; rr < gridVARS.Rows.Count; rr++)
            {
                cb2 = (DataGridViewCheckBoxCell)gridVARS.Rows[rr].Cells[2];
                if (gridVARS.Rows[rr].Cells[2].ReadOnly == false && cb2.Value == cb2.TrueValue)
                {
                    gridVARS.Rows[rr].Cells[5].Style.BackColor = Color.Yellow;
                    gridVARS.Rows[rr].Cells[5].Style.SelectionBackColor = Color.Yellow;
                    gridVARS.Rows[rr].Cells[6].Style.BackColor = Color.Yellow;
                    gridVARS.Rows[rr].Cells[6].Style.SelectionBackColor = Color.Yellow;

                    gridVARS.Rows[rr].Cells[7].Style.BackColor = Color.Yellow;
                    gridVARS.Rows[rr].Cells[7].Style.SelectionBackColor = Color.Yellow;
                    gridVARS.Rows[rr].Cells[8].Style.BackColor = Color.Yellow;
                    gridVARS.Rows[rr].Cells[8].Style.SelectionBackColor = Color.Yellow;
                }
                else
                    if (gridVARS.Rows[rr].Cells[2].ReadOnly == false && cb2.Value == cb2.FalseValue)
                    {
                        gridVARS.Rows[rr].Cells[5].Style.BackColor = Color.White;
                        gridVARS.Rows[rr].Cells[5].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[rr].Cells[6].Style.BackColor = Color.White;
                        gridVARS.Rows[rr].Cells[6].Style.SelectionBackColor = Color.White;

                        gridVARS.Rows[rr].Cells[7].Style.BackColor = Color.White;
                        gridVARS.Rows[rr].Cells[7].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[rr].Cells[8].Style.BackColor = Color.White;
                        gridVARS.Rows[rr].Cells[8].Style.SelectionBackColor = Color.White;
                    }
            }
            gridVARS.Invalidate();
        }

        /// <summary>
        /// Shows or hides columns 7 and 8. The same checkbox decides whether the read and read-back
        /// handlers send the second request, so while it is off those handlers leave these columns
        /// unchanged.
        /// </summary>
        private void checkReadFromDsp_CheckedChanged(object sender, EventArgs e)
        {
            gridVARS.Columns[7].Visible = checkReadFromDsp.Checked;
            gridVARS.Columns[8].Visible = checkReadFromDsp.Checked;
        }

        /// <summary>
        /// After an edit of column 3, converts the typed real to a word with
        /// Workspace_GridTied.GetConvVarFromReal for this row and the unit's TypeChar. It then
        /// rewrites column 3 with five decimals and column 4 in the current mode. Edits of other
        /// columns are ignored.
        /// </summary>
        private void gridVARS_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            float value_float;
            ushort value_ushort;

            if (e.ColumnIndex == 3)
            {
                try
                {
                    // Convert.ToSingle uses the current culture, so the typed decimal separator
                    // must match it. For example, "1.5" in a culture using '.' gives 1.5, which is
                    // shown back as "1.50000".
                    value_float = Convert.ToSingle((string)gridVARS.Rows[e.RowIndex].Cells[3].Value);
                    value_ushort = (ushort)Workspace_GridTied.GetConvVarFromReal((byte)e.RowIndex, value_float, (byte)UnitSelection.UnitRow["TypeChar"]);

                    gridVARS.CancelEdit();
                    gridVARS.Rows[e.RowIndex].Cells[3].Value = value_float.ToString("0.00000");
                    if (radioHEX.Checked == true)
                        gridVARS.Rows[e.RowIndex].Cells[4].Value = "0x" + value_ushort.ToString("X4");
                    else
                        gridVARS.Rows[e.RowIndex].Cells[4].Value = value_ushort.ToString();

                }
                catch
                {
                    // On failure nothing is derived, and column 4 keeps its previous word.
                    gridVARS.CancelEdit();
                }
            }
        }

        /// <summary>
        /// Toggles a write flag (column 1) or read flag (column 2) when its content is clicked.
        /// When the matching "marked only" option is on, it also recolours the row's write or read
        /// columns. Both the content click and the content double-click call this handler, and each
        /// call toggles the flag once.
        /// </summary>
        private void gridVARS_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks carry row index -1.
            if (e.RowIndex < 0)
                return;

            DataGridViewCheckBoxCell cb = null;
            // The flag keeps the value set below: Mono's check box cell, left in edit mode by the
            // click, would commit a bool over it.
            if (e.ColumnIndex == 1 || e.ColumnIndex == 2)
                gridVARS.CancelEdit();
            if (e.ColumnIndex == 1)
            {
                cb = (DataGridViewCheckBoxCell)gridVARS.Rows[e.RowIndex].Cells[1];

                if (cb.ReadOnly == false)
                {
                    // The toggle compares by reference: FalseValue becomes TrueValue and anything
                    // else becomes FalseValue, so one click resets a flag that held some other
                    // object.
                    if (cb.Value == cb.FalseValue)
                        cb.Value = cb.TrueValue;
                    else
                        cb.Value = cb.FalseValue;

                    // With the option off, every writable row is already red and stays so. Colours
                    // change only in "marked only" mode.
                    if (cb.Value == cb.FalseValue && checkWriteMarked.Checked == true)
                    {
                        gridVARS.Rows[e.RowIndex].Cells[3].Style.BackColor = Color.White;
                        gridVARS.Rows[e.RowIndex].Cells[3].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[e.RowIndex].Cells[4].Style.BackColor = Color.White;
                        gridVARS.Rows[e.RowIndex].Cells[4].Style.SelectionBackColor = Color.White;
                    }
                    else
                        if (cb.Value == cb.TrueValue && checkWriteMarked.Checked == true)
                        {
                            gridVARS.Rows[e.RowIndex].Cells[3].Style.BackColor = Color.Red;
                            gridVARS.Rows[e.RowIndex].Cells[3].Style.SelectionBackColor = Color.Red;
                            gridVARS.Rows[e.RowIndex].Cells[4].Style.BackColor = Color.Red;
                            gridVARS.Rows[e.RowIndex].Cells[4].Style.SelectionBackColor = Color.Red;
                        }
                }
            }

            // Read flags use the same toggle, colouring columns 5–8 yellow or white only while
            // checkReadChecked is on.
            if (e.ColumnIndex == 2)
            {
                cb = (DataGridViewCheckBoxCell)gridVARS.Rows[e.RowIndex].Cells[2];

                if (cb.ReadOnly == false)
                {
                    if (cb.Value == cb.FalseValue)
                        cb.Value = cb.TrueValue;
                    else
                        cb.Value = cb.FalseValue;

                    if (cb.Value == cb.FalseValue && checkReadChecked.Checked == true)
                    {
                        gridVARS.Rows[e.RowIndex].Cells[5].Style.BackColor = Color.White;
                        gridVARS.Rows[e.RowIndex].Cells[5].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[e.RowIndex].Cells[6].Style.BackColor = Color.White;
                        gridVARS.Rows[e.RowIndex].Cells[6].Style.SelectionBackColor = Color.White;

                        gridVARS.Rows[e.RowIndex].Cells[7].Style.BackColor = Color.White;
                        gridVARS.Rows[e.RowIndex].Cells[7].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[e.RowIndex].Cells[8].Style.BackColor = Color.White;
                        gridVARS.Rows[e.RowIndex].Cells[8].Style.SelectionBackColor = Color.White;
                    }
                    else
                        if (cb.Value == cb.TrueValue && checkReadChecked.Checked == true)
                        {
                            gridVARS.Rows[e.RowIndex].Cells[5].Style.BackColor = Color.Yellow;
                            gridVARS.Rows[e.RowIndex].Cells[5].Style.SelectionBackColor = Color.Yellow;
                            gridVARS.Rows[e.RowIndex].Cells[6].Style.BackColor = Color.Yellow;
                            gridVARS.Rows[e.RowIndex].Cells[6].Style.SelectionBackColor = Color.Yellow;

                            gridVARS.Rows[e.RowIndex].Cells[7].Style.BackColor = Color.Yellow;
                            gridVARS.Rows[e.RowIndex].Cells[7].Style.SelectionBackColor = Color.Yellow;
                            gridVARS.Rows[e.RowIndex].Cells[8].Style.BackColor = Color.Yellow;
                            gridVARS.Rows[e.RowIndex].Cells[8].Style.SelectionBackColor = Color.Yellow;
                        }
                }
            }
        }

        /// <summary>
        /// Resets every write flag that is TrueValue. In "marked only" mode the row turns white.
        /// Otherwise a writable row stays red, because with the option off every writable row is
        /// written.
        /// </summary>
        private void butClearWRITE_Marked_Click(object sender, EventArgs e)
        {
            DataGridViewCheckBoxCell cb;
            int rr;

            for (rr = 0; rr < gridVARS.Rows.Count; rr++)
            {
                cb = (DataGridViewCheckBoxCell)gridVARS.Rows[rr].Cells[1];
                if (cb.Value == cb.TrueValue)
                {
                    cb.Value = cb.FalseValue;
                    if (checkWriteMarked.Checked == true)
                    {
                        gridVARS.Rows[rr].Cells[3].Style.BackColor = Color.White;
                        gridVARS.Rows[rr].Cells[3].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[rr].Cells[4].Style.BackColor = Color.White;
                        gridVARS.Rows[rr].Cells[4].Style.SelectionBackColor = Color.White;
                    }
                    else
                        if (gridVARS.Rows[rr].Cells[3].ReadOnly == false)
                        {
                            gridVARS.Rows[rr].Cells[3].Style.BackColor = Color.Red;
                            gridVARS.Rows[rr].Cells[3].Style.SelectionBackColor = Color.Red;
                            gridVARS.Rows[rr].Cells[4].Style.BackColor = Color.Red;
                            gridVARS.Rows[rr].Cells[4].Style.SelectionBackColor = Color.Red;
                        }
                }
            }
            gridVARS.Invalidate();
        }

        /// <summary>
        /// Resets the read flag on every row whose flag cell is editable, whatever its current
        /// value. Colours change only in "marked only" mode; with it off, rows keep the yellow that
        /// shows they are read anyway.
        /// </summary>
        private void butClearREAD_Marked_Click(object sender, EventArgs e)
        {
            DataGridViewCheckBoxCell cb;
            int rr;

            for (rr = 0; rr < gridVARS.Rows.Count; rr++)
            {
                cb = (DataGridViewCheckBoxCell)gridVARS.Rows[rr].Cells[2];
                if (cb.ReadOnly == false)
                {
                    cb.Value = cb.FalseValue;
                    if (checkReadChecked.Checked == true)
                    {
                        gridVARS.Rows[rr].Cells[5].Style.BackColor = Color.White;
                        gridVARS.Rows[rr].Cells[5].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[rr].Cells[6].Style.BackColor = Color.White;
                        gridVARS.Rows[rr].Cells[6].Style.SelectionBackColor = Color.White;

                        gridVARS.Rows[rr].Cells[7].Style.BackColor = Color.White;
                        gridVARS.Rows[rr].Cells[7].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[rr].Cells[8].Style.BackColor = Color.White;
                        gridVARS.Rows[rr].Cells[8].Style.SelectionBackColor = Color.White;

                    }
                }
            }
            gridVARS.Invalidate();
        }

        #endregion

        /// <summary>
        /// Same content as butSaveToXml_Click (read columns 5 and 6, read flag, label; one row per
        /// grid row), written as a worksheet whose first row holds the column names. The real
        /// values are kept as the text shown ("Infinity" is no number a workbook may hold).
        /// </summary>
        private void butSaveToXls_Click(object sender, EventArgs e)
        {
            string[] ColNames = { "Number", "Value_REAL", "Value_CONV", "Value_ReadFlag", "Value_Description" };

            // The filter and the suggested "SN<sn>_VARS.xlsx" name replace the dialog's "xls"
            // default extension set in the designer. The "_VARS" marker plays no part in
            // butLoadFromXls_Click.
            saveFileDialog_XLS.Filter = "Excel files (*.xlsx)|*.xlsx";
            saveFileDialog_XLS.FileName = "SN" + (string)UnitSelection.UnitRow["SN"] + "_VARS.xlsx";
            if (saveFileDialog_XLS.ShowDialog() != DialogResult.OK) return;

            try
            {
                // The using block disposes the workbook once it is saved. Any failure is shown in
                // a message box, and the grid is not changed.
                using (ClosedXML.Excel.XLWorkbook wb = new ClosedXML.Excel.XLWorkbook())
                {
                    ClosedXML.Excel.IXLWorksheet ws = wb.Worksheets.Add("VAR");
                    for (int c = 0; c < ColNames.Length; c++)
                        ws.Cell(1, c + 1).Value = ColNames[c];
                    foreach (DataGridViewRow row in gridVARS.Rows)
                    {
                        // ClosedXML counts cells from 1, and row 1 holds the column names, so grid
                        // row r goes to sheet row r + 2; grid row 0 lands on sheet row 2.
                        ws.Cell(row.Index + 2, 1).Value = row.Index.ToString();
                        ws.Cell(row.Index + 2, 2).SetValue((string)row.Cells[5].Value);
                        ws.Cell(row.Index + 2, 3).Value = (string)row.Cells[6].Value;
                        ws.Cell(row.Index + 2, 4).Value = (string)row.Cells[2].Value;
                        ws.Cell(row.Index + 2, 5).Value = (string)row.Cells[0].Value;
                    }
                    wb.SaveAs(saveFileDialog_XLS.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads a worksheet written by butSaveToXls_Click the way butLoadFromXml_Click loads a
        /// "_VARS" file: write flags cleared, then each row (by position) put in the write columns,
        /// marked for writing and shown red; undefined and read-only rows get zero.
        /// </summary>
        private void butLoadFromXls_Click(object sender, EventArgs e)
        {
            // Unlike the XML loader, the file name is not checked, so any .xlsx file chosen is
            // read.
            openFileDialog_XLS.Filter = "Excel files (*.xlsx)|*.xlsx";
            if (openFileDialog_XLS.ShowDialog() != DialogResult.OK) return;

            try
            {
                using (ClosedXML.Excel.XLWorkbook wb = new ClosedXML.Excel.XLWorkbook(openFileDialog_XLS.FileName))
                {
                    // Only the first worksheet is read, whatever its name.
                    ClosedXML.Excel.IXLWorksheet ws = wb.Worksheet(1);
                    DataGridViewCheckBoxCell cb;
                    string ppp;
                    ushort myword;
                    int rr;

                    // Step 1 matches butLoadFromXml_Click: writable rows lose their write flag and
                    // turn white. Setting checkWriteMarked to true then raises its handler only if
                    // it was false, and that handler finds no flags set.
                    for (rr = 0; rr < gridVARS.Rows.Count; rr++)
                    {
                        ppp = (string)gridVARS.Rows[rr].Cells[0].Value;
                        if (!ppp.Contains("undefined") && !ppp.Contains("read-only"))
                        {
                            cb = (DataGridViewCheckBoxCell)gridVARS.Rows[rr].Cells[1];
                            cb.Value = cb.FalseValue;
                            gridVARS.Rows[rr].Cells[3].Style.BackColor = Color.White;
                            gridVARS.Rows[rr].Cells[3].Style.SelectionBackColor = Color.White;
                            gridVARS.Rows[rr].Cells[4].Style.BackColor = Color.White;
                            gridVARS.Rows[rr].Cells[4].Style.SelectionBackColor = Color.White;
                        }
                    }
                    checkWriteMarked.Checked = true;

                    // Reading stops at the first sheet row whose Number cell is empty, or after
                    // 256 rows. Sheet row rr + 2 feeds grid row rr, and grid rows beyond the last
                    // sheet row keep their write values, unflagged.
                    for (rr = 0; rr < gridVARS.Rows.Count && ws.Cell(rr + 2, 1).GetString() != ""; rr++)
                    {
                        ppp = (string)gridVARS.Rows[rr].Cells[0].Value;
                        if (ppp.Contains("undefined") || ppp.Contains("read-only"))
                        {
                            gridVARS.Rows[rr].Cells[3].Value = "0.00000";
                            gridVARS.Rows[rr].Cells[4].Value = radioHEX.Checked ? "0x0000" : "0";
                        }
                        else
                        {
                            // The sheet's second column is copied into column 3 as text and is not
                            // checked against the word.
                            gridVARS.Rows[rr].Cells[3].Value = ws.Cell(rr + 2, 2).GetString();
                            ppp = ws.Cell(rr + 2, 3).GetString();
                            // Unlike the XML loader, the word is always parsed and reformatted:
                            // "0x00ff" and "255" both become "0x00FF" in hex mode and "255" in
                            // decimal mode. Text that parses as neither throws, and the load stops
                            // there with the message below; rows before it are already loaded.
                            if (ppp.Contains("x"))
                                myword = Convert.ToUInt16(ppp.Replace("x", ""), 16);
                            else
                                myword = Convert.ToUInt16(ppp);
                            // The word is formatted for the mode in force, so later hex/decimal
                            // switches convert it like any other word cell.
                            gridVARS.Rows[rr].Cells[4].Value = radioHEX.Checked ? "0x" + myword.ToString("X4") : myword.ToString();

                            cb = (DataGridViewCheckBoxCell)gridVARS.Rows[rr].Cells[1];
                            cb.Value = cb.TrueValue;
                            gridVARS.Rows[rr].Cells[3].Style.BackColor = Color.Red;
                            gridVARS.Rows[rr].Cells[3].Style.SelectionBackColor = Color.Red;
                            gridVARS.Rows[rr].Cells[4].Style.BackColor = Color.Red;
                            gridVARS.Rows[rr].Cells[4].Style.SelectionBackColor = Color.Red;
                        }
                        gridVARS.Rows[rr].Cells[5].Value = "0.00000";
                        gridVARS.Rows[rr].Cells[7].Value = "0.00000";
                        gridVARS.Rows[rr].Cells[6].Value = radioHEX.Checked ? "0x0000" : "0";
                        gridVARS.Rows[rr].Cells[8].Value = radioHEX.Checked ? "0x0000" : "0";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
