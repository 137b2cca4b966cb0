using CallaVio.Controls;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

namespace QuadaTo.Workspaces
{
	public partial class Workspace_Partner_FuseControl_100Kw
	{
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Partner_FuseControl_100Kw));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();

			//
			//panel5_1E
			//
			panel5_1E.Controls.Add(this.switchCurrentCheck5);
			panel5_1E.Controls.Add(this.labelCurrentCheckON5);
			resources.ApplyResources(panel5_1E, "panel5_1E");
			panel5_1E.Name = "panel5_1E";
			//
			//but5_1E_Weight_Set
			//
			but5_1E_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(but5_1E_Weight_Set, "but5_1E_Weight_Set");
			but5_1E_Weight_Set.Name = "but5_1E_Weight_Set";
			but5_1E_Weight_Set.UseVisualStyleBackColor = true;
			but5_1E_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
			//
			//label66
			//
			resources.ApplyResources(label66, "label66");
			label66.Name = "label66";
			//
			//textCurrentWeight_5_1E
			//
			resources.ApplyResources(textCurrentWeight_5_1E, "textCurrentWeight_5_1E");
			textCurrentWeight_5_1E.Name = "textCurrentWeight_5_1E";
			textCurrentWeight_5_1E.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat0_USER_LIMITED_KeyPress);
			textCurrentWeight_5_1E.Leave += new System.EventHandler(this.textFloat0_USER_LIMITED_Leave);
			//
			//lblCurrentCheck5
			//
			resources.ApplyResources(lblCurrentCheck5, "lblCurrentCheck5");
			lblCurrentCheck5.Name = "lblCurrentCheck5";
			//
			//labelCurrentCheckOFF5
			//
			resources.ApplyResources(labelCurrentCheckOFF5, "labelCurrentCheckOFF5");
			labelCurrentCheckOFF5.Name = "labelCurrentCheckOFF5";
			//
			//switchCurrentCheck5
			//
			switchCurrentCheck5.Border = Border.SolidBlack;
			switchCurrentCheck5.CaptionBackColor = System.Drawing.Color.Transparent;
			switchCurrentCheck5.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			switchCurrentCheck5.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(switchCurrentCheck5, "switchCurrentCheck5");
			switchCurrentCheck5.Name = "switchCurrentCheck5";
			switchCurrentCheck5.OffColor = System.Drawing.Color.OrangeRed;
			switchCurrentCheck5.OnColor = System.Drawing.Color.LightGreen;
			switchCurrentCheck5.Click += new System.EventHandler(this.switchCurrentCheck_Click);
			//
			//labelCurrentCheckON5
			//
			resources.ApplyResources(labelCurrentCheckON5, "labelCurrentCheckON5");
			labelCurrentCheckON5.Name = "labelCurrentCheckON5";
			//
			//labelStringCheck_14_2F
			//
			labelStringCheck_14_2F.BackColor = System.Drawing.Color.LightGray;
			labelStringCheck_14_2F.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(labelStringCheck_14_2F, "labelStringCheck_14_2F");
			labelStringCheck_14_2F.Name = "labelStringCheck_14_2F";
			//
			//labelSwitchON_12_2D
			//
			resources.ApplyResources(labelSwitchON_12_2D, "labelSwitchON_12_2D");
			labelSwitchON_12_2D.Name = "labelSwitchON_12_2D";
			//
			//switchStringCheck_14_2F
			//
			switchStringCheck_14_2F.Border = Border.SolidBlack;
			switchStringCheck_14_2F.CaptionBackColor = System.Drawing.Color.Transparent;
			switchStringCheck_14_2F.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			switchStringCheck_14_2F.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(switchStringCheck_14_2F, "switchStringCheck_14_2F");
			switchStringCheck_14_2F.Name = "switchStringCheck_14_2F";
			switchStringCheck_14_2F.OffColor = System.Drawing.Color.OrangeRed;
			switchStringCheck_14_2F.OnColor = System.Drawing.Color.LightGreen;
			switchStringCheck_14_2F.Click += new System.EventHandler(this.switchStringCheck_Click);
			//
			//panel2_1B
			//
			panel2_1B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			panel2_1B.Controls.Add(this.but2_1B_Weight_Set);
			panel2_1B.Controls.Add(this.label18);
			panel2_1B.Controls.Add(this.textCurrentWeight_2_1B);
			panel2_1B.Controls.Add(lblCurrentCheck2);
			panel2_1B.Controls.Add(this.labelCurrentCheckOFF2);
			panel2_1B.Controls.Add(this.switchCurrentCheck2);
			panel2_1B.Controls.Add(this.labelCurrentCheckON2);
			resources.ApplyResources(panel2_1B, "panel2_1B");
			panel2_1B.Name = "panel2_1B";
			//
			//but2_1B_Weight_Set
			//
			but2_1B_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(but2_1B_Weight_Set, "but2_1B_Weight_Set");
			but2_1B_Weight_Set.Name = "but2_1B_Weight_Set";
			but2_1B_Weight_Set.UseVisualStyleBackColor = true;
			but2_1B_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
			//
			//label18
			//
			resources.ApplyResources(label18, "label18");
			label18.Name = "label18";
			//
			//textCurrentWeight_2_1B
			//
			resources.ApplyResources(textCurrentWeight_2_1B, "textCurrentWeight_2_1B");
			textCurrentWeight_2_1B.Name = "textCurrentWeight_2_1B";
			textCurrentWeight_2_1B.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat0_USER_LIMITED_KeyPress);
			textCurrentWeight_2_1B.Leave += new System.EventHandler(this.textFloat0_USER_LIMITED_Leave);
			//
			//lblCurrentCheck2
			//
			resources.ApplyResources(lblCurrentCheck2, "lblCurrentCheck2");
			lblCurrentCheck2.Name = "lblCurrentCheck2";
			//
			//labelCurrentCheckOFF2
			//
			resources.ApplyResources(labelCurrentCheckOFF2, "labelCurrentCheckOFF2");
			labelCurrentCheckOFF2.Name = "labelCurrentCheckOFF2";
			//
			//switchCurrentCheck2
			//
			switchCurrentCheck2.Border = Border.SolidBlack;
			switchCurrentCheck2.CaptionBackColor = System.Drawing.Color.Transparent;
			switchCurrentCheck2.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			switchCurrentCheck2.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(switchCurrentCheck2, "switchCurrentCheck2");
			switchCurrentCheck2.Name = "switchCurrentCheck2";
			switchCurrentCheck2.OffColor = System.Drawing.Color.OrangeRed;
			switchCurrentCheck2.OnColor = System.Drawing.Color.LightGreen;
			switchCurrentCheck2.Click += new System.EventHandler(this.switchCurrentCheck_Click);
			//
			//labelCurrentCheckON2
			//
			resources.ApplyResources(labelCurrentCheckON2, "labelCurrentCheckON2");
			labelCurrentCheckON2.Name = "labelCurrentCheckON2";
			//
			//labelSwitchON_14_2F
			//
			resources.ApplyResources(labelSwitchON_14_2F, "labelSwitchON_14_2F");
			labelSwitchON_14_2F.Name = "labelSwitchON_14_2F";
			//
			//labelSwitchOFF_12_2D
			//
			resources.ApplyResources(labelSwitchOFF_12_2D, "labelSwitchOFF_12_2D");
			labelSwitchOFF_12_2D.Name = "labelSwitchOFF_12_2D";

			//
			//labelSwitchOFF_14_2F
			//
			resources.ApplyResources(labelSwitchOFF_14_2F, "labelSwitchOFF_14_2F");
			labelSwitchOFF_14_2F.Name = "labelSwitchOFF_14_2F";
			//
			//labelStringCheck_8_1H
			//
			labelStringCheck_8_1H.BackColor = System.Drawing.Color.DarkGray;
			labelStringCheck_8_1H.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(labelStringCheck_8_1H, "labelStringCheck_8_1H");
			labelStringCheck_8_1H.Name = "labelStringCheck_8_1H";
			//
			//labelStringCheck_13_2E
			//
			labelStringCheck_13_2E.BackColor = System.Drawing.Color.LightGray;
			labelStringCheck_13_2E.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(labelStringCheck_13_2E, "labelStringCheck_13_2E");
			labelStringCheck_13_2E.Name = "labelStringCheck_13_2E";
			//
			//switchStringCheck_13_2E
			//
			switchStringCheck_13_2E.Border = Border.SolidBlack;
			switchStringCheck_13_2E.CaptionBackColor = System.Drawing.Color.Transparent;
			switchStringCheck_13_2E.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			switchStringCheck_13_2E.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(switchStringCheck_13_2E, "switchStringCheck_13_2E");
			switchStringCheck_13_2E.Name = "switchStringCheck_13_2E";
			switchStringCheck_13_2E.OffColor = System.Drawing.Color.OrangeRed;
			switchStringCheck_13_2E.OnColor = System.Drawing.Color.LightGreen;
			switchStringCheck_13_2E.Click += new System.EventHandler(this.switchStringCheck_Click);
			//
			//labelStringCheck_11_2C
			//
			labelStringCheck_11_2C.BackColor = System.Drawing.Color.LightGray;
			labelStringCheck_11_2C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(labelStringCheck_11_2C, "labelStringCheck_11_2C");
			labelStringCheck_11_2C.Name = "labelStringCheck_11_2C";
			//
			//labelSwitchON_13_2E
			//
			resources.ApplyResources(labelSwitchON_13_2E, "labelSwitchON_13_2E");
			labelSwitchON_13_2E.Name = "labelSwitchON_13_2E";
			//
			//labelStringCheck_4_1D
			//
			labelStringCheck_4_1D.BackColor = System.Drawing.Color.DarkGray;
			labelStringCheck_4_1D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(labelStringCheck_4_1D, "labelStringCheck_4_1D");
			labelStringCheck_4_1D.Name = "labelStringCheck_4_1D";
			//
			//labelSwitchOFF_13_2E
			//
			resources.ApplyResources(labelSwitchOFF_13_2E, "labelSwitchOFF_13_2E");
			labelSwitchOFF_13_2E.Name = "labelSwitchOFF_13_2E";
			//
			//switchStringCheck_11_2C
			//
			switchStringCheck_11_2C.Border = Border.SolidBlack;
			switchStringCheck_11_2C.CaptionBackColor = System.Drawing.Color.Transparent;
			switchStringCheck_11_2C.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			switchStringCheck_11_2C.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(switchStringCheck_11_2C, "switchStringCheck_11_2C");
			switchStringCheck_11_2C.Name = "switchStringCheck_11_2C";
			switchStringCheck_11_2C.OffColor = System.Drawing.Color.OrangeRed;
			switchStringCheck_11_2C.OnColor = System.Drawing.Color.LightGreen;
			switchStringCheck_11_2C.Click += new System.EventHandler(this.switchStringCheck_Click);			
			//
			//switchStringCheck_8_1H
			//
			switchStringCheck_8_1H.Border = Border.SolidBlack;
			switchStringCheck_8_1H.CaptionBackColor = System.Drawing.Color.Transparent;
			switchStringCheck_8_1H.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			switchStringCheck_8_1H.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(switchStringCheck_8_1H, "switchStringCheck_8_1H");
			switchStringCheck_8_1H.Name = "switchStringCheck_8_1H";
			switchStringCheck_8_1H.OffColor = System.Drawing.Color.OrangeRed;
			switchStringCheck_8_1H.OnColor = System.Drawing.Color.LightGreen;
			switchStringCheck_8_1H.Click += new System.EventHandler(this.switchStringCheck_Click);
			//
			//labelSwitchON_11_2C
			//
			resources.ApplyResources(labelSwitchON_11_2C, "labelSwitchON_11_2C");
			labelSwitchON_11_2C.Name = "labelSwitchON_11_2C";			
			//
			//switchStringCheck_4_1D
			//
			switchStringCheck_4_1D.Border = Border.SolidBlack;
			switchStringCheck_4_1D.CaptionBackColor = System.Drawing.Color.Transparent;
			switchStringCheck_4_1D.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			switchStringCheck_4_1D.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(switchStringCheck_4_1D, "switchStringCheck_4_1D");
			switchStringCheck_4_1D.Name = "switchStringCheck_4_1D";
			switchStringCheck_4_1D.OffColor = System.Drawing.Color.OrangeRed;
			switchStringCheck_4_1D.OnColor = System.Drawing.Color.LightGreen;
			switchStringCheck_4_1D.Click += new System.EventHandler(this.switchStringCheck_Click);
			//
			//labelSwitchOFF_11_2C
			//
			resources.ApplyResources(labelSwitchOFF_11_2C, "labelSwitchOFF_11_2C");
			labelSwitchOFF_11_2C.Name = "labelSwitchOFF_11_2C";
			//
			//labelSwitchON_8_1H
			//
			resources.ApplyResources(labelSwitchON_8_1H, "labelSwitchON_8_1H");
			labelSwitchON_8_1H.Name = "labelSwitchON_8_1H";
			//
			//labelStringCheck_10_2B
			//
			labelStringCheck_10_2B.BackColor = System.Drawing.Color.LightGray;
			labelStringCheck_10_2B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(labelStringCheck_10_2B, "labelStringCheck_10_2B");
			labelStringCheck_10_2B.Name = "labelStringCheck_10_2B";
			//
			//labelSwitchON_4_1D
			//
			resources.ApplyResources(labelSwitchON_4_1D, "labelSwitchON_4_1D");
			labelSwitchON_4_1D.Name = "labelSwitchON_4_1D";
			//
			//switchStringCheck_10_2B
			//
			switchStringCheck_10_2B.Border = Border.SolidBlack;
			switchStringCheck_10_2B.CaptionBackColor = System.Drawing.Color.Transparent;
			switchStringCheck_10_2B.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			switchStringCheck_10_2B.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(switchStringCheck_10_2B, "switchStringCheck_10_2B");
			switchStringCheck_10_2B.Name = "switchStringCheck_10_2B";
			switchStringCheck_10_2B.OffColor = System.Drawing.Color.OrangeRed;
			switchStringCheck_10_2B.OnColor = System.Drawing.Color.LightGreen;
			switchStringCheck_10_2B.Click += new System.EventHandler(this.switchStringCheck_Click);
			//
			//labelSwitchOFF_8_1H
			//
			resources.ApplyResources(labelSwitchOFF_8_1H, "labelSwitchOFF_8_1H");
			labelSwitchOFF_8_1H.Name = "labelSwitchOFF_8_1H";
			//
			//labelSwitchON_10_2B
			//
			resources.ApplyResources(labelSwitchON_10_2B, "labelSwitchON_10_2B");
			labelSwitchON_10_2B.Name = "labelSwitchON_10_2B";
			//
			//labelSwitchOFF_4_1D
			//
			resources.ApplyResources(labelSwitchOFF_4_1D, "labelSwitchOFF_4_1D");
			labelSwitchOFF_4_1D.Name = "labelSwitchOFF_4_1D";
			//
			//labelSwitchOFF_10_2B
			//
			resources.ApplyResources(labelSwitchOFF_10_2B, "labelSwitchOFF_10_2B");
			labelSwitchOFF_10_2B.Name = "labelSwitchOFF_10_2B";
			//
			//labelStringCheck_7_1G
			//
			labelStringCheck_7_1G.BackColor = System.Drawing.Color.DarkGray;
			labelStringCheck_7_1G.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(labelStringCheck_7_1G, "labelStringCheck_7_1G");
			labelStringCheck_7_1G.Name = "labelStringCheck_7_1G";
			//
			//labelStringCheck_9_2A
			//
			labelStringCheck_9_2A.BackColor = System.Drawing.Color.LightGray;
			labelStringCheck_9_2A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(labelStringCheck_9_2A, "labelStringCheck_9_2A");
			labelStringCheck_9_2A.Name = "labelStringCheck_9_2A";
			//
			//switchStringCheck_9_2A
			//
			switchStringCheck_9_2A.Border = Border.SolidBlack;
			switchStringCheck_9_2A.CaptionBackColor = System.Drawing.Color.Transparent;
			switchStringCheck_9_2A.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			switchStringCheck_9_2A.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(switchStringCheck_9_2A, "switchStringCheck_9_2A");
			switchStringCheck_9_2A.Name = "switchStringCheck_9_2A";
			switchStringCheck_9_2A.OffColor = System.Drawing.Color.OrangeRed;
			switchStringCheck_9_2A.OnColor = System.Drawing.Color.LightGreen;
			switchStringCheck_9_2A.Click += new System.EventHandler(this.switchStringCheck_Click);
			//
			//labelStringCheck_3_1C
			//
			labelStringCheck_3_1C.BackColor = System.Drawing.Color.DarkGray;
			labelStringCheck_3_1C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(labelStringCheck_3_1C, "labelStringCheck_3_1C");
			labelStringCheck_3_1C.Name = "labelStringCheck_3_1C";
			//
			//switchStringCheck_7_1G
			//
			switchStringCheck_7_1G.Border = Border.SolidBlack;
			switchStringCheck_7_1G.CaptionBackColor = System.Drawing.Color.Transparent;
			switchStringCheck_7_1G.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			switchStringCheck_7_1G.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(switchStringCheck_7_1G, "switchStringCheck_7_1G");
			switchStringCheck_7_1G.Name = "switchStringCheck_7_1G";
			switchStringCheck_7_1G.OffColor = System.Drawing.Color.OrangeRed;
			switchStringCheck_7_1G.OnColor = System.Drawing.Color.LightGreen;
			switchStringCheck_7_1G.Click += new System.EventHandler(this.switchStringCheck_Click);
			//
			//labelSwitchOFF_9_2A
			//
			resources.ApplyResources(labelSwitchOFF_9_2A, "labelSwitchOFF_9_2A");
			labelSwitchOFF_9_2A.Name = "labelSwitchOFF_9_2A";
			//
			//switchStringCheck_3_1C
			//
			switchStringCheck_3_1C.Border = Border.SolidBlack;
			switchStringCheck_3_1C.CaptionBackColor = System.Drawing.Color.Transparent;
			switchStringCheck_3_1C.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			switchStringCheck_3_1C.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(switchStringCheck_3_1C, "switchStringCheck_3_1C");
			switchStringCheck_3_1C.Name = "switchStringCheck_3_1C";
			switchStringCheck_3_1C.OffColor = System.Drawing.Color.OrangeRed;
			switchStringCheck_3_1C.OnColor = System.Drawing.Color.LightGreen;
			switchStringCheck_3_1C.Click += new System.EventHandler(this.switchStringCheck_Click);
			//
			//labelSwitchON_7_1G
			//
			resources.ApplyResources(labelSwitchON_7_1G, "labelSwitchON_7_1G");
			labelSwitchON_7_1G.Name = "labelSwitchON_7_1G";
			//
			//labelSwitchON_3_1C
			//
			resources.ApplyResources(labelSwitchON_3_1C, "labelSwitchON_3_1C");
			labelSwitchON_3_1C.Name = "labelSwitchON_3_1C";
			//
			//labelSwitchOFF_7_1G
			//
			resources.ApplyResources(labelSwitchOFF_7_1G, "labelSwitchOFF_7_1G");
			labelSwitchOFF_7_1G.Name = "labelSwitchOFF_7_1G";
			//
			//labelSwitchOFF_3_1C
			//
			resources.ApplyResources(labelSwitchOFF_3_1C, "labelSwitchOFF_3_1C");
			labelSwitchOFF_3_1C.Name = "labelSwitchOFF_3_1C";
			//
			//labelStringCheck_6_1F
			//
			labelStringCheck_6_1F.BackColor = System.Drawing.Color.DarkGray;
			labelStringCheck_6_1F.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(labelStringCheck_6_1F, "labelStringCheck_6_1F");
			labelStringCheck_6_1F.Name = "labelStringCheck_6_1F";
			//
			//labelStringCheck_2_1B
			//
			labelStringCheck_2_1B.BackColor = System.Drawing.Color.DarkGray;
			labelStringCheck_2_1B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(labelStringCheck_2_1B, "labelStringCheck_2_1B");
			labelStringCheck_2_1B.Name = "labelStringCheck_2_1B";
			//
			//switchStringCheck_6_1F
			//
			switchStringCheck_6_1F.Border = Border.SolidBlack;
			switchStringCheck_6_1F.CaptionBackColor = System.Drawing.Color.Transparent;
			switchStringCheck_6_1F.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			switchStringCheck_6_1F.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(switchStringCheck_6_1F, "switchStringCheck_6_1F");
			switchStringCheck_6_1F.Name = "switchStringCheck_6_1F";
			switchStringCheck_6_1F.OffColor = System.Drawing.Color.OrangeRed;
			switchStringCheck_6_1F.OnColor = System.Drawing.Color.LightGreen;
			switchStringCheck_6_1F.Click += new System.EventHandler(this.switchStringCheck_Click);
			//
			//switchStringCheck_2_1B
			//
			switchStringCheck_2_1B.Border = Border.SolidBlack;
			switchStringCheck_2_1B.CaptionBackColor = System.Drawing.Color.Transparent;
			switchStringCheck_2_1B.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			switchStringCheck_2_1B.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(switchStringCheck_2_1B, "switchStringCheck_2_1B");
			switchStringCheck_2_1B.Name = "switchStringCheck_2_1B";
			switchStringCheck_2_1B.OffColor = System.Drawing.Color.OrangeRed;
			switchStringCheck_2_1B.OnColor = System.Drawing.Color.LightGreen;
			switchStringCheck_2_1B.Click += new System.EventHandler(this.switchStringCheck_Click);
			//
			//labelSwitchON_6_1F
			//
			resources.ApplyResources(labelSwitchON_6_1F, "labelSwitchON_6_1F");
			labelSwitchON_6_1F.Name = "labelSwitchON_6_1F";
			//
			//labelSwitchON_2_1B
			//
			resources.ApplyResources(labelSwitchON_2_1B, "labelSwitchON_2_1B");
			labelSwitchON_2_1B.Name = "labelSwitchON_2_1B";
			//
			//labelSwitchOFF_6_1F
			//
			resources.ApplyResources(labelSwitchOFF_6_1F, "labelSwitchOFF_6_1F");
			labelSwitchOFF_6_1F.Name = "labelSwitchOFF_6_1F";
			//
			//labelSwitchOFF_2_1B
			//
			resources.ApplyResources(labelSwitchOFF_2_1B, "labelSwitchOFF_2_1B");
			labelSwitchOFF_2_1B.Name = "labelSwitchOFF_2_1B";
			//
			//panel1_1A
			//
			panel1_1A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			panel1_1A.Controls.Add(this.but1_1A_Weight_Set);
			panel1_1A.Controls.Add(this.labelCurrentWeight_1A);
			panel1_1A.Controls.Add(this.textCurrentWeight_1_1A);
			panel1_1A.Controls.Add(this.lblCurrentCheck1);
			panel1_1A.Controls.Add(this.labelCurrentCheckOFF1);
			panel1_1A.Controls.Add(this.switchCurrentCheck1);
			panel1_1A.Controls.Add(this.labelCurrentCheckON1);
			resources.ApplyResources(panel1_1A, "panel1_1A");
			panel1_1A.Name = "panel1_1A";
			//
			//but1_1A_Weight_Set
			//
			but1_1A_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(but1_1A_Weight_Set, "but1_1A_Weight_Set");
			but1_1A_Weight_Set.Name = "but1_1A_Weight_Set";
			but1_1A_Weight_Set.UseVisualStyleBackColor = true;
			but1_1A_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
			//
			//labelCurrentWeight_1A
			//
			resources.ApplyResources(labelCurrentWeight_1A, "labelCurrentWeight_1A");
			labelCurrentWeight_1A.Name = "labelCurrentWeight_1A";
			//
			//textCurrentWeight_1_1A
			//
			resources.ApplyResources(textCurrentWeight_1_1A, "textCurrentWeight_1_1A");
			textCurrentWeight_1_1A.Name = "textCurrentWeight_1_1A";
			textCurrentWeight_1_1A.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat0_USER_LIMITED_KeyPress);
			textCurrentWeight_1_1A.Leave += new System.EventHandler(this.textFloat0_USER_LIMITED_Leave);
			//
			//lblCurrentCheck1
			//
			resources.ApplyResources(lblCurrentCheck1, "lblCurrentCheck1");
			lblCurrentCheck1.Name = "lblCurrentCheck1";
			//
			//labelCurrentCheckOFF1
			//
			resources.ApplyResources(labelCurrentCheckOFF1, "labelCurrentCheckOFF1");
			labelCurrentCheckOFF1.Name = "labelCurrentCheckOFF1";
			//
			//switchCurrentCheck1
			//
			switchCurrentCheck1.Border = Border.SolidBlack;
			switchCurrentCheck1.CaptionBackColor = System.Drawing.Color.Transparent;
			switchCurrentCheck1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			switchCurrentCheck1.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(switchCurrentCheck1, "switchCurrentCheck1");
			switchCurrentCheck1.Name = "switchCurrentCheck1";
			switchCurrentCheck1.OffColor = System.Drawing.Color.OrangeRed;
			switchCurrentCheck1.OnColor = System.Drawing.Color.LightGreen;
			switchCurrentCheck1.Click += new System.EventHandler(this.switchCurrentCheck_Click);
			//
			//labelCurrentCheckON1
			//
			resources.ApplyResources(labelCurrentCheckON1, "labelCurrentCheckON1");
			labelCurrentCheckON1.Name = "labelCurrentCheckON1";
			//
			//labelStringCheck_5_1E
			//
			labelStringCheck_5_1E.BackColor = System.Drawing.Color.DarkGray;
			labelStringCheck_5_1E.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(labelStringCheck_5_1E, "labelStringCheck_5_1E");
			labelStringCheck_5_1E.Name = "labelStringCheck_5_1E";
			//
			//switchStringCheck_5_1E
			//
			switchStringCheck_5_1E.Border = Border.SolidBlack;
			switchStringCheck_5_1E.CaptionBackColor = System.Drawing.Color.Transparent;
			switchStringCheck_5_1E.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			switchStringCheck_5_1E.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(switchStringCheck_5_1E, "switchStringCheck_5_1E");
			switchStringCheck_5_1E.Name = "switchStringCheck_5_1E";
			switchStringCheck_5_1E.OffColor = System.Drawing.Color.OrangeRed;
			switchStringCheck_5_1E.OnColor = System.Drawing.Color.LightGreen;
			switchStringCheck_5_1E.Click += new System.EventHandler(this.switchStringCheck_Click);
			//
			//labelStringCheck_1_1A
			//
			labelStringCheck_1_1A.BackColor = System.Drawing.Color.DarkGray;
			labelStringCheck_1_1A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(labelStringCheck_1_1A, "labelStringCheck_1_1A");
			labelStringCheck_1_1A.Name = "labelStringCheck_1_1A";
			//
			//labelSwitchON_5_1E
			//
			resources.ApplyResources(labelSwitchON_5_1E, "labelSwitchON_5_1E");
			labelSwitchON_5_1E.Name = "labelSwitchON_5_1E";
			//
			//switchStringCheck_1_1A
			//
			switchStringCheck_1_1A.Border = Border.SolidBlack;
			switchStringCheck_1_1A.CaptionBackColor = System.Drawing.Color.Transparent;
			switchStringCheck_1_1A.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			switchStringCheck_1_1A.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(switchStringCheck_1_1A, "switchStringCheck_1_1A");
			switchStringCheck_1_1A.Name = "switchStringCheck_1_1A";
			switchStringCheck_1_1A.OffColor = System.Drawing.Color.OrangeRed;
			switchStringCheck_1_1A.OnColor = System.Drawing.Color.LightGreen;
			switchStringCheck_1_1A.Click += new System.EventHandler(this.switchStringCheck_Click);
			//
			//labelSwitchOFF_5_1E
			//
			resources.ApplyResources(labelSwitchOFF_5_1E, "labelSwitchOFF_5_1E");
			labelSwitchOFF_5_1E.Name = "labelSwitchOFF_5_1E";
			//
			//labelSwitchON_1_1A
			//
			resources.ApplyResources(labelSwitchON_1_1A, "labelSwitchON_1_1A");
			labelSwitchON_1_1A.Name = "labelSwitchON_1_1A";
			//
			//labelSwitchOFF_1_1A
			//
			resources.ApplyResources(labelSwitchOFF_1_1A, "labelSwitchOFF_1_1A");
			labelSwitchOFF_1_1A.Name = "labelSwitchOFF_1_1A";

			//
			//labelSwitchON_9_2A
			//
			resources.ApplyResources(labelSwitchON_9_2A, "labelSwitchON_9_2A");
			labelSwitchON_9_2A.Name = "labelSwitchON_9_2A";
			//
			//tabSTRINGS_SelftestWizard
			//
			tabSTRINGS_SelftestWizard.Controls.Add(this.panelSTRINGS_SelftestWizard);
			resources.ApplyResources(tabSTRINGS_SelftestWizard, "tabSTRINGS_SelftestWizard");
			tabSTRINGS_SelftestWizard.Name = "tabSTRINGS_SelftestWizard";
			tabSTRINGS_SelftestWizard.UseVisualStyleBackColor = true;
			//
			//panelSTRINGS_SelftestWizard
			//
			resources.ApplyResources(panelSTRINGS_SelftestWizard, "panelSTRINGS_SelftestWizard");
			panelSTRINGS_SelftestWizard.Name = "panelSTRINGS_SelftestWizard";
			//
			//tabFuse_Calibration
			// 
			tabFuse_Calibration.Controls.Add(this.check_usemeasfixedvalue);
			tabFuse_Calibration.Controls.Add(this.dataGridView_calibrationFuse);
			resources.ApplyResources(tabFuse_Calibration, "tabFuse_Calibration");
			tabFuse_Calibration.Name = "tabFuse_Calibration";
			tabFuse_Calibration.UseVisualStyleBackColor = true;
			// 
			// check_usemeasfixedvalue
			// 
			resources.ApplyResources(check_usemeasfixedvalue, "check_usemeasfixedvalue");
			check_usemeasfixedvalue.Checked = true;
			check_usemeasfixedvalue.CheckState = System.Windows.Forms.CheckState.Checked;
			check_usemeasfixedvalue.Name = "check_usemeasfixedvalue";
			check_usemeasfixedvalue.UseVisualStyleBackColor = true;
			// 
			// dataGridView_calibrationFuse
			// 
			this.dataGridView_calibrationFuse.AllowUserToAddRows = false;
			this.dataGridView_calibrationFuse.AllowUserToDeleteRows = false;
			this.dataGridView_calibrationFuse.AllowUserToResizeColumns = false;
			this.dataGridView_calibrationFuse.AllowUserToResizeRows = false;
			resources.ApplyResources(dataGridView_calibrationFuse, "dataGridView_calibrationFuse");
			dataGridView_calibrationFuse.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			dataGridView_calibrationFuse.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView_calibrationFuse.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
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
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView_calibrationFuse.DefaultCellStyle = dataGridViewCellStyle14;
			this.dataGridView_calibrationFuse.MultiSelect = false;
			this.dataGridView_calibrationFuse.Name = "dataGridView_calibrationFuse";
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView_calibrationFuse.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
			this.dataGridView_calibrationFuse.RowHeadersVisible = false;
			this.dataGridView_calibrationFuse.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			this.dataGridView_calibrationFuse.RowsDefaultCellStyle = dataGridViewCellStyle16;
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
			dataGridViewCellStyle17.BackColor = System.Drawing.Color.Lime;
			dataGridViewCellStyle17.ForeColor = System.Drawing.Color.White;
			this.CH_Read_min.DefaultCellStyle = dataGridViewCellStyle17;
			resources.ApplyResources(this.CH_Read_min, "CH_Read_min");
			this.CH_Read_min.Name = "CH_Read_min";
			// 
			// CH_Meas_min
			// 
			dataGridViewCellStyle18.BackColor = System.Drawing.Color.Lime;
			this.CH_Meas_min.DefaultCellStyle = dataGridViewCellStyle18;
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
			// groupID
			// 
			groupID.BackgroundColor = System.Drawing.Color.Gainsboro;
			groupID.BackgroundGradientColor = System.Drawing.Color.White;
			groupID.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.None;
			groupID.BorderColor = System.Drawing.Color.Black;
			groupID.BorderThickness = 1F;
			groupID.Controls.Add(this.labelWY);
			groupID.Controls.Add(this.label10);
			groupID.Controls.Add(this.labelPN);
			groupID.Controls.Add(this.label8);
			groupID.Controls.Add(this.labelSN);
			groupID.Controls.Add(this.labelFW);
			groupID.Controls.Add(this.label5);
			groupID.Controls.Add(this.label6);
			groupID.CustomGroupBoxColor = System.Drawing.Color.White;
			groupID.GroupImage = null;
			groupID.GroupTitle = "ID FIELDS";
			resources.ApplyResources(groupID, "groupID");
			groupID.Name = "groupID";
			groupID.PaintGroupBox = false;
			groupID.RoundCorners = 10;
			groupID.ShadowColor = System.Drawing.Color.DarkGray;
			groupID.ShadowControl = false;
			groupID.ShadowThickness = 3;
			// 
			// labelWY
			// 
			resources.ApplyResources(this.labelWY, "labelWY");
			this.labelWY.Name = "labelWY";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// labelPN
			// 
			resources.ApplyResources(this.labelPN, "labelPN");
			this.labelPN.Name = "labelPN";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// labelSN
			// 
			resources.ApplyResources(this.labelSN, "labelSN");
			this.labelSN.Name = "labelSN";
			// 
			// labelFW
			// 
			resources.ApplyResources(this.labelFW, "labelFW");
			this.labelFW.Name = "labelFW";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// groupPresence
			// 
			groupPresence.BackgroundColor = System.Drawing.Color.Gainsboro;
			groupPresence.BackgroundGradientColor = System.Drawing.Color.White;
			groupPresence.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.None;
			groupPresence.BorderColor = System.Drawing.Color.Black;
			groupPresence.BorderThickness = 1F;
			groupPresence.Controls.Add(this.labelRS485_Intercom_State);
			groupPresence.Controls.Add(this.label9);
			groupPresence.Controls.Add(this.labelMsgCount);
			groupPresence.Controls.Add(this.label3);
			groupPresence.Controls.Add(this.labelName);
			groupPresence.Controls.Add(this.label4);
			groupPresence.Controls.Add(this.labelInnerID);
			groupPresence.Controls.Add(this.labelPresence);
			groupPresence.Controls.Add(this.label1);
			groupPresence.Controls.Add(this.label2);
			groupPresence.CustomGroupBoxColor = System.Drawing.Color.White;
			groupPresence.GroupImage = null;
			groupPresence.GroupTitle = "PRESENCE";
			resources.ApplyResources(groupPresence, "groupPresence");
			groupPresence.Name = "groupPresence";
			groupPresence.PaintGroupBox = false;
			groupPresence.RoundCorners = 10;
			groupPresence.ShadowColor = System.Drawing.Color.DarkGray;
			groupPresence.ShadowControl = false;
			groupPresence.ShadowThickness = 3;
			// 
			// labelRS485_Intercom_State
			// 
			resources.ApplyResources(this.labelRS485_Intercom_State, "labelRS485_Intercom_State");
			this.labelRS485_Intercom_State.Name = "labelRS485_Intercom_State";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// labelMsgCount
			// 
			resources.ApplyResources(this.labelMsgCount, "labelMsgCount");
			this.labelMsgCount.Name = "labelMsgCount";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// labelName
			// 
			resources.ApplyResources(this.labelName, "labelName");
			this.labelName.Name = "labelName";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// labelInnerID
			// 
			resources.ApplyResources(this.labelInnerID, "labelInnerID");
			this.labelInnerID.Name = "labelInnerID";
			// 
			// labelPresence
			// 
			resources.ApplyResources(this.labelPresence, "labelPresence");
			this.labelPresence.Name = "labelPresence";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// groupCurrentStates
			// 
			groupCurrentStates.BackgroundColor = System.Drawing.Color.Gainsboro;
			groupCurrentStates.BackgroundGradientColor = System.Drawing.Color.White;
			groupCurrentStates.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.None;
			groupCurrentStates.BorderColor = System.Drawing.Color.Black;
			groupCurrentStates.BorderThickness = 1F;
			groupCurrentStates.Controls.Add(this.grouper4);
			groupCurrentStates.Controls.Add(this.grouper3);
			groupCurrentStates.CustomGroupBoxColor = System.Drawing.Color.White;
			groupCurrentStates.GroupImage = null;
			groupCurrentStates.GroupTitle = "CURRENT/VOLTAGE";
			resources.ApplyResources(groupCurrentStates, "groupCurrentStates");
			groupCurrentStates.Name = "groupCurrentStates";
			groupCurrentStates.PaintGroupBox = false;
			groupCurrentStates.RoundCorners = 10;
			groupCurrentStates.ShadowColor = System.Drawing.Color.DarkGray;
			groupCurrentStates.ShadowControl = false;
			groupCurrentStates.ShadowThickness = 3;
			// 
			// grouper4
			// 
			grouper4.BackgroundColor = System.Drawing.Color.Gainsboro;
			grouper4.BackgroundGradientColor = System.Drawing.Color.White;
			grouper4.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.None;
			grouper4.BorderColor = System.Drawing.Color.Black;
			grouper4.BorderThickness = 1F;
			grouper4.Controls.Add(this.ledState_OC_24_3H);
			grouper4.Controls.Add(this.labelState_OC_24_3H);
			grouper4.Controls.Add(this.ledState_OC_23_3G);
			grouper4.Controls.Add(this.labelState_OC_23_3G);
			grouper4.Controls.Add(this.ledState_OC_22_3F);
			grouper4.Controls.Add(this.labelState_OC_22_3F);
			grouper4.Controls.Add(this.ledState_OC_21_3E);
			grouper4.Controls.Add(this.labelState_OC_21_3E);
			grouper4.Controls.Add(this.ledState_OC_20_3D);
			grouper4.Controls.Add(this.labelState_OC_20_3D);
			grouper4.Controls.Add(this.ledState_OC_19_3C);
			grouper4.Controls.Add(this.labelState_OC_19_3C);
			grouper4.Controls.Add(this.ledState_OC_18_3B);
			grouper4.Controls.Add(this.labelState_OC_18_3B);
			grouper4.Controls.Add(this.ledState_OC_17_3A);
			grouper4.Controls.Add(this.labelState_OC_17_3A);
			grouper4.Controls.Add(this.ledState_OC_16_2H);
			grouper4.Controls.Add(this.labelState_OC_16_2H);
			grouper4.Controls.Add(this.ledState_OC_15_2G);
			grouper4.Controls.Add(this.labelState_OC_15_2G);
			grouper4.Controls.Add(this.ledState_OC_14_2F);
			grouper4.Controls.Add(this.labelState_OC_14_2F);
			grouper4.Controls.Add(this.ledState_OC_13_2E);
			grouper4.Controls.Add(this.labelState_OC_13_2E);
			grouper4.Controls.Add(this.ledState_OC_12_2D);
			grouper4.Controls.Add(this.labelState_OC_12_2D);
			grouper4.Controls.Add(this.ledState_OC_11_2C);
			grouper4.Controls.Add(this.labelState_OC_11_2C);
			grouper4.Controls.Add(this.ledState_OC_10_2B);
			grouper4.Controls.Add(this.labelState_OC_10_2B);
			grouper4.Controls.Add(this.ledState_OC_9_2A);
			grouper4.Controls.Add(this.labelState_OC_9_2A);
			grouper4.Controls.Add(this.ledState_OC_8_1H);
			grouper4.Controls.Add(this.labelState_OC_8_1H);
			grouper4.Controls.Add(this.ledState_OC_7_1G);
			grouper4.Controls.Add(this.labelState_OC_7_1G);
			grouper4.Controls.Add(this.ledState_OC_6_1F);
			grouper4.Controls.Add(this.labelState_OC_1_1F);
			grouper4.Controls.Add(this.ledState_OC_5_1E);
			grouper4.Controls.Add(this.labelState_OC_5_1E);
			grouper4.Controls.Add(this.ledState_OC_4_1D);
			grouper4.Controls.Add(this.labelState_OC_4_1D);
			grouper4.Controls.Add(this.ledState_OC_3_1C);
			grouper4.Controls.Add(this.labelState_OC_3_1C);
			grouper4.Controls.Add(this.ledState_OC_2_1B);
			grouper4.Controls.Add(this.labelState_OC_2_1B);
			grouper4.Controls.Add(this.ledState_OC_1_1A);
			grouper4.Controls.Add(this.labelState_OC_1_1A);
			grouper4.CustomGroupBoxColor = System.Drawing.Color.White;
			grouper4.GroupImage = null;
			grouper4.GroupTitle = "OVER CURRENT";
			resources.ApplyResources(grouper4, "grouper4");
			grouper4.Name = "grouper4";
			grouper4.PaintGroupBox = false;
			grouper4.RoundCorners = 10;
			grouper4.ShadowColor = System.Drawing.Color.DarkGray;
			grouper4.ShadowControl = false;
			grouper4.ShadowThickness = 3;
			// 
			// ledState_OC_24_3H
			// 
			ledState_OC_24_3H.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
			resources.ApplyResources(this.ledState_OC_24_3H, "ledState_OC_24_3H");
			this.ledState_OC_24_3H.Name = "ledState_OC_24_3H";
			this.ledState_OC_24_3H.TabStop = false;
			// 
			// labelState_OC_24_3H
			// 
			resources.ApplyResources(this.labelState_OC_24_3H, "labelState_OC_24_3H");
			this.labelState_OC_24_3H.Name = "labelState_OC_24_3H";
			// 
			// ledState_OC_23_3G
			// 
			ledState_OC_23_3G.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
			resources.ApplyResources(this.ledState_OC_23_3G, "ledState_OC_23_3G");
			this.ledState_OC_23_3G.Name = "ledState_OC_23_3G";
			this.ledState_OC_23_3G.TabStop = false;
			// 
			// labelState_OC_23_3G
			// 
			resources.ApplyResources(this.labelState_OC_23_3G, "labelState_OC_23_3G");
			this.labelState_OC_23_3G.Name = "labelState_OC_23_3G";
			// 
			// ledState_OC_22_3F
			// 
			ledState_OC_22_3F.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
			resources.ApplyResources(this.ledState_OC_22_3F, "ledState_OC_22_3F");
			this.ledState_OC_22_3F.Name = "ledState_OC_22_3F";
			this.ledState_OC_22_3F.TabStop = false;
			// 
			// labelState_OC_22_3F
			// 
			resources.ApplyResources(this.labelState_OC_22_3F, "labelState_OC_22_3F");
			this.labelState_OC_22_3F.Name = "labelState_OC_22_3F";
			// 
			// ledState_OC_21_3E
			// 
			ledState_OC_21_3E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
			resources.ApplyResources(this.ledState_OC_21_3E, "ledState_OC_21_3E");
			this.ledState_OC_21_3E.Name = "ledState_OC_21_3E";
			this.ledState_OC_21_3E.TabStop = false;
			// 
			// labelState_OC_21_3E
			// 
			resources.ApplyResources(this.labelState_OC_21_3E, "labelState_OC_21_3E");
			this.labelState_OC_21_3E.Name = "labelState_OC_21_3E";
			// 
			// ledState_OC_20_3D
			// 
			ledState_OC_20_3D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
			resources.ApplyResources(this.ledState_OC_20_3D, "ledState_OC_20_3D");
			this.ledState_OC_20_3D.Name = "ledState_OC_20_3D";
			this.ledState_OC_20_3D.TabStop = false;
			// 
			// labelState_OC_20_3D
			// 
			resources.ApplyResources(this.labelState_OC_20_3D, "labelState_OC_20_3D");
			this.labelState_OC_20_3D.Name = "labelState_OC_20_3D";
			// 
			// ledState_OC_19_3C
			// 
			ledState_OC_19_3C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
			resources.ApplyResources(this.ledState_OC_19_3C, "ledState_OC_19_3C");
			this.ledState_OC_19_3C.Name = "ledState_OC_19_3C";
			this.ledState_OC_19_3C.TabStop = false;
			// 
			// labelState_OC_19_3C
			// 
			resources.ApplyResources(this.labelState_OC_19_3C, "labelState_OC_19_3C");
			this.labelState_OC_19_3C.Name = "labelState_OC_19_3C";
			// 
			// ledState_OC_18_3B
			// 
			ledState_OC_18_3B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
			resources.ApplyResources(this.ledState_OC_18_3B, "ledState_OC_18_3B");
			this.ledState_OC_18_3B.Name = "ledState_OC_18_3B";
			this.ledState_OC_18_3B.TabStop = false;
			// 
			// labelState_OC_18_3B
			// 
			resources.ApplyResources(this.labelState_OC_18_3B, "labelState_OC_18_3B");
			this.labelState_OC_18_3B.Name = "labelState_OC_18_3B";
			// 
			// ledState_OC_17_3A
			// 
			ledState_OC_17_3A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
			resources.ApplyResources(this.ledState_OC_17_3A, "ledState_OC_17_3A");
			this.ledState_OC_17_3A.Name = "ledState_OC_17_3A";
			this.ledState_OC_17_3A.TabStop = false;
			// 
			// labelState_OC_17_3A
			// 
			resources.ApplyResources(this.labelState_OC_17_3A, "labelState_OC_17_3A");
			this.labelState_OC_17_3A.Name = "labelState_OC_17_3A";
			// 
			// ledState_OC_16_2H
			// 
			ledState_OC_16_2H.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
			resources.ApplyResources(this.ledState_OC_16_2H, "ledState_OC_16_2H");
			this.ledState_OC_16_2H.Name = "ledState_OC_16_2H";
			this.ledState_OC_16_2H.TabStop = false;
			// 
			// labelState_OC_16_2H
			// 
			resources.ApplyResources(this.labelState_OC_16_2H, "labelState_OC_16_2H");
			this.labelState_OC_16_2H.Name = "labelState_OC_16_2H";
			// 
			// ledState_OC_15_2G
			// 
			ledState_OC_15_2G.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
			resources.ApplyResources(this.ledState_OC_15_2G, "ledState_OC_15_2G");
			this.ledState_OC_15_2G.Name = "ledState_OC_15_2G";
			this.ledState_OC_15_2G.TabStop = false;
			// 
			// labelState_OC_15_2G
			// 
			resources.ApplyResources(this.labelState_OC_15_2G, "labelState_OC_15_2G");
			this.labelState_OC_15_2G.Name = "labelState_OC_15_2G";
			// 
			// ledState_OC_14_2F
			// 
			ledState_OC_14_2F.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
			resources.ApplyResources(this.ledState_OC_14_2F, "ledState_OC_14_2F");
			this.ledState_OC_14_2F.Name = "ledState_OC_14_2F";
			this.ledState_OC_14_2F.TabStop = false;
			// 
			// labelState_OC_14_2F
			// 
			resources.ApplyResources(this.labelState_OC_14_2F, "labelState_OC_14_2F");
			this.labelState_OC_14_2F.Name = "labelState_OC_14_2F";
			// 
			// ledState_OC_13_2E
			// 
			ledState_OC_13_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
			resources.ApplyResources(this.ledState_OC_13_2E, "ledState_OC_13_2E");
			this.ledState_OC_13_2E.Name = "ledState_OC_13_2E";
			this.ledState_OC_13_2E.TabStop = false;
			// 
			// labelState_OC_13_2E
			// 
			resources.ApplyResources(this.labelState_OC_13_2E, "labelState_OC_13_2E");
			this.labelState_OC_13_2E.Name = "labelState_OC_13_2E";
			// 
			// ledState_OC_12_2D
			// 
			ledState_OC_12_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
			resources.ApplyResources(this.ledState_OC_12_2D, "ledState_OC_12_2D");
			this.ledState_OC_12_2D.Name = "ledState_OC_12_2D";
			this.ledState_OC_12_2D.TabStop = false;
			// 
			// labelState_OC_12_2D
			// 
			resources.ApplyResources(this.labelState_OC_12_2D, "labelState_OC_12_2D");
			this.labelState_OC_12_2D.Name = "labelState_OC_12_2D";
			// 
			// ledState_OC_11_2C
			// 
			ledState_OC_11_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
			resources.ApplyResources(this.ledState_OC_11_2C, "ledState_OC_11_2C");
			this.ledState_OC_11_2C.Name = "ledState_OC_11_2C";
			this.ledState_OC_11_2C.TabStop = false;
			// 
			// labelState_OC_11_2C
			// 
			resources.ApplyResources(this.labelState_OC_11_2C, "labelState_OC_11_2C");
			this.labelState_OC_11_2C.Name = "labelState_OC_11_2C";
			// 
			// ledState_OC_10_2B
			// 
			ledState_OC_10_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
			resources.ApplyResources(this.ledState_OC_10_2B, "ledState_OC_10_2B");
			this.ledState_OC_10_2B.Name = "ledState_OC_10_2B";
			this.ledState_OC_10_2B.TabStop = false;
			// 
			// labelState_OC_10_2B
			// 
			resources.ApplyResources(this.labelState_OC_10_2B, "labelState_OC_10_2B");
			this.labelState_OC_10_2B.Name = "labelState_OC_10_2B";
			// 
			// ledState_OC_9_2A
			// 
			ledState_OC_9_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
			resources.ApplyResources(this.ledState_OC_9_2A, "ledState_OC_9_2A");
			this.ledState_OC_9_2A.Name = "ledState_OC_9_2A";
			this.ledState_OC_9_2A.TabStop = false;
			// 
			// labelState_OC_9_2A
			// 
			resources.ApplyResources(this.labelState_OC_9_2A, "labelState_OC_9_2A");
			this.labelState_OC_9_2A.Name = "labelState_OC_9_2A";
			// 
			// ledState_OC_8_1H
			// 
			ledState_OC_8_1H.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
			resources.ApplyResources(this.ledState_OC_8_1H, "ledState_OC_8_1H");
			this.ledState_OC_8_1H.Name = "ledState_OC_8_1H";
			this.ledState_OC_8_1H.TabStop = false;
			// 
			// labelState_OC_8_1H
			// 
			resources.ApplyResources(this.labelState_OC_8_1H, "labelState_OC_8_1H");
			this.labelState_OC_8_1H.Name = "labelState_OC_8_1H";
			// 
			// ledState_OC_7_1G
			// 
			ledState_OC_7_1G.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
			resources.ApplyResources(this.ledState_OC_7_1G, "ledState_OC_7_1G");
			this.ledState_OC_7_1G.Name = "ledState_OC_7_1G";
			this.ledState_OC_7_1G.TabStop = false;
			// 
			// labelState_OC_7_1G
			// 
			resources.ApplyResources(this.labelState_OC_7_1G, "labelState_OC_7_1G");
			this.labelState_OC_7_1G.Name = "labelState_OC_7_1G";
			// 
			// ledState_OC_6_1F
			// 
			ledState_OC_6_1F.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
			resources.ApplyResources(this.ledState_OC_6_1F, "ledState_OC_6_1F");
			this.ledState_OC_6_1F.Name = "ledState_OC_6_1F";
			this.ledState_OC_6_1F.TabStop = false;
			// 
			// labelState_OC_1_1F
			// 
			resources.ApplyResources(this.labelState_OC_1_1F, "labelState_OC_1_1F");
			this.labelState_OC_1_1F.Name = "labelState_OC_1_1F";
			// 
			// ledState_OC_5_1E
			// 
			ledState_OC_5_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
			resources.ApplyResources(this.ledState_OC_5_1E, "ledState_OC_5_1E");
			this.ledState_OC_5_1E.Name = "ledState_OC_5_1E";
			this.ledState_OC_5_1E.TabStop = false;
			// 
			// labelState_OC_5_1E
			// 
			resources.ApplyResources(this.labelState_OC_5_1E, "labelState_OC_5_1E");
			this.labelState_OC_5_1E.Name = "labelState_OC_5_1E";
		}
	}
}
