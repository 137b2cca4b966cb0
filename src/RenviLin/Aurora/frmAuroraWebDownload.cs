using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;

namespace RenviLin.Aurora
{
    /// <summary>
    /// Downloads one file of the web catalogue into the given path, showing the progress.
    /// DialogResult is OK when the whole file has been saved.
    /// </summary>
    public class frmAuroraWebDownload : Form
    {
        private readonly string Url;
        private readonly string FileName;
        private readonly WebClient Client = new WebClient();
        private System.Windows.Forms.Label labelFile;
        private System.Windows.Forms.ProgressBar progressDownload;
        private System.Windows.Forms.Button buttonCancel;

        /// <summary>The saved file path, "" until the download completes.</summary>
        public string DownloadedFile = "";

        public frmAuroraWebDownload(string url, string filename)
        {
            Url = url;
            FileName = filename;
            InitializeComponent();
            labelFile.Text = url;
            Client.DownloadProgressChanged += Client_DownloadProgressChanged;
            Client.DownloadFileCompleted += Client_DownloadFileCompleted;
        }

        private void InitializeComponent()
        {
            this.labelFile = new System.Windows.Forms.Label();
            this.progressDownload = new System.Windows.Forms.ProgressBar();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelFile
            // 
            this.labelFile.AutoEllipsis = true;
            this.labelFile.Location = new System.Drawing.Point(12, 9);
            this.labelFile.Name = "labelFile";
            this.labelFile.Size = new System.Drawing.Size(360, 20);
            // 
            // progressDownload
            // 
            this.progressDownload.Location = new System.Drawing.Point(12, 35);
            this.progressDownload.Name = "progressDownload";
            this.progressDownload.Size = new System.Drawing.Size(360, 23);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(297, 67);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // frmAuroraWebDownload
            // 
            this.ClientSize = new System.Drawing.Size(384, 100);
            this.Controls.Add(this.labelFile);
            this.Controls.Add(this.progressDownload);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAuroraWebDownload";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Download";
            this.Shown += new System.EventHandler(this.frmAuroraWebDownload_Shown);
            this.ResumeLayout(false);
        }

        private void frmAuroraWebDownload_Shown(object sender, EventArgs e)
        {
            Client.DownloadFileAsync(new Uri(Url), FileName);
        }

        private void Client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            progressDownload.Value = e.ProgressPercentage;
        }

        private void Client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error == null && !e.Cancelled)
            {
                DownloadedFile = FileName;
                DialogResult = DialogResult.OK;
            }
            else
            {
                if (e.Error != null) MessageBox.Show(e.Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.Cancel;
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Client.CancelAsync();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Client.Dispose();
            base.Dispose(disposing);
        }
    }
}
