using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaTo.Workspaces
{
    /// <summary>
    /// Dialog for picking a date and a time. SelectedDateTime holds the choice after OK.
    /// </summary>
    internal class frmMyCalendarSel : System.Windows.Forms.Form
    {
        private System.Windows.Forms.MonthCalendar calendarMy;
        private System.Windows.Forms.DateTimePicker timeMy;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The chosen date (from the calendar) with the chosen time of day.
        /// </summary>
        public DateTime SelectedDateTime;

        public frmMyCalendarSel()
        {
            InitializeComponent();
            calendarMy.SetDate(DateTime.Now);
            timeMy.Value = DateTime.Now;
            SelectedDateTime = DateTime.Now;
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
            this.calendarMy = new System.Windows.Forms.MonthCalendar();
            this.timeMy = new System.Windows.Forms.DateTimePicker();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // calendarMy
            // 
            this.calendarMy.Location = new System.Drawing.Point(12, 12);
            this.calendarMy.MaxSelectionCount = 1;
            this.calendarMy.Name = "calendarMy";
            this.calendarMy.TabIndex = 0;
            // 
            // timeMy
            // 
            this.timeMy.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.timeMy.Location = new System.Drawing.Point(12, 180);
            this.timeMy.Name = "timeMy";
            this.timeMy.ShowUpDown = true;
            this.timeMy.Size = new System.Drawing.Size(120, 20);
            this.timeMy.TabIndex = 1;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(12, 210);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "&OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(100, 210);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "&Cancel";
            // 
            // frmMyCalendarSel
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(250, 245);
            this.Controls.Add(this.calendarMy);
            this.Controls.Add(this.timeMy);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMyCalendarSel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select date and time";
            this.ResumeLayout(false);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            SelectedDateTime = calendarMy.SelectionStart.Date + timeMy.Value.TimeOfDay;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
