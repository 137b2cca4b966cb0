/*
 * Reads and writes the setup workspace's grid-protection, HVRT, DC, grid-connection, digital I/O,
 * serial-link and clock settings for the selected unit and, when the switches allow, for other
 * units in the rack. Each refresh method steps a wait panel through one parameter list and
 * requests every parameter from its owning node, and two of them then derive switch and enable
 * states from register text boxes. The DIN, DOUT and serial-link grids are rebuilt from slot
 * objects read from the selected unit and cached in _DIN_Slots and _SerialLink_Slots. Their SET
 * handlers index those cached objects by the clicked row, so a refresh has to run before a SET
 * click. The SET handlers and the clock setter walk the first rack row's inverter table, filter
 * units by address, model code and the two switches, and stop or ask to stop on a failure.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using RenviLin.Aurora;
using static RenviLin.Aurora.Aurora_GlobalSettings;
using static RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI;
using static RenviLin.Aurora.AuroraComm;
using static RenviLin.Aurora.AuroraLog;
using static RenviLin.Aurora.AuroraComm.AuroraCommands;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Setup_NewParameters_CORE : UserControl
    {
        #region EVENT HANDLING

        /// <summary>
        /// Clears the grid-protection read-back fields, loads every AC grid-protection parameter,
        /// then turns on or off each threshold's switch and its four text boxes from two register
        /// masks. It also normalises the single/split-phase flag.
        /// </summary>
        void Setup_RefreshAcSide_GridProt()
        {
            // MainForm stays disabled for the whole refresh, so the DoEvents calls below repaint
            // the wait panel without letting clicks on the form start another operation. It is
            // enabled again just before the wait panel is hidden.
            MainForm.Enabled = false;

            // Clear
            textMaxVAC_HighProt_Read.Text = "   ";
            textMaxVAC_LowProt_Read.Text = "   ";
            textMinVAC_LowProt_Read.Text = "   ";
            textMinVAC_HighProt_Read.Text = "   ";
            textMaxFAC_HighProt_Read.Text = "   ";
            textMaxFAC_LowProt_Read.Text = "   ";
            textMinFAC_LowProt_Read.Text = "   ";
            textMinFAC_HighProt_Read.Text = "   ";
            textTripTime_MaxVAC_HighProt_Read.Text = "   ";
            textTripTime_MaxVAC_LowProt_Read.Text = "   ";
            textTripTime_MinVAC_LowProt_Read.Text = "   ";
            textTripTime_MinVAC_HighProt_Read.Text = "   ";
            textTripTime_MaxFAC_HighProt_CONV_Read.Text = "   ";
            textTripTime_MaxFAC_LowProt_CONV_Read.Text = "   ";
            textTripTime_MinFAC_LowProt_CONV_Read.Text = "   ";
            textTripTime_MinFAC_HighProt_CONV_Read.Text = "   ";
            // Every switch starts as true and is only ever cleared by a mask bit below, so a
            // register that is zero or fails to parse leaves every threshold enabled.
            switchMaxVAC_HighProt_Enable.Value = true;
            switchMaxVAC_LowProt_Enable.Value = true;
            switchMinVAC_LowProt_Enable.Value = true;
            switchMinVAC_HighProt_Enable.Value = true;
            switchMaxFAC_HighProt_Enable.Value = true;
            switchMaxFAC_LowProt_Enable.Value = true;
            switchMinFAC_LowProt_Enable.Value = true;
            switchMinFAC_HighProt_Enable.Value = true;

            // Lets the blanked fields repaint before the slow load loop starts.
            Application.DoEvents();

            // Load
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List.Count, 0, "REFRESHING AC SIDE");
            for (int parCounter = 0; parCounter < PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List.Count; parCounter++)
            {
                // The bar is set to the 0-based counter before each item, so it shows Count - 1
                // when the last item is requested rather than the full count.
                WaitForm.SetProgressBar(parCounter);
                Application.DoEvents();
                
                EVENT_Struct EVENTS = new EVENT_Struct();
                // Each parameter gets a fresh EVENT_Struct, and the owner's node ID is narrowed to
                // a byte, so items owned by different nodes in one list are each requested from
                // their own node.
                PARS_LIST_GUI_AC_GRIDPROT.Get_UserValue_Single(ref EVENTS, 0, PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List[parCounter], false, false, false, false, 0, null, (byte)PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List[parCounter]._ID._Owner._Node_ID);
            }

            // The masks are applied only after the load loop, so they test the register text as it
            // stands once every parameter of the list has been requested.
            UInt32 Value;

            // VAC_T86 enabled
            uint.TryParse(text_registergridprot_Read.Text, out Value);
            // When TryParse fails, Value is 0 and no switch is cleared. Example: text "65538" is
            // 0x00010002, so bits 1 and 16 are set, the MaxVAC high and MinVAC low switches go
            // off, and the other two VAC switches stay on.
            if ((Value & 0x02) == 0x02) switchMaxVAC_HighProt_Enable.Value = false;

            // VAC_T87 enabled
            if ((Value & 0x0001) == 0x0001) switchMaxVAC_LowProt_Enable.Value = false;

            // VAC_T81 enabled
            if ((Value & 0x00010000) == 0x00010000) switchMinVAC_LowProt_Enable.Value = false;

            // VAC_T88 enabled
            if ((Value & 0x00020000) == 0x00020000) switchMinVAC_HighProt_Enable.Value = false;

            // FAC_T92 enabled
            uint.TryParse(text_registergridprot_F_Read.Text, out Value);
            // The frequency register reuses the same four bit positions as the voltage register,
            // mapped onto the four FAC switches in the same order.
            if ((Value & 0x02) == 0x02) switchMaxFAC_HighProt_Enable.Value = false;

            // FAC_T94
            if ((Value & 0x0001) == 0x0001) switchMaxFAC_LowProt_Enable.Value = false;

            // FAC_T95
            if ((Value & 0x00010000) == 0x00010000) switchMinFAC_LowProt_Enable.Value = false;

            // FAC_T93
            if ((Value & 0x00020000) == 0x00020000) switchMinFAC_HighProt_Enable.Value = false;

            // Dual / Single - phase switch setting from slave unit or master unit
            uint.TryParse(textSPLIT_SINGLE_PHASE.Text, out Value);

            // Only bit 0 matters, and the box is rewritten as a plain "1" or "0". For example, "3"
            // becomes "1", while "2", an empty string or non-numeric text becomes "0".
            if ((Value & 0x1) == 0x1) textSPLIT_SINGLE_PHASE.Text = "1";     // Single-Phase CONFIG
            else textSPLIT_SINGLE_PHASE.Text = "0";

            // Each switch drives four controls: the setpoint box, its read-back, the trip-time box
            // and the trip-time read-back. Changing a switch-to-field mapping therefore means
            // changing all four blocks consistently.
            textMaxVAC_HighProt.Enabled = switchMaxVAC_HighProt_Enable.Value;
            textMaxVAC_LowProt.Enabled = switchMaxVAC_LowProt_Enable.Value;
            textMinVAC_LowProt.Enabled = switchMinVAC_LowProt_Enable.Value;
            textMinVAC_HighProt.Enabled = switchMinVAC_HighProt_Enable.Value;
            textMaxFAC_HighProt.Enabled = switchMaxFAC_HighProt_Enable.Value;
            textMaxFAC_LowProt.Enabled = switchMaxFAC_LowProt_Enable.Value;
            textMinFAC_LowProt.Enabled = switchMinFAC_LowProt_Enable.Value;
            textMinFAC_HighProt.Enabled = switchMinFAC_HighProt_Enable.Value;

            textMaxVAC_HighProt_Read.Enabled = switchMaxVAC_HighProt_Enable.Value;
            textMaxVAC_LowProt_Read.Enabled = switchMaxVAC_LowProt_Enable.Value;
            textMinVAC_LowProt_Read.Enabled = switchMinVAC_LowProt_Enable.Value;
            textMinVAC_HighProt_Read.Enabled = switchMinVAC_HighProt_Enable.Value;
            textMaxFAC_HighProt_Read.Enabled = switchMaxFAC_HighProt_Enable.Value;
            textMaxFAC_LowProt_Read.Enabled = switchMaxFAC_LowProt_Enable.Value;
            textMinFAC_LowProt_Read.Enabled = switchMinFAC_LowProt_Enable.Value;
            textMinFAC_HighProt_Read.Enabled = switchMinFAC_HighProt_Enable.Value;

            textTripTime_MaxVAC_HighProt.Enabled = switchMaxVAC_HighProt_Enable.Value;
            textTripTime_MaxVAC_LowProt.Enabled = switchMaxVAC_LowProt_Enable.Value;
            textTripTime_MinVAC_LowProt.Enabled = switchMinVAC_LowProt_Enable.Value;
            textTripTime_MinVAC_HighProt.Enabled = switchMinVAC_HighProt_Enable.Value;
            textTripTime_MaxFAC_HighProt_CONV.Enabled = switchMaxFAC_HighProt_Enable.Value;
            textTripTime_MaxFAC_LowProt_CONV.Enabled = switchMaxFAC_LowProt_Enable.Value;
            textTripTime_MinFAC_LowProt_CONV.Enabled = switchMinFAC_LowProt_Enable.Value;
            textTripTime_MinFAC_HighProt_CONV.Enabled = switchMinFAC_HighProt_Enable.Value;

            textTripTime_MaxVAC_HighProt_Read.Enabled = switchMaxVAC_HighProt_Enable.Value;
            textTripTime_MaxVAC_LowProt_Read.Enabled = switchMaxVAC_LowProt_Enable.Value;
            textTripTime_MinVAC_LowProt_Read.Enabled = switchMinVAC_LowProt_Enable.Value;
            textTripTime_MinVAC_HighProt_Read.Enabled = switchMinVAC_HighProt_Enable.Value;
            textTripTime_MaxFAC_HighProt_CONV_Read.Enabled = switchMaxFAC_HighProt_Enable.Value;
            textTripTime_MaxFAC_LowProt_CONV_Read.Enabled = switchMaxFAC_LowProt_Enable.Value;
            textTripTime_MinFAC_LowProt_CONV_Read.Enabled = switchMinFAC_LowProt_Enable.Value;
            textTripTime_MinFAC_HighProt_CONV_Read.Enabled = switchMinFAC_HighProt_Enable.Value;

            Application.DoEvents();
            // MainForm is re-enabled before the wait panel is hidden. The panel therefore
            // disappears only after the form is usable again.
            MainForm.Enabled = true;
            WaitForm.Hide();
        }

        /// <summary>
        /// Loads every HVRT parameter with the same disable, wait-panel and per-parameter request
        /// pattern as the grid-protection refresh. No switch or field is derived afterwards.
        /// </summary>
        void Setup_RefreshAcSide_HVRT()
        {
            MainForm.Enabled = false;
            Application.DoEvents();

            // Load
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_HVRT.Parameter_GUI_List.Count, 0, "REFRESHING HVRT/HFRT SIDE");
            for (int parCounter = 0; parCounter < PARS_LIST_GUI_HVRT.Parameter_GUI_List.Count; parCounter++)
            {
                WaitForm.SetProgressBar(parCounter);
                Application.DoEvents();

                EVENT_Struct EVENTS = new EVENT_Struct();
                PARS_LIST_GUI_HVRT.Get_UserValue_Single(ref EVENTS, 0, PARS_LIST_GUI_HVRT.Parameter_GUI_List[parCounter], false, false, false, false, 0, null, (byte)PARS_LIST_GUI_HVRT.Parameter_GUI_List[parCounter]._ID._Owner._Node_ID);
            }

            Application.DoEvents();
            MainForm.Enabled = true;
            WaitForm.Hide();
        }

        /// <summary>
        /// Loads every DC parameter, then sets the scan switch from bit 0 of text_multiplemaxscan.
        /// </summary>
        void Setup_RefreshDcSide()
        {
            MainForm.Enabled = false;

            Application.DoEvents();

            // Load
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_DC.Parameter_GUI_List.Count, 0, "REFRESHING DC SIDE");
            for (int parCounter = 0; parCounter < PARS_LIST_GUI_DC.Parameter_GUI_List.Count; parCounter++)
            {
                WaitForm.SetProgressBar(parCounter);
                Application.DoEvents();
                
                EVENT_Struct EVENTS = new EVENT_Struct();
                PARS_LIST_GUI_DC.Get_UserValue_Single(ref EVENTS, 0, PARS_LIST_GUI_DC.Parameter_GUI_List[parCounter], false, false, false, false, 0, null, (byte)PARS_LIST_GUI_DC.Parameter_GUI_List[parCounter]._ID._Owner._Node_ID);
            }

            UInt32 Value;

            // GFlag
            uint.TryParse(text_multiplemaxscan.Text, out Value);
            // An odd value turns the switch on and an even value turns it off. A parse failure
            // gives 0, so the switch is turned off. Example: "5" turns it on and "4" turns it off.
            if ((Value & 0x0001) != 0x1) switchScan_Enable.Value = false;     // Single MPPT
            else switchScan_Enable.Value = true;    // Multiple MPPT

            Application.DoEvents();
            MainForm.Enabled = true;
            WaitForm.Hide();
        }

        /// <summary>
        /// Loads the AC grid-connection parameters with the same wait panel and per-parameter
        /// request loop. Unlike the other three refreshes, it neither disables nor re-enables
        /// MainForm.
        /// </summary>
        void Setup_RefreshAcSide_GridConn()
        {
            // Load
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_AC_GRIDCONN.Parameter_GUI_List.Count, 0, "REFRESHING AC SIDE");
            for (int parCounter = 0; parCounter < PARS_LIST_GUI_AC_GRIDCONN.Parameter_GUI_List.Count; parCounter++)
            {
                WaitForm.SetProgressBar(parCounter);
                Application.DoEvents();
                
                EVENT_Struct EVENTS = new EVENT_Struct();
                PARS_LIST_GUI_AC_GRIDCONN.Get_UserValue_Single(ref EVENTS, 0, PARS_LIST_GUI_AC_GRIDCONN.Parameter_GUI_List[parCounter], false, false, false, false, 0, null, (byte)PARS_LIST_GUI_AC_GRIDCONN.Parameter_GUI_List[parCounter]._ID._Owner._Node_ID);
            }

            Application.DoEvents();
            WaitForm.Hide();
        }


        
        /// <summary>
        /// Any tab change on the setup options triggers Workspace_Refresh.
        /// </summary>
        void tabSetup_Options_SelectedIndexChanged(object sender, EventArgs e)
        {
            Workspace_Refresh();
        }
        #endregion

        #region OTHERS
        /// <summary>
        /// Reads the selected unit's digital channels into _DIN_Slots, then rebuilds both grids
        /// with one row per channel that is present, enabled and not in Custom mode. Custom
        /// channels are left out, and their mode cannot be chosen in the combo either.
        /// </summary>
        void Setup_Digital_IO_Refresh()
        {
            // A local frmWait is shown while the slot object is built from the selected row's
            // Address and SN, with MainForm disabled during the read.
            frmWait wff=new frmWait();
            MainForm.Enabled = false;
            wff.Show();
            // This cached object is what the DIN and DOUT SET handlers index into later, so those
            // handlers work on the channels as they were at the last refresh.
            _DIN_Slots = new DIN_Slots((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false, false);
            MainForm.Enabled = true;
            wff.Hide();

            // DIN
            gridDigital_Inputs.Rows.Clear();
            foreach (DIN_Slots.DIN DIN_Chn in _DIN_Slots._DIN_List)
            {
                if (DIN_Chn._Present && DIN_Chn._Enabled && DIN_Chn._Mode!=DIN_Slots.DIN.Mode.Custom)
                {
                    gridDigital_Inputs.Rows.Add();
                    
                    // Both index cells get the slot index. The SET handler converts
                    // CH_DIN_SLOT_INDEX back to a byte and uses it as a position in _DIN_List, so
                    // it relies on a channel's slot index matching its place in that list.
                    gridDigital_Inputs.Rows[gridDigital_Inputs.Rows.Count - 1].Cells["CH_DIN_INDEX"].Value = DIN_Chn._Slot_Index.ToString();
                    gridDigital_Inputs.Rows[gridDigital_Inputs.Rows.Count - 1].Cells["CH_DIN_SLOT_INDEX"].Value = DIN_Chn._Slot_Index.ToString();

                    DataGridViewComboBoxCell DataGridViewComboBoxCell = (DataGridViewComboBoxCell)gridDigital_Inputs.Rows[gridDigital_Inputs.Rows.Count - 1].Cells["CH_DIN_MODE"];
                    // Enum.GetNames returns names in value order, so with Custom skipped,
                    // Items[(byte)_Mode] picks the right name only while mode values run 0, 1, 2…
                    // and Custom comes after the modes in use. Example: mode value 2 selects the
                    // third name added.
                    foreach (string str in DIN_Slots.DIN.Mode.GetNames(typeof(DIN_Slots.DIN.Mode)))
                    {
                        if (str != DIN_Slots.DIN.Mode.Custom.ToString())
                        {
                            DataGridViewComboBoxCell.Items.Add(str);
                        }
                    }
                    // The combo's selected text is what the SET handler later passes to
                    // Enum.Parse, so the item strings must stay exact enum names.
                    DataGridViewComboBoxCell.Value = DataGridViewComboBoxCell.Items[(byte)DIN_Chn._Mode];

                    // The SET button is styled per cell, because each refresh recreates the rows.
                    DataGridViewButtonCell DataGridViewButtonCell = (DataGridViewButtonCell)gridDigital_Inputs.Rows[gridDigital_Inputs.Rows.Count - 1].Cells["CH_DIN_SET"];
                    DataGridViewButtonCell.FlatStyle = FlatStyle.Flat;
                    DataGridViewButtonCell.Style.BackColor = System.Drawing.Color.Tomato;
                    DataGridViewButtonCell.Style.SelectionBackColor = System.Drawing.Color.Tomato;
                    DataGridViewButtonCell.Value = "SET";
                }
            }

            // DOUT
            gridDigital_Outputs.Rows.Clear();
            foreach (DIN_Slots.DOUT DOUT_Chn in _DIN_Slots._DOUT_List)
            {
                // Output rows follow the same filter, index and combo rules as the input rows,
                // with the DOUT mode enum.
                if (DOUT_Chn._Present && DOUT_Chn._Enabled && DOUT_Chn._Mode!=DIN_Slots.DOUT.Mode.Custom)
                {
                    gridDigital_Outputs.Rows.Add();
                    
                    gridDigital_Outputs.Rows[gridDigital_Outputs.Rows.Count - 1].Cells["CH_DOUT_INDEX"].Value = DOUT_Chn._Slot_Index.ToString();
                    gridDigital_Outputs.Rows[gridDigital_Outputs.Rows.Count - 1].Cells["CH_DOUT_SLOT_INDEX"].Value = DOUT_Chn._Slot_Index.ToString();

                    DataGridViewComboBoxCell DataGridViewComboBoxCell = (DataGridViewComboBoxCell)gridDigital_Outputs.Rows[gridDigital_Outputs.Rows.Count - 1].Cells["CH_DOUT_MODE"];
                    foreach (string str in DIN_Slots.DOUT.Mode.GetNames(typeof(DIN_Slots.DOUT.Mode)))
                    {
                        if (str != DIN_Slots.DOUT.Mode.Custom.ToString())
                        {
                            DataGridViewComboBoxCell.Items.Add(str);
                        }
                    }
                    DataGridViewComboBoxCell.Value = DataGridViewComboBoxCell.Items[(byte)DOUT_Chn._Mode];
                    
                    DataGridViewButtonCell DataGridViewButtonCell = (DataGridViewButtonCell)gridDigital_Outputs.Rows[gridDigital_Outputs.Rows.Count - 1].Cells["CH_DOUT_SET"];
                    DataGridViewButtonCell.FlatStyle = FlatStyle.Flat;
                    DataGridViewButtonCell.Style.BackColor = System.Drawing.Color.Tomato;
                    DataGridViewButtonCell.Style.SelectionBackColor = System.Drawing.Color.Tomato;
                    DataGridViewButtonCell.Value = "SET";
                }
            }
        }

        /// <summary>
        /// Reads the selected unit's serial-link slots and rebuilds the link grid, offering per row
        /// only the protocols inside the protocol parameter's range. Every baud rate and parity
        /// name is offered, with the link's current values selected.
        /// </summary>
        void Setup_Serial_Links_Refresh()
        {
            frmWait wff=new frmWait();
            MainForm.Enabled = false;
            wff.Show();
            // The scan stops at the first absent slot, so the list holds the present slots only,
            // in slot order: row n of the grid is slot n.
            _SerialLink_Slots = new SerialLink_Slots((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            MainForm.Enabled = true;
            wff.Hide();

            dataGridView1.Rows.Clear();
            foreach (SerialLink_Slots.SerialLink SL in _SerialLink_Slots._List)
            {
                DataGridViewRow Row = dataGridView1.Rows[dataGridView1.Rows.Add()];
                // The label is built from the row position, and the first two rows get an RS485
                // number one above their index. Example: row 0 reads " ( 0 )  RS4851 ", and row 2
                // reads " ( 2 ) ".
                Row.Cells["CH_SERIAL_LINK_INDEX"].Value = " ( " + Row.Index + " ) " + (Row.Index < 2 ? " RS485" + (Row.Index + 1) + " " : "");
                Row.Cells["CH_SERIAL_LINK_ADDRESS"].Value = SL._Address.ToString();

                // Protocols offered: the range of the slot's protocol parameter (0..2 when it has none)
                uint Min_Protocol_Mode = 0, Max_Protocol_Mode = 2;
                // Only the first parameter whose index matches the link's protocol parameter is
                // examined. If its range mode is not MinMax, the loop still stops there and the
                // defaults stay.
                foreach (UserParameter_Item Par in ParentWorkspace._Workspace_Parameters_Core.PARS_LIST)
                {
                    if (Par._ID.ID.Index != SL.GetProtocolParameterID().Index) continue;
                    if (Par._Range._Mode == Parameter_Mode.MinMax)
                    {
                        // The range limits are turned into text and then into numbers.
                        // Convert.ToUInt32 throws if that text is not a plain unsigned integer.
                        Min_Protocol_Mode = Convert.ToUInt32(GS_GetText_FromParValue(Par._ID.ID, Par._Range._MIN, 4));
                        Max_Protocol_Mode = Convert.ToUInt32(GS_GetText_FromParValue(Par._ID.ID, Par._Range._MAX, 4));
                    }
                    break;
                }
                DataGridViewComboBoxCell LinkProtocol = (DataGridViewComboBoxCell)Row.Cells["CH_SERIAL_LINK_PROTOCOL"];
                foreach (SerialLink_Slots.SerialLink.Protocol item in Enum.GetValues(typeof(SerialLink_Slots.SerialLink.Protocol)))
                {
                    // Protocols are compared by numeric value, not by position. Example: with a
                    // range of 1..2, enum values 1 and 2 are offered and 0 is not.
                    if ((uint)item >= Min_Protocol_Mode && (uint)item <= Max_Protocol_Mode) LinkProtocol.Items.Add(item.ToString());
                }
                // If the link's current protocol is outside the offered range, a "???" item is
                // added and selected, so the grid shows the stored value as unknown rather than a
                // wrong protocol.
                if (!LinkProtocol.Items.Contains(SL._Protocol.ToString())) LinkProtocol.Items.Add("???");
                LinkProtocol.Value = LinkProtocol.Items.Contains(SL._Protocol.ToString()) ? SL._Protocol.ToString() : "???";

                DataGridViewComboBoxCell BPS = (DataGridViewComboBoxCell)Row.Cells["CH_SERIAL_LINK_BPS"];
                BPS.Items.AddRange(Enum.GetNames(typeof(SerialLink_Slots.SerialLink.BaudRate)));
                // Baud rate and parity are selected by position, Items[(byte)value]. This matches
                // only while those enum values run contiguously from 0 in declaration order.
                BPS.Value = BPS.Items[(byte)SL._BaudRate];
                DataGridViewComboBoxCell Parity = (DataGridViewComboBoxCell)Row.Cells["CH_SERIAL_LINK_PARITY"];
                Parity.Items.AddRange(Enum.GetNames(typeof(SerialLink_Slots.SerialLink.Parity)));
                Parity.Value = Parity.Items[(byte)SL._Parity];

                DataGridViewButtonCell DataGridViewButtonCell = (DataGridViewButtonCell)Row.Cells["dataGridViewButtonColumn2"];
                DataGridViewButtonCell.FlatStyle = FlatStyle.Flat;
                DataGridViewButtonCell.Style.BackColor = System.Drawing.Color.Tomato;
                DataGridViewButtonCell.Style.SelectionBackColor = System.Drawing.Color.Tomato;
                DataGridViewButtonCell.Value = "SET";
            }
        }

        /// <summary>
        /// Applies the clicked row's baud rate, protocol and parity to the matching serial-link
        /// slot on every qualifying unit. It first warns when every row is set to Modbus RTU slave.
        /// </summary>
        void gridSerialLink_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            //e.ColumnIndex == 5 --> SET button column index
            if (e.ColumnIndex != 5) return;

            // Every link in Modbus RTU leaves no link for this program
            bool AllModbusRTU = true;
            // Every row's currently shown protocol is checked, including unsaved choices in other
            // rows. A single row with another protocol skips the warning, and answering No returns
            // before anything is written.
            foreach (DataGridViewRow Row in dataGridView1.Rows) AllModbusRTU &= (string)Row.Cells["CH_SERIAL_LINK_PROTOCOL"].Value == "Modbus_RTU_Slave";
            if (AllModbusRTU && MessageBox.Show("If you set both ports in Modbus RTU-Mode, QuadaTo will STOP work immediately \r\n\r\nDo you wish to continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;

            DataGridViewRow Link = dataGridView1.Rows[e.RowIndex];
            // The first row of rackTable holds the inverter table. Each of its rows supplies the
            // Address, SN, TypeChar and ParametersMode read below.
            DataTable Temp__Inverters_List = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
            WaitForm.DisplayWaitPanel(0, Temp__Inverters_List.Rows.Count, 0, "PARS WRITE");
            for (int uniCounter = 0; uniCounter < Temp__Inverters_List.Rows.Count; uniCounter++)
            {
                // Units with POWERCOM parameters: the selected one (or all), of the same model code unless unrestricted
                if ((byte)Temp__Inverters_List.Rows[uniCounter]["ParametersMode"] != 0
                    && ((byte)Temp__Inverters_List.Rows[uniCounter]["Address"] == (byte)UnitSelection.UnitRow["Address"] || switchApplyToAllUnits.Value)
                    && ((byte)Temp__Inverters_List.Rows[uniCounter]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"] || !checkRestrictSetupOnlyToSameModels.Checked))
                {
                    // The cached slot object for the clicked row does the write for each unit. The
                    // unit's address is passed twice, and the three settings come from Enum.Parse
                    // on the row's combo text.
                    if (!_SerialLink_Slots._List[e.RowIndex].IsOk_Set((byte)Temp__Inverters_List.Rows[uniCounter]["Address"], (string)Temp__Inverters_List.Rows[uniCounter]["SN"], (byte)Temp__Inverters_List.Rows[uniCounter]["Address"]
                                                                    , (SerialLink_Slots.SerialLink.BaudRate)Enum.Parse(typeof(SerialLink_Slots.SerialLink.BaudRate), (string)Link.Cells["CH_SERIAL_LINK_BPS"].Value)
                                                                    , (SerialLink_Slots.SerialLink.Protocol)Enum.Parse(typeof(SerialLink_Slots.SerialLink.Protocol), (string)Link.Cells["CH_SERIAL_LINK_PROTOCOL"].Value)
                                                                    , (SerialLink_Slots.SerialLink.Parity)Enum.Parse(typeof(SerialLink_Slots.SerialLink.Parity), (string)Link.Cells["CH_SERIAL_LINK_PARITY"].Value)))
                    {
                        // Cancel breaks out of the loop, so later units are skipped and the
                        // progress update for this unit is not done. OK carries on with the next
                        // unit.
                        if (MessageBox.Show("Error on serial link on index : " + (string)Link.Cells["CH_SERIAL_LINK_INDEX"].Value + "\r\n\r\nDo you wish to continue?", "ERROR", MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.Cancel) {break; }
                    }
                }
                // Progress is set after each unit, whether it was written or filtered out, so the
                // bar reaches the full row count when the loop finishes.
                WaitForm.SetProgressBar(uniCounter + 1);
                Application.DoEvents();
            }
            WaitForm.Hide();
        }
        #endregion

        #region CHANNEL DOUT

        /// <summary>
        /// Writes the clicked input row's mode to the matching DIN channel on every qualifying
        /// unit. A click on column 2 of a data row is the SET button; a header click has RowIndex
        /// -1 and is ignored.
        /// </summary>
        void gridDigital_Inputs_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            //e.ColumnIndex == 2 --> SET button column index
            if (e.ColumnIndex != 2 || e.RowIndex < 0) return;

            // List of all connected inverters
            DataTable Temp__Inverters_List = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            // Set wait form
            WaitForm.DisplayWaitPanel(0, Temp__Inverters_List.Rows.Count, 0, "Writing parameters... ");
            // loop
            for (int uniCounter = 0; uniCounter < Temp__Inverters_List.Rows.Count; uniCounter++)
            {
                // Unlike the serial-link handler, this filter does not check ParametersMode. Only
                // the address, apply-all, model-code and restriction conditions decide which units
                // are written.
                if (((byte)Temp__Inverters_List.Rows[uniCounter]["Address"] == (byte)UnitSelection.UnitRow["Address"] || switchApplyToAllUnits.Value)                        // Selected unit only!
                    && ((byte)Temp__Inverters_List.Rows[uniCounter]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"] || !checkRestrictSetupOnlyToSameModels.Checked))   // Same models by CODE!!
                {
                    // The mode, debouncing time and trigger are taken from the selected row and
                    // the cached channel, and the address and serial passed are those of the
                    // unit this iteration is on.
                    if (!_DIN_Slots._DIN_List[Convert.ToByte(gridDigital_Inputs.Rows[e.RowIndex].Cells["CH_DIN_SLOT_INDEX"].Value)].IsOk_Set((byte)Temp__Inverters_List.Rows[uniCounter]["Address"], (string)Temp__Inverters_List.Rows[uniCounter]["SN"], _DIN_Slots._DIN_Disable_Register
                                                                                                                                            , true
                                                                                                                                            , (DIN_Slots.DIN.Mode)Enum.Parse(typeof(DIN_Slots.DIN.Mode), (string)gridDigital_Inputs.Rows[e.RowIndex].Cells["CH_DIN_MODE"].Value)
                                                                                                                                            , _DIN_Slots._DIN_List[Convert.ToByte(gridDigital_Inputs.Rows[e.RowIndex].Cells["CH_DIN_SLOT_INDEX"].Value)]._Debouncing_Time_ms
                                                                                                                                            , _DIN_Slots._DIN_List[Convert.ToByte(gridDigital_Inputs.Rows[e.RowIndex].Cells["CH_DIN_SLOT_INDEX"].Value)]._Trigger))
                    {
                        // On a failed write, Cancel stops the whole loop and OK moves on to the
                        // next unit. The message names the row's index text, not the unit.
                        if (MessageBox.Show("Error on DIN on index : " + (string)gridDigital_Inputs.Rows[e.RowIndex].Cells["CH_DIN_INDEX"].Value + "\r\n\r\nDo you wish to continue?", "ERROR", MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.Cancel) {break; }
                    }
                }

                WaitForm.SetProgressBar(uniCounter + 1);
                Application.DoEvents();
            }
            WaitForm.Hide();
        }

        /// <summary>
        /// Writes the clicked output row's mode to the matching DOUT channel on every qualifying
        /// unit except system controllers. Only the mode is sent, with no debouncing time or
        /// trigger.
        /// </summary>
        void gridDigital_Outputs_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            //e.ColumnIndex == 2 --> SET button column index
            if (e.ColumnIndex != 2 || e.RowIndex < 0) return;

            // List of all connected inverters
            DataTable Temp__Inverters_List = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            // Set wait form
            WaitForm.DisplayWaitPanel(0, Temp__Inverters_List.Rows.Count, 0, "Writing parameters... ");
            // loop
            for (int uniCounter = 0; uniCounter < Temp__Inverters_List.Rows.Count; uniCounter++)
            {
                if ((byte)Temp__Inverters_List.Rows[uniCounter]["TypeChar"] != (byte)VersionReadingParameters.PVI_SYSTEM_CONTROLLER    // Exclude System Controller since CH2 and CH3 channels are occupied by static input-interlock logics
                    && ((byte)Temp__Inverters_List.Rows[uniCounter]["Address"] == (byte)UnitSelection.UnitRow["Address"] || switchApplyToAllUnits.Value)                        // Selected unit only!
                    && ((byte)Temp__Inverters_List.Rows[uniCounter]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"] || !checkRestrictSetupOnlyToSameModels.Checked))   // Same models by CODE!!
                {
                    // The channel is looked up by the row's slot index in the cached _DOUT_List,
                    // so the list has to come from a refresh that is still current for the
                    // selected unit.
                    if (!_DIN_Slots._DOUT_List[Convert.ToByte(gridDigital_Outputs.Rows[e.RowIndex].Cells["CH_DOUT_SLOT_INDEX"].Value)].IsOk_Set((byte)Temp__Inverters_List.Rows[uniCounter]["Address"], (string)Temp__Inverters_List.Rows[uniCounter]["SN"], _DIN_Slots._DOUT_Disable_Register
                                                                                                                                            , true
                                                                                                                                            , (DIN_Slots.DOUT.Mode)Enum.Parse(typeof(DIN_Slots.DOUT.Mode), (string)gridDigital_Outputs.Rows[e.RowIndex].Cells["CH_DOUT_MODE"].Value)))
                    {
                        if (MessageBox.Show("Error on DOUT on index : " + (string)gridDigital_Outputs.Rows[e.RowIndex].Cells["CH_DOUT_INDEX"].Value + "\r\n\r\nDo you wish to continue?", "ERROR", MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.Cancel) {break; }
                    }
                }

                WaitForm.SetProgressBar(uniCounter + 1);
                Application.DoEvents();
            }
            WaitForm.Hide();
        }
        #endregion

        #region INVERTER'S CLOCK's SETTING
        /// <summary>
        /// After confirmation, sends the picker's date and time to the selected unit or, with
        /// apply-all on, to every unit allowed by the same-model restriction.
        /// </summary>
        void butSetInnerClock_Setup_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)==DialogResult.No) return;

            if (!switchApplyToAllUnits.Value)
            {
                // Set time just for selected unit
                if (!SetValues.SetUnitClock(UnitSelection.UnitRow, dateDebugClock_Setup.Value)) 
                { System.Windows.Forms.MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            }
            else
            {
                DataTable Temp__Inverters_List = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

                // Set wait form
                WaitForm.DisplayWaitPanel(0, Temp__Inverters_List.Rows.Count, 0, "Setting clocks...");

                // loop
                for (int uniCounter = 0; uniCounter < Temp__Inverters_List.Rows.Count; uniCounter++)
                {
                    WaitForm.SetProgressBar(uniCounter);
                    Application.DoEvents();

                    // The address is not checked here, so in apply-all mode every listed unit of
                    // an allowed model gets the clock. ParametersMode is not checked either.
                    if ((byte)Temp__Inverters_List.Rows[uniCounter]["TypeChar"] != (byte)UnitSelection.UnitRow["TypeChar"] && checkRestrictSetupOnlyToSameModels.Checked) continue;  // Same models by CODE!!
                    
                    // The first communication failure hides the panel and returns, so units after
                    // it in the table keep their old clocks. Units before it have already been
                    // set.
                    if (!SetValues.SetUnitClock(Temp__Inverters_List.Rows[uniCounter], dateDebugClock_Setup.Value)) 
                    { WaitForm.Hide(); System.Windows.Forms.MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                }

                WaitForm.Hide();
            }
        }

        /// <summary>
        /// Checking the system-time option enables timerUpdateSystemClock_Setup and locks the
        /// picker. Unchecking it stops the timer and unlocks the picker for manual entry.
        /// </summary>
        void radioUseSystemTime_Setup_Click(object sender, EventArgs e)
        {
            if (radioUseSystemTime_Setup.Checked)
            {
                timerUpdateSystemClock_Setup.Enabled = true;

                dateDebugClock_Setup.Enabled = false;
            }
            else
            {
                timerUpdateSystemClock_Setup.Enabled = false;

                dateDebugClock_Setup.Enabled = true;
            }
        }

        void dateDebugClock_Setup_ValueChanged(object sender, EventArgs e)
        {
            // The text box shows only the long date, but SetUnitClock receives the picker's full
            // Value, including the time of day.
            textDateTimeDebugClock_Setup.Text = dateDebugClock_Setup.Value.ToLongDateString();
        }
        #endregion

        #region GENERIC CHECKS
        /// <summary>
        /// Returns true only when an abort is pending, the operation is not a parameter read, and
        /// the user answers No. It returns false in every other case.
        /// </summary>
        private bool IsBlocking_Check_Errors(EVENT_Struct EVENTS, Parameter_ID PAR_ID)
        {
            if (EVENTS._IsAbortPending)
            {
                string MessageTitle = "";
                string MessageText = "";

                // The title depends only on the result code. Any code other than the three listed,
                // for example a successful result with an abort still pending, falls to "UNKNOWN
                // ERROR".
                switch (EVENTS._Op_Result)
                {
                    case Op_Result.Error_Communication:
                        MessageTitle = "COMMUNICATION ERROR";
                        break;
                    case Op_Result.Error_ParOutOfRange:
                        MessageTitle = "PARAMETER OUT OF RANGE ERROR";
                        break;
                    case Op_Result.Error_TargetParNotSet:
                        MessageTitle = "TARGET PARAMETER NOT SET ERROR";
                        break;
                    default:
                        MessageTitle = "UNKNOWN ERROR";
                        break;
                }

                // Preapare error message
                MessageText = "TARGET PARAMETER:";
                MessageText += "\r\n";
                // The message lists the parameter's index, data type and owning node ID, then asks
                // whether to continue. Example: a communication error on a write shows a
                // "COMMUNICATION ERROR" box with those three lines.
                MessageText += "- Index: " + PAR_ID.Index.ToString(); ;
                MessageText += "\r\n";
                MessageText += "- Data-type: " + GS_GetStr_FromDataType(PAR_ID);
                MessageText += "\r\n";
                MessageText += "- Device ID: " + PAR_ID._Owner._Node_ID;
                MessageText += "\r\n";
                MessageText += "\r\n";
                MessageText += "Do you want to continue operation?";

                switch (EVENTS._Op_Type)
                {
                    // Both get-value operations clear the abort and user-text flags without
                    // showing a box, so read errors never block. Execution then falls to return
                    // false.
                    case Op_Type.TargetPar_Get_UserValue_Configuration:
                    case Op_Type.TargetPar_Get_UserValue_RunTime:
                        EVENTS._IsAbortPending = false;
                        EVENTS._IsUserTextToBeUsed = false;
                        break;
                    default:
                        // Yes clears the same two flags and returns false. No returns true before
                        // either flag is touched.
                        if (MessageBox.Show(MessageText, MessageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                        {
                            EVENTS._IsAbortPending = false;
                            EVENTS._IsUserTextToBeUsed = false;
                        }
                        else 
                        { return true; }
                        break;
                }
            }
            return false;
        }
        #endregion
    }
}
