/*
 * Builds part of the setup tabs' controls, applying localized resources and wiring value-change,
 * click and tab-switch handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using WSMBS;
using Microsoft.VisualBasic;
using System.Diagnostics;
using CallaVio.Controls;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Setup_NewParameters_INVERTER : UserControl
    {
            /// <summary>
            /// Layout is suspended and BeginInit called on containers first, so the many property
            /// and child assignments are applied without a relayout after each one.
            /// </summary>
            private void InitializeComponentPart2()
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Setup_NewParameters_INVERTER));
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
                this.label3 = new System.Windows.Forms.Label();
                this.label4 = new System.Windows.Forms.Label();
                this.label5 = new System.Windows.Forms.Label();
                this.textBox_vrefread = new System.Windows.Forms.TextBox();
                this.textBox_vrefset = new System.Windows.Forms.TextBox();
                this.timerUpdateSystemClock = new System.Windows.Forms.Timer(this.components);
                this.timerUpdateSystemClock_Setup = new System.Windows.Forms.Timer(this.components);
                this.timerSetup_ACside_CEI021SPI = new System.Windows.Forms.Timer(this.components);
                this.groupSetup_ConfSettings = new CallaVio.Controls.Grouper();
                this.checkRestrictSetupOnlyToSameModels = new System.Windows.Forms.CheckBox();
                this.label268 = new System.Windows.Forms.Label();
                this.label269 = new System.Windows.Forms.Label();
                this.switchApplyToAllUnits = new NationalInstruments.UI.WindowsForms.Switch();
                this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
                this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.tabSetup_Options.SuspendLayout();
                this.tabSetup_CCside.SuspendLayout();
                this.groupSetup_CCside_MPPT_ManualVin.SuspendLayout();
                this.groupSetup_CCside_MPPT_ManualVin_References.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.dataSetup_CCside_MPPT_ManualVin_References)).BeginInit();
                this.groupSetup_CCside_MPPT_ManualVin_Enable.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.dataSetup_CCside_MPPT_ManualVin_Enable)).BeginInit();
                this.groupSetup_CCside_MPPT.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.switchScan_Enable)).BeginInit();
                this.groupTprotUV.SuspendLayout();
                this.groupVstart.SuspendLayout();
                this.tabSetup_ACside.SuspendLayout();
                this.tabSetup_ACside_Options.SuspendLayout();
                this.tabSetup_ACside_GridConn.SuspendLayout();
                this.groupBox6.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.switchSlowRamp_Enable)).BeginInit();
                this.groupBox5.SuspendLayout();
                this.tabSetup_ACside_GridProt.SuspendLayout();
                this.groupBox7.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.switchMinVAC_Uminminmin_Enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchMinFAC_HighProt_Enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchMinFAC_LowProt_Enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchMaxFAC_LowProt_Enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchMaxFAC_HighProt_Enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchMinVAC_HighProt_Enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchMinVAC_LowProt_Enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchMaxVAC_LowProt_Enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchMaxVAC_HighProt_Enable)).BeginInit();
                this.tabSetup_ACside_OFderating.SuspendLayout();
                this.groupBox8.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.switch_releaseramp)).BeginInit();
                this.tabSetup_ACside_VgridAvgDerating.SuspendLayout();
                this.groupBox11.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.switchVoutAvgDerating_Set)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchVoutAvgProtection_Set)).BeginInit();
                this.tabSetup_ACside_AntiIslanding.SuspendLayout();
                this.groupBox12.SuspendLayout();
                this.group_PASSIVEAI.SuspendLayout();
                this.group_AIDEG.SuspendLayout();
                this.group_AIDELTAT.SuspendLayout();
                this.groupActiveAI_ReactivePulse.SuspendLayout();
                this.tabSetup_ACside_HVRT.SuspendLayout();
                this.groupBox_FaultRideTrough.SuspendLayout();
                this.tableLayoutPanel1.SuspendLayout();
                this.groupBox_VoltageGridSupport.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.switch_preesistent_reactive)).BeginInit();
                this.tabSetup_ACside_GridProt_New_V.SuspendLayout();
                this.groupBox13.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.switchOV7_enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchOV8_enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchOV5_enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchOV6_enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchOV3_enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchOV4_enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchUV8_enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchUV7_enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchUV6_enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchUV5_enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchUV4_enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchUV3_enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchUV2_enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchUV1_enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchOV1_enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchOV2_enable)).BeginInit();
                this.tabSetup_ACside_GridProt_New_F.SuspendLayout();
                this.groupBox14.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.switch1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switch2)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switch3)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switch4)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switch5)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switch6)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switch7)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switch8)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switch9)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switch10)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switch11)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switch12)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switch25)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switch26)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switch27)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switch28)).BeginInit();
                this.tabSetup_ACside_CEI021SPI.SuspendLayout();
                this.groupSetup_ACside_CEI021SPI_Regulation.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.switchSetup_ACside_CEI021SPI_Regulation)).BeginInit();
                this.groupSetup_ACside_CEI021SPI_RTVal.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.switchSetup_ACside_CEI021SPI_RTVal_UF1_Enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchSetup_ACside_CEI021SPI_RTVal_OF2_Enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchSetup_ACside_CEI021SPI_RTVal_OF1_Enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchSetup_ACside_CEI021SPI_RTVal_UF2_Enable)).BeginInit();
                this.groupSetup_ACside_CEI021SPI_EEVal.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.switchSetup_ACside_CEI021SPI_EEVal_UF1_Enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchSetup_ACside_CEI021SPI_EEVal_OF2_Enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchSetup_ACside_CEI021SPI_EEVal_OF1_Enable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchSetup_ACside_CEI021SPI_EEVal_UF2_Enable)).BeginInit();
                this.groupSetup_ACside_CEI021SPI_CommNetwork.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.ledSetup_ACside_CEI021SPI_CommNetwork_CommState)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchSetup_ACside_CEI021SPI_CommNetwork)).BeginInit();
                this.groupSetup_ACside_CEI021SPI_ExtSignal.SuspendLayout();
                this.groupSetup_ACside_CEI021SPI_LocCMD.SuspendLayout();
                this.tabSetup_ACside_OutputRating.SuspendLayout();
                this.groupSetup_ACside_OutputRating_Settings.SuspendLayout();
                this.tabSetup_SpecialFunctions.SuspendLayout();
                this.groupSpecialFunctions_CR.SuspendLayout();
                this.groupSpecialFunctions_RBH.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.switchSpecialFunctions_RBH_Enable)).BeginInit();
                this.groupBox28.SuspendLayout();
                this.groupSetup_SpecialFunctions_RemoteServiceMode.SuspendLayout();
                this.groupBox9.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.switchRemoteOnOff_Enable)).BeginInit();
                this.tabSetup_GFI.SuspendLayout();
                this.groupBox_RisoCheck_new.SuspendLayout();
                groupGroundingKitSettings.SuspendLayout();
                panelMinVgnd.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.switchGroundingKit)).BeginInit();
                this.groupBox_RisoCheck.SuspendLayout();
                this.tabSetup_Clock.SuspendLayout();
                this.groupBox4.SuspendLayout();
                this.tabSetup_Digital_IO.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.gridDigitalOutput_Alarm_Configuration_Slot0)).BeginInit();
                this.groupDigital_IO_Outputs.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.gridDigital_Outputs)).BeginInit();
                this.groupDigital_IO_Inputs.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.gridDigital_Inputs)).BeginInit();
                this.tabDIO_DOUT.SuspendLayout();
                this.grouper5.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.gridAlarmContact_Conf)).BeginInit();
                this.groupDOUTSlot.SuspendLayout();
                this.tabSetup_Serial_Links.SuspendLayout();
                this.groupBox1.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.gridSerialLinks)).BeginInit();
                this.tabSetup_NightMode.SuspendLayout();
                this.groupBox17.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.switchNightMode_Enable)).BeginInit();
                this.tabSetup_Debug.SuspendLayout();
                this.groupSetup_Debug_SSABCF.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.switchSetup_Debug_SUCR_Enable)).BeginInit();
                this.groupSetup_Debug_DCRS.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.switchSetup_Debug_DCR_Bit2)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchSetup_Debug_DCR_Bit0)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchSetup_Debug_DCR_Bit1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.switchSetup_Debug_DCR_Bit3)).BeginInit();
                this.groupSetup_Debug_DCInjection.SuspendLayout();
                this.groupSetup_Debug_MPPT.SuspendLayout();
                this.groupSetup_ConfSettings.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.switchApplyToAllUnits)).BeginInit();
                this.SuspendLayout();
                // 
                // tabSetup_Options
                // 
                resources.ApplyResources(this.tabSetup_Options, "tabSetup_Options");
                this.tabSetup_Options.Controls.Add(this.tabSetup_CCside);
                this.tabSetup_Options.Controls.Add(this.tabSetup_ACside);
                this.tabSetup_Options.Controls.Add(this.tabSetup_SpecialFunctions);
                this.tabSetup_Options.Controls.Add(this.tabSetup_GFI);
                this.tabSetup_Options.Controls.Add(this.tabSetup_Clock);
                this.tabSetup_Options.Controls.Add(this.tabSetup_Digital_IO);
                this.tabSetup_Options.Controls.Add(this.tabDIO_DOUT);
                this.tabSetup_Options.Controls.Add(this.tabSetup_Serial_Links);
                this.tabSetup_Options.Controls.Add(this.tabSetup_NightMode);
                this.tabSetup_Options.Controls.Add(this.tabSetup_Debug);
                this.tabSetup_Options.Name = "tabSetup_Options";
                this.tabSetup_Options.SelectedIndex = 0;
                this.tabSetup_Options.SelectedIndexChanged += new System.EventHandler(this.tabSetup_Options_SelectedIndexChanged);
                // 
                // tabSetup_CCside
                // 
                this.tabSetup_CCside.Controls.Add(this.groupSetup_CCside_MPPT_ManualVin);
                this.tabSetup_CCside.Controls.Add(this.butSetup_CCside_Set);
                this.tabSetup_CCside.Controls.Add(this.groupSetup_CCside_MPPT);
                this.tabSetup_CCside.Controls.Add(this.groupTprotUV);
                this.tabSetup_CCside.Controls.Add(this.groupVstart);
                resources.ApplyResources(this.tabSetup_CCside, "tabSetup_CCside");
                this.tabSetup_CCside.Name = "tabSetup_CCside";
                this.tabSetup_CCside.UseVisualStyleBackColor = true;
                // 
                // groupSetup_CCside_MPPT_ManualVin
                // 
                this.groupSetup_CCside_MPPT_ManualVin.Controls.Add(this.groupSetup_CCside_MPPT_ManualVin_References);
                this.groupSetup_CCside_MPPT_ManualVin.Controls.Add(this.groupSetup_CCside_MPPT_ManualVin_Enable);
                this.groupSetup_CCside_MPPT_ManualVin.Controls.Add(this.textSetup_CCside_MPPT_ManualVin_ConfigReg_Read);
                this.groupSetup_CCside_MPPT_ManualVin.Controls.Add(this.textSetup_CCside_MPPT_ManualVin_ConfigReg2);
                this.groupSetup_CCside_MPPT_ManualVin.Controls.Add(this.text_NewVinRef_ch12);
                this.groupSetup_CCside_MPPT_ManualVin.Controls.Add(this.text_NewVinRef_ch11);
                this.groupSetup_CCside_MPPT_ManualVin.Controls.Add(this.text_NewVinRef_ch10);
                this.groupSetup_CCside_MPPT_ManualVin.Controls.Add(this.text_NewVinRef_ch9);
                this.groupSetup_CCside_MPPT_ManualVin.Controls.Add(this.text_actualVin_Ref_ch12);
                this.groupSetup_CCside_MPPT_ManualVin.Controls.Add(this.text_actualVin_Ref_ch11);
                this.groupSetup_CCside_MPPT_ManualVin.Controls.Add(this.text_actualVin_Ref_ch10);
                this.groupSetup_CCside_MPPT_ManualVin.Controls.Add(this.text_actualVin_Ref_ch9);
                this.groupSetup_CCside_MPPT_ManualVin.Controls.Add(this.text_actualVin_Ref_ch8);
                this.groupSetup_CCside_MPPT_ManualVin.Controls.Add(this.text_actualVin_Ref_ch7);
                this.groupSetup_CCside_MPPT_ManualVin.Controls.Add(this.text_actualVin_Ref_ch6);
                this.groupSetup_CCside_MPPT_ManualVin.Controls.Add(this.text_actualVin_Ref_ch5);
                this.groupSetup_CCside_MPPT_ManualVin.Controls.Add(this.text_actualVin_Ref_ch4);
                this.groupSetup_CCside_MPPT_ManualVin.Controls.Add(this.text_actualVin_Ref_ch3);
                this.groupSetup_CCside_MPPT_ManualVin.Controls.Add(this.text_actualVin_Ref_ch2);
                this.groupSetup_CCside_MPPT_ManualVin.Controls.Add(this.text_actualVin_Ref_ch1);
                this.groupSetup_CCside_MPPT_ManualVin.Controls.Add(this.text_NewVinRef_ch8);
                this.groupSetup_CCside_MPPT_ManualVin.Controls.Add(this.text_NewVinRef_ch7);
                this.groupSetup_CCside_MPPT_ManualVin.Controls.Add(this.text_NewVinRef_ch6);
                this.groupSetup_CCside_MPPT_ManualVin.Controls.Add(this.text_NewVinRef_ch5);
                this.groupSetup_CCside_MPPT_ManualVin.Controls.Add(this.text_NewVinRef_ch4);
                this.groupSetup_CCside_MPPT_ManualVin.Controls.Add(this.text_NewVinRef_ch3);
                this.groupSetup_CCside_MPPT_ManualVin.Controls.Add(this.text_NewVinRef_ch2);
                this.groupSetup_CCside_MPPT_ManualVin.Controls.Add(this.text_NewVinRef_ch1);
                resources.ApplyResources(this.groupSetup_CCside_MPPT_ManualVin, "groupSetup_CCside_MPPT_ManualVin");
                this.groupSetup_CCside_MPPT_ManualVin.ForeColor = System.Drawing.Color.Firebrick;
                this.groupSetup_CCside_MPPT_ManualVin.Name = "groupSetup_CCside_MPPT_ManualVin";
                this.groupSetup_CCside_MPPT_ManualVin.TabStop = false;
                // 
                // groupSetup_CCside_MPPT_ManualVin_References
                // 
                this.groupSetup_CCside_MPPT_ManualVin_References.Controls.Add(this.dataSetup_CCside_MPPT_ManualVin_References);
                resources.ApplyResources(this.groupSetup_CCside_MPPT_ManualVin_References, "groupSetup_CCside_MPPT_ManualVin_References");
                this.groupSetup_CCside_MPPT_ManualVin_References.ForeColor = System.Drawing.Color.Firebrick;
                this.groupSetup_CCside_MPPT_ManualVin_References.Name = "groupSetup_CCside_MPPT_ManualVin_References";
                this.groupSetup_CCside_MPPT_ManualVin_References.TabStop = false;
                // 
                // dataSetup_CCside_MPPT_ManualVin_References
                // 
                this.dataSetup_CCside_MPPT_ManualVin_References.AllowUserToAddRows = false;
                this.dataSetup_CCside_MPPT_ManualVin_References.AllowUserToDeleteRows = false;
                this.dataSetup_CCside_MPPT_ManualVin_References.AllowUserToResizeRows = false;
                this.dataSetup_CCside_MPPT_ManualVin_References.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
                dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                dataGridViewCellStyle1.BackColor = System.Drawing.Color.IndianRed;
                dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.MenuText;
                dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Transparent;
                dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.MenuText;
                dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.dataSetup_CCside_MPPT_ManualVin_References.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
                resources.ApplyResources(this.dataSetup_CCside_MPPT_ManualVin_References, "dataSetup_CCside_MPPT_ManualVin_References");
                this.dataSetup_CCside_MPPT_ManualVin_References.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                this.dataSetup_CCside_MPPT_ManualVin_References.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11});
                dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
                dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.MenuText;
                dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
                dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.MenuText;
                dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                this.dataSetup_CCside_MPPT_ManualVin_References.DefaultCellStyle = dataGridViewCellStyle2;
                this.dataSetup_CCside_MPPT_ManualVin_References.EnableHeadersVisualStyles = false;
                this.dataSetup_CCside_MPPT_ManualVin_References.MultiSelect = false;
                this.dataSetup_CCside_MPPT_ManualVin_References.Name = "dataSetup_CCside_MPPT_ManualVin_References";
                this.dataSetup_CCside_MPPT_ManualVin_References.RowHeadersVisible = false;
                this.dataSetup_CCside_MPPT_ManualVin_References.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataSetup_CCside_MPPT_ManualVin_References_CellFormatting);
                this.dataSetup_CCside_MPPT_ManualVin_References.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataSetup_CCside_MPPT_ManualVin_References_CellValueChanged);
                // 
                // groupSetup_CCside_MPPT_ManualVin_Enable
                // 
                this.groupSetup_CCside_MPPT_ManualVin_Enable.Controls.Add(this.dataSetup_CCside_MPPT_ManualVin_Enable);
                resources.ApplyResources(this.groupSetup_CCside_MPPT_ManualVin_Enable, "groupSetup_CCside_MPPT_ManualVin_Enable");
                this.groupSetup_CCside_MPPT_ManualVin_Enable.ForeColor = System.Drawing.Color.Firebrick;
                this.groupSetup_CCside_MPPT_ManualVin_Enable.Name = "groupSetup_CCside_MPPT_ManualVin_Enable";
                this.groupSetup_CCside_MPPT_ManualVin_Enable.TabStop = false;
                // 
                // dataSetup_CCside_MPPT_ManualVin_Enable
                // 
                this.dataSetup_CCside_MPPT_ManualVin_Enable.AllowUserToAddRows = false;
                this.dataSetup_CCside_MPPT_ManualVin_Enable.AllowUserToDeleteRows = false;
                this.dataSetup_CCside_MPPT_ManualVin_Enable.AllowUserToResizeRows = false;
                this.dataSetup_CCside_MPPT_ManualVin_Enable.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
                dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                dataGridViewCellStyle3.BackColor = System.Drawing.Color.IndianRed;
                dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.MenuText;
                dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Transparent;
                dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.MenuText;
                dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.dataSetup_CCside_MPPT_ManualVin_Enable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
                resources.ApplyResources(this.dataSetup_CCside_MPPT_ManualVin_Enable, "dataSetup_CCside_MPPT_ManualVin_Enable");
                this.dataSetup_CCside_MPPT_ManualVin_Enable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                this.dataSetup_CCside_MPPT_ManualVin_Enable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewCheckBoxColumn1});
                dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
                dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.MenuText;
                dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Transparent;
                dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.MenuText;
                dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                this.dataSetup_CCside_MPPT_ManualVin_Enable.DefaultCellStyle = dataGridViewCellStyle4;
                this.dataSetup_CCside_MPPT_ManualVin_Enable.EnableHeadersVisualStyles = false;
                this.dataSetup_CCside_MPPT_ManualVin_Enable.MultiSelect = false;
                this.dataSetup_CCside_MPPT_ManualVin_Enable.Name = "dataSetup_CCside_MPPT_ManualVin_Enable";
                this.dataSetup_CCside_MPPT_ManualVin_Enable.RowHeadersVisible = false;
                this.dataSetup_CCside_MPPT_ManualVin_Enable.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataSetup_CCside_MPPT_ManualVin_Enable_CellContentClick);
                // 
                // textSetup_CCside_MPPT_ManualVin_ConfigReg_Read
                // 
                resources.ApplyResources(this.textSetup_CCside_MPPT_ManualVin_ConfigReg_Read, "textSetup_CCside_MPPT_ManualVin_ConfigReg_Read");
                this.textSetup_CCside_MPPT_ManualVin_ConfigReg_Read.Name = "textSetup_CCside_MPPT_ManualVin_ConfigReg_Read";
                this.textSetup_CCside_MPPT_ManualVin_ConfigReg_Read.TextChanged += new System.EventHandler(this.textSetup_CCside_MPPT_ManualVin_ConfigReg_Read_TextChanged);
                // 
                // textSetup_CCside_MPPT_ManualVin_ConfigReg2
                // 
                resources.ApplyResources(this.textSetup_CCside_MPPT_ManualVin_ConfigReg2, "textSetup_CCside_MPPT_ManualVin_ConfigReg2");
                this.textSetup_CCside_MPPT_ManualVin_ConfigReg2.Name = "textSetup_CCside_MPPT_ManualVin_ConfigReg2";
                this.textSetup_CCside_MPPT_ManualVin_ConfigReg2.TextChanged += new System.EventHandler(this.textSetup_CCside_MPPT_ManualVin_ConfigReg2_TextChanged);
                // 
                // text_NewVinRef_ch12
                // 
                resources.ApplyResources(this.text_NewVinRef_ch12, "text_NewVinRef_ch12");
                this.text_NewVinRef_ch12.Name = "text_NewVinRef_ch12";
                // 
                // text_NewVinRef_ch11
                // 
                resources.ApplyResources(this.text_NewVinRef_ch11, "text_NewVinRef_ch11");
                this.text_NewVinRef_ch11.Name = "text_NewVinRef_ch11";
                // 
                // text_NewVinRef_ch10
                // 
                resources.ApplyResources(this.text_NewVinRef_ch10, "text_NewVinRef_ch10");
                this.text_NewVinRef_ch10.Name = "text_NewVinRef_ch10";
                // 
                // text_NewVinRef_ch9
                // 
                resources.ApplyResources(this.text_NewVinRef_ch9, "text_NewVinRef_ch9");
                this.text_NewVinRef_ch9.Name = "text_NewVinRef_ch9";
                // 
                // text_actualVin_Ref_ch12
                // 
                resources.ApplyResources(this.text_actualVin_Ref_ch12, "text_actualVin_Ref_ch12");
                this.text_actualVin_Ref_ch12.Name = "text_actualVin_Ref_ch12";
                this.text_actualVin_Ref_ch12.TextChanged += new System.EventHandler(this.text_actualVin_Ref_ch12_TextChanged);
                // 
                // text_actualVin_Ref_ch11
                // 
                resources.ApplyResources(this.text_actualVin_Ref_ch11, "text_actualVin_Ref_ch11");
                this.text_actualVin_Ref_ch11.Name = "text_actualVin_Ref_ch11";
                this.text_actualVin_Ref_ch11.TextChanged += new System.EventHandler(this.text_actualVin_Ref_ch11_TextChanged);
                // 
                // text_actualVin_Ref_ch10
                // 
                resources.ApplyResources(this.text_actualVin_Ref_ch10, "text_actualVin_Ref_ch10");
                this.text_actualVin_Ref_ch10.Name = "text_actualVin_Ref_ch10";
                this.text_actualVin_Ref_ch10.TextChanged += new System.EventHandler(this.text_actualVin_Ref_ch10_TextChanged);
                // 
                // text_actualVin_Ref_ch9
                // 
                resources.ApplyResources(this.text_actualVin_Ref_ch9, "text_actualVin_Ref_ch9");
                this.text_actualVin_Ref_ch9.Name = "text_actualVin_Ref_ch9";
                this.text_actualVin_Ref_ch9.TextChanged += new System.EventHandler(this.text_actualVin_Ref_ch9_TextChanged);
                // 
                // text_actualVin_Ref_ch8
                // 
                resources.ApplyResources(this.text_actualVin_Ref_ch8, "text_actualVin_Ref_ch8");
                this.text_actualVin_Ref_ch8.Name = "text_actualVin_Ref_ch8";
                this.text_actualVin_Ref_ch8.TextChanged += new System.EventHandler(this.text_actualVin_Ref_ch8_TextChanged);
                // 
                // text_actualVin_Ref_ch7
                // 
                resources.ApplyResources(this.text_actualVin_Ref_ch7, "text_actualVin_Ref_ch7");
                this.text_actualVin_Ref_ch7.Name = "text_actualVin_Ref_ch7";
                this.text_actualVin_Ref_ch7.TextChanged += new System.EventHandler(this.text_actualVin_Ref_ch7_TextChanged);
                // 
                // text_actualVin_Ref_ch6
                // 
                resources.ApplyResources(this.text_actualVin_Ref_ch6, "text_actualVin_Ref_ch6");
                this.text_actualVin_Ref_ch6.Name = "text_actualVin_Ref_ch6";
                this.text_actualVin_Ref_ch6.TextChanged += new System.EventHandler(this.text_actualVin_Ref_ch6_TextChanged);
                // 
                // text_actualVin_Ref_ch5
                // 
                resources.ApplyResources(this.text_actualVin_Ref_ch5, "text_actualVin_Ref_ch5");
                this.text_actualVin_Ref_ch5.Name = "text_actualVin_Ref_ch5";
                this.text_actualVin_Ref_ch5.TextChanged += new System.EventHandler(this.text_actualVin_Ref_ch5_TextChanged);
                // 
                // text_actualVin_Ref_ch4
                // 
                resources.ApplyResources(this.text_actualVin_Ref_ch4, "text_actualVin_Ref_ch4");
                this.text_actualVin_Ref_ch4.Name = "text_actualVin_Ref_ch4";
                this.text_actualVin_Ref_ch4.TextChanged += new System.EventHandler(this.text_actualVin_Ref_ch4_TextChanged);
                // 
                // text_actualVin_Ref_ch3
                // 
                resources.ApplyResources(this.text_actualVin_Ref_ch3, "text_actualVin_Ref_ch3");
                this.text_actualVin_Ref_ch3.Name = "text_actualVin_Ref_ch3";
                this.text_actualVin_Ref_ch3.TextChanged += new System.EventHandler(this.text_actualVin_Ref_ch3_TextChanged);
                // 
                // text_actualVin_Ref_ch2
                // 
                resources.ApplyResources(this.text_actualVin_Ref_ch2, "text_actualVin_Ref_ch2");
                this.text_actualVin_Ref_ch2.Name = "text_actualVin_Ref_ch2";
                this.text_actualVin_Ref_ch2.TextChanged += new System.EventHandler(this.text_actualVin_Ref_ch2_TextChanged);
                // 
                // text_actualVin_Ref_ch1
                // 
                resources.ApplyResources(this.text_actualVin_Ref_ch1, "text_actualVin_Ref_ch1");
                this.text_actualVin_Ref_ch1.Name = "text_actualVin_Ref_ch1";
                this.text_actualVin_Ref_ch1.TextChanged += new System.EventHandler(this.text_actualVin_Ref_ch1_TextChanged);
                // 
                // text_NewVinRef_ch8
                // 
                resources.ApplyResources(this.text_NewVinRef_ch8, "text_NewVinRef_ch8");
                this.text_NewVinRef_ch8.Name = "text_NewVinRef_ch8";
                // 
                // text_NewVinRef_ch7
                // 
                resources.ApplyResources(this.text_NewVinRef_ch7, "text_NewVinRef_ch7");
                this.text_NewVinRef_ch7.Name = "text_NewVinRef_ch7";
                // 
                // text_NewVinRef_ch6
                // 
                resources.ApplyResources(this.text_NewVinRef_ch6, "text_NewVinRef_ch6");
                this.text_NewVinRef_ch6.Name = "text_NewVinRef_ch6";
                // 
                // text_NewVinRef_ch5
                // 
                resources.ApplyResources(this.text_NewVinRef_ch5, "text_NewVinRef_ch5");
                this.text_NewVinRef_ch5.Name = "text_NewVinRef_ch5";
                // 
                // text_NewVinRef_ch4
                // 
                resources.ApplyResources(this.text_NewVinRef_ch4, "text_NewVinRef_ch4");
                this.text_NewVinRef_ch4.Name = "text_NewVinRef_ch4";
                // 
                // text_NewVinRef_ch3
                // 
                resources.ApplyResources(this.text_NewVinRef_ch3, "text_NewVinRef_ch3");
                this.text_NewVinRef_ch3.Name = "text_NewVinRef_ch3";
                // 
                // text_NewVinRef_ch2
                // 
                resources.ApplyResources(this.text_NewVinRef_ch2, "text_NewVinRef_ch2");
                this.text_NewVinRef_ch2.Name = "text_NewVinRef_ch2";
                // 
                // text_NewVinRef_ch1
                // 
                resources.ApplyResources(this.text_NewVinRef_ch1, "text_NewVinRef_ch1");
                this.text_NewVinRef_ch1.Name = "text_NewVinRef_ch1";
                // 
                // butSetup_CCside_Set
                // 
                this.butSetup_CCside_Set.BackColor = System.Drawing.Color.IndianRed;
                this.butSetup_CCside_Set.Cursor = System.Windows.Forms.Cursors.Hand;
                resources.ApplyResources(this.butSetup_CCside_Set, "butSetup_CCside_Set");
                this.butSetup_CCside_Set.Name = "butSetup_CCside_Set";
                this.butSetup_CCside_Set.UseVisualStyleBackColor = false;
                this.butSetup_CCside_Set.Click += new System.EventHandler(this.butSetup_CCside_Set_Click_1);
                // 
                // groupSetup_CCside_MPPT
                // 
                resources.ApplyResources(this.groupSetup_CCside_MPPT, "groupSetup_CCside_MPPT");
                this.groupSetup_CCside_MPPT.Controls.Add(this.text_multiplemaxscan);
                this.groupSetup_CCside_MPPT.Controls.Add(this.butScan_Launch);
                this.groupSetup_CCside_MPPT.Controls.Add(this.label282);
                this.groupSetup_CCside_MPPT.Controls.Add(this.label281);
                this.groupSetup_CCside_MPPT.Controls.Add(this.switchScan_Enable);
                this.groupSetup_CCside_MPPT.Controls.Add(this.label276);
                this.groupSetup_CCside_MPPT.Controls.Add(this.label278);
                this.groupSetup_CCside_MPPT.Controls.Add(this.label279);
                this.groupSetup_CCside_MPPT.Controls.Add(this.textScan_Period_Read);
                this.groupSetup_CCside_MPPT.Controls.Add(this.textScan_Period);
                this.groupSetup_CCside_MPPT.Controls.Add(this.textMPPT_Amp_Read);
                this.groupSetup_CCside_MPPT.Controls.Add(this.labelMPPT_Amp);
                this.groupSetup_CCside_MPPT.Controls.Add(this.textMPPT_Amp);
                this.groupSetup_CCside_MPPT.ForeColor = System.Drawing.Color.Firebrick;
                this.groupSetup_CCside_MPPT.Name = "groupSetup_CCside_MPPT";
                this.groupSetup_CCside_MPPT.TabStop = false;
                // 
                // text_multiplemaxscan
                // 
                resources.ApplyResources(this.text_multiplemaxscan, "text_multiplemaxscan");
                this.text_multiplemaxscan.Name = "text_multiplemaxscan";
                // 
                // butScan_Launch
                // 
                this.butScan_Launch.BackColor = System.Drawing.Color.IndianRed;
                this.butScan_Launch.Cursor = System.Windows.Forms.Cursors.Hand;
                resources.ApplyResources(this.butScan_Launch, "butScan_Launch");
                this.butScan_Launch.ForeColor = System.Drawing.Color.Black;
                this.butScan_Launch.Name = "butScan_Launch";
                this.butScan_Launch.UseVisualStyleBackColor = false;
                this.butScan_Launch.Click += new System.EventHandler(this.butScan_Launch_Click);
                // 
                // label282
                // 
                resources.ApplyResources(this.label282, "label282");
                this.label282.ForeColor = System.Drawing.Color.Black;
                this.label282.Name = "label282";
                // 
                // label281
                // 
                resources.ApplyResources(this.label281, "label281");
                this.label281.ForeColor = System.Drawing.Color.Black;
                this.label281.Name = "label281";
                // 
                // switchScan_Enable
                // 
                this.switchScan_Enable.Border = NationalInstruments.UI.Border.Etched;
                this.switchScan_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
                this.switchScan_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.switchScan_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
                resources.ApplyResources(this.switchScan_Enable, "switchScan_Enable");
                this.switchScan_Enable.Name = "switchScan_Enable";
                this.switchScan_Enable.OffColor = System.Drawing.Color.Gold;
                this.switchScan_Enable.OnColor = System.Drawing.Color.Red;
                this.switchScan_Enable.Click += new System.EventHandler(this.switchScan_Enable_Click);
                // 
                // label276
                // 
                resources.ApplyResources(this.label276, "label276");
                this.label276.ForeColor = System.Drawing.Color.Black;
                this.label276.Name = "label276";
                // 
                // label278
                // 
                resources.ApplyResources(this.label278, "label278");
                this.label278.ForeColor = System.Drawing.Color.Black;
                this.label278.Name = "label278";
                // 
                // label279
                // 
                resources.ApplyResources(this.label279, "label279");
                this.label279.ForeColor = System.Drawing.Color.Black;
                this.label279.Name = "label279";
                // 
                // textScan_Period_Read
                // 
                resources.ApplyResources(this.textScan_Period_Read, "textScan_Period_Read");
                this.textScan_Period_Read.Name = "textScan_Period_Read";
                this.textScan_Period_Read.ReadOnly = true;
                this.textScan_Period_Read.TextChanged += new System.EventHandler(this.textSetup_CCside_ReadValue_TextChanged);
                // 
                // textScan_Period
                // 
                resources.ApplyResources(this.textScan_Period, "textScan_Period");
                this.textScan_Period.Name = "textScan_Period";
                this.textScan_Period.TextChanged += new System.EventHandler(this.textSetup_CCside_Value_TextChanged);
                // 
                // textMPPT_Amp_Read
                // 
                resources.ApplyResources(this.textMPPT_Amp_Read, "textMPPT_Amp_Read");
                this.textMPPT_Amp_Read.Name = "textMPPT_Amp_Read";
                this.textMPPT_Amp_Read.ReadOnly = true;
                this.textMPPT_Amp_Read.TextChanged += new System.EventHandler(this.textSetup_CCside_ReadValue_TextChanged);
                // 
                // labelMPPT_Amp
                // 
                resources.ApplyResources(this.labelMPPT_Amp, "labelMPPT_Amp");
                this.labelMPPT_Amp.ForeColor = System.Drawing.Color.Black;
                this.labelMPPT_Amp.Name = "labelMPPT_Amp";
                // 
                // textMPPT_Amp
                // 
                resources.ApplyResources(this.textMPPT_Amp, "textMPPT_Amp");
                this.textMPPT_Amp.Name = "textMPPT_Amp";
                this.textMPPT_Amp.TextChanged += new System.EventHandler(this.textSetup_CCside_Value_TextChanged);
                // 
                // groupTprotUV
                // 
                resources.ApplyResources(this.groupTprotUV, "groupTprotUV");
                this.groupTprotUV.Controls.Add(this.label274);
                this.groupTprotUV.Controls.Add(this.label275);
                this.groupTprotUV.Controls.Add(this.textT_UV_Read);
                this.groupTprotUV.Controls.Add(this.label277);
                this.groupTprotUV.Controls.Add(this.textT_UV);
                this.groupTprotUV.ForeColor = System.Drawing.Color.Firebrick;
                this.groupTprotUV.Name = "groupTprotUV";
                this.groupTprotUV.TabStop = false;
                // 
                // label274
                // 
                resources.ApplyResources(this.label274, "label274");
                this.label274.ForeColor = System.Drawing.Color.Black;
                this.label274.Name = "label274";
                // 
                // label275
                // 
                resources.ApplyResources(this.label275, "label275");
                this.label275.ForeColor = System.Drawing.Color.Black;
                this.label275.Name = "label275";
                // 
                // textT_UV_Read
                // 
                resources.ApplyResources(this.textT_UV_Read, "textT_UV_Read");
                this.textT_UV_Read.Name = "textT_UV_Read";
                this.textT_UV_Read.ReadOnly = true;
                this.textT_UV_Read.TextChanged += new System.EventHandler(this.textSetup_CCside_ReadValue_TextChanged);
                // 
                // label277
                // 
                resources.ApplyResources(this.label277, "label277");
                this.label277.ForeColor = System.Drawing.Color.Black;
                this.label277.Name = "label277";
                // 
                // textT_UV
                // 
                resources.ApplyResources(this.textT_UV, "textT_UV");
                this.textT_UV.Name = "textT_UV";
                this.textT_UV.TextChanged += new System.EventHandler(this.textSetup_CCside_Value_TextChanged);
                // 
                // groupVstart
                // 
                resources.ApplyResources(this.groupVstart, "groupVstart");
                this.groupVstart.Controls.Add(this.textVstart_12);
                this.groupVstart.Controls.Add(this.textVstart_11);
                this.groupVstart.Controls.Add(this.textVstart_10);
                this.groupVstart.Controls.Add(this.textVstart_9);
                this.groupVstart.Controls.Add(this.textVstart_12_Read);
                this.groupVstart.Controls.Add(this.textVstart_11_Read);
                this.groupVstart.Controls.Add(this.textVstart_10_Read);
                this.groupVstart.Controls.Add(this.textVstart_9_Read);
                this.groupVstart.Controls.Add(this.textVstart_8_Read);
                this.groupVstart.Controls.Add(this.textVstart_8);
                this.groupVstart.Controls.Add(this.textVstart_7_Read);
                this.groupVstart.Controls.Add(this.textVstart_7);
                this.groupVstart.Controls.Add(this.textVstart_6_Read);
                this.groupVstart.Controls.Add(this.textVstart_6);
                this.groupVstart.Controls.Add(this.textVstart_5_Read);
                this.groupVstart.Controls.Add(this.textVstart_5);
                this.groupVstart.Controls.Add(this.textVstart_4_Read);
                this.groupVstart.Controls.Add(this.textVstart_4);
                this.groupVstart.Controls.Add(this.textVstart_3_Read);
                this.groupVstart.Controls.Add(this.textVstart_3);
                this.groupVstart.Controls.Add(this.textVstart_2_Read);
                this.groupVstart.Controls.Add(this.textVstart_2);
                this.groupVstart.Controls.Add(this.labelSetupDCSideInputChannel);
                this.groupVstart.Controls.Add(this.comboBoxSetupDCSideInputChannel);
                this.groupVstart.Controls.Add(this.textRunAppoggio);
                this.groupVstart.Controls.Add(this.textConfAppoggio);
                this.groupVstart.Controls.Add(this.label270);
                this.groupVstart.Controls.Add(this.label271);
                this.groupVstart.Controls.Add(this.textVstart_1_Read);
                this.groupVstart.Controls.Add(this.labelVstart);
                this.groupVstart.Controls.Add(this.textVstart_1);
                this.groupVstart.ForeColor = System.Drawing.Color.Firebrick;
                this.groupVstart.Name = "groupVstart";
                this.groupVstart.TabStop = false;
                // 
                // textVstart_12
                // 
                resources.ApplyResources(this.textVstart_12, "textVstart_12");
                this.textVstart_12.Name = "textVstart_12";
                this.textVstart_12.TextChanged += new System.EventHandler(this.textSetup_CCside_Value_TextChanged);
                // 
                // textVstart_11
                // 
                resources.ApplyResources(this.textVstart_11, "textVstart_11");
                this.textVstart_11.Name = "textVstart_11";
                this.textVstart_11.TextChanged += new System.EventHandler(this.textSetup_CCside_Value_TextChanged);
                // 
                // textVstart_10
                // 
                resources.ApplyResources(this.textVstart_10, "textVstart_10");
                this.textVstart_10.Name = "textVstart_10";
                this.textVstart_10.TextChanged += new System.EventHandler(this.textSetup_CCside_Value_TextChanged);
                // 
                // textVstart_9
                // 
                resources.ApplyResources(this.textVstart_9, "textVstart_9");
                this.textVstart_9.Name = "textVstart_9";
                this.textVstart_9.TextChanged += new System.EventHandler(this.textSetup_CCside_Value_TextChanged);
                // 
                // textVstart_12_Read
                // 
                resources.ApplyResources(this.textVstart_12_Read, "textVstart_12_Read");
                this.textVstart_12_Read.Name = "textVstart_12_Read";
                this.textVstart_12_Read.ReadOnly = true;
                this.textVstart_12_Read.TextChanged += new System.EventHandler(this.textSetup_CCside_ReadValue_TextChanged);
                // 
                // textVstart_11_Read
                // 
                resources.ApplyResources(this.textVstart_11_Read, "textVstart_11_Read");
                this.textVstart_11_Read.Name = "textVstart_11_Read";
                this.textVstart_11_Read.ReadOnly = true;
                this.textVstart_11_Read.TextChanged += new System.EventHandler(this.textSetup_CCside_ReadValue_TextChanged);
                // 
                // textVstart_10_Read
                // 
                resources.ApplyResources(this.textVstart_10_Read, "textVstart_10_Read");
                this.textVstart_10_Read.Name = "textVstart_10_Read";
                this.textVstart_10_Read.ReadOnly = true;
                this.textVstart_10_Read.TextChanged += new System.EventHandler(this.textSetup_CCside_ReadValue_TextChanged);
                // 
                // textVstart_9_Read
                // 
                resources.ApplyResources(this.textVstart_9_Read, "textVstart_9_Read");
                this.textVstart_9_Read.Name = "textVstart_9_Read";
                this.textVstart_9_Read.ReadOnly = true;
                this.textVstart_9_Read.TextChanged += new System.EventHandler(this.textSetup_CCside_ReadValue_TextChanged);
                // 
                // textVstart_8_Read
                // 
                resources.ApplyResources(this.textVstart_8_Read, "textVstart_8_Read");
                this.textVstart_8_Read.Name = "textVstart_8_Read";
                this.textVstart_8_Read.ReadOnly = true;
                this.textVstart_8_Read.TextChanged += new System.EventHandler(this.textSetup_CCside_ReadValue_TextChanged);
                // 
                // textVstart_8
                // 
                resources.ApplyResources(this.textVstart_8, "textVstart_8");
                this.textVstart_8.Name = "textVstart_8";
                this.textVstart_8.TextChanged += new System.EventHandler(this.textSetup_CCside_Value_TextChanged);
                // 
                // textVstart_7_Read
                // 
                resources.ApplyResources(this.textVstart_7_Read, "textVstart_7_Read");
                this.textVstart_7_Read.Name = "textVstart_7_Read";
                this.textVstart_7_Read.ReadOnly = true;
                this.textVstart_7_Read.TextChanged += new System.EventHandler(this.textSetup_CCside_ReadValue_TextChanged);
                // 
                // textVstart_7
                // 
                resources.ApplyResources(this.textVstart_7, "textVstart_7");
                this.textVstart_7.Name = "textVstart_7";
                this.textVstart_7.TextChanged += new System.EventHandler(this.textSetup_CCside_Value_TextChanged);
                // 
                // textVstart_6_Read
                // 
                resources.ApplyResources(this.textVstart_6_Read, "textVstart_6_Read");
                this.textVstart_6_Read.Name = "textVstart_6_Read";
                this.textVstart_6_Read.ReadOnly = true;
                this.textVstart_6_Read.TextChanged += new System.EventHandler(this.textSetup_CCside_ReadValue_TextChanged);
                // 
                // textVstart_6
                // 
                resources.ApplyResources(this.textVstart_6, "textVstart_6");
                this.textVstart_6.Name = "textVstart_6";
                this.textVstart_6.TextChanged += new System.EventHandler(this.textSetup_CCside_Value_TextChanged);
                // 
                // textVstart_5_Read
                // 
                resources.ApplyResources(this.textVstart_5_Read, "textVstart_5_Read");
                this.textVstart_5_Read.Name = "textVstart_5_Read";
                this.textVstart_5_Read.ReadOnly = true;
                this.textVstart_5_Read.TextChanged += new System.EventHandler(this.textSetup_CCside_ReadValue_TextChanged);
                // 
                // textVstart_5
                // 
                resources.ApplyResources(this.textVstart_5, "textVstart_5");
                this.textVstart_5.Name = "textVstart_5";
                this.textVstart_5.TextChanged += new System.EventHandler(this.textSetup_CCside_Value_TextChanged);
                // 
                // textVstart_4_Read
                // 
                resources.ApplyResources(this.textVstart_4_Read, "textVstart_4_Read");
                this.textVstart_4_Read.Name = "textVstart_4_Read";
                this.textVstart_4_Read.ReadOnly = true;
                this.textVstart_4_Read.TextChanged += new System.EventHandler(this.textSetup_CCside_ReadValue_TextChanged);
                // 
                // textVstart_4
                // 
                resources.ApplyResources(this.textVstart_4, "textVstart_4");
                this.textVstart_4.Name = "textVstart_4";
                this.textVstart_4.TextChanged += new System.EventHandler(this.textSetup_CCside_Value_TextChanged);
                // 
                // textVstart_3_Read
                // 
                resources.ApplyResources(this.textVstart_3_Read, "textVstart_3_Read");
                this.textVstart_3_Read.Name = "textVstart_3_Read";
                this.textVstart_3_Read.ReadOnly = true;
                this.textVstart_3_Read.TextChanged += new System.EventHandler(this.textSetup_CCside_ReadValue_TextChanged);
                // 
                // textVstart_3
                // 
                resources.ApplyResources(this.textVstart_3, "textVstart_3");
                this.textVstart_3.Name = "textVstart_3";
                this.textVstart_3.TextChanged += new System.EventHandler(this.textSetup_CCside_Value_TextChanged);
                // 
                // textVstart_2_Read
                // 
                resources.ApplyResources(this.textVstart_2_Read, "textVstart_2_Read");
                this.textVstart_2_Read.Name = "textVstart_2_Read";
                this.textVstart_2_Read.ReadOnly = true;
                this.textVstart_2_Read.TextChanged += new System.EventHandler(this.textSetup_CCside_ReadValue_TextChanged);
                // 
                // textVstart_2
                // 
                resources.ApplyResources(this.textVstart_2, "textVstart_2");
                this.textVstart_2.Name = "textVstart_2";
                this.textVstart_2.TextChanged += new System.EventHandler(this.textSetup_CCside_Value_TextChanged);
                // 
                // labelSetupDCSideInputChannel
                // 
                resources.ApplyResources(this.labelSetupDCSideInputChannel, "labelSetupDCSideInputChannel");
                this.labelSetupDCSideInputChannel.ForeColor = System.Drawing.Color.Black;
                this.labelSetupDCSideInputChannel.Name = "labelSetupDCSideInputChannel";
                // 
                // comboBoxSetupDCSideInputChannel
                // 
                this.comboBoxSetupDCSideInputChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                resources.ApplyResources(this.comboBoxSetupDCSideInputChannel, "comboBoxSetupDCSideInputChannel");
                this.comboBoxSetupDCSideInputChannel.FormattingEnabled = true;
                this.comboBoxSetupDCSideInputChannel.Items.AddRange(new object[] {
            resources.GetString("comboBoxSetupDCSideInputChannel.Items"),
            resources.GetString("comboBoxSetupDCSideInputChannel.Items1"),
            resources.GetString("comboBoxSetupDCSideInputChannel.Items2"),
            resources.GetString("comboBoxSetupDCSideInputChannel.Items3"),
            resources.GetString("comboBoxSetupDCSideInputChannel.Items4"),
            resources.GetString("comboBoxSetupDCSideInputChannel.Items5"),
            resources.GetString("comboBoxSetupDCSideInputChannel.Items6"),
            resources.GetString("comboBoxSetupDCSideInputChannel.Items7")});
                this.comboBoxSetupDCSideInputChannel.Name = "comboBoxSetupDCSideInputChannel";
                this.comboBoxSetupDCSideInputChannel.SelectedIndexChanged += new System.EventHandler(this.comboBoxSetupDCSideInputChannel_SelectedIndexChanged);
                // 
                // textRunAppoggio
                // 
                resources.ApplyResources(this.textRunAppoggio, "textRunAppoggio");
                this.textRunAppoggio.Name = "textRunAppoggio";
                // 
                // textConfAppoggio
                // 
                resources.ApplyResources(this.textConfAppoggio, "textConfAppoggio");
                this.textConfAppoggio.Name = "textConfAppoggio";
                // 
                // label270
                // 
                resources.ApplyResources(this.label270, "label270");
                this.label270.ForeColor = System.Drawing.Color.Black;
                this.label270.Name = "label270";
                // 
                // label271
                // 
                resources.ApplyResources(this.label271, "label271");
                this.label271.ForeColor = System.Drawing.Color.Black;
                this.label271.Name = "label271";
                // 
                // textVstart_1_Read
                // 
                resources.ApplyResources(this.textVstart_1_Read, "textVstart_1_Read");
                this.textVstart_1_Read.Name = "textVstart_1_Read";
                this.textVstart_1_Read.ReadOnly = true;
                this.textVstart_1_Read.TextChanged += new System.EventHandler(this.textSetup_CCside_ReadValue_TextChanged);
                // 
                // labelVstart
                // 
                resources.ApplyResources(this.labelVstart, "labelVstart");
                this.labelVstart.ForeColor = System.Drawing.Color.Black;
                this.labelVstart.Name = "labelVstart";
                // 
                // textVstart_1
                // 
                resources.ApplyResources(this.textVstart_1, "textVstart_1");
                this.textVstart_1.Name = "textVstart_1";
                this.textVstart_1.TextChanged += new System.EventHandler(this.textSetup_CCside_Value_TextChanged);
                // 
                // tabSetup_ACside
                // 
                this.tabSetup_ACside.Controls.Add(this.tabSetup_ACside_Options);
                resources.ApplyResources(this.tabSetup_ACside, "tabSetup_ACside");
                this.tabSetup_ACside.Name = "tabSetup_ACside";
                this.tabSetup_ACside.UseVisualStyleBackColor = true;
                // 
                // tabSetup_ACside_Options
                // 
                resources.ApplyResources(this.tabSetup_ACside_Options, "tabSetup_ACside_Options");
                this.tabSetup_ACside_Options.Controls.Add(this.tabSetup_ACside_GridConn);
                this.tabSetup_ACside_Options.Controls.Add(this.tabSetup_ACside_GridProt);
                this.tabSetup_ACside_Options.Controls.Add(this.tabSetup_ACside_OFderating);
                this.tabSetup_ACside_Options.Controls.Add(this.tabSetup_ACside_VgridAvgDerating);
                this.tabSetup_ACside_Options.Controls.Add(this.tabSetup_ACside_AntiIslanding);
                this.tabSetup_ACside_Options.Controls.Add(this.tabSetup_ACside_HVRT);
                this.tabSetup_ACside_Options.Controls.Add(this.tabSetup_ACside_GridProt_New_V);
                this.tabSetup_ACside_Options.Controls.Add(this.tabSetup_ACside_GridProt_New_F);
                this.tabSetup_ACside_Options.Controls.Add(this.tabSetup_ACside_CEI021SPI);
                this.tabSetup_ACside_Options.Controls.Add(this.tabSetup_ACside_OutputRating);
                this.tabSetup_ACside_Options.Name = "tabSetup_ACside_Options";
                this.tabSetup_ACside_Options.SelectedIndex = 0;
                this.tabSetup_ACside_Options.SelectedIndexChanged += new System.EventHandler(this.tabSetup_ACside_Options_SelectedIndexChanged);
                // 
                // tabSetup_ACside_GridConn
                // 
                this.tabSetup_ACside_GridConn.Controls.Add(this.checkUpdateRelatedParsByForm_GridConn);
                this.tabSetup_ACside_GridConn.Controls.Add(this.butSetup_ACside_GridConn_Set);
                this.tabSetup_ACside_GridConn.Controls.Add(this.groupBox6);
                this.tabSetup_ACside_GridConn.Controls.Add(this.groupBox5);
                resources.ApplyResources(this.tabSetup_ACside_GridConn, "tabSetup_ACside_GridConn");
                this.tabSetup_ACside_GridConn.Name = "tabSetup_ACside_GridConn";
                this.tabSetup_ACside_GridConn.UseVisualStyleBackColor = true;
                // 
                // checkUpdateRelatedParsByForm_GridConn
                // 
                resources.ApplyResources(this.checkUpdateRelatedParsByForm_GridConn, "checkUpdateRelatedParsByForm_GridConn");
                this.checkUpdateRelatedParsByForm_GridConn.Checked = true;
                this.checkUpdateRelatedParsByForm_GridConn.CheckState = System.Windows.Forms.CheckState.Checked;
                this.checkUpdateRelatedParsByForm_GridConn.ForeColor = System.Drawing.Color.Firebrick;
                this.checkUpdateRelatedParsByForm_GridConn.Name = "checkUpdateRelatedParsByForm_GridConn";
                this.checkUpdateRelatedParsByForm_GridConn.UseVisualStyleBackColor = true;
                // 
                // butSetup_ACside_GridConn_Set
                // 
                this.butSetup_ACside_GridConn_Set.BackColor = System.Drawing.Color.IndianRed;
                this.butSetup_ACside_GridConn_Set.Cursor = System.Windows.Forms.Cursors.Hand;
                resources.ApplyResources(this.butSetup_ACside_GridConn_Set, "butSetup_ACside_GridConn_Set");
                this.butSetup_ACside_GridConn_Set.Name = "butSetup_ACside_GridConn_Set";
                this.butSetup_ACside_GridConn_Set.UseVisualStyleBackColor = false;
                this.butSetup_ACside_GridConn_Set.Click += new System.EventHandler(this.butSetup_ACside_GridConn_Set_Click_1);
                // 
                // groupBox6
                // 
                resources.ApplyResources(this.groupBox6, "groupBox6");
                this.groupBox6.Controls.Add(this.text_slowrampfault_read);
                this.groupBox6.Controls.Add(this.label91);
                this.groupBox6.Controls.Add(this.text_slowrampfault);
                this.groupBox6.Controls.Add(this.textregisterconf);
                this.groupBox6.Controls.Add(this.textregisterconf_Read);
                this.groupBox6.Controls.Add(this.label291);
                this.groupBox6.Controls.Add(this.label292);
                this.groupBox6.Controls.Add(this.switchSlowRamp_Enable);
                this.groupBox6.Controls.Add(this.labelSlowRamp_2);
                this.groupBox6.Controls.Add(this.labelSlowRamp_1);
                this.groupBox6.Controls.Add(this.textSlowRamp_SlewRate_Read);
                this.groupBox6.Controls.Add(this.labelSlowRamp_3);
                this.groupBox6.Controls.Add(this.textSlowRamp_SlewRate);
                this.groupBox6.ForeColor = System.Drawing.Color.Firebrick;
                this.groupBox6.Name = "groupBox6";
                this.groupBox6.TabStop = false;
                // 
                // text_slowrampfault_read
                // 
                resources.ApplyResources(this.text_slowrampfault_read, "text_slowrampfault_read");
                this.text_slowrampfault_read.Name = "text_slowrampfault_read";
                this.text_slowrampfault_read.ReadOnly = true;
                this.text_slowrampfault_read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_ReadValue_TextChanged);
                // 
                // label91
                // 
                resources.ApplyResources(this.label91, "label91");
                this.label91.ForeColor = System.Drawing.Color.Black;
                this.label91.Name = "label91";
                // 
                // text_slowrampfault
                // 
                resources.ApplyResources(this.text_slowrampfault, "text_slowrampfault");
                this.text_slowrampfault.Name = "text_slowrampfault";
                this.text_slowrampfault.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_Value_TextChanged);
                // 
                // textregisterconf
                // 
                resources.ApplyResources(this.textregisterconf, "textregisterconf");
                this.textregisterconf.Name = "textregisterconf";
                this.textregisterconf.ReadOnly = true;
                // 
                // textregisterconf_Read
                // 
                resources.ApplyResources(this.textregisterconf_Read, "textregisterconf_Read");
                this.textregisterconf_Read.Name = "textregisterconf_Read";
                this.textregisterconf_Read.ReadOnly = true;
                // 
                // label291
                // 
                resources.ApplyResources(this.label291, "label291");
                this.label291.ForeColor = System.Drawing.Color.Black;
                this.label291.Name = "label291";
                // 
                // label292
                // 
                resources.ApplyResources(this.label292, "label292");
                this.label292.ForeColor = System.Drawing.Color.Black;
                this.label292.Name = "label292";
                // 
                // switchSlowRamp_Enable
                // 
                this.switchSlowRamp_Enable.Border = NationalInstruments.UI.Border.Etched;
                this.switchSlowRamp_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
                this.switchSlowRamp_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.switchSlowRamp_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
                resources.ApplyResources(this.switchSlowRamp_Enable, "switchSlowRamp_Enable");
                this.switchSlowRamp_Enable.Name = "switchSlowRamp_Enable";
                this.switchSlowRamp_Enable.OffColor = System.Drawing.Color.Gold;
                this.switchSlowRamp_Enable.OnColor = System.Drawing.Color.Red;
                this.switchSlowRamp_Enable.Click += new System.EventHandler(this.switchSlowRamp_Enable_Click);
                // 
                // labelSlowRamp_2
                // 
                resources.ApplyResources(this.labelSlowRamp_2, "labelSlowRamp_2");
                this.labelSlowRamp_2.ForeColor = System.Drawing.Color.Black;
                this.labelSlowRamp_2.Name = "labelSlowRamp_2";
                // 
                // labelSlowRamp_1
                // 
                resources.ApplyResources(this.labelSlowRamp_1, "labelSlowRamp_1");
                this.labelSlowRamp_1.ForeColor = System.Drawing.Color.Black;
                this.labelSlowRamp_1.Name = "labelSlowRamp_1";
                // 
                // textSlowRamp_SlewRate_Read
                // 
                resources.ApplyResources(this.textSlowRamp_SlewRate_Read, "textSlowRamp_SlewRate_Read");
                this.textSlowRamp_SlewRate_Read.Name = "textSlowRamp_SlewRate_Read";
                this.textSlowRamp_SlewRate_Read.ReadOnly = true;
                this.textSlowRamp_SlewRate_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_ReadValue_TextChanged);
                // 
                // labelSlowRamp_3
                // 
                resources.ApplyResources(this.labelSlowRamp_3, "labelSlowRamp_3");
                this.labelSlowRamp_3.ForeColor = System.Drawing.Color.Black;
                this.labelSlowRamp_3.Name = "labelSlowRamp_3";
                // 
                // textSlowRamp_SlewRate
                // 
                resources.ApplyResources(this.textSlowRamp_SlewRate, "textSlowRamp_SlewRate");
                this.textSlowRamp_SlewRate.Name = "textSlowRamp_SlewRate";
                this.textSlowRamp_SlewRate.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_Value_TextChanged);
                // 
                // groupBox5
                // 
                resources.ApplyResources(this.groupBox5, "groupBox5");
                this.groupBox5.Controls.Add(this.label289);
                this.groupBox5.Controls.Add(this.textTimeForGridCheck_AfterGridFault_Read);
                this.groupBox5.Controls.Add(this.textTimeForGridCheck_AfterGridFault);
                this.groupBox5.Controls.Add(this.textTimeForGridCheck_Read);
                this.groupBox5.Controls.Add(this.label290);
                this.groupBox5.Controls.Add(this.textTimeForGridCheck);
                this.groupBox5.Controls.Add(this.label287);
                this.groupBox5.Controls.Add(this.textMinFAC_BeforeConn_Read);
                this.groupBox5.Controls.Add(this.textMinFAC_BeforeConn);
                this.groupBox5.Controls.Add(this.textMaxFAC_BeforeConn_Read);
                this.groupBox5.Controls.Add(this.label288);
                this.groupBox5.Controls.Add(this.textMaxFAC_BeforeConn);
                this.groupBox5.Controls.Add(this.label283);
                this.groupBox5.Controls.Add(this.label284);
                this.groupBox5.Controls.Add(this.label285);
                this.groupBox5.Controls.Add(this.textMinVAC_BeforeConn_Read);
                this.groupBox5.Controls.Add(this.textMinVAC_BeforeConn);
                this.groupBox5.Controls.Add(this.textMaxVAC_BeforeConn_Read);
                this.groupBox5.Controls.Add(this.label286);
                this.groupBox5.Controls.Add(this.textMaxVAC_BeforeConn);
                this.groupBox5.ForeColor = System.Drawing.Color.Firebrick;
                this.groupBox5.Name = "groupBox5";
                this.groupBox5.TabStop = false;
                // 
                // label289
                // 
                resources.ApplyResources(this.label289, "label289");
                this.label289.ForeColor = System.Drawing.Color.Black;
                this.label289.Name = "label289";
                // 
                // textTimeForGridCheck_AfterGridFault_Read
                // 
                resources.ApplyResources(this.textTimeForGridCheck_AfterGridFault_Read, "textTimeForGridCheck_AfterGridFault_Read");
                this.textTimeForGridCheck_AfterGridFault_Read.Name = "textTimeForGridCheck_AfterGridFault_Read";
                this.textTimeForGridCheck_AfterGridFault_Read.ReadOnly = true;
                this.textTimeForGridCheck_AfterGridFault_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_ReadValue_TextChanged);
                // 
                // textTimeForGridCheck_AfterGridFault
                // 
                resources.ApplyResources(this.textTimeForGridCheck_AfterGridFault, "textTimeForGridCheck_AfterGridFault");
                this.textTimeForGridCheck_AfterGridFault.Name = "textTimeForGridCheck_AfterGridFault";
                this.textTimeForGridCheck_AfterGridFault.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_Value_TextChanged);
                // 
                // textTimeForGridCheck_Read
                // 
                resources.ApplyResources(this.textTimeForGridCheck_Read, "textTimeForGridCheck_Read");
                this.textTimeForGridCheck_Read.Name = "textTimeForGridCheck_Read";
                this.textTimeForGridCheck_Read.ReadOnly = true;
                this.textTimeForGridCheck_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_ReadValue_TextChanged);
                // 
                // label290
                // 
                resources.ApplyResources(this.label290, "label290");
                this.label290.ForeColor = System.Drawing.Color.Black;
                this.label290.Name = "label290";
                // 
                // textTimeForGridCheck
                // 
                resources.ApplyResources(this.textTimeForGridCheck, "textTimeForGridCheck");
            }
        }
    }
