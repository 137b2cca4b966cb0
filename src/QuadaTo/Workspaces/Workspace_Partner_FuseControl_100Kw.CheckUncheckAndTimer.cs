/*
 * Handles the mark checkbox column of gridPars and the periodic monitoring refresh. Column 2 holds
 * each row's checkbox and column 1 is the cell coloured to show it. When checkWriteMarked is on,
 * the colour follows the mark: red if marked, white if not. When it is off, every editable row's
 * cell is painted red. On each tick, the timer starts a new thread running the refresh routine for
 * the selected tab.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using NationalInstruments.UI.WindowsForms;
using NationalInstruments.UI;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_FuseControl_100Kw : UserControl
    {
        private void gridPARS_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2) // check
            {
                // The toggle is done here by hand. Any value that is not the FalseValue object,
                // including an unset one, becomes FalseValue.
                DataGridViewCheckBoxCell Cell = (DataGridViewCheckBoxCell)gridPars.Rows[e.RowIndex].Cells[2];

                if (!Cell.ReadOnly)
                {
                    if (Cell.Value == Cell.FalseValue) Cell.Value = Cell.TrueValue;
                    else Cell.Value = Cell.FalseValue;

                    // Colour is only updated while colour-follows-mark mode is on. Otherwise
                    // column 1 keeps whatever colour it has.
                    if (Cell.Value == Cell.FalseValue && (checkWriteMarked.Checked))
                    {
                        gridPars.Rows[e.RowIndex].Cells[1].Style.BackColor = Color.White;
                        gridPars.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = Color.White;
                    }
                    else if (Cell.Value == Cell.TrueValue && (checkWriteMarked.Checked))
                    {
                        gridPars.Rows[e.RowIndex].Cells[1].Style.BackColor = Color.Red;
                        gridPars.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = Color.Red;
                    }
                }
            }
        }

        private void checkWriteMarked_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridPars.Rows.Count; i++)
            {
                // Read-only rows are skipped, so their colour never changes when the mode
                // switches.
                if (!gridPars.Rows[i].Cells[2].ReadOnly)
                {
                    if (checkWriteMarked.Checked)
                    {
                        DataGridViewCheckBoxCell Cell = (DataGridViewCheckBoxCell)gridPars.Rows[i].Cells[2];
                        if (Cell.Value == Cell.FalseValue) // False => Paint in White
                        {
                            gridPars.Rows[i].Cells[1].Style.BackColor = Color.White;
                            gridPars.Rows[i].Cells[1].Style.SelectionBackColor = Color.White;
                        }
                        else // True => Paint in Red
                        {
                            gridPars.Rows[i].Cells[1].Style.BackColor = Color.Red;
                            gridPars.Rows[i].Cells[1].Style.SelectionBackColor = Color.Red;
                        }
                    }
                    else
                    {
                        // Turning the mode off paints every editable row red, whatever its mark.
                        gridPars.Rows[i].Cells[1].Style.BackColor = Color.Red;
                        gridPars.Rows[i].Cells[1].Style.SelectionBackColor = Color.Red;
                    }
                }
            }
        }

        private void butClearWRITE_Marked_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gridPars.Rows.Count; i++)
            {
                // Unlike the click handler, this clears read-only rows too.
                DataGridViewCheckBoxCell Cell = (DataGridViewCheckBoxCell)gridPars.Rows[i].Cells[2];
                Cell.Value = Cell.FalseValue; // False

                if (checkWriteMarked.Checked)
                {
                    gridPars.Rows[i].Cells[1].Style.BackColor = Color.White;
                    gridPars.Rows[i].Cells[1].Style.SelectionBackColor = Color.White;
                }
            }
        }

        private void timerMonitoring_Tick(object sender, EventArgs e)
        {
            // Refreshing is skipped while the control is detached from any parent.
            if (this.Parent != null)
            {
                if (tabMain.SelectedTab == tabStates) RefreshMonitoring_Thread = new Thread(RefreshMonitoring_States);
                if (tabMain.SelectedTab == tabMeasures) RefreshMonitoring_Thread = new Thread(RefreshMonitoring_Measures);
                if (tabMain.SelectedTab == tabFuse_Calibration) RefreshMonitoring_Thread = new Thread(RefreshMonitoring_Measures_Calibration);
                // This return is needed when another tab is shown. No new thread was made in that
                // case, and starting the previous, already started Thread object again would
                // throw.
                if (tabMain.SelectedTab != tabStates && tabMain.SelectedTab != tabMeasures && tabMain.SelectedTab != tabFuse_Calibration) return;

                // The worker formats and parses with en-US culture, whatever the user's locale.
                RefreshMonitoring_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
                RefreshMonitoring_Thread.Start();
            }
        }
    }
}
