/*
 * Fetches a list of web applications from a configurable server, downloads a chosen file from it
 * and, for ZIP archives, extracts it into a temporary firmware folder beside the executable.
 * GetWA_ListFromPN parses the server's XML reply into WebApplication records held in the shared
 * MyWA_List. DonwloadWA_FileInTempDir records the device and application in static fields, picks a
 * free TEMP_n name, downloads through a modal download window and unzips the result. UnZip writes
 * only entries that resolve inside the destination folder.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using QuadaTo;
using System.Xml;
using static QuadaTo.Workspaces.Workspace_Programming_Interface;
using System.Data.OleDb;

namespace RenviLin.Aurora
{
    static class AuroraWebApp
    {

        /// <summary>
        /// Base address read from the registry under Settings, falling back to the given default;
        /// every URL in this class is built by appending a relative path to it.
        /// </summary>
        public static readonly string WA_ServerStr = RenviLin.Registry.Registry.Read("Settings", "WEBAPP.Server", "http://services.example/");

        #region WebApp Download
        /// <summary>
        /// Shared and reused: each GetWA_ListFromPN call clears and refills this same instance and
        /// returns it, so earlier callers see the new contents.
        /// </summary>
        public static List<WebApplication> MyWA_List = new List<WebApplication>();


            public static List<WebApplication> GetWA_ListFromPN(string PN, string AuthKey)
            {

                string HTTPAddress = WA_ServerStr;
                // PN and AuthKey are appended as query values without encoding.
                string URL = HTTPAddress + "update.php?key=" + PN + "&authkey=" + AuthKey;
                MyWA_List.Clear();
                WebApplication WA = null;
                try
                {
                    XmlTextReader r = new XmlTextReader(URL);
                    // With no resolver, the reader does not fetch external resources such as a DTD
                    // referenced by the reply.
                    r.XmlResolver = null;
                    // Holds the most recent element name; the next text node is assigned to the
                    // matching field of the current record.
                    string nomeTag = "";
                    try
                    {
                        while (r.Read())
                        {
                            switch (r.NodeType)
                            {
                                case XmlNodeType.Element:
                                    nomeTag = r.Name;
                                    // Each application element starts a new record, and later text
                                    // nodes fill that record until the next application element
                                    // appears.
                                    if (nomeTag == "application")
                                    {
                                        WA = new WebApplication();
                                        MyWA_List.Add(WA);
                                    }
                                    // Attributes are stepped over and ignored; only element text
                                    // is read.
                                    while (r.MoveToNextAttribute()) // Read attributes.
                                    {
                                    }
                                    break;
                                case XmlNodeType.Text:
                                    switch (nomeTag)
                                    {
                                        case "name":
                                            WA.name = r.Value.ToString();
                                            break;

                                        case "filename":
                                            WA.filename = r.Value.ToString();
                                            break;

                                        case "version":
                                            WA.version = r.Value.ToString();
                                            break;

                                        case "date":
                                            WA.date = r.Value.ToString();
                                            break;

                                        case "time":
                                            WA.time = r.Value.ToString();
                                            break;

                                        case "authkey":
                                            WA.authkey = r.Value.ToString();
                                            break;

                                        case "boot":
                                            WA.boot = r.Value.ToString();
                                            break;
                                        case "micro_type":
                                            WA.micro_type = r.Value.ToString();
                                            break;
                                    }
                                    break;
                            }
                        }
                    }
                    catch
                    {
                        // On any read or parse failure the partial list is emptied before
                        // rethrowing, so the caller gets an empty list after the warning below.
                        MyWA_List.Clear();
                        throw;
                    }
                    finally
                    {
                        r.Close();
                    }
                }
                catch (Exception ex)
                {
                    // Errors are shown to the user, not thrown; the method then returns MyWA_List,
                    // empty after a failure.
                    System.Windows.Forms.MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return MyWA_List;
            }

        public class WebApplication
        {
            public string name = "";
            public string filename = "";
            public string version = "";
            public string date = "";
            public string time = "";
            public string authkey = "";
            public string boot = "";
            public string micro_type = "";
        }


        public static void DonwloadWA_File(string PN, WebApplication WA, string FileName)
        {
            string HTTPAddress = WA_ServerStr;
            // The server folder here is the PN argument, whereas DonwloadWA_FileInTempDir takes it
            // from the device's AuthKey.
            string URL = HTTPAddress + "ben/" + PN + "/" + WA.filename;

            DownloadFile(URL, FileName);
        }

        /// <summary>
        /// Folder under the application's startup path; its last segment matches
        /// TEMP_FW_DirectoryName.
        /// </summary>
        public static DirectoryInfo TempFwDir = new DirectoryInfo(Application.StartupPath + "\\TEMP_FW_files");
        public const string TEMP_FW_DirectoryName = "TEMP_FW_files";


        /// <summary>
        /// Set when a download into the temporary folder starts; reset to null if that download is
        /// cancelled or fails, while DeviceOnUpdateFolder keeps its value.
        /// </summary>
        public static WebApplication UpdateFolderWA = null;
        public static TreeDevice DeviceOnUpdateFolder = null;

        public static void DonwloadWA_FileInTempDir(TreeDevice Device, WebApplication WA, bool ClearBeforeSave)
        {
            string FileName;
            int FileNumber = 0;
            // Snapshot of the folder taken before any clearing; the free-name search compares
            // against this list.
            FileInfo[] MyFileInfo = TempFwDir.GetFiles();
            bool FileExists;
            string FileExtension="";

            // Il parametro device serve per ritornare gli aggiornamenti in caso il device sia presente
            DeviceOnUpdateFolder = Device;
            UpdateFolderWA = WA;

            // Reads four bytes starting at offset 4 of the device AuthKey as ASCII and uses them
            // as the server folder name; AuthKey must hold at least eight bytes.
            string AW_Type = System.Text.Encoding.ASCII.GetString(DeviceOnUpdateFolder.AuthKey, 4, 4);

            // Splits at the first dot only, so for "fw.bin" the extension becomes "bin"; a name
            // without a dot returns without downloading.
            string[] Aux = WA.filename.Split(new Char[] { '.' }, 2);  // Dividiamo il nome del filename in modo da ricavarne l'estensione e il nome
            if (Aux.Length < 2)
                return;
            FileExtension = Aux[1];
            if (FileExtension.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                return;


            if(ClearBeforeSave)
                ClearTempFwDirectory();

            // Controlliamo che il nome TEMP_x non esista gia!!
            do
            {
                FileExists = false;
                // Counts up from 0 until the name is unused: with TEMP_0.bin and TEMP_1.bin
                // present, the loop stops at TEMP_2.bin. The match is an exact, case-sensitive
                // comparison of full paths.
                FileName = TempFwDir.FullName + "\\TEMP_" + FileNumber.ToString() + "." + FileExtension;

                foreach (FileInfo f in MyFileInfo)
                {
                    if (FileName == f.FullName)
                    {
                        FileExists = true;
                        break;
                    }
                }
                FileNumber++;
            }
            while (FileExists == true);


            string URL = WA_ServerStr + "ben/" + AW_Type + "/" + WA.filename;
            // An empty result means the download window was not closed with OK.
            if (DownloadFile(URL, FileName) == "")
            {
                UpdateFolderWA = null;
                return;
            }

            // Only an extension of exactly "zip" or "ZIP" is treated as an archive; it is
            // extracted into the same folder and the archive is then deleted.
            if (FileExtension == "zip" || FileExtension == "ZIP")
            {
                UnZip(FileName, TempFwDir.FullName, 4096);
                FileInfo fileInfo = new FileInfo(FileName);
                fileInfo.Delete();
            }
        }

        /// <summary>
        /// Shows the download window modally and returns the path it reports on OK, otherwise an
        /// empty string.
        /// </summary>
        private static string DownloadFile(string url, string filename)
        {
            frmAuroraWebDownload DownloadWindow = new frmAuroraWebDownload(url, filename);
            if (DialogResult.OK == DownloadWindow.ShowDialog())
            {
                return DownloadWindow.DownloadedFile;
            }
            return "";
        }

        /// <summary>
        /// Empties the folder but keeps it; subfolders are deleted recursively.
        /// </summary>
        public static void ClearTempFwDirectory()
        {
            DirectoryInfo di = new DirectoryInfo(TempFwDir.FullName);
            FileInfo[] MyFileInfos = di.GetFiles();
            foreach (FileInfo f in MyFileInfos)
                f.Delete();

            DirectoryInfo[] MyDirInfos = di.GetDirectories();
            foreach (DirectoryInfo f in MyDirInfos)
                f.Delete(true);
        }
        public static void UnZip(string SrcZipFile, string DstDirectory, int BufferSize)
        {
            FileStream fs = new FileStream(SrcZipFile, FileMode.Open, FileAccess.Read);
            ZipInputStream zip = new ZipInputStream(fs);
            ZipEntry ze;
            // The trailing separator stops a sibling folder with a longer name, such as
            // TEMP_FW_files2, from passing the prefix test.
            string DstRoot = Path.GetFullPath(DstDirectory);
            if (!DstRoot.EndsWith(Path.DirectorySeparatorChar.ToString()))
                DstRoot += Path.DirectorySeparatorChar;

            while ((ze = zip.GetNextEntry()) != null)
            {
                try
                {
                    string DstFile = Path.GetFullPath(DstDirectory + "\\" + ze.Name);
                    // Entries whose full path resolves outside the root are skipped: with root
                    // C:\app\TEMP_FW_files\, the entry "..\x.bin" resolves to C:\app\x.bin and is
                    // not written.
                    if (!DstFile.StartsWith(DstRoot, StringComparison.OrdinalIgnoreCase))
                        continue;
                    if (ze.IsDirectory)
                    {
                        Directory.CreateDirectory(DstFile);
                        continue;
                    }
                    // Creates parent folders for entries whose directory entries are absent from
                    // the archive.
                    Directory.CreateDirectory(Path.GetDirectoryName(DstFile));
                    FileStream os = new FileStream(DstFile, FileMode.Create, FileAccess.Write);
                    int r;
                    byte[] buffer = new byte[BufferSize];
                    do
                    {
                        // Copies until Read returns 0; that last pass writes zero bytes.
                        r = zip.Read(buffer, 0, buffer.Length);
                        os.Write(buffer, 0, r);
                    }
                    while (r > 0);
                    os.Close();
                }
                catch (Exception ex)
                {
                    // A failure on one entry is reported and extraction moves on to the next
                    // entry.
                    System.Windows.Forms.MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            zip.Close();
            fs.Close();
        }


        #endregion
    }
}
