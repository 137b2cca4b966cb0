using NationalInstruments.UI.WindowsForms;

namespace QuadaTo.Workspaces
{
    partial class Workspace_GridTied
    {
        private void InitializeComponentPart18() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_GridTied));
            this.groupMPPT.Controls.Add(this.text_mpptch1state);
            resources.ApplyResources(this.groupMPPT, "groupMPPT");
            this.groupMPPT.Name = "groupMPPT";
            this.groupMPPT.TabStop = false;
            resources.ApplyResources(this.label_mpptch2SP, "label_mpptch2SP");
            this.label_mpptch2SP.Name = "label_mpptch2SP";
            this.text_mpptch2SP.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.text_mpptch2SP, "text_mpptch2SP");
            this.text_mpptch2SP.Name = "text_mpptch2SP";
            this.text_mpptch2SP.ReadOnly = true;
            resources.ApplyResources(this.label_mpptch1SP, "label_mpptch1SP");
            this.label_mpptch1SP.Name = "label_mpptch1SP";
            this.text_mpptch1SP.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.text_mpptch1SP, "text_mpptch1SP");
            this.text_mpptch1SP.Name = "text_mpptch1SP";
            this.text_mpptch1SP.ReadOnly = true;
            resources.ApplyResources(this.label_mpptch2state, "label_mpptch2state");
            this.label_mpptch2state.Name = "label_mpptch2state";
            this.text_mpptch2state.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.text_mpptch2state, "text_mpptch2state");
            this.text_mpptch2state.Name = "text_mpptch2state";
            this.text_mpptch2state.ReadOnly = true;
            resources.ApplyResources(this.label_mpptch1state, "label_mpptch1state");
            this.label_mpptch1state.Name = "label_mpptch1state";
            this.text_mpptch1state.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.text_mpptch1state, "text_mpptch1state");
            this.text_mpptch1state.Name = "text_mpptch1state";
            this.text_mpptch1state.ReadOnly = true;
            resources.ApplyResources(this.groupFans, "groupFans");
            this.groupFans.Controls.Add(this.butMonitoring_Fan_Extended_Show);
            this.groupFans.Controls.Add(this.label_FAN15);
            this.groupFans.Controls.Add(this.textMonitoring_Fan_16);
            this.groupFans.Controls.Add(this.label_FAN14);
            this.groupFans.Controls.Add(this.textMonitoring_Fan_15);
            this.groupFans.Controls.Add(this.label_FAN12);
            this.groupFans.Controls.Add(this.textMonitoring_Fan_13);
            this.groupFans.Controls.Add(this.label_FAN13);
            this.groupFans.Controls.Add(this.textMonitoring_Fan_14);
            this.groupFans.Controls.Add(this.label_FAN11);
            this.groupFans.Controls.Add(this.textMonitoring_Fan_12);
            this.groupFans.Controls.Add(this.label_FAN10);
            this.groupFans.Controls.Add(this.textMonitoring_Fan_11);
            this.groupFans.Controls.Add(this.label_FAN8);
            this.groupFans.Controls.Add(this.textMonitoring_Fan_9);
            this.groupFans.Controls.Add(this.label_FAN9);
            this.groupFans.Controls.Add(this.textMonitoring_Fan_10);
            this.groupFans.Controls.Add(this.label_FAN7);
            this.groupFans.Controls.Add(this.textMonitoring_Fan_8);
            this.groupFans.Controls.Add(this.label_FAN6);
            this.groupFans.Controls.Add(this.textMonitoring_Fan_7);
            this.groupFans.Controls.Add(this.label_FAN4);
            this.groupFans.Controls.Add(this.textMonitoring_Fan_5);
            this.groupFans.Controls.Add(this.label_FAN5);
            this.groupFans.Controls.Add(this.textMonitoring_Fan_6);
            this.groupFans.Controls.Add(this.label_FAN3);
            this.groupFans.Controls.Add(this.textMonitoring_Fan_4);
            this.groupFans.Controls.Add(this.label_FAN2);
            this.groupFans.Controls.Add(this.textMonitoring_Fan_3);
            this.groupFans.Controls.Add(this.label_FAN0);
            this.groupFans.Controls.Add(this.textMonitoring_Fan_1);
            this.groupFans.Controls.Add(this.label_FAN1);
            this.groupFans.Controls.Add(this.textMonitoring_Fan_2);
            this.groupFans.Controls.Add(this.label479);
            this.groupFans.Controls.Add(this.textBox6);
            this.groupFans.Controls.Add(this.label480);
            this.groupFans.Controls.Add(this.textBox29);
            this.groupFans.Controls.Add(this.label481);
            this.groupFans.Controls.Add(this.textBox30);
            this.groupFans.Controls.Add(this.label482);
            this.groupFans.Controls.Add(this.textBox31);
            this.groupFans.Controls.Add(this.textBox32);
            this.groupFans.Controls.Add(this.label483);
            this.groupFans.Controls.Add(this.textBox33);
            this.groupFans.Controls.Add(this.label484);
            this.groupFans.Name = "groupFans";
            this.groupFans.TabStop = false;
            // 
            // butMonitoring_Fan_Extended_Show
            // 
            resources.ApplyResources(this.butMonitoring_Fan_Extended_Show, "butMonitoring_Fan_Extended_Show");
            this.butMonitoring_Fan_Extended_Show.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butMonitoring_Fan_Extended_Show.Name = "butMonitoring_Fan_Extended_Show";
            this.butMonitoring_Fan_Extended_Show.UseVisualStyleBackColor = true;
            this.butMonitoring_Fan_Extended_Show.Click += new System.EventHandler(this.butMonitoring_Fan_Extended_Show_Click);
            // 
            // label_FAN15
            // 
            resources.ApplyResources(this.label_FAN15, "label_FAN15");
            this.label_FAN15.Name = "label_FAN15";
            // 
            // textMonitoring_Fan_16
            // 
            this.textMonitoring_Fan_16.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textMonitoring_Fan_16, "textMonitoring_Fan_16");
            this.textMonitoring_Fan_16.Name = "textMonitoring_Fan_16";
            this.textMonitoring_Fan_16.ReadOnly = true;
            // 
            // label_FAN14
            // 
            resources.ApplyResources(this.label_FAN14, "label_FAN14");
            this.label_FAN14.Name = "label_FAN14";
            // 
            // textMonitoring_Fan_15
            // 
            this.textMonitoring_Fan_15.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textMonitoring_Fan_15, "textMonitoring_Fan_15");
            this.textMonitoring_Fan_15.Name = "textMonitoring_Fan_15";
            this.textMonitoring_Fan_15.ReadOnly = true;
            // 
            // label_FAN12
            // 
            resources.ApplyResources(this.label_FAN12, "label_FAN12");
            this.label_FAN12.Name = "label_FAN12";
            // 
            // textMonitoring_Fan_13
            // 
            this.textMonitoring_Fan_13.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textMonitoring_Fan_13, "textMonitoring_Fan_13");
            this.textMonitoring_Fan_13.Name = "textMonitoring_Fan_13";
            this.textMonitoring_Fan_13.ReadOnly = true;
            // 
            // label_FAN13
            // 
            resources.ApplyResources(this.label_FAN13, "label_FAN13");
            this.label_FAN13.Name = "label_FAN13";
            // 
            // textMonitoring_Fan_14
            // 
            this.textMonitoring_Fan_14.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textMonitoring_Fan_14, "textMonitoring_Fan_14");
            this.textMonitoring_Fan_14.Name = "textMonitoring_Fan_14";
            this.textMonitoring_Fan_14.ReadOnly = true;
            // 
            // label_FAN11
            // 
            resources.ApplyResources(this.label_FAN11, "label_FAN11");
            this.label_FAN11.Name = "label_FAN11";
            // 
            // textMonitoring_Fan_12
            // 
            this.textMonitoring_Fan_12.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textMonitoring_Fan_12, "textMonitoring_Fan_12");
            this.textMonitoring_Fan_12.Name = "textMonitoring_Fan_12";
            this.textMonitoring_Fan_12.ReadOnly = true;
            // 
            // label_FAN10
            // 
            resources.ApplyResources(this.label_FAN10, "label_FAN10");
            this.label_FAN10.Name = "label_FAN10";
            // 
            // textMonitoring_Fan_11
            // 
            this.textMonitoring_Fan_11.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textMonitoring_Fan_11, "textMonitoring_Fan_11");
            this.textMonitoring_Fan_11.Name = "textMonitoring_Fan_11";
            this.textMonitoring_Fan_11.ReadOnly = true;
            // 
            // label_FAN8
            // 
            resources.ApplyResources(this.label_FAN8, "label_FAN8");
            this.label_FAN8.Name = "label_FAN8";
            // 
            // textMonitoring_Fan_9
            // 
            this.textMonitoring_Fan_9.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textMonitoring_Fan_9, "textMonitoring_Fan_9");
            this.textMonitoring_Fan_9.Name = "textMonitoring_Fan_9";
            this.textMonitoring_Fan_9.ReadOnly = true;
            // 
            // label_FAN9
            // 
            resources.ApplyResources(this.label_FAN9, "label_FAN9");
            this.label_FAN9.Name = "label_FAN9";
            // 
            // textMonitoring_Fan_10
            // 
            this.textMonitoring_Fan_10.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textMonitoring_Fan_10, "textMonitoring_Fan_10");
            this.textMonitoring_Fan_10.Name = "textMonitoring_Fan_10";
            this.textMonitoring_Fan_10.ReadOnly = true;
            // 
            // label_FAN7
            // 
            resources.ApplyResources(this.label_FAN7, "label_FAN7");
            this.label_FAN7.Name = "label_FAN7";
            // 
            // textMonitoring_Fan_8
            // 
            this.textMonitoring_Fan_8.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textMonitoring_Fan_8, "textMonitoring_Fan_8");
            this.textMonitoring_Fan_8.Name = "textMonitoring_Fan_8";
            this.textMonitoring_Fan_8.ReadOnly = true;
            // 
            // label_FAN6
            // 
            resources.ApplyResources(this.label_FAN6, "label_FAN6");
            this.label_FAN6.Name = "label_FAN6";
            // 
            // textMonitoring_Fan_7
            // 
            this.textMonitoring_Fan_7.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textMonitoring_Fan_7, "textMonitoring_Fan_7");
            this.textMonitoring_Fan_7.Name = "textMonitoring_Fan_7";
            this.textMonitoring_Fan_7.ReadOnly = true;
            // 
            // label_FAN4
            // 
            resources.ApplyResources(this.label_FAN4, "label_FAN4");
            this.label_FAN4.Name = "label_FAN4";
            // 
            // textMonitoring_Fan_5
            // 
            this.textMonitoring_Fan_5.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textMonitoring_Fan_5, "textMonitoring_Fan_5");
            this.textMonitoring_Fan_5.Name = "textMonitoring_Fan_5";
            this.textMonitoring_Fan_5.ReadOnly = true;
            // 
            // label_FAN5
            // 
            resources.ApplyResources(this.label_FAN5, "label_FAN5");
            this.label_FAN5.Name = "label_FAN5";
            // 
            // textMonitoring_Fan_6
            // 
            this.textMonitoring_Fan_6.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textMonitoring_Fan_6, "textMonitoring_Fan_6");
            this.textMonitoring_Fan_6.Name = "textMonitoring_Fan_6";
            this.textMonitoring_Fan_6.ReadOnly = true;
            // 
            // label_FAN3
            // 
            resources.ApplyResources(this.label_FAN3, "label_FAN3");
            this.label_FAN3.Name = "label_FAN3";
            // 
            // textMonitoring_Fan_4
            // 
            this.textMonitoring_Fan_4.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textMonitoring_Fan_4, "textMonitoring_Fan_4");
            this.textMonitoring_Fan_4.Name = "textMonitoring_Fan_4";
            this.textMonitoring_Fan_4.ReadOnly = true;
            // 
            // label_FAN2
            // 
            resources.ApplyResources(this.label_FAN2, "label_FAN2");
            this.label_FAN2.Name = "label_FAN2";
            // 
            // textMonitoring_Fan_3
            // 
            this.textMonitoring_Fan_3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textMonitoring_Fan_3, "textMonitoring_Fan_3");
            this.textMonitoring_Fan_3.Name = "textMonitoring_Fan_3";
            this.textMonitoring_Fan_3.ReadOnly = true;
            // 
            // label_FAN0
            // 
            resources.ApplyResources(this.label_FAN0, "label_FAN0");
            this.label_FAN0.Name = "label_FAN0";
            // 
            // textMonitoring_Fan_1
            // 
            this.textMonitoring_Fan_1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textMonitoring_Fan_1, "textMonitoring_Fan_1");
            this.textMonitoring_Fan_1.Name = "textMonitoring_Fan_1";
            this.textMonitoring_Fan_1.ReadOnly = true;
            // 
            // label_FAN1
            // 
            resources.ApplyResources(this.label_FAN1, "label_FAN1");
            this.label_FAN1.Name = "label_FAN1";
            // 
            // textMonitoring_Fan_2
            // 
            this.textMonitoring_Fan_2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textMonitoring_Fan_2, "textMonitoring_Fan_2");
            this.textMonitoring_Fan_2.Name = "textMonitoring_Fan_2";
            this.textMonitoring_Fan_2.ReadOnly = true;
            // 
            // label479
            // 
            resources.ApplyResources(this.label479, "label479");
            this.label479.Name = "label479";
            // 
            // textBox6
            // 
            this.textBox6.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            // 
            // label480
            // 
            resources.ApplyResources(this.label480, "label480");
            this.label480.Name = "label480";
            // 
            // textBox29
            // 
            this.textBox29.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textBox29, "textBox29");
            this.textBox29.Name = "textBox29";
            this.textBox29.ReadOnly = true;
            // 
            // label481
            // 
            resources.ApplyResources(this.label481, "label481");
            this.label481.Name = "label481";
            // 
            // textBox30
            // 
            this.textBox30.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textBox30, "textBox30");
            this.textBox30.Name = "textBox30";
            this.textBox30.ReadOnly = true;
            // 
            // label482
            // 
            resources.ApplyResources(this.label482, "label482");
            this.label482.Name = "label482";
            // 
            // textBox31
            // 
            this.textBox31.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textBox31, "textBox31");
            this.textBox31.Name = "textBox31";
            this.textBox31.ReadOnly = true;
            // 
            // textBox32
            // 
            this.textBox32.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textBox32, "textBox32");
            this.textBox32.Name = "textBox32";
            this.textBox32.ReadOnly = true;
            // 
            // label483
            // 
            resources.ApplyResources(this.label483, "label483");
            this.label483.Name = "label483";
            // 
            // textBox33
            // 
            this.textBox33.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textBox33, "textBox33");
            this.textBox33.Name = "textBox33";
            this.textBox33.ReadOnly = true;
            // 
            // label484
            // 
            resources.ApplyResources(this.label484, "label484");
            this.label484.Name = "label484";
            // 
            // label485
            // 
            resources.ApplyResources(this.label485, "label485");
            this.label485.Name = "label485";

            //
            // groupGF
            //
            this.groupGF.Controls.Add(this.button_ILEAK_ext);
            this.groupGF.Controls.Add(this.groupBox_ILEAK);
            this.groupGF.Controls.Add(this.label224);
            this.groupGF.Controls.Add(this.Vgnd_bst_R_closed);
            this.groupGF.Controls.Add(this.label225);
            this.groupGF.Controls.Add(this.butGF_TRIO_8_Show);
            this.groupGF.Controls.Add(this.Vgnd_inv_R_closed);
            this.groupGF.Controls.Add(this.label223);
            this.groupGF.Controls.Add(this.Ileak_booster);
            this.groupGF.Controls.Add(this.label19);
            this.groupGF.Controls.Add(this.Vgnd_bst_R_open);
            this.groupGF.Controls.Add(this.label216);
            this.groupGF.Controls.Add(this.Ileak_inverter);
            this.groupGF.Controls.Add(this.Vgnd_inv_R_open);
            this.groupGF.Controls.Add(this.Ileak_unphiltered);
            this.groupGF.Controls.Add(this.Riso_inverter);
            this.groupGF.Controls.Add(this.label220);
            this.groupGF.Controls.Add(this.label20);
            this.groupGF.Controls.Add(this.Riso_dc_dc);
            this.groupGF.Controls.Add(this.label203);
            this.groupGF.Controls.Add(this.label38);
            this.groupGF.Controls.Add(this.labelVunbalance_avg);
            this.groupGF.Controls.Add(this.Vunbalance_avg);
            this.groupGF.Controls.Add(this.labelVunbalance);
            this.groupGF.Controls.Add(this.Riso_Effective);
            this.groupGF.Controls.Add(this.label21);
            this.groupGF.Controls.Add(this.Vunbalance);
            resources.ApplyResources(this.groupGF, "groupGF");
            this.groupGF.Name = "groupGF";
            this.groupGF.TabStop = false;
            // 
            // button_ILEAK_ext
            // 
            resources.ApplyResources(this.button_ILEAK_ext, "button_ILEAK_ext");
            this.button_ILEAK_ext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_ILEAK_ext.Name = "button_ILEAK_ext";
            this.button_ILEAK_ext.UseVisualStyleBackColor = true;
            this.button_ILEAK_ext.Click += new System.EventHandler(this.button_ILEAK_ext_Click);
            // 
            // groupBox_ILEAK
            // 
            this.groupBox_ILEAK.Controls.Add(this.groupBox_IleakSupervisor);
            this.groupBox_ILEAK.Controls.Add(this.groupBox_IleakInverter);
            this.groupBox_ILEAK.Controls.Add(this.groupBox_IleakBooster);
            resources.ApplyResources(this.groupBox_ILEAK, "groupBox_ILEAK");
            this.groupBox_ILEAK.Name = "groupBox_ILEAK";
            this.groupBox_ILEAK.TabStop = false;
            // 
            // groupBox_IleakSupervisor
            // 
            this.groupBox_IleakSupervisor.Controls.Add(this.label_IleakSupervisor_Resistive);
            this.groupBox_IleakSupervisor.Controls.Add(this.textBoxIleak_SupervisorResistive);
            this.groupBox_IleakSupervisor.Controls.Add(this.label_IleakSupervisor_Total);
            this.groupBox_IleakSupervisor.Controls.Add(this.textBoxIleak_SupervisorTotal);
            resources.ApplyResources(this.groupBox_IleakSupervisor, "groupBox_IleakSupervisor");
            this.groupBox_IleakSupervisor.Name = "groupBox_IleakSupervisor";
            this.groupBox_IleakSupervisor.TabStop = false;
            // 
            // label_IleakSupervisor_Resistive
            // 
            resources.ApplyResources(this.label_IleakSupervisor_Resistive, "label_IleakSupervisor_Resistive");
            this.label_IleakSupervisor_Resistive.Name = "label_IleakSupervisor_Resistive";
            // 
            // textBoxIleak_SupervisorResistive
            // 
            this.textBoxIleak_SupervisorResistive.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textBoxIleak_SupervisorResistive, "textBoxIleak_SupervisorResistive");
            this.textBoxIleak_SupervisorResistive.Name = "textBoxIleak_SupervisorResistive";
            this.textBoxIleak_SupervisorResistive.ReadOnly = true;
            // 
            // label_IleakSupervisor_Total
            // 
            resources.ApplyResources(this.label_IleakSupervisor_Total, "label_IleakSupervisor_Total");
            this.label_IleakSupervisor_Total.Name = "label_IleakSupervisor_Total";
            // 
            // textBoxIleak_SupervisorTotal
            // 
            this.textBoxIleak_SupervisorTotal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textBoxIleak_SupervisorTotal, "textBoxIleak_SupervisorTotal");
            this.textBoxIleak_SupervisorTotal.Name = "textBoxIleak_SupervisorTotal";
            this.textBoxIleak_SupervisorTotal.ReadOnly = true;
            // 
            // groupBox_IleakInverter
            // 
            this.groupBox_IleakInverter.Controls.Add(this.label_IleakInverter_Resistive);
            this.groupBox_IleakInverter.Controls.Add(this.textBoxIleak_InverterResistive);
            this.groupBox_IleakInverter.Controls.Add(this.label_IleakInverter_Total);
            this.groupBox_IleakInverter.Controls.Add(this.textBoxIleak_InverterTotal);
            resources.ApplyResources(this.groupBox_IleakInverter, "groupBox_IleakInverter");
            this.groupBox_IleakInverter.Name = "groupBox_IleakInverter";
            this.groupBox_IleakInverter.TabStop = false;
            // 
            // label_IleakInverter_Resistive
            // 
            resources.ApplyResources(this.label_IleakInverter_Resistive, "label_IleakInverter_Resistive");
            this.label_IleakInverter_Resistive.Name = "label_IleakInverter_Resistive";
            // 
            // textBoxIleak_InverterResistive
            // 
            this.textBoxIleak_InverterResistive.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textBoxIleak_InverterResistive, "textBoxIleak_InverterResistive");
            this.textBoxIleak_InverterResistive.Name = "textBoxIleak_InverterResistive";
            this.textBoxIleak_InverterResistive.ReadOnly = true;
            // 
            // label_IleakInverter_Total
            // 
            resources.ApplyResources(this.label_IleakInverter_Total, "label_IleakInverter_Total");
            this.label_IleakInverter_Total.Name = "label_IleakInverter_Total";
            // 
            // textBoxIleak_InverterTotal
            // 
            this.textBoxIleak_InverterTotal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textBoxIleak_InverterTotal, "textBoxIleak_InverterTotal");
            this.textBoxIleak_InverterTotal.Name = "textBoxIleak_InverterTotal";
            this.textBoxIleak_InverterTotal.ReadOnly = true;
            // 
            // groupBox_IleakBooster
            // 
            this.groupBox_IleakBooster.Controls.Add(this.label_IleakBooster_Resistive);
            this.groupBox_IleakBooster.Controls.Add(this.textBoxIleak_BoosterResistive);
            this.groupBox_IleakBooster.Controls.Add(this.label_IleakBooster_Total);
            this.groupBox_IleakBooster.Controls.Add(this.textBoxIleak_BoosterTotal);
            resources.ApplyResources(this.groupBox_IleakBooster, "groupBox_IleakBooster");
            this.groupBox_IleakBooster.Name = "groupBox_IleakBooster";
            this.groupBox_IleakBooster.TabStop = false;
            // 
            // label_IleakBooster_Resistive
            // 
            resources.ApplyResources(this.label_IleakBooster_Resistive, "label_IleakBooster_Resistive");
            this.label_IleakBooster_Resistive.Name = "label_IleakBooster_Resistive";
            // 
            // textBoxIleak_BoosterResistive
            // 
            this.textBoxIleak_BoosterResistive.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textBoxIleak_BoosterResistive, "textBoxIleak_BoosterResistive");
            this.textBoxIleak_BoosterResistive.Name = "textBoxIleak_BoosterResistive";
            this.textBoxIleak_BoosterResistive.ReadOnly = true;
            // 
            // label_IleakBooster_Total
            // 
            resources.ApplyResources(this.label_IleakBooster_Total, "label_IleakBooster_Total");
            this.label_IleakBooster_Total.Name = "label_IleakBooster_Total";
            // 
            // textBoxIleak_BoosterTotal
            // 
            this.textBoxIleak_BoosterTotal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textBoxIleak_BoosterTotal, "textBoxIleak_BoosterTotal");
            this.textBoxIleak_BoosterTotal.Name = "textBoxIleak_BoosterTotal";
            this.textBoxIleak_BoosterTotal.ReadOnly = true;
            // 
            // label224
            // 
            resources.ApplyResources(this.label224, "label224");
            this.label224.Name = "label224";
            // 
            // Vgnd_bst_R_closed
            // 
            this.Vgnd_bst_R_closed.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.Vgnd_bst_R_closed, "Vgnd_bst_R_closed");
            this.Vgnd_bst_R_closed.Name = "Vgnd_bst_R_closed";
            this.Vgnd_bst_R_closed.ReadOnly = true;
            // 
            // label225
            // 
            resources.ApplyResources(this.label225, "label225");
            this.label225.Name = "label225";
            // 
            // butGF_TRIO_8_Show
            // 
            resources.ApplyResources(this.butGF_TRIO_8_Show, "butGF_TRIO_8_Show");
            this.butGF_TRIO_8_Show.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butGF_TRIO_8_Show.Name = "butGF_TRIO_8_Show";
            this.butGF_TRIO_8_Show.UseVisualStyleBackColor = true;
            this.butGF_TRIO_8_Show.Click += new System.EventHandler(this.butGF_TRIO_8_Show_Click);
            // 
            // Vgnd_inv_R_closed
            // 
            this.Vgnd_inv_R_closed.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.Vgnd_inv_R_closed, "Vgnd_inv_R_closed");
            this.Vgnd_inv_R_closed.Name = "Vgnd_inv_R_closed";
            this.Vgnd_inv_R_closed.ReadOnly = true;
            // 
            // label223
            // 
            resources.ApplyResources(this.label223, "label223");
            this.label223.Name = "label223";
            // 
            // Ileak_booster
            // 
            this.Ileak_booster.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Ileak_booster, "Ileak_booster");
            this.Ileak_booster.Name = "Ileak_booster";
            this.Ileak_booster.ReadOnly = true;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // Vgnd_bst_R_open
            // 
            this.Vgnd_bst_R_open.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.Vgnd_bst_R_open, "Vgnd_bst_R_open");
            this.Vgnd_bst_R_open.Name = "Vgnd_bst_R_open";
            this.Vgnd_bst_R_open.ReadOnly = true;
            // 
            // label216
            // 
            resources.ApplyResources(this.label216, "label216");
            this.label216.Name = "label216";
            // 
            // Ileak_inverter
            // 
            this.Ileak_inverter.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Ileak_inverter, "Ileak_inverter");
            this.Ileak_inverter.Name = "Ileak_inverter";
            this.Ileak_inverter.ReadOnly = true;
            // 
            // Vgnd_inv_R_open
            // 
            this.Vgnd_inv_R_open.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.Vgnd_inv_R_open, "Vgnd_inv_R_open");
            this.Vgnd_inv_R_open.Name = "Vgnd_inv_R_open";
            this.Vgnd_inv_R_open.ReadOnly = true;
            // 
            // Ileak_unphiltered
            // 
            this.Ileak_unphiltered.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Ileak_unphiltered, "Ileak_unphiltered");
            this.Ileak_unphiltered.Name = "Ileak_unphiltered";
            this.Ileak_unphiltered.ReadOnly = true;
            // 
            // Riso_inverter
            // 
            this.Riso_inverter.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Riso_inverter, "Riso_inverter");
            this.Riso_inverter.Name = "Riso_inverter";
            this.Riso_inverter.ReadOnly = true;
            // 
            // label220
            // 
            resources.ApplyResources(this.label220, "label220");
            this.label220.Name = "label220";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // Riso_dc_dc
            // 
            this.Riso_dc_dc.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Riso_dc_dc, "Riso_dc_dc");
            this.Riso_dc_dc.Name = "Riso_dc_dc";
            this.Riso_dc_dc.ReadOnly = true;
            // 
            // label203
            // 
            resources.ApplyResources(this.label203, "label203");
            this.label203.Name = "label203";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // labelVunbalance_avg
            // 
            resources.ApplyResources(this.labelVunbalance_avg, "labelVunbalance_avg");
            this.labelVunbalance_avg.Name = "labelVunbalance_avg";
            // 
            // Vunbalance_avg
            // 
            this.Vunbalance_avg.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.Vunbalance_avg, "Vunbalance_avg");
            this.Vunbalance_avg.Name = "Vunbalance_avg";
            this.Vunbalance_avg.ReadOnly = true;
            // 
            // labelVunbalance
            // 
            resources.ApplyResources(this.labelVunbalance, "labelVunbalance");
            this.labelVunbalance.Name = "labelVunbalance";
            // 
            // Riso_Effective
            // 
            this.Riso_Effective.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Riso_Effective, "Riso_Effective");
            this.Riso_Effective.Name = "Riso_Effective";
            this.Riso_Effective.ReadOnly = true;
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // Vunbalance
            // 
            this.Vunbalance.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.Vunbalance, "Vunbalance");
            this.Vunbalance.Name = "Vunbalance";
            this.Vunbalance.ReadOnly = true;
            // 
            // FAN_3_Speed
            // 
            this.FAN_3_Speed.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.FAN_3_Speed, "FAN_3_Speed");
            this.FAN_3_Speed.Name = "FAN_3_Speed";
            this.FAN_3_Speed.ReadOnly = true;
            // 
            // labelWindF
            // 
            resources.ApplyResources(this.labelWindF, "labelWindF");
            this.labelWindF.Name = "labelWindF";
            // 
            // FAN_1_Speed_Label
            // 
            resources.ApplyResources(this.FAN_1_Speed_Label, "FAN_1_Speed_Label");
            this.FAN_1_Speed_Label.Name = "FAN_1_Speed_Label";
            // 
            // FAN_1_Speed
            // 
            this.FAN_1_Speed.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.FAN_1_Speed, "FAN_1_Speed");
            this.FAN_1_Speed.Name = "FAN_1_Speed";
            this.FAN_1_Speed.ReadOnly = true;
            // 
            // Fwind
            // 
            this.Fwind.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.Fwind, "Fwind");
            this.Fwind.Name = "Fwind";
            this.Fwind.ReadOnly = true;
            // 
            // FAN_2_Speed_Label
            // 
            resources.ApplyResources(this.FAN_2_Speed_Label, "FAN_2_Speed_Label");
            this.FAN_2_Speed_Label.Name = "FAN_2_Speed_Label";
            // 
            // FAN_2_Speed
            // 
            this.FAN_2_Speed.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.FAN_2_Speed, "FAN_2_Speed");
            this.FAN_2_Speed.Name = "FAN_2_Speed";
            this.FAN_2_Speed.ReadOnly = true;
            // 
            // groupMainStates
            // 
            this.groupMainStates.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.groupMainStates.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupMainStates.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupMainStates.BorderColor = System.Drawing.Color.Black;
            this.groupMainStates.BorderThickness = 1F;
            this.groupMainStates.Controls.Add(this.ledUnit);
            this.groupMainStates.Controls.Add(this.ledComm);
            this.groupMainStates.Controls.Add(this.labelledUnit);
            this.groupMainStates.Controls.Add(this.labelledComm);
            this.groupMainStates.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupMainStates, "groupMainStates");
            this.groupMainStates.GroupImage = null;
            this.groupMainStates.GroupTitle = "";
            this.groupMainStates.Name = "groupMainStates";
            this.groupMainStates.PaintGroupBox = false;
            this.groupMainStates.RoundCorners = 10;
            this.groupMainStates.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupMainStates.ShadowControl = false;
            this.groupMainStates.ShadowThickness = 3;

            //
            // ledUnit
            //
            resources.ApplyResources(this.ledUnit, "ledUnit");
            this.ledUnit.Name = "ledUnit";
            this.ledUnit.TabStop = false;
            //
            // ledComm
            //
            resources.ApplyResources(this.ledComm, "ledComm");
            this.ledComm.Name = "ledComm";
            this.ledComm.TabStop = false;
            //
            // labelledUnit
            //
            resources.ApplyResources(this.labelledUnit, "labelledUnit");
            this.labelledUnit.Name = "labelledUnit";
            //
            // labelledComm
            //
            resources.ApplyResources(this.labelledComm, "labelledComm");
            this.labelledComm.Name = "labelledComm";
            // 
            // groupPowerEnergy
            // 
            this.groupPowerEnergy.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.groupPowerEnergy.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupPowerEnergy.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupPowerEnergy.BorderColor = System.Drawing.Color.Black;
            this.groupPowerEnergy.BorderThickness = 1F;
            this.groupPowerEnergy.Controls.Add(this.groupPowerEnergy_Battery);
            this.groupPowerEnergy.Controls.Add(this.labelQAC);
            this.groupPowerEnergy.Controls.Add(this.QAC);
            this.groupPowerEnergy.Controls.Add(this.labelDerating_User_Percent);
            this.groupPowerEnergy.Controls.Add(this.label367);
            this.groupPowerEnergy.Controls.Add(this.ledDerating_PAClimit);
            this.groupPowerEnergy.Controls.Add(this.label336);
            this.groupPowerEnergy.Controls.Add(this.ledDerating_IAClimit);
            this.groupPowerEnergy.Controls.Add(this.label335);
            this.groupPowerEnergy.Controls.Add(this.ledDerating_OVavg);
            this.groupPowerEnergy.Controls.Add(this.label334);
            this.groupPowerEnergy.Controls.Add(this.ledDerating_OF);
            this.groupPowerEnergy.Controls.Add(this.label254);
            this.groupPowerEnergy.Controls.Add(this.ledDerating_OTH);
            this.groupPowerEnergy.Controls.Add(this.label252);
            this.groupPowerEnergy.Controls.Add(this.ledDerating_User);
            this.groupPowerEnergy.Controls.Add(this.label9);
            this.groupPowerEnergy.Controls.Add(this.PAC);
            this.groupPowerEnergy.Controls.Add(this.groupPPeak);
            this.groupPowerEnergy.Controls.Add(this.groupEnergy);
            this.groupPowerEnergy.Controls.Add(this.tankPower);
            this.groupPowerEnergy.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupPowerEnergy, "groupPowerEnergy");
            this.groupPowerEnergy.GroupImage = null;
            this.groupPowerEnergy.GroupTitle = "";
            this.groupPowerEnergy.Name = "groupPowerEnergy";
            this.groupPowerEnergy.PaintGroupBox = false;
            this.groupPowerEnergy.RoundCorners = 10;
            this.groupPowerEnergy.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupPowerEnergy.ShadowControl = false;
            this.groupPowerEnergy.ShadowThickness = 3;
            // 
            // groupPowerEnergy_Battery
            // 
            resources.ApplyResources(this.groupPowerEnergy_Battery, "groupPowerEnergy_Battery");
            this.groupPowerEnergy_Battery.Controls.Add(this.pictureBox23);
            this.groupPowerEnergy_Battery.Controls.Add(this.butGroupPowerEnergy_Battery_Resize);
            this.groupPowerEnergy_Battery.Controls.Add(this.textPower_Battery);
            this.groupPowerEnergy_Battery.Controls.Add(this.label397);
            this.groupPowerEnergy_Battery.Controls.Add(this.textPower_Battery_Grid);
            this.groupPowerEnergy_Battery.Controls.Add(this.label398);
            this.groupPowerEnergy_Battery.Controls.Add(this.textPower_Battery_StateOfCharge);
            this.groupPowerEnergy_Battery.Controls.Add(this.label399);
            this.groupPowerEnergy_Battery.Name = "groupPowerEnergy_Battery";
            this.groupPowerEnergy_Battery.TabStop = false;
            // 
            // pictureBox23
            // 
            this.pictureBox23.BackgroundImage = QuadaTo.Properties.Resources.battery;
            resources.ApplyResources(this.pictureBox23, "pictureBox23");
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.TabStop = false;
            // 
            // butGroupPowerEnergy_Battery_Resize
            // 
            resources.ApplyResources(this.butGroupPowerEnergy_Battery_Resize, "butGroupPowerEnergy_Battery_Resize");
            this.butGroupPowerEnergy_Battery_Resize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butGroupPowerEnergy_Battery_Resize.Name = "butGroupPowerEnergy_Battery_Resize";
            this.butGroupPowerEnergy_Battery_Resize.UseVisualStyleBackColor = true;
            this.butGroupPowerEnergy_Battery_Resize.Click += new System.EventHandler(this.butGroupPowerEnergy_Battery_Resize_Click);
            //
            // textPower_Battery
            //
            this.textPower_Battery.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textPower_Battery, "textPower_Battery");
            this.textPower_Battery.Name = "textPower_Battery";
            this.textPower_Battery.ReadOnly = true;
            //
            // label397
            //
            resources.ApplyResources(this.label397, "label397");
            this.label397.Name = "label397";
            //
            // textPower_Battery_Grid
            //
            this.textPower_Battery_Grid.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textPower_Battery_Grid, "textPower_Battery_Grid");
            this.textPower_Battery_Grid.Name = "textPower_Battery_Grid";
            this.textPower_Battery_Grid.ReadOnly = true;
            //
            // label398
            //
            resources.ApplyResources(this.label398, "label398");
            this.label398.Name = "label398";
            //
            // textPower_Battery_StateOfCharge
            //
            this.textPower_Battery_StateOfCharge.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textPower_Battery_StateOfCharge, "textPower_Battery_StateOfCharge");
            this.textPower_Battery_StateOfCharge.Name = "textPower_Battery_StateOfCharge";
            this.textPower_Battery_StateOfCharge.ReadOnly = true;
            //
            // label399
            //
            resources.ApplyResources(this.label399, "label399");
            this.label399.Name = "label399";
            // 
            // labelQAC
            // 
            resources.ApplyResources(this.labelQAC, "labelQAC");
            this.labelQAC.Name = "labelQAC";
            // 
            // QAC
            // 
            this.QAC.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.QAC, "QAC");
            this.QAC.Name = "QAC";
            this.QAC.ReadOnly = true;
            // 
            // labelDerating_User_Percent
            // 
            resources.ApplyResources(this.labelDerating_User_Percent, "labelDerating_User_Percent");
            this.labelDerating_User_Percent.BackColor = System.Drawing.Color.Transparent;
            this.labelDerating_User_Percent.ForeColor = System.Drawing.Color.Black;
            this.labelDerating_User_Percent.Name = "labelDerating_User_Percent";
            // 
            // label367
            // 
            resources.ApplyResources(this.label367, "label367");
            this.label367.Name = "label367";
            // 
            // ledDerating_PAClimit
            // 
            resources.ApplyResources(this.ledDerating_PAClimit, "ledDerating_PAClimit");
            this.ledDerating_PAClimit.Name = "ledDerating_PAClimit";
            this.ledDerating_PAClimit.TabStop = false;
            // 
            // label336
            // 
            resources.ApplyResources(this.label336, "label336");
            this.label336.Name = "label336";
            // 
            // ledDerating_IAClimit
            // 
            resources.ApplyResources(this.ledDerating_IAClimit, "ledDerating_IAClimit");
            this.ledDerating_IAClimit.Name = "ledDerating_IAClimit";
            this.ledDerating_IAClimit.TabStop = false;
            // 
            // label335
            // 
            resources.ApplyResources(this.label335, "label335");
            this.label335.Name = "label335";
            // 
            // ledDerating_OVavg
            // 
            resources.ApplyResources(this.ledDerating_OVavg, "ledDerating_OVavg");
            this.ledDerating_OVavg.Name = "ledDerating_OVavg";
            this.ledDerating_OVavg.TabStop = false;
            // 
            // label334
            // 
            resources.ApplyResources(this.label334, "label334");
            this.label334.Name = "label334";
            // 
            // ledDerating_OF
            // 
            resources.ApplyResources(this.ledDerating_OF, "ledDerating_OF");
            this.ledDerating_OF.Name = "ledDerating_OF";
            this.ledDerating_OF.TabStop = false;
            // 
            // label254
            // 
            resources.ApplyResources(this.label254, "label254");
            this.label254.Name = "label254";
            // 
            // ledDerating_OTH
            // 
            resources.ApplyResources(this.ledDerating_OTH, "ledDerating_OTH");
            this.ledDerating_OTH.Name = "ledDerating_OTH";
            this.ledDerating_OTH.TabStop = false;
            // 
            // label252
            // 
            resources.ApplyResources(this.label252, "label252");
            this.label252.Name = "label252";
            // 
            // ledDerating_User
            // 
            resources.ApplyResources(this.ledDerating_User, "ledDerating_User");
            this.ledDerating_User.Name = "ledDerating_User";
            this.ledDerating_User.TabStop = false;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // PAC
            // 
            this.PAC.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.PAC, "PAC");
            this.PAC.Name = "PAC";
            this.PAC.ReadOnly = true;
            // 
            // groupPPeak
            // 
            resources.ApplyResources(this.groupPPeak, "groupPPeak");
            this.groupPPeak.Controls.Add(this.PPeakAbs);
            this.groupPPeak.Controls.Add(this.label65);
            this.groupPPeak.Controls.Add(this.label66);
            this.groupPPeak.Controls.Add(this.PPeakTod);
            this.groupPPeak.Name = "groupPPeak";
            this.groupPPeak.TabStop = false;
            // 
            // PPeakAbs
            // 
            this.PPeakAbs.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.PPeakAbs, "PPeakAbs");
            this.PPeakAbs.Name = "PPeakAbs";
            this.PPeakAbs.ReadOnly = true;
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            // 
            // PPeakTod
            // 
            this.PPeakTod.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.PPeakTod, "PPeakTod");
            this.PPeakTod.Name = "PPeakTod";
            this.PPeakTod.ReadOnly = true;
            // 
            // groupEnergy
            // 
            resources.ApplyResources(this.groupEnergy, "groupEnergy");
            this.groupEnergy.Controls.Add(this.comboENERGY_Slot_Selection);
            this.groupEnergy.Controls.Add(this.label27);
            this.groupEnergy.Controls.Add(this.EneYEA);
            this.groupEnergy.Controls.Add(this.label28);
            this.groupEnergy.Controls.Add(this.EneMON);
            this.groupEnergy.Controls.Add(this.label29);
            this.groupEnergy.Controls.Add(this.EneWEK);
            this.groupEnergy.Controls.Add(this.EneTOT);
            this.groupEnergy.Controls.Add(this.label32);
            this.groupEnergy.Controls.Add(this.EnePAR);
            this.groupEnergy.Controls.Add(this.label31);
            this.groupEnergy.Controls.Add(this.EneTOD);
            this.groupEnergy.Controls.Add(this.label30);
            this.groupEnergy.Name = "groupEnergy";
            this.groupEnergy.TabStop = false;
            //
            // comboENERGY_Slot_Selection
            //
            this.comboENERGY_Slot_Selection.FormattingEnabled = true;
            resources.ApplyResources(this.comboENERGY_Slot_Selection, "comboENERGY_Slot_Selection");
            this.comboENERGY_Slot_Selection.Name = "comboENERGY_Slot_Selection";
            this.comboENERGY_Slot_Selection.SelectedIndexChanged += new System.EventHandler(this.comboENERGY_Slot_Selection_SelectedIndexChanged);
            //
            // label27
            //
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // EneYEA
            // 
            this.EneYEA.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.EneYEA, "EneYEA");
            this.EneYEA.Name = "EneYEA";
            this.EneYEA.ReadOnly = true;
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // EneMON
            // 
            this.EneMON.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.EneMON, "EneMON");
            this.EneMON.Name = "EneMON";
            this.EneMON.ReadOnly = true;
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // EneWEK
            // 
            this.EneWEK.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.EneWEK, "EneWEK");
            this.EneWEK.Name = "EneWEK";
            this.EneWEK.ReadOnly = true;
            // 
            // EneTOT
            // 
            this.EneTOT.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.EneTOT, "EneTOT");
            this.EneTOT.Name = "EneTOT";
            this.EneTOT.ReadOnly = true;
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // EnePAR
            // 
            this.EnePAR.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.EnePAR, "EnePAR");
            this.EnePAR.Name = "EnePAR";
            this.EnePAR.ReadOnly = true;
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // EneTOD
            // 
            this.EneTOD.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.EneTOD, "EneTOD");
            this.EneTOD.Name = "EneTOD";
            this.EneTOD.ReadOnly = true;
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // tankPower
            // 
            this.tankPower.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tankPower.ContextMenuStrip = this.contextPowerTank;
            this.tankPower.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("0.# %");
            this.tankPower.FillBackColor = System.Drawing.Color.LightBlue;
            this.tankPower.FillColor = System.Drawing.Color.Gold;
            resources.ApplyResources(this.tankPower, "tankPower");
            this.tankPower.Name = "tankPower";
            this.tankPower.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.Clip;
            this.tankPower.Range = new NationalInstruments.UI.Range(0, 1000);
            this.tankPower.ScalePosition = NationalInstruments.UI.NumericScalePosition.Right;
            this.tankPower.ToolTipFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "0.# %");
            this.tankPower.ToolTipsEnabled = false;
            // 
            // groupClock
            // 
            this.groupClock.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.groupClock.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupClock.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupClock.BorderColor = System.Drawing.Color.Black;
            this.groupClock.BorderThickness = 1F;
            this.groupClock.Controls.Add(this.InnerClock);
            this.groupClock.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupClock, "groupClock");
            this.groupClock.GroupImage = null;
            this.groupClock.GroupTitle = "Inner clock";
            this.groupClock.Name = "groupClock";
            this.groupClock.PaintGroupBox = false;
            this.groupClock.RoundCorners = 10;
            this.groupClock.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupClock.ShadowControl = false;
            this.groupClock.ShadowThickness = 3;
            // 
            // InnerClock
            // 
            this.InnerClock.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.InnerClock, "InnerClock");
            this.InnerClock.Name = "InnerClock";
            this.InnerClock.ReadOnly = true;
            // 
            // groupStates
            // 
            this.groupStates.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.groupStates.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupStates.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupStates.BorderColor = System.Drawing.Color.Black;
            this.groupStates.BorderThickness = 1F;
            this.groupStates.Controls.Add(this.labelDcDc2State);
            this.groupStates.Controls.Add(this.labelAlarmState);
            this.groupStates.Controls.Add(this.AlarmState);
            this.groupStates.Controls.Add(this.DcDc2State);
            this.groupStates.Controls.Add(this.labelInverterState);
            this.groupStates.Controls.Add(this.InverterState);
            this.groupStates.Controls.Add(this.labelDcDc1State);
            this.groupStates.Controls.Add(this.labelGlobalState);
            this.groupStates.Controls.Add(this.GlobalState);
            this.groupStates.Controls.Add(this.DcDc1State);
            this.groupStates.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupStates, "groupStates");
            this.groupStates.GroupImage = null;
            this.groupStates.GroupTitle = "Unit State";
            this.groupStates.Name = "groupStates";
            this.groupStates.PaintGroupBox = false;
            this.groupStates.RoundCorners = 10;
            this.groupStates.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupStates.ShadowControl = false;
            this.groupStates.ShadowThickness = 3;
            // 
            // labelDcDc2State
            // 
            resources.ApplyResources(this.labelDcDc2State, "labelDcDc2State");
            this.labelDcDc2State.Name = "labelDcDc2State";
            // 
            // labelAlarmState
            // 
            resources.ApplyResources(this.labelAlarmState, "labelAlarmState");
            this.labelAlarmState.Name = "labelAlarmState";
            // 
            // AlarmState
            // 
            this.AlarmState.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.AlarmState, "AlarmState");
            this.AlarmState.Name = "AlarmState";
            this.AlarmState.ReadOnly = true;
            // 
            // DcDc2State
            // 
            this.DcDc2State.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.DcDc2State, "DcDc2State");
            this.DcDc2State.Name = "DcDc2State";
            this.DcDc2State.ReadOnly = true;
            // 
            // labelInverterState
            // 
            resources.ApplyResources(this.labelInverterState, "labelInverterState");
            this.labelInverterState.Name = "labelInverterState";
            // 
            // InverterState
            // 
            this.InverterState.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.InverterState, "InverterState");
            this.InverterState.Name = "InverterState";
            this.InverterState.ReadOnly = true;
            // 
            // labelDcDc1State
            // 
            resources.ApplyResources(this.labelDcDc1State, "labelDcDc1State");
            this.labelDcDc1State.Name = "labelDcDc1State";
            // 
            // labelGlobalState
            // 
            resources.ApplyResources(this.labelGlobalState, "labelGlobalState");
            this.labelGlobalState.Name = "labelGlobalState";
            // 
            // GlobalState
            // 
            this.GlobalState.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.GlobalState, "GlobalState");
            this.GlobalState.Name = "GlobalState";
            this.GlobalState.ReadOnly = true;
            // 
            // DcDc1State
            // 
            this.DcDc1State.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.DcDc1State, "DcDc1State");
            this.DcDc1State.Name = "DcDc1State";
            this.DcDc1State.ReadOnly = true;
            // 
            // groupTemperature_Battery
            // 
            this.groupTemperature_Battery.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.groupTemperature_Battery.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupTemperature_Battery.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupTemperature_Battery.BorderColor = System.Drawing.Color.Black;
            this.groupTemperature_Battery.BorderThickness = 1F;
            this.groupTemperature_Battery.Controls.Add(this.butTemperature_Battery_Hide);
            this.groupTemperature_Battery.Controls.Add(this.button11);
            this.groupTemperature_Battery.Controls.Add(this.label395);
            this.groupTemperature_Battery.Controls.Add(this.textTemperature_Battery_Pack_1);
            this.groupTemperature_Battery.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupTemperature_Battery, "groupTemperature_Battery");
            this.groupTemperature_Battery.GroupImage = null;
            this.groupTemperature_Battery.GroupTitle = "Temperature - Battery packs [°C]";
            this.groupTemperature_Battery.Name = "groupTemperature_Battery";
            this.groupTemperature_Battery.PaintGroupBox = false;
            this.groupTemperature_Battery.RoundCorners = 10;
            this.groupTemperature_Battery.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupTemperature_Battery.ShadowControl = false;
            this.groupTemperature_Battery.ShadowThickness = 3;
            // 
            // butTemperature_Battery_Hide
            // 
            resources.ApplyResources(this.butTemperature_Battery_Hide, "butTemperature_Battery_Hide");
            this.butTemperature_Battery_Hide.BackgroundImage = QuadaTo.Properties.Resources.cancel;
            this.butTemperature_Battery_Hide.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butTemperature_Battery_Hide.Name = "butTemperature_Battery_Hide";
            this.butTemperature_Battery_Hide.UseVisualStyleBackColor = true;
            this.butTemperature_Battery_Hide.Click += new System.EventHandler(this.butTemperature_Battery_Hide_Click);
            // 
            // button11
            // 
            resources.ApplyResources(this.button11, "button11");
            this.button11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button11.Name = "button11";
            this.button11.UseVisualStyleBackColor = true;
            // 
            // label395
            // 
            resources.ApplyResources(this.label395, "label395");
            this.label395.Name = "label395";
            // 
            // textTemperature_Battery_Pack_1
            // 
            this.textTemperature_Battery_Pack_1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textTemperature_Battery_Pack_1, "textTemperature_Battery_Pack_1");
            this.textTemperature_Battery_Pack_1.Name = "textTemperature_Battery_Pack_1";
            this.textTemperature_Battery_Pack_1.ReadOnly = true;
            // 
            // groupTemperature_PVI_TRIO_30
            // 
            this.groupTemperature_PVI_TRIO_30.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.groupTemperature_PVI_TRIO_30.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupTemperature_PVI_TRIO_30.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupTemperature_PVI_TRIO_30.BorderColor = System.Drawing.Color.Black;
            this.groupTemperature_PVI_TRIO_30.BorderThickness = 1F;
            this.groupTemperature_PVI_TRIO_30.Controls.Add(this.butTemperature_Battery_Show);
            this.groupTemperature_PVI_TRIO_30.Controls.Add(this.butGroupTemperature_TRIO_30_Hide);
            this.groupTemperature_PVI_TRIO_30.Controls.Add(this.label188);
            this.groupTemperature_PVI_TRIO_30.Controls.Add(this.T_Amb_TRIO_30);
            this.groupTemperature_PVI_TRIO_30.Controls.Add(this.label187);
            this.groupTemperature_PVI_TRIO_30.Controls.Add(this.T_Inv_T_TRIO_30);
            this.groupTemperature_PVI_TRIO_30.Controls.Add(this.label186);
            this.groupTemperature_PVI_TRIO_30.Controls.Add(this.T_Inv_S_TRIO_30);
            this.groupTemperature_PVI_TRIO_30.Controls.Add(this.label185);
            this.groupTemperature_PVI_TRIO_30.Controls.Add(this.T_Inv_R_TRIO_30);
            this.groupTemperature_PVI_TRIO_30.Controls.Add(this.label171);
            this.groupTemperature_PVI_TRIO_30.Controls.Add(this.T_Inv_Max_TRIO_30);
            this.groupTemperature_PVI_TRIO_30.Controls.Add(this.label172);
            this.groupTemperature_PVI_TRIO_30.Controls.Add(this.T_Boost_TRIO_30);
            this.groupTemperature_PVI_TRIO_30.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupTemperature_PVI_TRIO_30, "groupTemperature_PVI_TRIO_30");
            this.groupTemperature_PVI_TRIO_30.GroupImage = null;
            this.groupTemperature_PVI_TRIO_30.GroupTitle = "Temperature [°C]";
            this.groupTemperature_PVI_TRIO_30.Name = "groupTemperature_PVI_TRIO_30";
            this.groupTemperature_PVI_TRIO_30.PaintGroupBox = false;
            this.groupTemperature_PVI_TRIO_30.RoundCorners = 10;
            this.groupTemperature_PVI_TRIO_30.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupTemperature_PVI_TRIO_30.ShadowControl = false;
            this.groupTemperature_PVI_TRIO_30.ShadowThickness = 3;
            // 
            // butTemperature_Battery_Show
            // 
            resources.ApplyResources(this.butTemperature_Battery_Show, "butTemperature_Battery_Show");
            this.butTemperature_Battery_Show.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butTemperature_Battery_Show.Name = "butTemperature_Battery_Show";
            this.butTemperature_Battery_Show.UseVisualStyleBackColor = true;
            // 
            // butGroupTemperature_TRIO_30_Hide
            // 
            resources.ApplyResources(this.butGroupTemperature_TRIO_30_Hide, "butGroupTemperature_TRIO_30_Hide");
            this.butGroupTemperature_TRIO_30_Hide.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butGroupTemperature_TRIO_30_Hide.Name = "butGroupTemperature_TRIO_30_Hide";
            this.butGroupTemperature_TRIO_30_Hide.UseVisualStyleBackColor = true;
            this.butGroupTemperature_TRIO_30_Hide.Click += new System.EventHandler(this.butGroupTemperature_TRIO_30_Hide_Click);
            // 
            // label188
            // 
            resources.ApplyResources(this.label188, "label188");
            this.label188.Name = "label188";
            // 
            // T_Amb_TRIO_30
            // 
            this.T_Amb_TRIO_30.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.T_Amb_TRIO_30, "T_Amb_TRIO_30");
            this.T_Amb_TRIO_30.Name = "T_Amb_TRIO_30";
            this.T_Amb_TRIO_30.ReadOnly = true;
            // 
            // label187
            // 
            resources.ApplyResources(this.label187, "label187");
            this.label187.Name = "label187";
            // 
            // T_Inv_T_TRIO_30
            // 
            this.T_Inv_T_TRIO_30.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.T_Inv_T_TRIO_30, "T_Inv_T_TRIO_30");
            this.T_Inv_T_TRIO_30.Name = "T_Inv_T_TRIO_30";
            this.T_Inv_T_TRIO_30.ReadOnly = true;
            // 
            // label186
            // 
            resources.ApplyResources(this.label186, "label186");
            this.label186.Name = "label186";
            // 
            // T_Inv_S_TRIO_30
            // 
            this.T_Inv_S_TRIO_30.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.T_Inv_S_TRIO_30, "T_Inv_S_TRIO_30");
            this.T_Inv_S_TRIO_30.Name = "T_Inv_S_TRIO_30";
            this.T_Inv_S_TRIO_30.ReadOnly = true;
            // 
            // label185
            // 
            resources.ApplyResources(this.label185, "label185");
            this.label185.Name = "label185";
            // 
            // T_Inv_R_TRIO_30
            // 
            this.T_Inv_R_TRIO_30.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.T_Inv_R_TRIO_30, "T_Inv_R_TRIO_30");
            this.T_Inv_R_TRIO_30.Name = "T_Inv_R_TRIO_30";
            this.T_Inv_R_TRIO_30.ReadOnly = true;
            // 
            // label171
            // 
            resources.ApplyResources(this.label171, "label171");
            this.label171.Name = "label171";
            // 
            // T_Inv_Max_TRIO_30
            // 
            this.T_Inv_Max_TRIO_30.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.T_Inv_Max_TRIO_30, "T_Inv_Max_TRIO_30");
            this.T_Inv_Max_TRIO_30.Name = "T_Inv_Max_TRIO_30";
            this.T_Inv_Max_TRIO_30.ReadOnly = true;
            // 
            // label172
            // 
            resources.ApplyResources(this.label172, "label172");
            this.label172.Name = "label172";
            // 
            // T_Boost_TRIO_30
            // 
            this.T_Boost_TRIO_30.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.T_Boost_TRIO_30, "T_Boost_TRIO_30");
            this.T_Boost_TRIO_30.Name = "T_Boost_TRIO_30";
            this.T_Boost_TRIO_30.ReadOnly = true;
            // 
            // TabsubMonitoring_ESS
            // 
            resources.ApplyResources(this.TabsubMonitoring_ESS, "TabsubMonitoring_ESS");
            this.TabsubMonitoring_ESS.Controls.Add(this.grouper_ess_temp);
            this.TabsubMonitoring_ESS.Controls.Add(this.grouper49);
            this.TabsubMonitoring_ESS.Controls.Add(this.grouper48);
            this.TabsubMonitoring_ESS.Controls.Add(this.grouper47);
            this.TabsubMonitoring_ESS.Controls.Add(this.grouper46);
            this.TabsubMonitoring_ESS.Controls.Add(this.grouper24);
            this.TabsubMonitoring_ESS.Controls.Add(this.grouper23);
            this.TabsubMonitoring_ESS.Controls.Add(this.grouper22);
            this.TabsubMonitoring_ESS.Controls.Add(this.grouper21);
            this.TabsubMonitoring_ESS.Controls.Add(this.grouper20);
            this.TabsubMonitoring_ESS.Name = "TabsubMonitoring_ESS";
            this.TabsubMonitoring_ESS.UseVisualStyleBackColor = true;
            // 
            // grouper_ess_temp
            // 
            this.grouper_ess_temp.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.grouper_ess_temp.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper_ess_temp.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper_ess_temp.BorderColor = System.Drawing.Color.Black;
            this.grouper_ess_temp.BorderThickness = 1F;
            this.grouper_ess_temp.Controls.Add(this.but_ess_expand_temp);
            this.grouper_ess_temp.Controls.Add(this.label699);
            this.grouper_ess_temp.Controls.Add(this.text_ESS_TempBooster);
            this.grouper_ess_temp.Controls.Add(this.label701);
            this.grouper_ess_temp.Controls.Add(this.text_ESS_TempLogic);
            this.grouper_ess_temp.Controls.Add(this.text_ESS_TempInverter);
            this.grouper_ess_temp.Controls.Add(this.label700);
            this.grouper_ess_temp.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.grouper_ess_temp, "grouper_ess_temp");
            this.grouper_ess_temp.GroupImage = null;
            this.grouper_ess_temp.GroupTitle = "Temp";
            this.grouper_ess_temp.Name = "grouper_ess_temp";
            this.grouper_ess_temp.PaintGroupBox = false;
            this.grouper_ess_temp.RoundCorners = 10;
            this.grouper_ess_temp.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper_ess_temp.ShadowControl = false;
            this.grouper_ess_temp.ShadowThickness = 3;
            this.grouper_ess_temp.Scroll += new System.Windows.Forms.ScrollEventHandler(this.grouper50_Scroll);
            // 
            // but_ess_expand_temp
            // 
            resources.ApplyResources(this.but_ess_expand_temp, "but_ess_expand_temp");
            this.but_ess_expand_temp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but_ess_expand_temp.Name = "but_ess_expand_temp";
            this.but_ess_expand_temp.UseVisualStyleBackColor = true;
            this.but_ess_expand_temp.Click += new System.EventHandler(this.but_ess_expand_temp_Click);
            // 
            // label699
            // 
            resources.ApplyResources(this.label699, "label699");
            this.label699.Name = "label699";
            // 
            // text_ESS_TempBooster
            // 
            this.text_ESS_TempBooster.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.text_ESS_TempBooster, "text_ESS_TempBooster");
            this.text_ESS_TempBooster.Name = "text_ESS_TempBooster";
            this.text_ESS_TempBooster.ReadOnly = true;
            // 
            // label701
            // 
            resources.ApplyResources(this.label701, "label701");
            this.label701.Name = "label701";
            // 
            // text_ESS_TempLogic
            // 
            this.text_ESS_TempLogic.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.text_ESS_TempLogic, "text_ESS_TempLogic");
            this.text_ESS_TempLogic.Name = "text_ESS_TempLogic";
            this.text_ESS_TempLogic.ReadOnly = true;
            // 
            // text_ESS_TempInverter
            // 
            this.text_ESS_TempInverter.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.text_ESS_TempInverter, "text_ESS_TempInverter");
            this.text_ESS_TempInverter.Name = "text_ESS_TempInverter";
            this.text_ESS_TempInverter.ReadOnly = true;
            // 
            // label700
            // 
            resources.ApplyResources(this.label700, "label700");
            this.label700.Name = "label700";
            // 
            // grouper49
            // 
            this.grouper49.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.grouper49.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper49.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper49.BorderColor = System.Drawing.Color.Black;
            this.grouper49.BorderThickness = 1F;
            this.grouper49.Controls.Add(this.label694);
            this.grouper49.Controls.Add(this.text_ESS_GF_Vgnd);
            this.grouper49.Controls.Add(this.label693);
            this.grouper49.Controls.Add(this.text_ESS_GF_Riso);
            this.grouper49.Controls.Add(this.groupBox30);
            this.grouper49.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.grouper49, "grouper49");
            this.grouper49.GroupImage = null;
            this.grouper49.GroupTitle = "GF Interface";
            this.grouper49.Name = "grouper49";
            this.grouper49.PaintGroupBox = false;
            this.grouper49.RoundCorners = 10;
        }
    }
}
