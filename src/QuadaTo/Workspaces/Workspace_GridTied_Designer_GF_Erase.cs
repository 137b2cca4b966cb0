/*
 * Applies resource-driven settings to a set of buttons, text boxes, labels and a grouper, wires
 * the Load and ParentChanged handlers, then resumes layout and ends initialization on the control
 * tree.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;

using CallaVio.Controls;
using NationalInstruments.UI;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        /// <summary>
        /// Property setting belongs before the closing ResumeLayout and EndInit calls, which finish
        /// batched layout and initialization.
        /// </summary>
        void InitializeComponentPart24()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_GridTied));
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // label84
            // 
            resources.ApplyResources(this.label84, "label84");
            this.label84.Name = "label84";
            // 
            // textBox15
            // 
            resources.ApplyResources(this.textBox15, "textBox15");
            this.textBox15.Name = "textBox15";
            this.textBox15.ReadOnly = true;
            // 
            // label92
            // 
            resources.ApplyResources(this.label92, "label92");
            this.label92.Name = "label92";
            // 
            // textBox16
            // 
            resources.ApplyResources(this.textBox16, "textBox16");
            this.textBox16.Name = "textBox16";
            // 
            // button4
            // 
            this.button4.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // textBox17
            // 
            resources.ApplyResources(this.textBox17, "textBox17");
            this.textBox17.Name = "textBox17";
            this.textBox17.ReadOnly = true;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1")});
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            // 
            // label93
            // 
            resources.ApplyResources(this.label93, "label93");
            this.label93.Name = "label93";
            // 
            // button5
            // 
            this.button5.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // label96
            // 
            resources.ApplyResources(this.label96, "label96");
            this.label96.Name = "label96";
            // 
            // textBox18
            // 
            resources.ApplyResources(this.textBox18, "textBox18");
            this.textBox18.Name = "textBox18";
            this.textBox18.ReadOnly = true;
            // 
            // textBox19
            // 
            resources.ApplyResources(this.textBox19, "textBox19");
            this.textBox19.Name = "textBox19";
            // 
            // button6
            // 
            this.button6.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button6, "button6");
            this.button6.Name = "button6";
            this.button6.UseVisualStyleBackColor = true;
            // 
            // textBox20
            // 
            resources.ApplyResources(this.textBox20, "textBox20");
            this.textBox20.Name = "textBox20";
            this.textBox20.ReadOnly = true;
            // 
            // label97
            // 
            resources.ApplyResources(this.label97, "label97");
            this.label97.Name = "label97";
            // 
            // textBox21
            // 
            resources.ApplyResources(this.textBox21, "textBox21");
            this.textBox21.Name = "textBox21";
            // 
            // button7
            // 
            this.button7.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button7, "button7");
            this.button7.Name = "button7";
            this.button7.UseVisualStyleBackColor = true;
            // 
            // grouper3
            // 
            this.grouper3.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper3.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.grouper3.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper3.BorderColor = System.Drawing.Color.Black;
            this.grouper3.BorderThickness = 1F;
            this.grouper3.Controls.Add(this.label98);
            this.grouper3.Controls.Add(this.textBox22);
            this.grouper3.Controls.Add(this.textBox23);
            this.grouper3.Controls.Add(this.button8);
            this.grouper3.Controls.Add(this.textBox24);
            this.grouper3.Controls.Add(this.label99);
            this.grouper3.Controls.Add(this.textBox25);
            this.grouper3.Controls.Add(this.button9);
            this.grouper3.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.grouper3, "grouper3");
            this.grouper3.GroupImage = null;
            this.grouper3.GroupTitle = "Frequency settings";
            this.grouper3.Name = "grouper3";
            this.grouper3.PaintGroupBox = false;
            this.grouper3.RoundCorners = 10;
            this.grouper3.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper3.ShadowControl = false;
            this.grouper3.ShadowThickness = 3;
            // 
            // label98
            // 
            resources.ApplyResources(this.label98, "label98");
            this.label98.Name = "label98";
            // 
            // textBox22
            // 
            resources.ApplyResources(this.textBox22, "textBox22");
            this.textBox22.Name = "textBox22";
            this.textBox22.ReadOnly = true;
            // 
            // textBox23
            // 
            resources.ApplyResources(this.textBox23, "textBox23");
            this.textBox23.Name = "textBox23";
            // 
            // button8
            // 
            this.button8.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button8, "button8");
            this.button8.Name = "button8";
            this.button8.UseVisualStyleBackColor = true;
            // 
            // textBox24
            // 
            resources.ApplyResources(this.textBox24, "textBox24");
            this.textBox24.Name = "textBox24";
            this.textBox24.ReadOnly = true;
            // 
            // label99
            // 
            resources.ApplyResources(this.label99, "label99");
            this.label99.Name = "label99";
            // 
            // textBox25
            // 
            resources.ApplyResources(this.textBox25, "textBox25");
            this.textBox25.Name = "textBox25";
            // 
            // button9
            // 
            this.button9.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button9, "button9");
            this.button9.Name = "button9";
            this.button9.UseVisualStyleBackColor = true;
            // 
            // Workspace_GridTied
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabMain);
            this.DoubleBuffered = true;
            this.Name = "Workspace_GridTied";
            this.Load += new System.EventHandler(this.Workspace_GridTied_Load);
            this.ParentChanged += new System.EventHandler(this.Workspace_GridTied_ParentChanged);
            this.contextPowerTank.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BufferPointerCursor)).EndInit();
            this.tabDebug.ResumeLayout(false);
            this.tabDebug_Main.ResumeLayout(false);
            this.tabDebug_Generic.ResumeLayout(false);
            this.groupDebug_RemoteCtrl_Freeze.ResumeLayout(false);
            this.groupDebug_RemoteCtrl_Freeze.PerformLayout();
            this.grouper43.ResumeLayout(false);
            this.grouper43.PerformLayout();
            this.groupDebugRiso.ResumeLayout(false);
            this.groupDebugRiso.PerformLayout();
            this.groupSystemMode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.switchSystemMode)).EndInit();
            this.groupSelfTest.ResumeLayout(false);
            this.groupSelfTest.PerformLayout();
            this.groupDebugClock.ResumeLayout(false);
            this.groupDebugClock.PerformLayout();
            this.grouper1.ResumeLayout(false);
            this.grouper1.PerformLayout();
            this.groupGridLang.ResumeLayout(false);
            this.groupGridLang.PerformLayout();
            this.groupDebugMeasures.ResumeLayout(false);
            this.groupDebugMeasures.PerformLayout();
            this.groupEEPROM.ResumeLayout(false);
            this.groupEEPROM.PerformLayout();
            this.groupCheckMonitoringData.ResumeLayout(false);
            this.groupCheckMonitoringData.PerformLayout();
            this.tabDebug_AntiIslanding.ResumeLayout(false);
            this.tabDebug_AntiIslanding.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchAntiIslanding_PanelMode)).EndInit();
            this.tabDebug_Derating.ResumeLayout(false);
            this.groupDerating_Temperature.ResumeLayout(false);
            this.groupDerating_Temperature.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabDebug_GridPars.ResumeLayout(false);
            this.groupV_Settings.ResumeLayout(false);
            this.groupV_Settings.PerformLayout();
            this.groupGridPars_ProtTimes.ResumeLayout(false);
            this.groupGridPars_ProtTimes.PerformLayout();
            this.panelGridPars_3_PH.ResumeLayout(false);
            this.panelGridPars_3_PH.PerformLayout();
            this.groupF_Settings.ResumeLayout(false);
            this.groupF_BeforeConn.ResumeLayout(false);
            this.groupF_BeforeConn.PerformLayout();
            this.groupF_AfterConn.ResumeLayout(false);
            this.groupF_AfterConn.PerformLayout();
            this.tabDebug_PowerLog.ResumeLayout(false);
            this.tabDebug_PowerLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackPowerLog_TimeWindow)).EndInit();
            this.tabVbulkManual.ResumeLayout(false);
            this.groupManualVbulkRefValue.ResumeLayout(false);
            this.groupManualVbulkRefValue.PerformLayout();
            this.groupManualVbulkRefEnable.ResumeLayout(false);
            this.groupManualVbulkRefEnable.PerformLayout();
            this.tabDisplay.ResumeLayout(false);
            this.panelDisplay.ResumeLayout(false);
            this.panelDisplay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledDisplay_Red)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDisplay_Yellow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDisplay_Green)).EndInit();
            this.tabDebug_BoardSwitches.ResumeLayout(false);
            this.tabDebug_BoardSwitches.PerformLayout();
            this.grouper17.ResumeLayout(false);
            this.grouper17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchSetup_Debug_CountrySel_ParsMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobExtSel_LSB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobExtSel_MSB)).EndInit();
            this.grpInfo.ResumeLayout(false);
            this.grpInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchInputMode)).EndInit();
            this.tabDebug_GF_Memory.ResumeLayout(false);
            this.grouper16.ResumeLayout(false);
            this.grouper16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            this.grouper15.ResumeLayout(false);
            this.grouper15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            this.grouper14.ResumeLayout(false);
            this.grouper14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            this.grouper13.ResumeLayout(false);
            this.grouper13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.grouper12.ResumeLayout(false);
            this.grouper12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.grouper11.ResumeLayout(false);
            this.grouper11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.grouper8.ResumeLayout(false);
            this.grouper8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabDebug_BDEW.ResumeLayout(false);
            this.tabDebug_BDEW.PerformLayout();
            this.groupOF_Derating.ResumeLayout(false);
            this.groupOF_Derating.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchBDEW_Refresh)).EndInit();
            this.groupBDEW_SpecialFunc.ResumeLayout(false);
            this.groupBDEW_SpecialFunc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchPL_FREQ)).EndInit();
            this.groupBDEW_CosPhi.ResumeLayout(false);
            this.groupBDEW_CosPhi.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchSignInversion)).EndInit();
            this.groupMODE_10.ResumeLayout(false);
            this.groupMODE_10.PerformLayout();
            this.groupMODE_9.ResumeLayout(false);
            this.groupMODE_9.PerformLayout();
            this.groupBDEW_MainSettings.ResumeLayout(false);
            this.groupBDEW_MainSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switch_presistent_reactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchSlowRamp_OnOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchBDEW_OnOff)).EndInit();
            this.groupBDEW_PowLimit.ResumeLayout(false);
            this.groupBDEW_PowLimit.PerformLayout();
            this.groupBDEW_ActualSettings.ResumeLayout(false);
            this.groupBDEW_ActualSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledBDEW_SetPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledBDEW_Freq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledBDEW_OTH)).EndInit();
            this.tabDebug_Autotest.ResumeLayout(false);
            this.groupAutotest_Report.ResumeLayout(false);
            this.groupAutotest_Report.PerformLayout();
            this.groupAutotest_State.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAutotest)).EndInit();
            this.groupAutotest_Enable.ResumeLayout(false);
            this.groupAutotest_Enable.PerformLayout();
            this.tabDebug_Utility_ReadMeasure.ResumeLayout(false);
            this.groupUtility_ReadMeasure.ResumeLayout(false);
            this.groupUtility_ReadMeasure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            this.tabDebug_Fill_Log.ResumeLayout(false);
            this.tabDebug_Fill_Log.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFill_Log)).EndInit();
            this.contextFill_Log.ResumeLayout(false);
            this.tabDebug_SD_Update.ResumeLayout(false);
            this.tabDebug_SD_Update.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSD_Card)).EndInit();
            this.tabDebug_SimulateAlarm.ResumeLayout(false);
            this.grouper_alarmprofileforxls.ResumeLayout(false);
            this.group_filesettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_AlarmProfiles)).EndInit();
            this.grouper45.ResumeLayout(false);
            this.grouper45.PerformLayout();
            this.grouper44.ResumeLayout(false);
            this.grouper44.PerformLayout();
            this.grouper9.ResumeLayout(false);
            this.grouper9.PerformLayout();
            this.tabDebug_ProgramTIB.ResumeLayout(false);
            this.tabDebug_ProgramTIB.PerformLayout();
            this.tabDebug_FwUpdateOnEthernetBoard.ResumeLayout(false);
            this.tabDebug_FwUpdateOnEthernetBoard.PerformLayout();
            this.tabDebug_ClockFault.ResumeLayout(false);
            this.tabDebug_ClockFault.PerformLayout();
            this.tabDebug_TriggerOnAlarm.ResumeLayout(false);
            this.tabDebug_TriggerOnAlarm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDebug_TriggerOnAlarm)).EndInit();
            this.contextSetup_GenericPars.ResumeLayout(false);
            this.tabDebug_FlashAccess.ResumeLayout(false);
            this.tabDebug_FlashAccess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            this.tabDebug_GlobalSettings_FileConverter.ResumeLayout(false);
            this.tabDebug_GlobalSettings_FileConverter.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            this.tabDebug_TDI.ResumeLayout(false);
            this.groupDebug_TDI_GP_Data.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDebug_TDI_GP_Data)).EndInit();
            this.tabDebug_Utility_ParsBackup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).EndInit();
            this.tabDebug_FanTest.ResumeLayout(false);
            this.grouper41.ResumeLayout(false);
            this.grouper41.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledDebug_FanTest_Fault)).EndInit();
            this.grouper42.ResumeLayout(false);
            this.grouper42.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchDebug_FanTest_SwitchOn)).EndInit();
            this.tabDebug_MemoryAccessService.ResumeLayout(false);
            this.tabMain_MemoryAccessService.ResumeLayout(false);
            this.tabEEPROM.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupEEPROM_Stats.ResumeLayout(false);
            this.groupEEPROM_Stats.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.groupEEPROM_Parameters.ResumeLayout(false);
            this.groupEEPROM_Parameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.tabSetID.ResumeLayout(false);
            this.groupMaxPowerLimit.ResumeLayout(false);
            this.groupMaxPowerLimit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchMaxPowerLimit)).EndInit();
            this.groupHW_SubVersion.ResumeLayout(false);
            this.groupHW_SubVersion.PerformLayout();
            this.groupMPPT_Type.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMPPT_Type)).EndInit();
            this.groupModel.ResumeLayout(false);
            this.groupModel.PerformLayout();
            this.groupManufacturingData.ResumeLayout(false);
            this.groupManufacturingData.PerformLayout();
            this.tabWindTable.ResumeLayout(false);
            this.tabWindTable.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridWIND_TABLE)).EndInit();
            this.groupWIND_TABLE_Pars.ResumeLayout(false);
            this.groupWIND_TABLE_Pars.PerformLayout();
            this.tabReactivePowerRegulation.ResumeLayout(false);
            this.grouper4.ResumeLayout(false);
            this.grouper4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchReactPow_ParsMode)).EndInit();
            this.tabReactivePowerRegulation_Options.ResumeLayout(false);
            this.tabReactPow_SelectMode.ResumeLayout(false);
            this.tabReactPow_SelectMode.PerformLayout();
            this.groupQ_REG_Limits.ResumeLayout(false);
            this.groupQ_REG_Limits.PerformLayout();
            this.groupReactPow_Lab.ResumeLayout(false);
            this.groupReactPow_Lab.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.grouper7.ResumeLayout(false);
            this.grouper7.PerformLayout();
            this.panelQ_SetPoint.ResumeLayout(false);
            this.panelQ_SetPoint.PerformLayout();
            this.panelCosPhi_SetPoint.ResumeLayout(false);
            this.panelCosPhi_SetPoint.PerformLayout();
            this.groupReactPow_CosPhiFixed.ResumeLayout(false);
            this.groupReactPow_CosPhiFixed.PerformLayout();
            this.groupReactPow_TanPhiFixed.ResumeLayout(false);
            this.groupReactPow_TanPhiFixed.PerformLayout();
            this.tabReactPow_CurveSetup_fP.ResumeLayout(false);
            this.tabReactPow_CurveSetup_fP.PerformLayout();
            this.groupCosPhi_fP_Test.ResumeLayout(false);
            this.groupCosPhi_fP_Test.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCosPhi_fP_Vperc_LockInOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCosPhi_fP)).EndInit();
            this.tabReactPow_CurveSetup_Q_U.ResumeLayout(false);
            this.tabReactPow_CurveSetup_Q_U.PerformLayout();
            this.groupCosPhi_Q_U_Test.ResumeLayout(false);
            this.groupCosPhi_Q_U_Test.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCosPhi_Q_U_Pperc_LockInOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCosPhi_Q_U)).EndInit();
            this.tabPowerReduction.ResumeLayout(false);
            this.groupP_REG_Limits.ResumeLayout(false);
            this.groupP_REG_Limits.PerformLayout();
            this.grouper5.ResumeLayout(false);
            this.grouper5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchActPow_ParsMode)).EndInit();
            this.groupPowerReduction.ResumeLayout(false);
            this.groupPowerReduction.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.tabSetup.ResumeLayout(false);
            this.groupSetup_ConfSettings.ResumeLayout(false);
            this.groupSetup_ConfSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchSetup_ParsMode)).EndInit();
            this.tabSetup_Options.ResumeLayout(false);
            this.tabSetup_CCside.ResumeLayout(false);
            this.groupSetup_CCside_MPPT.ResumeLayout(false);
            this.groupSetup_CCside_MPPT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchScan_Enable)).EndInit();
            this.groupTprotUV.ResumeLayout(false);
            this.groupTprotUV.PerformLayout();
            this.groupVstart.ResumeLayout(false);
            this.groupVstart.PerformLayout();
            this.tabSetup_ACside.ResumeLayout(false);
            this.tabSetup_ACside_Options.ResumeLayout(false);
            this.tabSetup_ACside_GridConn.ResumeLayout(false);
            this.tabSetup_ACside_GridConn.PerformLayout();
            this.groupBox_normalrampup.ResumeLayout(false);
            this.groupBox_normalrampup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switch_normalrampup)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchSlowRamp_Enable)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabSetup_ACside_GridProt.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchMinVAC_HighProt_Enable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchMinVAC_HighProt_2_Enable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchMinFAC_HighProt_Enable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchMinFAC_LowProt_Enable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchMaxFAC_LowProt_Enable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchMaxFAC_HighProt_Enable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchMinVAC_HighProt_Enable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchMinVAC_LowProt_Enable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchMaxVAC_LowProt_Enable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchMaxVAC_HighProt_Enable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchTripTime_FAC_Scale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchSlowRamp_Enable_ForBoosterOvTripTime)).EndInit();
            this.tabSetup_ACside_OFderating.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabSetup_ACside_VgridAvgDerating.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchVoutAvgDerating_Set)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchVoutAvgProtection_Set)).EndInit();
            this.tabSetup_ACside_AntiIslanding.ResumeLayout(false);
            this.tabSetup_ACside_AntiIslanding.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.group_AIDEG.ResumeLayout(false);
            this.group_AIDEG.PerformLayout();
            this.group_AIDELTAT.ResumeLayout(false);
            this.group_AIDELTAT.PerformLayout();
            this.group_activeaifreq.ResumeLayout(false);
            this.group_activeaifreq.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchAI_FreqDrift)).EndInit();
            this.group_PASSIVEAI.ResumeLayout(false);
            this.group_PASSIVEAI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchAI_Passive)).EndInit();
            this.groupActiveAI_ReactivePulse.ResumeLayout(false);
            this.groupActiveAI_ReactivePulse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchAI_ReacticePulse)).EndInit();
            this.tabSetup_ACside_HVRT.ResumeLayout(false);
            this.groupBox_FaultRideTrough.ResumeLayout(false);
            this.groupBox_FaultRideTrough.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox_VoltageGridSupport.ResumeLayout(false);
            this.groupBox_VoltageGridSupport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switch_preesistent_reactive)).EndInit();
            this.tabSetup_SpecialFunctions.ResumeLayout(false);
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupResetManualStart.ResumeLayout(false);
            this.groupResetManualStart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchResetManualStartOnOff)).EndInit();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchManualStartOnOff_Enable)).EndInit();
            this.groupSetup_SpecialFunctions_AlarmContact.ResumeLayout(false);
            this.groupSetup_SpecialFunctions_AlarmContact.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAlarmContact_Conf)).EndInit();
            this.groupSetup_SpecialFunctions_RemoteServiceMode.ResumeLayout(false);
            this.groupSetup_SpecialFunctions_RemoteServiceMode.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchRemoteOnOff_Enable)).EndInit();
            this.tabSetup_GFI.ResumeLayout(false);
            this.groupGroundingKitSettings.ResumeLayout(false);
            this.groupGroundingKitSettings.PerformLayout();
            this.panelMinVgnd.ResumeLayout(false);
            this.panelMinVgnd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchGroundingKit)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabSetup_Clock.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabSetup_GenericPars.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSetup_GenericPars)).EndInit();
            this.tabEventLog.ResumeLayout(false);
            this.grouper10.ResumeLayout(false);
            this.grouper10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchEventLog_Mode)).EndInit();
            this.tabEventLogSections.ResumeLayout(false);
            this.tabAlarmsLog.ResumeLayout(false);
            this.tabAlarmsLog.PerformLayout();
            this.tabVarsLog.ResumeLayout(false);
            this.tabProblemsLog.ResumeLayout(false);
            this.tabProblemsLog.PerformLayout();
            this.tabParameterChangesLog.ResumeLayout(false);
            this.tabUpdatesLog.ResumeLayout(false);
            this.tabStats.ResumeLayout(false);
            this.tabStatsSections.ResumeLayout(false);
            this.tabCounters.ResumeLayout(false);
            this.tabCounters.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabENE_Buffer.ResumeLayout(false);
            this.tabENE_Buffer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewStatistics)).EndInit();
            this.groupEneBufferSaveOnXls.ResumeLayout(false);
            this.groupEneBufferSaveOnXls.PerformLayout();
            this.groupEneBufferLoadFromXls.ResumeLayout(false);
            this.groupEneBufferLoadFromXls.PerformLayout();
            this.panelEneGraphWriteSettings.ResumeLayout(false);
            this.panelEneGraphWriteSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraphWriteVals)).EndInit();
            this.tabInnerRecord.ResumeLayout(false);
            this.tabInnerRecord.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInnerRecordPointerToWrite_Arrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInnerRecordsNumToWrite_Arrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraphVal0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraphVal1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraphVal2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraphVal3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraphVal4)).EndInit();
            this.tabStatsReset.ResumeLayout(false);
            this.groupFieldReset.ResumeLayout(false);
            this.groupFieldReset.PerformLayout();
            this.panelInit_PPeak_TOD.ResumeLayout(false);
            this.panelInit_PPeak_TOD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panelInit_Ene_TOT.ResumeLayout(false);
            this.panelInit_Ene_TOT.PerformLayout();
            this.panelInit_Ene_PAR.ResumeLayout(false);
            this.panelInit_Ene_PAR.PerformLayout();
            this.panelInit_PPeak_ABS.ResumeLayout(false);
            this.panelInit_PPeak_ABS.PerformLayout();
            this.groupFullReset.ResumeLayout(false);
            this.groupFullReset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tabPowerGraph.ResumeLayout(false);
            this.tabPowerGraph.PerformLayout();
            this.tabInitEnergy.ResumeLayout(false);
            this.tabInitEnergy.PerformLayout();
            this.grouper6.ResumeLayout(false);
            this.grouper6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchInitEnergy_ParsMode)).EndInit();
            this.tabStats_ESS_SystemEnergy.ResumeLayout(false);
            this.group_EnergySelection_SystemEnergy.ResumeLayout(false);
            this.group_EnergySelection_SystemEnergy.PerformLayout();
            this.Group_daysnumber.ResumeLayout(false);
            this.Group_daysnumber.PerformLayout();
            this.tabStatisticsDebug.ResumeLayout(false);
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewStatisticDebug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSelectBuffer)).EndInit();
            this.tabDataLogger.ResumeLayout(false);
            this.groupDataLogger_Settings.ResumeLayout(false);
            this.groupDataLogger_Settings.PerformLayout();
            this.groupDataLogger_ConfigurationSettings.ResumeLayout(false);
            this.groupDataLogger_FileSettings.ResumeLayout(false);
            this.groupDataLogger_FileSettings.PerformLayout();
            this.groupDataLogger_Enable.ResumeLayout(false);
            this.groupDataLogger_Enable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataLogger)).EndInit();
            this.tabPartnerDevices.ResumeLayout(false);
            this.groupPartnerDevices_Settings.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabID.ResumeLayout(false);
            this.tabsubUnitID.ResumeLayout(false);
            this.TabSubUnitID_Inverter.ResumeLayout(false);
            this.groupInverter.ResumeLayout(false);
            this.groupInverter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPvWind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFwVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDeviceSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridManufacturingInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDeviceInfo)).EndInit();
            this.TabSubUnitID_ESS.ResumeLayout(false);
            this.grouper19.ResumeLayout(false);
            this.grouper19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BATTERY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_MeterInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_BatteryInfoSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_BatteryInfoGlobal)).EndInit();
            this.tabMonitoring.ResumeLayout(false);
            this.TabsubMonitoring.ResumeLayout(false);
            this.TabsubMonitoring_Inverter.ResumeLayout(false);
            this.GroupFanGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFans)).EndInit();
            this.groupTemperatureGrid.ResumeLayout(false);
            this.groupTemperatureGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTemperatures)).EndInit();
            this.groupDC.ResumeLayout(false);
            this.groupDC.PerformLayout();
            this.groupVbulk.ResumeLayout(false);
            this.groupVbulk.PerformLayout();
            this.groupAC.ResumeLayout(false);
            this.groupAC.PerformLayout();
            this.groupAC_3_PHASE_DcDc.ResumeLayout(false);
            this.groupAC_3_PHASE_DcDc.PerformLayout();
            this.groupAC_3_PHASE.ResumeLayout(false);
            this.groupAC_3_PHASE.PerformLayout();
            this.groupIleak.ResumeLayout(false);
            this.groupIleak.PerformLayout();
            this.groupMPPT.ResumeLayout(false);
            this.groupMPPT.PerformLayout();
            this.groupFans.ResumeLayout(false);
            this.groupFans.PerformLayout();
            this.groupGF.ResumeLayout(false);
            this.groupGF.PerformLayout();
            this.groupBox_ILEAK.ResumeLayout(false);
            this.groupBox_IleakSupervisor.ResumeLayout(false);
            this.groupBox_IleakSupervisor.PerformLayout();
            this.groupBox_IleakInverter.ResumeLayout(false);
            this.groupBox_IleakInverter.PerformLayout();
            this.groupBox_IleakBooster.ResumeLayout(false);
            this.groupBox_IleakBooster.PerformLayout();
            this.groupMainStates.ResumeLayout(false);
            this.groupMainStates.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledComm)).EndInit();
            this.groupPowerEnergy.ResumeLayout(false);
            this.groupPowerEnergy.PerformLayout();
            this.groupPowerEnergy_Battery.ResumeLayout(false);
            this.groupPowerEnergy_Battery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_PAClimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_IAClimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_OVavg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_OF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_OTH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_User)).EndInit();
            this.groupPPeak.ResumeLayout(false);
            this.groupPPeak.PerformLayout();
            this.groupEnergy.ResumeLayout(false);
            this.groupEnergy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tankPower)).EndInit();
            this.groupClock.ResumeLayout(false);
            this.groupClock.PerformLayout();
            this.groupStates.ResumeLayout(false);
            this.groupStates.PerformLayout();
            this.groupTemperature_Battery.ResumeLayout(false);
            this.groupTemperature_Battery.PerformLayout();
            this.groupTemperature_PVI_TRIO_30.ResumeLayout(false);
            this.groupTemperature_PVI_TRIO_30.PerformLayout();
            this.TabsubMonitoring_ESS.ResumeLayout(false);
            this.grouper_ess_temp.ResumeLayout(false);
            this.grouper_ess_temp.PerformLayout();
            this.grouper49.ResumeLayout(false);
            this.grouper49.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            this.grouper48.ResumeLayout(false);
            this.grouper48.PerformLayout();
            this.grouper47.ResumeLayout(false);
            this.grouper47.PerformLayout();
            this.grouper46.ResumeLayout(false);
            this.grouper46.PerformLayout();
            this.grouper24.ResumeLayout(false);
            this.grouper24.PerformLayout();
            this.grouper23.ResumeLayout(false);
            this.grouper23.PerformLayout();
            this.grouper22.ResumeLayout(false);
            this.grouper22.PerformLayout();
            this.grouper21.ResumeLayout(false);
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.grouper20.ResumeLayout(false);
            this.grouper20.PerformLayout();
            this.TabsubMonitoring_Inverter_Core.ResumeLayout(false);
            this.grouper32.ResumeLayout(false);
            this.grouper32.PerformLayout();
            this.grouper31.ResumeLayout(false);
            this.grouper31.PerformLayout();
            this.grouper30.ResumeLayout(false);
            this.grouper30.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledUnit_Core)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledComm_Core)).EndInit();
            this.grouper29.ResumeLayout(false);
            this.grouper29.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_tempvsvin_Core)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_inputov_Core)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_oth_Core)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_gridoc_Core)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_AI_Core)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_avgov_Core)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_gridof_Core)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_User_Core)).EndInit();
            this.groupEnergy_Core.ResumeLayout(false);
            this.groupEnergy_Core.PerformLayout();
            this.grouper28.ResumeLayout(false);
            this.grouper28.PerformLayout();
            this.grouper27.ResumeLayout(false);
            this.grouper27.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.grouper26.ResumeLayout(false);
            this.grouper26.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.grouper25.ResumeLayout(false);
            this.grouper25.PerformLayout();
            this.TabsubMonitoring_Managing_Core.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel28.ResumeLayout(false);
            this.tableLayoutPanel29.ResumeLayout(false);
            this.tableLayoutPanel29.PerformLayout();
            this.tableLayoutPanel30.ResumeLayout(false);
            this.tableLayoutPanel30.PerformLayout();
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel15.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.tableLayoutPanel22.ResumeLayout(false);
            this.tableLayoutPanel22.PerformLayout();
            this.tableLayoutPanel23.ResumeLayout(false);
            this.tableLayoutPanel27.ResumeLayout(false);
            this.tableLayoutPanel27.PerformLayout();
            this.tableLayoutPanel26.ResumeLayout(false);
            this.tableLayoutPanel26.PerformLayout();
            this.tableLayoutPanel25.ResumeLayout(false);
            this.tableLayoutPanel25.PerformLayout();
            this.tableLayoutPanel24.ResumeLayout(false);
            this.tableLayoutPanel24.PerformLayout();
            this.tableLayoutPanel19.ResumeLayout(false);
            this.tableLayoutPanel19.PerformLayout();
            this.tableLayoutPanel20.ResumeLayout(false);
            this.tableLayoutPanel20.PerformLayout();
            this.tableLayoutPanel21.ResumeLayout(false);
            this.tableLayoutPanel21.PerformLayout();
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel16.PerformLayout();
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel17.PerformLayout();
            this.tableLayoutPanel18.ResumeLayout(false);
            this.tableLayoutPanel18.PerformLayout();
            this.TabsubMonitoring_States_Core.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_InverterStatusRegState)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_InverterAlarmState)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CrtlRegState)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_FirstAlarmState)).EndInit();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_GridStatusReg)).EndInit();
            this.TabsubMonitoring_System.ResumeLayout(false);
            this.grouper40.ResumeLayout(false);
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.led_SPD_DC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_SPD_DC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_auxdcswitch1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_indgt6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_indgt5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_indgt4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_indgt3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_indgt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_indgt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_remoteonoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_auxdcswitch2)).EndInit();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.led_dooropen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_fuseacopen2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_fuseacopen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_dooropen2)).EndInit();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.led_anyfuse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_lvrtdtc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_tempderating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_rtcfail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_alarmaux2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_alarmaux1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_opendoorac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_anydoor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_rtcbattery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_keysw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_emerg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_auxsezac1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_spdaux)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_spdacgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_opendoordc)).EndInit();
            this.grouper39.ResumeLayout(false);
            this.groupEnergy_SYS.ResumeLayout(false);
            this.groupEnergy_SYS.PerformLayout();
            this.grouper38.ResumeLayout(false);
            this.grouper38.PerformLayout();
            this.grouper37.ResumeLayout(false);
            this.grouper37.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledUnit_Sys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledComm_Sys)).EndInit();
            this.grouper36.ResumeLayout(false);
            this.grouper36.PerformLayout();
            this.grouper35.ResumeLayout(false);
            this.grouper35.PerformLayout();
            this.grouper34.ResumeLayout(false);
            this.grouper34.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.grouper33.ResumeLayout(false);
            this.grouper33.PerformLayout();
            this.TabsubMonitoring_LITE_TRIO50.ResumeLayout(false);
            this.groupDC_TRIO50.ResumeLayout(false);
            this.groupDC_TRIO50.PerformLayout();
            this.groupVbulk_TRIO50.ResumeLayout(false);
            this.groupVbulk_TRIO50.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDC_TRIO50)).EndInit();
            this.groupFanGrid_TRIO50.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFans_TRIO50)).EndInit();
            this.groupTemperatureGrid_TRIO50.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTemperatures_TRIO50)).EndInit();
            this.groupAC_TRIO50.ResumeLayout(false);
            this.groupAC_TRIO50.PerformLayout();
            this.groupAC_3_PHASE_TRIO50.ResumeLayout(false);
            this.groupAC_3_PHASE_TRIO50.PerformLayout();
            this.groupIleak_TRIO50.ResumeLayout(false);
            this.groupGF_TRIO50.ResumeLayout(false);
            this.groupGF_TRIO50.PerformLayout();
            this.groupILeak_Trio50_LITE.ResumeLayout(false);
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            this.groupBox36.ResumeLayout(false);
            this.groupBox36.PerformLayout();
            this.groupFans_TRIO50.ResumeLayout(false);
            this.groupFans_TRIO50.PerformLayout();
            this.groupMainStates_TRIO50.ResumeLayout(false);
            this.groupMainStates_TRIO50.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledUnit_TRIO50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledComm_TRIO50)).EndInit();
            this.groupPowerEnergy_TRIO50.ResumeLayout(false);
            this.groupPowerEnergy_TRIO50.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_PAClimit_TRIO50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_IAClimit_TRIO50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_OVavg_TRIO50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_OF_TRIO50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_OTH_TRIO50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_User_TRIO50)).EndInit();
            this.groupPPeak_TRIO50.ResumeLayout(false);
            this.groupPPeak_TRIO50.PerformLayout();
            this.groupEnergy_TRIO50.ResumeLayout(false);
            this.groupEnergy_TRIO50.PerformLayout();
            this.groupClock_TRIO50.ResumeLayout(false);
            this.groupClock_TRIO50.PerformLayout();
            this.groupStates_TRIO50.ResumeLayout(false);
            this.groupStates_TRIO50.PerformLayout();
            this.groupTemperature_Extended_TRIO50.ResumeLayout(false);
            this.groupTemperature_Extended_TRIO50.PerformLayout();
            this.TabsubMonitoring_Problems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_problems)).EndInit();
            this.tabPOWERCOM_Devices.ResumeLayout(false);
            this.tabSetID_Central.ResumeLayout(false);
            this.groupMaxPowerLimit_Central.ResumeLayout(false);
            this.groupMaxPowerLimit_Central.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchMaxPowerLimit_Central)).EndInit();
            this.groupHW_SubVersion_Central.ResumeLayout(false);
            this.groupHW_SubVersion_Central.PerformLayout();
            this.groupMPPT_Type_Central.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).EndInit();
            this.groupModel_Central.ResumeLayout(false);
            this.groupModel_Central.PerformLayout();
            this.groupManufacturingData_Central.ResumeLayout(false);
            this.groupManufacturingData_Central.PerformLayout();
            this.tabSetID_SysCo.ResumeLayout(false);
            this.groupMaxPowerLimit_SysCo.ResumeLayout(false);
            this.groupMaxPowerLimit_SysCo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchMaxPowerLimit_SysCo)).EndInit();
            this.groupHW_SubVersion_SysCo.ResumeLayout(false);
            this.groupHW_SubVersion_SysCo.PerformLayout();
            this.groupMPPT_Type_SysCo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).EndInit();
            this.groupModel_SysCo.ResumeLayout(false);
            this.groupModel_SysCo.PerformLayout();
            this.groupManufacturingData_SysCo.ResumeLayout(false);
            this.groupManufacturingData_SysCo.PerformLayout();
            this.tabVARS.ResumeLayout(false);
            this.tabVARS_Sections.ResumeLayout(false);
            this.tabPOWERCOM_OperativeCommands.ResumeLayout(false);
            this.grouper18.ResumeLayout(false);
            this.grouper18.PerformLayout();
            this.groupPOWERCOM_Commands_Operative.ResumeLayout(false);
            this.groupPOWERCOM_Commands_Operative.PerformLayout();
            this.grouper2.ResumeLayout(false);
            this.grouper2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            this.grouper3.ResumeLayout(false);
            this.grouper3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
