namespace QuadaTo.Workspaces
{
    partial class Workspace_PowLimCosPhi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_PowLimCosPhi));
            this.groupPowLimCosPhi = new System.Windows.Forms.GroupBox();
            this.labelAddress = new System.Windows.Forms.Label();
            this.textAddress = new System.Windows.Forms.TextBox();
            this.labelSN = new System.Windows.Forms.Label();
            this.textSN = new System.Windows.Forms.TextBox();
            this.labelPowerLimit = new System.Windows.Forms.Label();
            this.textPowerLimit = new System.Windows.Forms.TextBox();
            this.labelCosPhi = new System.Windows.Forms.Label();
            this.textCosPhi = new System.Windows.Forms.TextBox();
            this.cmdReadPowLimCosPhi = new System.Windows.Forms.Button();
            this.cmdWritePowLimCosPhi = new System.Windows.Forms.Button();
            this.groupPowLimCosPhi.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPowLimCosPhi
            // 
            resources.ApplyResources(this.groupPowLimCosPhi, "groupPowLimCosPhi");
            this.groupPowLimCosPhi.Controls.Add(this.labelAddress);
            this.groupPowLimCosPhi.Controls.Add(this.textAddress);
            this.groupPowLimCosPhi.Controls.Add(this.labelSN);
            this.groupPowLimCosPhi.Controls.Add(this.textSN);
            this.groupPowLimCosPhi.Controls.Add(this.labelPowerLimit);
            this.groupPowLimCosPhi.Controls.Add(this.textPowerLimit);
            this.groupPowLimCosPhi.Controls.Add(this.labelCosPhi);
            this.groupPowLimCosPhi.Controls.Add(this.textCosPhi);
            this.groupPowLimCosPhi.Controls.Add(this.cmdReadPowLimCosPhi);
            this.groupPowLimCosPhi.Controls.Add(this.cmdWritePowLimCosPhi);
            this.groupPowLimCosPhi.Name = "groupPowLimCosPhi";
            this.groupPowLimCosPhi.TabStop = false;
            // 
            // labelAddress
            // 
            resources.ApplyResources(this.labelAddress, "labelAddress");
            this.labelAddress.Name = "labelAddress";
            // 
            // textAddress
            // 
            resources.ApplyResources(this.textAddress, "textAddress");
            this.textAddress.Name = "textAddress";
            // 
            // labelSN
            // 
            resources.ApplyResources(this.labelSN, "labelSN");
            this.labelSN.Name = "labelSN";
            // 
            // textSN
            // 
            resources.ApplyResources(this.textSN, "textSN");
            this.textSN.Name = "textSN";
            this.textSN.ReadOnly = true;
            // 
            // labelPowerLimit
            // 
            resources.ApplyResources(this.labelPowerLimit, "labelPowerLimit");
            this.labelPowerLimit.Name = "labelPowerLimit";
            // 
            // textPowerLimit
            // 
            resources.ApplyResources(this.textPowerLimit, "textPowerLimit");
            this.textPowerLimit.Name = "textPowerLimit";
            // 
            // labelCosPhi
            // 
            resources.ApplyResources(this.labelCosPhi, "labelCosPhi");
            this.labelCosPhi.Name = "labelCosPhi";
            // 
            // textCosPhi
            // 
            resources.ApplyResources(this.textCosPhi, "textCosPhi");
            this.textCosPhi.Name = "textCosPhi";
            // 
            // cmdReadPowLimCosPhi
            // 
            resources.ApplyResources(this.cmdReadPowLimCosPhi, "cmdReadPowLimCosPhi");
            this.cmdReadPowLimCosPhi.Name = "cmdReadPowLimCosPhi";
            this.cmdReadPowLimCosPhi.UseVisualStyleBackColor = true;
            this.cmdReadPowLimCosPhi.Click += new System.EventHandler(this.cmdReadPowLimCosPhi_Click);
            // 
            // cmdWritePowLimCosPhi
            // 
            resources.ApplyResources(this.cmdWritePowLimCosPhi, "cmdWritePowLimCosPhi");
            this.cmdWritePowLimCosPhi.Name = "cmdWritePowLimCosPhi";
            this.cmdWritePowLimCosPhi.UseVisualStyleBackColor = true;
            this.cmdWritePowLimCosPhi.Click += new System.EventHandler(this.cmdWritePowLimCosPhi_Click);
            // 
            // Workspace_PowLimCosPhi
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupPowLimCosPhi);
            this.Name = "Workspace_PowLimCosPhi";
            this.groupPowLimCosPhi.ResumeLayout(false);
            this.groupPowLimCosPhi.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupPowLimCosPhi;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.TextBox textAddress;
        private System.Windows.Forms.Label labelSN;
        private System.Windows.Forms.TextBox textSN;
        private System.Windows.Forms.Label labelPowerLimit;
        private System.Windows.Forms.TextBox textPowerLimit;
        private System.Windows.Forms.Label labelCosPhi;
        private System.Windows.Forms.TextBox textCosPhi;
        private System.Windows.Forms.Button cmdReadPowLimCosPhi;
        private System.Windows.Forms.Button cmdWritePowLimCosPhi;
    }
}
