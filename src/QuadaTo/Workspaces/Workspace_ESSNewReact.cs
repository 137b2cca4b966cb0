using System;
using System.Drawing;
using System.Windows.Forms;

using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
    /// <summary>
    /// ESS monitoring of the selected unit: the states, measures, meter values and synoptic items
    /// of CONF_files\ESS_Collecting_List.xml, polled through AuroraComm_ExtNewReact while the
    /// workspace is shown and listed by type.
    /// </summary>
    public partial class Workspace_ESSNewReact : UserControl
    {
        private AuroraData.UnitSelection UnitSelection;
        public ActiveBar MonitoringBar;
        private int BMS_Count;

        private AuroraComm_ExtNewReact commHandle;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelInfo;
        private System.Windows.Forms.Label labelBMS_Count;
        private System.Windows.Forms.DataGridView gridESS;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnType;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnValue;
        private System.Windows.Forms.Timer timerMonitoring;

        public Workspace_ESSNewReact(AuroraData.UnitSelection SelectedUnit, ActiveBar MyMonitoringBar, int BMS_Number)
        {
            InitializeComponent();

            this.Dock = DockStyle.Fill;

            UnitSelection = SelectedUnit;
            MonitoringBar = MyMonitoringBar;
            BMS_Count = BMS_Number;

            labelBMS_Count.Text = "BMS: " + BMS_Count.ToString();

            // the collecting list is read once; each tick polls it
            commHandle = new AuroraComm_ExtNewReact(AuroraComm.AuroraPort);
            commHandle.InitCommInterface();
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
            this.components = new System.ComponentModel.Container();
            this.panelInfo = new System.Windows.Forms.Panel();
            this.labelBMS_Count = new System.Windows.Forms.Label();
            this.gridESS = new System.Windows.Forms.DataGridView();
            this.columnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timerMonitoring = new System.Windows.Forms.Timer(this.components);
            this.panelInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridESS)).BeginInit();
            this.SuspendLayout();
            // 
            // panelInfo
            // 
            this.panelInfo.Controls.Add(this.labelBMS_Count);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInfo.Location = new System.Drawing.Point(0, 0);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(700, 28);
            // 
            // labelBMS_Count
            // 
            this.labelBMS_Count.Location = new System.Drawing.Point(8, 6);
            this.labelBMS_Count.Name = "labelBMS_Count";
            this.labelBMS_Count.Size = new System.Drawing.Size(200, 18);
            this.labelBMS_Count.Text = "BMS: 0";
            // 
            // gridESS
            // 
            this.gridESS.AllowUserToAddRows = false;
            this.gridESS.AllowUserToDeleteRows = false;
            this.gridESS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnType,
            this.columnLabel,
            this.columnValue});
            this.gridESS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridESS.Location = new System.Drawing.Point(0, 28);
            this.gridESS.Name = "gridESS";
            this.gridESS.ReadOnly = true;
            this.gridESS.RowHeadersVisible = false;
            this.gridESS.Size = new System.Drawing.Size(700, 472);
            // 
            // columnType
            // 
            this.columnType.HeaderText = "Type";
            this.columnType.Name = "columnType";
            this.columnType.Width = 120;
            // 
            // columnLabel
            // 
            this.columnLabel.HeaderText = "Item";
            this.columnLabel.Name = "columnLabel";
            this.columnLabel.Width = 300;
            // 
            // columnValue
            // 
            this.columnValue.HeaderText = "Value";
            this.columnValue.Name = "columnValue";
            this.columnValue.Width = 150;
            // 
            // timerMonitoring
            // 
            this.timerMonitoring.Interval = 5000;
            this.timerMonitoring.Tick += new System.EventHandler(this.timerMonitoring_Tick);
            // 
            // Workspace_ESSNewReact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridESS);
            this.Controls.Add(this.panelInfo);
            this.Name = "Workspace_ESSNewReact";
            this.Size = new System.Drawing.Size(700, 500);
            this.VisibleChanged += new System.EventHandler(this.Workspace_ESSNewReact_VisibleChanged);
            this.ParentChanged += new System.EventHandler(this.Workspace_ESSNewReact_VisibleChanged);
            this.panelInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridESS)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Polls only while the workspace is on screen (Mono reports the first showing, when the workspace is added
        /// to its page, only as a change of parent).
        /// </summary>
        private void Workspace_ESSNewReact_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                if (timerMonitoring.Enabled) return;
                timerMonitoring_Tick(null, null);
                timerMonitoring.Start();
                MonitoringBar.Start();
            }
            else
            {
                timerMonitoring.Stop();
                MonitoringBar.Stop();
                MonitoringBar.Perc = 0;
            }
        }

        private void timerMonitoring_Tick(object sender, EventArgs e)
        {
            if (this.Parent == null || !AuroraComm.AuroraPort.IsOpen) return;

            timerMonitoring.Stop();
            commHandle.TXRXData(new AuroraDataUpdate(AuroraData.AuroraInverterData.OnAuroraUpdateDelegate));

            AuroraData.AuroraInverterData.AuroraMeasureList measures = AuroraData.AuroraInverterData.aurora_meas_list;
            gridESS.Rows.Clear();
            for (int i = 0; i < measures.GetCount(); i++)
            {
                AuroraData.AuroraInverterData.AuroraMeasure measure = measures.Get(i);
                gridESS.Rows.Add(new object[] { measure.AuroraMeas.MeasType, measure.AuroraMeas.MeasLabel, measure.Value.ToString() });
            }
            if (this.Visible) timerMonitoring.Start();
        }
    }
}
