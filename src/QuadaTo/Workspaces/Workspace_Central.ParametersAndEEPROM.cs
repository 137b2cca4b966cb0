/*
 * Lets the operator write a parameter set to one inverter or to every inverter of every rack, read
 * EEPROM parameters into a list and compare them, edit and write back chosen values with read-back
 * verification, and watch live unit values on a timer. Parameter sets come from text files where
 * each line after a "[START]" marker holds a byte number and a float value; the parsed list is
 * then written one entry at a time through SetParametersFloatVar. The EEPROM list uses fixed
 * columns: 0 is the parameter number, 4 a value that reads are compared with, 5 the value read
 * back, 6 the value to write, and 7 a "W" or "-" write flag. Selecting a row places a floating
 * text box and check/uncheck buttons over column 6, and these share the selected row through the
 * ActualSelItem field. The monitoring tick reads the selected unit's data row and copies its
 * values into labels and LEDs.
 */
#region USING DIRECTIVES

using System;
using System.Data;
using System.Drawing;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Collections.Generic;
using Utility;
using Scanning;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.AuroraComm.GetValues;
using static RenviLin.Aurora.AuroraComm.SetValues;
using RenviLin.FileIni;
using NationalInstruments.UI.WindowsForms;
using System.IO;

#endregion

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Central : UserControl
    {
        #region FORM_EVENT_HANDLERS

        /// <summary>
        /// Loads the parameter file named in textParametersFilePath and writes every entry to
        /// either the unit selected by number or every inverter in every rack. Each write passes
        /// true as its last argument, and the first write that returns false stops the whole run,
        /// so parameters written before it stay on the units.
        /// </summary>
        private void butParametersAdjusting_Click(object sender, EventArgs e)
        {
            List<AuroraCentralParameter> PARS = null;
            int k = 0;

            // The LED strip's continuous sequence is stopped before any check, so it stops even
            // when the run is then refused.
            horizontalBlueLedStrip_ParametersAdjusting.StopContinuousSequence();

            if (textParametersFilePath.Text == "")
            {

                MessageBox.Show("Please select .ini file for unit parameters.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Passing null for the ListView makes the loader only return the list; a missing
                // file arrives here as an exception and ends the run with its message.
                PARS = LoadParametersFromFile(this.textParametersFilePath.Text, null);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (AllUnits_ParametersAdjusting.Checked == false)
            {
                MainProgressBar.Maximum = 1;
                MainProgressBar.Value = 0;
                MainProgressBar.Visible = true;
                // The unit is looked up by the digits taken from the selection text, restricted to
                // inverter units; for example a selection text holding 3 looks up rack unit 3.
                DataRow uT = RenviLin.Aurora.AuroraData.UnitSearch.GetRackUnit(StringScan.GetNumericOfString(SelectedUnit_ParametersAdjusting.Text), AuroraData.UnitTypes.INVERTER);
                if (uT == null)
                {
                    MessageBox.Show("Cannot find the selected unit!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    MainProgressBar.Visible = false;
                    return;
                }
                // Parameters are written in file order, so if a number appears twice the later
                // line is the value written last.
                for (int i = 0; i < PARS.Count; i++)
                {
                    if (RenviLin.Aurora.AuroraComm.SetValues.AuroraCentral.SetParametersFloatVar(uT, PARS[i].ParNum, PARS[i].ParVal, true) == false)
                    {
                        MessageBox.Show("Cannot set parameter " + PARS[i].ParNum.ToString() + " on unit SN" + (string)uT["SN"] + ".\r\n\r\nAborting procedure...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        MainProgressBar.Visible = false;
                        return;
                    }
                }
                // The single-unit bar has Maximum 1 and gets one step only after all parameters
                // went through.
                MainProgressBar.Value += 1;
                System.Windows.Forms.Application.DoEvents();
                MainProgressBar.Visible = false;
            }
            else
            {
                DataTable iTab = null;
                // First pass only counts inverter rows across all racks so the bar's Maximum
                // equals the number of units written; for example racks with 4 and 6 inverters
                // give Maximum 10.
                foreach (DataRow dr in AuroraData.rackTable.Rows)
                {
                    // Each rack row carries its own DataTable of inverters in the "Inverters"
                    // column, and the second pass walks the same tables in the same order.
                    iTab = (DataTable)dr["Inverters"];
                    k += iTab.Rows.Count;
                }
                MainProgressBar.Maximum = k;
                MainProgressBar.Value = 0;
                MainProgressBar.Visible = true;
                foreach (DataRow rr in AuroraData.rackTable.Rows)
                {
                    iTab = (DataTable)rr["Inverters"];
                    foreach (DataRow uT in iTab.Rows)
                    {
                        for (int i = 0; i < PARS.Count; i++)
                        {
                            if (RenviLin.Aurora.AuroraComm.SetValues.AuroraCentral.SetParametersFloatVar(uT, PARS[i].ParNum, PARS[i].ParVal, true) == false)
                            {
                                MessageBox.Show("Cannot set parameter " + PARS[i].ParNum.ToString() + " on unit SN" + (string)uT["SN"] + ".\r\n\r\nAborting procedure...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                MainProgressBar.Visible = false;
                                return;
                            }
                        }
                        // One step per finished unit; DoEvents lets the bar repaint between the
                        // blocking serial calls.
                        MainProgressBar.Value += 1;
                        System.Windows.Forms.Application.DoEvents();
                    }
                    // This hides the bar after each rack's inverters are done; later racks still
                    // step its Value.
                    MainProgressBar.Visible = false;
                }
            }
        }

        /// <summary>
        /// Reads every parameter listed in listEEPROM from the selected unit, writes the value into
        /// column 5, and marks the cell yellow when CompareFloatValues (called with 1.0F) reports
        /// that the read value does not match column 4. Stops at the first failed read, leaving
        /// later rows untouched.
        /// </summary>
        private void butReadEEPROM_Click(object sender, EventArgs e)
        {
            if (UnitSelection == null) return;

            // Units whose row has rackSN "XXXXXX" are skipped without any message.
            if ((string)UnitSelection.UnitRow["rackSN"] == "XXXXXX") return;

            MainProgressBar.Maximum = listEEPROM.Items.Count;
            MainProgressBar.Value = 0;
            MainProgressBar.Visible = true;

            for (int i = 0; i < listEEPROM.Items.Count; i++)
            {
                // The bar is stepped before the read, so it reaches Maximum exactly when the last
                // row is processed.
                MainProgressBar.Value += 1;
                System.Windows.Forms.Application.DoEvents();

                // Column 0 must hold a whole number from 0 to 255, since it is converted to a byte
                // parameter number.
                byte PN = System.Convert.ToByte(listEEPROM.Items[i].SubItems[0].Text);
                GetFloatResult val;

                val = RenviLin.Aurora.AuroraComm.GetValues.AuroraCentral.GetParametersFloatVar(UnitSelection.UnitRow, PN);
                if (val.CmdOk == false)
                {
                    MessageBox.Show("Cannot read parameter " + PN.ToString() + ".\r\n\r\nAborting procedure...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    MainProgressBar.Visible = false;
                    return;
                }

                // Column 4 is the value the read is compared with; it must parse as a float under
                // the current culture.
                float vRead = System.Convert.ToSingle(listEEPROM.Items[i].SubItems[4].Text);
                if (AuroraUtility.CompareFloatValues(val.FloatValue, vRead, 1.0F) == false)
                {
                    listEEPROM.Items[i].SubItems[5].BackColor = Color.Yellow;
                }
                else
                {
                    listEEPROM.Items[i].SubItems[5].BackColor = Color.White;
                }

                // Three decimals are shown, for example 12.5 appears as "12.500".
                listEEPROM.Items[i].SubItems[5].Text = val.FloatValue.ToString("0.000");

                // With the copy option on, the read value also becomes the value to write, so a
                // following write-verify sends back what was just read.
                if (checkCopyToWriteFields.Checked == true)
                    listEEPROM.Items[i].SubItems[6].Text = val.FloatValue.ToString("0.000");
            }
            MainProgressBar.Visible = false;
        }

        /// <summary>
        /// After confirmation, writes column 6 of the EEPROM rows to the selected unit, either all
        /// rows or only those flagged "W", and shows the read-back value in column 5. The value
        /// read back and the equality flag come from static members of AuroraCentral filled by the
        /// SetParametersFloatVar call, so they must be read right after that call and before the
        /// next one.
        /// </summary>
        private void butWriteVerify_Click(object sender, EventArgs e)
        {
            if (UnitSelection == null) return;

            // The confirmation is asked before the rackSN check, so a unit with rackSN "XXXXXX"
            // still shows the prompt and then silently does nothing.
            DialogResult dRes = MessageBox.Show("This operation will write EEPROM values...\r\n\r\nDo you wish to proceed?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dRes == DialogResult.No)
                return;

            if ((string)UnitSelection.UnitRow["rackSN"] == "XXXXXX") return;

            MainProgressBar.Maximum = listEEPROM.Items.Count;
            MainProgressBar.Value = 0;
            MainProgressBar.Visible = true;

            for (int i = 0; i < listEEPROM.Items.Count; i++)
            {
                MainProgressBar.Value += 1;
                System.Windows.Forms.Application.DoEvents();

                // With "write checked only" off, every row is written whatever its flag; with it
                // on, only rows whose column 7 reads "W".
                if (checkWriteChecked.Checked == false || listEEPROM.Items[i].SubItems[7].Text == "W")
                {
                    byte PN = System.Convert.ToByte(listEEPROM.Items[i].SubItems[0].Text);
                    float val = System.Convert.ToSingle(listEEPROM.Items[i].SubItems[6].Text);
                    bool res = RenviLin.Aurora.AuroraComm.SetValues.AuroraCentral.SetParametersFloatVar(UnitSelection.UnitRow, PN, val, true);
                    if (res == false)
                    {
                        MessageBox.Show("Cannot write/verify parameter " + PN.ToString() + ".\r\n\r\nAborting procedure...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        MainProgressBar.Visible = false;
                        return;
                    }

                    float vRead = System.Convert.ToSingle(listEEPROM.Items[i].SubItems[4].Text);
                    // Yellow or white comes from comparing the re-read value with column 4, as in
                    // the read handler.
                    if (AuroraUtility.CompareFloatValues(RenviLin.Aurora.AuroraComm.SetValues.AuroraCentral.ReReadVal, vRead, 1.0F) == false)
                    {
                        listEEPROM.Items[i].SubItems[5].BackColor = Color.Yellow;
                    }
                    else
                    {
                        listEEPROM.Items[i].SubItems[5].BackColor = Color.White;
                    }

                    // Red is applied last so it replaces yellow or white whenever the unit
                    // reported that the re-read value differs from what was written.
                    if (RenviLin.Aurora.AuroraComm.SetValues.AuroraCentral.ValueEqualToWritten == false)
                    {
                        listEEPROM.Items[i].SubItems[5].BackColor = Color.Red;
                    }

                    listEEPROM.Items[i].SubItems[5].Text = RenviLin.Aurora.AuroraComm.SetValues.AuroraCentral.ReReadVal.ToString("0.000");
                }

                // Every processed row, written or skipped, has its flag reset to "-"; after an
                // abort, the failing row and all rows after it keep their flags.
                listEEPROM.Items[i].SubItems[7].Text = "-";
            }
            MainProgressBar.Visible = false;
        }

        private void butAboutEEPROM_Interface_Click(object sender, EventArgs e)
        { 
            // Shows the EEPROM interface help text from an .rtf file in the application's startup
            // folder, as a modal dialog after an animated open.
            frmSupportFileViewer newForm = new frmSupportFileViewer("EEPROM Interface", Application.StartupPath + "\\" + @"EEPROM_interface.rtf");

            AnimateWindow(newForm.Handle, 250, unchecked((uint)0x00000010));

            newForm.ShowDialog();
        }

        #region EVENTS HANDLER FOR listEEPROM CONTROL
        /// <summary>
        /// Row last selected in listEEPROM; the check, uncheck and text-change handlers all write
        /// into this row's columns 6 and 7, so they depend on a selection having happened first.
        /// </summary>
        ListViewItem ActualSelItem = null;
        /// <summary>
        /// Builds an editor for the newly selected row: a text box placed over column 6 with an
        /// "uncheck" button below it and a "check" button above it. Deselection events are ignored,
        /// so only the selected item drives the editor.
        /// </summary>
        private void listEEPROM_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected == false) return;

            ActualSelItem = e.Item;

            Control[] fT;

            // Controls from an earlier selection are found by their fixed names and removed, so at
            // most one editor set sits in the panel at a time.
            fT = this.panelEEPROM.Controls.Find("VAL_W_BOX", true);
            if (fT.Length > 0)
                this.panelEEPROM.Controls.Remove(fT[0]);

            fT = this.panelEEPROM.Controls.Find("VAL_UNC_BUT", true);
            if (fT.Length > 0)
                this.panelEEPROM.Controls.Remove(fT[0]);

            fT = this.panelEEPROM.Controls.Find("VAL_C_BUT", true);
            if (fT.Length > 0)
                this.panelEEPROM.Controls.Remove(fT[0]);

            TextBox myTB=new TextBox();
            myTB.Name = "VAL_W_BOX";
            // The editor's X is the list's location plus the item's position plus the widths of
            // columns 0 to 5, which lands on column 6; for example widths 40, 120, 60, 60, 70, 70
            // add 420 pixels. The -1 and -2 offsets line the box up with the cell border.
            Point thisPoint=this.listEEPROM.Location;
            Point myPoint = thisPoint;
            myPoint.X += e.Item.Position.X;
            myPoint.Y += e.Item.Position.Y;
            myPoint.X += this.listEEPROM.Columns[0].Width;
            myPoint.X += this.listEEPROM.Columns[1].Width;
            myPoint.X += this.listEEPROM.Columns[2].Width;
            myPoint.X += this.listEEPROM.Columns[3].Width;
            myPoint.X += this.listEEPROM.Columns[4].Width;
            myPoint.X += this.listEEPROM.Columns[5].Width;
            myPoint.Y -= 1;
            myPoint.X -= 2;
            myTB.Location = myPoint;

            myTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // One pixel wider than column 6 so the box covers the cell edges.
            myTB.Size = new Size(this.listEEPROM.Columns[6].Width+1, 20);
            myTB.TextAlign = HorizontalAlignment.Center;
            // The text is filled before the TextChanged handler is attached below, so showing the
            // current value does not flag the row for writing.
            myTB.Text = e.Item.SubItems[6].Text;

            // A yellow box tells that the row is already flagged "W" for writing.
            if (e.Item.SubItems[7].Text == "W")
            {
                myTB.BackColor = Color.Yellow;
            }

            myTB.Visible = true;

            Button myButUnc;
            myButUnc=new Button();
            myButUnc.Name = "VAL_UNC_BUT";
            myPoint=myTB.Location;
            myPoint.Y += myTB.Height;
            myButUnc.Location = myPoint;
            myButUnc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            myButUnc.Size = new Size(myTB.Width, 21);
            myButUnc.Text = "uncheck";
            myButUnc.Visible = true;

            Button myButC;
            myButC = new Button();
            myButC.Name = "VAL_C_BUT";
            myPoint = myTB.Location;
            // The check button goes one button height above the text box, mirroring the uncheck
            // button below it.
            myPoint.Y -= myButUnc.Height;
            myButC.Location = myPoint;
            myButC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            myButC.Size = new Size(myTB.Width, 21);
            myButC.Text = "check";
            myButC.Visible = true;

            // Handlers are attached only after setup so none of the property settings above raise
            // them.
            myTB.TextChanged += new System.EventHandler(this.MyTextBox_TextChanged);
            myButUnc.Click += new System.EventHandler(this.MyBut_Click);
            myButC.Click += new System.EventHandler(this.MyBut_C_Click);

            // Each control is brought to the front after being added so it draws over the ListView
            // rather than behind it.
            this.panelEEPROM.Controls.Add(myTB);
            myTB.BringToFront();
            this.panelEEPROM.Controls.Add(myButUnc);
            myButUnc.BringToFront();
            this.panelEEPROM.Controls.Add(myButC);
            myButC.BringToFront();
        }

        /// <summary>
        /// Flags the selected row for writing and turns the editor box yellow to match.
        /// </summary>
        private void MyBut_C_Click(object sender, EventArgs e)
        {
            ActualSelItem.SubItems[7].Text = "W";
            
            Control[] fT;

            fT = this.panelEEPROM.Controls.Find("VAL_W_BOX", true);
            if (fT.Length > 0)
            {
                TextBox thisTextBox = (TextBox)fT[0];
                thisTextBox.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Clears the selected row's write flag and turns the editor box white; column 6 keeps its
        /// value.
        /// </summary>
        private void MyBut_Click(object sender, EventArgs e)
        {
            ActualSelItem.SubItems[7].Text = "-";

            Control[] fT;

            fT = this.panelEEPROM.Controls.Find("VAL_W_BOX", true);
            if (fT.Length > 0)
            {
                TextBox thisTextBox = (TextBox)fT[0];
                thisTextBox.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Disposes the text box that raised the event.
        /// </summary>
        private void MyTextBox_Leave(object sender, EventArgs e)
        {
            TextBox thisTextBox = (TextBox)sender;
            thisTextBox.Dispose();
        }

        /// <summary>
        /// Any edit flags the row for writing and turns the box yellow, even when the text does not
        /// parse as a number.
        /// </summary>
        private void MyTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox thisTextBox = (TextBox)sender;

            float val = 0.0F;

            ActualSelItem.SubItems[7].Text = "W";
            thisTextBox.BackColor = Color.Yellow;
            try
            { 
                // A value that parses is stored back into column 6 with three decimals, for
                // example "7.5" becomes "7.500"; text that does not parse, such as an empty box
                // while retyping, leaves column 6 at its last valid value.
                val = System.Convert.ToSingle(thisTextBox.Text);
                ActualSelItem.SubItems[6].Text = val.ToString("0.000");
            }
            catch { };
        }
        #endregion

        /// <summary>
        /// Leaving the panel removes the editor controls by name, the same way a new selection
        /// does, so no overlay stays over the list.
        /// </summary>
        private void panelEEPROM_Leave(object sender, EventArgs e)
        {
            Control[] fT;

            fT = this.panelEEPROM.Controls.Find("VAL_W_BOX", true);
            if (fT.Length > 0)
                this.panelEEPROM.Controls.Remove(fT[0]);

            fT = this.panelEEPROM.Controls.Find("VAL_UNC_BUT", true);
            if (fT.Length > 0)
                this.panelEEPROM.Controls.Remove(fT[0]);

            fT = this.panelEEPROM.Controls.Find("VAL_C_BUT", true);
            if (fT.Length > 0)
                this.panelEEPROM.Controls.Remove(fT[0]);
        }

        /// <summary>
        /// Rack types whose name contains "-50" force multi-master mode and lock out master-slave;
        /// any other type only enables master-slave again and leaves the current choice as it was.
        /// </summary>
        private void comboRackType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboRackType.SelectedItem != null)
            {
                string uT = (string)comboRackType.SelectedItem;
                if (uT.Contains("-50"))
                {
                    radioMultiMaster.Checked = true;
                    radioMasterSlave.Enabled = false;
                }
                else
                {
                    radioMasterSlave.Enabled = true;
                }                 
            }
        }
        #endregion

        #region PARAMETERS LOADING

        /// <summary>
        /// Reads one parameter file into a list of number/value pairs and, when a ListView is
        /// given, also shows them there. Throws with a message when the file does not exist.
        /// </summary>
        private List<AuroraCentralParameter> LoadParametersFromFile(string IniFilePath, ListView PARS_List)
        {
            List<AuroraCentralParameter> PARS = new List<AuroraCentralParameter>();
            string expMessage = "";

            if (File.Exists(IniFilePath) == false)
            {
                expMessage = "--> The selected file doesn't exist...";
                throw new Exception(expMessage);

            }

            string str, data;
            Scanner myscan = null;
            object[] res = null;
            str = File.ReadAllText(IniFilePath);
            data = str;
            myscan = new Scanner();
            res = new object[] { (byte)0, 0.0F };

            // The +9 skips the seven characters of "[START]" plus the CRLF that follows it, so
            // parsing starts on the first parameter line.
            data = data.Substring(data.IndexOf("[START]") + 9);

            do
            {
                try
                {
                    // A last line without CRLF is taken up to the end of the text, so it is still
                    // parsed.
                    int pos = data.IndexOf("\r\n");
                    if (pos < 0) pos = data.Length;
                    string sample = data.Substring(0, pos);

                    // Each line is scanned with the pattern "{Byte};{Single};"; only a result with
                    // exactly two values becomes a parameter, and lines that throw or give another
                    // count are skipped, for example "12;3.5;" gives number 12 and value 3.5.
                    res = myscan.Scan(sample, "{Byte};{Single};");
                    if (res.Length == 2)
                    {
                        AuroraCentralParameter myPar = new AuroraCentralParameter();
                        myPar.ParNum = (byte)res[0];
                        myPar.ParVal = (float)res[1];
                        PARS.Add(myPar);
                    }
                }
                catch { }
                int nextPos = data.IndexOf("\r\n");
                // When no CRLF remains the text is emptied, which ends the loop after the last
                // line.
                data = (nextPos < 0) ? "" : data.Substring(nextPos + 2);
            } while (data.Length > 0);


            if (PARS_List != null)
            {
                // The list is cleared first, so it shows only this file's entries; "#.000" has no
                // forced integer digit, so 0.5 shows as ".500".
                PARS_List.Items.Clear();
                foreach (AuroraCentralParameter p in PARS)
                {
                    ListViewItem it = PARS_List.Items.Add(p.ParNum.ToString());
                    it.SubItems.Add(p.ParVal.ToString("#.000"));
                }
            }

            return PARS;
        }

        /// <summary>
        /// Builds a parameter list for a unit type from four files under the "RACK_types" folder: a
        /// fixed file, a nationality file, a regulation-mode file and an output-voltage file. They
        /// are parsed in that order into one list, with duplicates kept in file order.
        /// </summary>
        private List<AuroraCentralParameter> LoadParametersForUnit(string UnitTypeString)
        {
            List<AuroraCentralParameter> PARS = new List<AuroraCentralParameter>();
            string nationality = "";
            string regmode = "";
            string outvolt = "";
            string expMessage = "";

            // The checks run in order and each match overwrites the last, so a string holding two
            // codes keeps the later one in this sequence; with no match nationality stays empty.
            if (UnitTypeString.Contains("-ES")) nationality = "ES";
            if (UnitTypeString.Contains("-IT")) nationality = "IT";
            if (UnitTypeString.Contains("-DE")) nationality = "DE";
            if (UnitTypeString.Contains("-FR")) nationality = "FR";
            if (UnitTypeString.Contains("-CN")) nationality = "CN";
            if (UnitTypeString.Contains("-US")) nationality = "US";

            // For example a type string ending "-DE TL" gives nationality "DE" and outvolt "TL",
            // and needs PARS_DE.ini, PARS_DE_MM.ini or PARS_DE_MS.ini, and PARS_DE_TL.ini.
            if (UnitTypeString.Contains(" TL")) outvolt = "TL"; else outvolt = "T";

            // The mode comes from the radio buttons and not from the type string; with neither
            // checked it stays empty.
            if (this.radioMultiMaster.Checked == true) regmode = "MM";
            if (this.radioMasterSlave.Checked == true) regmode = "MS";

            string repoPath = Application.StartupPath + "\\" + @"RACK_types";
            DirectoryInfo rackDir = null;
            DirectoryInfo nationDir = null;
            DirectoryInfo regModeDir = null;
            DirectoryInfo voltDir = null;
            FileInfo[] files0 = null;
            FileInfo[] files1 = null;
            FileInfo[] files2 = null;
            FileInfo[] files3 = null;
            rackDir = new DirectoryInfo(repoPath);
            nationDir = new DirectoryInfo(repoPath + "\\" + @"Nationality" + "\\" + nationality);
            // The regulation-mode and output-voltage folders are both subfolders of the
            // nationality folder.
            regModeDir = new DirectoryInfo(repoPath + "\\" + @"Nationality" + "\\" + nationality + "\\" + regmode);
            voltDir = new DirectoryInfo(repoPath + "\\" + @"Nationality" + "\\" + nationality + "\\" + outvolt);

            string errExpMessage = "";

            // Each file must be found exactly once; every missing one adds a line to the message,
            // so all absent files are reported together in one exception.
            files0 = rackDir.GetFiles("PARS_FIXED.ini", SearchOption.TopDirectoryOnly);
            if (files0.Length != 1)
                errExpMessage = "--> Cannot find PARS_FIXED.ini file" + "\r\n";

            files1 = nationDir.GetFiles("PARS_" + nationality + ".ini", SearchOption.TopDirectoryOnly);
            if (files1.Length != 1)
                errExpMessage = errExpMessage + "--> Cannot find PARS_" + nationality + ".ini file." + "\r\n";

            files2 = regModeDir.GetFiles("PARS_" + nationality + "_" + regmode +".ini", SearchOption.TopDirectoryOnly);
            if (files2.Length != 1)
                errExpMessage = errExpMessage + "--> Cannot find PARS_" + nationality + "_" + regmode + ".ini file." + "\r\n";

            files3 = voltDir.GetFiles("PARS_" + nationality + "_" + outvolt + ".ini", SearchOption.TopDirectoryOnly);
            if (files3.Length != 1)
                errExpMessage = errExpMessage + "--> Cannot find PARS_" + nationality + "_" + outvolt + ".ini file.";

            if (errExpMessage != "")
            {
                expMessage = errExpMessage;
                throw new Exception(expMessage);
            }


            Scanner myscan = null;
            object[] res = null;

            string str, data;
           
            str = File.ReadAllText(files0[0].FullName);
            data = str;
            myscan = new Scanner();
            res = new object[] { (byte)0, 0.0F };

            // The +9 skips "[START]" and its CRLF, as in LoadParametersFromFile.
            data = data.Substring(data.IndexOf("[START]") + 9);

            do
            {
                try
                {
                    int pos = data.IndexOf("\r\n");
                    // Each line is cut at its CRLF and scanned with "{Byte};{Single};" into number
                    // and value; lines that fail to scan or give another count are skipped.
                    string sample = data.Substring(0, pos);

                    res = myscan.Scan(sample, "{Byte};{Single};");
                    if (res.Length == 2)
                    {
                        AuroraCentralParameter myPar = new AuroraCentralParameter();
                        myPar.ParNum = (byte)res[0];
                        myPar.ParVal = (float)res[1];
                        PARS.Add(myPar);
                    }
                }
                catch { }
                data = data.Substring(data.IndexOf("\r\n") + 2);
            } while (data.Length > 0);



            // The nationality file follows the fixed file, so its entries come after the fixed
            // ones in the list.
            str = File.ReadAllText(files1[0].FullName);
            data = str;
            myscan = new Scanner();
            res = new object[] { (byte)0, 0.0F };

            data = data.Substring(data.IndexOf("[START]") + 9);

            do
            {
                try
                {
                    int pos = data.IndexOf("\r\n");
                    string sample = data.Substring(0, pos);

                    res = myscan.Scan(sample, "{Byte};{Single};");
                    if (res.Length == 2)
                    {
                        AuroraCentralParameter myPar = new AuroraCentralParameter();
                        myPar.ParNum = (byte)res[0];
                        myPar.ParVal = (float)res[1];
                        PARS.Add(myPar);
                    }
                }
                catch { }
                data = data.Substring(data.IndexOf("\r\n") + 2);
            } while (data.Length > 0);



            // The regulation-mode file is parsed third.
            str = File.ReadAllText(files2[0].FullName);
            data = str;
            myscan = new Scanner();
            res = new object[] { (byte)0, 0.0F };

            data = data.Substring(data.IndexOf("[START]") + 9);

            do
            {
                try
                {
                    int pos = data.IndexOf("\r\n");
                    string sample = data.Substring(0, pos);

                    res = myscan.Scan(sample, "{Byte};{Single};");
                    if (res.Length == 2)
                    {
                        AuroraCentralParameter myPar = new AuroraCentralParameter();
                        myPar.ParNum = (byte)res[0];
                        myPar.ParVal = (float)res[1];
                        PARS.Add(myPar);
                    }
                }
                catch { }
                data = data.Substring(data.IndexOf("\r\n") + 2);
            } while (data.Length > 0);



            // The output-voltage file is parsed last, so its entries end the list.
            str = File.ReadAllText(files3[0].FullName);
            data = str;
            myscan = new Scanner();
            res = new object[] { (byte)0, 0.0F };

            data = data.Substring(data.IndexOf("[START]") + 9);

            do
            {
                try
                {
                    int pos = data.IndexOf("\r\n");
                    string sample = data.Substring(0, pos);

                    res = myscan.Scan(sample, "{Byte};{Single};");
                    if (res.Length == 2)
                    {
                        AuroraCentralParameter myPar = new AuroraCentralParameter();
                        myPar.ParNum = (byte)res[0];
                        myPar.ParVal = (float)res[1];
                        PARS.Add(myPar);
                    }
                }
                catch { }
                data = data.Substring(data.IndexOf("\r\n") + 2);
            } while (data.Length > 0);

            return PARS;
        }

        #endregion

        /// <summary>
        /// Copies the selected unit's latest data into the monitoring labels and LEDs on each tick.
        /// All values come from the "UnitData" and "CommState" columns of UnitSelection.UnitRow.
        /// </summary>
        private void timerMonitoring_Tick(object sender, EventArgs e)
        {
            // The comm LED is red only for COMM_FAULT and green for every other state.
            if ((AuroraData.UnitCommStates)UnitSelection.UnitRow["CommState"] == AuroraData.UnitCommStates.COMM_FAULT)
            {
                this.ledComm.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
            }
            else
            {
                this.ledComm.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            }

            AuroraInverterData myUnitData = (AuroraInverterData)UnitSelection.UnitRow["UnitData"];

            // Only DC input channel 0 is shown.
            this.Vin.Text = (myUnitData.DC_Values.V_channel[0]).ToString("0.0");
            this.Iin.Text = (myUnitData.DC_Values.I_channel[0]).ToString("0.00");
            this.Pin.Text = (myUnitData.DC_Values.P_channel[0]).ToString("0");
            
            this.Vbulkpos.Text = (myUnitData.DC_Values.V_bulk_pos).ToString("0.0");
            this.Vbulkneg.Text = (myUnitData.DC_Values.V_bulk_neg).ToString("0.0");

            this.VAC.Text = (myUnitData.AC_Values.VAC).ToString("0.0");
            this.IAC.Text = (myUnitData.AC_Values.IAC).ToString("0.00");
            this.PAC.Text = (myUnitData.AC_Values.PAC).ToString("0");
            this.FAC.Text = (myUnitData.AC_Values.FAC).ToString("0");

            this.Vrs.Text = (myUnitData.AC_Values.V_RS).ToString("0.0");
            this.Vst.Text = (myUnitData.AC_Values.V_ST).ToString("0.0");
            this.Vtr.Text = (myUnitData.AC_Values.V_TR).ToString("0.0");

            this.Ir.Text = (myUnitData.AC_Values.I_R).ToString("0.00");
            this.Is.Text = (myUnitData.AC_Values.I_S).ToString("0.00");
            this.It.Text = (myUnitData.AC_Values.I_T).ToString("0.00");

            this.Fr.Text = (myUnitData.AC_Values.F_R).ToString("0");
            this.Fs.Text = (myUnitData.AC_Values.F_S).ToString("0");
            this.Ft.Text = (myUnitData.AC_Values.F_T).ToString("0");


            // During a comm fault the state texts show "???" instead of stale values.
            if ((AuroraData.UnitCommStates)UnitSelection.UnitRow["CommState"] == AuroraData.UnitCommStates.COMM_FAULT)
            {
                this.GlobalState.Text = "???";
                this.InverterState.Text = "???";
                this.AlarmState.Text = "???";
            }
            else
            {
                this.GlobalState.Text = myUnitData.STATE_Values.STATE_Global;
                this.InverterState.Text = myUnitData.STATE_Values.STATE_Inverter;
                this.AlarmState.Text = myUnitData.STATE_Values.STATE_Alarm;
            }


             // The label of alarm index 0 is taken as the no-alarm text; any other alarm text
             // turns the alarm field yellow and the unit LED red.
             FileIni_AlarmList_Class fAL = FileIniClass.AlarmListLabel.Find(
                AL => AL.AlarmIndex == 0
                );
             if (AlarmState.Text != fAL.Label)
                 AlarmState.BackColor = Color.Yellow;
             else
                 AlarmState.BackColor = Color.White;



             if (AlarmState.Text != fAL.Label)
                 ledUnit.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
             else
                 ledUnit.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

            float ENE_tot=myUnitData.ENE_Values.ENE_Total;
            float ENE_par=myUnitData.ENE_Values.ENE_Partial;
            float ENE_today=myUnitData.ENE_Values.ENE_Today;
            float ENE_week=myUnitData.ENE_Values.ENE_Week;
            float ENE_month=myUnitData.ENE_Values.ENE_Month;
            float ENE_year=myUnitData.ENE_Values.ENE_Year;


            groupEnergy.GroupTitle = " Energy [Wh] ";
            // Energy values are divided by 1000 to show kWh, for example 123456 Wh shows as "123".
            ENE_tot = ENE_tot / 1000;
            ENE_par = ENE_par / 1000;
            ENE_today = ENE_today / 1000;
            ENE_week = ENE_week / 1000;
            ENE_month = ENE_month / 1000;
            ENE_year = ENE_year / 1000;
            groupEnergy.GroupTitle = " Energy [kWh] ";


            this.EneTOT.Text = ENE_tot.ToString("0");
            this.EnePAR.Text = ENE_par.ToString("0");
            this.EneTOD.Text = ENE_today.ToString("0");
            this.EneWEK.Text = ENE_week.ToString("0");
            this.EneMON.Text = ENE_month.ToString("0");
            this.EneYEA.Text = ENE_year.ToString("0");

            if (myUnitData.STATE_Values.STATE_SwitchONOFF == true)
            {
                this.ledONOFF.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            }
            else
            {
                this.ledONOFF.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
            }

            if (myUnitData.STATE_Values.STATE_SwitchDC == true)
            {
                this.ledDC.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            }
            else
            {
                this.ledDC.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
            }

            if (myUnitData.STATE_Values.STATE_SwitchAC == true)
            {
                this.ledAC.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            }
            else
            {
                this.ledAC.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
            }

            // This switch's LED is reversed from the others: true shows red and false shows green.
            if (myUnitData.STATE_Values.STATE_SwitchDEN == true)
            {
                this.ledDEN.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
            }
            else
            {
                this.ledDEN.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            }

            this.FanSpeed1.Text = myUnitData.FAN_Values.FanSpeed_Old_1.ToString("0");
            this.FanSpeed2.Text = myUnitData.FAN_Values.FanSpeed_Old_2.ToString("0");
            this.FanSpeed3.Text = myUnitData.FAN_Values.FanSpeed_Old_3.ToString("0");

            this.Tin.Text = myUnitData.TEMP_Values.T_INNER.ToString("0.0");
            this.Tsink.Text = myUnitData.TEMP_Values.T_SINK.ToString("0.0");
            this.Tmcu.Text = myUnitData.TEMP_Values.T_SUPERVISOR.ToString("0.0");
            this.Taux2.Text = myUnitData.TEMP_Values.T_AUX_2.ToString("0.0");
            this.Taux3.Text = myUnitData.TEMP_Values.T_AUX_3.ToString("0.0");

            // The unit clock is shown as day/month/year - hour:minute:second with two-digit fields
            // except the year.
            this.InnerClock.Text = 
                myUnitData.Clock.Day.ToString("00") + "/" + myUnitData.Clock.Month.ToString("00") + "/" + 
                myUnitData.Clock.Year.ToString() + 
                " - " + 
                myUnitData.Clock.Hour.ToString("00") + ":" + myUnitData.Clock.Minute.ToString("00") + ":" + 
                myUnitData.Clock.Second.ToString("00");

        }

        /// <summary>
        /// When the control is detached from its parent, the monitoring timer, the data logger
        /// timers and the monitoring bar are stopped so nothing keeps polling for a control that is
        /// no longer shown.
        /// </summary>
        private void Workspace_Central_ParentChanged(object sender, EventArgs e)
        {
            if (this.Parent == null)
            {
                timerMonitoring.Stop();
                MyMonitor.AuroraDataLogger.FreezeMonitoringTimers();
                this.MonitoringBar.Stop();
                MonitoringBar.Perc = 0;
            }
        }

        #region FORM_CONTROLS_EVENT_MODIFICATION

        /// <summary>
        /// Cancels every column resize and keeps the current width, so the column layout stays
        /// fixed.
        /// </summary>
        private void listPARS_Adjusting_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView uT = (ListView)sender;
            e.Cancel = true;
            e.NewWidth = uT.Columns[e.ColumnIndex].Width;
        }

        /// <summary>
        /// Column widths must stay fixed because the EEPROM editor overlay is placed by adding up
        /// the widths of columns 0 to 5.
        /// </summary>
        private void listEEPROM_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView uT = (ListView)sender;
            e.Cancel = true;
            e.NewWidth = uT.Columns[e.ColumnIndex].Width;
        }

        #endregion

        /// <summary>
        /// Disposes the designer component container when disposing is true, then lets the base
        /// class release the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
