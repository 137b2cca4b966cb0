namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_1_PHASE_NewParameters_Revo : System.Windows.Forms.UserControl
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Calibration_1_PHASE_NewParameters_Revo));
            this.panelStorageOpModeCharge.Controls.Add(this.textIchargePhaseB_ReadMinVal);
            this.panelStorageOpModeCharge.Controls.Add(this.labelIchargePhaseA);
            this.panelStorageOpModeCharge.Controls.Add(this.textIchargePhaseB_ActualVal);
            this.panelStorageOpModeCharge.Controls.Add(this.pictureBoxIchargePhaseB);
            this.panelStorageOpModeCharge.Controls.Add(this.butIchargePhaseA_SET);
            this.panelStorageOpModeCharge.Controls.Add(this.textIchargePhaseA_Q_CH1);
            this.panelStorageOpModeCharge.Controls.Add(this.textIchargePhaseA_K_CH1);
            this.panelStorageOpModeCharge.Controls.Add(this.textIchargePhaseA_MeasMaxVal);
            this.panelStorageOpModeCharge.Controls.Add(this.textIchargePhaseA_MeasMinVal);
            this.panelStorageOpModeCharge.Controls.Add(this.textIchargePhaseA_ReadMaxVal);
            this.panelStorageOpModeCharge.Controls.Add(this.butIchargePhaseA_Get);
            this.panelStorageOpModeCharge.Controls.Add(this.textIchargePhaseA_ReadMinVal);
            this.panelStorageOpModeCharge.Controls.Add(this.labelIchargePhaseB);
            this.panelStorageOpModeCharge.Controls.Add(this.textIchargePhaseA_ActualVal);
            this.panelStorageOpModeCharge.Controls.Add(this.pictureBoxIchargePhaseA);
            this.panelStorageOpModeCharge.Name = "panelStorageOpModeCharge";
            //
            // textIchargePhaseB_Q_CH3
            //
            this.textIchargePhaseB_Q_CH3.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textIchargePhaseB_Q_CH3, "textIchargePhaseB_Q_CH3");
            this.textIchargePhaseB_Q_CH3.Name = "textIchargePhaseB_Q_CH3";
            this.textIchargePhaseB_Q_CH3.ReadOnly = true;
            this.textIchargePhaseB_Q_CH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textIchargePhaseB_Q_CH3.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // textIchargePhaseB_Q_CH2
            //
            this.textIchargePhaseB_Q_CH2.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textIchargePhaseB_Q_CH2, "textIchargePhaseB_Q_CH2");
            this.textIchargePhaseB_Q_CH2.Name = "textIchargePhaseB_Q_CH2";
            this.textIchargePhaseB_Q_CH2.ReadOnly = true;
            //
            // textIchargePhaseB_K_CH3
            //
            this.textIchargePhaseB_K_CH3.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textIchargePhaseB_K_CH3, "textIchargePhaseB_K_CH3");
            this.textIchargePhaseB_K_CH3.Name = "textIchargePhaseB_K_CH3";
            this.textIchargePhaseB_K_CH3.ReadOnly = true;
            this.textIchargePhaseB_K_CH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textIchargePhaseB_K_CH3.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // textIchargePhaseB_K_CH2
            //
            this.textIchargePhaseB_K_CH2.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textIchargePhaseB_K_CH2, "textIchargePhaseB_K_CH2");
            this.textIchargePhaseB_K_CH2.Name = "textIchargePhaseB_K_CH2";
            this.textIchargePhaseB_K_CH2.ReadOnly = true;
            //
            // textIchargePhaseA_Q_CH3
            //
            this.textIchargePhaseA_Q_CH3.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textIchargePhaseA_Q_CH3, "textIchargePhaseA_Q_CH3");
            this.textIchargePhaseA_Q_CH3.Name = "textIchargePhaseA_Q_CH3";
            this.textIchargePhaseA_Q_CH3.ReadOnly = true;
            this.textIchargePhaseA_Q_CH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textIchargePhaseA_Q_CH3.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // textIchargePhaseA_Q_CH2
            //
            this.textIchargePhaseA_Q_CH2.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textIchargePhaseA_Q_CH2, "textIchargePhaseA_Q_CH2");
            this.textIchargePhaseA_Q_CH2.Name = "textIchargePhaseA_Q_CH2";
            this.textIchargePhaseA_Q_CH2.ReadOnly = true;
            //
            // textIchargePhaseA_K_CH3
            //
            this.textIchargePhaseA_K_CH3.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textIchargePhaseA_K_CH3, "textIchargePhaseA_K_CH3");
            this.textIchargePhaseA_K_CH3.Name = "textIchargePhaseA_K_CH3";
            this.textIchargePhaseA_K_CH3.ReadOnly = true;
            this.textIchargePhaseA_K_CH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textIchargePhaseA_K_CH3.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // textIchargePhaseA_K_CH2
            //
            this.textIchargePhaseA_K_CH2.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textIchargePhaseA_K_CH2, "textIchargePhaseA_K_CH2");
            this.textIchargePhaseA_K_CH2.Name = "textIchargePhaseA_K_CH2";
            this.textIchargePhaseA_K_CH2.ReadOnly = true;
            //
            // butIchargePhaseB_SET
            //
            resources.ApplyResources(this.butIchargePhaseB_SET, "butIchargePhaseB_SET");
            this.butIchargePhaseB_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butIchargePhaseB_SET.Name = "butIchargePhaseB_SET";
            this.butIchargePhaseB_SET.UseVisualStyleBackColor = true;
            this.butIchargePhaseB_SET.Click += new System.EventHandler(this.butIchargePhaseB_SET_Click);
            //
            // textIchargePhaseB_Q_CH1
            //
            this.textIchargePhaseB_Q_CH1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textIchargePhaseB_Q_CH1, "textIchargePhaseB_Q_CH1");
            this.textIchargePhaseB_Q_CH1.Name = "textIchargePhaseB_Q_CH1";
            this.textIchargePhaseB_Q_CH1.ReadOnly = true;
            //
            // textIchargePhaseB_K_CH1
            //
            this.textIchargePhaseB_K_CH1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textIchargePhaseB_K_CH1, "textIchargePhaseB_K_CH1");
            this.textIchargePhaseB_K_CH1.Name = "textIchargePhaseB_K_CH1";
            this.textIchargePhaseB_K_CH1.ReadOnly = true;
            //
            // textIchargePhaseB_MeasMaxVal
            //
            this.textIchargePhaseB_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textIchargePhaseB_MeasMaxVal, "textIchargePhaseB_MeasMaxVal");
            this.textIchargePhaseB_MeasMaxVal.Name = "textIchargePhaseB_MeasMaxVal";
            this.textIchargePhaseB_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textIchargePhaseB_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // textIchargePhaseB_MeasMinVal
            //
            this.textIchargePhaseB_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textIchargePhaseB_MeasMinVal, "textIchargePhaseB_MeasMinVal");
            this.textIchargePhaseB_MeasMinVal.Name = "textIchargePhaseB_MeasMinVal";
            this.textIchargePhaseB_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textIchargePhaseB_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // textIchargePhaseB_ReadMaxVal
            //
            this.textIchargePhaseB_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textIchargePhaseB_ReadMaxVal, "textIchargePhaseB_ReadMaxVal");
            this.textIchargePhaseB_ReadMaxVal.Name = "textIchargePhaseB_ReadMaxVal";
            this.textIchargePhaseB_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textIchargePhaseB_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // butIchargePhaseB_Get
            //
            this.butIchargePhaseB_Get.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butIchargePhaseB_Get, "butIchargePhaseB_Get");
            this.butIchargePhaseB_Get.Name = "butIchargePhaseB_Get";
            this.butIchargePhaseB_Get.UseVisualStyleBackColor = true;
            this.butIchargePhaseB_Get.Click += new System.EventHandler(this.butIchargePhaseB_Get_Click);
            //
            // textIchargePhaseB_ReadMinVal
            //
            this.textIchargePhaseB_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textIchargePhaseB_ReadMinVal, "textIchargePhaseB_ReadMinVal");
            this.textIchargePhaseB_ReadMinVal.Name = "textIchargePhaseB_ReadMinVal";
            this.textIchargePhaseB_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textIchargePhaseB_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // labelIchargePhaseA
            //
            resources.ApplyResources(this.labelIchargePhaseA, "labelIchargePhaseA");
            this.labelIchargePhaseA.Name = "labelIchargePhaseA";
            //
            // textIchargePhaseB_ActualVal
            //
            this.textIchargePhaseB_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textIchargePhaseB_ActualVal, "textIchargePhaseB_ActualVal");
            this.textIchargePhaseB_ActualVal.Name = "textIchargePhaseB_ActualVal";
            this.textIchargePhaseB_ActualVal.ReadOnly = true;
            //
            // pictureBoxIchargePhaseB
            //
            this.pictureBoxIchargePhaseB.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxIchargePhaseB, "pictureBoxIchargePhaseB");
            this.pictureBoxIchargePhaseB.Name = "pictureBoxIchargePhaseB";
            this.pictureBoxIchargePhaseB.TabStop = false;
            //
            // butIchargePhaseA_SET
            //
            resources.ApplyResources(this.butIchargePhaseA_SET, "butIchargePhaseA_SET");
            this.butIchargePhaseA_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butIchargePhaseA_SET.Name = "butIchargePhaseA_SET";
            this.butIchargePhaseA_SET.UseVisualStyleBackColor = true;
            this.butIchargePhaseA_SET.Click += new System.EventHandler(this.butIchargePhaseA_SET_Click);
            //
            // textIchargePhaseA_Q_CH1
            //
            this.textIchargePhaseA_Q_CH1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textIchargePhaseA_Q_CH1, "textIchargePhaseA_Q_CH1");
            this.textIchargePhaseA_Q_CH1.Name = "textIchargePhaseA_Q_CH1";
            this.textIchargePhaseA_Q_CH1.ReadOnly = true;
            //
            // textIchargePhaseA_K_CH1
            //
            this.textIchargePhaseA_K_CH1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textIchargePhaseA_K_CH1, "textIchargePhaseA_K_CH1");
            this.textIchargePhaseA_K_CH1.Name = "textIchargePhaseA_K_CH1";
            this.textIchargePhaseA_K_CH1.ReadOnly = true;
            //
            // textIchargePhaseA_MeasMaxVal
            //
            this.textIchargePhaseA_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textIchargePhaseA_MeasMaxVal, "textIchargePhaseA_MeasMaxVal");
            this.textIchargePhaseA_MeasMaxVal.Name = "textIchargePhaseA_MeasMaxVal";
            this.textIchargePhaseA_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textIchargePhaseA_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // textIchargePhaseA_MeasMinVal
            //
            this.textIchargePhaseA_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textIchargePhaseA_MeasMinVal, "textIchargePhaseA_MeasMinVal");
            this.textIchargePhaseA_MeasMinVal.Name = "textIchargePhaseA_MeasMinVal";
            this.textIchargePhaseA_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textIchargePhaseA_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // textIchargePhaseA_ReadMaxVal
            //
            this.textIchargePhaseA_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textIchargePhaseA_ReadMaxVal, "textIchargePhaseA_ReadMaxVal");
            this.textIchargePhaseA_ReadMaxVal.Name = "textIchargePhaseA_ReadMaxVal";
            this.textIchargePhaseA_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textIchargePhaseA_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // butIchargePhaseA_Get
            //
            this.butIchargePhaseA_Get.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butIchargePhaseA_Get, "butIchargePhaseA_Get");
            this.butIchargePhaseA_Get.Name = "butIchargePhaseA_Get";
            this.butIchargePhaseA_Get.UseVisualStyleBackColor = true;
            this.butIchargePhaseA_Get.Click += new System.EventHandler(this.butIchargePhaseA_Get_Click);
            //
            // textIchargePhaseA_ReadMinVal
            //
            this.textIchargePhaseA_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textIchargePhaseA_ReadMinVal, "textIchargePhaseA_ReadMinVal");
            this.textIchargePhaseA_ReadMinVal.Name = "textIchargePhaseA_ReadMinVal";
            this.textIchargePhaseA_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textIchargePhaseA_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // labelIchargePhaseB
            //
            resources.ApplyResources(this.labelIchargePhaseB, "labelIchargePhaseB");
            this.labelIchargePhaseB.Name = "labelIchargePhaseB";
            //
            // textIchargePhaseA_ActualVal
            //
            this.textIchargePhaseA_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textIchargePhaseA_ActualVal, "textIchargePhaseA_ActualVal");
            this.textIchargePhaseA_ActualVal.Name = "textIchargePhaseA_ActualVal";
            this.textIchargePhaseA_ActualVal.ReadOnly = true;
            //
            // pictureBoxIchargePhaseA
            //
            this.pictureBoxIchargePhaseA.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxIchargePhaseA, "pictureBoxIchargePhaseA");
            this.pictureBoxIchargePhaseA.Name = "pictureBoxIchargePhaseA";
            this.pictureBoxIchargePhaseA.TabStop = false;
            //
            // panelStorageOpModeNone
            //
            resources.ApplyResources(this.panelStorageOpModeNone, "panelStorageOpModeNone");
            this.panelStorageOpModeNone.Controls.Add(this.textVbulkCharger_Q_CH3);
            this.panelStorageOpModeNone.Controls.Add(this.textVbulkCharger_Q_CH2);
            this.panelStorageOpModeNone.Controls.Add(this.textVbulkCharger_K_CH3);
            this.panelStorageOpModeNone.Controls.Add(this.textVbulkCharger_K_CH2);
            this.panelStorageOpModeNone.Controls.Add(this.textVbattChargerSide_Q_CH3);
            this.panelStorageOpModeNone.Controls.Add(this.textVbattChargerSide_Q_CH2);
            this.panelStorageOpModeNone.Controls.Add(this.textVbattChargerSide_K_CH3);
            this.panelStorageOpModeNone.Controls.Add(this.textVbattChargerSide_K_CH2);
            this.panelStorageOpModeNone.Controls.Add(this.textVbattBatterySide_Q_CH3);
            this.panelStorageOpModeNone.Controls.Add(this.textVbattBatterySide_Q_CH2);
            this.panelStorageOpModeNone.Controls.Add(this.textVbattBatterySide_K_CH3);
            this.panelStorageOpModeNone.Controls.Add(this.textVbattBatterySide_K_CH2);
            this.panelStorageOpModeNone.Controls.Add(this.butVbattChargerSide_SET);
            this.panelStorageOpModeNone.Controls.Add(this.textVbattChargerSide_Q_CH1);
            this.panelStorageOpModeNone.Controls.Add(this.textVbattChargerSide_K_CH1);
            this.panelStorageOpModeNone.Controls.Add(this.textVbattChargerSide_MeasMaxVal);
            this.panelStorageOpModeNone.Controls.Add(this.textVbattChargerSide_MeasMinVal);
            this.panelStorageOpModeNone.Controls.Add(this.textVbattChargerSide_ReadMaxVal);
            this.panelStorageOpModeNone.Controls.Add(this.butVbattChargerSide_Get);
            this.panelStorageOpModeNone.Controls.Add(this.textVbattChargerSide_ReadMinVal);
            this.panelStorageOpModeNone.Controls.Add(this.labelVbattBatterySide);
            this.panelStorageOpModeNone.Controls.Add(this.textVbattChargerSide_ActualVal);
            this.panelStorageOpModeNone.Controls.Add(this.pictureBoxVbattChargerSide);
            this.panelStorageOpModeNone.Controls.Add(this.butVbulkCharger_SET);
            this.panelStorageOpModeNone.Controls.Add(this.textVbulkCharger_Q_CH1);
            this.panelStorageOpModeNone.Controls.Add(this.textVbulkCharger_K_CH1);
            this.panelStorageOpModeNone.Controls.Add(this.textVbulkCharger_MeasMaxVal);
            this.panelStorageOpModeNone.Controls.Add(this.textVbulkCharger_MeasMinVal);
            this.panelStorageOpModeNone.Controls.Add(this.textVbulkCharger_ReadMaxVal);
            this.panelStorageOpModeNone.Controls.Add(this.butVbulkCharger_Get);
            this.panelStorageOpModeNone.Controls.Add(this.textVbulkCharger_ReadMinVal);
            this.panelStorageOpModeNone.Controls.Add(this.labelVbulkCharger);
            this.panelStorageOpModeNone.Controls.Add(this.textVbulkCharger_ActualVal);
            this.panelStorageOpModeNone.Controls.Add(this.butVbattBatterySide_SET);
            this.panelStorageOpModeNone.Controls.Add(this.textVbattBatterySide_Q_CH1);
            this.panelStorageOpModeNone.Controls.Add(this.textVbattBatterySide_K_CH1);
            this.panelStorageOpModeNone.Controls.Add(this.textVbattBatterySide_MeasMaxVal);
            this.panelStorageOpModeNone.Controls.Add(this.textVbattBatterySide_MeasMinVal);
            this.panelStorageOpModeNone.Controls.Add(this.textVbattBatterySide_ReadMaxVal);
            this.panelStorageOpModeNone.Controls.Add(this.butVbattBatterySide_Get);
            this.panelStorageOpModeNone.Controls.Add(this.textVbattBatterySide_ReadMinVal);
            this.panelStorageOpModeNone.Controls.Add(this.labelVbattChargerSide);
            this.panelStorageOpModeNone.Controls.Add(this.textVbattBatterySide_ActualVal);
            this.panelStorageOpModeNone.Controls.Add(this.pictureBoxVbulkCharger);
            this.panelStorageOpModeNone.Controls.Add(this.pictureBoxVbattBatterySide);
            this.panelStorageOpModeNone.Name = "panelStorageOpModeNone";
            //
            // textVbulkCharger_Q_CH3
            //
            this.textVbulkCharger_Q_CH3.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textVbulkCharger_Q_CH3, "textVbulkCharger_Q_CH3");
            this.textVbulkCharger_Q_CH3.Name = "textVbulkCharger_Q_CH3";
            this.textVbulkCharger_Q_CH3.ReadOnly = true;
            this.textVbulkCharger_Q_CH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVbulkCharger_Q_CH3.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // textVbulkCharger_Q_CH2
            //
            this.textVbulkCharger_Q_CH2.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textVbulkCharger_Q_CH2, "textVbulkCharger_Q_CH2");
            this.textVbulkCharger_Q_CH2.Name = "textVbulkCharger_Q_CH2";
            this.textVbulkCharger_Q_CH2.ReadOnly = true;
            //
            // textVbulkCharger_K_CH3
            //
            this.textVbulkCharger_K_CH3.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textVbulkCharger_K_CH3, "textVbulkCharger_K_CH3");
            this.textVbulkCharger_K_CH3.Name = "textVbulkCharger_K_CH3";
            this.textVbulkCharger_K_CH3.ReadOnly = true;
            this.textVbulkCharger_K_CH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVbulkCharger_K_CH3.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // textVbulkCharger_K_CH2
            //
            this.textVbulkCharger_K_CH2.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textVbulkCharger_K_CH2, "textVbulkCharger_K_CH2");
            this.textVbulkCharger_K_CH2.Name = "textVbulkCharger_K_CH2";
            this.textVbulkCharger_K_CH2.ReadOnly = true;
            //
            // textVbattChargerSide_Q_CH3
            //
            this.textVbattChargerSide_Q_CH3.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textVbattChargerSide_Q_CH3, "textVbattChargerSide_Q_CH3");
            this.textVbattChargerSide_Q_CH3.Name = "textVbattChargerSide_Q_CH3";
            this.textVbattChargerSide_Q_CH3.ReadOnly = true;
            this.textVbattChargerSide_Q_CH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVbattChargerSide_Q_CH3.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // textVbattChargerSide_Q_CH2
            //
            this.textVbattChargerSide_Q_CH2.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textVbattChargerSide_Q_CH2, "textVbattChargerSide_Q_CH2");
            this.textVbattChargerSide_Q_CH2.Name = "textVbattChargerSide_Q_CH2";
            this.textVbattChargerSide_Q_CH2.ReadOnly = true;
            //
            // textVbattChargerSide_K_CH3
            //
            this.textVbattChargerSide_K_CH3.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textVbattChargerSide_K_CH3, "textVbattChargerSide_K_CH3");
            this.textVbattChargerSide_K_CH3.Name = "textVbattChargerSide_K_CH3";
            this.textVbattChargerSide_K_CH3.ReadOnly = true;
            this.textVbattChargerSide_K_CH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVbattChargerSide_K_CH3.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // textVbattChargerSide_K_CH2
            //
            this.textVbattChargerSide_K_CH2.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textVbattChargerSide_K_CH2, "textVbattChargerSide_K_CH2");
            this.textVbattChargerSide_K_CH2.Name = "textVbattChargerSide_K_CH2";
            this.textVbattChargerSide_K_CH2.ReadOnly = true;
            //
            // textVbattBatterySide_Q_CH3
            //
            this.textVbattBatterySide_Q_CH3.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textVbattBatterySide_Q_CH3, "textVbattBatterySide_Q_CH3");
            this.textVbattBatterySide_Q_CH3.Name = "textVbattBatterySide_Q_CH3";
            this.textVbattBatterySide_Q_CH3.ReadOnly = true;
            this.textVbattBatterySide_Q_CH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVbattBatterySide_Q_CH3.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // textVbattBatterySide_Q_CH2
            //
            this.textVbattBatterySide_Q_CH2.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textVbattBatterySide_Q_CH2, "textVbattBatterySide_Q_CH2");
            this.textVbattBatterySide_Q_CH2.Name = "textVbattBatterySide_Q_CH2";
            this.textVbattBatterySide_Q_CH2.ReadOnly = true;
            //
            // textVbattBatterySide_K_CH3
            //
            this.textVbattBatterySide_K_CH3.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textVbattBatterySide_K_CH3, "textVbattBatterySide_K_CH3");
            this.textVbattBatterySide_K_CH3.Name = "textVbattBatterySide_K_CH3";
            this.textVbattBatterySide_K_CH3.ReadOnly = true;
            this.textVbattBatterySide_K_CH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVbattBatterySide_K_CH3.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // textVbattBatterySide_K_CH2
            //
            this.textVbattBatterySide_K_CH2.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textVbattBatterySide_K_CH2, "textVbattBatterySide_K_CH2");
            this.textVbattBatterySide_K_CH2.Name = "textVbattBatterySide_K_CH2";
            this.textVbattBatterySide_K_CH2.ReadOnly = true;
            //
            // butVbattChargerSide_SET
            //
            resources.ApplyResources(this.butVbattChargerSide_SET, "butVbattChargerSide_SET");
            this.butVbattChargerSide_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butVbattChargerSide_SET.Name = "butVbattChargerSide_SET";
            this.butVbattChargerSide_SET.UseVisualStyleBackColor = true;
            this.butVbattChargerSide_SET.Click += new System.EventHandler(this.butVbattChargerSide_SET_Click);
            //
            // textVbattChargerSide_Q_CH1
            //
            this.textVbattChargerSide_Q_CH1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textVbattChargerSide_Q_CH1, "textVbattChargerSide_Q_CH1");
            this.textVbattChargerSide_Q_CH1.Name = "textVbattChargerSide_Q_CH1";
            this.textVbattChargerSide_Q_CH1.ReadOnly = true;
            //
            // textVbattChargerSide_K_CH1
            //
            this.textVbattChargerSide_K_CH1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textVbattChargerSide_K_CH1, "textVbattChargerSide_K_CH1");
            this.textVbattChargerSide_K_CH1.Name = "textVbattChargerSide_K_CH1";
            this.textVbattChargerSide_K_CH1.ReadOnly = true;
            //
            // textVbattChargerSide_MeasMaxVal
            //
            this.textVbattChargerSide_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textVbattChargerSide_MeasMaxVal, "textVbattChargerSide_MeasMaxVal");
            this.textVbattChargerSide_MeasMaxVal.Name = "textVbattChargerSide_MeasMaxVal";
            this.textVbattChargerSide_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVbattChargerSide_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // textVbattChargerSide_MeasMinVal
            //
            this.textVbattChargerSide_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textVbattChargerSide_MeasMinVal, "textVbattChargerSide_MeasMinVal");
            this.textVbattChargerSide_MeasMinVal.Name = "textVbattChargerSide_MeasMinVal";
            this.textVbattChargerSide_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVbattChargerSide_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // textVbattChargerSide_ReadMaxVal
            //
            this.textVbattChargerSide_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textVbattChargerSide_ReadMaxVal, "textVbattChargerSide_ReadMaxVal");
            this.textVbattChargerSide_ReadMaxVal.Name = "textVbattChargerSide_ReadMaxVal";
            this.textVbattChargerSide_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVbattChargerSide_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // butVbattChargerSide_Get
            //
            this.butVbattChargerSide_Get.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butVbattChargerSide_Get, "butVbattChargerSide_Get");
            this.butVbattChargerSide_Get.Name = "butVbattChargerSide_Get";
            this.butVbattChargerSide_Get.UseVisualStyleBackColor = true;
            this.butVbattChargerSide_Get.Click += new System.EventHandler(this.butVbattChargerSide_Get_Click);
            //
            // textVbattChargerSide_ReadMinVal
            //
            this.textVbattChargerSide_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textVbattChargerSide_ReadMinVal, "textVbattChargerSide_ReadMinVal");
            this.textVbattChargerSide_ReadMinVal.Name = "textVbattChargerSide_ReadMinVal";
            this.textVbattChargerSide_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVbattChargerSide_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // labelVbattBatterySide
            //
            resources.ApplyResources(this.labelVbattBatterySide, "labelVbattBatterySide");
            this.labelVbattBatterySide.Name = "labelVbattBatterySide";
            //
            // textVbattChargerSide_ActualVal
            //
            this.textVbattChargerSide_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textVbattChargerSide_ActualVal, "textVbattChargerSide_ActualVal");
            this.textVbattChargerSide_ActualVal.Name = "textVbattChargerSide_ActualVal";
            this.textVbattChargerSide_ActualVal.ReadOnly = true;
            //
            // pictureBoxVbattChargerSide
            //
            this.pictureBoxVbattChargerSide.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxVbattChargerSide, "pictureBoxVbattChargerSide");
            this.pictureBoxVbattChargerSide.Name = "pictureBoxVbattChargerSide";
            this.pictureBoxVbattChargerSide.TabStop = false;
            //
            // butVbulkCharger_SET
            //
            resources.ApplyResources(this.butVbulkCharger_SET, "butVbulkCharger_SET");
            this.butVbulkCharger_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butVbulkCharger_SET.Name = "butVbulkCharger_SET";
            this.butVbulkCharger_SET.UseVisualStyleBackColor = true;
            this.butVbulkCharger_SET.Click += new System.EventHandler(this.butVbulkCharger_SET_Click);
            //
            // textVbulkCharger_Q_CH1
            //
            this.textVbulkCharger_Q_CH1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textVbulkCharger_Q_CH1, "textVbulkCharger_Q_CH1");
            this.textVbulkCharger_Q_CH1.Name = "textVbulkCharger_Q_CH1";
            this.textVbulkCharger_Q_CH1.ReadOnly = true;
            //
            // textVbulkCharger_K_CH1
            //
            this.textVbulkCharger_K_CH1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textVbulkCharger_K_CH1, "textVbulkCharger_K_CH1");
            this.textVbulkCharger_K_CH1.Name = "textVbulkCharger_K_CH1";
            this.textVbulkCharger_K_CH1.ReadOnly = true;
            //
            // textVbulkCharger_MeasMaxVal
            //
            this.textVbulkCharger_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textVbulkCharger_MeasMaxVal, "textVbulkCharger_MeasMaxVal");
            this.textVbulkCharger_MeasMaxVal.Name = "textVbulkCharger_MeasMaxVal";
            this.textVbulkCharger_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVbulkCharger_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // textVbulkCharger_MeasMinVal
            //
            this.textVbulkCharger_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textVbulkCharger_MeasMinVal, "textVbulkCharger_MeasMinVal");
            this.textVbulkCharger_MeasMinVal.Name = "textVbulkCharger_MeasMinVal";
            this.textVbulkCharger_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVbulkCharger_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // textVbulkCharger_ReadMaxVal
            //
            this.textVbulkCharger_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textVbulkCharger_ReadMaxVal, "textVbulkCharger_ReadMaxVal");
            this.textVbulkCharger_ReadMaxVal.Name = "textVbulkCharger_ReadMaxVal";
            this.textVbulkCharger_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVbulkCharger_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // butVbulkCharger_Get
            //
            this.butVbulkCharger_Get.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butVbulkCharger_Get, "butVbulkCharger_Get");
            this.butVbulkCharger_Get.Name = "butVbulkCharger_Get";
            this.butVbulkCharger_Get.UseVisualStyleBackColor = true;
            this.butVbulkCharger_Get.Click += new System.EventHandler(this.butVbulkCharger_Get_Click);
            //
            // textVbulkCharger_ReadMinVal
            //
            this.textVbulkCharger_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textVbulkCharger_ReadMinVal, "textVbulkCharger_ReadMinVal");
            this.textVbulkCharger_ReadMinVal.Name = "textVbulkCharger_ReadMinVal";
            this.textVbulkCharger_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVbulkCharger_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // labelVbulkCharger
            //
            resources.ApplyResources(this.labelVbulkCharger, "labelVbulkCharger");
            this.labelVbulkCharger.Name = "labelVbulkCharger";
            //
            // textVbulkCharger_ActualVal
            //
            this.textVbulkCharger_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textVbulkCharger_ActualVal, "textVbulkCharger_ActualVal");
            this.textVbulkCharger_ActualVal.Name = "textVbulkCharger_ActualVal";
            this.textVbulkCharger_ActualVal.ReadOnly = true;
            //
            // butVbattBatterySide_SET
            //
            resources.ApplyResources(this.butVbattBatterySide_SET, "butVbattBatterySide_SET");
            this.butVbattBatterySide_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butVbattBatterySide_SET.Name = "butVbattBatterySide_SET";
            this.butVbattBatterySide_SET.UseVisualStyleBackColor = true;
            this.butVbattBatterySide_SET.Click += new System.EventHandler(this.butVbattBatterySide_SET_Click);
            //
            // textVbattBatterySide_Q_CH1
            //
            this.textVbattBatterySide_Q_CH1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textVbattBatterySide_Q_CH1, "textVbattBatterySide_Q_CH1");
            this.textVbattBatterySide_Q_CH1.Name = "textVbattBatterySide_Q_CH1";
            this.textVbattBatterySide_Q_CH1.ReadOnly = true;
            //
            // textVbattBatterySide_K_CH1
            //
            this.textVbattBatterySide_K_CH1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textVbattBatterySide_K_CH1, "textVbattBatterySide_K_CH1");
            this.textVbattBatterySide_K_CH1.Name = "textVbattBatterySide_K_CH1";
            this.textVbattBatterySide_K_CH1.ReadOnly = true;
            //
            // textVbattBatterySide_MeasMaxVal
            //
            this.textVbattBatterySide_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textVbattBatterySide_MeasMaxVal, "textVbattBatterySide_MeasMaxVal");
            this.textVbattBatterySide_MeasMaxVal.Name = "textVbattBatterySide_MeasMaxVal";
            this.textVbattBatterySide_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVbattBatterySide_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // textVbattBatterySide_MeasMinVal
            //
            this.textVbattBatterySide_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textVbattBatterySide_MeasMinVal, "textVbattBatterySide_MeasMinVal");
            this.textVbattBatterySide_MeasMinVal.Name = "textVbattBatterySide_MeasMinVal";
            this.textVbattBatterySide_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVbattBatterySide_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // textVbattBatterySide_ReadMaxVal
            //
            this.textVbattBatterySide_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textVbattBatterySide_ReadMaxVal, "textVbattBatterySide_ReadMaxVal");
            this.textVbattBatterySide_ReadMaxVal.Name = "textVbattBatterySide_ReadMaxVal";
            this.textVbattBatterySide_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVbattBatterySide_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // butVbattBatterySide_Get
            //
            this.butVbattBatterySide_Get.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butVbattBatterySide_Get, "butVbattBatterySide_Get");
            this.butVbattBatterySide_Get.Name = "butVbattBatterySide_Get";
            this.butVbattBatterySide_Get.UseVisualStyleBackColor = true;
            this.butVbattBatterySide_Get.Click += new System.EventHandler(this.butVbattBatterySide_Get_Click);
            //
            // textVbattBatterySide_ReadMinVal
            //
            this.textVbattBatterySide_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textVbattBatterySide_ReadMinVal, "textVbattBatterySide_ReadMinVal");
            this.textVbattBatterySide_ReadMinVal.Name = "textVbattBatterySide_ReadMinVal";
            this.textVbattBatterySide_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVbattBatterySide_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            //
            // labelVbattChargerSide
            //
            resources.ApplyResources(this.labelVbattChargerSide, "labelVbattChargerSide");
            this.labelVbattChargerSide.Name = "labelVbattChargerSide";
            //
            // textVbattBatterySide_ActualVal
            //
            this.textVbattBatterySide_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textVbattBatterySide_ActualVal, "textVbattBatterySide_ActualVal");
            this.textVbattBatterySide_ActualVal.Name = "textVbattBatterySide_ActualVal";
            this.textVbattBatterySide_ActualVal.ReadOnly = true;
            //
            // pictureBoxVbulkCharger
            //
            this.pictureBoxVbulkCharger.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxVbulkCharger, "pictureBoxVbulkCharger");
            this.pictureBoxVbulkCharger.Name = "pictureBoxVbulkCharger";
            this.pictureBoxVbulkCharger.TabStop = false;
            //
            // pictureBoxVbattBatterySide
            //
            this.pictureBoxVbattBatterySide.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxVbattBatterySide, "pictureBoxVbattBatterySide");
            this.pictureBoxVbattBatterySide.Name = "pictureBoxVbattBatterySide";
            this.pictureBoxVbattBatterySide.TabStop = false;
            //
            // panelCalibrationStorageOpMode
            //
            this.panelCalibrationStorageOpMode.Controls.Add(this.labelStorageGetDelay);
            this.panelCalibrationStorageOpMode.Controls.Add(this.textStorageGetDelay);
            this.panelCalibrationStorageOpMode.Controls.Add(this.panelCalibrationStoragePhaseEnable);
            this.panelCalibrationStorageOpMode.Controls.Add(this.radioOpMode_Standby);
            this.panelCalibrationStorageOpMode.Controls.Add(this.labelCalibrationStorageCurrentSetPoint);
            this.panelCalibrationStorageOpMode.Controls.Add(this.textCalibrationStorageCurrentSetPoint);
            this.panelCalibrationStorageOpMode.Controls.Add(this.radioOpMode_Discharge);
            this.panelCalibrationStorageOpMode.Controls.Add(this.radioOpMode_None);
            this.panelCalibrationStorageOpMode.Controls.Add(this.radioOpMode_Charge);
            resources.ApplyResources(this.panelCalibrationStorageOpMode, "panelCalibrationStorageOpMode");
            this.panelCalibrationStorageOpMode.Name = "panelCalibrationStorageOpMode";
            //
            // labelStorageGetDelay
            //
            resources.ApplyResources(this.labelStorageGetDelay, "labelStorageGetDelay");
            this.labelStorageGetDelay.Name = "labelStorageGetDelay";
            //
            // textStorageGetDelay
            //
            this.textStorageGetDelay.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textStorageGetDelay, "textStorageGetDelay");
            this.textStorageGetDelay.Name = "textStorageGetDelay";
            this.textStorageGetDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textStorageGetDelay_KeyPress);
            this.textStorageGetDelay.Leave += new System.EventHandler(this.textStorageGetDelay_Leave);
            //
            // panelCalibrationStoragePhaseEnable
            //
            this.panelCalibrationStoragePhaseEnable.Controls.Add(this.labelPhaseEnable);
            this.panelCalibrationStoragePhaseEnable.Controls.Add(this.radioPhaseEnable_Both);
            this.panelCalibrationStoragePhaseEnable.Controls.Add(this.radioPhaseEnable_B);
            this.panelCalibrationStoragePhaseEnable.Controls.Add(this.radioPhaseEnable_A);
            resources.ApplyResources(this.panelCalibrationStoragePhaseEnable, "panelCalibrationStoragePhaseEnable");
            this.panelCalibrationStoragePhaseEnable.Name = "panelCalibrationStoragePhaseEnable";
            //
            // labelPhaseEnable
            //
            resources.ApplyResources(this.labelPhaseEnable, "labelPhaseEnable");
            this.labelPhaseEnable.Name = "labelPhaseEnable";
            //
            // radioPhaseEnable_Both
            //
            resources.ApplyResources(this.radioPhaseEnable_Both, "radioPhaseEnable_Both");
            this.radioPhaseEnable_Both.Checked = true;
            this.radioPhaseEnable_Both.Name = "radioPhaseEnable_Both";
            this.radioPhaseEnable_Both.TabStop = true;
            this.radioPhaseEnable_Both.UseVisualStyleBackColor = true;
            this.radioPhaseEnable_Both.CheckedChanged += new System.EventHandler(this.radioPhaseEnable_CheckedChanged);
            //
            // radioPhaseEnable_B
            //
            resources.ApplyResources(this.radioPhaseEnable_B, "radioPhaseEnable_B");
            this.radioPhaseEnable_B.Name = "radioPhaseEnable_B";
            this.radioPhaseEnable_B.UseVisualStyleBackColor = true;
            this.radioPhaseEnable_B.CheckedChanged += new System.EventHandler(this.radioPhaseEnable_CheckedChanged);
            //
            // radioPhaseEnable_A
            //
            resources.ApplyResources(this.radioPhaseEnable_A, "radioPhaseEnable_A");
            this.radioPhaseEnable_A.Name = "radioPhaseEnable_A";
            this.radioPhaseEnable_A.UseVisualStyleBackColor = true;
            this.radioPhaseEnable_A.CheckedChanged += new System.EventHandler(this.radioPhaseEnable_CheckedChanged);
            //
            // radioOpMode_Standby
            //
            resources.ApplyResources(this.radioOpMode_Standby, "radioOpMode_Standby");
            this.radioOpMode_Standby.Name = "radioOpMode_Standby";
            this.radioOpMode_Standby.UseVisualStyleBackColor = true;
            this.radioOpMode_Standby.CheckedChanged += new System.EventHandler(this.radioOpMode_CheckedChanged);
            //
            // labelCalibrationStorageCurrentSetPoint
            //
            resources.ApplyResources(this.labelCalibrationStorageCurrentSetPoint, "labelCalibrationStorageCurrentSetPoint");
            this.labelCalibrationStorageCurrentSetPoint.Name = "labelCalibrationStorageCurrentSetPoint";
            //
            // textCalibrationStorageCurrentSetPoint
            //
            this.textCalibrationStorageCurrentSetPoint.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textCalibrationStorageCurrentSetPoint, "textCalibrationStorageCurrentSetPoint");
            this.textCalibrationStorageCurrentSetPoint.Name = "textCalibrationStorageCurrentSetPoint";
            this.textCalibrationStorageCurrentSetPoint.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textCalibrationStorageCurrentSetPoint_KeyPress);
            this.textCalibrationStorageCurrentSetPoint.Leave += new System.EventHandler(this.textCalibrationStorageCurrentSetPoint_Leave);
            //
            // radioOpMode_Discharge
            //
            resources.ApplyResources(this.radioOpMode_Discharge, "radioOpMode_Discharge");
            this.radioOpMode_Discharge.Name = "radioOpMode_Discharge";
            this.radioOpMode_Discharge.UseVisualStyleBackColor = true;
            this.radioOpMode_Discharge.CheckedChanged += new System.EventHandler(this.radioOpMode_CheckedChanged);
            //
            // radioOpMode_None
            //
            resources.ApplyResources(this.radioOpMode_None, "radioOpMode_None");
            this.radioOpMode_None.Checked = true;
            this.radioOpMode_None.Name = "radioOpMode_None";
            this.radioOpMode_None.TabStop = true;
            this.radioOpMode_None.UseVisualStyleBackColor = true;
            this.radioOpMode_None.CheckedChanged += new System.EventHandler(this.radioOpMode_CheckedChanged);
            //
            // radioOpMode_Charge
            //
            resources.ApplyResources(this.radioOpMode_Charge, "radioOpMode_Charge");
            this.radioOpMode_Charge.Name = "radioOpMode_Charge";
            this.radioOpMode_Charge.UseVisualStyleBackColor = true;
            this.radioOpMode_Charge.CheckedChanged += new System.EventHandler(this.radioOpMode_CheckedChanged);
            //
            // labelCalibrationStorageChargerIndex
            //
            resources.ApplyResources(this.labelCalibrationStorageChargerIndex, "labelCalibrationStorageChargerIndex");
            this.labelCalibrationStorageChargerIndex.Name = "labelCalibrationStorageChargerIndex";
            //
            // comboBoxCalibrationStorageChargerIndex
            //
            this.comboBoxCalibrationStorageChargerIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxCalibrationStorageChargerIndex, "comboBoxCalibrationStorageChargerIndex");
            this.comboBoxCalibrationStorageChargerIndex.FormattingEnabled = true;
            this.comboBoxCalibrationStorageChargerIndex.Name = "comboBoxCalibrationStorageChargerIndex";
            this.comboBoxCalibrationStorageChargerIndex.SelectedIndexChanged += new System.EventHandler(this.comboBoxCalibrationStorageChargerIndex_SelectedIndexChanged);
            //
            // labelCalibrationStorageQCostant
            //
            resources.ApplyResources(this.labelCalibrationStorageQCostant, "labelCalibrationStorageQCostant");
            this.labelCalibrationStorageQCostant.Name = "labelCalibrationStorageQCostant";
            //
            // labelCalibrationStorageKCostant
            //
            resources.ApplyResources(this.labelCalibrationStorageKCostant, "labelCalibrationStorageKCostant");
            this.labelCalibrationStorageKCostant.Name = "labelCalibrationStorageKCostant";
            //
            // labelCalibrationStorageMEASmax
            //
            resources.ApplyResources(this.labelCalibrationStorageMEASmax, "labelCalibrationStorageMEASmax");
            this.labelCalibrationStorageMEASmax.Name = "labelCalibrationStorageMEASmax";
            //
            // labelCalibrationStorageMEASmin
            //
            resources.ApplyResources(this.labelCalibrationStorageMEASmin, "labelCalibrationStorageMEASmin");
            this.labelCalibrationStorageMEASmin.Name = "labelCalibrationStorageMEASmin";
            //
            // labelCalibrationStorageREADmax
            //
            resources.ApplyResources(this.labelCalibrationStorageREADmax, "labelCalibrationStorageREADmax");
            this.labelCalibrationStorageREADmax.Name = "labelCalibrationStorageREADmax";
            //
            // labelCalibrationStorageREADmin
            //
            resources.ApplyResources(this.labelCalibrationStorageREADmin, "labelCalibrationStorageREADmin");
            this.labelCalibrationStorageREADmin.Name = "labelCalibrationStorageREADmin";
            //
            // labelCalibrationStorageVALUE
            //
            resources.ApplyResources(this.labelCalibrationStorageVALUE, "labelCalibrationStorageVALUE");
            this.labelCalibrationStorageVALUE.Name = "labelCalibrationStorageVALUE";
            //
            // butSetAll
            //
            resources.ApplyResources(this.butSetAll, "butSetAll");
            this.butSetAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butSetAll.Name = "butSetAll";
            this.butSetAll.UseVisualStyleBackColor = true;
            this.butSetAll.Click += new System.EventHandler(this.butSetAll_Click);
            //
            // labelDiodeVoltageDrop
            //
            resources.ApplyResources(this.labelDiodeVoltageDrop, "labelDiodeVoltageDrop");
            this.labelDiodeVoltageDrop.Name = "labelDiodeVoltageDrop";
            //
            // groupCalibrationACSide
            //
            resources.ApplyResources(this.groupCalibrationACSide, "groupCalibrationACSide");
            this.groupCalibrationACSide.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupCalibrationACSide.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupCalibrationACSide.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupCalibrationACSide.BorderColor = System.Drawing.Color.Black;
            this.groupCalibrationACSide.BorderThickness = 1F;
            this.groupCalibrationACSide.Controls.Add(this.butV_PH2N_SET);
            this.groupCalibrationACSide.Controls.Add(this.textV_PH2N_Q);
            this.groupCalibrationACSide.Controls.Add(this.textV_PH2N_K);
            this.groupCalibrationACSide.Controls.Add(this.textV_PH2N_MeasMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_PH2N_MeasMinVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_PH2N_ReadMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.butGet_VPH2N);
            this.groupCalibrationACSide.Controls.Add(this.textV_PH2N_ReadMinVal);
            this.groupCalibrationACSide.Controls.Add(this.labelVPH2N);
            this.groupCalibrationACSide.Controls.Add(this.textVPH2N_ActualVal);
            this.groupCalibrationACSide.Controls.Add(this.pictureBoxVPH2N);
            this.groupCalibrationACSide.Controls.Add(this.butV_PH1N_SET);
            this.groupCalibrationACSide.Controls.Add(this.textV_PH1N_Q);
            this.groupCalibrationACSide.Controls.Add(this.textV_PH1N_K);
            this.groupCalibrationACSide.Controls.Add(this.textV_PH1N_MeasMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_PH1N_MeasMinVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_PH1N_ReadMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.butGet_VPH1N);
            this.groupCalibrationACSide.Controls.Add(this.textV_PH1N_ReadMinVal);
            this.groupCalibrationACSide.Controls.Add(this.labelVPH1N);
            this.groupCalibrationACSide.Controls.Add(this.textVPH1N_ActualVal);
            this.groupCalibrationACSide.Controls.Add(this.pictureBoxVPH1N);
            this.groupCalibrationACSide.Controls.Add(this.butV_FF_SET);
            this.groupCalibrationACSide.Controls.Add(this.textV_FF_Q);
            this.groupCalibrationACSide.Controls.Add(this.textV_FF_K);
            this.groupCalibrationACSide.Controls.Add(this.textV_FF_MeasMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_FF_MeasMinVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_FF_ReadMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.butGet_V_FF);
            this.groupCalibrationACSide.Controls.Add(this.textV_FF_ReadMinVal);
            this.groupCalibrationACSide.Controls.Add(this.labelV_FF);
            this.groupCalibrationACSide.Controls.Add(this.textV_FF_ActualVal);
            this.groupCalibrationACSide.Controls.Add(this.pictureBoxV_FF);
            this.groupCalibrationACSide.Controls.Add(this.butV_BACKUP_SET);
            this.groupCalibrationACSide.Controls.Add(this.textV_BACKUP_Q);
            this.groupCalibrationACSide.Controls.Add(this.textV_BACKUP_K);
            this.groupCalibrationACSide.Controls.Add(this.textV_BACKUP_MeasMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_BACKUP_MeasMinVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_BACKUP_ReadMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.butGet_V_BACKUP);
            this.groupCalibrationACSide.Controls.Add(this.textV_BACKUP_ReadMinVal);
            this.groupCalibrationACSide.Controls.Add(this.labelV_BACKUP);
            this.groupCalibrationACSide.Controls.Add(this.textV_BACKUP_ActualVal);
            this.groupCalibrationACSide.Controls.Add(this.pictureBoxV_BACKUP);
            this.groupCalibrationACSide.Controls.Add(this.butV_OUT_redundant_SET);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_redundant_Q);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_redundant_K);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_redundant_MeasMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_redundant_MeasMinVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_redundant_ReadMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.butGet_V_OUT_redundant);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_redundant_ReadMinVal);
            this.groupCalibrationACSide.Controls.Add(this.labelV_OUT);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_redundant_ActualVal);
            this.groupCalibrationACSide.Controls.Add(this.pictureBoxV_OUT_redundant);
            this.groupCalibrationACSide.Controls.Add(this.butV_BULK_redundant_SET);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_redundant_Q);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_redundant_K);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_redundant_MeasMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_redundant_MeasMinVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_redundant_ReadMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.butGet_V_BULK_redundant);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_redundant_ReadMinVal);
            this.groupCalibrationACSide.Controls.Add(this.label_V_BULK);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_redundant_ActualVal);
            this.groupCalibrationACSide.Controls.Add(this.pictureBoxV_BULK_redundant);
            this.groupCalibrationACSide.Controls.Add(this.butV_BULK_SET);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_Q);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_K);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_MeasMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_MeasMinVal);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_ReadMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.butGet_V_BULK);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_ReadMinVal);
            this.groupCalibrationACSide.Controls.Add(this.labelV_BULK_redundant);
            this.groupCalibrationACSide.Controls.Add(this.textV_BULK_ActualVal);
            this.groupCalibrationACSide.Controls.Add(this.butI_OUT_SET);
            this.groupCalibrationACSide.Controls.Add(this.textI_OUT_Q);
            this.groupCalibrationACSide.Controls.Add(this.textI_OUT_K);
            this.groupCalibrationACSide.Controls.Add(this.textI_OUT_MeasMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.textI_OUT_MeasMinVal);
            this.groupCalibrationACSide.Controls.Add(this.textI_OUT_ReadMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.butGet_I_OUT);
            this.groupCalibrationACSide.Controls.Add(this.textI_OUT_ReadMinVal);
            this.groupCalibrationACSide.Controls.Add(this.labelI_OUT);
            this.groupCalibrationACSide.Controls.Add(this.textI_OUT_ActualVal);
            this.groupCalibrationACSide.Controls.Add(this.butV_OUT_SET);
            this.groupCalibrationACSide.Controls.Add(this.label49);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_Q);
            this.groupCalibrationACSide.Controls.Add(this.label50);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_K);
            this.groupCalibrationACSide.Controls.Add(this.labelMeasMax_AC);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_MeasMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.labelMeasMin_AC);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_MeasMinVal);
            this.groupCalibrationACSide.Controls.Add(this.labelReadMax_AC);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_ReadMaxVal);
            this.groupCalibrationACSide.Controls.Add(this.labelReadMin_AC);
            this.groupCalibrationACSide.Controls.Add(this.butGet_V_OUT);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_ReadMinVal);
            this.groupCalibrationACSide.Controls.Add(this.label55);
            this.groupCalibrationACSide.Controls.Add(this.labelV_OUT_redundant);
            this.groupCalibrationACSide.Controls.Add(this.textV_OUT_ActualVal);
            this.groupCalibrationACSide.Controls.Add(this.pictureBoxV_BULK);
            this.groupCalibrationACSide.Controls.Add(this.pictureBoxI_OUT);
            this.groupCalibrationACSide.Controls.Add(this.pictureBoxV_OUT);
            this.groupCalibrationACSide.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupCalibrationACSide.GroupImage = null;
            this.groupCalibrationACSide.GroupTitle = "AC side";
            this.groupCalibrationACSide.Name = "groupCalibrationACSide";
            this.groupCalibrationACSide.PaintGroupBox = false;
            this.groupCalibrationACSide.RoundCorners = 10;
            this.groupCalibrationACSide.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupCalibrationACSide.ShadowControl = false;
            this.groupCalibrationACSide.ShadowThickness = 3;
            //
            // butV_PH2N_SET
            //
            resources.ApplyResources(this.butV_PH2N_SET, "butV_PH2N_SET");
            this.butV_PH2N_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butV_PH2N_SET.Name = "butV_PH2N_SET";
            this.butV_PH2N_SET.UseVisualStyleBackColor = true;
            this.butV_PH2N_SET.Click += new System.EventHandler(this.butV_PH2N_SET_Click);
            //
            // textV_PH2N_Q
            //
            this.textV_PH2N_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_PH2N_Q, "textV_PH2N_Q");
            this.textV_PH2N_Q.Name = "textV_PH2N_Q";
            this.textV_PH2N_Q.ReadOnly = true;
            //
            // textV_PH2N_K
            //
            this.textV_PH2N_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_PH2N_K, "textV_PH2N_K");
            this.textV_PH2N_K.Name = "textV_PH2N_K";
            this.textV_PH2N_K.ReadOnly = true;
            //
            // textV_PH2N_MeasMaxVal
            //
            this.textV_PH2N_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_PH2N_MeasMaxVal, "textV_PH2N_MeasMaxVal");
            this.textV_PH2N_MeasMaxVal.Name = "textV_PH2N_MeasMaxVal";
            //
            // textV_PH2N_MeasMinVal
            //
            this.textV_PH2N_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_PH2N_MeasMinVal, "textV_PH2N_MeasMinVal");
            this.textV_PH2N_MeasMinVal.Name = "textV_PH2N_MeasMinVal";
            //
            // textV_PH2N_ReadMaxVal
            //
            this.textV_PH2N_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_PH2N_ReadMaxVal, "textV_PH2N_ReadMaxVal");
            this.textV_PH2N_ReadMaxVal.Name = "textV_PH2N_ReadMaxVal";
            //
            // butGet_VPH2N
            //
            this.butGet_VPH2N.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_VPH2N, "butGet_VPH2N");
            this.butGet_VPH2N.Name = "butGet_VPH2N";
            this.butGet_VPH2N.UseVisualStyleBackColor = true;
            this.butGet_VPH2N.Click += new System.EventHandler(this.butGet_VPH2N_Click);
            //
            // textV_PH2N_ReadMinVal
            //
            this.textV_PH2N_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_PH2N_ReadMinVal, "textV_PH2N_ReadMinVal");
            this.textV_PH2N_ReadMinVal.Name = "textV_PH2N_ReadMinVal";
            //
            // labelVPH2N
            //
            resources.ApplyResources(this.labelVPH2N, "labelVPH2N");
            this.labelVPH2N.Name = "labelVPH2N";
            //
            // textVPH2N_ActualVal
            //
            this.textVPH2N_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textVPH2N_ActualVal, "textVPH2N_ActualVal");
            this.textVPH2N_ActualVal.Name = "textVPH2N_ActualVal";
            this.textVPH2N_ActualVal.ReadOnly = true;
            //
            // pictureBoxVPH2N
            //
            this.pictureBoxVPH2N.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxVPH2N, "pictureBoxVPH2N");
            this.pictureBoxVPH2N.Name = "pictureBoxVPH2N";
            this.pictureBoxVPH2N.TabStop = false;
            //
            // butV_PH1N_SET
            //
            resources.ApplyResources(this.butV_PH1N_SET, "butV_PH1N_SET");
            this.butV_PH1N_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butV_PH1N_SET.Name = "butV_PH1N_SET";
            this.butV_PH1N_SET.UseVisualStyleBackColor = true;
            this.butV_PH1N_SET.Click += new System.EventHandler(this.butV_PH1N_SET_Click);
            //
            // textV_PH1N_Q
            //
            this.textV_PH1N_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_PH1N_Q, "textV_PH1N_Q");
            this.textV_PH1N_Q.Name = "textV_PH1N_Q";
            this.textV_PH1N_Q.ReadOnly = true;
            //
            // textV_PH1N_K
            //
            this.textV_PH1N_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_PH1N_K, "textV_PH1N_K");
            this.textV_PH1N_K.Name = "textV_PH1N_K";
            this.textV_PH1N_K.ReadOnly = true;
            //
            // textV_PH1N_MeasMaxVal
            //
            this.textV_PH1N_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_PH1N_MeasMaxVal, "textV_PH1N_MeasMaxVal");
            this.textV_PH1N_MeasMaxVal.Name = "textV_PH1N_MeasMaxVal";
            //
            // textV_PH1N_MeasMinVal
            //
            this.textV_PH1N_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_PH1N_MeasMinVal, "textV_PH1N_MeasMinVal");
            this.textV_PH1N_MeasMinVal.Name = "textV_PH1N_MeasMinVal";
            //
            // textV_PH1N_ReadMaxVal
            //
            this.textV_PH1N_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_PH1N_ReadMaxVal, "textV_PH1N_ReadMaxVal");
            this.textV_PH1N_ReadMaxVal.Name = "textV_PH1N_ReadMaxVal";
            //
            // butGet_VPH1N
            //
            this.butGet_VPH1N.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_VPH1N, "butGet_VPH1N");
            this.butGet_VPH1N.Name = "butGet_VPH1N";
            this.butGet_VPH1N.UseVisualStyleBackColor = true;
            this.butGet_VPH1N.Click += new System.EventHandler(this.butGet_VPH1N_Click);
        }
    }
}
