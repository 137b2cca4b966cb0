/*
 * Event handlers for an inverter setup page's grid-protection, ride-through, anti-islanding,
 * slow-ramp, night-mode, over-frequency derating and ground-fault sections. Most bit-setting
 * handlers take the last value read from the unit, change one or more bits, and put the result in
 * the matching edit box. The handlers that write then loop over the rack's unit table: each unit
 * is put in service mode, UnitRows[0] is pointed at it, the chosen parameters are written, and the
 * unit leaves service mode. UnitRows[0] is shared state that is swapped for each unit and set back
 * to the selected unit afterwards. The section's refresh method then reads the values again.
 * Read-box and edit-box handlers keep the edit boxes in step with the read values and mark them
 * red while they differ.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraComm;
using static RenviLin.Aurora.Aurora_GlobalSettings;
using WSMBS;
using static RenviLin.Aurora.AuroraLog;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Setup_NewParameters_INVERTER : UserControl
    {
        #region BusyForm userDefined EventHandlers

        /// <summary>
        /// One click handler for four switches, each owning one bit of the frequency-protection
        /// register: max-high 0x2, max-low 0x1, min-low 0x10000, min-high 0x20000. The switch also
        /// enables or disables its four related boxes. Turning a switch on clears its bit, and
        /// turning it off sets it. For example, with a read value of 3, turning max-low on gives 3
        /// &amp; ~1 = 2, and turning it off again gives 2 | 1 = 3. If the sender matches none of
        /// the four switches, status stays 0, the register is unchanged, and the write loop still
        /// runs.
        /// </summary>
        private void switchGridProt_F_Enable_Click(object sender, EventArgs e)
        {
            UInt32 status = 0;
            UInt32 statusXOR = 0xFFFFFFFF;
            var switchSender = (Switch) sender;
            if (switchSender == switchMaxFAC_HighProt_Enable)
            {
                textMaxFAC_HighProt.Enabled = switchSender.Value;
                textTripTime_MaxFAC_HighProt_CONV.Enabled = switchSender.Value;
                textMaxFAC_HighProt_Read.Enabled = switchSender.Value;
                textTripTime_MaxFAC_HighProt_CONV_Read.Enabled = switchSender.Value;
                status = 0x00000002;
            }
            if (switchSender == switchMaxFAC_LowProt_Enable)
            {
                textMaxFAC_LowProt.Enabled = switchSender.Value;
                textTripTime_MaxFAC_LowProt_CONV.Enabled = switchSender.Value;
                textMaxFAC_LowProt_Read.Enabled = switchSender.Value;
                textTripTime_MaxFAC_LowProt_CONV_Read.Enabled = switchSender.Value;
                status = 0x00000001;
            }
            if (switchSender == switchMinFAC_LowProt_Enable)
            {
                textMinFAC_LowProt.Enabled = switchSender.Value;
                textTripTime_MinFAC_LowProt_CONV.Enabled = switchSender.Value;
                textMinFAC_LowProt_Read.Enabled = switchSender.Value;
                textTripTime_MinFAC_LowProt_CONV_Read.Enabled = switchSender.Value;
                status = 0x00010000;
            }
            if (switchSender == switchMinFAC_HighProt_Enable)
            {
                textMinFAC_HighProt.Enabled = switchSender.Value;
                textTripTime_MinFAC_HighProt_CONV.Enabled = switchSender.Value;
                textMinFAC_HighProt_Read.Enabled = switchSender.Value;
                textTripTime_MinFAC_HighProt_CONV_Read.Enabled = switchSender.Value;
                status = 0x00020000;
            }
            // This replaces the 0xFFFFFFFF start value with the complement of the chosen bit, so
            // the AND below clears just that bit.
            statusXOR = ~status;
            // The read box must hold a plain unsigned decimal. Empty or non-numeric text makes
            // Convert.ToUInt32 throw before anything is written and before the form is locked.
            var registerFM = Convert.ToUInt32(text_registergridprot_F_Read.Text);
            // The parent form is locked while the units are written and unlocked only at the very
            // end, after the refresh.
            ParentForm.Enabled = false;
            // The switch's Value is cast to bool; on clears the bit, off sets it.
            if ((bool)switchSender.Value) {registerFM &= statusXOR;}
            else {registerFM |= status;}
            // The new register value goes into the edit box before the loop runs, so the write
            // step below follows it.
            text_registergridprot_F.Text = registerFM.ToString();

            //***************************************
            // 02/02/12 - make all other units the same
            var UnitTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            // The wait panel is sized by the unit count, and SetProgressBar later receives index +
            // 1, so the last unit brings the bar to the count.
            AuroraLog.WaitForm.DisplayWaitPanel(0, UnitTable.Rows.Count, 0, "PARS WRITE");

            // Every row of the table passes through service mode on and off, including the units
            // that the filters below skip.
            for (int setSingleUnitIndex = 0; setSingleUnitIndex < UnitTable.Rows.Count; setSingleUnitIndex++)
            {
                // The unit is entered into service mode by its Address byte and SN string before
                // any write is attempted.
                SetValues.UnitServiceMode((byte) UnitTable.Rows[setSingleUnitIndex]["Address"],(string) UnitTable.Rows[setSingleUnitIndex]["SN"], true);
                // DoEvents lets the wait panel repaint while this handler holds the UI thread.
                Application.DoEvents();//To smoothly run the Progress Bar
                // UnitRows[0] is switched to the current unit for its writes and is set back to
                // the selected unit after the loop.
                UnitRows[0] = UnitTable.Rows[setSingleUnitIndex];
                // This is a fresh result struct for each unit, filled by Set_UserValue_Single and
                // then checked for blocking errors.
                var readMessage = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
                // Three filters in turn. The unit's ParametersMode must be nonzero. Its address
                // must equal the selected unit's address, or apply-to-all must be on. Its TypeChar
                // must match the selected unit's, or the same-model restriction must be unchecked.
                // For example, with apply-to-all off, only the row sharing the selected address is
                // written.
                if ((byte)UnitTable.Rows[setSingleUnitIndex]["ParametersMode"] != 0)
                    if (((byte) UnitTable.Rows[setSingleUnitIndex]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || ((bool)switchApplyToAllUnits.Value))
                        if (((byte) UnitTable.Rows[setSingleUnitIndex]["TypeChar"]== (byte) UnitSelection.UnitRow["TypeChar"]) || (!checkRestrictSetupOnlyToSameModels.Checked))
                        {
                            // Only the list entry whose ID index is 769 is written. A blocking
                            // error breaks out of the scan for this unit, and the loop moves on to
                            // the next unit.
                            for (int itemListIndex = 0; itemListIndex < PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List.Count; itemListIndex++)
                                if (PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List[itemListIndex]._ID.Index == 769)
                                {
                                    PARS_LIST_GUI_AC_GRIDPROT.Set_UserValue_Single(ref readMessage, 0,
                                        PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List[itemListIndex], false,
                                        Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                                    if (IsBlocking_Check_Errors(readMessage, PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List[itemListIndex]._ID)) break;
                                }
                        }
                // Service mode is turned off for every unit, whether or not it was written.
                SetValues.UnitServiceMode((byte) UnitTable.Rows[setSingleUnitIndex]["Address"],(string) UnitTable.Rows[setSingleUnitIndex]["SN"], false);
                // The progress bar advances by one per unit, counting from 1.
                AuroraLog.WaitForm.SetProgressBar(setSingleUnitIndex + 1);
                Application.DoEvents();//To smoothly run the Progress Bar
            }
            // UnitRows[0] is restored to the selected unit so that the refresh below reads that
            // unit.
            UnitRows[0] = UnitSelection.UnitRow;
            AuroraLog.WaitForm.Hide();
            //***************************************

            Setup_RefreshAcSide_GridProt();

            // The form is unlocked only after the refresh has finished.
            ParentForm.Enabled = true;
        }
        /// <summary>
        /// When a read box changes, its text is copied into its paired edit box for the four
        /// ride-through values and the K value. Each copy then fires the edit box's own TextChanged
        /// handler.
        /// </summary>
        private void textSetup_ACside_HVRTLVRT_ReadValue_TextChanged(object sender, EventArgs e)
        {
            var textBoxSender = (TextBox) sender;
            if (textBoxSender == TEXT_HVRT_READ) TEXT_HVRT_SET.Text = textBoxSender.Text;
            if (textBoxSender == TEXT_LVRT_READ) TEXT_LVRT_SET.Text = textBoxSender.Text;
            if (textBoxSender == TEXT_HFRT_READ) TEXT_HFRT_SET.Text = textBoxSender.Text;
            if (textBoxSender == TEXT_LFRT_READ) TEXT_LFRT_SET.Text = textBoxSender.Text;
            if (textBoxSender == textK_LVRT_Read) textK_LVRT_Set.Text = textBoxSender.Text;
        }
        /// <summary>
        /// An edit box turns red while its text differs from its read box and white once they
        /// match. This handler compares the four ride-through pairs; the K box is not compared
        /// here.
        /// </summary>
        private void textSetup_ACside_HVRTLVRT_Value_TextChanged(object sender, EventArgs e)
        {
            var textBoxSender = (TextBox) sender;
            if (textBoxSender == TEXT_HVRT_SET)
                if (textBoxSender.Text != TEXT_HVRT_READ.Text) textBoxSender.BackColor = Color.Red;
                else textBoxSender.BackColor = Color.White;
            if (textBoxSender == TEXT_LVRT_SET)
                if (textBoxSender.Text != TEXT_LVRT_READ.Text) textBoxSender.BackColor = Color.Red;
                else textBoxSender.BackColor = Color.White;
            if (textBoxSender == TEXT_HFRT_SET)
                if (textBoxSender.Text != TEXT_HFRT_READ.Text) textBoxSender.BackColor = Color.Red;
                else textBoxSender.BackColor = Color.White;
            if (textBoxSender == TEXT_LFRT_SET)
                if (textBoxSender.Text != TEXT_LFRT_READ.Text) textBoxSender.BackColor = Color.Red;
                else textBoxSender.BackColor = Color.White;
        }

        /// <summary>
        /// Sets bit 0 of three anti-islanding registers according to the combo index. Index 0
        /// clears all three bits, 1 sets only the reactive one, 2 sets only FShift, and 3 sets only
        /// FDrift. For example, with reads of 6, 7 and 4 and index 2, the results are 6 &amp; ~1 =
        /// 6, 7 | 1 = 7 and 4 &amp; ~1 = 4. Any other index leaves the edit boxes as they were, but
        /// the write loop still runs.
        /// </summary>
        private void combo_ActiveAI_SelectedIndexChanged(object sender, EventArgs e)
        {
            const UInt32 statusXOROne = 0xFFFFFFFE;
            const UInt32 statusOne    = 0x00000001;
            //Active AI
            var registerFDriftRead = Convert.ToUInt32(text_ai_confregister_FDrift_read.Text);
            // All three read boxes are parsed before the form is locked, so unparsable text throws
            // while the form is still enabled.
            var registerFShiftRead = Convert.ToUInt32(text_ai_confregister_FShift_read.Text);
            var registerFActiveRead = Convert.ToUInt32(text_ai_confregister_reactive_read.Text);
            // The form stays locked until the anti-islanding refresh at the end has finished.
            ParentForm.Enabled = false;

            #region Mode FDrift FShift FActive
            if (combo_ActiveAI.SelectedIndex == 0)
            {
                text_ai_confregister_FDrift.Text = Convert.ToString(registerFDriftRead & statusXOROne);
                text_ai_confregister_FShift.Text = Convert.ToString(registerFShiftRead & statusXOROne);
                text_ai_confregister_reactive.Text = Convert.ToString(registerFActiveRead & statusXOROne);
            }
            else if (combo_ActiveAI.SelectedIndex == 1)
            {
                text_ai_confregister_FDrift.Text = Convert.ToString(registerFDriftRead & statusXOROne);
                text_ai_confregister_FShift.Text = Convert.ToString(registerFShiftRead & statusXOROne);
                text_ai_confregister_reactive.Text = Convert.ToString(registerFActiveRead | statusOne);
            }
            else if (combo_ActiveAI.SelectedIndex == 2)
            {
                text_ai_confregister_FDrift.Text = Convert.ToString(registerFDriftRead & statusXOROne);
                text_ai_confregister_FShift.Text = Convert.ToString(registerFShiftRead | statusOne);
                text_ai_confregister_reactive.Text = Convert.ToString(registerFActiveRead & statusXOROne);
            }
            else if (combo_ActiveAI.SelectedIndex == 3)
            {
                text_ai_confregister_FDrift.Text = Convert.ToString(registerFDriftRead | statusOne);
                text_ai_confregister_FShift.Text = Convert.ToString(registerFShiftRead & statusXOROne);
                text_ai_confregister_reactive.Text = Convert.ToString(registerFActiveRead & statusXOROne);
            }
            #endregion Mode FDrift FShift FActive
            //***************************************
            // 02/02/12 - Makre all other units the same
            var UnitTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            // Same per-unit write pattern as the frequency-protection switch, here over the
            // anti-islanding list.
            AuroraLog.WaitForm.DisplayWaitPanel(0, UnitTable.Rows.Count, 0, "PARS WRITE");

            // Every unit is toggled through service mode, and only the units that pass the three
            // filters are written.
            for (int setSingleUnitIndex = 0; setSingleUnitIndex < UnitTable.Rows.Count; setSingleUnitIndex++)
            {
                SetValues.UnitServiceMode((byte) UnitTable.Rows[setSingleUnitIndex]["Address"],(string) UnitTable.Rows[setSingleUnitIndex]["SN"], true);
                Application.DoEvents();//To smoothly run the Progress Bar
                UnitRows[0] = UnitTable.Rows[setSingleUnitIndex];
                var readMessage = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
                // These are the same three filters: a nonzero ParametersMode, the selected address
                // or apply-to-all, and the same TypeChar or no model restriction.
                if ((byte)UnitTable.Rows[setSingleUnitIndex]["ParametersMode"] != 0)
                    if (((byte) UnitTable.Rows[setSingleUnitIndex]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || ((bool)switchApplyToAllUnits.Value))
                        if (((byte) UnitTable.Rows[setSingleUnitIndex]["TypeChar"]== (byte) UnitSelection.UnitRow["TypeChar"]) || (!checkRestrictSetupOnlyToSameModels.Checked))
                        {
                            // Writes the three entries with ID index 1536, 1586 or 1600, in list
                            // order. A blocking error on one of them skips the rest of them for
                            // this unit.
                            for (int itemListIndex = 0; itemListIndex < PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List.Count; itemListIndex++)
                                if (PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List[itemListIndex]._ID.Index == 1536 ||
                                    PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List[itemListIndex]._ID.Index == 1586 ||
                                    PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List[itemListIndex]._ID.Index == 1600)
                                {
                                    PARS_LIST_GUI_AC_ANTIISLANDING.Set_UserValue_Single(ref readMessage, 0,
                                        PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List[itemListIndex], false,
                                        Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                                    if (IsBlocking_Check_Errors(readMessage, PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List[itemListIndex]._ID)) break;
                                }
                        }
                SetValues.UnitServiceMode((byte) UnitTable.Rows[setSingleUnitIndex]["Address"],(string) UnitTable.Rows[setSingleUnitIndex]["SN"], false);
                AuroraLog.WaitForm.SetProgressBar(setSingleUnitIndex + 1);
                Application.DoEvents();//To smoothly run the Progress Bar
            }
            // Restores the selected unit in UnitRows[0] before the refresh reads it back.
            UnitRows[0] = UnitSelection.UnitRow;
            AuroraLog.WaitForm.Hide();
            //***************************************
            Setup_RefreshAcSide_AntiIslanding();
            ParentForm.Enabled = true;
        }

        #region ComboAntiIslandingPassive
        /// <summary>
        /// Shows the delta-T group and its set button for any passive mode other than index 0, and
        /// hides both for index 0.
        /// </summary>
        private void combo_PassiveAI_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (combo_PassiveAI.SelectedIndex == 0)
            {
                group_AIDELTAT.Visible = false;
                button_setdeltat.Visible = false;
            }
            else
            {
                group_AIDELTAT.Visible = true;
                button_setdeltat.Visible = true;
            }

        }

        /// <summary>
        /// Sets or clears bit 0 of the FDerivate register: index 0 clears it and index 1 sets it.
        /// For example, a read of 5 gives 4 for index 0 and stays 5 for index 1. Any other index
        /// leaves the edit box unchanged, but the loop still writes.
        /// </summary>
        private void combo_PassiveAI_SelectedIndexChanged(object sender, EventArgs e)
        {
            const UInt32 status_XOR_ONE = 0xFFFFFFFE;
            const UInt32 status_ONE     = 0x00000001;
            //Passive AI
            var registerFDerivateRead  = Convert.ToUInt32(text_ai_confregister_FDerivate_read.Text);
            ParentForm.Enabled = false;
            #region Mode FDerivate
            // FDerivate |0| PAI OFF
            // FDerivate |1| PAI ON
            if (combo_PassiveAI.SelectedIndex == 0)
            {
                // FDerivate |0|
                text_ai_confregister_FDerivate.Text = Convert.ToString(registerFDerivateRead & status_XOR_ONE);
            }
            else if (combo_PassiveAI.SelectedIndex == 1)
            {
                // FDerivate |1|
                text_ai_confregister_FDerivate.Text = Convert.ToString(registerFDerivateRead | status_ONE);
            }
            #endregion Mode FDerivate

            //***************************************
            // 02/02/12 - Set the same value also on other Units
            var UnitTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            // Same per-unit write pattern as the active-mode handler, limited to one parameter.
            AuroraLog.WaitForm.DisplayWaitPanel(0, UnitTable.Rows.Count, 0, "PARS WRITE");

            for (int setSingleUnitIndex = 0; setSingleUnitIndex < UnitTable.Rows.Count; setSingleUnitIndex++)
            {
                SetValues.UnitServiceMode((byte) UnitTable.Rows[setSingleUnitIndex]["Address"],(string) UnitTable.Rows[setSingleUnitIndex]["SN"], true);
                Application.DoEvents();//To smoothly run the Progress Bar
                UnitRows[0] = UnitTable.Rows[setSingleUnitIndex];
                var readMessage = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
                // Only units with a nonzero ParametersMode that are selected, or covered by
                // apply-to-all, and that share the model, or have no restriction, are written.
                if ((byte)UnitTable.Rows[setSingleUnitIndex]["ParametersMode"] != 0)
                    if (((byte) UnitTable.Rows[setSingleUnitIndex]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || ((bool)switchApplyToAllUnits.Value))
                        if (((byte) UnitTable.Rows[setSingleUnitIndex]["TypeChar"]== (byte) UnitSelection.UnitRow["TypeChar"]) || (!checkRestrictSetupOnlyToSameModels.Checked))
                        {
                            // Only the entry whose ID index is 1566 is written. A blocking error
                            // ends the scan for this unit.
                            for (int itemListIndex = 0; itemListIndex < PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List.Count; itemListIndex++)
                                if (PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List[itemListIndex]._ID.Index == 1566)
                                {
                                    PARS_LIST_GUI_AC_ANTIISLANDING.Set_UserValue_Single(ref readMessage, 0,
                                        PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List[itemListIndex], false,
                                        Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                                    if (IsBlocking_Check_Errors(readMessage, PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List[itemListIndex]._ID)) break;
                                }
                        }
                SetValues.UnitServiceMode((byte) UnitTable.Rows[setSingleUnitIndex]["Address"],(string) UnitTable.Rows[setSingleUnitIndex]["SN"], false);
                AuroraLog.WaitForm.SetProgressBar(setSingleUnitIndex + 1);
                Application.DoEvents();//To smoothly run the Progress Bar
            }
            // Puts the selected unit back in UnitRows[0] for the refresh.
            UnitRows[0] = UnitSelection.UnitRow;
            AuroraLog.WaitForm.Hide();
            //***************************************

            Setup_RefreshAcSide_AntiIslanding();
            ParentForm.Enabled = true;
        }
        #endregion ComboAntiIslandingPassive

        /// <summary>
        /// Marks the max delta-F edit box red while it differs from its read box.
        /// </summary>
        private void textAntiIslanding_MaxDeltaF_TextChanged(object sender, EventArgs e)
        {
            var textBoxSender = (TextBox)sender;
            if (textBoxSender == textAntiIslanding_MaxDeltaF)
                if (textBoxSender.Text != textAntiIslanding_MaxDeltaF_Read.Text) textBoxSender.BackColor = Color.Red;
                else textBoxSender.BackColor = Color.White;
        }
        /// <summary>
        /// Copies the read max delta-F into its edit box, which in turn re-runs the colour check
        /// above.
        /// </summary>
        private void textAntiIslanding_MaxDeltaF_Read_TextChanged(object sender, EventArgs e)
        {
            var textBoxSender = (TextBox)sender;
            if (textBoxSender == textAntiIslanding_MaxDeltaF_Read) textAntiIslanding_MaxDeltaF.Text = textBoxSender.Text;
        }
        /// <summary>
        /// Writes the single delta-T parameter, ID index 1568, with the same unit filters. Unlike
        /// the switch and combo handlers, it neither reads a register box nor disables the parent
        /// form.
        /// </summary>
        private void button_setdeltat_Click(object sender, EventArgs e)
        {
            //***************************************
            // 02/02/12 - implement the same for all other Units
            var UnitTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            AuroraLog.WaitForm.DisplayWaitPanel(0, UnitTable.Rows.Count, 0, "PARS WRITE");

            for (int setSingleUnitIndex = 0; setSingleUnitIndex < UnitTable.Rows.Count; setSingleUnitIndex++)
            {
                SetValues.UnitServiceMode((byte) UnitTable.Rows[setSingleUnitIndex]["Address"],(string) UnitTable.Rows[setSingleUnitIndex]["SN"], true);
                Application.DoEvents();//To smoothly run the Progress Bar
                UnitRows[0] = UnitTable.Rows[setSingleUnitIndex];
                var readMessage = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
                // The ParametersMode, address/apply-to-all and model filters decide whether this
                // unit is written.
                if ((byte)UnitTable.Rows[setSingleUnitIndex]["ParametersMode"] != 0)
                    if (((byte) UnitTable.Rows[setSingleUnitIndex]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || ((bool)switchApplyToAllUnits.Value))
                        if (((byte) UnitTable.Rows[setSingleUnitIndex]["TypeChar"]== (byte) UnitSelection.UnitRow["TypeChar"]) || (!checkRestrictSetupOnlyToSameModels.Checked))
                        {
                            // Scans the anti-islanding list and writes only index 1568, stopping
                            // on a blocking error.
                            for (int itemListIndex = 0; itemListIndex < PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List.Count; itemListIndex++)
                                if (PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List[itemListIndex]._ID.Index == 1568)
                                {
                                    PARS_LIST_GUI_AC_ANTIISLANDING.Set_UserValue_Single(ref readMessage, 0,
                                        PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List[itemListIndex], false,
                                        Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                                    if (IsBlocking_Check_Errors(readMessage, PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List[itemListIndex]._ID)) break;
                                }
                        }
                SetValues.UnitServiceMode((byte) UnitTable.Rows[setSingleUnitIndex]["Address"],(string) UnitTable.Rows[setSingleUnitIndex]["SN"], false);
                AuroraLog.WaitForm.SetProgressBar(setSingleUnitIndex + 1);
                Application.DoEvents();//To smoothly run the Progress Bar
            }
            // The selected unit is restored before the anti-islanding refresh.
            UnitRows[0] = UnitSelection.UnitRow;
            AuroraLog.WaitForm.Hide();
            //***************************************
            Setup_RefreshAcSide_AntiIslanding();
        }

        /// <summary>
        /// Set of the anti-islanding page: its registers and thresholds are written as their boxes show them; the page
        /// is read again.
        /// </summary>
        private void butSetup_ACside_AntiIslanding_Set_Click(object sender, EventArgs e)
        {
            // Passing -1 as the index writes every parameter in the list rather than a single one.
            WriteToUnits(PARS_LIST_GUI_AC_ANTIISLANDING, -1);
            Setup_RefreshAcSide_AntiIslanding();
        }

        /// <summary>
        /// Sets bit 0 of the configuration register from the slow-ramp switch and leaves the other
        /// bits as read. For example, a read of 6 becomes 7 with the switch on, and a read of 7
        /// becomes 6 with it off. Only the entry with ID index 2304 is then written from the
        /// grid-connection list, and the grid-connection page is refreshed.
        /// </summary>
        private void switchSlowRamp_Enable_Click(object sender, EventArgs e)
        {
            UInt32 status = 0;

            // This parse happens before any unit is touched; there is no form lock in this
            // handler.
            var registerM = Convert.ToUInt32(textregisterconf_Read.Text);
            // Clearing bit 0 first makes the OR below give exactly the switch state.
            registerM &= 0xFFFFFFFE;
            if ((bool)switchSlowRamp_Enable.Value) {status = 0x01;} 
            else {status = 0x00;}
            registerM |= status;
            textregisterconf.Text = registerM.ToString();

            //***************************************
            // 02/02/12 make other units the same
            var UnitTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            AuroraLog.WaitForm.DisplayWaitPanel(0, UnitTable.Rows.Count, 0, "PARS WRITE");

            // Each unit goes through service mode on and off, and the filtered ones get the single
            // register write.
            for (int setSingleUnitIndex = 0; setSingleUnitIndex < UnitTable.Rows.Count; setSingleUnitIndex++)
            {
                SetValues.UnitServiceMode((byte) UnitTable.Rows[setSingleUnitIndex]["Address"],(string) UnitTable.Rows[setSingleUnitIndex]["SN"], true);
                Application.DoEvents();//To smoothly run the Progress Bar
                UnitRows[0] = UnitTable.Rows[setSingleUnitIndex];
                var readMessage = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
                if ((byte)UnitTable.Rows[setSingleUnitIndex]["ParametersMode"] != 0)
                    if (((byte) UnitTable.Rows[setSingleUnitIndex]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || ((bool)switchApplyToAllUnits.Value))
                        if (((byte) UnitTable.Rows[setSingleUnitIndex]["TypeChar"]== (byte) UnitSelection.UnitRow["TypeChar"]) || (!checkRestrictSetupOnlyToSameModels.Checked))
                        {
                            // Writes only index 2304, and a blocking error breaks the scan for the
                            // unit.
                            for (int itemListIndex = 0; itemListIndex < PARS_LIST_GUI_AC_GRIDCONN.Parameter_GUI_List.Count; itemListIndex++)
                                if (PARS_LIST_GUI_AC_GRIDCONN.Parameter_GUI_List[itemListIndex]._ID.Index == 2304)
                                {
                                    PARS_LIST_GUI_AC_GRIDCONN.Set_UserValue_Single(ref readMessage, 0,
                                        PARS_LIST_GUI_AC_GRIDCONN.Parameter_GUI_List[itemListIndex], false,
                                        Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                                    if (IsBlocking_Check_Errors(readMessage, PARS_LIST_GUI_AC_GRIDCONN.Parameter_GUI_List[itemListIndex]._ID)) break;
                                }
                        }
                SetValues.UnitServiceMode((byte) UnitTable.Rows[setSingleUnitIndex]["Address"],(string) UnitTable.Rows[setSingleUnitIndex]["SN"], false);
                AuroraLog.WaitForm.SetProgressBar(setSingleUnitIndex + 1);
                Application.DoEvents();//To smoothly run the Progress Bar
            }
            // UnitRows[0] returns to the selected unit before the grid-connection refresh.
            UnitRows[0] = UnitSelection.UnitRow;
            AuroraLog.WaitForm.Hide();
            //***************************************

            Setup_RefreshAcSide_GridConn();

        }

        private void butScan_Launch_Click(object sender, EventArgs e)
        {
        }

        #region NightMode
        /// <summary>
        /// Marks the three night-mode edit boxes red while each differs from its read box, and
        /// white when they match.
        /// </summary>
        private void textSetup_NightMode_Value_TextChanged(object sender, EventArgs e)
        {
            var textBoxSender = (TextBox)sender;
            if (textBoxSender == textMaxVin_BeforeConn)
                if (textBoxSender.Text != textMaxVin_BeforeConn_Read.Text) textBoxSender.BackColor = Color.Red;
                else textBoxSender.BackColor = Color.White;
            if (textBoxSender == textMinVBulk_BeforeConn)
                if (textBoxSender.Text != textMinVBulk_BeforeConn_Read.Text) textBoxSender.BackColor = Color.Red;
                else textBoxSender.BackColor = Color.White;
            if (textBoxSender == textCheckConnectionTOUT)
                if (textBoxSender.Text != textCheckConnectionTOUT_Read.Text) textBoxSender.BackColor = Color.Red;
                else textBoxSender.BackColor = Color.White;


        }
        /// <summary>
        /// Copies each night-mode read value into its edit box, which triggers the colour check
        /// above.
        /// </summary>
        private void textSetup_NightMode_ReadValue_TextChanged(object sender, EventArgs e)
        {
            var textBoxSender = (TextBox)sender;
            if (textBoxSender == textMaxVin_BeforeConn_Read) textMaxVin_BeforeConn.Text = textBoxSender.Text;
            if (textBoxSender == textMinVBulk_BeforeConn_Read) textMinVBulk_BeforeConn.Text = textBoxSender.Text;
            if (textBoxSender == textCheckConnectionTOUT_Read) textCheckConnectionTOUT.Text = textBoxSender.Text;
        }
        /// <summary>
        /// Writes every night-mode parameter except ID index 10752, which is the enable register
        /// set by the night-mode switch. The order is list order, and a blocking error stops the
        /// remaining writes for that unit. After the refresh, any box still red has its colour
        /// recomputed against the newly read values.
        /// </summary>
        private void button_Set_NightMode_Click(object sender, EventArgs e)
        {
            //***************************************
            // 02/02/12 - Set to all other Units
            var UnitTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            AuroraLog.WaitForm.DisplayWaitPanel(0, UnitTable.Rows.Count, 0, "PARS WRITE");

            for (int setSingleUnitIndex = 0; setSingleUnitIndex < UnitTable.Rows.Count; setSingleUnitIndex++)
            {
                SetValues.UnitServiceMode((byte) UnitTable.Rows[setSingleUnitIndex]["Address"],(string) UnitTable.Rows[setSingleUnitIndex]["SN"], true);
                Application.DoEvents();//To smoothly run the Progress Bar
                UnitRows[0] = UnitTable.Rows[setSingleUnitIndex];
                var readMessage = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
                // Filters on ParametersMode, then on the selected address or apply-to-all, then on
                // the same model or no restriction.
                if ((byte)UnitTable.Rows[setSingleUnitIndex]["ParametersMode"] != 0)
                    if (((byte) UnitTable.Rows[setSingleUnitIndex]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || ((bool)switchApplyToAllUnits.Value))
                        if (((byte) UnitTable.Rows[setSingleUnitIndex]["TypeChar"]== (byte) UnitSelection.UnitRow["TypeChar"]) || (!checkRestrictSetupOnlyToSameModels.Checked))
                        {
                            // The condition is "not equal", so this writes all entries but index
                            // 10752.
                            for (int itemListIndex = 0; itemListIndex < PARS_LIST_GUI_NIGHT_MODE.Parameter_GUI_List.Count; itemListIndex++)
                                if (PARS_LIST_GUI_NIGHT_MODE.Parameter_GUI_List[itemListIndex]._ID.Index != 10752)
                                {
                                    PARS_LIST_GUI_NIGHT_MODE.Set_UserValue_Single(ref readMessage, 0,
                                        PARS_LIST_GUI_NIGHT_MODE.Parameter_GUI_List[itemListIndex], false,
                                        Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                                    if (IsBlocking_Check_Errors(readMessage,
                                            PARS_LIST_GUI_NIGHT_MODE.Parameter_GUI_List[itemListIndex]._ID))
                                        break;
                                }
                        }
                SetValues.UnitServiceMode((byte) UnitTable.Rows[setSingleUnitIndex]["Address"],(string) UnitTable.Rows[setSingleUnitIndex]["SN"], false);
                AuroraLog.WaitForm.SetProgressBar(setSingleUnitIndex + 1);
                Application.DoEvents();//To smoothly run the Progress Bar
            }
            // The selected unit goes back into UnitRows[0] before the night-mode refresh.
            UnitRows[0] = UnitSelection.UnitRow;
            AuroraLog.WaitForm.Hide();
            //***************************************
            Setup_Refresh_NightMode();
            // The value handler is called directly with a null EventArgs, which it does not use,
            // to re-evaluate the red boxes after the read.
            if (textMaxVin_BeforeConn.BackColor == Color.Red) textSetup_NightMode_Value_TextChanged(textMaxVin_BeforeConn, null);
            if (textMinVBulk_BeforeConn.BackColor == Color.Red) textSetup_NightMode_Value_TextChanged(textMinVBulk_BeforeConn, null);
            if (textCheckConnectionTOUT.BackColor == Color.Red) textSetup_NightMode_Value_TextChanged(textCheckConnectionTOUT, null);
        }

        /// <summary>
        /// Sets bit 0 of the night-mode register from the switch, keeping the other bits as read.
        /// For example, a read of 2 gives 3 when switched on. Only the entry with ID index 10752 is
        /// written, the one the night-mode set button skips.
        /// </summary>
        private void switchNightMode_Enable_Click(object sender, EventArgs e)
        {
            UInt32 status = 0;
            // This is parsed before the write loop; unparsable text throws before any unit is put
            // in service mode.
            var registerM = Convert.ToUInt32(textRegister_NightMode_Read.Text);
            registerM &= 0xFFFFFFFE;
            if ((bool)switchNightMode_Enable.Value) {status = 0x01;}
            else {status = 0x00;}
            registerM |= status;
            textRegister_NightMode.Text = registerM.ToString();

            //***************************************
            // 02/02/12 make all other Units the same
            var UnitTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            AuroraLog.WaitForm.DisplayWaitPanel(0, UnitTable.Rows.Count, 0, "PARS WRITE");

            // The per-unit loop has service mode around each unit and the same three filters as
            // the other handlers.
            for (int setSingleUnitIndex = 0; setSingleUnitIndex < UnitTable.Rows.Count; setSingleUnitIndex++)
            {
                SetValues.UnitServiceMode((byte) UnitTable.Rows[setSingleUnitIndex]["Address"],(string) UnitTable.Rows[setSingleUnitIndex]["SN"], true);
                Application.DoEvents();//To smoothly run the Progress Bar
                UnitRows[0] = UnitTable.Rows[setSingleUnitIndex];
                var readMessage = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
                if ((byte)UnitTable.Rows[setSingleUnitIndex]["ParametersMode"] != 0)
                    if (((byte) UnitTable.Rows[setSingleUnitIndex]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || ((bool)switchApplyToAllUnits.Value))
                        if (((byte) UnitTable.Rows[setSingleUnitIndex]["TypeChar"]== (byte) UnitSelection.UnitRow["TypeChar"]) || (!checkRestrictSetupOnlyToSameModels.Checked))
                        {
                            // Writes only the enable register, index 10752, stopping at a blocking
                            // error.
                            for (int itemListIndex = 0; itemListIndex < PARS_LIST_GUI_NIGHT_MODE.Parameter_GUI_List.Count; itemListIndex++)
                                if (PARS_LIST_GUI_NIGHT_MODE.Parameter_GUI_List[itemListIndex]._ID.Index == 10752)
                                {
                                    PARS_LIST_GUI_NIGHT_MODE.Set_UserValue_Single(ref readMessage, 0,
                                        PARS_LIST_GUI_NIGHT_MODE.Parameter_GUI_List[itemListIndex], false,
                                        Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                                    if (IsBlocking_Check_Errors(readMessage,
                                            PARS_LIST_GUI_NIGHT_MODE.Parameter_GUI_List[itemListIndex]._ID))
                                        break;
                                }
                        }
                SetValues.UnitServiceMode((byte) UnitTable.Rows[setSingleUnitIndex]["Address"],(string) UnitTable.Rows[setSingleUnitIndex]["SN"], false);
                AuroraLog.WaitForm.SetProgressBar(setSingleUnitIndex + 1);
                Application.DoEvents();//To smoothly run the Progress Bar
            }
            // Restores the selected unit before the night-mode refresh.
            UnitRows[0] = UnitSelection.UnitRow;
            AuroraLog.WaitForm.Hide();
            //***************************************

            Setup_Refresh_NightMode();
        }
        #endregion NightMode

        #endregion BusyForm userDefined EventHandlers

        #region Common functions
        /// <summary>
        /// Returns true when the selected unit's TypeChar is none of the seven listed type
        /// constants, or when the workspace access level is FACTORY. Because &amp;&amp; binds
        /// tighter than ||, the access-level test overrides the type checks. This method reads
        /// UnitSelection.UnitRow, not the unit currently in the write loop.
        /// </summary>
        private bool IsNotTrio50orFactoryMode()
        {
            if ((byte)UnitSelection.UnitRow["TypeChar"] != AuroraCommands.VersionReadingParameters.PVI_TRIO_50 &&
                (byte)UnitSelection.UnitRow["TypeChar"] != AuroraCommands.VersionReadingParameters.PVI_TRIO_50_US &&
                (byte)UnitSelection.UnitRow["TypeChar"] != AuroraCommands.VersionReadingParameters.PVI_TRIO_50_JP &&
                (byte)UnitSelection.UnitRow["TypeChar"] != AuroraCommands.VersionReadingParameters.PVI_TRIO_60 &&
                (byte)UnitSelection.UnitRow["TypeChar"] != AuroraCommands.VersionReadingParameters.PVI_TRIO_60_US &&
                (byte)UnitSelection.UnitRow["TypeChar"] != AuroraCommands.VersionReadingParameters.PVI_THREE_PHASE &&
                (byte)UnitSelection.UnitRow["TypeChar"] != AuroraCommands.VersionReadingParameters.PVI_THREE_PHASE_DVT ||
                AccessLevel.UnitWorkspace_AccessLevel == AccessLevel.AccessLevel_Type.FACTORY)
                return true;

            // This is reached only for one of the seven listed types outside factory access.
            return false;
        }

        #endregion Common functions


        /// <summary>
        /// Writes the whole over-frequency derating list, reads it back, and then re-checks the
        /// colour of the three edit boxes that were still red.
        /// </summary>
        private void butSetup_ACside_OFderating_Set_Click(object sender, System.EventArgs e)
    {
      WriteToUnits(PARS_LIST_GUI_AC_OFDERATING, -1);
      Setup_RefreshAcSide_OFderating();

      // The value handler is called with a null EventArgs to recompute the colour against the
      // refreshed read box.
      if (textMaxFAC_ForDeratingStart.BackColor == Color.Red)
        textSetup_ACside_OFderating_Value_TextChanged(textMaxFAC_ForDeratingStart, null);
      if (textOF_Derating_SlewRate.BackColor == Color.Red)
        textSetup_ACside_OFderating_Value_TextChanged(textOF_Derating_SlewRate, null);
      if (textRestoreTime_AfterOFDerating.BackColor == Color.Red)
        textSetup_ACside_OFderating_Value_TextChanged(textRestoreTime_AfterOFDerating, null);
    }

    /// <summary>
    /// Writes the list's parameters (only the one of index OnlyIndex when it is 0 or more) to the
    /// selected unit, or to every unit of the rack that apply-to-all and the same-model check take;
    /// system controllers are skipped, and a blocking error ends that unit's writes.
    /// </summary>
    private void WriteToUnits(Parameters_GUI List, int OnlyIndex)
    {
      // The page's unit row, selected unit, apply-to-all switch, model restriction and error check
      // are all passed to the shared routine, which does the per-unit work.
      Workspace_Setup_NewParameters.WriteToUnits(List, OnlyIndex, UnitRows, UnitSelection.UnitRow, switchApplyToAllUnits.Value, checkRestrictSetupOnlyToSameModels.Checked, IsBlocking_Check_Errors);
    }

        /// <summary>
        /// Writes the whole ground-fault list, refreshes that page, and re-checks the edit boxes
        /// left red.
        /// </summary>
        private void butSetup_GFI_Set_Click(object sender, System.EventArgs e)
    {
      WriteToUnits(PARS_LIST_GUI_GFI, -1);
      Setup_Refresh_GFI();

      // These direct calls recompute the red marking after the refresh, without waiting for a text
      // change.
      if (textMinR_ISO.BackColor == Color.Red)
        textSetup_GFI_Value_TextChanged(textMinR_ISO, null);
      if (textTimeR_ISO.BackColor == Color.Red)
        textSetup_GFI_Value_TextChanged(textTimeR_ISO, null);
      if (textMaxVgnd.BackColor == Color.Red)
        textSetup_GFI_Value_TextChanged(textMaxVgnd, null);
    }

        /// <summary>
        /// Despite the K-LVRT name, this writes the entire ride-through list (-1) and then re-reads
        /// that page.
        /// </summary>
        private void button_set_k_lvrt_Click(object sender, EventArgs e)
    {
      WriteToUnits(PARS_LIST_GUI_HVRT, -1);
      Setup_RefreshAcSide_HVRT();
    }

        /// <summary>
        /// Nothing is written here; only the edit box changes, built from the read value. A null
        /// SelectedItem, meaning no selection, leaves the box untouched.
        /// </summary>
        private void comboOF_DeratingType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The derating type is bits 8..11 of the configuration read: index 1 puts 1 there, index 2 puts 2.
            if (comboOF_DeratingType.SelectedItem != null)
                textOF_DeratingType.Text = Workspace_Setup_NewParameters.WithBits(textOF_DeratingType_Read.Text, 0xF00, (uint)comboOF_DeratingType.SelectedIndex << 8);
        }

        private void switchGroundingKit_Click_1(object sender, EventArgs e)
        {
            // Bit 18 of the register read: 0 with the switch on (kit enabled), 1 with it off.
            text_gndkitenable.Text = Workspace_Setup_NewParameters.WithBits(text_gndkitenable_read.Text, 0x40000, switchGroundingKit.Value ? 0u : 0x40000u);
            // Only the entry with ID index 3328 of the ground-fault list is written, using the bit
            // just placed in the edit box.
            WriteToUnits(PARS_LIST_GUI_GFI, 3328);
            Setup_Refresh_GFI();
        }

        private void switch_releaseramp_Click(object sender, EventArgs e)
        {
            // Bit 4 of the configuration read: 1 with the switch on.
            textOF_DeratingType.Text = Workspace_Setup_NewParameters.WithBits(textOF_DeratingType_Read.Text, 0x10, switch_releaseramp.Value ? 0x10u : 0u);
            // Only the entry with ID index 1280 is written. It shares the configuration edit box
            // with the derating-type combo, whose bits were taken from the same read value.
            WriteToUnits(PARS_LIST_GUI_AC_OFDERATING, 1280);
            Setup_RefreshAcSide_OFderating();
        }

        // Each page's read boxes show their values in the edit boxes, and an edit box is red while it
        // differs from what was read (as CORE's pages do): its pairs of edit and read box.
        private void textSetup_ACside_GridConn_ReadValue_TextChanged(object sender, EventArgs e)
        {
            // Both the read-box and edit-box changes for grid connection go through this one
            // routine, which receives the edit and read boxes in pairs, edit box first.
            Workspace_Setup_NewParameters.ShowReadValues(sender, textMaxVAC_BeforeConn, textMaxVAC_BeforeConn_Read, textMinVAC_BeforeConn, textMinVAC_BeforeConn_Read,
                textMaxFAC_BeforeConn, textMaxFAC_BeforeConn_Read, textMinFAC_BeforeConn, textMinFAC_BeforeConn_Read, textTimeForGridCheck, textTimeForGridCheck_Read,
                textTimeForGridCheck_AfterGridFault, textTimeForGridCheck_AfterGridFault_Read, textSlowRamp_SlewRate, textSlowRamp_SlewRate_Read);
        }

        private void textSetup_ACside_GridConn_Value_TextChanged(object sender, EventArgs e)
        {
            // Edit-box changes are forwarded here so that copying and colouring are handled in one
            // place.
            textSetup_ACside_GridConn_ReadValue_TextChanged(sender, e);
        }

        private void textSetup_ACside_OFderating_ReadValue_TextChanged(object sender, EventArgs e)
        {
            // The derating page passes four pairs, including the configuration register that the
            // combo and the release-ramp switch both edit.
            Workspace_Setup_NewParameters.ShowReadValues(sender, textMaxFAC_ForDeratingStart, textMaxFAC_ForDeratingStart_Read, textOF_Derating_SlewRate, textOF_Derating_SlewRate_Read,
                textOF_DeratingType, textOF_DeratingType_Read, textRestoreTime_AfterOFDerating, textRestoreTime_AfterOFDerating_Read);
            // The combo takes the configuration box's colour, so it shows red while the
            // configuration differs from the read value.
            comboOF_DeratingType.BackColor = textOF_DeratingType.BackColor;
        }

        private void textSetup_ACside_OFderating_Value_TextChanged(object sender, EventArgs e)
        {
            // Forwards edit-box changes to the shared read-value handler.
            textSetup_ACside_OFderating_ReadValue_TextChanged(sender, e);
        }

        private void textSetup_GFI_ReadValue_TextChanged(object sender, EventArgs e)
        {
            // Passes the three ground-fault pairs, each as its edit box followed by its read box.
            Workspace_Setup_NewParameters.ShowReadValues(sender, textMinR_ISO, textMinR_ISO_Read, textTimeR_ISO, textTimeR_ISO_Read, textMaxVgnd, textMaxVgnd_Read);
        }

        private void textSetup_GFI_Value_TextChanged(object sender, EventArgs e)
        {
            // Forwards edit changes so that the colour is recomputed by the same routine.
            textSetup_GFI_ReadValue_TextChanged(sender, e);
        }

        private void textSetup_VoutAvgDerating_ReadValue_TextChanged(object sender, EventArgs e)
        {
            // The output-average derating section has a single pair: the threshold and its read
            // box.
            Workspace_Setup_NewParameters.ShowReadValues(sender, textVoutAvgDerating_THR, textVoutAvgDerating_THR_Read);
        }

        private void textSetup_VoutAvgDerating_Value_TextChanged(object sender, EventArgs e)
        {
            // Forwards edit changes to the shared handler for the single threshold pair.
            textSetup_VoutAvgDerating_ReadValue_TextChanged(sender, e);
        }
    }
}
