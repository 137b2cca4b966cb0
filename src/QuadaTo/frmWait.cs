using System.Windows.Forms;

namespace QuadaTo
{
    /// <summary>
    /// Small borderless notice shown while a long operation runs (the caller shows and hides it).
    /// </summary>
    public partial class frmWait : Form
    {
        public frmWait()
        {
            this.InitializeComponent();
        }
    }
}
