namespace QuadaTo
{
    partial class frmUnitScanSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUnitScanSettings));
            this.grouperCOM = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkSaveThisSetting = new System.Windows.Forms.CheckBox();
            this.cmdApplyUnitScanSettings = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.comboMaxScanAddress = new System.Windows.Forms.ComboBox();
            this.grouperCOM.SuspendLayout();
            this.SuspendLayout();
            // 
            // grouperCOM
            // 
            resources.ApplyResources(this.grouperCOM, "grouperCOM");
            this.grouperCOM.Controls.Add(this.label2);
            this.grouperCOM.Controls.Add(this.checkSaveThisSetting);
            this.grouperCOM.Controls.Add(this.cmdApplyUnitScanSettings);
            this.grouperCOM.Controls.Add(this.label1);
            this.grouperCOM.Controls.Add(this.comboMaxScanAddress);
            this.grouperCOM.Name = "grouperCOM";
            this.grouperCOM.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // checkSaveThisSetting
            // 
            resources.ApplyResources(this.checkSaveThisSetting, "checkSaveThisSetting");
            this.checkSaveThisSetting.Name = "checkSaveThisSetting";
            this.checkSaveThisSetting.UseVisualStyleBackColor = true;
            // 
            // cmdApplyUnitScanSettings
            // 
            resources.ApplyResources(this.cmdApplyUnitScanSettings, "cmdApplyUnitScanSettings");
            this.cmdApplyUnitScanSettings.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cmdApplyUnitScanSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdApplyUnitScanSettings.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cmdApplyUnitScanSettings.FlatAppearance.BorderSize = 2;
            this.cmdApplyUnitScanSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.cmdApplyUnitScanSettings.ForeColor = System.Drawing.Color.LightGray;
            this.cmdApplyUnitScanSettings.Name = "cmdApplyUnitScanSettings";
            this.cmdApplyUnitScanSettings.UseVisualStyleBackColor = false;
            this.cmdApplyUnitScanSettings.Click += new System.EventHandler(this.cmdApplyUnitScanSettings_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // comboMaxScanAddress
            // 
            resources.ApplyResources(this.comboMaxScanAddress, "comboMaxScanAddress");
            this.comboMaxScanAddress.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboMaxScanAddress.FormattingEnabled = true;
            this.comboMaxScanAddress.Name = "comboMaxScanAddress";
            // 
            // frmUnitScanSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grouperCOM);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUnitScanSettings";
            this.grouperCOM.ResumeLayout(false);
            this.grouperCOM.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grouperCOM;
        private System.Windows.Forms.Button cmdApplyUnitScanSettings;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboMaxScanAddress;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkSaveThisSetting;
    }
}
