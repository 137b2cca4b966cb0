using System.Drawing;
using System.Windows.Forms;

namespace RenviLin.DragDrop
{
    /// <summary>
    /// Shows an image of Imagelist under the mouse pointer while a drag and drop runs:
    /// StartDrag before DoDragDrop, DragDrop from the GiveFeedback handler to follow the pointer,
    /// CompleteDrag once DoDragDrop has returned.
    /// </summary>
    public class ImageListDrag
    {
        private ImageList imagelist = null;
        private DragImageWindow dragWindow = null;
        private Point hotspot = Point.Empty;

        public ImageList Imagelist
        {
            get { return imagelist; }
            set { imagelist = value; }
        }

        /// <summary>
        /// Shows image ImageIndex of Imagelist; its point (XHotspot, YHotspot) follows the pointer.
        /// </summary>
        public void StartDrag(int ImageIndex, int XHotspot, int YHotspot)
        {
            CompleteDrag();
            if ((imagelist == null) || (ImageIndex < 0) || (ImageIndex >= imagelist.Images.Count))
                return;

            hotspot = new Point(XHotspot, YHotspot);
            dragWindow = new DragImageWindow(imagelist.Images[ImageIndex]);
            DragDrop();
            dragWindow.Show();
        }

        /// <summary>
        /// Moves the drag image to the pointer.
        /// </summary>
        public void DragDrop()
        {
            if (dragWindow == null)
                return;

            // One pixel off the pointer, so the image never lies under the point that picks the drop target
            Point pointer = Cursor.Position;
            dragWindow.Location = new Point(pointer.X - hotspot.X + 1, pointer.Y - hotspot.Y + 1);
        }

        /// <summary>
        /// Hides the drag image.
        /// </summary>
        public void CompleteDrag()
        {
            if (dragWindow == null)
                return;

            dragWindow.Close();
            dragWindow.Dispose();
            dragWindow = null;
        }

        /// <summary>
        /// Borderless top-most window that shows the image; it takes neither focus nor mouse input.
        /// </summary>
        private class DragImageWindow : Form
        {
            public DragImageWindow(Image DragImage)
            {
                FormBorderStyle = FormBorderStyle.None;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.Manual;
                TopMost = true;
                BackColor = Color.Magenta;
                TransparencyKey = Color.Magenta;
                BackgroundImage = DragImage;
                BackgroundImageLayout = ImageLayout.None;
                ClientSize = DragImage.Size;
            }

            protected override bool ShowWithoutActivation
            {
                get { return true; }
            }

            protected override CreateParams CreateParams
            {
                get
                {
                    CreateParams cp = base.CreateParams;
                    // WS_EX_TRANSPARENT | WS_EX_TOOLWINDOW | WS_EX_NOACTIVATE
                    cp.ExStyle |= 0x20 | 0x80 | 0x08000000;
                    return cp;
                }
            }
        }
    }
}
