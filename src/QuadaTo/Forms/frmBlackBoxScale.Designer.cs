namespace QuadaTo.Forms
{
	partial class frmBlackBoxScale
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.numericUpDownGain0 = new System.Windows.Forms.NumericUpDown();
			this.label9 = new System.Windows.Forms.Label();
			this.numericUpDownGain1 = new System.Windows.Forms.NumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.numericUpDownGain2 = new System.Windows.Forms.NumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.numericUpDownGain3 = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.numericUpDownGain4 = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.numericUpDownGain5 = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.numericUpDownGain6 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownOffs0 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownOffs7 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownOffs1 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownGain7 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownOffs2 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownOffs6 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownOffs3 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownOffs5 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownOffs4 = new System.Windows.Forms.NumericUpDown();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonApply = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGain0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGain1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGain2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGain3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGain4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGain5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGain6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownOffs0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownOffs7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownOffs1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGain7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownOffs2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownOffs6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownOffs3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownOffs5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownOffs4)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.numericUpDownGain0);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.numericUpDownGain1);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.numericUpDownGain2);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.numericUpDownGain3);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.numericUpDownGain4);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.numericUpDownGain5);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.numericUpDownGain6);
			this.groupBox1.Controls.Add(this.numericUpDownOffs0);
			this.groupBox1.Controls.Add(this.numericUpDownOffs7);
			this.groupBox1.Controls.Add(this.numericUpDownOffs1);
			this.groupBox1.Controls.Add(this.numericUpDownGain7);
			this.groupBox1.Controls.Add(this.numericUpDownOffs2);
			this.groupBox1.Controls.Add(this.numericUpDownOffs6);
			this.groupBox1.Controls.Add(this.numericUpDownOffs3);
			this.groupBox1.Controls.Add(this.numericUpDownOffs5);
			this.groupBox1.Controls.Add(this.numericUpDownOffs4);
			this.groupBox1.Location = new System.Drawing.Point(10, 10);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(210, 240);
			this.groupBox1.TabIndex = 31;
			this.groupBox1.TabStop = false;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Yellow;
			this.label3.Location = new System.Drawing.Point(10, 30);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(30, 21);
			this.label3.TabIndex = 18;
			this.label3.Text = "CH1";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(45, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Gain:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(130, 15);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(29, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Offs:";
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.label10.Location = new System.Drawing.Point(10, 205);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(30, 21);
			this.label10.TabIndex = 25;
			this.label10.Text = "CH8";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDownGain0
			// 
			this.numericUpDownGain0.DecimalPlaces = 6;
			this.numericUpDownGain0.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
			this.numericUpDownGain0.Location = new System.Drawing.Point(45, 30);
			this.numericUpDownGain0.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numericUpDownGain0.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
			this.numericUpDownGain0.Name = "numericUpDownGain0";
			this.numericUpDownGain0.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownGain0.TabIndex = 2;
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.Red;
			this.label9.Location = new System.Drawing.Point(10, 180);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(30, 21);
			this.label9.TabIndex = 24;
			this.label9.Text = "CH7";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDownGain1
			// 
			this.numericUpDownGain1.DecimalPlaces = 6;
			this.numericUpDownGain1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
			this.numericUpDownGain1.Location = new System.Drawing.Point(45, 55);
			this.numericUpDownGain1.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numericUpDownGain1.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
			this.numericUpDownGain1.Name = "numericUpDownGain1";
			this.numericUpDownGain1.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownGain1.TabIndex = 3;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(130)))), ((int)(((byte)(255)))));
			this.label8.Location = new System.Drawing.Point(10, 155);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(30, 21);
			this.label8.TabIndex = 23;
			this.label8.Text = "CH6";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDownGain2
			// 
			this.numericUpDownGain2.DecimalPlaces = 6;
			this.numericUpDownGain2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
			this.numericUpDownGain2.Location = new System.Drawing.Point(45, 80);
			this.numericUpDownGain2.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numericUpDownGain2.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
			this.numericUpDownGain2.Name = "numericUpDownGain2";
			this.numericUpDownGain2.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownGain2.TabIndex = 4;
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
			this.label7.Location = new System.Drawing.Point(10, 130);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(30, 21);
			this.label7.TabIndex = 22;
			this.label7.Text = "CH5";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDownGain3
			// 
			this.numericUpDownGain3.DecimalPlaces = 6;
			this.numericUpDownGain3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
			this.numericUpDownGain3.Location = new System.Drawing.Point(45, 105);
			this.numericUpDownGain3.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numericUpDownGain3.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
			this.numericUpDownGain3.Name = "numericUpDownGain3";
			this.numericUpDownGain3.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownGain3.TabIndex = 5;
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Lime;
			this.label6.Location = new System.Drawing.Point(10, 105);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(30, 21);
			this.label6.TabIndex = 21;
			this.label6.Text = "CH4";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDownGain4
			// 
			this.numericUpDownGain4.DecimalPlaces = 6;
			this.numericUpDownGain4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
			this.numericUpDownGain4.Location = new System.Drawing.Point(45, 130);
			this.numericUpDownGain4.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numericUpDownGain4.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
			this.numericUpDownGain4.Name = "numericUpDownGain4";
			this.numericUpDownGain4.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownGain4.TabIndex = 6;
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Cyan;
			this.label5.Location = new System.Drawing.Point(10, 80);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(30, 21);
			this.label5.TabIndex = 20;
			this.label5.Text = "CH3";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDownGain5
			// 
			this.numericUpDownGain5.DecimalPlaces = 6;
			this.numericUpDownGain5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
			this.numericUpDownGain5.Location = new System.Drawing.Point(45, 155);
			this.numericUpDownGain5.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numericUpDownGain5.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
			this.numericUpDownGain5.Name = "numericUpDownGain5";
			this.numericUpDownGain5.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownGain5.TabIndex = 7;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Magenta;
			this.label4.Location = new System.Drawing.Point(10, 55);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(30, 21);
			this.label4.TabIndex = 19;
			this.label4.Text = "CH2";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDownGain6
			// 
			this.numericUpDownGain6.DecimalPlaces = 6;
			this.numericUpDownGain6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
			this.numericUpDownGain6.Location = new System.Drawing.Point(45, 180);
			this.numericUpDownGain6.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numericUpDownGain6.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
			this.numericUpDownGain6.Name = "numericUpDownGain6";
			this.numericUpDownGain6.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownGain6.TabIndex = 8;
			// 
			// numericUpDownOffs0
			// 
			this.numericUpDownOffs0.DecimalPlaces = 6;
			this.numericUpDownOffs0.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
			this.numericUpDownOffs0.Location = new System.Drawing.Point(130, 30);
			this.numericUpDownOffs0.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numericUpDownOffs0.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
			this.numericUpDownOffs0.Name = "numericUpDownOffs0";
			this.numericUpDownOffs0.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownOffs0.TabIndex = 9;
			// 
			// numericUpDownOffs7
			// 
			this.numericUpDownOffs7.DecimalPlaces = 6;
			this.numericUpDownOffs7.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
			this.numericUpDownOffs7.Location = new System.Drawing.Point(130, 205);
			this.numericUpDownOffs7.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numericUpDownOffs7.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
			this.numericUpDownOffs7.Name = "numericUpDownOffs7";
			this.numericUpDownOffs7.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownOffs7.TabIndex = 17;
			// 
			// numericUpDownOffs1
			// 
			this.numericUpDownOffs1.DecimalPlaces = 6;
			this.numericUpDownOffs1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
			this.numericUpDownOffs1.Location = new System.Drawing.Point(130, 55);
			this.numericUpDownOffs1.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numericUpDownOffs1.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
			this.numericUpDownOffs1.Name = "numericUpDownOffs1";
			this.numericUpDownOffs1.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownOffs1.TabIndex = 10;
			// 
			// numericUpDownGain7
			// 
			this.numericUpDownGain7.DecimalPlaces = 6;
			this.numericUpDownGain7.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
			this.numericUpDownGain7.Location = new System.Drawing.Point(45, 205);
			this.numericUpDownGain7.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numericUpDownGain7.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
			this.numericUpDownGain7.Name = "numericUpDownGain7";
			this.numericUpDownGain7.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownGain7.TabIndex = 16;
			// 
			// numericUpDownOffs2
			// 
			this.numericUpDownOffs2.DecimalPlaces = 6;
			this.numericUpDownOffs2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
			this.numericUpDownOffs2.Location = new System.Drawing.Point(130, 80);
			this.numericUpDownOffs2.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numericUpDownOffs2.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
			this.numericUpDownOffs2.Name = "numericUpDownOffs2";
			this.numericUpDownOffs2.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownOffs2.TabIndex = 11;
			// 
			// numericUpDownOffs6
			// 
			this.numericUpDownOffs6.DecimalPlaces = 6;
			this.numericUpDownOffs6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
			this.numericUpDownOffs6.Location = new System.Drawing.Point(130, 180);
			this.numericUpDownOffs6.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numericUpDownOffs6.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
			this.numericUpDownOffs6.Name = "numericUpDownOffs6";
			this.numericUpDownOffs6.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownOffs6.TabIndex = 15;
			// 
			// numericUpDownOffs3
			// 
			this.numericUpDownOffs3.DecimalPlaces = 6;
			this.numericUpDownOffs3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
			this.numericUpDownOffs3.Location = new System.Drawing.Point(130, 105);
			this.numericUpDownOffs3.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numericUpDownOffs3.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
			this.numericUpDownOffs3.Name = "numericUpDownOffs3";
			this.numericUpDownOffs3.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownOffs3.TabIndex = 12;
			// 
			// numericUpDownOffs5
			// 
			this.numericUpDownOffs5.DecimalPlaces = 6;
			this.numericUpDownOffs5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
			this.numericUpDownOffs5.Location = new System.Drawing.Point(130, 155);
			this.numericUpDownOffs5.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numericUpDownOffs5.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
			this.numericUpDownOffs5.Name = "numericUpDownOffs5";
			this.numericUpDownOffs5.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownOffs5.TabIndex = 14;
			// 
			// numericUpDownOffs4
			// 
			this.numericUpDownOffs4.DecimalPlaces = 6;
			this.numericUpDownOffs4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            393216});
			this.numericUpDownOffs4.Location = new System.Drawing.Point(130, 130);
			this.numericUpDownOffs4.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.numericUpDownOffs4.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
			this.numericUpDownOffs4.Name = "numericUpDownOffs4";
			this.numericUpDownOffs4.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownOffs4.TabIndex = 13;
			// 
			// buttonCancel
			// 
			this.buttonCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(136)))), ((int)(((byte)(137)))));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonCancel.ForeColor = System.Drawing.Color.White;
			this.buttonCancel.Location = new System.Drawing.Point(120, 260);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(100, 26);
			this.buttonCancel.TabIndex = 30;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = false;
			// 
			// buttonApply
			// 
			this.buttonApply.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(136)))), ((int)(((byte)(137)))));
			this.buttonApply.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonApply.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonApply.ForeColor = System.Drawing.Color.White;
			this.buttonApply.Location = new System.Drawing.Point(10, 260);
			this.buttonApply.Name = "buttonApply";
			this.buttonApply.Size = new System.Drawing.Size(100, 26);
			this.buttonApply.TabIndex = 29;
			this.buttonApply.Text = "Apply";
			this.buttonApply.UseVisualStyleBackColor = false;
			this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
			// 
			// frmBlackBoxScale
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(234, 295);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonApply);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmBlackBoxScale";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Black Box Graph Scaling";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGain0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGain1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGain2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGain3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGain4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGain5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGain6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownOffs0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownOffs7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownOffs1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGain7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownOffs2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownOffs6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownOffs3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownOffs5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownOffs4)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.NumericUpDown numericUpDownGain0;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.NumericUpDown numericUpDownGain1;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.NumericUpDown numericUpDownGain2;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.NumericUpDown numericUpDownGain3;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.NumericUpDown numericUpDownGain4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.NumericUpDown numericUpDownGain5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown numericUpDownGain6;
		private System.Windows.Forms.NumericUpDown numericUpDownOffs0;
		private System.Windows.Forms.NumericUpDown numericUpDownOffs7;
		private System.Windows.Forms.NumericUpDown numericUpDownOffs1;
		private System.Windows.Forms.NumericUpDown numericUpDownGain7;
		private System.Windows.Forms.NumericUpDown numericUpDownOffs2;
		private System.Windows.Forms.NumericUpDown numericUpDownOffs6;
		private System.Windows.Forms.NumericUpDown numericUpDownOffs3;
		private System.Windows.Forms.NumericUpDown numericUpDownOffs5;
		private System.Windows.Forms.NumericUpDown numericUpDownOffs4;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonApply;
		private byte Head;


	}
}
