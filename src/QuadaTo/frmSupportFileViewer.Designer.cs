namespace QuadaTo
{
    partial class frmSupportFileViewer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSupportFileViewer));
            this.rtextSupportFile = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // rtextSupportFile
            // 
            resources.ApplyResources(this.rtextSupportFile, "rtextSupportFile");
            this.rtextSupportFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtextSupportFile.Name = "rtextSupportFile";
            this.rtextSupportFile.ReadOnly = true;
            // 
            // frmSupportFileViewer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rtextSupportFile);
            this.Name = "frmSupportFileViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RichTextBox rtextSupportFile;
    }
}
