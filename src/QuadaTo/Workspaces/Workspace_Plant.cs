/*
 * A docked control that shows live plant totals (AC power, daily and partial energy, and a CO2
 * figure) for the inverters in the first row of AuroraData.rackTable. When the monitoring tab is
 * selected, ActualPageRefresh sets the power tank's range from the summed nominal power and starts
 * a timer whose interval grows with the inverter count. Each tick starts a background thread,
 * unless one is still running, which polls every inverter through the shared AuroraComm buffers
 * and pushes results to the controls through Invoke-based setters. Leaving the control or changing
 * its parent stops the timer. The tank fill colour is read from and written to the Settings
 * registry key.
 */
namespace QuadaTo.Workspaces
{
    using System;
    using System.Windows.Forms;
    using RenviLin.Aurora;
    using CallaVio.Controls;
    using System.Data;
    using System.Threading;
    using System.Globalization;
    using RenviLin.Registry;
    using System.Drawing;
    using QuadaTo.Properties;


    public class Workspace_Plant : System.Windows.Forms.UserControl
    {

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RichTextBox rtextIDdata;
        private System.Windows.Forms.TabPage tabWelcome;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabMonitoring;
        private System.Windows.Forms.Timer timerMonitoring;
        private Grouper groupMonitoring;
        private TextBox textPower;
        private NationalInstruments.UI.WindowsForms.Tank tankPower;
        private Label label1;
        private Label label4;
        private TextBox textCO2;
        private Label label3;
        private TextBox textEnergy_PAR;
        private Label label2;
        private TextBox textEnergy_TOT;
        private Panel panel2;
        private Panel panel1;
        public AuroraMonitor MyMonitor;
        private GroupBox groupBox1;
        private ContextMenuStrip contextPowerTank;
        private ToolStripMenuItem tollChangeFillColor;
        private ColorDialog colorDialog;
        private GroupBox groupBox2;
        private AuroraData.UnitSelection UnitSelection;
        private PictureBox picPvWind;
        private PictureBox picUNO;
        private PictureBox picTRIO;
        private Grouper groupNoUnits;
        private TextBox textBox1;
        private PictureBox pictureBox3;
        public ToolStripProgressBar MainProgressBar;

        // INIZIALIZZAZIONE //
        private bool MonitoringFreeze = false;
        /// <summary>
        /// Holds the latest polling thread; timer ticks check IsAlive on it so that at most one
        /// timer-started poll runs at a time.
        /// </summary>
        Thread RefreshPlantMeasures_Thread;
        /// <summary>
        /// Started and stopped together with timerMonitoring, so it shows activity only while
        /// polling is scheduled.
        /// </summary>
        public ActiveBar MonitoringBar;



        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        

