using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaTo.Workspaces
{
    /// <summary>
    /// Modal notice raised by the debug "trigger on alarm" monitor when the unit reports one of
    /// the watched alarm codes; it shows the code and its description until OK.
    /// </summary>
    internal class frmDebug_TriggerOnAlarm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label labelAlarm;
        private System.Windows.Forms.Button okButton;
        private System.ComponentModel.IContainer components = null;

        public frmDebug_TriggerOnAlarm(string AlarmDescription)
        {
            InitializeComponent();
            labelAlarm.Text = "ALARM TRIGGERED:\r\n\r\n" + AlarmDescription + "\r\n\r\n" + DateTime.Now.ToString();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.labelAlarm = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelAlarm
            // 
            this.labelAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.labelAlarm.ForeColor = System.Drawing.Color.Red;
            this.labelAlarm.Location = new System.Drawing.Point(12, 12);
            this.labelAlarm.Name = "labelAlarm";
            this.labelAlarm.Size = new System.Drawing.Size(360, 110);
            this.labelAlarm.TabIndex = 0;
            this.labelAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(154, 130);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "&OK";
            // 
            // frmDebug_TriggerOnAlarm
            // 
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(384, 165);
            this.Controls.Add(this.labelAlarm);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDebug_TriggerOnAlarm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trigger on alarm";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
