namespace QuadaTo
{
    partial class frmAurora_232_485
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAurora_232_485));
            this.groupConverter = new System.Windows.Forms.GroupBox();
            this.cmdFindConverter = new System.Windows.Forms.Button();
            this.labelConverterState = new System.Windows.Forms.Label();
            this.labelConverterFW = new System.Windows.Forms.Label();
            this.textConverterFW = new System.Windows.Forms.TextBox();
            this.labelBaudRate = new System.Windows.Forms.Label();
            this.comboBaudRate = new System.Windows.Forms.ComboBox();
            this.labelTX_Length = new System.Windows.Forms.Label();
            this.numericTX_Length = new System.Windows.Forms.NumericUpDown();
            this.cmdReadTX_Length = new System.Windows.Forms.Button();
            this.cmdApplyConverterSettings = new System.Windows.Forms.Button();
            this.groupConverter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTX_Length)).BeginInit();
            this.SuspendLayout();
            // 
            // groupConverter
            // 
            resources.ApplyResources(this.groupConverter, "groupConverter");
            this.groupConverter.Controls.Add(this.cmdFindConverter);
            this.groupConverter.Controls.Add(this.labelConverterState);
            this.groupConverter.Controls.Add(this.labelConverterFW);
            this.groupConverter.Controls.Add(this.textConverterFW);
            this.groupConverter.Controls.Add(this.labelBaudRate);
            this.groupConverter.Controls.Add(this.comboBaudRate);
            this.groupConverter.Controls.Add(this.labelTX_Length);
            this.groupConverter.Controls.Add(this.numericTX_Length);
            this.groupConverter.Controls.Add(this.cmdReadTX_Length);
            this.groupConverter.Controls.Add(this.cmdApplyConverterSettings);
            this.groupConverter.Name = "groupConverter";
            this.groupConverter.TabStop = false;
            // 
            // cmdFindConverter
            // 
            resources.ApplyResources(this.cmdFindConverter, "cmdFindConverter");
            this.cmdFindConverter.Name = "cmdFindConverter";
            this.cmdFindConverter.UseVisualStyleBackColor = true;
            this.cmdFindConverter.Click += new System.EventHandler(this.cmdFindConverter_Click);
            // 
            // labelConverterState
            // 
            resources.ApplyResources(this.labelConverterState, "labelConverterState");
            this.labelConverterState.Name = "labelConverterState";
            // 
            // labelConverterFW
            // 
            resources.ApplyResources(this.labelConverterFW, "labelConverterFW");
            this.labelConverterFW.Name = "labelConverterFW";
            // 
            // textConverterFW
            // 
            resources.ApplyResources(this.textConverterFW, "textConverterFW");
            this.textConverterFW.Name = "textConverterFW";
            this.textConverterFW.ReadOnly = true;
            // 
            // labelBaudRate
            // 
            resources.ApplyResources(this.labelBaudRate, "labelBaudRate");
            this.labelBaudRate.Name = "labelBaudRate";
            // 
            // comboBaudRate
            // 
            resources.ApplyResources(this.comboBaudRate, "comboBaudRate");
            this.comboBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBaudRate.FormattingEnabled = true;
            this.comboBaudRate.Name = "comboBaudRate";
            // 
            // labelTX_Length
            // 
            resources.ApplyResources(this.labelTX_Length, "labelTX_Length");
            this.labelTX_Length.Name = "labelTX_Length";
            // 
            // numericTX_Length
            // 
            resources.ApplyResources(this.numericTX_Length, "numericTX_Length");
            this.numericTX_Length.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericTX_Length.Name = "numericTX_Length";
            // 
            // cmdReadTX_Length
            // 
            resources.ApplyResources(this.cmdReadTX_Length, "cmdReadTX_Length");
            this.cmdReadTX_Length.Name = "cmdReadTX_Length";
            this.cmdReadTX_Length.UseVisualStyleBackColor = true;
            this.cmdReadTX_Length.Click += new System.EventHandler(this.cmdReadTX_Length_Click);
            // 
            // cmdApplyConverterSettings
            // 
            resources.ApplyResources(this.cmdApplyConverterSettings, "cmdApplyConverterSettings");
            this.cmdApplyConverterSettings.Name = "cmdApplyConverterSettings";
            this.cmdApplyConverterSettings.UseVisualStyleBackColor = true;
            this.cmdApplyConverterSettings.Click += new System.EventHandler(this.cmdApplyConverterSettings_Click);
            // 
            // frmAurora_232_485
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupConverter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAurora_232_485";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.groupConverter.ResumeLayout(false);
            this.groupConverter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTX_Length)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupConverter;
        private System.Windows.Forms.Button cmdFindConverter;
        private System.Windows.Forms.Label labelConverterState;
        private System.Windows.Forms.Label labelConverterFW;
        private System.Windows.Forms.TextBox textConverterFW;
        private System.Windows.Forms.Label labelBaudRate;
        private System.Windows.Forms.ComboBox comboBaudRate;
        private System.Windows.Forms.Label labelTX_Length;
        private System.Windows.Forms.NumericUpDown numericTX_Length;
        private System.Windows.Forms.Button cmdReadTX_Length;
        private System.Windows.Forms.Button cmdApplyConverterSettings;
    }
}
