namespace QuadaTo
{
    partial class frmCalendar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCalendar));
            this.labelProgramName = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelVersionValue = new System.Windows.Forms.Label();
            this.labelDate = new System.Windows.Forms.Label();
            this.labelDateValue = new System.Windows.Forms.Label();
            this.labelDeveloper = new System.Windows.Forms.Label();
            this.labelDeveloperValue = new System.Windows.Forms.Label();
            this.labelUrl = new System.Windows.Forms.Label();
            this.linkUrl = new System.Windows.Forms.LinkLabel();
            this.labelHelpContact = new System.Windows.Forms.Label();
            this.linkHelpContact = new System.Windows.Forms.LinkLabel();
            this.cmdOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelProgramName
            // 
            resources.ApplyResources(this.labelProgramName, "labelProgramName");
            this.labelProgramName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.labelProgramName.Name = "labelProgramName";
            // 
            // labelVersion
            // 
            resources.ApplyResources(this.labelVersion, "labelVersion");
            this.labelVersion.Name = "labelVersion";
            // 
            // labelVersionValue
            // 
            resources.ApplyResources(this.labelVersionValue, "labelVersionValue");
            this.labelVersionValue.Name = "labelVersionValue";
            // 
            // labelDate
            // 
            resources.ApplyResources(this.labelDate, "labelDate");
            this.labelDate.Name = "labelDate";
            // 
            // labelDateValue
            // 
            resources.ApplyResources(this.labelDateValue, "labelDateValue");
            this.labelDateValue.Name = "labelDateValue";
            // 
            // labelDeveloper
            // 
            resources.ApplyResources(this.labelDeveloper, "labelDeveloper");
            this.labelDeveloper.Name = "labelDeveloper";
            // 
            // labelDeveloperValue
            // 
            resources.ApplyResources(this.labelDeveloperValue, "labelDeveloperValue");
            this.labelDeveloperValue.Name = "labelDeveloperValue";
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
            // cmdOK
            // 
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.UseVisualStyleBackColor = true;
            // 
            // frmCalendar
            // 
            resources.ApplyResources(this, "$this");
            this.AcceptButton = this.cmdOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelProgramName);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelVersionValue);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.labelDateValue);
            this.Controls.Add(this.labelDeveloper);
            this.Controls.Add(this.labelDeveloperValue);
            this.Controls.Add(this.labelUrl);
            this.Controls.Add(this.linkUrl);
            this.Controls.Add(this.labelHelpContact);
            this.Controls.Add(this.linkHelpContact);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCalendar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelProgramName;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label labelVersionValue;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.Label labelDateValue;
        private System.Windows.Forms.Label labelDeveloper;
        private System.Windows.Forms.Label labelDeveloperValue;
        private System.Windows.Forms.Label labelUrl;
        private System.Windows.Forms.LinkLabel linkUrl;
        private System.Windows.Forms.Label labelHelpContact;
        private System.Windows.Forms.LinkLabel linkHelpContact;
        private System.Windows.Forms.Button cmdOK;
    }
}
