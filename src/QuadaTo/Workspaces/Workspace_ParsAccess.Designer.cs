namespace QuadaTo.Workspaces
{
    partial class Workspace_ParsAccess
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_ParsAccess));
            this.groupParsAccess = new System.Windows.Forms.GroupBox();
            this.labelName = new System.Windows.Forms.Label();
            this.textName = new System.Windows.Forms.TextBox();
            this.labelSurname = new System.Windows.Forms.Label();
            this.textSurname = new System.Windows.Forms.TextBox();
            this.labelEmail = new System.Windows.Forms.Label();
            this.textEmail = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textPassword = new System.Windows.Forms.TextBox();
            this.cmdSaveParsAccess = new System.Windows.Forms.Button();
            this.groupParsAccess.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupParsAccess
            // 
            resources.ApplyResources(this.groupParsAccess, "groupParsAccess");
            this.groupParsAccess.Controls.Add(this.labelName);
            this.groupParsAccess.Controls.Add(this.textName);
            this.groupParsAccess.Controls.Add(this.labelSurname);
            this.groupParsAccess.Controls.Add(this.textSurname);
            this.groupParsAccess.Controls.Add(this.labelEmail);
            this.groupParsAccess.Controls.Add(this.textEmail);
            this.groupParsAccess.Controls.Add(this.labelPassword);
            this.groupParsAccess.Controls.Add(this.textPassword);
            this.groupParsAccess.Controls.Add(this.cmdSaveParsAccess);
            this.groupParsAccess.Name = "groupParsAccess";
            this.groupParsAccess.TabStop = false;
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.Name = "labelName";
            // 
            // textName
            // 
            resources.ApplyResources(this.textName, "textName");
            this.textName.Name = "textName";
            // 
            // labelSurname
            // 
            resources.ApplyResources(this.labelSurname, "labelSurname");
            this.labelSurname.Name = "labelSurname";
            // 
            // textSurname
            // 
            resources.ApplyResources(this.textSurname, "textSurname");
            this.textSurname.Name = "textSurname";
            // 
            // labelEmail
            // 
            resources.ApplyResources(this.labelEmail, "labelEmail");
            this.labelEmail.Name = "labelEmail";
            // 
            // textEmail
            // 
            resources.ApplyResources(this.textEmail, "textEmail");
            this.textEmail.Name = "textEmail";
            // 
            // labelPassword
            // 
            resources.ApplyResources(this.labelPassword, "labelPassword");
            this.labelPassword.Name = "labelPassword";
            // 
            // textPassword
            // 
            resources.ApplyResources(this.textPassword, "textPassword");
            this.textPassword.MaxLength = 6;
            this.textPassword.Name = "textPassword";
            this.textPassword.PasswordChar = '*';
            // 
            // cmdSaveParsAccess
            // 
            resources.ApplyResources(this.cmdSaveParsAccess, "cmdSaveParsAccess");
            this.cmdSaveParsAccess.Name = "cmdSaveParsAccess";
            this.cmdSaveParsAccess.UseVisualStyleBackColor = true;
            this.cmdSaveParsAccess.Click += new System.EventHandler(this.cmdSaveParsAccess_Click);
            // 
            // Workspace_ParsAccess
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupParsAccess);
            this.Name = "Workspace_ParsAccess";
            this.groupParsAccess.ResumeLayout(false);
            this.groupParsAccess.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupParsAccess;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textName;
        private System.Windows.Forms.Label labelSurname;
        private System.Windows.Forms.TextBox textSurname;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.TextBox textEmail;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textPassword;
        private System.Windows.Forms.Button cmdSaveParsAccess;
    }
}
