namespace QuadaTo.Workspaces
{
    partial class Workspace_WindBox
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_WindBox));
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
            this.labelType = new System.Windows.Forms.Label();
            this.textType = new System.Windows.Forms.TextBox();
            this.labelNationality = new System.Windows.Forms.Label();
            this.textNationality = new System.Windows.Forms.TextBox();
            this.labelSubFW = new System.Windows.Forms.Label();
            this.textSubFW = new System.Windows.Forms.TextBox();
            this.groupMonitoring = new System.Windows.Forms.GroupBox();
            this.labelStateGlobal = new System.Windows.Forms.Label();
            this.textStateGlobal = new System.Windows.Forms.TextBox();
            this.labelDC_Value = new System.Windows.Forms.Label();
            this.textDC_Value = new System.Windows.Forms.TextBox();
            this.labelAC_Value = new System.Windows.Forms.Label();
            this.textAC_Value = new System.Windows.Forms.TextBox();
            this.labelEnergyTotal = new System.Windows.Forms.Label();
            this.textEnergyTotal = new System.Windows.Forms.TextBox();
            this.labelClock = new System.Windows.Forms.Label();
            this.textClock = new System.Windows.Forms.TextBox();
            this.cmdReadWindBoxData = new System.Windows.Forms.Button();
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
            this.groupIdentification.Controls.Add(this.labelType);
            this.groupIdentification.Controls.Add(this.textType);
            this.groupIdentification.Controls.Add(this.labelNationality);
            this.groupIdentification.Controls.Add(this.textNationality);
            this.groupIdentification.Controls.Add(this.labelSubFW);
            this.groupIdentification.Controls.Add(this.textSubFW);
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
            // labelType
            // 
            resources.ApplyResources(this.labelType, "labelType");
            this.labelType.Name = "labelType";
            // 
            // textType
            // 
            resources.ApplyResources(this.textType, "textType");
            this.textType.Name = "textType";
            this.textType.ReadOnly = true;
            // 
            // labelNationality
            // 
            resources.ApplyResources(this.labelNationality, "labelNationality");
            this.labelNationality.Name = "labelNationality";
            // 
            // textNationality
            // 
            resources.ApplyResources(this.textNationality, "textNationality");
            this.textNationality.Name = "textNationality";
            this.textNationality.ReadOnly = true;
            // 
            // labelSubFW
            // 
            resources.ApplyResources(this.labelSubFW, "labelSubFW");
            this.labelSubFW.Name = "labelSubFW";
            // 
            // textSubFW
            // 
            resources.ApplyResources(this.textSubFW, "textSubFW");
            this.textSubFW.Name = "textSubFW";
            this.textSubFW.ReadOnly = true;
            // 
            // groupMonitoring
            // 
            resources.ApplyResources(this.groupMonitoring, "groupMonitoring");
            this.groupMonitoring.Controls.Add(this.labelStateGlobal);
            this.groupMonitoring.Controls.Add(this.textStateGlobal);
            this.groupMonitoring.Controls.Add(this.labelDC_Value);
            this.groupMonitoring.Controls.Add(this.textDC_Value);
            this.groupMonitoring.Controls.Add(this.labelAC_Value);
            this.groupMonitoring.Controls.Add(this.textAC_Value);
            this.groupMonitoring.Controls.Add(this.labelEnergyTotal);
            this.groupMonitoring.Controls.Add(this.textEnergyTotal);
            this.groupMonitoring.Controls.Add(this.labelClock);
            this.groupMonitoring.Controls.Add(this.textClock);
            this.groupMonitoring.Controls.Add(this.cmdReadWindBoxData);
            this.groupMonitoring.Name = "groupMonitoring";
            this.groupMonitoring.TabStop = false;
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
            // labelDC_Value
            // 
            resources.ApplyResources(this.labelDC_Value, "labelDC_Value");
            this.labelDC_Value.Name = "labelDC_Value";
            // 
            // textDC_Value
            // 
            resources.ApplyResources(this.textDC_Value, "textDC_Value");
            this.textDC_Value.Name = "textDC_Value";
            this.textDC_Value.ReadOnly = true;
            // 
            // labelAC_Value
            // 
            resources.ApplyResources(this.labelAC_Value, "labelAC_Value");
            this.labelAC_Value.Name = "labelAC_Value";
            // 
            // textAC_Value
            // 
            resources.ApplyResources(this.textAC_Value, "textAC_Value");
            this.textAC_Value.Name = "textAC_Value";
            this.textAC_Value.ReadOnly = true;
            // 
            // labelEnergyTotal
            // 
            resources.ApplyResources(this.labelEnergyTotal, "labelEnergyTotal");
            this.labelEnergyTotal.Name = "labelEnergyTotal";
            // 
            // textEnergyTotal
            // 
            resources.ApplyResources(this.textEnergyTotal, "textEnergyTotal");
            this.textEnergyTotal.Name = "textEnergyTotal";
            this.textEnergyTotal.ReadOnly = true;
            // 
            // labelClock
            // 
            resources.ApplyResources(this.labelClock, "labelClock");
            this.labelClock.Name = "labelClock";
            // 
            // textClock
            // 
            resources.ApplyResources(this.textClock, "textClock");
            this.textClock.Name = "textClock";
            this.textClock.ReadOnly = true;
            // 
            // cmdReadWindBoxData
            // 
            resources.ApplyResources(this.cmdReadWindBoxData, "cmdReadWindBoxData");
            this.cmdReadWindBoxData.Name = "cmdReadWindBoxData";
            this.cmdReadWindBoxData.UseVisualStyleBackColor = true;
            this.cmdReadWindBoxData.Click += new System.EventHandler(this.cmdReadWindBoxData_Click);
            // 
            // Workspace_WindBox
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupIdentification);
            this.Controls.Add(this.groupMonitoring);
            this.Name = "Workspace_WindBox";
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
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.TextBox textType;
        private System.Windows.Forms.Label labelNationality;
        private System.Windows.Forms.TextBox textNationality;
        private System.Windows.Forms.Label labelSubFW;
        private System.Windows.Forms.TextBox textSubFW;
        private System.Windows.Forms.GroupBox groupMonitoring;
        private System.Windows.Forms.Label labelStateGlobal;
        private System.Windows.Forms.TextBox textStateGlobal;
        private System.Windows.Forms.Label labelDC_Value;
        private System.Windows.Forms.TextBox textDC_Value;
        private System.Windows.Forms.Label labelAC_Value;
        private System.Windows.Forms.TextBox textAC_Value;
        private System.Windows.Forms.Label labelEnergyTotal;
        private System.Windows.Forms.TextBox textEnergyTotal;
        private System.Windows.Forms.Label labelClock;
        private System.Windows.Forms.TextBox textClock;
        private System.Windows.Forms.Button cmdReadWindBoxData;
    }
}
