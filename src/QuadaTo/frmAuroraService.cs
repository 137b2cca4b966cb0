using System;
using System.Diagnostics;
using System.Windows.Forms;
using RenviLin.Aurora;

namespace QuadaTo
{
    /// <summary>
    /// Service dialog: where to get support (help contact and web site) and the data a support
    /// request needs: program version and date, COM port and baud rate in use.
    /// </summary>
    public partial class frmAuroraService : Form
    {
        public frmMain.DataSharing SharedData;

        public frmAuroraService(frmMain.DataSharing MainSharedData)
        {
            this.InitializeComponent();

            this.SharedData = MainSharedData;

            linkHelpContact.Text = SharedData.SW_HelpContact.Replace("Mailto:", "");
            linkUrl.Text = SharedData.SW_Url;
            textServiceData.Text = "QuadaTo " + Application.ProductVersion + " - " + SharedData.SW_Date + "\r\n"
                                 + "COM: " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + " bps\r\n"
                                 + "Power curve file: " + SharedData.PowerCurveFilePath + "\r\n";
        }

        private void linkHelpContact_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenLink(SharedData.SW_HelpContact);
        }

        private void linkUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenLink("http://" + SharedData.SW_Url);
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
