/*
 * Writes selected setup parameters from this setup workspace to the inverter units listed in the
 * first rack row's Inverters table. These handlers cover DC injection, grid frequency protection,
 * anti-islanding and MPPT input voltage. Most of them first rebuild a configuration register in a
 * text box by setting or clearing one bit of a read-back number. They then loop over the units,
 * point the shared UnitRows[0] at each one in turn, and pass only the parameter with a fixed index
 * to Set_UserValue_Single or Set_RunTimeValue_Single. After the loop, UnitRows[0] goes back to
 * UnitSelection.UnitRow and the matching page is read again. The TextChanged handlers mirror
 * read-back values into edit boxes and colour an edit box red while it differs from its read-back.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraLog;
using static RenviLin.Aurora.AuroraComm;
using static RenviLin.Aurora.Aurora_GlobalSettings;
using NationalInstruments.UI.WindowsForms;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Setup_NewParameters_CORE : UserControl
    {

        /// <summary>
        /// Asks for confirmation, then sends the parameter with index 7885 from the MPPT list to
        /// each unit the selection filters allow, and finally refreshes the debug page. The parent
        /// form is not disabled here, unlike the grid-protection and anti-islanding handlers.
        /// </summary>
        private void SET_DCINJECTION_Click(object sender, EventArgs e)
        {
            #region CONFIRM
            // The MessageBox has only Yes and No buttons, so any answer other than No goes on to
            // the write.
            DialogResult res = MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (res == DialogResult.No)
                return;


            #endregion

            // The units come from the Inverters column of row 0 of rackTable, stored there as a
            // DataTable. Every handler in this file reads them the same way.
            DataTable Units = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
            // The progress maximum is the length of the parameter list, because the bar follows
            // the parameter index p. It starts again from 0 for each unit that passes the filters.
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count, 0, "Writing parameters... ");

            #region UNITS CYCLE
            //FOR ALL UNITS OF THE RACK
            for (int i = 0; i < Units.Rows.Count; i++)
            {

                // UnitRows[0] is shared with the parameter-list calls and is temporarily switched
                // to the unit being written. The statement after the loop sets it back to
                // UnitSelection.UnitRow, so the rest of the workspace sees the selected unit
                // again.
                UnitRows[0] = Units.Rows[i];

                // Rows whose TypeChar equals PVI_SYSTEM_CONTROLLER are skipped, and no parameter
                // is sent to them.
                if ((byte)Units.Rows[i]["TypeChar"] != AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                {
                    // A fresh event struct per unit, so an error recorded for one unit is not
                    // carried into the next unit's error check.
                    Parameters_GUI.EVENT_Struct par_event = new Parameters_GUI.EVENT_Struct();
                    // Lets the UI process pending messages, such as repainting the wait panel,
                    // between units.
                    Application.DoEvents();

                    // A unit is written if its Address matches the selected unit, or if the
                    // apply-to-all switch is on. For example, with the switch off and the selected
                    // address 2, only the row with Address 2 passes.
                    if (((byte)Units.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || switchApplyToAllUnits.Value)
                    {
                        // A second filter on model: with the restrict box checked, only units
                        // whose TypeChar equals the selected unit's pass. With it unchecked, every
                        // type passes.
                        if (((byte)Units.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || !checkRestrictSetupOnlyToSameModels.Checked)
                        {
                            #region PARAMETERS CYCLE
                            // The whole list is walked, but only the entry whose _ID.Index matches
                            // is sent. The other entries only advance the progress bar.
                            for (int p = 0; p < PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count; p++)
                            {
                                WaitForm.SetProgressBar(p);
                                #region #1 AND #2 ASSIGNAMENT TYPE
                                if (PARS_LIST_GUI_MPPT.Parameter_GUI_List[p]._ID.Index == 7885) // inner settings register
                                {
                                    // The target value is taken from the parameter's GUI entry;
                                    // the value argument is 0 and the flag true, as in every other
                                    // call in this file.
                                    PARS_LIST_GUI_MPPT.Set_UserValue_Single(ref par_event, 0, PARS_LIST_GUI_MPPT.Parameter_GUI_List[p], true,
                                        Op_Access_TargetParameter_FormOptions.None);
                                    // When IsBlocking_Check_Errors reports a blocking error, break
                                    // leaves only the parameter loop. The unit loop goes on to the
                                    // next unit.
                                    if (IsBlocking_Check_Errors(par_event, PARS_LIST_GUI_MPPT.Parameter_GUI_List[p]._ID)){ break; }

                                }
                                #endregion


                            }//PARAMETERS CYCLE
                            #endregion
                        }
                    }


                }


                Application.DoEvents();

            } //UNITS CYCLE
            #endregion

            //RESTORING
            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();
            // The debug page is read again after the write, so its boxes show what the units now
            // hold.
            Setup_Debug_Refresh();

        }



        /// <summary>
        /// Handles the four frequency-protection enable switches. It enables or disables the
        /// switch's value, trip-time and read-back boxes, then rebuilds the grid-protection
        /// register from its read-back with one bit changed and writes parameter 769 to the
        /// filtered units.
        /// </summary>
        private void switchGridProt_F_Enable_Click(object sender, EventArgs e)
        {
            // Stays 0 if the sender is none of the four switches. The mask then becomes all ones,
            // so the register is written back unchanged.
            uint BIT_SET_F = 0;
            // Overwritten by the complement of BIT_SET_F before it is used.
            uint BIT_MASK_F = uint.MaxValue;

            // The sender must be a Switch, or the cast throws before anything changes.
            Switch switchMain = (Switch)sender;

            if (switchMain == switchMaxFAC_HighProt_Enable)
            {
                textMaxFAC_HighProt.Enabled = switchMain.Value;
                textTripTime_MaxFAC_HighProt_CONV.Enabled = switchMain.Value;
                textMaxFAC_HighProt_Read.Enabled = switchMain.Value;
                textTripTime_MaxFAC_HighProt_CONV_Read.Enabled = switchMain.Value;

                // The max-frequency high-protection switch maps to bit 1 (value 2).
                BIT_SET_F = 0x0002;
            }
            if (switchMain == switchMaxFAC_LowProt_Enable)
            {
                textMaxFAC_LowProt.Enabled = switchMain.Value;
                textTripTime_MaxFAC_LowProt_CONV.Enabled = switchMain.Value;
                textMaxFAC_LowProt_Read.Enabled = switchMain.Value;
                textTripTime_MaxFAC_LowProt_CONV_Read.Enabled = switchMain.Value;
                // The max-frequency low-protection switch maps to bit 0 (value 1).
                BIT_SET_F = 0x0001;
            }
            if (switchMain == switchMinFAC_LowProt_Enable)
            {
                textMinFAC_LowProt.Enabled = switchMain.Value;
                textTripTime_MinFAC_LowProt_CONV.Enabled = switchMain.Value;
                textMinFAC_LowProt_Read.Enabled = switchMain.Value;
                textTripTime_MinFAC_LowProt_CONV_Read.Enabled = switchMain.Value;
                // The min-frequency low-protection switch maps to bit 16 (value 65536).
                BIT_SET_F = 0x1 << 16;
            }
            if (switchMain == switchMinFAC_HighProt_Enable)
            {
                textMinFAC_HighProt.Enabled = switchMain.Value;
                textTripTime_MinFAC_HighProt_CONV.Enabled = switchMain.Value;
                textMinFAC_HighProt_Read.Enabled = switchMain.Value;
                textTripTime_MinFAC_HighProt_CONV_Read.Enabled = switchMain.Value;
                // The min-frequency high-protection switch maps to bit 17 (value 131072).
                BIT_SET_F = 0x1 << 17;
            }

            // The mask has every bit set except the chosen one, so ANDing with it clears only that
            // bit.
            BIT_MASK_F = ~(BIT_SET_F);
            UInt32 OnlyPowerReg = 0;

            // Built from the last read-back, not the edit box. Throws on text that is not an
            // unsigned 32-bit number, such as empty or negative text, before the form is locked.
            OnlyPowerReg = Convert.ToUInt32(text_registergridprot_F_Read.Text);

            // The parent form stays disabled during the unit loop and is enabled again only after
            // the page refresh at the end.
            this.ParentForm.Enabled = false;

            // The polarity is inverted: switching a protection on clears its bit and switching it
            // off sets it. For example, with read-back 3 and the high-protection switch on, 3 AND
            // NOT 2 gives 1. Turned off, 3 OR 2 stays 3.
            if (switchMain.Value)
            {
                OnlyPowerReg = OnlyPowerReg & BIT_MASK_F;
            }
            else
            {
                OnlyPowerReg = OnlyPowerReg | BIT_SET_F;
            }
            // The new value is placed in the edit box the grid-protection list takes its value
            // from. The read-back box keeps the old number until the refresh.
            text_registergridprot_F.Text = OnlyPowerReg.ToString();

            DataTable Units = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
            // Same unit and parameter cycle as the DC injection handler, here over the
            // grid-protection list.
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List.Count, 0, "PARS WRITE");


            #region UNITS CYCLE
            //FOR ALL UNITS OF THE RACK
            for (int i = 0; i < Units.Rows.Count; i++)
            {

                UnitRows[0] = Units.Rows[i];

                if ((byte)Units.Rows[i]["TypeChar"] != AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                {
                    Parameters_GUI.EVENT_Struct par_event = new Parameters_GUI.EVENT_Struct();
                    Application.DoEvents();
                    Application.DoEvents();

                    if (((byte)Units.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || switchApplyToAllUnits.Value)
                    {
                        if (((byte)Units.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || !checkRestrictSetupOnlyToSameModels.Checked)
                        {
                            #region PARAMETERS CYCLE
                            for (int p = 0; p < PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List.Count; p++)
                            {
                                WaitForm.SetProgressBar(p);

                                #region #1 AND #2 ASSIGNAMENT TYPE
                                // Only parameter 769, the grid-protection register built above, is
                                // sent.
                                if (PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List[p]._ID.Index == 769)
                                {
                                    PARS_LIST_GUI_AC_GRIDPROT.Set_UserValue_Single(ref par_event, 0, PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List[p], true,
                                        Op_Access_TargetParameter_FormOptions.None);
                                    if (IsBlocking_Check_Errors(par_event, PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List[p]._ID)) { break; }

                                }
                                #endregion

                            }//PARAMETERS CYCLE
                            #endregion
                        }
                    }


                }


                Application.DoEvents();

            } //UNITS CYCLE
            #endregion

            //RESTORING
            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();
            // The refresh reads the grid-protection page again, which updates
            // text_registergridprot_F_Read for the next switch click.
            Setup_RefreshAcSide_GridProt();
            this.ParentForm.Enabled = true;
        }


        /// <summary>
        /// Copies each ride-through read-back value, and the K_LVRT one, into its edit box. After a
        /// refresh the edit boxes therefore start from what the unit reported.
        /// </summary>
        private void textSetup_ACside_HVRTLVRT_ReadValue_TextChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.TextBox myText = (System.Windows.Forms.TextBox)sender;

            // Each sender is checked against every box in turn, so one handler can serve all five
            // read-back boxes.
            if (myText == TEXT_HVRT_READ) TEXT_HVRT_SET.Text = myText.Text;
            if (myText == TEXT_LVRT_READ) TEXT_LVRT_SET.Text = myText.Text;
            if (myText == TEXT_HFRT_READ) TEXT_HFRT_SET.Text = myText.Text;
            if (myText == TEXT_LFRT_READ) TEXT_LFRT_SET.Text = myText.Text;
            // K_LVRT is copied like the others, but the highlight handler below has no branch for
            // its edit box.
            if (myText == textK_LVRT_Read) textK_LVRT_Set.Text = myText.Text;
        }

        /// <summary>
        /// Colours a ride-through edit box red while its text differs from its read-back box and
        /// white when they match.
        /// </summary>
        private void textSetup_ACside_HVRTLVRT_Value_TextChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.TextBox myText = (System.Windows.Forms.TextBox)sender;
            if (myText == TEXT_HVRT_SET)
            {
                // The comparison is on the raw text, so "1.0" against a read-back of "1" still
                // shows red.
                if (myText.Text != TEXT_HVRT_READ.Text) myText.BackColor = System.Drawing.Color.Red;
                else myText.BackColor = System.Drawing.Color.White;
            }
            if (myText == TEXT_LVRT_SET)
            {
                if (myText.Text != TEXT_LVRT_READ.Text) myText.BackColor = System.Drawing.Color.Red;
                else myText.BackColor = System.Drawing.Color.White;
            }

            if (myText == TEXT_HFRT_SET)
            {
                if (myText.Text != TEXT_HFRT_READ.Text) myText.BackColor = System.Drawing.Color.Red;
                else myText.BackColor = System.Drawing.Color.White;
            }
            if (myText == TEXT_LFRT_SET)
            {
                if (myText.Text != TEXT_LFRT_READ.Text) myText.BackColor = System.Drawing.Color.Red;
                else myText.BackColor = System.Drawing.Color.White;
            }


        }

        /// <summary>
        /// Rebuilds three active anti-islanding configuration registers so that bit 0 is set in at
        /// most one of them, chosen by the combo index. It then writes parameters 1536, 1586 and
        /// 1600 to the filtered units.
        /// </summary>
        private void combo_ActiveAI_SelectedIndexChanged(object sender, EventArgs e)
        {
            uint BIT_SET = 1;
            // The mask is every bit except bit 0, so only that bit is cleared and the other bits
            // of each register are kept as read.
            uint BIT_MASK = ~(BIT_SET);

            // All three read-back boxes must hold unsigned 32-bit numbers, or the conversion
            // throws before any write and before the form is locked.
            uint regFDriftVal = Convert.ToUInt32(text_ai_confregister_FDrift_read.Text);
            uint regFShiftVal = Convert.ToUInt32(text_ai_confregister_FShift_read.Text);
            uint regReactiVal = Convert.ToUInt32(text_ai_confregister_reactive_read.Text);
            this.ParentForm.Enabled = false;

            // Index 0 clears bit 0 in all three registers. For example, read-backs FDrift 3,
            // FShift 2 and reactive 1 become 2, 2 and 0.
            if (combo_ActiveAI.SelectedIndex == 0)
            {
                text_ai_confregister_FDrift.Text = Convert.ToString(regFDriftVal & BIT_MASK);
                text_ai_confregister_FShift.Text = Convert.ToString(regFShiftVal & BIT_MASK);
                text_ai_confregister_reactive.Text = Convert.ToString(regReactiVal & BIT_MASK);
            }
            else if (combo_ActiveAI.SelectedIndex == 1)
            {
                // Index 1 sets bit 0 only in the reactive register. With the same read-backs the
                // result is 2, 2 and 1.
                text_ai_confregister_FDrift.Text = Convert.ToString(regFDriftVal & BIT_MASK);
                text_ai_confregister_FShift.Text = Convert.ToString(regFShiftVal & BIT_MASK);
                text_ai_confregister_reactive.Text = Convert.ToString(regReactiVal | BIT_SET);
            }
            else if (combo_ActiveAI.SelectedIndex == 2)
            {
                text_ai_confregister_FDrift.Text = Convert.ToString(regFDriftVal & BIT_MASK);
                // Index 2 sets bit 0 only in FShift. With the same read-backs the result is 2, 3
                // and 0.
                text_ai_confregister_FShift.Text = Convert.ToString(regFShiftVal | BIT_SET);
                text_ai_confregister_reactive.Text = Convert.ToString(regReactiVal & BIT_MASK);
            }
            else if (combo_ActiveAI.SelectedIndex == 3)
            {
                // Index 3 sets bit 0 only in FDrift. For any other index, including -1 when
                // nothing is selected, the edit boxes keep their text but the write below still
                // runs.
                text_ai_confregister_FDrift.Text = Convert.ToString(regFDriftVal | BIT_SET);
                text_ai_confregister_FShift.Text = Convert.ToString(regFShiftVal & BIT_MASK);
                text_ai_confregister_reactive.Text = Convert.ToString(regReactiVal & BIT_MASK);
            }

            DataTable Units = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List.Count, 0, "PARS WRITE");


            #region UNITS CYCLE
            //FOR ALL UNITS OF THE RACK
            for (int i = 0; i < Units.Rows.Count; i++)
            {

                UnitRows[0] = Units.Rows[i];

                if ((byte)Units.Rows[i]["TypeChar"] != AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                {
                    Parameters_GUI.EVENT_Struct par_event = new Parameters_GUI.EVENT_Struct();
                    Application.DoEvents();
                    Application.DoEvents();

                    if (((byte)Units.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || switchApplyToAllUnits.Value)
                    {
                        if (((byte)Units.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || !checkRestrictSetupOnlyToSameModels.Checked)
                        {
                            #region PARAMETERS CYCLE
                            for (int p = 0; p < PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List.Count; p++)
                            {
                                WaitForm.SetProgressBar(p);

                                #region #1 AND #2 ASSIGNAMENT TYPE
                                // All three register parameters are sent in one pass over the
                                // anti-islanding list, each through the same error check.
                                if    (PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List[p]._ID.Index == 1536 ||
                                        PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List[p]._ID.Index == 1586 ||
                                        PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List[p]._ID.Index == 1600)
                                {
                                    PARS_LIST_GUI_AC_ANTIISLANDING.Set_UserValue_Single(ref par_event, 0, PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List[p], true,
                                        Op_Access_TargetParameter_FormOptions.None);
                                    if (IsBlocking_Check_Errors(par_event, PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List[p]._ID)) { break; }

                                }
                                #endregion

                            }//PARAMETERS CYCLE
                            #endregion
                        }
                    }


                }


                Application.DoEvents();

            } //UNITS CYCLE
            #endregion

            //RESTORING
            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();
            Setup_RefreshAcSide_AntiIslanding();
            // The parent form, disabled before the loop, is enabled only after the anti-islanding
            // page has been read again.
            this.ParentForm.Enabled = true;
        }


        /// <summary>
        /// Sets or clears bit 0 of the frequency-derivative register from its read-back, by the
        /// passive combo index, and writes parameter 1566 to the filtered units.
        /// </summary>
        private void combo_PassiveAI_SelectedIndexChanged(object sender, EventArgs e)
        {
            uint BIT_SET = 1;
            uint BIT_MASK = ~(BIT_SET);

            // Read before the form is locked. Text that is not an unsigned 32-bit number throws
            // here, and nothing is written.
            uint regFDerivateVal = Convert.ToUInt32(text_ai_confregister_FDerivate_read.Text);
            this.ParentForm.Enabled = false;

            // Index 0 clears bit 0 and index 1 sets it. For example, read-back 4 gives 4 or 5. Any
            // other index leaves the edit box as it was but still writes it.
            if (combo_PassiveAI.SelectedIndex == 0)
            {
                text_ai_confregister_FDerivate.Text = Convert.ToString(regFDerivateVal & BIT_MASK);
            }
            else if (combo_PassiveAI.SelectedIndex == 1)
            {
                text_ai_confregister_FDerivate.Text = Convert.ToString(regFDerivateVal | BIT_SET);
            }
            DataTable Units = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List.Count, 0, "PARS WRITE");


            #region UNITS CYCLE
            //FOR ALL UNITS OF THE RACK
            for (int i = 0; i < Units.Rows.Count; i++)
            {

                UnitRows[0] = Units.Rows[i];

                if ((byte)Units.Rows[i]["TypeChar"] != AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                {
                    Parameters_GUI.EVENT_Struct par_event = new Parameters_GUI.EVENT_Struct();
                    Application.DoEvents();
                    Application.DoEvents();

                    if (((byte)Units.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || switchApplyToAllUnits.Value)
                    {
                        if (((byte)Units.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || !checkRestrictSetupOnlyToSameModels.Checked)
                        {
                            #region PARAMETERS CYCLE
                            for (int p = 0; p < PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List.Count; p++)
                            {
                                WaitForm.SetProgressBar(p);

                                #region #1 AND #2 ASSIGNAMENT TYPE
                                // Only parameter 1566 is sent. The other anti-islanding entries
                                // only move the progress bar.
                                if (PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List[p]._ID.Index == 1566)
                                {
                                    PARS_LIST_GUI_AC_ANTIISLANDING.Set_UserValue_Single(ref par_event, 0, PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List[p], true,
                                        Op_Access_TargetParameter_FormOptions.None);
                                    if (IsBlocking_Check_Errors(par_event, PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List[p]._ID)) { break; }

                                }
                                #endregion


                            }//PARAMETERS CYCLE
                            #endregion
                        }
                    }


                }


                Application.DoEvents();

            } //UNITS CYCLE
            #endregion

            //RESTORING
            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();
            Setup_RefreshAcSide_AntiIslanding();
            this.ParentForm.Enabled = true;
        }


        /// <summary>
        /// Colours the max delta-F edit box red while its text differs from the read-back box and
        /// white when it matches.
        /// </summary>
        private void textAntiIslanding_MaxDeltaF_TextChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.TextBox myText = (System.Windows.Forms.TextBox)sender;
            if (myText == textAntiIslanding_MaxDeltaF)
            {
                if (myText.Text != textAntiIslanding_MaxDeltaF_Read.Text) myText.BackColor = System.Drawing.Color.Red;
                else myText.BackColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Mirrors the max delta-F read-back into its edit box, so after a refresh the edit box
        /// matches and the highlight handler turns it white.
        /// </summary>
        private void textAntiIslanding_MaxDeltaF_Read_TextChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.TextBox myText = (System.Windows.Forms.TextBox)sender;
            if (myText == textAntiIslanding_MaxDeltaF_Read) textAntiIslanding_MaxDeltaF.Text = myText.Text;
        }

        /// <summary>
        /// Writes parameter 1568 from the anti-islanding list to the filtered units, with no
        /// confirmation and no bit handling. The button is shown only while a passive mode other
        /// than index 0 is selected.
        /// </summary>
        private void button_setdeltat_Click(object sender, EventArgs e)
        {

            // The parent form is not disabled before this loop, but the handler still ends by
            // setting it enabled.
            DataTable Units = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List.Count, 0, "PARS WRITE");


            #region UNITS CYCLE
            //FOR ALL UNITS OF THE RACK
            for (int i = 0; i < Units.Rows.Count; i++)
            {

                UnitRows[0] = Units.Rows[i];

                if ((byte)Units.Rows[i]["TypeChar"] != AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                {
                    Parameters_GUI.EVENT_Struct par_event = new Parameters_GUI.EVENT_Struct();
                    Application.DoEvents();
                    Application.DoEvents();

                    if (((byte)Units.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || switchApplyToAllUnits.Value)
                    {
                        if (((byte)Units.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || !checkRestrictSetupOnlyToSameModels.Checked)
                        {
                            #region PARAMETERS CYCLE
                            for (int p = 0; p < PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List.Count; p++)
                            {
                                WaitForm.SetProgressBar(p);

                                #region #1 AND #2 ASSIGNAMENT TYPE
                                // Only parameter 1568 is sent. Its value comes from whatever the
                                // list reads for that entry.
                                if (PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List[p]._ID.Index == 1568)
                                {
                                    PARS_LIST_GUI_AC_ANTIISLANDING.Set_UserValue_Single(ref par_event, 0, PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List[p], true,
                                        Op_Access_TargetParameter_FormOptions.None);
                                    if (IsBlocking_Check_Errors(par_event, PARS_LIST_GUI_AC_ANTIISLANDING.Parameter_GUI_List[p]._ID)) { break; }

                                }
                                #endregion


                            }//PARAMETERS CYCLE
                            #endregion
                        }
                    }


                }


                Application.DoEvents();

            } //UNITS CYCLE
            #endregion

            //RESTORING
            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();
            Setup_RefreshAcSide_AntiIslanding();
            this.ParentForm.Enabled = true;
        }

        /// <summary>
        /// Set of the anti-islanding page: its registers and thresholds are written as their boxes show them; the page
        /// is read again.
        /// </summary>
        private void butSetup_ACside_AntiIslanding_Set_Click(object sender, EventArgs e)
        {
            // The unit loop is left to WriteToUnits, which is given the anti-islanding list, -1,
            // the shared UnitRows, the selected row, both filter settings and
            // IsBlocking_Check_Errors as the error check.
            Workspace_Setup_NewParameters.WriteToUnits(PARS_LIST_GUI_AC_ANTIISLANDING, -1, UnitRows, UnitSelection.UnitRow, switchApplyToAllUnits.Value,
                checkRestrictSetupOnlyToSameModels.Checked, IsBlocking_Check_Errors);
            Setup_RefreshAcSide_AntiIslanding();
        }


        /// <summary>
        /// Shows the delta-T group and its set button for every passive index except 0. A selection
        /// of -1 therefore also shows them.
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
        /// Sends the manual input-voltage parameter 2053 to the filtered units. The save checkbox
        /// chooses between Set_UserValue_Single and Set_RunTimeValue_Single, and the manual-Vin
        /// page is read again afterwards.
        /// </summary>
        private void button_sendmanualvin_Click(object sender, EventArgs e)
        {
            DataTable Units = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
            // Here the progress maximum is the unit count, and the bar moves once per row after
            // that row is handled, whether or not it was written.
            WaitForm.DisplayWaitPanel(0, Units.Rows.Count, 0, "PARS WRITE");


            #region UNITS CYCLE
            //FOR ALL UNITS OF THE RACK
            for (int i = 0; i < Units.Rows.Count; i++)
            {
                Application.DoEvents();

                UnitRows[0] = Units.Rows[i];

                // Created before the type check, so every row gets a fresh struct, skipped rows
                // included.
                Parameters_GUI.EVENT_Struct par_event = new Parameters_GUI.EVENT_Struct();
                if ((byte)Units.Rows[i]["TypeChar"] != AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                {


                    if (((byte)Units.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || switchApplyToAllUnits.Value)
                    {
                        if (((byte)Units.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || !checkRestrictSetupOnlyToSameModels.Checked)
                        {
                            #region PARAMETERS CYCLE
                            for (int p = 0; p < PARS_LIST_GUI_MANUAL_VIN.Parameter_GUI_List.Count; p++)
                            {


                                #region #1 AND #2 ASSIGNAMENT TYPE
                                if (PARS_LIST_GUI_MANUAL_VIN.Parameter_GUI_List[p]._ID.Index == 2053)
                                {
                                 

                                    // When the box is checked the value goes through
                                    // Set_UserValue_Single. When it is unchecked it goes through
                                    // Set_RunTimeValue_Single, addressed to the owner node of the
                                    // parameter's ID.
                                    if (checkBox_savemppt.Checked)
                                    {
                                        PARS_LIST_GUI_MANUAL_VIN.Set_UserValue_Single(ref par_event, 0, PARS_LIST_GUI_MANUAL_VIN.Parameter_GUI_List[p], true,
                                        Op_Access_TargetParameter_FormOptions.None);
                                       
                                    }
                                    else
                                    {
                                        // The owner's _Node_ID is cast to byte, so it must fit in
                                        // 0 to 255 for the call to get the intended node.
                                        PARS_LIST_GUI_MANUAL_VIN.Set_RunTimeValue_Single(ref par_event, 0, PARS_LIST_GUI_MANUAL_VIN.Parameter_GUI_List[p], true,
                                            (byte)PARS_LIST_GUI_MANUAL_VIN.Parameter_GUI_List[p]._ID._Owner._Node_ID);
                                    }
                                   
                                    // One blocking error stops the parameter loop for this unit
                                    // only. Later units are still attempted.
                                    if (IsBlocking_Check_Errors(par_event, PARS_LIST_GUI_MANUAL_VIN.Parameter_GUI_List[p]._ID)) { break; }

                                }
                                #endregion


                            }//PARAMETERS CYCLE
                            #endregion
                        }
                    }


                }
                // Uses i+1, so the bar reaches Units.Rows.Count on the last row.
                WaitForm.SetProgressBar(i+1);
                

                Application.DoEvents();

            } //UNITS CYCLE
            #endregion

            //RESTORING
            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();
            Setup_Refresh_ManualVin();
        }

        /// <summary>
        /// Colours red the read-back boxes that button_sendmanualvin_Click will affect. When
        /// checked that is the eeprom pair, the path through Set_UserValue_Single; when unchecked
        /// it is the runtime pair. The other pair is set white.
        /// </summary>
        private void checkBox_savemppt_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_savemppt.Checked == false)
            {
                text_VinRef_eeprom_read.BackColor = System.Drawing.Color.White;
                text_mpptstate.BackColor = System.Drawing.Color.White;

                text_VinRef_runtime_read.BackColor = System.Drawing.Color.Red;
                text_mpptstate_run.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                // The checked case turns the eeprom value and state boxes red and the runtime pair
                // white.
                text_VinRef_eeprom_read.BackColor = System.Drawing.Color.Red;
                text_mpptstate.BackColor = System.Drawing.Color.Red;


                text_VinRef_runtime_read.BackColor = System.Drawing.Color.White;
                text_mpptstate_run.BackColor = System.Drawing.Color.White;
            }
        }




        #region //MPPT_EEPROM or RUNTIME
        /// <summary>
        /// Sets or clears bit 0 of the MPPT configuration register and writes parameter 2048
        /// through Set_UserValue_Single to the filtered units. After each row it calls
        /// UnitServiceMode with false.
        /// </summary>
        private void switch_mppt_eeprom_Click(object sender, EventArgs e)
        {
            uint BIT_SET = 1;
            uint BIT_MASK = uint.MaxValue;

            BIT_MASK = ~(BIT_SET);
            uint OnlyPowerReg = 0;

            // The register comes from the edit box itself, not from a read-back box. Text that is
            // not an unsigned 32-bit number throws here before any write.
            OnlyPowerReg = Convert.ToUInt32(text_mpptconfreg.Text);

            // The polarity is the reverse of the grid-protection switches: on sets bit 0 and off
            // clears it. For example, 6 becomes 7 when on, and 7 becomes 6 when off.
            if (switch_mppt_eeprom.Value)
            {
                OnlyPowerReg = OnlyPowerReg | BIT_SET;
            }
            else
            {
                OnlyPowerReg = OnlyPowerReg & BIT_MASK;
            }
            text_mpptconfreg.Text = OnlyPowerReg.ToString();

            DataTable Units = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
            WaitForm.DisplayWaitPanel(0, Units.Rows.Count, 0, "PARS WRITE");


            #region UNITS CYCLE
            //FOR ALL UNITS OF THE RACK
            for (int i = 0; i < Units.Rows.Count; i++)
            {
                Application.DoEvents();

                UnitRows[0] = Units.Rows[i];

                Parameters_GUI.EVENT_Struct par_event = new Parameters_GUI.EVENT_Struct();
                if ((byte)Units.Rows[i]["TypeChar"] != AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                {


                    if (((byte)Units.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || switchApplyToAllUnits.Value)
                    {
                        if (((byte)Units.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || !checkRestrictSetupOnlyToSameModels.Checked)
                        {
                            #region PARAMETERS CYCLE
                            for (int p = 0; p < PARS_LIST_GUI_MANUAL_VIN.Parameter_GUI_List.Count; p++)
                            {


                                #region #1 AND #2 ASSIGNAMENT TYPE
                                // Only parameter 2048 is sent, with Set_UserValue_Single.
                                if (PARS_LIST_GUI_MANUAL_VIN.Parameter_GUI_List[p]._ID.Index == 2048)
                                {


                                    PARS_LIST_GUI_MANUAL_VIN.Set_UserValue_Single(ref par_event, 0, PARS_LIST_GUI_MANUAL_VIN.Parameter_GUI_List[p], true,
                                       Op_Access_TargetParameter_FormOptions.None);


                                    if (IsBlocking_Check_Errors(par_event, PARS_LIST_GUI_MANUAL_VIN.Parameter_GUI_List[p]._ID)) { break; }
                                   
                                }
                                #endregion


                            }//PARAMETERS CYCLE
                            #endregion
                        }
                    }


                }
                
               // Called for every row of the table after the filters, including system controllers
               // and units that were not written, with that row's Address and SN.
               SetValues.UnitServiceMode((byte)Units.Rows[i]["Address"], (string)Units.Rows[i]["SN"], false );
                WaitForm.SetProgressBar(i+1);


                Application.DoEvents();

            } //UNITS CYCLE
            #endregion

            //RESTORING
            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();
            Setup_Refresh_ManualVin();
        }

        /// <summary>
        /// Same bit-0 rule as the eeprom switch, but the register comes from text_mpptconfreg_run
        /// and parameter 2048 goes through Set_RunTimeValue_Single. UnitServiceMode is not called.
        /// </summary>
        private void switch_mppt_runtime_Click(object sender, EventArgs e)
        {
            uint BIT_SET = 1;
            uint BIT_MASK = uint.MaxValue;

            BIT_MASK = ~(BIT_SET);
            uint OnlyPowerReg = 0;

            // Throws on text that is not an unsigned 32-bit number, and no unit is written.
            OnlyPowerReg = Convert.ToUInt32(text_mpptconfreg_run.Text);

            if (switch_mppt_runtime.Value)
            {
                OnlyPowerReg = OnlyPowerReg | BIT_SET;
            }
            else
            {
                OnlyPowerReg = OnlyPowerReg & BIT_MASK;
            }
            text_mpptconfreg.Text = OnlyPowerReg.ToString();

            DataTable Units = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
            WaitForm.DisplayWaitPanel(0, Units.Rows.Count, 0, "PARS WRITE");


            #region UNITS CYCLE
            //FOR ALL UNITS OF THE RACK
            for (int i = 0; i < Units.Rows.Count; i++)
            {
                Application.DoEvents();

                UnitRows[0] = Units.Rows[i];

                Parameters_GUI.EVENT_Struct par_event = new Parameters_GUI.EVENT_Struct();
                if ((byte)Units.Rows[i]["TypeChar"] != AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                {


                    if (((byte)Units.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || switchApplyToAllUnits.Value)
                    {
                        if (((byte)Units.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || !checkRestrictSetupOnlyToSameModels.Checked)
                        {
                            #region PARAMETERS CYCLE
                            for (int p = 0; p < PARS_LIST_GUI_MANUAL_VIN.Parameter_GUI_List.Count; p++)
                            {


                                #region #1 AND #2 ASSIGNAMENT TYPE
                                if (PARS_LIST_GUI_MANUAL_VIN.Parameter_GUI_List[p]._ID.Index == 2048)
                                {

                                    // Addressed to the owner node of the parameter's ID, cast to
                                    // byte as in the manual-Vin handler.
                                    PARS_LIST_GUI_MANUAL_VIN.Set_RunTimeValue_Single(ref par_event, 0, PARS_LIST_GUI_MANUAL_VIN.Parameter_GUI_List[p], true,
                                        (byte)PARS_LIST_GUI_MANUAL_VIN.Parameter_GUI_List[p]._ID._Owner._Node_ID);
                                  
                                    if (IsBlocking_Check_Errors(par_event, PARS_LIST_GUI_MANUAL_VIN.Parameter_GUI_List[p]._ID)) { break; }

                                }
                                #endregion


                            }//PARAMETERS CYCLE
                            #endregion
                        }
                    }


                }
                WaitForm.SetProgressBar(i+1);
                

                Application.DoEvents();

            } //UNITS CYCLE
            #endregion

            //RESTORING
            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();
            Setup_Refresh_ManualVin();
        }
        #endregion

        /// <summary>
        /// Stops both clock-update timers by disabling them. Setting Enabled to true starts them
        /// again.
        /// </summary>
        public void StopMonitoring()
        {
            timerUpdateSystemClock.Enabled = false;
            timerUpdateSystemClock_Setup.Enabled = false;
        }
        
        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose. On a finalizer
        /// call only the base class runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
