/*
 * Builds a workspace panel for one selected grid-tied unit and fills it from that unit's data row.
 * The constructor keeps the unit selection, monitor and the two progress bars passed in. It labels
 * and fills four two-column info grids, loads the unit picture, and shows or hides the
 * second-input controls. It then creates placeholder rows for the debug lists (EEPROM words,
 * statistics counters, a 366-day energy buffer, variables) and sets up the energy and inner-record
 * graphs. Only after all of that does it call ActualPageRefresh, which the tab-change handler also
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RenviLin;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;
using ICSharpCode.SharpZipLib.Zip;

namespace QuadaTo.Workspaces_FormLike
{
    public partial class frmWorkspace_GridTied : Form
    {
        // inner recording 
        List<double> InnerRecord_Time = new List<double>();
        /// <summary>
        /// Time axis and five value series for the inner recording; the five slots match the five
        /// colour boxes and plots set up below, but the constructor leaves every slot of
        /// InnerRecord_Val null, so each list must be created before use.
        /// </summary>
        List<double>[] InnerRecord_Val = new List<double>[5];

        /// <summary>
        /// The order matters: InitializeComponent must run first because every grid, list and graph
        /// touched below is created there, and ActualPageRefresh is called last, once all rows it
        /// might update already exist.
        /// </summary>
        public frmWorkspace_GridTied(AuroraData.UnitSelection SelectedUnit, AuroraMonitor Monitor, ToolStripProgressBar MyBar, ActiveBar MyMonitoringBar)
        {
            InitializeComponent();

            // Fill docking makes the form take up the whole area of whatever container it is
            // placed in.
            this.Dock = DockStyle.Fill;

            UnitSelection = SelectedUnit;
            MyMonitor = Monitor;
            MainProgressBar = MyBar;
            MonitoringBar = MyMonitoringBar;
            // Sets the monitoring bar back to zero whenever a new workspace is opened.
            MonitoringBar.Perc = 0;

            // ===================
            // Device info
            // ===================

            gridDeviceInfo.Rows.Add(4);
            // Each label cell in column 0 gets the same background and selection colour, so
            // selecting it does not change how it looks; the bold font is built from the form's
            // own font, and the same styling is repeated for every grid below, whose row counts
            // (4, 3, 2, 6) must match the indices used.
            gridDeviceInfo.Rows[0].Cells[0].Style.BackColor = Color.Gainsboro;
            gridDeviceInfo.Rows[0].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridDeviceInfo.Rows[0].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridDeviceInfo.Rows[0].Cells[0].Value = "Type";

            gridDeviceInfo.Rows[1].Cells[0].Style.BackColor = Color.Gainsboro;
            gridDeviceInfo.Rows[1].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridDeviceInfo.Rows[1].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridDeviceInfo.Rows[1].Cells[0].Value = "Grid Standard";

            gridDeviceInfo.Rows[2].Cells[0].Style.BackColor = Color.Gainsboro;
            gridDeviceInfo.Rows[2].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridDeviceInfo.Rows[2].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridDeviceInfo.Rows[2].Cells[0].Value = "Trafo";

            gridDeviceInfo.Rows[3].Cells[0].Style.BackColor = Color.Gainsboro;
            gridDeviceInfo.Rows[3].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridDeviceInfo.Rows[3].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridDeviceInfo.Rows[3].Cells[0].Value = "Mode";

            // ManufacturingInforow
            gridManufacturingInfo.Rows.Add(3);
            gridManufacturingInfo.Rows[0].Cells[0].Style.BackColor = Color.Gainsboro;
            gridManufacturingInfo.Rows[0].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridManufacturingInfo.Rows[0].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridManufacturingInfo.Rows[0].Cells[0].Value = "SN";

            gridManufacturingInfo.Rows[1].Cells[0].Style.BackColor = Color.Gainsboro;
            gridManufacturingInfo.Rows[1].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridManufacturingInfo.Rows[1].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridManufacturingInfo.Rows[1].Cells[0].Value = "PN";

            gridManufacturingInfo.Rows[2].Cells[0].Style.BackColor = Color.Gainsboro;
            gridManufacturingInfo.Rows[2].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridManufacturingInfo.Rows[2].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridManufacturingInfo.Rows[2].Cells[0].Value = "Week/Year";

            // DeviceSettings
            gridDeviceSettings.Rows.Add(2);
            gridDeviceSettings.Rows[0].Cells[0].Style.BackColor = Color.Gainsboro;
            gridDeviceSettings.Rows[0].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridDeviceSettings.Rows[0].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridDeviceSettings.Rows[0].Cells[0].Value = "RS485 Address";

            gridDeviceSettings.Rows[1].Cells[0].Style.BackColor = Color.Gainsboro;
            gridDeviceSettings.Rows[1].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridDeviceSettings.Rows[1].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridDeviceSettings.Rows[1].Cells[0].Value = "Input Mode";

            // FWVersion
            gridFwVersion.Rows.Add(6);
            gridFwVersion.Rows[0].Cells[0].Style.BackColor = Color.Gainsboro;
            gridFwVersion.Rows[0].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridFwVersion.Rows[0].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridFwVersion.Rows[0].Cells[0].Value = "FW A (booster)";

            gridFwVersion.Rows[1].Cells[0].Style.BackColor = Color.Gainsboro;
            gridFwVersion.Rows[1].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridFwVersion.Rows[1].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridFwVersion.Rows[1].Cells[0].Value = "FW B (inverter)";

            gridFwVersion.Rows[2].Cells[0].Style.BackColor = Color.Gainsboro;
            gridFwVersion.Rows[2].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridFwVersion.Rows[2].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridFwVersion.Rows[2].Cells[0].Value = "FW C (supervisor)";

            gridFwVersion.Rows[3].Cells[0].Style.BackColor = Color.Gainsboro;
            gridFwVersion.Rows[3].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridFwVersion.Rows[3].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridFwVersion.Rows[3].Cells[0].Value = "Sub FW A (booster)";

            gridFwVersion.Rows[4].Cells[0].Style.BackColor = Color.Gainsboro;
            gridFwVersion.Rows[4].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridFwVersion.Rows[4].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridFwVersion.Rows[4].Cells[0].Value = "Sub FW B (inverter)";

            gridFwVersion.Rows[5].Cells[0].Style.BackColor = Color.Gainsboro;
            gridFwVersion.Rows[5].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridFwVersion.Rows[5].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridFwVersion.Rows[5].Cells[0].Value = "Sub FW C (supervisor)";

            // DeviceInfo
            gridDeviceInfo.Rows[0].Cells[1].Value = "PVI-" + AuroraUtility.GetAuroraUnitTypeString((byte)UnitSelection.UnitRow["TypeChar"]);

            // These casts unbox the column value, so TypeChar and GridStandard must hold a boxed
            // byte; any other stored type, including DBNull, throws InvalidCastException here.
            gridDeviceInfo.Rows[1].Cells[1].Value = AuroraUtility.GetAuroraUnitLongGridString((byte)UnitSelection.UnitRow["GridStandard"]);

            // TrafoType is read twice, for two separate rows: only the value 84 shows TRAFO, and
            // any other value shows NO TRAFO.
            if ((byte)UnitSelection.UnitRow["TrafoType"] == 84)
                gridDeviceInfo.Rows[2].Cells[1].Value = "TRAFO";
            else
                gridDeviceInfo.Rows[2].Cells[1].Value = "NO TRAFO";

            // Only 87 gives WIND and everything else gives SOLAR, so a value of 87 shows NO TRAFO
            // and WIND, while 84 shows TRAFO and SOLAR.
            if ((byte)UnitSelection.UnitRow["TrafoType"] == 87)
                gridDeviceInfo.Rows[3].Cells[1].Value = "WIND";
            else
                gridDeviceInfo.Rows[3].Cells[1].Value = "SOLAR";

            // Manufacturing info
            gridManufacturingInfo.Rows[0].Cells[1].Value = UnitSelection.UnitRow["SN"];
            // Manufacturing values are assigned as raw objects, and the grid cell formats them for
            // display.
            gridManufacturingInfo.Rows[1].Cells[1].Value = UnitSelection.UnitRow["PN"];
            gridManufacturingInfo.Rows[2].Cells[1].Value = UnitSelection.UnitRow["WY"];

            // Device settings
            gridDeviceSettings.Rows[0].Cells[1].Value = Convert.ToString(UnitSelection.UnitRow["Address"]);
            // Address is turned into a string first, while InMode is stored as it is; InMode is
            // also cast to string just below, so it must hold a string there.
            gridDeviceSettings.Rows[1].Cells[1].Value = UnitSelection.UnitRow["InMode"];

            // FW Version
            gridFwVersion.Rows[0].Cells[1].Value = UnitSelection.UnitRow["FW_A"];
            gridFwVersion.Rows[1].Cells[1].Value = UnitSelection.UnitRow["FW_B"];
            gridFwVersion.Rows[2].Cells[1].Value = UnitSelection.UnitRow["FW_C"];
            gridFwVersion.Rows[3].Cells[1].Value = UnitSelection.UnitRow["subFW_A"];
            gridFwVersion.Rows[4].Cells[1].Value = UnitSelection.UnitRow["subFW_B"];
            gridFwVersion.Rows[5].Cells[1].Value = UnitSelection.UnitRow["subFW_C"];

            //Device pic
            try { this.picUnit.BackgroundImage = (Bitmap)UnitSelection.UnitRow["Pic"]; }
            catch { this.picUnit.BackgroundImage = QuadaTo.Properties.Resources.Unknown; }

            // The second input's voltage, current and power controls and their labels are shown
            // only when InMode is exactly "Independent" (case-sensitive); for any other mode, the
            // controls for one input are all that show.
            if ((string)UnitSelection.UnitRow["InMode"] == "Independent")
            {
                Vin2.Visible = true;
                Iin2.Visible = true;
                Pin2.Visible = true;
                labelVin2.Visible = true;
                labelIin2.Visible = true;
                labelPin2.Visible = true;
            }
            else
            {
                // Hiding them explicitly means they are hidden whatever visibility the designer
                // gave them.
                Vin2.Visible = false;
                Iin2.Visible = false;
                Pin2.Visible = false;
                labelVin2.Visible = false;
                labelIin2.Visible = false;
                labelPin2.Visible = false;
            }

            // ===================
            // Debug monitor
            // ===================

            // list 1 - params eeprom list
            ListViewItem ItemLoad;
            // One row per 4-byte step of SPI_EEPROM_TOTAL_SIZE, labelled with its start offset in
            // four hex digits; for example, a size of 16 gives rows 0x0000, 0x0004, 0x0008 and
            // 0x000C, each with four "-" placeholders and a "..." column.
            for (int i = 0; i < SPI_EEPROM_TOTAL_SIZE; i = i + 4)
            {
                ItemLoad = listDebugParEEPROM.Items.Add("0x" + i.ToString("X4"));
                ItemLoad.UseItemStyleForSubItems = false;
                ItemLoad.SubItems.Add("-");
                ItemLoad.SubItems.Add("-");
                ItemLoad.SubItems.Add("-");
                ItemLoad.SubItems.Add("-");
                ItemLoad.SubItems.Add("...");
            }

            // list 2 - stats counters list
            ListViewItem Item = listStatsCounters.Items.Add("0");
            // UseItemStyleForSubItems is turned off so that each sub-item keeps its own BackColor;
            // rows are added in a fixed order, with energy counters in light yellow, power peaks
            // in yellow and time/count counters in gold.
            Item.UseItemStyleForSubItems = false;
            ListViewItem.ListViewSubItem subItem = Item.SubItems.Add("ENERGY (today) W");
            subItem.BackColor = Color.LightYellow;
            subItem = Item.SubItems.Add("0");
            subItem.BackColor = Color.LightYellow;
            subItem = Item.SubItems.Add("0");
            subItem.BackColor = Color.LightYellow;

            Item = listStatsCounters.Items.Add("0");
            Item.UseItemStyleForSubItems = false;
            subItem = Item.SubItems.Add("ENERGY (week) W");
            subItem.BackColor = Color.LightYellow;
            subItem = Item.SubItems.Add("0");
            subItem.BackColor = Color.LightYellow;
            subItem = Item.SubItems.Add("0");
            subItem.BackColor = Color.LightYellow;

            Item = listStatsCounters.Items.Add("0");
            Item.UseItemStyleForSubItems = false;
            subItem = Item.SubItems.Add("ENERGY (month) W");
            subItem.BackColor = Color.LightYellow;
            subItem = Item.SubItems.Add("0");
            subItem.BackColor = Color.LightYellow;
            subItem = Item.SubItems.Add("0");
            subItem.BackColor = Color.LightYellow;

            Item = listStatsCounters.Items.Add("0");
            Item.UseItemStyleForSubItems = false;
            subItem = Item.SubItems.Add("ENERGY (year) W");
            subItem.BackColor = Color.LightYellow;
            subItem = Item.SubItems.Add("0");
            subItem.BackColor = Color.LightYellow;
            subItem = Item.SubItems.Add("0");
            subItem.BackColor = Color.LightYellow;

            Item = listStatsCounters.Items.Add("0");
            Item.UseItemStyleForSubItems = false;
            subItem = Item.SubItems.Add("ENERGY (total) W");
            subItem.BackColor = Color.LightYellow;
            subItem = Item.SubItems.Add("0");
            subItem.BackColor = Color.LightYellow;
            subItem = Item.SubItems.Add("0");
            subItem.BackColor = Color.LightYellow;

            Item = listStatsCounters.Items.Add("0");
            Item.UseItemStyleForSubItems = false;
            subItem = Item.SubItems.Add("ENERGY (partial) W");
            subItem.BackColor = Color.LightYellow;
            subItem = Item.SubItems.Add("0");
            subItem.BackColor = Color.LightYellow;
            subItem = Item.SubItems.Add("0");
            subItem.BackColor = Color.LightYellow;

            Item = listStatsCounters.Items.Add("0");
            Item.UseItemStyleForSubItems = false;
            subItem = Item.SubItems.Add("P-PEAK (absolute) W");
            subItem.BackColor = Color.Yellow;
            subItem = Item.SubItems.Add("0");
            subItem.BackColor = Color.Yellow;
            subItem = Item.SubItems.Add("0");
            subItem.BackColor = Color.Yellow;

            Item = listStatsCounters.Items.Add("0");
            Item.UseItemStyleForSubItems = false;
            subItem = Item.SubItems.Add("P-PEAK (today) W");
            subItem.BackColor = Color.Yellow;
            subItem = Item.SubItems.Add("0");
            subItem.BackColor = Color.Yellow;
            subItem = Item.SubItems.Add("0");
            subItem.BackColor = Color.Yellow;

            Item = listStatsCounters.Items.Add("0");
            Item.UseItemStyleForSubItems = false;
            subItem = Item.SubItems.Add("GRID TIME s");
            subItem.BackColor = Color.Gold;
            subItem = Item.SubItems.Add("0");
            subItem.BackColor = Color.Gold;
            subItem = Item.SubItems.Add("0");
            subItem.BackColor = Color.Gold;

            Item = listStatsCounters.Items.Add("0");
            Item.UseItemStyleForSubItems = false;
            subItem = Item.SubItems.Add("GRID CONN. NUM.");
            subItem.BackColor = Color.Gold;
            subItem = Item.SubItems.Add("0");
            subItem.BackColor = Color.Gold;
            subItem = Item.SubItems.Add("0");
            subItem.BackColor = Color.Gold;

            Item = listStatsCounters.Items.Add("0");
            Item.UseItemStyleForSubItems = false;
            subItem = Item.SubItems.Add("LIFE TIME s");
            subItem.BackColor = Color.Gold;
            subItem = Item.SubItems.Add("0");
            subItem.BackColor = Color.Gold;
            subItem = Item.SubItems.Add("0");
            subItem.BackColor = Color.Gold;

            Item = listStatsCounters.Items.Add("0");
            Item.UseItemStyleForSubItems = false;
            subItem = Item.SubItems.Add("INNER TIME s");
            subItem.BackColor = Color.Gold;
            subItem = Item.SubItems.Add("0");
            subItem.BackColor = Color.Gold;
            subItem = Item.SubItems.Add("0");
            subItem.BackColor = Color.Gold;

            Item = listStatsCounters.Items.Add("< cannot write >");
            // This row differs from the others: its first column reads "< cannot write >" and its
            // last reads "< RAM only >", and setting the item's BackColor colours that first
            // column gold as well.
            Item.UseItemStyleForSubItems = false;
            Item.BackColor = Color.Gold;
            subItem = Item.SubItems.Add("RTC TIME s");
            subItem.BackColor = Color.Gold;
            subItem = Item.SubItems.Add("0");
            subItem.BackColor = Color.Gold;
            subItem = Item.SubItems.Add("< RAM only >");
            subItem.BackColor = Color.Gold;

			// The energy buffer pointer is the last, fourteenth row, marked in dark goldenrod to
			// set it apart from the counters.
			Item = listStatsCounters.Items.Add ("0");
			Item.UseItemStyleForSubItems = false;
            subItem = Item.SubItems.Add("ENE buffer pointer");
			subItem.BackColor = Color.DarkGoldenrod;
			subItem = Item.SubItems.Add ("0");
			subItem.BackColor = Color.DarkGoldenrod;
			subItem = Item.SubItems.Add ("0");
			subItem.BackColor = Color.DarkGoldenrod;

            // list 3 - ene values list
            for (int i = 1; i <= 366; i++)
            {
                // One row for each day from 1 to 366, with the day number in the second column and
                // zeros in the others; this matches the fixed 1–366 X range of the energy graph.
                Item = listENE_Buffer.Items.Add("0");
                Item.UseItemStyleForSubItems = false;
                subItem = Item.SubItems.Add(i.ToString());
                subItem.BackColor = Color.LightYellow;
                subItem = Item.SubItems.Add("0");
                subItem.BackColor = Color.LightYellow;
            }

            // graph init
            graphENE_Buffer.Graph.XAxes[0].Mode = NationalInstruments.UI.AxisMode.Fixed;
            // The X axis is fixed so every day slot keeps its place whatever data arrives, while
            // the Y axis scales itself to the values.
            graphENE_Buffer.Graph.XAxes[0].Range = new NationalInstruments.UI.Range(1, 366);
            graphENE_Buffer.Graph.YAxes[0].Mode = NationalInstruments.UI.AxisMode.AutoScaleLoose;

            // write on plot
            graphENE_Buffer.Graph.Plots[0].ClearData();
            // With lines and points off and fill-to-base from zero, each sample of plots 0 and 1
            // is drawn as a 2-pixel vertical bar from zero, yellow for plot 0 and red for plot 1.
            graphENE_Buffer.Graph.Plots[0].LineStyle = NationalInstruments.UI.LineStyle.None;
            graphENE_Buffer.Graph.Plots[0].PointStyle = NationalInstruments.UI.PointStyle.None;
            ((NationalInstruments.UI.XYPlot)(graphENE_Buffer.Graph.Plots[0])).FillBase = NationalInstruments.UI.XYPlotFillBase.Zero;
            graphENE_Buffer.Graph.Plots[0].FillMode = NationalInstruments.UI.PlotFillMode.ToBase;
            graphENE_Buffer.Graph.Plots[0].LineToBaseColor = Color.Yellow;
            graphENE_Buffer.Graph.Plots[0].LineToBaseStyle = NationalInstruments.UI.LineStyle.Solid;
            graphENE_Buffer.Graph.Plots[0].LineToBaseWidth = Convert.ToSingle(2);
            graphENE_Buffer.Graph.Plots[0].Visible = true;

            graphENE_Buffer.Graph.Plots[1].ClearData();
            graphENE_Buffer.Graph.Plots[1].LineStyle = NationalInstruments.UI.LineStyle.None;
            graphENE_Buffer.Graph.Plots[1].PointStyle = NationalInstruments.UI.PointStyle.None;
            ((NationalInstruments.UI.XYPlot)(graphENE_Buffer.Graph.Plots[1])).FillBase = NationalInstruments.UI.XYPlotFillBase.Zero;
            graphENE_Buffer.Graph.Plots[1].FillMode = NationalInstruments.UI.PlotFillMode.ToBase;
            graphENE_Buffer.Graph.Plots[1].LineToBaseColor = Color.Red;
            graphENE_Buffer.Graph.Plots[1].LineToBaseStyle = NationalInstruments.UI.LineStyle.Solid;
            graphENE_Buffer.Graph.Plots[1].LineToBaseWidth = Convert.ToSingle(2);
            graphENE_Buffer.Graph.Plots[1].Visible = true;

            // Plot 2 draws only blue empty circles with no line, so its points lie on top of the
            // bars.
            graphENE_Buffer.Graph.Plots[2].ClearData();
            graphENE_Buffer.Graph.Plots[2].LineStyle = NationalInstruments.UI.LineStyle.None;
            graphENE_Buffer.Graph.Plots[2].PointStyle = NationalInstruments.UI.PointStyle.EmptyCircle;
            graphENE_Buffer.Graph.Plots[2].PointColor = Color.Blue;
            graphENE_Buffer.Graph.Plots[2].Visible = true;
            
            // cursor 0 init
            graphENE_Buffer.Graph.Cursors[0].LabelXFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "Day 0");
            // Numeric format strings render cursor 0's X as a whole day number and its Y with at
            // most one decimal; for example, x=42, y=3.25 shows "Day 42" and "Ene 3.3 kWh"
            // (rounded in the usual .NET custom-format way).
            graphENE_Buffer.Graph.Cursors[0].LabelYFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "Ene 0.# kWh");

            // cursor 1 init
            graphENE_Buffer.Graph.Cursors.Add(new NationalInstruments.UI.XYCursor());
            // A second cursor is added with no crosshairs and a diamond marker, and its label
            // shows both X and Y with "P-day" and "P-ene" prefixes.
            graphENE_Buffer.Graph.Cursors[1].Color = Color.White;
            graphENE_Buffer.Graph.Cursors[1].HorizontalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.None;
            graphENE_Buffer.Graph.Cursors[1].VerticalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.None;
            graphENE_Buffer.Graph.Cursors[1].LabelDisplay = NationalInstruments.UI.XYCursorLabelDisplay.XY;
            graphENE_Buffer.Graph.Cursors[1].LabelXFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "P-day 0");
            graphENE_Buffer.Graph.Cursors[1].LabelYFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "P-ene 0.# kWh");
            graphENE_Buffer.Graph.Cursors[1].LabelVisible = true;
            graphENE_Buffer.Graph.Cursors[1].PointSize = new Size(10, 10);
            graphENE_Buffer.Graph.Cursors[1].PointStyle = NationalInstruments.UI.PointStyle.SolidDiamond;
            graphENE_Buffer.Graph.Cursors[1].SnapMode = NationalInstruments.UI.CursorSnapMode.Floating;
            // Floating snap lets the cursor sit anywhere rather than on plot points; it starts
            // hidden, so nothing here shows it.
            graphENE_Buffer.Graph.Cursors[1].Visible = false;
            // end ene graph init

            // ===================
            // Inner monitor
            // ===================

            // graph init
            graphInnerRecord.Graph.XAxes[0].Mode = NationalInstruments.UI.AxisMode.AutoScaleLoose;
            // The X axis labels use a date-time format, so the inner-record X values are read as
            // date-times rather than plain numbers.
            graphInnerRecord.Graph.XAxes[0].MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.DateTime, "M/d/yy - HH:mm:ss");
            graphInnerRecord.Graph.YAxes[0].Mode = NationalInstruments.UI.AxisMode.AutoScaleLoose;

            graphInnerRecord.Graph.Plots[0].ClearData();
            graphInnerRecord.Graph.Plots[0].LineStyle = NationalInstruments.UI.LineStyle.Solid;
            graphInnerRecord.Graph.Plots[0].LineColor = picGraphVal0.BackColor;
            graphInnerRecord.Graph.Plots[0].PointStyle = NationalInstruments.UI.PointStyle.None;
            graphInnerRecord.Graph.Plots[0].Visible = false;

            // Each of the five plots takes its line colour from the matching colour box, so the
            // graph's Plots collection must have at least five entries; this loop also sets plot 0
            // back to visible after the block above hid it.
            PictureBox[] GraphColors = { picGraphVal0, picGraphVal1, picGraphVal2, picGraphVal3, picGraphVal4 };
            for (int i = 0; i < GraphColors.Length; i++)
            {
                graphInnerRecord.Graph.Plots[i].ClearData();
                graphInnerRecord.Graph.Plots[i].LineStyle = NationalInstruments.UI.LineStyle.Solid;
                graphInnerRecord.Graph.Plots[i].LineColor = GraphColors[i].BackColor;
                graphInnerRecord.Graph.Plots[i].PointStyle = NationalInstruments.UI.PointStyle.None;
                graphInnerRecord.Graph.Plots[i].Visible = true;
            }

            // cursor 0 init
            graphInnerRecord.Graph.Cursors[0].LabelXFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.DateTime, "M/d/yy - HH:mm:ss");
            // Cursor 0 shows time in the same format as the axis and the value with at most one
            // decimal.
            graphInnerRecord.Graph.Cursors[0].LabelYFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "Val. 0.#");
            // end inner graph init

            // ====================
            // Var Monitor
            // ====================

            Color BackCol;

            // Variable rows are coloured by index band: 0–99 gold, 100–199 yellow, 200 and above
            // light green; for example, i=150 gets a yellow row.
            for (int i = 0; i < VARS_NUM; i++)
            {
                // color
                if(i<100)
                {
                    BackCol = Color.Gold;
                }
                else if (i<200)
                {
                    BackCol = Color.Yellow;
                }
                else
                {
                    BackCol = Color.LightGreen;
                }

                // Index and value columns start as "0x0000" placeholders, and the last column
                // starts empty with default colour.
                Item = listVARS.Items.Add("0x0000");
                Item.UseItemStyleForSubItems = false;
                subItem = Item.SubItems.Add(i.ToString());
                subItem.BackColor = BackCol;
                subItem = Item.SubItems.Add("0x0000");
                subItem.BackColor = BackCol;
                subItem = Item.SubItems.Add("0x0000");
                subItem.BackColor = BackCol;
                subItem = Item.SubItems.Add("");
                // Only the first row of each band (0, 100, 200) gets a section caption and a
                // coloured last column, so i=150 keeps an empty, uncoloured caption cell.
                if (i == 0)
                {
                    subItem.Text = "INVERTER variables";
                    subItem.BackColor = BackCol;
                }
                if (i == 100)
                {
                    subItem.Text = "DC/DC variables";
                    subItem.BackColor = BackCol;
                }
                if (i == 200)
                {
                    subItem.Text = "MCU variables";
                    subItem.BackColor = BackCol;
                }
            }
            // end debug monitor

            ActualPageRefresh();
        }

        /// <summary>
        /// Switching tabs refreshes whichever page is now active, using the same ActualPageRefresh
        /// the constructor calls once at the end of setup.
        /// </summary>
        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            ActualPageRefresh();
        }
    }
}
