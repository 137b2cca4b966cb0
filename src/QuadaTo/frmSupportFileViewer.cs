using System;
using System.IO;
using System.Windows.Forms;

namespace QuadaTo
{
    /// <summary>
    /// Shows a support document (.rtf, or plain text) beside the program, with the given title.
    /// </summary>
    public partial class frmSupportFileViewer : Form
    {
        public frmSupportFileViewer(string Title, string FilePath)
        {
            this.InitializeComponent();

            this.Text = Title;
            try
            {
                if (Path.GetExtension(FilePath).ToLower() == ".rtf")
                {
                    rtextSupportFile.LoadFile(FilePath, RichTextBoxStreamType.RichText);
                }
                else
                {
                    rtextSupportFile.LoadFile(FilePath, RichTextBoxStreamType.PlainText);
                }
            }
            catch (Exception ex)
            {
                rtextSupportFile.Text = ex.Message;
            }
        }
    }
}
