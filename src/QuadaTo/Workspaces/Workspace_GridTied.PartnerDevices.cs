/*
 * Drives the partner-device part of the grid-tied workspace: a timer tick blinks the display LEDs,
 * selecting a tree node loads a matching device workspace into a panel, and a button triggers a
 * refresh. The tree selection handler and the partner list are linked by position, because the
 * selected node's Index picks the PartnerDevice handed to the new workspace. The blink tick shares
 * one on/off phase across three LEDs and only repaints those whose blinking flag is set.
 * Factory-level users get an extra prompt that can swap every device view for one generic
 * workspace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static RenviLin.Aurora.AuroraData;
using RenviLin.Aurora;
using QuadaTo.Workspaces;
using QuadaTo.Forms;
using QuadaTo.Properties;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        #region VARIABLE DEFINITION

        /// <summary>
        /// Read by node position in treePartners, so entry N must describe the node at Index N;
        /// TreeNode.Index counts only among siblings, so the lookup assumes the device nodes sit at
        /// one level in list order.
        /// </summary>
        private List<PartnerDevice> PartnerDevice_List = new List<PartnerDevice>();

        #endregion

        #region EVENT FUNCTIONS

        /// <summary>
        /// Every tick flips a single shared phase, so all blinking LEDs switch together and one
        /// full on/off cycle takes two ticks. An LED whose blinking flag is false is not touched
        /// here and keeps whatever image it last had.
        /// </summary>
        private void timerDisplay_LED_Blink_Tick(object sender, EventArgs e)
        {
            // The phase is flipped before any LED is painted so that all three checks below read
            // the same new value on this tick.
            if (Display_LED_On == false)
            {
                Display_LED_On = true;
            }
            else
            {
                Display_LED_On = false;
            }

            // Example: with the green flag set and the phase just turned on, the green LED shows
            // led_g; on the next tick the phase is off and it shows led_b.
            if (IsDisplay_LED_GreenBlinking == true)
            {
                if (Display_LED_On == true)
                {
                    ledDisplay_Green.BackgroundImage = QuadaTo.Properties.Resources.led_g;
                }
                else
                {
                    ledDisplay_Green.BackgroundImage = QuadaTo.Properties.Resources.led_b;
                }
            }

            if (IsDisplay_LED_YellowBlinking == true)
            {
                if (Display_LED_On == true)
                {
                    ledDisplay_Yellow.BackgroundImage = QuadaTo.Properties.Resources.led_y;
                }
                else
                {
                    ledDisplay_Yellow.BackgroundImage = QuadaTo.Properties.Resources.led_b;
                }
            }

            if (IsDisplay_LED_RedBlinking == true)
            {
                if (Display_LED_On == true)
                {
                    ledDisplay_Red.BackgroundImage = QuadaTo.Properties.Resources.led_r;
                }
                else
                {
                    ledDisplay_Red.BackgroundImage = QuadaTo.Properties.Resources.led_b;
                }
            }
        }

        /// <summary>
        /// Replaces the panel's contents with a workspace chosen by substring tests on the selected
        /// node's Name. The first matching test wins and the handler returns right after adding, so
        /// at most one workspace is added per selection. The matches are case-sensitive.
        /// </summary>
        private void treePartners_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Check if the node isn't null
            if (treePartners.SelectedNode != null)
            {
                // Remove all controls on the panel
                if (panelPartners_Workspace.Controls.Count > 0)
                {
                    // Each selection adds a single workspace, so the control at index 0 is the
                    // previous one; it is disposed to free its resources before Clear detaches it
                    // from the panel.
                    panelPartners_Workspace.Controls[0].Dispose();
                    panelPartners_Workspace.Controls.Clear();
                }

                // Check USER CURRENT ACCESS LEVEL
                if (AccessLevel.MainForm_AccessLevel == AccessLevel.AccessLevel_Type.FACTORY)
                {
                    // Choosing Yes loads the generic STD workspace for any node type and skips the
                    // name tests entirely.
                    if (MessageBox.Show("Do you want load STD workspace?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // If PartnerDevice_List has fewer entries than the selected node's Index,
                        // this indexer throws ArgumentOutOfRangeException before anything is
                        // added, leaving the panel empty.
                        panelPartners_Workspace.Controls.Add(new Workspace_Partner_INTERCOM_STD(UnitSelection, MonitoringBar, MainForm, PartnerDevice_List[treePartners.SelectedNode.Index]));
                        return;
                    }
                    else
                    {
                        // Check the type of selected node
                        if (treePartners.SelectedNode.Name.Contains("DISPLAY"))
                        {
                            panelPartners_Workspace.Controls.Add(new Workspace_Partner_Display(UnitSelection, MonitoringBar, MainForm, PartnerDevice_List[treePartners.SelectedNode.Index]));
                            return;
                        }
                        // The order of tests matters: a name containing both "COMM" and "FUSE"
                        // matches here first and gets the comm board workspace, not the fuse
                        // control one.
                        if (treePartners.SelectedNode.Name.Contains("COMM"))
                        {
                            panelPartners_Workspace.Controls.Add(new Workspace_Partner_CommBoard(UnitSelection, MonitoringBar, MainForm, PartnerDevice_List[treePartners.SelectedNode.Index]));
                            return;
                        }
                        if (treePartners.SelectedNode.Name.Contains("FUSE"))
                        {
                            // This test comes before the "100kW" and "STRING" ones, so a name such
                            // as "FUSE_100kW" loads this general fuse workspace rather than the
                            // 100 kW variant.
                            panelPartners_Workspace.Controls.Add(new Workspace_Partner_FuseControl(UnitSelection, MonitoringBar, MainForm, PartnerDevice_List[treePartners.SelectedNode.Index]));
                            return;
                        }
                        if (treePartners.SelectedNode.Name.Contains("SERVICE"))
                        {
                            panelPartners_Workspace.Controls.Add(new Workspace_Partner_ServiceBoard(UnitSelection, MonitoringBar, MainForm, PartnerDevice_List[treePartners.SelectedNode.Index]));
                            return;
                        }
                        if (treePartners.SelectedNode.Name.Contains("ETHERNET"))
                        {
                            panelPartners_Workspace.Controls.Add(new Workspace_Partner_Ethernet(UnitSelection, MonitoringBar, MainForm, PartnerDevice_List[treePartners.SelectedNode.Index]));
                            return;
                        }
                        if (treePartners.SelectedNode.Name.Contains("WI_FI"))
                        {
                            panelPartners_Workspace.Controls.Add(new Workspace_Partner_WiFi(UnitSelection, MonitoringBar, MainForm, PartnerDevice_List[treePartners.SelectedNode.Index]));
                            return;
                        }
                        // Contains is ordinal and case-sensitive, so only the exact casing
                        // "ProtocolAdapter" reaches the BMS workspace.
                        if (treePartners.SelectedNode.Name.Contains("ProtocolAdapter"))
                        {
                            panelPartners_Workspace.Controls.Add(new Workspace_Partner_BMS(UnitSelection, MonitoringBar, MainForm, PartnerDevice_List[treePartners.SelectedNode.Index]));
                            return;
                        }
                        if (treePartners.SelectedNode.Name.Contains("100kW"))
                        {
                            // Tested before "STRING", so a name containing both loads the 100 kW
                            // fuse workspace.
                            panelPartners_Workspace.Controls.Add(new Workspace_Partner_FuseControl_100Kw(UnitSelection, MonitoringBar, MainForm, PartnerDevice_List[treePartners.SelectedNode.Index]));
                            return;
                        }
                        if (treePartners.SelectedNode.Name.Contains("STRING"))
                        {
                            panelPartners_Workspace.Controls.Add(new Workspace_Partner_FuseControl_50Kw(UnitSelection, MonitoringBar, MainForm, PartnerDevice_List[treePartners.SelectedNode.Index]));
                            return;
                        }
                        if (treePartners.SelectedNode.Name.Contains("NETWORKING"))
                        {
                            panelPartners_Workspace.Controls.Add(new Workspace_Partner_Networking(UnitSelection, MonitoringBar, MainForm, PartnerDevice_List[treePartners.SelectedNode.Index]));
                            return;
                        }

                        // Reached only when no substring matched; the panel stays empty because it
                        // was already cleared above.
                        MessageBox.Show("Unknown device!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else // NON FACTORY ACCESS LEVEL
                {
                    // Check the type of selected node
                    if (treePartners.SelectedNode.Name.Contains("DISPLAY"))
                    {
                        // Without factory access there is no prompt; the same ordered tests run
                        // directly, with the same first-match and case-sensitive rules as in the
                        // factory branch.
                        panelPartners_Workspace.Controls.Add(new Workspace_Partner_Display(UnitSelection, MonitoringBar, MainForm, PartnerDevice_List[treePartners.SelectedNode.Index]));
                        return;
                    }
                    if (treePartners.SelectedNode.Name.Contains("COMM"))
                    {
                        panelPartners_Workspace.Controls.Add(new Workspace_Partner_CommBoard(UnitSelection, MonitoringBar, MainForm, PartnerDevice_List[treePartners.SelectedNode.Index]));
                        return;
                    }
                    if (treePartners.SelectedNode.Name.Contains("FUSE"))
                    {
                        panelPartners_Workspace.Controls.Add(new Workspace_Partner_FuseControl(UnitSelection, MonitoringBar, MainForm, PartnerDevice_List[treePartners.SelectedNode.Index]));
                        return;
                    }
                    if (treePartners.SelectedNode.Name.Contains("SERVICE"))
                    {
                        panelPartners_Workspace.Controls.Add(new Workspace_Partner_ServiceBoard(UnitSelection, MonitoringBar, MainForm, PartnerDevice_List[treePartners.SelectedNode.Index]));
                        return;
                    }
                    if (treePartners.SelectedNode.Name.Contains("ETHERNET"))
                    {
                        // As in the factory chain, a name that also contains "DISPLAY", "COMM",
                        // "FUSE" or "SERVICE" never gets here, because those tests come first.
                        panelPartners_Workspace.Controls.Add(new Workspace_Partner_Ethernet(UnitSelection, MonitoringBar, MainForm, PartnerDevice_List[treePartners.SelectedNode.Index]));
                        return;
                    }
                    if (treePartners.SelectedNode.Name.Contains("WI_FI"))
                    {
                        panelPartners_Workspace.Controls.Add(new Workspace_Partner_WiFi(UnitSelection, MonitoringBar, MainForm, PartnerDevice_List[treePartners.SelectedNode.Index]));
                        return;
                    }
                    if (treePartners.SelectedNode.Name.Contains("ProtocolAdapter"))
                    {
                        panelPartners_Workspace.Controls.Add(new Workspace_Partner_BMS(UnitSelection, MonitoringBar, MainForm, PartnerDevice_List[treePartners.SelectedNode.Index]));
                        return;
                    }
                    if (treePartners.SelectedNode.Name.Contains("100kW"))
                    {
                        panelPartners_Workspace.Controls.Add(new Workspace_Partner_FuseControl_100Kw(UnitSelection, MonitoringBar, MainForm, PartnerDevice_List[treePartners.SelectedNode.Index]));
                        return;
                    }
                    if (treePartners.SelectedNode.Name.Contains("STRING"))
                    {
                        // Only names without "FUSE" and "100kW" reach this test and get the 50 kW
                        // fuse workspace.
                        panelPartners_Workspace.Controls.Add(new Workspace_Partner_FuseControl_50Kw(UnitSelection, MonitoringBar, MainForm, PartnerDevice_List[treePartners.SelectedNode.Index]));
                        return;
                    }
                    if (treePartners.SelectedNode.Name.Contains("NETWORKING"))
                    {
                        panelPartners_Workspace.Controls.Add(new Workspace_Partner_Networking(UnitSelection, MonitoringBar, MainForm, PartnerDevice_List[treePartners.SelectedNode.Index]));
                        return;
                    }

                    // Shown when none of the known substrings appear in the name; the old
                    // workspace has already been disposed, so the panel is left blank.
                    MessageBox.Show("Unknown device!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// The button only forwards to RefreshPartnerData, so all refresh work is done in that
        /// method.
        /// </summary>
        private void butRefreshPartners_Click(object sender, EventArgs e)
        {
            RefreshPartnerData();
        }

        #endregion
    }
}
