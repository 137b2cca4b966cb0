/*
 * Lays out group and string-check panels from localized resources and attaches shared event
 * handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_FuseControl_50Kw : UserControl
    {
        #region "Part3.3"
        /// <summary>
        /// Resource keys are literal control names, so renaming a control needs matching resource
        /// entries.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Partner_FuseControl_50Kw));
            this.panelcurrentcheckG3.Controls.Add(this.labelcurrentecheckenableG3);
            this.panelcurrentcheckG3.Controls.Add(this.labelcurrentecheckOFFG3);
            this.panelcurrentcheckG3.Controls.Add(this.labelcurrentecheckONG3);
            this.panelcurrentcheckG3.Controls.Add(this.switchCurrentCheck_G3);

            this.panelcurrentcheckG3.Name = "panelcurrentcheckG3";
            // 
            // butG3_Set
            // 
            resources.ApplyResources(this.butG3_Set, "butG3_Set");
            this.butG3_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butG3_Set.Name = "butG3_Set";
            this.butG3_Set.UseVisualStyleBackColor = true;
            this.butG3_Set.Click += new System.EventHandler(this.butCurrentToleranceSet_Click);
            // 
            // labelCurrentTolerance_G3
            // 
            resources.ApplyResources(this.labelCurrentTolerance_G3, "labelCurrentTolerance_G3");
            this.labelCurrentTolerance_G3.Name = "labelCurrentTolerance_G3";
            // 
            // textCurrentTolerance_G3
            // 
            resources.ApplyResources(this.textCurrentTolerance_G3, "textCurrentTolerance_G3");
            this.textCurrentTolerance_G3.Name = "textCurrentTolerance_G3";
            // 
            // labelcurrentecheckenableG3
            // 
            resources.ApplyResources(this.labelcurrentecheckenableG3, "labelcurrentecheckenableG3");
            this.labelcurrentecheckenableG3.Name = "labelcurrentecheckenableG3";
            // 
            // labelcurrentecheckOFFG3
            // 
            resources.ApplyResources(this.labelcurrentecheckOFFG3, "labelcurrentecheckOFFG3");
            this.labelcurrentecheckOFFG3.Name = "labelcurrentecheckOFFG3";
            // 
            // labelcurrentecheckONG3
            // 
            resources.ApplyResources(this.labelcurrentecheckONG3, "labelcurrentecheckONG3");
            this.labelcurrentecheckONG3.Name = "labelcurrentecheckONG3";
            // 
            // switchCurrentCheck_G3
            // 
            resources.ApplyResources(this.switchCurrentCheck_G3, "switchCurrentCheck_G3");
            this.switchCurrentCheck_G3.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_G3.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_G3.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_G3.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_G3.Name = "switchCurrentCheck_G3";
            this.switchCurrentCheck_G3.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_G3.OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck_G3.Click += new System.EventHandler(this.switchCurrentCheckGroup_Click);
            // 
            // panelcurrentcheckG2
            // 
            resources.ApplyResources(this.panelcurrentcheckG2, "panelcurrentcheckG2");
            this.panelcurrentcheckG2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelcurrentcheckG2.Controls.Add(this.butG2_Set);
            this.panelcurrentcheckG2.Controls.Add(this.labelCurrentTolerance_G2);
            this.panelcurrentcheckG2.Controls.Add(this.textCurrentTolerance_G2);
            this.panelcurrentcheckG2.Controls.Add(this.labelcurrentecheckenableG2);
            this.panelcurrentcheckG2.Controls.Add(this.labelcurrentecheckOFFG2);
            this.panelcurrentcheckG2.Controls.Add(this.labelcurrentecheckONG2);
            this.panelcurrentcheckG2.Controls.Add(this.switchCurrentCheck_G2);
            this.panelcurrentcheckG2.Name = "panelcurrentcheckG2";
            // 
            // butG2_Set
            // 
            resources.ApplyResources(this.butG2_Set, "butG2_Set");
            this.butG2_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butG2_Set.Name = "butG2_Set";
            this.butG2_Set.UseVisualStyleBackColor = true;
            this.butG2_Set.Click += new System.EventHandler(this.butCurrentToleranceSet_Click);
            // 
            // labelCurrentTolerance_G2
            // 
            resources.ApplyResources(this.labelCurrentTolerance_G2, "labelCurrentTolerance_G2");
            this.labelCurrentTolerance_G2.Name = "labelCurrentTolerance_G2";
            // 
            // textCurrentTolerance_G2
            // 
            resources.ApplyResources(this.textCurrentTolerance_G2, "textCurrentTolerance_G2");
            this.textCurrentTolerance_G2.Name = "textCurrentTolerance_G2";
            // 
            // labelcurrentecheckenableG2
            // 
            resources.ApplyResources(this.labelcurrentecheckenableG2, "labelcurrentecheckenableG2");
            this.labelcurrentecheckenableG2.Name = "labelcurrentecheckenableG2";
            // 
            // labelcurrentecheckOFFG2
            // 
            resources.ApplyResources(this.labelcurrentecheckOFFG2, "labelcurrentecheckOFFG2");
            this.labelcurrentecheckOFFG2.Name = "labelcurrentecheckOFFG2";
            // 
            // labelcurrentecheckONG2
            // 
            resources.ApplyResources(this.labelcurrentecheckONG2, "labelcurrentecheckONG2");
            this.labelcurrentecheckONG2.Name = "labelcurrentecheckONG2";
            // 
            // switchCurrentCheck_G2
            // 
            resources.ApplyResources(this.switchCurrentCheck_G2, "switchCurrentCheck_G2");
            this.switchCurrentCheck_G2.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_G2.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_G2.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_G2.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_G2.Name = "switchCurrentCheck_G2";
            this.switchCurrentCheck_G2.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_G2.OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck_G2.Click += new System.EventHandler(this.switchCurrentCheckGroup_Click);
            // 
            // panelcurrentcheckG1
            // 
            resources.ApplyResources(this.panelcurrentcheckG1, "panelcurrentcheckG1");
            this.panelcurrentcheckG1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelcurrentcheckG1.Controls.Add(this.butG1_Set);
            this.panelcurrentcheckG1.Controls.Add(this.labelCurrentTolerance_G1);
            this.panelcurrentcheckG1.Controls.Add(this.textCurrentTolerance_G1);
            this.panelcurrentcheckG1.Controls.Add(this.labelcurrentecheckenableG1);
            this.panelcurrentcheckG1.Controls.Add(this.labelcurrentecheckOFFG1);
            this.panelcurrentcheckG1.Controls.Add(this.labelcurrentecheckONG1);
            this.panelcurrentcheckG1.Controls.Add(this.switchCurrentCheck_G1);
            this.panelcurrentcheckG1.Name = "panelcurrentcheckG1";
            // 
            // butG1_Set
            // 
            resources.ApplyResources(this.butG1_Set, "butG1_Set");
            this.butG1_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butG1_Set.Name = "butG1_Set";
            this.butG1_Set.UseVisualStyleBackColor = true;
            this.butG1_Set.Click += new System.EventHandler(this.butCurrentToleranceSet_Click);
            // 
            // labelCurrentTolerance_G1
            // 
            resources.ApplyResources(this.labelCurrentTolerance_G1, "labelCurrentTolerance_G1");
            this.labelCurrentTolerance_G1.Name = "labelCurrentTolerance_G1";
            // 
            // textCurrentTolerance_G1
            // 
            resources.ApplyResources(this.textCurrentTolerance_G1, "textCurrentTolerance_G1");
            this.textCurrentTolerance_G1.Name = "textCurrentTolerance_G1";
            // 
            // labelcurrentecheckenableG1
            // 
            resources.ApplyResources(this.labelcurrentecheckenableG1, "labelcurrentecheckenableG1");
            this.labelcurrentecheckenableG1.Name = "labelcurrentecheckenableG1";
            // 
            // labelcurrentecheckOFFG1
            // 
            resources.ApplyResources(this.labelcurrentecheckOFFG1, "labelcurrentecheckOFFG1");
            this.labelcurrentecheckOFFG1.Name = "labelcurrentecheckOFFG1";
            // 
            // labelcurrentecheckONG1
            // 
            resources.ApplyResources(this.labelcurrentecheckONG1, "labelcurrentecheckONG1");
            this.labelcurrentecheckONG1.Name = "labelcurrentecheckONG1";
            // 
            // switchCurrentCheck_G1
            // 
            resources.ApplyResources(this.switchCurrentCheck_G1, "switchCurrentCheck_G1");
            this.switchCurrentCheck_G1.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_G1.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_G1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_G1.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_G1.Name = "switchCurrentCheck_G1";
            this.switchCurrentCheck_G1.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_G1.OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck_G1.Click += new System.EventHandler(this.switchCurrentCheckGroup_Click);
            // 
            // panel4D
            // 
            resources.ApplyResources(this.panel4D, "panel4D");
            this.panel4D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4D.Controls.Add(this.but4D_Weight_Set);
            this.panel4D.Controls.Add(this.but4D_Set);
            this.panel4D.Controls.Add(this.label87);
            this.panel4D.Controls.Add(this.textCurrentTolerance_4D);
            this.panel4D.Controls.Add(this.label88);
            this.panel4D.Controls.Add(this.label89);
            this.panel4D.Controls.Add(this.textCurrentWeight_4D);
            this.panel4D.Controls.Add(this.switchCurrentCheck_4D);
            this.panel4D.Controls.Add(this.label90);
            this.panel4D.Controls.Add(this.label95);
            this.panel4D.Name = "panel4D";
            // 
            // but4D_Weight_Set
            // 
            resources.ApplyResources(this.but4D_Weight_Set, "but4D_Weight_Set");
            this.but4D_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but4D_Weight_Set.Name = "but4D_Weight_Set";
            this.but4D_Weight_Set.UseVisualStyleBackColor = true;
            this.but4D_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            // 
            // but4D_Set
            // 
            resources.ApplyResources(this.but4D_Set, "but4D_Set");
            this.but4D_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but4D_Set.Name = "but4D_Set";
            this.but4D_Set.UseVisualStyleBackColor = true;
            // 
            // label87
            // 
            resources.ApplyResources(this.label87, "label87");
            this.label87.Name = "label87";
            // 
            // textCurrentTolerance_4D
            // 
            resources.ApplyResources(this.textCurrentTolerance_4D, "textCurrentTolerance_4D");
            this.textCurrentTolerance_4D.Name = "textCurrentTolerance_4D";
            // 
            // label88
            // 
            resources.ApplyResources(this.label88, "label88");
            this.label88.Name = "label88";
            // 
            // label89
            // 
            resources.ApplyResources(this.label89, "label89");
            this.label89.Name = "label89";
            // 
            // textCurrentWeight_4D
            // 
            resources.ApplyResources(this.textCurrentWeight_4D, "textCurrentWeight_4D");
            this.textCurrentWeight_4D.Name = "textCurrentWeight_4D";
            this.textCurrentWeight_4D.KeyPress += new KeyPressEventHandler(textFloat0_USER_LIMITED_KeyPress);
            this.textCurrentWeight_4D.Leave += new System.EventHandler(this.textFloat0_USER_LIMITED_Leave);
            // 
            // switchCurrentCheck_4D
            // 
            resources.ApplyResources(this.switchCurrentCheck_4D, "switchCurrentCheck_4D");
            this.switchCurrentCheck_4D.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_4D.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_4D.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_4D.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_4D.Name = "switchCurrentCheck_4D";
            this.switchCurrentCheck_4D.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_4D.OnColor = System.Drawing.Color.LightGreen;
            // 
            // label90
            // 
            resources.ApplyResources(this.label90, "label90");
            this.label90.Name = "label90";
            // 
            // label95
            // 
            resources.ApplyResources(this.label95, "label95");
            this.label95.Name = "label95";
            // 
            // panel3D
            // 
            resources.ApplyResources(this.panel3D, "panel3D");
            this.panel3D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3D.Controls.Add(this.but3D_Weight_Set);
            this.panel3D.Controls.Add(this.but3D_Set);
            this.panel3D.Controls.Add(this.label33);
            this.panel3D.Controls.Add(this.textCurrentTolerance_3D);
            this.panel3D.Controls.Add(this.label34);
            this.panel3D.Controls.Add(this.label35);
            this.panel3D.Controls.Add(this.textCurrentWeight_3D);
            this.panel3D.Controls.Add(this.switchCurrentCheck_3D);
            this.panel3D.Controls.Add(this.label36);
            this.panel3D.Controls.Add(this.label41);
            this.panel3D.Name = "panel3D";
            // 
            // but3D_Weight_Set
            // 
            resources.ApplyResources(this.but3D_Weight_Set, "but3D_Weight_Set");
            this.but3D_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but3D_Weight_Set.Name = "but3D_Weight_Set";
            this.but3D_Weight_Set.UseVisualStyleBackColor = true;
            this.but3D_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            // 
            // but3D_Set
            // 
            resources.ApplyResources(this.but3D_Set, "but3D_Set");
            this.but3D_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but3D_Set.Name = "but3D_Set";
            this.but3D_Set.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // textCurrentTolerance_3D
            // 
            resources.ApplyResources(this.textCurrentTolerance_3D, "textCurrentTolerance_3D");
            this.textCurrentTolerance_3D.Name = "textCurrentTolerance_3D";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // textCurrentWeight_3D
            // 
            resources.ApplyResources(this.textCurrentWeight_3D, "textCurrentWeight_3D");
            this.textCurrentWeight_3D.Name = "textCurrentWeight_3D";
            this.textCurrentWeight_3D.KeyPress += new KeyPressEventHandler(textFloat0_USER_LIMITED_KeyPress);
            this.textCurrentWeight_3D.Leave += new System.EventHandler(this.textFloat0_USER_LIMITED_Leave);
            // 
            // switchCurrentCheck_3D
            // 
            resources.ApplyResources(this.switchCurrentCheck_3D, "switchCurrentCheck_3D");
            this.switchCurrentCheck_3D.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_3D.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_3D.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_3D.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_3D.Name = "switchCurrentCheck_3D";
            this.switchCurrentCheck_3D.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_3D.OnColor = System.Drawing.Color.LightGreen;
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // panel4C
            // 
            resources.ApplyResources(this.panel4C, "panel4C");
            this.panel4C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4C.Controls.Add(this.but4C_Weight_Set);
            this.panel4C.Controls.Add(this.but4C_Set);
            this.panel4C.Controls.Add(this.label96);
            this.panel4C.Controls.Add(this.textCurrentTolerance_4C);
            this.panel4C.Controls.Add(this.label97);
            this.panel4C.Controls.Add(this.label98);
            this.panel4C.Controls.Add(this.textCurrentWeight_4C);
            this.panel4C.Controls.Add(this.switchCurrentCheck_4C);
            this.panel4C.Controls.Add(this.label99);
            this.panel4C.Controls.Add(this.label100);
            this.panel4C.Name = "panel4C";
            // 
            // but4C_Weight_Set
            // 
            resources.ApplyResources(this.but4C_Weight_Set, "but4C_Weight_Set");
            this.but4C_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but4C_Weight_Set.Name = "but4C_Weight_Set";
            this.but4C_Weight_Set.UseVisualStyleBackColor = true;
            this.but4C_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            // 
            // but4C_Set
            // 
            resources.ApplyResources(this.but4C_Set, "but4C_Set");
            this.but4C_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but4C_Set.Name = "but4C_Set";
            this.but4C_Set.UseVisualStyleBackColor = true;
            // 
            // label96
            // 
            resources.ApplyResources(this.label96, "label96");
            this.label96.Name = "label96";
            // 
            // textCurrentTolerance_4C
            // 
            resources.ApplyResources(this.textCurrentTolerance_4C, "textCurrentTolerance_4C");
            this.textCurrentTolerance_4C.Name = "textCurrentTolerance_4C";
            // 
            // label97
            // 
            resources.ApplyResources(this.label97, "label97");
            this.label97.Name = "label97";
            // 
            // label98
            // 
            resources.ApplyResources(this.label98, "label98");
            this.label98.Name = "label98";
            // 
            // textCurrentWeight_4C
            // 
            resources.ApplyResources(this.textCurrentWeight_4C, "textCurrentWeight_4C");
            this.textCurrentWeight_4C.Name = "textCurrentWeight_4C";
            this.textCurrentWeight_4C.KeyPress += new KeyPressEventHandler(textFloat0_USER_LIMITED_KeyPress);
            this.textCurrentWeight_4C.Leave += new System.EventHandler(this.textFloat0_USER_LIMITED_Leave);
            // 
            // switchCurrentCheck_4C
            // 
            resources.ApplyResources(this.switchCurrentCheck_4C, "switchCurrentCheck_4C");
            this.switchCurrentCheck_4C.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_4C.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_4C.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_4C.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_4C.Name = "switchCurrentCheck_4C";
            this.switchCurrentCheck_4C.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_4C.OnColor = System.Drawing.Color.LightGreen;
            // 
            // label99
            // 
            resources.ApplyResources(this.label99, "label99");
            this.label99.Name = "label99";
            // 
            // label100
            // 
            resources.ApplyResources(this.label100, "label100");
            this.label100.Name = "label100";
            // 
            // panel2D
            // 
            resources.ApplyResources(this.panel2D, "panel2D");
            this.panel2D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2D.Controls.Add(this.but2D_Weight_Set);
            this.panel2D.Controls.Add(this.but2D_Set);
            this.panel2D.Controls.Add(this.labelCurrentTolerance_2D);
            this.panel2D.Controls.Add(this.textCurrentTolerance_2D);
            this.panel2D.Controls.Add(this.label49);
            this.panel2D.Controls.Add(this.label50);
            this.panel2D.Controls.Add(this.textCurrentWeight_2D);
            this.panel2D.Controls.Add(this.switchCurrentCheck_2D);
            this.panel2D.Controls.Add(this.label51);
            this.panel2D.Controls.Add(this.label52);
            this.panel2D.Name = "panel2D";
            // 
            // but2D_Weight_Set
            // 
            resources.ApplyResources(this.but2D_Weight_Set, "but2D_Weight_Set");
            this.but2D_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but2D_Weight_Set.Name = "but2D_Weight_Set";
            this.but2D_Weight_Set.UseVisualStyleBackColor = true;
            this.but2D_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            // 
            // but2D_Set
            // 
            resources.ApplyResources(this.but2D_Set, "but2D_Set");
            this.but2D_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but2D_Set.Name = "but2D_Set";
            this.but2D_Set.UseVisualStyleBackColor = true;
            this.but2D_Set.Click += new System.EventHandler(this.butCurrentToleranceSet_Click);
            // 
            // labelCurrentTolerance_2D
            // 
            resources.ApplyResources(this.labelCurrentTolerance_2D, "labelCurrentTolerance_2D");
            this.labelCurrentTolerance_2D.Name = "labelCurrentTolerance_2D";
            // 
            // textCurrentTolerance_2D
            // 
            resources.ApplyResources(this.textCurrentTolerance_2D, "textCurrentTolerance_2D");
            this.textCurrentTolerance_2D.Name = "textCurrentTolerance_2D";
            this.textCurrentTolerance_2D.KeyPress += new KeyPressEventHandler(textFloat3_KeyPress);
            this.textCurrentTolerance_2D.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // textCurrentWeight_2D
            // 
            resources.ApplyResources(this.textCurrentWeight_2D, "textCurrentWeight_2D");
            this.textCurrentWeight_2D.Name = "textCurrentWeight_2D";
            this.textCurrentWeight_2D.KeyPress += new KeyPressEventHandler(textFloat0_USER_LIMITED_KeyPress);
            this.textCurrentWeight_2D.Leave += new System.EventHandler(this.textFloat0_USER_LIMITED_Leave);
            // 
            // switchCurrentCheck_2D
            // 
            resources.ApplyResources(this.switchCurrentCheck_2D, "switchCurrentCheck_2D");
            this.switchCurrentCheck_2D.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_2D.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_2D.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_2D.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_2D.Name = "switchCurrentCheck_2D";
            this.switchCurrentCheck_2D.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_2D.OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck_2D.Click += new System.EventHandler(this.switchCurrentCheck_Click);
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // panel4B
            // 
            resources.ApplyResources(this.panel4B, "panel4B");
            this.panel4B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4B.Controls.Add(this.but4B_Weight_Set);
            this.panel4B.Controls.Add(this.but4B_Set);
            this.panel4B.Controls.Add(this.label101);
            this.panel4B.Controls.Add(this.textCurrentTolerance_4B);
            this.panel4B.Controls.Add(this.label102);
            this.panel4B.Controls.Add(this.label103);
            this.panel4B.Controls.Add(this.textCurrentWeight_4B);
            this.panel4B.Controls.Add(this.switchCurrentCheck_4B);
            this.panel4B.Controls.Add(this.label104);
            this.panel4B.Controls.Add(this.label105);
            this.panel4B.Name = "panel4B";
            // 
            // but4B_Weight_Set
            // 
            resources.ApplyResources(this.but4B_Weight_Set, "but4B_Weight_Set");
            this.but4B_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but4B_Weight_Set.Name = "but4B_Weight_Set";
            this.but4B_Weight_Set.UseVisualStyleBackColor = true;
            this.but4B_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            // 
            // but4B_Set
            // 
            resources.ApplyResources(this.but4B_Set, "but4B_Set");
            this.but4B_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but4B_Set.Name = "but4B_Set";
            this.but4B_Set.UseVisualStyleBackColor = true;
            // 
            // label101
            // 
            resources.ApplyResources(this.label101, "label101");
            this.label101.Name = "label101";
            // 
            // textCurrentTolerance_4B
            // 
            resources.ApplyResources(this.textCurrentTolerance_4B, "textCurrentTolerance_4B");
            this.textCurrentTolerance_4B.Name = "textCurrentTolerance_4B";
            // 
            // label102
            // 
            resources.ApplyResources(this.label102, "label102");
            this.label102.Name = "label102";
            // 
            // label103
            // 
            resources.ApplyResources(this.label103, "label103");
            this.label103.Name = "label103";
            // 
            // textCurrentWeight_4B
            // 
            resources.ApplyResources(this.textCurrentWeight_4B, "textCurrentWeight_4B");
            this.textCurrentWeight_4B.Name = "textCurrentWeight_4B";
            this.textCurrentWeight_4B.KeyPress += new KeyPressEventHandler(textFloat0_USER_LIMITED_KeyPress);
            this.textCurrentWeight_4B.Leave += new System.EventHandler(this.textFloat0_USER_LIMITED_Leave);
            // 
            // switchCurrentCheck_4B
            // 
            resources.ApplyResources(this.switchCurrentCheck_4B, "switchCurrentCheck_4B");
            this.switchCurrentCheck_4B.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_4B.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_4B.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_4B.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_4B.Name = "switchCurrentCheck_4B";
            this.switchCurrentCheck_4B.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_4B.OnColor = System.Drawing.Color.LightGreen;
            // 
            // label104
            // 
            resources.ApplyResources(this.label104, "label104");
            this.label104.Name = "label104";
            // 
            // label105
            // 
            resources.ApplyResources(this.label105, "label105");
            this.label105.Name = "label105";
            // 
            // panel3C
            // 
            resources.ApplyResources(this.panel3C, "panel3C");
            this.panel3C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3C.Controls.Add(this.but3C_Weight_Set);
            this.panel3C.Controls.Add(this.but3C_Set);
            this.panel3C.Controls.Add(this.label42);
            this.panel3C.Controls.Add(this.textCurrentTolerance_3C);
            this.panel3C.Controls.Add(this.label44);
            this.panel3C.Controls.Add(this.label47);
            this.panel3C.Controls.Add(this.textCurrentWeight_3C);
            this.panel3C.Controls.Add(this.switchCurrentCheck_3C);
            this.panel3C.Controls.Add(this.label72);
            this.panel3C.Controls.Add(this.label73);
            this.panel3C.Name = "panel3C";
            // 
            // but3C_Weight_Set
            // 
            resources.ApplyResources(this.but3C_Weight_Set, "but3C_Weight_Set");
            this.but3C_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but3C_Weight_Set.Name = "but3C_Weight_Set";
            this.but3C_Weight_Set.UseVisualStyleBackColor = true;
            this.but3C_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            // 
            // but3C_Set
            // 
            resources.ApplyResources(this.but3C_Set, "but3C_Set");
            this.but3C_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but3C_Set.Name = "but3C_Set";
            this.but3C_Set.UseVisualStyleBackColor = true;
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // textCurrentTolerance_3C
            // 
            resources.ApplyResources(this.textCurrentTolerance_3C, "textCurrentTolerance_3C");
            this.textCurrentTolerance_3C.Name = "textCurrentTolerance_3C";
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // textCurrentWeight_3C
            // 
            resources.ApplyResources(this.textCurrentWeight_3C, "textCurrentWeight_3C");
            this.textCurrentWeight_3C.Name = "textCurrentWeight_3C";
            this.textCurrentWeight_3C.KeyPress += new KeyPressEventHandler(textFloat0_USER_LIMITED_KeyPress);
            this.textCurrentWeight_3C.Leave += new System.EventHandler(this.textFloat0_USER_LIMITED_Leave);
            // 
            // switchCurrentCheck_3C
            // 
            resources.ApplyResources(this.switchCurrentCheck_3C, "switchCurrentCheck_3C");
            this.switchCurrentCheck_3C.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_3C.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_3C.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_3C.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_3C.Name = "switchCurrentCheck_3C";
            this.switchCurrentCheck_3C.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_3C.OnColor = System.Drawing.Color.LightGreen;
            // 
            // label72
            // 
            resources.ApplyResources(this.label72, "label72");
            this.label72.Name = "label72";
            // 
            // label73
            // 
            resources.ApplyResources(this.label73, "label73");
            this.label73.Name = "label73";
            // 
            // panel4A
            // 
            resources.ApplyResources(this.panel4A, "panel4A");
            this.panel4A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4A.Controls.Add(this.but4A_Weight_Set);
            this.panel4A.Controls.Add(this.but4A_Set);
            this.panel4A.Controls.Add(this.label106);
            this.panel4A.Controls.Add(this.textCurrentTolerance_4A);
            this.panel4A.Controls.Add(this.label107);
            this.panel4A.Controls.Add(this.label108);
            this.panel4A.Controls.Add(this.textCurrentWeight_4A);
            this.panel4A.Controls.Add(this.switchCurrentCheck_4A);
            this.panel4A.Controls.Add(this.label109);
            this.panel4A.Controls.Add(this.label110);
            this.panel4A.Name = "panel4A";
            // 
            // but4A_Weight_Set
            // 
            resources.ApplyResources(this.but4A_Weight_Set, "but4A_Weight_Set");
            this.but4A_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but4A_Weight_Set.Name = "but4A_Weight_Set";
            this.but4A_Weight_Set.UseVisualStyleBackColor = true;
            this.but4A_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            // 
            // but4A_Set
            // 
            resources.ApplyResources(this.but4A_Set, "but4A_Set");
            this.but4A_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but4A_Set.Name = "but4A_Set";
            this.but4A_Set.UseVisualStyleBackColor = true;
            // 
            // label106
            // 
            resources.ApplyResources(this.label106, "label106");
            this.label106.Name = "label106";
            // 
            // textCurrentTolerance_4A
            // 
            resources.ApplyResources(this.textCurrentTolerance_4A, "textCurrentTolerance_4A");
            this.textCurrentTolerance_4A.Name = "textCurrentTolerance_4A";
            // 
            // label107
            // 
            resources.ApplyResources(this.label107, "label107");
            this.label107.Name = "label107";
            // 
            // label108
            // 
            resources.ApplyResources(this.label108, "label108");
            this.label108.Name = "label108";
            // 
            // textCurrentWeight_4A
            // 
            resources.ApplyResources(this.textCurrentWeight_4A, "textCurrentWeight_4A");
            this.textCurrentWeight_4A.Name = "textCurrentWeight_4A";
            this.textCurrentWeight_4A.KeyPress += new KeyPressEventHandler(textFloat0_USER_LIMITED_KeyPress);
            this.textCurrentWeight_4A.Leave += new System.EventHandler(this.textFloat0_USER_LIMITED_Leave);
            // 
            // switchCurrentCheck_4A
            // 
            resources.ApplyResources(this.switchCurrentCheck_4A, "switchCurrentCheck_4A");
            this.switchCurrentCheck_4A.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_4A.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_4A.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_4A.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_4A.Name = "switchCurrentCheck_4A";
            this.switchCurrentCheck_4A.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_4A.OnColor = System.Drawing.Color.LightGreen;
            // 
            // label109
            // 
            resources.ApplyResources(this.label109, "label109");
            this.label109.Name = "label109";
            // 
            // label110
            // 
            resources.ApplyResources(this.label110, "label110");
            this.label110.Name = "label110";
            // 
            // panel1D
            // 
            resources.ApplyResources(this.panel1D, "panel1D");
            this.panel1D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1D.Controls.Add(this.but1D_Weight_Set);
            this.panel1D.Controls.Add(this.but1D_Set);
            this.panel1D.Controls.Add(this.labelCurrentTolerance_1D);
            this.panel1D.Controls.Add(this.textCurrentTolerance_1D);
            this.panel1D.Controls.Add(this.label28);
            this.panel1D.Controls.Add(this.label29);
            this.panel1D.Controls.Add(this.textCurrentWeight_1D);
            this.panel1D.Controls.Add(this.switchCurrentCheck_1D);
            this.panel1D.Controls.Add(this.label30);
            this.panel1D.Controls.Add(this.label31);
            this.panel1D.Name = "panel1D";
            // 
            // but1D_Weight_Set
            // 
            resources.ApplyResources(this.but1D_Weight_Set, "but1D_Weight_Set");
            this.but1D_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but1D_Weight_Set.Name = "but1D_Weight_Set";
            this.but1D_Weight_Set.UseVisualStyleBackColor = true;
            this.but1D_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            // 
            // but1D_Set
            // 
            resources.ApplyResources(this.but1D_Set, "but1D_Set");
            this.but1D_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but1D_Set.Name = "but1D_Set";
            this.but1D_Set.UseVisualStyleBackColor = true;
            this.but1D_Set.Click += new System.EventHandler(this.butCurrentToleranceSet_Click);
            // 
            // labelCurrentTolerance_1D
            // 
            resources.ApplyResources(this.labelCurrentTolerance_1D, "labelCurrentTolerance_1D");
            this.labelCurrentTolerance_1D.Name = "labelCurrentTolerance_1D";
            // 
            // textCurrentTolerance_1D
            // 
            resources.ApplyResources(this.textCurrentTolerance_1D, "textCurrentTolerance_1D");
            this.textCurrentTolerance_1D.Name = "textCurrentTolerance_1D";
            this.textCurrentTolerance_1D.KeyPress += new KeyPressEventHandler(textFloat3_KeyPress);
            this.textCurrentTolerance_1D.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // textCurrentWeight_1D
            // 
            resources.ApplyResources(this.textCurrentWeight_1D, "textCurrentWeight_1D");
            this.textCurrentWeight_1D.Name = "textCurrentWeight_1D";
            this.textCurrentWeight_1D.KeyPress += new KeyPressEventHandler(textFloat0_USER_LIMITED_KeyPress);
            this.textCurrentWeight_1D.Leave += new System.EventHandler(this.textFloat0_USER_LIMITED_Leave);
            // 
            // switchCurrentCheck_1D
            // 
            resources.ApplyResources(this.switchCurrentCheck_1D, "switchCurrentCheck_1D");
            this.switchCurrentCheck_1D.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_1D.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_1D.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_1D.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_1D.Name = "switchCurrentCheck_1D";
            this.switchCurrentCheck_1D.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_1D.OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck_1D.Click += new System.EventHandler(this.switchCurrentCheck_Click);
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // labelStringCheck_4D
            // 
            resources.ApplyResources(this.labelStringCheck_4D, "labelStringCheck_4D");
            this.labelStringCheck_4D.BackColor = System.Drawing.Color.DarkGray;
            this.labelStringCheck_4D.BorderStyle = BorderStyle.FixedSingle;
            this.labelStringCheck_4D.Name = "labelStringCheck_4D";
            // 
            // panel3B
            // 
            resources.ApplyResources(this.panel3B, "panel3B");
            this.panel3B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3B.Controls.Add(this.but3B_Weight_Set);
            this.panel3B.Controls.Add(this.but3B_Set);
            this.panel3B.Controls.Add(this.label74);
            this.panel3B.Controls.Add(this.textCurrentTolerance_3B);
            this.panel3B.Controls.Add(this.label75);
            this.panel3B.Controls.Add(this.label78);
            this.panel3B.Controls.Add(this.textCurrentWeight_3B);
            this.panel3B.Controls.Add(this.switchCurrentCheck_3B);
            this.panel3B.Controls.Add(this.label79);
            this.panel3B.Controls.Add(this.label81);
            this.panel3B.Name = "panel3B";
            // 
            // but3B_Weight_Set
            // 
            resources.ApplyResources(this.but3B_Weight_Set, "but3B_Weight_Set");
            this.but3B_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but3B_Weight_Set.Name = "but3B_Weight_Set";
            this.but3B_Weight_Set.UseVisualStyleBackColor = true;
            this.but3B_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            // 
            // but3B_Set
            // 
            resources.ApplyResources(this.but3B_Set, "but3B_Set");
            this.but3B_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but3B_Set.Name = "but3B_Set";
            this.but3B_Set.UseVisualStyleBackColor = true;
            // 
            // label74
            // 
            resources.ApplyResources(this.label74, "label74");
            this.label74.Name = "label74";
            // 
            // textCurrentTolerance_3B
            // 
            resources.ApplyResources(this.textCurrentTolerance_3B, "textCurrentTolerance_3B");
            this.textCurrentTolerance_3B.Name = "textCurrentTolerance_3B";
            // 
            // label75
            // 
            resources.ApplyResources(this.label75, "label75");
            this.label75.Name = "label75";
            // 
            // label78
            // 
            resources.ApplyResources(this.label78, "label78");
            this.label78.Name = "label78";
            // 
            // textCurrentWeight_3B
            // 
            resources.ApplyResources(this.textCurrentWeight_3B, "textCurrentWeight_3B");
            this.textCurrentWeight_3B.Name = "textCurrentWeight_3B";
            this.textCurrentWeight_3B.KeyPress += new KeyPressEventHandler(textFloat0_USER_LIMITED_KeyPress);
            this.textCurrentWeight_3B.Leave += new System.EventHandler(this.textFloat0_USER_LIMITED_Leave);
            // 
            // switchCurrentCheck_3B
            // 
            resources.ApplyResources(this.switchCurrentCheck_3B, "switchCurrentCheck_3B");
            this.switchCurrentCheck_3B.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_3B.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_3B.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_3B.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_3B.Name = "switchCurrentCheck_3B";
            this.switchCurrentCheck_3B.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_3B.OnColor = System.Drawing.Color.LightGreen;
            // 
            // label79
            // 
            resources.ApplyResources(this.label79, "label79");
            this.label79.Name = "label79";
            // 
            // label81
            // 
            resources.ApplyResources(this.label81, "label81");
            this.label81.Name = "label81";
            // 
            // switchStringCheck_4D
            // 
            resources.ApplyResources(this.switchStringCheck_4D, "switchStringCheck_4D");
            this.switchStringCheck_4D.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_4D.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_4D.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_4D.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchStringCheck_4D.Name = "switchStringCheck_4D";
            this.switchStringCheck_4D.OffColor =  Color.OrangeRed;
            this.switchStringCheck_4D.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_4D.Click += new System.EventHandler(this.switchStringCheck_Click);
            // 
            // panel2C
            // 
            resources.ApplyResources(this.panel2C, "panel2C");
            this.panel2C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2C.Controls.Add(this.but2C_Weight_Set);
            this.panel2C.Controls.Add(this.but2C_Set);
            this.panel2C.Controls.Add(this.labelCurrentTolerance_2C);
            this.panel2C.Controls.Add(this.textCurrentTolerance_2C);
            this.panel2C.Controls.Add(this.label54);
            this.panel2C.Controls.Add(this.label55);
            this.panel2C.Controls.Add(this.textCurrentWeight_2C);
            this.panel2C.Controls.Add(this.switchCurrentCheck_2C);
            this.panel2C.Controls.Add(this.label57);
            this.panel2C.Controls.Add(this.label58);
            this.panel2C.Name = "panel2C";
            // 
            // but2C_Weight_Set
            // 
            resources.ApplyResources(this.but2C_Weight_Set, "but2C_Weight_Set");
            this.but2C_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but2C_Weight_Set.Name = "but2C_Weight_Set";
            this.but2C_Weight_Set.UseVisualStyleBackColor = true;
            this.but2C_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            // 
            // but2C_Set
            // 
            resources.ApplyResources(this.but2C_Set, "but2C_Set");
            this.but2C_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but2C_Set.Name = "but2C_Set";
            this.but2C_Set.UseVisualStyleBackColor = true;
            this.but2C_Set.Click += new System.EventHandler(this.butCurrentToleranceSet_Click);
            // 
            // labelCurrentTolerance_2C
            // 
            resources.ApplyResources(this.labelCurrentTolerance_2C, "labelCurrentTolerance_2C");
            this.labelCurrentTolerance_2C.Name = "labelCurrentTolerance_2C";
            // 
            // textCurrentTolerance_2C
            // 
            resources.ApplyResources(this.textCurrentTolerance_2C, "textCurrentTolerance_2C");
            this.textCurrentTolerance_2C.Name = "textCurrentTolerance_2C";
            this.textCurrentTolerance_2C.KeyPress += new KeyPressEventHandler(textFloat3_KeyPress);
            this.textCurrentTolerance_2C.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // textCurrentWeight_2C
            // 
            resources.ApplyResources(this.textCurrentWeight_2C, "textCurrentWeight_2C");
            this.textCurrentWeight_2C.Name = "textCurrentWeight_2C";
            this.textCurrentWeight_2C.KeyPress += new KeyPressEventHandler(textFloat0_USER_LIMITED_KeyPress);
            this.textCurrentWeight_2C.Leave += new System.EventHandler(this.textFloat0_USER_LIMITED_Leave);
            // 
            // switchCurrentCheck_2C
            // 
            resources.ApplyResources(this.switchCurrentCheck_2C, "switchCurrentCheck_2C");
            this.switchCurrentCheck_2C.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_2C.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_2C.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_2C.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_2C.Name = "switchCurrentCheck_2C";
            this.switchCurrentCheck_2C.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_2C.OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck_2C.Click += new System.EventHandler(this.switchCurrentCheck_Click);
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // labelSwitchON_4D
            // 
            resources.ApplyResources(this.labelSwitchON_4D, "labelSwitchON_4D");
            this.labelSwitchON_4D.Name = "labelSwitchON_4D";
            // 
            // panel3A
            // 
            resources.ApplyResources(this.panel3A, "panel3A");
            this.panel3A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3A.Controls.Add(this.but3A_Weight_Set);
            this.panel3A.Controls.Add(this.but3A_Set);
            this.panel3A.Controls.Add(this.label82);
            this.panel3A.Controls.Add(this.textCurrentTolerance_3A);
            this.panel3A.Controls.Add(this.label83);
            this.panel3A.Controls.Add(this.label84);
            this.panel3A.Controls.Add(this.textCurrentWeight_3A);
            this.panel3A.Controls.Add(this.switchCurrentCheck_3A);
            this.panel3A.Controls.Add(this.label85);
            this.panel3A.Controls.Add(this.label86);
            this.panel3A.Name = "panel3A";
            // 
            // but3A_Weight_Set
            // 
            resources.ApplyResources(this.but3A_Weight_Set, "but3A_Weight_Set");
            this.but3A_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but3A_Weight_Set.Name = "but3A_Weight_Set";
            this.but3A_Weight_Set.UseVisualStyleBackColor = true;
            this.but3A_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            // 
            // but3A_Set
            // 
            resources.ApplyResources(this.but3A_Set, "but3A_Set");
            this.but3A_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but3A_Set.Name = "but3A_Set";
            this.but3A_Set.UseVisualStyleBackColor = true;
            // 
            // label82
            // 
            resources.ApplyResources(this.label82, "label82");
            this.label82.Name = "label82";
            // 
            // textCurrentTolerance_3A
            // 
            resources.ApplyResources(this.textCurrentTolerance_3A, "textCurrentTolerance_3A");
            this.textCurrentTolerance_3A.Name = "textCurrentTolerance_3A";
            // 
            // label83
            // 
            resources.ApplyResources(this.label83, "label83");
            this.label83.Name = "label83";
            // 
            // label84
            // 
            resources.ApplyResources(this.label84, "label84");
            this.label84.Name = "label84";
            // 
            // textCurrentWeight_3A
            // 
            resources.ApplyResources(this.textCurrentWeight_3A, "textCurrentWeight_3A");
            this.textCurrentWeight_3A.Name = "textCurrentWeight_3A";
            this.textCurrentWeight_3A.KeyPress += new KeyPressEventHandler(textFloat0_USER_LIMITED_KeyPress);
            this.textCurrentWeight_3A.Leave += new System.EventHandler(this.textFloat0_USER_LIMITED_Leave);
            // 
            // switchCurrentCheck_3A
            // 
            resources.ApplyResources(this.switchCurrentCheck_3A, "switchCurrentCheck_3A");
            this.switchCurrentCheck_3A.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_3A.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_3A.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_3A.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_3A.Name = "switchCurrentCheck_3A";
            this.switchCurrentCheck_3A.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_3A.OnColor = System.Drawing.Color.LightGreen;
            // 
            // label85
            // 
            resources.ApplyResources(this.label85, "label85");
            this.label85.Name = "label85";
            // 
            // label86
            // 
            resources.ApplyResources(this.label86, "label86");
            this.label86.Name = "label86";
            // 
            // labelSwitchOFF_4D
            // 
            resources.ApplyResources(this.labelSwitchOFF_4D, "labelSwitchOFF_4D");
            this.labelSwitchOFF_4D.Name = "labelSwitchOFF_4D";
            // 
            // panel1C
            // 
            resources.ApplyResources(this.panel1C, "panel1C");
            this.panel1C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1C.Controls.Add(this.but1C_Weight_Set);
            this.panel1C.Controls.Add(this.but1C_Set);
            this.panel1C.Controls.Add(this.labelCurrentTolerance_1C);
            this.panel1C.Controls.Add(this.textCurrentTolerance_1C);
            this.panel1C.Controls.Add(this.label23);
            this.panel1C.Controls.Add(this.label24);
            this.panel1C.Controls.Add(this.textCurrentWeight_1C);
            this.panel1C.Controls.Add(this.switchCurrentCheck_1C);
            this.panel1C.Controls.Add(this.label25);
            this.panel1C.Controls.Add(this.label26);
            this.panel1C.Name = "panel1C";
            // 
            // but1C_Weight_Set
            // 
            resources.ApplyResources(this.but1C_Weight_Set, "but1C_Weight_Set");
            this.but1C_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but1C_Weight_Set.Name = "but1C_Weight_Set";
            this.but1C_Weight_Set.UseVisualStyleBackColor = true;
            this.but1C_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            // 
            // but1C_Set
            // 
            resources.ApplyResources(this.but1C_Set, "but1C_Set");
            this.but1C_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but1C_Set.Name = "but1C_Set";
            this.but1C_Set.UseVisualStyleBackColor = true;
            this.but1C_Set.Click += new System.EventHandler(this.butCurrentToleranceSet_Click);
            // 
            // labelCurrentTolerance_1C
            // 
            resources.ApplyResources(this.labelCurrentTolerance_1C, "labelCurrentTolerance_1C");
            this.labelCurrentTolerance_1C.Name = "labelCurrentTolerance_1C";
            // 
            // textCurrentTolerance_1C
            // 
            resources.ApplyResources(this.textCurrentTolerance_1C, "textCurrentTolerance_1C");
            this.textCurrentTolerance_1C.Name = "textCurrentTolerance_1C";
            this.textCurrentTolerance_1C.KeyPress += new KeyPressEventHandler(textFloat3_KeyPress);
            this.textCurrentTolerance_1C.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // textCurrentWeight_1C
            // 
            resources.ApplyResources(this.textCurrentWeight_1C, "textCurrentWeight_1C");
            this.textCurrentWeight_1C.Name = "textCurrentWeight_1C";
            this.textCurrentWeight_1C.KeyPress += new KeyPressEventHandler(textFloat0_USER_LIMITED_KeyPress);
            this.textCurrentWeight_1C.Leave += new System.EventHandler(this.textFloat0_USER_LIMITED_Leave);
            // 
            // switchCurrentCheck_1C
            // 
            resources.ApplyResources(this.switchCurrentCheck_1C, "switchCurrentCheck_1C");
            this.switchCurrentCheck_1C.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_1C.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_1C.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_1C.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_1C.Name = "switchCurrentCheck_1C";
            this.switchCurrentCheck_1C.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_1C.OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck_1C.Click += new System.EventHandler(this.switchCurrentCheck_Click);
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // labelStringCheck_4C
            // 
            resources.ApplyResources(this.labelStringCheck_4C, "labelStringCheck_4C");
            this.labelStringCheck_4C.BackColor = System.Drawing.Color.DarkGray;
            this.labelStringCheck_4C.BorderStyle = BorderStyle.FixedSingle;
            this.labelStringCheck_4C.Name = "labelStringCheck_4C";
            // 
            // labelStringCheck_3D
            // 
            resources.ApplyResources(this.labelStringCheck_3D, "labelStringCheck_3D");
            this.labelStringCheck_3D.BackColor = System.Drawing.Color.LightGray;
            this.labelStringCheck_3D.BorderStyle = BorderStyle.FixedSingle;
            this.labelStringCheck_3D.Name = "labelStringCheck_3D";
            // 
            // switchStringCheck_4C
            // 
            resources.ApplyResources(this.switchStringCheck_4C, "switchStringCheck_4C");
            this.switchStringCheck_4C.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_4C.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_4C.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_4C.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchStringCheck_4C.Name = "switchStringCheck_4C";
            this.switchStringCheck_4C.OffColor =  Color.OrangeRed;
            this.switchStringCheck_4C.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_4C.Click += new System.EventHandler(this.switchStringCheck_Click);
            // 
            // panel2B
            // 
            resources.ApplyResources(this.panel2B, "panel2B");
            this.panel2B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2B.Controls.Add(this.but2B_Weight_Set);
            this.panel2B.Controls.Add(this.but2B_Set);
            this.panel2B.Controls.Add(this.labelCurrentTolerance_2B);
            this.panel2B.Controls.Add(this.textCurrentTolerance_2B);
            this.panel2B.Controls.Add(this.label61);
            this.panel2B.Controls.Add(this.label62);
            this.panel2B.Controls.Add(this.textCurrentWeight_2B);
            this.panel2B.Controls.Add(this.switchCurrentCheck_2B);
            this.panel2B.Controls.Add(this.label63);
            this.panel2B.Controls.Add(this.label64);
            this.panel2B.Name = "panel2B";
            // 
            // but2B_Weight_Set
            // 
            resources.ApplyResources(this.but2B_Weight_Set, "but2B_Weight_Set");
            this.but2B_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but2B_Weight_Set.Name = "but2B_Weight_Set";
            this.but2B_Weight_Set.UseVisualStyleBackColor = true;
            this.but2B_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            // 
            // but2B_Set
            // 
            resources.ApplyResources(this.but2B_Set, "but2B_Set");
            this.but2B_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but2B_Set.Name = "but2B_Set";
            this.but2B_Set.UseVisualStyleBackColor = true;
            this.but2B_Set.Click += new System.EventHandler(this.butCurrentToleranceSet_Click);
            // 
            // labelCurrentTolerance_2B
            // 
            resources.ApplyResources(this.labelCurrentTolerance_2B, "labelCurrentTolerance_2B");
            this.labelCurrentTolerance_2B.Name = "labelCurrentTolerance_2B";
            // 
            // textCurrentTolerance_2B
            // 
            resources.ApplyResources(this.textCurrentTolerance_2B, "textCurrentTolerance_2B");
            this.textCurrentTolerance_2B.Name = "textCurrentTolerance_2B";
            this.textCurrentTolerance_2B.KeyPress += new KeyPressEventHandler(textFloat3_KeyPress);
            this.textCurrentTolerance_2B.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, "label62");
            this.label62.Name = "label62";
            // 
            // textCurrentWeight_2B
            // 
            resources.ApplyResources(this.textCurrentWeight_2B, "textCurrentWeight_2B");
            this.textCurrentWeight_2B.Name = "textCurrentWeight_2B";
            this.textCurrentWeight_2B.KeyPress += new KeyPressEventHandler(textFloat0_USER_LIMITED_KeyPress);
            this.textCurrentWeight_2B.Leave += new System.EventHandler(this.textFloat0_USER_LIMITED_Leave);
            // 
            // switchCurrentCheck_2B
            // 
            resources.ApplyResources(this.switchCurrentCheck_2B, "switchCurrentCheck_2B");
            this.switchCurrentCheck_2B.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_2B.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_2B.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_2B.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_2B.Name = "switchCurrentCheck_2B";
            this.switchCurrentCheck_2B.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_2B.OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck_2B.Click += new System.EventHandler(this.switchCurrentCheck_Click);
            // 
            // label63
            // 
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // 
            // labelSwitchON_4C
            // 
            resources.ApplyResources(this.labelSwitchON_4C, "labelSwitchON_4C");
            this.labelSwitchON_4C.Name = "labelSwitchON_4C";
            // 
            // switchStringCheck_3D
            // 
            resources.ApplyResources(this.switchStringCheck_3D, "switchStringCheck_3D");
            this.switchStringCheck_3D.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_3D.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_3D.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_3D.CaptionForeColor = System.Drawing.SystemColors.ControlText;
        }
        #endregion
    }
}
