namespace QuadaTo.Workspaces
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    using System.Resources;

    using CallaVio.Controls;


    using System.Security.Cryptography;

    using ClosedXML.Excel;

    public partial class Workspace_GridTied : UserControl
    {
        /// <summary>
        /// Central and SysCo manufacturing panels share one Click and one CheckedChanged handler,
        /// so editing either affects both tabs. Combo items and layout load from resource keys
        /// named after each control.
        /// </summary>
        private void InitializeComponentPart23()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_GridTied));
            this.groupHW_SubVersion_Central.Controls.Add(this.label260_Central);
            this.groupHW_SubVersion_Central.Controls.Add(this.textHW_SubVersion_char1_Central);
            this.groupHW_SubVersion_Central.Controls.Add(this.butSetHW_SubVersion_Central);
            this.groupHW_SubVersion_Central.Controls.Add(this.label330_Central);
            this.groupHW_SubVersion_Central.Controls.Add(this.textHW_SubVersion_char0_Central);
            this.groupHW_SubVersion_Central.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupHW_SubVersion_Central, "groupHW_SubVersion_Central");
            this.groupHW_SubVersion_Central.GroupImage = null;
            this.groupHW_SubVersion_Central.GroupTitle = "Set hardware sub-version";
            this.groupHW_SubVersion_Central.Name = "groupHW_SubVersion_Central";
            this.groupHW_SubVersion_Central.PaintGroupBox = false;
            this.groupHW_SubVersion_Central.RoundCorners = 10;
            this.groupHW_SubVersion_Central.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupHW_SubVersion_Central.ShadowControl = false;
            this.groupHW_SubVersion_Central.ShadowThickness = 3;
            // 
            // label260_Central
            // 
            resources.ApplyResources(this.label260_Central, "label260_Central");
            this.label260_Central.Name = "label260_Central";
            // 
            // textHW_SubVersion_char1_Central
            // 
            this.textHW_SubVersion_char1_Central.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textHW_SubVersion_char1_Central, "textHW_SubVersion_char1_Central");
            this.textHW_SubVersion_char1_Central.Name = "textHW_SubVersion_char1_Central";
            // 
            // butSetHW_SubVersion_Central
            // 
            this.butSetHW_SubVersion_Central.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetHW_SubVersion_Central, "butSetHW_SubVersion_Central");
            this.butSetHW_SubVersion_Central.Name = "butSetHW_SubVersion_Central";
            this.butSetHW_SubVersion_Central.UseVisualStyleBackColor = true;
            // 
            // label330_Central
            // 
            resources.ApplyResources(this.label330_Central, "label330_Central");
            this.label330_Central.Name = "label330_Central";
            // 
            // textHW_SubVersion_char0_Central
            // 
            this.textHW_SubVersion_char0_Central.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textHW_SubVersion_char0_Central, "textHW_SubVersion_char0_Central");
            this.textHW_SubVersion_char0_Central.Name = "textHW_SubVersion_char0_Central";
            // 
            // groupMPPT_Type_Central
            // 
            this.groupMPPT_Type_Central.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupMPPT_Type_Central.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupMPPT_Type_Central.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupMPPT_Type_Central.BorderColor = System.Drawing.Color.Black;
            this.groupMPPT_Type_Central.BorderThickness = 1;
            this.groupMPPT_Type_Central.Controls.Add(this.pictureBox24);
            this.groupMPPT_Type_Central.Controls.Add(this.comboMPPT_Type_Central);
            this.groupMPPT_Type_Central.Controls.Add(this.butSetMPPT_Type_Central);
            this.groupMPPT_Type_Central.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupMPPT_Type_Central, "groupMPPT_Type_Central");
            this.groupMPPT_Type_Central.GroupImage = null;
            this.groupMPPT_Type_Central.GroupTitle = "MPPT type";
            this.groupMPPT_Type_Central.Name = "groupMPPT_Type_Central";
            this.groupMPPT_Type_Central.PaintGroupBox = false;
            this.groupMPPT_Type_Central.RoundCorners = 10;
            this.groupMPPT_Type_Central.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupMPPT_Type_Central.ShadowControl = false;
            this.groupMPPT_Type_Central.ShadowThickness = 3;
            // 
            // pictureBox24
            // 
            resources.ApplyResources(this.pictureBox24, "pictureBox24");
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.TabStop = false;
            // 
            // comboMPPT_Type_Central
            // 
            resources.ApplyResources(this.comboMPPT_Type_Central, "comboMPPT_Type_Central");
            this.comboMPPT_Type_Central.FormattingEnabled = true;
            this.comboMPPT_Type_Central.Items.AddRange(new object[] {
            resources.GetString("comboMPPT_Type_Central.Items"),
            resources.GetString("comboMPPT_Type_Central.Items1")});
            this.comboMPPT_Type_Central.Name = "comboMPPT_Type_Central";
            // 
            // butSetMPPT_Type_Central
            // 
            this.butSetMPPT_Type_Central.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetMPPT_Type_Central, "butSetMPPT_Type_Central");
            this.butSetMPPT_Type_Central.Name = "butSetMPPT_Type_Central";
            this.butSetMPPT_Type_Central.UseVisualStyleBackColor = true;
            // 
            // groupModel_Central
            // 
            this.groupModel_Central.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupModel_Central.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupModel_Central.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupModel_Central.BorderColor = System.Drawing.Color.Black;
            this.groupModel_Central.BorderThickness = 1;
            this.groupModel_Central.Controls.Add(this.label127_Central);
            this.groupModel_Central.Controls.Add(this.textModel_Default_Central);
            this.groupModel_Central.Controls.Add(this.comboModel_Central);
            this.groupModel_Central.Controls.Add(this.butSetModel_Central);
            this.groupModel_Central.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupModel_Central, "groupModel_Central");
            this.groupModel_Central.GroupImage = null;
            this.groupModel_Central.GroupTitle = "Model";
            this.groupModel_Central.Name = "groupModel_Central";
            this.groupModel_Central.PaintGroupBox = false;
            this.groupModel_Central.RoundCorners = 10;
            this.groupModel_Central.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupModel_Central.ShadowControl = false;
            this.groupModel_Central.ShadowThickness = 3;
            // 
            // label127_Central
            // 
            resources.ApplyResources(this.label127_Central, "label127_Central");
            this.label127_Central.Name = "label127_Central";
            // 
            // textModel_Default_Central
            // 
            resources.ApplyResources(this.textModel_Default_Central, "textModel_Default_Central");
            this.textModel_Default_Central.Name = "textModel_Default_Central";
            this.textModel_Default_Central.ReadOnly = true;
            // 
            // comboModel_Central
            // 
            resources.ApplyResources(this.comboModel_Central, "comboModel_Central");
            this.comboModel_Central.FormattingEnabled = true;
            this.comboModel_Central.Items.AddRange(new object[] {
            resources.GetString("comboModel_Central.Items"),
            resources.GetString("comboModel_Central.Items1"),
            resources.GetString("comboModel_Central.Items2"),
            resources.GetString("comboModel_Central.Items3"),
            resources.GetString("comboModel_Central.Items4"),
            resources.GetString("comboModel_Central.Items5"),
            resources.GetString("comboModel_Central.Items6"),
            resources.GetString("comboModel_Central.Items7"),
            resources.GetString("comboModel_Central.Items8"),
            resources.GetString("comboModel_Central.Items9"),
            resources.GetString("comboModel_Central.Items10"),
            resources.GetString("comboModel_Central.Items11"),
            resources.GetString("comboModel_Central.Items12"),
            resources.GetString("comboModel_Central.Items13"),
            resources.GetString("comboModel_Central.Items14"),
            resources.GetString("comboModel_Central.Items15"),
            resources.GetString("comboModel_Central.Items16"),
            resources.GetString("comboModel_Central.Items17"),
            resources.GetString("comboModel_Central.Items18"),
            resources.GetString("comboModel_Central.Items19"),
            resources.GetString("comboModel_Central.Items20"),
            resources.GetString("comboModel_Central.Items21"),
            resources.GetString("comboModel_Central.Items22"),
            resources.GetString("comboModel_Central.Items23"),
            resources.GetString("comboModel_Central.Items24"),
            resources.GetString("comboModel_Central.Items25"),
            resources.GetString("comboModel_Central.Items26"),
            resources.GetString("comboModel_Central.Items27"),
            resources.GetString("comboModel_Central.Items28"),
            resources.GetString("comboModel_Central.Items29"),
            resources.GetString("comboModel_Central.Items30"),
            resources.GetString("comboModel_Central.Items31"),
            resources.GetString("comboModel_Central.Items32"),
            resources.GetString("comboModel_Central.Items33")});
            this.comboModel_Central.Name = "comboModel_Central";
            // 
            // butSetModel_Central
            // 
            this.butSetModel_Central.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetModel_Central, "butSetModel_Central");
            this.butSetModel_Central.Name = "butSetModel_Central";
            this.butSetModel_Central.UseVisualStyleBackColor = true;
            // 
            // groupManufacturingData_Central
            // 
            this.groupManufacturingData_Central.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupManufacturingData_Central.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupManufacturingData_Central.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupManufacturingData_Central.BorderColor = System.Drawing.Color.Black;
            this.groupManufacturingData_Central.BorderThickness = 1;
            this.groupManufacturingData_Central.Controls.Add(this.label675);
            this.groupManufacturingData_Central.Controls.Add(this.textSetRackNumber_Central);
            this.groupManufacturingData_Central.Controls.Add(this.label676);
            this.groupManufacturingData_Central.Controls.Add(this.textSetStartingAddress_Central);
            this.groupManufacturingData_Central.Controls.Add(this.label500);
            this.groupManufacturingData_Central.Controls.Add(this.textSetRACKPN_Central);
            this.groupManufacturingData_Central.Controls.Add(this.label499);
            this.groupManufacturingData_Central.Controls.Add(this.textSetRACKSN_Central);
            this.groupManufacturingData_Central.Controls.Add(this.butSetManufacturingData_Central);
            this.groupManufacturingData_Central.Controls.Add(this.checkActualWY_Central);
            this.groupManufacturingData_Central.Controls.Add(this.label486);
            this.groupManufacturingData_Central.Controls.Add(this.textSetYear_Central);
            this.groupManufacturingData_Central.Controls.Add(this.label487);
            this.groupManufacturingData_Central.Controls.Add(this.textSetWeek_Central);
            this.groupManufacturingData_Central.Controls.Add(this.label488);
            this.groupManufacturingData_Central.Controls.Add(this.textSetPN_Central);
            this.groupManufacturingData_Central.Controls.Add(this.label489);
            this.groupManufacturingData_Central.Controls.Add(this.textSetSN_Central);
            this.groupManufacturingData_Central.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupManufacturingData_Central, "groupManufacturingData_Central");
            this.groupManufacturingData_Central.GroupImage = null;
            this.groupManufacturingData_Central.GroupTitle = "Set Manufacturing Data";
            this.groupManufacturingData_Central.Name = "groupManufacturingData_Central";
            this.groupManufacturingData_Central.PaintGroupBox = false;
            this.groupManufacturingData_Central.RoundCorners = 10;
            this.groupManufacturingData_Central.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupManufacturingData_Central.ShadowControl = false;
            this.groupManufacturingData_Central.ShadowThickness = 3;
            // 
            // label675
            // 
            resources.ApplyResources(this.label675, "label675");
            this.label675.Name = "label675";
            // 
            // textSetRackNumber_Central
            // 
            this.textSetRackNumber_Central.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textSetRackNumber_Central, "textSetRackNumber_Central");
            this.textSetRackNumber_Central.Name = "textSetRackNumber_Central";
            // 
            // label676
            // 
            resources.ApplyResources(this.label676, "label676");
            this.label676.Name = "label676";
            // 
            // textSetStartingAddress_Central
            // 
            this.textSetStartingAddress_Central.BackColor = System.Drawing.Color.LightYellow;
            resources.ApplyResources(this.textSetStartingAddress_Central, "textSetStartingAddress_Central");
            this.textSetStartingAddress_Central.Name = "textSetStartingAddress_Central";
            // 
            // label500
            // 
            resources.ApplyResources(this.label500, "label500");
            this.label500.Name = "label500";
            // 
            // textSetRACKPN_Central
            // 
            this.textSetRACKPN_Central.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textSetRACKPN_Central, "textSetRACKPN_Central");
            this.textSetRACKPN_Central.Name = "textSetRACKPN_Central";
            // 
            // label499
            // 
            resources.ApplyResources(this.label499, "label499");
            this.label499.Name = "label499";
            // 
            // textSetRACKSN_Central
            // 
            this.textSetRACKSN_Central.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textSetRACKSN_Central, "textSetRACKSN_Central");
            this.textSetRACKSN_Central.Name = "textSetRACKSN_Central";
            // 
            // butSetManufacturingData_Central
            // 
            this.butSetManufacturingData_Central.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetManufacturingData_Central, "butSetManufacturingData_Central");
            this.butSetManufacturingData_Central.Name = "butSetManufacturingData_Central";
            this.butSetManufacturingData_Central.UseVisualStyleBackColor = true;
            this.butSetManufacturingData_Central.Click += new System.EventHandler(this.butSetManufacturingData_Click);
            // 
            // checkActualWY_Central
            // 
            resources.ApplyResources(this.checkActualWY_Central, "checkActualWY_Central");
            this.checkActualWY_Central.Name = "checkActualWY_Central";
            this.checkActualWY_Central.UseVisualStyleBackColor = true;
            this.checkActualWY_Central.CheckedChanged += new System.EventHandler(this.checkActualWY_CheckedChanged);
            // 
            // label486
            // 
            resources.ApplyResources(this.label486, "label486");
            this.label486.Name = "label486";
            // 
            // textSetYear_Central
            // 
            this.textSetYear_Central.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textSetYear_Central, "textSetYear_Central");
            this.textSetYear_Central.Name = "textSetYear_Central";
            this.textSetYear_Central.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSetID_Central_KeyPress);
            this.textSetYear_Central.Leave += new System.EventHandler(this.textSetID_Central_Leave);
            // 
            // label487
            // 
            resources.ApplyResources(this.label487, "label487");
            this.label487.Name = "label487";
            // 
            // textSetWeek_Central
            // 
            this.textSetWeek_Central.BackColor = System.Drawing.Color.LightYellow;
            resources.ApplyResources(this.textSetWeek_Central, "textSetWeek_Central");
            this.textSetWeek_Central.Name = "textSetWeek_Central";
            this.textSetWeek_Central.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSetID_Central_KeyPress);
            this.textSetWeek_Central.Leave += new System.EventHandler(this.textSetID_Central_Leave);
            // 
            // label488
            // 
            resources.ApplyResources(this.label488, "label488");
            this.label488.Name = "label488";
            // 
            // textSetPN_Central
            // 
            this.textSetPN_Central.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textSetPN_Central, "textSetPN_Central");
            this.textSetPN_Central.Name = "textSetPN_Central";
            this.textSetPN_Central.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSetID_Central_KeyPress);
            this.textSetPN_Central.Leave += new System.EventHandler(this.textSetID_Central_Leave);
            // 
            // label489
            // 
            resources.ApplyResources(this.label489, "label489");
            this.label489.Name = "label489";
            // 
            // textSetSN_Central
            // 
            this.textSetSN_Central.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textSetSN_Central, "textSetSN_Central");
            this.textSetSN_Central.Name = "textSetSN_Central";
            this.textSetSN_Central.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSetID_Central_KeyPress);
            this.textSetSN_Central.Leave += new System.EventHandler(this.textSetID_Central_Leave);
            // 
            // tabSetID_SysCo
            // 
            this.tabSetID_SysCo.Controls.Add(this.groupMaxPowerLimit_SysCo);
            this.tabSetID_SysCo.Controls.Add(this.groupHW_SubVersion_SysCo);
            this.tabSetID_SysCo.Controls.Add(this.groupMPPT_Type_SysCo);
            this.tabSetID_SysCo.Controls.Add(this.groupModel_SysCo);
            this.tabSetID_SysCo.Controls.Add(this.groupManufacturingData_SysCo);
            resources.ApplyResources(this.tabSetID_SysCo, "tabSetID_SysCo");
            this.tabSetID_SysCo.Name = "tabSetID_SysCo";
            this.tabSetID_SysCo.UseVisualStyleBackColor = true;
            // 
            // groupMaxPowerLimit_SysCo
            // 
            this.groupMaxPowerLimit_SysCo.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupMaxPowerLimit_SysCo.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupMaxPowerLimit_SysCo.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupMaxPowerLimit_SysCo.BorderColor = System.Drawing.Color.Black;
            this.groupMaxPowerLimit_SysCo.BorderThickness = 1;
            this.groupMaxPowerLimit_SysCo.Controls.Add(this.label490);
            this.groupMaxPowerLimit_SysCo.Controls.Add(this.label491);
            this.groupMaxPowerLimit_SysCo.Controls.Add(this.switchMaxPowerLimit_SysCo);
            this.groupMaxPowerLimit_SysCo.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupMaxPowerLimit_SysCo, "groupMaxPowerLimit_SysCo");
            this.groupMaxPowerLimit_SysCo.GroupImage = null;
            this.groupMaxPowerLimit_SysCo.GroupTitle = "Maximum power setting";
            this.groupMaxPowerLimit_SysCo.Name = "groupMaxPowerLimit_SysCo";
            this.groupMaxPowerLimit_SysCo.PaintGroupBox = false;
            this.groupMaxPowerLimit_SysCo.RoundCorners = 10;
            this.groupMaxPowerLimit_SysCo.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupMaxPowerLimit_SysCo.ShadowControl = false;
            this.groupMaxPowerLimit_SysCo.ShadowThickness = 3;
            // 
            // label490
            // 
            resources.ApplyResources(this.label490, "label490");
            this.label490.Name = "label490";
            // 
            // label491
            // 
            resources.ApplyResources(this.label491, "label491");
            this.label491.Name = "label491";
            // 
            // switchMaxPowerLimit_SysCo
            // 
            this.switchMaxPowerLimit_SysCo.Border = NationalInstruments.UI.Border.Etched;
            this.switchMaxPowerLimit_SysCo.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchMaxPowerLimit_SysCo.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchMaxPowerLimit_SysCo.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchMaxPowerLimit_SysCo, "switchMaxPowerLimit_SysCo");
            this.switchMaxPowerLimit_SysCo.Name = "switchMaxPowerLimit_SysCo";
            this.switchMaxPowerLimit_SysCo.OffColor = System.Drawing.Color.Gold;
            this.switchMaxPowerLimit_SysCo.OnColor = System.Drawing.Color.Red;
            // 
            // groupHW_SubVersion_SysCo
            // 
            this.groupHW_SubVersion_SysCo.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupHW_SubVersion_SysCo.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupHW_SubVersion_SysCo.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupHW_SubVersion_SysCo.BorderColor = System.Drawing.Color.Black;
            this.groupHW_SubVersion_SysCo.BorderThickness = 1;
            this.groupHW_SubVersion_SysCo.Controls.Add(this.label492);
            this.groupHW_SubVersion_SysCo.Controls.Add(this.textHW_SubVersion_char1_SysCo);
            this.groupHW_SubVersion_SysCo.Controls.Add(this.butSetHW_SubVersion_SysCo);
            this.groupHW_SubVersion_SysCo.Controls.Add(this.label493);
            this.groupHW_SubVersion_SysCo.Controls.Add(this.textHW_SubVersion_char0_SysCo);
            this.groupHW_SubVersion_SysCo.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupHW_SubVersion_SysCo, "groupHW_SubVersion_SysCo");
            this.groupHW_SubVersion_SysCo.GroupImage = null;
            this.groupHW_SubVersion_SysCo.GroupTitle = "Set hardware sub-version";
            this.groupHW_SubVersion_SysCo.Name = "groupHW_SubVersion_SysCo";
            this.groupHW_SubVersion_SysCo.PaintGroupBox = false;
            this.groupHW_SubVersion_SysCo.RoundCorners = 10;
            this.groupHW_SubVersion_SysCo.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupHW_SubVersion_SysCo.ShadowControl = false;
            this.groupHW_SubVersion_SysCo.ShadowThickness = 3;
            // 
            // label492
            // 
            resources.ApplyResources(this.label492, "label492");
            this.label492.Name = "label492";
            // 
            // textHW_SubVersion_char1_SysCo
            // 
            this.textHW_SubVersion_char1_SysCo.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textHW_SubVersion_char1_SysCo, "textHW_SubVersion_char1_SysCo");
            this.textHW_SubVersion_char1_SysCo.Name = "textHW_SubVersion_char1_SysCo";
            // 
            // butSetHW_SubVersion_SysCo
            // 
            this.butSetHW_SubVersion_SysCo.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetHW_SubVersion_SysCo, "butSetHW_SubVersion_SysCo");
            this.butSetHW_SubVersion_SysCo.Name = "butSetHW_SubVersion_SysCo";
            this.butSetHW_SubVersion_SysCo.UseVisualStyleBackColor = true;
            // 
            // label493
            // 
            resources.ApplyResources(this.label493, "label493");
            this.label493.Name = "label493";
            // 
            // textHW_SubVersion_char0_SysCo
            // 
            this.textHW_SubVersion_char0_SysCo.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textHW_SubVersion_char0_SysCo, "textHW_SubVersion_char0_SysCo");
            this.textHW_SubVersion_char0_SysCo.Name = "textHW_SubVersion_char0_SysCo";
            // 
            // groupMPPT_Type_SysCo
            // 
            this.groupMPPT_Type_SysCo.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupMPPT_Type_SysCo.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupMPPT_Type_SysCo.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupMPPT_Type_SysCo.BorderColor = System.Drawing.Color.Black;
            this.groupMPPT_Type_SysCo.BorderThickness = 1;
            this.groupMPPT_Type_SysCo.Controls.Add(this.pictureBox25);
            this.groupMPPT_Type_SysCo.Controls.Add(this.comboMPPT_Type_SysCo);
            this.groupMPPT_Type_SysCo.Controls.Add(this.butSetMPPT_Type_SysCo);
            this.groupMPPT_Type_SysCo.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupMPPT_Type_SysCo, "groupMPPT_Type_SysCo");
            this.groupMPPT_Type_SysCo.GroupImage = null;
            this.groupMPPT_Type_SysCo.GroupTitle = "MPPT type";
            this.groupMPPT_Type_SysCo.Name = "groupMPPT_Type_SysCo";
            this.groupMPPT_Type_SysCo.PaintGroupBox = false;
            this.groupMPPT_Type_SysCo.RoundCorners = 10;
            this.groupMPPT_Type_SysCo.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupMPPT_Type_SysCo.ShadowControl = false;
            this.groupMPPT_Type_SysCo.ShadowThickness = 3;
            // 
            // pictureBox25
            // 
            resources.ApplyResources(this.pictureBox25, "pictureBox25");
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox25.TabStop = false;
            // 
            // comboMPPT_Type_SysCo
            // 
            resources.ApplyResources(this.comboMPPT_Type_SysCo, "comboMPPT_Type_SysCo");
            this.comboMPPT_Type_SysCo.FormattingEnabled = true;
            this.comboMPPT_Type_SysCo.Items.AddRange(new object[] {
            resources.GetString("comboMPPT_Type_SysCo.Items"),
            resources.GetString("comboMPPT_Type_SysCo.Items1")});
            this.comboMPPT_Type_SysCo.Name = "comboMPPT_Type_SysCo";
            // 
            // butSetMPPT_Type_SysCo
            // 
            this.butSetMPPT_Type_SysCo.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetMPPT_Type_SysCo, "butSetMPPT_Type_SysCo");
            this.butSetMPPT_Type_SysCo.Name = "butSetMPPT_Type_SysCo";
            this.butSetMPPT_Type_SysCo.UseVisualStyleBackColor = true;
            // 
            // groupModel_SysCo
            // 
            this.groupModel_SysCo.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupModel_SysCo.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupModel_SysCo.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupModel_SysCo.BorderColor = System.Drawing.Color.Black;
            this.groupModel_SysCo.BorderThickness = 1;
            this.groupModel_SysCo.Controls.Add(this.label494);
            this.groupModel_SysCo.Controls.Add(this.textModel_Default_SysCo);
            this.groupModel_SysCo.Controls.Add(this.comboModel_SysCo);
            this.groupModel_SysCo.Controls.Add(this.butSetModel_SysCo);
            this.groupModel_SysCo.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupModel_SysCo, "groupModel_SysCo");
            this.groupModel_SysCo.GroupImage = null;
            this.groupModel_SysCo.GroupTitle = "Model";
            this.groupModel_SysCo.Name = "groupModel_SysCo";
            this.groupModel_SysCo.PaintGroupBox = false;
            this.groupModel_SysCo.RoundCorners = 10;
            this.groupModel_SysCo.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupModel_SysCo.ShadowControl = false;
            this.groupModel_SysCo.ShadowThickness = 3;
            // 
            // label494
            // 
            resources.ApplyResources(this.label494, "label494");
            this.label494.Name = "label494";
            // 
            // textModel_Default_SysCo
            // 
            resources.ApplyResources(this.textModel_Default_SysCo, "textModel_Default_SysCo");
            this.textModel_Default_SysCo.Name = "textModel_Default_SysCo";
            this.textModel_Default_SysCo.ReadOnly = true;
            // 
            // comboModel_SysCo
            // 
            resources.ApplyResources(this.comboModel_SysCo, "comboModel_SysCo");
            this.comboModel_SysCo.FormattingEnabled = true;
            this.comboModel_SysCo.Items.AddRange(new object[] {
            resources.GetString("comboModel_SysCo.Items"),
            resources.GetString("comboModel_SysCo.Items1"),
            resources.GetString("comboModel_SysCo.Items2"),
            resources.GetString("comboModel_SysCo.Items3"),
            resources.GetString("comboModel_SysCo.Items4"),
            resources.GetString("comboModel_SysCo.Items5"),
            resources.GetString("comboModel_SysCo.Items6"),
            resources.GetString("comboModel_SysCo.Items7"),
            resources.GetString("comboModel_SysCo.Items8"),
            resources.GetString("comboModel_SysCo.Items9"),
            resources.GetString("comboModel_SysCo.Items10"),
            resources.GetString("comboModel_SysCo.Items11"),
            resources.GetString("comboModel_SysCo.Items12"),
            resources.GetString("comboModel_SysCo.Items13"),
            resources.GetString("comboModel_SysCo.Items14"),
            resources.GetString("comboModel_SysCo.Items15"),
            resources.GetString("comboModel_SysCo.Items16"),
            resources.GetString("comboModel_SysCo.Items17"),
            resources.GetString("comboModel_SysCo.Items18"),
            resources.GetString("comboModel_SysCo.Items19"),
            resources.GetString("comboModel_SysCo.Items20"),
            resources.GetString("comboModel_SysCo.Items21"),
            resources.GetString("comboModel_SysCo.Items22"),
            resources.GetString("comboModel_SysCo.Items23"),
            resources.GetString("comboModel_SysCo.Items24"),
            resources.GetString("comboModel_SysCo.Items25"),
            resources.GetString("comboModel_SysCo.Items26"),
            resources.GetString("comboModel_SysCo.Items27"),
            resources.GetString("comboModel_SysCo.Items28"),
            resources.GetString("comboModel_SysCo.Items29"),
            resources.GetString("comboModel_SysCo.Items30"),
            resources.GetString("comboModel_SysCo.Items31"),
            resources.GetString("comboModel_SysCo.Items32"),
            resources.GetString("comboModel_SysCo.Items33")});
            this.comboModel_SysCo.Name = "comboModel_SysCo";
            // 
            // butSetModel_SysCo
            // 
            this.butSetModel_SysCo.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetModel_SysCo, "butSetModel_SysCo");
            this.butSetModel_SysCo.Name = "butSetModel_SysCo";
            this.butSetModel_SysCo.UseVisualStyleBackColor = true;
            // 
            // groupManufacturingData_SysCo
            // 
            this.groupManufacturingData_SysCo.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupManufacturingData_SysCo.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupManufacturingData_SysCo.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupManufacturingData_SysCo.BorderColor = System.Drawing.Color.Black;
            this.groupManufacturingData_SysCo.BorderThickness = 1;
            this.groupManufacturingData_SysCo.Controls.Add(this.butSetManufacturingData_SysCo);
            this.groupManufacturingData_SysCo.Controls.Add(this.checkActualWY_SysCo);
            this.groupManufacturingData_SysCo.Controls.Add(this.label495);
            this.groupManufacturingData_SysCo.Controls.Add(this.textSetYear_SysCo);
            this.groupManufacturingData_SysCo.Controls.Add(this.label496);
            this.groupManufacturingData_SysCo.Controls.Add(this.textSetWeek_SysCo);
            this.groupManufacturingData_SysCo.Controls.Add(this.label497);
            this.groupManufacturingData_SysCo.Controls.Add(this.textSetPN_SysCo);
            this.groupManufacturingData_SysCo.Controls.Add(this.label498);
            this.groupManufacturingData_SysCo.Controls.Add(this.textSetSN_SysCo);
            this.groupManufacturingData_SysCo.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupManufacturingData_SysCo, "groupManufacturingData_SysCo");
            this.groupManufacturingData_SysCo.GroupImage = null;
            this.groupManufacturingData_SysCo.GroupTitle = "Set Manufacturing Data";
            this.groupManufacturingData_SysCo.Name = "groupManufacturingData_SysCo";
            this.groupManufacturingData_SysCo.PaintGroupBox = false;
            this.groupManufacturingData_SysCo.RoundCorners = 10;
            this.groupManufacturingData_SysCo.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupManufacturingData_SysCo.ShadowControl = false;
            this.groupManufacturingData_SysCo.ShadowThickness = 3;
            // 
            // butSetManufacturingData_SysCo
            // 
            this.butSetManufacturingData_SysCo.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetManufacturingData_SysCo, "butSetManufacturingData_SysCo");
            this.butSetManufacturingData_SysCo.Name = "butSetManufacturingData_SysCo";
            this.butSetManufacturingData_SysCo.UseVisualStyleBackColor = true;
            this.butSetManufacturingData_SysCo.Click += new System.EventHandler(this.butSetManufacturingData_Click);
            // 
            // checkActualWY_SysCo
            // 
            resources.ApplyResources(this.checkActualWY_SysCo, "checkActualWY_SysCo");
            this.checkActualWY_SysCo.Name = "checkActualWY_SysCo";
            this.checkActualWY_SysCo.UseVisualStyleBackColor = true;
            this.checkActualWY_SysCo.CheckedChanged += new System.EventHandler(this.checkActualWY_CheckedChanged);
            // 
            // label495
            // 
            resources.ApplyResources(this.label495, "label495");
            this.label495.Name = "label495";
            // 
            // textSetYear_SysCo
            // 
            this.textSetYear_SysCo.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textSetYear_SysCo, "textSetYear_SysCo");
            this.textSetYear_SysCo.Name = "textSetYear_SysCo";
            this.textSetYear_SysCo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSetID_SysCo_KeyPress);
            this.textSetYear_SysCo.Leave += new System.EventHandler(this.textSetID_SysCo_Leave);
            // 
            // label496
            // 
            resources.ApplyResources(this.label496, "label496");
            this.label496.Name = "label496";
            // 
            // textSetWeek_SysCo
            // 
            this.textSetWeek_SysCo.BackColor = System.Drawing.Color.LightYellow;
            resources.ApplyResources(this.textSetWeek_SysCo, "textSetWeek_SysCo");
            this.textSetWeek_SysCo.Name = "textSetWeek_SysCo";
            this.textSetWeek_SysCo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSetID_SysCo_KeyPress);
            this.textSetWeek_SysCo.Leave += new System.EventHandler(this.textSetID_SysCo_Leave);
            // 
            // label497
            // 
            resources.ApplyResources(this.label497, "label497");
            this.label497.Name = "label497";
            // 
            // textSetPN_SysCo
            // 
            this.textSetPN_SysCo.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textSetPN_SysCo, "textSetPN_SysCo");
            this.textSetPN_SysCo.Name = "textSetPN_SysCo";
            this.textSetPN_SysCo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSetID_SysCo_KeyPress);
            this.textSetPN_SysCo.Leave += new System.EventHandler(this.textSetID_SysCo_Leave);
            // 
            // label498
            // 
            resources.ApplyResources(this.label498, "label498");
            this.label498.Name = "label498";
            // 
            // textSetSN_SysCo
            // 
            this.textSetSN_SysCo.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textSetSN_SysCo, "textSetSN_SysCo");
            this.textSetSN_SysCo.Name = "textSetSN_SysCo";
            this.textSetSN_SysCo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSetID_SysCo_KeyPress);
            this.textSetSN_SysCo.Leave += new System.EventHandler(this.textSetID_SysCo_Leave);
            // 
            // tabVARS
            // 
            resources.ApplyResources(this.tabVARS, "tabVARS");
            this.tabVARS.Controls.Add(this.tabVARS_Sections);
            this.tabVARS.Name = "tabVARS";
            this.tabVARS.UseVisualStyleBackColor = true;
            // 
            // tabVARS_Sections
            // 
            this.tabVARS_Sections.Controls.Add(this.tabVARS_ALL);
            this.tabVARS_Sections.Controls.Add(this.tabVARS_GLOBAL);
            this.tabVARS_Sections.Controls.Add(this.tabVARS_Parameters);
            resources.ApplyResources(this.tabVARS_Sections, "tabVARS_Sections");
            this.tabVARS_Sections.Name = "tabVARS_Sections";
            this.tabVARS_Sections.SelectedIndex = 0;
            this.tabVARS_Sections.SelectedIndexChanged += new System.EventHandler(this.tabVARS_Sections_SelectedIndexChanged);
            // 
            // tabVARS_ALL
            // 
            resources.ApplyResources(this.tabVARS_ALL, "tabVARS_ALL");
            this.tabVARS_ALL.Name = "tabVARS_ALL";
            this.tabVARS_ALL.UseVisualStyleBackColor = true;
            // 
            // tabVARS_GLOBAL
            // 
            resources.ApplyResources(this.tabVARS_GLOBAL, "tabVARS_GLOBAL");
            this.tabVARS_GLOBAL.Name = "tabVARS_GLOBAL";
            this.tabVARS_GLOBAL.UseVisualStyleBackColor = true;
            // 
            // tabVARS_Parameters
            // 
            resources.ApplyResources(this.tabVARS_Parameters, "tabVARS_Parameters");
            this.tabVARS_Parameters.Name = "tabVARS_Parameters";
            this.tabVARS_Parameters.UseVisualStyleBackColor = true;
            // 
            // tabPOWERCOM_OperativeCommands
            // 
            this.tabPOWERCOM_OperativeCommands.Controls.Add(this.grouper18);
            this.tabPOWERCOM_OperativeCommands.Controls.Add(this.groupPOWERCOM_Commands_Operative);
            resources.ApplyResources(this.tabPOWERCOM_OperativeCommands, "tabPOWERCOM_OperativeCommands");
            this.tabPOWERCOM_OperativeCommands.Name = "tabPOWERCOM_OperativeCommands";
            this.tabPOWERCOM_OperativeCommands.UseVisualStyleBackColor = true;
            // 
            // grouper18
            // 
            this.grouper18.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper18.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.grouper18.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper18.BorderColor = System.Drawing.Color.Black;
            this.grouper18.BorderThickness = 1.0F;
            this.grouper18.Controls.Add(this.label387);
            this.grouper18.Controls.Add(this.comboPOWERCOM_Commands_Debug_Booster_Macro);
            this.grouper18.Controls.Add(this.butPOWERCOM_Commands_Debug_Booster_Launch);
            this.grouper18.Controls.Add(this.label388);
            this.grouper18.Controls.Add(this.comboPOWERCOM_Commands_Debug_Booster_Op);
            this.grouper18.Controls.Add(this.label389);
            this.grouper18.Controls.Add(this.textPOWERCOM_Commands_Debug_Booster_OutputData);
            this.grouper18.Controls.Add(this.label390);
            this.grouper18.Controls.Add(this.label391);
            this.grouper18.Controls.Add(this.comboPOWERCOM_Commands_Debug_Booster_Cmd);
            this.grouper18.Controls.Add(this.label392);
            this.grouper18.Controls.Add(this.comboPOWERCOM_Commands_Debug_Booster_NodeId);
            this.grouper18.Controls.Add(this.comboPOWERCOM_Commands_Debug_Booster_Target);
            this.grouper18.Controls.Add(this.textPOWERCOM_Commands_Debug_Booster_InputData);
            this.grouper18.Controls.Add(this.label393);
            this.grouper18.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.grouper18, "grouper18");
            this.grouper18.GroupImage = null;
            this.grouper18.GroupTitle = "Debug Commands - BOOSTER";
            this.grouper18.Name = "grouper18";
            this.grouper18.PaintGroupBox = false;
            this.grouper18.RoundCorners = 10;
            this.grouper18.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper18.ShadowControl = false;
            this.grouper18.ShadowThickness = 3;
            // 
            // label387
            // 
            resources.ApplyResources(this.label387, "label387");
            this.label387.Name = "label387";
            // 
            // comboPOWERCOM_Commands_Debug_Booster_Macro
            // 
            resources.ApplyResources(this.comboPOWERCOM_Commands_Debug_Booster_Macro, "comboPOWERCOM_Commands_Debug_Booster_Macro");
            this.comboPOWERCOM_Commands_Debug_Booster_Macro.FormattingEnabled = true;
            this.comboPOWERCOM_Commands_Debug_Booster_Macro.Items.AddRange(new object[] {
            resources.GetString("comboPOWERCOM_Commands_Debug_Booster_Macro.Items"),
            resources.GetString("comboPOWERCOM_Commands_Debug_Booster_Macro.Items1"),
            resources.GetString("comboPOWERCOM_Commands_Debug_Booster_Macro.Items2"),
            resources.GetString("comboPOWERCOM_Commands_Debug_Booster_Macro.Items3"),
            resources.GetString("comboPOWERCOM_Commands_Debug_Booster_Macro.Items4"),
            resources.GetString("comboPOWERCOM_Commands_Debug_Booster_Macro.Items5")});
            this.comboPOWERCOM_Commands_Debug_Booster_Macro.Name = "comboPOWERCOM_Commands_Debug_Booster_Macro";
            this.comboPOWERCOM_Commands_Debug_Booster_Macro.SelectedIndexChanged += new System.EventHandler(this.comboPOWERCOM_Commands_Debug_Booster_Macro_SelectedIndexChanged);
            // 
            // butPOWERCOM_Commands_Debug_Booster_Launch
            // 
            this.butPOWERCOM_Commands_Debug_Booster_Launch.BackColor = System.Drawing.Color.IndianRed;
            this.butPOWERCOM_Commands_Debug_Booster_Launch.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butPOWERCOM_Commands_Debug_Booster_Launch, "butPOWERCOM_Commands_Debug_Booster_Launch");
            this.butPOWERCOM_Commands_Debug_Booster_Launch.Name = "butPOWERCOM_Commands_Debug_Booster_Launch";
            this.butPOWERCOM_Commands_Debug_Booster_Launch.UseVisualStyleBackColor = false;
            this.butPOWERCOM_Commands_Debug_Booster_Launch.Click += new System.EventHandler(this.butPOWERCOM_Commands_Debug_Booster_Launch_Click);
            // 
            // label388
            // 
            resources.ApplyResources(this.label388, "label388");
            this.label388.Name = "label388";
            // 
            // comboPOWERCOM_Commands_Debug_Booster_Op
            // 
            resources.ApplyResources(this.comboPOWERCOM_Commands_Debug_Booster_Op, "comboPOWERCOM_Commands_Debug_Booster_Op");
            this.comboPOWERCOM_Commands_Debug_Booster_Op.FormattingEnabled = true;
            this.comboPOWERCOM_Commands_Debug_Booster_Op.Name = "comboPOWERCOM_Commands_Debug_Booster_Op";
            // 
            // label389
            // 
            resources.ApplyResources(this.label389, "label389");
            this.label389.Name = "label389";
            // 
            // textPOWERCOM_Commands_Debug_Booster_OutputData
            // 
            resources.ApplyResources(this.textPOWERCOM_Commands_Debug_Booster_OutputData, "textPOWERCOM_Commands_Debug_Booster_OutputData");
            this.textPOWERCOM_Commands_Debug_Booster_OutputData.Name = "textPOWERCOM_Commands_Debug_Booster_OutputData";
            this.textPOWERCOM_Commands_Debug_Booster_OutputData.ReadOnly = true;
            // 
            // label390
            // 
            resources.ApplyResources(this.label390, "label390");
            this.label390.Name = "label390";
            // 
            // label391
            // 
            resources.ApplyResources(this.label391, "label391");
            this.label391.Name = "label391";
            // 
            // comboPOWERCOM_Commands_Debug_Booster_Cmd
            // 
            resources.ApplyResources(this.comboPOWERCOM_Commands_Debug_Booster_Cmd, "comboPOWERCOM_Commands_Debug_Booster_Cmd");
            this.comboPOWERCOM_Commands_Debug_Booster_Cmd.FormattingEnabled = true;
            this.comboPOWERCOM_Commands_Debug_Booster_Cmd.Name = "comboPOWERCOM_Commands_Debug_Booster_Cmd";
            this.comboPOWERCOM_Commands_Debug_Booster_Cmd.SelectedIndexChanged += new System.EventHandler(this.comboPOWERCOM_Commands_Debug_Booster_Cmd_SelectedIndexChanged);
            // 
            // label392
            // 
            resources.ApplyResources(this.label392, "label392");
            this.label392.Name = "label392";
            // 
            // comboPOWERCOM_Commands_Debug_Booster_NodeId
            // 
            resources.ApplyResources(this.comboPOWERCOM_Commands_Debug_Booster_NodeId, "comboPOWERCOM_Commands_Debug_Booster_NodeId");
            this.comboPOWERCOM_Commands_Debug_Booster_NodeId.FormattingEnabled = true;
            this.comboPOWERCOM_Commands_Debug_Booster_NodeId.Name = "comboPOWERCOM_Commands_Debug_Booster_NodeId";
            // 
            // comboPOWERCOM_Commands_Debug_Booster_Target
            // 
            resources.ApplyResources(this.comboPOWERCOM_Commands_Debug_Booster_Target, "comboPOWERCOM_Commands_Debug_Booster_Target");
            this.comboPOWERCOM_Commands_Debug_Booster_Target.FormattingEnabled = true;
            this.comboPOWERCOM_Commands_Debug_Booster_Target.Name = "comboPOWERCOM_Commands_Debug_Booster_Target";
            this.comboPOWERCOM_Commands_Debug_Booster_Target.SelectedIndexChanged += new System.EventHandler(this.comboPOWERCOM_Commands_Debug_Booster_Target_SelectedIndexChanged);
            // 
            // textPOWERCOM_Commands_Debug_Booster_InputData
            // 
            resources.ApplyResources(this.textPOWERCOM_Commands_Debug_Booster_InputData, "textPOWERCOM_Commands_Debug_Booster_InputData");
            this.textPOWERCOM_Commands_Debug_Booster_InputData.Name = "textPOWERCOM_Commands_Debug_Booster_InputData";
            this.textPOWERCOM_Commands_Debug_Booster_InputData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPOWERCOM_Commands_Debug_Booster_InputData_KeyPress);
            this.textPOWERCOM_Commands_Debug_Booster_InputData.Leave += new System.EventHandler(this.textPOWERCOM_Commands_Debug_Booster_InputData_Leave);
            // 
            // label393
            // 
            resources.ApplyResources(this.label393, "label393");
            this.label393.Name = "label393";
            // 
            // groupPOWERCOM_Commands_Operative
            // 
            this.groupPOWERCOM_Commands_Operative.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupPOWERCOM_Commands_Operative.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupPOWERCOM_Commands_Operative.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupPOWERCOM_Commands_Operative.BorderColor = System.Drawing.Color.Black;
            this.groupPOWERCOM_Commands_Operative.BorderThickness = 1.0F;
            this.groupPOWERCOM_Commands_Operative.Controls.Add(this.label386);
            this.groupPOWERCOM_Commands_Operative.Controls.Add(this.comboPOWERCOM_Commands_Operative_Macro);
            this.groupPOWERCOM_Commands_Operative.Controls.Add(this.butPOWERCOM_Commands_Operative_Launch);
            this.groupPOWERCOM_Commands_Operative.Controls.Add(this.label385);
            this.groupPOWERCOM_Commands_Operative.Controls.Add(this.comboPOWERCOM_Commands_Operative_Op);
            this.groupPOWERCOM_Commands_Operative.Controls.Add(this.label384);
            this.groupPOWERCOM_Commands_Operative.Controls.Add(this.textPOWERCOM_Commands_Operative_OutputData);
            this.groupPOWERCOM_Commands_Operative.Controls.Add(this.label383);
            this.groupPOWERCOM_Commands_Operative.Controls.Add(this.label382);
            this.groupPOWERCOM_Commands_Operative.Controls.Add(this.comboPOWERCOM_Commands_Operative_Cmd);
            this.groupPOWERCOM_Commands_Operative.Controls.Add(this.label364);
            this.groupPOWERCOM_Commands_Operative.Controls.Add(this.comboPOWERCOM_Commands_Operative_NodeId);
            this.groupPOWERCOM_Commands_Operative.Controls.Add(this.comboPOWERCOM_Commands_Operative_Target);
            this.groupPOWERCOM_Commands_Operative.Controls.Add(this.textPOWERCOM_Commands_Operative_InputData);
            this.groupPOWERCOM_Commands_Operative.Controls.Add(this.label363);
            this.groupPOWERCOM_Commands_Operative.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupPOWERCOM_Commands_Operative, "groupPOWERCOM_Commands_Operative");
            this.groupPOWERCOM_Commands_Operative.GroupImage = null;
            this.groupPOWERCOM_Commands_Operative.GroupTitle = "Operative Commands";
            this.groupPOWERCOM_Commands_Operative.Name = "groupPOWERCOM_Commands_Operative";
            this.groupPOWERCOM_Commands_Operative.PaintGroupBox = false;
            this.groupPOWERCOM_Commands_Operative.RoundCorners = 10;
            this.groupPOWERCOM_Commands_Operative.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupPOWERCOM_Commands_Operative.ShadowControl = false;
            this.groupPOWERCOM_Commands_Operative.ShadowThickness = 3;
            // 
            // label386
            // 
            resources.ApplyResources(this.label386, "label386");
            this.label386.Name = "label386";
            // 
            // comboPOWERCOM_Commands_Operative_Macro
            // 
            resources.ApplyResources(this.comboPOWERCOM_Commands_Operative_Macro, "comboPOWERCOM_Commands_Operative_Macro");
            this.comboPOWERCOM_Commands_Operative_Macro.FormattingEnabled = true;
            this.comboPOWERCOM_Commands_Operative_Macro.Name = "comboPOWERCOM_Commands_Operative_Macro";
            // 
            // butPOWERCOM_Commands_Operative_Launch
            // 
            this.butPOWERCOM_Commands_Operative_Launch.BackColor = System.Drawing.Color.IndianRed;
            this.butPOWERCOM_Commands_Operative_Launch.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butPOWERCOM_Commands_Operative_Launch, "butPOWERCOM_Commands_Operative_Launch");
            this.butPOWERCOM_Commands_Operative_Launch.Name = "butPOWERCOM_Commands_Operative_Launch";
            this.butPOWERCOM_Commands_Operative_Launch.UseVisualStyleBackColor = false;
            this.butPOWERCOM_Commands_Operative_Launch.Click += new System.EventHandler(this.butPOWERCOM_Commands_Operative_Launch_Click);
            // 
            // label385
            // 
            resources.ApplyResources(this.label385, "label385");
            this.label385.Name = "label385";
            // 
            // comboPOWERCOM_Commands_Operative_Op
            // 
            resources.ApplyResources(this.comboPOWERCOM_Commands_Operative_Op, "comboPOWERCOM_Commands_Operative_Op");
            this.comboPOWERCOM_Commands_Operative_Op.FormattingEnabled = true;
            this.comboPOWERCOM_Commands_Operative_Op.Name = "comboPOWERCOM_Commands_Operative_Op";
            // 
            // label384
            // 
            resources.ApplyResources(this.label384, "label384");
            this.label384.Name = "label384";
            // 
            // textPOWERCOM_Commands_Operative_OutputData
            // 
            resources.ApplyResources(this.textPOWERCOM_Commands_Operative_OutputData, "textPOWERCOM_Commands_Operative_OutputData");
            this.textPOWERCOM_Commands_Operative_OutputData.Name = "textPOWERCOM_Commands_Operative_OutputData";
            this.textPOWERCOM_Commands_Operative_OutputData.ReadOnly = true;
            // 
            // label383
            // 
            resources.ApplyResources(this.label383, "label383");
            this.label383.Name = "label383";
            // 
            // label382
            // 
            resources.ApplyResources(this.label382, "label382");
            this.label382.Name = "label382";
            // 
            // comboPOWERCOM_Commands_Operative_Cmd
            // 
            resources.ApplyResources(this.comboPOWERCOM_Commands_Operative_Cmd, "comboPOWERCOM_Commands_Operative_Cmd");
            this.comboPOWERCOM_Commands_Operative_Cmd.FormattingEnabled = true;
            this.comboPOWERCOM_Commands_Operative_Cmd.Name = "comboPOWERCOM_Commands_Operative_Cmd";
            this.comboPOWERCOM_Commands_Operative_Cmd.SelectedIndexChanged += new System.EventHandler(this.comboPOWERCOM_Commands_Operative_Cmd_SelectedIndexChanged);
            // 
            // label364
            // 
            resources.ApplyResources(this.label364, "label364");
            this.label364.Name = "label364";
            // 
            // comboPOWERCOM_Commands_Operative_NodeId
            // 
            resources.ApplyResources(this.comboPOWERCOM_Commands_Operative_NodeId, "comboPOWERCOM_Commands_Operative_NodeId");
            this.comboPOWERCOM_Commands_Operative_NodeId.FormattingEnabled = true;
            this.comboPOWERCOM_Commands_Operative_NodeId.Name = "comboPOWERCOM_Commands_Operative_NodeId";
            // 
            // comboPOWERCOM_Commands_Operative_Target
            // 
            resources.ApplyResources(this.comboPOWERCOM_Commands_Operative_Target, "comboPOWERCOM_Commands_Operative_Target");
            this.comboPOWERCOM_Commands_Operative_Target.FormattingEnabled = true;
            this.comboPOWERCOM_Commands_Operative_Target.Name = "comboPOWERCOM_Commands_Operative_Target";
            this.comboPOWERCOM_Commands_Operative_Target.SelectedIndexChanged += new System.EventHandler(this.comboPOWERCOM_Commands_Operative_Target_SelectedIndexChanged);
            // 
            // textPOWERCOM_Commands_Operative_InputData
            // 
            resources.ApplyResources(this.textPOWERCOM_Commands_Operative_InputData, "textPOWERCOM_Commands_Operative_InputData");
            this.textPOWERCOM_Commands_Operative_InputData.Name = "textPOWERCOM_Commands_Operative_InputData";
            this.textPOWERCOM_Commands_Operative_InputData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPOWERCOM_Commands_Operative_InputData_KeyPress);
            this.textPOWERCOM_Commands_Operative_InputData.Leave += new System.EventHandler(this.textPOWERCOM_Commands_Operative_InputData_Leave);
            // 
            // label363
            // 
            resources.ApplyResources(this.label363, "label363");
            this.label363.Name = "label363";
            // 
            // label201
            // 
            resources.ApplyResources(this.label201, "label201");
            this.label201.ForeColor = System.Drawing.Color.Black;
            this.label201.Name = "label201";
            // 
            // comboDC_Injection_AutoCompensation_ON_OFF
            // 
            resources.ApplyResources(this.comboDC_Injection_AutoCompensation_ON_OFF, "comboDC_Injection_AutoCompensation_ON_OFF");
            this.comboDC_Injection_AutoCompensation_ON_OFF.FormattingEnabled = true;
            this.comboDC_Injection_AutoCompensation_ON_OFF.Items.AddRange(new object[] {
            resources.GetString("comboDC_Injection_AutoCompensation_ON_OFF.Items"),
            resources.GetString("comboDC_Injection_AutoCompensation_ON_OFF.Items1")});
            this.comboDC_Injection_AutoCompensation_ON_OFF.Name = "comboDC_Injection_AutoCompensation_ON_OFF";
            // 
            // label207
            // 
            resources.ApplyResources(this.label207, "label207");
            this.label207.ForeColor = System.Drawing.Color.Black;
            this.label207.Name = "label207";
            // 
            // comboDC_Injection_AutoCompensation_AC_phase
            // 
            resources.ApplyResources(this.comboDC_Injection_AutoCompensation_AC_phase, "comboDC_Injection_AutoCompensation_AC_phase");
            this.comboDC_Injection_AutoCompensation_AC_phase.FormattingEnabled = true;
            this.comboDC_Injection_AutoCompensation_AC_phase.Items.AddRange(new object[] {
            resources.GetString("comboDC_Injection_AutoCompensation_AC_phase.Items"),
            resources.GetString("comboDC_Injection_AutoCompensation_AC_phase.Items1"),
            resources.GetString("comboDC_Injection_AutoCompensation_AC_phase.Items2")});
            this.comboDC_Injection_AutoCompensation_AC_phase.Name = "comboDC_Injection_AutoCompensation_AC_phase";
            // 
            // textDC_Injection_AutoCompensation_Offset
            // 
            resources.ApplyResources(this.textDC_Injection_AutoCompensation_Offset, "textDC_Injection_AutoCompensation_Offset");
            this.textDC_Injection_AutoCompensation_Offset.Name = "textDC_Injection_AutoCompensation_Offset";
            this.textDC_Injection_AutoCompensation_Offset.Leave += new System.EventHandler(this.textUint16_8191_Limited_Leave);
            // 
            // label208
            // 
            resources.ApplyResources(this.label208, "label208");
            this.label208.ForeColor = System.Drawing.Color.Black;
            this.label208.Name = "label208";
            // 
            // butDC_Injection_AutoCompensation_Set
            // 
            this.butDC_Injection_AutoCompensation_Set.BackColor = System.Drawing.Color.IndianRed;
            this.butDC_Injection_AutoCompensation_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDC_Injection_AutoCompensation_Set, "butDC_Injection_AutoCompensation_Set");
            this.butDC_Injection_AutoCompensation_Set.Name = "butDC_Injection_AutoCompensation_Set";
            this.butDC_Injection_AutoCompensation_Set.UseVisualStyleBackColor = false;
            this.butDC_Injection_AutoCompensation_Set.Click += new System.EventHandler(this.butDC_Injection_AutoCompensation_Set_Click);
            // 
            // timerDisplay_Refresh
            // 
            this.timerDisplay_Refresh.Interval = 1000;
            this.timerDisplay_Refresh.Tick += new System.EventHandler(this.timerDisplay_Refresh_Tick);
            // 
            // timerDisplay_LED_Blink
            // 
            this.timerDisplay_LED_Blink.Interval = 400;
            this.timerDisplay_LED_Blink.Tick += new System.EventHandler(this.timerDisplay_LED_Blink_Tick);
            // 
            // timerBDEW_SettingsRefresh
            // 
            this.timerBDEW_SettingsRefresh.Interval = 3000;
            this.timerBDEW_SettingsRefresh.Tick += new System.EventHandler(this.timerBDEW_SettingsRefresh_Tick);
            // 
            // timerAutotest
            // 
            this.timerAutotest.Interval = 500;
            this.timerAutotest.Tick += new System.EventHandler(this.timerAutotest_Tick);
            // 
            // timerCosPhiMode9_Monitoring
            // 
            this.timerCosPhiMode9_Monitoring.Interval = 1000;
            this.timerCosPhiMode9_Monitoring.Tick += new System.EventHandler(this.timerCosPhiMode9_Monitoring_Tick);
            // 
            // timerCosPhiMode10_Monitoring
            // 
            this.timerCosPhiMode10_Monitoring.Interval = 1500;
            this.timerCosPhiMode10_Monitoring.Tick += new System.EventHandler(this.timerCosPhiMode10_Monitoring_Tick);
            // 
            // timerCosPhi_SetPoint
            // 
            this.timerCosPhi_SetPoint.Interval = 1000;
            this.timerCosPhi_SetPoint.Tick += new System.EventHandler(this.timerCosPhi_SetPoint_Tick);
            // 
            // timerUpdateSystemClock_Utility
            // 
            this.timerUpdateSystemClock_Utility.Enabled = true;
            this.timerUpdateSystemClock_Utility.Interval = 200;
            // 
            // timerUpdateSystemClock_Setup
            // 
            this.timerUpdateSystemClock_Setup.Interval = 200;
            this.timerUpdateSystemClock_Setup.Tick += new System.EventHandler(this.timerUpdateSystemClock_Setup_Tick);
            // 
            // timerStatsReadDebug
            // 
            this.timerStatsReadDebug.Interval = 200;
            // 
            // timerEneDataCheck
            // 
            this.timerEneDataCheck.Interval = 1000;
            // 
            // timerDebug_Utility_ReadMeasure
            // 
            this.timerDebug_Utility_ReadMeasure.Interval = 70;
            this.timerDebug_Utility_ReadMeasure.Tick += new System.EventHandler(this.timerDebug_Utility_4_Tick);
            // 
            // openTibFileDialog
            // 
            this.openTibFileDialog.DefaultExt = "tib";
            resources.ApplyResources(this.openTibFileDialog, "openTibFileDialog");
            this.openTibFileDialog.Multiselect = true;
            // 
            // timerDebug_FwUpdate
            // 
            this.timerDebug_FwUpdate.Interval = 1000;
            this.timerDebug_FwUpdate.Tick += new System.EventHandler(this.timerDebug_FwUpdate_Tick);
            // 
            // timerDebug_FwUpdateOnEthernetBoard
            // 
            this.timerDebug_FwUpdateOnEthernetBoard.Interval = 3000;
            this.timerDebug_FwUpdateOnEthernetBoard.Tick += new System.EventHandler(this.timerDebug_FwUpdateOnEthernetBoard_Tick);
            // 
            // timerDebug_TriggerOnAlarm
            // 
            this.timerDebug_TriggerOnAlarm.Tick += new System.EventHandler(this.timerDebug_TriggerOnAlarm_Tick);
            // 
            // openFileDialog_BEN
            // 
            this.openFileDialog_BEN.DefaultExt = "ben";
            resources.ApplyResources(this.openFileDialog_BEN, "openFileDialog_BEN");
            // 
            // saveFileDialog_BEN
            // 
            this.saveFileDialog_BEN.DefaultExt = "ben";
            resources.ApplyResources(this.saveFileDialog_BEN, "saveFileDialog_BEN");
            // 
            // openFileDialogConfigLogger
            // 
            resources.ApplyResources(this.openFileDialogConfigLogger, "openFileDialogConfigLogger");
            // 
            // saveFileDialogConfigLogger
            // 
            resources.ApplyResources(this.saveFileDialogConfigLogger, "saveFileDialogConfigLogger");
            // 
            // timerDebug_FanTest
            // 
            this.timerDebug_FanTest.Interval = 1000;
            this.timerDebug_FanTest.Tick += new System.EventHandler(this.timerDebug_FanTest_Tick);
            // 
            // toolTip_RadioFrequencyInjection
            // 
            this.toolTip_RadioFrequencyInjection.IsBalloon = true;
            // 
            // openFileDialog_getalarmprofiles
            // 
            this.openFileDialog_getalarmprofiles.CheckFileExists = false;
            this.openFileDialog_getalarmprofiles.DefaultExt = "xml";
            resources.ApplyResources(this.openFileDialog_getalarmprofiles, "openFileDialog_getalarmprofiles");
            // 
            // timerMonitoring_Problems
            // 
            this.timerMonitoring_Problems.Interval = 5000;
            this.timerMonitoring_Problems.Tick += new System.EventHandler(this.timerMonitoring_Problems_Tick);
            // 
            // textBox7
            // 
            resources.ApplyResources(this.textBox7, "textBox7");
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            // 
            // textBox8
            // 
            resources.ApplyResources(this.textBox8, "textBox8");
            this.textBox8.Name = "textBox8";
            // 
            // button1
            // 
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // grouper2
            // 
            resources.ApplyResources(this.grouper2, "grouper2");
            this.grouper2.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper2.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.grouper2.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper2.BorderColor = System.Drawing.Color.Black;
            this.grouper2.BorderThickness = 1F;
            this.grouper2.Controls.Add(this.textBox9);
            this.grouper2.Controls.Add(this.pictureBox12);
            this.grouper2.Controls.Add(this.textBox10);
            this.grouper2.Controls.Add(this.label82);
            this.grouper2.Controls.Add(this.textBox11);
            this.grouper2.Controls.Add(this.textBox12);
            this.grouper2.Controls.Add(this.button2);
            this.grouper2.Controls.Add(this.label83);
            this.grouper2.Controls.Add(this.textBox13);
            this.grouper2.Controls.Add(this.textBox14);
            this.grouper2.Controls.Add(this.button3);
            this.grouper2.Controls.Add(this.label84);
            this.grouper2.Controls.Add(this.textBox7);
            this.grouper2.Controls.Add(this.textBox8);
            this.grouper2.Controls.Add(this.button1);
            this.grouper2.Controls.Add(this.textBox15);
            this.grouper2.Controls.Add(this.label92);
            this.grouper2.Controls.Add(this.textBox16);
            this.grouper2.Controls.Add(this.button4);
            this.grouper2.Controls.Add(this.textBox17);
            this.grouper2.Controls.Add(this.comboBox1);
            this.grouper2.Controls.Add(this.label93);
            this.grouper2.Controls.Add(this.button5);
            this.grouper2.Controls.Add(this.label96);
            this.grouper2.Controls.Add(this.textBox18);
            this.grouper2.Controls.Add(this.textBox19);
            this.grouper2.Controls.Add(this.button6);
            this.grouper2.Controls.Add(this.textBox20);
            this.grouper2.Controls.Add(this.label97);
            this.grouper2.Controls.Add(this.textBox21);
            this.grouper2.Controls.Add(this.button7);
            this.grouper2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper2.GroupImage = null;
            this.grouper2.GroupTitle = "Voltage settings";
            this.grouper2.Name = "grouper2";
            this.grouper2.PaintGroupBox = false;
            this.grouper2.RoundCorners = 10;
            this.grouper2.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper2.ShadowControl = false;
            this.grouper2.ShadowThickness = 3;
            // 
            // textBox9
            // 
            this.textBox9.BackColor = System.Drawing.Color.Gainsboro;
            this.textBox9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox9, "textBox9");
            this.textBox9.Name = "textBox9";
            this.textBox9.ReadOnly = true;
            // 
            // pictureBox12
            // 
            resources.ApplyResources(this.pictureBox12, "pictureBox12");
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.TabStop = false;
            // 
            // textBox10
            // 
            this.textBox10.BackColor = System.Drawing.Color.Gainsboro;
            this.textBox10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox10, "textBox10");
            this.textBox10.Name = "textBox10";
            this.textBox10.ReadOnly = true;
            // 
            // label82
            // 
            resources.ApplyResources(this.label82, "label82");
            this.label82.Name = "label82";
            // 
            // textBox11
            // 
            resources.ApplyResources(this.textBox11, "textBox11");
            this.textBox11.Name = "textBox11";
            this.textBox11.ReadOnly = true;
            // 
            // textBox12
            // 
            resources.ApplyResources(this.textBox12, "textBox12");
            this.textBox12.Name = "textBox12";
            // 
            // button2
            // 
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // label83
            // 
            resources.ApplyResources(this.label83, "label83");
            this.label83.Name = "label83";
            // 
            // textBox13
            // 
            resources.ApplyResources(this.textBox13, "textBox13");
            this.textBox13.Name = "textBox13";
            this.textBox13.ReadOnly = true;
            // 
            // textBox14
            // 
            resources.ApplyResources(this.textBox14, "textBox14");
            this.textBox14.Name = "textBox14";
            // 
            // button3
            // 
            this.button3.Cursor = System.Windows.Forms.Cursors.Hand;
        }
    }
}
