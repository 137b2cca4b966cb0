/*
 * Event handlers for the AC-side setup pages of the grid-tied workspace: grid connection limits,
 * slow ramp, scan enable, and grid protection limits, trip times and enable bits. Each parameter
 * has an edit box and a matching "_Read" box. A change to a read box is copied into its edit box.
 * A change to an edit box is compared with its read box, and the edit box turns red when they
 * differ. The Set buttons pair edit boxes with variable numbers in VarTextBox_Object lists and
 * write them through SetVarFromTextBox_Multiple, which updates the read boxes, after which
 * still-red boxes are checked again. Derived displays such as scaled voltages, booster trip times
 * and decoded frequency trip times are computed inside the text handlers, and the protection
 * enable bits live in one status word read and written over AuroraComm.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WSMBS;
using System.IO.Ports;
using RenviLin.Aurora;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        /// <summary>
        /// Writes the scan switch state to variable 220 and then sets whether the scan launch
        /// button is shown.
        /// </summary>
        private void switchScan_Enable_Click(object sender, EventArgs e)
        {
            // The switch state is sent as a number: 1 when on, 0 when off.
            float variable_Value = 0;
            if (switchScan_Enable.Value) variable_Value = 1;
            
            VarSetup vs = SetVar(220, variable_Value, false, switchSetup_ParsMode.Value, checkSetup_RestrictSetupOnlyToSameModels.Checked);
            // Only COMM_ERROR and VAL_OUT_OF_RANGE produce a message. Any other non-OK result is
            // ignored silently, and the button visibility below is updated whatever the outcome.
            if (vs.Result != VarSetupResult.OK)
            {
                switch (vs.Result)
                {
                    case VarSetupResult.COMM_ERROR:
                        MessageBox.Show("Communication error on address " + vs.LastAccessedAddr.ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case VarSetupResult.VAL_OUT_OF_RANGE:
                        MessageBox.Show("Value out of range error on address " + vs.LastAccessedAddr.ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
            }

            // The launch button appears only at FACTORY access level and only while scan is
            // switched on. Every other access level hides it, whatever the switch says.
            if (AccessLevel.UnitWorkspace_AccessLevel == AccessLevel.AccessLevel_Type.FACTORY)
            {
                butScan_Launch.Visible = switchScan_Enable.Value;
            }
            else
            {
                butScan_Launch.Visible = false;
            }
        }

        /// <summary>
        /// Any change of the AC-side options subtab re-runs the page refresh.
        /// </summary>
        private void tabSetup_ACside_Options_SelectedIndexChanged(object sender, EventArgs e)
        {
            ActualPageRefresh();
        }

        /// <summary>
        /// Shared TextChanged handler for the grid-connection edit boxes. The sender identifies
        /// which parameter changed, so it must be one of the TextBox fields tested below, or the
        /// cast fails.
        /// </summary>
        private void textSetup_ACside_GridConn_Value_TextChanged(object sender, EventArgs e)
        {
            TextBox boxObj = (TextBox)sender;

            if (boxObj == textMaxVAC_BeforeConn)
            {
                // The comparison is on text, not numbers, so "230" against a read value of "230.0"
                // still shows red. Red marks an edit that has not yet been written.
                if (boxObj.Text != textMaxVAC_BeforeConn_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;
            }

            if (boxObj == textMinVAC_BeforeConn)
            {
                if (boxObj.Text != textMinVAC_BeforeConn_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;
            }

            if (boxObj == textMaxFAC_BeforeConn)
            {
                if (boxObj.Text != textMaxFAC_BeforeConn_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;
            }

            if (boxObj == textMinFAC_BeforeConn)
            {
                if (boxObj.Text != textMinFAC_BeforeConn_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;
            }

            if (boxObj == textTimeForGridCheck)
            {
                if (boxObj.Text != textTimeForGridCheck_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;
            }

            if (boxObj == textTimeForGridCheck_AfterGridFault)
            {
                if (boxObj.Text != textTimeForGridCheck_AfterGridFault_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;
            }

            // The slow-ramp slew rate also updates the composed word for variable 93 shown in
            // textVar93_Read, besides the red/white marking.
            if (boxObj == textSlowRamp_SlewRate)
            {
                if (boxObj.Text != textSlowRamp_SlewRate_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;

                try
                {
                    // The slew rate goes into the high byte, and the low byte keeps the last value
                    // read from the unit. Example: rate "5" with a last read of 0x0001 gives
                    // 0x0500 | 0x01 = 0x0501, shown as 1281. Text that does not parse leaves
                    // textVar93_Read unchanged.
                    UInt16 reg93 = Convert.ToUInt16(boxObj.Text);
                    reg93 <<= 8;
                    reg93 = (UInt16)((usiVar93_LastReadValue & 0xFF) | reg93);
                    textVar93_Read.Text = reg93.ToString();
                }
                catch { }
            }

            if (boxObj == textNormalRampUp_SlewRate)
            {
                if (boxObj.Text != textNormalRampUp_SlewRate_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Shared handler for the grid-connection read boxes. It copies a freshly read value into
        /// the matching edit box, which makes both texts equal, the condition the edit handler uses
        /// to show white.
        /// </summary>
        private void textSetup_ACside_GridConn_ReadValue_TextChanged(object sender, EventArgs e)
        {
            TextBox boxObj = (TextBox)sender;

            if (boxObj == textMaxVAC_BeforeConn_Read) textMaxVAC_BeforeConn.Text = boxObj.Text;
            if (boxObj == textMinVAC_BeforeConn_Read) textMinVAC_BeforeConn.Text = boxObj.Text;
            if (boxObj == textMaxFAC_BeforeConn_Read) textMaxFAC_BeforeConn.Text = boxObj.Text;
            if (boxObj == textMinFAC_BeforeConn_Read) textMinFAC_BeforeConn.Text = boxObj.Text;
            if (boxObj == textTimeForGridCheck_Read) textTimeForGridCheck.Text = boxObj.Text;
            if (boxObj == textTimeForGridCheck_AfterGridFault_Read) textTimeForGridCheck_AfterGridFault.Text = boxObj.Text;
            if (boxObj == textSlowRamp_SlewRate_Read) textSlowRamp_SlewRate.Text = boxObj.Text;
            if (boxObj == textNormalRampUp_SlewRate_Read) textNormalRampUp_SlewRate.Text = boxObj.Text;
        }

        /// <summary>
        /// After confirmation, writes the grid-connection parameters as a batch and re-checks the
        /// edit boxes that are still marked as changed.
        /// </summary>
        private void butSetup_ACside_GridConn_Set_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;

            // Each entry pairs an edit box (source text), a variable number and a read box
            // (destination of the read-back, formatted with OutputboxFormatStr).
            List<VarTextBox_Object> lvtbo = new List<VarTextBox_Object>();
            
            lvtbo.Add(new VarTextBox_Object());
            lvtbo[lvtbo.Count - 1].InputBox = textMaxVAC_BeforeConn;
            lvtbo[lvtbo.Count - 1].Var_Object.VarNum = 79;
            lvtbo[lvtbo.Count - 1].OutputBox = textMaxVAC_BeforeConn_Read;
            lvtbo[lvtbo.Count - 1].OutputboxFormatStr = "0.0";

            lvtbo.Add(new VarTextBox_Object());
            lvtbo[lvtbo.Count - 1].InputBox = textMinVAC_BeforeConn;
            lvtbo[lvtbo.Count - 1].Var_Object.VarNum = 94;
            lvtbo[lvtbo.Count - 1].OutputBox = textMinVAC_BeforeConn_Read;
            lvtbo[lvtbo.Count - 1].OutputboxFormatStr = "0.0";

            lvtbo.Add(new VarTextBox_Object());
            lvtbo[lvtbo.Count - 1].InputBox = textMaxFAC_BeforeConn;
            lvtbo[lvtbo.Count - 1].Var_Object.VarNum = 95;
            lvtbo[lvtbo.Count - 1].OutputBox = textMaxFAC_BeforeConn_Read;
            lvtbo[lvtbo.Count - 1].OutputboxFormatStr = "0.00";

            lvtbo.Add(new VarTextBox_Object());
            lvtbo[lvtbo.Count - 1].InputBox = textMinFAC_BeforeConn;
            lvtbo[lvtbo.Count - 1].Var_Object.VarNum = 39;
            lvtbo[lvtbo.Count - 1].OutputBox = textMinFAC_BeforeConn_Read;
            lvtbo[lvtbo.Count - 1].OutputboxFormatStr = "0.00";

            lvtbo.Add(new VarTextBox_Object());
            lvtbo[lvtbo.Count - 1].InputBox = textTimeForGridCheck;
            lvtbo[lvtbo.Count - 1].Var_Object.VarNum = 38;
            lvtbo[lvtbo.Count - 1].OutputBox = textTimeForGridCheck_Read;
            lvtbo[lvtbo.Count - 1].OutputboxFormatStr = "0";

            lvtbo.Add(new VarTextBox_Object());
            lvtbo[lvtbo.Count - 1].InputBox = textTimeForGridCheck_AfterGridFault;
            lvtbo[lvtbo.Count - 1].Var_Object.VarNum = 15;
            lvtbo[lvtbo.Count - 1].OutputBox = textTimeForGridCheck_AfterGridFault_Read;
            lvtbo[lvtbo.Count - 1].OutputboxFormatStr = "0";

            // The slew rate is not written on its own. Variable 93 is written from the composed
            // word in textVar93_Read, which acts as both input and output. That word carries the
            // rate in its high byte and the slow-ramp flag in bit 0.
            lvtbo.Add(new VarTextBox_Object());
            lvtbo[lvtbo.Count - 1].InputBox = textVar93_Read;
            lvtbo[lvtbo.Count - 1].Var_Object.VarNum = 93;
            lvtbo[lvtbo.Count - 1].OutputBox = textVar93_Read;
            lvtbo[lvtbo.Count - 1].OutputboxFormatStr = "0";

            // Because the slew rate has no entry of its own, its read box is set directly from the
            // edit box and the red mark is cleared here.
            textSlowRamp_SlewRate_Read.Text = textSlowRamp_SlewRate.Text;
            textSlowRamp_SlewRate.BackColor = Color.White;

            // Variable 205 is written only while both its box and its group box are visible. A
            // hidden normal ramp-up setting is left untouched on the unit.
            if (textNormalRampUp_SlewRate.Visible && groupBox_normalrampup.Visible)
            {
                lvtbo.Add(new VarTextBox_Object());
                lvtbo[lvtbo.Count - 1].InputBox = textNormalRampUp_SlewRate;
                lvtbo[lvtbo.Count - 1].Var_Object.VarNum = 205;
                lvtbo[lvtbo.Count - 1].OutputBox = textNormalRampUp_SlewRate_Read;
                lvtbo[lvtbo.Count - 1].OutputboxFormatStr = "0";
            }

            VarTextBox_Object[] inputTextbox = lvtbo.ToArray();
            // The array is passed by ref, together with the ParsMode switch and the same-models
            // restriction, the same options used by SetVar in the other handlers.
            SetVarFromTextBox_Multiple(ref inputTextbox, true, switchSetup_ParsMode.Value, checkSetup_RestrictSetupOnlyToSameModels.Checked, false);

            // The read-back has refreshed the read boxes, so each box still red is re-evaluated by
            // calling the edit handler directly. It ignores its EventArgs, so passing null is
            // allowed. A box whose value was accepted turns white, and one that differs stays red.
            if (textMaxVAC_BeforeConn.BackColor == Color.Red)
                textSetup_ACside_GridConn_Value_TextChanged(textMaxVAC_BeforeConn, null);
            if (textMinVAC_BeforeConn.BackColor == Color.Red)
                textSetup_ACside_GridConn_Value_TextChanged(textMinVAC_BeforeConn, null);
            if (textMaxFAC_BeforeConn.BackColor == Color.Red)
                textSetup_ACside_GridConn_Value_TextChanged(textMaxFAC_BeforeConn, null);
            if (textMinFAC_BeforeConn.BackColor == Color.Red)
                textSetup_ACside_GridConn_Value_TextChanged(textMinFAC_BeforeConn, null);
            if (textTimeForGridCheck.BackColor == Color.Red)
                textSetup_ACside_GridConn_Value_TextChanged(textTimeForGridCheck, null);
            if (textTimeForGridCheck_AfterGridFault.BackColor == Color.Red)
                textSetup_ACside_GridConn_Value_TextChanged(textTimeForGridCheck_AfterGridFault, null);
            if (textNormalRampUp_SlewRate.BackColor == Color.Red)
                textSetup_ACside_GridConn_Value_TextChanged(textNormalRampUp_SlewRate, null);
        }

        /// <summary>
        /// Writes the slow-ramp enable as bit 0 of variable 93. After a successful write it also
        /// writes the trip times used for the booster (variables 165 and 166) from the
        /// corresponding read boxes.
        /// </summary>
        private void switchSlowRamp_Enable_Click(object sender, EventArgs e)
        {
            UInt16 reg93;
            // Starts from the cached last read word. The text in textVar93_Read takes precedence
            // when it parses, because it may already hold an edited slew rate in the high byte.
            reg93 = usiVar93_LastReadValue;
            try
            {
                reg93 = Convert.ToUInt16(textVar93_Read.Text);
            }
            catch { }
            // Only bit 0 changes; the slew rate in the high byte and the other low bits are kept.
            // Example: 0x0500 with the switch on gives 0x0501, and with it off gives 0x0500.
            reg93 &= 0xFFFE;
            if (switchSlowRamp_Enable.Value) reg93 |= 0x0001;

            VarSetup vs = SetVar(93, reg93, false, switchSetup_ParsMode.Value, checkSetup_RestrictSetupOnlyToSameModels.Checked);
            if (vs.Result != VarSetupResult.OK)
            {
                switch (vs.Result)
                {
                    case VarSetupResult.COMM_ERROR:
                        MessageBox.Show("Communication error on address " + vs.LastAccessedAddr.ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case VarSetupResult.VAL_OUT_OF_RANGE:
                        MessageBox.Show("Value out of range error on address " + vs.LastAccessedAddr.ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
            }
            else
            {
                // On success the cache, the composed word and both slew-rate boxes are
                // resynchronised. The rate is the high byte: 0x0501 yields 5.
                usiVar93_LastReadValue = reg93;
                textVar93_Read.Text = usiVar93_LastReadValue.ToString();
                UInt16 rate = (UInt16)(reg93 & 0xFF00);
                rate >>= 8;
                textSlowRamp_SlewRate.Text = rate.ToString();
                textSlowRamp_SlewRate_Read.Text = rate.ToString();
                textSlowRamp_SlewRate.BackColor = Color.White;
            }

            UInt16 toSet;
            // With slow ramp on, each booster trip time is the read trip time plus 100 (e.g. 200
            // becomes 300). With it off, the read value is used unchanged. These conversions have
            // no try block, so read boxes that do not parse as UInt16 raise an exception here.
            if (switchSlowRamp_Enable.Value)
            {
                toSet = Convert.ToUInt16(textTripTime_MaxVAC_HighProt_FOR_SLOW_RAMP_Read.Text);
                toSet += 100;
                textTripTime_MaxVAC_HighProt_FOR_SLOW_RAMP_ValForBooster_Set.Text = toSet.ToString();
                toSet = Convert.ToUInt16(textTripTime_MinVAC_HighProt_FOR_SLOW_RAMP_Read.Text);
                toSet += 100;
                textTripTime_MinVAC_HighProt_FOR_SLOW_RAMP_ValForBooster_Set.Text = toSet.ToString();
            }
            else
            {
                toSet = Convert.ToUInt16(textTripTime_MaxVAC_HighProt_FOR_SLOW_RAMP_Read.Text);
                textTripTime_MaxVAC_HighProt_FOR_SLOW_RAMP_ValForBooster_Set.Text = toSet.ToString();
                toSet = Convert.ToUInt16(textTripTime_MinVAC_HighProt_FOR_SLOW_RAMP_Read.Text);
                textTripTime_MinVAC_HighProt_FOR_SLOW_RAMP_ValForBooster_Set.Text = toSet.ToString();
            }

            // Each booster box serves as both the input and the read-back output of its own
            // variable.
            List<VarTextBox_Object> lvtbo = new List<VarTextBox_Object>();

            lvtbo.Add(new VarTextBox_Object());
            lvtbo[lvtbo.Count - 1].InputBox = textTripTime_MaxVAC_HighProt_FOR_SLOW_RAMP_ValForBooster_Set;
            lvtbo[lvtbo.Count - 1].Var_Object.VarNum = 165;
            lvtbo[lvtbo.Count - 1].OutputBox = textTripTime_MaxVAC_HighProt_FOR_SLOW_RAMP_ValForBooster_Set;
            lvtbo[lvtbo.Count - 1].OutputboxFormatStr = "0";

            lvtbo.Add(new VarTextBox_Object());
            lvtbo[lvtbo.Count - 1].InputBox = textTripTime_MinVAC_HighProt_FOR_SLOW_RAMP_ValForBooster_Set;
            lvtbo[lvtbo.Count - 1].Var_Object.VarNum = 166;
            lvtbo[lvtbo.Count - 1].OutputBox = textTripTime_MinVAC_HighProt_FOR_SLOW_RAMP_ValForBooster_Set;
            lvtbo[lvtbo.Count - 1].OutputboxFormatStr = "0";

            VarTextBox_Object[] inputTextbox = lvtbo.ToArray();
            SetVarFromTextBox_Multiple(ref inputTextbox, true, switchSetup_ParsMode.Value, checkSetup_RestrictSetupOnlyToSameModels.Checked, false);
        }

        /// <summary>
        /// Shared TextChanged handler for the grid-protection edit boxes. Besides the red/white
        /// marking against the matching read box, some limits refresh derived display boxes. Each
        /// derivation has its own try block, so text that does not parse leaves that derived box
        /// unchanged without affecting the others.
        /// </summary>
        private void textSetup_ACside_GridProt_Value_TextChanged(object sender, EventArgs e)
        {
            TextBox boxObj = (TextBox)sender;

            if (boxObj == textMaxVAC_HighProt)
            {
                if (boxObj.Text != textMaxVAC_HighProt_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;

                try
                {
                    // The _CAT box shows the limit multiplied by √3, to one decimal: 230 gives
                    // 398.4.
                    float value = Convert.ToSingle(boxObj.Text);
                    value *= (float)Math.Sqrt(3);
                    textMaxVAC_HighProt_CAT.Text = value.ToString("0.0");
                }
                catch { }

                try
                {
                    // The _PEAK box shows the limit plus 5 %: 253 gives 265.7.
                    float value = Convert.ToSingle(boxObj.Text);
                    value *= 1.05f;
                    textMaxVAC_HighProt_PEAK.Text = value.ToString("0.0");
                }
                catch { }

                try
                {
                    // The _INV box shows the limit halved only when textSPLIT_SINGLE_PHASE reads
                    // exactly "1" (240 gives 120.0). Otherwise it shows the limit reformatted to
                    // one decimal.
                    float value = Convert.ToSingle(boxObj.Text);
                    if (textSPLIT_SINGLE_PHASE.Text == "1") value *= 0.5f;
                    textMaxVAC_HighProt_INV.Text = value.ToString("0.0");
                }
                catch { }
            }

            if (boxObj == textMaxVAC_LowProt)
            {
                if (boxObj.Text != textMaxVAC_LowProt_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;

                try
                {
                    float value = Convert.ToSingle(boxObj.Text);
                    value *= (float)Math.Sqrt(3);
                    textMaxVAC_LowProt_CAT.Text = value.ToString("0.0");
                }
                catch { }

                try
                {
                    float value = Convert.ToSingle(boxObj.Text);
                    if (textSPLIT_SINGLE_PHASE.Text == "1") value *= 0.5f;
                    textMaxVAC_LowProt_INV.Text = value.ToString("0.0");
                }
                catch { }
            }

            if (boxObj == textMinVAC_LowProt)
            {
                if (boxObj.Text != textMinVAC_LowProt_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;

                try
                {
                    float value = Convert.ToSingle(boxObj.Text);
                    value *= (float)Math.Sqrt(3);
                    textMinVAC_LowProt_CAT.Text = value.ToString("0.0");
                }
                catch { }

                try
                {
                    float value = Convert.ToSingle(boxObj.Text);
                    if (textSPLIT_SINGLE_PHASE.Text == "1") value *= 0.5f;
                    textMinVAC_LowProt_INV.Text = value.ToString("0.0");
                }
                catch { }
            }

            if (boxObj == textMinVAC_HighProt)
            {
                if (boxObj.Text != textMinVAC_HighProt_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;

                try
                {
                    float value = Convert.ToSingle(boxObj.Text);
                    value *= (float)Math.Sqrt(3);
                    textMinVAC_HighProt_CAT.Text = value.ToString("0.0");
                }
                catch { }

                try
                {
                    float value = Convert.ToSingle(boxObj.Text);
                    if (textSPLIT_SINGLE_PHASE.Text == "1") value *= 0.5f;
                    textMinVAC_HighProt_INV.Text = value.ToString("0.0");
                }
                catch { }
            }

            // This second MinVAC high limit only has the _INV derivation, with the same halving
            // rule as above.
            if (boxObj == textMinVAC_HighProt1)
            {
                if (boxObj.Text != textMinVAC_HighProt_Read1.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;

                try
                {
                    float value = Convert.ToSingle(boxObj.Text);
                    if (textSPLIT_SINGLE_PHASE.Text == "1") value *= 0.5f;
                    textMinVAC_HighProt_INV1.Text = value.ToString("0.0");
                }
                catch { }
            }

            if (boxObj == textMaxFAC_HighProt)
            {
                if (boxObj.Text != textMaxFAC_HighProt_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;
            }

            if (boxObj == textMaxFAC_LowProt)
            {
                if (boxObj.Text != textMaxFAC_LowProt_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;
            }

            if (boxObj == textMinFAC_LowProt)
            {
                if (boxObj.Text != textMinFAC_LowProt_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;
            }

            if (boxObj == textMinFAC_HighProt)
            {
                if (boxObj.Text != textMinFAC_HighProt_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;
            }

            if (boxObj == textK_LVRT_Set)
            {
                if (boxObj.Text != textK_LVRT_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;
            }

            // Derives the booster trip time. With switchSlowRamp_Enable_ForBoosterOvTripTime off,
            // it equals the entered value.
            if (boxObj == textTripTime_MaxVAC_HighProt)
            {
                if (boxObj.Text != textTripTime_MaxVAC_HighProt_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;

                try
                {
                    UInt16 value = Convert.ToUInt16(boxObj.Text);
                    if (switchSlowRamp_Enable_ForBoosterOvTripTime.Value)
                    {
                        // The sum is computed as an int, so the test itself cannot wrap. Results:
                        // 200 gives 300, 32700 gives 32767, and values of 32768 and up get 10
                        // added instead (40000 gives 40010).
                        if (value + 100 <= 32767) value += 100;
                        else if (value < 32768) value = 32767;
                        else value += 10;
                    }
                    textTripTime_MaxVAC_HighProt_BOOSTER.Text = value.ToString();
                }
                catch { }
            }

            if (boxObj == textTripTime_MaxVAC_LowProt)
            {
                if (boxObj.Text != textTripTime_MaxVAC_LowProt_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;
            }

            if (boxObj == textTripTime_MinVAC_LowProt)
            {
                if (boxObj.Text != textTripTime_MinVAC_LowProt_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;
            }

            if (boxObj == textTripTime_MinVAC_HighProt)
            {
                if (boxObj.Text != textTripTime_MinVAC_HighProt_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;

                try
                {
                    UInt16 value = Convert.ToUInt16(boxObj.Text);
                    if (switchSlowRamp_Enable_ForBoosterOvTripTime.Value)
                    {
                        // Same booster trip-time rule as for the MaxVAC high protection: 200 gives
                        // 300, 32700 gives 32767, and 40000 gives 40010.
                        if (value + 100 <= 32767) value += 100;
                        else if (value < 32768) value = 32767;
                        else value += 10;
                    }
                    textTripTime_MinVAC_HighProt_BOOSTER.Text = value.ToString();
                }
                catch { }
            }

            if (boxObj == textTripTime_MinVAC_HighProt1)
            {
                if (boxObj.Text != textTripTime_MinVAC_HighProt_Read1.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;
            }

            if (boxObj == textTripTime_MinVAC_HighProt_2)
            {
                if (boxObj.Text != textTripTime_MinVAC_HighProt_2_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;
            }

            if (boxObj == textTripTime_MaxFAC_HighProt)
            {
                if (boxObj.Text != textTripTime_MaxFAC_HighProt_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;
            }

            if (boxObj == textTripTime_MaxFAC_LowProt)
            {
                if (boxObj.Text != textTripTime_MaxFAC_LowProt_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;
            }

            if (boxObj == textTripTime_MinFAC_LowProt)
            {
                if (boxObj.Text != textTripTime_MinFAC_LowProt_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;
            }

            if (boxObj == textTripTime_MinFAC_HighProt)
            {
                if (boxObj.Text != textTripTime_MinFAC_HighProt_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Shared handler for the grid-protection read boxes. Most branches only mirror the read
        /// value into the edit box. The MinVAC high 1 _INV read is converted back, and the
        /// frequency trip times are also decoded into their converted read boxes.
        /// </summary>
        private void textSetup_ACside_GridProt_ReadValue_TextChanged(object sender, EventArgs e)
        {
            TextBox boxObj = (TextBox)sender;

            // Inverse of the _INV halving: with textSPLIT_SINGLE_PHASE equal to "1" the read value
            // is doubled (120 gives 240.0), otherwise it is copied. Unparsable text shows 0.0,
            // because value starts at 0. Both the read and edit boxes of MinVAC high 1 are set,
            // and the gridprotset flag is cleared.
            if (boxObj == textMinVAC_HighProt_INV1_Read)
            {
                float value = 0;
                if (textSPLIT_SINGLE_PHASE.Text == "1")
                {
                    try { value = Convert.ToSingle(boxObj.Text) * 2; } catch { }
                    textMinVAC_HighProt_Read1.Text = value.ToString("0.0");
                    textMinVAC_HighProt1.Text = value.ToString("0.0");
                }
                else
                {
                    try { value = Convert.ToSingle(boxObj.Text); } catch { }
                    textMinVAC_HighProt_Read1.Text = value.ToString("0.0");
                    textMinVAC_HighProt1.Text = value.ToString("0.0");
                }
                gridprotset = false;
            }

            if (boxObj == textMaxVAC_HighProt_Read) textMaxVAC_HighProt.Text = boxObj.Text;
            if (boxObj == textMaxVAC_LowProt_Read) textMaxVAC_LowProt.Text = boxObj.Text;
            if (boxObj == textMinVAC_LowProt_Read) textMinVAC_LowProt.Text = boxObj.Text;
            if (boxObj == textMinVAC_HighProt_Read) textMinVAC_HighProt.Text = boxObj.Text;
            if (boxObj == textMinVAC_HighProt_Read1) textMinVAC_HighProt1.Text = boxObj.Text;
            if (boxObj == textMaxFAC_HighProt_Read) textMaxFAC_HighProt.Text = boxObj.Text;
            if (boxObj == textMaxFAC_LowProt_Read) textMaxFAC_LowProt.Text = boxObj.Text;
            if (boxObj == textMinFAC_LowProt_Read) textMinFAC_LowProt.Text = boxObj.Text;
            if (boxObj == textMinFAC_HighProt_Read) textMinFAC_HighProt.Text = boxObj.Text;
            if (boxObj == textK_LVRT_Read) textK_LVRT_Set.Text = boxObj.Text;
            if (boxObj == textTripTime_MaxVAC_HighProt_Read) textTripTime_MaxVAC_HighProt.Text = boxObj.Text;
            if (boxObj == textTripTime_MaxVAC_LowProt_Read) textTripTime_MaxVAC_LowProt.Text = boxObj.Text;
            if (boxObj == textTripTime_MinVAC_LowProt_Read) textTripTime_MinVAC_LowProt.Text = boxObj.Text;
            if (boxObj == textTripTime_MinVAC_HighProt_Read) textTripTime_MinVAC_HighProt.Text = boxObj.Text;
            if (boxObj == textTripTime_MinVAC_HighProt_Read1) textTripTime_MinVAC_HighProt1.Text = boxObj.Text;
            if (boxObj == textTripTime_MinVAC_HighProt_2_Read) textTripTime_MinVAC_HighProt_2.Text = boxObj.Text;

            // The raw frequency trip time is mirrored and then decoded. When bit 15 is set, the
            // lower 15 bits count units of ten.
            if (boxObj == textTripTime_MaxFAC_HighProt_Read)
            {
                textTripTime_MaxFAC_HighProt.Text = boxObj.Text;
                uint temp;
                try
                {
                    temp = Convert.ToUInt32(boxObj.Text);
                    // Example: 37768 (0x8000 | 5000) gives 50000. With the scale switch on this is
                    // divided by 1000 and shown as "50.000"; with it off it is shown as "50000". A
                    // raw 1500 gives "1.500" or "1500".
                    if ((temp & 0x8000) != 0) temp = (temp & 0x7FFF) * 10;
                    float value = (float)temp;
                    if (switchTripTime_FAC_Scale.Value) value /= 1000.0f;
                    if (switchTripTime_FAC_Scale.Value) textTripTime_MaxFAC_HighProt_CONV_Read.Text = value.ToString("0.000");
                    else textTripTime_MaxFAC_HighProt_CONV_Read.Text = value.ToString("0");
                }
                catch { }
            }

            if (boxObj == textTripTime_MaxFAC_LowProt_Read)
            {
                textTripTime_MaxFAC_LowProt.Text = boxObj.Text;
                uint temp;
                try
                {
                    temp = Convert.ToUInt32(boxObj.Text);
                    // Same decoding as the MaxFAC high trip time: bit 15 set means the lower 15
                    // bits times ten, then optional division by 1000.
                    if ((temp & 0x8000) != 0) temp = (temp & 0x7FFF) * 10;
                    float value = (float)temp;
                    if(switchTripTime_FAC_Scale.Value) value /= 1000.0f;
                    if (switchTripTime_FAC_Scale.Value) textTripTime_MaxFAC_LowProt_CONV_Read.Text = value.ToString("0.000");
                    else textTripTime_MaxFAC_LowProt_CONV_Read.Text = value.ToString("0");
                }
                catch { }
            }

            if (boxObj == textTripTime_MinFAC_LowProt_Read)
            {
                textTripTime_MinFAC_LowProt.Text = boxObj.Text;
                uint temp;
                try
                {
                    temp = Convert.ToUInt32(boxObj.Text);
                    // Same decoding as the MaxFAC high trip time: bit 15 set means the lower 15
                    // bits times ten, then optional division by 1000.
                    if ((temp & 0x8000) != 0) temp = (temp & 0x7FFF) * 10;
                    float value = (float)temp;
                    if (switchTripTime_FAC_Scale.Value) value /= 1000.0f;
                    if (switchTripTime_FAC_Scale.Value) textTripTime_MinFAC_LowProt_CONV_Read.Text = value.ToString("0.000");
                    else textTripTime_MinFAC_LowProt_CONV_Read.Text = value.ToString("0");
                }
                catch { }
            }

            if (boxObj == textTripTime_MinFAC_HighProt_Read)
            {
                textTripTime_MinFAC_HighProt.Text = boxObj.Text;
                uint temp;
                try
                {
                    temp = Convert.ToUInt32(boxObj.Text);
                    // Same decoding as the MaxFAC high trip time: bit 15 set means the lower 15
                    // bits times ten, then optional division by 1000.
                    if ((temp & 0x8000) != 0) temp = (temp & 0x7FFF) * 10;
                    float value = (float)temp;
                    if (switchTripTime_FAC_Scale.Value) value /= 1000.0f;
                    if (switchTripTime_FAC_Scale.Value) textTripTime_MinFAC_HighProt_CONV_Read.Text = value.ToString("0.000");
                    else textTripTime_MinFAC_HighProt_CONV_Read.Text = value.ToString("0");
                }
                catch { }
            }
        }


        /// <summary>
        /// A new converted read value is copied into its converted edit box.
        /// </summary>
        private void textTripTime_FAC_Prot_CONV_Read_TextChanged(object sender, EventArgs e)
        {
            // The sender must be one of the four converted read boxes for any copy to happen.
            TextBox boxObj = (TextBox)sender;

            if (boxObj == textTripTime_MaxFAC_HighProt_CONV_Read) textTripTime_MaxFAC_HighProt_CONV.Text = boxObj.Text;
            if (boxObj == textTripTime_MaxFAC_LowProt_CONV_Read) textTripTime_MaxFAC_LowProt_CONV.Text = boxObj.Text;
            if (boxObj == textTripTime_MinFAC_LowProt_CONV_Read) textTripTime_MinFAC_LowProt_CONV.Text = boxObj.Text;
            if (boxObj == textTripTime_MinFAC_HighProt_CONV_Read) textTripTime_MinFAC_HighProt_CONV.Text = boxObj.Text;
        }

        /// <summary>
        /// Turns an edited frequency trip time back into the raw word kept in the matching raw
        /// box: the inverse of the read decoding, i.e. seconds times 1000 when the scale switch is
        /// on, and counts above 0x7FFF stored in units of ten with bit 15 set (e.g. 50000 becomes
        /// 0x8000 | 5000). Text that does not parse leaves the raw box as it is.
        /// </summary>
        private void textTripTime_FAC_Prot_CONV_TextChanged(object sender, EventArgs e)
        {
            TextBox boxObj = (TextBox)sender;
            uint temp;
            try
            {
                float value = Convert.ToSingle(boxObj.Text);
                if (switchTripTime_FAC_Scale.Value) value *= 1000.0f;
                // Rounding happens before encoding. Above 0x7FFF the last digit is dropped by the
                // division: 50005 becomes 0x8000 | 5000 and reads back as 50000.
                temp = (uint)Math.Round(value);
                if (temp > 0x7FFF) temp = (temp / 10) | 0x8000;
            }
            catch
            {
                return;
            }

            // Writing the raw box lets the raw box's own edit handling compare it with its read
            // value and set the red mark.
            if (boxObj == textTripTime_MaxFAC_HighProt_CONV) textTripTime_MaxFAC_HighProt.Text = temp.ToString();
            if (boxObj == textTripTime_MaxFAC_LowProt_CONV) textTripTime_MaxFAC_LowProt.Text = temp.ToString();
            if (boxObj == textTripTime_MinFAC_LowProt_CONV) textTripTime_MinFAC_LowProt.Text = temp.ToString();
            if (boxObj == textTripTime_MinFAC_HighProt_CONV) textTripTime_MinFAC_HighProt.Text = temp.ToString();
        }

        /// <summary>
        /// The raw trip-time boxes carry the edited (red) mark; it is shown on the converted box
        /// the user edits.
        /// </summary>
        private void textTripTime_FAC_Prot_BackColorChanged(object sender, EventArgs e)
        {
            // Only the four raw frequency trip-time boxes have a converted counterpart. Any other
            // sender changes nothing.
            TextBox boxObj = (TextBox)sender;

            if (boxObj == textTripTime_MaxFAC_HighProt) textTripTime_MaxFAC_HighProt_CONV.BackColor = boxObj.BackColor;
            if (boxObj == textTripTime_MaxFAC_LowProt) textTripTime_MaxFAC_LowProt_CONV.BackColor = boxObj.BackColor;
            if (boxObj == textTripTime_MinFAC_LowProt) textTripTime_MinFAC_LowProt_CONV.BackColor = boxObj.BackColor;
            if (boxObj == textTripTime_MinFAC_HighProt) textTripTime_MinFAC_HighProt_CONV.BackColor = boxObj.BackColor;
        }

        /// <summary>
        /// This handler must stay subscribed even though it is empty: the write is done on Click.
        /// </summary>
        private void switchSlowRamp_Enable_StateChanged(object sender, ActionEventArgs e)
        {
        }

        /// <summary>
        /// The grid protection enable switches and the status word bits they own (a set bit
        /// disables the protection); the same masks as switchGridProt_Enable_Click.
        /// </summary>
        private NationalInstruments.UI.WindowsForms.Switch[] GridProt_Switches()
        {
            // The order of this array must match GridProt_Masks and the rows of the Boxes table in
            // Setup_RefreshAcSide_GridProt, because all three are walked by the same index.
            return new NationalInstruments.UI.WindowsForms.Switch[] { switchMaxVAC_HighProt_Enable, switchMaxVAC_LowProt_Enable, switchMinVAC_LowProt_Enable, switchMinVAC_HighProt_Enable,
                                                                      switchMinVAC_HighProt_Enable1, switchMinVAC_HighProt_2_Enable, switchMaxFAC_HighProt_Enable, switchMaxFAC_LowProt_Enable,
                                                                      switchMinFAC_LowProt_Enable, switchMinFAC_HighProt_Enable };
        }
        /// <summary>
        /// Ten masks for ten switches. Some masks cover two bits (e.g. 0x2020); a protection counts
        /// as disabled if either bit is set, and enabling it clears both bits.
        /// </summary>
        private static readonly ushort[] GridProt_Masks = { 0x2020, 0x1010, 0x0808, 0x0404, 0x0040, 0x0080, 0x0002, 0x0200, 0x0100, 0x0001 };

        /// <summary>
        /// Reads the protection status word of the selected unit and shows each protection as
        /// enabled unless its bits are set; the edit and read boxes of a disabled protection are
        /// greyed, as switchGridProt_Enable_Click does. A failed read leaves every protection
        /// shown as enabled.
        /// </summary>
        private void Setup_RefreshAcSide_GridProt()
        {
            // Stays 0 when the read fails, which is why every switch then shows enabled.
            ushort DI_STATUS = 0;

            AuroraComm.TX_DataBuffer[0] = (byte)Globals.Variables.LIMIT_FLAGS;
            // The reply is accepted only when the transfer is COMM_OK and the first reply byte is
            // 0. Bytes 2 and 3 form the word, high byte first: 0x20, 0x01 gives 0x2001.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                DI_STATUS = AuroraComm.RX_Buffer[2];
                DI_STATUS <<= 8;
                DI_STATUS |= AuroraComm.RX_Buffer[3];
            }

            NationalInstruments.UI.WindowsForms.Switch[] Switches = GridProt_Switches();
            for (int i = 0; i < Switches.Length; i++)
            {
                // With 0x2001, the switches for masks 0x2020 and 0x0001 go off and all others go
                // on.
                Switches[i].Value = (DI_STATUS & GridProt_Masks[i]) == 0;
            }

            // One row per switch, in the same order. The MinVAC high 2 row has only its trip-time
            // boxes, and the frequency rows use the converted trip-time boxes instead of the raw
            // ones.
            TextBox[][] Boxes = {
                new TextBox[] { textMaxVAC_HighProt, textTripTime_MaxVAC_HighProt, textMaxVAC_HighProt_Read, textTripTime_MaxVAC_HighProt_Read },
                new TextBox[] { textMaxVAC_LowProt, textTripTime_MaxVAC_LowProt, textMaxVAC_LowProt_Read, textTripTime_MaxVAC_LowProt_Read },
                new TextBox[] { textMinVAC_LowProt, textTripTime_MinVAC_LowProt, textMinVAC_LowProt_Read, textTripTime_MinVAC_LowProt_Read },
                new TextBox[] { textMinVAC_HighProt, textTripTime_MinVAC_HighProt, textMinVAC_HighProt_Read, textTripTime_MinVAC_HighProt_Read },
                new TextBox[] { textMinVAC_HighProt1, textTripTime_MinVAC_HighProt1, textMinVAC_HighProt_Read1, textTripTime_MinVAC_HighProt_Read1 },
                new TextBox[] { textTripTime_MinVAC_HighProt_2, textTripTime_MinVAC_HighProt_2_Read },
                new TextBox[] { textMaxFAC_HighProt, textTripTime_MaxFAC_HighProt_CONV, textMaxFAC_HighProt_Read, textTripTime_MaxFAC_HighProt_CONV_Read },
                new TextBox[] { textMaxFAC_LowProt, textTripTime_MaxFAC_LowProt_CONV, textMaxFAC_LowProt_Read, textTripTime_MaxFAC_LowProt_CONV_Read },
                new TextBox[] { textMinFAC_LowProt, textTripTime_MinFAC_LowProt_CONV, textMinFAC_LowProt_Read, textTripTime_MinFAC_LowProt_CONV_Read },
                new TextBox[] { textMinFAC_HighProt, textTripTime_MinFAC_HighProt_CONV, textMinFAC_HighProt_Read, textTripTime_MinFAC_HighProt_CONV_Read } };
            for (int i = 0; i < Switches.Length; i++)
            {
                foreach (TextBox Box in Boxes[i]) Box.Enabled = Switches[i].Value;
            }
        }

        /// <summary>
        /// Writes the protection status word composed from all the enable switches (a disabled
        /// protection sets its bits, the other bits keep the value read from the unit), on the
        /// selected unit or on all units with the ParsMode switch, then reads it back.
        /// </summary>
        private void butSetup_ACside_GridProt_Set_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;

            // The current word is read first so that bits not covered by any mask are written back
            // unchanged. If the read fails, nothing is written.
            ushort DI_STATUS = 0;
            AuroraComm.TX_DataBuffer[0] = (byte)Globals.Variables.LIMIT_FLAGS;
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                DI_STATUS = AuroraComm.RX_Buffer[2];
                DI_STATUS <<= 8;
                DI_STATUS |= AuroraComm.RX_Buffer[3];
            }
            else
            {
                MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            NationalInstruments.UI.WindowsForms.Switch[] Switches = GridProt_Switches();
            for (int i = 0; i < Switches.Length; i++)
            {
                // Example: a read word of 0x0000 with only the MaxFAC high switch off becomes
                // 0x0002. A word of 0x2000 with MaxVAC high switched on becomes 0x0000.
                if (Switches[i].Value) DI_STATUS &= (ushort)~GridProt_Masks[i];
                else DI_STATUS |= GridProt_Masks[i];
            }

            // The parent form is disabled for the length of the write and the read-back, so no
            // other input is handled meanwhile. It is re-enabled only after the refresh.
            ParentForm.Enabled = false;
            VarSetup res = SetVar((byte)Globals.Variables.LIMIT_FLAGS, DI_STATUS, false, switchSetup_ParsMode.Value, checkSetup_RestrictSetupOnlyToSameModels.Checked);
            switch (res.Result)
            {
                case VarSetupResult.COMM_ERROR:
                    MessageBox.Show("Communication error on address " + res.LastAccessedAddr.ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case VarSetupResult.VAL_OUT_OF_RANGE:
                    MessageBox.Show("Value out of range error on address " + res.LastAccessedAddr.ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
            // The read-back runs whatever the write result was, so the switches and box states
            // reflect what the selected unit actually holds.
            Setup_RefreshAcSide_GridProt();
            ParentForm.Enabled = true;
        }
    }
}
