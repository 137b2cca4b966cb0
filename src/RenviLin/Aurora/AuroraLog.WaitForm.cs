using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenviLin.Aurora
{
    public partial class AuroraLog
    {
        /// <summary>
        /// The wait panel shown during long unit operations: a progress bar and a list of advice lines.
        /// One panel for the whole program; it may be driven from worker threads.
        /// </summary>
        public static class WaitForm
        {
            private static Form Panel;
            private static ProgressBar Bar;
            private static TextBox Advice;

            /// <summary>Set when the user closes the panel (possible only while ControlBox is true).</summary>
            public static bool IsAborted = false;

            public static bool ControlBox
            {
                get { return Panel != null && Panel.ControlBox; }
                set { Run(() => { Create(); Panel.ControlBox = value; }); }
            }

            private static void Create()
            {
                if (Panel != null && !Panel.IsDisposed) return;
                Panel = new Form();
                Panel.Text = "Please wait...";
                Panel.FormBorderStyle = FormBorderStyle.FixedDialog;
                Panel.ControlBox = false;
                Panel.StartPosition = FormStartPosition.CenterScreen;
                Panel.ShowInTaskbar = false;
                Panel.TopMost = true;
                Panel.ClientSize = new Size(420, 190);
                Advice = new TextBox();
                Advice.Multiline = true;
                Advice.ReadOnly = true;
                Advice.ScrollBars = ScrollBars.Vertical;
                Advice.SetBounds(10, 10, 400, 135);
                Bar = new ProgressBar();
                Bar.SetBounds(10, 155, 400, 25);
                Panel.Controls.Add(Advice);
                Panel.Controls.Add(Bar);
                Panel.FormClosing += (s, e) =>
                {
                    if (e.CloseReason != CloseReason.UserClosing) return;
                    IsAborted = true;
                    e.Cancel = true;
                    Panel.Hide();
                };
            }

            private static void Run(Action Job)
            {
                if (Panel != null && !Panel.IsDisposed && Panel.InvokeRequired) Panel.Invoke(Job);
                else Job();
            }

            public static void DisplayWaitPanel(int Minimum, int Maximum, int Value, string Text)
            {
                Run(() =>
                {
                    Create();
                    Bar.Minimum = Minimum;
                    Bar.Maximum = Math.Max(Minimum, Maximum);
                    Bar.Value = Math.Min(Math.Max(Value, Bar.Minimum), Bar.Maximum);
                    Advice.Text = Text;
                    Panel.Show();
                    Panel.Refresh();
                });
            }

            public static void SetProgressBar(int Value)
            {
                Run(() =>
                {
                    Create();
                    Bar.Value = Math.Min(Math.Max(Value, Bar.Minimum), Bar.Maximum);
                    Panel.Refresh();
                });
            }

            public static int GetProgressBarValue()
            {
                return Bar == null ? 0 : Bar.Value;
            }

            public static void InsertAdviceTextLine(string Line)
            {
                Run(() =>
                {
                    Create();
                    Advice.AppendText(Line + "\r\n");
                    Panel.Refresh();
                });
            }

            public static void Show()
            {
                Run(() => { Create(); Panel.Show(); Panel.Refresh(); });
            }

            public static void Hide()
            {
                Run(() => { if (Panel != null && !Panel.IsDisposed) Panel.Hide(); });
            }
        }
    }
}
