using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RenviLin
{
    /// <summary>
    /// A row of blue LEDs. While a continuous sequence runs, the lit LED moves one place every
    /// StepMilliseconds in the chosen direction, followed by two dimmer ones (75% and 50%); stopped, all
    /// LEDs are off.
    /// </summary>
    public class HorizontalBlueLedStrip : UserControl
    {
        public enum LedDirection
        {
            LEFT_to_RIGHT,
            RIGHT_to_LEFT
        }

        private const int LedCount = 8;

        private Timer timerSequence = new Timer();
        private LedDirection direction = LedDirection.LEFT_to_RIGHT;
        private int stepMilliseconds = 125;
        // Index of the fully lit LED; -1 when the sequence is stopped
        private int litLed = -1;

        public HorizontalBlueLedStrip()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw, true);
            timerSequence.Interval = stepMilliseconds;
            timerSequence.Tick += new EventHandler(timerSequence_Tick);
        }

        /// <summary>
        /// Time in milliseconds between two steps of the sequence.
        /// </summary>
        public int StepMilliseconds
        {
            get { return stepMilliseconds; }
            set
            {
                stepMilliseconds = value;
                timerSequence.Interval = Math.Max(1, value);
            }
        }

        public void StartContinuousSequence(LedDirection Direction)
        {
            direction = Direction;
            litLed = (direction == LedDirection.LEFT_to_RIGHT) ? 0 : LedCount - 1;
            timerSequence.Start();
            Invalidate();
        }

        public void StopContinuousSequence()
        {
            timerSequence.Stop();
            litLed = -1;
            Invalidate();
        }

        private void timerSequence_Tick(object sender, EventArgs e)
        {
            if (direction == LedDirection.LEFT_to_RIGHT)
                litLed = (litLed + 1) % LedCount;
            else
                litLed = (litLed + LedCount - 1) % LedCount;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            float slot = (float)ClientSize.Width / LedCount;
            float diameter = Math.Min(slot, ClientSize.Height) - 4;
            if (diameter <= 0)
                return;

            for (int i = 0; i < LedCount; i++)
            {
                // Distance behind the lit LED, in the direction of the sequence
                int behind = -1;
                if (litLed >= 0)
                {
                    behind = (direction == LedDirection.LEFT_to_RIGHT) ? litLed - i : i - litLed;
                    if (behind < 0)
                        behind += LedCount;
                }

                Color ledColor;
                if (behind == 0)
                    ledColor = Color.FromArgb(0, 128, 255);
                else if (behind == 1)
                    ledColor = Color.FromArgb(0, 96, 191);
                else if (behind == 2)
                    ledColor = Color.FromArgb(0, 64, 128);
                else
                    ledColor = Color.FromArgb(24, 32, 48);

                RectangleF led = new RectangleF(i * slot + (slot - diameter) / 2, (ClientSize.Height - diameter) / 2, diameter, diameter);
                using (SolidBrush brush = new SolidBrush(ledColor))
                {
                    g.FillEllipse(brush, led);
                }
                g.DrawEllipse(Pens.DimGray, led);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timerSequence.Dispose();
            base.Dispose(disposing);
        }
    }
}
