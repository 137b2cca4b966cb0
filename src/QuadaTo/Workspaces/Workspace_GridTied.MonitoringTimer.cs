/*
 * Refreshes the monitoring controls of the grid-tied workspace on each timer tick from the data
 * object stored in the selected unit's row, only reading that object and writing controls. The
 * unit's TypeChar byte picks the layout: the core and system-controller branches fill their own
 * controls and return, while every other type refreshes whichever of the inverter or TRIO50
 * sub-tabs is selected. Only that default path continues to the battery and energy-meter section,
 * which is shown when a protocol adapter partner is present, and then rebinds the temperature and
 * fan grids. CommState from the unit row is checked wherever state text or a comm LED is written.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.Diagnostics;
using System.IO.Compression;

using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraComm;
using static RenviLin.Aurora.AuroraData;
using RenviLin;
using RenviLin.FileIni;


using NationalInstruments.UI;

using Microsoft.VisualBasic;
using QuadaTo.Properties;

namespace QuadaTo.Workspaces {
    public partial class Workspace_GridTied {

        //---------------------> Auto adaptive monitoring timer
        private void timerMonitoring_Tick(object sender, EventArgs e) {
            // Every branch below reads from this one object, so the row's UnitData cell must hold
            // an AuroraInverterData; any other content makes this cast throw before any control is
            // touched. No field of the object is assigned anywhere in this handler.
            AuroraInverterData AID = (AuroraInverterData)UnitSelection.UnitRow["UnitData"];
            //---------------------------------------------------

            if ((byte)UnitSelection.UnitRow["TypeChar"] == AuroraCommands.VersionReadingParameters.PVI_AURORA_CENTRAL_CORE) {
                //---------------------------------------------------------------
                #region TRIO-25.0_CORE

                // led server comm
                if ((UnitCommStates)UnitSelection.UnitRow["CommState"] == UnitCommStates.COMM_FAULT) {
                    // The comm LED tests for COMM_FAULT only, so every other CommState value shows
                    // green, not just a healthy one.
                    this.ledComm_Core.BackgroundImage = Resources.led_r;

                }
                else {
                    this.ledComm_Core.BackgroundImage = Resources.led_g;
                }

                // Cursor and cell text shared by the five bit-grid loops below. Each loop resets
                // both before it starts, so column n of a grid always maps to element n of the
                // matching bool array.
                int DEF_index = 0;
                string DEF_value = "0";

                // Each button is enabled only while OpenLoop equals 1 and the global state text is
                // exactly the given string. The string comparison is ordinal, so case and spacing
                // must match, and any other wording leaves the button disabled. Both are
                // re-evaluated on every tick, so a state change disables them on the next tick.
                if (AID.STATE_Values_Core.OpenLoop == 1 && AID.STATE_Values.STATE_Global == "Recovery") { button_ResetSW.Enabled = true; } else { button_ResetSW.Enabled = false; }
                if (AID.STATE_Values_Core.OpenLoop == 1 && AID.STATE_Values.STATE_Global == "Inverter Start") { button_invstart.Enabled = true; } else { button_invstart.Enabled = false; }

                // Columns are walked in collection order and counted by DEF_index; the loop
                // variable itself is not used. STATUSREGSTATE must have at least as many elements
                // as the grid has columns, and row 0 must exist, or the indexing throws.
                foreach (DataGridViewTextBoxColumn Col in dataGridView_InverterStatusRegState.Columns) {
                    if ((UnitCommStates)UnitSelection.UnitRow["CommState"] != UnitCommStates.COMM_FAULT) {
                        // The array holds bools, so the two tests cover every case and a cell
                        // always gets "1" or "0" while comm is healthy. "????" appears only during
                        // comm fault, whatever the array holds.
                        if (AID.STATE_Values_Core.STATUSREGSTATE[DEF_index] == true) { DEF_value = "1"; } else if (AID.STATE_Values_Core.STATUSREGSTATE[DEF_index] == false) { DEF_value = "0"; }
                    } else { DEF_value = "????"; }

                    // The text is written first and the colours are then chosen from that same
                    // text. A set bit becomes red text on red and a clear bit light gray on light
                    // gray, so neither digit is readable and the cell works as a colour lamp; only
                    // the "????" marker gets black text and stays legible.
                    dataGridView_InverterStatusRegState.Rows[0].Cells[DEF_index].Value = DEF_value;
                    if (DEF_value == "1") {
                        dataGridView_InverterStatusRegState.Rows[0].Cells[DEF_index].Style.BackColor = System.Drawing.Color.Red;
                        dataGridView_InverterStatusRegState.Rows[0].Cells[DEF_index].Style.ForeColor = System.Drawing.Color.Red;
                    } else if (DEF_value == "0") {
                        dataGridView_InverterStatusRegState.Rows[0].Cells[DEF_index].Style.BackColor = System.Drawing.Color.LightGray;
                        dataGridView_InverterStatusRegState.Rows[0].Cells[DEF_index].Style.ForeColor = System.Drawing.Color.LightGray;
                    } else if (DEF_value == "????") {
                        dataGridView_InverterStatusRegState.Rows[0].Cells[DEF_index].Style.BackColor = System.Drawing.Color.LightGray;
                        dataGridView_InverterStatusRegState.Rows[0].Cells[DEF_index].Style.ForeColor = System.Drawing.Color.Black;
                    }
                    // Processes pending window messages after each cell, so the form can repaint
                    // and take input before the next column is written; this happens once per
                    // column in each of the five grids.
                    Application.DoEvents();
                    DEF_index++;
                }

                // Reset before the alarm grid; without it the index would continue from the
                // previous grid's column count and start at the wrong element of ALARMSTATE.
                DEF_index = 0;
                DEF_value = "0";
                // Alarm bits from ALARMSTATE, rendered exactly like the status register grid: one
                // column per element, red when set, gray when clear, "????" during comm fault.
                foreach (DataGridViewTextBoxColumn Col in dataGridView_InverterAlarmState.Columns) {
                    if ((UnitCommStates)UnitSelection.UnitRow["CommState"] != UnitCommStates.COMM_FAULT) {
                        if (AID.STATE_Values_Core.ALARMSTATE[DEF_index] == true) { DEF_value = "1"; } else if (AID.STATE_Values_Core.ALARMSTATE[DEF_index] == false) { DEF_value = "0"; }
                    } else { DEF_value = "????"; }

                    dataGridView_InverterAlarmState.Rows[0].Cells[DEF_index].Value = DEF_value;
                    if (DEF_value == "1") {
                        dataGridView_InverterAlarmState.Rows[0].Cells[DEF_index].Style.BackColor = System.Drawing.Color.Red;
                        dataGridView_InverterAlarmState.Rows[0].Cells[DEF_index].Style.ForeColor = System.Drawing.Color.Red;
                    } else if (DEF_value == "0") {
                        dataGridView_InverterAlarmState.Rows[0].Cells[DEF_index].Style.BackColor = System.Drawing.Color.LightGray;
                        dataGridView_InverterAlarmState.Rows[0].Cells[DEF_index].Style.ForeColor = System.Drawing.Color.LightGray;
                    } else if (DEF_value == "????") {
                        dataGridView_InverterAlarmState.Rows[0].Cells[DEF_index].Style.BackColor = System.Drawing.Color.LightGray;
                        dataGridView_InverterAlarmState.Rows[0].Cells[DEF_index].Style.ForeColor = System.Drawing.Color.Black;
                    }
                    Application.DoEvents();
                    DEF_index++;
                }

                DEF_index = 0;
                DEF_value = "0";
                // Control register bits, rendered the same way. The cell text this loop writes is
                // read back just below to choose the OL/CL mode text, so this loop must run before
                // that check.
                foreach (DataGridViewTextBoxColumn Col in dataGridView_CrtlRegState.Columns) {
                    if ((UnitCommStates)UnitSelection.UnitRow["CommState"] != UnitCommStates.COMM_FAULT) {
                        if (AID.STATE_Values_Core.CRTLREGSTATE[DEF_index] == true) { DEF_value = "1"; } else if (AID.STATE_Values_Core.CRTLREGSTATE[DEF_index] == false) { DEF_value = "0"; }
                    } else { DEF_value = "????"; }

                    dataGridView_CrtlRegState.Rows[0].Cells[DEF_index].Value = DEF_value;
                    if (DEF_value == "1") {
                        dataGridView_CrtlRegState.Rows[0].Cells[DEF_index].Style.BackColor = System.Drawing.Color.Red;
                        dataGridView_CrtlRegState.Rows[0].Cells[DEF_index].Style.ForeColor = System.Drawing.Color.Red;
                    } else if (DEF_value == "0") {
                        dataGridView_CrtlRegState.Rows[0].Cells[DEF_index].Style.BackColor = System.Drawing.Color.LightGray;
                        dataGridView_CrtlRegState.Rows[0].Cells[DEF_index].Style.ForeColor = System.Drawing.Color.LightGray;
                    } else if (DEF_value == "????") {
                        dataGridView_CrtlRegState.Rows[0].Cells[DEF_index].Style.BackColor = System.Drawing.Color.LightGray;
                        dataGridView_CrtlRegState.Rows[0].Cells[DEF_index].Style.ForeColor = System.Drawing.Color.Black;
                    }
                    Application.DoEvents();
                    DEF_index++;
                }

                // Reads the text of column 31 that the loop above just wrote, so the grid needs at
                // least 32 columns. Only "1" gives "OL"; both "0" and the "????" written during
                // comm fault give "CL".
                if (dataGridView_CrtlRegState.Rows[0].Cells[31].Value.ToString() == "1") {
                    text_managing_InvMode.Text = "OL";
                } else {
                    text_managing_InvMode.Text = "CL";
                }

                DEF_index = 0;
                DEF_value = "0";
                // First-alarm bits from FIRSTALARMSTATE, with the same colour scheme as the other
                // bit grids.
                foreach (DataGridViewTextBoxColumn Col in dataGridView_FirstAlarmState.Columns) {
                    if ((UnitCommStates)UnitSelection.UnitRow["CommState"] != UnitCommStates.COMM_FAULT) {
                        if (AID.STATE_Values_Core.FIRSTALARMSTATE[DEF_index] == true) { DEF_value = "1"; } else if (AID.STATE_Values_Core.FIRSTALARMSTATE[DEF_index] == false) { DEF_value = "0"; }
                    } else { DEF_value = "????"; }

                    dataGridView_FirstAlarmState.Rows[0].Cells[DEF_index].Value = DEF_value;
                    if (DEF_value == "1") {
                        dataGridView_FirstAlarmState.Rows[0].Cells[DEF_index].Style.BackColor = System.Drawing.Color.Red;
                        dataGridView_FirstAlarmState.Rows[0].Cells[DEF_index].Style.ForeColor = System.Drawing.Color.Red;
                    } else if (DEF_value == "0") {
                        dataGridView_FirstAlarmState.Rows[0].Cells[DEF_index].Style.BackColor = System.Drawing.Color.LightGray;
                        dataGridView_FirstAlarmState.Rows[0].Cells[DEF_index].Style.ForeColor = System.Drawing.Color.LightGray;
                    } else if (DEF_value == "????") {
                        dataGridView_FirstAlarmState.Rows[0].Cells[DEF_index].Style.BackColor = System.Drawing.Color.LightGray;
                        dataGridView_FirstAlarmState.Rows[0].Cells[DEF_index].Style.ForeColor = System.Drawing.Color.Black;
                    }
                    Application.DoEvents();
                    DEF_index++;
                }

                DEF_index = 0;
                DEF_value = "0";
                // Grid status register bits from GRIDSTATUSREG, with the same colour scheme; this
                // is the last of the five loops sharing DEF_index.
                foreach (DataGridViewTextBoxColumn Col in dataGridView_GridStatusReg.Columns) {
                    if ((UnitCommStates)UnitSelection.UnitRow["CommState"] != UnitCommStates.COMM_FAULT) {
                        if (AID.STATE_Values_Core.GRIDSTATUSREG[DEF_index] == true) { DEF_value = "1"; } else if (AID.STATE_Values_Core.GRIDSTATUSREG[DEF_index] == false) { DEF_value = "0"; }
                    } else { DEF_value = "????"; }

                    dataGridView_GridStatusReg.Rows[0].Cells[DEF_index].Value = DEF_value;
                    if (DEF_value == "1") {
                        dataGridView_GridStatusReg.Rows[0].Cells[DEF_index].Style.BackColor = System.Drawing.Color.Red;
                        dataGridView_GridStatusReg.Rows[0].Cells[DEF_index].Style.ForeColor = System.Drawing.Color.Red;
                    } else if (DEF_value == "0") {
                        dataGridView_GridStatusReg.Rows[0].Cells[DEF_index].Style.BackColor = System.Drawing.Color.LightGray;
                        dataGridView_GridStatusReg.Rows[0].Cells[DEF_index].Style.ForeColor = System.Drawing.Color.LightGray;
                    } else if (DEF_value == "????") {
                        dataGridView_GridStatusReg.Rows[0].Cells[DEF_index].Style.BackColor = System.Drawing.Color.LightGray;
                        dataGridView_GridStatusReg.Rows[0].Cells[DEF_index].Style.ForeColor = System.Drawing.Color.Black;
                    }
                    Application.DoEvents();
                    DEF_index++;
                }

                // OpenLoop maps 1 to "OL" and 0 to "CL"; any other value leaves the text from the
                // previous tick in place. Unlike the mode field above, this one comes from
                // OpenLoop itself rather than a grid cell and is not replaced during comm fault.
                if (AID.STATE_Values_Core.OpenLoop == 1) {
                    text_managing_SupervisorState.Text = "OL";
                } else if (AID.STATE_Values_Core.OpenLoop == 0) {
                    text_managing_SupervisorState.Text = "CL";
                }

                // Bit 30 of CRTLREGSTATE selects the M or S text. It is read from the array
                // directly, so it still shows M or S during comm fault while the grid cells show
                // "????".
                if (AID.STATE_Values_Core.CRTLREGSTATE[30]) { textBox_MS_Core.Text = "M"; } else { textBox_MS_Core.Text = "S"; }

                // Only DC channel 0 is shown here; current, power and voltage all use two
                // decimals, e.g. 7.5 shows as "7.50".
                Iin1_Core.Text = AID.DC_Values.I_channel[0].ToString("0.00");
                Pin1_Core.Text = AID.DC_Values.P_channel[0].ToString("0.00");
                Vin1_Core.Text = AID.DC_Values.V_channel[0].ToString("0.00");
                //
                Vbulk_int_inv_Core.Text = AID.DC_Values.V_bulk_neg.ToString("0.0");
                // The line above puts V_bulk_neg into the Vbulk_int box and this line puts
                // V_bulk_pos into the Vbulk_ref box; both use one decimal, e.g. 350 shows as
                // "350.0".
                Vbulk_ref_inv_Core.Text = AID.DC_Values.V_bulk_pos.ToString("0.0");

                // fan speeds old
                FAN_1_Speed.Text = AID.FAN_Values.FanSpeed_Old_1.ToString();
                // The three old fan speeds use the default ToString with no format string, so
                // their text follows the field type's own formatting rather than the fixed "0"
                // used for the numbered fans.
                FAN_2_Speed.Text = AID.FAN_Values.FanSpeed_Old_2.ToString();
                FAN_3_Speed.Text = AID.FAN_Values.FanSpeed_Old_3.ToString();
                // new fan speeds
                textMonitoring_Fan_1.Text = AID.FAN_Values.FanSpeed_0.ToString();
                // The line above sends FanSpeed_0 to textMonitoring_Fan_1 with default formatting.
                // Below, FanSpeed_1 to FanSpeed_6 go to the six IGBT boxes, FanSpeed_7 to
                // FanSpeed_12 to the six DC boxes and FanSpeed_13 to FanSpeed_15 to the capacitor
                // R, S and T boxes, all rounded to whole numbers by the "0" format.
                textMonitoring_Fan_IGBT_1_Core.Text = AID.FAN_Values.FanSpeed_1.ToString("0");
                textMonitoring_Fan_IGBT_2_Core.Text = AID.FAN_Values.FanSpeed_2.ToString("0");
                textMonitoring_Fan_IGBT_3_Core.Text = AID.FAN_Values.FanSpeed_3.ToString("0");
                textMonitoring_Fan_IGBT_4_Core.Text = AID.FAN_Values.FanSpeed_4.ToString("0");
                textMonitoring_Fan_IGBT_5_Core.Text = AID.FAN_Values.FanSpeed_5.ToString("0");
                textMonitoring_Fan_IGBT_6_Core.Text = AID.FAN_Values.FanSpeed_6.ToString("0");
                textMonitoring_Fan_DC_1_Core.Text = AID.FAN_Values.FanSpeed_7.ToString("0");
                textMonitoring_Fan_DC_2_Core.Text = AID.FAN_Values.FanSpeed_8.ToString("0");
                textMonitoring_Fan_DC_3_Core.Text = AID.FAN_Values.FanSpeed_9.ToString("0");
                textMonitoring_Fan_DC_4_Core.Text = AID.FAN_Values.FanSpeed_10.ToString("0");
                textMonitoring_Fan_DC_5_Core.Text = AID.FAN_Values.FanSpeed_11.ToString("0");
                textMonitoring_Fan_DC_6_Core.Text = AID.FAN_Values.FanSpeed_12.ToString("0");
                textMonitoring_Fan_CAP_R_Core.Text = AID.FAN_Values.FanSpeed_13.ToString("0");
                textMonitoring_Fan_CAP_S_Core.Text = AID.FAN_Values.FanSpeed_14.ToString("0");
                textMonitoring_Fan_CAP_T_Core.Text = AID.FAN_Values.FanSpeed_15.ToString("0");

                //
                PAC_Core.Text = AID.AC_Values.PAC.ToString("0");
                // Active power on the line above and reactive power here are rounded to whole
                // units, e.g. 1234.6 shows as "1235".
                QAC_Core.Text = AID.AC_Values.QAC.ToString("0");

                tankPower.Value = System.Convert.ToDouble(PAC_Core.Text);
                // Per-phase frequencies use two decimals, the line-to-line voltages one, and the
                // phase and capacitor currents two.
                FAC_R_Core.Text = AID.AC_Values.F_R.ToString("0.00");
                FAC_S_Core.Text = AID.AC_Values.F_S.ToString("0.00");
                FAC_T_Core.Text = AID.AC_Values.F_T.ToString("0.00");
                VAC_R_S_Core.Text = AID.AC_Values.V_RS.ToString("0.0");
                VAC_S_T_Core.Text = AID.AC_Values.V_ST.ToString("0.0");
                VAC_T_R_Core.Text = AID.AC_Values.V_TR.ToString("0.0");
                IAC_R_Core.Text = AID.AC_Values.I_R.ToString("0.00");
                IAC_S_Core.Text = AID.AC_Values.I_S.ToString("0.00");
                IAC_T_Core.Text = AID.AC_Values.I_T.ToString("0.00");
                Icap_R_Core.Text = AID.AC_Values.I_CAP_R.ToString("0.00");
                Icap_S_Core.Text = AID.AC_Values.I_CAP_S.ToString("0.00");
                Icap_T_Core.Text = AID.AC_Values.I_CAP_T.ToString("0.00");
                //---------------------------------------
                // global state and alarm state
                if ((UnitCommStates)UnitSelection.UnitRow["CommState"] == UnitCommStates.COMM_FAULT) {
                    // During comm fault the three state fields show "???" instead of received
                    // text. The alarm comparison below then sees "???", which differs from the
                    // index-0 label unless that label is itself "???", and so turns the unit LED
                    // red.
                    GlobalState_Core.Text = "???";
                    InverterState_Core.Text = "???";
                    AlarmState_Core.Text = "???";

                }
                else {
                    GlobalState_Core.Text = AID.STATE_Values.STATE_Global;
                    InverterState_Core.Text = AID.STATE_Values.STATE_Inverter;
                    AlarmState_Core.Text = AID.STATE_Values.STATE_Alarm;
                }
                // Looks up the alarm-list entry whose AlarmIndex is 0. The next line reads its
                // Label, so the loaded list must contain such an entry. The same lookup is
                // repeated in every layout.
                FileIni_AlarmList_Class a1 =
                              FileIniClass.AlarmListLabel.Find(
                                  delegate(FileIni_AlarmList_Class AL) { return AL.AlarmIndex == 0; });
                // Any alarm text other than the index-0 label, including the "???" of a comm
                // fault, paints the field yellow and the unit LED red; only an exact match gives
                // white and green.
                if (AlarmState_Core.Text != a1.Label) {
                    AlarmState_Core.BackColor = System.Drawing.Color.Yellow;
                    this.ledUnit_Core.BackgroundImage = Resources.led_r;
                    
                }
                else {
                    AlarmState_Core.BackColor = System.Drawing.Color.White;
                    this.ledUnit_Core.BackgroundImage = Resources.led_g;
                }
                //---------------------------------------
                // led derating
                float value_PAClimit = 100;

                // The register maximum is the 100 percent reference whenever it is nonzero; only a
                // zero maximum falls back to PAC_Nominal below. No division uses a zero reference:
                // if both references are zero the percentage keeps its default of 100.
                if (AID.AC_Values.PAC_REG_MaxVal != 0) {

                    if (AID.AC_Values.PAC_REG_MaxVal != 0) {
                        // The actual limit is expressed as a percentage of the register maximum
                        // and capped at 100. There is no lower bound in this branch, so a small or
                        // negative limit gives a small or negative percentage. A computed 103.2,
                        // for example, becomes 100.
                        value_PAClimit = AID.AC_Values.PAC_ActualLimit / AID.AC_Values.PAC_REG_MaxVal * 100;
                        if (value_PAClimit > 100) {
                            value_PAClimit = 100;
                        }
                    }


                    // The bit with value 4 in STATE_power gates both derating LEDs here. When
                    // output reaches 99.5 percent of the reference, e.g. about 49750 against a
                    // reference of 50000, the other-derating LED goes yellow; otherwise a limit
                    // under 99.5 percent lights the user-derating LED.
                    if ((AID.STATE_Values.STATE_power & 4) != 0) {
                        if (AID.AC_Values.PAC >= 0.995f * AID.AC_Values.PAC_REG_MaxVal) {
                            this.ledDerating_oth_Core.BackgroundImage = Resources.led_y;
                        } else if ((double)value_PAClimit < 99.5) {
                            this.ledDerating_User_Core.BackgroundImage = Resources.led_y;
                        }
                    }
                } else {
                    // Fallback when the register maximum is zero: the same percentage, cap and
                    // bit-4 checks are applied against PAC_Nominal. If PAC_Nominal is zero as
                    // well, the percentage stays at 100.
                    if (AID.AC_Values.PAC_Nominal != 0) {
                        value_PAClimit = AID.AC_Values.PAC_ActualLimit / AID.AC_Values.PAC_Nominal * 100;
                        if (value_PAClimit > 100) { 
                            value_PAClimit = 100; 
                        } 
                    }

                    if ((AID.STATE_Values.STATE_power & 4) != 0) {
                        if (AID.AC_Values.PAC >= 0.995f * AID.AC_Values.PAC_Nominal) {
                            this.ledDerating_oth_Core.BackgroundImage = Resources.led_y;
                        } else if ((double)value_PAClimit < 99.5) {
                            this.ledDerating_User_Core.BackgroundImage = Resources.led_y;
                        }
                    }
                    
                }
                
                //---------------------------------------
                labelDerating_User_Percent_Core.Text = value_PAClimit.ToString("0") + "%";

                // The percentage label is visible only below 99.5. With the "0" format, 99.4 shows
                // as "99%", while 99.6 is hidden even though it would round to "100%".
                if ((double)value_PAClimit < 99.5) {
                    labelDerating_User_Percent_Core.Visible = true;
                }
                else {
                    labelDerating_User_Percent_Core.Visible = false;
                }

                // Red text needs both a limit below 99.5 percent and the bit with value 4 set in
                // STATE_power; a reduced limit without that bit stays visible in black.
                if (value_PAClimit < 99.5 &&
                    (AID.STATE_Values.STATE_power & 4) != 0) {
                    labelDerating_User_Percent_Core.ForeColor = System.Drawing.Color.Red;
                }
                else {
                    labelDerating_User_Percent_Core.ForeColor = System.Drawing.Color.Black;
                }

                //---------------------------------------
                if (AID._STATE_derating_core.userreqderating == false) {
                    // From here each flag in _STATE_derating_core drives one LED directly, green
                    // when the flag is false and red when it is true. None of these LEDs depends
                    // on comm state.
                    ledDerating_User_Core.BackgroundImage = Resources.led_g;
                }
                else {
                    ledDerating_User_Core.BackgroundImage = Resources.led_r;
                }
                //---------------------------------------
                if (AID._STATE_derating_core.gridofderating == false) {
                    ledDerating_gridof_Core.BackgroundImage = Resources.led_g;
                }
                else {
                    ledDerating_gridof_Core.BackgroundImage = Resources.led_r;
                }
                //---------------------------------------
                if (AID._STATE_derating_core.gridavgovderating == false) {
                    ledDerating_avgov_Core.BackgroundImage = Resources.led_g;
                }
                else {
                    ledDerating_avgov_Core.BackgroundImage = Resources.led_r;
                }
                //---------------------------------------
                if (AID._STATE_derating_core.gridavgovderating == false) {
                    ledDerating_avgov_Core.BackgroundImage = Resources.led_g;
                }
                else {
                    ledDerating_avgov_Core.BackgroundImage = Resources.led_r;
                }
                //---------------------------------------
                if (AID._STATE_derating_core.antiislandingderating == false) {
                    ledDerating_AI_Core.BackgroundImage = Resources.led_g;
                }
                else {
                    ledDerating_AI_Core.BackgroundImage = Resources.led_r;
                }
                //---------------------------------------
                if (AID._STATE_derating_core.gridocderating == false) {
                    ledDerating_gridoc_Core.BackgroundImage = Resources.led_g;
                }
                else {
                    ledDerating_gridoc_Core.BackgroundImage = Resources.led_r;
                }
                //---------------------------------------
                if (AID._STATE_derating_core.othderating == false) {
                    ledDerating_oth_Core.BackgroundImage = Resources.led_g;
                }
                else {
                    ledDerating_oth_Core.BackgroundImage = Resources.led_r;
                }
                //---------------------------------------
                if (AID._STATE_derating_core.inputovderating == false) {
                    ledDerating_inputov_Core.BackgroundImage = Resources.led_g;
                }
                else {
                    ledDerating_inputov_Core.BackgroundImage = Resources.led_r;
                }
                //---------------------------------------
                if (AID._STATE_derating_core.tempvsvinderating == false) {
                    ledDerating_tempvsvin_Core.BackgroundImage = Resources.led_g;
                }
                else {
                    ledDerating_tempvsvin_Core.BackgroundImage = Resources.led_r;
                }

                //---------------------------------------
                // AC contactor
                if (AID._INV_RELAYCONFIG.AC_contactor == false) {
                    // The relay flag maps false to "OPEN" and true to "CLOSED"; this field is not
                    // replaced during comm fault.
                    textBox_accontactor_Core.Text = "OPEN";
                }
                else {
                    textBox_accontactor_Core.Text = "CLOSED";
                }

                // Local copies of the six energy counters, so the display scaling below can divide
                // them without assigning to the data object.
                UInt32 ene_tot, ene_par;
                UInt32 ene_tod, ene_wek, ene_mon, ene_yea;

                ene_tot = AID.ENE_Values.UInt32_ENE_Total;
                ene_par = AID.ENE_Values.UInt32_ENE_Partial;
                ene_tod = AID.ENE_Values.UInt32_ENE_Today;
                ene_wek = AID.ENE_Values.UInt32_ENE_Week;
                ene_mon = AID.ENE_Values.UInt32_ENE_Month;
                ene_yea = AID.ENE_Values.UInt32_ENE_Year;

                // The group title starts as Wh and switches to kWh only together with the division
                // below, so the title and the numbers always agree.
                groupEnergy_Core.Text = " Energy [Wh] ";

                // Every access level except FACTORY sees kWh. UInt32 division truncates, so 12345
                // Wh becomes 12 and anything under 1000 Wh shows as 0; FACTORY keeps the raw Wh
                // count.
                if (AccessLevel.UnitWorkspace_AccessLevel != AccessLevel.AccessLevel_Type.FACTORY) {
                    ene_tot = ene_tot / 1000;
                    ene_par = ene_par / 1000;
                    ene_tod = ene_tod / 1000;
                    ene_wek = ene_wek / 1000;
                    ene_mon = ene_mon / 1000;
                    ene_yea = ene_yea / 1000;

                    groupEnergy_Core.Text = " Energy [kWh] ";
                }

                // The "0" format prints each integer as is, with no grouping separators.
                EneTOT_Core.Text = ene_tot.ToString("0");
                EnePAR_Core.Text = ene_par.ToString("0");
                EneTOD_Core.Text = ene_tod.ToString("0");
                EneWEK_Core.Text = ene_wek.ToString("0");
                EneMON_Core.Text = ene_mon.ToString("0");
                EneYEA_Core.Text = ene_yea.ToString("0");

                // temperatures
                textMonitoring_T_BOARD_Core.Text = AID.TEMP_Values.T_SUPERVISOR.ToString("0.0");
                // Temperatures use one decimal. The line above fills the board box from
                // T_SUPERVISOR; below, the two reactor boxes take T_AUX_2 and T_AUX_3 and the DSP
                // box takes T_INNER, so box names and field names do not line up one to one.
                textMonitoring_T_POWSUPPLY_Core.Text = AID.TEMP_Values.T_POWER.ToString("0.0");
                textMonitoring_T_AMB_Core.Text = AID.TEMP_Values.T_AMB.ToString("0.0");
                textMonitoring_T_REACTOR1_Core.Text = AID.TEMP_Values.T_AUX_2.ToString("0.0");
                textMonitoring_T_REACTOR2_Core.Text = AID.TEMP_Values.T_AUX_3.ToString("0.0");
                textMonitoring_T_IGBT1_R_Core.Text = AID.TEMP_Values.T_IGBT1_R.ToString("0.0");
                textMonitoring_T_IGBT1_S_Core.Text = AID.TEMP_Values.T_IGBT1_S.ToString("0.0");
                textMonitoring_T_IGBT1_T_Core.Text = AID.TEMP_Values.T_IGBT1_T.ToString("0.0");
                textMonitoring_T_IGBT2_R_Core.Text = AID.TEMP_Values.T_IGBT2_R.ToString("0.0");
                textMonitoring_T_IGBT2_S_Core.Text = AID.TEMP_Values.T_IGBT2_S.ToString("0.0");
                textMonitoring_T_IGBT2_T_Core.Text = AID.TEMP_Values.T_IGBT2_T.ToString("0.0");
                textMonitoring_T_DSP_Core.Text = AID.TEMP_Values.T_INNER.ToString("0.0");

                // clock
                InnerClock_Core.Text =
                    AID.Clock.Day.ToString("00") + "/" +
                    AID.Clock.Month.ToString("00") + "/" +
                    AID.Clock.Year.ToString() + " - " +
                    AID.Clock.Hour.ToString("00") + ":" +
                    AID.Clock.Minute.ToString("00") + ":" +
                    AID.Clock.Second.ToString("00");

                #endregion
                // The clock text just built pads day, month, hour, minute and second to two digits
                // and prints the year unpadded. This return ends the core refresh, so the battery
                // section and the grid bindings at the end of the handler never run for core
                // units.
                return;
                //------------------------------------------------------------
            } else if ((byte)UnitSelection.UnitRow["TypeChar"] == AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER) {

                //------------------------------------------------------------
                #region System_Ctrlr
                //---------------------------------------
                // led server comm
                if ((UnitCommStates)UnitSelection.UnitRow["CommState"] == UnitCommStates.COMM_FAULT) {
                    // System-controller layout, chosen by the PVI_SYSTEM_CONTROLLER type byte. It
                    // has its own controls, named with the _Sys suffix, and like the core branch
                    // it returns before the partner-device section.
                    this.ledComm_Sys.BackgroundImage = Resources.led_r;

                }
                else {
                    this.ledComm_Sys.BackgroundImage = Resources.led_g;
                }
                //---------------------------------------
                // global state and alarm state
                if ((UnitCommStates)UnitSelection.UnitRow["CommState"] == UnitCommStates.COMM_FAULT) {
                    // On comm fault only the global and alarm state become "???"; Station_Sys is
                    // written only in the healthy branch and otherwise keeps the text it already
                    // has.
                    GlobalState_Sys.Text = "???";
                    AlarmState_Sys.Text = "???";
                } else {
                    GlobalState_Sys.Text = AID.STATE_Values.STATE_Global; 
                    Station_Sys.Text = AID.STATE_Values.STATE_Station;

                    AlarmState_Sys.Text = AID.STATE_Values.STATE_Alarm;
                }

                // Same index-0 label check as the other layouts: any mismatch gives a yellow field
                // and a red unit LED.
                FileIni_AlarmList_Class a1 =
                              FileIniClass.AlarmListLabel.Find(
                                  delegate(FileIni_AlarmList_Class AL) { return AL.AlarmIndex == 0; });
                if (AlarmState_Sys.Text != a1.Label) {
                    AlarmState_Sys.BackColor = System.Drawing.Color.Yellow;
                    
                    this.ledUnit_Sys.BackgroundImage = Resources.led_r;
                }
                else {
                    AlarmState_Sys.BackColor = System.Drawing.Color.White;
                    this.ledUnit_Sys.BackgroundImage = Resources.led_g;
                }

                //---------------------------------------
                // clock
                InnerClock_Sys.Text =
                    AID.Clock.Day.ToString("00") + "/" +
                    AID.Clock.Month.ToString("00") + "/" +
                    AID.Clock.Year.ToString() + " - " +
                    AID.Clock.Hour.ToString("00") + ":" +
                    AID.Clock.Minute.ToString("00") + ":" +
                    AID.Clock.Second.ToString("00");
                //---------------------------------------
                // energy
	            float value_Eac1 = 0, value_Eac2 = 0, value_Eac3 = 0;
                // The energy counters are copied into floats and shown without the access-level
                // scaling used in the other layouts, and the group title below is fixed at kWh for
                // every access level.
                float ene_wek, ene_mon, ene_yea;
                
                value_Eac1 = AID.ENE_Values.UInt32_ENE_Total;
                value_Eac2 = AID.ENE_Values.UInt32_ENE_Partial;
                value_Eac3 = AID.ENE_Values.UInt32_ENE_Today;
                ene_wek = AID.ENE_Values.UInt32_ENE_Week;
                ene_mon = AID.ENE_Values.UInt32_ENE_Month;
                ene_yea = AID.ENE_Values.UInt32_ENE_Year;

                groupEnergy_SYS.Text = " Energy [kWh] ";

                EneTOT_Sys.Text = value_Eac1.ToString("0");
                EnePAR_Sys.Text = value_Eac2.ToString("0");
                EneTOD_Sys.Text = value_Eac3.ToString("0");
                EneWEK_Sys.Text = ene_wek.ToString("0");
                EneMON_Sys.Text = ene_mon.ToString("0");
                EneYEA_Sys.Text = ene_yea.ToString("0");

                // System-level DC input voltage, power and current, each with one decimal.
                Vin_Sys.Text = AID.SYS_Values.Values.SYSINVOLTAGE.ToString("0.0");
                Pin_Sys.Text = AID.SYS_Values.Values.SYSINPOWER.ToString("0.0");
                Iin_Sys.Text = AID.SYS_Values.Values.SYSINCURRENT.ToString("0.0");

                // AC Side
                VR_Sys.Text = AID.SYS_Values.Values.SYSGRIDVOLTAGE_R.ToString("0.0");
                // Per-phase grid voltages and currents follow, then the averages, frequency,
                // active and reactive power, board temperature, ground current and the two analog
                // inputs, all with one decimal; the units of the analog inputs are labelled by the
                // mode switches below.
                VS_Sys.Text = AID.SYS_Values.Values.SYSGRIDVOLTAGE_S.ToString("0.0");
                VT_Sys.Text = AID.SYS_Values.Values.SYSGRIDVOLTAGE_T.ToString("0.0");

                IR_Sys.Text = AID.SYS_Values.Values.SYSGRIDCURRENT_R.ToString("0.0");
                IS_Sys.Text = AID.SYS_Values.Values.SYSGRIDCURRENT_S.ToString("0.0");
                IT_Sys.Text = AID.SYS_Values.Values.SYSGRIDCURRENT_T.ToString("0.0");

                Vavg_Sys.Text = AID.SYS_Values.Values.SYSGRIDAVGVOLTAGE.ToString("0.0");
                Iavg_Sys.Text = AID.SYS_Values.Values.SYSGRIDAVGCURRENT.ToString("0.0");

                Freq_Sys.Text = AID.SYS_Values.Values.SYSGRIDFREQUENCY.ToString("0.0");

                Pac_Sys.Text = AID.SYS_Values.Values.SYSACTIVEPOWER.ToString("0.0");
                Qac_Sys.Text = AID.SYS_Values.Values.SYSREACTIVEPOWER.ToString("0.0");

                Tboard_Sys.Text = AID.SYS_Values.Values.BOARDTEMP.ToString("0.0");
                I_GND_Sys.Text = AID.SYS_Values.Values.SYSGROUNDCURRENT.ToString("0.0");
                AN1_Sys.Text = AID.SYS_Values.Values.AN_IN_1.ToString("0.0");
                AN2_Sys.Text = AID.SYS_Values.Values.AN_IN_2.ToString("0.0");
                //---------------------------------------
                // analog input units
                switch (AID.STATE_Values._INPUT_DIGITS_SYS_3.AN1_MODE) {
                    // Unit label for analog input 1 from AN1_MODE: mode 1 shows [A], mode 3 shows
                    // [V], and 0 or any other value, including 2, which has no case, shows [?].
                    case 0:
                        label_AN_1.Text = "AN_1 [?]";
                        break;
                    case 1:
                        label_AN_1.Text = "AN_1 [A]";
                        break;
                    case 3:
                        label_AN_1.Text = "AN_1 [V]";
                        break;
                    default:
                        label_AN_1.Text = "AN_1 [?]";
                        break;
                }
                // The same mapping for analog input 2, from AN2_MODE.
                switch (AID.STATE_Values._INPUT_DIGITS_SYS_3.AN2_MODE) {
                    case 0:
                        label_AN_2.Text = "AN_2 [?]";
                        break;
                    case 1:
                        label_AN_2.Text = "AN_2 [A]";
                        break;
                    case 3:
                        label_AN_2.Text = "AN_2 [V]";
                        break;
                    default:
                        label_AN_2.Text = "AN_2 [?]";
                        break;
                }

                //// led door_ac
                if ((AID.STATE_Values._INPUT_DIGITS_SYS.DOOR_OPEN_AC == true)) {
                    // Each digital input flag below drives one LED: led_y when the flag is true
                    // and led_b when it is false. The flags come from three groups,
                    // _INPUT_DIGITS_SYS, _SYS_2 and _SYS_3, and none of them depends on comm
                    // state.
                    led_opendoorac.BackgroundImage = Resources.led_y;
                }
                else {
                    led_opendoorac.BackgroundImage = Resources.led_b;
                }
                //// led door_dc
                if ((AID.STATE_Values._INPUT_DIGITS_SYS.DOOR_OPEN_DC == true)) {
                    led_opendoordc.BackgroundImage = Resources.led_y;
                }
                else {
                    led_opendoordc.BackgroundImage = Resources.led_b;
                }
                //// led spd ac grid
                if ((AID.STATE_Values._INPUT_DIGITS_SYS.SPD_AC_GRID == true)) {
                    led_spdacgrid.BackgroundImage = Resources.led_y;
                }
                else {
                    led_spdacgrid.BackgroundImage = Resources.led_b;
                }
                //// led spd aux
                if ((AID.STATE_Values._INPUT_DIGITS_SYS.SPD_AUX == true)) {
                    led_spdaux.BackgroundImage = Resources.led_y;
                }
                else {
                    led_spdaux.BackgroundImage = Resources.led_b;
                }
                //// led aux sez ac1
                if ((AID.STATE_Values._INPUT_DIGITS_SYS.AUX_SEZ_AC1 == true)) {
                    led_auxsezac1.BackgroundImage = Resources.led_y;
                }
                else {
                    led_auxsezac1.BackgroundImage = Resources.led_b;
                }
                //// led emerg
                if ((AID.STATE_Values._INPUT_DIGITS_SYS.EMERG == true)) {
                    led_emerg.BackgroundImage = Resources.led_y;
                }
                else {
                    led_emerg.BackgroundImage = Resources.led_b;
                }
                //// led key sw
                if ((AID.STATE_Values._INPUT_DIGITS_SYS.KEYSW == true)) {
                    led_keysw.BackgroundImage = Resources.led_y;
                }
                else {
                    led_keysw.BackgroundImage = Resources.led_b;
                }
                //// led rtc battery
                if ((AID.STATE_Values._INPUT_DIGITS_SYS.RTC_BATTERY == true)) {
                    led_rtcbattery.BackgroundImage = Resources.led_y;
                }
                else {
                    led_rtcbattery.BackgroundImage = Resources.led_b;
                }
                //// led any door
                if ((AID.STATE_Values._INPUT_DIGITS_SYS.ANY_DOOR == true)) {
                    led_anydoor.BackgroundImage = Resources.led_y;
                }
                else {
                    led_anydoor.BackgroundImage = Resources.led_b;
                }
                //// led any fuse
                if ((AID.STATE_Values._INPUT_DIGITS_SYS.ANY_FUSE == true)) {
                    led_anyfuse.BackgroundImage = Resources.led_y;
                }
                else {
                    led_anyfuse.BackgroundImage = Resources.led_b;
                }
                //// led alarm mod aux 1
                if ((AID.STATE_Values._INPUT_DIGITS_SYS.ALARM_MOD_AUX_1 == true)) {
                    led_alarmaux1.BackgroundImage = Resources.led_y;
                }
                else {
                    led_alarmaux1.BackgroundImage = Resources.led_b;
                }
                //// led alarm mod aux 2                
                if ((AID.STATE_Values._INPUT_DIGITS_SYS.ALARM_MOD_AUX_2 == true)) {
                    led_alarmaux2.BackgroundImage = Resources.led_y;
                }
                else {
                    led_alarmaux2.BackgroundImage = Resources.led_b;
                }
                //// led rtc fail                
                if ((AID.STATE_Values._INPUT_DIGITS_SYS.RTC_FAIL == true)) {
                    led_rtcfail.BackgroundImage = Resources.led_y;
                }
                else {
                    led_rtcfail.BackgroundImage = Resources.led_b;
                }
                //// led derating for temperature
                if ((AID.STATE_Values._INPUT_DIGITS_SYS.DERATING_FOR_TEMPERATURE == true)) {
                    led_tempderating.BackgroundImage = Resources.led_y;
                }
                else {
                    led_tempderating.BackgroundImage = Resources.led_b;
                }
                //// led lvrtdtc
                if ((AID.STATE_Values._INPUT_DIGITS_SYS.LVRT_DTC == true)) {
                    led_lvrtdtc.BackgroundImage = Resources.led_y;
                }
                else {
                    led_lvrtdtc.BackgroundImage = Resources.led_b;
                }
                //// led door open 1
                if ((AID.STATE_Values._INPUT_DIGITS_SYS_2.DOOR_OPEN_1 == true)) {
                    // Second input group, _INPUT_DIGITS_SYS_2, with the same led_y / led_b rule.
                    led_dooropen1.BackgroundImage = Resources.led_y;
                } else {
                    led_dooropen1.BackgroundImage = Resources.led_b;
                }
                //// led door open 2
                if ((AID.STATE_Values._INPUT_DIGITS_SYS_2.DOOR_OPEN_2 == true)) {
                    led_dooropen2.BackgroundImage = Resources.led_y;
                }
                else {
                    led_dooropen2.BackgroundImage = Resources.led_b;
                }
                //// led Fuse open 1
                if ((AID.STATE_Values._INPUT_DIGITS_SYS_2.FUSE_AC_OPEN_1 == true)) {
                    led_fuseacopen1.BackgroundImage = Resources.led_y;
                }
                else {
                    led_fuseacopen1.BackgroundImage = Resources.led_b;
                }
                //// led fuse open 2
                if ((AID.STATE_Values._INPUT_DIGITS_SYS_2.FUSE_AC_OPEN_2 == true)) {
                    led_fuseacopen2.BackgroundImage = Resources.led_y;
                }
                else {
                    led_fuseacopen2.BackgroundImage = Resources.led_b;
                }
                //// led spd dc 1
                if ((AID.STATE_Values._INPUT_DIGITS_SYS_3.SPD_DC_1 == true)) {
                    // Third group, _INPUT_DIGITS_SYS_3, which also carries the analog modes and
                    // the MPPT sweep state used further down.
                    led_SPD_DC1.BackgroundImage = Resources.led_y;
                }
                else {
                    led_SPD_DC1.BackgroundImage = Resources.led_b;
                }
                //// led spd dc 2
                if ((AID.STATE_Values._INPUT_DIGITS_SYS_3.SPD_DC_2 == true)) {
                    led_SPD_DC2.BackgroundImage = Resources.led_y;
                }
                else {
                    led_SPD_DC2.BackgroundImage = Resources.led_b;
                }
                //// led Aux DC Switch 1
                if ((AID.STATE_Values._INPUT_DIGITS_SYS_3.AUX_DC_SWITCH_1 == true)) {
                    led_auxdcswitch1.BackgroundImage = Resources.led_y;
                }
                else {
                    led_auxdcswitch1.BackgroundImage = Resources.led_b;
                }
                //// led Aux DC Switch 2
                if ((AID.STATE_Values._INPUT_DIGITS_SYS_3.AUX_DC_SWITCH_2 == true)) {
                    led_auxdcswitch2.BackgroundImage = Resources.led_y;
                }
                else {
                    led_auxdcswitch2.BackgroundImage = Resources.led_b;
                }
                //// led Remote on/off
                if ((AID.STATE_Values._INPUT_DIGITS_SYS_3.REMOTE_ON_OFF == true)) {
                    led_remoteonoff.BackgroundImage = Resources.led_y;
                }
                else {
                    led_remoteonoff.BackgroundImage = Resources.led_b;
                }
                //// led in dig 1
                if ((AID.STATE_Values._INPUT_DIGITS_SYS_3.IN_DGT_1 == true)) {
                    led_indgt1.BackgroundImage = Resources.led_y;
                }
                else {
                    led_indgt1.BackgroundImage = Resources.led_b;
                }
                //// led in dig 2
                if ((AID.STATE_Values._INPUT_DIGITS_SYS_3.IN_DGT_2 == true)) {
                    led_indgt2.BackgroundImage = Resources.led_y;
                }
                else {
                    led_indgt2.BackgroundImage = Resources.led_b;
                }
                //// led in dig 3
                if ((AID.STATE_Values._INPUT_DIGITS_SYS_3.IN_DGT_3 == true)) {
                    led_indgt3.BackgroundImage = Resources.led_y;
                }
                else {
                    led_indgt3.BackgroundImage = Resources.led_b;
                }
                //// led in dig 4
                if ((AID.STATE_Values._INPUT_DIGITS_SYS_3.IN_DGT_4 == true)) {
                    led_indgt4.BackgroundImage = Resources.led_y;
                }
                else {
                    led_indgt4.BackgroundImage = Resources.led_b;
                }
                //// led in dig 5
                if ((AID.STATE_Values._INPUT_DIGITS_SYS_3.IN_DGT_5 == true)) {
                    led_indgt5.BackgroundImage = Resources.led_y;
                }
                else {
                    led_indgt5.BackgroundImage = Resources.led_b;
                }
                //// led in dig 6
                if ((AID.STATE_Values._INPUT_DIGITS_SYS_3.IN_DGT_6 == true)) {
                    led_indgt6.BackgroundImage = Resources.led_y;
                }
                else {
                    led_indgt6.BackgroundImage = Resources.led_b;
                }

                // The sweep state is printed as an integer. The mode texts below use words for 0,
                // 1 and 3 and print the raw number for any other value, so, unlike the unit labels
                // above, an unlisted mode stays visible: mode 2 shows as "2".
                text_mpptsweepstate.Text = AID.STATE_Values._INPUT_DIGITS_SYS_3.MPPT_SWEEP_STATE.ToString("0");
                switch (AID.STATE_Values._INPUT_DIGITS_SYS_3.AN1_MODE) {
                    case 0:
                        text_an1mode.Text = "Not Defined";
                        break;
                    case 1:
                        text_an1mode.Text = "Current Mode";
                        break;
                    case 3:
                        text_an1mode.Text = "Voltage Mode";
                        break;
                    default:
                        text_an1mode.Text = AID.STATE_Values._INPUT_DIGITS_SYS_3.AN1_MODE.ToString("0");
                        break;
                }
                switch (AID.STATE_Values._INPUT_DIGITS_SYS_3.AN2_MODE) {
                    case 0:
                        text_an2mode.Text = "Not Defined";
                        break;
                    case 1:
                        text_an2mode.Text = "Current Mode";
                        break;
                    case 3:
                        text_an2mode.Text = "Voltage Mode";
                        break;
                    default:
                        text_an2mode.Text = AID.STATE_Values._INPUT_DIGITS_SYS_3.AN2_MODE.ToString("0");
                        break;
                }

                #endregion
                // Ends the system-controller refresh; the partner-device section below is reached
                // only through the default branch.
                return;

            } else {
                // Every other unit type lands here, and only the sub-tab currently selected is
                // refreshed. With any other tab selected neither region runs, and control goes
                // straight on to the partner-device section.
                if (TabsubMonitoring.SelectedTab == TabsubMonitoring_Inverter) {
                    //---------------------------------------------------------------
                    #region INVERTER

                    // led server comm
                    if ((UnitCommStates)UnitSelection.UnitRow["CommState"] == UnitCommStates.COMM_FAULT) {
                        // Comm LED for the inverter tab, red only on COMM_FAULT.
                        this.ledComm.BackgroundImage = Resources.led_r;
                    } else {
                        this.ledComm.BackgroundImage = Resources.led_g;
                    }

                    //---------------------------------------
                    // DC Side
                    Vin.Text = AID.DC_Values.V_channel[0].ToString("0.0");
                    // The line above fills the summary Vin box from channel 0 as well, so Vin and
                    // Vin1 always show the same value. Channels 0 and 1 each get voltage with one
                    // decimal, current with two and power as a whole number.
                    Vin1.Text = AID.DC_Values.V_channel[0].ToString("0.0");
                    Iin1.Text = AID.DC_Values.I_channel[0].ToString("0.00");
                    Pin1.Text = AID.DC_Values.P_channel[0].ToString("0");
                    Vin2.Text = AID.DC_Values.V_channel[1].ToString("0.0");
                    Iin2.Text = AID.DC_Values.I_channel[1].ToString("0.00");
                    Pin2.Text = AID.DC_Values.P_channel[1].ToString("0");
                    // The InMode text decides the totals: "Independent" shows channel 0 alone, and
                    // any other string shows the sum of both channels.
                    if ((string)UnitSelection.UnitRow["InMode"] == "Independent") {
                        Iin.Text = AID.DC_Values.I_channel[0].ToString("0.00");
                        Pin.Text = AID.DC_Values.P_channel[0].ToString("0");
                    } else {
                        // Sums for the combined case, e.g. 2.5 A and 3.0 A give "5.50", and 800 W
                        // plus 700 W gives "1500".
                        float Iin_sum = AID.DC_Values.I_channel[0] + AID.DC_Values.I_channel[1];
                        float Pin_sum = AID.DC_Values.P_channel[0] + AID.DC_Values.P_channel[1];
                        Iin.Text = Iin_sum.ToString("0.00");
                        Pin.Text = Pin_sum.ToString("0");
                    }
                    //---------------------------------------
                    // DC Bus
                    Vbulk_mid.Text = AID.DC_Values.V_bulk_mid.ToString("0.0");
                    // DC bus voltages of the inverter and DC-DC stages, starting with the mid
                    // value on the line above, one decimal each.
                    Vbulk_inv.Text = AID.DC_Values.V_bulk_inv.ToString("0.0");
                    Vbulk_ref_inv.Text = AID.DC_Values.V_bulk_ref_inv.ToString("0.0");
                    Vbulk_int_inv.Text = AID.DC_Values.V_bulk_int_inv.ToString("0.0");
                    Vbulk_dc_dc.Text = AID.DC_Values.V_bulk_dc_dc.ToString("0.0");
                    Vbulk_ref_dc_dc.Text = AID.DC_Values.V_bulk_ref_dc_dc.ToString("0.0");
                    Vbulk_int_dc_dc.Text = AID.DC_Values.V_bulk_int_dc_dc.ToString("0.0");
                    //---------------------------------------
                    //Riso and Ileak datas
                    textBoxIleak_BoosterResistive.Text = AID.ILEAK_RISO_Values.ILeakBoosterResistive.ToString("0.000");
                    // Leakage currents are shown with three decimals, e.g. 0.5 shows as "0.500";
                    // the resistive and total values come in booster, inverter and supervisor
                    // pairs.
                    textBoxIleak_BoosterTotal.Text = AID.ILEAK_RISO_Values.ILeakBoosterTotal.ToString("0.000");
                    textBoxIleak_InverterResistive.Text = AID.ILEAK_RISO_Values.ILeakInverterResistive.ToString("0.000");
                    textBoxIleak_InverterTotal.Text = AID.ILEAK_RISO_Values.ILeakInverterTotal.ToString("0.000");
                    textBoxIleak_SupervisorResistive.Text = AID.ILEAK_RISO_Values.ILeakSupervisorResistive.ToString("0.000");
                    textBoxIleak_SupervisorTotal.Text = AID.ILEAK_RISO_Values.ILeakSupervisorTotal.ToString("0.000");
                    Ileak_booster.Text = AID.ILEAK_RISO_Values.Ileak_dc_dc.ToString("0.000");
                    Ileak_inverter.Text = AID.ILEAK_RISO_Values.Ileak_inverter.ToString("0.000");
                    Ileak_unphiltered.Text = AID.ILEAK_RISO_Values.Ileak_unphiltered.ToString("0.000");
                    // The three Riso values, for the inverter, the DC-DC stage and the effective
                    // value, use two decimals.
                    Riso_inverter.Text = AID.ILEAK_RISO_Values.Riso_inverter.ToString("0.00");
                    Riso_dc_dc.Text = AID.ILEAK_RISO_Values.Riso_dc_dc.ToString("0.00");
                    Riso_Effective.Text = AID.ILEAK_RISO_Values.Riso_Effective.ToString("0.00");
                    //---------------------------------------
                    // wind or PV
                    if ((byte)UnitSelection.UnitRow["PvWind"] == (byte)'W') {
                        // A PvWind byte equal to 'W' shows the wind frequency box and its label;
                        // any other byte hides them and fills the unbalance and ground-voltage
                        // boxes instead, and those boxes are not written while 'W' is set.
                        Fwind.Visible = true;
                        labelWindF.Visible = true;
                        Fwind.Text = AID.WIND_Values.WIND_F.ToString("0.0");
                    } else {
                        Fwind.Visible = false;
                        labelWindF.Visible = false;
                        Vunbalance.Text = AID.DC_Values.Vunbalance.ToString("0.0");
                        Vunbalance_avg.Text = AID.DC_Values.Vunbalance_avg.ToString("0.0");
                        Vgnd_inv_R_closed.Text = AID.DC_Values.Vgnd_inv_R_closed.ToString("0.0");
                        Vgnd_bst_R_closed.Text = AID.DC_Values.Vgnd_bst_R_closed.ToString("0.0");
                        Vgnd_inv_R_open.Text = AID.DC_Values.Vgnd_inv_R_open.ToString("0.0");
                        Vgnd_bst_R_open.Text = AID.DC_Values.Vgnd_bst_R_open.ToString("0.0");
                    }
                    //---------------------------------------
                    // fan speeds old
                    FAN_1_Speed.Text = AID.FAN_Values.FanSpeed_Old_1.ToString();
                    // The old fan speeds go to the same FAN_n_Speed boxes used by the core layout,
                    // with default formatting.
                    FAN_2_Speed.Text = AID.FAN_Values.FanSpeed_Old_2.ToString();
                    FAN_3_Speed.Text = AID.FAN_Values.FanSpeed_Old_3.ToString();
                    // new fan speeds
                    textMonitoring_Fan_1.Text = AID.FAN_Values.FanSpeed_0.ToString();
                    // Fan boxes are numbered from 1 while the fields start at 0, so box n shows
                    // FanSpeed_(n-1); all sixteen use the default ToString.
                    textMonitoring_Fan_2.Text = AID.FAN_Values.FanSpeed_1.ToString();
                    textMonitoring_Fan_3.Text = AID.FAN_Values.FanSpeed_2.ToString();
                    textMonitoring_Fan_4.Text = AID.FAN_Values.FanSpeed_3.ToString();
                    textMonitoring_Fan_5.Text = AID.FAN_Values.FanSpeed_4.ToString();
                    textMonitoring_Fan_6.Text = AID.FAN_Values.FanSpeed_5.ToString();
                    textMonitoring_Fan_7.Text = AID.FAN_Values.FanSpeed_6.ToString();
                    textMonitoring_Fan_8.Text = AID.FAN_Values.FanSpeed_7.ToString();
                    textMonitoring_Fan_9.Text = AID.FAN_Values.FanSpeed_8.ToString();
                    textMonitoring_Fan_10.Text = AID.FAN_Values.FanSpeed_9.ToString();
                    textMonitoring_Fan_11.Text = AID.FAN_Values.FanSpeed_10.ToString();
                    textMonitoring_Fan_12.Text = AID.FAN_Values.FanSpeed_11.ToString();
                    textMonitoring_Fan_13.Text = AID.FAN_Values.FanSpeed_12.ToString();
                    textMonitoring_Fan_14.Text = AID.FAN_Values.FanSpeed_13.ToString();
                    textMonitoring_Fan_15.Text = AID.FAN_Values.FanSpeed_14.ToString();
                    textMonitoring_Fan_16.Text = AID.FAN_Values.FanSpeed_15.ToString();
                    //---------------------------------------
                    // AC Side
                    VAC.Text = AID.AC_Values.VAC.ToString("0.0");
                    // Summary AC values: voltage with one decimal, current with two, and active
                    // and reactive power as whole numbers.
                    IAC.Text = AID.AC_Values.IAC.ToString("0.00");
                    PAC.Text = AID.AC_Values.PAC.ToString("0");
                    QAC.Text = AID.AC_Values.QAC.ToString("0");
                    VAC_peak.Text = AID.AC_Values.VAC_peak.ToString("0.0");
                    // The gauge value is parsed back from the rounded PAC text, as in the core
                    // layout, so it always receives a whole number.
                    tankPower.Value = System.Convert.ToDouble(PAC.Text);
                    FAC.Text = AID.AC_Values.FAC.ToString("0.00");
                    VPH_1_NEUTRAL.Text = AID.AC_Values.V_PH_1_N.ToString("0.0");
                    VPH_2_NEUTRAL.Text = AID.AC_Values.V_PH_2_N.ToString("0.0");
                    VAC_R_N.Text = AID.AC_Values.V_RN.ToString("0.0");
                    VAC_S_N.Text = AID.AC_Values.V_SN.ToString("0.0");
                    VAC_T_N.Text = AID.AC_Values.V_TN.ToString("0.0");
                    VAC_R_S.Text = AID.AC_Values.V_RS.ToString("0.0");
                    VAC_S_T.Text = AID.AC_Values.V_ST.ToString("0.0");
                    VAC_T_R.Text = AID.AC_Values.V_TR.ToString("0.0");
                    IAC_R.Text = AID.AC_Values.I_R.ToString("0.00");
                    IAC_S.Text = AID.AC_Values.I_S.ToString("0.00");
                    IAC_T.Text = AID.AC_Values.I_T.ToString("0.00");
                    PAC_R.Text = AID.AC_Values.P_R.ToString("0.0");
                    PAC_S.Text = AID.AC_Values.P_S.ToString("0.0");
                    PAC_T.Text = AID.AC_Values.P_T.ToString("0.0");
                    // This line and the next both show VAC_RN_DcDc, so VAC_DcDc and VAC_R_N_DcDc
                    // always match; the DC-DC phase voltages use one decimal and the frequency
                    // two.
                    VAC_DcDc.Text = AID.AC_Values.VAC_RN_DcDc.ToString("0.0");
                    VAC_R_N_DcDc.Text = AID.AC_Values.VAC_RN_DcDc.ToString("0.0");
                    VAC_S_N_DcDc.Text = AID.AC_Values.VAC_SN_DcDc.ToString("0.0");
                    VAC_T_N_DcDc.Text = AID.AC_Values.VAC_TN_DcDc.ToString("0.0");
                    FAC_DcDc.Text = AID.AC_Values.FAC_DcDc.ToString("0.00");
                    //---------------------------------------
                    // global state and alarm state
                    if ((UnitCommStates)UnitSelection.UnitRow["CommState"] == UnitCommStates.COMM_FAULT) {
                        // On comm fault all five state fields show "???", including both DC-DC
                        // states.
                        GlobalState.Text = "???";
                        InverterState.Text = "???";
                        AlarmState.Text = "???";
                        DcDc1State.Text = "???";
                        DcDc2State.Text = "???";
                    }
                    else {
                        GlobalState.Text = AID.STATE_Values.STATE_Global;
                        InverterState.Text = AID.STATE_Values.STATE_Inverter;
                        AlarmState.Text = AID.STATE_Values.STATE_Alarm;
                        DcDc1State.Text = AID.STATE_Values.STATE_DcDc1;
                        DcDc2State.Text = AID.STATE_Values.STATE_DcDc2;
                    }
                    //---------------------------------------
                    FileIni_AlarmList_Class a1 =
                                  FileIniClass.AlarmListLabel.Find(
                                      delegate(FileIni_AlarmList_Class AL) { return AL.AlarmIndex == 0; });
                    // Index-0 label comparison as in the other layouts; the lookup on the lines
                    // above needs that entry to exist.
                    if (AlarmState.Text != a1.Label) {
                        AlarmState.BackColor = System.Drawing.Color.Yellow;
                        this.ledUnit.BackgroundImage = Resources.led_r;
                    }
                    else {
                        AlarmState.BackColor = System.Drawing.Color.White;
                        this.ledUnit.BackgroundImage = Resources.led_g;
                    }
                    //---------------------------------------
                    // led derating
                    if ((AID.STATE_Values.STATE_power & 1) != 0) {
                        // STATE_power bits drive the derating LEDs one to one: value 1 here, 2
                        // next, and 16 and 32 further down, each red when set. The bit with value
                        // 4 is handled separately, through the power-limit percentage.
                        ledDerating_OTH.BackgroundImage = Resources.led_r;
                    }
                    else {
                        ledDerating_OTH.BackgroundImage = Resources.led_g;
                    }
                    //---------------------------------------
                    if ((AID.STATE_Values.STATE_power & 2) != 0) {
                        ledDerating_OF.BackgroundImage = Resources.led_r;
                    }
                    else {
                        ledDerating_OF.BackgroundImage = Resources.led_g;
                    }
                    //---------------------------------------
                    ledDerating_User.BackgroundImage = Resources.led_g;
                    // The line above and this one reset both power-limit LEDs to green before the
                    // checks below, so a yellow LED lasts only while its condition holds on the
                    // current tick.
                    ledDerating_PAClimit.BackgroundImage = Resources.led_g;

                    // Default percentage when neither reference is nonzero, so the label then
                    // shows "100%" and stays hidden.
                    float value_PAClimit = 100;

                    if (AID.AC_Values.PAC_REG_MaxVal != 0) {
                        // Limit as a percentage of the register maximum, capped at 100 with no
                        // lower bound in this branch.
                        value_PAClimit = AID.AC_Values.PAC_ActualLimit / AID.AC_Values.PAC_REG_MaxVal * 100;
                        if (value_PAClimit > 100) {
                            value_PAClimit = 100;
                        }

                        if ((AID.STATE_Values.STATE_power & 4) != 0) {
                            // At or above 99.5 percent of the register maximum, e.g. from about
                            // 9950 W against 10000, the PAC-limit LED turns yellow; otherwise a
                            // limit under 99.5 percent lights the user LED. Both require the bit
                            // with value 4.
                            if (AID.AC_Values.PAC >= 0.995f * AID.AC_Values.PAC_REG_MaxVal) {
                                this.ledDerating_PAClimit.BackgroundImage = Resources.led_y;
                            } else if ((double)value_PAClimit < 99.5) {
                                this.ledDerating_User.BackgroundImage = Resources.led_y;
                            }
                        }
                    } else {
                        // PAC_Nominal becomes the reference only when the register maximum is
                        // zero; if it is zero too, the percentage stays at 100.
                        if (AID.AC_Values.PAC_Nominal != 0) {
                            value_PAClimit = AID.AC_Values.PAC_ActualLimit / AID.AC_Values.PAC_Nominal * 100;
                            // For the two MyAuthKey values listed, the percentage is held between
                            // -100 and 100; for every other key only the upper cap applies, so a
                            // negative limit such as -150 shows as "-150%".
                            if (MyAuthKey == "3N08" || MyAuthKey == "3P81") {
                                if (value_PAClimit > 100) { value_PAClimit = 100; } else if (value_PAClimit < -100) { value_PAClimit = -100; }
                            } else {
                                if (value_PAClimit > 100) { value_PAClimit = 100; }
                            }
                        }

                        if ((AID.STATE_Values.STATE_power & 4) != 0) {
                            if (AID.AC_Values.PAC >= 0.995f * AID.AC_Values.PAC_Nominal) {
                                this.ledDerating_PAClimit.BackgroundImage = Resources.led_y;
                            } else if ((double)value_PAClimit < 99.5) {
                                this.ledDerating_User.BackgroundImage = Resources.led_y;
                            }
                        }
                    }
                    // The percentage is rounded to a whole number for display, e.g. 87.6 becomes
                    // "88%".
                    labelDerating_User_Percent.Text = value_PAClimit.ToString("0") + "%";

                    // Shown only below 99.5, so a full or nearly full limit hides the label.
                    if ((double)value_PAClimit < 99.5) {
                        labelDerating_User_Percent.Visible = true;
                    }
                    else {
                        labelDerating_User_Percent.Visible = false;
                    }

                    // Red only when the limit is reduced and the bit with value 4 is set;
                    // otherwise the text is black.
                    if (value_PAClimit < 99.5 &&
                        (AID.STATE_Values.STATE_power & 4) != 0) {
                        labelDerating_User_Percent.ForeColor = System.Drawing.Color.Red;
                    }
                    else {
                        labelDerating_User_Percent.ForeColor = System.Drawing.Color.Black;
                    }
                    //---------------------------------------
                    if ((AID.STATE_Values.STATE_power & 16) != 0) {
                        // Bit value 16 drives the OVavg LED here and 32 the IAClimit LED below,
                        // each red when set and green otherwise.
                        ledDerating_OVavg.BackgroundImage = Resources.led_r;
                    }
                    else {
                        ledDerating_OVavg.BackgroundImage = Resources.led_g;
                    }
                    //---------------------------------------
                    if ((AID.STATE_Values.STATE_power & 32) != 0) {
                        ledDerating_IAClimit.BackgroundImage = Resources.led_r;
                    }
                    else {
                        ledDerating_IAClimit.BackgroundImage = Resources.led_g;
                    }
                    //---------------------------------------
                    UInt32 ene_tot, ene_par;
                    UInt32 ene_tod, ene_wek, ene_mon, ene_yea;

                    // Energy counters copied to locals for scaling, as in the core layout.
                    ene_tot = AID.ENE_Values.UInt32_ENE_Total;
                    ene_par = AID.ENE_Values.UInt32_ENE_Partial;
                    ene_tod = AID.ENE_Values.UInt32_ENE_Today;
                    ene_wek = AID.ENE_Values.UInt32_ENE_Week;
                    ene_mon = AID.ENE_Values.UInt32_ENE_Month;
                    ene_yea = AID.ENE_Values.UInt32_ENE_Year;

                    groupEnergy.Text = " Energy [Wh] ";

                    // Non-FACTORY levels get truncated kWh, e.g. 999 Wh shows as 0; FACTORY keeps
                    // Wh and the Wh title.
                    if (AccessLevel.UnitWorkspace_AccessLevel != AccessLevel.AccessLevel_Type.FACTORY) {
                        ene_tot = ene_tot / 1000;
                        ene_par = ene_par / 1000;
                        ene_tod = ene_tod / 1000;
                        ene_wek = ene_wek / 1000;
                        ene_mon = ene_mon / 1000;
                        ene_yea = ene_yea / 1000;

                        groupEnergy.Text = " Energy [kWh] ";
                    }

                    EneTOT.Text = ene_tot.ToString("0");
                    EnePAR.Text = ene_par.ToString("0");
                    EneTOD.Text = ene_tod.ToString("0");
                    EneWEK.Text = ene_wek.ToString("0");
                    EneMON.Text = ene_mon.ToString("0");
                    EneYEA.Text = ene_yea.ToString("0");

                    // The energy-storage tab shows the same six values after scaling, so its
                    // numbers follow the same access-level rule, although only groupEnergy gets
                    // its title changed here.
                    text_ESS_EneTOT.Text = ene_tot.ToString("0");
                    text_ESS_EnePAR.Text = ene_par.ToString("0");
                    text_ESS_EneTOD.Text = ene_tod.ToString("0");
                    text_ESS_EneWEK.Text = ene_wek.ToString("0");
                    text_ESS_EneMON.Text = ene_mon.ToString("0");
                    text_ESS_EneYEA.Text = ene_yea.ToString("0");
                    //---------------------------------------
                    // power peaks
                    PPeakAbs.Text = AID.P_PEAK_Values.PPEAK_Absolute.ToString("0");
                    // The absolute peak on the line above and today's peak here are rounded to
                    // whole units.
                    PPeakTod.Text = AID.P_PEAK_Values.PPEAK_Today.ToString("0");

                    //---------------------------------------
                    // temperatures
                    Tin.Text = AID.TEMP_Values.T_INNER.ToString("0.0");
                    // Inner temperature on the line above and sink temperature here, one decimal
                    // each.
                    Tsink.Text = AID.TEMP_Values.T_SINK.ToString("0.0");

                    //--------------
                    // new TRIO 30 exts
                    T_Inv_Max_TRIO_30.Text = AID.TEMP_Values.T_INNER.ToString("0.0");
                    // The extended boxes reuse T_INNER for the maximum inverter box on the line
                    // above and T_SINK for the booster box here, repeating the two values above,
                    // then add the three inverter phases and ambient.
                    T_Boost_TRIO_30.Text = AID.TEMP_Values.T_SINK.ToString("0.0");
                    T_Inv_R_TRIO_30.Text = AID.TEMP_Values.T_INV_R.ToString("0.0");
                    T_Inv_S_TRIO_30.Text = AID.TEMP_Values.T_INV_S.ToString("0.0");
                    T_Inv_T_TRIO_30.Text = AID.TEMP_Values.T_INV_T.ToString("0.0");
                    T_Amb_TRIO_30.Text = AID.TEMP_Values.T_AMB.ToString("0.0");

                    // clock
                    InnerClock.Text =
                        AID.Clock.Day.ToString("00") + "/" +
                        AID.Clock.Month.ToString("00") + "/" +
                        AID.Clock.Year.ToString() + " - " +
                        AID.Clock.Hour.ToString("00") + ":" +
                        AID.Clock.Minute.ToString("00") + ":" +
                        AID.Clock.Second.ToString("00");


                    // multi MPPT state
                    //---------------------------------------
                    if (AID.STATE_Values._MPPT_State.PV_Input_1 == (byte)1) {
                        // Each MPPT input state byte maps 1 to "ON", 0 to "OFF" and any other
                        // value to "????".
                        text_mpptch1state.Text = "ON";
                    }
                    else if (AID.STATE_Values._MPPT_State.PV_Input_1 == (byte)0) {
                        text_mpptch1state.Text = "OFF";
                    }
                    else {
                        text_mpptch1state.Text = "????";
                    }
                    //---------------------------------------
                    if (AID.STATE_Values._MPPT_State.PV_Input_2 == (byte)1) {
                        text_mpptch2state.Text = "ON";
                    }
                    else if (AID.STATE_Values._MPPT_State.PV_Input_2 == (byte)0) {
                        text_mpptch2state.Text = "OFF";
                    }
                    else {
                        text_mpptch2state.Text = "????";
                    }

                    // Running set points of MPPT channels 0 and 1, with three decimals;
                    // MPPT_SetPoint_Run must hold at least two elements.
                    text_mpptch1SP.Text = AID.DC_Values.MPPT_SetPoint_Run[0].ToString("0.000");
                    text_mpptch2SP.Text = AID.DC_Values.MPPT_SetPoint_Run[1].ToString("0.000");
                    #endregion
                    //------------------------------------------------------------
                } else if (TabsubMonitoring.SelectedTab == TabsubMonitoring_LITE_TRIO50) {
                    //------------------------------------------------------------
                    #region INVERTER

                    // led server comm
                    if ((UnitCommStates)UnitSelection.UnitRow["CommState"] == UnitCommStates.COMM_FAULT) {
                        // TRIO50 sub-tab: the same kind of refresh with its own controls, plus a
                        // per-channel DC grid whose block of channels is chosen by the booster
                        // combo box.
                        this.ledComm_TRIO50.BackgroundImage = Resources.led_r;
                    } else {
                        this.ledComm_TRIO50.BackgroundImage = Resources.led_g;
                    }

                    //---------------------------------------
                    // DC Side
                    dataGridViewDC_TRIO50.Rows[1].Cells["Total"].Value = AID.DC_Values.Iin.ToString("0.00");
                    // The line above writes total input current to row 1 of the Total column and
                    // this line writes total input power to row 2; row 0 of Total is not written.
                    dataGridViewDC_TRIO50.Rows[2].Cells["Total"].Value = AID.DC_Values.Pin.ToString("0.0");
                    // One column per input channel, named Channel_1 onward, so the grid needs a
                    // column for each channel. The InputChannels cell is converted again on every
                    // use inside the loop.
                    for (int I = 0; I < Convert.ToInt32(UnitSelection.UnitRow["InputChannels"]); I++) {
                        // The combo box selects a block of channels: the flat array index is the
                        // column offset plus SelectedIndex times InputChannels. With 3 channels
                        // and index 1 selected, columns Channel_1 to Channel_3 show elements 3, 4
                        // and 5; row 0 is voltage, row 1 current and row 2 power.
                        dataGridViewDC_TRIO50.Rows[0].Cells["Channel_" + (I + 1).ToString()].Value = AID.DC_Values.V_channel[I + comboMonitoringTrio50DCSideBoosterIndex.SelectedIndex * Convert.ToInt32(UnitSelection.UnitRow["InputChannels"])].ToString("0.0");
                        dataGridViewDC_TRIO50.Rows[1].Cells["Channel_" + (I + 1).ToString()].Value = AID.DC_Values.I_channel[I + comboMonitoringTrio50DCSideBoosterIndex.SelectedIndex * Convert.ToInt32(UnitSelection.UnitRow["InputChannels"])].ToString("0.00");
                        dataGridViewDC_TRIO50.Rows[2].Cells["Channel_" + (I + 1).ToString()].Value = AID.DC_Values.P_channel[I + comboMonitoringTrio50DCSideBoosterIndex.SelectedIndex * Convert.ToInt32(UnitSelection.UnitRow["InputChannels"])].ToString("0.0");
                    }
                    //---------------------------------------
                    //Riso and Ileak datas
                    Ileak_unphiltered_TRIO50.Text = AID.ILEAK_RISO_Values.ILeakBoosterTotal.ToString("0.000");
                    // The line above fills the unfiltered leakage box from ILeakBoosterTotal, the
                    // same value as the booster-total box below; leakage uses three decimals and
                    // Riso two.
                    Riso_Effective_TRIO50.Text = AID.ILEAK_RISO_Values.Riso_Effective.ToString("0.00");
                    textBoxIleak_TRIO50_BoosterResistive.Text = AID.ILEAK_RISO_Values.ILeakBoosterResistive.ToString("0.000");
                    textBoxIleak_TRIO50_BoosterTotal.Text = AID.ILEAK_RISO_Values.ILeakBoosterTotal.ToString("0.000");
                    textBoxIleak_TRIO50_InverterResistive.Text = AID.ILEAK_RISO_Values.ILeakInverterResistive.ToString("0.000");
                    textBoxIleak_TRIO50_InverterTotal.Text = AID.ILEAK_RISO_Values.ILeakInverterTotal.ToString("0.000");
                    textBoxIleak_TRIO50_SupervisorResistive.Text = AID.ILEAK_RISO_Values.ILeakSupervisorResistive.ToString("0.000");
                    textBoxIleak_TRIO50_SupervisorTotal.Text = AID.ILEAK_RISO_Values.ILeakSupervisorTotal.ToString("0.000");

                    // Only the plain unbalance voltage is shown in this layout.
                    Vunbalance_TRIO50.Text = AID.DC_Values.Vunbalance.ToString("0.0");
                    //---------------------------------------
                    // fan speeds
                    textMonitoring_Fan_1_TRIO50.Text = AID.FAN_Values.FanSpeed_Old_1.ToString("0");
                    // Fan box 1 takes FanSpeed_Old_1 (the line above), and boxes 2 to 7 take
                    // FanSpeed_0 to FanSpeed_5, all rounded to whole numbers.
                    textMonitoring_Fan_2_TRIO50.Text = AID.FAN_Values.FanSpeed_0.ToString("0");
                    textMonitoring_Fan_3_TRIO50.Text = AID.FAN_Values.FanSpeed_1.ToString("0");
                    textMonitoring_Fan_4_TRIO50.Text = AID.FAN_Values.FanSpeed_2.ToString("0");
                    textMonitoring_Fan_5_TRIO50.Text = AID.FAN_Values.FanSpeed_3.ToString("0");
                    textMonitoring_Fan_6_TRIO50.Text = AID.FAN_Values.FanSpeed_4.ToString("0");
                    textMonitoring_Fan_7_TRIO50.Text = AID.FAN_Values.FanSpeed_5.ToString("0");
                    //---------------------------------------
                    // AC Side
                    VAC_TRIO50.Text = AID.AC_Values.VAC.ToString("0.0");
                    // AC values follow the inverter-tab formats: one decimal for voltages, two for
                    // currents and frequency, whole numbers for active and reactive power, and one
                    // decimal for per-phase power.
                    IAC_TRIO50.Text = AID.AC_Values.IAC.ToString("0.00");
                    PAC_TRIO50.Text = AID.AC_Values.PAC.ToString("0");
                    QAC_TRIO50.Text = AID.AC_Values.QAC.ToString("0");
                    FAC_TRIO50.Text = AID.AC_Values.FAC.ToString("0.00");

                    VAC_R_N_TRIO50.Text = AID.AC_Values.V_RN.ToString("0.0");
                    VAC_S_N_TRIO50.Text = AID.AC_Values.V_SN.ToString("0.0");
                    VAC_T_N_TRIO50.Text = AID.AC_Values.V_TN.ToString("0.0");
                    VAC_R_S_TRIO50.Text = AID.AC_Values.V_RS.ToString("0.0");
                    VAC_S_T_TRIO50.Text = AID.AC_Values.V_ST.ToString("0.0");
                    VAC_T_R_TRIO50.Text = AID.AC_Values.V_TR.ToString("0.0");

                    IAC_R_TRIO50.Text = AID.AC_Values.I_R.ToString("0.00");
                    IAC_S_TRIO50.Text = AID.AC_Values.I_S.ToString("0.00");
                    IAC_T_TRIO50.Text = AID.AC_Values.I_T.ToString("0.00");

                    PAC_R_TRIO50.Text = AID.AC_Values.P_R.ToString("0.0");
                    PAC_S_TRIO50.Text = AID.AC_Values.P_S.ToString("0.0");
                    PAC_T_TRIO50.Text = AID.AC_Values.P_T.ToString("0.0");
                    //---------------------------------------
                    // DC Bus
                    Vbulk_mid_TRIO50.Text = AID.DC_Values.V_bulk_mid.ToString("0.0");
                    Vbulk_inv_TRIO50.Text = AID.DC_Values.V_bulk_inv.ToString("0.0");
                    Vbulk_ref_inv_TRIO50.Text = AID.DC_Values.V_bulk_ref_inv.ToString("0.0");
                    Vbulk_int_inv_TRIO50.Text = AID.DC_Values.V_bulk_int_inv.ToString("0.0");
                    Vbulk_dc_dc_TRIO50.Text = AID.DC_Values.V_bulk_dc_dc.ToString("0.0");
                    Vbulk_ref_dc_dc_TRIO50.Text = AID.DC_Values.V_bulk_ref_dc_dc.ToString("0.0");
                    Vbulk_int_dc_dc_TRIO50.Text = AID.DC_Values.V_bulk_int_dc_dc.ToString("0.0");
                    //---------------------------------------
                    // global state and alarm state
                    if ((UnitCommStates)UnitSelection.UnitRow["CommState"] == UnitCommStates.COMM_FAULT) {
                        // Four state fields here; this layout has no second DC-DC state.
                        GlobalState_TRIO50.Text = "???";
                        InverterState_TRIO50.Text = "???";
                        AlarmState_TRIO50.Text = "???";
                        DcDc1State_TRIO50.Text = "???";
                    } else {
                        GlobalState_TRIO50.Text = AID.STATE_Values.STATE_Global;
                        InverterState_TRIO50.Text = AID.STATE_Values.STATE_Inverter;
                        AlarmState_TRIO50.Text = AID.STATE_Values.STATE_Alarm;
                        DcDc1State_TRIO50.Text = AID.STATE_Values.STATE_DcDc1;
                    }
                    //---------------------------------------
                    FileIni_AlarmList_Class a1 =
                                  FileIniClass.AlarmListLabel.Find(
                                      delegate(FileIni_AlarmList_Class AL) { return AL.AlarmIndex == 0; });
                    // Index-0 alarm label check, the same as in the other layouts.
                    if (AlarmState_TRIO50.Text != a1.Label) {
                        AlarmState_TRIO50.BackColor = System.Drawing.Color.Yellow;
                        this.ledUnit_TRIO50.BackgroundImage = Resources.led_r;
                    } else {
                        AlarmState_TRIO50.BackColor = System.Drawing.Color.White;
                        this.ledUnit_TRIO50.BackgroundImage = Resources.led_g;
                    }
                    //---------------------------------------
                    // led derating
                    if ((AID.STATE_Values.STATE_power & 1) != 0) {
                        // Bits with values 1 and 2 of STATE_power, with the same red/green rule as
                        // the inverter tab.
                        ledDerating_OTH_TRIO50.BackgroundImage = Resources.led_r;
                    } else {
                        ledDerating_OTH_TRIO50.BackgroundImage = Resources.led_g;
                    }
                    //---------------------------------------
                    if ((AID.STATE_Values.STATE_power & 2) != 0) {
                        ledDerating_OF_TRIO50.BackgroundImage = Resources.led_r;
                    } else {
                        ledDerating_OF_TRIO50.BackgroundImage = Resources.led_g;
                    }
                    //---------------------------------------
                    ledDerating_User_TRIO50.BackgroundImage = Resources.led_g;
                    // The line above and this one reset both LEDs to green before the bit-4
                    // checks, so the yellow states below are recomputed on each tick.
                    ledDerating_PAClimit_TRIO50.BackgroundImage = Resources.led_g;

                    float value_PAClimit = 100;

                    if (AID.AC_Values.PAC_REG_MaxVal != 0) {
                        // Same percentage as the inverter tab, capped at 100 with no lower bound.
                        value_PAClimit = AID.AC_Values.PAC_ActualLimit / AID.AC_Values.PAC_REG_MaxVal * 100;
                        if (value_PAClimit > 100) {
                            value_PAClimit = 100;
                        }

                        if ((AID.STATE_Values.STATE_power & 4) != 0) {
                            if (AID.AC_Values.PAC >= 0.995f * AID.AC_Values.PAC_REG_MaxVal) {
                                this.ledDerating_PAClimit_TRIO50.BackgroundImage = Resources.led_y;
                            } else if ((double)value_PAClimit < 99.5) {
                                this.ledDerating_User_TRIO50.BackgroundImage = Resources.led_y;
                            }
                        }
                    } else {
                        if (AID.AC_Values.PAC_Nominal != 0) {
                            value_PAClimit = AID.AC_Values.PAC_ActualLimit / AID.AC_Values.PAC_Nominal * 100;
                            // In this layout the nominal fallback applies only the upper cap;
                            // there is no MyAuthKey check here.
                            if (value_PAClimit > 100) { value_PAClimit = 100; }
                        }
                        if ((AID.STATE_Values.STATE_power & 4) != 0) {
                            if (AID.AC_Values.PAC >= 0.995f * AID.AC_Values.PAC_Nominal) {
                                this.ledDerating_PAClimit_TRIO50.BackgroundImage = Resources.led_y;
                            } else if ((double)value_PAClimit < 99.5) {
                                this.ledDerating_User_TRIO50.BackgroundImage = Resources.led_y;
                            }
                        }
                    }

                    // Text, visibility and colour of the percentage label follow the same 99.5
                    // rule as the other layouts.
                    labelDerating_User_Percent_TRIO50.Text = value_PAClimit.ToString("0") + "%";

                    if ((double)value_PAClimit < 99.5) {
                        labelDerating_User_Percent_TRIO50.Visible = true;
                    } else {
                        labelDerating_User_Percent_TRIO50.Visible = false;
                    }

                    if (value_PAClimit < 99.5 &&
                        (AID.STATE_Values.STATE_power & 4) != 0) {
                        labelDerating_User_Percent_TRIO50.ForeColor = System.Drawing.Color.Red;
                    } else {
                        labelDerating_User_Percent_TRIO50.ForeColor = System.Drawing.Color.Black;
                    }
                    //---------------------------------------
                    if ((AID.STATE_Values.STATE_power & 16) != 0) {
                        // Bit value 16 drives the OVavg LED and 32 the IAClimit LED below.
                        ledDerating_OVavg_TRIO50.BackgroundImage = Resources.led_r;
                    } else {
                        ledDerating_OVavg_TRIO50.BackgroundImage = Resources.led_g;
                    }
                    //---------------------------------------
                    if ((AID.STATE_Values.STATE_power & 32) != 0) {
                        ledDerating_IAClimit_TRIO50.BackgroundImage = Resources.led_r;
                    } else {
                        ledDerating_IAClimit_TRIO50.BackgroundImage = Resources.led_g;
                    }
                    //---------------------------------------
                    UInt32 ene_tot, ene_par;
                    UInt32 ene_tod, ene_wek, ene_mon, ene_yea;

                    ene_tot = AID.ENE_Values.UInt32_ENE_Total;
                    ene_par = AID.ENE_Values.UInt32_ENE_Partial;
                    ene_tod = AID.ENE_Values.UInt32_ENE_Today;
                    ene_wek = AID.ENE_Values.UInt32_ENE_Week;
                    ene_mon = AID.ENE_Values.UInt32_ENE_Month;
                    ene_yea = AID.ENE_Values.UInt32_ENE_Year;

                    groupEnergy_TRIO50.Text = " Energy [Wh] ";

                    // Same Wh/kWh switch as the other layouts; only FACTORY sees raw Wh.
                    if (AccessLevel.UnitWorkspace_AccessLevel != AccessLevel.AccessLevel_Type.FACTORY) {
                        ene_tot = ene_tot / 1000;
                        ene_par = ene_par / 1000;
                        ene_tod = ene_tod / 1000;
                        ene_wek = ene_wek / 1000;
                        ene_mon = ene_mon / 1000;
                        ene_yea = ene_yea / 1000;

                        groupEnergy_TRIO50.Text = " Energy [kWh] ";
                    }

                    EneTOT_TRIO50.Text = ene_tot.ToString("0");
                    EnePAR_TRIO50.Text = ene_par.ToString("0");
                    EneTOD_TRIO50.Text = ene_tod.ToString("0");
                    EneWEK_TRIO50.Text = ene_wek.ToString("0");
                    EneMON_TRIO50.Text = ene_mon.ToString("0");
                    EneYEA_TRIO50.Text = ene_yea.ToString("0");
                    //---------------------------------------
                    // power peaks
                    PPeakAbs_TRIO50.Text = AID.P_PEAK_Values.PPEAK_Absolute.ToString("0");
                    PPeakTod_TRIO50.Text = AID.P_PEAK_Values.PPEAK_Today.ToString("0");
                    //---------------------------------------
                    // temperatures
                    T_ACbox_TRIO50.Text = AID.TEMP_Values.T_ACBOX.ToString("0.0");
                    // Box names and fields do not match one to one: the line above puts T_ACBOX in
                    // the AC box, then the converter box shows T_MODULE, the DC box T_AMB and the
                    // ambient box T_AUX_2, followed by the inverter and booster maxima.
                    T_Converter_TRIO50.Text = AID.TEMP_Values.T_MODULE.ToString("0.0");
                    T_DCbox_TRIO50.Text = AID.TEMP_Values.T_AMB.ToString("0.0");
                    T_Amb_TRIO50.Text = AID.TEMP_Values.T_AUX_2.ToString("0.0");
                    T_Inv_Max_TRIO50.Text = AID.TEMP_Values.T_INVERTERMAX.ToString("0.0");
                    T_Boost_MAX_TRIO50.Text = AID.TEMP_Values.T_BOOSTERMAX.ToString("0.0");
                    //---------------------------------------
                    // clock
                    InnerClock_TRIO50.Text =
                        AID.Clock.Day.ToString("00") + "/" +
                        AID.Clock.Month.ToString("00") + "/" +
                        AID.Clock.Year.ToString() + " - " +
                        AID.Clock.Hour.ToString("00") + ":" +
                        AID.Clock.Minute.ToString("00") + ":" +
                        AID.Clock.Second.ToString("00");
                    //---------------------------------------
                    #endregion
                }
            }
            //---------------------------------------------------------------
            try {
                // Reached only through the default branch. A null adapter skips this whole section
                // and leaves the battery controls as they are, while a non-null adapter that is
                // not Present hides them. Any exception from here through the grid bindings is
                // caught by the empty catch at the end, which silently ends the tick.
                if (AID._Partner_Devices._Protocol_Adapter != null) {
                    if (AID._Partner_Devices._Protocol_Adapter.Present) {
                        //---------------------------------------------------------
                        #region _Quattro

                        butTemperature_Battery_Show.Visible = true;
                        // The line above shows the battery temperature button and this one the
                        // power/energy group; the temperature group itself is only ever hidden
                        // here, in the else branch.
                        groupPowerEnergy_Battery.Visible = true;

                        //---------------------------------------
                        // global state and alarm state
                        if ((UnitCommStates)UnitSelection.UnitRow["CommState"] == UnitCommStates.COMM_FAULT) {
                            // Energy-storage copies of the unit states; on comm fault all six show
                            // "???", the charger state included.
                            text_ESS_InvData_GlobalState.Text = "???";
                            text_ESS_InvData_AlarmState.Text = "???";
                            text_ESS_InvData_Inverter.Text = "???";
                            text_ESS_InvData_Booster1.Text = "???";
                            text_ESS_InvData_Booster2.Text = "???";
                            text_ESS_InvData_Charger.Text = "???";
                        } 
                        else {
                            text_ESS_InvData_GlobalState.Text = AID.STATE_Values.STATE_Global;
                            text_ESS_InvData_AlarmState.Text = AID.STATE_Values.STATE_Alarm;
                            text_ESS_InvData_Inverter.Text = AID.STATE_Values.STATE_Inverter;
                            text_ESS_InvData_Booster1.Text = AID.STATE_Values.STATE_DcDc1;
                            text_ESS_InvData_Booster2.Text = AID.STATE_Values.STATE_DcDc2;
                            text_ESS_InvData_Charger.Text = AID.STATE_Values.STATE_Charger;
                        }

                        // clock
                        InnerClock_ESS.Text =
                            AID.Clock.Day.ToString("00") + "/" +
                                AID.Clock.Month.ToString("00") + "/" +
                                AID.Clock.Year.ToString() + " - " +
                                AID.Clock.Hour.ToString("00") + ":" +
                                AID.Clock.Minute.ToString("00") + ":" +
                                AID.Clock.Second.ToString("00");
                        //------------------------------------
                        //---Pack Battery
                        //---------------------------------------
                        textTemperature_Battery_Pack_1.Text = (((float)(AID._Partner_Devices._Protocol_Adapter._Battery_Packs[0].Measures[0]._Value.I16)) / 10).ToString("0.0");
                        text_ESS_SB_SOC.Text = AID._Partner_Devices._Protocol_Adapter._Battery_Packs[0].Measures[1]._Value.UI16.ToString();
                        text_ESS_SB_Voltage.Text = (((float)(AID._Partner_Devices._Protocol_Adapter._Battery_Packs[0].Measures[2]._Value.UI16)) / 100).ToString("0.000");
                        text_ESS_SB_Backup.Text = AID._Partner_Devices._Protocol_Adapter._Battery_Packs[0].Measures[3]._Value.UI32.ToString("0");
                        //------------------------------

                        if (AID._Partner_Devices._Protocol_Adapter._BMS.States[1]._Value.UI8 != (byte)8) {
                            text_ESS_SB_AlarmType1.Text = "No Alarm";
                        } else {
                            text_ESS_GB_AlarmState.Text = "Fault 1";
                        }
                        if (AID._Partner_Devices._Protocol_Adapter._BMS.States[1]._Value.UI8 != (byte)9) {
                            text_ESS_SB_WarningState.Text = "No Alarm";
                        } else {
                            text_ESS_GB_AlarmState.Text = "Warning";
                        }
                        if (AID._Partner_Devices._Protocol_Adapter._BMS.States[1]._Value.UI8 != (byte)10) {
                            text_ESS_SB_AlarmType2.Text = "No Alarm";
                        } else {
                            text_ESS_GB_AlarmState.Text = "Fault 2";
                        }
                        // When none of the three codes is active, the general alarm box reads "No
                        // Alarm"; together with the ifs above, this box is written exactly once
                        // per tick.
                        if (AID._Partner_Devices._Protocol_Adapter._BMS.States[1]._Value.UI8 != (byte)8 &&
                               AID._Partner_Devices._Protocol_Adapter._BMS.States[1]._Value.UI8 != (byte)9 &&
                               AID._Partner_Devices._Protocol_Adapter._BMS.States[1]._Value.UI8 != (byte)10
                           ) {
                            text_ESS_GB_AlarmState.Text = "No Alarm";
                        }

                        // Picks the detail text for the active code. Each code reads a different
                        // pack state slot: code 8 reads States[1], code 9 States[0] and code 10
                        // States[2], and detail values 0 to 11 each have a fixed text. A detail
                        // value outside 0 to 11 writes nothing, and because the ifs above did not
                        // reset that box for the active code, it keeps the text from the previous
                        // tick.
                        switch (AID._Partner_Devices._Protocol_Adapter._BMS.States[1]._Value.UI8) {
                            case 8: // Fault-1                            
                                switch (AID._Partner_Devices._Protocol_Adapter._Battery_Packs[0].States[1]._Value.UI16) {
                                    case 0:
                                        text_ESS_SB_AlarmType1.Text = "Over voltage (Single cell voltage)";
                                        break;
                                    case 1:
                                        text_ESS_SB_AlarmType1.Text = "Over voltage (Total cells voltage)";
                                        break;
                                    case 2:
                                        text_ESS_SB_AlarmType1.Text = "Under voltage (Single cell voltage)";
                                        break;
                                    case 3:
                                        text_ESS_SB_AlarmType1.Text = "Under voltage (Total cells voltage)";
                                        break;
                                    case 4:
                                        text_ESS_SB_AlarmType1.Text = "Over current (Charge)";
                                        break;
                                    case 5:
                                        text_ESS_SB_AlarmType1.Text = "Over current (Discharge)";
                                        break;
                                    case 6:
                                        text_ESS_SB_AlarmType1.Text = "High temperature (Charge)";
                                        break;
                                    case 7:
                                        text_ESS_SB_AlarmType1.Text = "High temperature (Discharge)";
                                        break;
                                    case 8:
                                        text_ESS_SB_AlarmType1.Text = "Low temperature (Charge)";
                                        break;
                                    case 9:
                                        text_ESS_SB_AlarmType1.Text = "Low temperature (Discharge)";
                                        break;
                                    case 10:
                                        text_ESS_SB_AlarmType1.Text = "Internal fault";
                                        break;
                                    case 11:
                                        text_ESS_SB_AlarmType1.Text = "Communication fault";
                                        break;
                                }
                                break;

                            case 9: // Warning
                                switch (AID._Partner_Devices._Protocol_Adapter._Battery_Packs[0].States[0]._Value.UI16) {
                                    case 0:
                                        text_ESS_SB_WarningState.Text = "Over voltage (Single cell voltage)";
                                        break;
                                    case 1:
                                        text_ESS_SB_WarningState.Text = "Over voltage (Total cells voltage)";
                                        break;
                                    case 2:
                                        text_ESS_SB_WarningState.Text = "Under voltage (Single cell voltage)";
                                        break;
                                    case 3:
                                        text_ESS_SB_WarningState.Text = "Under voltage (Total cells voltage)";
                                        break;
                                    case 4:
                                        text_ESS_SB_WarningState.Text = "Over current (Charge)";
                                        break;
                                    case 5:
                                        text_ESS_SB_WarningState.Text = "Over current (Discharge)";
                                        break;
                                    case 6:
                                        text_ESS_SB_WarningState.Text = "High temperature (Charge)";
                                        break;
                                    case 7:
                                        text_ESS_SB_WarningState.Text = "High temperature (Discharge)";
                                        break;
                                    case 8:
                                        text_ESS_SB_WarningState.Text = "Low temperature (Charge)";
                                        break;
                                    case 9:
                                        text_ESS_SB_WarningState.Text = "Low temperature (Discharge)";
                                        break;
                                    case 10:
                                        text_ESS_SB_WarningState.Text = "Internal fault";
                                        break;
                                    case 11:
                                        text_ESS_SB_WarningState.Text = "Communication fault";
                                        break;
                                }
                                break;

                            case 10: // Fault-2
                                switch (AID._Partner_Devices._Protocol_Adapter._Battery_Packs[0].States[2]._Value.UI16) {
                                    case 0:
                                        text_ESS_SB_AlarmType2.Text = "Over voltage (Single cell voltage)";
                                        break;
                                    case 1:
                                        text_ESS_SB_AlarmType2.Text = "Over voltage (Total cells voltage)";
                                        break;
                                    case 2:
                                        text_ESS_SB_AlarmType2.Text = "Under voltage (Single cell voltage)";
                                        break;
                                    case 3:
                                        text_ESS_SB_AlarmType2.Text = "Under voltage (Total cells voltage)";
                                        break;
                                    case 4:
                                        text_ESS_SB_AlarmType2.Text = "Over current (Charge)";
                                        break;
                                    case 5:
                                        text_ESS_SB_AlarmType2.Text = "Over current (Discharge)";
                                        break;
                                    case 6:
                                        text_ESS_SB_AlarmType2.Text = "High temperature (Charge)";
                                        break;
                                    case 7:
                                        text_ESS_SB_AlarmType2.Text = "High temperature (Discharge)";
                                        break;
                                    case 8:
                                        text_ESS_SB_AlarmType2.Text = "Low temperature (Charge)";
                                        break;
                                    case 9:
                                        text_ESS_SB_AlarmType2.Text = "Low temperature (Discharge)";
                                        break;
                                    case 10:
                                        text_ESS_SB_AlarmType2.Text = "Internal fault";
                                        break;
                                    case 11:
                                        text_ESS_SB_AlarmType2.Text = "Communication fault";
                                        break;
                                }
                                break;
                            default:
                                // Any other code resets all three detail boxes to "No Alarm", the
                                // same text the ifs above have already written for such codes.
                                text_ESS_SB_AlarmType1.Text = "No Alarm";
                                text_ESS_SB_AlarmType2.Text = "No Alarm";
                                text_ESS_SB_WarningState.Text = "No Alarm";
                                break;

                        }
                        //------------------------------
                        //---Battery Monitoring
                        textPower_Battery.Text = AID._Partner_Devices._Protocol_Adapter._BMS.Measures[0]._Value.Float.ToString("0.000");
                        // BMS measure 0 is printed with three decimals on the line above and
                        // measure 1 as a raw 16-bit integer here; both also appear in the general
                        // battery block below.
                        textPower_Battery_StateOfCharge.Text = AID._Partner_Devices._Protocol_Adapter._BMS.Measures[1]._Value.UI16.ToString();
                        //---
                        text_ESS_GB_Power.Text = AID._Partner_Devices._Protocol_Adapter._BMS.Measures[0]._Value.Float.ToString("0.000");
                        // General battery block: power (on the line above), voltage, charge power
                        // and discharge power are floats with three decimals taken from BMS
                        // measures 0, 2, 3 and 4; the SOC here is the integer measure 1, and
                        // backup is the 32-bit measure 5.
                        text_ESS_GB_SOC.Text = AID._Partner_Devices._Protocol_Adapter._BMS.Measures[1]._Value.UI16.ToString();
                        text_ESS_GB_Voltage.Text = AID._Partner_Devices._Protocol_Adapter._BMS.Measures[2]._Value.Float.ToString("0.000");
                        text_ESS_GB_ChargePower.Text = AID._Partner_Devices._Protocol_Adapter._BMS.Measures[3]._Value.Float.ToString("0.000");
                        text_ESS_GB_DischargePower.Text = AID._Partner_Devices._Protocol_Adapter._BMS.Measures[4]._Value.Float.ToString("0.000");
                        text_ESS_GB_Backup.Text = AID._Partner_Devices._Protocol_Adapter._BMS.Measures[5]._Value.UI32.ToString("0");

                        //---
                        text_ESS_HS_HouseActivePowerL1.Text = AID._Partner_Devices._Protocol_Adapter._BMS.Measures[7]._Value.Float.ToString("0.000");
                        // House powers use BMS measures 7, 8 and 9 for L1 to L3 (7 is on the line
                        // above), 6 for the total and 10 for the power from PV, all with three
                        // decimals.
                        text_ESS_HS_HouseActivePowerL2.Text = AID._Partner_Devices._Protocol_Adapter._BMS.Measures[8]._Value.Float.ToString("0.000");
                        text_ESS_HS_HouseActivePowerL3.Text = AID._Partner_Devices._Protocol_Adapter._BMS.Measures[9]._Value.Float.ToString("0.000");
                        text_ESS_HS_HouseActivePowerTOT.Text = AID._Partner_Devices._Protocol_Adapter._BMS.Measures[6]._Value.Float.ToString("0.000");
                        text_ESS_HS_HouseActivePowerFromPV.Text = AID._Partner_Devices._Protocol_Adapter._BMS.Measures[10]._Value.Float.ToString("0.000");

                        // The same BMS state 1 code used for the alarms is shown as a word for 0
                        // to 12 and as the raw number otherwise, e.g. 13 shows as "13".
                        switch (AID._Partner_Devices._Protocol_Adapter._BMS.States[1]._Value.UI8) 
                        {
                            case 0:
                                text_ESS_GB_GlobalState.Text = "Disabled";
                                break;

                            case 1:
                                text_ESS_GB_GlobalState.Text = "Stand-by";
                                break;

                            case 2:
                                text_ESS_GB_GlobalState.Text = "Sleep";
                                break;

                            case 3:
                                text_ESS_GB_GlobalState.Text = "Wait to exit from sleep";
                                break;

                            case 4:
                                text_ESS_GB_GlobalState.Text = "Wait";
                                break;

                            case 5:
                                text_ESS_GB_GlobalState.Text = "None";
                                break;

                            case 6:
                                text_ESS_GB_GlobalState.Text = "Charge";
                                break;

                            case 7:
                                text_ESS_GB_GlobalState.Text = "Discharge";
                                break;

                            case 8:
                                text_ESS_GB_GlobalState.Text = "Fault - Type 1";
                                break;

                            case 9:
                                text_ESS_GB_GlobalState.Text = "Wait to switch into shutdown";
                                break;

                            case 10:
                                text_ESS_GB_GlobalState.Text = "Shutdown";
                                break;

                            case 11:
                                text_ESS_GB_GlobalState.Text = "Shutdown failed";
                                break;

                            case 12:
                                text_ESS_GB_GlobalState.Text = "Wait to exit from shutdown";
                                break;

                            default:
                                text_ESS_GB_GlobalState.Text = AID._Partner_Devices._Protocol_Adapter._BMS.States[1]._Value.UI8.ToString();
                                break;

                        }

                        //Temperatures                        
                        text_ESS_TempBooster.Text = AID.TEMP_Values.T_SINK.ToString("0.0");
                        // Energy-storage temperatures reuse unit fields: the booster box shows
                        // T_SINK (line above), the inverter box T_INNER and the logic box T_AMB.
                        text_ESS_TempInverter.Text = AID.TEMP_Values.T_INNER.ToString("0.0");
                        text_ESS_TempLogic.Text = AID.TEMP_Values.T_AMB.ToString("0.0");

                        //Ground Fault         
                        text_ESS_GF_Riso.Text = AID.ILEAK_RISO_Values.Riso_Effective.ToString("0.00");
                        // Ground-fault block: Vgnd shows the DC unbalance voltage, and the leakage
                        // boxes repeat the booster and inverter resistive and total currents shown
                        // on the other tabs.
                        text_ESS_GF_Vgnd.Text = AID.DC_Values.Vunbalance.ToString("0.0");
                        text_ESS_GF_Ileak_bst_Resistive.Text = AID.ILEAK_RISO_Values.ILeakBoosterResistive.ToString("0.000");
                        text_ESS_GF_Ileak_bst_Total.Text = AID.ILEAK_RISO_Values.ILeakBoosterTotal.ToString("0.000");
                        text_ESS_GF_Ileak_inv_Resistive.Text = AID.ILEAK_RISO_Values.ILeakInverterResistive.ToString("0.000");
                        text_ESS_GF_Ileak_inv_Total.Text = AID.ILEAK_RISO_Values.ILeakInverterTotal.ToString("0.000");

                        //Battery
                        text_ESS_CS_Voltage.Text = AID.BATTERY_Values.VBATT1.ToString("0.000");
                        // Charger side from the first battery channel: voltage on the line above,
                        // then current and power, all with three decimals.
                        text_ESS_CS_Current.Text = AID.BATTERY_Values.IBATT1.ToString("0.000");
                        text_ESS_CS_Power.Text = AID.BATTERY_Values.PBATT1.ToString("0.000");
                     
                        //---EnergyMeter
                        //---------------------------------------

                        text_ESS_EM_Type.Text = (string)Grid_MeterInfo.Rows[0].Cells[1].Value;
                        
                        // The meter type name on the line above comes from row 0, column 1 of
                        // Grid_MeterInfo; that cell must hold a string or null, since the cast
                        // throws for any other type and the outer catch then ends the tick. This
                        // inner try keeps a failure in the meter block from skipping the
                        // comm-state and relay switches that follow.
                        try {
                            // METER_Type from the unit row: 1 and 2 fill the meter boxes, while 0
                            // and any other value change nothing, so the boxes keep their last
                            // text and enabled state.
                            switch (Convert.ToInt32(UnitSelection.UnitRow["METER_Type"]))//0: Not Defined / 1: kWh Meter / 2: 3 Phase Meter
                            {
                                case 1://K wh
                                    // Single-phase meter: the L2 and L3 boxes are disabled and
                                    // grayed, and since they are not written, they keep whatever
                                    // text they had.
                                    text_ESS_EM_ActivePowerL2.Enabled = false;
                                    text_ESS_EM_ActivePowerL2.BackColor = System.Drawing.Color.DarkGray;
                                    text_ESS_EM_ActivePowerL3.Enabled = false;
                                    text_ESS_EM_ActivePowerL3.BackColor = System.Drawing.Color.DarkGray;
                                    text_ESS_EM_ReactivePowerL2.Enabled = false;
                                    text_ESS_EM_ReactivePowerL2.BackColor = System.Drawing.Color.DarkGray;
                                    text_ESS_EM_ReactivePowerL3.Enabled = false;
                                    text_ESS_EM_ReactivePowerL3.BackColor = System.Drawing.Color.DarkGray;
                                    text_ESS_EM_CurrentL2.Enabled = false;
                                    text_ESS_EM_CurrentL2.BackColor = System.Drawing.Color.DarkGray;
                                    text_ESS_EM_CurrentL3.Enabled = false;
                                    text_ESS_EM_CurrentL3.BackColor = System.Drawing.Color.DarkGray;
                                    text_ESS_EM_ApparentPowerL2.Enabled = false;
                                    text_ESS_EM_ApparentPowerL2.BackColor = System.Drawing.Color.DarkGray;
                                    text_ESS_EM_ApparentPowerL3.Enabled = false;
                                    text_ESS_EM_ApparentPowerL3.BackColor = System.Drawing.Color.DarkGray;
                                    text_ESS_EM_VoltageL2.Enabled = false;
                                    text_ESS_EM_VoltageL2.BackColor = System.Drawing.Color.DarkGray;
                                    text_ESS_EM_VoltageL3.Enabled = false;
                                    text_ESS_EM_VoltageL3.BackColor = System.Drawing.Color.DarkGray;

                                    // Meter measure indices: 0 to 2 are active power L1 to L3 and
                                    // 3 the active total, 7 the reactive total, 8 to 10 reactive
                                    // L1 to L3, 11 to 13 current, 14 frequency, 15 to 17 voltage,
                                    // 18 to 20 apparent power and 21 the apparent total. This case
                                    // reads only the L1 and total entries.
                                    text_ESS_EM_VoltageL1.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[15]._Value.Float.ToString("0.000");
                                    text_ESS_EM_ApparentPowerL1.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[18]._Value.Float.ToString("0.000");
                                    text_ESS_EM_ApparentPowerTOT.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[21]._Value.Float.ToString("0.000");
                                    text_ESS_EM_ActivePowerL1.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[0]._Value.Float.ToString("0.000");
                                    text_ESS_EM_ReactivePowerL1.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[8]._Value.Float.ToString("0.000");
                                    text_ESS_EM_ReactivePowerTOT.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[7]._Value.Float.ToString("0.000");
                                    text_ESS_EM_ActivePowerTOT.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[3]._Value.Float.ToString("0.000");
                                    text_ESS_EM_CurrentL1.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[11]._Value.Float.ToString("0.000");
                                    text_ESS_EM_Frequency.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[14]._Value.Float.ToString("0.000");

                                    // The battery tab's grid power is meter measure 0, the L1
                                    // active power only, rounded to a whole number; both meter
                                    // cases set it the same way.
                                    textPower_Battery_Grid.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[0]._Value.Float.ToString("0");
                                    break;

                                case 2: //3 phase
                                    // Three-phase meter: every L2/L3 box is enabled and turned
                                    // white, undoing the graying from case 1 if the type changes,
                                    // and then all phases are filled.
                                    text_ESS_EM_ApparentPowerL2.Enabled = true;
                                    text_ESS_EM_ApparentPowerL2.BackColor = System.Drawing.Color.White;
                                    text_ESS_EM_ApparentPowerL3.Enabled = true;
                                    text_ESS_EM_ApparentPowerL3.BackColor = System.Drawing.Color.White;
                                    text_ESS_EM_VoltageL2.Enabled = true;
                                    text_ESS_EM_VoltageL2.BackColor = System.Drawing.Color.White;
                                    text_ESS_EM_VoltageL3.Enabled = true;
                                    text_ESS_EM_VoltageL3.BackColor = System.Drawing.Color.White;
                                    text_ESS_EM_ActivePowerL2.Enabled = true;
                                    text_ESS_EM_ActivePowerL2.BackColor = System.Drawing.Color.White;
                                    text_ESS_EM_ActivePowerL3.Enabled = true;
                                    text_ESS_EM_ActivePowerL3.BackColor = System.Drawing.Color.White;
                                    text_ESS_EM_ReactivePowerL2.Enabled = true;
                                    text_ESS_EM_ReactivePowerL2.BackColor = System.Drawing.Color.White;
                                    text_ESS_EM_ReactivePowerL3.Enabled = true;
                                    text_ESS_EM_ReactivePowerL3.BackColor = System.Drawing.Color.White;
                                    text_ESS_EM_CurrentL2.Enabled = true;
                                    text_ESS_EM_CurrentL2.BackColor = System.Drawing.Color.White;
                                    text_ESS_EM_CurrentL3.Enabled = true;
                                    text_ESS_EM_CurrentL3.BackColor = System.Drawing.Color.White;

                                    text_ESS_EM_VoltageL1.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[15]._Value.Float.ToString("0.000");
                                    text_ESS_EM_ApparentPowerL1.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[18]._Value.Float.ToString("0.000");
                                    text_ESS_EM_ApparentPowerTOT.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[21]._Value.Float.ToString("0.000");
                                    // The L2 and L3 entries this case adds are voltage 16 and 17,
                                    // apparent power 19 and 20, active power 1 and 2, reactive
                                    // power 9 and 10, and current 12 and 13.
                                    text_ESS_EM_VoltageL2.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[16]._Value.Float.ToString("0.000");
                                    text_ESS_EM_ApparentPowerL2.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[19]._Value.Float.ToString("0.000");
                                    text_ESS_EM_VoltageL3.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[17]._Value.Float.ToString("0.000");
                                    text_ESS_EM_ApparentPowerL3.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[20]._Value.Float.ToString("0.000");
                                    text_ESS_EM_ActivePowerL1.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[0]._Value.Float.ToString("0.000");
                                    text_ESS_EM_ReactivePowerL1.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[8]._Value.Float.ToString("0.000");
                                    text_ESS_EM_ReactivePowerTOT.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[7]._Value.Float.ToString("0.000");
                                    text_ESS_EM_ActivePowerTOT.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[3]._Value.Float.ToString("0.000");
                                    text_ESS_EM_CurrentL1.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[11]._Value.Float.ToString("0.000");
                                    text_ESS_EM_Frequency.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[14]._Value.Float.ToString("0.000");
                                    text_ESS_EM_ActivePowerL2.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[1]._Value.Float.ToString("0.000");
                                    text_ESS_EM_ActivePowerL3.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[2]._Value.Float.ToString("0.000");
                                    text_ESS_EM_ReactivePowerL2.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[9]._Value.Float.ToString("0.000");
                                    text_ESS_EM_ReactivePowerL3.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[10]._Value.Float.ToString("0.000");
                                    text_ESS_EM_CurrentL2.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[12]._Value.Float.ToString("0.000");
                                    text_ESS_EM_CurrentL3.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[13]._Value.Float.ToString("0.000");

                                    textPower_Battery_Grid.Text = AID._Partner_Devices._Protocol_Adapter._Energy_Meter.Measures[0]._Value.Float.ToString("0");
                                    break;

                                // Type 0 leaves every meter box untouched.
                                case 0:
                                    break;

                            }
                        } catch {
                        }

                        // The energy-meter comm state text comes from BMS state 0, with words for
                        // 0 to 6 and the raw number otherwise.
                        switch (AID._Partner_Devices._Protocol_Adapter._BMS.States[0]._Value.UI8) {
                            case 0:
                                text_ESS_EM_CommState.Text = "Not Initialized";
                                break;
                            case 1:
                                text_ESS_EM_CommState.Text = "Disabled";
                                break;
                            case 2:
                                text_ESS_EM_CommState.Text = "Enabled";
                                break;
                            case 3:
                                text_ESS_EM_CommState.Text = "Ready";
                                break;
                            case 4:
                                text_ESS_EM_CommState.Text = "Device not valid";
                                break;
                            case 5:
                                text_ESS_EM_CommState.Text = "Communication error";
                                break;
                            case 6:
                                text_ESS_EM_CommState.Text = "Communication restart";
                                break;
                            default:
                                text_ESS_EM_CommState.Text = AID._Partner_Devices._Protocol_Adapter._BMS.States[0]._Value.UI8.ToString();
                                break;
                        }

                        // BMS states 2 to 5 map to relay boxes 0 to 3: 0 shows "Off", 1 shows
                        // "On", and anything else the raw number.
                        switch (AID._Partner_Devices._Protocol_Adapter._BMS.States[2]._Value.UI8) {
                            case 0:
                                text_ESS_HL_Gorelay0.Text = "Off";
                                break;
                            case 1:
                                text_ESS_HL_Gorelay0.Text = "On";
                                break;
                            default:
                                text_ESS_HL_Gorelay0.Text = AID._Partner_Devices._Protocol_Adapter._BMS.States[2]._Value.UI8.ToString();
                                break;
                        }
                        switch (AID._Partner_Devices._Protocol_Adapter._BMS.States[3]._Value.UI8) {
                            case 0:
                                text_ESS_HL_Gorelay1.Text = "Off";
                                break;
                            case 1:
                                text_ESS_HL_Gorelay1.Text = "On";
                                break;
                            default:
                                text_ESS_HL_Gorelay1.Text = AID._Partner_Devices._Protocol_Adapter._BMS.States[3]._Value.UI8.ToString();
                                break;
                        }
                        switch (AID._Partner_Devices._Protocol_Adapter._BMS.States[4]._Value.UI8) {
                            case 0:
                                text_ESS_HL_Gorelay2.Text = "Off";
                                break;
                            case 1:
                                text_ESS_HL_Gorelay2.Text = "On";
                                break;
                            default:
                                text_ESS_HL_Gorelay2.Text = AID._Partner_Devices._Protocol_Adapter._BMS.States[4]._Value.UI8.ToString();
                                break;
                        }
                        switch (AID._Partner_Devices._Protocol_Adapter._BMS.States[5]._Value.UI8) {
                            case 0:
                                text_ESS_HL_Gorelay3.Text = "Off";
                                break;
                            case 1:
                                text_ESS_HL_Gorelay3.Text = "On";
                                break;
                            default:
                                text_ESS_HL_Gorelay3.Text = AID._Partner_Devices._Protocol_Adapter._BMS.States[5]._Value.UI8.ToString();
                                break;
                        }
                        #endregion
                        //---------------------------------------------------------
                    }
                    else {
                        // Adapter object present but not reported Present: the battery button and
                        // both battery groups are hidden, while the energy-storage text boxes keep
                        // their last values.
                        butTemperature_Battery_Show.Visible = false;
                        groupTemperature_Battery.Visible = false;
                        groupPowerEnergy_Battery.Visible = false;
                    }
                }

                // Reached only through the default branch, whether or not an adapter exists. Each
                // tick reassigns the data source of the four measurement grids: the temperature
                // grids bind to MeasDataSet and the fan grids to MeasDataSet_New, each to its
                // Measurements table with DataMember "Aurora Measure".
                dataGridViewTemperatures.AutoGenerateColumns = true;
                dataGridViewTemperatures.DataSource = ActualSelectedUnit.MeasDataSet.Tables["Measurements"];
                dataGridViewTemperatures.DataMember = "Aurora Measure";
                // AutoGenerateColumns builds the columns from the bound data, so sorting is
                // switched off for whatever columns exist after binding, which keeps the rows in
                // the order of the data set.
                foreach (DataGridViewColumn Col in dataGridViewTemperatures.Columns) { Col.SortMode = DataGridViewColumnSortMode.NotSortable; }

                dataGridViewFans.AutoGenerateColumns = true;
                dataGridViewFans.DataSource = ActualSelectedUnit.MeasDataSet_New.Tables["Measurements"];
                dataGridViewFans.DataMember = "Aurora Measure";
                foreach (DataGridViewColumn Col in dataGridViewFans.Columns) { Col.SortMode = DataGridViewColumnSortMode.NotSortable; }

                // The TRIO50 copies bind to the same two data sets as the grids above, with the
                // same member name and the same sorting rule.
                dataGridViewTemperatures_TRIO50.AutoGenerateColumns = true;
                dataGridViewTemperatures_TRIO50.DataSource = ActualSelectedUnit.MeasDataSet.Tables["Measurements"];
                dataGridViewTemperatures_TRIO50.DataMember = "Aurora Measure";
                foreach (DataGridViewColumn Col in dataGridViewTemperatures_TRIO50.Columns) { Col.SortMode = DataGridViewColumnSortMode.NotSortable; }

                dataGridViewFans_TRIO50.AutoGenerateColumns = true;
                dataGridViewFans_TRIO50.DataSource = ActualSelectedUnit.MeasDataSet_New.Tables["Measurements"];
                dataGridViewFans_TRIO50.DataMember = "Aurora Measure";
                foreach (DataGridViewColumn Col in dataGridViewFans_TRIO50.Columns) { Col.SortMode = DataGridViewColumnSortMode.NotSortable; }
            } catch {
            }
        }
    }

}
