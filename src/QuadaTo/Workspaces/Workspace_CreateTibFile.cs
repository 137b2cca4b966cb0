/*
 * Collects firmware files into two lists and builds two kinds of output from them: a .tib archive
 * from the first list and patched HEX files from the second. Each add handler accepts files from a
 * dialog, keeps one file per first character (asking before replacing), and then redraws its grid
 * through ShowFilesOnWorkspace or ShowHEX_FilesOnWorkspace. butCreateTibFile_Click writes a
 * 4096-byte table of 64-byte slots, the file bodies and a trailing CRC16, and
 * GetFileNamesFromTibArchive reads that layout back. Both builders take five characters from
 * textUpdateVersion. butCreateHexFiles_Click rewrites the last 32 data records of each HEX file as
 * one 512-byte block that carries the version, the id run and a CRC.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using RenviLin.Aurora;
using RenviLin.Crc;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_CreateTibFile : UserControl
    {
        /// <summary>
        /// Orders files by the number AuroraUtility.Ben_Riorder returns for the first character of
        /// each file name. Files whose first characters give the same number compare equal.
        /// </summary>
        public class BenFiles_Updateorder : IComparer<FileInfo>
        {
            public int Compare(FileInfo MyFile_0, FileInfo MyFile_1)
            {
                int Prior_0 = (int)MyFile_0.Name.ToCharArray()[0];
                int Prior_1 = (int)MyFile_1.Name.ToCharArray()[0];

                // The character is turned back into a one-character string because Ben_Riorder
                // takes a string. The second argument is passed as 0 for both files, so only the
                // character decides the order.
                Prior_0 = AuroraUtility.Ben_Riorder(Convert.ToChar(Prior_0).ToString(), 0);
                Prior_1 = AuroraUtility.Ben_Riorder(Convert.ToChar(Prior_1).ToString(), 0);

                if (Prior_0 > Prior_1) return 1;
                if (Prior_1 > Prior_0) return -1;

                return 0;
            }
        }

        /// <summary>
        /// Files for the .tib archive, holding at most one file per first character.
        /// ShowFilesOnWorkspace sorts the list before filling gridFiles, so list index n and grid
        /// row n refer to the same file; toolErase_Click relies on this.
        /// </summary>
        private List<FileInfo> MyFiles = new List<FileInfo>();
        /// <summary>
        /// Files for HEX generation, with the same one-per-first-character rule. This list is never
        /// sorted, so gridHEX_Files rows follow the order in which files were added.
        /// </summary>
        private List<FileInfo> MyHEX_Files = new List<FileInfo>();
        /// <summary>
        /// Written by GetFileNamesFromTibArchive only after the archive checksum matches, and read
        /// by butCheckTibFile_Click to show the version.
        /// </summary>
        private string UpdateVersion_GetFromLoadedFile = "";

        //----------------------------------------------------------------------------------------
        public Workspace_CreateTibFile()
        {
            InitializeComponent();
            // The control fills its parent container.
            this.Dock = DockStyle.Fill;

            // Adds each distinct FAMILY_STR value once, in the order it first appears in
            // DeviceIDList. The linear scan over the combo items does the de-duplication.
            foreach (DataRow MyRow in AuroraUnitList.DeviceIDList.Rows)
            {
                Boolean Found = false;

                for (int n = 0; n < comboFamilyName.Items.Count; n++)
                {
                    if ((string)comboFamilyName.Items[n] == (string)MyRow["FAMILY_STR"])
                    {
                        Found = true;
                        break;
                    }
                }
                if (!Found) { comboFamilyName.Items.Add((string)MyRow["FAMILY_STR"]); }
            }
        }

        //----------------------------------------------------------------------------------------
        private void butAddFiles_Click(object sender, EventArgs e)
        {
            // The dialog allows multiple selection, so each chosen path goes through the same
            // checks. A path that no longer exists is skipped without a message.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                for (int n = 0; n < openFileDialog.FileNames.Length; n++)
                {
                    string RowItem = openFileDialog.FileNames[n];
                    FileInfo MyFile = new FileInfo(RowItem);
                    
                    if (MyFile.Exists)
                    {
                        Boolean FileAdded = false;
                        int FileAddedIndex = 0;
                        char[] MyCharArray = MyFile.Name.ToCharArray();

                        if (!FileAdded)
                        {
                            for (int m = 0; m < MyFiles.Count; m++)
                            {
                                char[] MyCharArray2 = MyFiles[m].Name.ToCharArray();
                                // Only the first character of the name is compared. "A1.ben" and
                                // "A2.ben" therefore compete for the same slot, and the user
                                // decides whether the new file replaces the old one. On No, the
                                // old file stays in the list.
                                if ((MyCharArray[0] == MyCharArray2[0]))
                                {
                                    FileAdded = true;
                                    FileAddedIndex = m;
                                    break;
                                }
                            }
                        }
                        if (FileAdded)
                        {
                            string MyMessage = UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("NewFileXHasTheSameIDOfFileX");

                            if (MessageBox.Show(string.Format(MyMessage, MyFile.Name, MyFiles[FileAddedIndex].Name) + "\r\n\r\n" + UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("DoYouWantToUseTheNewFileInsteadOfTheOldOne"),
                                UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
                                == DialogResult.Yes)
                            {
                                MyFiles[FileAddedIndex] = MyFile;
                            }
                        }
                        else
                        {
                            // A new file is added only when its name starts with one of these
                            // characters. Any other first character drops the file without a
                            // message.
                            switch (MyCharArray[0])
                            {
                                case 'A':
                                case 'B':
                                case 'C':
                                case 'D':
                                case 'E':
                                case 'F':
                                case 'H':
                                case 'J':
                                case 'K':
                                case 'P':
                                case 'Q':
                                case 'S':
                                case 'W':
                                case 'X':
                                case 'Y':
                                case 'Z':
                                case 'c':
                                case 'e':
                                case 'z':
                                    {
                                        MyFiles.Add(MyFile);
                                        break;
                                    }
                            }
                        }
                    }
                }
            }
            // Runs even when the dialog was cancelled, which redraws the unchanged list.
            ShowFilesOnWorkspace();
        }
        //----------------------------------------------------------------------------------------
        private void ShowFilesOnWorkspace()
        {
            // The same visibility block appears in ShowHEX_FilesOnWorkspace. Whichever list was
            // changed last, the creation group and the Erase item stay visible while either list
            // holds a file.
            if ((MyFiles.Count > 0) || (MyHEX_Files.Count > 0))
            {
                toolErase.Enabled = true;
                groupFileCreation.Visible = true;
            }
            else
            {
                toolErase.Enabled = false;
                groupFileCreation.Visible = false;
            }
            if (MyFiles.Count > 0)
            {
                Boolean Readme = false;                
                // Looks for a file named exactly readme.txt. The comparison is case-sensitive.
                for (int n = 0; n < MyFiles.Count; n++)
                {
                    if (MyFiles[n].Name == "readme.txt")
                    {
                        Readme = true;
                    }
                }

                Boolean UPDATE_VERSION = false;
                FileInfo MyUPDATE_VERSION = null;
                // If more than one entry is named UPDATE_VERSION.ini, the last one found wins.
                for (int n = 0; n < MyFiles.Count; n++)
                {
                    if (MyFiles[n].Name == "UPDATE_VERSION.ini")
                    {
                        UPDATE_VERSION = true;
                        MyUPDATE_VERSION = MyFiles[n];
                    }
                }

                groupSdCardUpdateOptions.Visible = true;
                // When readme.txt is in the list, the SD card options group is hidden. Otherwise
                // it is shown again on every redraw.
                if (Readme)
                {
                    groupSdCardUpdateOptions.Visible = false;
                }

                // Makes the version box editable again on each redraw. A later UPDATE_VERSION.ini
                // then locks it once more. When MyFiles is empty this whole block is skipped, so
                // the box keeps its last state.
                textUpdateVersion.ReadOnly = false;
                textUpdateVersion.BackColor = Color.White;
                if (UPDATE_VERSION)
                {
                    // The version comes from the first five characters of the ini file. If the
                    // file holds fewer than five characters, the box is cleared but still locked
                    // as read-only.
                    StreamReader MyReader = new StreamReader(MyUPDATE_VERSION.FullName);
                    String Content = MyReader.ReadToEnd();
                    char[] ContChar = Content.ToCharArray();

                    textUpdateVersion.Text = "";
                    if (ContChar.Length >= 5)
                    {
                        for (int n = 0; n < 5; n++)
                        {
                            textUpdateVersion.Text += ContChar[n];
                        }
                    }
                    textUpdateVersion.ReadOnly = true;
                    textUpdateVersion.BackColor = Color.LightGray;
                }
            }

            // Sorting before the grid is filled keeps row n equal to MyFiles[n]. It also fixes the
            // order in which butCreateTibFile_Click lays out header slots and file bodies.
            MyFiles.Sort(new BenFiles_Updateorder());

            // Files
            if (MyFiles.Count > 0)
            {
                // The grid is rebuilt only when the list is non-empty. When the last file is
                // removed, toolErase_Click has already deleted its row, so the grid ends up empty
                // anyway.
                gridFiles.Rows.Clear();
                gridFiles.Rows.Add(MyFiles.Count);
                for (int n = 0; n < gridFiles.Rows.Count; n++)
                {
                    DataGridViewRow MyRow = gridFiles.Rows[n];
                    foreach (DataGridViewCell AA in MyRow.Cells)
                    {
                        AA.Style.BackColor = Color.White;
                        AA.Style.SelectionBackColor = Color.Yellow;
                    }

                    // Column 0 holds the file name and column 1 a type label chosen from the first
                    // character. A first character with no matching case leaves column 1 empty.
                    MyRow.Cells[0].Value = MyFiles[n].Name;
                    if(MyFiles[n].Name == "readme.txt")
                    {
                        MyRow.Cells[1].Value = "readme";
                    }
                    else if (MyFiles[n].Name == "UPDATE_VERSION.ini")
                    {
                        MyRow.Cells[1].Value = "update version";
                    }
                    else
                    {
                        char[] MyCharArray = MyFiles[n].Name.ToCharArray();
                        switch (MyCharArray[0])
                        {
                            case 'A':
                                {
                                    MyRow.Cells[1].Value = "DSP booster";
                                    break;
                                }
                            case 'B':
                                {
                                    MyRow.Cells[1].Value = "DSP inverter";
                                    break;
                                }
                            case 'C':
                                {
                                    MyRow.Cells[1].Value = "Supervisor";
                                    break;
                                }
                            case 'D':
                                {
                                    MyRow.Cells[1].Value = "Display";
                                    break;
                                }
                            case 'E':
                                {
                                    MyRow.Cells[1].Value = "Comm. board";
                                    break;
                                }
                            case 'F':
                                {
                                    MyRow.Cells[1].Value = "Fuse-control board";
                                    break;
                                }
                            case 'c':
                                {
                                    MyRow.Cells[1].Value = "Supervisor Core";
                                    break;
                                }
                            case 'X':
                                {
                                    MyRow.Cells[1].Value = "External flash";
                                    break;
                                }
                            case 'S':
                                {
                                    MyRow.Cells[1].Value = "Service board";
                                    break;
                                }
                            case 'e':
                                {
                                    MyRow.Cells[1].Value = "Ethernet board";
                                    break;
                                }
                            case 'W':
                                {
                                    MyRow.Cells[1].Value = "Wi-Fi board";
                                    break;
                                }
                            case 'P':
                                {
                                    MyRow.Cells[1].Value = "Protocol adapter board";
                                    break;
                                }
                            case 'Y':
                                {
                                    MyRow.Cells[1].Value = "Safety controller";
                                    break;
                                }
                            case 'K':
                                {
                                    MyRow.Cells[1].Value = "LANG flash";
                                    break;
                                }
                            case 'Z':
                                {
                                    MyRow.Cells[1].Value = "GS flash";
                                    break;
                                }
                            case 'z':
                                {
                                    MyRow.Cells[1].Value = "GS flash";
                                    break;
                                }
                            case 'Q':
                                {
                                    MyRow.Cells[1].Value = "Networking board";
                                    break;
                                }
                            case 'H':
                                {
                                    MyRow.Cells[1].Value = "Charger";
                                    break;
                                }
                            case 'J':
                                {
                                    MyRow.Cells[1].Value = "BMS";
                                    break;
                                }
                        }
                    }
                    
                }
            }
        }
        //----------------------------------------------------------------------------------------
        private void textUpdateVersion_Leave(object sender, EventArgs e)
        {
            // Short input is padded on the right with '0', so "12" becomes "12000". Text longer
            // than five characters is left unchanged by PadRight, and the warning is still shown.
            if (textUpdateVersion.Text.Length != 5)
            {
                textUpdateVersion.Text = textUpdateVersion.Text.PadRight(5, '0');
                MessageBox.Show(UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("TheUpdateVersionHasToBe5CharsLong"), UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        //----------------------------------------------------------------------------------------
        private void textUpdateVersion_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) applies the same padding and warning as leaving the box. Other
            // keys are not filtered.
            if ((e.KeyChar == 13) && (textUpdateVersion.Text.Length != 5))
            {
                textUpdateVersion.Text = textUpdateVersion.Text.PadRight(5, '0');
                MessageBox.Show(UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("TheUpdateVersionHasToBe5CharsLong"), UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        //----------------------------------------------------------------------------------------
        private void butCreateTibFile_Click(object sender, EventArgs e)
        {
            List<byte> MyData = new List<byte>();

            // 4096 bytes give 64 slots of 64 bytes each. Slot 0 holds the global fields at bytes
            // 0..6, and slot n (from 1) describes MyFiles[n-1].
            byte[] LocalHeaderLst = new byte[4096];
            for (int n = 0; n < LocalHeaderLst.Length; n++) { LocalHeaderLst[n] = 0; }

            // Byte 0 is 0x00 for UPDATE and 0x01 otherwise. Byte 1 is 0x02 for ALL_FW and 0x03
            // otherwise. With the SD card options unchecked, the radios are reset, giving 0x01 and
            // 0x03.
            if (radioUPDATE.Checked) { LocalHeaderLst[0] = 0x00; } else { LocalHeaderLst[0] = 0x01; }
            if (radioALL_FW.Checked) { LocalHeaderLst[1] = 0x02; } else { LocalHeaderLst[1] = 0x03; }
            
            // The version text must have at least five characters, or UPD[n] throws
            // IndexOutOfRangeException. The Leave and Enter padding normally ensures this. Each
            // character is stored as a single byte, keeping only its low 8 bits.
            char[] UPD = textUpdateVersion.Text.ToCharArray();
            for (int n = 0; n < 5; n++)
            {
                LocalHeaderLst[n + 2] = (byte)UPD[n];
            }
            
            // Bodies follow the 4096-byte header in list order. For two files of 1000 and 2000
            // bytes, slot 1 gets offset 4096 and size 1000, and slot 2 gets offset 5096 and size
            // 2000. The final CRC comes after the last body.
            uint LocalOffset = 4096;
            for (int n = 0; n < MyFiles.Count; n++)
            {
                // Marks the slot as used. The reader treats any nonzero first byte as a used slot.
                LocalHeaderLst[(n + 1) * 64 + 0] = 0x01;
                // The offset is stored little-endian in slot bytes 1..4, and the size the same way
                // in bytes 5..8.
                LocalHeaderLst[(n + 1) * 64 + 1] = (byte)(LocalOffset >> 0);
                LocalHeaderLst[(n + 1) * 64 + 2] = (byte)(LocalOffset >> 8);
                LocalHeaderLst[(n + 1) * 64 + 3] = (byte)(LocalOffset >> 16);
                LocalHeaderLst[(n + 1) * 64 + 4] = (byte)(LocalOffset >> 24);
                LocalOffset += (uint)MyFiles[n].Length;

                LocalHeaderLst[(n + 1) * 64 + 5] = (byte)(MyFiles[n].Length >> 0);
                LocalHeaderLst[(n + 1) * 64 + 6] = (byte)(MyFiles[n].Length >> 8);
                LocalHeaderLst[(n + 1) * 64 + 7] = (byte)(MyFiles[n].Length >> 16);
                LocalHeaderLst[(n + 1) * 64 + 8] = (byte)(MyFiles[n].Length >> 24);

                char[] MyDot = new char[1] { '.' };
                // The name is split at dots. Part 0 goes into the 51-byte name field at
                // 0x09..0x3B, and part 1 into the 4-byte extension field at 0x3C..0x3F. "A123.ben"
                // gives "A123" padded with NUL bytes and "ben\0". The name needs at least one dot
                // for PathSplit[1] to exist.
                string[] PathSplit = MyFiles[n].Name.Split(MyDot);
                string MyFile = PathSplit[0];
                if (MyFile.Length < 51)
                {
                    int a = MyFile.Length;
                    for (int m = 0; m < 51 - a; m++)
                    {
                        MyFile += '\0';
                    }
                }
                char[] Name = MyFile.ToCharArray();
                // Only the first 51 characters are copied, so a longer base name is cut. 0x09 plus
                // 51 ends exactly where the extension field starts at 0x3C.
                for (int m = 0; m < 51; m++)
                {
                    LocalHeaderLst[(n + 1) * 64 + 0x09 + m] = (byte)Name[m];
                }

                string MyExt = PathSplit[1];
                if (MyExt.Length < 4)
                {
                    int a = MyExt.Length;
                    for (int m = 0; m < 4 - a; m++)
                    {
                        MyExt += '\0';
                    }
                }
                char[] ExtChar = MyExt.ToCharArray();
                // Only the first four extension characters are kept. With more than one dot, the
                // text after the second dot is not stored.
                for (int m = 0; m < 4; m++)
                {
                    LocalHeaderLst[(n + 1) * 64 + 0x3C + m] = (byte)ExtChar[m];
                }
            }
            MyData.AddRange(LocalHeaderLst);

            for (int n = 0; n < MyFiles.Count; n++)
            {
                // The body is read from disk at build time and patched in memory; the source file
                // on disk is not changed.
                byte[] MyFileBytes = File.ReadAllBytes(MyFiles[n].FullName);

                for (int m = 0; m < 5; m++)
                {
                    // The 5 version characters are written at the position from row 30
                    // of AuroraBoot.FAT_TABLE. This happens before the CRC below, so the CRC
                    // includes it.
                    MyFileBytes[(int)AuroraBoot.FAT_TABLE.Rows[30]["OFFSET"] + m] = (byte)UPD[m];
                }

                byte ByteHigh = 0;
                byte ByteLow = 0;
                // Bytes 510 and 511 of each file are replaced by a CRC16 over its bytes 0..509,
                // high byte first. Each file therefore needs at least 512 bytes.
                Crc16Static.CalcCrc16(MyFileBytes, 510, 0, out ByteHigh, out ByteLow);
                MyFileBytes[510] = ByteHigh;
                MyFileBytes[511] = ByteLow;

                MyData.AddRange(MyFileBytes);
            }

            // CRC16
            byte MyCrc16_0 = 0;
            byte MyCrc16_1 = 0;
            // A CRC16 over the whole header and all bodies is appended in the same high-then-low
            // order. GetFileNamesFromTibArchive checks these last two bytes. The total size is
            // 4096 + the sum of file sizes + 2.
            Crc16Static.CalcCrc16(MyData.ToArray(), MyData.Count, 0, out MyCrc16_0, out MyCrc16_1);
            MyData.Add(MyCrc16_0);
            MyData.Add(MyCrc16_1);

            FileStream Streamer = null;

            // Suggests a name from the family and the version, for example family "X" with version
            // "12345" gives "X_Ver12345.tib". With no family selected, the cast yields null and
            // the name starts with "_Ver".
            saveFileDialog_TIB.FileName = (string)comboFamilyName.SelectedItem + "_Ver" + textUpdateVersion.Text + ".tib";

            // All data is built before the dialog opens, so Cancel simply discards it.
            if (saveFileDialog_TIB.ShowDialog() == DialogResult.OK)
            {
                // File.Create overwrites an existing file of the same name.
                Streamer = File.Create(saveFileDialog_TIB.FileName);
                for (int n = 0; n < MyData.Count; n++)
                {
                    Streamer.WriteByte(MyData[n]);
                }
                Streamer.Close();
            }
        }
        //----------------------------------------------------------------------------------------
        private void toolErase_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem Menu = (sender as ToolStripMenuItem);
            // Both grids share contextFILE_LIST. The strip's SourceControl tells which grid opened
            // the menu.
            ContextMenuStrip Strip = Menu.Owner as ContextMenuStrip;

            // Any exception inside the try block ends the handler without a message.
            if (MessageBox.Show(UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("TheFileWillBeDeletedFromList") + "\r\n\r\n" + UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("ConfimOperation"), UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("DeleteFile"), MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                try
                {
                    DataGridView Gridder = (DataGridView)Strip.SourceControl;
                    if ((Gridder == gridFiles) && (gridFiles.SelectedRows.Count > 0))
                    {
                        DataGridViewRow MyRow = null;
                        // MultiSelect is off, so at most one row is selected. Its index equals the
                        // list index because both grids are filled in list order.
                        for (int n = 0; n < gridFiles.Rows.Count; n++)
                        {
                            if (gridFiles.Rows[n].Selected)
                            {
                                MyRow = gridFiles.Rows[n];
                                break;
                            }
                        }
                        // The entry is removed from the list and the grid at the same index before
                        // the redraw. Because the redraw skips clearing the grid when the list
                        // becomes empty, deleting the grid row here is what empties it.
                        MyFiles.RemoveAt(MyRow.Index);
                        gridFiles.Rows.RemoveAt(MyRow.Index);

                        ShowFilesOnWorkspace();
                    }

                    if ((Gridder == gridHEX_Files) && (gridHEX_Files.SelectedRows.Count > 0))
                    {
                        DataGridViewRow MyRow = null;
                        for (int n = 0; n < gridHEX_Files.Rows.Count; n++)
                        {
                            if (gridHEX_Files.Rows[n].Selected)
                            {
                                MyRow = gridHEX_Files.Rows[n];
                                break;
                            }
                        }
                        MyHEX_Files.RemoveAt(MyRow.Index);
                        gridHEX_Files.Rows.RemoveAt(MyRow.Index);

                        ShowHEX_FilesOnWorkspace();
                    }
                }
                catch { }
            }
        }

        private void checkUseSdCardOptions_Click(object sender, EventArgs e)
        {
            // The two key groups are shown only while the box is checked.
            groupPrimaryKey.Visible = checkUseSdCardOptions.Checked;
            groupSecondaryKey.Visible = checkUseSdCardOptions.Checked;

            if (!checkUseSdCardOptions.Checked)
            {
                // Unchecking resets the radios to REPROGRAM and NEW_FW, the defaults that give
                // header bytes 0x01 and 0x03.
                radioREPROGRAM.Checked = true;
                radioNEW_FW.Checked = true;
            }
        }

        private void checkUseTodayVersion_Click(object sender, EventArgs e)
        {
            if (checkUseTodayVersion.Checked)
            {
                // Builds a five-character version of the form YYWWd from the current date. The
                // last two digits of the year, the week number as two digits, and a weekday letter
                // are joined.
                Calendar MyCal = CultureInfo.InvariantCulture.Calendar;
                DayOfWeek MyWeekDay = MyCal.GetDayOfWeek(DateTime.Now);
                Byte MyWDay = (Byte)MyWeekDay;

                // Weeks start on Sunday, and week 1 is the first full week of the year.
                int MyWeek = MyCal.GetWeekOfYear(DateTime.Now, CalendarWeekRule.FirstFullWeek, DayOfWeek.Sunday);
                int MyYear = MyCal.GetYear(DateTime.Now);
                // A four-digit year formats to four digits, and Remove(0, 2) keeps only the last
                // two.
                string Year = MyYear.ToString("D2");
                Year = Year.Remove(0, 2);

                textUpdateVersion.Enabled = false;
                // Sunday (0) maps to 'A' and Saturday (6) to 'G', so week 5 on a Tuesday gives
                // "YY05C". The box is disabled so the generated value cannot be edited.
                textUpdateVersion.Text = Year + MyWeek.ToString("D2") + (char)('A' + MyWDay);
            }
            else
            {
                textUpdateVersion.Enabled = true;
                // Unchecking puts back the five-zero default and allows editing again. This uses
                // Enabled, which is a separate flag from the ReadOnly lock set by
                // UPDATE_VERSION.ini.
                textUpdateVersion.Text = "00000";
            }
        }

        private void comboFamilyName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Both create buttons are enabled by the first committed family choice and are not
            // disabled again in this code.
            butCreateTibFile.Enabled = true;
            butCreateHexFiles.Enabled = true;
        }

        private void butCheckTibFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog_TIB.ShowDialog() == DialogResult.OK)
            {
                // An empty array comes back when the file is missing or its checksum fails, and
                // the message then lists no names.
                string[] Files = GetFileNamesFromTibArchive(openFileDialog_TIB.FileName);

                string MyText = UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("TheTIBFileContainsFollowingFileNames") + "\r\n\r\n";
                for (int n = 0; n < Files.Length; n++)
                {
                    MyText += "- " + Files[n] + "\r\n";
                }
                MyText += "\r\n" + UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("TheTIBFileIsMarkedWithFollowingUpdateVersionString") + UpdateVersion_GetFromLoadedFile;

                MessageBox.Show(MyText, UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("TIBFileCheck"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private string[] GetFileNamesFromTibArchive(string TibArchivePath)
        {
            List<string> Output = new List<string>();

            FileInfo TibPath = new FileInfo(TibArchivePath);
            if (TibPath.Exists)
            {
                FileStream ReadStream = File.Open(TibArchivePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                List<byte> MyData = new List<byte>();

                // The whole archive is read into memory one byte at a time.
                for (int n = 0; n < ReadStream.Length; n++)
                {
                    MyData.Add((byte)ReadStream.ReadByte());
                }
                ReadStream.Close();

                byte CrcH = 0;
                byte CrcL = 0;
                // Recomputes the CRC16 over everything except the last two bytes and compares it
                // with those two bytes, high then low, matching the order butCreateTibFile_Click
                // appended them. On a mismatch the method warns and returns before reading the
                // version.
                Crc16Static.CalcCrc16(MyData.ToArray(), MyData.Count - 2, 0, out CrcH, out CrcL);
                if ((CrcH != MyData[MyData.Count - 2]) || (CrcL != MyData[MyData.Count - 1]))
                {
                    MessageBox.Show(UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("TheTIBArchiveChecksumIsNotValid"), 
                        UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return Output.ToArray();
                }

                // The version is read from bytes 2..6 of slot 0, where the builder wrote it.
                UpdateVersion_GetFromLoadedFile = "";
                for (int n = 0; n < 5; n++)
                {
                    UpdateVersion_GetFromLoadedFile += (char)MyData[n + 2];
                }
                
                // Scans slots 1..63 of the 4096-byte header, reading slot n at byte n*64. Slot 0
                // is skipped because it holds the global fields.
                for (int n = 1; n < 64; n++)
                {
                    if (MyData[n * 64] != 0)
                    {
                        // Offset and Size are decoded little-endian, mirroring the writer, but
                        // only the name and extension go into the result.
                        uint Offset = MyData[n * 64 + 1];
                            Offset += (uint)MyData[n * 64 + 2] << 8;
                            Offset += (uint)MyData[n * 64 + 3] << 16;
                            Offset += (uint)MyData[n * 64 + 4] << 24;

                        uint Size = MyData[n * 64 + 5];
                            Size += (uint)MyData[n * 64 + 6] << 8;
                            Size += (uint)MyData[n * 64 + 7] << 16;
                            Size += (uint)MyData[n * 64 + 8] << 24;

                        // File name
                        string FileName = "";
                        for (int m = 0; m < 51; m++)
                        {
                            // NUL bytes are skipped rather than treated as a terminator, so the
                            // padding added by the writer disappears.
                            if (MyData[n * 64 + 0x09 + m] != 0)
                            {
                                FileName += (char)MyData[n * 64 + 0x09 + m];
                            }
                        }

                        string FileExt = "";
                        for (int m = 0; m < 4; m++)
                        {
                            if (MyData[n * 64 + 0x3C + m] != 0)
                            {
                                FileExt += (char)MyData[n * 64 + 0x3C + m];
                            }
                        }

                        // Rejoins the two parts with a dot, so "A123" and "ben" give "A123.ben".
                        // An empty extension field gives "A123.".
                        string FullFileName = FileName + "." + FileExt;

                        Output.Add(FullFileName);
                    }
                }
            }
            return Output.ToArray();
        }

        private void butAddHEX_Files_Click(object sender, EventArgs e)
        {
            // Follows the same add-and-replace pattern as butAddFiles_Click, but works on
            // MyHEX_Files and gridHEX_Files.
            if (openHEX_FileDialog.ShowDialog() == DialogResult.OK)
            {
                for (int n = 0; n < openHEX_FileDialog.FileNames.Length; n++)
                {
                    string RowItem = openHEX_FileDialog.FileNames[n];
                    FileInfo MyFile = new FileInfo(RowItem);

                    if (MyFile.Exists)
                    {
                        Boolean FileAdded = false;
                        int FileAddedIndex = 0;
                        char[] MyCharArray = MyFile.Name.ToCharArray();

                        if (!FileAdded)
                        {
                            for (int m = 0; m < MyHEX_Files.Count; m++)
                            {
                                char[] MyCharArray2 = MyHEX_Files[m].Name.ToCharArray();
                                if ((MyCharArray[0] == MyCharArray2[0]))
                                {
                                    FileAdded = true;
                                    FileAddedIndex = m;
                                    break;
                                }
                            }
                        }
                        if (FileAdded)
                        {
                            string MyMessage = UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("NewFileXHasTheSameIDOfFileX");

                            if (MessageBox.Show(string.Format(MyMessage, MyFile.Name, MyHEX_Files[FileAddedIndex].Name) + "\r\n\r\n" + UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("DoYouWantToUseTheNewFileInsteadOfTheOldOne"),
                                UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
                                == DialogResult.Yes)
                            {
                                MyHEX_Files[FileAddedIndex] = MyFile;
                            }
                        }
                        else
                        {
                            // This list of accepted first characters has no 'H' or 'J', unlike the
                            // .tib list, so such names are dropped here without a message.
                            switch (MyCharArray[0])
                            {
                                case 'A':
                                case 'B':
                                case 'C':
                                case 'D':
                                case 'E':
                                case 'F':
                                case 'K':
                                case 'P':
                                case 'Q':
                                case 'S':
                                case 'W':
                                case 'X':
                                case 'Y':
                                case 'Z':
                                case 'c':
                                case 'e':
                                case 'z':
                                    {
                                        MyHEX_Files.Add(MyFile);
                                        break;
                                    }
                            }
                        }
                    }
                }
            }
            ShowHEX_FilesOnWorkspace();
        }

        private void ShowHEX_FilesOnWorkspace()
        {
            // Same shared visibility rule as ShowFilesOnWorkspace, so the creation group stays
            // visible while either list has files.
            if ((MyFiles.Count > 0) || (MyHEX_Files.Count > 0))
            {
                toolErase.Enabled = true;
                groupFileCreation.Visible = true;
            }
            else
            {
                toolErase.Enabled = false;
                groupFileCreation.Visible = false;
            }

            // Files
            if (MyHEX_Files.Count > 0)
            {
                // No sort is done here, so row n shows MyHEX_Files[n] in the order the files were
                // added.
                gridHEX_Files.Rows.Clear();
                gridHEX_Files.Rows.Add(MyHEX_Files.Count);
                for (int n = 0; n < gridHEX_Files.Rows.Count; n++)
                {
                    DataGridViewRow MyRow = gridHEX_Files.Rows[n];
                    foreach (DataGridViewCell AA in MyRow.Cells)
                    {
                        AA.Style.BackColor = Color.White;
                        AA.Style.SelectionBackColor = Color.Yellow;
                    }

                    MyRow.Cells[0].Value = MyHEX_Files[n].Name;

                    char[] MyCharArray = MyHEX_Files[n].Name.ToCharArray();
                    switch (MyCharArray[0])
                    {
                        case 'A':
                            {
                                MyRow.Cells[1].Value = "DSP booster";
                                break;
                            }
                        case 'B':
                            {
                                MyRow.Cells[1].Value = "DSP inverter";
                                break;
                            }
                        case 'C':
                            {
                                MyRow.Cells[1].Value = "supervisor";
                                break;
                            }
                        case 'D':
                            {
                                MyRow.Cells[1].Value = "display";
                                break;
                            }
                        case 'E':
                            {
                                MyRow.Cells[1].Value = "comm. board";
                                break;
                            }
                        case 'F':
                            {
                                MyRow.Cells[1].Value = "fuse-control board";
                                break;
                            }
                        case 'c':
                            {
                                MyRow.Cells[1].Value = "GS flash";
                                break;
                            }
                        case 'X':
                            {
                                MyRow.Cells[1].Value = "external flash";
                                break;
                            }
                        case 'S':
                            {
                                MyRow.Cells[1].Value = "service board";
                                break;
                            }
                        case 'e':
                            {
                                MyRow.Cells[1].Value = "ethernet board";
                                break;
                            }
                        case 'W':
                            {
                                MyRow.Cells[1].Value = "Wi-Fi board";
                                break;
                            }
                        case 'P':
                            {
                                MyRow.Cells[1].Value = "protocol adapter board";
                                break;
                            }
                        case 'Y':
                            {
                                MyRow.Cells[1].Value = "safety controller";
                                break;
                            }
                        case 'K':
                            {
                                MyRow.Cells[1].Value = "LANG flash";
                                break;
                            }
                        case 'Z':
                            {
                                MyRow.Cells[1].Value = "GS flash";
                                break;
                            }
                        case 'z':
                            {
                                MyRow.Cells[1].Value = "GS flash";
                                break;
                            }
                        case 'Q':
                            {
                                MyRow.Cells[1].Value = "networking board";
                                break;
                            }
                    }
                }
            }
        }

        private void butCreateHexFiles_Click(object sender, EventArgs e)
        {
            char[] UPD = textUpdateVersion.Text.ToCharArray();
            // textIdRun must hold a decimal unsigned integer. Its Leave and Enter handlers rewrite
            // invalid text as "0" before this parse.
            uint ID_RUN = Convert.ToUInt32(textIdRun.Text);
            // BitConverter returns the bytes in machine order. On a little-endian machine the low
            // byte comes first, which the loop at the ID Run step reverses.
            byte[] ID_RUN_BYTES = BitConverter.GetBytes(ID_RUN);

            // Cancel stops the whole run before any file is read.
            if (MessageBox.Show(UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("TheNewAppPlusBootHexfileIncludesFollowingCommonFields") + "\r\n"
                + UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("UpdateVersion") + textUpdateVersion.Text + "\r\n"
                + UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("IdRun") + textIdRun.Text + "\r\n\r\n" +
                UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("DoYouWishToProceedWithTheFileGeneration"), UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("AppPlusBootHexGeneration"),
                MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
            {
                return;
            }

            // Each HEX file is processed on its own, with its own folder choice and output file.
            foreach (FileInfo MyFile in MyHEX_Files)
            {
                List<string> MyHEX_Records_Lst = new List<string>();
                List<string> MyHEX_Records_Lst_Out = new List<string>();
                
                StreamReader SR = new StreamReader(MyFile.FullName);
                string TestLine;
                do
                {
                    TestLine = SR.ReadLine();
                    if (TestLine != null)
                    {
                        MyHEX_Records_Lst.Add(TestLine);
                    }
                } while (TestLine != null);
                SR.Close();

                // Copy Whole file
                for (int n = 0; n < MyHEX_Records_Lst.Count; n++)
                {
                    MyHEX_Records_Lst_Out.Add(MyHEX_Records_Lst[n]);
                }

                int MyCount = MyHEX_Records_Lst.Count;
                for (int n = 0; n < MyCount - 33; n++)
                {
                    MyHEX_Records_Lst.RemoveAt(0);
                }
                MyHEX_Records_Lst.RemoveAt(MyHEX_Records_Lst.Count - 1);

                byte[] LocalHeaderLst = new byte[512];

                // Each record's data starts at character 9, after the colon, the two-digit byte
                // count, the four-digit address and the two-digit type. Sixteen bytes per record
                // over 32 records fill the 512-byte block, so each of these records is assumed to
                // carry 16 data bytes.
                for (int n = 0; n < 32; n++)
                {
                    char[] MyChar = MyHEX_Records_Lst[n].ToCharArray();
                    for (int m = 0; m < 16; m++)
                    {
                        string MyByte = MyChar[m * 2 + 9] + "" + MyChar[m * 2 + 10];
                        byte B = Convert.ToByte(MyByte, 16);
                        LocalHeaderLst[n * 16 + m] = B;
                    }
                }

                // Update Version
                for (int n = 0; n < 5; n++)
                {
                    // The five version characters go into block bytes 183..187.
                    LocalHeaderLst[183 + n] = (byte)UPD[n];
                }

                // ID Run
                for (int n = 0; n < 4; n++)
                {
                    // Writes the id run most significant byte first into block bytes 176..179. On
                    // a little-endian machine, 0x01020304 becomes 01 02 03 04.
                    LocalHeaderLst[176 + n] = ID_RUN_BYTES[3 - n];
                }

                // Crc16
                byte CrcH = 0;
                byte CrcL = 0;
                // A CRC16 over block bytes 0..509 is stored at 510 (high) and 511 (low). This is
                // the same block layout the .tib builder gives to each file's first 512 bytes.
                Crc16Static.CalcCrc16(LocalHeaderLst, 510, 0, out CrcH, out CrcL);
                LocalHeaderLst[510] = CrcH;
                LocalHeaderLst[511] = CrcL;

                for (int n = 0; n < 32; n++)
                {
                    char[] MyChar = MyHEX_Records_Lst[n].ToCharArray();
                    for (int m = 0; m < 16; m++)
                    {
                        // Bytes are written back as lowercase two-digit hex, so 0xAB becomes "ab".
                        // The record's count, address and type characters are left untouched.
                        string Ff = LocalHeaderLst[n * 16 + m].ToString("x2");
                        char[] MyFf = Ff.ToCharArray();
                        MyChar[m * 2 + 9] = MyFf[0];
                        MyChar[m * 2 + 10] = MyFf[1];
                    }

                    // Rebuilds the output line from the patched characters at the matching
                    // position near the end of the output list.
                    MyHEX_Records_Lst_Out[MyHEX_Records_Lst_Out.Count - 33 + n] = "";
                    for (int n1 = 0; n1 < MyChar.Length; n1++)
                    {
                        MyHEX_Records_Lst_Out[MyHEX_Records_Lst_Out.Count - 33 + n] += MyChar[n1];
                    }

                    // Drops the old two-character record checksum and appends a new one, computed
                    // over the rest of the line.
                    MyHEX_Records_Lst_Out[MyHEX_Records_Lst_Out.Count - 33 + n] = MyHEX_Records_Lst_Out[MyHEX_Records_Lst_Out.Count - 33 + n].Remove(MyHEX_Records_Lst_Out[MyHEX_Records_Lst_Out.Count - 33 + n].Length - 2);
                    MyHEX_Records_Lst_Out[MyHEX_Records_Lst_Out.Count - 33 + n] += ChecksumStr(MyHEX_Records_Lst_Out[MyHEX_Records_Lst_Out.Count - 33 + n]);
                }

                // The folder dialog opens in the source file's folder. "A1.hex" with id 7 and
                // version "12345" is written as "A1_Id7_Ver12345.hex". Cancel skips only this
                // file, and WriteAllLines overwrites an existing file.
                folderHEX_BrowserDialog.SelectedPath = MyFile.DirectoryName;
                if (folderHEX_BrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    File.WriteAllLines(folderHEX_BrowserDialog.SelectedPath + "\\" + Path.GetFileNameWithoutExtension(MyFile.FullName) 
                        + "_Id" + textIdRun.Text + "_Ver" + textUpdateVersion.Text + ".hex", MyHEX_Records_Lst_Out);
                }
            }
        }

        /// <summary>
        /// Computes a record checksum. All colons are removed, the remaining text is read as
        /// two-hex-digit bytes and summed, and the result is the two's complement of the low byte.
        /// For ":0100000041" the bytes sum to 0x42, giving 0x100 - 0x42 = 0xBE, returned as "be".
        /// </summary>
        private string ChecksumStr(string HexStr)
        {
            List<byte> CheckSumData = new List<byte>();
            string HexStr_NO_SEMICOLON = HexStr.Replace(":", "");
            char[] HexStr_Char = HexStr_NO_SEMICOLON.ToCharArray();
            uint CheckSumInt = 0;
            for (int ii = 0; ii < HexStr_Char.Length; ii+=2)
            {
                string MyByte = HexStr_Char[ii] + "" + HexStr_Char[ii+1];
                CheckSumInt += Convert.ToUInt32(MyByte, 16);
            }
            // Keeps only the low byte of the sum, so 0x1F3 becomes 0xF3 and the checksum becomes
            // 0x0D.
            CheckSumInt = CheckSumInt & 0x0000FF;
            
            CheckSumInt = 0x100 - CheckSumInt;

            // When the low byte is 0, the subtraction gives 0x100, which is folded back to 0 so
            // the result is always two digits, "00".
            if (CheckSumInt >= 0x100)
            {
                CheckSumInt = 0;
            }
            return CheckSumInt.ToString("x2");
        }

        private void groupFileSelection_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rewrites the text as a canonical decimal unsigned integer, so "007" becomes "7". Empty,
        /// negative, non-numeric or too-large input throws inside Convert and becomes "0".
        /// </summary>
        private void textUInt32_Leave(object sender, EventArgs e)
        {
            TextBox MyTextBox = (TextBox)sender;
            try
            {
                uint MyInt = Convert.ToUInt32(MyTextBox.Text);
                MyTextBox.Text = MyInt.ToString();
            }
            catch
            {
                MyTextBox.Text = "0";
            }
        }

        private void textUInt32_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox MyTextBox = (TextBox)sender;
            // Applies the same normalizing only when Enter is pressed. Other keys are not
            // suppressed, so any text can be typed until Enter or Leave cleans it.
            if (e.KeyChar == (char)13)
            {
                try
                {
                    uint MyInt = Convert.ToUInt32(MyTextBox.Text);
                    MyTextBox.Text = MyInt.ToString();
                }
                catch
                {
                    MyTextBox.Text = "0";
                }
            }
        }
    }
}
