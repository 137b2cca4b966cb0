using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RenviLin.Registry;
using Xunit;

// The serial port, the plant tables and the unit list are static in the program: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuadaTo.Tests
{
    /// <summary>
    /// The program as Program.Main starts it: frmMain run on its own UI thread, pointed at the device
    /// stand-in's line (stubs/run-device.sh 2 3 4:N 5:W 6:O:PESQeF:ABH 7:C 255) through its own settings. Jobs run on that thread, as
    /// from the menus. Message boxes are closed and kept in Notices, so no test waits on one.
    /// </summary>
    public sealed class RunningProgram : IDisposable
    {
        // the program's end of the stand-in's line (stubs/run-device.sh -p PORT)
        public static readonly string Port = Environment.GetEnvironmentVariable("QUADATO_TEST_PORT") ?? "/tmp/ttyQ0";
        public const int MaxScanAddress = 7;

        public frmMain Main;
        public readonly List<string> Notices = new List<string>();
        /// <summary>Paths the next file dialogs take (one each, as if typed and confirmed); with none queued they are closed like notices.</summary>
        public readonly Queue<string> FileAnswers = new Queue<string>();
        /// <summary>Answers the next message boxes take (Yes to a question), one each; with none queued they are closed.</summary>
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        /// <summary>Jobs the next other dialogs take (fill and click them), one each, run on the open dialog; with none queued they are closed.</summary>
        public readonly Queue<Action<Form>> DialogJobs = new Queue<Action<Form>>();
        private Form Driven;
        public List<string> StartNotices;
        /// <summary>What the main window shows once loaded: plant node key and text, port status, scan status.</summary>
        public string[] Shown;
        private readonly Thread UiThread;

        public RunningProgram()
        {
            if (!Directory.Exists(Path.Combine(Application.StartupPath, "CONF_files")))
                throw new InvalidOperationException("no CONF_files beside the runner (" + Application.StartupPath + "): run the tests with the xunit.console.exe of the test output folder");
            if (!File.Exists(Port))
                throw new InvalidOperationException("no device stand-in on " + Port + ": run the tests through stubs/run-device.sh 2 3 4:N 5:W 6:O:PESQeF:ABH 7:C 255 -- ...");
            Registry.Write("Settings", "COM.PortName", Port);
            Registry.Write("Settings", "COM.BaudRate", "19200");
            Registry.Write("Settings", "RS485_SCAN.MaxAddress", MaxScanAddress.ToString());

            ManualResetEvent Started = new ManualResetEvent(false);
            Exception StartError = null;
            UiThread = new Thread(() =>
            {
                System.Windows.Forms.Timer NoticeCloser = new System.Windows.Forms.Timer();
                NoticeCloser.Interval = 100;
                // a throw inside a tick would stop Mono's timer for good: keep it as a notice
                NoticeCloser.Tick += (s, e) => { try { CloseNotices(); } catch (Exception ex) { lock (Notices) Notices.Add("closing a notice failed: " + ex.Message); } };
                NoticeCloser.Start();
                try
                {
                    Main = new frmMain();
                    Main.Shown += (s, e) =>
                    {
                        TreeView Tree = (TreeView)Main.Controls.Find("treeAuroraView", true).Single();
                        StatusStrip Bar = (StatusStrip)Main.Controls.Find("statusMainStatusBar", true).Single();
                        Shown = new[] { Tree.Nodes[0].Name, Tree.Nodes[0].Text, Main.SharedData.StatusLabel.Text, Bar.Items.Find("statusMaxScanAddr", true).Single().Text };
                        Started.Set();
                    };
                    Application.Run(Main);
                }
                catch (Exception ex)
                {
                    StartError = ex;
                    Started.Set();
                }
            });
            UiThread.SetApartmentState(ApartmentState.STA);
            UiThread.IsBackground = true;
            UiThread.Start();
            if (!Started.WaitOne(TimeSpan.FromSeconds(60))) throw new TimeoutException("frmMain was not shown within 60 s");
            if (StartError != null) throw new InvalidOperationException("the start failed", StartError);
            lock (Notices) StartNotices = new List<string>(Notices);
        }

        /// <summary>Runs a job on the program's UI thread; fails instead of hanging.</summary>
        public T Run<T>(Func<T> Job, int TimeoutSeconds = 120)
        {
            T Value = default(T);
            Exception Error = null;
            IAsyncResult Done = Main.BeginInvoke((MethodInvoker)(() =>
            {
                try { Value = Job(); }
                catch (Exception ex) { Error = ex; }
            }));
            if (!Done.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(TimeoutSeconds)))
                throw new TimeoutException("the job did not end within " + TimeoutSeconds + " s");
            if (Error != null) throw new InvalidOperationException("the job failed: " + Error.Message, Error);
            return Value;
        }

        private void CloseNotices()
        {
            foreach (Form Open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                FieldInfo Owner = Open.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                FileDialog Dialog = Owner == null ? null : Owner.GetValue(Open) as FileDialog;
                if (Dialog != null && FileAnswers.Count > 0)
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Dialog)).Text = FileAnswers.Dequeue();
                    ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Dialog)).PerformClick();
                    continue;
                }
                FieldInfo Message = Open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (Open == Driven) continue;
                if (Message == null && Dialog == null && DialogJobs.Count > 0)
                {
                    // run from the dialog's own loop, not inside this tick, so the notices it shows are closed too
                    Action<Form> Job = DialogJobs.Dequeue();
                    Driven = Open;
                    Open.BeginInvoke((MethodInvoker)(() =>
                    {
                        try { Job(Open); } finally { Driven = null; }
                        if (!Open.IsDisposed) Open.Close();
                    }));
                    continue;
                }
                lock (Notices) Notices.Add(Open.Text + ": " + (Message == null ? "" : Message.GetValue(Open)));
                if (Message != null && Answers.Count > 0) { Open.DialogResult = Answers.Dequeue(); continue; }
                Open.Close();
            }
        }

        public void Dispose()
        {
            // the main menu's Exit item ends the program
            Run(() => { ((ToolStripItem)typeof(frmMain).GetField("buttonEXIT", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Main)).PerformClick(); return 0; });
            if (!UiThread.Join(TimeSpan.FromSeconds(20))) throw new TimeoutException("the program did not end after Exit");
        }
    }

    [CollectionDefinition("Program")]
    public class ProgramCollection : ICollectionFixture<RunningProgram>
    {
    }
}
