using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using QuadaTo.Workspaces;
using RenviLin.Aurora;
using RenviLin.Registry;
using Xunit;

// The serial port, the plant tables and the unit list are static in the program: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuadaTo.Tests
{
    /// <summary>
    /// The program as Program.Main starts it: frmMain run on its own UI thread, pointed at the device
    /// stand-in's line (stubs/run-device.sh 1:N:WD: 2 3 4:N 5:W 6:O:PESQeF:ABH 7:C '8:O:*DEF:' 9:Iw:WD:ABH 11:Nw 255) through its own settings. Jobs run on that thread, as
    /// from the menus. Message boxes are closed and kept in Notices, so no test waits on one.
    /// </summary>
    public sealed class RunningProgram : IDisposable
    {
        // the program's end of the stand-in's line (stubs/run-device.sh -p PORT)
        public static readonly string Port = Environment.GetEnvironmentVariable("QUADATO_TEST_PORT") ?? "/tmp/ttyQ0";
        public const int MaxScanAddress = 11;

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
                throw new InvalidOperationException("no device stand-in on " + Port + ": run the tests through stubs/run-device.sh 1:N:WD: 2 3 4:N 5:W 6:O:PESQeF:ABH 7:C '8:O:*DEF:' 9:Iw:WD:ABH 11:Nw 255 -- ...");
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
        public T Run<T>(Func<T> Job, int TimeoutSeconds = 300)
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

        /// <summary>A field of a screen (its controls, its state), by name.</summary>
        public static object Field(object Of, string Name)
        {
            return Of.GetType().GetField(Name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).GetValue(Of);
        }

        /// <summary>A field of a screen; a control (but a tab page, which its tab control's header brings in) only as a user can see and reach it.</summary>
        public static T F<T>(object Of, string Name)
        {
            object Value = Field(Of, Name);
            if (Value is Control && !(Value is TabPage)) Reach((Control)Value, false);
            return (T)Value;
        }

        /// <summary>The control named Name anywhere within In, as a user can see and reach it (a tab page: its tab control's header brings it in).</summary>
        public static T Find<T>(Control In, string Name) where T : Control
        {
            T Found = (T)In.Controls.Find(Name, true).Single();
            if (!(Found is TabPage)) Reach(Found, false);
            return Found;
        }

        /// <summary>
        /// Fails unless a user sees C at the program's default window size (and, Usable, can work it): C and its ancestors shown
        /// (and enabled), on a shown window, and some of it within each ancestor's visible area, or brought in by its scrolling.
        /// </summary>
        public static void Reach(Control C, bool Usable)
        {
            string Why = Unreachable(C, Usable);
            if (Why != null) throw new InvalidOperationException(C.Name + " (" + C.GetType().Name + ") cannot be reached by a user: " + Why);
        }

        private static string Unreachable(Control C, bool Usable)
        {
            if (C.IsDisposed) return "disposed";
            if (!C.Visible) return "hidden (" + C.Name + Enumerable.Repeat(C, 1).Concat(Ancestors(C)).Where(a => !a.Visible).Select(a => ", by " + a.Name + " " + a.GetType().Name).Last() + ")";
            if (Usable && !C.Enabled) return "disabled";
            Rectangle Seen = new Rectangle(Point.Empty, C.Size);
            Control At = C;
            for (; At.Parent != null; At = At.Parent)
            {
                Seen.Offset(At.Location);
                // a sibling drawn over it that covers all that shows of it
                Rectangle Shown = Seen;
                Control Over = At.Parent.Controls.Cast<Control>().TakeWhile(c => c != At).FirstOrDefault(c => c.Visible && c.Bounds.Contains(Shown));
                if (Over != null) return "covered by " + Over.Name + " (" + Over.GetType().Name + ") in " + At.Parent.Name;
                ScrollableControl Scrolls = At.Parent as ScrollableControl;
                Rectangle Room = At.Parent.ClientRectangle;
                if (Scrolls != null && Scrolls.AutoScroll && Seen.Right > Scrolls.AutoScrollPosition.X && Seen.Bottom > Scrolls.AutoScrollPosition.Y)
                    Seen = new Rectangle(Room.Location, new Size(Math.Min(Seen.Width, Room.Width), Math.Min(Seen.Height, Room.Height)));
                else Seen.Intersect(Room);
                if (Seen.Width < Math.Min(C.Width, 8) || Seen.Height < Math.Min(C.Height, 8) || Seen.Width <= 0 || Seen.Height <= 0)
                    return "outside what " + At.Parent.Name + " (" + At.Parent.GetType().Name + ", " + Room.Width + "x" + Room.Height + (Scrolls == null || !Scrolls.AutoScroll ? ", no scrolling" : "") + ") shows of " + At.Name + " at " + At.Bounds;
            }
            return At is Form ? null : "on no window";
        }

        private static IEnumerable<Control> Ancestors(Control C)
        {
            for (Control Up = C.Parent; Up != null; Up = Up.Parent) yield return Up;
        }

        /// <summary>Calls a method of a screen (a handler with its own sender and event data) by name.</summary>
        public static void Call(object Screen, string Method, params object[] Arguments)
        {
            Screen.GetType().GetMethod(Method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(Screen, Arguments);
        }

        /// <summary>
        /// Runs a handler of a screen as its control's click does (no sender, empty event data unless given): fails unless a control
        /// or menu item a user can see and work at the default window size runs it (or only the screen itself or a timer does).
        /// </summary>
        public static void Click(object Screen, string Handler, EventArgs Args = null, object Sender = null)
        {
            List<object> Wired = WiredTo(Screen, Handler);
            List<string> Why = Wired.Select(w => w is Control ? Unreachable((Control)w, true) : w is ToolStripItem ? Unreachable((ToolStripItem)w) : null).ToList();
            if (Wired.Count == 0) throw new InvalidOperationException("no control or menu item of " + Screen.GetType().Name + " runs " + Handler);
            if (!Why.Contains(null))
                throw new InvalidOperationException(Handler + " cannot be run by a user: " + string.Join("; ", Wired.Select((w, i) => (w is Control ? ((Control)w).Name : ((ToolStripItem)w).Name) + " " + Why[i])));
            Call(Screen, Handler, Sender, Args ?? EventArgs.Empty);
        }

        /// <summary>The controls, menu items and other parts of Screen (and Screen itself) whose events run its method Handler.</summary>
        private static List<object> WiredTo(object Screen, string Handler)
        {
            List<object> Parts = new List<object> { Screen };
            for (Type T = Screen.GetType(); T != null && T.Assembly != typeof(Control).Assembly; T = T.BaseType)
                Parts.AddRange(T.GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Select(f => f.GetValue(Screen)).OfType<System.ComponentModel.Component>());
            if (Screen is Control) Parts.AddRange(Within((Control)Screen));
            Parts.AddRange(Parts.OfType<ToolStrip>().SelectMany(s => Items(s.Items)).Concat(Parts.OfType<ToolStripDropDownItem>().SelectMany(i => Items(i.DropDownItems))).ToList());
            return Parts.Distinct().Where(p => Delegates(p).Any(d => d.Target == Screen && d.Method.Name == Handler)).ToList();
        }

        private static IEnumerable<Control> Within(Control C)
        {
            foreach (Control Child in C.Controls)
            {
                yield return Child;
                foreach (Control Inner in Within(Child)) yield return Inner;
            }
        }

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection Of)
        {
            foreach (ToolStripItem Item in Of)
            {
                yield return Item;
                if (Item is ToolStripDropDownItem) foreach (ToolStripItem Inner in Items(((ToolStripDropDownItem)Item).DropDownItems)) yield return Inner;
            }
        }

        /// <summary>The handlers of a part's events: those kept in its event list, and its field-like events.</summary>
        private static IEnumerable<Delegate> Delegates(object Of)
        {
            IEnumerable<Delegate> Kept = Of is System.ComponentModel.Component ? Handlers(Of) : Enumerable.Empty<Delegate>();
            for (Type T = Of.GetType(); T != null; T = T.BaseType)
                Kept = Kept.Concat(T.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(f => typeof(Delegate).IsAssignableFrom(f.FieldType))
                    .Select(f => (Delegate)f.GetValue(Of)).Where(d => d != null).SelectMany(d => d.GetInvocationList()));
            return Kept;
        }

        /// <summary>Why a user could not work a menu item (null: he can): it and the items it drops from shown and enabled, on a menu he reaches.</summary>
        private static string Unreachable(ToolStripItem Item)
        {
            for (ToolStripItem At = Item; At != null; At = At.OwnerItem)
            {
                if (!At.Available || !At.Enabled) return (At.Available ? "disabled" : "hidden") + (At == Item ? "" : " (" + At.Name + ")");
                if (At.OwnerItem == null) return At.Owner == null ? "on no menu" : At.Owner is ContextMenuStrip ? null : Unreachable(At.Owner, true);
            }
            return null;
        }

        /// <summary>Lets the program's timers and the line run for a while, until Done holds.</summary>
        public static bool Until(Func<bool> Done, double Seconds)
        {
            DateTime End = DateTime.Now.AddSeconds(Seconds);
            while (!Done() && DateTime.Now < End) { Application.DoEvents(); Thread.Sleep(20); }
            return Done();
        }

        /// <summary>Lets the program's timers and the line run for Seconds (a screen's Load, the first ticks of its timers).</summary>
        public static void Pump(double Seconds)
        {
            Until(() => false, Seconds);
        }

        /// <summary>Whether the unit a screen works on is in service mode: the stand-in's command 84 switches it and answers the new state, so it is sent back once more when it switched in.</summary>
        public static bool InServiceMode(object Screen)
        {
            System.Data.DataRow Unit = ((AuroraData.UnitSelection)Field(Screen, "UnitSelection")).UnitRow;
            AuroraUtility.CalculateServiceModePassword((string)Unit["SN"]).CopyTo(AuroraComm.TX_DataBuffer, 0);
            AuroraComm.TXRX.SendAuroraMessage((byte)Unit["Address"], 84, AuroraComm.TX_DataBuffer, true, 1);
            if (AuroraComm.RX_Buffer[2] == 0) return true;
            AuroraComm.TXRX.SendAuroraMessage((byte)Unit["Address"], 84, AuroraComm.TX_DataBuffer, true, 1);
            return false;
        }

        /// <summary>Opens a page of the grid-tied workspace's Debug tab (away and back if it is shown, so the page is read anew).</summary>
        public static void ShowDebugPage(Workspace_GridTied G, string Page)
        {
            F<TabControl>(G, "tabMain").SelectedTab = F<TabPage>(G, "tabDebug");
            TabControl Debug = F<TabControl>(G, "tabDebug_Main");
            if (Debug.SelectedTab == F<TabPage>(G, Page)) Debug.SelectedIndex = Debug.SelectedIndex == 0 ? 1 : 0;
            Debug.SelectedTab = F<TabPage>(G, Page);
        }

        public TreeView Tree()
        {
            return (TreeView)Field(Main, "treeAuroraView");
        }

        public Panel WorkspacePanel()
        {
            return (Panel)Field(Main, "panelWorkspace");
        }

        /// <summary>The workspace frmMain shows (none: null).</summary>
        public Control Workspace()
        {
            Panel W = WorkspacePanel();
            return W.Controls.Count == 0 ? null : W.Controls[0];
        }

        /// <summary>
        /// Selects the unit Node (inverter 2 unless told) in the unit tree, as a user does; returns the workspace frmMain opened.
        /// A fresh pick, whatever an earlier test left selected; ThroughPlant: the plant node first (frmMain disposes what was shown).
        /// </summary>
        public Workspace_GridTied OpenUnit(string Node = "INVERTER100002", bool ThroughPlant = false)
        {
            TreeView Tree = this.Tree();
            if (Tree.Nodes[0].Nodes.Find(Node, true).Length == 0) Main.cmdRefreshPlant_Click(null, EventArgs.Empty);
            if (ThroughPlant) Tree.SelectedNode = Tree.Nodes[0];
            else
            {
                Tree.SelectedNode = null;
                AuroraData.PrvNode = null;
            }
            Tree.SelectedNode = Tree.Nodes[0].Nodes.Find(Node, true).Single();
            LetGoOfDisposed();
            return (Workspace_GridTied)Workspace();
        }

        /// <summary>Back to the plant node (with BackToFirstTab, the unit's first tab before: its screen stops polling); frmMain disposes the workspace.</summary>
        public void CloseUnit(bool BackToFirstTab = false)
        {
            if (BackToFirstTab) Find<TabControl>(Workspace(), "tabMain").SelectedIndex = 0;
            Tree().SelectedNode = Tree().Nodes[0];
            LetGoOfDisposed();
        }

        /// <summary>As frmMain does when another unit is picked: the workspace shown (the one given, or what a plant refresh left) goes;
        /// the tree then holds no selection, so the next pick opens it again.</summary>
        public void DisposeWorkspace(Control Screen = null)
        {
            Panel W = WorkspacePanel();
            Screen = Screen ?? W.Controls.Cast<Control>().FirstOrDefault();
            W.Controls.Clear();
            if (Screen != null) Screen.Dispose();
            Tree().SelectedNode = null;
            AuroraData.PrvNode = null;
            LetGoOfDisposed();
        }

        /// <summary>
        /// Under Mono a workspace frmMain has disposed stays in memory (some 40 MB each, and the whole run slows with the heap):
        /// Mono keeps the message queue of every thread that showed a form (with the thread and its start delegate), and the
        /// window of a control whose handle outlives the dispose (a date picker's calendar, a menu, a panel the workspace held
        /// aside). Lets go of those, as Mono would: the queues of ended threads, and the windows of disposed controls or of
        /// unparented ones that belong to a disposed control.
        /// </summary>
        private static void LetGoOfDisposed()
        {
            System.Collections.Hashtable Queues = (System.Collections.Hashtable)typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("MessageQueues", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            List<Thread> Ended;
            lock (Queues.SyncRoot) Ended = Queues.Keys.Cast<Thread>().Where(t => !t.IsAlive).ToList();
            foreach (Thread Gone in Ended)
            {
                object Queue = Queues[Gone];
                if (((System.Collections.ArrayList)Queue.GetType().GetField("timer_list", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Queue)).Count == 0) Queues.Remove(Gone);
            }
            Type HwndType = typeof(Form).Assembly.GetType("System.Windows.Forms.Hwnd");
            System.Collections.Hashtable Hwnds = (System.Collections.Hashtable)HwndType.GetField("windows", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            List<System.Collections.DictionaryEntry> Left;
            lock (Hwnds) Left = Hwnds.Cast<System.Collections.DictionaryEntry>().ToList();
            foreach (System.Collections.DictionaryEntry Entry in Left)
            {
                object Queue = HwndType.GetField("queue", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Entry.Value);
                Thread Of = Queue == null ? null : (Thread)Queue.GetType().GetField("thread", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Queue);
                Control Shown = Control.FromHandle((IntPtr)HwndType.GetProperty("Handle").GetValue(Entry.Value));
                if (Of != null && !Of.IsAlive && (Shown == null || Shown.IsDisposed)) lock (Hwnds) if (Hwnds[Entry.Key] == Entry.Value) Hwnds.Remove(Entry.Key);
            }
            System.Collections.Hashtable Windows = (System.Collections.Hashtable)typeof(NativeWindow).GetField("window_collection", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            List<System.Collections.DictionaryEntry> Entries;
            lock (Windows) Entries = Windows.Cast<System.Collections.DictionaryEntry>().ToList();
            foreach (System.Collections.DictionaryEntry Entry in Entries)
            {
                FieldInfo OwnerField = Entry.Value.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                Control Owner = OwnerField == null ? null : OwnerField.GetValue(Entry.Value) as Control;
                if (Owner == null || Owner is Form) continue;
                if (!Owner.IsDisposed && Owner.Parent == null && OwnedByDisposed(Owner)) Owner.Dispose();
                if (Owner.IsDisposed) lock (Windows) if (Windows[Entry.Key] == Entry.Value) Windows.Remove(Entry.Key);
            }
        }

        /// <summary>Whether a control (or the component whose handlers it calls, as a tooltip's window) points at disposed controls only.</summary>
        private static bool OwnedByDisposed(object Owner, bool AndHandlers = true)
        {
            bool Any = false, Live = false;
            for (Type T = Owner.GetType(); T != null; T = T.BaseType)
                foreach (FieldInfo Link in T.GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    object To = Link.GetValue(Owner);
                    IEnumerable<Control> Tos = To is Control ? new[] { (Control)To } : To is System.Collections.ArrayList ? ((System.Collections.ArrayList)To).OfType<Control>() : Enumerable.Empty<Control>();
                    foreach (Control C in Tos.Where(c => c != Owner && !(c is Form)))
                        if (C.IsDisposed) Any = true; else if (!(Owner is Control) && C.Parent != null) Live = true;
                }
            if (Any && !Live) return true;
            if (!AndHandlers || !(Owner is System.ComponentModel.Component)) return false;
            // the components its handlers serve (a tooltip), and the controls its menu items call
            if (Handlers(Owner).Any(d => d.Target is System.ComponentModel.Component && d.Target != Owner && !(d.Target is Form) && OwnedByDisposed(d.Target, false))) return true;
            return Owner is ToolStrip && ((ToolStrip)Owner).Items.Cast<ToolStripItem>().SelectMany(Handlers).Any(d => d.Target is Control && ((Control)d.Target).IsDisposed);
        }

        private static IEnumerable<Delegate> Handlers(object Of)
        {
            object List = typeof(System.ComponentModel.Component).GetField("events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Of);
            object Entry = List == null ? null : typeof(System.ComponentModel.EventHandlerList).GetField("_head", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(List);
            for (; Entry != null; Entry = Entry.GetType().GetField("_next", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Entry))
            {
                Delegate Handler = (Delegate)Entry.GetType().GetField("_handler", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Entry);
                if (Handler != null) foreach (Delegate One in Handler.GetInvocationList()) yield return One;
            }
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
