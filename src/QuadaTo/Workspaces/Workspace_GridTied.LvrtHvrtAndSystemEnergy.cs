/*
 * Handles the grid-tied workspace's ride-through and energy-buffer controls, talking to the
 * selected unit through the shared AuroraComm transmit and receive buffers. Each exchange fills
 * AuroraComm.TX_DataBuffer, calls SendAuroraMessage with the address from UnitSelection.UnitRow,
 * and reads AuroraComm.RX_Buffer before the next send overwrites it; RX_Buffer[0] equal to zero
 * counts as success. The HVRT and LVRT voltages share one 16-bit variable, so their writes read
 * the current value, replace one byte and write it back; the LIMIT_FLAGS switch works the same way
 * on a single bit. The energy reader loops over the checked quantities and, for each one, reads
 * every day, fills the list, marks the unit's buffer pointer row and redraws the graph. The
 * text-change handlers keep each set box in step with its read box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using WSMBS;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using System.Drawing;
using System.Linq;
using RenviLin;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraLog;
using static RenviLin.Aurora.AuroraData;
using ClosedXML.Excel;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {


        /// <summary>
        /// Equals 65535; none of the handlers below refer to it.
        /// </summary>
        public const int SPI_EEPROM_TOTAL_SIZE = 0xFFFF;

        private TextBox VAC;
        /// <summary>
        /// Its SelectedIndex is copied into the unit's ENE slot selection by
        /// combo_ESS_ENERGY_Slot_Selection_SelectedIndexChanged.
        /// </summary>
        private ComboBox combo_ESS_ENERGY_Slot_Selection;

        /// <summary>
        /// Shared click handler for the K_LVRT, HVRT, LVRT, HFRT and LFRT set buttons. It asks for
        /// confirmation once, runs the branch that matches the sender, and then refreshes the
        /// AC-side view. HVRT and LVRT read errors return before that refresh.
        /// </summary>
        private void button_set_acside_LVRTHVRT_Click(object sender, EventArgs e)
        {
            // Packed VACAUTORANGE_V value, with the HVRT part in the high byte and the LVRT part
            // in the low byte, matching how the readbacks below take RX_Buffer[2] and
            // RX_Buffer[3].
            short wData = 0;
            // Offset taken from TEXT_HVRT_APPOGGIO. The HVRT byte is stored relative to it, and
            // the readback adds it back before display.
            float APPOGGIO = 0;
            // The 0..3 check below applies to this K_LVRT box, only when its own button was pressed.
            // Out-of-range text is replaced with the nearest bound, and the write goes ahead only
            // if the user confirms.
            float ftemp = (sender == button_set_k_lvrt) ? Convert.ToSingle(textK_LVRT_Set.Text, Application.CurrentCulture) : 0;

            if (ftemp < 0)
            {
                textK_LVRT_Set.Text = "0";

                if (MessageBox.Show("Minimum value of this par is 0 \r" +
                "Do you really want to change the inner settings?", "Confirm Operation",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    return;
                }
            }
            else if (ftemp > 3)
            {
                textK_LVRT_Set.Text = "3";

                if (MessageBox.Show("Maximum value of this par is 3 \r" +
                "Do you really want to change the inner settings?", "Confirm Operation",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    return;
                }
            }
            else
            {
                if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    return;
                }
            }

            // The sender must be a Button. Each following if compares it with one set button, so
            // only one branch does any work.
            Button senderButton = (Button)sender;

            if (senderButton == button_set_k_lvrt)
            {
                List<VarTextBox_Object> TextBoxObjects = new List<VarTextBox_Object>();

                TextBoxObjects.Add(new VarTextBox_Object());
                TextBoxObjects[TextBoxObjects.Count - 1].InputBox = textK_LVRT_Set;
                TextBoxObjects[TextBoxObjects.Count - 1].Var_Object.VarNum = (byte)Globals.Variables.UfLimCoeff;
                TextBoxObjects[TextBoxObjects.Count - 1].OutputBox = textK_LVRT_Read;
                TextBoxObjects[TextBoxObjects.Count - 1].OutputboxFormatStr = "0.00";

                VarTextBox_Object[] Object_array = TextBoxObjects.ToArray();

                // Only UfLimCoeff is written here. The single-element array goes to the shared
                // helper with the same pars-mode and same-model options that the other writes use.
                SetVarFromTextBox_Multiple(ref Object_array,true,switchSetup_ParsMode.Value, checkSetup_RestrictSetupOnlyToSameModels.Checked);

            }

            if(senderButton == button_HVRT_SET)
            {
                // Reads the current packed value first, so that the LVRT byte in RX_Buffer[3] can
                // be carried into the new word unchanged.
                AuroraComm.TX_DataBuffer[0] = (byte)Globals.Variables.VACAutorange;
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer) == AuroraComm.SerialCommStates.COMM_OK
                    && AuroraComm.RX_Buffer[0] == 0)
                {


                    APPOGGIO = Convert.ToSingle(TEXT_HVRT_APPOGGIO.Text);
                    ftemp = Convert.ToSingle(TEXT_HVRT_SET.Text);
                    // The HVRT byte holds the margin above the offset. For example, a set value of
                    // 260 with an offset of 230 gives 30.
                    ftemp -= APPOGGIO;

                    // A set value below the offset would give a negative margin, so it is refused
                    // before anything is written.
                    if (ftemp < 0)
                    {
                        MessageBox.Show("Par Value must be greater than Nominal VAC(Var 201)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    // With the split single-phase flag at "1" the margin is halved, so 30 becomes
                    // 15.
                    if (textSPLIT_SINGLE_PHASE_HVRT.Text == "1")
                    {
                        ftemp /= 2.0f;
                    }


                    // The converted margin is shifted into the high byte and the low byte keeps
                    // the unit's current LVRT byte. For example, with a converted value of 0x0F
                    // and a current low byte of 0x40, the word is 0x0F40.
                    wData = GetConvVarFromReal((int)Globals.Variables.VACAUTORANGE_V, ftemp, (byte)UnitSelection.UnitRow["TypeChar"]);
                    wData = (short)(wData << 8);
                    wData |= AuroraComm.RX_Buffer[3];



                }
                else
                {
                    MessageBox.Show("Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }



                // The read above succeeded, so wData holds both limits when it is written.
                var VS = SetVar((int)Globals.Variables.VACAUTORANGE_V, wData, false , switchSetup_ParsMode.Value,
                checkSetup_RestrictSetupOnlyToSameModels.Checked);

                // Only these two results produce a message. Any other result passes silently, and
                // the readback below runs in every case.
                switch (VS.Result)
                {
                    case VarSetupResult.COMM_ERROR:
                        MessageBox.Show("Communication error on address " + VS.LastAccessedAddr.ToString() + ".",
                            "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case VarSetupResult.VAL_OUT_OF_RANGE:
                        MessageBox.Show("Value out of range error on address " + VS.LastAccessedAddr.ToString() + ".",
                            "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }


                //Read and visualize the value
                AuroraComm.TX_DataBuffer[0] = (byte)Globals.Variables.VACAutorange;
                // Reads the variable again so the display shows what the unit now holds rather
                // than what was typed.
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer) == AuroraComm.SerialCommStates.COMM_OK
                    && AuroraComm.RX_Buffer[0] == 0)
                {
                    short read_scaled_value = 0;
                    float VAC_offset = 0;
                    // RX_Buffer[2] is the high byte, which is the HVRT part of the packed word.
                    read_scaled_value = AuroraComm.RX_Buffer[2];
                    VAC_offset = GetRealVarFromConv((int)Globals.Variables.VACAUTORANGE_V, read_scaled_value, (byte)UnitSelection.UnitRow["TypeChar"]);//Test convert

                    // Adds the offset back to the stored margin. A stored 30 with offset 230 shows
                    // as 260.00, but with the split flag set a stored 15 shows as 245.00.
                    TEXT_HVRT_READ.Text = (VAC_offset + APPOGGIO).ToString("0.00");
                }
                else
                {
                    // A failed readback shows 0.00, which then differs from the set box and so
                    // colours it red.
                    TEXT_HVRT_READ.Text = "0.00";
                }
            }


            if (senderButton == button_LVRT_SET)
            {
                AuroraComm.TX_DataBuffer[0] = (byte)Globals.Variables.VACAutorange;
                // Same read-modify-write as HVRT, but here the unit's high byte, the HVRT part, is
                // kept and the low byte is replaced.
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer) == AuroraComm.SerialCommStates.COMM_OK
                    && AuroraComm.RX_Buffer[0] == 0)
                {
                    APPOGGIO = Convert.ToSingle(TEXT_HVRT_APPOGGIO.Text);

                    wData = AuroraComm.RX_Buffer[2];
                    wData = (short)(wData << 8);
                    // Unlike HVRT, the LVRT value is converted as entered, after the optional
                    // halving, with no offset subtracted.
                    ftemp = Convert.ToSingle(TEXT_LVRT_SET.Text);

                    if (textSPLIT_SINGLE_PHASE_HVRT.Text == "1")
                    {
                        ftemp /= 2.0f;
                    }

                    // ORs the converted LVRT value into the low byte. For example, a current high
                    // byte of 0x1E and a converted 0x50 give 0x1E50.
                    wData |= GetConvVarFromReal((int)Globals.Variables.VACAUTORANGE_V, ftemp, (byte)UnitSelection.UnitRow["TypeChar"]);
                }
                else
                {
                    MessageBox.Show("Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                var VS = SetVar((int)Globals.Variables.VACAUTORANGE_V, wData, false, switchSetup_ParsMode.Value,
                checkSetup_RestrictSetupOnlyToSameModels.Checked);

                switch (VS.Result)
                {
                    case VarSetupResult.COMM_ERROR:
                        MessageBox.Show("Communication error on address " + VS.LastAccessedAddr.ToString() + ".",
                            "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case VarSetupResult.VAL_OUT_OF_RANGE:
                        MessageBox.Show("Value out of range error on address " + VS.LastAccessedAddr.ToString() + ".",
                            "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }

                AuroraComm.TX_DataBuffer[0] = (byte)Globals.Variables.VACAutorange;
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer) == AuroraComm.SerialCommStates.COMM_OK
                    && AuroraComm.RX_Buffer[0] == 0)
                {

                    // The low byte is the LVRT part. It is shown as stored, so with the split flag
                    // set the displayed figure is the halved one.
                    wData = AuroraComm.RX_Buffer[3];
                    ftemp = GetRealVarFromConv((int)Globals.Variables.VACAUTORANGE_V, wData, (byte)UnitSelection.UnitRow["TypeChar"]);//Test convert

                    TEXT_LVRT_READ.Text = ftemp.ToString("0.00");

                }
                else
                {
                    TEXT_LVRT_READ.Text = "0.00";
                }
            }

            // HFRT is written through the same text-box helper as K_LVRT, to variable FHighSet,
            // with the result shown in TEXT_HFRT_READ.
            if (senderButton == button_HFRT_SET)
            {
                List<VarTextBox_Object> TextBoxObjects = new List<VarTextBox_Object>();

                TextBoxObjects.Add(new VarTextBox_Object());
                TextBoxObjects[TextBoxObjects.Count - 1].InputBox = TEXT_HFRT_SET;
                TextBoxObjects[TextBoxObjects.Count - 1].Var_Object.VarNum = (byte)Globals.Variables.FHighSet;
                TextBoxObjects[TextBoxObjects.Count - 1].OutputBox = TEXT_HFRT_READ;
                TextBoxObjects[TextBoxObjects.Count - 1].OutputboxFormatStr = "0.00";

                VarTextBox_Object[] Object_array = TextBoxObjects.ToArray();

                SetVarFromTextBox_Multiple(ref Object_array, true, switchSetup_ParsMode.Value, checkSetup_RestrictSetupOnlyToSameModels.Checked);
            }

            // LFRT follows the HFRT pattern, using FLowSet and the LFRT boxes.
            if (senderButton == button_LFRT_SET)
            {
                List<VarTextBox_Object> TextBoxObjects = new List<VarTextBox_Object>();

                TextBoxObjects.Add(new VarTextBox_Object());
                TextBoxObjects[TextBoxObjects.Count - 1].InputBox = TEXT_LFRT_SET;
                TextBoxObjects[TextBoxObjects.Count - 1].Var_Object.VarNum = (byte)Globals.Variables.FLowSet;
                TextBoxObjects[TextBoxObjects.Count - 1].OutputBox = TEXT_LFRT_READ;
                TextBoxObjects[TextBoxObjects.Count - 1].OutputboxFormatStr = "0.00";

                VarTextBox_Object[] Object_array = TextBoxObjects.ToArray();

                SetVarFromTextBox_Multiple(ref Object_array, true, switchSetup_ParsMode.Value, checkSetup_RestrictSetupOnlyToSameModels.Checked);
            }




            // Reached after every branch that did not return early, including the K_LVRT, HFRT and
            // LFRT writes.
            Setup_RefreshAcSide_HVRT();
        }

        /// <summary>
        /// Colours a set box red while its text differs from its read box and white when they
        /// match. The K_LVRT pair has no such check here.
        /// </summary>
        private void textSetup_ACside_HVRTLVRT_Value_TextChanged(object sender, EventArgs e)
        {
            TextBox senderTextBox = (TextBox)sender;

            if (senderTextBox == TEXT_HVRT_SET)
            {
                // This is a plain string comparison, so "230" against "230.00" counts as different
                // and shows red, even though the numbers are equal.
                if (senderTextBox.Text != TEXT_HVRT_READ.Text)
                {
                    senderTextBox.BackColor = Color.Red;
                }
                else
                {
                    senderTextBox.BackColor = Color.White;
                }
            }

            if (senderTextBox == TEXT_LVRT_SET)
            {
                if (senderTextBox.Text != TEXT_LVRT_READ.Text)
                {
                    senderTextBox.BackColor = Color.Red;
                }
                else
                {
                    senderTextBox.BackColor = Color.White;
                }
            }

            if (senderTextBox == TEXT_HFRT_SET)
            {
                if (senderTextBox.Text != TEXT_HFRT_READ.Text)
                {
                    senderTextBox.BackColor = Color.Red;
                }
                else
                {
                    senderTextBox.BackColor = Color.White;
                }
            }

            if (senderTextBox == TEXT_LFRT_SET)
            {
                if (senderTextBox.Text != TEXT_LFRT_READ.Text)
                {
                    senderTextBox.BackColor = Color.Red;
                }
                else
                {
                    senderTextBox.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Copies each read box into its set box, so after a readback the pair holds identical text
        /// and the comparison above finds them equal.
        /// </summary>
        private void textSetup_ACside_HVRTLVRT_ReadValue_TextChanged(object sender, EventArgs e)
        {
            TextBox senderTextBox = (TextBox)sender;

            if (senderTextBox == TEXT_HVRT_READ)
            {
                TEXT_HVRT_SET.Text = senderTextBox.Text;
            }

            if (senderTextBox == TEXT_LVRT_READ)
            {
                TEXT_LVRT_SET.Text = senderTextBox.Text;
            }

            if (senderTextBox == TEXT_HFRT_READ)
            {
                TEXT_HFRT_SET.Text = senderTextBox.Text;
            }

            if (senderTextBox == TEXT_LFRT_READ)
            {
                TEXT_LFRT_SET.Text = senderTextBox.Text;
            }

            if (senderTextBox == textK_LVRT_Read)
            {
                textK_LVRT_Set.Text = senderTextBox.Text;
            }
        }

        /// <summary>
        /// Writes one bit of LIMIT_FLAGS by read-modify-write. The parent form is disabled during
        /// the exchange and re-enabled on both the read-error return and the normal end.
        /// </summary>
        private void switchHVRTLVRT_Enable_Click(object sender, EventArgs e)
        {
            this.ParentForm.Enabled = false;
            ushort W_var = 0;
            ushort mask = 0xFFFF;

            Switch SSwitch = (Switch)sender;

            // Only this switch has a bit. For any other sender W_var stays 0 and the mask stays
            // 0xFFFF, so the value read is written back unchanged.
            if (SSwitch == switch_preesistent_reactive)
            {
                W_var = 0x8000;
            }

            // The mask clears only W_var's bit. With W_var = 0x8000 the mask is 0x7FFF.
            mask = (ushort)~W_var;
            ushort read_temp = 0;

            // Read Var 
            AuroraComm.TX_DataBuffer[0] = (byte)Globals.Variables.LIMIT_FLAGS;
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer) == AuroraComm.SerialCommStates.COMM_OK
                && AuroraComm.RX_Buffer[0] == 0)
            {
                read_temp = AuroraComm.RX_Buffer[2];
                read_temp = (ushort)(read_temp << 8);
                // LIMIT_FLAGS arrives big-endian: RX_Buffer[2] is the high byte and RX_Buffer[3]
                // the low byte. If the read fails, nothing is written.
                read_temp |= AuroraComm.RX_Buffer[3];

            }
            else
            {
                this.ParentForm.Enabled = true;
                MessageBox.Show("Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Modify part of the read Var 
            if (SSwitch.Value)
            {
                read_temp &= mask;
            }
            else
            {
                read_temp |= W_var;
            }


            // Any 16-bit value up to 65535 converts to float exactly, so the flags pass through
            // SetVar without loss.
            float fTemp = read_temp;
            var VS = SetVar((int)Globals.Variables.LIMIT_FLAGS, fTemp, false, switchSetup_ParsMode.Value,
            checkSetup_RestrictSetupOnlyToSameModels.Checked);

            switch (VS.Result)
            {
                case VarSetupResult.COMM_ERROR:
                    MessageBox.Show("Communication error on address " + VS.LastAccessedAddr.ToString() + ".",
                        "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case VarSetupResult.VAL_OUT_OF_RANGE:
                    MessageBox.Show("Value out of range error on address " + VS.LastAccessedAddr.ToString() + ".",
                        "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }

            this.ParentForm.Enabled = true;
        }

        /// <summary>
        /// Shows the eight grid rows that belong to the chosen battery. The grid must have at least
        /// 24 rows, because all 24 are hidden first.
        /// </summary>
        private void comboBox_SelectBattery_SelectedValueChanged(object sender, EventArgs e)
        {
            int i;
            const int numBatteryRows = 24;

            for (i = 0; i < numBatteryRows; i++)
            {
                Grid_BatteryInfoSelected.Rows[i].Visible = false;
            }

            // "1" shows rows 0 to 7, "2" rows 8 to 15 and "3" rows 16 to 23. Any other text leaves
            // every row hidden.
            switch (comboBox_SelectBattery.Text)
            {
                case "1":
                    for (i = 0; i < 0x08; i++)
                    {
                        Grid_BatteryInfoSelected.Rows[i].Visible = true;
                    }
                    break;
                case "2":
                    for (i = 0x08; i < 0x10; i++)
                    {
                        Grid_BatteryInfoSelected.Rows[i].Visible = true;
                    }
                    break;
                case "3":
                    for (i = 0x10; i < 0x18; i++)
                    {
                        Grid_BatteryInfoSelected.Rows[i].Visible = true;
                    }
                    break;
            }
        }

        private void TabsubMonitoring_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs the main tab handler with null sender and arguments, so that handler must not
            // depend on either one.
            tabMain_SelectedIndexChanged(null, null);
            // Blocks the UI thread for 100 ms and then pumps pending window messages.
            System.Threading.Thread.Sleep(100);

            Application.DoEvents();
        }



        private void combo_ESS_ENERGY_Slot_Selection_SelectedIndexChanged(object sender, EventArgs e)
        {
            AuroraInverterData ConverterData = (AuroraInverterData)UnitSelection.UnitRow["UnitData"];
            // Stores the index as a byte. With no selection, SelectedIndex is -1, which casts to
            // 255.
            ConverterData.ENE_Values.ENE_Counters_Slot_Selection = (byte)combo_ESS_ENERGY_Slot_Selection.SelectedIndex;
        }

        private void text_days_SystemEnergy_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keeps only keys that IsNumeric accepts, plus backspace (character 8), out of the
            // days box.
            if (!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        //////////////////////////////////////////

        #region Buffer lettura dati SISTEMA ENERGIA



        #region Variabili esterne



        #endregion
        public void but_Read_SystemEnergy_Click(object sender, EventArgs e)
        {
            // Reads the unit's daily energy buffer for each checked quantity over days 0 to the
            // entered count. For each quantity it fills the list, marks the row at the unit's
            // buffer pointer, shows that quantity's cursor and redraws the graph.
            ListViewItem item = null;

            // Cursors 1 to 7 and plots 0, 1 and 3 to 7 are hidden and cleared, so only the
            // quantities read in this run reappear. Plot 2 is left as it is.
            graphENE_Buffer_SistemEnergy.Graph.Cursors[1].Visible = false;
            graphENE_Buffer_SistemEnergy.Graph.Cursors[2].Visible = false;
            graphENE_Buffer_SistemEnergy.Graph.Cursors[3].Visible = false;

            graphENE_Buffer_SistemEnergy.Graph.Cursors[4].Visible = false;
            graphENE_Buffer_SistemEnergy.Graph.Cursors[5].Visible = false;
            graphENE_Buffer_SistemEnergy.Graph.Cursors[6].Visible = false;

            graphENE_Buffer_SistemEnergy.Graph.Cursors[7].Visible = false;

            graphENE_Buffer_SistemEnergy.Graph.Plots[1].Visible = false;
            graphENE_Buffer_SistemEnergy.Graph.Plots[3].Visible = false;
            graphENE_Buffer_SistemEnergy.Graph.Plots[0].Visible = false;
            graphENE_Buffer_SistemEnergy.Graph.Plots[4].Visible = false;
            graphENE_Buffer_SistemEnergy.Graph.Plots[5].Visible = false;
            graphENE_Buffer_SistemEnergy.Graph.Plots[6].Visible = false;
            graphENE_Buffer_SistemEnergy.Graph.Plots[7].Visible = false;

            graphENE_Buffer_SistemEnergy.Graph.Plots[1].ClearData();
            graphENE_Buffer_SistemEnergy.Graph.Plots[3].ClearData();
            graphENE_Buffer_SistemEnergy.Graph.Plots[0].ClearData();
            graphENE_Buffer_SistemEnergy.Graph.Plots[4].ClearData();
            graphENE_Buffer_SistemEnergy.Graph.Plots[5].ClearData();
            graphENE_Buffer_SistemEnergy.Graph.Plots[6].ClearData();
            graphENE_Buffer_SistemEnergy.Graph.Plots[7].ClearData();


            //variabili di lettura/////////////////////
            float dtemp = 0;
            int iLogItems = 0;

            listENE_Buffer_SystemEnergy.Items.Clear();
            // Energie is rebuilt from the checkboxes in a fixed order, and that order decides the
            // order in which the quantities are read. Each string must match a
            // STATISTICS_DAILY_Buffer_ESS name.
            Energie.Clear();
            if (checkBox_REACT_Prod.Checked)
            {
                Energie.Add("REACT_Prod_Int32");
                iLogItems++;
            }
            if (checkBox_REACT_Regen.Checked)
            {
                Energie.Add("REACT_Regen_Int32");
                iLogItems++;
            }
            if (checkBox_Battery_Charg.Checked)
            {
                Energie.Add("Battery_Charg_Int32");
                iLogItems++;
            }
            if (checkBox_Battery_Discharg.Checked)
            {
                Energie.Add("Battery_Discharg_Int32");
                iLogItems++;
            }
            if (checkBox_Energy_to_Grid.Checked)
            {
                Energie.Add("Energy_to_Grid_Int32");
                iLogItems++;
            }
            if (checkbox_Energy_from_Grid.Checked)
            {
                Energie.Add("Energy_from_Grid_Int32");
                iLogItems++;
            }
            if (checkBox_Energy_to_loads.Checked)
            {
                Energie.Add("Energy_to_loads_Int32");
                iLogItems++;
            }
            //////////////////////////////////  

            try
            {
                // Text that cannot be parsed resets the box to "1" and stops. A value above 365
                // resets it to 365 and also stops, so the user has to click again.
                dtemp = Convert.ToSingle(text_days_SystemEnergy.Text);

                if (dtemp > 365)
                {
                    MessageBox.Show("Max number of days is 365", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    text_days_SystemEnergy.Text = "365";
                    return;
                }
            }
            catch
            {
                text_days_SystemEnergy.Text = "1";
                return;
            }
            
            // Days 0 to dtemp are read, one more entry than the count. With 7 the list gets 8 rows
            // and the X axis spans 0 to 8.
            SetSizeGraphEnergyBuffer((int)dtemp);
            graphENE_Buffer_SistemEnergy.Graph.XAxes[0].Range = new Range(0, dtemp+1);

            for (int x = 0; x < Energie.Count; x++)
            {
                // The list is cleared for each quantity, so it holds only one quantity's values at
                // a time.
                listENE_Buffer_SystemEnergy.Items.Clear();
                for (int i = 0; i <= dtemp; i++)
                {
                    item = listENE_Buffer_SystemEnergy.Items.Add("0");
                    item.UseItemStyleForSubItems = false;

                    SI = item.SubItems.Add(i.ToString());
                    SI.BackColor = Color.LightYellow;

                    SI = item.SubItems.Add("0");
                    SI.BackColor = Color.LightYellow;


                }




                // Repaints every row white before reading, so only the pointer row is red once the
                // pass finishes.
                foreach (ListViewItem It in listENE_Buffer_SystemEnergy.Items)
                {
                    It.BackColor = Color.White;

                    It.SubItems[1].BackColor = Color.White;
                    It.SubItems[2].BackColor = Color.White;
                }



                // The progress range runs from 0 to the day count, matching the loop index i.
                WaitForm.DisplayWaitPanel(0, (int)dtemp, 0, "Reading ENERGY buffer...");
                for (int i = 0; i <= dtemp; i++)
                {
                    WaitForm.SetProgressBar(i);
                    Application.DoEvents();

                    // The day index is sent big-endian in the first two bytes. Day 300 gives TX[0]
                    // = 0x01 and TX[1] = 0x2C.
                    AuroraComm.TX_DataBuffer[1] = (byte)(i); // lower
                    AuroraComm.TX_DataBuffer[0] = (byte)(i >> 8); // higher

                    byte dataBufVariable = 0;
                    String[] names = Enum.GetNames(typeof(STATISTICS_DAILY_Buffer_ESS));
                    Array values = Enum.GetValues(typeof(STATISTICS_DAILY_Buffer_ESS));

                    // Finds the enum value whose name matches the current quantity. If no name
                    // matches, dataBufVariable stays 0.
                    for (int j = 0; j < names.Length; j++)
                    {
                        if (names[j] == Energie[x])
                        {
                            dataBufVariable =  (byte)values.GetValue(j);
                            break;
                        }
                    }
                    AuroraComm.TX_DataBuffer[2] = dataBufVariable;

                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 
                        (byte)Aurora_Command.COMMAND_111_ENERGIE_DAILY_READ, AuroraComm.TX_DataBuffer) == AuroraComm.SerialCommStates.COMM_OK 
                            && AuroraComm.RX_Buffer[0] == 0)
                    {
                        // The four bytes from RX_Buffer[2] are read big-endian, as a float when
                        // the buffer variable is 0 and as an unsigned 32-bit integer otherwise.
                        // Either way they are shown rounded to a whole number.
                        if(dataBufVariable == 0)
                            listENE_Buffer_SystemEnergy.Items[i].SubItems[2].Text = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2).ToString("0");
                       else
                            listENE_Buffer_SystemEnergy.Items[i].SubItems[2].Text = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2).ToString("0");
                    }
                    else
                    {
                        // A read error ends the whole method. The rows already filled remain, the
                        // later quantities are not read and this quantity's graph is not redrawn.
                        WaitForm.Hide();
                 
                        MessageBox.Show("Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                //aggiornamento puntatore
                int pointer = (short)Globals.Variables.ESSBufferReadingPointerHighByte;
                // The enum value ESSBufferReadingPointerHighByte is sent big-endian as the memory
                // address to read.
                AuroraComm.TX_DataBuffer[1] = (byte)pointer; // lower
                AuroraComm.TX_DataBuffer[0] = (byte)(pointer >> 8); // higher

                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 
                    (byte)Aurora_Command.COMMAND_79_MEMORY_READ, AuroraComm.TX_DataBuffer) == AuroraComm.SerialCommStates.COMM_OK 
                        && AuroraComm.RX_Buffer[0] == 0)
                {
                    // This reply is assembled little-endian, with RX_Buffer[3] as the high byte.
                    // RX_Buffer[2] = 0x05 and RX_Buffer[3] = 0x00 give row 5.
                    UInt16 recievedBuffer = AuroraComm.RX_Buffer[3];
                    recievedBuffer = (UInt16)(recievedBuffer << 8);
                    recievedBuffer = (UInt16)(((UInt16)AuroraComm.RX_Buffer[2]) | recievedBuffer);

                    // The pointer row is marked only when it falls inside the rows just read.
                    if (recievedBuffer < listENE_Buffer_SystemEnergy.Items.Count)
                    {
                        listENE_Buffer_SystemEnergy.Items[recievedBuffer].BackColor = Color.Red;
                        listENE_Buffer_SystemEnergy.Items[recievedBuffer].SubItems[1].BackColor = Color.Red;
                        listENE_Buffer_SystemEnergy.Items[recievedBuffer].SubItems[2].BackColor = Color.Red;
                    }
                }
                else
                {
                    // A failed pointer read only warns the user, and the graph update below still
                    // runs.
                    MessageBox.Show("Cannot read ENE buffer pointer......", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                /////////////////////////////////
                switch (Energie[x])
                {
                    // Each quantity turns on its own cursor. The cursor numbers follow this
                    // mapping, not the checkbox order.
                    case "REACT_Prod_Int32":
                        graphENE_Buffer_SistemEnergy.Graph.Cursors[1].Visible = true;
                        break;
                    case "REACT_Regen_Int32":
                        graphENE_Buffer_SistemEnergy.Graph.Cursors[2].Visible = true;
                        break;
                    case "Battery_Charg_Int32":
                        graphENE_Buffer_SistemEnergy.Graph.Cursors[5].Visible = true;
                        break;
                    case "Battery_Discharg_Int32":
                        graphENE_Buffer_SistemEnergy.Graph.Cursors[6].Visible = true;
                        break;
                    case "Energy_to_Grid_Int32":
                        graphENE_Buffer_SistemEnergy.Graph.Cursors[3].Visible = true;
                        break;
                    case "Energy_from_Grid_Int32":
                        graphENE_Buffer_SistemEnergy.Graph.Cursors[4].Visible = true;
                        break;
                    case "Energy_to_loads_Int32":
                        graphENE_Buffer_SistemEnergy.Graph.Cursors[7].Visible = true;
                        break;
                }

                // The wait panel is hidden for each quantity and shown again at the start of the
                // next pass.
                WaitForm.Hide();
                // Runs while the list still holds this quantity's values, before the next pass
                // clears them.
                RefreshENE_BufferGraph_SystemEnergy(x);
            }

        }
        #endregion //Buffer lettura dati SISTEMA ENERGIA
    }
}
