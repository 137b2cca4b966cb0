using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace QuadaTo.Workspaces
{
    /// <summary>
    /// Panel of a programmable unit node: what the scan found for the unit (RS485 address,
    /// authentication key, firmware version and state). Its MCU and DSP nodes open the
    /// programming panels.
    /// </summary>
    public partial class Workspace_APU_INT : UserControl
    {
        private Workspace_Programming_Interface.TreeDevice MyAPU;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupUnit;
        private System.Windows.Forms.Label labelAddr;
        private System.Windows.Forms.Label labelAddrValue;
        private System.Windows.Forms.Label labelAuthKey;
        private System.Windows.Forms.Label labelAuthKeyValue;
        private System.Windows.Forms.Label labelFwVersion;
        private System.Windows.Forms.Label labelFwVersionValue;
        private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.Label labelStateValue;

        public Workspace_APU_INT(Workspace_Programming_Interface.TreeDevice APU_vars)
        {
            InitializeComponent();

            this.Dock = DockStyle.Fill;

            MyAPU = APU_vars;

            labelAddrValue.Text = MyAPU.Addr.ToString();
            labelAuthKeyValue.Text = (MyAPU.AuthKey != null) ? Encoding.ASCII.GetString(MyAPU.AuthKey) : "----";
            labelFwVersionValue.Text = MyAPU.FwVersion;
            labelStateValue.Text = MyAPU.IsDummy ? MyAPU.State.ToString() + " (dummy)" : MyAPU.State.ToString();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupUnit = new System.Windows.Forms.GroupBox();
            this.labelAddr = new System.Windows.Forms.Label();
            this.labelAddrValue = new System.Windows.Forms.Label();
            this.labelAuthKey = new System.Windows.Forms.Label();
            this.labelAuthKeyValue = new System.Windows.Forms.Label();
            this.labelFwVersion = new System.Windows.Forms.Label();
            this.labelFwVersionValue = new System.Windows.Forms.Label();
            this.labelState = new System.Windows.Forms.Label();
            this.labelStateValue = new System.Windows.Forms.Label();
            this.groupUnit.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupUnit
            // 
            this.groupUnit.Controls.Add(this.labelAddr);
            this.groupUnit.Controls.Add(this.labelAddrValue);
            this.groupUnit.Controls.Add(this.labelAuthKey);
            this.groupUnit.Controls.Add(this.labelAuthKeyValue);
            this.groupUnit.Controls.Add(this.labelFwVersion);
            this.groupUnit.Controls.Add(this.labelFwVersionValue);
            this.groupUnit.Controls.Add(this.labelState);
            this.groupUnit.Controls.Add(this.labelStateValue);
            this.groupUnit.Location = new System.Drawing.Point(8, 8);
            this.groupUnit.Name = "groupUnit";
            this.groupUnit.Size = new System.Drawing.Size(360, 130);
            this.groupUnit.TabStop = false;
            this.groupUnit.Text = "Programmable unit";
            // 
            // labelAddr
            // 
            this.labelAddr.Location = new System.Drawing.Point(12, 24);
            this.labelAddr.Name = "labelAddr";
            this.labelAddr.Size = new System.Drawing.Size(120, 20);
            this.labelAddr.Text = "RS485 address";
            // 
            // labelAddrValue
            // 
            this.labelAddrValue.Location = new System.Drawing.Point(140, 24);
            this.labelAddrValue.Name = "labelAddrValue";
            this.labelAddrValue.Size = new System.Drawing.Size(200, 20);
            // 
            // labelAuthKey
            // 
            this.labelAuthKey.Location = new System.Drawing.Point(12, 48);
            this.labelAuthKey.Name = "labelAuthKey";
            this.labelAuthKey.Size = new System.Drawing.Size(120, 20);
            this.labelAuthKey.Text = "Auth. key";
            // 
            // labelAuthKeyValue
            // 
            this.labelAuthKeyValue.Location = new System.Drawing.Point(140, 48);
            this.labelAuthKeyValue.Name = "labelAuthKeyValue";
            this.labelAuthKeyValue.Size = new System.Drawing.Size(200, 20);
            // 
            // labelFwVersion
            // 
            this.labelFwVersion.Location = new System.Drawing.Point(12, 72);
            this.labelFwVersion.Name = "labelFwVersion";
            this.labelFwVersion.Size = new System.Drawing.Size(120, 20);
            this.labelFwVersion.Text = "FW version";
            // 
            // labelFwVersionValue
            // 
            this.labelFwVersionValue.Location = new System.Drawing.Point(140, 72);
            this.labelFwVersionValue.Name = "labelFwVersionValue";
            this.labelFwVersionValue.Size = new System.Drawing.Size(200, 20);
            // 
            // labelState
            // 
            this.labelState.Location = new System.Drawing.Point(12, 96);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(120, 20);
            this.labelState.Text = "State";
            // 
            // labelStateValue
            // 
            this.labelStateValue.Location = new System.Drawing.Point(140, 96);
            this.labelStateValue.Name = "labelStateValue";
            this.labelStateValue.Size = new System.Drawing.Size(200, 20);
            // 
            // Workspace_APU_INT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupUnit);
            this.Name = "Workspace_APU_INT";
            this.Size = new System.Drawing.Size(380, 150);
            this.groupUnit.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
