/*
 * A panel that adds flag 0x20 to its extended window style and paints no background of its own.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace RenviLin
{
    public class TransparentPanel : Panel
    {
        public TransparentPanel()
        {
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x20;
                return cp;
            }
        }

        /// <summary>
        /// Leaving out the base call keeps the panel from filling its background.
        /// </summary>
        protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e)
        {
        }
    }
}
