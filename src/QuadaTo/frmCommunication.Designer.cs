namespace QuadaTo
{
    partial class frmCommunication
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCommunication));
            this.comboCOM = new System.Windows.Forms.ComboBox();
            this.grouperCOM = new System.Windows.Forms.GroupBox();
            this.cmdApplyCOM_settings = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBaudRate = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grouperCOM.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboCOM
            // 
            resources.ApplyResources(this.comboCOM, "comboCOM");
            this.comboCOM.FormattingEnabled = true;
            this.comboCOM.Name = "comboCOM";
            this.comboCOM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboCOM_KeyPress);
            // 
            // grouperCOM
            // 
            resources.ApplyResources(this.grouperCOM, "grouperCOM");
            this.grouperCOM.Controls.Add(this.cmdApplyCOM_settings);
            this.grouperCOM.Controls.Add(this.label2);
            this.grouperCOM.Controls.Add(this.comboBaudRate);
            this.grouperCOM.Controls.Add(this.label1);
            this.grouperCOM.Controls.Add(this.comboCOM);
            this.grouperCOM.Name = "grouperCOM";
            this.grouperCOM.TabStop = false;
            // 
            // cmdApplyCOM_settings
            // 
            resources.ApplyResources(this.cmdApplyCOM_settings, "cmdApplyCOM_settings");
            this.cmdApplyCOM_settings.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cmdApplyCOM_settings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdApplyCOM_settings.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cmdApplyCOM_settings.FlatAppearance.BorderSize = 2;
            this.cmdApplyCOM_settings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.cmdApplyCOM_settings.ForeColor = System.Drawing.Color.LightGray;
            this.cmdApplyCOM_settings.Name = "cmdApplyCOM_settings";
            this.cmdApplyCOM_settings.UseVisualStyleBackColor = false;
            this.cmdApplyCOM_settings.Click += new System.EventHandler(this.cmdApplyCOM_settings_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // comboBaudRate
            // 
            resources.ApplyResources(this.comboBaudRate, "comboBaudRate");
            this.comboBaudRate.FormattingEnabled = true;
            this.comboBaudRate.Name = "comboBaudRate";
            this.comboBaudRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBaudRate_KeyPress);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // frmCommunication
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.grouperCOM);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCommunication";
            this.grouperCOM.ResumeLayout(false);
            this.grouperCOM.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox comboCOM;
        private System.Windows.Forms.GroupBox grouperCOM;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBaudRate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cmdApplyCOM_settings;
    }
}
