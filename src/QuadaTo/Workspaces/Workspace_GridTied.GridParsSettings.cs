/*
 * Reads the unit's grid-protection and wind-table parameters into read-only text boxes, and writes
 * single limits back to the unit. Each read sends GetParametersUsiVar with the selected unit row
 * and a variable index. A good result is scaled with GetRealVarFromConv, keyed by the same index
 * and the unit's TypeChar, and a failed command puts "error" in the box. Each Set handler parses
 * the typed text and switches the unit into service mode. It then scales the value with
 * GetConvVarFromReal, sends the index and two value bytes through the shared
 * AuroraComm.TX_DataBuffer, sends a second message, leaves service mode and reads the variable
 * back. The VAC setters read textPhaseMode_Read, so the value they send depends on what
 * RefreshGridPars_Settings last wrote there.
 */
using System;
using System.Windows.Forms;
using RenviLin.Aurora;
using GetValues = RenviLin.Aurora.AuroraComm.GetValues;
using SetValues = RenviLin.Aurora.AuroraComm.SetValues;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        /// <summary>
        /// Runs one read per parameter in a fixed sequence. Each read is independent: a failed
        /// command writes "error" only into its own box and the method goes on, so one parameter
        /// that cannot be read does not blank the others. Nothing here changes the editable write
        /// boxes; only the "_Read" boxes are updated.
        /// </summary>
        private void RefreshGridPars_Settings()
        {
            // One result variable is reused for every read and overwritten each time. CmdOk must
            // be checked before Int16Value is used, because Int16Value means nothing for a failed
            // command.
            GetValues.GetInt16Result CMDresult;
            // The variable index passed here must match the index passed to GetRealVarFromConv
            // below, because the conversion picks its scaling by index; if the two indices differ,
            // the raw value is scaled with another variable's rule.
            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 17); //max_FAC VAR
            if (CMDresult.CmdOk)
            {
                // TypeChar is unboxed with a direct (byte) cast, so the DataRow column must hold a
                // boxed byte; a value stored as any other numeric type throws InvalidCastException
                // here.
                float Value = GetRealVarFromConv(17, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                // The "0.00" format keeps two decimals and uses the current culture's decimal
                // separator, the same culture float.TryParse uses when the Set handlers read the
                // write boxes.
                textMAX_FAC_Read.Text = Value.ToString("0.00");
            }
            else
            {
                // A failed read shows the literal text "error" and leaves the raw value unused.
                textMAX_FAC_Read.Text = "error";
            }

            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 18); //min_FAC VAR
            if (CMDresult.CmdOk)
            {
                float Value = GetRealVarFromConv(18, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textMIN_FAC_Read.Text = Value.ToString("0.00");
            }
            else
            {
                textMIN_FAC_Read.Text = "error";
            }

            // The before-connection limits are read as separate variables from the running limits
            // above them, so each pair can differ on the unit.
            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 95); //Max_FAC_BeforeConn VAR
            if (CMDresult.CmdOk)
            {
                float Value = GetRealVarFromConv(95, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textMAX_FAC_BeforeConn_Read.Text = Value.ToString("0.00");
            }
            else
            {
                textMAX_FAC_BeforeConn_Read.Text = "error";
            }

            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 39); //Min_FAC_BeforeConn VAR
            if (CMDresult.CmdOk)
            {
                float Value = GetRealVarFromConv(39, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textMIN_FAC_BeforeConn_Read.Text = Value.ToString("0.00");
            }
            else
            {
                textMIN_FAC_BeforeConn_Read.Text = "error";
            }

            //Phase mode (2017)
            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 219);
            // Phase mode is shown as text rather than a scaled number, and that text is later
            // compared as a string by the VAC setters.
            if (CMDresult.CmdOk)
            {
                // Only a raw value of exactly 0 gives "SINGLE"; any other value, such as 1 or 2,
                // shows "SPLIT". The VAC Set handlers test for the exact string "SPLIT", so
                // renaming these labels changes what they send.
                if (CMDresult.Int16Value == 0)
                    textPhaseMode_Read.Text = "SINGLE";
                else
                    textPhaseMode_Read.Text = "SPLIT";
            }
            else
            {
                // After a failed read the box holds "error", which is not "SPLIT", so later VAC
                // writes send the unhalved value.
                textPhaseMode_Read.Text = "error";
            }


            // The VAC limit reads all use the same read, scale and two-decimal pattern as the
            // frequency limits above.
            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 9); //max_VH VAR
            if (CMDresult.CmdOk)
            {
                float Value = GetRealVarFromConv(9, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textMAX_VAC_VH_Read.Text = Value.ToString("0.00");
            }
            else
            {
                textMAX_VAC_VH_Read.Text = "error";
            }

            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 79); //Max_VAC_BeforeConn VAR
            if (CMDresult.CmdOk)
            {
                float Value = GetRealVarFromConv(79, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textMAX_VAC_BeforeConn_Read.Text = Value.ToString("0.00");
            }
            else
            {
                textMAX_VAC_BeforeConn_Read.Text = "error";
            }

            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 124); //max_VAC VAR
            if (CMDresult.CmdOk)
            {
                float Value = GetRealVarFromConv(124, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textMAX_VAC_Read.Text = Value.ToString("0.00");
            }
            else
            {
                textMAX_VAC_Read.Text = "error";
            }

            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 123); //min_VAC VAR
            if (CMDresult.CmdOk)
            {
                float Value = GetRealVarFromConv(123, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textMIN_VAC_Read.Text = Value.ToString("0.00");
            }
            else
            {
                textMIN_VAC_Read.Text = "error";
            }

            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 11); //min_VL VAR
            if (CMDresult.CmdOk)
            {
                float Value = GetRealVarFromConv(11, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textMIN_VAC_VL_Read.Text = Value.ToString("0.00");
            }
            else
            {
                textMIN_VAC_VL_Read.Text = "error";
            }

            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 94); //Min_VAC_BeforeConn VAR
            if (CMDresult.CmdOk)
            {
                float Value = GetRealVarFromConv(94, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textMIN_VAC_BeforeConn_Read.Text = Value.ToString("0.00");
            }
            else
            {
                textMIN_VAC_BeforeConn_Read.Text = "error";
            }

            // The nominal voltage is read and displayed only; this file has no matching Set
            // handler for it.
            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 201); //Vnom VAR
            if (CMDresult.CmdOk)
            {
                float Value = GetRealVarFromConv(201, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textNOM_VAC_Read.Text = Value.ToString("0.00");
            }
            else
            {
                textNOM_VAC_Read.Text = "error";
            }

            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 10); //max_avg VAR
            if (CMDresult.CmdOk)
            {
                float Value = GetRealVarFromConv(10, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textMAX_AVG_VAC_Read.Text = Value.ToString("0.00");
            }
            else
            {
                textMAX_AVG_VAC_Read.Text = "error";
            }

            // The index comes from the STATISTICS_GRAPH_Rows value instead of a literal. The same
            // value goes to the conversion, so the read and its scaling stay paired.
            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, STATISTICS_GRAPH_Rows); //max_ph_ph  VAR
            if (CMDresult.CmdOk)
            {
                float Value = GetRealVarFromConv(STATISTICS_GRAPH_Rows, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textMAX_VAC_PH_PH_Read.Text = Value.ToString("0.00");
            }
            else
            {
                textMAX_VAC_PH_PH_Read.Text = "error";
            }

            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 73); //min_ph_ph VAR
            if (CMDresult.CmdOk)
            {
                float Value = GetRealVarFromConv(73, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textMIN_VAC_PH_PH_Read.Text = Value.ToString("0.00");
            }
            else
            {
                textMIN_VAC_PH_PH_Read.Text = "error";
            }

            //ph_ph max ULL through Read/Write commands
            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 77);
            if (CMDresult.CmdOk)
            {
                float Value = GetRealVarFromConv(77, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textMAX_VAC_PH_PH_UL_Read.Text = Value.ToString("0.00");
            }
            else
            {
                textMAX_VAC_PH_PH_UL_Read.Text = "error";
            }

            //ph_ph min ULL through Read/Write commands
            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 76);
            if (CMDresult.CmdOk)
            {
                float Value = GetRealVarFromConv(76, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textMIN_VAC_PH_PH_UL_Read.Text = Value.ToString("0.00");
            }
            else
            {
                textMIN_VAC_PH_PH_UL_Read.Text = "error";
            }

            // From here on the trip times are shown with the "0" format, which rounds to a whole
            // number: a scaled 1.6 shows as "2" and 0.4 shows as "0".
            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 90); //OV_110_Time_INV VAR
            if (CMDresult.CmdOk)
            {
                float Value = GetRealVarFromConv(90, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                // Because of the rounding, a time whose scaled value has a fraction shows a
                // different number here than the unit holds.
                textOV_110_Time_INV_Read.Text = Value.ToString("0");
            }
            else
            {
                textOV_110_Time_INV_Read.Text = "error";
            }

            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 88); //OV_Time_INV VAR
            if (CMDresult.CmdOk)
            {
                float Value = GetRealVarFromConv(88, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textOV_Time_INV_Read.Text = Value.ToString("0");
            }
            else
            {
                textOV_Time_INV_Read.Text = "error";
            }

            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 89); //UV_Time_INV VAR
            if (CMDresult.CmdOk)
            {
                float Value = GetRealVarFromConv(89, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textUV_Time_INV_Read.Text = Value.ToString("0");
            }
            else
            {
                textUV_Time_INV_Read.Text = "error";
            }

            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 87); //UV_88_Time_INV VAR
            if (CMDresult.CmdOk)
            {
                float Value = GetRealVarFromConv(87, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textUV_88_Time_INV_Read.Text = Value.ToString("0");
            }
            else
            {
                textUV_88_Time_INV_Read.Text = "error";
            }

            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 97); //OF_Time_INV VAR
            if (CMDresult.CmdOk)
            {
                float Value = GetRealVarFromConv(97, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textOF_Time_INV_Read.Text = Value.ToString("0");
            }
            else
            {
                textOF_Time_INV_Read.Text = "error";
            }

            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 98); //UF_Time_INV VAR
            if (CMDresult.CmdOk)
            {
                float Value = GetRealVarFromConv(98, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textUF_Time_INV_Read.Text = Value.ToString("0");
            }
            else
            {
                textUF_Time_INV_Read.Text = "error";
            }

            // The BST time group repeats the INV time pattern with its own four variable indices
            // and whole-number display.
            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 165); //OV_Time_BST VAR
            if (CMDresult.CmdOk)
            {
                float Value = GetRealVarFromConv(165, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textOV_Time_BST_Read.Text = Value.ToString("0");
            }
            else
            {
                textOV_Time_BST_Read.Text = "error";
            }

            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 166); //UV_Time_BST VAR
            if (CMDresult.CmdOk)
            {
                float Value = GetRealVarFromConv(166, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textUV_Time_BST_Read.Text = Value.ToString("0");
            }
            else
            {
                textUV_Time_BST_Read.Text = "error";
            }

            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 167); //OF_Time_BST VAR
            if (CMDresult.CmdOk)
            {
                float Value = GetRealVarFromConv(167, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textOF_Time_BST_Read.Text = Value.ToString("0");
            }
            else
            {
                textOF_Time_BST_Read.Text = "error";
            }

            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 168); //UF_Time_BST VAR
            if (CMDresult.CmdOk)
            {
                float Value = GetRealVarFromConv(168, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textUF_Time_BST_Read.Text = Value.ToString("0");
            }
            else
            {
                textUF_Time_BST_Read.Text = "error";
            }
        }

        /// <summary>
        /// Updates the wind-table read boxes, the grid column header and the graph axis label. When
        /// AlignWriteValuesToReadValues is true, each value read successfully is also copied into
        /// its editable control, so the user starts editing from the unit's current setting. When
        /// false, only display controls change.
        /// </summary>
        private void RefreshWindTable_Settings(bool AlignWriteValuesToReadValues)
        {

            // The result variable is reused across the four reads, as in RefreshGridPars_Settings.
            GetValues.GetInt16Result CMDresult;

            //Read MPPT_Type_Wind VAR = 26
            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 26);
            if (CMDresult.CmdOk)
            {
                // Only the raw values 1 and 2 are handled. Any other value leaves the column
                // header, the read box, the combo and the axis label as they were, so the read box
                // keeps whatever text it held before and shows neither "error" nor a new type.
                if (CMDresult.Int16Value == 1)
                {
                    // Columns[1] requires the grid to have at least two columns, otherwise the
                    // indexer throws ArgumentOutOfRangeException.
                    gridWIND_TABLE.Columns[1].HeaderText = "Voltage";
                    textMPPT_Type_Wind_Read.Text = "Voltage";
                    // The combo is given the same string just written to the read box, so its
                    // items must use the exact texts "Voltage" and "Frequency" for the selection
                    // to match.
                    if (AlignWriteValuesToReadValues) comboMPPT_Type_Wind.SelectedItem = textMPPT_Type_Wind_Read.Text;
                    graphWIND_TABLE.Xlabel = "Voltage [V]";
                }
                else if (CMDresult.Int16Value == 2)
                {
                    gridWIND_TABLE.Columns[1].HeaderText = "Frequency";
                    textMPPT_Type_Wind_Read.Text = "Frequency";
                    if (AlignWriteValuesToReadValues) comboMPPT_Type_Wind.SelectedItem = textMPPT_Type_Wind_Read.Text; 
                    graphWIND_TABLE.Xlabel = "Frequency [Hz]";
                }
            }
            else
            {
                // On a failed read only the read box changes; the grid header, the axis label and
                // the combo keep their previous state even when alignment was requested.
                textMPPT_Type_Wind_Read.Text = "error";
            }

            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 32); //PowerSlope VAR
            if (CMDresult.CmdOk)
            {
                float Value = GetRealVarFromConv(32, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                // Whole-number display: a scaled 12.7 shows as "13".
                textPowerSlope_Read.Text = Value.ToString("0");
                // The write box receives the formatted read text, not the float, so it gets the
                // rounded whole number. Writing it back sends the rounded value rather than the
                // unit's exact one.
                if (AlignWriteValuesToReadValues) textPowerSlope.Text = textPowerSlope_Read.Text;
            }
            else
            {
                textPowerSlope_Read.Text = "error";
            }

            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 130); //Vstart VAR
            if (CMDresult.CmdOk)
            {
                float Value = GetRealVarFromConv(130, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textVstart_Read.Text = Value.ToString("0");
                // Vstart follows the same read, round and copy pattern as PowerSlope.
                if (AlignWriteValuesToReadValues) textVstart.Text = textVstart_Read.Text;
            }
            else
            {
                textVstart_Read.Text = "error";
            }

            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 139); //Tprot_UV VAR
            if (CMDresult.CmdOk)
            {
                float Value = GetRealVarFromConv(139, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textTprot_UV_Read.Text = Value.ToString("0");
                // The alignment copy happens only on a good read, so after an error the write box
                // keeps what the user last typed.
                if (AlignWriteValuesToReadValues) textTprot_UV.Text = textTprot_UV_Read.Text;
            }
            else
            {
                textTprot_UV_Read.Text = "error";
            }
        }
        /// <summary>
        /// Writes the maximum frequency limit. The order is: parse the text, enter service mode,
        /// send the value, send a second message, leave service mode, read back. Every exit after
        /// service mode is entered switches it off again first.
        /// </summary>
        private void butMAX_FAC_Set_Click(object sender, EventArgs e)
        {
            // Holds only the read-back result at the end of the handler.
            GetValues.GetInt16Result CMDresult;

            // float.TryParse parses with the current culture, so the decimal separator follows
            // the Windows regional settings. Text that does not parse is shown as an error here,
            // before service mode is switched on.
            float Value;
            if (!float.TryParse(textMAX_FAC.Text, out Value))
            {
                MessageBox.Show("The value has a wrong format.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Service mode is switched on only after parsing succeeds, so a bad entry never
            // changes the unit's mode.
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], true);
            // Scaling uses the same variable index as the TX_DataBuffer[0] byte below and the
            // read-back, keeping the three consistent.
            var ValueConvertedToInt16 = GetConvVarFromReal(17, Value, (byte)UnitSelection.UnitRow["TypeChar"]);

            // Payload layout: byte 0 is the variable index, byte 1 the high byte and byte 2 the
            // low byte of the scaled value (big-endian). For example, a scaled value of 600
            // (0x0258) is sent as 0x02, 0x58.
            AuroraComm.TX_DataBuffer[0] = 17; //MAX_FAC VAR
            AuroraComm.TX_DataBuffer[1] = (byte)(ValueConvertedToInt16 >> 8);
            // The byte cast keeps only the low 8 bits: 0x0258 becomes 0x58.
            AuroraComm.TX_DataBuffer[2] = (byte)(ValueConvertedToInt16);

            // The exchange fails when the send state is not COMM_OK, or when the first reply byte
            // is nonzero. Because || short-circuits, RX_Buffer is looked at only after a COMM_OK
            // exchange.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                // Service mode is switched off before the modal message box, so the unit is not
                // held in service mode while the dialog waits for the user.
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // Only byte 0 is replaced, so bytes 1 and 2 still hold the value bytes from the
            // previous message when this one is sent.
            AuroraComm.TX_DataBuffer[0] = 114; //System_Control_Set - Parameters ACK
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // On success service mode is switched off before the read-back, so no path that
            // entered it returns with it still on.
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);


            // The read box is refreshed from the unit, not from the typed text, so it shows what
            // the unit actually holds after the write.
            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 17); //max_FAC VAR
            if (CMDresult.CmdOk)
            {
                // The read-back uses the same index 17 for the read and for the scaling.
                float ConvertedValue = GetRealVarFromConv(17, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textMAX_FAC_Read.Text = ConvertedValue.ToString("0.00");
            }
            else
            {
                textMAX_FAC_Read.Text = "error";
            }
        }

        /// <summary>
        /// Writes the minimum frequency limit with the same steps as the maximum handler, using
        /// variable 18 and 115 as the second message's first byte.
        /// </summary>
        private void butMIN_FAC_Set_Click(object sender, EventArgs e)
        {
            GetValues.GetInt16Result CMDresult;

            float Value;
            if (!float.TryParse(textMIN_FAC.Text, out Value))
            {
                MessageBox.Show("The value has a wrong format.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // From this point on, every return switches service mode off before leaving.
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], true);
            var ValueConvertedToInt16 = GetConvVarFromReal(18, Value, (byte)UnitSelection.UnitRow["TypeChar"]);
            // The payload is the index, high byte and low byte, as in the maximum-frequency
            // handler.
            AuroraComm.TX_DataBuffer[0] = 18; //MIN_FAC VAR
            AuroraComm.TX_DataBuffer[1] = (byte)(ValueConvertedToInt16 >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(ValueConvertedToInt16);
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Bytes 1 and 2 are left from the value message, as in the maximum-frequency handler.
            AuroraComm.TX_DataBuffer[0] = 115; //System_Control_Set - Parameters ACK
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);


            // Only variable 18 is read back; the maximum-frequency box is not refreshed here.
            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 18); //min_FAC VAR
            if (CMDresult.CmdOk)
            {
                float ConvertedValue = GetRealVarFromConv(18, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textMIN_FAC_Read.Text = ConvertedValue.ToString("0.00");
            }
            else
            {
                textMIN_FAC_Read.Text = "error";
            }
        }

        /// <summary>
        /// Writes the upper voltage limit for index 9, using 111 as the second message's first
        /// byte, and refreshes only its own read box with two decimals.
        /// </summary>
        private void butMAX_VAC_VH_Set_Click(object sender, EventArgs e)
        {
            GetValues.GetInt16Result CMDresult;

            float Value;
            if (!float.TryParse(textMAX_VAC_VH.Text, out Value))
            {
                MessageBox.Show("The value has a wrong format.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Service mode is entered after parsing succeeds and left on every later exit.
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], true);
            var ValueConvertedToInt16 = GetConvVarFromReal(9, Value, (byte)UnitSelection.UnitRow["TypeChar"]);
            AuroraComm.TX_DataBuffer[0] = 9; //MAX_VH VAR
            AuroraComm.TX_DataBuffer[1] = (byte)(ValueConvertedToInt16 >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(ValueConvertedToInt16);

            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // Bytes 1 and 2 still carry the value bytes of the index 9 message.
            AuroraComm.TX_DataBuffer[0] = 111; //System_Control_Set - Parameters ACK
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);


            // The read-back shows the value the unit now reports for index 9.
            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 9); //Max_VH VAR
            if (CMDresult.CmdOk)
            {
                float ConvertedValue = GetRealVarFromConv(9, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textMAX_VAC_VH_Read.Text = ConvertedValue.ToString("0.00");
            }
            else
            {
                textMAX_VAC_VH_Read.Text = "error";
            }
        }

        /// <summary>
        /// Writes the maximum VAC limit in two steps: index 124 receives the full scaled value,
        /// then index 24 receives a value that may be halved. Unlike the frequency handlers, the
        /// second message carries a new value instead of a one-byte follow-up, and each message is
        /// checked before the next is sent.
        /// </summary>
        private void butMAX_VAC_Set_Click(object sender, EventArgs e)
        {
            GetValues.GetInt16Result CMDresult;

            float Value;
            if (!float.TryParse(textMAX_VAC.Text, out Value))
            {
                MessageBox.Show("The value has a wrong format.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Every exit below switches service mode off before returning.
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], true);
            // The value is scaled once, using index 124's rule; index 24 is sent a value derived
            // from this same number, not one scaled with its own rule.
            var ValueConvertedToInt16 = GetConvVarFromReal(124, Value, (byte)UnitSelection.UnitRow["TypeChar"]);
            AuroraComm.TX_DataBuffer[0] = 124; //MAX_VAC VAR (effective max VDC)
            AuroraComm.TX_DataBuffer[1] = (byte)(ValueConvertedToInt16 >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(ValueConvertedToInt16);

            // If this first write fails, the handler returns before index 24 is touched, so the
            // two variables are never sent in the wrong order.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The test reads the phase-mode box that RefreshGridPars_Settings filled. If it shows
            // "SINGLE", "error" or is still empty, the full value is sent. Division on the integer
            // value truncates: 481 becomes 240.
            if (textPhaseMode_Read.Text == "SPLIT") ValueConvertedToInt16 /= 2; //single phase Voltage global limit, next to be set will be at single phase voltage level (was at full)  

            // The first byte is overwritten and bytes 1 and 2 are recomputed, so index 24 gets the
            // possibly halved value, not the bytes sent to index 124.
            AuroraComm.TX_DataBuffer[0] = 24; //MAX_VDC VAR (physical max limit)
            AuroraComm.TX_DataBuffer[1] = (byte)(ValueConvertedToInt16 >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(ValueConvertedToInt16);

            // A failure here leaves index 124 already written on the unit with index 24 unchanged,
            // and the handler still switches service mode off.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Success leaves service mode after both writes and before the read-back.
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);


            // Only index 124 is read back; index 24 has no read box in this file.
            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 124); //max_VAC VAR
            if (CMDresult.CmdOk)
            {
                float ConvertedValue = GetRealVarFromConv(124, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textMAX_VAC_Read.Text = ConvertedValue.ToString("0.00");
            }
            else
            {
                textMAX_VAC_Read.Text = "error";
            }
        }

        /// <summary>
        /// Writes the minimum VAC limit in the same way as the maximum handler: index 123 receives
        /// the full value, then index 23 receives the value halved in SPLIT mode.
        /// </summary>
        private void butMIN_VAC_Set_Click(object sender, EventArgs e)
        {
            GetValues.GetInt16Result CMDresult;

            float Value;
            if (!float.TryParse(textMIN_VAC.Text, out Value))
            {
                MessageBox.Show("The value has a wrong format.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // From here on, every return switches service mode off.
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], true);
            // Scaled with index 123's rule; index 23 then receives this same number, halved or
            // not.
            var ValueConvertedToInt16 = GetConvVarFromReal(123, Value, (byte)UnitSelection.UnitRow["TypeChar"]);

            AuroraComm.TX_DataBuffer[0] = 123; //min_VAC VAR (effective min VDC)
            AuroraComm.TX_DataBuffer[1] = (byte)(ValueConvertedToInt16 >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(ValueConvertedToInt16);
            // A failure on the first write returns before index 23 is sent.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Same truncating halving as in the maximum handler: 241 becomes 120. The result
            // depends on the phase-mode text from the last refresh.
            if (textPhaseMode_Read.Text == "SPLIT") ValueConvertedToInt16 /= 2; //single phase Voltage global limit, next to be set will be at single phase voltage level (was at full)  

            // Overwrites byte 0 and recomputes bytes 1 and 2 from the possibly halved value before
            // the second send.
            AuroraComm.TX_DataBuffer[0] = 23; //min_vdc VAR (physical min limit)
            AuroraComm.TX_DataBuffer[1] = (byte)(ValueConvertedToInt16 >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(ValueConvertedToInt16);
            // If only this second write fails, index 123 keeps its new value on the unit while
            // index 23 keeps its old one.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // Leaves service mode after both writes succeed and before the read-back.
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);

            // The read box reflects index 123 only; index 23 is not read back here.
            CMDresult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 123); //min_VAC VAR
            if (CMDresult.CmdOk)
            {
                float ConvertedValue = GetRealVarFromConv(123, CMDresult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                // Two decimals, matching the format RefreshGridPars_Settings uses for this box.
                textMIN_VAC_Read.Text = ConvertedValue.ToString("0.00");
            }
            else
            {
                textMIN_VAC_Read.Text = "error";
            }
        }
    }
}
