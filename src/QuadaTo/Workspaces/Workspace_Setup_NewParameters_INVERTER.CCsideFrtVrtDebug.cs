/*
 * Handles events on the inverter workspace's setup page. Edit boxes are kept in step with their
 * read-back twins, and buttons and switches each write one parameter to the units in the rack. The
 * read-back handlers copy each unit value into its paired edit box. The edit-box handler paints
 * that box red while its text differs from the read value and white when it matches. Every write
 * handler walks the "Inverters" table of the first rack row, puts each unit into service mode,
 * writes one parameter entry chosen by its index if the unit passes the selection filters, takes
 * service mode off and advances a wait panel; UnitRows[0] points at the unit being handled during
 * the loop and is set back to the selected unit afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using RenviLin;
using RenviLin.Aurora;
using static RenviLin.Aurora.Aurora_GlobalSettings;
using static RenviLin.Aurora.AuroraComm;

namespace QuadaTo.Workspaces {
	public partial class Workspace_Setup_NewParameters_INVERTER : System.Windows.Forms.UserControl {
		
		/////////////////////////////////////////////////////////////////////////////////////
		// SETUP new parameters
		/////////////////////////////////////////////////////////////////////////////////////		
		private void textSetup_CCside_Value_TextChanged(System.Object sender, System.EventArgs e)
		{
			// The cast throws if this handler is attached to a control that is not a TextBox. A
			// sender that matches none of the fifteen boxes below leaves every colour unchanged.
			TextBox textbox = (TextBox)sender;
			// Each block compares the edit box with its read twin as plain strings. The same
			// number written differently, such as "1.0" against "1", still turns the box red; only
			// an exact match restores white.
			if (textbox == textVstart_1) {
				if (textbox.Text != textVstart_1_Read.Text) {
					textbox.BackColor = Color.Red;
				} else {
					textbox.BackColor = Color.White;
				}
			}
			
			if (textbox == textVstart_2) {
				if (textbox.Text != textVstart_2_Read.Text) {
					textbox.BackColor = Color.Red;
				} else {
					textbox.BackColor = Color.White;
				}
			}
			
			if (textbox == textVstart_3) {
				if (textbox.Text != textVstart_3_Read.Text) {
					textbox.BackColor = Color.Red;
				} else {
					textbox.BackColor = Color.White;
				}
			}
			
			if (textbox == textVstart_4) {
				if (textbox.Text != textVstart_4_Read.Text) {
					textbox.BackColor = Color.Red;
				} else {
					textbox.BackColor = Color.White;
				}
			}
			
			if (textbox == textVstart_5) {
				if (textbox.Text != textVstart_5_Read.Text) {
					textbox.BackColor = Color.Red;
				} else {
					textbox.BackColor = Color.White;
				}
			}
			
			if (textbox == textVstart_6) {
				if (textbox.Text != textVstart_6_Read.Text) {
					textbox.BackColor = Color.Red;
				} else {
					textbox.BackColor = Color.White;
				}
			}
			
			if (textbox == textVstart_7) {
				if (textbox.Text != textVstart_7_Read.Text) {
					textbox.BackColor = Color.Red;
				} else {
					textbox.BackColor = Color.White;
				}
			}
			
			if (textbox == textVstart_8) {
				if (textbox.Text != textVstart_8_Read.Text) {
					textbox.BackColor = Color.Red;
				} else {
					textbox.BackColor = Color.White;
				}
			}
			
			if (textbox == textVstart_9) {
				if (textbox.Text != textVstart_9_Read.Text) {
					textbox.BackColor = Color.Red;
				} else {
					textbox.BackColor = Color.White;
				}
			}
			
			if (textbox == textVstart_10) {
				if (textbox.Text != textVstart_10_Read.Text) {
					textbox.BackColor = Color.Red;
				} else {
					textbox.BackColor = Color.White;
				}
			}
			
			if (textbox == textVstart_11) {
				if (textbox.Text != textVstart_11_Read.Text) {
					textbox.BackColor = Color.Red;
				} else {
					textbox.BackColor = Color.White;
				}
			}
			
			if (textbox == textVstart_12) {
				if (textbox.Text != textVstart_12_Read.Text) {
					textbox.BackColor = Color.Red;
				} else {
					textbox.BackColor = Color.White;
				}
			}
			// The last three pairs follow the same red/white rule as the twelve Vstart boxes.
			if (textbox == textT_UV) {
				if (textbox.Text != textT_UV_Read.Text) {
					textbox.BackColor = Color.Red;
				} else {
					textbox.BackColor = Color.White;
				}
			}
			
			if (textbox == textMPPT_Amp) {
				if (textbox.Text != textMPPT_Amp_Read.Text) {
					textbox.BackColor = Color.Red;
				} else {
					textbox.BackColor = Color.White;
				}
			}
			
			if (textbox == textScan_Period) {
				if (textbox.Text != textScan_Period_Read.Text) {
					textbox.BackColor = Color.Red;
				} else {
					textbox.BackColor = Color.White;
				}
			}
			
		}
		
		/// <summary>
		/// Copies a newly read value into its matching edit box, so the edit field starts from the
		/// unit's current value after each read. Setting Text to a different string raises that
		/// box's TextChanged event; if the box uses the handler above, the two texts now match and
		/// it turns white.
		/// </summary>
		private void textSetup_CCside_ReadValue_TextChanged(System.Object sender, System.EventArgs e)
		{	
			// Fifteen read boxes map one-to-one to their edit boxes, the same pairs as above. A
			// sender matching none of them copies nothing.
			TextBox textbox = (TextBox)sender;
			if (textbox == textVstart_1_Read) {
				textVstart_1.Text = textbox.Text;
			}
			
			if (textbox == textVstart_2_Read) {
				textVstart_2.Text = textbox.Text;
			}
			
			if (textbox == textVstart_3_Read) {
				textVstart_3.Text = textbox.Text;
			}
			
			if (textbox == textVstart_4_Read) {
				textVstart_4.Text = textbox.Text;
			}
			
			if (textbox == textVstart_5_Read) {
				textVstart_5.Text = textbox.Text;
			}
			
			if (textbox == textVstart_6_Read) {
				textVstart_6.Text = textbox.Text;
			}
			
			if (textbox == textVstart_7_Read) {
				textVstart_7.Text = textbox.Text;
			}
			
			if (textbox == textVstart_8_Read) {
				textVstart_8.Text = textbox.Text;
			}
			
			if (textbox == textVstart_9_Read) {
				textVstart_9.Text = textbox.Text;
			}
			
			if (textbox == textVstart_10_Read) {
				textVstart_10.Text = textbox.Text;
			}
			
			if (textbox == textVstart_11_Read) {
				textVstart_11.Text = textbox.Text;
			}
			
			if (textbox == textVstart_12_Read) {
				textVstart_12.Text = textbox.Text;
			}
			if (textbox == textT_UV_Read) {
				textT_UV.Text = textbox.Text;
			}
			
			if (textbox == textMPPT_Amp_Read) {
				textMPPT_Amp.Text = textbox.Text;
			}
			
			if (textbox == textScan_Period_Read) {
				textScan_Period.Text = textbox.Text;
			}
		}
		
		
		/// <summary>
		/// Mirrors the read value into the edit box like the pairs above, but as its own handler
		/// with no sender check.
		/// </summary>
		private void text_gndkitenable_read_TextChanged(Object sender, EventArgs e)
		{
			text_gndkitenable.Text = text_gndkitenable_read.Text;
		}
		
		
		
		
		
		//=================================================================================
		// HVRT
		//=================================================================================
		private void button_LFRT_SET_Click(Object sender, EventArgs e)
		{
			// Every write handler below repeats this loop shape. Only the parameter list searched,
			// the index written and the final refresh differ.
			DataTable unitTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
			int I;
			int PARAMETER_ID;
			
			
			// The wait panel runs from 0 to the unit count, and SetProgressBar(i + 1) after each
			// unit brings it to the full count. With no units the loop body never runs and the
			// panel is hidden at once.
			AuroraLog.WaitForm.DisplayWaitPanel(0, unitTable.Rows.Count, 0, "PARS WRITE");
			
			for (int i = 0; i < unitTable.Rows.Count; i++) {
				// Service mode is switched on for every unit in the table, including units the
				// filters below skip. It is switched off again at the end of the same pass.
				SetValues.UnitServiceMode((byte)unitTable.Rows[i]["Address"], (string)unitTable.Rows[i]["SN"], true);
				// DoEvents lets the form and the wait panel repaint between the unit calls.
				Application.DoEvents();
				
				// UnitRows[0] is pointed at the row being handled, and only after the loop is it
				// set back to the selected unit.
				UnitRows[0] = unitTable.Rows[i];
				// A new EVENT is made for each unit, so whatever one unit's write records in it is
				// not seen by the next unit's error check.
				Parameters_GUI.EVENT_Struct EVENT = new Parameters_GUI.EVENT_Struct();
				// All three filters must pass. ParametersMode must be non-zero, the unit must be
				// the selected one unless switchApplyToAllUnits is on, and its TypeChar must match
				// the selected unit's unless checkRestrictSetupOnlyToSameModels is unchecked.
				// Example: with apply-to-all on and the restriction checked, a unit at another
				// address with the same TypeChar is written, but one with a different TypeChar is
				// not.
				if ((byte)unitTable.Rows[i]["ParametersMode"] != 0) {
					if ((byte)unitTable.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"] || switchApplyToAllUnits.Value) {
						if (((byte)unitTable.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || !checkRestrictSetupOnlyToSameModels.Checked) {
							// The whole list is scanned, and only the entry whose index is 3120 is
							// written.
							for (I = 0; I <= PARS_LIST_GUI_HVRT.Parameter_GUI_List.Count - 1; I++) {
								PARAMETER_ID = PARS_LIST_GUI_HVRT.Parameter_GUI_List[I]._ID.Index;
								if (PARAMETER_ID == 3120) {
									PARS_LIST_GUI_HVRT.Set_UserValue_Single(ref EVENT, 0, PARS_LIST_GUI_HVRT.Parameter_GUI_List[I], false, Op_Access_TargetParameter_FormOptions.None);
									// The break leaves only the parameter scan. Service mode is
									// still switched off for this unit and the next unit is still
									// processed.
									if (IsBlocking_Check_Errors(EVENT, PARS_LIST_GUI_HVRT.Parameter_GUI_List[I]._ID))
										break;
								}
							}
						}
					}
				}
				
				SetValues.UnitServiceMode((byte)unitTable.Rows[i]["Address"], (string)unitTable.Rows[i]["SN"], false);
				AuroraLog.WaitForm.SetProgressBar(i + 1);
				Application.DoEvents();
			}
			// Restores the selected unit once all units are done, whether or not any write
			// reported an error.
			UnitRows[0] = UnitSelection.UnitRow;
			
			AuroraLog.WaitForm.Hide();
			// The HVRT page is refreshed once after all units, not after each unit.
			Setup_RefreshAcSide_HVRT();
		}
		
		/// <summary>
		/// Same flow as the LFRT handler, but the entry written has index 3118.
		/// </summary>
		private void button_HFRT_SET_Click(Object sender, EventArgs e)
		{
			DataTable unitTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
			int I;
			int PARAMETER_ID;
			
			
			AuroraLog.WaitForm.DisplayWaitPanel(0, unitTable.Rows.Count, 0, "PARS WRITE");
			
			for (int i = 0; i < unitTable.Rows.Count; i++) {
				SetValues.UnitServiceMode((byte)unitTable.Rows[i]["Address"], (string)unitTable.Rows[i]["SN"], true);
				Application.DoEvents();
				
				UnitRows[0] = unitTable.Rows[i];
				Parameters_GUI.EVENT_Struct EVENT = new Parameters_GUI.EVENT_Struct();
				if ((byte)unitTable.Rows[i]["ParametersMode"] != 0) {
					if ((byte)unitTable.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"] || switchApplyToAllUnits.Value) {
						if (((byte)unitTable.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || !checkRestrictSetupOnlyToSameModels.Checked) {
							// This handler also searches PARS_LIST_GUI_HVRT, as all four of these
							// buttons do.
							for (I = 0; I <= PARS_LIST_GUI_HVRT.Parameter_GUI_List.Count - 1; I++) {
								PARAMETER_ID = PARS_LIST_GUI_HVRT.Parameter_GUI_List[I]._ID.Index;
								if (PARAMETER_ID == 3118) {
									PARS_LIST_GUI_HVRT.Set_UserValue_Single(ref EVENT, 0, PARS_LIST_GUI_HVRT.Parameter_GUI_List[I], false, Op_Access_TargetParameter_FormOptions.None);
									if (IsBlocking_Check_Errors(EVENT, PARS_LIST_GUI_HVRT.Parameter_GUI_List[I]._ID))
										break;
								}
							}
						}
					}
				}
				
				SetValues.UnitServiceMode((byte)unitTable.Rows[i]["Address"], (string)unitTable.Rows[i]["SN"], false);
				AuroraLog.WaitForm.SetProgressBar(i + 1);
				Application.DoEvents();
			}
			UnitRows[0] = UnitSelection.UnitRow;
			
			AuroraLog.WaitForm.Hide();
			Setup_RefreshAcSide_HVRT();
		}
		
		
		
		/// <summary>
		/// Same flow as the LFRT handler, but the entry written has index 3116.
		/// </summary>
		private void button_LVRT_SET_Click(Object sender, EventArgs e)
		{
			DataTable unitTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
			int I;
			int PARAMETER_ID;
			
			
			AuroraLog.WaitForm.DisplayWaitPanel(0, unitTable.Rows.Count, 0, "PARS WRITE");
			
			for (int i = 0; i < unitTable.Rows.Count; i++) {
				SetValues.UnitServiceMode((byte)unitTable.Rows[i]["Address"], (string)unitTable.Rows[i]["SN"], true);
				Application.DoEvents();
				
				UnitRows[0] = unitTable.Rows[i];
				Parameters_GUI.EVENT_Struct EVENT = new Parameters_GUI.EVENT_Struct();
				if ((byte)unitTable.Rows[i]["ParametersMode"] != 0) {
					if ((byte)unitTable.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"] || switchApplyToAllUnits.Value) {
						if (((byte)unitTable.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || !checkRestrictSetupOnlyToSameModels.Checked) {
							for (I = 0; I <= PARS_LIST_GUI_HVRT.Parameter_GUI_List.Count - 1; I++) {
								PARAMETER_ID = PARS_LIST_GUI_HVRT.Parameter_GUI_List[I]._ID.Index;
								if (PARAMETER_ID == 3116) {
									PARS_LIST_GUI_HVRT.Set_UserValue_Single(ref EVENT, 0, PARS_LIST_GUI_HVRT.Parameter_GUI_List[I], false, Op_Access_TargetParameter_FormOptions.None);
									if (IsBlocking_Check_Errors(EVENT, PARS_LIST_GUI_HVRT.Parameter_GUI_List[I]._ID))
										break;
								}
							}
						}
					}
				}
				
				SetValues.UnitServiceMode((byte)unitTable.Rows[i]["Address"], (string)unitTable.Rows[i]["SN"], false);
				AuroraLog.WaitForm.SetProgressBar(i + 1);
				Application.DoEvents();
			}
			UnitRows[0] = UnitSelection.UnitRow;
			
			AuroraLog.WaitForm.Hide();
			Setup_RefreshAcSide_HVRT();
		}
		
		/// <summary>
		/// Same flow as the LFRT handler, but the entry written has index 3114.
		/// </summary>
		private void button_HVRT_SET_Click(Object sender, EventArgs e)
		{
			DataTable unitTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
			int I;
			int PARAMETER_ID;
			
			
			AuroraLog.WaitForm.DisplayWaitPanel(0, unitTable.Rows.Count, 0, "PARS WRITE");
			
			for (int i = 0; i < unitTable.Rows.Count; i++) {
				SetValues.UnitServiceMode((byte)unitTable.Rows[i]["Address"], (string)unitTable.Rows[i]["SN"], true);
				Application.DoEvents();
				
				UnitRows[0] = unitTable.Rows[i];
				Parameters_GUI.EVENT_Struct EVENT = new Parameters_GUI.EVENT_Struct();
				if ((byte)unitTable.Rows[i]["ParametersMode"] != 0) {
					if ((byte)unitTable.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"] || switchApplyToAllUnits.Value) {
						if (((byte)unitTable.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || !checkRestrictSetupOnlyToSameModels.Checked) {
							for (I = 0; I <= PARS_LIST_GUI_HVRT.Parameter_GUI_List.Count - 1; I++) {
								PARAMETER_ID = PARS_LIST_GUI_HVRT.Parameter_GUI_List[I]._ID.Index;
								if (PARAMETER_ID == 3114) {
									PARS_LIST_GUI_HVRT.Set_UserValue_Single(ref EVENT, 0, PARS_LIST_GUI_HVRT.Parameter_GUI_List[I], false, Op_Access_TargetParameter_FormOptions.None);
									if (IsBlocking_Check_Errors(EVENT, PARS_LIST_GUI_HVRT.Parameter_GUI_List[I]._ID))
										break;
								}
							}
						}
					}
				}
				
				SetValues.UnitServiceMode((byte)unitTable.Rows[i]["Address"], (string)unitTable.Rows[i]["SN"], false);
				AuroraLog.WaitForm.SetProgressBar(i + 1);
				Application.DoEvents();
			}
			UnitRows[0] = UnitSelection.UnitRow;
			
			AuroraLog.WaitForm.Hide();
			Setup_RefreshAcSide_HVRT();
		}		
		
		
		
		/// <summary>
		/// Sets or clears the scan bit in text_multiplemaxscan, then writes the DC-list entry with
		/// index 256 to the chosen units. The base value is the edit box itself, not a read-back
		/// box, and the result goes back into the same box. For example, 5 (0b101) with the switch
		/// on gives 7, and 7 with it off gives 5.
		/// </summary>
		private void switchScan_Enable_Click(Object sender, EventArgs e)
		{
			// Scan enable: bit 1
			uint bitmask = 0b10;
			uint NOTbitmask = (~(bitmask));
			uint valueINT;
			
			// Convert.ToUInt32 throws on empty, non-numeric or negative text, before any unit is
			// touched.
			valueINT = Convert.ToUInt32(text_multiplemaxscan.Text);
			if (switchScan_Enable.Value == true) {
				valueINT = valueINT | bitmask;
			} else {
				valueINT = valueINT & NOTbitmask;
			}
			// The box is updated before the write loop starts, so it already shows the new bit
			// state while units are written.
			text_multiplemaxscan.Text = valueINT.ToString();


			DataTable unitTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
			int I;
			int PARAMETER_ID;
				
			AuroraLog.WaitForm.DisplayWaitPanel(0, unitTable.Rows.Count, 0, "PARS WRITE");
			
			for (int i = 0; i < unitTable.Rows.Count; i++) {
				SetValues.UnitServiceMode((byte)unitTable.Rows[i]["Address"], (string)unitTable.Rows[i]["SN"], true);
				Application.DoEvents();
				
				UnitRows[0] = unitTable.Rows[i];
				Parameters_GUI.EVENT_Struct EVENT = new Parameters_GUI.EVENT_Struct();
				if ((byte)unitTable.Rows[i]["ParametersMode"] != 0) {
					if ((byte)unitTable.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"] || switchApplyToAllUnits.Value) {
						if (((byte)unitTable.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || !checkRestrictSetupOnlyToSameModels.Checked) {
							// This handler searches the DC list rather than the HVRT list, and it
							// refreshes the DC page at the end.
							for (I = 0; I <= PARS_LIST_GUI_DC.Parameter_GUI_List.Count - 1; I++) {
								PARAMETER_ID = PARS_LIST_GUI_DC.Parameter_GUI_List[I]._ID.Index;
								if (PARAMETER_ID == 256) {
									PARS_LIST_GUI_DC.Set_UserValue_Single(ref EVENT, 0, PARS_LIST_GUI_DC.Parameter_GUI_List[I], false, Op_Access_TargetParameter_FormOptions.None);
									if (IsBlocking_Check_Errors(EVENT, PARS_LIST_GUI_DC.Parameter_GUI_List[I]._ID))
										break;
								}
							}
						}
					}
				}
				
				SetValues.UnitServiceMode((byte)unitTable.Rows[i]["Address"], (string)unitTable.Rows[i]["SN"], false);
				AuroraLog.WaitForm.SetProgressBar(i + 1);
				Application.DoEvents();
			}
			UnitRows[0] = UnitSelection.UnitRow;
			
			AuroraLog.WaitForm.Hide();
			Setup_RefreshDcSide();
		}

		/// <summary>
		/// Changes the SU_CR bit and writes the debug-list entry with index 8704. Unlike the scan
		/// switch, the base is the read-back box and the result goes to the separate edit box. For
		/// example, a read value of 6 (0b110) gives 7 with the switch on and stays 6 with it off.
		/// </summary>
		private void switchSetup_Debug_SUCR_Enable_Click(Object sender, EventArgs e)
		{
			// Debug control register: SU_CR, bit 0
			uint bitmask = 0b1;
			uint NOTbitmask = (~(bitmask));
			uint valueINT;
			
			// Empty or non-numeric read text throws here, before the wait panel is shown.
			valueINT = Convert.ToUInt32(textSetup_Debug_SUCR_Read.Text);
			if (switchSetup_Debug_SUCR_Enable.Value == true) {
				valueINT = valueINT | bitmask;
			} else {
				valueINT = valueINT & NOTbitmask;
			}
			// Only the edit box changes here; the read box keeps the last read value until the
			// debug page is refreshed.
			textSetup_Debug_SUCR.Text = valueINT.ToString();
			
			DataTable unitTable_1 = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
			int I;
			int PARAMETER_ID;
				
			AuroraLog.WaitForm.DisplayWaitPanel(0, unitTable_1.Rows.Count, 0, "PARS WRITE");
			
			for (int i = 0; i < unitTable_1.Rows.Count; i++) {
				SetValues.UnitServiceMode((byte)unitTable_1.Rows[i]["Address"], (string)unitTable_1.Rows[i]["SN"], true);
				Application.DoEvents();
				
				UnitRows[0] = unitTable_1.Rows[i];
				Parameters_GUI.EVENT_Struct EVENT = new Parameters_GUI.EVENT_Struct();
				if ((byte)unitTable_1.Rows[i]["ParametersMode"] != 0) {
					if ((byte)unitTable_1.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"] || switchApplyToAllUnits.Value) {
						if (((byte)unitTable_1.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || !checkRestrictSetupOnlyToSameModels.Checked) {
							for (I = 0; I <= PARS_LIST_GUI_DEBUG.Parameter_GUI_List.Count - 1; I++) {
								PARAMETER_ID = PARS_LIST_GUI_DEBUG.Parameter_GUI_List[I]._ID.Index;
								if (PARAMETER_ID == 8704) {
									PARS_LIST_GUI_DEBUG.Set_UserValue_Single(ref EVENT, 0, PARS_LIST_GUI_DEBUG.Parameter_GUI_List[I], false, Op_Access_TargetParameter_FormOptions.None);
									if (IsBlocking_Check_Errors(EVENT, PARS_LIST_GUI_DEBUG.Parameter_GUI_List[I]._ID))
										break;
								}
							}
						}
					}
				}
				
				SetValues.UnitServiceMode((byte)unitTable_1.Rows[i]["Address"], (string)unitTable_1.Rows[i]["SN"], false);
				AuroraLog.WaitForm.SetProgressBar(i + 1);
				Application.DoEvents();
			}
			UnitRows[0] = UnitSelection.UnitRow;
			
			AuroraLog.WaitForm.Hide();
			Setup_Debug_Refresh();
		}
		
		/// <summary>
		/// Writes the debug-list entry with index 65280 after changing the one DC_CR bit that
		/// belongs to the switch that was clicked.
		/// </summary>
		private void switchSetup_Debug_DCR_Click(Object sender, EventArgs e)
		{
			// Debug control register: DC_CR, bits 0..3
			// If the sender is none of the four switches, the mask stays 0. OR with 0 and AND with
			// ~0 then leave the value unchanged, and the write still runs.
			uint bitmask = 0b0;
			uint NOTbitmask = (~(bitmask));
			// The cast throws if this handler is wired to a control that is not a Switch.
			NationalInstruments.UI.WindowsForms.Switch myswitch = (NationalInstruments.UI.WindowsForms.Switch)sender;
			if (myswitch == switchSetup_Debug_DCR_Bit0) {
				bitmask = 0b1;
			}
			if (myswitch == switchSetup_Debug_DCR_Bit1) {
				bitmask = 0b10;
			}
			if (myswitch == switchSetup_Debug_DCR_Bit2) {
				bitmask = 0b100;
			}
			if (myswitch == switchSetup_Debug_DCR_Bit3) {
				bitmask = 0b1000;
			}
			// NOTbitmask is computed again here because the value set at its declaration came from
			// the starting mask of 0.
			NOTbitmask = (~(bitmask));
			uint valueINT;
			
			// The base is the last read DC_CR value, so each click changes one bit against the
			// unit's state. For example, read 0b0101 with Bit1 on gives 0b0111. Empty or
			// non-numeric read text throws here, before the form is locked.
			valueINT = Convert.ToUInt32(textSetup_Debug_DCR_Read.Text);
			// The parent form stays disabled until the last line, so its controls cannot be
			// clicked while DoEvents runs inside the loop.
			ParentForm.Enabled = false;
			if (myswitch.Value == true) {
				valueINT = valueINT | bitmask;
			} else {
				valueINT = valueINT & NOTbitmask;
			}
			// The new register value goes to the edit box, while the read box keeps the old one
			// until the refresh below.
			textSetup_Debug_DCR.Text = valueINT.ToString();
			
			DataTable unitTable_1 = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
			int I;
			int PARAMETER_ID;
				
			AuroraLog.WaitForm.DisplayWaitPanel(0, unitTable_1.Rows.Count, 0, "PARS WRITE");
			
			for (int i = 0; i < unitTable_1.Rows.Count; i++) {
				SetValues.UnitServiceMode((byte)unitTable_1.Rows[i]["Address"], (string)unitTable_1.Rows[i]["SN"], true);
				Application.DoEvents();
				
				UnitRows[0] = unitTable_1.Rows[i];
				Parameters_GUI.EVENT_Struct EVENT = new Parameters_GUI.EVENT_Struct();
				if ((byte)unitTable_1.Rows[i]["ParametersMode"] != 0) {
					if ((byte)unitTable_1.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"] || switchApplyToAllUnits.Value) {
						if (((byte)unitTable_1.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || !checkRestrictSetupOnlyToSameModels.Checked) {
							for (I = 0; I <= PARS_LIST_GUI_DEBUG.Parameter_GUI_List.Count - 1; I++) {
								PARAMETER_ID = PARS_LIST_GUI_DEBUG.Parameter_GUI_List[I]._ID.Index;
								// Only the entry with index 65280 in the debug list is written for
								// each unit that passes the filters.
								if (PARAMETER_ID == 65280) {
									PARS_LIST_GUI_DEBUG.Set_UserValue_Single(ref EVENT, 0, PARS_LIST_GUI_DEBUG.Parameter_GUI_List[I], false, Op_Access_TargetParameter_FormOptions.None);
									if (IsBlocking_Check_Errors(EVENT, PARS_LIST_GUI_DEBUG.Parameter_GUI_List[I]._ID))
										break;
								}
							}
						}
					}
				}
				
				SetValues.UnitServiceMode((byte)unitTable_1.Rows[i]["Address"], (string)unitTable_1.Rows[i]["SN"], false);
				AuroraLog.WaitForm.SetProgressBar(i + 1);
				Application.DoEvents();
			}
			UnitRows[0] = UnitSelection.UnitRow;
			
			AuroraLog.WaitForm.Hide();
			Setup_Debug_Refresh();
			// The form is re-enabled only after the debug page refresh has run.
			ParentForm.Enabled = true;
		}
		
		/// <summary>
		/// Asks for confirmation first, and answering No returns before any unit enters service
		/// mode. On Yes, it writes the debug-list entry with index 7885 through the same per-unit
		/// loop as the other handlers.
		/// </summary>
		private void SET_DCINJECTION_Click(Object sender, EventArgs e)
		{
			if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
				return;
			
			DataTable unitTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
			int I;
			int PARAMETER_ID;
				
			AuroraLog.WaitForm.DisplayWaitPanel(0, unitTable.Rows.Count, 0, "PARS WRITE");
			
			for (int i = 0; i < unitTable.Rows.Count; i++) {
				SetValues.UnitServiceMode((byte)unitTable.Rows[i]["Address"], (string)unitTable.Rows[i]["SN"], true);
				Application.DoEvents();
				
				UnitRows[0] = unitTable.Rows[i];
				Parameters_GUI.EVENT_Struct EVENT = new Parameters_GUI.EVENT_Struct();
				if ((byte)unitTable.Rows[i]["ParametersMode"] != 0) {
					if ((byte)unitTable.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"] || switchApplyToAllUnits.Value) {
						if (((byte)unitTable.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || !checkRestrictSetupOnlyToSameModels.Checked) {
							for (I = 0; I <= PARS_LIST_GUI_DEBUG.Parameter_GUI_List.Count - 1; I++) {
								PARAMETER_ID = PARS_LIST_GUI_DEBUG.Parameter_GUI_List[I]._ID.Index;
								if (PARAMETER_ID == 7885) {
									PARS_LIST_GUI_DEBUG.Set_UserValue_Single(ref EVENT, 0, PARS_LIST_GUI_DEBUG.Parameter_GUI_List[I], false, Op_Access_TargetParameter_FormOptions.None);
									if (IsBlocking_Check_Errors(EVENT, PARS_LIST_GUI_DEBUG.Parameter_GUI_List[I]._ID))
										break;
								}
							}
						}
					}
				}
				
				SetValues.UnitServiceMode((byte)unitTable.Rows[i]["Address"], (string)unitTable.Rows[i]["SN"], false);
				AuroraLog.WaitForm.SetProgressBar(i + 1);
				Application.DoEvents();
			}
			UnitRows[0] = UnitSelection.UnitRow;
			
			AuroraLog.WaitForm.Hide();
			// The debug page is refreshed once after all units, as in the two debug switch
			// handlers.
			Setup_Debug_Refresh();
		}
		
	}
}
