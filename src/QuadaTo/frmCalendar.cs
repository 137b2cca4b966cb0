using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace QuadaTo
{
    /// <summary>
    /// About box: program version and date, developer and web site (from the main form's shared data).
    /// </summary>
    public partial class frmCalendar : Form
    {
        public frmMain.DataSharing SharedData;

        public frmCalendar(frmMain.DataSharing MainSharedData)
        {
            this.InitializeComponent();

            this.SharedData = MainSharedData;

            labelVersionValue.Text = Application.ProductVersion;
            labelDateValue.Text = SharedData.SW_Date;
            labelDeveloperValue.Text = SharedData.SW_Developer;
            linkUrl.Text = SharedData.SW_Url;
            linkHelpContact.Text = SharedData.SW_HelpContact.Replace("Mailto:", "");
        }

        private void linkUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenLink("http://" + SharedData.SW_Url);
        }

        private void linkHelpContact_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenLink(SharedData.SW_HelpContact);
        }

        private void OpenLink(string Link)
        {
            try
            {
                Process.Start(Link);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
