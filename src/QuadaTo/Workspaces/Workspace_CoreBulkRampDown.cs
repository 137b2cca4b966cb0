/*
 * Drives a stepped input-voltage ramp-down on one selected unit. The Set button checks the nominal
 * voltage, offset and step duration. It then works out a start point (nominal plus offset) and an
 * end point (nominal minus offset), plots the planned ramp with GraphUpdate, and sends two
 * command-102 messages: first 0x02 0x01, then the start voltage as a setpoint. Only when both
 * succeed is the swapping button enabled. Its handler lowers the setpoint by one volt per step,
 * polls a float value from the unit into the input-voltage box, and moves a graph cursor along the
 * planned line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using NationalInstruments.UI;

using RenviLin;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;

namespace QuadaTo.Workspaces {
    public partial class Workspace_CoreBulkRampDown : System.Windows.Forms.UserControl {
        /// <summary>
        /// Signature matching SetGraphCursorPosition, so a call from a non-UI thread can be
        /// re-posted through Invoke.
        /// </summary>
        private delegate void SetGraphCursorPosition_Delegate(RenviLin.RenviLin_Graph MyGraph, int CursorIndex, double X, double Y);

        public Workspace_GridTied ParentWorkspace;

        /// <summary>
        /// Source of the unit's "Address" and "SN" columns, which every message to the unit reads.
        /// </summary>
        private UnitSelection UnitSelection;
        private DataRow[] UnitRows = new DataRow[1];

        /// <summary>
        /// Point buffers for the planned ramp. GraphUpdate clears and refills them on each call.
        /// </summary>
        private List<double> Xplot = new List<double>();
        private List<double> Yplot = new List<double>();

        public ActiveBar MonitoringBar;

        private frmMain MainForm;
        /// <summary>
        /// Builds the designer layout, then sets up the plot that GraphUpdate fills and the cursor
        /// that button_swapping_Click moves. The MyMonitoringBar argument is not stored here.
        /// </summary>
        public Workspace_CoreBulkRampDown(UnitSelection SelectedUnit, ActiveBar MyMonitoringBar, frmMain MyMainForm, Workspace_GridTied MyParent) {
            InitializeComponent();
            this.Dock = DockStyle.Fill;

            MainForm = MyMainForm;
            UnitSelection = SelectedUnit;
            ParentWorkspace = MyParent;
            UnitRows[0] = SelectedUnit.UnitRow;

            // Fixed mode keeps both axis ranges from rescaling when new data is plotted.
            graph_BulkRampDown.Graph.XAxes[0].Mode = AxisMode.Fixed;
            graph_BulkRampDown.Graph.YAxes[0].Mode = AxisMode.Fixed;

            // Plot 0 is the red line that GraphUpdate replaces with the planned ramp.
            graph_BulkRampDown.Graph.Plots.Add(new ScatterPlot());
            graph_BulkRampDown.Graph.Plots[0].ClearData();
            graph_BulkRampDown.Graph.Plots[0].LineColor = System.Drawing.Color.Red;
            graph_BulkRampDown.Graph.Plots[0].LineStyle = LineStyle.Solid;
            graph_BulkRampDown.Graph.Plots[0].LineWidth = 2.0F;
            graph_BulkRampDown.Graph.Plots[0].FillBase = XYPlotFillBase.ZeroLine;
            graph_BulkRampDown.Graph.Plots[0].FillMode = PlotFillMode.None;
            graph_BulkRampDown.Graph.Plots[0].LineToBaseColor = System.Drawing.Color.White;
            graph_BulkRampDown.Graph.Plots[0].LineToBaseStyle = LineStyle.Dash;
            graph_BulkRampDown.Graph.Plots[0].LineToBaseWidth = 1.0F;
            graph_BulkRampDown.Graph.Plots[0].PointStyle = PointStyle.None;
            graph_BulkRampDown.Graph.Plots[0].Visible = true;

            // The cursor set up here is addressed as index 1, the same index button_swapping_Click
            // passes to SetGraphCursorPosition.
            graph_BulkRampDown.Graph.Cursors.Add(new XYCursor());
            graph_BulkRampDown.Graph.Cursors[1].Color = System.Drawing.Color.Yellow;
            graph_BulkRampDown.Graph.Cursors[1].HorizontalCrosshairMode = CursorCrosshairMode.None;
            graph_BulkRampDown.Graph.Cursors[1].VerticalCrosshairMode = CursorCrosshairMode.None;
            graph_BulkRampDown.Graph.Cursors[1].LabelDisplay = XYCursorLabelDisplay.Axes;
            graph_BulkRampDown.Graph.Cursors[1].LabelXFormat = new FormatString(FormatStringMode.Numeric, "0");
            graph_BulkRampDown.Graph.Cursors[1].LabelYFormat = new FormatString(FormatStringMode.Numeric, "0");
            graph_BulkRampDown.Graph.Cursors[1].LabelAlignment = PointAlignment.Auto;
            graph_BulkRampDown.Graph.Cursors[1].LabelVisible = true;
            graph_BulkRampDown.Graph.Cursors[1].PointSize = new System.Drawing.Size(10, 10);
            graph_BulkRampDown.Graph.Cursors[1].PointStyle = PointStyle.SolidDiamond;
            // Snapping to data works because the swapping loop places the cursor at the same (x,
            // y) pairs that GraphUpdate plots.
            graph_BulkRampDown.Graph.Cursors[1].SnapMode = CursorSnapMode.ToData;
            graph_BulkRampDown.Graph.Cursors[1].Visible = true;
        }
        /// <summary>
        /// Runs on the UI thread and blocks it during each exchange with the unit. On any failure
        /// it returns with the panel re-enabled and the swapping button left unchanged.
        /// </summary>
        private void button_Set_Click(object sender, EventArgs e) {
            // The service-mode request is sent before validation, so it goes out even when the
            // inputs are then rejected.
            AuroraComm.SetValues.UnitServiceMode((byte) UnitSelection.UnitRow["Address"], (string) UnitSelection.UnitRow["SN"], true);

            int Parsed;
            // The three TryParse checks come first, so the Convert.ToInt32 calls after them cannot
            // throw; text out of int range also fails here. Accepted ranges: nominal 490 to 800,
            // offset at most 30, step duration 1 to 5.
            if (!int.TryParse(text_NominalInputVoltage.Text, out Parsed) || !int.TryParse(text_InputVoltageOffset.Text, out Parsed) || !int.TryParse(text_StepDuration.Text, out Parsed) || (Convert.ToInt32(text_NominalInputVoltage.Text) < 490) || (Convert.ToInt32(text_NominalInputVoltage.Text) > 800) || (Convert.ToInt32(text_InputVoltageOffset.Text) > 30) || (Convert.ToInt32(text_StepDuration.Text) > 5) || (Convert.ToInt32(text_StepDuration.Text) <= 0)) {
                MessageBox.Show("Please respect settings limit",
                    "ERROR",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            } else {
                AuroraComm.SetValues.UnitServiceMode((byte) UnitSelection.UnitRow["Address"], (string) UnitSelection.UnitRow["SN"], true);

                string StartingPoint = "0";
                string EndingPoint = "0";
                int CalculateStartingPoint;
                int CalculateEndingPoint;
                var bytes = new byte[4];

                // Example: nominal 600 and offset 20 give a start of 620 and an end of 580.
                CalculateStartingPoint = Convert.ToInt32(text_NominalInputVoltage.Text) + Convert.ToInt32(text_InputVoltageOffset.Text);
                StartingPoint = CalculateStartingPoint.ToString("0");

                CalculateEndingPoint = Convert.ToInt32(text_NominalInputVoltage.Text) - Convert.ToInt32(text_InputVoltageOffset.Text);
                EndingPoint = CalculateEndingPoint.ToString("0");

                text_InputVoltageStartingPoint.Text = StartingPoint;
                text_InputVoltageEndingPoint.Text = EndingPoint;

                // Lets the new start and end texts paint before the blocking sends below.
                Application.DoEvents();

                GraphUpdate(Convert.ToInt32(StartingPoint), Convert.ToInt32(EndingPoint));

                // Disabling the whole control stops clicks and edits while the unit is being
                // addressed.
                this.Enabled = false;

                AuroraComm.TX_DataBuffer[0] = 0x02;
                AuroraComm.TX_DataBuffer[1] = 0x01;

                // A failed send or a nonzero first reply byte aborts the setup, shows a message (for
                // the reply code, if any) and re-enables the panel before returning.
                if (((AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 102, AuroraComm.TX_DataBuffer, true, 3)) != 0) || (AuroraComm.RX_Buffer[0] != 0)) {
                    if (AuroraComm.RX_Buffer[0] != 0) {
                        switch (AuroraComm.RX_Buffer[0]) {
                            case 0x33:
                                MessageBox.Show("Operation not available error on address " + UnitSelection.UnitRow["Address"].ToString() + ".",
                                    "ERROR",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                                break;
                            case 0x38:
                                MessageBox.Show("Cannot execute operation at this moment on address " + UnitSelection.UnitRow["Address"].ToString() + ".",
                                    "ERROR",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                                break;
                            default:
                                MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".",
                                    "ERROR",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                                break;
                        }
                    } else {
                        MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    this.Enabled = true;
                    return;
                }

                // Blocks the UI thread for one second between the first message and the first
                // setpoint.
                System.Threading.Thread.Sleep(1000);

                // The four bytes are copied into the buffer from index 3 down to index 0, after
                // the two leading command bytes.
                bytes = (AuroraUtility.GetBytesSingle(Convert.ToInt32(text_InputVoltageStartingPoint.Text)));

                AuroraComm.TX_DataBuffer[0] = 0x03; AuroraComm.TX_DataBuffer[1] = 0x00;

                AuroraComm.TX_DataBuffer[2] = bytes[3];
                AuroraComm.TX_DataBuffer[3] = bytes[2];
                AuroraComm.TX_DataBuffer[4] = bytes[1];
                AuroraComm.TX_DataBuffer[5] = bytes[0];

                // Same failure handling as the first message, for the start-voltage setpoint.
                if (((AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 102, AuroraComm.TX_DataBuffer, true, 3)) != 0) || (AuroraComm.RX_Buffer[0] != 0)) {
                    if (AuroraComm.RX_Buffer[0] != 0) {
                        switch (AuroraComm.RX_Buffer[0]) {
                            case 0x33:
                                MessageBox.Show("Operation not available error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            case 0x38:
                                MessageBox.Show("Cannot execute operation at this moment on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            default:
                                MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }
                    } else {
                        MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    this.Enabled = true;
                    return;
                }

                // The reference box now shows the setpoint the unit accepted. The swapping handler
                // reads its start and end from the read-only output boxes filled above.
                text_InputVoltageReference.Text = text_InputVoltageStartingPoint.Text;
                Application.DoEvents();
                button_swapping.Enabled = true;

                this.Enabled = true;
            }
        }
        /// <summary>
        /// Steps the setpoint from the start point down to the end point, both included, one volt
        /// at a time. Each step is held for the step duration in seconds. Example: 620 to 580 with
        /// a 2 s step gives 41 setpoints, cursor x values 0, 2, ... 80, and about 82 s in total.
        /// </summary>
        private void button_swapping_Click(object sender, EventArgs e) {
            // The control stays disabled for the whole ramp, so the text boxes re-read by the loop
            // condition and the step duration cannot change during the DoEvents calls.
            this.Enabled = false;
            string InputVoltage = "0";

            int index = 0;

            for (int ActualInputVoltage = Convert.ToInt32(text_InputVoltageStartingPoint.Text); ActualInputVoltage >= Convert.ToInt32(text_InputVoltageEndingPoint.Text); ActualInputVoltage--) {
                var bytes = new byte[4];
                bytes = (AuroraUtility.GetBytesSingle(ActualInputVoltage));

                AuroraComm.TX_DataBuffer[0] = 0x03; AuroraComm.TX_DataBuffer[1] = 0x00;

                AuroraComm.TX_DataBuffer[2] = bytes[3];
                AuroraComm.TX_DataBuffer[3] = bytes[2];
                AuroraComm.TX_DataBuffer[4] = bytes[1];
                AuroraComm.TX_DataBuffer[5] = bytes[0];

                // Any send failure or nonzero reply byte ends the ramp at once. The swapping
                // button is disabled, so Set must run again before another ramp.
                if (((AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 102, AuroraComm.TX_DataBuffer, true, 3)) != 0) || (AuroraComm.RX_Buffer[0] != 0)) {
                    MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    button_swapping.Enabled = false;
                    this.Enabled = true;
                    return;
                }

                text_InputVoltageReference.Text = ActualInputVoltage.ToString("0");

                // x is the elapsed planned time (step number times step duration), which matches
                // the x values GraphUpdate produced.
                SetGraphCursorPosition(graph_BulkRampDown, 1, index * Convert.ToInt32(text_StepDuration.Text), Convert.ToDouble(ActualInputVoltage));

                // Busy-waits until the timeout elapses, pumping messages and refreshing the polled
                // value on each pass so the UI keeps painting.
                RenviLin.Aurora.AccurateTimeout TimeToPause = new RenviLin.Aurora.AccurateTimeout();
                TimeToPause.AutoRestart = false;
                TimeToPause.Timeout_ms = Convert.ToInt32(text_StepDuration.Text) * 1000;
                TimeToPause.ScheduleTimeout();
                do {
                    Application.DoEvents();
                    InputVoltage = AuroraComm.GetValues.RequestFloatValue((byte) UnitSelection.UnitRow["Address"], 0x3B, 0x17, 0x00).ToString("0");
                    text_InputVoltage.Text = InputVoltage;
                } while (!TimeToPause.Elapsed);

                index++;
                Application.DoEvents();
            }

            // A completed ramp also disables swapping, so a new ramp requires a new Set.
            button_swapping.Enabled = false;
            this.Enabled = true;
        }
        /// <summary>
        /// Moves a graph cursor to (X, Y). When called off the UI thread it re-invokes itself
        /// through the control; from the click handlers it sets the position directly.
        /// </summary>
        private void SetGraphCursorPosition(RenviLin_Graph MyGraph, int CursorIndex, double X, double Y) {
            if (MyGraph.InvokeRequired) {
                SetGraphCursorPosition_Delegate D = new SetGraphCursorPosition_Delegate(SetGraphCursorPosition);
                this.Invoke(D, new object[] { MyGraph, CursorIndex, X, Y });
            } else {
                MyGraph.Graph.Cursors[CursorIndex].XPosition = X;
                MyGraph.Graph.Cursors[CursorIndex].YPosition = Y;
            }
        }
        /// <summary>
        /// Plots one point per volt from the start point down to the end point, spaced by the step
        /// duration on the time axis. Example: 620, 580 and step 2 give Count 80 and i = 0, 2, ...
        /// 80, which is 41 points with y running 620 down to 580.
        /// </summary>
        private void GraphUpdate(int InputVoltageStartingPoint, int InputVoltageEndingPoint) {
            Xplot.Clear();
            Yplot.Clear();

            double Xpos = 0;
            double Ypos = 0;

            int Count = (InputVoltageStartingPoint - InputVoltageEndingPoint) * Convert.ToInt32(text_StepDuration.Text);
            // Starts one above the start point because Ypos is decremented before each point is
            // added, so the first point is the start point itself.
            Ypos = InputVoltageStartingPoint + 1;

            // Validation keeps the step above zero, so the loop ends. With a zero offset, Count is
            // 0 and only one point is plotted.
            for (int i = 0; i <= Count; i += Convert.ToInt32(text_StepDuration.Text)) {

                Xpos = i;
                Ypos--;
                Xplot.Add(Xpos);
                Yplot.Add(Ypos);
            }

            graph_BulkRampDown.Graph.Plots[0].ClearData();
            graph_BulkRampDown.Graph.Plots[0].PlotXY(Xplot.ToArray(), Yplot.ToArray());
        }
        /// <summary>
        /// Drops every typed character that is neither a digit nor a control key such as backspace,
        /// so signs and decimal points cannot be typed. The two handlers below apply the same rule
        /// to their boxes.
        /// </summary>
        private void text_NominalInputVoltage_KeyPress(object sender, KeyPressEventArgs e) {
            if (!char.IsControl(e.KeyChar)
                            && !char.IsDigit(e.KeyChar)) {
                e.Handled = true;
            }
        }
        private void text_StepDuration_KeyPress(object sender, KeyPressEventArgs e) {
            if (!char.IsControl(e.KeyChar)
                            && !char.IsDigit(e.KeyChar)) {
                e.Handled = true;
            }
        }
        private void text_InputVoltageOffset_KeyPress(object sender, KeyPressEventArgs e) {
            if (!char.IsControl(e.KeyChar)
                            && !char.IsDigit(e.KeyChar)) {
                e.Handled = true;
            }
        }
    }
}
