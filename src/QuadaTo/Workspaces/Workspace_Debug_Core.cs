/*
 * Binds three unit parameters (indices 3330, 3328 and 3329) to text boxes on the ground fault tab,
 * shows their read-back values as switch and combo states, and writes edited values to one or more
 * connected units. The constructor registers the bindings in PARS_LIST_GUI_GFI, and
 * Workspace_Refresh reads them back through RefreshDebugCoreGFI. The two switch handlers change
 * one bit of parameter 3328 and write it at once. The combo only stages a value for 3329, which
 * the SET button writes together with 3330. Every write path retargets the single element of
 * UnitRows per unit and restores the selected unit before reading back.
 */
using System;
using System.Data;
using System.Windows.Forms;

using RenviLin.Aurora;

using static RenviLin.Aurora.Aurora_GlobalSettings;
using static RenviLin.Aurora.AuroraLog;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Debug_Core : UserControl
    {
        /// <summary>
        /// Same array instance given to the Parameters_GUI constructor; the write loops replace
        /// element 0 with each target unit row and put the selected unit's row back afterwards.
        /// </summary>
        private DataRow[] UnitRows = new DataRow[1];

        public Workspace_GridTied ParentWorkspace;
        private AuroraData.UnitSelection UnitSelection;
        public ActiveBar MonitoringBar;
        private frmMain MainForm;

        private Aurora_GlobalSettings.Parameters_GUI PARS_LIST_GUI_GFI;


        public Workspace_Debug_Core(AuroraData.UnitSelection SelectedUnit, ActiveBar MyMonitoringBar, frmMain MyMainForm, Workspace_GridTied MyParent)
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            this.MainForm = MyMainForm;

            this.UnitSelection = SelectedUnit;
            this.ParentWorkspace = MyParent;

            UnitRows[0] = SelectedUnit.UnitRow;

            // Starts with the selected unit in element 0, so the first refresh works on that unit.
            PARS_LIST_GUI_GFI = new Parameters_GUI(UnitRows);

            // A parameter missing from the parent list is never bound, and refresh and writes then
            // skip it; a duplicate index would be bound twice.
            for (int i = 0; i < MyParent._Workspace_Parameters_Core.PARS_LIST.Count; i++)
            {
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 3330)
                {
                    // Binds the actual (read-only) box and the new-value box; the two hidden
                    // scratch boxes are shared by all three bindings.
                    Parameters_GUI.Parameter_GUI MyPARS_GUI_PAR = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 0x0003, new Parameters_GUI.Parameter_GUI.IO_Object(textMinR_ISO_Read, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textMinR_ISO, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textConfAppoggio, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textRunAppoggio, "Text"), null, null);
                    PARS_LIST_GUI_GFI.Parameter_GUI_List.Add(MyPARS_GUI_PAR);
                }

                // 3328 carries a bitfield: bit 0 drives switch_enable_RISO and bit 0x40000 drives
                // switchGroundingKit.
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 3328)
                {
                    Parameters_GUI.Parameter_GUI MyPARS_GUI_PAR = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 0x0003, new Parameters_GUI.Parameter_GUI.IO_Object(text_debugcore_gndkitenable_read, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(text_debugcore_gndkitenable, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textConfAppoggio, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textRunAppoggio, "Text"), null, null);
                    PARS_LIST_GUI_GFI.Parameter_GUI_List.Add(MyPARS_GUI_PAR);
                }
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 3329)
                {
                    Parameters_GUI.Parameter_GUI MyPARS_GUI_PAR = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 0x0003, new Parameters_GUI.Parameter_GUI.IO_Object(text_debugCore_GNDMode_read, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(text_debugCore_GNDMode, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textConfAppoggio, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textRunAppoggio, "Text"), null, null);
                    PARS_LIST_GUI_GFI.Parameter_GUI_List.Add(MyPARS_GUI_PAR);
                }

            }


        }

        private void tabDebug_Core_Options_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Workspace_Refresh();
        }

        public void Workspace_Refresh()
        {
            // Only the ground fault tab has a refresh routine; any other selection does nothing.
            if (this.tabDebug_Core_Options.SelectedTab == this.tabDebug_Core_GFI)
            {
                RefreshDebugCoreGFI();
            }
        }

        private void RefreshDebugCoreGFI()
        {
            // Requests every bound parameter, passing its owner's node ID, before the read-back
            // boxes are parsed below.
            for (int p = 0; p < PARS_LIST_GUI_GFI.Parameter_GUI_List.Count; p++)
            {
                WaitForm.SetProgressBar(p);
                Application.DoEvents();
                Parameters_GUI.EVENT_Struct PARS_Event = new Parameters_GUI.EVENT_Struct();
                PARS_LIST_GUI_GFI.Get_UserValue_Single(ref PARS_Event, 0, PARS_LIST_GUI_GFI.Parameter_GUI_List[p], false, false, false, false, 0, null, (byte)PARS_LIST_GUI_GFI.Parameter_GUI_List[p]._ID._Owner._Node_ID);

            }

            // Convert.ToUInt32 throws on empty or non-numeric text, and the catch then only forces
            // the combo to its first entry, leaving the switches as they were.
            try
            {
                uint enablevalue = Convert.ToUInt32(this.text_debugcore_gndkitenable_read.Text);


                // The switch logic is inverted: a set bit shows as off. Read "262145" (0x40001)
                // sets both bit 0 and bit 0x40000, so both switches show false.
                if ((enablevalue & 1) == 1) this.switch_enable_RISO.Value = false;
                else this.switch_enable_RISO.Value = true;

                enablevalue = Convert.ToUInt32(this.text_debugcore_gndkitenable_read.Text);
                if ((enablevalue&0x40000) == 0x40000)
                {
                    this.switchGroundingKit.Value = false;
                }
                else this.switchGroundingKit.Value = true;

                enablevalue = Convert.ToUInt32(this.text_debugCore_GNDMode_read.Text);
                // Read values 4 to 7 map to combo entries 0 to 3. Any other value leaves the
                // selection unchanged. Changing the index raises
                // combo_debugCore_GNDMode_SelectedIndexChanged, which rewrites the hidden
                // new-value box.
                if (enablevalue == 4) this.combo_debugCore_GNDMode.SelectedIndex = 0;
                if (enablevalue == 5) this.combo_debugCore_GNDMode.SelectedIndex = 1;
                if (enablevalue == 6) this.combo_debugCore_GNDMode.SelectedIndex = 2;
                if (enablevalue == 7) this.combo_debugCore_GNDMode.SelectedIndex = 3;
            }
            catch { this.combo_debugCore_GNDMode.SelectedIndex = 0; }



            // Lets pending repaints and events run after the read-back values are applied.
            Application.DoEvents();
        }

        private void switch_enable_RISO_Click(object sender, EventArgs e)
        {
            UInt32 newvalue = 0x00;
            // UInt32.TryParse fails on empty, non-numeric or negative text, and the handler then
            // returns without writing.
            UInt32 enablevalue;
            if (!UInt32.TryParse(this.text_debugcore_gndkitenable_read.Text, out enablevalue)) return;
            // Mask 0xFFFFFFFE clears bit 0 and keeps every other bit read from the unit.
            enablevalue &= (0xFFFFFFFF - 0x01);
            // Switch on clears the bit, switch off sets it. With read value 5, on gives 4 and off
            // gives 5.
            if (this.switch_enable_RISO.Value == true)
                newvalue = 0;
            else newvalue = 0x01;
            enablevalue |= newvalue;

            // The new-value box is the one bound to 3328, so the write below sends this number.
            this.text_debugcore_gndkitenable.Text = enablevalue.ToString();

            // Units come from the "Inverters" table of the first rack row; its Address and
            // TypeChar columns must hold bytes, since the unboxing casts fail otherwise.
            DataTable dSlaves = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            WaitForm.DisplayWaitPanel(0,PARS_LIST_GUI_GFI.Parameter_GUI_List.Count,0,"PARS WRITE");
    
            for (int s = 0; s < dSlaves.Rows.Count; s++)
            {
                UnitRows[0] = dSlaves.Rows[s];
                // System controller rows are never written.
                if ((byte)dSlaves.Rows[s]["TypeChar"] != AuroraComm.AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                {
                    Parameters_GUI.EVENT_Struct PARS_Event = new Parameters_GUI.EVENT_Struct();

                    Application.DoEvents();
                    Application.DoEvents();
                    // A unit qualifies when its address matches the selected unit or apply-to-all
                    // is on. While the restrict checkbox is unchecked any model qualifies.
                    // Example: apply-to-all off and selected address 2 means only the row with
                    // address 2 is written, because its TypeChar matches itself.
                    if ((byte)dSlaves.Rows[s]["Address"] == (byte)this.UnitSelection.UnitRow["Address"] || this.switchApplyToAllUnits.Value)
                    {
                        if ((byte)dSlaves.Rows[s]["TypeChar"] == (byte)this.UnitSelection.UnitRow["TypeChar"] || this.checkRestrictSetupOnlyToSameModels.Checked == false)
                        {
                            for (int p = 0; p < PARS_LIST_GUI_GFI.Parameter_GUI_List.Count; p++)
                            {
                                // Only the bitfield parameter is written here; 3329 and 3330 wait
                                // for the SET button.
                                if (PARS_LIST_GUI_GFI.Parameter_GUI_List[p]._ID.Index == 3328)
                                {
                                    WaitForm.SetProgressBar(p);
                                    PARS_LIST_GUI_GFI.Set_UserValue_Single(ref PARS_Event, 0, PARS_LIST_GUI_GFI.Parameter_GUI_List[p], true, Op_Access_TargetParameter_FormOptions.None);
                                }
                            }
                        }
                    }
                }
                Application.DoEvents();
            }
            
            // back on the selected unit before the values are read back
            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();
            // Reading back shows the values each unit actually accepted and resyncs the switches.
            RefreshDebugCoreGFI();
        }

        private void butSetup_GFI_Set_Click(object sender, EventArgs e)
        {
            // Same unit selection rules as the switch handlers.
            DataTable dSlaves = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            WaitForm.DisplayWaitPanel(0,PARS_LIST_GUI_GFI.Parameter_GUI_List.Count,0,"PARS WRITE");
    
            for (int s = 0; s < dSlaves.Rows.Count; s++)
            {
                UnitRows[0] = dSlaves.Rows[s];
                if ((byte)dSlaves.Rows[s]["TypeChar"] != AuroraComm.AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                {
                    Parameters_GUI.EVENT_Struct PARS_Event = new Parameters_GUI.EVENT_Struct();

                    Application.DoEvents();
                    Application.DoEvents();
                    if ((byte)dSlaves.Rows[s]["Address"] == (byte)this.UnitSelection.UnitRow["Address"] || this.switchApplyToAllUnits.Value)
                    {
                        if ((byte)dSlaves.Rows[s]["TypeChar"] == (byte)this.UnitSelection.UnitRow["TypeChar"] || this.checkRestrictSetupOnlyToSameModels.Checked == false)
                        {
                            for (int p = 0; p < PARS_LIST_GUI_GFI.Parameter_GUI_List.Count; p++)
                            {
                                // SET writes the minimum resistance and the grounding mode, but
                                // not the 3328 bitfield, which the switches write immediately.
                                if (PARS_LIST_GUI_GFI.Parameter_GUI_List[p]._ID.Index == 3330 || PARS_LIST_GUI_GFI.Parameter_GUI_List[p]._ID.Index == 3329)
                                {
                                    WaitForm.SetProgressBar(p);
                                    PARS_LIST_GUI_GFI.Set_UserValue_Single(ref PARS_Event, 0, PARS_LIST_GUI_GFI.Parameter_GUI_List[p], true, Op_Access_TargetParameter_FormOptions.None);
                                }
                            }
                        }
                    }
                }
                Application.DoEvents();
            }
            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();

            RefreshDebugCoreGFI();
        }

        private void switchGroundingKit_Click(object sender, EventArgs e)
        {
            UInt32 newvalue = 0x00;

            UInt32 enablevalue;
            if (!UInt32.TryParse(this.text_debugcore_gndkitenable_read.Text, out enablevalue)) return;

            // Mask 0xFFFBFFFF clears only bit 0x40000, keeping bit 0 and the rest as read.
            enablevalue &= (0xFFFFFFFF - 0x00040000);

            // Same inversion as the other switch: on clears the bit. With read value 1, on gives 1
            // and off gives 262145.
            if (this.switchGroundingKit.Value == true)
                newvalue = 0;
            else newvalue = 0x00040000;
            enablevalue |= newvalue;

            this.text_debugcore_gndkitenable.Text = enablevalue.ToString();

            DataTable dSlaves = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            WaitForm.DisplayWaitPanel(0,PARS_LIST_GUI_GFI.Parameter_GUI_List.Count,0,"PARS WRITE");
            for (int s = 0; s < dSlaves.Rows.Count; s++)
            {
                UnitRows[0] = dSlaves.Rows[s];
                if ((byte)dSlaves.Rows[s]["TypeChar"] != AuroraComm.AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                {
                    Parameters_GUI.EVENT_Struct PARS_Event = new Parameters_GUI.EVENT_Struct();

                    Application.DoEvents();
                    Application.DoEvents();
                    if ((byte)dSlaves.Rows[s]["Address"] == (byte)this.UnitSelection.UnitRow["Address"] || this.switchApplyToAllUnits.Value)
                    {
                        if ((byte)dSlaves.Rows[s]["TypeChar"] == (byte)this.UnitSelection.UnitRow["TypeChar"] || this.checkRestrictSetupOnlyToSameModels.Checked == false)
                        {
                            for (int p = 0; p < PARS_LIST_GUI_GFI.Parameter_GUI_List.Count; p++)
                            {
                                if (PARS_LIST_GUI_GFI.Parameter_GUI_List[p]._ID.Index == 3328)
                                {
                                    WaitForm.SetProgressBar(p);
                                    PARS_LIST_GUI_GFI.Set_UserValue_Single(ref PARS_Event, 0, PARS_LIST_GUI_GFI.Parameter_GUI_List[p], true, Op_Access_TargetParameter_FormOptions.None);
                                }
                            }
                        }
                    }
                }
                Application.DoEvents();
            }
            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();
            RefreshDebugCoreGFI();
        }

        private void combo_debugCore_GNDMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            UInt32 newvalue = 0x00;
            // With no selection nothing is staged and the hidden box keeps its last value.
            if (this.combo_debugCore_GNDMode.SelectedItem != null)
            {
                // Entries 0 to 3 become 4 to 7, the inverse of the read-back mapping in
                // RefreshDebugCoreGFI. Nothing is sent to a unit until SET is pressed.
                if (this.combo_debugCore_GNDMode.SelectedIndex == 0) newvalue = 4;
                if (this.combo_debugCore_GNDMode.SelectedIndex == 1) newvalue = 5;
                if (this.combo_debugCore_GNDMode.SelectedIndex == 2) newvalue = 6;
                if (this.combo_debugCore_GNDMode.SelectedIndex == 3) newvalue = 7;

                this.text_debugCore_GNDMode.Text = newvalue.ToString();
            }
        }
    }
}
