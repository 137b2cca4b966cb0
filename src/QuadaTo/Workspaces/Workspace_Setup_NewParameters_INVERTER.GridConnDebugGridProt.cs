/*
 * Event handlers for an inverter setup workspace that write grid-connection, debug and
 * grid-protection parameters to the units in the rack table, and keep edit boxes in step with
 * values read back. Each write handler follows one pattern. It shows a wait panel, then for each
 * row of the rack's Inverters table it enters service mode, points UnitRows[0] at that row, writes
 * the chosen parameters only if the unit passes the mode, address and model filters, leaves
 * service mode and advances the progress bar. After the loop UnitRows[0] goes back to the selected
 * unit and a refresh reads the values again. The value-changed handler colours an edit box red
 * when it differs from its read-back box, and the read-value handler copies read-back text into
 * the matching edit box.
 */
using System;
using System.Diagnostics;
using System.Linq;
using RenviLin.Aurora;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using WSMBS;
using QuadaTo;
using NationalInstruments.UI.WindowsForms;
using AuroraLog = RenviLin.Aurora.AuroraLog;
using Aurora_GlobalSettings = RenviLin.Aurora.Aurora_GlobalSettings;
using SetValues = RenviLin.Aurora.AuroraComm.SetValues;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Setup_NewParameters_INVERTER : UserControl
    {
		#region "SETUP AC SIDE - GRID CONN - ACTION"

		#region  BUTTON_CLICK

		/// <summary>
		/// Writes the grid-connection page to eligible units, then re-checks any edit box left red
		/// once the values have been read back.
		/// </summary>
		private void butSetup_ACside_GridConn_Set_Click_1(System.Object sender, System.EventArgs e)
		{
			// Seconds typed in the box are turned into milliseconds in place before the write, for
			// example 30 becomes 30000. The typed text is put back after the write. A non-numeric
			// entry throws here, before any box or unit is touched.
			string gridCheckText = textTimeForGridCheck.Text;
			string afterGridFaultText = textTimeForGridCheck_AfterGridFault.Text;
			int gridCheckMs = Convert.ToInt32(gridCheckText) * 1000;
			int afterGridFaultMs = Convert.ToInt32(afterGridFaultText) * 1000;
			textTimeForGridCheck.Text = gridCheckMs.ToString();
			textTimeForGridCheck_AfterGridFault.Text = afterGridFaultMs.ToString();

			// The inverter list is the DataTable stored in the Inverters column of the rack
			// table's first row. Each of its rows is one unit, and Address, ParametersMode and
			// TypeChar are unboxed as byte, so those columns must hold byte values or the cast
			// throws.
			DataTable parsTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

			AuroraLog.WaitForm.DisplayWaitPanel(0, parsTable.Rows.Count, 0, "PARS WRITE");
			// When the related-parameters checkbox is ticked, every write in this run passes
			// CalculateFormValueForRelatedPars instead of None; the choice is made once for all
			// units and parameters.
			Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions Op = Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None;
			if (checkUpdateRelatedParsByForm_GridConn.Checked) {
				Op = Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.CalculateFormValueForRelatedPars;
			}

			Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct Op_Test = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

			// Runs once per inverter row, including rows the filters below skip. Every unit is put
			// in service mode and taken out again, and the progress bar advances for each, so with
			// three rows it reads 1, 2, 3.
			for (int cont = 0; cont <= parsTable.Rows.Count - 1; cont++) {
				SetValues.UnitServiceMode((byte)parsTable.Rows[cont]["Address"], (string)parsTable.Rows[cont]["SN"], true);
				// Lets the wait panel repaint and pending window messages run between units.
				Application.DoEvents();
				// UnitRows[0] points at the row being written for the whole of this unit's writes;
				// it is set back to the selected unit after the loop.
				UnitRows[0] = parsTable.Rows[cont];
				// A fresh EVENT_Struct for each unit, so results left in it by the previous unit
				// are not carried into this unit's error check.
				Op_Test = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

				// A unit is written only when its ParametersMode is nonzero, it is the selected
				// unit or Apply to all is on, and it has the selected unit's TypeChar or the
				// same-model restriction is off. Example: with Apply to all off, only the row
				// whose Address equals the selected unit's can pass.
				if ((byte)parsTable.Rows[cont]["ParametersMode"] != 0) {
					if (((byte)parsTable.Rows[cont]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || (switchApplyToAllUnits.Value)) {
						if (((byte)parsTable.Rows[cont]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || (!(checkRestrictSetupOnlyToSameModels.Checked))) {
							for (int i = 0; i <= PARS_LIST_GUI_AC_GRIDCONN.Parameter_GUI_List.Count - 1; i++) {
								// Every parameter in the grid-connection list is written except
								// the one with index 2304.
								if (PARS_LIST_GUI_AC_GRIDCONN.Parameter_GUI_List[i]._ID.Index != 2304) {
									PARS_LIST_GUI_AC_GRIDCONN.Set_UserValue_Single(ref Op_Test, 0, PARS_LIST_GUI_AC_GRIDCONN.Parameter_GUI_List[i], false, Op);
									// A blocking error skips this unit's remaining parameters
									// only. Break leaves just the inner loop, so service mode is
									// still switched off and the next unit is still processed.
									if (IsBlocking_Check_Errors(Op_Test, PARS_LIST_GUI_AC_GRIDCONN.Parameter_GUI_List[i]._ID)) {
										break;
									}
								}
							}
						}
					}
				}
				// Service mode is left for every unit, whether or not anything was written to it.
				SetValues.UnitServiceMode((byte)parsTable.Rows[cont]["Address"], (string)parsTable.Rows[cont]["SN"], false);
				AuroraLog.WaitForm.SetProgressBar(cont + 1);
				Application.DoEvents();
			}
			// Restores UnitRows[0] to the selected unit so code after the loop works on it again.
			UnitRows[0] = UnitSelection.UnitRow;
			AuroraLog.WaitForm.Hide();
			textTimeForGridCheck.Text = gridCheckText;
			textTimeForGridCheck_AfterGridFault.Text = afterGridFaultText;

			// Reads the grid-connection values back after the write, before the colours are
			// re-checked.
			Setup_RefreshAcSide_GridConn();

			// Each edit box still red after the refresh is passed to the grid-connection
			// value-changed handler as sender, so its colour is recomputed against the values just
			// read. Boxes that are not red are left as they are.
			if (textMaxVAC_BeforeConn.BackColor == Color.Red) {
				textSetup_ACside_GridConn_Value_TextChanged(textMaxVAC_BeforeConn, null);
			}
			if (textMinVAC_BeforeConn.BackColor == Color.Red) {
				textSetup_ACside_GridConn_Value_TextChanged(textMinVAC_BeforeConn, null);
			}
			if (textMaxFAC_BeforeConn.BackColor == Color.Red) {
				textSetup_ACside_GridConn_Value_TextChanged(textMaxFAC_BeforeConn, null);
			}
			if (textMinFAC_BeforeConn.BackColor == Color.Red) {
				textSetup_ACside_GridConn_Value_TextChanged(textMinFAC_BeforeConn, null);
			}
			if (textTimeForGridCheck.BackColor == Color.Red) {
				textSetup_ACside_GridConn_Value_TextChanged(textTimeForGridCheck, null);
			}
			if (textTimeForGridCheck_AfterGridFault.BackColor == Color.Red) {
				textSetup_ACside_GridConn_Value_TextChanged(textTimeForGridCheck_AfterGridFault, null);
			}
			if (textSlowRamp_SlewRate.BackColor == Color.Red) {
				textSetup_ACside_GridConn_Value_TextChanged(textSlowRamp_SlewRate, null);
			}
			if (text_slowrampfault.BackColor == Color.Red) {
				textSetup_ACside_GridConn_Value_TextChanged(text_slowrampfault, null);
			}
		}

		#endregion

		#endregion

		#region "SETUP DEBUG"

		#region "SETUP DEBUG - BUTTON_CLICK"
		/// <summary>
		/// Writes the debug-list parameter with index 2048 to every eligible unit after a Yes/No
		/// confirmation, with textBox_confmppt set to 1 first.
		/// </summary>
		private void button_MPPTON_DEBUG_Click(System.Object sender, System.EventArgs e)
		{
			// Answering No returns before any box or unit is touched.
			if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
				return;

			// Set before the loop, so the same text is in place for every unit's write.
			textBox_confmppt.Text = "1";

			DataTable parsTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

			AuroraLog.WaitForm.DisplayWaitPanel(0, parsTable.Rows.Count, 0, "PARS WRITE");
			for (int cont = 0; cont <= parsTable.Rows.Count - 1; cont++) {
				SetValues.UnitServiceMode((byte)parsTable.Rows[cont]["Address"], (string)parsTable.Rows[cont]["SN"], true);
				Application.DoEvents();
				UnitRows[0] = parsTable.Rows[cont];

				Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct Op_Test = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

				if ((byte)parsTable.Rows[cont]["ParametersMode"] != 0) {
					if (((byte)parsTable.Rows[cont]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || (switchApplyToAllUnits.Value)) {
						if (((byte)parsTable.Rows[cont]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || (!(checkRestrictSetupOnlyToSameModels.Checked))) {
							for (int i = 0; i <= PARS_LIST_GUI_DEBUG.Parameter_GUI_List.Count - 1; i++) {
								// Only index 2048 is written. The loop still scans the whole list,
								// so if several entries share that index, each of them is written.
								if (PARS_LIST_GUI_DEBUG.Parameter_GUI_List[i]._ID.Index == 2048) {
									// Always passes None, so the related-parameters checkboxes
									// have no effect on debug writes.
									PARS_LIST_GUI_DEBUG.Set_UserValue_Single(ref Op_Test, 0, PARS_LIST_GUI_DEBUG.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
									if (IsBlocking_Check_Errors(Op_Test, PARS_LIST_GUI_DEBUG.Parameter_GUI_List[i]._ID)) {
										break;
									}
								}
							}
						}
					}
				}
				SetValues.UnitServiceMode((byte)parsTable.Rows[cont]["Address"], (string)parsTable.Rows[cont]["SN"], false);
				AuroraLog.WaitForm.SetProgressBar(cont + 1);
				Application.DoEvents();
			}
			UnitRows[0] = UnitSelection.UnitRow;
			AuroraLog.WaitForm.Hide();


			// Reads the debug values back once all units are done.
			Setup_Debug_Refresh();
		}

		/// <summary>
		/// Same flow as the ON handler; it differs only in setting textBox_confmppt to 0 instead of
		/// 1 before writing index 2048.
		/// </summary>
		private void button_MPPTOFF_DEBUG_Click(System.Object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
				return;

			textBox_confmppt.Text = "0";

			DataTable parsTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

			AuroraLog.WaitForm.DisplayWaitPanel(0, parsTable.Rows.Count, 0, "PARS WRITE");
			for (int cont = 0; cont <= parsTable.Rows.Count - 1; cont++) {
				SetValues.UnitServiceMode((byte)parsTable.Rows[cont]["Address"], (string)parsTable.Rows[cont]["SN"], true);
				Application.DoEvents();
				UnitRows[0] = parsTable.Rows[cont];

				Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct Op_Test = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

				if ((byte)parsTable.Rows[cont]["ParametersMode"] != 0) {
					if (((byte)parsTable.Rows[cont]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || (switchApplyToAllUnits.Value)) {
						if (((byte)parsTable.Rows[cont]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || (!(checkRestrictSetupOnlyToSameModels.Checked))) {
							for (int i = 0; i <= PARS_LIST_GUI_DEBUG.Parameter_GUI_List.Count - 1; i++) {
								// Same single index 2048 as the ON handler.
								if (PARS_LIST_GUI_DEBUG.Parameter_GUI_List[i]._ID.Index == 2048) {
									PARS_LIST_GUI_DEBUG.Set_UserValue_Single(ref Op_Test, 0, PARS_LIST_GUI_DEBUG.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
									if (IsBlocking_Check_Errors(Op_Test, PARS_LIST_GUI_DEBUG.Parameter_GUI_List[i]._ID)) {
										break;
									}
								}
							}
						}
					}
				}
				SetValues.UnitServiceMode((byte)parsTable.Rows[cont]["Address"], (string)parsTable.Rows[cont]["SN"], false);
				AuroraLog.WaitForm.SetProgressBar(cont + 1);
				Application.DoEvents();
			}
			UnitRows[0] = UnitSelection.UnitRow;
			AuroraLog.WaitForm.Hide();


			Setup_Debug_Refresh();
		}

		/// <summary>
		/// Writes only the debug parameter with index 2053, after the same confirmation, and leaves
		/// textBox_confmppt untouched.
		/// </summary>
		private void button_setvrefdebug_Click(System.Object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
				return;

			DataTable parsTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

			AuroraLog.WaitForm.DisplayWaitPanel(0, parsTable.Rows.Count, 0, "PARS WRITE");
			for (int cont = 0; cont <= parsTable.Rows.Count - 1; cont++) {
				SetValues.UnitServiceMode((byte)parsTable.Rows[cont]["Address"], (string)parsTable.Rows[cont]["SN"], true);
				Application.DoEvents();
				UnitRows[0] = parsTable.Rows[cont];

				Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct Op_Test = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

				if ((byte)parsTable.Rows[cont]["ParametersMode"] != 0) {
					if (((byte)parsTable.Rows[cont]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || (switchApplyToAllUnits.Value)) {
						if (((byte)parsTable.Rows[cont]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || (!(checkRestrictSetupOnlyToSameModels.Checked))) {
							for (int i = 0; i <= PARS_LIST_GUI_DEBUG.Parameter_GUI_List.Count - 1; i++) {
								// Every other debug parameter is skipped.
								if (PARS_LIST_GUI_DEBUG.Parameter_GUI_List[i]._ID.Index == 2053) {
									PARS_LIST_GUI_DEBUG.Set_UserValue_Single(ref Op_Test, 0, PARS_LIST_GUI_DEBUG.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
									if (IsBlocking_Check_Errors(Op_Test, PARS_LIST_GUI_DEBUG.Parameter_GUI_List[i]._ID)) {
										break;
									}
								}
							}
						}
					}
				}
				SetValues.UnitServiceMode((byte)parsTable.Rows[cont]["Address"], (string)parsTable.Rows[cont]["SN"], false);
				AuroraLog.WaitForm.SetProgressBar(cont + 1);
				Application.DoEvents();
			}
			UnitRows[0] = UnitSelection.UnitRow;
			AuroraLog.WaitForm.Hide();

			Setup_Debug_Refresh();
		}
		#endregion

		#endregion

		#region "SETUP AC SIDE - GRID PROT - ACTION"

		#region "SETUP AC SIDE - GRID PROT - ACTION - SWITCH_CLICK"

		/// <summary>
		/// Toggles one grid-protection check for the switch that was clicked. It enables or greys
		/// out that check's boxes, works out the matching register bit, and writes register
		/// parameter 0x201 to every eligible unit.
		/// </summary>
		private void switchGridProt_Enable_Click(System.Object sender, System.EventArgs e)
		{
			// The parent form is disabled for the whole write so the user cannot flip another
			// switch while this one is applied. The form is enabled again when the handler ends,
			// even after an exception.
			this.ParentForm.Enabled = false;
			try {

			UInt32 RegisterBits_set = 0;
			UInt32 RegisterBits_Reset = 0xFFFFFFFF;

			// The sender must be a NationalInstruments Switch; any other type throws here, inside
			// the try, so the finally block still re-enables the form.
			NationalInstruments.UI.WindowsForms.Switch tswitch = (NationalInstruments.UI.WindowsForms.Switch)sender;
			// Each known switch maps to one register bit: MaxVAC high 0x2, MaxVAC low 0x1, MinVAC
			// low 0x10000, MinVAC high 0x20000, minminmin 0x40000. The switch's new Value enables
			// or disables its set, trip-time and read-back boxes together.
			if (tswitch == switchMaxVAC_HighProt_Enable) {
				textMaxVAC_HighProt.Enabled = tswitch.Value;
				textTripTime_MaxVAC_HighProt.Enabled = tswitch.Value;
				textMaxVAC_HighProt_Read.Enabled = tswitch.Value;
				textTripTime_MaxVAC_HighProt_Read.Enabled = tswitch.Value;
				RegisterBits_set = 0x2;
			}
			if (tswitch == switchMaxVAC_LowProt_Enable) {
				textMaxVAC_LowProt.Enabled = tswitch.Value;
				textTripTime_MaxVAC_LowProt.Enabled = tswitch.Value;
				textMaxVAC_LowProt_Read.Enabled = tswitch.Value;
				textTripTime_MaxVAC_LowProt_Read.Enabled = tswitch.Value;
				RegisterBits_set = 0x1;
			}
			if (tswitch == switchMinVAC_LowProt_Enable) {
				textMinVAC_LowProt.Enabled = tswitch.Value;
				textTripTime_MinVAC_LowProt.Enabled = tswitch.Value;
				textMinVAC_LowProt_Read.Enabled = tswitch.Value;
				textTripTime_MinVAC_LowProt_Read.Enabled = tswitch.Value;
				RegisterBits_set = 0x10000;
			}
			if (tswitch == switchMinVAC_HighProt_Enable) {
				textMinVAC_HighProt.Enabled = tswitch.Value;
				textTripTime_MinVAC_HighProt.Enabled = tswitch.Value;
				textMinVAC_HighProt_Read.Enabled = tswitch.Value;
				textTripTime_MinVAC_HighProt_Read.Enabled = tswitch.Value;
				RegisterBits_set = 0x20000;
			}
			if (tswitch == switchMinVAC_Uminminmin_Enable) {
				textMinVAC_minminmin.Enabled = tswitch.Value;
				textTripTime_MinVAC_minminmin.Enabled = tswitch.Value;
				textMinVAC_uminminmin_Read.Enabled = tswitch.Value;
				textTripTime_MinVAC_minminmin_Read.Enabled = tswitch.Value;
				RegisterBits_set = 0x40000;
			}

			// The reset mask has every bit set except the chosen one. If the sender matches no
			// switch, the set bit stays 0 and the mask is all ones, so the register value below
			// comes out unchanged but is still written.
			RegisterBits_Reset = ~RegisterBits_set;

			UInt32 RegisterBits = 0;
			// Starts from the register value last read from the unit, not from the edit box, so
			// any typed value in text_registergridprot is replaced. Non-numeric or negative text
			// throws here.
			RegisterBits = Convert.ToUInt32(text_registergridprot_Read.Text);

			// A set bit turns a check off: switching on clears the bit, switching off sets it.
			// Example: a read value of 3 with the MaxVAC high switch turned on gives 3 & ~0x2 = 1;
			// turning it off again gives 1 | 0x2 = 3.
			if (tswitch.Value) {
				RegisterBits = RegisterBits & RegisterBits_Reset;
			} else {
				RegisterBits = RegisterBits | RegisterBits_set;
			}
			// The new register value is placed in the edit box before the write loop runs.
			text_registergridprot.Text = RegisterBits.ToString();

			Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions Op = Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None;
			// Uses checkUpdateRelatedParsByForm, not the grid-connection page's checkbox.
			if (checkUpdateRelatedParsByForm.Checked) {
				Op = Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.CalculateFormValueForRelatedPars;
			}

			DataTable parsTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

			AuroraLog.WaitForm.DisplayWaitPanel(0, parsTable.Rows.Count, 0, "PARS WRITE");
			for (int cont = 0; cont <= parsTable.Rows.Count - 1; cont++) {
				SetValues.UnitServiceMode((byte)parsTable.Rows[cont]["Address"], (string)parsTable.Rows[cont]["SN"], true);
				Application.DoEvents();
				UnitRows[0] = parsTable.Rows[cont];

				Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct Op_Test = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

				if ((byte)parsTable.Rows[cont]["ParametersMode"] != 0) {
					if (((byte)parsTable.Rows[cont]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || (switchApplyToAllUnits.Value)) {
						if (((byte)parsTable.Rows[cont]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || (!(checkRestrictSetupOnlyToSameModels.Checked))) {
							for (int i = 0; i <= PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List.Count - 1; i++) {
								// Only parameter 0x201 is written, whichever switch was clicked.
								if (PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List[i]._ID.Index == 0x201) {
									PARS_LIST_GUI_AC_GRIDPROT.Set_UserValue_Single(ref Op_Test, 0, PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List[i], false, Op);
									if (IsBlocking_Check_Errors(Op_Test, PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List[i]._ID)) {
										break;
									}
								}
							}
						}
					}
				}
				SetValues.UnitServiceMode((byte)parsTable.Rows[cont]["Address"], (string)parsTable.Rows[cont]["SN"], false);
				AuroraLog.WaitForm.SetProgressBar(cont + 1);
				Application.DoEvents();
			}
			UnitRows[0] = UnitSelection.UnitRow;
			AuroraLog.WaitForm.Hide();

			// Reads the protection values back while the parent form is still disabled.
			Setup_RefreshAcSide_GridProt();
			} finally {
			// Runs on success and on any exception thrown inside the try.
			this.ParentForm.Enabled = true;
			}
		}
		#endregion

		#endregion

		#region "SETUP AC SIDE - TAB_SELECTION"

		/// <summary>
		/// Blocks the main form while the tab changes, waits for a running CEI021SPI timer tick to
		/// end, then refreshes the workspace.
		/// </summary>
		private void tabSetup_ACside_Options_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			MainForm.Enabled = false;
			// Spins while the tick flag is set, pumping messages with DoEvents so the tick can
			// finish. If the flag never clears, this loop never returns.
			while (IstimerSetup_ACside_CEI021SPI_TickRunning) {
				Application.DoEvents();
			}
			Workspace_Refresh();
			MainForm.Enabled = true;
		}
		#endregion

		#region "SETUP AC SIDE - GRID PROT - ACTION - VALUE_CHANGED"
		/// <summary>
		/// Marks an edit box red when its text differs from its paired read-back box, and white
		/// when they match. The comparison is exact string equality, so "230" against "230.0"
		/// counts as different and turns red. A sender outside these pairs is left unchanged.
		/// </summary>
		private void textSetup_ACside_GridProt_Value_TextChanged(System.Object sender, System.EventArgs e)
		{
			TextBox ttxt = (TextBox)sender;

			//GRID SETUP
			if (ttxt == textMaxVAC_HighProt) {
				// Pairs are matched by sender identity, so at most one block applies per call.
				if (ttxt.Text != textMaxVAC_HighProt_Read.Text) {
					ttxt.BackColor = Color.Red;
				} else {
					ttxt.BackColor = Color.White;
				}
			}

			if (ttxt == textMaxVAC_LowProt) {
				if (ttxt.Text != textMaxVAC_LowProt_Read.Text) {
					ttxt.BackColor = Color.Red;
				} else {
					ttxt.BackColor = Color.White;
				}
			}

			if (ttxt == textMinVAC_LowProt) {
				if (ttxt.Text != textMinVAC_LowProt_Read.Text) {
					ttxt.BackColor = Color.Red;
				} else {
					ttxt.BackColor = Color.White;
				}
			}

			if (ttxt == textMinVAC_HighProt) {
				if (ttxt.Text != textMinVAC_HighProt_Read.Text) {
					ttxt.BackColor = Color.Red;
				} else {
					ttxt.BackColor = Color.White;
				}
			}

			if (ttxt == textMaxFAC_HighProt) {
				if (ttxt.Text != textMaxFAC_HighProt_Read.Text) {
					ttxt.BackColor = Color.Red;
				} else {
					ttxt.BackColor = Color.White;
				}
			}

			if (ttxt == textMaxFAC_LowProt) {
				if (ttxt.Text != textMaxFAC_LowProt_Read.Text) {
					ttxt.BackColor = Color.Red;
				} else {
					ttxt.BackColor = Color.White;
				}
			}

			if (ttxt == textMinFAC_LowProt) {
				if (ttxt.Text != textMinFAC_LowProt_Read.Text) {
					ttxt.BackColor = Color.Red;
				} else {
					ttxt.BackColor = Color.White;
				}
			}

			if (ttxt == textMinFAC_HighProt) {
				if (ttxt.Text != textMinFAC_HighProt_Read.Text) {
					ttxt.BackColor = Color.Red;
				} else {
					ttxt.BackColor = Color.White;
				}
			}


			// textK_LVRT_Set and textKLVRT are separate edit boxes, each compared with its own
			// read-back box.
			if (ttxt == textK_LVRT_Set) {
				if (ttxt.Text != textK_LVRT_Read.Text) {
					ttxt.BackColor = Color.Red;
				} else {
					ttxt.BackColor = Color.White;
				}
			}

			if (ttxt == textTripTime_MaxVAC_HighProt) {
				if (ttxt.Text != textTripTime_MaxVAC_HighProt_Read.Text) {
					ttxt.BackColor = Color.Red;
				} else {
					ttxt.BackColor = Color.White;
				}
			}

			if (ttxt == textTripTime_MaxVAC_LowProt) {
				if (ttxt.Text != textTripTime_MaxVAC_LowProt_Read.Text) {
					ttxt.BackColor = Color.Red;
				} else {
					ttxt.BackColor = Color.White;
				}
			}

			if (ttxt == textTripTime_MinVAC_LowProt) {
				if (ttxt.Text != textTripTime_MinVAC_LowProt_Read.Text) {
					ttxt.BackColor = Color.Red;
				} else {
					ttxt.BackColor = Color.White;
				}
			}

			if (ttxt == textTripTime_MinVAC_HighProt) {
				if (ttxt.Text != textTripTime_MinVAC_HighProt_Read.Text) {
					ttxt.BackColor = Color.Red;
				} else {
					ttxt.BackColor = Color.White;
				}
			}

			// The frequency trip-time boxes are the _CONV pairs; their threshold boxes are checked
			// above.
			if (ttxt == textTripTime_MaxFAC_HighProt_CONV) {
				if (ttxt.Text != textTripTime_MaxFAC_HighProt_CONV_Read.Text) {
					ttxt.BackColor = Color.Red;
				} else {
					ttxt.BackColor = Color.White;
				}
			}

			if (ttxt == textTripTime_MaxFAC_LowProt_CONV) {
				if (ttxt.Text != textTripTime_MaxFAC_LowProt_CONV_Read.Text) {
					ttxt.BackColor = Color.Red;
				} else {
					ttxt.BackColor = Color.White;
				}
			}

			if (ttxt == textTripTime_MinFAC_LowProt_CONV) {
				if (ttxt.Text != textTripTime_MinFAC_LowProt_CONV_Read.Text) {
					ttxt.BackColor = Color.Red;
				} else {
					ttxt.BackColor = Color.White;
				}
			}

			if (ttxt == textTripTime_MinFAC_HighProt_CONV) {
				if (ttxt.Text != textTripTime_MinFAC_HighProt_CONV_Read.Text) {
					ttxt.BackColor = Color.Red;
				} else {
					ttxt.BackColor = Color.White;
				}
			}


			if (ttxt == textKLVRT) {
				if (ttxt.Text != textKLVRT_Read.Text) {
					ttxt.BackColor = Color.Red;
				} else {
					ttxt.BackColor = Color.White;
				}
			}

			// The edit box is named minminmin while its read-back box is uminminmin; they still
			// form one pair.
			if (ttxt == textMinVAC_minminmin) {
				if (ttxt.Text != textMinVAC_uminminmin_Read.Text) {
					ttxt.BackColor = Color.Red;
				} else {
					ttxt.BackColor = Color.White;
				}
			}

			if (ttxt == textTripTime_MinVAC_minminmin) {
				if (ttxt.Text != textTripTime_MinVAC_minminmin_Read.Text) {
					ttxt.BackColor = Color.Red;
				} else {
					ttxt.BackColor = Color.White;
				}
			}

		}

		/// <summary>
		/// Copies a read-back box's new text into its paired edit box, so after a read the edit box
		/// shows the unit's value. It covers the same pairs as the value-changed handler, and a
		/// sender outside them changes nothing.
		/// </summary>
		private void textSetup_ACside_GridProt_ReadValue_TextChanged(System.Object sender, System.EventArgs e)
		{
			TextBox ttxt = (TextBox)sender;

			//GRID SETUP
			if (ttxt == textMaxVAC_HighProt_Read) {
				textMaxVAC_HighProt.Text = ttxt.Text;
			}

			if (ttxt == textMaxVAC_LowProt_Read) {
				textMaxVAC_LowProt.Text = ttxt.Text;
			}

			if (ttxt == textMinVAC_LowProt_Read) {
				textMinVAC_LowProt.Text = ttxt.Text;
			}

			if (ttxt == textMinVAC_HighProt_Read) {
				textMinVAC_HighProt.Text = ttxt.Text;
			}

			if (ttxt == textMaxFAC_HighProt_Read) {
				textMaxFAC_HighProt.Text = ttxt.Text;
			}

			if (ttxt == textMaxFAC_LowProt_Read) {
				textMaxFAC_LowProt.Text = ttxt.Text;
			}

			if (ttxt == textMinFAC_LowProt_Read) {
				textMinFAC_LowProt.Text = ttxt.Text;
			}

			if (ttxt == textMinFAC_HighProt_Read) {
				textMinFAC_HighProt.Text = ttxt.Text;
			}


			// The two LVRT read-back boxes each feed their own edit box.
			if (ttxt == textK_LVRT_Read) {
				textK_LVRT_Set.Text = ttxt.Text;
			}

			if (ttxt == textTripTime_MaxVAC_HighProt_Read) {
				textTripTime_MaxVAC_HighProt.Text = ttxt.Text;
			}

			if (ttxt == textTripTime_MaxVAC_LowProt_Read) {
				textTripTime_MaxVAC_LowProt.Text = ttxt.Text;
			}

			if (ttxt == textTripTime_MinVAC_LowProt_Read) {
				textTripTime_MinVAC_LowProt.Text = ttxt.Text;
			}

			if (ttxt == textTripTime_MinVAC_HighProt_Read) {
				textTripTime_MinVAC_HighProt.Text = ttxt.Text;
			}


			if (ttxt == textKLVRT_Read) {
				textKLVRT.Text = ttxt.Text;
			}

			if (ttxt == textMinVAC_uminminmin_Read) {
				textMinVAC_minminmin.Text = ttxt.Text;
			}

			if (ttxt == textTripTime_MinVAC_minminmin_Read) {
				textTripTime_MinVAC_minminmin.Text = ttxt.Text;
			}

			// The _CONV trip-time pairs are copied the same way as the voltage pairs.
			if (ttxt == textTripTime_MaxFAC_HighProt_CONV_Read) {
				textTripTime_MaxFAC_HighProt_CONV.Text = ttxt.Text;
			}

			if (ttxt == textTripTime_MaxFAC_LowProt_CONV_Read) {
				textTripTime_MaxFAC_LowProt_CONV.Text = ttxt.Text;
			}

			if (ttxt == textTripTime_MinFAC_LowProt_CONV_Read) {
				textTripTime_MinFAC_LowProt_CONV.Text = ttxt.Text;
			}

			if (ttxt == textTripTime_MinFAC_HighProt_CONV_Read) {
				textTripTime_MinFAC_HighProt_CONV.Text = ttxt.Text;
			}
		}
		#endregion
    }
}
