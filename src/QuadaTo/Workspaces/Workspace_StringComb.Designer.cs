namespace QuadaTo.Workspaces
{
    partial class Workspace_StringComb
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_StringComb));
            this.groupIdentification = new System.Windows.Forms.GroupBox();
            this.labelSN = new System.Windows.Forms.Label();
            this.textSN = new System.Windows.Forms.TextBox();
            this.labelPN = new System.Windows.Forms.Label();
            this.textPN = new System.Windows.Forms.TextBox();
            this.labelWY = new System.Windows.Forms.Label();
            this.textWY = new System.Windows.Forms.TextBox();
            this.labelFW = new System.Windows.Forms.Label();
            this.textFW = new System.Windows.Forms.TextBox();
            this.labelAddress = new System.Windows.Forms.Label();
            this.textAddress = new System.Windows.Forms.TextBox();
            this.labelManagerAddress = new System.Windows.Forms.Label();
            this.textManagerAddress = new System.Windows.Forms.TextBox();
            this.groupMonitoring = new System.Windows.Forms.GroupBox();
            this.labelI_channel1 = new System.Windows.Forms.Label();
            this.textI_channel1 = new System.Windows.Forms.TextBox();
            this.labelI_channel2 = new System.Windows.Forms.Label();
            this.textI_channel2 = new System.Windows.Forms.TextBox();
            this.labelI_channel3 = new System.Windows.Forms.Label();
            this.textI_channel3 = new System.Windows.Forms.TextBox();
            this.labelI_channel4 = new System.Windows.Forms.Label();
            this.textI_channel4 = new System.Windows.Forms.TextBox();
            this.labelI_channel5 = new System.Windows.Forms.Label();
            this.textI_channel5 = new System.Windows.Forms.TextBox();
            this.labelI_channel6 = new System.Windows.Forms.Label();
            this.textI_channel6 = new System.Windows.Forms.TextBox();
            this.labelI_channel7 = new System.Windows.Forms.Label();
            this.textI_channel7 = new System.Windows.Forms.TextBox();
            this.labelI_channel8 = new System.Windows.Forms.Label();
            this.textI_channel8 = new System.Windows.Forms.TextBox();
            this.labelI_channel9 = new System.Windows.Forms.Label();
            this.textI_channel9 = new System.Windows.Forms.TextBox();
            this.labelI_channel10 = new System.Windows.Forms.Label();
            this.textI_channel10 = new System.Windows.Forms.TextBox();
            this.labelV_Global = new System.Windows.Forms.Label();
            this.textV_Global = new System.Windows.Forms.TextBox();
            this.labelI_Global = new System.Windows.Forms.Label();
            this.textI_Global = new System.Windows.Forms.TextBox();
            this.labelT_Inner = new System.Windows.Forms.Label();
            this.textT_Inner = new System.Windows.Forms.TextBox();
            this.labelStateGlobal = new System.Windows.Forms.Label();
            this.textStateGlobal = new System.Windows.Forms.TextBox();
            this.labelStateFuses = new System.Windows.Forms.Label();
            this.textStateFuses = new System.Windows.Forms.TextBox();
            this.labelStateStringCurrents = new System.Windows.Forms.Label();
            this.textStateStringCurrents = new System.Windows.Forms.TextBox();
            this.timerMonitoring = new System.Windows.Forms.Timer(this.components);
            this.groupIdentification.SuspendLayout();
            this.groupMonitoring.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupIdentification
            // 
            resources.ApplyResources(this.groupIdentification, "groupIdentification");
            this.groupIdentification.Controls.Add(this.labelSN);
            this.groupIdentification.Controls.Add(this.textSN);
            this.groupIdentification.Controls.Add(this.labelPN);
            this.groupIdentification.Controls.Add(this.textPN);
            this.groupIdentification.Controls.Add(this.labelWY);
            this.groupIdentification.Controls.Add(this.textWY);
            this.groupIdentification.Controls.Add(this.labelFW);
            this.groupIdentification.Controls.Add(this.textFW);
            this.groupIdentification.Controls.Add(this.labelAddress);
            this.groupIdentification.Controls.Add(this.textAddress);
            this.groupIdentification.Controls.Add(this.labelManagerAddress);
            this.groupIdentification.Controls.Add(this.textManagerAddress);
            this.groupIdentification.Name = "groupIdentification";
            this.groupIdentification.TabStop = false;
            // 
            // labelSN
            // 
            resources.ApplyResources(this.labelSN, "labelSN");
            this.labelSN.Name = "labelSN";
            // 
            // textSN
            // 
            resources.ApplyResources(this.textSN, "textSN");
            this.textSN.Name = "textSN";
            this.textSN.ReadOnly = true;
            // 
            // labelPN
            // 
            resources.ApplyResources(this.labelPN, "labelPN");
            this.labelPN.Name = "labelPN";
            // 
            // textPN
            // 
            resources.ApplyResources(this.textPN, "textPN");
            this.textPN.Name = "textPN";
            this.textPN.ReadOnly = true;
            // 
            // labelWY
            // 
            resources.ApplyResources(this.labelWY, "labelWY");
            this.labelWY.Name = "labelWY";
            // 
            // textWY
            // 
            resources.ApplyResources(this.textWY, "textWY");
            this.textWY.Name = "textWY";
            this.textWY.ReadOnly = true;
            // 
            // labelFW
            // 
            resources.ApplyResources(this.labelFW, "labelFW");
            this.labelFW.Name = "labelFW";
            // 
            // textFW
            // 
            resources.ApplyResources(this.textFW, "textFW");
            this.textFW.Name = "textFW";
            this.textFW.ReadOnly = true;
            // 
            // labelAddress
            // 
            resources.ApplyResources(this.labelAddress, "labelAddress");
            this.labelAddress.Name = "labelAddress";
            // 
            // textAddress
            // 
            resources.ApplyResources(this.textAddress, "textAddress");
            this.textAddress.Name = "textAddress";
            this.textAddress.ReadOnly = true;
            // 
            // labelManagerAddress
            // 
            resources.ApplyResources(this.labelManagerAddress, "labelManagerAddress");
            this.labelManagerAddress.Name = "labelManagerAddress";
            // 
            // textManagerAddress
            // 
            resources.ApplyResources(this.textManagerAddress, "textManagerAddress");
            this.textManagerAddress.Name = "textManagerAddress";
            this.textManagerAddress.ReadOnly = true;
            // 
            // groupMonitoring
            // 
            resources.ApplyResources(this.groupMonitoring, "groupMonitoring");
            this.groupMonitoring.Controls.Add(this.labelI_channel1);
            this.groupMonitoring.Controls.Add(this.textI_channel1);
            this.groupMonitoring.Controls.Add(this.labelI_channel2);
            this.groupMonitoring.Controls.Add(this.textI_channel2);
            this.groupMonitoring.Controls.Add(this.labelI_channel3);
            this.groupMonitoring.Controls.Add(this.textI_channel3);
            this.groupMonitoring.Controls.Add(this.labelI_channel4);
            this.groupMonitoring.Controls.Add(this.textI_channel4);
            this.groupMonitoring.Controls.Add(this.labelI_channel5);
            this.groupMonitoring.Controls.Add(this.textI_channel5);
            this.groupMonitoring.Controls.Add(this.labelI_channel6);
            this.groupMonitoring.Controls.Add(this.textI_channel6);
            this.groupMonitoring.Controls.Add(this.labelI_channel7);
            this.groupMonitoring.Controls.Add(this.textI_channel7);
            this.groupMonitoring.Controls.Add(this.labelI_channel8);
            this.groupMonitoring.Controls.Add(this.textI_channel8);
            this.groupMonitoring.Controls.Add(this.labelI_channel9);
            this.groupMonitoring.Controls.Add(this.textI_channel9);
            this.groupMonitoring.Controls.Add(this.labelI_channel10);
            this.groupMonitoring.Controls.Add(this.textI_channel10);
            this.groupMonitoring.Controls.Add(this.labelV_Global);
            this.groupMonitoring.Controls.Add(this.textV_Global);
            this.groupMonitoring.Controls.Add(this.labelI_Global);
            this.groupMonitoring.Controls.Add(this.textI_Global);
            this.groupMonitoring.Controls.Add(this.labelT_Inner);
            this.groupMonitoring.Controls.Add(this.textT_Inner);
            this.groupMonitoring.Controls.Add(this.labelStateGlobal);
            this.groupMonitoring.Controls.Add(this.textStateGlobal);
            this.groupMonitoring.Controls.Add(this.labelStateFuses);
            this.groupMonitoring.Controls.Add(this.textStateFuses);
            this.groupMonitoring.Controls.Add(this.labelStateStringCurrents);
            this.groupMonitoring.Controls.Add(this.textStateStringCurrents);
            this.groupMonitoring.Name = "groupMonitoring";
            this.groupMonitoring.TabStop = false;
            // 
            // labelI_channel1
            // 
            resources.ApplyResources(this.labelI_channel1, "labelI_channel1");
            this.labelI_channel1.Name = "labelI_channel1";
            // 
            // textI_channel1
            // 
            resources.ApplyResources(this.textI_channel1, "textI_channel1");
            this.textI_channel1.Name = "textI_channel1";
            this.textI_channel1.ReadOnly = true;
            // 
            // labelI_channel2
            // 
            resources.ApplyResources(this.labelI_channel2, "labelI_channel2");
            this.labelI_channel2.Name = "labelI_channel2";
            // 
            // textI_channel2
            // 
            resources.ApplyResources(this.textI_channel2, "textI_channel2");
            this.textI_channel2.Name = "textI_channel2";
            this.textI_channel2.ReadOnly = true;
            // 
            // labelI_channel3
            // 
            resources.ApplyResources(this.labelI_channel3, "labelI_channel3");
            this.labelI_channel3.Name = "labelI_channel3";
            // 
            // textI_channel3
            // 
            resources.ApplyResources(this.textI_channel3, "textI_channel3");
            this.textI_channel3.Name = "textI_channel3";
            this.textI_channel3.ReadOnly = true;
            // 
            // labelI_channel4
            // 
            resources.ApplyResources(this.labelI_channel4, "labelI_channel4");
            this.labelI_channel4.Name = "labelI_channel4";
            // 
            // textI_channel4
            // 
            resources.ApplyResources(this.textI_channel4, "textI_channel4");
            this.textI_channel4.Name = "textI_channel4";
            this.textI_channel4.ReadOnly = true;
            // 
            // labelI_channel5
            // 
            resources.ApplyResources(this.labelI_channel5, "labelI_channel5");
            this.labelI_channel5.Name = "labelI_channel5";
            // 
            // textI_channel5
            // 
            resources.ApplyResources(this.textI_channel5, "textI_channel5");
            this.textI_channel5.Name = "textI_channel5";
            this.textI_channel5.ReadOnly = true;
            // 
            // labelI_channel6
            // 
            resources.ApplyResources(this.labelI_channel6, "labelI_channel6");
            this.labelI_channel6.Name = "labelI_channel6";
            // 
            // textI_channel6
            // 
            resources.ApplyResources(this.textI_channel6, "textI_channel6");
            this.textI_channel6.Name = "textI_channel6";
            this.textI_channel6.ReadOnly = true;
            // 
            // labelI_channel7
            // 
            resources.ApplyResources(this.labelI_channel7, "labelI_channel7");
            this.labelI_channel7.Name = "labelI_channel7";
            // 
            // textI_channel7
            // 
            resources.ApplyResources(this.textI_channel7, "textI_channel7");
            this.textI_channel7.Name = "textI_channel7";
            this.textI_channel7.ReadOnly = true;
            // 
            // labelI_channel8
            // 
            resources.ApplyResources(this.labelI_channel8, "labelI_channel8");
            this.labelI_channel8.Name = "labelI_channel8";
            // 
            // textI_channel8
            // 
            resources.ApplyResources(this.textI_channel8, "textI_channel8");
            this.textI_channel8.Name = "textI_channel8";
            this.textI_channel8.ReadOnly = true;
            // 
            // labelI_channel9
            // 
            resources.ApplyResources(this.labelI_channel9, "labelI_channel9");
            this.labelI_channel9.Name = "labelI_channel9";
            // 
            // textI_channel9
            // 
            resources.ApplyResources(this.textI_channel9, "textI_channel9");
            this.textI_channel9.Name = "textI_channel9";
            this.textI_channel9.ReadOnly = true;
            // 
            // labelI_channel10
            // 
            resources.ApplyResources(this.labelI_channel10, "labelI_channel10");
            this.labelI_channel10.Name = "labelI_channel10";
            // 
            // textI_channel10
            // 
            resources.ApplyResources(this.textI_channel10, "textI_channel10");
            this.textI_channel10.Name = "textI_channel10";
            this.textI_channel10.ReadOnly = true;
            // 
            // labelV_Global
            // 
            resources.ApplyResources(this.labelV_Global, "labelV_Global");
            this.labelV_Global.Name = "labelV_Global";
            // 
            // textV_Global
            // 
            resources.ApplyResources(this.textV_Global, "textV_Global");
            this.textV_Global.Name = "textV_Global";
            this.textV_Global.ReadOnly = true;
            // 
            // labelI_Global
            // 
            resources.ApplyResources(this.labelI_Global, "labelI_Global");
            this.labelI_Global.Name = "labelI_Global";
            // 
            // textI_Global
            // 
            resources.ApplyResources(this.textI_Global, "textI_Global");
            this.textI_Global.Name = "textI_Global";
            this.textI_Global.ReadOnly = true;
            // 
            // labelT_Inner
            // 
            resources.ApplyResources(this.labelT_Inner, "labelT_Inner");
            this.labelT_Inner.Name = "labelT_Inner";
            // 
            // textT_Inner
            // 
            resources.ApplyResources(this.textT_Inner, "textT_Inner");
            this.textT_Inner.Name = "textT_Inner";
            this.textT_Inner.ReadOnly = true;
            // 
            // labelStateGlobal
            // 
            resources.ApplyResources(this.labelStateGlobal, "labelStateGlobal");
            this.labelStateGlobal.Name = "labelStateGlobal";
            // 
            // textStateGlobal
            // 
            resources.ApplyResources(this.textStateGlobal, "textStateGlobal");
            this.textStateGlobal.Name = "textStateGlobal";
            this.textStateGlobal.ReadOnly = true;
            // 
            // labelStateFuses
            // 
            resources.ApplyResources(this.labelStateFuses, "labelStateFuses");
            this.labelStateFuses.Name = "labelStateFuses";
            // 
            // textStateFuses
            // 
            resources.ApplyResources(this.textStateFuses, "textStateFuses");
            this.textStateFuses.Name = "textStateFuses";
            this.textStateFuses.ReadOnly = true;
            // 
            // labelStateStringCurrents
            // 
            resources.ApplyResources(this.labelStateStringCurrents, "labelStateStringCurrents");
            this.labelStateStringCurrents.Name = "labelStateStringCurrents";
            // 
            // textStateStringCurrents
            // 
            resources.ApplyResources(this.textStateStringCurrents, "textStateStringCurrents");
            this.textStateStringCurrents.Name = "textStateStringCurrents";
            this.textStateStringCurrents.ReadOnly = true;
            // 
            // timerMonitoring
            // 
            this.timerMonitoring.Interval = 2000;
            this.timerMonitoring.Tick += new System.EventHandler(this.timerMonitoring_Tick);
            // 
            // Workspace_StringComb
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupIdentification);
            this.Controls.Add(this.groupMonitoring);
            this.Name = "Workspace_StringComb";
            this.groupIdentification.ResumeLayout(false);
            this.groupIdentification.PerformLayout();
            this.groupMonitoring.ResumeLayout(false);
            this.groupMonitoring.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupIdentification;
        private System.Windows.Forms.Label labelSN;
        private System.Windows.Forms.TextBox textSN;
        private System.Windows.Forms.Label labelPN;
        private System.Windows.Forms.TextBox textPN;
        private System.Windows.Forms.Label labelWY;
        private System.Windows.Forms.TextBox textWY;
        private System.Windows.Forms.Label labelFW;
        private System.Windows.Forms.TextBox textFW;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.TextBox textAddress;
        private System.Windows.Forms.Label labelManagerAddress;
        private System.Windows.Forms.TextBox textManagerAddress;
        private System.Windows.Forms.GroupBox groupMonitoring;
        private System.Windows.Forms.Label labelI_channel1;
        private System.Windows.Forms.TextBox textI_channel1;
        private System.Windows.Forms.Label labelI_channel2;
        private System.Windows.Forms.TextBox textI_channel2;
        private System.Windows.Forms.Label labelI_channel3;
        private System.Windows.Forms.TextBox textI_channel3;
        private System.Windows.Forms.Label labelI_channel4;
        private System.Windows.Forms.TextBox textI_channel4;
        private System.Windows.Forms.Label labelI_channel5;
        private System.Windows.Forms.TextBox textI_channel5;
        private System.Windows.Forms.Label labelI_channel6;
        private System.Windows.Forms.TextBox textI_channel6;
        private System.Windows.Forms.Label labelI_channel7;
        private System.Windows.Forms.TextBox textI_channel7;
        private System.Windows.Forms.Label labelI_channel8;
        private System.Windows.Forms.TextBox textI_channel8;
        private System.Windows.Forms.Label labelI_channel9;
        private System.Windows.Forms.TextBox textI_channel9;
        private System.Windows.Forms.Label labelI_channel10;
        private System.Windows.Forms.TextBox textI_channel10;
        private System.Windows.Forms.Label labelV_Global;
        private System.Windows.Forms.TextBox textV_Global;
        private System.Windows.Forms.Label labelI_Global;
        private System.Windows.Forms.TextBox textI_Global;
        private System.Windows.Forms.Label labelT_Inner;
        private System.Windows.Forms.TextBox textT_Inner;
        private System.Windows.Forms.Label labelStateGlobal;
        private System.Windows.Forms.TextBox textStateGlobal;
        private System.Windows.Forms.Label labelStateFuses;
        private System.Windows.Forms.TextBox textStateFuses;
        private System.Windows.Forms.Label labelStateStringCurrents;
        private System.Windows.Forms.TextBox textStateStringCurrents;
        private System.Windows.Forms.Timer timerMonitoring;
    }
}
