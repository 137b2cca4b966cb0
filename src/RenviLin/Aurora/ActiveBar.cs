using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenviLin.Aurora
{
    /// <summary>
    /// Activity bar: while activated (Start) a block of Color runs across the bar, moved by a timer
    /// every Speed milliseconds. Value is the position of the block's front edge between Min and Max;
    /// Perc is the same position in percent of the range (Perc = 0 puts the block back at the start).
    /// </summary>
    public class ActiveBar : UserControl
    {
        // Width of the running block, in percent of the bar
        private const int BlockPerc = 20;
        // Number of timer steps for one run of the block from Min to Max
        private const int StepsPerRun = 50;

        private Timer timerActivity = new Timer();
        private bool activated = false;
        private Color color = Color.DodgerBlue;
        private int max = 100;
        private int min = 0;
        private int speed = 20;
        private int value = 0;

        public ActiveBar() : this(false)
        {
        }

        public ActiveBar(bool Activated)
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw, true);
            timerActivity.Interval = speed;
            timerActivity.Tick += new EventHandler(timerActivity_Tick);
            this.Activated = Activated;
        }

        /// <summary>
        /// True while the block runs.
        /// </summary>
        public bool Activated
        {
            get { return activated; }
            set
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(delegate { this.Activated = value; }));
                    return;
                }
                activated = value;
                timerActivity.Enabled = value;
                Invalidate();
            }
        }

        public Color Color
        {
            get { return color; }
            set { color = value; Invalidate(); }
        }

        public int Max
        {
            get { return max; }
            set { max = value; Invalidate(); }
        }

        public int Min
        {
            get { return min; }
            set { min = value; Invalidate(); }
        }

        /// <summary>
        /// Timer interval in milliseconds between two steps of the block.
        /// </summary>
        public int Speed
        {
            get { return speed; }
            set
            {
                speed = value;
                timerActivity.Interval = Math.Max(1, value);
            }
        }

        public int Value
        {
            get { return this.value; }
            set { this.value = value; Invalidate(); }
        }

        /// <summary>
        /// Value in percent of the range Min..Max.
        /// </summary>
        public int Perc
        {
            get { return max > min ? (int)((long)(value - min) * 100 / (max - min)) : 0; }
            set { Value = min + (int)((long)(max - min) * value / 100); }
        }

        public void Start()
        {
            Activated = true;
        }

        public void Stop()
        {
            Activated = false;
        }

        private void timerActivity_Tick(object sender, EventArgs e)
        {
            // The block runs from Min to Max, then starts again from Min
            int step = Math.Max(1, (max - min) / StepsPerRun);
            int next = value + step;
            if (next > max + (long)(max - min) * BlockPerc / 100)
                next = min;
            Value = next;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (max <= min)
                return;

            // Front edge of the block at Value; the block is cut at the bar's ends
            int width = ClientSize.Width;
            int front = (int)((long)(value - min) * width / (max - min));
            int blockWidth = width * BlockPerc / 100;
            Rectangle block = Rectangle.Intersect(new Rectangle(front - blockWidth, 0, blockWidth, ClientSize.Height), ClientRectangle);
            if (block.Width <= 0)
                return;
            using (SolidBrush brush = new SolidBrush(color))
            {
                e.Graphics.FillRectangle(brush, block);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timerActivity.Dispose();
            base.Dispose(disposing);
        }
    }
}
