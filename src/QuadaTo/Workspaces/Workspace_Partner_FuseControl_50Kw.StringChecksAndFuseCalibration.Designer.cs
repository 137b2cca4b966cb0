using System.Windows.Forms;
namespace QuadaTo.Workspaces {
    public partial class Workspace_Partner_FuseControl_50Kw : System.Windows.Forms.UserControl {
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Partner_FuseControl_50Kw));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // switchStringCheck_3D
            // 
            this.switchStringCheck_3D.Name = "switchStringCheck_3D";
            this.switchStringCheck_3D.OffColor = System.Drawing.Color.OrangeRed;
            this.switchStringCheck_3D.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_3D.Click += new System.EventHandler(this.switchStringCheck_Click);
            // 
            // labelSwitchOFF_4C
            // 
            resources.ApplyResources(this.labelSwitchOFF_4C, "labelSwitchOFF_4C");
            this.labelSwitchOFF_4C.Name = "labelSwitchOFF_4C";
            // 
            // panel2A
            // 
            resources.ApplyResources(this.panel2A, "panel2A");
            this.panel2A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2A.Controls.Add(this.but2A_Weight_Set);
            this.panel2A.Controls.Add(this.but2A_Set);
            this.panel2A.Controls.Add(this.labelCurrentTolerance_2A);
            this.panel2A.Controls.Add(this.textCurrentTolerance_2A);
            this.panel2A.Controls.Add(this.label66);
            this.panel2A.Controls.Add(this.label67);
            this.panel2A.Controls.Add(this.textCurrentWeight_2A);
            this.panel2A.Controls.Add(this.switchCurrentCheck_2A);
            this.panel2A.Controls.Add(this.label68);
            this.panel2A.Controls.Add(this.label69);
            this.panel2A.Name = "panel2A";
            // 
            // but2A_Weight_Set
            // 
            resources.ApplyResources(this.but2A_Weight_Set, "but2A_Weight_Set");
            this.but2A_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but2A_Weight_Set.Name = "but2A_Weight_Set";
            this.but2A_Weight_Set.UseVisualStyleBackColor = true;
            this.but2A_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            // 
            // but2A_Set
            // 
            resources.ApplyResources(this.but2A_Set, "but2A_Set");
            this.but2A_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but2A_Set.Name = "but2A_Set";
            this.but2A_Set.UseVisualStyleBackColor = true;
            this.but2A_Set.Click += new System.EventHandler(this.butCurrentToleranceSet_Click);
            // 
            // labelCurrentTolerance_2A
            // 
            resources.ApplyResources(this.labelCurrentTolerance_2A, "labelCurrentTolerance_2A");
            this.labelCurrentTolerance_2A.Name = "labelCurrentTolerance_2A";
            // 
            // textCurrentTolerance_2A
            // 
            resources.ApplyResources(this.textCurrentTolerance_2A, "textCurrentTolerance_2A");
            this.textCurrentTolerance_2A.Name = "textCurrentTolerance_2A";
            this.textCurrentTolerance_2A.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textCurrentTolerance_2A.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            // 
            // label67
            // 
            resources.ApplyResources(this.label67, "label67");
            this.label67.Name = "label67";
            // 
            // textCurrentWeight_2A
            // 
            resources.ApplyResources(this.textCurrentWeight_2A, "textCurrentWeight_2A");
            this.textCurrentWeight_2A.Name = "textCurrentWeight_2A";
            this.textCurrentWeight_2A.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat0_USER_LIMITED_KeyPress);
            this.textCurrentWeight_2A.Leave += new System.EventHandler(this.textFloat0_USER_LIMITED_Leave);
            // 
            // switchCurrentCheck_2A
            // 
            resources.ApplyResources(this.switchCurrentCheck_2A, "switchCurrentCheck_2A");
            this.switchCurrentCheck_2A.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_2A.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_2A.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_2A.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_2A.Name = "switchCurrentCheck_2A";
            this.switchCurrentCheck_2A.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_2A.OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck_2A.Click += new System.EventHandler(this.switchCurrentCheck_Click);
            // 
            // label68
            // 
            resources.ApplyResources(this.label68, "label68");
            this.label68.Name = "label68";
            // 
            // label69
            // 
            resources.ApplyResources(this.label69, "label69");
            this.label69.Name = "label69";
            // 
            // labelStringCheck_4B
            // 
            resources.ApplyResources(this.labelStringCheck_4B, "labelStringCheck_4B");
            this.labelStringCheck_4B.BackColor = System.Drawing.Color.DarkGray;
            this.labelStringCheck_4B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStringCheck_4B.Name = "labelStringCheck_4B";
            // 
            // labelSwitchON_3D
            // 
            resources.ApplyResources(this.labelSwitchON_3D, "labelSwitchON_3D");
            this.labelSwitchON_3D.Name = "labelSwitchON_3D";
            // 
            // switchStringCheck_4B
            // 
            resources.ApplyResources(this.switchStringCheck_4B, "switchStringCheck_4B");
            this.switchStringCheck_4B.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_4B.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_4B.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_4B.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchStringCheck_4B.Name = "switchStringCheck_4B";
            this.switchStringCheck_4B.OffColor = System.Drawing.Color.OrangeRed;
            this.switchStringCheck_4B.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_4B.Click += new System.EventHandler(this.switchStringCheck_Click);
            // 
            // panel1B
            // 
            resources.ApplyResources(this.panel1B, "panel1B");
            this.panel1B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1B.Controls.Add(this.but1B_Weight_Set);
            this.panel1B.Controls.Add(this.but1B_Set);
            this.panel1B.Controls.Add(this.labelCurrentTolerance_1B);
            this.panel1B.Controls.Add(this.textCurrentTolerance_1B);
            this.panel1B.Controls.Add(this.label18);
            this.panel1B.Controls.Add(this.label19);
            this.panel1B.Controls.Add(this.textCurrentWeight_1B);
            this.panel1B.Controls.Add(this.switchCurrentCheck_1B);
            this.panel1B.Controls.Add(this.label20);
            this.panel1B.Controls.Add(this.label21);
            this.panel1B.Name = "panel1B";
            // 
            // but1B_Weight_Set
            // 
            resources.ApplyResources(this.but1B_Weight_Set, "but1B_Weight_Set");
            this.but1B_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but1B_Weight_Set.Name = "but1B_Weight_Set";
            this.but1B_Weight_Set.UseVisualStyleBackColor = true;
            this.but1B_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            // 
            // but1B_Set
            // 
            resources.ApplyResources(this.but1B_Set, "but1B_Set");
            this.but1B_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but1B_Set.Name = "but1B_Set";
            this.but1B_Set.UseVisualStyleBackColor = true;
            this.but1B_Set.Click += new System.EventHandler(this.butCurrentToleranceSet_Click);
            // 
            // labelCurrentTolerance_1B
            // 
            resources.ApplyResources(this.labelCurrentTolerance_1B, "labelCurrentTolerance_1B");
            this.labelCurrentTolerance_1B.Name = "labelCurrentTolerance_1B";
            // 
            // textCurrentTolerance_1B
            // 
            resources.ApplyResources(this.textCurrentTolerance_1B, "textCurrentTolerance_1B");
            this.textCurrentTolerance_1B.Name = "textCurrentTolerance_1B";
            this.textCurrentTolerance_1B.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textCurrentTolerance_1B.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // textCurrentWeight_1B
            // 
            resources.ApplyResources(this.textCurrentWeight_1B, "textCurrentWeight_1B");
            this.textCurrentWeight_1B.Name = "textCurrentWeight_1B";
            this.textCurrentWeight_1B.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat0_USER_LIMITED_KeyPress);
            this.textCurrentWeight_1B.Leave += new System.EventHandler(this.textFloat0_USER_LIMITED_Leave);
            // 
            // switchCurrentCheck_1B
            // 
            resources.ApplyResources(this.switchCurrentCheck_1B, "switchCurrentCheck_1B");
            this.switchCurrentCheck_1B.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_1B.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_1B.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_1B.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_1B.Name = "switchCurrentCheck_1B";
            this.switchCurrentCheck_1B.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_1B.OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck_1B.Click += new System.EventHandler(this.switchCurrentCheck_Click);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // labelSwitchON_4B
            // 
            resources.ApplyResources(this.labelSwitchON_4B, "labelSwitchON_4B");
            this.labelSwitchON_4B.Name = "labelSwitchON_4B";
            // 
            // labelSwitchOFF_3D
            // 
            resources.ApplyResources(this.labelSwitchOFF_3D, "labelSwitchOFF_3D");
            this.labelSwitchOFF_3D.Name = "labelSwitchOFF_3D";
            // 
            // labelSwitchOFF_4B
            // 
            resources.ApplyResources(this.labelSwitchOFF_4B, "labelSwitchOFF_4B");
            this.labelSwitchOFF_4B.Name = "labelSwitchOFF_4B";
            // 
            // labelStringCheck_2D
            // 
            resources.ApplyResources(this.labelStringCheck_2D, "labelStringCheck_2D");
            this.labelStringCheck_2D.BackColor = System.Drawing.Color.DarkGray;
            this.labelStringCheck_2D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStringCheck_2D.Name = "labelStringCheck_2D";
            // 
            // labelStringCheck_4A
            // 
            resources.ApplyResources(this.labelStringCheck_4A, "labelStringCheck_4A");
            this.labelStringCheck_4A.BackColor = System.Drawing.Color.DarkGray;
            this.labelStringCheck_4A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStringCheck_4A.Name = "labelStringCheck_4A";
            // 
            // switchStringCheck_4A
            // 
            resources.ApplyResources(this.switchStringCheck_4A, "switchStringCheck_4A");
            this.switchStringCheck_4A.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_4A.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_4A.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_4A.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchStringCheck_4A.Name = "switchStringCheck_4A";
            this.switchStringCheck_4A.OffColor = System.Drawing.Color.OrangeRed;
            this.switchStringCheck_4A.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_4A.Click += new System.EventHandler(this.switchStringCheck_Click);
            // 
            // labelStringCheck_3C
            // 
            resources.ApplyResources(this.labelStringCheck_3C, "labelStringCheck_3C");
            this.labelStringCheck_3C.BackColor = System.Drawing.Color.LightGray;
            this.labelStringCheck_3C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStringCheck_3C.Name = "labelStringCheck_3C";
            // 
            // labelSwitchON_4A
            // 
            resources.ApplyResources(this.labelSwitchON_4A, "labelSwitchON_4A");
            this.labelSwitchON_4A.Name = "labelSwitchON_4A";
            // 
            // labelStringCheck_1D
            // 
            resources.ApplyResources(this.labelStringCheck_1D, "labelStringCheck_1D");
            this.labelStringCheck_1D.BackColor = System.Drawing.Color.Gainsboro;
            this.labelStringCheck_1D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStringCheck_1D.Name = "labelStringCheck_1D";
            // 
            // labelSwitchOFF_4A
            // 
            resources.ApplyResources(this.labelSwitchOFF_4A, "labelSwitchOFF_4A");
            this.labelSwitchOFF_4A.Name = "labelSwitchOFF_4A";
            // 
            // switchStringCheck_3C
            // 
            resources.ApplyResources(this.switchStringCheck_3C, "switchStringCheck_3C");
            this.switchStringCheck_3C.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_3C.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_3C.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_3C.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchStringCheck_3C.Name = "switchStringCheck_3C";
            this.switchStringCheck_3C.OffColor = System.Drawing.Color.OrangeRed;
            this.switchStringCheck_3C.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_3C.Click += new System.EventHandler(this.switchStringCheck_Click);
            // 
            // switchStringCheck_2D
            // 
            resources.ApplyResources(this.switchStringCheck_2D, "switchStringCheck_2D");
            this.switchStringCheck_2D.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_2D.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_2D.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_2D.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchStringCheck_2D.Name = "switchStringCheck_2D";
            this.switchStringCheck_2D.OffColor = System.Drawing.Color.OrangeRed;
            this.switchStringCheck_2D.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_2D.Click += new System.EventHandler(this.switchStringCheck_Click);
            // 
            // labelSwitchON_3C
            // 
            resources.ApplyResources(this.labelSwitchON_3C, "labelSwitchON_3C");
            this.labelSwitchON_3C.Name = "labelSwitchON_3C";
            // 
            // switchStringCheck_1D
            // 
            resources.ApplyResources(this.switchStringCheck_1D, "switchStringCheck_1D");
            this.switchStringCheck_1D.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_1D.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_1D.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_1D.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchStringCheck_1D.Name = "switchStringCheck_1D";
            this.switchStringCheck_1D.OffColor = System.Drawing.Color.OrangeRed;
            this.switchStringCheck_1D.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_1D.Click += new System.EventHandler(this.switchStringCheck_Click);
            // 
            // labelSwitchOFF_3C
            // 
            resources.ApplyResources(this.labelSwitchOFF_3C, "labelSwitchOFF_3C");
            this.labelSwitchOFF_3C.Name = "labelSwitchOFF_3C";
            // 
            // labelSwitchON_2D
            // 
            resources.ApplyResources(this.labelSwitchON_2D, "labelSwitchON_2D");
            this.labelSwitchON_2D.Name = "labelSwitchON_2D";
            // 
            // labelStringCheck_3B
            // 
            resources.ApplyResources(this.labelStringCheck_3B, "labelStringCheck_3B");
            this.labelStringCheck_3B.BackColor = System.Drawing.Color.LightGray;
            this.labelStringCheck_3B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStringCheck_3B.Name = "labelStringCheck_3B";
            // 
            // labelSwitchON_1D
            // 
            resources.ApplyResources(this.labelSwitchON_1D, "labelSwitchON_1D");
            this.labelSwitchON_1D.Name = "labelSwitchON_1D";
            // 
            // switchStringCheck_3B
            // 
            resources.ApplyResources(this.switchStringCheck_3B, "switchStringCheck_3B");
            this.switchStringCheck_3B.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_3B.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_3B.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_3B.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchStringCheck_3B.Name = "switchStringCheck_3B";
            this.switchStringCheck_3B.OffColor = System.Drawing.Color.OrangeRed;
            this.switchStringCheck_3B.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_3B.Click += new System.EventHandler(this.switchStringCheck_Click);
            // 
            // labelSwitchOFF_2D
            // 
            resources.ApplyResources(this.labelSwitchOFF_2D, "labelSwitchOFF_2D");
            this.labelSwitchOFF_2D.Name = "labelSwitchOFF_2D";
            // 
            // labelSwitchON_3B
            // 
            resources.ApplyResources(this.labelSwitchON_3B, "labelSwitchON_3B");
            this.labelSwitchON_3B.Name = "labelSwitchON_3B";
            // 
            // labelSwitchOFF_1D
            // 
            resources.ApplyResources(this.labelSwitchOFF_1D, "labelSwitchOFF_1D");
            this.labelSwitchOFF_1D.Name = "labelSwitchOFF_1D";
            // 
            // labelSwitchOFF_3B
            // 
            resources.ApplyResources(this.labelSwitchOFF_3B, "labelSwitchOFF_3B");
            this.labelSwitchOFF_3B.Name = "labelSwitchOFF_3B";
            // 
            // labelStringCheck_2C
            // 
            resources.ApplyResources(this.labelStringCheck_2C, "labelStringCheck_2C");
            this.labelStringCheck_2C.BackColor = System.Drawing.Color.DarkGray;
            this.labelStringCheck_2C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStringCheck_2C.Name = "labelStringCheck_2C";
            // 
            // labelStringCheck_3A
            // 
            resources.ApplyResources(this.labelStringCheck_3A, "labelStringCheck_3A");
            this.labelStringCheck_3A.BackColor = System.Drawing.Color.LightGray;
            this.labelStringCheck_3A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStringCheck_3A.Name = "labelStringCheck_3A";
            // 
            // switchStringCheck_3A
            // 
            resources.ApplyResources(this.switchStringCheck_3A, "switchStringCheck_3A");
            this.switchStringCheck_3A.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_3A.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_3A.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_3A.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchStringCheck_3A.Name = "switchStringCheck_3A";
            this.switchStringCheck_3A.OffColor = System.Drawing.Color.OrangeRed;
            this.switchStringCheck_3A.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_3A.Click += new System.EventHandler(this.switchStringCheck_Click);
            // 
            // labelStringCheck_1C
            // 
            resources.ApplyResources(this.labelStringCheck_1C, "labelStringCheck_1C");
            this.labelStringCheck_1C.BackColor = System.Drawing.Color.Gainsboro;
            this.labelStringCheck_1C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStringCheck_1C.Name = "labelStringCheck_1C";
            // 
            // labelSwitchON_3A
            // 
            resources.ApplyResources(this.labelSwitchON_3A, "labelSwitchON_3A");
            this.labelSwitchON_3A.Name = "labelSwitchON_3A";
            // 
            // switchStringCheck_2C
            // 
            resources.ApplyResources(this.switchStringCheck_2C, "switchStringCheck_2C");
            this.switchStringCheck_2C.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_2C.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_2C.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_2C.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchStringCheck_2C.Name = "switchStringCheck_2C";
            this.switchStringCheck_2C.OffColor = System.Drawing.Color.OrangeRed;
            this.switchStringCheck_2C.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_2C.Click += new System.EventHandler(this.switchStringCheck_Click);
            // 
            // labelSwitchOFF_3A
            // 
            resources.ApplyResources(this.labelSwitchOFF_3A, "labelSwitchOFF_3A");
            this.labelSwitchOFF_3A.Name = "labelSwitchOFF_3A";
            // 
            // switchStringCheck_1C
            // 
            resources.ApplyResources(this.switchStringCheck_1C, "switchStringCheck_1C");
            this.switchStringCheck_1C.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_1C.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_1C.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_1C.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchStringCheck_1C.Name = "switchStringCheck_1C";
            this.switchStringCheck_1C.OffColor = System.Drawing.Color.OrangeRed;
            this.switchStringCheck_1C.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_1C.Click += new System.EventHandler(this.switchStringCheck_Click);
            // 
            // labelSwitchON_2C
            // 
            resources.ApplyResources(this.labelSwitchON_2C, "labelSwitchON_2C");
            this.labelSwitchON_2C.Name = "labelSwitchON_2C";
            // 
            // labelSwitchON_1C
            // 
            resources.ApplyResources(this.labelSwitchON_1C, "labelSwitchON_1C");
            this.labelSwitchON_1C.Name = "labelSwitchON_1C";
            // 
            // labelSwitchOFF_2C
            // 
            resources.ApplyResources(this.labelSwitchOFF_2C, "labelSwitchOFF_2C");
            this.labelSwitchOFF_2C.Name = "labelSwitchOFF_2C";
            // 
            // labelSwitchOFF_1C
            // 
            resources.ApplyResources(this.labelSwitchOFF_1C, "labelSwitchOFF_1C");
            this.labelSwitchOFF_1C.Name = "labelSwitchOFF_1C";
            // 
            // labelStringCheck_2B
            // 
            resources.ApplyResources(this.labelStringCheck_2B, "labelStringCheck_2B");
            this.labelStringCheck_2B.BackColor = System.Drawing.Color.DarkGray;
            this.labelStringCheck_2B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStringCheck_2B.Name = "labelStringCheck_2B";
            // 
            // labelStringCheck_1B
            // 
            resources.ApplyResources(this.labelStringCheck_1B, "labelStringCheck_1B");
            this.labelStringCheck_1B.BackColor = System.Drawing.Color.Gainsboro;
            this.labelStringCheck_1B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStringCheck_1B.Name = "labelStringCheck_1B";
            // 
            // switchStringCheck_2B
            // 
            resources.ApplyResources(this.switchStringCheck_2B, "switchStringCheck_2B");
            this.switchStringCheck_2B.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_2B.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_2B.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_2B.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchStringCheck_2B.Name = "switchStringCheck_2B";
            this.switchStringCheck_2B.OffColor = System.Drawing.Color.OrangeRed;
            this.switchStringCheck_2B.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_2B.Click += new System.EventHandler(this.switchStringCheck_Click);
            // 
            // switchStringCheck_1B
            // 
            resources.ApplyResources(this.switchStringCheck_1B, "switchStringCheck_1B");
            this.switchStringCheck_1B.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_1B.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_1B.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_1B.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchStringCheck_1B.Name = "switchStringCheck_1B";
            this.switchStringCheck_1B.OffColor = System.Drawing.Color.OrangeRed;
            this.switchStringCheck_1B.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_1B.Click += new System.EventHandler(this.switchStringCheck_Click);
            // 
            // labelSwitchON_2B
            // 
            resources.ApplyResources(this.labelSwitchON_2B, "labelSwitchON_2B");
            this.labelSwitchON_2B.Name = "labelSwitchON_2B";
            // 
            // labelSwitchON_1B
            // 
            resources.ApplyResources(this.labelSwitchON_1B, "labelSwitchON_1B");
            this.labelSwitchON_1B.Name = "labelSwitchON_1B";
            // 
            // labelSwitchOFF_2B
            // 
            resources.ApplyResources(this.labelSwitchOFF_2B, "labelSwitchOFF_2B");
            this.labelSwitchOFF_2B.Name = "labelSwitchOFF_2B";
            // 
            // labelSwitchOFF_1B
            // 
            resources.ApplyResources(this.labelSwitchOFF_1B, "labelSwitchOFF_1B");
            this.labelSwitchOFF_1B.Name = "labelSwitchOFF_1B";
            // 
            // panel1A
            // 
            resources.ApplyResources(this.panel1A, "panel1A");
            this.panel1A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1A.Controls.Add(this.but1A_Weight_Set);
            this.panel1A.Controls.Add(this.but1A_Set);
            this.panel1A.Controls.Add(this.labelCurrentTolerance_1A);
            this.panel1A.Controls.Add(this.textCurrentTolerance_1A);
            this.panel1A.Controls.Add(this.labelCurrentWeight_1A);
            this.panel1A.Controls.Add(this.label80);
            this.panel1A.Controls.Add(this.textCurrentWeight_1A);
            this.panel1A.Controls.Add(this.switchCurrentCheck_1A);
            this.panel1A.Controls.Add(this.label45);
            this.panel1A.Controls.Add(this.label46);
            this.panel1A.Name = "panel1A";
            // 
            // but1A_Weight_Set
            // 
            resources.ApplyResources(this.but1A_Weight_Set, "but1A_Weight_Set");
            this.but1A_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but1A_Weight_Set.Name = "but1A_Weight_Set";
            this.but1A_Weight_Set.UseVisualStyleBackColor = true;
            this.but1A_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            // 
            // but1A_Set
            // 
            resources.ApplyResources(this.but1A_Set, "but1A_Set");
            this.but1A_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but1A_Set.Name = "but1A_Set";
            this.but1A_Set.UseVisualStyleBackColor = true;
            this.but1A_Set.Click += new System.EventHandler(this.butCurrentToleranceSet_Click);
            // 
            // labelCurrentTolerance_1A
            // 
            resources.ApplyResources(this.labelCurrentTolerance_1A, "labelCurrentTolerance_1A");
            this.labelCurrentTolerance_1A.Name = "labelCurrentTolerance_1A";
            // 
            // textCurrentTolerance_1A
            // 
            resources.ApplyResources(this.textCurrentTolerance_1A, "textCurrentTolerance_1A");
            this.textCurrentTolerance_1A.Name = "textCurrentTolerance_1A";
            this.textCurrentTolerance_1A.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textCurrentTolerance_1A.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // labelCurrentWeight_1A
            // 
            resources.ApplyResources(this.labelCurrentWeight_1A, "labelCurrentWeight_1A");
            this.labelCurrentWeight_1A.Name = "labelCurrentWeight_1A";
            // 
            // label80
            // 
            resources.ApplyResources(this.label80, "label80");
            this.label80.Name = "label80";
            // 
            // textCurrentWeight_1A
            // 
            resources.ApplyResources(this.textCurrentWeight_1A, "textCurrentWeight_1A");
            this.textCurrentWeight_1A.Name = "textCurrentWeight_1A";
            this.textCurrentWeight_1A.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat0_USER_LIMITED_KeyPress);
            this.textCurrentWeight_1A.Leave += new System.EventHandler(this.textFloat0_USER_LIMITED_Leave);
            // 
            // switchCurrentCheck_1A
            // 
            resources.ApplyResources(this.switchCurrentCheck_1A, "switchCurrentCheck_1A");
            this.switchCurrentCheck_1A.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_1A.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_1A.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_1A.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_1A.Name = "switchCurrentCheck_1A";
            this.switchCurrentCheck_1A.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_1A.OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck_1A.Click += new System.EventHandler(this.switchCurrentCheck_Click);
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // labelStringCheck_2A
            // 
            resources.ApplyResources(this.labelStringCheck_2A, "labelStringCheck_2A");
            this.labelStringCheck_2A.BackColor = System.Drawing.Color.DarkGray;
            this.labelStringCheck_2A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStringCheck_2A.Name = "labelStringCheck_2A";
            // 
            // switchStringCheck_2A
            // 
            resources.ApplyResources(this.switchStringCheck_2A, "switchStringCheck_2A");
            this.switchStringCheck_2A.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_2A.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_2A.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_2A.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchStringCheck_2A.Name = "switchStringCheck_2A";
            this.switchStringCheck_2A.OffColor = System.Drawing.Color.OrangeRed;
            this.switchStringCheck_2A.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_2A.Click += new System.EventHandler(this.switchStringCheck_Click);
            // 
            // labelStringCheck_1A
            // 
            resources.ApplyResources(this.labelStringCheck_1A, "labelStringCheck_1A");
            this.labelStringCheck_1A.BackColor = System.Drawing.Color.Gainsboro;
            this.labelStringCheck_1A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStringCheck_1A.Name = "labelStringCheck_1A";
            // 
            // labelSwitchON_2A
            // 
            resources.ApplyResources(this.labelSwitchON_2A, "labelSwitchON_2A");
            this.labelSwitchON_2A.Name = "labelSwitchON_2A";
            // 
            // switchStringCheck_1A
            // 
            resources.ApplyResources(this.switchStringCheck_1A, "switchStringCheck_1A");
            this.switchStringCheck_1A.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_1A.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_1A.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_1A.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchStringCheck_1A.Name = "switchStringCheck_1A";
            this.switchStringCheck_1A.OffColor = System.Drawing.Color.OrangeRed;
            this.switchStringCheck_1A.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_1A.Click += new System.EventHandler(this.switchStringCheck_Click);
            // 
            // labelSwitchOFF_2A
            // 
            resources.ApplyResources(this.labelSwitchOFF_2A, "labelSwitchOFF_2A");
            this.labelSwitchOFF_2A.Name = "labelSwitchOFF_2A";
            // 
            // labelSwitchON_1A
            // 
            resources.ApplyResources(this.labelSwitchON_1A, "labelSwitchON_1A");
            this.labelSwitchON_1A.Name = "labelSwitchON_1A";
            // 
            // labelSwitchOFF_1A
            // 
            resources.ApplyResources(this.labelSwitchOFF_1A, "labelSwitchOFF_1A");
            this.labelSwitchOFF_1A.Name = "labelSwitchOFF_1A";
            // 
            // tabSTRINGS_SelftestWizard
            // 
            resources.ApplyResources(this.tabSTRINGS_SelftestWizard, "tabSTRINGS_SelftestWizard");
            this.tabSTRINGS_SelftestWizard.Controls.Add(this.panelSTRINGS_SelftestWizard);
            this.tabSTRINGS_SelftestWizard.Name = "tabSTRINGS_SelftestWizard";
            this.tabSTRINGS_SelftestWizard.UseVisualStyleBackColor = true;
            // 
            // panelSTRINGS_SelftestWizard
            // 
            resources.ApplyResources(this.panelSTRINGS_SelftestWizard, "panelSTRINGS_SelftestWizard");
            this.panelSTRINGS_SelftestWizard.Name = "panelSTRINGS_SelftestWizard";
            // 
            // tabFuse_Calibration
            // 
            resources.ApplyResources(this.tabFuse_Calibration, "tabFuse_Calibration");
            this.tabFuse_Calibration.Controls.Add(this.check_usemeasfixedvalue);
            this.tabFuse_Calibration.Controls.Add(this.dataGridView_calibrationFuse);
            this.tabFuse_Calibration.Name = "tabFuse_Calibration";
            this.tabFuse_Calibration.UseVisualStyleBackColor = true;
            // 
            // check_usemeasfixedvalue
            // 
            resources.ApplyResources(this.check_usemeasfixedvalue, "check_usemeasfixedvalue");
            this.check_usemeasfixedvalue.Checked = true;
            this.check_usemeasfixedvalue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check_usemeasfixedvalue.Name = "check_usemeasfixedvalue";
            this.check_usemeasfixedvalue.UseVisualStyleBackColor = true;
            // 
            // dataGridView_calibrationFuse
            // 
            resources.ApplyResources(this.dataGridView_calibrationFuse, "dataGridView_calibrationFuse");
            this.dataGridView_calibrationFuse.AllowUserToAddRows = false;
            this.dataGridView_calibrationFuse.AllowUserToDeleteRows = false;
            this.dataGridView_calibrationFuse.AllowUserToResizeColumns = false;
            this.dataGridView_calibrationFuse.AllowUserToResizeRows = false;
            this.dataGridView_calibrationFuse.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_calibrationFuse.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_calibrationFuse.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_calibrationFuse.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_calibrationFuse.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CH_Description,
            this.CH_Value,
            this.CH_Read_min,
            this.CH_Meas_min,
            this.CH_Read_max,
            this.CH_Meas_max,
            this.CH_K,
            this.CH_Q,
            this.CH_SET});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_calibrationFuse.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_calibrationFuse.MultiSelect = false;
            this.dataGridView_calibrationFuse.Name = "dataGridView_calibrationFuse";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_calibrationFuse.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_calibrationFuse.RowHeadersVisible = false;
            this.dataGridView_calibrationFuse.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dataGridView_calibrationFuse.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView_calibrationFuse.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_calibrationFuse.ShowCellErrors = false;
            this.dataGridView_calibrationFuse.ShowRowErrors = false;
            this.dataGridView_calibrationFuse.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_calibrationFuse_CellClick);
            this.dataGridView_calibrationFuse.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_calibrationFuse_CellEndEdit);
            // 
            // CH_Description
            // 
            this.CH_Description.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.CH_Description, "CH_Description");
            this.CH_Description.Name = "CH_Description";
            this.CH_Description.ReadOnly = true;
            // 
            // CH_Value
            // 
            resources.ApplyResources(this.CH_Value, "CH_Value");
            this.CH_Value.Name = "CH_Value";
            this.CH_Value.ReadOnly = true;
            this.CH_Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // CH_Read_min
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lime;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            this.CH_Read_min.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.CH_Read_min, "CH_Read_min");
            this.CH_Read_min.Name = "CH_Read_min";
            // 
            // CH_Meas_min
            // 
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Lime;
            this.CH_Meas_min.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.CH_Meas_min, "CH_Meas_min");
            this.CH_Meas_min.Name = "CH_Meas_min";
            // 
            // CH_Read_max
            // 
            resources.ApplyResources(this.CH_Read_max, "CH_Read_max");
            this.CH_Read_max.Name = "CH_Read_max";
            // 
            // CH_Meas_max
            // 
            resources.ApplyResources(this.CH_Meas_max, "CH_Meas_max");
            this.CH_Meas_max.Name = "CH_Meas_max";
            // 
            // CH_K
            // 
            resources.ApplyResources(this.CH_K, "CH_K");
            this.CH_K.Name = "CH_K";
            this.CH_K.ReadOnly = true;
            // 
            // CH_Q
            // 
            resources.ApplyResources(this.CH_Q, "CH_Q");
            this.CH_Q.Name = "CH_Q";
            this.CH_Q.ReadOnly = true;
            // 
            // CH_SET
            // 
            resources.ApplyResources(this.CH_SET, "CH_SET");
            this.CH_SET.Name = "CH_SET";
            this.CH_SET.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CH_SET.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CH_SET.Text = "SET";
            this.CH_SET.UseColumnTextForButtonValue = true;
            // 
            // timerMonitoring
            // 
            this.timerMonitoring.Interval = 3000;
            this.timerMonitoring.Tick += new System.EventHandler(this.timerMonitoring_Tick);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "ini";
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "ini";
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabMain);
            this.DoubleBuffered = true;
            this.Name = "Workspace_Partner_FuseControl_50Kw";
            this.Leave += new System.EventHandler(this.Workspace_Partner_FuseControl_50Kw_Leave);
            this.ParentChanged += new System.EventHandler(this.Workspace_Partner_FuseControl_50Kw_ParentChanged);
            this.tabMain.ResumeLayout(false);
            this.tabID.ResumeLayout(false);
            this.groupID.ResumeLayout(false);
            this.groupID.PerformLayout();
            this.groupPresence.ResumeLayout(false);
            this.groupPresence.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOnline)).EndInit();
            this.tabStates.ResumeLayout(false);
            this.groupCurrentStates.ResumeLayout(false);
            this.grouper2.ResumeLayout(false);
            this.grouper2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_OV_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_OV_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_OV_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_OV_2)).EndInit();
            this.grouper4.ResumeLayout(false);
            this.grouper4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Current_OC_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Current_OC_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Current_OC_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Current_OC_2)).EndInit();
            this.grouper3.ResumeLayout(false);
            this.grouper3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Current_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Current_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Current_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Current_2)).EndInit();
            this.groupStringStates.ResumeLayout(false);
            this.grouper1.ResumeLayout(false);
            this.grouper1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_4D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_4C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_4B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_4A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_3D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_1A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_3C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_1B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_3B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_1C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_3A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_1D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_2D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_2A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_2C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_2B)).EndInit();
            this.groupGlobalState.ResumeLayout(false);
            this.groupGlobalState.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Calibration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Autotest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_OC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_OV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Currents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Strings)).EndInit();
            this.tabMeasures.ResumeLayout(false);
            this.panelMeasures_Configure.ResumeLayout(false);
            this.panelMeasures_Configure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMeasures)).EndInit();
            this.tabPars.ResumeLayout(false);
            this.tabPars.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            this.panelParameters_Configure.ResumeLayout(false);
            this.panelParameters_Configure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPars)).EndInit();
            this.panelListVARSmenu.ResumeLayout(false);
            this.panelListVARSmenu.PerformLayout();
            this.tabGlobalSettings.ResumeLayout(false);
            this.groupStringsSelfTest.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.switchDcStringsSelfTest_Set)).EndInit();
            this.groupAN1.ResumeLayout(false);
            this.groupAN1.PerformLayout();
            this.tabSTRINGS_Settings.ResumeLayout(false);
            this.tabSTRINGS_Settings.PerformLayout();
            this.panelcurrentcheckG4.ResumeLayout(false);
            this.panelcurrentcheckG4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_G4)).EndInit();
            this.panelcurrentcheckG3.ResumeLayout(false);
            this.panelcurrentcheckG3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_G3)).EndInit();
            this.panelcurrentcheckG2.ResumeLayout(false);
            this.panelcurrentcheckG2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_G2)).EndInit();
            this.panelcurrentcheckG1.ResumeLayout(false);
            this.panelcurrentcheckG1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_G1)).EndInit();
            this.panel4D.ResumeLayout(false);
            this.panel4D.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_4D)).EndInit();
            this.panel3D.ResumeLayout(false);
            this.panel3D.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_3D)).EndInit();
            this.panel4C.ResumeLayout(false);
            this.panel4C.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_4C)).EndInit();
            this.panel2D.ResumeLayout(false);
            this.panel2D.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_2D)).EndInit();
            this.panel4B.ResumeLayout(false);
            this.panel4B.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_4B)).EndInit();
            this.panel3C.ResumeLayout(false);
            this.panel3C.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_3C)).EndInit();
            this.panel4A.ResumeLayout(false);
            this.panel4A.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_4A)).EndInit();
            this.panel1D.ResumeLayout(false);
            this.panel1D.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_1D)).EndInit();
            this.panel3B.ResumeLayout(false);
            this.panel3B.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_3B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_4D)).EndInit();
            this.panel2C.ResumeLayout(false);
            this.panel2C.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_2C)).EndInit();
            this.panel3A.ResumeLayout(false);
            this.panel3A.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_3A)).EndInit();
            this.panel1C.ResumeLayout(false);
            this.panel1C.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_1C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_4C)).EndInit();
            this.panel2B.ResumeLayout(false);
            this.panel2B.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_2B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_3D)).EndInit();
            this.panel2A.ResumeLayout(false);
            this.panel2A.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_2A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_4B)).EndInit();
            this.panel1B.ResumeLayout(false);
            this.panel1B.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_1B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_4A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_3C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_2D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_1D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_3B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_3A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_2C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_1C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_2B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_1B)).EndInit();
            this.panel1A.ResumeLayout(false);
            this.panel1A.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_1A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_2A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_1A)).EndInit();
            this.tabSTRINGS_SelftestWizard.ResumeLayout(false);
            this.tabFuse_Calibration.ResumeLayout(false);
            this.tabFuse_Calibration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_calibrationFuse)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
