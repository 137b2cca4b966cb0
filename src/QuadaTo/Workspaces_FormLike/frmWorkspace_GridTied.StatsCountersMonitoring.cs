/*
 * Runs periodic monitoring of a counter list view and lets the user edit counter values in place.
 * The monitoring button starts or stops a timer and progress bar, and locks the refresh, write and
 * clear buttons while monitoring runs. Each tick refreshes the counters only while the form has a
 * parent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace QuadaTo.Workspaces_FormLike
{
	public partial class frmWorkspace_GridTied
	{
		#region Event methods
		private void butStatsCounters_Monitoring_Click(object sender, EventArgs e)
		{
			if (!this.timerStatsCountersMonitoring.Enabled)
			{
				this.butStatsCounters_Monitoring.BackgroundImage = global::QuadaTo.Properties.Resources.monitoring_pause;
				this.butStatsCounters_Refresh.Enabled = false;
				this.butStatsCounters_Write.Enabled = false;
				this.butStatsCounters_ClearChecked.Enabled = false;
				this.timerStatsCountersMonitoring.Enabled = true;
				this.MonitoringBar.Start();
				// Calls the tick handler at once so the counters refresh immediately instead of
				// after the first interval.
				this.timerStatsCountersMonitoring_Tick(this.timerStatsCountersMonitoring, null);
				return;
			}
			this.timerStatsCountersMonitoring.Enabled = false;
			this.MonitoringBar.Stop();
			this.MonitoringBar.Perc = 0;
			this.butStatsCounters_Monitoring.BackgroundImage = global::QuadaTo.Properties.Resources.monitoring_play;
			this.butStatsCounters_Refresh.Enabled = true;
			this.butStatsCounters_Write.Enabled = true;
			this.butStatsCounters_ClearChecked.Enabled = true;
		}

		private void timerStatsCountersMonitoring_Tick(object sender, EventArgs e)
		{
			if (this.Parent != null)
			{
				this.RefreshStatsCounters();
			}
		}

		private void listStatsCounters_DoubleClick(object sender, EventArgs e)
		{
			if (this.listStatsCounters.SelectedItems.Count > 0 && this.listStatsCounters.SelectedItems[0].Index != 12)
			{
				this.listStatsCounters.SelectedItems[0].BeginEdit();
				// The red background marks an edited item, and nothing here resets it.
				this.listStatsCounters.SelectedItems[0].BackColor = Color.Red;
			}
		}

		private void listStatsCounters_AfterLabelEdit(object sender, LabelEditEventArgs e)
		{
			try
			{
				if (e.Label != null)
				{
					if (e.Item == 13)
					{
						// The edit is cancelled before parsing, so if the conversion throws on bad
						// input (such as 70000 for this 16-bit item) the old text stays. On
						// success the parsed value is written back, so "0042" becomes "42".
						e.CancelEdit = true;
						this.listStatsCounters.Items[e.Item].Text = Convert.ToUInt16(e.Label).ToString();
					}
					else if (e.Item != 12)
					{
						e.CancelEdit = true;
						this.listStatsCounters.Items[e.Item].Text = Convert.ToUInt32(e.Label).ToString();
					}
				}
			}
			catch
			{
			}
		}
		#endregion
	}
}
