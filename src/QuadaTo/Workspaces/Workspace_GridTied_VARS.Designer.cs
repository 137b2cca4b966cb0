namespace QuadaTo.Workspaces
{
    partial class Workspace_GridTied_VARS
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_GridTied_VARS));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rtextIDdata = new System.Windows.Forms.RichTextBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.gridVARS = new System.Windows.Forms.DataGridView();
            this.CH_DESC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_W_VAR = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CH_R_VAR = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CH_W_REAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_W_CONV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_EEP_REAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_EEP_CONV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_DSP_REAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_DSP_CONV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.butLoadFromXls = new System.Windows.Forms.Button();
            this.butSaveToXls = new System.Windows.Forms.Button();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.checkReadChecked = new System.Windows.Forms.CheckBox();
            this.checkReadFromDsp = new System.Windows.Forms.CheckBox();
            this.butWriteVARS = new System.Windows.Forms.Button();
            this.panelListVARSmenu = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.butClearREAD_Marked = new System.Windows.Forms.Button();
            this.butClearWRITE_Marked = new System.Windows.Forms.Button();
            this.radioHEX = new System.Windows.Forms.RadioButton();
            this.radioDEC = new System.Windows.Forms.RadioButton();
            this.butLoadFromXml = new System.Windows.Forms.Button();
            this.butSaveToXml = new System.Windows.Forms.Button();
            this.checkReadBackValues = new System.Windows.Forms.CheckBox();
            this.checkWriteMarked = new System.Windows.Forms.CheckBox();
            this.butReadVARS = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog_XLS = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog_XLS = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVARS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.panelListVARSmenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // rtextIDdata
            // 
            resources.ApplyResources(this.rtextIDdata, "rtextIDdata");
            this.rtextIDdata.BackColor = System.Drawing.Color.Gainsboro;
            this.rtextIDdata.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtextIDdata.Name = "rtextIDdata";
            this.rtextIDdata.ReadOnly = true;
            // 
            // pictureBox12
            // 
            resources.ApplyResources(this.pictureBox12, "pictureBox12");
            this.pictureBox12.BackColor = System.Drawing.Color.Yellow;
            this.pictureBox12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.TabStop = false;
            // 
            // gridVARS
            // 
            resources.ApplyResources(this.gridVARS, "gridVARS");
            this.gridVARS.AllowUserToAddRows = false;
            this.gridVARS.AllowUserToDeleteRows = false;
            this.gridVARS.AllowUserToResizeColumns = false;
            this.gridVARS.AllowUserToResizeRows = false;
            this.gridVARS.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridVARS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridVARS.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridVARS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridVARS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CH_DESC,
            this.CH_W_VAR,
            this.CH_R_VAR,
            this.CH_W_REAL,
            this.CH_W_CONV,
            this.CH_EEP_REAL,
            this.CH_EEP_CONV,
            this.CH_DSP_REAL,
            this.CH_DSP_CONV});
            this.gridVARS.GridColor = System.Drawing.SystemColors.ControlText;
            this.gridVARS.MultiSelect = false;
            this.gridVARS.Name = "gridVARS";
            this.gridVARS.RowHeadersVisible = false;
            this.gridVARS.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.gridVARS.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridVARS.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridVARS_CellContentClick);
            this.gridVARS.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridVARS_CellContentClick);
            this.gridVARS.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridVARS_CellEndEdit);
            // 
            // CH_DESC
            // 
            this.CH_DESC.FillWeight = 361.2744F;
            resources.ApplyResources(this.CH_DESC, "CH_DESC");
            this.CH_DESC.Name = "CH_DESC";
            this.CH_DESC.ReadOnly = true;
            // 
            // CH_W_VAR
            // 
            this.CH_W_VAR.FalseValue = "false";
            this.CH_W_VAR.FillWeight = 35.9788F;
            resources.ApplyResources(this.CH_W_VAR, "CH_W_VAR");
            this.CH_W_VAR.Name = "CH_W_VAR";
            this.CH_W_VAR.TrueValue = "true";
            // 
            // CH_R_VAR
            // 
            this.CH_R_VAR.FalseValue = "false";
            this.CH_R_VAR.FillWeight = 35.8874F;
            resources.ApplyResources(this.CH_R_VAR, "CH_R_VAR");
            this.CH_R_VAR.Name = "CH_R_VAR";
            this.CH_R_VAR.TrueValue = "true";
            // 
            // CH_W_REAL
            // 
            this.CH_W_REAL.FillWeight = 75.09775F;
            resources.ApplyResources(this.CH_W_REAL, "CH_W_REAL");
            this.CH_W_REAL.Name = "CH_W_REAL";
            // 
            // CH_W_CONV
            // 
            this.CH_W_CONV.FillWeight = 91.37056F;
            resources.ApplyResources(this.CH_W_CONV, "CH_W_CONV");
            this.CH_W_CONV.Name = "CH_W_CONV";
            this.CH_W_CONV.ReadOnly = true;
            // 
            // CH_EEP_REAL
            // 
            this.CH_EEP_REAL.FillWeight = 75.09775F;
            resources.ApplyResources(this.CH_EEP_REAL, "CH_EEP_REAL");
            this.CH_EEP_REAL.Name = "CH_EEP_REAL";
            this.CH_EEP_REAL.ReadOnly = true;
            // 
            // CH_EEP_CONV
            // 
            this.CH_EEP_CONV.FillWeight = 75.09775F;
            resources.ApplyResources(this.CH_EEP_CONV, "CH_EEP_CONV");
            this.CH_EEP_CONV.Name = "CH_EEP_CONV";
            this.CH_EEP_CONV.ReadOnly = true;
            // 
            // CH_DSP_REAL
            // 
            this.CH_DSP_REAL.FillWeight = 75.09775F;
            resources.ApplyResources(this.CH_DSP_REAL, "CH_DSP_REAL");
            this.CH_DSP_REAL.Name = "CH_DSP_REAL";
            this.CH_DSP_REAL.ReadOnly = true;
            // 
            // CH_DSP_CONV
            // 
            this.CH_DSP_CONV.FillWeight = 75.09775F;
            resources.ApplyResources(this.CH_DSP_CONV, "CH_DSP_CONV");
            this.CH_DSP_CONV.Name = "CH_DSP_CONV";
            this.CH_DSP_CONV.ReadOnly = true;
            // 
            // butLoadFromXls
            // 
            resources.ApplyResources(this.butLoadFromXls, "butLoadFromXls");
            this.butLoadFromXls.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butLoadFromXls.Name = "butLoadFromXls";
            this.butLoadFromXls.UseVisualStyleBackColor = true;
            this.butLoadFromXls.Click += new System.EventHandler(this.butLoadFromXls_Click);
            // 
            // butSaveToXls
            // 
            resources.ApplyResources(this.butSaveToXls, "butSaveToXls");
            this.butSaveToXls.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butSaveToXls.Name = "butSaveToXls";
            this.butSaveToXls.UseVisualStyleBackColor = true;
            this.butSaveToXls.Click += new System.EventHandler(this.butSaveToXls_Click);
            // 
            // pictureBox11
            // 
            resources.ApplyResources(this.pictureBox11, "pictureBox11");
            this.pictureBox11.BackColor = System.Drawing.Color.Red;
            this.pictureBox11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.TabStop = false;
            // 
            // checkReadChecked
            // 
            resources.ApplyResources(this.checkReadChecked, "checkReadChecked");
            this.checkReadChecked.Checked = true;
            this.checkReadChecked.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkReadChecked.Name = "checkReadChecked";
            this.checkReadChecked.UseVisualStyleBackColor = true;
            this.checkReadChecked.CheckedChanged += new System.EventHandler(this.checkReadMarked_CheckedChanged);
            // 
            // checkReadFromDsp
            // 
            resources.ApplyResources(this.checkReadFromDsp, "checkReadFromDsp");
            this.checkReadFromDsp.Checked = true;
            this.checkReadFromDsp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkReadFromDsp.Name = "checkReadFromDsp";
            this.checkReadFromDsp.UseVisualStyleBackColor = true;
            this.checkReadFromDsp.CheckedChanged += new System.EventHandler(this.checkReadFromDsp_CheckedChanged);
            // 
            // butWriteVARS
            // 
            resources.ApplyResources(this.butWriteVARS, "butWriteVARS");
            this.butWriteVARS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butWriteVARS.Name = "butWriteVARS";
            this.butWriteVARS.UseVisualStyleBackColor = true;
            this.butWriteVARS.Click += new System.EventHandler(this.butWriteVARS_Click);
            // 
            // panelListVARSmenu
            // 
            resources.ApplyResources(this.panelListVARSmenu, "panelListVARSmenu");
            this.panelListVARSmenu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panelListVARSmenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelListVARSmenu.Controls.Add(this.label2);
            this.panelListVARSmenu.Controls.Add(this.label1);
            this.panelListVARSmenu.Controls.Add(this.butClearREAD_Marked);
            this.panelListVARSmenu.Controls.Add(this.butClearWRITE_Marked);
            this.panelListVARSmenu.Controls.Add(this.radioHEX);
            this.panelListVARSmenu.Controls.Add(this.radioDEC);
            this.panelListVARSmenu.Name = "panelListVARSmenu";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // butClearREAD_Marked
            // 
            resources.ApplyResources(this.butClearREAD_Marked, "butClearREAD_Marked");
            this.butClearREAD_Marked.BackgroundImage = global::QuadaTo.Properties.Resources.cancel;
            this.butClearREAD_Marked.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butClearREAD_Marked.Name = "butClearREAD_Marked";
            this.butClearREAD_Marked.UseVisualStyleBackColor = true;
            this.butClearREAD_Marked.Click += new System.EventHandler(this.butClearREAD_Marked_Click);
            // 
            // butClearWRITE_Marked
            // 
            resources.ApplyResources(this.butClearWRITE_Marked, "butClearWRITE_Marked");
            this.butClearWRITE_Marked.BackgroundImage = global::QuadaTo.Properties.Resources.cancel;
            this.butClearWRITE_Marked.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butClearWRITE_Marked.Name = "butClearWRITE_Marked";
            this.butClearWRITE_Marked.UseVisualStyleBackColor = true;
            this.butClearWRITE_Marked.Click += new System.EventHandler(this.butClearWRITE_Marked_Click);
            // 
            // radioHEX
            // 
            resources.ApplyResources(this.radioHEX, "radioHEX");
            this.radioHEX.Checked = true;
            this.radioHEX.Name = "radioHEX";
            this.radioHEX.TabStop = true;
            this.radioHEX.UseVisualStyleBackColor = true;
            this.radioHEX.Click += new System.EventHandler(this.radioHEX_DEC_Click);
            // 
            // radioDEC
            // 
            resources.ApplyResources(this.radioDEC, "radioDEC");
            this.radioDEC.Name = "radioDEC";
            this.radioDEC.UseVisualStyleBackColor = true;
            this.radioDEC.Click += new System.EventHandler(this.radioHEX_DEC_Click);
            // 
            // butLoadFromXml
            // 
            resources.ApplyResources(this.butLoadFromXml, "butLoadFromXml");
            this.butLoadFromXml.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butLoadFromXml.Name = "butLoadFromXml";
            this.butLoadFromXml.UseVisualStyleBackColor = true;
            this.butLoadFromXml.Click += new System.EventHandler(this.butLoadFromXml_Click);
            // 
            // butSaveToXml
            // 
            resources.ApplyResources(this.butSaveToXml, "butSaveToXml");
            this.butSaveToXml.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butSaveToXml.Name = "butSaveToXml";
            this.butSaveToXml.UseVisualStyleBackColor = true;
            this.butSaveToXml.Click += new System.EventHandler(this.butSaveToXml_Click);
            // 
            // checkReadBackValues
            // 
            resources.ApplyResources(this.checkReadBackValues, "checkReadBackValues");
            this.checkReadBackValues.Name = "checkReadBackValues";
            this.checkReadBackValues.UseVisualStyleBackColor = true;
            // 
            // checkWriteMarked
            // 
            resources.ApplyResources(this.checkWriteMarked, "checkWriteMarked");
            this.checkWriteMarked.Checked = true;
            this.checkWriteMarked.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkWriteMarked.Name = "checkWriteMarked";
            this.checkWriteMarked.UseVisualStyleBackColor = true;
            this.checkWriteMarked.CheckedChanged += new System.EventHandler(this.checkWriteMarked_CheckedChanged);
            // 
            // butReadVARS
            // 
            resources.ApplyResources(this.butReadVARS, "butReadVARS");
            this.butReadVARS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butReadVARS.Name = "butReadVARS";
            this.butReadVARS.UseVisualStyleBackColor = true;
            this.butReadVARS.Click += new System.EventHandler(this.butReadVARS_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "xml";
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xml";
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // saveFileDialog_XLS
            // 
            this.saveFileDialog_XLS.DefaultExt = "xls";
            resources.ApplyResources(this.saveFileDialog_XLS, "saveFileDialog_XLS");
            // 
            // openFileDialog_XLS
            // 
            this.openFileDialog_XLS.DefaultExt = "xls";
            resources.ApplyResources(this.openFileDialog_XLS, "openFileDialog_XLS");
            // 
            // Workspace_GridTied_VARS
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox12);
            this.Controls.Add(this.gridVARS);
            this.Controls.Add(this.butLoadFromXls);
            this.Controls.Add(this.butSaveToXls);
            this.Controls.Add(this.pictureBox11);
            this.Controls.Add(this.checkReadChecked);
            this.Controls.Add(this.checkReadFromDsp);
            this.Controls.Add(this.butWriteVARS);
            this.Controls.Add(this.panelListVARSmenu);
            this.Controls.Add(this.butLoadFromXml);
            this.Controls.Add(this.butSaveToXml);
            this.Controls.Add(this.checkReadBackValues);
            this.Controls.Add(this.checkWriteMarked);
            this.Controls.Add(this.butReadVARS);
            this.DoubleBuffered = true;
            this.Name = "Workspace_GridTied_VARS";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVARS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.panelListVARSmenu.ResumeLayout(false);
            this.panelListVARSmenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox rtextIDdata;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.DataGridView gridVARS;
        private System.Windows.Forms.Button butLoadFromXls;
        private System.Windows.Forms.Button butSaveToXls;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.CheckBox checkReadChecked;
        private System.Windows.Forms.CheckBox checkReadFromDsp;
        private System.Windows.Forms.Button butWriteVARS;
        private System.Windows.Forms.Panel panelListVARSmenu;
        private System.Windows.Forms.Button butClearREAD_Marked;
        private System.Windows.Forms.Button butClearWRITE_Marked;
        private System.Windows.Forms.RadioButton radioHEX;
        private System.Windows.Forms.RadioButton radioDEC;
        private System.Windows.Forms.Button butLoadFromXml;
        private System.Windows.Forms.Button butSaveToXml;
        private System.Windows.Forms.CheckBox checkReadBackValues;
        private System.Windows.Forms.CheckBox checkWriteMarked;
        private System.Windows.Forms.Button butReadVARS;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_XLS;
        private System.Windows.Forms.OpenFileDialog openFileDialog_XLS;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_DESC;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CH_W_VAR;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CH_R_VAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_W_REAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_W_CONV;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_EEP_REAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_EEP_CONV;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_DSP_REAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_DSP_CONV;
    }
}
