namespace QuadaTo
{
    partial class frmChangeLanguage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChangeLanguage));
            this.labelRestartNotice = new System.Windows.Forms.Label();
            this.cmdYes = new System.Windows.Forms.Button();
            this.cmdNo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelRestartNotice
            // 
            resources.ApplyResources(this.labelRestartNotice, "labelRestartNotice");
            this.labelRestartNotice.Name = "labelRestartNotice";
            // 
            // cmdYes
            // 
            resources.ApplyResources(this.cmdYes, "cmdYes");
            this.cmdYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.cmdYes.Name = "cmdYes";
            this.cmdYes.UseVisualStyleBackColor = true;
            // 
            // cmdNo
            // 
            resources.ApplyResources(this.cmdNo, "cmdNo");
            this.cmdNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.cmdNo.Name = "cmdNo";
            this.cmdNo.UseVisualStyleBackColor = true;
            // 
            // frmChangeLanguage
            // 
            resources.ApplyResources(this, "$this");
            this.AcceptButton = this.cmdYes;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdNo;
            this.Controls.Add(this.labelRestartNotice);
            this.Controls.Add(this.cmdYes);
            this.Controls.Add(this.cmdNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChangeLanguage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelRestartNotice;
        private System.Windows.Forms.Button cmdYes;
        private System.Windows.Forms.Button cmdNo;
    }
}
