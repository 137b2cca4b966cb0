/*
 * Configures designer controls for this workspace, applying localized resource layout, marking
 * readout boxes read-only, and wiring shared keypress/leave validators and Set-button handlers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Timers;
using CallaVio.Controls;

using Microsoft.Win32;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        /// <summary>
        /// Every field used here must already be instantiated, otherwise the first property
        /// assignment throws NullReferenceException.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_GridTied));
            // 
            // textOV_110_Time_INV
            // 
            resources.ApplyResources(this.textOV_110_Time_INV, "textOV_110_Time_INV");
            this.textOV_110_Time_INV.Name = "textOV_110_Time_INV";
            // 
            // label250
            // 
            resources.ApplyResources(this.label250, "label250");
            this.label250.Name = "label250";
            // 
            // textUF_Time_BST_Read
            // 
            resources.ApplyResources(this.textUF_Time_BST_Read, "textUF_Time_BST_Read");
            this.textUF_Time_BST_Read.Name = "textUF_Time_BST_Read";
            this.textUF_Time_BST_Read.ReadOnly = true;
            // 
            // textUF_Time_BST
            // 
            resources.ApplyResources(this.textUF_Time_BST, "textUF_Time_BST");
            this.textUF_Time_BST.Name = "textUF_Time_BST";
            this.textUF_Time_BST.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUshortVal_KeyPress);
            this.textUF_Time_BST.Leave += new System.EventHandler(this.textUshortVal_Leave);
            // 
            // butUF_Time_BST_Set
            // 
            this.butUF_Time_BST_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butUF_Time_BST_Set, "butUF_Time_BST_Set");
            this.butUF_Time_BST_Set.Name = "butUF_Time_BST_Set";
            this.butUF_Time_BST_Set.UseVisualStyleBackColor = true;
            this.butUF_Time_BST_Set.Click += new System.EventHandler(this.butUF_Time_BST_Set_Click);
            // 
            // butOF_Time_BST_Set
            // 
            this.butOF_Time_BST_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butOF_Time_BST_Set, "butOF_Time_BST_Set");
            this.butOF_Time_BST_Set.Name = "butOF_Time_BST_Set";
            this.butOF_Time_BST_Set.UseVisualStyleBackColor = true;
            this.butOF_Time_BST_Set.Click += new System.EventHandler(this.butOF_Time_BST_Set_Click);
            // 
            // textOF_Time_BST_Read
            // 
            resources.ApplyResources(this.textOF_Time_BST_Read, "textOF_Time_BST_Read");
            this.textOF_Time_BST_Read.Name = "textOF_Time_BST_Read";
            this.textOF_Time_BST_Read.ReadOnly = true;
            // 
            // textOF_Time_BST
            // 
            resources.ApplyResources(this.textOF_Time_BST, "textOF_Time_BST");
            this.textOF_Time_BST.Name = "textOF_Time_BST";
            this.textOF_Time_BST.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUshortVal_KeyPress);
            this.textOF_Time_BST.Leave += new System.EventHandler(this.textUshortVal_Leave);
            // 
            // textUV_Time_BST_Read
            // 
            resources.ApplyResources(this.textUV_Time_BST_Read, "textUV_Time_BST_Read");
            this.textUV_Time_BST_Read.Name = "textUV_Time_BST_Read";
            this.textUV_Time_BST_Read.ReadOnly = true;
            // 
            // textUV_Time_BST
            // 
            resources.ApplyResources(this.textUV_Time_BST, "textUV_Time_BST");
            this.textUV_Time_BST.Name = "textUV_Time_BST";
            this.textUV_Time_BST.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUshortVal_KeyPress);
            this.textUV_Time_BST.Leave += new System.EventHandler(this.textUshortVal_Leave);
            // 
            // butUV_Time_BST_Set
            // 
            this.butUV_Time_BST_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butUV_Time_BST_Set, "butUV_Time_BST_Set");
            this.butUV_Time_BST_Set.Name = "butUV_Time_BST_Set";
            this.butUV_Time_BST_Set.UseVisualStyleBackColor = true;
            this.butUV_Time_BST_Set.Click += new System.EventHandler(this.butUV_Time_BST_Set_Click);
            // 
            // butOV_Time_BST_Set
            // 
            this.butOV_Time_BST_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butOV_Time_BST_Set, "butOV_Time_BST_Set");
            this.butOV_Time_BST_Set.Name = "butOV_Time_BST_Set";
            this.butOV_Time_BST_Set.UseVisualStyleBackColor = true;
            this.butOV_Time_BST_Set.Click += new System.EventHandler(this.butOV_Time_BST_Set_Click);
            // 
            // textOV_Time_BST_Read
            // 
            resources.ApplyResources(this.textOV_Time_BST_Read, "textOV_Time_BST_Read");
            this.textOV_Time_BST_Read.Name = "textOV_Time_BST_Read";
            this.textOV_Time_BST_Read.ReadOnly = true;
            // 
            // textOV_Time_BST
            // 
            resources.ApplyResources(this.textOV_Time_BST, "textOV_Time_BST");
            this.textOV_Time_BST.Name = "textOV_Time_BST";
            this.textOV_Time_BST.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUshortVal_KeyPress);
            this.textOV_Time_BST.Leave += new System.EventHandler(this.textUshortVal_Leave);
            // 
            // textUF_Time_INV_Read
            // 
            resources.ApplyResources(this.textUF_Time_INV_Read, "textUF_Time_INV_Read");
            this.textUF_Time_INV_Read.Name = "textUF_Time_INV_Read";
            this.textUF_Time_INV_Read.ReadOnly = true;
            // 
            // label189
            // 
            resources.ApplyResources(this.label189, "label189");
            this.label189.Name = "label189";
            // 
            // textUF_Time_INV
            // 
            resources.ApplyResources(this.textUF_Time_INV, "textUF_Time_INV");
            this.textUF_Time_INV.Name = "textUF_Time_INV";
            this.textUF_Time_INV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUshortVal_KeyPress);
            this.textUF_Time_INV.Leave += new System.EventHandler(this.textUshortVal_Leave);
            // 
            // butUF_Time_INV_Set
            // 
            this.butUF_Time_INV_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butUF_Time_INV_Set, "butUF_Time_INV_Set");
            this.butUF_Time_INV_Set.Name = "butUF_Time_INV_Set";
            this.butUF_Time_INV_Set.UseVisualStyleBackColor = true;
            this.butUF_Time_INV_Set.Click += new System.EventHandler(this.butUF_Time_INV_Set_Click);
            // 
            // butOF_Time_INV_Set
            // 
            this.butOF_Time_INV_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butOF_Time_INV_Set, "butOF_Time_INV_Set");
            this.butOF_Time_INV_Set.Name = "butOF_Time_INV_Set";
            this.butOF_Time_INV_Set.UseVisualStyleBackColor = true;
            this.butOF_Time_INV_Set.Click += new System.EventHandler(this.butOF_Time_INV_Set_Click);
            // 
            // textOF_Time_INV_Read
            // 
            resources.ApplyResources(this.textOF_Time_INV_Read, "textOF_Time_INV_Read");
            this.textOF_Time_INV_Read.Name = "textOF_Time_INV_Read";
            this.textOF_Time_INV_Read.ReadOnly = true;
            // 
            // textOF_Time_INV
            // 
            resources.ApplyResources(this.textOF_Time_INV, "textOF_Time_INV");
            this.textOF_Time_INV.Name = "textOF_Time_INV";
            this.textOF_Time_INV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUshortVal_KeyPress);
            this.textOF_Time_INV.Leave += new System.EventHandler(this.textUshortVal_Leave);
            // 
            // label190
            // 
            resources.ApplyResources(this.label190, "label190");
            this.label190.Name = "label190";
            // 
            // textUV_Time_INV_Read
            // 
            resources.ApplyResources(this.textUV_Time_INV_Read, "textUV_Time_INV_Read");
            this.textUV_Time_INV_Read.Name = "textUV_Time_INV_Read";
            this.textUV_Time_INV_Read.ReadOnly = true;
            // 
            // label191
            // 
            resources.ApplyResources(this.label191, "label191");
            this.label191.Name = "label191";
            // 
            // textUV_Time_INV
            // 
            resources.ApplyResources(this.textUV_Time_INV, "textUV_Time_INV");
            this.textUV_Time_INV.Name = "textUV_Time_INV";
            this.textUV_Time_INV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUshortVal_KeyPress);
            this.textUV_Time_INV.Leave += new System.EventHandler(this.textUshortVal_Leave);
            // 
            // butUV_Time_INV_Set
            // 
            this.butUV_Time_INV_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butUV_Time_INV_Set, "butUV_Time_INV_Set");
            this.butUV_Time_INV_Set.Name = "butUV_Time_INV_Set";
            this.butUV_Time_INV_Set.UseVisualStyleBackColor = true;
            this.butUV_Time_INV_Set.Click += new System.EventHandler(this.butUV_Time_INV_Set_Click);
            // 
            // butOV_Time_INV_Set
            // 
            this.butOV_Time_INV_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butOV_Time_INV_Set, "butOV_Time_INV_Set");
            this.butOV_Time_INV_Set.Name = "butOV_Time_INV_Set";
            this.butOV_Time_INV_Set.UseVisualStyleBackColor = true;
            this.butOV_Time_INV_Set.Click += new System.EventHandler(this.butOV_Time_INV_Set_Click);
            // 
            // textOV_Time_INV_Read
            // 
            resources.ApplyResources(this.textOV_Time_INV_Read, "textOV_Time_INV_Read");
            this.textOV_Time_INV_Read.Name = "textOV_Time_INV_Read";
            this.textOV_Time_INV_Read.ReadOnly = true;
            // 
            // textOV_Time_INV
            // 
            resources.ApplyResources(this.textOV_Time_INV, "textOV_Time_INV");
            this.textOV_Time_INV.Name = "textOV_Time_INV";
            this.textOV_Time_INV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUshortVal_KeyPress);
            this.textOV_Time_INV.Leave += new System.EventHandler(this.textUshortVal_Leave);
            // 
            // label193
            // 
            resources.ApplyResources(this.label193, "label193");
            this.label193.Name = "label193";
            // 
            // label168
            // 
            resources.ApplyResources(this.label168, "label168");
            this.label168.Name = "label168";
            // 
            // label169
            // 
            resources.ApplyResources(this.label169, "label169");
            this.label169.Name = "label169";
            // 
            // label192
            // 
            resources.ApplyResources(this.label192, "label192");
            this.label192.Name = "label192";
            // 
            // label194
            // 
            resources.ApplyResources(this.label194, "label194");
            this.label194.Name = "label194";
            // 
            // panelGridPars_3_PH
            // 
            this.panelGridPars_3_PH.Controls.Add(this.textMIN_VAC_PH_PH_UL_Read);
            this.panelGridPars_3_PH.Controls.Add(this.textMIN_VAC_PH_PH_UL);
            this.panelGridPars_3_PH.Controls.Add(this.textMAX_VAC_PH_PH_UL_Read);
            this.panelGridPars_3_PH.Controls.Add(this.textMAX_VAC_PH_PH_UL);
            this.panelGridPars_3_PH.Controls.Add(this.butMAX_VAC_PH_PH_UL_Set);
            this.panelGridPars_3_PH.Controls.Add(this.label102);
            this.panelGridPars_3_PH.Controls.Add(this.textMIN_VAC_PH_PH_Read);
            this.panelGridPars_3_PH.Controls.Add(this.textMIN_VAC_PH_PH);
            this.panelGridPars_3_PH.Controls.Add(this.butMIN_VAC_PH_PH_Set);
            this.panelGridPars_3_PH.Controls.Add(this.textMAX_VAC_PH_PH_Read);
            this.panelGridPars_3_PH.Controls.Add(this.label103);
            this.panelGridPars_3_PH.Controls.Add(this.textMAX_VAC_PH_PH);
            this.panelGridPars_3_PH.Controls.Add(this.butMAX_VAC_PH_PH_Set);
            this.panelGridPars_3_PH.Controls.Add(this.label100);
            this.panelGridPars_3_PH.Controls.Add(this.butMIN_VAC_PH_PH_UL_Set);
            this.panelGridPars_3_PH.Controls.Add(this.label101);
            resources.ApplyResources(this.panelGridPars_3_PH, "panelGridPars_3_PH");
            this.panelGridPars_3_PH.Name = "panelGridPars_3_PH";
            // 
            // textMIN_VAC_PH_PH_UL_Read
            // 
            resources.ApplyResources(this.textMIN_VAC_PH_PH_UL_Read, "textMIN_VAC_PH_PH_UL_Read");
            this.textMIN_VAC_PH_PH_UL_Read.Name = "textMIN_VAC_PH_PH_UL_Read";
            this.textMIN_VAC_PH_PH_UL_Read.ReadOnly = true;
            // 
            // textMIN_VAC_PH_PH_UL
            // 
            resources.ApplyResources(this.textMIN_VAC_PH_PH_UL, "textMIN_VAC_PH_PH_UL");
            this.textMIN_VAC_PH_PH_UL.Name = "textMIN_VAC_PH_PH_UL";
            // 
            // textMAX_VAC_PH_PH_UL_Read
            // 
            resources.ApplyResources(this.textMAX_VAC_PH_PH_UL_Read, "textMAX_VAC_PH_PH_UL_Read");
            this.textMAX_VAC_PH_PH_UL_Read.Name = "textMAX_VAC_PH_PH_UL_Read";
            this.textMAX_VAC_PH_PH_UL_Read.ReadOnly = true;
            // 
            // textMAX_VAC_PH_PH_UL
            // 
            resources.ApplyResources(this.textMAX_VAC_PH_PH_UL, "textMAX_VAC_PH_PH_UL");
            this.textMAX_VAC_PH_PH_UL.Name = "textMAX_VAC_PH_PH_UL";
            // 
            // butMAX_VAC_PH_PH_UL_Set
            // 
            this.butMAX_VAC_PH_PH_UL_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butMAX_VAC_PH_PH_UL_Set, "butMAX_VAC_PH_PH_UL_Set");
            this.butMAX_VAC_PH_PH_UL_Set.Name = "butMAX_VAC_PH_PH_UL_Set";
            this.butMAX_VAC_PH_PH_UL_Set.UseVisualStyleBackColor = true;
            this.butMAX_VAC_PH_PH_UL_Set.Click += new System.EventHandler(this.butMAX_VAC_PH_PH_UL_Set_Click);
            // 
            // label102
            // 
            resources.ApplyResources(this.label102, "label102");
            this.label102.Name = "label102";
            // 
            // textMIN_VAC_PH_PH_Read
            // 
            resources.ApplyResources(this.textMIN_VAC_PH_PH_Read, "textMIN_VAC_PH_PH_Read");
            this.textMIN_VAC_PH_PH_Read.Name = "textMIN_VAC_PH_PH_Read";
            this.textMIN_VAC_PH_PH_Read.ReadOnly = true;
            // 
            // textMIN_VAC_PH_PH
            // 
            resources.ApplyResources(this.textMIN_VAC_PH_PH, "textMIN_VAC_PH_PH");
            this.textMIN_VAC_PH_PH.Name = "textMIN_VAC_PH_PH";
            // 
            // butMIN_VAC_PH_PH_Set
            // 
            this.butMIN_VAC_PH_PH_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butMIN_VAC_PH_PH_Set, "butMIN_VAC_PH_PH_Set");
            this.butMIN_VAC_PH_PH_Set.Name = "butMIN_VAC_PH_PH_Set";
            this.butMIN_VAC_PH_PH_Set.UseVisualStyleBackColor = true;
            this.butMIN_VAC_PH_PH_Set.Click += new System.EventHandler(this.butMIN_VAC_PH_PH_Set_Click);
            // 
            // textMAX_VAC_PH_PH_Read
            // 
            resources.ApplyResources(this.textMAX_VAC_PH_PH_Read, "textMAX_VAC_PH_PH_Read");
            this.textMAX_VAC_PH_PH_Read.Name = "textMAX_VAC_PH_PH_Read";
            this.textMAX_VAC_PH_PH_Read.ReadOnly = true;
            // 
            // label103
            // 
            resources.ApplyResources(this.label103, "label103");
            this.label103.Name = "label103";
            // 
            // textMAX_VAC_PH_PH
            // 
            resources.ApplyResources(this.textMAX_VAC_PH_PH, "textMAX_VAC_PH_PH");
            this.textMAX_VAC_PH_PH.Name = "textMAX_VAC_PH_PH";
            // 
            // butMAX_VAC_PH_PH_Set
            // 
            this.butMAX_VAC_PH_PH_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butMAX_VAC_PH_PH_Set, "butMAX_VAC_PH_PH_Set");
            this.butMAX_VAC_PH_PH_Set.Name = "butMAX_VAC_PH_PH_Set";
            this.butMAX_VAC_PH_PH_Set.UseVisualStyleBackColor = true;
            this.butMAX_VAC_PH_PH_Set.Click += new System.EventHandler(this.butMAX_VAC_PH_PH_Set_Click);
            // 
            // label100
            // 
            resources.ApplyResources(this.label100, "label100");
            this.label100.Name = "label100";
            // 
            // butMIN_VAC_PH_PH_UL_Set
            // 
            this.butMIN_VAC_PH_PH_UL_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butMIN_VAC_PH_PH_UL_Set, "butMIN_VAC_PH_PH_UL_Set");
            this.butMIN_VAC_PH_PH_UL_Set.Name = "butMIN_VAC_PH_PH_UL_Set";
            this.butMIN_VAC_PH_PH_UL_Set.UseVisualStyleBackColor = true;
            this.butMIN_VAC_PH_PH_UL_Set.Click += new System.EventHandler(this.butMIN_VAC_PH_PH_UL_Set_Click);
            // 
            // label101
            // 
            resources.ApplyResources(this.label101, "label101");
            this.label101.Name = "label101";
            // 
            // label72
            // 
            resources.ApplyResources(this.label72, "label72");
            this.label72.Name = "label72";
            // 
            // textMAX_AVG_VAC_Read
            // 
            resources.ApplyResources(this.textMAX_AVG_VAC_Read, "textMAX_AVG_VAC_Read");
            this.textMAX_AVG_VAC_Read.Name = "textMAX_AVG_VAC_Read";
            this.textMAX_AVG_VAC_Read.ReadOnly = true;
            // 
            // textMAX_AVG_VAC
            // 
            resources.ApplyResources(this.textMAX_AVG_VAC, "textMAX_AVG_VAC");
            this.textMAX_AVG_VAC.Name = "textMAX_AVG_VAC";
            this.textMAX_AVG_VAC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat2_KeyPress);
            this.textMAX_AVG_VAC.Leave += new System.EventHandler(this.textFloat2_Leave);
            // 
            // butMAX_AVG_VAC_Set
            // 
            this.butMAX_AVG_VAC_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butMAX_AVG_VAC_Set, "butMAX_AVG_VAC_Set");
            this.butMAX_AVG_VAC_Set.Name = "butMAX_AVG_VAC_Set";
            this.butMAX_AVG_VAC_Set.UseVisualStyleBackColor = true;
            this.butMAX_AVG_VAC_Set.Click += new System.EventHandler(this.butMAX_AVG_VAC_Set_Click);
            // 
            // label71
            // 
            resources.ApplyResources(this.label71, "label71");
            this.label71.Name = "label71";
            // 
            // textNOM_VAC_Read
            // 
            resources.ApplyResources(this.textNOM_VAC_Read, "textNOM_VAC_Read");
            this.textNOM_VAC_Read.Name = "textNOM_VAC_Read";
            this.textNOM_VAC_Read.ReadOnly = true;
            // 
            // textNOM_VAC
            // 
            resources.ApplyResources(this.textNOM_VAC, "textNOM_VAC");
            this.textNOM_VAC.Name = "textNOM_VAC";
            this.textNOM_VAC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat2_KeyPress);
            this.textNOM_VAC.Leave += new System.EventHandler(this.textFloat2_Leave);
            // 
            // butNOM_VAC_Set
            // 
            this.butNOM_VAC_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butNOM_VAC_Set, "butNOM_VAC_Set");
            this.butNOM_VAC_Set.Name = "butNOM_VAC_Set";
            this.butNOM_VAC_Set.UseVisualStyleBackColor = true;
            this.butNOM_VAC_Set.Click += new System.EventHandler(this.butNOM_VAC_Set_Click);
            // 
            // label69
            // 
            resources.ApplyResources(this.label69, "label69");
            this.label69.Name = "label69";
            // 
            // textMIN_VAC_VL_Read
            // 
            resources.ApplyResources(this.textMIN_VAC_VL_Read, "textMIN_VAC_VL_Read");
            this.textMIN_VAC_VL_Read.Name = "textMIN_VAC_VL_Read";
            this.textMIN_VAC_VL_Read.ReadOnly = true;
            // 
            // textMIN_VAC_VL
            // 
            resources.ApplyResources(this.textMIN_VAC_VL, "textMIN_VAC_VL");
            this.textMIN_VAC_VL.Name = "textMIN_VAC_VL";
            this.textMIN_VAC_VL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat2_KeyPress);
            this.textMIN_VAC_VL.Leave += new System.EventHandler(this.textFloat2_Leave);
            // 
            // butMIN_VAC_VL_Set
            // 
            this.butMIN_VAC_VL_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butMIN_VAC_VL_Set, "butMIN_VAC_VL_Set");
            this.butMIN_VAC_VL_Set.Name = "butMIN_VAC_VL_Set";
            this.butMIN_VAC_VL_Set.UseVisualStyleBackColor = true;
            this.butMIN_VAC_VL_Set.Click += new System.EventHandler(this.butMIN_VAC_VL_Set_Click);
            // 
            // textMIN_VAC_Read
            // 
            resources.ApplyResources(this.textMIN_VAC_Read, "textMIN_VAC_Read");
            this.textMIN_VAC_Read.Name = "textMIN_VAC_Read";
            this.textMIN_VAC_Read.ReadOnly = true;
            // 
            // label70
            // 
            resources.ApplyResources(this.label70, "label70");
            this.label70.Name = "label70";
            // 
            // textMIN_VAC
            // 
            resources.ApplyResources(this.textMIN_VAC, "textMIN_VAC");
            this.textMIN_VAC.Name = "textMIN_VAC";
            this.textMIN_VAC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat2_KeyPress);
            this.textMIN_VAC.Leave += new System.EventHandler(this.textFloat2_Leave);
            // 
            // butMIN_VAC_Set
            // 
            this.butMIN_VAC_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butMIN_VAC_Set, "butMIN_VAC_Set");
            this.butMIN_VAC_Set.Name = "butMIN_VAC_Set";
            this.butMIN_VAC_Set.UseVisualStyleBackColor = true;
            this.butMIN_VAC_Set.Click += new System.EventHandler(this.butMIN_VAC_Set_Click);
            // 
            // textPhaseMode_Read
            // 
            resources.ApplyResources(this.textPhaseMode_Read, "textPhaseMode_Read");
            this.textPhaseMode_Read.Name = "textPhaseMode_Read";
            this.textPhaseMode_Read.ReadOnly = true;
            // 
            // comboPhaseMode
            // 
            this.comboPhaseMode.FormattingEnabled = true;
            this.comboPhaseMode.Items.AddRange(new object[] {
            resources.GetString("comboPhaseMode.Items"),
            resources.GetString("comboPhaseMode.Items1")});
            resources.ApplyResources(this.comboPhaseMode, "comboPhaseMode");
            this.comboPhaseMode.Name = "comboPhaseMode";
            // 
            // label68
            // 
            resources.ApplyResources(this.label68, "label68");
            this.label68.Name = "label68";
            // 
            // butPhaseMode_Set
            // 
            this.butPhaseMode_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butPhaseMode_Set, "butPhaseMode_Set");
            this.butPhaseMode_Set.Name = "butPhaseMode_Set";
            this.butPhaseMode_Set.UseVisualStyleBackColor = true;
            this.butPhaseMode_Set.Click += new System.EventHandler(this.butPhaseMode_Set_Click);
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // textMAX_VAC_Read
            // 
            resources.ApplyResources(this.textMAX_VAC_Read, "textMAX_VAC_Read");
            this.textMAX_VAC_Read.Name = "textMAX_VAC_Read";
            this.textMAX_VAC_Read.ReadOnly = true;
            // 
            // textMAX_VAC
            // 
            resources.ApplyResources(this.textMAX_VAC, "textMAX_VAC");
            this.textMAX_VAC.Name = "textMAX_VAC";
            this.textMAX_VAC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat2_KeyPress);
            this.textMAX_VAC.Leave += new System.EventHandler(this.textFloat2_Leave);
            // 
            // butMAX_VAC_Set
            // 
            this.butMAX_VAC_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butMAX_VAC_Set, "butMAX_VAC_Set");
            this.butMAX_VAC_Set.Name = "butMAX_VAC_Set";
            this.butMAX_VAC_Set.UseVisualStyleBackColor = true;
            this.butMAX_VAC_Set.Click += new System.EventHandler(this.butMAX_VAC_Set_Click);
            // 
            // textMAX_VAC_VH_Read
            // 
            resources.ApplyResources(this.textMAX_VAC_VH_Read, "textMAX_VAC_VH_Read");
            this.textMAX_VAC_VH_Read.Name = "textMAX_VAC_VH_Read";
            this.textMAX_VAC_VH_Read.ReadOnly = true;
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // textMAX_VAC_VH
            // 
            resources.ApplyResources(this.textMAX_VAC_VH, "textMAX_VAC_VH");
            this.textMAX_VAC_VH.Name = "textMAX_VAC_VH";
            this.textMAX_VAC_VH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat2_KeyPress);
            this.textMAX_VAC_VH.Leave += new System.EventHandler(this.textFloat2_Leave);
            // 
            // butMAX_VAC_VH_Set
            // 
            this.butMAX_VAC_VH_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butMAX_VAC_VH_Set, "butMAX_VAC_VH_Set");
            this.butMAX_VAC_VH_Set.Name = "butMAX_VAC_VH_Set";
            this.butMAX_VAC_VH_Set.UseVisualStyleBackColor = true;
            this.butMAX_VAC_VH_Set.Click += new System.EventHandler(this.butMAX_VAC_VH_Set_Click);
            // 
            // groupF_Settings
            // 
            resources.ApplyResources(this.groupF_Settings, "groupF_Settings");
            this.groupF_Settings.BackgroundColor = Color.Gainsboro;
            this.groupF_Settings.BackgroundGradientColor = Color.Gainsboro;
            this.groupF_Settings.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupF_Settings.BorderColor = Color.Black;
            this.groupF_Settings.BorderThickness = 1F;
            this.groupF_Settings.Controls.Add(this.groupF_BeforeConn);
            this.groupF_Settings.Controls.Add(this.groupF_AfterConn);
            this.groupF_Settings.CustomGroupBoxColor = Color.White;
            this.groupF_Settings.GroupImage = null;
            this.groupF_Settings.GroupTitle = "Frequency settings";
            this.groupF_Settings.Name = "groupF_Settings";
            this.groupF_Settings.PaintGroupBox = false;
            this.groupF_Settings.RoundCorners = 10;
            this.groupF_Settings.ShadowColor = Color.DarkGray;
            this.groupF_Settings.ShadowControl = false;
            this.groupF_Settings.ShadowThickness = 3;
            this.groupF_BeforeConn.Controls.Add(this.textMIN_FAC_BeforeConn_Read);
            this.groupF_BeforeConn.Controls.Add(this.butMAX_FAC_BeforeConn_Set);
            this.groupF_BeforeConn.Controls.Add(this.label237);
            this.groupF_BeforeConn.Controls.Add(this.textMIN_FAC_BeforeConn);
            this.groupF_BeforeConn.Controls.Add(this.textMAX_FAC_BeforeConn);
            this.groupF_BeforeConn.Controls.Add(this.butMIN_FAC_BeforeConn_Set);
            this.groupF_BeforeConn.Controls.Add(this.textMAX_FAC_BeforeConn_Read);
            this.groupF_BeforeConn.Controls.Add(this.label238);
            this.groupF_BeforeConn.FlatStyle = FlatStyle.Flat;
            resources.ApplyResources(this.groupF_BeforeConn, "groupF_BeforeConn");
            this.groupF_BeforeConn.ForeColor = Color.Red;
            this.groupF_BeforeConn.Name = "groupF_BeforeConn";
            this.groupF_BeforeConn.TabStop = false;
            resources.ApplyResources(this.textMIN_FAC_BeforeConn_Read, "textMIN_FAC_BeforeConn_Read");
            this.textMIN_FAC_BeforeConn_Read.Name = "textMIN_FAC_BeforeConn_Read";
            this.textMIN_FAC_BeforeConn_Read.ReadOnly = true;
            this.butMAX_FAC_BeforeConn_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butMAX_FAC_BeforeConn_Set, "butMAX_FAC_BeforeConn_Set");
            this.butMAX_FAC_BeforeConn_Set.ForeColor = Color.Black;
            this.butMAX_FAC_BeforeConn_Set.Name = "butMAX_FAC_BeforeConn_Set";
            this.butMAX_FAC_BeforeConn_Set.UseVisualStyleBackColor = true;
            this.butMAX_FAC_BeforeConn_Set.Click += new System.EventHandler(this.butMAX_FAC_BeforeConn_Set_Click);
            resources.ApplyResources(this.label237, "label237");
            this.label237.ForeColor = Color.Black;
            this.label237.Name = "label237";
            resources.ApplyResources(this.textMIN_FAC_BeforeConn, "textMIN_FAC_BeforeConn");
            this.textMIN_FAC_BeforeConn.Name = "textMIN_FAC_BeforeConn";
            this.textMIN_FAC_BeforeConn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat2_KeyPress);
            this.textMIN_FAC_BeforeConn.Leave += new System.EventHandler(this.textFloat2_Leave);
            resources.ApplyResources(this.textMAX_FAC_BeforeConn, "textMAX_FAC_BeforeConn");
            this.textMAX_FAC_BeforeConn.Name = "textMAX_FAC_BeforeConn";
            this.textMAX_FAC_BeforeConn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat2_KeyPress);
            this.textMAX_FAC_BeforeConn.Leave += new System.EventHandler(this.textFloat2_Leave);
            this.butMIN_FAC_BeforeConn_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butMIN_FAC_BeforeConn_Set, "butMIN_FAC_BeforeConn_Set");
            this.butMIN_FAC_BeforeConn_Set.ForeColor = Color.Black;
            this.butMIN_FAC_BeforeConn_Set.Name = "butMIN_FAC_BeforeConn_Set";
            this.butMIN_FAC_BeforeConn_Set.UseVisualStyleBackColor = true;
            this.butMIN_FAC_BeforeConn_Set.Click += new System.EventHandler(this.butMIN_FAC_BeforeConn_Set_Click);
            resources.ApplyResources(this.textMAX_FAC_BeforeConn_Read, "textMAX_FAC_BeforeConn_Read");
            this.textMAX_FAC_BeforeConn_Read.Name = "textMAX_FAC_BeforeConn_Read";
            this.textMAX_FAC_BeforeConn_Read.ReadOnly = true;
            resources.ApplyResources(this.label238, "label238");
            this.label238.ForeColor = Color.Black;
            this.label238.Name = "label238";
            this.groupF_AfterConn.Controls.Add(this.textMIN_FAC_Read);
            this.groupF_AfterConn.Controls.Add(this.butMAX_FAC_Set);
            this.groupF_AfterConn.Controls.Add(this.label56);
            this.groupF_AfterConn.Controls.Add(this.textMIN_FAC);
            this.groupF_AfterConn.Controls.Add(this.textMAX_FAC);
            this.groupF_AfterConn.Controls.Add(this.butMIN_FAC_Set);
            this.groupF_AfterConn.Controls.Add(this.textMAX_FAC_Read);
            this.groupF_AfterConn.Controls.Add(this.label59);
            this.groupF_AfterConn.FlatStyle = FlatStyle.Flat;
            resources.ApplyResources(this.groupF_AfterConn, "groupF_AfterConn");
            this.groupF_AfterConn.ForeColor = Color.Red;
            this.groupF_AfterConn.Name = "groupF_AfterConn";
            this.groupF_AfterConn.TabStop = false;
            resources.ApplyResources(this.textMIN_FAC_Read, "textMIN_FAC_Read");
            this.textMIN_FAC_Read.Name = "textMIN_FAC_Read";
            this.textMIN_FAC_Read.ReadOnly = true;
            this.butMAX_FAC_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butMAX_FAC_Set, "butMAX_FAC_Set");
            this.butMAX_FAC_Set.ForeColor = Color.Black;
            this.butMAX_FAC_Set.Name = "butMAX_FAC_Set";
            this.butMAX_FAC_Set.UseVisualStyleBackColor = true;
            this.butMAX_FAC_Set.Click += new System.EventHandler(this.butMAX_FAC_Set_Click);
            resources.ApplyResources(this.label56, "label56");
            this.label56.ForeColor = Color.Black;
            this.label56.Name = "label56";
            resources.ApplyResources(this.textMIN_FAC, "textMIN_FAC");
            this.textMIN_FAC.Name = "textMIN_FAC";
            this.textMIN_FAC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat2_KeyPress);
            this.textMIN_FAC.Leave += new System.EventHandler(this.textFloat2_Leave);
            resources.ApplyResources(this.textMAX_FAC, "textMAX_FAC");
            this.textMAX_FAC.Name = "textMAX_FAC";
            this.textMAX_FAC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat2_KeyPress);
            this.textMAX_FAC.Leave += new System.EventHandler(this.textFloat2_Leave);
            this.butMIN_FAC_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butMIN_FAC_Set, "butMIN_FAC_Set");
            this.butMIN_FAC_Set.ForeColor = Color.Black;
            this.butMIN_FAC_Set.Name = "butMIN_FAC_Set";
            this.butMIN_FAC_Set.UseVisualStyleBackColor = true;
            this.butMIN_FAC_Set.Click += new System.EventHandler(this.butMIN_FAC_Set_Click);
            resources.ApplyResources(this.textMAX_FAC_Read, "textMAX_FAC_Read");
            this.textMAX_FAC_Read.Name = "textMAX_FAC_Read";
            this.textMAX_FAC_Read.ReadOnly = true;
            resources.ApplyResources(this.label59, "label59");
            this.label59.ForeColor = Color.Black;
            this.label59.Name = "label59";
            this.tabDebug_PowerLog.Controls.Add(this.butPowLog_Start_Stop);
            this.tabDebug_PowerLog.Controls.Add(this.butPowLog_SetP);
            this.tabDebug_PowerLog.Controls.Add(this.label55);
            this.tabDebug_PowerLog.Controls.Add(this.textPowerLog_TimeWindow);
            this.tabDebug_PowerLog.Controls.Add(this.trackPowerLog_TimeWindow);
            this.tabDebug_PowerLog.Controls.Add(this.graphPowerLog);
            resources.ApplyResources(this.tabDebug_PowerLog, "tabDebug_PowerLog");
            this.tabDebug_PowerLog.Name = "tabDebug_PowerLog";
            this.tabDebug_PowerLog.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.butPowLog_Start_Stop, "butPowLog_Start_Stop");
            this.butPowLog_Start_Stop.BackColor = System.Drawing.Color.Transparent;
            this.butPowLog_Start_Stop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butPowLog_Start_Stop.Name = "butPowLog_Start_Stop";
            this.butPowLog_Start_Stop.UseVisualStyleBackColor = false;
            this.butPowLog_Start_Stop.Click += new System.EventHandler(this.butPowLog_Start_Stop_Click);
            resources.ApplyResources(this.butPowLog_SetP, "butPowLog_SetP");
            this.butPowLog_SetP.BackColor = System.Drawing.Color.IndianRed;
            this.butPowLog_SetP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butPowLog_SetP.Name = "butPowLog_SetP";
            this.butPowLog_SetP.UseVisualStyleBackColor = false;
            this.butPowLog_SetP.Click += new System.EventHandler(this.butPowLog_SetP_Click);
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            resources.ApplyResources(this.textPowerLog_TimeWindow, "textPowerLog_TimeWindow");
            this.textPowerLog_TimeWindow.Name = "textPowerLog_TimeWindow";
            this.textPowerLog_TimeWindow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMainCycle_TimeWindow_KeyPress);
            this.textPowerLog_TimeWindow.Leave += new System.EventHandler(this.textMainCycle_TimeWindow_Leave);
            resources.ApplyResources(this.trackPowerLog_TimeWindow, "trackPowerLog_TimeWindow");
            this.trackPowerLog_TimeWindow.BackColor = Color.WhiteSmoke;
            this.trackPowerLog_TimeWindow.Maximum = 3600;
            this.trackPowerLog_TimeWindow.Minimum = 10;
            this.trackPowerLog_TimeWindow.Name = "trackPowerLog_TimeWindow";
            this.trackPowerLog_TimeWindow.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackPowerLog_TimeWindow.Value = 60;
            this.trackPowerLog_TimeWindow.ValueChanged += new System.EventHandler(this.trackMainCycle_TimeWindow_ValueChanged);
            resources.ApplyResources(this.graphPowerLog, "graphPowerLog");
            this.graphPowerLog.Name = "graphPowerLog";
            this.graphPowerLog.XAxisVisible = true;
            this.graphPowerLog.Xlabel = "";
            this.graphPowerLog.YAxisVisible = true;
            this.graphPowerLog.Ylabel = "Power limit [W]";
            this.tabVbulkManual.Controls.Add(this.label120);
            this.tabVbulkManual.Controls.Add(this.groupManualVbulkRefValue);
            this.tabVbulkManual.Controls.Add(this.groupManualVbulkRefEnable);
            this.tabVbulkManual.Controls.Add(this.butSendManualVbulkSettings);
            resources.ApplyResources(this.tabVbulkManual, "tabVbulkManual");
            this.tabVbulkManual.Name = "tabVbulkManual";
            this.tabVbulkManual.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label120, "label120");
            this.label120.Name = "label120";
            resources.ApplyResources(this.groupManualVbulkRefValue, "groupManualVbulkRefValue");
            this.groupManualVbulkRefValue.Controls.Add(this.label122);
            this.groupManualVbulkRefValue.Controls.Add(this.label121);
            this.groupManualVbulkRefValue.Controls.Add(this.textManualVbulkRef_BOOST);
            this.groupManualVbulkRefValue.Controls.Add(this.textManualVbulkRef_INV);
            this.groupManualVbulkRefValue.FlatStyle = FlatStyle.Flat;
            this.groupManualVbulkRefValue.ForeColor = System.Drawing.Color.Black;
            this.groupManualVbulkRefValue.Name = "groupManualVbulkRefValue";
            this.groupManualVbulkRefValue.TabStop = false;
            resources.ApplyResources(this.label122, "label122");
            this.label122.Name = "label122";
            resources.ApplyResources(this.label121, "label121");
            this.label121.Name = "label121";
            resources.ApplyResources(this.textManualVbulkRef_BOOST, "textManualVbulkRef_BOOST");
            this.textManualVbulkRef_BOOST.Name = "textManualVbulkRef_BOOST";
            this.textManualVbulkRef_BOOST.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textManualVbulkRef_KeyPress);
            this.textManualVbulkRef_BOOST.Leave += new System.EventHandler(this.textManualVbulkRef_Leave);
            resources.ApplyResources(this.textManualVbulkRef_INV, "textManualVbulkRef_INV");
            this.textManualVbulkRef_INV.Name = "textManualVbulkRef_INV";
            this.textManualVbulkRef_INV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textManualVbulkRef_KeyPress);
            this.textManualVbulkRef_INV.Leave += new System.EventHandler(this.textManualVbulkRef_Leave);
            this.groupManualVbulkRefEnable.Controls.Add(this.checkManualVbulkEnable);
            this.groupManualVbulkRefEnable.Controls.Add(this.label115);
            this.groupManualVbulkRefEnable.Controls.Add(this.label116);
            this.groupManualVbulkRefEnable.Controls.Add(this.label117);
            this.groupManualVbulkRefEnable.Controls.Add(this.label118);
            this.groupManualVbulkRefEnable.Controls.Add(this.label119);
            this.groupManualVbulkRefEnable.FlatStyle = FlatStyle.Flat;
            resources.ApplyResources(this.groupManualVbulkRefEnable, "groupManualVbulkRefEnable");
            this.groupManualVbulkRefEnable.ForeColor = System.Drawing.Color.Black;
            this.groupManualVbulkRefEnable.Name = "groupManualVbulkRefEnable";
            this.groupManualVbulkRefEnable.TabStop = false;
            resources.ApplyResources(this.checkManualVbulkEnable, "checkManualVbulkEnable");
            this.checkManualVbulkEnable.Name = "checkManualVbulkEnable";
            this.checkManualVbulkEnable.UseVisualStyleBackColor = true;
            this.checkManualVbulkEnable.CheckedChanged += new System.EventHandler(this.checkManualVbulkEnable_CheckedChanged);
            resources.ApplyResources(this.label115, "label115");
            this.label115.Name = "label115";
            resources.ApplyResources(this.label116, "label116");
            this.label116.Name = "label116";
            resources.ApplyResources(this.label117, "label117");
            this.label117.Name = "label117";
            resources.ApplyResources(this.label118, "label118");
            this.label118.Name = "label118";
            resources.ApplyResources(this.label119, "label119");
            this.label119.Name = "label119";
            resources.ApplyResources(this.butSendManualVbulkSettings, "butSendManualVbulkSettings");
            this.butSendManualVbulkSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butSendManualVbulkSettings.Name = "butSendManualVbulkSettings";
            this.butSendManualVbulkSettings.UseVisualStyleBackColor = true;
            this.butSendManualVbulkSettings.Click += new System.EventHandler(this.butSendManualVbulkSettings_Click);
            this.tabDisplay.Controls.Add(this.panelDisplay);
            resources.ApplyResources(this.tabDisplay, "tabDisplay");
            this.tabDisplay.Name = "tabDisplay";
            this.tabDisplay.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.panelDisplay, "panelDisplay");
            this.panelDisplay.BackColor = System.Drawing.Color.DarkGray;
            this.panelDisplay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDisplay.Controls.Add(this.butDisplay_ResetGraphicDriver_Dbg);
            this.panelDisplay.Controls.Add(this.textDisplayRow1);
            this.panelDisplay.Controls.Add(this.ledDisplay_Red);
            this.panelDisplay.Controls.Add(this.textDisplayRow2);
            this.panelDisplay.Controls.Add(this.ledDisplay_Yellow);
            this.panelDisplay.Controls.Add(this.ledDisplay_Green);
            this.panelDisplay.Name = "panelDisplay";
            resources.ApplyResources(this.butDisplay_ResetGraphicDriver_Dbg, "butDisplay_ResetGraphicDriver_Dbg");
            this.butDisplay_ResetGraphicDriver_Dbg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butDisplay_ResetGraphicDriver_Dbg.Name = "butDisplay_ResetGraphicDriver_Dbg";
            this.butDisplay_ResetGraphicDriver_Dbg.UseVisualStyleBackColor = true;
            this.butDisplay_ResetGraphicDriver_Dbg.Click += new System.EventHandler(this.butDisplay_ResetGraphicDriver_Dbg_Click);
            this.textDisplayRow1.BackColor = System.Drawing.Color.DarkOliveGreen;
            this.textDisplayRow1.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.textDisplayRow1, "textDisplayRow1");
            this.textDisplayRow1.Name = "textDisplayRow1";
            this.textDisplayRow1.ReadOnly = true;
            resources.ApplyResources(this.ledDisplay_Red, "ledDisplay_Red");
            this.ledDisplay_Red.Name = "ledDisplay_Red";
            this.ledDisplay_Red.TabStop = false;
            this.textDisplayRow2.BackColor = System.Drawing.Color.DarkOliveGreen;
            this.textDisplayRow2.BorderStyle = BorderStyle.None;
            resources.ApplyResources(this.textDisplayRow2, "textDisplayRow2");
            this.textDisplayRow2.Name = "textDisplayRow2";
            this.textDisplayRow2.ReadOnly = true;
            resources.ApplyResources(this.ledDisplay_Yellow, "ledDisplay_Yellow");
            this.ledDisplay_Yellow.Name = "ledDisplay_Yellow";
            this.ledDisplay_Yellow.TabStop = false;
            resources.ApplyResources(this.ledDisplay_Green, "ledDisplay_Green");
            this.ledDisplay_Green.Name = "ledDisplay_Green";
            this.ledDisplay_Green.TabStop = false;
            this.tabDebug_BoardSwitches.Controls.Add(this.grouper17);
            this.tabDebug_BoardSwitches.Controls.Add(this.radioFreezeCountrySelection);
            this.tabDebug_BoardSwitches.Controls.Add(this.radioRemoveCountrySelectionBlockAndSet);
            this.tabDebug_BoardSwitches.Controls.Add(this.butExtSel_Set);
            this.tabDebug_BoardSwitches.Controls.Add(this.label134);
            this.tabDebug_BoardSwitches.Controls.Add(this.knobExtSel_LSB);
            this.tabDebug_BoardSwitches.Controls.Add(this.knobExtSel_MSB);
            this.tabDebug_BoardSwitches.Controls.Add(this.label133);
            this.tabDebug_BoardSwitches.Controls.Add(this.label132);
            this.tabDebug_BoardSwitches.Controls.Add(this.label131);
            this.tabDebug_BoardSwitches.Controls.Add(this.grpInfo);
            this.tabDebug_BoardSwitches.Controls.Add(this.switchInputMode);
            resources.ApplyResources(this.tabDebug_BoardSwitches, "tabDebug_BoardSwitches");
            this.tabDebug_BoardSwitches.Name = "tabDebug_BoardSwitches";
            this.tabDebug_BoardSwitches.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.grouper17, "grouper17");
            this.grouper17.BackgroundColor = Color.Gainsboro;
            this.grouper17.BackgroundGradientColor = Color.White;
            this.grouper17.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper17.BorderColor = Color.Black;
            this.grouper17.BorderThickness = 1F;
            this.grouper17.Controls.Add(this.checkDebug_CountrySel_ReloadActualStdOnMultipleUnits);
            this.grouper17.Controls.Add(this.textDebug_CountrySel_DelatBetweenDifferentUnits);
            this.grouper17.Controls.Add(this.labelDebug_CountrySel_DelatBetweenDifferentUnits);
            this.grouper17.Controls.Add(this.checkDebug_CountrySel_RestrictSetupOnlyToSameModels);
            this.grouper17.Controls.Add(this.label113);
            this.grouper17.Controls.Add(this.label114);
            this.grouper17.Controls.Add(this.switchSetup_Debug_CountrySel_ParsMode);
            this.grouper17.CustomGroupBoxColor = Color.White;
            this.grouper17.GroupImage = null;
            this.grouper17.GroupTitle = "";
            this.grouper17.Name = "grouper17";
            this.grouper17.PaintGroupBox = false;
            this.grouper17.RoundCorners = 10;
            this.grouper17.ShadowColor = Color.DarkGray;
            this.grouper17.ShadowControl = false;
            this.grouper17.ShadowThickness = 3;
            resources.ApplyResources(this.checkDebug_CountrySel_ReloadActualStdOnMultipleUnits, "checkDebug_CountrySel_ReloadActualStdOnMultipleUnits");
            this.checkDebug_CountrySel_ReloadActualStdOnMultipleUnits.Name = "checkDebug_CountrySel_ReloadActualStdOnMultipleUnits";
            this.checkDebug_CountrySel_ReloadActualStdOnMultipleUnits.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.textDebug_CountrySel_DelatBetweenDifferentUnits, "textDebug_CountrySel_DelatBetweenDifferentUnits");
            this.textDebug_CountrySel_DelatBetweenDifferentUnits.Name = "textDebug_CountrySel_DelatBetweenDifferentUnits";
            this.textDebug_CountrySel_DelatBetweenDifferentUnits.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
            this.textDebug_CountrySel_DelatBetweenDifferentUnits.Leave += new System.EventHandler(this.textByte_Leave);
            resources.ApplyResources(this.labelDebug_CountrySel_DelatBetweenDifferentUnits, "labelDebug_CountrySel_DelatBetweenDifferentUnits");
            this.labelDebug_CountrySel_DelatBetweenDifferentUnits.Name = "labelDebug_CountrySel_DelatBetweenDifferentUnits";
            resources.ApplyResources(this.checkDebug_CountrySel_RestrictSetupOnlyToSameModels, "checkDebug_CountrySel_RestrictSetupOnlyToSameModels");
            this.checkDebug_CountrySel_RestrictSetupOnlyToSameModels.Name = "checkDebug_CountrySel_RestrictSetupOnlyToSameModels";
            this.checkDebug_CountrySel_RestrictSetupOnlyToSameModels.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label113, "label113");
            this.label113.Name = "label113";
            resources.ApplyResources(this.label114, "label114");
            this.label114.Name = "label114";
            this.switchSetup_Debug_CountrySel_ParsMode.Border = NationalInstruments.UI.Border.Etched;
            this.switchSetup_Debug_CountrySel_ParsMode.CaptionBackColor = Color.Transparent;
            this.switchSetup_Debug_CountrySel_ParsMode.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchSetup_Debug_CountrySel_ParsMode.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchSetup_Debug_CountrySel_ParsMode, "switchSetup_Debug_CountrySel_ParsMode");
            this.switchSetup_Debug_CountrySel_ParsMode.Name = "switchSetup_Debug_CountrySel_ParsMode";
            this.switchSetup_Debug_CountrySel_ParsMode.OffColor = Color.Gold;
            this.switchSetup_Debug_CountrySel_ParsMode.OnColor = Color.Red;
            this.switchSetup_Debug_CountrySel_ParsMode.Click += new System.EventHandler(this.switchSetup_Debug_CountrySel_ParsMode_Click);
            resources.ApplyResources(this.radioFreezeCountrySelection, "radioFreezeCountrySelection");
            this.radioFreezeCountrySelection.Name = "radioFreezeCountrySelection";
            this.radioFreezeCountrySelection.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.radioRemoveCountrySelectionBlockAndSet, "radioRemoveCountrySelectionBlockAndSet");
            this.radioRemoveCountrySelectionBlockAndSet.Checked = true;
            this.radioRemoveCountrySelectionBlockAndSet.Name = "radioRemoveCountrySelectionBlockAndSet";
            this.radioRemoveCountrySelectionBlockAndSet.TabStop = true;
            this.radioRemoveCountrySelectionBlockAndSet.UseVisualStyleBackColor = true;
            this.butExtSel_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butExtSel_Set, "butExtSel_Set");
            this.butExtSel_Set.Name = "butExtSel_Set";
            this.butExtSel_Set.UseVisualStyleBackColor = true;
            this.butExtSel_Set.Click += new System.EventHandler(this.butExtSel_Set_Click);
            resources.ApplyResources(this.label134, "label134");
            this.label134.Name = "label134";
            this.knobExtSel_LSB.Border = NationalInstruments.UI.Border.Etched;
            this.knobExtSel_LSB.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToDivisions;
            this.knobExtSel_LSB.CustomDivisions.AddRange(new NationalInstruments.UI.ScaleCustomDivision[] {
            new NationalInstruments.UI.ScaleCustomDivision() { DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.Text, LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F), LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1") },
            new NationalInstruments.UI.ScaleCustomDivision() { DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.Text, LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F), LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1"), Value = 1D },
            new NationalInstruments.UI.ScaleCustomDivision() { DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.Text, LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F), LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1"), Value = 2D },
            new NationalInstruments.UI.ScaleCustomDivision() { DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.Text, LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F), LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1"), Value = 3D },
            new NationalInstruments.UI.ScaleCustomDivision() { DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.Text, LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F), LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1"), Value = 4D },
            new NationalInstruments.UI.ScaleCustomDivision() { DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.Text, LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F), LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1"), Value = 5D },
            new NationalInstruments.UI.ScaleCustomDivision() { DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.Text, LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F), LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1"), Value = 6D },
            new NationalInstruments.UI.ScaleCustomDivision() { DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.Text, LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F), LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1"), Value = 7D },
            new NationalInstruments.UI.ScaleCustomDivision() { DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.Text, LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F), LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1"), Value = 8D },
            new NationalInstruments.UI.ScaleCustomDivision() { DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.Text, LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F), LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1"), Value = 9D },
            new NationalInstruments.UI.ScaleCustomDivision() { DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.Text, LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F), LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1"), Value = 10D },
            new NationalInstruments.UI.ScaleCustomDivision() { DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.Text, LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F), LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1"), Value = 11D },
            new NationalInstruments.UI.ScaleCustomDivision() { DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.Text, LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F), LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1"), Value = 12D },
            new NationalInstruments.UI.ScaleCustomDivision() { DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.Text, LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F), LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1"), Value = 13D },
            new NationalInstruments.UI.ScaleCustomDivision() { DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.Text, LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F), LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1"), Value = 14D },
            new NationalInstruments.UI.ScaleCustomDivision() { DisplayStyle = NationalInstruments.UI.CustomDivisionDisplayStyle.Text, LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F), LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "X1"), Value = 15D }});
            this.knobExtSel_LSB.DialColor = Color.Gold;
            this.knobExtSel_LSB.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateHexadecimalMode(2, true);
            this.knobExtSel_LSB.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle3D;
            resources.ApplyResources(this.knobExtSel_LSB, "knobExtSel_LSB");
            this.knobExtSel_LSB.Name = "knobExtSel_LSB";
            this.knobExtSel_LSB.PointerColor = Color.Crimson;
            this.knobExtSel_LSB.Range = new NationalInstruments.UI.Range(0D, 15D);
            this.knobExtSel_LSB.ScaleArc = new NationalInstruments.UI.Arc(90F, -335F);
            this.knobExtSel_LSB.Value = 15D;
            this.knobExtSel_MSB.Border = NationalInstruments.UI.Border.Etched;
            this.knobExtSel_MSB.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToDivisions;
        }
    }
}
