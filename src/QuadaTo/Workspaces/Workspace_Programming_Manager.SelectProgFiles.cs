/*
 * Lets the user pick update files and turns them into the list of files to program, stored in
 * ProgFile_List. A .tib selection is expanded into temporary files, and a .zip selection is
 * extracted into a hidden TEMP\temp folder under the application folder. Other files are used as
 * they are, but only at FACTORY access. For the .zip and direct cases, the first five characters
 * of an UPDATE_VERSION.ini file become the version shown. The button, image and labels then
 * reflect whether any files are loaded, and starting is enabled only when both files and units are
 * present. When the control's parent changes, the folders left under TEMP are deleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.IO;

using ICSharpCode.SharpZipLib.Zip;

using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraBoot;


namespace QuadaTo.Workspaces
{
    public partial class Workspace_Programming_Manager : UserControl
    {
        private void butSelectProgFiles_Click(object sender, EventArgs e)
        {
            // Programming stays disabled while a selection is in progress; it is re-enabled only
            // by the check at the end of this handler. In ping-pong test mode the test button is
            // left as it is.
            butStartProg.Enabled = false;

            if (!checkTEST_PingPongMode.Checked)
            {
                butTEST.Enabled = false;
            }


            openFileDialog.InitialDirectory = ProgFolderPath;

            // INSTALLER and LITE users only see .tib files in the dialog. Other levels keep
            // whatever filter the dialog already has.
            switch (AccessLevel.UnitWorkspace_AccessLevel)
            {
                case AccessLevel.AccessLevel_Type.INSTALLER:
                case AccessLevel.AccessLevel_Type.LITE:
                    openFileDialog.Filter = "TIB files (*.tib)|*.tib";
                    break;
            }

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                FileInfo Selected_File = new FileInfo(openFileDialog.FileName);
                DirectoryInfo Selected_Directory = Selected_File.Directory;

                SaveWorkspaceSettings();



                // Built from every selected name before the type checks, so it is replaced even if
                // the selection is rejected below.
                TEST_FW = new TEST_PingPong_FW(openFileDialog.FileNames);


                bool flag_tib = false;
                bool flag_zip = false;

                // The extension test is case-sensitive on "zip" or "ZIP" as a substring, so ".zip"
                // and ".ZIP" match but ".Zip" does not and falls to the direct branch.
                for (int i = 0; i < openFileDialog.FileNames.Length; i++)
                {
                    FileInfo F = new FileInfo(openFileDialog.FileNames[i]);
                    if (F.Extension.Contains("zip") || F.Extension.Contains("ZIP"))
                    {
                        flag_zip = true;
                        break;
                    }
                }
                // A .tib anywhere in the selection takes priority: clearing flag_zip means a mixed
                // .zip and .tib selection goes down the .tib branch.
                for (int i = 0; i < openFileDialog.FileNames.Length; i++)
                {
                    FileInfo F = new FileInfo(openFileDialog.FileNames[i]);
                    if (F.Extension.Contains("tib") || F.Extension.Contains("TIB"))
                    {
                        flag_zip = false;
                        flag_tib = true;
                        break;
                    }
                }

                if (flag_tib)
                {
                    #region Unzipping of .tib update files
                    // Only the dialog's FileName is expanded, so with several files selected, just
                    // that one archive is used.
                    string[] Tmp_TIB_Array = GetTempFilePathsFromTibArchive(openFileDialog.FileName);

                    ProgFile_List = new List<FileInfo>();

                    for (int i = 0; i < Tmp_TIB_Array.Length; i++)
                    {
                        FileInfo a = new FileInfo(Tmp_TIB_Array[i]);
                        ProgFile_List.Add(a);
                    }
                    #endregion
                }
                else if (flag_zip)
                {
                    #region Unzipping of .aur update files
                    frmPassword AurPaswForm = new frmPassword();
                    string PSW = "";

                    // FACTORY users type the archive password, and Cancel leaves the whole handler
                    // with ProgFile_List unchanged and programming still disabled. INSTALLER and
                    // LITE use a fixed password. Any other level passes an empty password.
                    switch (AccessLevel.UnitWorkspace_AccessLevel)
                    {
                        case AccessLevel.AccessLevel_Type.FACTORY:
                            if (AurPaswForm.ShowDialog() == DialogResult.Cancel)
                            {
                                return;
                            }
                            PSW = AurPaswForm.PASSWORD;
                            AurPaswForm.Dispose();
                            break;

                        case AccessLevel.AccessLevel_Type.INSTALLER:
                        case AccessLevel.AccessLevel_Type.LITE:
                            PSW = "<UPDATE_ARCHIVE_PASSWORD>";
                            break;
                    }


                    // On success ZipTempDirectory points at the freshly emptied extraction folder,
                    // so its files are exactly this archive's contents.
                    if (LoadFromZip(openFileDialog.FileName, PSW))
                    {
                        FileInfo[] Tmp_ins_Array = ZipTempDirectory.GetFiles();

                        ProgFile_List = new List<FileInfo>();

                        for (int i = 0; i < Tmp_ins_Array.Length; i++)
                        {
                            ProgFile_List.Add(Tmp_ins_Array[i]);
                        }


                        // Stays " NONE" unless an UPDATE_VERSION.ini with at least five characters
                        // is found. For content "1.2.3\r\n", the version becomes "1.2.3".
                        UpdateVersion = " NONE";
                        foreach (FileInfo F in Tmp_ins_Array)
                        {
                            if (F.Name == "UPDATE_VERSION.ini")
                            {
                                System.IO.StreamReader sr = new System.IO.StreamReader(F.FullName);
                                string str = sr.ReadToEnd();
                                sr.Close();

                                // Shorter content is ignored rather than indexed, which would
                                // throw on a[i].
                                if (str.Length >= 5)
                                {
                                    char[] a = str.ToCharArray();

                                    UpdateVersion = "";
                                    for (int i = 0; i < 5; i++)
                                    {
                                        UpdateVersion += a[i];
                                    }
                                }
                            }
                        }
                        labelUpdateVersion.Text = UpdateVersion;
                    }
                    else
                    {
                        // The list is cleared so the code below shows the "no files" state. When
                        // UnZip itself failed, the user also saw its own error box first.
                        ProgFile_List = new List<FileInfo>();
                        System.Windows.Forms.MessageBox.Show("Cannot load update from .zip archive.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0x40000);
                    }
                    #endregion
                }
                else
                {
                    // Loose files are refused for INSTALLER and LITE, and the handler returns
                    // before touching the list or the UI.
                    switch (AccessLevel.UnitWorkspace_AccessLevel)
                    {
                        case AccessLevel.AccessLevel_Type.INSTALLER:
                        case AccessLevel.AccessLevel_Type.LITE:
                            System.Windows.Forms.MessageBox.Show("This access level allows device update only by using .ZIP archive.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0x40000);
                            return;
                    }

                    #region Direct usage of update files
                    ProgFile_List = new List<FileInfo>();

                    for (int i = 0; i < openFileDialog.FileNames.Length; i++)
                    {
                        FileInfo a = new FileInfo(openFileDialog.FileNames[i]);
                        ProgFile_List.Add(a);
                    }


                    // Same version extraction as the .zip branch, but over the files the user
                    // picked directly.
                    UpdateVersion = " NONE";
                    foreach (FileInfo F in ProgFile_List)
                    {
                        if (F.Name == "UPDATE_VERSION.ini")
                        {
                            System.IO.StreamReader sr = new System.IO.StreamReader(F.FullName);
                            string str = sr.ReadToEnd();
                            sr.Close();

                            if (str.Length >= 5)
                            {
                                char[] a = str.ToCharArray();

                                UpdateVersion = "";
                                for (int i = 0; i < 5; i++)
                                {
                                    UpdateVersion += a[i];
                                }
                            }
                        }
                    }
                    labelUpdateVersion.Text = UpdateVersion;

                    #endregion
                }
            }


            // Runs whether or not the dialog was confirmed, with null sender and arguments.
            gridAuroraProgrammableUnits_SelectionChanged(null, null);


            // After a cancelled dialog, ProgFile_List still holds the previous selection, so the
            // UI is rebuilt from that.
            if (ProgFile_List.Count > 0)
            {
                switch (AccessLevel.UnitWorkspace_AccessLevel)
                {
                    case AccessLevel.AccessLevel_Type.FACTORY:
                    case AccessLevel.AccessLevel_Type.INSTALLER:
                    case AccessLevel.AccessLevel_Type.LITE:
                        butSelectProgFiles.Text = "Change Update Files";
                        break;

                }

                picProgFilesAbsent.Visible = false;

                labelUpdateVersion.Visible = true;
                labelUpdateVersion_Label.Visible = true;
            }
            else
            {
                switch (AccessLevel.UnitWorkspace_AccessLevel)
                {
                    case AccessLevel.AccessLevel_Type.FACTORY:
                    case AccessLevel.AccessLevel_Type.INSTALLER:
                    case AccessLevel.AccessLevel_Type.LITE:
                        butSelectProgFiles.Text = "Select Update Files";
                        break;
                }

                picProgFilesAbsent.Visible = true;

                labelUpdateVersion.Visible = false;
                labelUpdateVersion_Label.Visible = false;
            }


            // Both a file list and at least one unit are needed before programming or testing can
            // start.
            if (ProgFile_List.Count > 0 && APU_Unit_List.Count > 0)
            {
                butStartProg.Enabled = true;

                if (!checkTEST_PingPongMode.Checked)
                {
                    butTEST.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Returns false if the archive is missing, if extraction reports failure, or if anything
        /// throws. Only on success does ZipTempDirectory change.
        /// </summary>
        private bool LoadFromZip(string Path, string ZipPsw)
        {
            ProgConf_File = new FileInfo(Path);
            if (ProgConf_File.Exists)
            {
                // The folder is deleted and recreated when it exists, so files from an earlier
                // extraction can never be listed with the new ones.
                TempDir = new DirectoryInfo(Application.StartupPath + "\\TEMP\\temp");
                if (TempDir.Exists == false)
                {
                    TempDir.Create();
                }
                else
                {
                    TempDir.Delete(true);
                    TempDir.Create();
                }

                TempDir.Attributes = FileAttributes.Hidden;


                try
                {
                    // The buffer size is 2048 * 5 = 10240 bytes per read.
                    if (UnZip(ProgConf_File.FullName, TempDir.FullName, 2048 * 5, ZipPsw) == false)
                    {
                        return false;
                    }

                    ZipTempDirectory = TempDir;
                }
                catch
                {
                    return false;
                }

            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Streams each archive entry into DstDirectory and returns false after showing the error
        /// text when any entry fails. Entries extracted before the failure stay on disk.
        /// </summary>
        public bool UnZip(string SrcZipFile, string DstDirectory, int BufferSize, string ZipPsw)
        {
            FileStream Out = null;
            // The trailing separator makes the prefix check exact: without it, a path under a
            // sibling folder such as "temp2" would pass a check against "temp".
            string _DstRoot = System.IO.Path.GetFullPath(DstDirectory);
            if (!_DstRoot.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                _DstRoot += System.IO.Path.DirectorySeparatorChar;
            FileStream _FileStream = new FileStream(SrcZipFile, FileMode.Open, FileAccess.Read);
            ZipInputStream _Stream = new ZipInputStream(_FileStream);
            ZipEntry _Entry;
            do
            {
                _Entry = _Stream.GetNextEntry();
                if (_Entry != null)
                {
                    try
                    {
                        // An entry name such as "..\x" resolves outside the root, so the check
                        // below throws and the archive is rejected.
                        string _OutPath = System.IO.Path.GetFullPath(DstDirectory + "\\" + _Entry.Name);
                        if (!_OutPath.StartsWith(_DstRoot, StringComparison.OrdinalIgnoreCase))
                            throw new IOException("Archive entry \"" + _Entry.Name + "\" lies outside the destination folder.");

                        if (_Entry.IsDirectory)
                        {
                            Directory.CreateDirectory(_OutPath);
                            // Inside a do-while, continue jumps to the loop condition; _Entry is
                            // non-null there, so the next entry is read.
                            continue;
                        }

                        FileInfo _F = new FileInfo(_OutPath);
                        DirectoryInfo _DirInfo = _F.Directory;
                        if (_DirInfo.Exists == false)
                            _DirInfo.Create();

                        Out = new FileStream(_OutPath, FileMode.Create, FileAccess.Write);
                        int Length;
                        byte[] Buffer = new byte[BufferSize];
                        // Reads until the stream returns 0 for this entry. The final Write with
                        // length 0 writes nothing.
                        do
                        {
                            // The password is set on the stream before every read, so the password
                            // is in place when an encrypted entry's data is decrypted.
                            _Stream.Password = ZipPsw;
                            Length = _Stream.Read(Buffer, 0, Buffer.Length);
                            Out.Write(Buffer, 0, Length);
                        } while (Length > 0);
                        Out.Close();
                    }
                    catch (Exception ex)
                    {
                        // All streams are closed here because the method returns without reaching
                        // the closing code below.
                        _Stream.Close();
                        _FileStream.Close();
                        if (Out != null)
                            Out.Close();

                        System.Windows.Forms.MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0x40000);
                        return false;
                    }
                }
            } while (_Entry != null);

            _Stream.Close();
            _FileStream.Close();
            if (Out != null)
                Out.Close();
            return true;
        }

        /// <summary>
        /// Deletes every subfolder of TEMP, including the .zip extraction folder. Any error, such
        /// as TEMP not existing or a file still in use, is ignored, and deletion stops at the
        /// failing folder.
        /// </summary>
        private void Workspace_Programming_Manager_ParentChanged(object sender, EventArgs e)
        {
            try
            {
                DirectoryInfo Tmp_Dir1 = new DirectoryInfo(Application.StartupPath + "\\TEMP");
                DirectoryInfo[] TmpDirList = Tmp_Dir1.GetDirectories();

                foreach (DirectoryInfo D in TmpDirList)
                {
                    D.Delete(true);
                }
            }
            catch
            { }
        }
    }
}
