namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_1_PHASE_NewParameters_Revo : System.Windows.Forms.UserControl
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Calibration_1_PHASE_NewParameters_Revo));
            this.textI_IN_2_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textI_IN_2_MeasMinVal, "textI_IN_2_MeasMinVal");
            this.textI_IN_2_MeasMinVal.Name = "textI_IN_2_MeasMinVal";
            this.textI_IN_2_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_2_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_IN_2_ReadMaxVal
            // 
            this.textI_IN_2_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_IN_2_ReadMaxVal, "textI_IN_2_ReadMaxVal");
            this.textI_IN_2_ReadMaxVal.Name = "textI_IN_2_ReadMaxVal";
            this.textI_IN_2_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_2_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // butGet_I_IN_2
            // 
            this.butGet_I_IN_2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_I_IN_2, "butGet_I_IN_2");
            this.butGet_I_IN_2.Name = "butGet_I_IN_2";
            this.butGet_I_IN_2.UseVisualStyleBackColor = true;
            this.butGet_I_IN_2.Click += new System.EventHandler(this.butGet_I_IN_2_Click);
            // 
            // textI_IN_2_ReadMinVal
            // 
            this.textI_IN_2_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textI_IN_2_ReadMinVal, "textI_IN_2_ReadMinVal");
            this.textI_IN_2_ReadMinVal.Name = "textI_IN_2_ReadMinVal";
            this.textI_IN_2_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_2_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelI_IN_2
            // 
            resources.ApplyResources(this.labelI_IN_2, "labelI_IN_2");
            this.labelI_IN_2.Name = "labelI_IN_2";
            // 
            // textI_IN_2_ActualVal
            // 
            this.textI_IN_2_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_IN_2_ActualVal, "textI_IN_2_ActualVal");
            this.textI_IN_2_ActualVal.Name = "textI_IN_2_ActualVal";
            this.textI_IN_2_ActualVal.ReadOnly = true;
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // textI_IN_1_Q
            // 
            this.textI_IN_1_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_1_Q, "textI_IN_1_Q");
            this.textI_IN_1_Q.Name = "textI_IN_1_Q";
            this.textI_IN_1_Q.ReadOnly = true;
            this.textI_IN_1_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_1_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // textI_IN_1_K
            // 
            this.textI_IN_1_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_1_K, "textI_IN_1_K");
            this.textI_IN_1_K.Name = "textI_IN_1_K";
            this.textI_IN_1_K.ReadOnly = true;
            this.textI_IN_1_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_1_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelMeasMax_DC
            // 
            resources.ApplyResources(this.labelMeasMax_DC, "labelMeasMax_DC");
            this.labelMeasMax_DC.Name = "labelMeasMax_DC";
            // 
            // textI_IN_1_MeasMaxVal
            // 
            this.textI_IN_1_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_IN_1_MeasMaxVal, "textI_IN_1_MeasMaxVal");
            this.textI_IN_1_MeasMaxVal.Name = "textI_IN_1_MeasMaxVal";
            this.textI_IN_1_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_1_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelMeasMin_DC
            // 
            resources.ApplyResources(this.labelMeasMin_DC, "labelMeasMin_DC");
            this.labelMeasMin_DC.Name = "labelMeasMin_DC";
            // 
            // textI_IN_1_MeasMinVal
            // 
            this.textI_IN_1_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textI_IN_1_MeasMinVal, "textI_IN_1_MeasMinVal");
            this.textI_IN_1_MeasMinVal.Name = "textI_IN_1_MeasMinVal";
            this.textI_IN_1_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_1_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelReadMax_DC
            // 
            resources.ApplyResources(this.labelReadMax_DC, "labelReadMax_DC");
            this.labelReadMax_DC.Name = "labelReadMax_DC";
            // 
            // textI_IN_1_ReadMaxVal
            // 
            this.textI_IN_1_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_IN_1_ReadMaxVal, "textI_IN_1_ReadMaxVal");
            this.textI_IN_1_ReadMaxVal.Name = "textI_IN_1_ReadMaxVal";
            this.textI_IN_1_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_1_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelReadMin_DC
            // 
            resources.ApplyResources(this.labelReadMin_DC, "labelReadMin_DC");
            this.labelReadMin_DC.Name = "labelReadMin_DC";
            // 
            // butGet_I_IN_1
            // 
            this.butGet_I_IN_1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_I_IN_1, "butGet_I_IN_1");
            this.butGet_I_IN_1.Name = "butGet_I_IN_1";
            this.butGet_I_IN_1.UseVisualStyleBackColor = true;
            this.butGet_I_IN_1.Click += new System.EventHandler(this.butGet_I_IN_1_Click);
            // 
            // textI_IN_1_ReadMinVal
            // 
            this.textI_IN_1_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textI_IN_1_ReadMinVal, "textI_IN_1_ReadMinVal");
            this.textI_IN_1_ReadMinVal.Name = "textI_IN_1_ReadMinVal";
            this.textI_IN_1_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_1_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // labelI_IN_1
            // 
            resources.ApplyResources(this.labelI_IN_1, "labelI_IN_1");
            this.labelI_IN_1.Name = "labelI_IN_1";
            // 
            // textI_IN_1_ActualVal
            // 
            this.textI_IN_1_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_IN_1_ActualVal, "textI_IN_1_ActualVal");
            this.textI_IN_1_ActualVal.Name = "textI_IN_1_ActualVal";
            this.textI_IN_1_ActualVal.ReadOnly = true;
            // 
            // pictureBoxV_IN_2
            // 
            this.pictureBoxV_IN_2.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxV_IN_2, "pictureBoxV_IN_2");
            this.pictureBoxV_IN_2.Name = "pictureBoxV_IN_2";
            this.pictureBoxV_IN_2.TabStop = false;
            // 
            // pictureBoxV_IN_1
            // 
            this.pictureBoxV_IN_1.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxV_IN_1, "pictureBoxV_IN_1");
            this.pictureBoxV_IN_1.Name = "pictureBoxV_IN_1";
            this.pictureBoxV_IN_1.TabStop = false;
            // 
            // pictureBoxI_IN_2
            // 
            this.pictureBoxI_IN_2.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxI_IN_2, "pictureBoxI_IN_2");
            this.pictureBoxI_IN_2.Name = "pictureBoxI_IN_2";
            this.pictureBoxI_IN_2.TabStop = false;
            // 
            // pictureBoxI_IN_1
            // 
            this.pictureBoxI_IN_1.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBoxI_IN_1, "pictureBoxI_IN_1");
            this.pictureBoxI_IN_1.Name = "pictureBoxI_IN_1";
            this.pictureBoxI_IN_1.TabStop = false;
            // 
            // tabCalibration_Options
            // 
            this.tabCalibration_Options.Controls.Add(this.tabCalibration_Measures);
            this.tabCalibration_Options.Controls.Add(this.tabCalibration_ManualVin);
            resources.ApplyResources(this.tabCalibration_Options, "tabCalibration_Options");
            this.tabCalibration_Options.Name = "tabCalibration_Options";
            this.tabCalibration_Options.SelectedIndex = 0;
            this.tabCalibration_Options.SelectedIndexChanged += new System.EventHandler(this.tabCalibration_Options_SelectedIndexChanged);
            // 
            // tabCalibration_ManualVin
            // 
            this.tabCalibration_ManualVin.Controls.Add(this.labelChargerHWProtectionDisableRegister);
            this.tabCalibration_ManualVin.Controls.Add(this.textChargerHWProtectionDisableRegister_DEF);
            this.tabCalibration_ManualVin.Controls.Add(this.textChargerHWProtectionDisableRegister);
            this.tabCalibration_ManualVin.Controls.Add(this.textChargerHWProtectionDisableRegister_READ);
            this.tabCalibration_ManualVin.Controls.Add(this.labelBatteryWorkMode);
            this.tabCalibration_ManualVin.Controls.Add(this.labelBatteryConfigurationRegister);
            this.tabCalibration_ManualVin.Controls.Add(this.textBatteryWorkMode_DEF);
            this.tabCalibration_ManualVin.Controls.Add(this.textBatteryConfigurationRegister_DEF);
            this.tabCalibration_ManualVin.Controls.Add(this.textBatteryWorkMode);
            this.tabCalibration_ManualVin.Controls.Add(this.textBatteryConfigurationRegister);
            this.tabCalibration_ManualVin.Controls.Add(this.textBatteryWorkMode_READ);
            this.tabCalibration_ManualVin.Controls.Add(this.textBatteryConfigurationRegister_READ);
            this.tabCalibration_ManualVin.Controls.Add(this.labelBatteryDefaultPowerDischarge);
            this.tabCalibration_ManualVin.Controls.Add(this.labelBatteryDefaultPowerCharge);
            this.tabCalibration_ManualVin.Controls.Add(this.labelPDischargeMax_CH3);
            this.tabCalibration_ManualVin.Controls.Add(this.textPDischargeMax_DEF_CH3);
            this.tabCalibration_ManualVin.Controls.Add(this.textPDischargeMax_RUN_CH3);
            this.tabCalibration_ManualVin.Controls.Add(this.textPDischargeMax_READ_CH3);
            this.tabCalibration_ManualVin.Controls.Add(this.textPDischargeMax_CH3);
            this.tabCalibration_ManualVin.Controls.Add(this.labelPDischargeMax_CH2);
            this.tabCalibration_ManualVin.Controls.Add(this.textPDischargeMax_DEF_CH2);
            this.tabCalibration_ManualVin.Controls.Add(this.textPDischargeMax_RUN_CH2);
            this.tabCalibration_ManualVin.Controls.Add(this.textPDischargeMax_READ_CH2);
            this.tabCalibration_ManualVin.Controls.Add(this.textPDischargeMax_CH2);
            this.tabCalibration_ManualVin.Controls.Add(this.labelPDischargeMax_CH1);
            this.tabCalibration_ManualVin.Controls.Add(this.labelPChargeMax_CH3);
            this.tabCalibration_ManualVin.Controls.Add(this.textPChargeMax_RUN_CH3);
            this.tabCalibration_ManualVin.Controls.Add(this.textPChargeMax_DEF_CH3);
            this.tabCalibration_ManualVin.Controls.Add(this.textPChargeMax_CH3);
            this.tabCalibration_ManualVin.Controls.Add(this.textPChargeMax_READ_CH3);
            this.tabCalibration_ManualVin.Controls.Add(this.labelPChargeMax_CH2);
            this.tabCalibration_ManualVin.Controls.Add(this.textPChargeMax_RUN_CH2);
            this.tabCalibration_ManualVin.Controls.Add(this.textPChargeMax_DEF_CH2);
            this.tabCalibration_ManualVin.Controls.Add(this.textPChargeMax_CH2);
            this.tabCalibration_ManualVin.Controls.Add(this.textPChargeMax_READ_CH2);
            this.tabCalibration_ManualVin.Controls.Add(this.labelPChargeMax_CH1);
            this.tabCalibration_ManualVin.Controls.Add(this.labelIDischargeMax);
            this.tabCalibration_ManualVin.Controls.Add(this.labelIChargeMax);
            this.tabCalibration_ManualVin.Controls.Add(this.labelStorage_DEF);
            this.tabCalibration_ManualVin.Controls.Add(this.labelStorage_READ);
            this.tabCalibration_ManualVin.Controls.Add(this.textPDischargeMax_DEF_CH1);
            this.tabCalibration_ManualVin.Controls.Add(this.textPDischargeMax_RUN_CH1);
            this.tabCalibration_ManualVin.Controls.Add(this.textPChargeMax_RUN_CH1);
            this.tabCalibration_ManualVin.Controls.Add(this.textBatteryDefaultPowerDischarge_DEF);
            this.tabCalibration_ManualVin.Controls.Add(this.textPChargeMax_DEF_CH1);
            this.tabCalibration_ManualVin.Controls.Add(this.textBatteryDefaultPowerCharge_DEF);
            this.tabCalibration_ManualVin.Controls.Add(this.textIDischargeMax_DEF);
            this.tabCalibration_ManualVin.Controls.Add(this.textIChargeMax_DEF);
            this.tabCalibration_ManualVin.Controls.Add(this.textPDischargeMax_READ_CH1);
            this.tabCalibration_ManualVin.Controls.Add(this.textPDischargeMax_CH1);
            this.tabCalibration_ManualVin.Controls.Add(this.textPChargeMax_CH1);
            this.tabCalibration_ManualVin.Controls.Add(this.textBatteryDefaultPowerDischarge_READ);
            this.tabCalibration_ManualVin.Controls.Add(this.textBatteryDefaultPowerDischarge);
            this.tabCalibration_ManualVin.Controls.Add(this.textPChargeMax_READ_CH1);
            this.tabCalibration_ManualVin.Controls.Add(this.textBatteryDefaultPowerCharge);
            this.tabCalibration_ManualVin.Controls.Add(this.textBatteryDefaultPowerCharge_READ);
            this.tabCalibration_ManualVin.Controls.Add(this.textIDischargeMax);
            this.tabCalibration_ManualVin.Controls.Add(this.textIChargeMax);
            this.tabCalibration_ManualVin.Controls.Add(this.textIDischargeMax_READ);
            this.tabCalibration_ManualVin.Controls.Add(this.textIChargeMax_READ);
            this.tabCalibration_ManualVin.Controls.Add(this.checkManualVin_Save);
            this.tabCalibration_ManualVin.Controls.Add(this.groupVinRef);
            this.tabCalibration_ManualVin.Controls.Add(this.groupManualVinEnable);
            this.tabCalibration_ManualVin.Controls.Add(this.butSendManualVinSettings);
            this.tabCalibration_ManualVin.Controls.Add(this.label82);
            resources.ApplyResources(this.tabCalibration_ManualVin, "tabCalibration_ManualVin");
            this.tabCalibration_ManualVin.Name = "tabCalibration_ManualVin";
            this.tabCalibration_ManualVin.UseVisualStyleBackColor = true;
            // 
            // labelChargerHWProtectionDisableRegister
            // 
            resources.ApplyResources(this.labelChargerHWProtectionDisableRegister, "labelChargerHWProtectionDisableRegister");
            this.labelChargerHWProtectionDisableRegister.Name = "labelChargerHWProtectionDisableRegister";
            // 
            // textChargerHWProtectionDisableRegister_DEF
            // 
            this.textChargerHWProtectionDisableRegister_DEF.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textChargerHWProtectionDisableRegister_DEF, "textChargerHWProtectionDisableRegister_DEF");
            this.textChargerHWProtectionDisableRegister_DEF.Name = "textChargerHWProtectionDisableRegister_DEF";
            // 
            // textChargerHWProtectionDisableRegister
            // 
            this.textChargerHWProtectionDisableRegister.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textChargerHWProtectionDisableRegister, "textChargerHWProtectionDisableRegister");
            this.textChargerHWProtectionDisableRegister.Name = "textChargerHWProtectionDisableRegister";
            // 
            // textChargerHWProtectionDisableRegister_READ
            // 
            this.textChargerHWProtectionDisableRegister_READ.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textChargerHWProtectionDisableRegister_READ, "textChargerHWProtectionDisableRegister_READ");
            this.textChargerHWProtectionDisableRegister_READ.Name = "textChargerHWProtectionDisableRegister_READ";
            // 
            // labelBatteryWorkMode
            // 
            resources.ApplyResources(this.labelBatteryWorkMode, "labelBatteryWorkMode");
            this.labelBatteryWorkMode.Name = "labelBatteryWorkMode";
            // 
            // labelBatteryConfigurationRegister
            // 
            resources.ApplyResources(this.labelBatteryConfigurationRegister, "labelBatteryConfigurationRegister");
            this.labelBatteryConfigurationRegister.Name = "labelBatteryConfigurationRegister";
            // 
            // textBatteryWorkMode_DEF
            // 
            this.textBatteryWorkMode_DEF.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textBatteryWorkMode_DEF, "textBatteryWorkMode_DEF");
            this.textBatteryWorkMode_DEF.Name = "textBatteryWorkMode_DEF";
            // 
            // textBatteryConfigurationRegister_DEF
            // 
            this.textBatteryConfigurationRegister_DEF.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textBatteryConfigurationRegister_DEF, "textBatteryConfigurationRegister_DEF");
            this.textBatteryConfigurationRegister_DEF.Name = "textBatteryConfigurationRegister_DEF";
            // 
            // textBatteryWorkMode
            // 
            this.textBatteryWorkMode.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textBatteryWorkMode, "textBatteryWorkMode");
            this.textBatteryWorkMode.Name = "textBatteryWorkMode";
            // 
            // textBatteryConfigurationRegister
            // 
            this.textBatteryConfigurationRegister.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textBatteryConfigurationRegister, "textBatteryConfigurationRegister");
            this.textBatteryConfigurationRegister.Name = "textBatteryConfigurationRegister";
            // 
            // textBatteryWorkMode_READ
            // 
            this.textBatteryWorkMode_READ.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textBatteryWorkMode_READ, "textBatteryWorkMode_READ");
            this.textBatteryWorkMode_READ.Name = "textBatteryWorkMode_READ";
            // 
            // textBatteryConfigurationRegister_READ
            // 
            this.textBatteryConfigurationRegister_READ.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textBatteryConfigurationRegister_READ, "textBatteryConfigurationRegister_READ");
            this.textBatteryConfigurationRegister_READ.Name = "textBatteryConfigurationRegister_READ";
            // 
            // labelBatteryDefaultPowerDischarge
            // 
            resources.ApplyResources(this.labelBatteryDefaultPowerDischarge, "labelBatteryDefaultPowerDischarge");
            this.labelBatteryDefaultPowerDischarge.Name = "labelBatteryDefaultPowerDischarge";
            // 
            // labelBatteryDefaultPowerCharge
            // 
            resources.ApplyResources(this.labelBatteryDefaultPowerCharge, "labelBatteryDefaultPowerCharge");
            this.labelBatteryDefaultPowerCharge.Name = "labelBatteryDefaultPowerCharge";
            // 
            // labelPDischargeMax_CH3
            // 
            resources.ApplyResources(this.labelPDischargeMax_CH3, "labelPDischargeMax_CH3");
            this.labelPDischargeMax_CH3.Name = "labelPDischargeMax_CH3";
            // 
            // textPDischargeMax_DEF_CH3
            // 
            this.textPDischargeMax_DEF_CH3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textPDischargeMax_DEF_CH3, "textPDischargeMax_DEF_CH3");
            this.textPDischargeMax_DEF_CH3.Name = "textPDischargeMax_DEF_CH3";
            // 
            // textPDischargeMax_RUN_CH3
            // 
            this.textPDischargeMax_RUN_CH3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textPDischargeMax_RUN_CH3, "textPDischargeMax_RUN_CH3");
            this.textPDischargeMax_RUN_CH3.Name = "textPDischargeMax_RUN_CH3";
            // 
            // textPDischargeMax_READ_CH3
            // 
            this.textPDischargeMax_READ_CH3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textPDischargeMax_READ_CH3, "textPDischargeMax_READ_CH3");
            this.textPDischargeMax_READ_CH3.Name = "textPDischargeMax_READ_CH3";
            // 
            // textPDischargeMax_CH3
            // 
            this.textPDischargeMax_CH3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textPDischargeMax_CH3, "textPDischargeMax_CH3");
            this.textPDischargeMax_CH3.Name = "textPDischargeMax_CH3";
            // 
            // labelPDischargeMax_CH2
            // 
            resources.ApplyResources(this.labelPDischargeMax_CH2, "labelPDischargeMax_CH2");
            this.labelPDischargeMax_CH2.Name = "labelPDischargeMax_CH2";
            // 
            // textPDischargeMax_DEF_CH2
            // 
            this.textPDischargeMax_DEF_CH2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textPDischargeMax_DEF_CH2, "textPDischargeMax_DEF_CH2");
            this.textPDischargeMax_DEF_CH2.Name = "textPDischargeMax_DEF_CH2";
            // 
            // textPDischargeMax_RUN_CH2
            // 
            this.textPDischargeMax_RUN_CH2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textPDischargeMax_RUN_CH2, "textPDischargeMax_RUN_CH2");
            this.textPDischargeMax_RUN_CH2.Name = "textPDischargeMax_RUN_CH2";
            // 
            // textPDischargeMax_READ_CH2
            // 
            this.textPDischargeMax_READ_CH2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textPDischargeMax_READ_CH2, "textPDischargeMax_READ_CH2");
            this.textPDischargeMax_READ_CH2.Name = "textPDischargeMax_READ_CH2";
            // 
            // textPDischargeMax_CH2
            // 
            this.textPDischargeMax_CH2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textPDischargeMax_CH2, "textPDischargeMax_CH2");
            this.textPDischargeMax_CH2.Name = "textPDischargeMax_CH2";
            // 
            // labelPDischargeMax_CH1
            // 
            resources.ApplyResources(this.labelPDischargeMax_CH1, "labelPDischargeMax_CH1");
            this.labelPDischargeMax_CH1.Name = "labelPDischargeMax_CH1";
            // 
            // labelPChargeMax_CH3
            // 
            resources.ApplyResources(this.labelPChargeMax_CH3, "labelPChargeMax_CH3");
            this.labelPChargeMax_CH3.Name = "labelPChargeMax_CH3";
            // 
            // textPChargeMax_RUN_CH3
            // 
            this.textPChargeMax_RUN_CH3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textPChargeMax_RUN_CH3, "textPChargeMax_RUN_CH3");
            this.textPChargeMax_RUN_CH3.Name = "textPChargeMax_RUN_CH3";
            // 
            // textPChargeMax_DEF_CH3
            // 
            this.textPChargeMax_DEF_CH3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textPChargeMax_DEF_CH3, "textPChargeMax_DEF_CH3");
            this.textPChargeMax_DEF_CH3.Name = "textPChargeMax_DEF_CH3";
            // 
            // textPChargeMax_CH3
            // 
            this.textPChargeMax_CH3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textPChargeMax_CH3, "textPChargeMax_CH3");
            this.textPChargeMax_CH3.Name = "textPChargeMax_CH3";
            // 
            // textPChargeMax_READ_CH3
            // 
            this.textPChargeMax_READ_CH3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textPChargeMax_READ_CH3, "textPChargeMax_READ_CH3");
            this.textPChargeMax_READ_CH3.Name = "textPChargeMax_READ_CH3";
            // 
            // labelPChargeMax_CH2
            // 
            resources.ApplyResources(this.labelPChargeMax_CH2, "labelPChargeMax_CH2");
            this.labelPChargeMax_CH2.Name = "labelPChargeMax_CH2";
            // 
            // textPChargeMax_RUN_CH2
            // 
            this.textPChargeMax_RUN_CH2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textPChargeMax_RUN_CH2, "textPChargeMax_RUN_CH2");
            this.textPChargeMax_RUN_CH2.Name = "textPChargeMax_RUN_CH2";
            // 
            // textPChargeMax_DEF_CH2
            // 
            this.textPChargeMax_DEF_CH2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textPChargeMax_DEF_CH2, "textPChargeMax_DEF_CH2");
            this.textPChargeMax_DEF_CH2.Name = "textPChargeMax_DEF_CH2";
            // 
            // textPChargeMax_CH2
            // 
            this.textPChargeMax_CH2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textPChargeMax_CH2, "textPChargeMax_CH2");
            this.textPChargeMax_CH2.Name = "textPChargeMax_CH2";
            // 
            // textPChargeMax_READ_CH2
            // 
            this.textPChargeMax_READ_CH2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textPChargeMax_READ_CH2, "textPChargeMax_READ_CH2");
            this.textPChargeMax_READ_CH2.Name = "textPChargeMax_READ_CH2";
            // 
            // labelPChargeMax_CH1
            // 
            resources.ApplyResources(this.labelPChargeMax_CH1, "labelPChargeMax_CH1");
            this.labelPChargeMax_CH1.Name = "labelPChargeMax_CH1";
            // 
            // labelIDischargeMax
            // 
            resources.ApplyResources(this.labelIDischargeMax, "labelIDischargeMax");
            this.labelIDischargeMax.Name = "labelIDischargeMax";
            // 
            // labelIChargeMax
            // 
            resources.ApplyResources(this.labelIChargeMax, "labelIChargeMax");
            this.labelIChargeMax.Name = "labelIChargeMax";
            // 
            // labelStorage_DEF
            // 
            resources.ApplyResources(this.labelStorage_DEF, "labelStorage_DEF");
            this.labelStorage_DEF.Name = "labelStorage_DEF";
            // 
            // labelStorage_READ
            // 
            resources.ApplyResources(this.labelStorage_READ, "labelStorage_READ");
            this.labelStorage_READ.Name = "labelStorage_READ";
            // 
            // textPDischargeMax_DEF_CH1
            // 
            this.textPDischargeMax_DEF_CH1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textPDischargeMax_DEF_CH1, "textPDischargeMax_DEF_CH1");
            this.textPDischargeMax_DEF_CH1.Name = "textPDischargeMax_DEF_CH1";
            // 
            // textPDischargeMax_RUN_CH1
            // 
            this.textPDischargeMax_RUN_CH1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textPDischargeMax_RUN_CH1, "textPDischargeMax_RUN_CH1");
            this.textPDischargeMax_RUN_CH1.Name = "textPDischargeMax_RUN_CH1";
            // 
            // textPChargeMax_RUN_CH1
            // 
            this.textPChargeMax_RUN_CH1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textPChargeMax_RUN_CH1, "textPChargeMax_RUN_CH1");
            this.textPChargeMax_RUN_CH1.Name = "textPChargeMax_RUN_CH1";
            // 
            // textBatteryDefaultPowerDischarge_DEF
            // 
            this.textBatteryDefaultPowerDischarge_DEF.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textBatteryDefaultPowerDischarge_DEF, "textBatteryDefaultPowerDischarge_DEF");
            this.textBatteryDefaultPowerDischarge_DEF.Name = "textBatteryDefaultPowerDischarge_DEF";
            // 
            // textPChargeMax_DEF_CH1
            // 
            this.textPChargeMax_DEF_CH1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textPChargeMax_DEF_CH1, "textPChargeMax_DEF_CH1");
            this.textPChargeMax_DEF_CH1.Name = "textPChargeMax_DEF_CH1";
            // 
            // textBatteryDefaultPowerCharge_DEF
            // 
            this.textBatteryDefaultPowerCharge_DEF.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textBatteryDefaultPowerCharge_DEF, "textBatteryDefaultPowerCharge_DEF");
            this.textBatteryDefaultPowerCharge_DEF.Name = "textBatteryDefaultPowerCharge_DEF";
            // 
            // textIDischargeMax_DEF
            // 
            this.textIDischargeMax_DEF.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textIDischargeMax_DEF, "textIDischargeMax_DEF");
            this.textIDischargeMax_DEF.Name = "textIDischargeMax_DEF";
            // 
            // textIChargeMax_DEF
            // 
            this.textIChargeMax_DEF.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textIChargeMax_DEF, "textIChargeMax_DEF");
            this.textIChargeMax_DEF.Name = "textIChargeMax_DEF";
            // 
            // textPDischargeMax_READ_CH1
            // 
            this.textPDischargeMax_READ_CH1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textPDischargeMax_READ_CH1, "textPDischargeMax_READ_CH1");
            this.textPDischargeMax_READ_CH1.Name = "textPDischargeMax_READ_CH1";
            // 
            // textPDischargeMax_CH1
            // 
            this.textPDischargeMax_CH1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textPDischargeMax_CH1, "textPDischargeMax_CH1");
            this.textPDischargeMax_CH1.Name = "textPDischargeMax_CH1";
            // 
            // textPChargeMax_CH1
            // 
            this.textPChargeMax_CH1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textPChargeMax_CH1, "textPChargeMax_CH1");
            this.textPChargeMax_CH1.Name = "textPChargeMax_CH1";
            // 
            // textBatteryDefaultPowerDischarge_READ
            // 
            this.textBatteryDefaultPowerDischarge_READ.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textBatteryDefaultPowerDischarge_READ, "textBatteryDefaultPowerDischarge_READ");
            this.textBatteryDefaultPowerDischarge_READ.Name = "textBatteryDefaultPowerDischarge_READ";
            // 
            // textBatteryDefaultPowerDischarge
            // 
            this.textBatteryDefaultPowerDischarge.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textBatteryDefaultPowerDischarge, "textBatteryDefaultPowerDischarge");
            this.textBatteryDefaultPowerDischarge.Name = "textBatteryDefaultPowerDischarge";
            // 
            // textPChargeMax_READ_CH1
            // 
            this.textPChargeMax_READ_CH1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textPChargeMax_READ_CH1, "textPChargeMax_READ_CH1");
            this.textPChargeMax_READ_CH1.Name = "textPChargeMax_READ_CH1";
            // 
            // textBatteryDefaultPowerCharge
            // 
            this.textBatteryDefaultPowerCharge.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textBatteryDefaultPowerCharge, "textBatteryDefaultPowerCharge");
            this.textBatteryDefaultPowerCharge.Name = "textBatteryDefaultPowerCharge";
            // 
            // textBatteryDefaultPowerCharge_READ
            // 
            this.textBatteryDefaultPowerCharge_READ.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textBatteryDefaultPowerCharge_READ, "textBatteryDefaultPowerCharge_READ");
            this.textBatteryDefaultPowerCharge_READ.Name = "textBatteryDefaultPowerCharge_READ";
            // 
            // textIDischargeMax
            // 
            this.textIDischargeMax.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textIDischargeMax, "textIDischargeMax");
            this.textIDischargeMax.Name = "textIDischargeMax";
            // 
            // textIChargeMax
            // 
            this.textIChargeMax.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textIChargeMax, "textIChargeMax");
            this.textIChargeMax.Name = "textIChargeMax";
            // 
            // textIDischargeMax_READ
            // 
            this.textIDischargeMax_READ.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textIDischargeMax_READ, "textIDischargeMax_READ");
            this.textIDischargeMax_READ.Name = "textIDischargeMax_READ";
            // 
            // textIChargeMax_READ
            // 
            this.textIChargeMax_READ.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textIChargeMax_READ, "textIChargeMax_READ");
            this.textIChargeMax_READ.Name = "textIChargeMax_READ";
            // 
            // checkManualVin_Save
            // 
            resources.ApplyResources(this.checkManualVin_Save, "checkManualVin_Save");
            this.checkManualVin_Save.Name = "checkManualVin_Save";
            this.checkManualVin_Save.UseVisualStyleBackColor = true;
            // 
            // groupVinRef
            // 
            this.groupVinRef.Controls.Add(this.textVinRef_CONF_CH8);
            this.groupVinRef.Controls.Add(this.textVinRef_RUN_CH8);
            this.groupVinRef.Controls.Add(this.textVinRef_CH8);
            this.groupVinRef.Controls.Add(this.textVinRef_CONF_CH7);
            this.groupVinRef.Controls.Add(this.textVinRef_RUN_CH7);
            this.groupVinRef.Controls.Add(this.textVinRef_CH7);
            this.groupVinRef.Controls.Add(this.textVinRef_CONF_CH6);
            this.groupVinRef.Controls.Add(this.textVinRef_RUN_CH6);
            this.groupVinRef.Controls.Add(this.textVinRef_CH6);
            this.groupVinRef.Controls.Add(this.textVinRef_CONF_CH5);
            this.groupVinRef.Controls.Add(this.textVinRef_RUN_CH5);
            this.groupVinRef.Controls.Add(this.textVinRef_CH5);
            this.groupVinRef.Controls.Add(this.textVinRef_CONF_CH4);
            this.groupVinRef.Controls.Add(this.textVinRef_RUN_CH4);
            this.groupVinRef.Controls.Add(this.textVinRef_CH4);
            this.groupVinRef.Controls.Add(this.textVinRef_CONF_CH3);
            this.groupVinRef.Controls.Add(this.textVinRef_RUN_CH3);
            this.groupVinRef.Controls.Add(this.textVinRef_CH3);
            this.groupVinRef.Controls.Add(this.textVinRef_CONF_CH2);
            this.groupVinRef.Controls.Add(this.textVinRef_RUN_CH2);
            this.groupVinRef.Controls.Add(this.textVinRef_CH2);
            this.groupVinRef.Controls.Add(this.labelManualVinEnableInputChannel);
            this.groupVinRef.Controls.Add(this.comboBoxManualVinEnableInputChannel);
            this.groupVinRef.Controls.Add(this.textVinRef_CONF_CH1);
            this.groupVinRef.Controls.Add(this.textVinRef_RUN_CH1);
            this.groupVinRef.Controls.Add(this.labelVinRef);
            this.groupVinRef.Controls.Add(this.textVinRef_CH1);
            this.groupVinRef.Controls.Add(this.labelMPPTConfReg_CONF);
            this.groupVinRef.Controls.Add(this.labelMPPTConfReg_RUN);
            this.groupVinRef.Controls.Add(this.labelMPPTConfReg);
            this.groupVinRef.Controls.Add(this.textMPPTConfReg_CONF);
            this.groupVinRef.Controls.Add(this.labelVinRef_CONF);
            this.groupVinRef.Controls.Add(this.textMPPTConfReg_RUN);
            this.groupVinRef.Controls.Add(this.labelVinRef_RUN);
            this.groupVinRef.Controls.Add(this.textMPPTConfReg);
            this.groupVinRef.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.groupVinRef, "groupVinRef");
            this.groupVinRef.ForeColor = System.Drawing.Color.Black;
            this.groupVinRef.Name = "groupVinRef";
            this.groupVinRef.TabStop = false;
            // 
            // textVinRef_CONF_CH8
            // 
            resources.ApplyResources(this.textVinRef_CONF_CH8, "textVinRef_CONF_CH8");
            this.textVinRef_CONF_CH8.Name = "textVinRef_CONF_CH8";
            // 
            // textVinRef_RUN_CH8
            // 
            resources.ApplyResources(this.textVinRef_RUN_CH8, "textVinRef_RUN_CH8");
            this.textVinRef_RUN_CH8.Name = "textVinRef_RUN_CH8";
            // 
            // textVinRef_CH8
            // 
            resources.ApplyResources(this.textVinRef_CH8, "textVinRef_CH8");
            this.textVinRef_CH8.Name = "textVinRef_CH8";
            this.textVinRef_CH8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVinRef_CH8.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textVinRef_CONF_CH7
            // 
            resources.ApplyResources(this.textVinRef_CONF_CH7, "textVinRef_CONF_CH7");
            this.textVinRef_CONF_CH7.Name = "textVinRef_CONF_CH7";
            // 
            // textVinRef_RUN_CH7
            // 
            resources.ApplyResources(this.textVinRef_RUN_CH7, "textVinRef_RUN_CH7");
            this.textVinRef_RUN_CH7.Name = "textVinRef_RUN_CH7";
            // 
            // textVinRef_CH7
            // 
            resources.ApplyResources(this.textVinRef_CH7, "textVinRef_CH7");
            this.textVinRef_CH7.Name = "textVinRef_CH7";
            this.textVinRef_CH7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVinRef_CH7.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textVinRef_CONF_CH6
            // 
            resources.ApplyResources(this.textVinRef_CONF_CH6, "textVinRef_CONF_CH6");
            this.textVinRef_CONF_CH6.Name = "textVinRef_CONF_CH6";
            // 
            // textVinRef_RUN_CH6
            // 
            resources.ApplyResources(this.textVinRef_RUN_CH6, "textVinRef_RUN_CH6");
            this.textVinRef_RUN_CH6.Name = "textVinRef_RUN_CH6";
            // 
            // textVinRef_CH6
            // 
            resources.ApplyResources(this.textVinRef_CH6, "textVinRef_CH6");
            this.textVinRef_CH6.Name = "textVinRef_CH6";
            this.textVinRef_CH6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVinRef_CH6.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textVinRef_CONF_CH5
            // 
            resources.ApplyResources(this.textVinRef_CONF_CH5, "textVinRef_CONF_CH5");
            this.textVinRef_CONF_CH5.Name = "textVinRef_CONF_CH5";
            // 
            // textVinRef_RUN_CH5
            // 
            resources.ApplyResources(this.textVinRef_RUN_CH5, "textVinRef_RUN_CH5");
            this.textVinRef_RUN_CH5.Name = "textVinRef_RUN_CH5";
            // 
            // textVinRef_CH5
            // 
            resources.ApplyResources(this.textVinRef_CH5, "textVinRef_CH5");
            this.textVinRef_CH5.Name = "textVinRef_CH5";
            this.textVinRef_CH5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVinRef_CH5.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textVinRef_CONF_CH4
            // 
            resources.ApplyResources(this.textVinRef_CONF_CH4, "textVinRef_CONF_CH4");
            this.textVinRef_CONF_CH4.Name = "textVinRef_CONF_CH4";
            // 
            // textVinRef_RUN_CH4
            // 
            resources.ApplyResources(this.textVinRef_RUN_CH4, "textVinRef_RUN_CH4");
            this.textVinRef_RUN_CH4.Name = "textVinRef_RUN_CH4";
            // 
            // textVinRef_CH4
            // 
            resources.ApplyResources(this.textVinRef_CH4, "textVinRef_CH4");
            this.textVinRef_CH4.Name = "textVinRef_CH4";
            this.textVinRef_CH4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVinRef_CH4.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textVinRef_CONF_CH3
            // 
            resources.ApplyResources(this.textVinRef_CONF_CH3, "textVinRef_CONF_CH3");
            this.textVinRef_CONF_CH3.Name = "textVinRef_CONF_CH3";
            // 
            // textVinRef_RUN_CH3
            // 
            resources.ApplyResources(this.textVinRef_RUN_CH3, "textVinRef_RUN_CH3");
            this.textVinRef_RUN_CH3.Name = "textVinRef_RUN_CH3";
            // 
            // textVinRef_CH3
            // 
            resources.ApplyResources(this.textVinRef_CH3, "textVinRef_CH3");
            this.textVinRef_CH3.Name = "textVinRef_CH3";
            this.textVinRef_CH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVinRef_CH3.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textVinRef_CONF_CH2
            // 
            resources.ApplyResources(this.textVinRef_CONF_CH2, "textVinRef_CONF_CH2");
            this.textVinRef_CONF_CH2.Name = "textVinRef_CONF_CH2";
            // 
            // textVinRef_RUN_CH2
            // 
            resources.ApplyResources(this.textVinRef_RUN_CH2, "textVinRef_RUN_CH2");
            this.textVinRef_RUN_CH2.Name = "textVinRef_RUN_CH2";
            // 
            // textVinRef_CH2
            // 
            resources.ApplyResources(this.textVinRef_CH2, "textVinRef_CH2");
            this.textVinRef_CH2.Name = "textVinRef_CH2";
            this.textVinRef_CH2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVinRef_CH2.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelManualVinEnableInputChannel
            // 
            resources.ApplyResources(this.labelManualVinEnableInputChannel, "labelManualVinEnableInputChannel");
            this.labelManualVinEnableInputChannel.Name = "labelManualVinEnableInputChannel";
            // 
            // comboBoxManualVinEnableInputChannel
            // 
            this.comboBoxManualVinEnableInputChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxManualVinEnableInputChannel, "comboBoxManualVinEnableInputChannel");
            this.comboBoxManualVinEnableInputChannel.FormattingEnabled = true;
            this.comboBoxManualVinEnableInputChannel.Items.AddRange(new object[] {
            resources.GetString("comboBoxManualVinEnableInputChannel.Items"),
            resources.GetString("comboBoxManualVinEnableInputChannel.Items1"),
            resources.GetString("comboBoxManualVinEnableInputChannel.Items2"),
            resources.GetString("comboBoxManualVinEnableInputChannel.Items3"),
            resources.GetString("comboBoxManualVinEnableInputChannel.Items4"),
            resources.GetString("comboBoxManualVinEnableInputChannel.Items5"),
            resources.GetString("comboBoxManualVinEnableInputChannel.Items6"),
            resources.GetString("comboBoxManualVinEnableInputChannel.Items7")});
            this.comboBoxManualVinEnableInputChannel.Name = "comboBoxManualVinEnableInputChannel";
            this.comboBoxManualVinEnableInputChannel.SelectedIndexChanged += new System.EventHandler(this.comboBoxManualVinEnableInputChannel_SelectedIndexChanged);
            // 
            // textVinRef_CONF_CH1
            // 
            resources.ApplyResources(this.textVinRef_CONF_CH1, "textVinRef_CONF_CH1");
            this.textVinRef_CONF_CH1.Name = "textVinRef_CONF_CH1";
            // 
            // textVinRef_RUN_CH1
            // 
            resources.ApplyResources(this.textVinRef_RUN_CH1, "textVinRef_RUN_CH1");
            this.textVinRef_RUN_CH1.Name = "textVinRef_RUN_CH1";
            // 
            // labelVinRef
            // 
            resources.ApplyResources(this.labelVinRef, "labelVinRef");
            this.labelVinRef.Name = "labelVinRef";
            // 
            // textVinRef_CH1
            // 
            resources.ApplyResources(this.textVinRef_CH1, "textVinRef_CH1");
            this.textVinRef_CH1.Name = "textVinRef_CH1";
            this.textVinRef_CH1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textVinRef_CH1.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelMPPTConfReg_CONF
            // 
            resources.ApplyResources(this.labelMPPTConfReg_CONF, "labelMPPTConfReg_CONF");
            this.labelMPPTConfReg_CONF.Name = "labelMPPTConfReg_CONF";
            // 
            // labelMPPTConfReg_RUN
            // 
            resources.ApplyResources(this.labelMPPTConfReg_RUN, "labelMPPTConfReg_RUN");
            this.labelMPPTConfReg_RUN.Name = "labelMPPTConfReg_RUN";
            // 
            // labelMPPTConfReg
            // 
            resources.ApplyResources(this.labelMPPTConfReg, "labelMPPTConfReg");
            this.labelMPPTConfReg.Name = "labelMPPTConfReg";
            // 
            // textMPPTConfReg_CONF
            // 
            resources.ApplyResources(this.textMPPTConfReg_CONF, "textMPPTConfReg_CONF");
            this.textMPPTConfReg_CONF.Name = "textMPPTConfReg_CONF";
            // 
            // labelVinRef_CONF
            // 
            resources.ApplyResources(this.labelVinRef_CONF, "labelVinRef_CONF");
            this.labelVinRef_CONF.Name = "labelVinRef_CONF";
            // 
            // textMPPTConfReg_RUN
            // 
            resources.ApplyResources(this.textMPPTConfReg_RUN, "textMPPTConfReg_RUN");
            this.textMPPTConfReg_RUN.Name = "textMPPTConfReg_RUN";
            // 
            // labelVinRef_RUN
            // 
            resources.ApplyResources(this.labelVinRef_RUN, "labelVinRef_RUN");
            this.labelVinRef_RUN.Name = "labelVinRef_RUN";
            // 
            // textMPPTConfReg
            // 
            resources.ApplyResources(this.textMPPTConfReg, "textMPPTConfReg");
            this.textMPPTConfReg.Name = "textMPPTConfReg";
            // 
            // groupManualVinEnable
            // 
            this.groupManualVinEnable.Controls.Add(this.checkManualVinEnableCh8);
            this.groupManualVinEnable.Controls.Add(this.checkManualVinEnableCh7);
            this.groupManualVinEnable.Controls.Add(this.checkManualVinEnableCh6);
            this.groupManualVinEnable.Controls.Add(this.checkManualVinEnableCh5);
            this.groupManualVinEnable.Controls.Add(this.checkManualVinEnableCh4);
            this.groupManualVinEnable.Controls.Add(this.checkManualVinEnableCh3);
            this.groupManualVinEnable.Controls.Add(this.checkManualVinEnableCh2);
            this.groupManualVinEnable.Controls.Add(this.checkManualVinEnableCh1);
            this.groupManualVinEnable.Controls.Add(this.label79);
            this.groupManualVinEnable.Controls.Add(this.label80);
            this.groupManualVinEnable.Controls.Add(this.label81);
            this.groupManualVinEnable.Controls.Add(this.label83);
            this.groupManualVinEnable.Controls.Add(this.label84);
            this.groupManualVinEnable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.groupManualVinEnable, "groupManualVinEnable");
            this.groupManualVinEnable.ForeColor = System.Drawing.Color.Black;
            this.groupManualVinEnable.Name = "groupManualVinEnable";
            this.groupManualVinEnable.TabStop = false;
            // 
            // checkManualVinEnableCh8
            // 
            resources.ApplyResources(this.checkManualVinEnableCh8, "checkManualVinEnableCh8");
            this.checkManualVinEnableCh8.Name = "checkManualVinEnableCh8";
            this.checkManualVinEnableCh8.UseVisualStyleBackColor = true;
            // 
            // checkManualVinEnableCh7
            // 
            resources.ApplyResources(this.checkManualVinEnableCh7, "checkManualVinEnableCh7");
            this.checkManualVinEnableCh7.Name = "checkManualVinEnableCh7";
            this.checkManualVinEnableCh7.UseVisualStyleBackColor = true;
            // 
            // checkManualVinEnableCh6
            // 
            resources.ApplyResources(this.checkManualVinEnableCh6, "checkManualVinEnableCh6");
            this.checkManualVinEnableCh6.Name = "checkManualVinEnableCh6";
            this.checkManualVinEnableCh6.UseVisualStyleBackColor = true;
            // 
            // checkManualVinEnableCh5
            // 
            resources.ApplyResources(this.checkManualVinEnableCh5, "checkManualVinEnableCh5");
            this.checkManualVinEnableCh5.Name = "checkManualVinEnableCh5";
            this.checkManualVinEnableCh5.UseVisualStyleBackColor = true;
            // 
            // checkManualVinEnableCh4
            // 
            resources.ApplyResources(this.checkManualVinEnableCh4, "checkManualVinEnableCh4");
            this.checkManualVinEnableCh4.Name = "checkManualVinEnableCh4";
            this.checkManualVinEnableCh4.UseVisualStyleBackColor = true;
            // 
            // checkManualVinEnableCh3
            // 
            resources.ApplyResources(this.checkManualVinEnableCh3, "checkManualVinEnableCh3");
            this.checkManualVinEnableCh3.Name = "checkManualVinEnableCh3";
            this.checkManualVinEnableCh3.UseVisualStyleBackColor = true;
            // 
            // checkManualVinEnableCh2
            // 
            resources.ApplyResources(this.checkManualVinEnableCh2, "checkManualVinEnableCh2");
            this.checkManualVinEnableCh2.Name = "checkManualVinEnableCh2";
            this.checkManualVinEnableCh2.UseVisualStyleBackColor = true;
            // 
            // checkManualVinEnableCh1
            // 
            resources.ApplyResources(this.checkManualVinEnableCh1, "checkManualVinEnableCh1");
            this.checkManualVinEnableCh1.Name = "checkManualVinEnableCh1";
            this.checkManualVinEnableCh1.UseVisualStyleBackColor = true;
            // 
            // label79
            // 
            resources.ApplyResources(this.label79, "label79");
            this.label79.Name = "label79";
            // 
            // label80
            // 
            resources.ApplyResources(this.label80, "label80");
            this.label80.Name = "label80";
            // 
            // label81
            // 
            resources.ApplyResources(this.label81, "label81");
            this.label81.Name = "label81";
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
            // butSendManualVinSettings
            // 
            this.butSendManualVinSettings.BackgroundImage = global::QuadaTo.Properties.Resources.upload;
            resources.ApplyResources(this.butSendManualVinSettings, "butSendManualVinSettings");
            this.butSendManualVinSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butSendManualVinSettings.Name = "butSendManualVinSettings";
            this.butSendManualVinSettings.UseVisualStyleBackColor = true;
            this.butSendManualVinSettings.Click += new System.EventHandler(this.butSendManualVinSettings_Click);
            // 
            // label82
            // 
            resources.ApplyResources(this.label82, "label82");
            this.label82.Name = "label82";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tabCalibration_Options);
            this.DoubleBuffered = true;
            this.Name = "Workspace_Calibration_1_PHASE_NewParameters_Revo";
            this.Load += new System.EventHandler(this.Workspace_Calibration_1_PHASE_NewParameters_Revo_Load);
            this.Leave += new System.EventHandler(this.Workspace_Calibration_1_PHASE_NewParameter_Leave);
            this.ParentChanged += new System.EventHandler(this.Workspace_Calibration_1_PHASE_NewParameter_ParentChanged);
            this.tabCalibration_Measures.ResumeLayout(false);
            this.tabCalibration_Measures.PerformLayout();
            this.groupCalibrationStorage.ResumeLayout(false);
            this.groupCalibrationStorage.PerformLayout();
            this.panelCalibrationStorageWorkMode.ResumeLayout(false);
            this.panelCalibrationStorageWorkMode.PerformLayout();
            this.panelStorageWorkModeManual.ResumeLayout(false);
            this.panelStorageOpModeDischarge.ResumeLayout(false);
            this.panelStorageOpModeDischarge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIdischargePhaseB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIdischargePhaseA)).EndInit();
            this.panelStorageOpModeCharge.ResumeLayout(false);
            this.panelStorageOpModeCharge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIchargePhaseB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIchargePhaseA)).EndInit();
            this.panelStorageOpModeNone.ResumeLayout(false);
            this.panelStorageOpModeNone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVbattChargerSide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVbulkCharger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVbattBatterySide)).EndInit();
            this.panelCalibrationStorageOpMode.ResumeLayout(false);
            this.panelCalibrationStorageOpMode.PerformLayout();
            this.panelCalibrationStoragePhaseEnable.ResumeLayout(false);
            this.panelCalibrationStoragePhaseEnable.PerformLayout();
            this.groupCalibrationACSide.ResumeLayout(false);
            this.groupCalibrationACSide.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVPH2N)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVPH1N)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_FF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_BACKUP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_OUT_redundant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_BULK_redundant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_BULK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxI_OUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_OUT)).EndInit();
            this.groupCalibrationDCSide.ResumeLayout(false);
            this.groupCalibrationDCSide.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_IN_2_redundant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_IN_1_redundant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_IN_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxV_IN_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxI_IN_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxI_IN_1)).EndInit();
            this.tabCalibration_Options.ResumeLayout(false);
            this.tabCalibration_ManualVin.ResumeLayout(false);
            this.tabCalibration_ManualVin.PerformLayout();
            this.groupVinRef.ResumeLayout(false);
            this.groupVinRef.PerformLayout();
            this.groupManualVinEnable.ResumeLayout(false);
            this.groupManualVinEnable.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
