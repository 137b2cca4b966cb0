using System.Windows.Forms;

namespace QuadaTo
{
    /// <summary>
    /// Notice shown before the language changes: the program restarts in the new language when
    /// the user answers Yes (DialogResult.Yes), nothing changes on No.
    /// </summary>
    public partial class frmChangeLanguage : Form
    {
        public frmChangeLanguage()
        {
            this.InitializeComponent();
        }
    }
}
