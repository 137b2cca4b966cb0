namespace QuadaTo
{
    partial class frmAuroraService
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAuroraService));
            this.labelHelpContact = new System.Windows.Forms.Label();
            this.linkHelpContact = new System.Windows.Forms.LinkLabel();
            this.labelUrl = new System.Windows.Forms.Label();
            this.linkUrl = new System.Windows.Forms.LinkLabel();
            this.labelServiceData = new System.Windows.Forms.Label();
            this.textServiceData = new System.Windows.Forms.TextBox();
            this.cmdClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelHelpContact
            // 
            resources.ApplyResources(this.labelHelpContact, "labelHelpContact");
            this.labelHelpContact.Name = "labelHelpContact";
            // 
            // linkHelpContact
            // 
            resources.ApplyResources(this.linkHelpContact, "linkHelpContact");
            this.linkHelpContact.Name = "linkHelpContact";
            this.linkHelpContact.TabStop = true;
            this.linkHelpContact.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkHelpContact_LinkClicked);
            // 
            // labelUrl
            // 
            resources.ApplyResources(this.labelUrl, "labelUrl");
            this.labelUrl.Name = "labelUrl";
            // 
            // linkUrl
            // 
            resources.ApplyResources(this.linkUrl, "linkUrl");
            this.linkUrl.Name = "linkUrl";
            this.linkUrl.TabStop = true;
            this.linkUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUrl_LinkClicked);
            // 
            // labelServiceData
            // 
            resources.ApplyResources(this.labelServiceData, "labelServiceData");
            this.labelServiceData.Name = "labelServiceData";
            // 
            // textServiceData
            // 
            resources.ApplyResources(this.textServiceData, "textServiceData");
            this.textServiceData.Multiline = true;
            this.textServiceData.Name = "textServiceData";
            this.textServiceData.ReadOnly = true;
            // 
            // cmdClose
            // 
            resources.ApplyResources(this.cmdClose, "cmdClose");
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.UseVisualStyleBackColor = true;
            // 
            // frmAuroraService
            // 
            resources.ApplyResources(this, "$this");
            this.AcceptButton = this.cmdClose;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelHelpContact);
            this.Controls.Add(this.linkHelpContact);
            this.Controls.Add(this.labelUrl);
            this.Controls.Add(this.linkUrl);
            this.Controls.Add(this.labelServiceData);
            this.Controls.Add(this.textServiceData);
            this.Controls.Add(this.cmdClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAuroraService";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelHelpContact;
        private System.Windows.Forms.LinkLabel linkHelpContact;
        private System.Windows.Forms.Label labelUrl;
        private System.Windows.Forms.LinkLabel linkUrl;
        private System.Windows.Forms.Label labelServiceData;
        private System.Windows.Forms.TextBox textServiceData;
        private System.Windows.Forms.Button cmdClose;
    }
}
