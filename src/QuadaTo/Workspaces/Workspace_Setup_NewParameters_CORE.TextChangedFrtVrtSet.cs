/*
 * Keeps pairs of setup text boxes in step and writes single parameters to the inverters in the
 * rack. Each "_Read" box copies its text into the editable box beside it. Each editable box turns
 * red when its text differs from its read-back box and white when they match. The switch and SET
 * handlers all follow one loop over the rack's "Inverters" table. For each row they point
 * UnitRows[0] at that unit, skip system controllers, and filter by the selected unit's address and
 * model. They then write the matching list entry through Set_UserValue_Single. Finally they
 * restore UnitRows[0] to the selected unit, hide the wait panel and call a refresh method.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraComm;
using static RenviLin.Aurora.AuroraComm.AuroraCommands;
using static RenviLin.Aurora.AuroraLog;
using static RenviLin.Aurora.Aurora_GlobalSettings;
using System.Linq;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Setup_NewParameters_CORE : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Toggles bit 4 (0x10) of the OF-derating type word and writes the OF-derating list entry
        /// with index 1280 to each unit that passes the address and model filters. The starting
        /// word is the read-back box, so the other bits keep the values the device last reported.
        /// Text that is not an unsigned integer makes Convert.ToUInt32 throw here, before any write
        /// starts.
        /// </summary>
        private void switch_releaseramp_Click(object sender, EventArgs e)
        {
            uint value = 0;
            uint orig = Convert.ToUInt32(textOF_DeratingType_Read.Text);
            // The mask keeps every bit except 0x10, so bit 4 can then be set or left clear by the
            // OR below. Example: read-back "51" (0x33) gives 0x23 = 35.
            orig = orig & 0xFFFFFFEF; // set bit 4 to 0

            if (switch_releaseramp.Value)
                value = 0x10; // Enable
            else
                value = 0x0; // Disable

            // Switch on: 35 | 0x10 = 51. Switch off: 35 | 0 = 35. The result is the same whatever
            // bit 4 was before.
            orig = orig | value;

            // The patched word goes into the editable box and not the _Read box, so the _Read box
            // still holds the word as the device reported it.
            textOF_DeratingType.Text = orig.ToString();

            // Row 0 of the rack table holds the unit list as a nested DataTable in its "Inverters"
            // column. The cast throws if that cell holds anything else.
            DataTable rack_inverterTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            // The progress range here is the length of the parameter list, not the unit count,
            // because the bar is moved to the list position of the written entry.
            WaitForm.DisplayWaitPanel(0,
                                      PARS_LIST_GUI_AC_OFDERATING.Parameter_GUI_List.Count,
                                      0,
                                      "PARS WRITE");

            // Every unit row is visited. The address and model checks below decide which rows are
            // actually written.
            for (int i = 0; i < rack_inverterTable.Rows.Count; i++)
            {
                // UnitRows[0] is set before the skip check, so it points at each row in turn,
                // skipped ones included. It is put back to the selected unit after the loop.
                UnitRows[0] = rack_inverterTable.Rows[i];

                // Rows whose TypeChar is the system-controller code get no write.
                if ((byte)rack_inverterTable.Rows[i]["TypeChar"] == AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                {
                    // Unit is skipped
                    Application.DoEvents();
                    continue;
                }

                // A fresh event struct per unit keeps one unit's reported errors out of the next
                // unit's check.
                Parameters_GUI.EVENT_Struct Event_ToReturn = new Parameters_GUI.EVENT_Struct();
                Application.DoEvents();
                // fix Warnings making Unit Selection list change back to single board if any boards had warnings during setup.
                Application.DoEvents();

                // A unit qualifies when it is the selected unit, by address, or when the
                // apply-to-all switch is on.
                if ((byte)rack_inverterTable.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"] || switchApplyToAllUnits.Value)
                {
                    // It must also have the selected unit's TypeChar, unless the
                    // restrict-to-same-models box is unchecked.
                    if (((byte)rack_inverterTable.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) ||
                        (checkRestrictSetupOnlyToSameModels.Checked == false))
                    {
                        // Every list entry whose ID index is 1280 is written. If the list had two
                        // such entries, both would be written in list order.
                        for (int pNumber = 0; pNumber < PARS_LIST_GUI_AC_OFDERATING.Parameter_GUI_List.Count; pNumber++)
                        {
                            if (PARS_LIST_GUI_AC_OFDERATING.Parameter_GUI_List[pNumber]._ID.Index == 1280)
                            {
                                // The bar moves to the entry's list position, so with several
                                // units it returns to the same position for each unit.
                                WaitForm.SetProgressBar(pNumber);

                                PARS_LIST_GUI_AC_OFDERATING.Set_UserValue_Single(ref Event_ToReturn, 0,
                                    PARS_LIST_GUI_AC_OFDERATING.Parameter_GUI_List[pNumber],
                                    true, // Write
                                    Op_Access_TargetParameter_FormOptions.None);
                                // A blocking error exits only this inner loop. The outer loop
                                // still moves on to the next unit.
                                if (IsBlocking_Check_Errors(Event_ToReturn, PARS_LIST_GUI_AC_OFDERATING.Parameter_GUI_List[pNumber]._ID))
                                {
                                    break;
                                }
                            }
                        }
                    }
                }

                Application.DoEvents();
            }

            // Puts the selected unit back as the current unit row after the loop has pointed it at
            // each rack row.
            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();
            // Called after every unit has been handled, whether or not any write took place.
            Setup_RefreshAcSide_OFderating();
        }

        /// <summary>
        /// Toggles bit 18 (0x40000) of the grounding-kit word and writes the GFI list entry with
        /// index 3328 to the matching units. The logic here is inverted: switch on clears the bit
        /// and switch off sets it. Example: read-back "0" with the switch off gives 262144, and
        /// read-back "262144" with the switch on gives 0.
        /// </summary>
        private void switchGroundingKit_Click_1(object sender, EventArgs e)
        {
            uint value = 0;
            uint orig = Convert.ToUInt32(text_gndkitenable_read.Text);
            // The mask keeps every bit except 0x40000, so the OR below fully decides bit 18.
            orig = orig & 0xFFFBFFFF; // set bit 18 to 0
            if (switchGroundingKit.Value)
                value = 0x0; // Enable
            else
                value = 0x40000; // Disable

            // With value 0 the word keeps bit 18 clear. With 0x40000 it sets the bit.
            orig = orig | value;

            // Only the editable box gets the patched word. text_gndkitenable_read keeps the device
            // value.
            text_gndkitenable.Text = orig.ToString();

            DataTable rack_inverterTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            // As in the release-ramp handler, the range is the GFI list length, because the bar
            // follows the list position.
            WaitForm.DisplayWaitPanel(0,
                PARS_LIST_GUI_GFI.Parameter_GUI_List.Count,
                0,
                "PARS WRITE");

            for (int i = 0; i < rack_inverterTable.Rows.Count; i++)
            {
                UnitRows[0] = rack_inverterTable.Rows[i];

                // System controllers are passed over without any write.
                if ((byte)rack_inverterTable.Rows[i]["TypeChar"] == AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                {
                    // Unit is skipped
                    Application.DoEvents();
                    continue;
                }

                // A new event struct per unit, so errors from one unit are not checked again for
                // the next.
                Parameters_GUI.EVENT_Struct Event_ToReturn = new Parameters_GUI.EVENT_Struct();
                Application.DoEvents();
                // fix Warnings making Unit Selection list change back to single board if any boards had warnings during setup.
                Application.DoEvents();

                // The same address filter as the other write loops: the selected unit only, unless
                // apply-to-all is on.
                if ((byte)rack_inverterTable.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"] || switchApplyToAllUnits.Value)
                {
                    // Model filter: the unit's TypeChar must match the selected unit's, unless the
                    // restriction box is unchecked.
                    if (((byte)rack_inverterTable.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) ||
                        (checkRestrictSetupOnlyToSameModels.Checked == false))
                    {
                        for (int pNumber = 0; pNumber < PARS_LIST_GUI_GFI.Parameter_GUI_List.Count; pNumber++)
                        {
                            // Only entries with ID index 3328 are written.
                            if (PARS_LIST_GUI_GFI.Parameter_GUI_List[pNumber]._ID.Index == 3328)
                            {
                                WaitForm.SetProgressBar(pNumber);

                                PARS_LIST_GUI_GFI.Set_UserValue_Single(ref Event_ToReturn, 0,
                                    PARS_LIST_GUI_GFI.Parameter_GUI_List[pNumber],
                                    true, // Write
                                    Op_Access_TargetParameter_FormOptions.None);
                                // A blocking error ends this unit's list scan only. Later units
                                // are still tried.
                                if (IsBlocking_Check_Errors(Event_ToReturn, PARS_LIST_GUI_GFI.Parameter_GUI_List[pNumber]._ID))
                                {
                                    break;
                                }
                            }
                        }
                    }
                }

                Application.DoEvents();
            }

            // Restores the selected unit as UnitRows[0] before the GFI refresh.
            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();
            Setup_Refresh_GFI();
        }

        /// <summary>
        /// Copies each trip-time read-back box into its matching _CONV box. The sender must be a
        /// TextBox, or the cast throws. It is compared by reference against the four read boxes, so
        /// a sender that is none of them changes nothing.
        /// </summary>
        private void textTripTime_FAC_Prot_CONV_Read_TextChanged(object sender, EventArgs e)
        {
            TextBox currentTextBox = (TextBox)sender;

            if (currentTextBox == textTripTime_MaxFAC_HighProt_CONV_Read)
                textTripTime_MaxFAC_HighProt_CONV.Text = currentTextBox.Text;
            if (currentTextBox == textTripTime_MaxFAC_LowProt_CONV_Read)
                textTripTime_MaxFAC_LowProt_CONV.Text = currentTextBox.Text;
            if (currentTextBox == textTripTime_MinFAC_LowProt_CONV_Read)
                textTripTime_MinFAC_LowProt_CONV.Text = currentTextBox.Text;
            if (currentTextBox == textTripTime_MinFAC_HighProt_CONV_Read)
                textTripTime_MinFAC_HighProt_CONV.Text = currentTextBox.Text;
        }
        /// <summary>
        /// Turns the text of a _CONV trip-time box into a whole number for its matching raw box. It
        /// then re-runs the grid-protection value handler on all four raw boxes.
        /// </summary>
        private void textTripTime_FAC_Prot_CONV_TextChanged(object sender, EventArgs e)
        {
            float fValue;
            uint   iValue;

            TextBox currentTextBox = (TextBox)sender;
            // Convert.ToSingle uses the current culture. Empty or non-numeric text, for example
            // while a box is being cleared, leaves the raw box as it is.
            try
            {
                // Convert.ToSingle throws on empty or non-numeric text. The catch then returns
                // before any raw box or colour is touched.
                fValue = Convert.ToSingle(currentTextBox.Text);
            }
            catch
            {
                return;
            }
            // The cast truncates toward zero. Example: "12.7" becomes 12 and "0.9" becomes 0, so a
            // fractional entry never reaches the raw box.
            iValue = (uint)fValue;

            // Only the raw box paired with the sender is updated, and its text is the truncated
            // integer, not the typed text.
            if (currentTextBox == textTripTime_MaxFAC_HighProt_CONV)
                textTripTime_MaxFAC_HighProt.Text = iValue.ToString();
            if (currentTextBox == textTripTime_MaxFAC_LowProt_CONV)
                textTripTime_MaxFAC_LowProt.Text = iValue.ToString();
            if (currentTextBox == textTripTime_MinFAC_LowProt_CONV)
                textTripTime_MinFAC_LowProt.Text = iValue.ToString();
            if (currentTextBox == textTripTime_MinFAC_HighProt_CONV)
                textTripTime_MinFAC_HighProt.Text = iValue.ToString();

            // All four raw boxes are passed, not only the one just changed, and EventArgs is null.
            // So the called handler re-checks each of the four whatever changed.
            textSetup_ACside_GridProt_Value_TextChanged(textTripTime_MaxFAC_HighProt, null);
            textSetup_ACside_GridProt_Value_TextChanged(textTripTime_MaxFAC_LowProt, null);
            textSetup_ACside_GridProt_Value_TextChanged(textTripTime_MinFAC_LowProt, null);
            textSetup_ACside_GridProt_Value_TextChanged(textTripTime_MinFAC_HighProt, null);
        }

        /// <summary>
        /// Marks an edited grid-connection value red when its text differs from its read-back box.
        /// It marks it white when they match. The test is a plain string comparison, so "5" and
        /// "5.0" count as different and show red, even though they are the same number.
        /// </summary>
        private void textSetup_ACside_GridConn_Value_TextChanged(object sender, EventArgs e)
        {
            TextBox currentTextBox = (TextBox)sender;
            // Each if tests the sender by reference. At most one block runs, and a sender that is
            // none of these boxes gets no colour change.
            if (currentTextBox == textMaxVAC_BeforeConn)
            {
                if (currentTextBox.Text != textMaxVAC_BeforeConn_Read.Text)
                    currentTextBox.BackColor = Color.Red;
                else
                    currentTextBox.BackColor = Color.White;
            }
            if (currentTextBox == textMinVAC_BeforeConn)
            {
                if (currentTextBox.Text != textMinVAC_BeforeConn_Read.Text)
                    currentTextBox.BackColor = Color.Red;
                else
                    currentTextBox.BackColor = Color.White;
            }
            if (currentTextBox == textMaxFAC_BeforeConn)
            {
                if (currentTextBox.Text != textMaxFAC_BeforeConn_Read.Text)
                    currentTextBox.BackColor = Color.Red;
                else
                    currentTextBox.BackColor = Color.White;
            }
            if (currentTextBox == textMinFAC_BeforeConn)
            {
                if (currentTextBox.Text != textMinFAC_BeforeConn_Read.Text)
                    currentTextBox.BackColor = Color.Red;
                else
                    currentTextBox.BackColor = Color.White;
            }
            if (currentTextBox == textTimeForGridCheck)
            {
                if (currentTextBox.Text != textTimeForGridCheck_Read.Text)
                    currentTextBox.BackColor = Color.Red;
                else
                    currentTextBox.BackColor = Color.White;
            }
            if (currentTextBox == textTimeForGridCheck_AfterGridFault)
            {
                if (currentTextBox.Text != textTimeForGridCheck_AfterGridFault_Read.Text)
                    currentTextBox.BackColor = Color.Red;
                else
                    currentTextBox.BackColor = Color.White;
            }
            if (currentTextBox == textSlowRamp_SlewRate)
            {
                if (currentTextBox.Text != textSlowRamp_SlewRate_Read.Text)
                    currentTextBox.BackColor = Color.Red;
                else
                    currentTextBox.BackColor = Color.White;
            }
        }
        /// <summary>
        /// Copies a grid-connection read-back value into its editable box. After the copy the two
        /// texts are equal, so the comparison in textSetup_ACside_GridConn_Value_TextChanged would
        /// give white for that box.
        /// </summary>
        private void textSetup_ACside_GridConn_ReadValue_TextChanged(object sender, EventArgs e)
        {
            TextBox currentTextBox = (TextBox)sender;
            // The sender is matched by reference against each read box. At most one copy happens
            // per call.
            if (currentTextBox == textMaxVAC_BeforeConn_Read)
                    textMaxVAC_BeforeConn.Text = currentTextBox.Text;
            if (currentTextBox == textMinVAC_BeforeConn_Read)
                textMinVAC_BeforeConn.Text = currentTextBox.Text;
            if (currentTextBox == textMaxFAC_BeforeConn_Read)
                textMaxFAC_BeforeConn.Text = currentTextBox.Text;
            if (currentTextBox == textMinFAC_BeforeConn_Read)
                textMinFAC_BeforeConn.Text = currentTextBox.Text;
            if (currentTextBox == textTimeForGridCheck_Read)
                textTimeForGridCheck.Text = currentTextBox.Text;
            if (currentTextBox == textTimeForGridCheck_AfterGridFault_Read)
                textTimeForGridCheck_AfterGridFault.Text = currentTextBox.Text;
            if (currentTextBox == textSlowRamp_SlewRate_Read)
                textSlowRamp_SlewRate.Text = currentTextBox.Text;
        }

        /// <summary>
        /// Colours the OF-derating editable boxes against their read-back boxes, red when the text
        /// differs and white when it matches.
        /// </summary>
        private void textSetup_ACside_OFderating_Value_TextChanged(object sender, EventArgs e)
        {
            TextBox currentTextBox = (TextBox)sender;
            if (currentTextBox == textMaxFAC_ForDeratingStart)
            {
                if (currentTextBox.Text != textMaxFAC_ForDeratingStart_Read.Text)
                    currentTextBox.BackColor = Color.Red;
                else
                    currentTextBox.BackColor = Color.White;
            }
            if (currentTextBox == textOF_Derating_SlewRate)
            {
                if (currentTextBox.Text != textOF_Derating_SlewRate_Read.Text)
                    currentTextBox.BackColor = Color.Red;
                else
                    currentTextBox.BackColor = Color.White;
            }
            // The derating type is also shown in comboOF_DeratingType, so the combo is coloured
            // together with the text box. That keeps both controls in the same state.
            if (currentTextBox == textOF_DeratingType)
            {
                if (currentTextBox.Text != textOF_DeratingType_Read.Text)
                {
                    currentTextBox.BackColor = Color.Red;
                    comboOF_DeratingType.BackColor = Color.Red;
                }
                else
                {
                    currentTextBox.BackColor = Color.White;
                    comboOF_DeratingType.BackColor = Color.White;
                }

            }
            if (currentTextBox == textRestoreTime_AfterOFDerating)
            {
                if (currentTextBox.Text != textRestoreTime_AfterOFDerating_Read.Text)
                    currentTextBox.BackColor = Color.Red;
                else
                    currentTextBox.BackColor = Color.White;
            }
        }
        /// <summary>
        /// Copies each OF-derating read-back value into its editable box. That includes the
        /// derating type word, which the release-ramp switch later patches from the read-back box.
        /// </summary>
        private void textSetup_ACside_OFderating_ReadValue_TextChanged(object sender, EventArgs e)
        {
            TextBox currentTextBox = (TextBox)sender;
            if (currentTextBox == textMaxFAC_ForDeratingStart_Read)
                textMaxFAC_ForDeratingStart.Text = currentTextBox.Text;
            if (currentTextBox == textOF_Derating_SlewRate_Read)
                textOF_Derating_SlewRate.Text = currentTextBox.Text;
            if (currentTextBox == textOF_DeratingType_Read)
                textOF_DeratingType.Text = currentTextBox.Text;
            if (currentTextBox == textRestoreTime_AfterOFDerating_Read)
                textRestoreTime_AfterOFDerating.Text = currentTextBox.Text;
        }

        /// <summary>
        /// Colours the Vout-average derating threshold box red or white by string comparison with
        /// its read-back box.
        /// </summary>
        private void textSetup_VoutAvgDerating_Value_TextChanged(object sender, EventArgs e)
        {
            TextBox currentTextBox = (TextBox)sender;
            if (currentTextBox == textVoutAvgDerating_THR)
            {
                if (currentTextBox.Text != textVoutAvgDerating_THR_Read.Text)
                    currentTextBox.BackColor = Color.Red;
                else
                    currentTextBox.BackColor = Color.White;
            }
        }
        /// <summary>
        /// Copies the Vout-average derating threshold read-back text into the editable box.
        /// </summary>
        private void textSetup_VoutAvgDerating_ReadValue_TextChanged(object sender, EventArgs e)
        {
            TextBox currentTextBox = (TextBox)sender;
            if (currentTextBox == textVoutAvgDerating_THR_Read)
                textVoutAvgDerating_THR.Text = currentTextBox.Text;
        }

        /// <summary>
        /// Colours the GFI editable boxes (minimum and time R_ISO, maximum Vgnd) red when their
        /// text differs from the read-back box and white when it matches.
        /// </summary>
        private void textSetup_GFI_Value_TextChanged(object sender, EventArgs e)
        {
            TextBox currentTextBox = (TextBox)sender;
            if (currentTextBox == textMinR_ISO)
            {
                if (currentTextBox.Text != textMinR_ISO_Read.Text)
                    currentTextBox.BackColor = Color.Red;
                else
                    currentTextBox.BackColor = Color.White;
            }
            if (currentTextBox == textTimeR_ISO)
            {
                if (currentTextBox.Text != textTimeR_ISO_Read.Text)
                    currentTextBox.BackColor = Color.Red;
                else
                    currentTextBox.BackColor = Color.White;
            }
            if (currentTextBox == textMaxVgnd)
            {
                if (currentTextBox.Text != textMaxVgnd_Read.Text)
                    currentTextBox.BackColor = Color.Red;
                else
                    currentTextBox.BackColor = Color.White;
            }
        }
        /// <summary>
        /// Copies each GFI read-back value into its editable box. A sender that is none of the
        /// three read boxes changes nothing.
        /// </summary>
        private void textSetup_GFI_ReadValue_TextChanged(object sender, EventArgs e)
        {
            TextBox currentTextBox = (TextBox)sender;
            if (currentTextBox == textMinR_ISO_Read)
                textMinR_ISO.Text = currentTextBox.Text;
            if (currentTextBox == textTimeR_ISO_Read)
                textTimeR_ISO.Text = currentTextBox.Text;
            if (currentTextBox == textMaxVgnd_Read)
                textMaxVgnd.Text = currentTextBox.Text;
        }

        /// <summary>
        /// Colours the input-side editable boxes against their read-back boxes. The test is exact
        /// string equality, so formatting differences also show red.
        /// </summary>
        private void textSetup_CCside_Value_TextChanged(object sender, EventArgs e)
        {
            TextBox currentTextBox = (TextBox)sender;
            if (currentTextBox == textVstart_1)
            {
                if (currentTextBox.Text != textVstart_1_Read.Text)
                    currentTextBox.BackColor = Color.Red;
                else
                    currentTextBox.BackColor = Color.White;
            }
            if (currentTextBox == textVstart_2)
            {
                if (currentTextBox.Text != textVstart_2_Read.Text)
                    currentTextBox.BackColor = Color.Red;
                else
                    currentTextBox.BackColor = Color.White;
            }
            if (currentTextBox == textT_UV)
            {
                if (currentTextBox.Text != textT_UV_Read.Text)
                    currentTextBox.BackColor = Color.Red;
                else
                    currentTextBox.BackColor = Color.White;
            }
            if (currentTextBox == textMPPT_Amp)
            {
                if (currentTextBox.Text != textMPPT_Amp_Read.Text)
                    currentTextBox.BackColor = Color.Red;
                else
                    currentTextBox.BackColor = Color.White;
            }
            if (currentTextBox == textScan_Period)
            {
                if (currentTextBox.Text != textScan_Period_Read.Text)
                    currentTextBox.BackColor = Color.Red;
                else
                    currentTextBox.BackColor = Color.White;
            }
            if (currentTextBox == textKforBulk)
            {
                if (currentTextBox.Text != textKforBulk_Read.Text)
                    currentTextBox.BackColor = Color.Red;
                else
                    currentTextBox.BackColor = Color.White;
            }
            if (currentTextBox == textQforBulk)
            {
                if (currentTextBox.Text != textQforBulk_Read.Text)
                    currentTextBox.BackColor = Color.Red;
                else
                    currentTextBox.BackColor = Color.White;
            }
        }
        /// <summary>
        /// Copies each input-side read-back value into its matching editable box. The sender is
        /// matched by reference.
        /// </summary>
        private void textSetup_CCside_ReadValue_TextChanged(object sender, EventArgs e)
        {
            TextBox currentTextBox = (TextBox)sender;
            if (currentTextBox == textVstart_1_Read)
                textVstart_1.Text = currentTextBox.Text;
            if (currentTextBox == textVstart_2_Read)
                textVstart_2.Text = currentTextBox.Text;
            if (currentTextBox == textT_UV_Read)
                textT_UV.Text = currentTextBox.Text;
            if (currentTextBox == textMPPT_Amp_Read)
                textMPPT_Amp.Text = currentTextBox.Text;
            if (currentTextBox == textScan_Period_Read)
                textScan_Period.Text = currentTextBox.Text;
            if (currentTextBox == textKforBulk_Read)
                textKforBulk.Text = currentTextBox.Text;
            if (currentTextBox == textQforBulk_Read)
                textQforBulk.Text = currentTextBox.Text;
        }

        /// <summary>
        /// Copies the grounding-kit read-back word into the editable box without checking the
        /// sender. The grounding-kit switch then patches bit 18 from the read-back box, not from
        /// this editable copy.
        /// </summary>
        private void text_gndkitenable_read_TextChanged(object sender, EventArgs e)
        {
            text_gndkitenable.Text = text_gndkitenable_read.Text;
        }

        /// <summary>
        /// Writes the HVRT list entry whose ID index equals ID.SPECIAL_COMMAND_4 to each qualifying
        /// unit, then refreshes the HVRT view. The bar counts units here. It moves to i+1 after
        /// each row, skipped ones included, so it ends at Rows.Count.
        /// </summary>
        private void button_LFRT_SET_Click(object sender, EventArgs e)
        {
            DataTable rack_inverterTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            WaitForm.DisplayWaitPanel(0,
                rack_inverterTable.Rows.Count,
                0,
                "PARS WRITE");

            for (int i = 0; i < rack_inverterTable.Rows.Count; i++)
            {
                // UnitRows[0] is pointed at each row in turn and restored to the selected unit
                // once the loop ends.
                UnitRows[0] = rack_inverterTable.Rows[i];

                Parameters_GUI.EVENT_Struct Event_ToReturn = new Parameters_GUI.EVENT_Struct();

                // A system controller still advances the bar, so the count of steps matches the
                // number of rows.
                if ((byte)rack_inverterTable.Rows[i]["TypeChar"] == AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                {
                    // Unit is skipped
                    WaitForm.SetProgressBar(i+1);
                    Application.DoEvents();
                    continue;
                }

                // Address filter: the selected unit only, unless apply-to-all is on.
                if ((byte)rack_inverterTable.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"] || switchApplyToAllUnits.Value)
                {
                    // Model filter: same TypeChar as the selected unit, unless the restriction box
                    // is unchecked.
                    if (((byte)rack_inverterTable.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) ||
                        (checkRestrictSetupOnlyToSameModels.Checked == false))
                    {
                        for (int pNumber = 0; pNumber < PARS_LIST_GUI_HVRT.Parameter_GUI_List.Count; pNumber++)
                        {
                            if (PARS_LIST_GUI_HVRT.Parameter_GUI_List[pNumber]._ID.Index == (int)ID.SPECIAL_COMMAND_4)
                            {
                                PARS_LIST_GUI_HVRT.Set_UserValue_Single(ref Event_ToReturn, 0,
                                    PARS_LIST_GUI_HVRT.Parameter_GUI_List[pNumber],
                                    true, // Write
                                    Op_Access_TargetParameter_FormOptions.None);
                                // A blocking error stops the scan of this unit's list. The bar is
                                // still advanced and the next unit is tried.
                                if (IsBlocking_Check_Errors(Event_ToReturn, PARS_LIST_GUI_HVRT.Parameter_GUI_List[pNumber]._ID))
                                {
                                    break;
                                }
                            }
                        }
                    }
                }

                WaitForm.SetProgressBar(i+1);
                Application.DoEvents();
            }

            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();
            Setup_RefreshAcSide_HVRT();
        }
        /// <summary>
        /// Same write loop as the LFRT button, but for the HVRT list entry whose ID index equals
        /// ID.SPECIAL_COMMAND_2.
        /// </summary>
        private void button_HFRT_SET_Click(object sender, EventArgs e)
        {
            DataTable rack_inverterTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            WaitForm.DisplayWaitPanel(0,
                rack_inverterTable.Rows.Count,
                0,
                "PARS WRITE");

            for (int i = 0; i < rack_inverterTable.Rows.Count; i++)
            {
                UnitRows[0] = rack_inverterTable.Rows[i];

                // Skipped system controllers still move the bar to i+1.
                if ((byte)rack_inverterTable.Rows[i]["TypeChar"] == AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                {
                    // Unit is skipped
                    WaitForm.SetProgressBar(i+1);
                    Application.DoEvents();
                    continue;
                }

                Parameters_GUI.EVENT_Struct Event_ToReturn = new Parameters_GUI.EVENT_Struct();

                if ((byte)rack_inverterTable.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"] || switchApplyToAllUnits.Value)
                {
                    if (((byte)rack_inverterTable.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) ||
                        (checkRestrictSetupOnlyToSameModels.Checked == false))
                    {
                        for (int pNumber = 0; pNumber < PARS_LIST_GUI_HVRT.Parameter_GUI_List.Count; pNumber++)
                        {
                            // Only entries matching ID.SPECIAL_COMMAND_2 are written. Other HVRT
                            // list entries are left alone.
                            if (PARS_LIST_GUI_HVRT.Parameter_GUI_List[pNumber]._ID.Index == (int)ID.SPECIAL_COMMAND_2)
                            {
                                PARS_LIST_GUI_HVRT.Set_UserValue_Single(ref Event_ToReturn, 0,
                                    PARS_LIST_GUI_HVRT.Parameter_GUI_List[pNumber],
                                    true, // Write
                                    Op_Access_TargetParameter_FormOptions.None);
                                // A blocking error breaks out of this unit's list scan only.
                                if (IsBlocking_Check_Errors(Event_ToReturn, PARS_LIST_GUI_HVRT.Parameter_GUI_List[pNumber]._ID))
                                {
                                    break;
                                }
                            }
                        }
                    }
                }

                WaitForm.SetProgressBar(i+1);
                Application.DoEvents();
            }

            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();
            Setup_RefreshAcSide_HVRT();
        }
        /// <summary>
        /// Same write loop again, writing the HVRT list entry whose ID index equals
        /// ID.SPECIAL_COMMAND_0 and then refreshing the HVRT view.
        /// </summary>
        private void button_LVRT_SET_Click(object sender, EventArgs e)
        {
            DataTable rack_inverterTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            WaitForm.DisplayWaitPanel(0,
                rack_inverterTable.Rows.Count,
                0,
                "PARS WRITE");

            for (int i = 0; i < rack_inverterTable.Rows.Count; i++)
            {
                UnitRows[0] = rack_inverterTable.Rows[i];

                // System controllers are skipped, with the bar still advanced.
                if ((byte)rack_inverterTable.Rows[i]["TypeChar"] == AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                {
                    // Unit is skipped
                    WaitForm.SetProgressBar(i+1);
                    Application.DoEvents();
                    continue;
                }

                Parameters_GUI.EVENT_Struct Event_ToReturn = new Parameters_GUI.EVENT_Struct();

                if ((byte)rack_inverterTable.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"] || switchApplyToAllUnits.Value)
                {
                    if (((byte)rack_inverterTable.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) ||
                        (checkRestrictSetupOnlyToSameModels.Checked == false))
                    {
                        for (int pNumber = 0; pNumber < PARS_LIST_GUI_HVRT.Parameter_GUI_List.Count; pNumber++)
                        {
                            // Only the ID.SPECIAL_COMMAND_0 entry is written for each qualifying
                            // unit.
                            if (PARS_LIST_GUI_HVRT.Parameter_GUI_List[pNumber]._ID.Index == (int)ID.SPECIAL_COMMAND_0)
                            {
                                PARS_LIST_GUI_HVRT.Set_UserValue_Single(ref Event_ToReturn, 0,
                                    PARS_LIST_GUI_HVRT.Parameter_GUI_List[pNumber],
                                    true, // Write
                                    Op_Access_TargetParameter_FormOptions.None);
                                // On a blocking error the remaining list entries of this unit are
                                // not scanned. The next unit is still tried.
                                if (IsBlocking_Check_Errors(Event_ToReturn, PARS_LIST_GUI_HVRT.Parameter_GUI_List[pNumber]._ID))
                                {
                                    break;
                                }
                            }
                        }
                    }
                }

                WaitForm.SetProgressBar(i+1);
                Application.DoEvents();
            }

            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();
            Setup_RefreshAcSide_HVRT();
        }
        /// <summary>
        /// Same write loop for the HVRT list entry whose ID index equals ID.SPECIAL_COMMAND,
        /// followed by the HVRT refresh.
        /// </summary>
        private void button_HVRT_SET_Click(object sender, EventArgs e)
        {
            DataTable rack_inverterTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            WaitForm.DisplayWaitPanel(0,
                rack_inverterTable.Rows.Count,
                0,
                "PARS WRITE");

            for (int i = 0; i < rack_inverterTable.Rows.Count; i++)
            {
                UnitRows[0] = rack_inverterTable.Rows[i];

                // System controllers are passed over, but the bar still steps to i+1.
                if ((byte)rack_inverterTable.Rows[i]["TypeChar"] == AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                {
                    // Unit is skipped
                    WaitForm.SetProgressBar(i+1);
                    Application.DoEvents();
                    continue;
                }

                Parameters_GUI.EVENT_Struct Event_ToReturn = new Parameters_GUI.EVENT_Struct();

                if ((byte)rack_inverterTable.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"] || switchApplyToAllUnits.Value)
                {
                    if (((byte)rack_inverterTable.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) ||
                        (checkRestrictSetupOnlyToSameModels.Checked == false))
                    {
                        for (int pNumber = 0; pNumber < PARS_LIST_GUI_HVRT.Parameter_GUI_List.Count; pNumber++)
                        {
                            // Entries are chosen by ID index. Only ID.SPECIAL_COMMAND matches
                            // here.
                            if (PARS_LIST_GUI_HVRT.Parameter_GUI_List[pNumber]._ID.Index == (int)ID.SPECIAL_COMMAND)
                            {
                                PARS_LIST_GUI_HVRT.Set_UserValue_Single(ref Event_ToReturn, 0,
                                    PARS_LIST_GUI_HVRT.Parameter_GUI_List[pNumber],
                                    true, // Write
                                    Op_Access_TargetParameter_FormOptions.None);
                                // A blocking error ends this unit's scan, and the outer loop moves
                                // on.
                                if (IsBlocking_Check_Errors(Event_ToReturn, PARS_LIST_GUI_HVRT.Parameter_GUI_List[pNumber]._ID))
                                {
                                    break;
                                }
                            }
                        }
                    }
                }

                WaitForm.SetProgressBar(i+1);
                Application.DoEvents();
            }

            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();
            Setup_RefreshAcSide_HVRT();
        }

        /// <summary>
        /// Sets or clears bit 0 of the word in text_multiplemaxscan and writes the input-side list
        /// entry whose ID index equals ID.CURR_FEED_J to each qualifying unit. Unlike the
        /// release-ramp and grounding switches, it starts from the editable box's own text, not a
        /// _Read box. Example: 6 with the switch on gives 7, and 7 with it off gives 6.
        /// </summary>
        private void switchScan_Enable_Click(object sender, EventArgs e)
        {
            uint local_mask = 0x00000001;
            // The complement of 0x1 is 0xFFFFFFFE, so the AND below clears only bit 0 and keeps
            // all other bits.
            uint local_notmask = ~local_mask;

            uint value = 0;

            // Non-numeric or negative text makes Convert.ToUInt32 throw here, before the box or
            // any unit is touched.
            value = Convert.ToUInt32(text_multiplemaxscan.Text);

            if (switchScan_Enable.Value)
                value = value | local_mask; // Enable
            else
                value = value & local_notmask; // Disable

            // The patched word is written back into the same box, so repeated clicks keep the
            // other bits and only flip bit 0.
            text_multiplemaxscan.Text = value.ToString();

            DataTable rack_inverterTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            // The progress range is the unit count, matched by SetProgressBar(i+1) on every path
            // through the loop.
            WaitForm.DisplayWaitPanel(0,
                rack_inverterTable.Rows.Count,
                0,
                "PARS WRITE");

            for (int i = 0; i < rack_inverterTable.Rows.Count; i++)
            {
                // Pumps messages at the start of each unit as well as at the end, so the UI stays
                // responsive between writes.
                Application.DoEvents();
                UnitRows[0] = rack_inverterTable.Rows[i];

                if ((byte)rack_inverterTable.Rows[i]["TypeChar"] == AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                {
                    // Unit is skipped
                    WaitForm.SetProgressBar(i+1);
                    Application.DoEvents();
                    continue;
                }

                Parameters_GUI.EVENT_Struct Event_ToReturn = new Parameters_GUI.EVENT_Struct();
                
                // Address filter: the selected unit only, unless apply-to-all is on.
                if ((byte)rack_inverterTable.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"] || switchApplyToAllUnits.Value)
                {
                    if (((byte)rack_inverterTable.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) ||
                        (checkRestrictSetupOnlyToSameModels.Checked == false))
                    {
                        for (int pNumber = 0; pNumber < PARS_LIST_GUI_DC.Parameter_GUI_List.Count; pNumber++)
                        {
                            // Only the ID.CURR_FEED_J entry of the input-side list is written.
                            if (PARS_LIST_GUI_DC.Parameter_GUI_List[pNumber]._ID.Index == (int)ID.CURR_FEED_J)
                            {
                                PARS_LIST_GUI_DC.Set_UserValue_Single(ref Event_ToReturn, 0,
                                    PARS_LIST_GUI_DC.Parameter_GUI_List[pNumber],
                                    true, // Write
                                    Op_Access_TargetParameter_FormOptions.None);
                                // A blocking error stops this unit's list scan. Later units are
                                // still handled.
                                if (IsBlocking_Check_Errors(Event_ToReturn, PARS_LIST_GUI_DC.Parameter_GUI_List[pNumber]._ID))
                                {
                                    break;
                                }
                            }
                        }
                    }
                }

                WaitForm.SetProgressBar(i+1);
                Application.DoEvents();
            }

            // Restores the selected unit as the current row before the input-side view is
            // refreshed.
            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();
            Setup_RefreshDcSide();
        }
    }
}
