using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CallaVio.Controls
{
    /// <summary>
    /// A group box drawn with rounded corners, a plain or gradient background, a border and an optional
    /// shadow. The title (GroupTitle, with an optional GroupImage before it) sits on the top border;
    /// PaintGroupBox draws it inside its own small box filled with CustomGroupBoxColor.
    /// </summary>
    public class Grouper : UserControl
    {
        /// <summary>
        /// Direction of the background gradient; None fills the box with BackgroundColor alone.
        /// </summary>
        public enum GroupBoxGradientMode
        {
            Horizontal = 0,
            Vertical = 1,
            ForwardDiagonal = 2,
            BackwardDiagonal = 3,
            None = 4
        }

        private string groupTitle = "";
        private Image groupImage = null;
        private Color backgroundColor = Color.White;
        private Color backgroundGradientColor = Color.White;
        private GroupBoxGradientMode backgroundGradientMode = GroupBoxGradientMode.None;
        private Color borderColor = Color.Black;
        private float borderThickness = 1F;
        private Color customGroupBoxColor = Color.White;
        private bool paintGroupBox = false;
        private int roundCorners = 10;
        private Color shadowColor = Color.DarkGray;
        private bool shadowControl = false;
        private int shadowThickness = 3;

        public Grouper()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            MinimumSize = new Size(GroupBoxConstants.MinControlWidth, GroupBoxConstants.MinControlHeight);
        }

        public string GroupTitle
        {
            get { return groupTitle; }
            set { groupTitle = value ?? ""; Invalidate(); }
        }

        public Image GroupImage
        {
            get { return groupImage; }
            set { groupImage = value; Invalidate(); }
        }

        public Color BackgroundColor
        {
            get { return backgroundColor; }
            set { backgroundColor = value; Invalidate(); }
        }

        public Color BackgroundGradientColor
        {
            get { return backgroundGradientColor; }
            set { backgroundGradientColor = value; Invalidate(); }
        }

        public GroupBoxGradientMode BackgroundGradientMode
        {
            get { return backgroundGradientMode; }
            set { backgroundGradientMode = value; Invalidate(); }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        public float BorderThickness
        {
            get { return borderThickness; }
            set { borderThickness = value; Invalidate(); }
        }

        public Color CustomGroupBoxColor
        {
            get { return customGroupBoxColor; }
            set { customGroupBoxColor = value; Invalidate(); }
        }

        public bool PaintGroupBox
        {
            get { return paintGroupBox; }
            set { paintGroupBox = value; Invalidate(); }
        }

        /// <summary>
        /// Radius of the corners in pixels; 0 gives square corners.
        /// </summary>
        public int RoundCorners
        {
            get { return roundCorners; }
            set { roundCorners = value; Invalidate(); }
        }

        public Color ShadowColor
        {
            get { return shadowColor; }
            set { shadowColor = value; Invalidate(); }
        }

        /// <summary>
        /// Draws the shadow below and to the right of the box when true.
        /// </summary>
        public bool ShadowControl
        {
            get { return shadowControl; }
            set { shadowControl = value; Invalidate(); }
        }

        public int ShadowThickness
        {
            get { return shadowThickness; }
            set { shadowThickness = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // Title size: the image (if any) followed by the text
            SizeF textSize = groupTitle.Length > 0 ? g.MeasureString(groupTitle, Font) : SizeF.Empty;
            float titleWidth = textSize.Width;
            float titleHeight = textSize.Height;
            if (groupImage != null)
            {
                titleWidth += groupImage.Width + (groupTitle.Length > 0 ? 2 : 0);
                if (groupImage.Height > titleHeight)
                    titleHeight = groupImage.Height;
            }
            bool hasTitle = titleWidth > 0;

            // The box starts half way down the title, so that the title sits on its top border
            int shadow = shadowControl ? shadowThickness : 0;
            float top = hasTitle ? titleHeight / 2 : 0;
            RectangleF boxRect = new RectangleF(borderThickness / 2, top + borderThickness / 2,
                                                Width - 1 - shadow - borderThickness, Height - 1 - shadow - top - borderThickness);
            if (boxRect.Width <= 0 || boxRect.Height <= 0)
                return;

            if (shadow > 0)
            {
                using (GraphicsPath shadowPath = RoundedRectangle(new RectangleF(boxRect.X + shadow, boxRect.Y + shadow, boxRect.Width, boxRect.Height), roundCorners))
                using (SolidBrush shadowBrush = new SolidBrush(shadowColor))
                {
                    g.FillPath(shadowBrush, shadowPath);
                }
            }

            using (GraphicsPath boxPath = RoundedRectangle(boxRect, roundCorners))
            {
                using (Brush backBrush = backgroundGradientMode == GroupBoxGradientMode.None
                       ? (Brush)new SolidBrush(backgroundColor)
                       : new LinearGradientBrush(boxRect, backgroundColor, backgroundGradientColor, (LinearGradientMode)backgroundGradientMode))
                {
                    g.FillPath(backBrush, boxPath);
                }

                RectangleF titleRect = new RectangleF(System.Math.Max(roundCorners, 4) + 4, 0, titleWidth + 6, titleHeight);

                // Without its own box, the title interrupts the border line
                Region oldClip = g.Clip;
                if (hasTitle && !paintGroupBox)
                    g.SetClip(titleRect, CombineMode.Exclude);
                using (Pen borderPen = new Pen(borderColor, borderThickness))
                {
                    g.DrawPath(borderPen, boxPath);
                }
                g.Clip = oldClip;

                if (!hasTitle)
                    return;

                if (paintGroupBox)
                {
                    using (GraphicsPath titlePath = RoundedRectangle(titleRect, System.Math.Min(roundCorners, (int)(titleHeight / 2))))
                    using (SolidBrush titleBrush = new SolidBrush(customGroupBoxColor))
                    using (Pen borderPen = new Pen(borderColor, borderThickness))
                    {
                        g.FillPath(titleBrush, titlePath);
                        g.DrawPath(borderPen, titlePath);
                    }
                }

                float x = titleRect.X + 3;
                if (groupImage != null)
                {
                    g.DrawImage(groupImage, x, (titleHeight - groupImage.Height) / 2, groupImage.Width, groupImage.Height);
                    x += groupImage.Width + 2;
                }
                if (groupTitle.Length > 0)
                {
                    using (SolidBrush textBrush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                    {
                        g.DrawString(groupTitle, Font, textBrush, x, (titleHeight - textSize.Height) / 2);
                    }
                }
            }
        }

        /// <summary>
        /// Path of a rectangle whose corners are quarter arcs of the given radius.
        /// </summary>
        private static GraphicsPath RoundedRectangle(RectangleF rect, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            float diameter = System.Math.Min(2 * radius, System.Math.Min(rect.Width, rect.Height));

            if (diameter <= 0)
            {
                path.AddRectangle(rect);
                return path;
            }

            path.AddArc(rect.X, rect.Y, diameter, diameter, 180, GroupBoxConstants.SweepAngle);
            path.AddArc(rect.Right - diameter, rect.Y, diameter, diameter, 270, GroupBoxConstants.SweepAngle);
            path.AddArc(rect.Right - diameter, rect.Bottom - diameter, diameter, diameter, 0, GroupBoxConstants.SweepAngle);
            path.AddArc(rect.X, rect.Bottom - diameter, diameter, diameter, 90, GroupBoxConstants.SweepAngle);
            path.CloseFigure();
            return path;
        }
    }
}
