namespace QuadaTo.Workspaces
{
    partial class Workspace_GridTied_Debug_AntiIslanding_1_Phase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupValues = new System.Windows.Forms.GroupBox();
            this.gridValues = new System.Windows.Forms.DataGridView();
            this.colMeasure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupSettings = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textFpsNominal = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textMaxDeltaT = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textMaxDeg = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textPulseEn = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textFreqDriftEn = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textPassiveEn = new System.Windows.Forms.TextBox();
            this.timerAntiIslanding_Refresh = new System.Windows.Forms.Timer(this.components);
            this.groupValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridValues)).BeginInit();
            this.groupSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupValues
            // 
            this.groupValues.Controls.Add(this.gridValues);
            this.groupValues.Location = new System.Drawing.Point(8, 8);
            this.groupValues.Name = "groupValues";
            this.groupValues.Size = new System.Drawing.Size(320, 330);
            this.groupValues.TabIndex = 0;
            this.groupValues.TabStop = false;
            this.groupValues.Text = "Values";
            // 
            // gridValues
            // 
            this.gridValues.AllowUserToAddRows = false;
            this.gridValues.AllowUserToDeleteRows = false;
            this.gridValues.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMeasure,
            this.colValue});
            this.gridValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridValues.Name = "gridValues";
            this.gridValues.ReadOnly = true;
            this.gridValues.RowHeadersVisible = false;
            this.gridValues.TabIndex = 0;
            // 
            // colMeasure
            // 
            this.colMeasure.HeaderText = "Measure";
            this.colMeasure.Name = "colMeasure";
            this.colMeasure.ReadOnly = true;
            this.colMeasure.Width = 180;
            // 
            // colValue
            // 
            this.colValue.HeaderText = "Value";
            this.colValue.Name = "colValue";
            this.colValue.ReadOnly = true;
            this.colValue.Width = 110;
            // 
            // groupSettings
            // 
            this.groupSettings.Controls.Add(this.label1);
            this.groupSettings.Controls.Add(this.textFpsNominal);
            this.groupSettings.Controls.Add(this.label2);
            this.groupSettings.Controls.Add(this.textMaxDeltaT);
            this.groupSettings.Controls.Add(this.label3);
            this.groupSettings.Controls.Add(this.textMaxDeg);
            this.groupSettings.Controls.Add(this.label4);
            this.groupSettings.Controls.Add(this.textPulseEn);
            this.groupSettings.Controls.Add(this.label5);
            this.groupSettings.Controls.Add(this.textFreqDriftEn);
            this.groupSettings.Controls.Add(this.label6);
            this.groupSettings.Controls.Add(this.textPassiveEn);
            this.groupSettings.Location = new System.Drawing.Point(336, 8);
            this.groupSettings.Name = "groupSettings";
            this.groupSettings.Size = new System.Drawing.Size(300, 200);
            this.groupSettings.TabIndex = 1;
            this.groupSettings.TabStop = false;
            this.groupSettings.Text = "Settings";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 27);
            this.label1.Name = "label1";
            this.label1.Text = "Nominal Frequency [Hz]";
            // 
            // textFpsNominal
            // 
            this.textFpsNominal.Location = new System.Drawing.Point(196, 24);
            this.textFpsNominal.Name = "textFpsNominal";
            this.textFpsNominal.ReadOnly = true;
            this.textFpsNominal.Size = new System.Drawing.Size(90, 20);
            this.textFpsNominal.TabIndex = 0;
            this.textFpsNominal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 55);
            this.label2.Name = "label2";
            this.label2.Text = "Max Delta T [us]";
            // 
            // textMaxDeltaT
            // 
            this.textMaxDeltaT.Location = new System.Drawing.Point(196, 52);
            this.textMaxDeltaT.Name = "textMaxDeltaT";
            this.textMaxDeltaT.ReadOnly = true;
            this.textMaxDeltaT.Size = new System.Drawing.Size(90, 20);
            this.textMaxDeltaT.TabIndex = 1;
            this.textMaxDeltaT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 83);
            this.label3.Name = "label3";
            this.label3.Text = "Max Delta [deg]";
            // 
            // textMaxDeg
            // 
            this.textMaxDeg.Location = new System.Drawing.Point(196, 80);
            this.textMaxDeg.Name = "textMaxDeg";
            this.textMaxDeg.ReadOnly = true;
            this.textMaxDeg.Size = new System.Drawing.Size(90, 20);
            this.textMaxDeg.TabIndex = 2;
            this.textMaxDeg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 111);
            this.label4.Name = "label4";
            this.label4.Text = "Reactive Power Pulse Enable";
            // 
            // textPulseEn
            // 
            this.textPulseEn.Location = new System.Drawing.Point(196, 108);
            this.textPulseEn.Name = "textPulseEn";
            this.textPulseEn.ReadOnly = true;
            this.textPulseEn.Size = new System.Drawing.Size(90, 20);
            this.textPulseEn.TabIndex = 3;
            this.textPulseEn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 139);
            this.label5.Name = "label5";
            this.label5.Text = "Frequency Drift Enable";
            // 
            // textFreqDriftEn
            // 
            this.textFreqDriftEn.Location = new System.Drawing.Point(196, 136);
            this.textFreqDriftEn.Name = "textFreqDriftEn";
            this.textFreqDriftEn.ReadOnly = true;
            this.textFreqDriftEn.Size = new System.Drawing.Size(90, 20);
            this.textFreqDriftEn.TabIndex = 4;
            this.textFreqDriftEn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 167);
            this.label6.Name = "label6";
            this.label6.Text = "Passive (ROCOF) Enable";
            // 
            // textPassiveEn
            // 
            this.textPassiveEn.Location = new System.Drawing.Point(196, 164);
            this.textPassiveEn.Name = "textPassiveEn";
            this.textPassiveEn.ReadOnly = true;
            this.textPassiveEn.Size = new System.Drawing.Size(90, 20);
            this.textPassiveEn.TabIndex = 5;
            this.textPassiveEn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // timerAntiIslanding_Refresh
            // 
            this.timerAntiIslanding_Refresh.Interval = 1000;
            this.timerAntiIslanding_Refresh.Tick += new System.EventHandler(this.timerAntiIslanding_Refresh_Tick);
            // 
            // Workspace_GridTied_Debug_AntiIslanding_1_Phase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupValues);
            this.Controls.Add(this.groupSettings);
            this.Name = "Workspace_GridTied_Debug_AntiIslanding_1_Phase";
            this.Size = new System.Drawing.Size(650, 350);
            this.groupValues.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridValues)).EndInit();
            this.groupSettings.ResumeLayout(false);
            this.groupSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupValues;
        private System.Windows.Forms.DataGridView gridValues;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeasure;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
        private System.Windows.Forms.GroupBox groupSettings;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textFpsNominal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textMaxDeltaT;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textMaxDeg;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textPulseEn;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textFreqDriftEn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textPassiveEn;
        private System.Windows.Forms.Timer timerAntiIslanding_Refresh;
    }
}
