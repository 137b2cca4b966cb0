/*
 * Reads per-string settings from the selected unit over AuroraComm and mirrors them into this
 * workspace's controls. RefreshStringCurrentSettings requests one value per string and uses it to
 * set that string's switch, control visibility and weight text. It then hides the panel of any
 * visible string whose switch is off, and calls RefreshStringCurrentTolerancePanel, which reads
 * three group tolerance values and shows or hides each group's tolerance panel from those string
 * panels. RefreshStringCurrentSettings_ForMonitoringTab reads ten other values and only toggles
 * pairs of rows in gridMeasures. All three wait for RefreshMonitoring_Thread to reach Stopped
 * before writing the shared TX_DataBuffer, pause 50 ms before each request, and use a reply only
 * when the exchange returns COMM_OK and the reply's first byte is 0.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Design;
using System.Threading;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Resources;

using ICSharpCode.SharpZipLib.Zip;

using RenviLin.Aurora;

using NationalInstruments.UI.WindowsForms;
using NationalInstruments.UI;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_FuseControl_100Kw : UserControl
    {
        //################################################################################### 
        // REFRESH STRING CURRENT SETTINGS
        //################################################################################### 
        private void RefreshStringCurrentSettings()
        {
            // Before any request is built, the method waits for RefreshMonitoring_Thread to reach
            // ThreadState.Stopped, so the shared AuroraComm buffers are only written after that
            // thread has finished; when the field is null there is nothing to wait for and the
            // method goes straight on.
            if (RefreshMonitoring_Thread != null)
            {
                // The wait is a busy loop on the UI thread that exits only on the exact state
                // Stopped, so a thread that is running, sleeping or waiting keeps the loop
                // spinning.
                while (RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                {
                    // DoEvents pumps pending window messages on each pass, so the form keeps
                    // repainting while the loop waits; any event handler it runs can re-enter code
                    // in this control before the wait ends.
                    Application.DoEvents();
                }
            }
            // The parent form stays disabled for the whole read, including the nested
            // RefreshStringCurrentTolerancePanel call, and is enabled again only on the last line
            // of this method; the Thread.Sleep calls and the sends below block the UI thread in
            // between.
            this.ParentForm.Enabled = false;
            // Byte 0 of the request is set once to MyPartnerData.StructID and is not touched
            // inside the loop, so every string request in this method carries the same value;
            // bytes 1 to 3 are rewritten on each pass.
            AuroraComm.TX_DataBuffer[0] = MyPartnerData.StructID;
            // Variabili temporanee
            bool _show;
            // _temp holds the low 16 bits of the 32-bit reply value; its sign decides visibility
            // and whether it is zero decides the switch state.
            short _temp;
            // One request is sent per index from 0 up to _Current_Weight.Num minus 1. The switch
            // below handles only indices 0 to 23, so a higher index still costs a request and a 50
            // ms pause but changes no control. A Num of 0 sends nothing, and the panel step after
            // the loop then works on the controls as they already were.
            for (byte _l = 0; _l < _Fuse_Control_Parameters._Current_Weight.Num; _l++)
            {
                // Each request is preceded by a 50 ms pause on the UI thread, so reading 24
                // strings takes at least 1.2 seconds plus the time of the exchanges themselves.
                System.Threading.Thread.Sleep(50);
                // Byte 1 is 0xA3 plus the loop index, cast to a byte: index 0 gives 0xA3, index 7
                // gives 0xAA and index 23 gives 0xBA.
                AuroraComm.TX_DataBuffer[1] = (byte)(0xA3 + _l);    // String_1 - String_8 (0xA3-0xAA)
                // Bytes 2 and 3 are fixed at 101 and 0 for every string request here, whereas the
                // tolerance requests send 0 and 0 in these two positions.
                AuroraComm.TX_DataBuffer[2] = 101;
                AuroraComm.TX_DataBuffer[3] = 0;
                // The unit address, command 117 and the trailing arguments are the same in all
                // three methods. When the exchange is not COMM_OK, this string's switch,
                // visibility and text keep whatever state they had before the call.
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    // A reply is used only when its first byte is 0; any other value is skipped
                    // just like a failed exchange, leaving this string's controls unchanged.
                    if (AuroraComm.RX_Buffer[0] == 0)
                    {
                        // _show is reset to false on every accepted reply because the case code
                        // only ever sets it to true for a non-zero value; without the reset it
                        // would carry the previous string's visibility result into this string's
                        // switch.
                        _show = false;
                        // The value is read from the four reply bytes starting at index 2,
                        // big-endian, as an unsigned 32-bit number. Casting it to short in the
                        // default unchecked context keeps only the low 16 bits: bytes 00 00 00 0C
                        // give 12, and bytes FF FF FF FF give 4294967295, which becomes -1.
                        _temp = (short)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                        // Update label and check switch according to current weight
                        switch (_l)
                        {
                            // Each case maps the value onto three states of one string. A positive
                            // value such as 12 turns the switch on, shows the switch, its label,
                            // panel and ON/OFF labels, and writes 12. Zero turns the switch off
                            // but keeps everything shown and writes 0. A negative value such as -1
                            // turns the switch off, hides all five controls and still writes -1
                            // into the text box.
                            case 0:
                                if (_temp != 0)
                                    _show = true;
                                // The switch records only whether the value is non-zero; the sign
                                // is ignored here and applied to visibility next.
                                switchStringCheck_1_1A.Value = _show;
                                // _show is reused: it is set back to true and cleared only for a
                                // negative value, so visibility becomes value >= 0, independent of
                                // the switch state just set.
                                _show = true;
                                if (_temp < 0)
                                    _show = false;
                                switchStringCheck_1_1A.Visible = _show;
                                labelStringCheck_1_1A.Visible = _show;
                                // panel1_1A is shown here for zero and positive values alike; the
                                // step after the loop hides it again when the switch is off, so
                                // after an accepted reply the panel ends up shown only for a
                                // positive value.
                                panel1_1A.Visible = _show;
                                labelSwitchON_1_1A.Visible = _show;
                                labelSwitchOFF_1_1A.Visible = _show;
                                // The format string "0" prints the whole number with no decimals;
                                // the text is written even when the controls around it are being
                                // hidden.
                                textCurrentWeight_1_1A.Text = _temp.ToString("0");
                                break;
                            // Cases 1 to 23 repeat case 0 line for line. Each one drives the
                            // switchStringCheck, labelStringCheck, panel, labelSwitchON,
                            // labelSwitchOFF and textCurrentWeight controls whose number is the
                            // index plus one. A change to the rule has to be made in all 24 cases
                            // and in the matching panel line after the loop.
                            case 1:
                                if (_temp != 0)
                                    _show = true;
                                switchStringCheck_2_1B.Value = _show;
                                _show = true;
                                if (_temp < 0)
                                    _show = false;
                                switchStringCheck_2_1B.Visible = _show;
                                labelStringCheck_2_1B.Visible = _show;
                                panel2_1B.Visible = _show;
                                labelSwitchON_2_1B.Visible = _show;
                                labelSwitchOFF_2_1B.Visible = _show;
                                textCurrentWeight_2_1B.Text = _temp.ToString("0");
                                break;
                            case 2:
                                if (_temp != 0)
                                    _show = true;
                                switchStringCheck_3_1C.Value = _show;
                                _show = true;
                                if (_temp < 0)
                                    _show = false;
                                switchStringCheck_3_1C.Visible = _show;
                                labelStringCheck_3_1C.Visible = _show;
                                panel3_1C.Visible = _show;
                                labelSwitchON_3_1C.Visible = _show;
                                labelSwitchOFF_3_1C.Visible = _show;
                                textCurrentWeight_3_1C.Text = _temp.ToString("0");
                                break;
                            case 3:
                                if (_temp != 0)
                                    _show = true;
                                switchStringCheck_4_1D.Value = _show;
                                _show = true;
                                if (_temp < 0)
                                    _show = false;
                                switchStringCheck_4_1D.Visible = _show;
                                labelStringCheck_4_1D.Visible = _show;
                                panel4_1D.Visible = _show;
                                labelSwitchON_4_1D.Visible = _show;
                                labelSwitchOFF_4_1D.Visible = _show;
                                textCurrentWeight_4_1D.Text = _temp.ToString("0");
                                break;
                            case 4:
                                if (_temp != 0)
                                    _show = true;
                                switchStringCheck_5_1E.Value = _show;
                                _show = true;
                                if (_temp < 0)
                                    _show = false;
                                switchStringCheck_5_1E.Visible = _show;
                                labelStringCheck_5_1E.Visible = _show;
                                panel5_1E.Visible = _show;
                                labelSwitchON_5_1E.Visible = _show;
                                labelSwitchOFF_5_1E.Visible = _show;
                                textCurrentWeight_5_1E.Text = _temp.ToString("0");
                                break;
                            case 5:
                                if (_temp != 0)
                                    _show = true;
                                switchStringCheck_6_1F.Value = _show;
                                _show = true;
                                if (_temp < 0)
                                    _show = false;
                                switchStringCheck_6_1F.Visible = _show;
                                labelStringCheck_6_1F.Visible = _show;
                                panel6_1F.Visible = _show;
                                labelSwitchON_6_1F.Visible = _show;
                                labelSwitchOFF_6_1F.Visible = _show;
                                textCurrentWeight_6_1F.Text = _temp.ToString("0");
                                break;
                            case 6:
                                if (_temp != 0)
                                    _show = true;
                                switchStringCheck_7_1G.Value = _show;
                                _show = true;
                                if (_temp < 0)
                                    _show = false;
                                switchStringCheck_7_1G.Visible = _show;
                                labelStringCheck_7_1G.Visible = _show;
                                panel7_1G.Visible = _show;
                                labelSwitchON_7_1G.Visible = _show;
                                labelSwitchOFF_7_1G.Visible = _show;
                                textCurrentWeight_7_1G.Text = _temp.ToString("0");
                                break;
                            case 7:
                                if (_temp != 0)
                                    _show = true;
                                switchStringCheck_8_1H.Value = _show;
                                _show = true;
                                if (_temp < 0)
                                    _show = false;
                                switchStringCheck_8_1H.Visible = _show;
                                labelStringCheck_8_1H.Visible = _show;
                                panel8_1H.Visible = _show;
                                labelSwitchON_8_1H.Visible = _show;
                                labelSwitchOFF_8_1H.Visible = _show;
                                textCurrentWeight_8_1H.Text = _temp.ToString("0");
                                break;
                            // Index 8 starts the second block of eight strings, numbers 9 to 16,
                            // whose panels RefreshStringCurrentTolerancePanel checks when deciding
                            // the G2 tolerance panel.
                            case 8:
                                if (_temp != 0)
                                    _show = true;
                                switchStringCheck_9_2A.Value = _show;
                                _show = true;
                                if (_temp < 0)
                                    _show = false;
                                switchStringCheck_9_2A.Visible = _show;
                                labelStringCheck_9_2A.Visible = _show;
                                panel9_2A.Visible = _show;
                                labelSwitchON_9_2A.Visible = _show;
                                labelSwitchOFF_9_2A.Visible = _show;
                                textCurrentWeight_9_2A.Text = _temp.ToString("0");
                                break;
                            case 9:
                                if (_temp != 0)
                                    _show = true;
                                switchStringCheck_10_2B.Value = _show;
                                _show = true;
                                if (_temp < 0)
                                    _show = false;
                                switchStringCheck_10_2B.Visible = _show;
                                labelStringCheck_10_2B.Visible = _show;
                                panel10_2B.Visible = _show;
                                labelSwitchON_10_2B.Visible = _show;
                                labelSwitchOFF_10_2B.Visible = _show;
                                textCurrentWeight_10_2B.Text = _temp.ToString("0");
                                break;
                            case 10:
                                if (_temp != 0)
                                    _show = true;
                                switchStringCheck_11_2C.Value = _show;
                                _show = true;
                                if (_temp < 0)
                                    _show = false;
                                switchStringCheck_11_2C.Visible = _show;
                                labelStringCheck_11_2C.Visible = _show;
                                panel11_2C.Visible = _show;
                                labelSwitchON_11_2C.Visible = _show;
                                labelSwitchOFF_11_2C.Visible = _show;
                                textCurrentWeight_11_2C.Text = _temp.ToString("0");
                                break;
                            case 11:
                                if (_temp != 0)
                                    _show = true;
                                switchStringCheck_12_2D.Value = _show;
                                _show = true;
                                if (_temp < 0)
                                    _show = false;
                                switchStringCheck_12_2D.Visible = _show;
                                labelStringCheck_12_2D.Visible = _show;
                                panel12_2D.Visible = _show;
                                labelSwitchON_12_2D.Visible = _show;
                                labelSwitchOFF_12_2D.Visible = _show;
                                textCurrentWeight_12_2D.Text = _temp.ToString("0");
                                break;
                            case 12:
                                if (_temp != 0)
                                    _show = true;
                                switchStringCheck_13_2E.Value = _show;
                                _show = true;
                                if (_temp < 0)
                                    _show = false;
                                switchStringCheck_13_2E.Visible = _show;
                                labelStringCheck_13_2E.Visible = _show;
                                panel13_2E.Visible = _show;
                                labelSwitchON_13_2E.Visible = _show;
                                labelSwitchOFF_13_2E.Visible = _show;
                                textCurrentWeight_13_2E.Text = _temp.ToString("0");
                                break;
                            case 13:
                                if (_temp != 0)
                                    _show = true;
                                switchStringCheck_14_2F.Value = _show;
                                _show = true;
                                if (_temp < 0)
                                    _show = false;
                                switchStringCheck_14_2F.Visible = _show;
                                labelStringCheck_14_2F.Visible = _show;
                                panel14_2F.Visible = _show;
                                labelSwitchON_14_2F.Visible = _show;
                                labelSwitchOFF_14_2F.Visible = _show;
                                textCurrentWeight_14_2F.Text = _temp.ToString("0");
                                break;
                            case 14:
                                if (_temp != 0)
                                    _show = true;
                                switchStringCheck_15_2G.Value = _show;
                                _show = true;
                                if (_temp < 0)
                                    _show = false;
                                switchStringCheck_15_2G.Visible = _show;
                                labelStringCheck_15_2G.Visible = _show;
                                panel15_2G.Visible = _show;
                                labelSwitchON_15_2G.Visible = _show;
                                labelSwitchOFF_15_2G.Visible = _show;
                                textCurrentWeight_15_2G.Text = _temp.ToString("0");
                                break;
                            case 15:
                                if (_temp != 0)
                                    _show = true;
                                switchStringCheck_16_2H.Value = _show;
                                _show = true;
                                if (_temp < 0)
                                    _show = false;
                                switchStringCheck_16_2H.Visible = _show;
                                labelStringCheck_16_2H.Visible = _show;
                                panel16_2H.Visible = _show;
                                labelSwitchON_16_2H.Visible = _show;
                                labelSwitchOFF_16_2H.Visible = _show;
                                textCurrentWeight_16_2H.Text = _temp.ToString("0");
                                break;
                            // Index 16 starts the third block of eight strings, numbers 17 to 24,
                            // whose panels decide the G3 tolerance panel.
                            case 16:
                                if (_temp != 0)
                                    _show = true;
                                switchStringCheck_17_3A.Value = _show;
                                _show = true;
                                if (_temp < 0)
                                    _show = false;
                                switchStringCheck_17_3A.Visible = _show;
                                labelStringCheck_17_3A.Visible = _show;
                                panel17_3A.Visible = _show;
                                labelSwitchON_17_3A.Visible = _show;
                                labelSwitchOFF_17_3A.Visible = _show;
                                textCurrentWeight_17_3A.Text = _temp.ToString("0");
                                break;
                            case 17:
                                if (_temp != 0)
                                    _show = true;
                                switchStringCheck_18_3B.Value = _show;
                                _show = true;
                                if (_temp < 0)
                                    _show = false;
                                switchStringCheck_18_3B.Visible = _show;
                                labelStringCheck_18_3B.Visible = _show;
                                panel18_3B.Visible = _show;
                                labelSwitchON_18_3B.Visible = _show;
                                labelSwitchOFF_18_3B.Visible = _show;
                                textCurrentWeight_18_3B.Text = _temp.ToString("0");
                                break;
                            case 18:
                                if (_temp != 0)
                                    _show = true;
                                switchStringCheck_19_3C.Value = _show;
                                _show = true;
                                if (_temp < 0)
                                    _show = false;
                                switchStringCheck_19_3C.Visible = _show;
                                labelStringCheck_19_3C.Visible = _show;
                                panel19_3C.Visible = _show;
                                labelSwitchON_19_3C.Visible = _show;
                                labelSwitchOFF_19_3C.Visible = _show;
                                textCurrentWeight_19_3C.Text = _temp.ToString("0");
                                break;
                            case 19:
                                if (_temp != 0)
                                    _show = true;
                                switchStringCheck_20_3D.Value = _show;
                                _show = true;
                                if (_temp < 0)
                                    _show = false;
                                switchStringCheck_20_3D.Visible = _show;
                                labelStringCheck_20_3D.Visible = _show;
                                panel20_3D.Visible = _show;
                                labelSwitchON_20_3D.Visible = _show;
                                labelSwitchOFF_20_3D.Visible = _show;
                                textCurrentWeight_20_3D.Text = _temp.ToString("0");
                                break;
                            case 20:
                                if (_temp != 0)
                                    _show = true;
                                switchStringCheck_21_3E.Value = _show;
                                _show = true;
                                if (_temp < 0)
                                    _show = false;
                                switchStringCheck_21_3E.Visible = _show;
                                labelStringCheck_21_3E.Visible = _show;
                                panel21_3E.Visible = _show;
                                labelSwitchON_21_3E.Visible = _show;
                                labelSwitchOFF_21_3E.Visible = _show;
                                textCurrentWeight_21_3E.Text = _temp.ToString("0");
                                break;
                            case 21:
                                if (_temp != 0)
                                    _show = true;
                                switchStringCheck_22_3F.Value = _show;
                                _show = true;
                                if (_temp < 0)
                                    _show = false;
                                switchStringCheck_22_3F.Visible = _show;
                                labelStringCheck_22_3F.Visible = _show;
                                panel22_3F.Visible = _show;
                                labelSwitchON_22_3F.Visible = _show;
                                labelSwitchOFF_22_3F.Visible = _show;
                                textCurrentWeight_22_3F.Text = _temp.ToString("0");
                                break;
                            case 22:
                                if (_temp != 0)
                                    _show = true;
                                switchStringCheck_23_3G.Value = _show;
                                _show = true;
                                if (_temp < 0)
                                    _show = false;
                                switchStringCheck_23_3G.Visible = _show;
                                labelStringCheck_23_3G.Visible = _show;
                                panel23_3G.Visible = _show;
                                labelSwitchON_23_3G.Visible = _show;
                                labelSwitchOFF_23_3G.Visible = _show;
                                textCurrentWeight_23_3G.Text = _temp.ToString("0");
                                break;
                            // Index 23 is the last one handled; an index of 24 or above matches no
                            // case, so its reply updates nothing.
                            case 23:
                                if (_temp != 0)
                                    _show = true;
                                switchStringCheck_24_3H.Value = _show;
                                _show = true;
                                if (_temp < 0)
                                    _show = false;
                                switchStringCheck_24_3H.Visible = _show;
                                labelStringCheck_24_3H.Visible = _show;
                                panel24_3H.Visible = _show;
                                labelSwitchON_24_3H.Visible = _show;
                                labelSwitchOFF_24_3H.Visible = _show;
                                textCurrentWeight_24_3H.Text = _temp.ToString("0");
                                break;
                        }
                    }
                }
            }
            //----17/01/2018 Aggiornati switch e bottoni di set e reset su riquadri relativi ai vari gruppi
            if (panel1_1A.Visible)
                panel1_1A.Visible = switchStringCheck_1_1A.Value;
            // These lines run after the loop, once every requested string has been updated. A
            // visible panel is hidden when its switch is off, and a hidden panel is never shown
            // here. With the loop's rules this leaves a panel shown only for a positive value. A
            // string whose read failed keeps the panel and switch it had before this call, and
            // they are compared as they stood.
            if (panel2_1B.Visible)
                panel2_1B.Visible = switchStringCheck_2_1B.Value;
            if (panel3_1C.Visible)
                panel3_1C.Visible = switchStringCheck_3_1C.Value;
            if (panel4_1D.Visible)
                panel4_1D.Visible = switchStringCheck_4_1D.Value;
            if (panel5_1E.Visible)
                panel5_1E.Visible = switchStringCheck_5_1E.Value;
            if (panel6_1F.Visible)
                panel6_1F.Visible = switchStringCheck_6_1F.Value;
            if (panel7_1G.Visible)
                panel7_1G.Visible = switchStringCheck_7_1G.Value;
            if (panel8_1H.Visible)
                panel8_1H.Visible = switchStringCheck_8_1H.Value;

            // The second block, panels 9 to 16, follows the same rule.
            // RefreshStringCurrentTolerancePanel reads these visibilities to decide the G2 panel,
            // so this step has to stay before that call.
            if (panel9_2A.Visible)
                panel9_2A.Visible = switchStringCheck_9_2A.Value;
            if (panel10_2B.Visible)
                panel10_2B.Visible = switchStringCheck_10_2B.Value;
            if (panel11_2C.Visible)
                panel11_2C.Visible = switchStringCheck_11_2C.Value;
            if (panel12_2D.Visible)
                panel12_2D.Visible = switchStringCheck_12_2D.Value;
            if (panel13_2E.Visible)
                panel13_2E.Visible = switchStringCheck_13_2E.Value;
            if (panel14_2F.Visible)
                panel14_2F.Visible = switchStringCheck_14_2F.Value;
            if (panel15_2G.Visible)
                panel15_2G.Visible = switchStringCheck_15_2G.Value;
            if (panel16_2H.Visible)
                panel16_2H.Visible = switchStringCheck_16_2H.Value;

            // The third block, panels 17 to 24, follows the same rule and feeds the G3 tolerance
            // panel decision.
            if (panel17_3A.Visible)
                panel17_3A.Visible = switchStringCheck_17_3A.Value;
            if (panel18_3B.Visible)
                panel18_3B.Visible = switchStringCheck_18_3B.Value;
            if (panel19_3C.Visible)
                panel19_3C.Visible = switchStringCheck_19_3C.Value;
            if (panel20_3D.Visible)
                panel20_3D.Visible = switchStringCheck_20_3D.Value;
            if (panel21_3E.Visible)
                panel21_3E.Visible = switchStringCheck_21_3E.Value;
            if (panel22_3F.Visible)
                panel22_3F.Visible = switchStringCheck_22_3F.Value;
            if (panel23_3G.Visible)
                panel23_3G.Visible = switchStringCheck_23_3G.Value;
            if (panel24_3H.Visible)
                panel24_3H.Visible = switchStringCheck_24_3H.Value;

            //
            // Update Current Tolerance Panel
            RefreshStringCurrentTolerancePanel();

            // Re-enabling happens only here, after the tolerance panel has been refreshed, so the
            // user gets the form back once both reads are complete.
            this.ParentForm.Enabled = true;
        }

        //################################################################################### 
        // REFRESH STRING CURRENT TOLERANCE PANEL
        //################################################################################### 
        private void RefreshStringCurrentTolerancePanel()
        {
            // S14-10
            ushort _Num_Current_Tolerance_Param;
            // Three tolerance values are read, one for each group of eight strings, matching cases
            // 0 to 2 in the switch below.
            _Num_Current_Tolerance_Param = 3;
            
            // This is the same wait as in RefreshStringCurrentSettings; when called from there
            // that wait has already ended, so the loop exits at once unless the thread was started
            // again in between. This method does not disable the parent form itself; when called
            // from RefreshStringCurrentSettings the caller has already done so.
            if (RefreshMonitoring_Thread != null)
            {
                while (RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }

            // Byte 0 again carries MyPartnerData.StructID and is set once before the loop.
            AuroraComm.TX_DataBuffer[0] = MyPartnerData.StructID;

            // Each pass reads one group: i = 0 requests 0x9C and fills textCurrentTolerance_G1,
            // and i = 2 requests 0x9E and fills textCurrentTolerance_G3.
            for (int i = 0; i < _Num_Current_Tolerance_Param; i++)
            {
                {
                    // The same 50 ms pause comes before each of the three requests, so this method
                    // adds at least 150 ms.
                    System.Threading.Thread.Sleep(50);

                    // Workaround for S14-10 board firmware
                    // DB 156 = 0x9C (Current Tolerance in %0 String 1-8)
                    // DB 157 = 0x9D (Current Tolerance in %0 String 9-16)
                    // DB 158 = 0x9E (Current Tolerance in %0 String 17-24)
                    AuroraComm.TX_DataBuffer[1] = (byte)(0x9C + i);     
                    //
                    AuroraComm.TX_DataBuffer[2] = 0;
                    // Bytes 2 and 3 are both sent as 0 here, unlike the 101 and 0 of the string
                    // weight requests.
                    AuroraComm.TX_DataBuffer[3] = 0;
                    // The address, command 117 and trailing arguments are the same as in the
                    // string requests; a failed exchange leaves that group's tolerance text as it
                    // was.
                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                    {
                        // Only a reply whose first byte is 0 is shown; otherwise the text box
                        // keeps its previous content.
                        if (AuroraComm.RX_Buffer[0] == 0)
                        {
                            // The four reply bytes from index 2 are read big-endian as a
                            // single-precision float, the same offset used for the string weights.
                            // ToString() with no format uses the current culture, so the decimal
                            // separator follows regional settings: 2.5 may show as 2,5.
                            float _read_float = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                            //
                            switch (i)
                            {
                                // Case i writes to textCurrentTolerance_G(i+1); the three cases
                                // cover every value the loop produces.
                                case 0:
                                    textCurrentTolerance_G1.Text = _read_float.ToString();
                                    break;
                                case 1:
                                    textCurrentTolerance_G2.Text = _read_float.ToString();
                                    break;
                                case 2:
                                    textCurrentTolerance_G3.Text = _read_float.ToString();
                                    break;
                            }
                        }
                    }
                }
            }
            // Check whenever we have string in this group
            if ((!panel1_1A.Visible) && (!panel2_1B.Visible) && (!panel3_1C.Visible) && (!panel4_1D.Visible) && (!panel5_1E.Visible) && (!panel6_1F.Visible) && (!panel7_1G.Visible) && (!panel8_1H.Visible))
                panelcurrentToleranceG1.Visible = false;
            else
                if ((switchCurrentCheck1.Value) || (switchCurrentCheck2.Value) || (switchCurrentCheck3.Value) || (switchCurrentCheck4.Value) || (switchCurrentCheck5.Value) || (switchCurrentCheck6.Value) || (switchCurrentCheck7.Value) || (switchCurrentCheck8.Value))
            {
                // The G1 panel is hidden when none of string panels 1 to 8 is visible. After
                // RefreshStringCurrentSettings, that means none of those strings reported a
                // positive value. Otherwise the panel is shown, together with its label, text box
                // and butG1_Set, only if at least one of switchCurrentCheck1 to
                // switchCurrentCheck8 is on. These switches are separate controls from the
                // switchStringCheck ones set by the string read, and they are only read here.
                panelcurrentToleranceG1.Visible = true;
                labelCurrentTolerance1.Visible = true;
                textCurrentTolerance_G1.Visible = true;
                butG1_Set.Visible = true;
            }
            else
                panelcurrentToleranceG1.Visible = false;
            //
            if ((!panel9_2A.Visible) && (!panel10_2B.Visible) && (!panel11_2C.Visible) && (!panel12_2D.Visible) && (!panel13_2E.Visible) && (!panel14_2F.Visible) && (!panel15_2G.Visible) && (!panel16_2H.Visible))
                panelcurrentToleranceG2.Visible = false;
            else
                if ((switchCurrentCheck9.Value) || (switchCurrentCheck10.Value) || (switchCurrentCheck11.Value) || (switchCurrentCheck12.Value) || (switchCurrentCheck13.Value) || (switchCurrentCheck14.Value) || (switchCurrentCheck15.Value) || (switchCurrentCheck16.Value))
            {
                // G2 applies the same rule to panels 9 to 16 and to switchCurrentCheck9 to 16. For
                // example, if only string 10 reported 5, panel10_2B is visible, and the G2 panel
                // shows only when one of switchCurrentCheck9 to 16 is on.
                panelcurrentToleranceG2.Visible = true;
                labelCurrentTolerance2.Visible = true;
                textCurrentTolerance_G2.Visible = true;
                butG2_Set.Visible = true;
            }
            else
                panelcurrentToleranceG2.Visible = false;
            //
            if ((!panel17_3A.Visible) && (!panel18_3B.Visible) && (!panel19_3C.Visible) && (!panel20_3D.Visible) && (!panel21_3E.Visible) && (!panel22_3F.Visible) && (!panel23_3G.Visible) && (!panel24_3H.Visible))
                panelcurrentToleranceG3.Visible = false;
            else
                if ((switchCurrentCheck17.Value) || (switchCurrentCheck18.Value) || (switchCurrentCheck19.Value) || (switchCurrentCheck20.Value) || (switchCurrentCheck21.Value) || (switchCurrentCheck22.Value) || (switchCurrentCheck23.Value) || (switchCurrentCheck24.Value))
            {
                // G3 uses panels 17 to 24 and switchCurrentCheck17 to 24. When any of the three
                // group panels is hidden, its label, text box and set button are not touched and
                // keep the visibility they had the last time the panel was shown.
                panelcurrentToleranceG3.Visible = true;
                labelCurrentTolerance3.Visible = true;
                textCurrentTolerance_G3.Visible = true;
                butG3_Set.Visible = true;
            }
            else
                panelcurrentToleranceG3.Visible = false;
        }

        //################################################################################### 
        // REFRESH STRING CURRENT SETTINGS [ONLY FOR MONITORING TAB!!]
        //################################################################################### 
        private void RefreshStringCurrentSettings_ForMonitoringTab()
        {
            // This is the same wait for RefreshMonitoring_Thread to reach Stopped, pumping
            // messages with DoEvents, before the shared buffers are used.
            if (RefreshMonitoring_Thread != null)
            {
                while (RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }
            // The parent form is disabled for the ten requests and enabled again at the end; this
            // method does not call RefreshStringCurrentTolerancePanel.
            this.ParentForm.Enabled = false;
            // Tmp vars
            bool _show;
            // The reply is kept as a float here and only its sign is used; there is no switch
            // state or text to set.
            float _temp;
            // --- load string diagnostic params (DB 44 - DB 53)
            for (int i = 0; i < 10; i++)
            {
                // Ten values are read, at indices 0 to 9, each after a 50 ms pause, so the loop
                // takes at least half a second.
                System.Threading.Thread.Sleep(50);

                // Byte 0 is the fixed value 3 here rather than MyPartnerData.StructID, and it is
                // rewritten on every pass.
                AuroraComm.TX_DataBuffer[0] = 3;
                // Byte 1 is 0x2C plus the index, so i = 0 requests 0x2C (44) and i = 9 requests
                // 0x35 (53), the DB range named above. Bytes 2 and 3 are not written in this
                // method, so they hold whatever the last write to TX_DataBuffer left there, such
                // as 101 and 0 after a string weight read or 0 and 0 after a tolerance read.
                AuroraComm.TX_DataBuffer[1] = (byte)(0x2C + i);
                // The address, command and trailing arguments are the same as in the other reads;
                // a failed exchange leaves both grid rows for that index as they were.
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    // As in the other reads, the reply is used only when its first byte is 0.
                    if (AuroraComm.RX_Buffer[0] == 0)
                    {
                        // _show starts true on every accepted reply and is cleared only for a
                        // negative value. Zero and positive values therefore both keep the rows
                        // visible, unlike the string read, where zero turns the switch off.
                        _show = true;
                        // The float is read big-endian from reply bytes 2 to 5; only its sign
                        // matters below.
                        _temp = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                        //
                        // Update grid rows visibility
                        switch (i)
                        {
                            // Each index i controls two rows, i and i + 12. For example, index 3
                            // (DB 0x2F) with a value of -1 hides rows 3 and 15, while 0.0 or 7.5
                            // shows them. gridMeasures therefore has to hold at least 22 rows.
                            case 0:
                                if (_temp < 0)
                                    _show = false;
                                // Only rows 0 to 9 and 12 to 21 are touched here; rows 10 and 11
                                // and any row beyond 21 keep their visibility.
                                gridMeasures.Rows[0].Visible = _show;
                                gridMeasures.Rows[12].Visible = _show;
                                break;
                            case 1:
                                if (_temp < 0)
                                    _show = false;
                                gridMeasures.Rows[1].Visible = _show;
                                gridMeasures.Rows[13].Visible = _show;
                                break;
                            case 2:
                                if (_temp < 0)
                                    _show = false;
                                gridMeasures.Rows[2].Visible = _show;
                                gridMeasures.Rows[14].Visible = _show;
                                break;
                            case 3:
                                if (_temp < 0)
                                    _show = false;
                                gridMeasures.Rows[3].Visible = _show;
                                gridMeasures.Rows[15].Visible = _show;
                                break;
                            case 4:
                                if (_temp < 0)
                                    _show = false;
                                gridMeasures.Rows[4].Visible = _show;
                                gridMeasures.Rows[16].Visible = _show;
                                break;
                            case 5:
                                if (_temp < 0)
                                    _show = false;
                                gridMeasures.Rows[5].Visible = _show;
                                gridMeasures.Rows[17].Visible = _show;
                                break;
                            case 6:
                                if (_temp < 0)
                                    _show = false;
                                gridMeasures.Rows[6].Visible = _show;
                                gridMeasures.Rows[18].Visible = _show;
                                break;
                            case 7:
                                if (_temp < 0)
                                    _show = false;
                                gridMeasures.Rows[7].Visible = _show;
                                gridMeasures.Rows[19].Visible = _show;
                                break;
                            case 8:
                                if (_temp < 0)
                                    _show = false;
                                gridMeasures.Rows[8].Visible = _show;
                                gridMeasures.Rows[20].Visible = _show;
                                break;
                            // Index 9 is the last value read, and its pair is rows 9 and 21.
                            case 9:
                                if (_temp < 0)
                                    _show = false;
                                gridMeasures.Rows[9].Visible = _show;
                                gridMeasures.Rows[21].Visible = _show;
                                break;
                        }
                    }
                }
            }
            //
            this.ParentForm.Enabled = true;
        }
    }
}