        /// <summary>
        /// The 3000 ms timer interval set here is replaced by ActualPageRefresh before the timer is
        /// ever started.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Plant));
            this.rtextIDdata = new System.Windows.Forms.RichTextBox();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabMonitoring = new System.Windows.Forms.TabPage();
            this.groupNoUnits = new CallaVio.Controls.Grouper();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupMonitoring = new CallaVio.Controls.Grouper();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tankPower = new NationalInstruments.UI.WindowsForms.Tank();
            this.contextPowerTank = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tollChangeFillColor = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textEnergy_TOT = new System.Windows.Forms.TextBox();
            this.textEnergy_PAR = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textCO2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textPower = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.timerMonitoring = new System.Windows.Forms.Timer(this.components);
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.tabWelcome = new System.Windows.Forms.TabPage();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.picUNO = new System.Windows.Forms.PictureBox();
            this.picTRIO = new System.Windows.Forms.PictureBox();
            this.picPvWind = new System.Windows.Forms.PictureBox();
            this.tabMain.SuspendLayout();
            this.tabMonitoring.SuspendLayout();
            this.groupNoUnits.SuspendLayout();
            this.groupMonitoring.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tankPower)).BeginInit();
            this.contextPowerTank.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUNO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTRIO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPvWind)).BeginInit();
            this.SuspendLayout();
            // 
            // rtextIDdata
            // 
            resources.ApplyResources(this.rtextIDdata, "rtextIDdata");
            this.rtextIDdata.BackColor = System.Drawing.Color.Gainsboro;
            this.rtextIDdata.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtextIDdata.Name = "rtextIDdata";
            this.rtextIDdata.ReadOnly = true;
            // 
            // tabMain
            // 
            resources.ApplyResources(this.tabMain, "tabMain");
            this.tabMain.Controls.Add(this.tabWelcome);
            this.tabMain.Controls.Add(this.tabMonitoring);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabMonitoring
            // 
            resources.ApplyResources(this.tabMonitoring, "tabMonitoring");
            this.tabMonitoring.Controls.Add(this.groupNoUnits);
            this.tabMonitoring.Controls.Add(this.groupMonitoring);
            this.tabMonitoring.Name = "tabMonitoring";
            this.tabMonitoring.UseVisualStyleBackColor = true;
            // 
            // groupNoUnits
            // 
            resources.ApplyResources(this.groupNoUnits, "groupNoUnits");
            this.groupNoUnits.BackgroundColor = System.Drawing.Color.White;
            this.groupNoUnits.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupNoUnits.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupNoUnits.BorderColor = System.Drawing.Color.Black;
            this.groupNoUnits.BorderThickness = 1F;
            this.groupNoUnits.Controls.Add(this.pictureBox3);
            this.groupNoUnits.Controls.Add(this.textBox1);
            this.groupNoUnits.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupNoUnits.GroupImage = null;
            this.groupNoUnits.GroupTitle = "";
            this.groupNoUnits.Name = "groupNoUnits";
            this.groupNoUnits.PaintGroupBox = false;
            this.groupNoUnits.RoundCorners = 10;
            this.groupNoUnits.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupNoUnits.ShadowControl = false;
            this.groupNoUnits.ShadowThickness = 3;
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Name = "textBox1";
            // 
            // groupMonitoring
            // 
            resources.ApplyResources(this.groupMonitoring, "groupMonitoring");
            this.groupMonitoring.BackgroundColor = System.Drawing.Color.White;
            this.groupMonitoring.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupMonitoring.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupMonitoring.BorderColor = System.Drawing.Color.Black;
            this.groupMonitoring.BorderThickness = 1F;
            this.groupMonitoring.Controls.Add(this.picUNO);
            this.groupMonitoring.Controls.Add(this.picTRIO);
            this.groupMonitoring.Controls.Add(this.picPvWind);
            this.groupMonitoring.Controls.Add(this.groupBox2);
            this.groupMonitoring.Controls.Add(this.groupBox1);
            this.groupMonitoring.Controls.Add(this.textPower);
            this.groupMonitoring.Controls.Add(this.panel2);
            this.groupMonitoring.Controls.Add(this.panel1);
            this.groupMonitoring.Controls.Add(this.label1);
            this.groupMonitoring.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupMonitoring.GroupImage = null;
            this.groupMonitoring.GroupTitle = "";
            this.groupMonitoring.Name = "groupMonitoring";
            this.groupMonitoring.PaintGroupBox = false;
            this.groupMonitoring.RoundCorners = 10;
            this.groupMonitoring.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupMonitoring.ShadowControl = false;
            this.groupMonitoring.ShadowThickness = 3;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.tankPower);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // tankPower
            // 
            resources.ApplyResources(this.tankPower, "tankPower");
            this.tankPower.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tankPower.ContextMenuStrip = this.contextPowerTank;
            this.tankPower.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("0.# %");
            this.tankPower.FillBackColor = System.Drawing.Color.LightBlue;
            this.tankPower.FillColor = System.Drawing.Color.Gold;
            this.tankPower.Name = "tankPower";
            this.tankPower.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.Coerce;
            this.tankPower.ScalePosition = NationalInstruments.UI.NumericScalePosition.Left;
            this.tankPower.ToolTipFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "0.# %");
            this.tankPower.ToolTipsEnabled = false;
            // 
            // contextPowerTank
            // 
            resources.ApplyResources(this.contextPowerTank, "contextPowerTank");
            this.contextPowerTank.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tollChangeFillColor});
            this.contextPowerTank.Name = "contextPowerTank";
            // 
            // tollChangeFillColor
            // 
            resources.ApplyResources(this.tollChangeFillColor, "tollChangeFillColor");
            this.tollChangeFillColor.Name = "tollChangeFillColor";
            this.tollChangeFillColor.Click += new System.EventHandler(this.tollChangeFillColor_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textEnergy_TOT);
            this.groupBox1.Controls.Add(this.textEnergy_PAR);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textCO2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.IndianRed;
            this.label2.Name = "label2";
            // 
            // textEnergy_TOT
            // 
            resources.ApplyResources(this.textEnergy_TOT, "textEnergy_TOT");
            this.textEnergy_TOT.BackColor = System.Drawing.Color.White;
            this.textEnergy_TOT.Name = "textEnergy_TOT";
            this.textEnergy_TOT.ReadOnly = true;
            // 
            // textEnergy_PAR
            // 
            resources.ApplyResources(this.textEnergy_PAR, "textEnergy_PAR");
            this.textEnergy_PAR.BackColor = System.Drawing.Color.White;
            this.textEnergy_PAR.Name = "textEnergy_PAR";
            this.textEnergy_PAR.ReadOnly = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.IndianRed;
            this.label3.Name = "label3";
            // 
            // textCO2
            // 
            resources.ApplyResources(this.textCO2, "textCO2");
            this.textCO2.BackColor = System.Drawing.Color.White;
            this.textCO2.Name = "textCO2";
            this.textCO2.ReadOnly = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.IndianRed;
            this.label4.Name = "label4";
            // 
            // textPower
            // 
            resources.ApplyResources(this.textPower, "textPower");
            this.textPower.BackColor = System.Drawing.Color.White;
            this.textPower.Name = "textPower";
            this.textPower.ReadOnly = true;
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.IndianRed;
            this.panel2.Name = "panel2";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.IndianRed;
            this.panel1.Name = "panel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.IndianRed;
            this.label1.Name = "label1";
            // 
            // timerMonitoring
            // 
            this.timerMonitoring.Interval = 3000;
            this.timerMonitoring.Tick += new System.EventHandler(this.timerMonitoring_Tick);
            // 
            // tabWelcome
            // 
            resources.ApplyResources(this.tabWelcome, "tabWelcome");
            this.tabWelcome.BackColor = System.Drawing.Color.White;
            this.tabWelcome.Name = "tabWelcome";
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.BackgroundImage = global::QuadaTo.Properties.Resources.warning;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // picUNO
            // 
            resources.ApplyResources(this.picUNO, "picUNO");
            this.picUNO.BackColor = System.Drawing.Color.Transparent;
            this.picUNO.BackgroundImage = global::QuadaTo.Properties.Resources.pviTRIO30outd;
            this.picUNO.Name = "picUNO";
            this.picUNO.TabStop = false;
            // 
            // picTRIO
            // 
            resources.ApplyResources(this.picTRIO, "picTRIO");
            this.picTRIO.BackColor = System.Drawing.Color.Transparent;
            this.picTRIO.BackgroundImage = global::QuadaTo.Properties.Resources.pviUNO2outd;
            this.picTRIO.Name = "picTRIO";
            this.picTRIO.TabStop = false;
            // 
            // picPvWind
            // 
            resources.ApplyResources(this.picPvWind, "picPvWind");
            this.picPvWind.BackColor = System.Drawing.Color.Transparent;
            this.picPvWind.Name = "picPvWind";
            this.picPvWind.TabStop = false;
            // 
            // Workspace_Plant
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabMain);
            this.DoubleBuffered = true;
            this.Name = "Workspace_Plant";
            this.Leave += new System.EventHandler(this.Workspace_Plant_Leave);
            this.ParentChanged += new System.EventHandler(this.Workspace_Plant_ParentChanged);
            this.tabMain.ResumeLayout(false);
            this.tabMonitoring.ResumeLayout(false);
            this.groupNoUnits.ResumeLayout(false);
            this.groupNoUnits.PerformLayout();
            this.groupMonitoring.ResumeLayout(false);
            this.groupMonitoring.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tankPower)).EndInit();
            this.contextPowerTank.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUNO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTRIO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPvWind)).EndInit();
            this.ResumeLayout(false);

        }

        //CONSTRUCTOR //
        public Workspace_Plant(AuroraData.UnitSelection SelectedUnit, AuroraMonitor Monitor, ToolStripProgressBar MyBar, ActiveBar MyMonitoringBar)
        {
            // Must run first, since every control used below is created here.
            this.InitializeComponent();
            this.Dock = DockStyle.Fill;
            UnitSelection = SelectedUnit;
            this.MyMonitor = Monitor;
            this.MainProgressBar = MyBar;
            this.MonitoringBar = MyMonitoringBar;
            this.MonitoringBar.Perc = 0;

            // The stored value is whatever tollChangeFillColor_Click saved from Color.Name: a
            // known colour name, or a hex ARGB string for colours without a name.
            string FillColorName = Registry.Read("Settings", ("POWER_TANK.FillColor"), "Gold");
            tankPower.FillColor = System.Drawing.Color.FromName(FillColorName);
            // Color.FromName on an unknown name gives an empty colour whose ARGB is 0, so the
            // value is parsed as hex instead, e.g. "ff1e90ff" becomes 0xFF1E90FF.
            if (tankPower.FillColor.ToArgb() == 0x000)
            {
                tankPower.FillColor = System.Drawing.Color.FromArgb(Convert.ToInt32(FillColorName, 16));
            }

            // Tab index 0 is the welcome page, so at construction this only stops the timer and
            // bar.
            ActualPageRefresh();
        }

        private void tabMain_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ActualPageRefresh();
        }

        /// <summary>
        /// Always stops polling first, so switching away from the monitoring tab halts it; polling
        /// restarts only on that tab and only when at least one rack row exists.
        /// </summary>
        private void ActualPageRefresh()
        {
            timerMonitoring.Stop();
            MonitoringBar.Stop();
            System.Windows.Forms.TabPage p;

            p = tabMain.SelectedTab;
            if (p == tabMonitoring)
            {
                if (RenviLin.Aurora.AuroraData.rackTable.Rows.Count > 0)
                {
                    DataTable mytable = (DataTable)(RenviLin.Aurora.AuroraData.rackTable.Rows[0]["Inverters"]);
                    // Allows 200 ms per inverter with a 1000 ms floor: 3 inverters give 600,
                    // raised to 1000; 8 give 1600.
                    int myinterval = 200 * mytable.Rows.Count;
                    if (myinterval < 1000) { myinterval = 1000; }
                    timerMonitoring.Interval = myinterval;

                    float MyNominalPower = 0;
                    int i;
                    for (i = 0; i < mytable.Rows.Count; i++)
                    {
                        try
                        {
                            // A unit whose nominal power cannot be read or converted is skipped,
                            // and the sum continues with the rest.
                            MyNominalPower += System.Convert.ToSingle(AuroraUtility.GetAuroraUnitNominalPower((byte)mytable.Rows[i]["TypeChar"], (byte)mytable.Rows[i]["SecondaryTypeChar"]));

                        }
                        catch (Exception) { }
                    }
                    MyNominalPower = MyNominalPower * (float)1.2; // per il 20% di overpower IEEE1547
                    // Rounds down to a multiple of 100: 3000 + 3600 = 6600, times 1.2 is 7920,
                    // minus 20 is 7900.
                    float rest = MyNominalPower % 100;
                    MyNominalPower -= rest;

                    // Divided by 1000, like the polled power in RefreshPlantMeasures, so 7900
                    // gives a 0 to 7.9 scale.
                    tankPower.Range = new NationalInstruments.UI.Range(0, Convert.ToDouble(MyNominalPower / 1000));
                    // The first inverter's PvWind byte alone picks the wind or sun icon for the
                    // whole plant.
                    if ((byte)mytable.Rows[0]["PvWind"] == (byte)('W'))
                    {
                        picPvWind.BackgroundImage = Resources.wind_64;
                    }
                    else
                    {
                        picPvWind.BackgroundImage = Resources.sun_64;
                    }

                    timerMonitoring.Start();
                    MonitoringBar.Start();
                }
                else
                {
                    groupNoUnits.Visible = true;
                }
            }
        }

        delegate void SetTextCallback(System.Windows.Forms.TextBox MyBox, string Text);
        /// <summary>
        /// Called from the polling thread. Returns without updating if the caller is in
        /// WaitSleepJoin. Otherwise it marshals itself onto the UI thread with Invoke, which blocks
        /// the caller until the text is set. Any exception is swallowed, so a failed update is
        /// silently dropped.
        /// </summary>
        private void SetTextBox(TextBox MyBox, string Text)
        {
            if (System.Threading.Thread.CurrentThread.ThreadState == ThreadState.WaitSleepJoin) return;
            try
            {
                // InvokeRequired required compares the thread ID of the
                // calling thread to the thread ID of the creating thread.
                // If these threads are different, it returns true.
                if (MyBox.InvokeRequired)
                {
                    SetTextCallback d = new SetTextCallback(SetTextBox);
                    this.Invoke(d, new object[] { MyBox, Text });
                }
                else
                {
                    MyBox.Text = Text;
                }
            }
            catch { }
        }

        delegate void SetTankValueCallback(NationalInstruments.UI.WindowsForms.Tank MyTank, double Value);
        /// <summary>
        /// Same marshalling as SetTextBox. Because the tank coerces out-of-range values, power
        /// above the scale shows as a full tank.
        /// </summary>
        private void SetTankValue(NationalInstruments.UI.WindowsForms.Tank MyTank, double Value)
        {
            if (System.Threading.Thread.CurrentThread.ThreadState == ThreadState.WaitSleepJoin) return;
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (MyTank.InvokeRequired)
            {
                SetTankValueCallback d = new SetTankValueCallback(SetTankValue);
                try
                {
                    this.Invoke(d, new object[] { MyTank, Value });
                }
                catch { }
            }
            else
            {
                try
                {
                    MyTank.Value = Value;
                }
                catch { }
            }
        }

         /// <summary>
         /// A new poll starts only when the control has a parent, MonitoringFreeze is false and the
         /// previous poll has finished. A slow poll therefore makes ticks skip instead of stacking
         /// threads.
         /// </summary>
         private void timerMonitoring_Tick(object sender, System.EventArgs e)
        {
            if (this.Parent != null && MonitoringFreeze==false
                && (RefreshPlantMeasures_Thread == null || !RefreshPlantMeasures_Thread.IsAlive))
            {
                RefreshPlantMeasures_Thread = new Thread(RefreshPlantMeasures);
                // Pins the number format, so ToString("0.00") in the poll always uses '.' as the
                // decimal separator.
                RefreshPlantMeasures_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
                RefreshPlantMeasures_Thread.Start();
            }
        }

        /// <summary>
        /// Runs on a worker thread. Each request reuses the static TX_DataBuffer and RX_Buffer, so
        /// every reply is read out before the next send.
        /// </summary>
        private void RefreshPlantMeasures()
        {
            float totalAcPower=0;
            UInt32 myDayEnergy = 0;
            UInt32 myDayPARenergy = 0;

            // Stato impianto
            AuroraComm.TX_DataBuffer[0] = 0;
            AuroraComm.TX_DataBuffer[1] = 10;
            AuroraComm.TXRX.SendAuroraMessage((byte)0xFB, (byte)141, AuroraComm.TX_DataBuffer, true, 1);

            // Row 0 is read without a count check; this relies on the timer being started only
            // when rackTable has rows.
            DataTable mydatatable = (DataTable)(RenviLin.Aurora.AuroraData.rackTable.Rows[0]["Inverters"]);

            for (int i = 0; i < mydatatable.Rows.Count; i++)
            {
                //acqusizione potenza AC corrente
                AuroraComm.TX_DataBuffer[0] = 3;
                AuroraComm.TX_DataBuffer[1] = 0;
                // A unit counts only when the send returns COMM_OK and the first reply byte is 0.
                // The energy requests are nested here, so a unit whose power read fails adds no
                // energy either.
                if (AuroraComm.TXRX.SendAuroraMessage((byte)mydatatable.Rows[i]["Address"], (byte)59, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK
                    && AuroraComm.RX_Buffer[0] == 0)
                {
                    totalAcPower += AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);

                    //acquisizione energia
                    byte cmd0 = 78;
                    byte cmd1 = 5;
                    // Central units use a different command and sub-code pair: 68/6 for energy and
                    // 68/7 for partial energy, instead of 78/5 and 78/6.
                    if (AuroraUtility.IsAuroraCentral((byte)mydatatable.Rows[i]["TypeChar"]))
                    {
                        cmd0 = 68;
                        cmd1 = 6;
                    }
                    AuroraComm.TX_DataBuffer[0] = (byte)cmd1;
                    AuroraComm.TX_DataBuffer[1] = 0;
                    if (AuroraComm.TXRX.SendAuroraMessage((byte)mydatatable.Rows[i]["Address"], cmd0, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK
                        && AuroraComm.RX_Buffer[0] == 0)
                    {
                        // UInt32 addition is unchecked by default, so a sum past 4294967295 wraps
                        // around.
                        myDayEnergy += AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);

                        //acquisizione energia parziale
                        cmd0 = 78;
                        cmd1 = 6;
                        if (AuroraUtility.IsAuroraCentral((byte)mydatatable.Rows[i]["TypeChar"]))
                        {
                            cmd0 = 68;
                            cmd1 = 7;
                        }
                        AuroraComm.TX_DataBuffer[0] = (byte)cmd1;
                        AuroraComm.TX_DataBuffer[1] = 0;
                        if (AuroraComm.TXRX.SendAuroraMessage((byte)mydatatable.Rows[i]["Address"], cmd0, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK
                            && AuroraComm.RX_Buffer[0] == 0)
                        {
                            myDayPARenergy += AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                        }

                    }

                }

            }

            // TEXT BOX UPDATE management to avoid new instance thread with high priority
            totalAcPower /= 1000;
            // Text and tank show the same value after the division by 1000, matching the tank
            // range scaling.
            SetTextBox(textPower, totalAcPower.ToString("0.00"));
            SetTankValue(tankPower, totalAcPower);

            
            float myTotalEnergy = (float)(myDayEnergy);
            float myTotalPARenergy = (float)(myDayPARenergy);

            myTotalEnergy = myTotalEnergy / 1000;
            myTotalPARenergy = myTotalPARenergy / 1000;

            // CO2 is 0.57 times the scaled total energy: 12.0 gives 6.84, displayed as 6.8.
            float ArBox = (float)(0.57 * myTotalEnergy);

            SetTextBox(textEnergy_TOT, myTotalEnergy.ToString("0.0"));
            SetTextBox(textEnergy_PAR, myTotalPARenergy.ToString("0.0"));
            SetTextBox(textCO2, ArBox.ToString("0.0"));
        }


        /// <summary>
        /// Does not set MonitoringFreeze, so selecting the monitoring tab again restarts polling
        /// through ActualPageRefresh.
        /// </summary>
        private void Workspace_Plant_Leave(object sender, System.EventArgs e)
        {
            timerMonitoring.Stop();
            MonitoringBar.Stop();
            timerMonitoring.Enabled = false;
        }

        private void Workspace_Plant_ParentChanged(object sender, System.EventArgs e)
        {
            // Freezes only if polling was active. Once set, the flag stays set, since only this
            // line assigns it, so later ticks never start a poll.
            if (timerMonitoring.Enabled == true) { MonitoringFreeze = true; }
            timerMonitoring.Stop();
            MonitoringBar.Stop();
            timerMonitoring.Enabled = false;
        }

        private void tollChangeFillColor_Click(object sender, EventArgs e)
        {
            colorDialog.Color = tankPower.FillColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                tankPower.FillColor = colorDialog.Color;
                // Saves Color.Name, which the constructor reads back as a known name or, failing
                // that, as a hex ARGB value.
                Registry.Write("Settings", "POWER_TANK.FillColor", colorDialog.Color.Name);
            }
        }

    }
}
