/*
 * Converts between the raw 16-bit integers exchanged with a unit and real-world float values, and
 * resets one EEPROM section from a button handler. GetRealVarFromConv decodes a raw value and
 * GetConvVarFromReal encodes one. Both switch on the same variable number, so each case in one has
 * a mirror case in the other, and they pick scaling through the same private helpers keyed on the
 * unit model ID. Most cases are fixed-point scalings (raw / 2^n times a full-scale constant). A
 * few cases are reciprocal, square-root or model-dependent. The click handler switches the
 * selected unit into service mode, sends four messages in sequence and switches service mode off
 * on every exit path.
 */
using System;
using System.Windows.Forms;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;
using QuadaTo;


namespace QuadaTo.Workspaces
{
	public partial class Workspace_GridTied : UserControl
	{
		#region PUBLIC STATIC METHODS

        #region GetRealVarFromConv
        /// <summary>
        /// Decodes a raw value by variable number, with some cases depending on the model ID.
        /// Worked example for Grid_f: raw 125 gives 125 / 2.5 = 50.0. The UInt16 cast makes that
        /// case read the raw value as unsigned, so raw -1 becomes 65535 / 2.5 = 26214. Unlisted
        /// variable numbers fall to the default case, which returns the raw value read as unsigned.
        /// </summary>
        public static float GetRealVarFromConv(byte VarNum, Int16 VarVal, byte UNIT_ModelId)
        {
            float RealVarValue = 0;

            //based on the variable type, we select the correct conversion method
            switch (VarNum)
            {
                case (byte)Q1.Grid_V: RealVarValue = VarVal; break;
                case (byte)Q1.Grid_f:
                    RealVarValue = (float)((UInt16)VarVal / 2.5);
                    break;
                case (byte)Q1.Grid_V_avg: RealVarValue = VarVal; break;
                // Three-phase units report this value in whole volts and other units in tenths, so
                // raw 2301 on a non-three-phase model decodes to 230.1.
                case (byte)Q1.Grid_V_avg_10min:
                    if (AuroraUtility.GetAuroraUnitOutputType(UNIT_ModelId, 255) == "THREE-PHASE")
                    {
                        RealVarValue = VarVal;
                    }
                    else
                    {
                        RealVarValue = VarVal / 10F;
                    }
                    break;
                // Divides the peak value by 1.41, so raw 325 gives about 230.5. GetConvVarFromReal
                // multiplies by the same 1.41.
                case (byte)Q1.Grid_V_peak:
                    RealVarValue = (float)(VarVal / 1.41);
                    break;
                // The Int16 is promoted to int before the shift, so the value is treated as the
                // top half of a 32-bit fraction of 2^31. For example, raw 16384 becomes 2^30 /
                // 2^31 = 0.5, and raw -32768 becomes -1.0.
                case (byte)Q1.f_AC_Peak:
                    RealVarValue = (float)((VarVal << 16) / 2147483648.0);
                    break;
                // Sixteenths of a unit, so raw 400 gives 25.0.
                case (byte)Q1.T_Inverter:
                    RealVarValue = VarVal / 16F;
                    break;
                case (byte)Q1.T_Booster:
                    RealVarValue = VarVal / 10F;
                    break;
                // For models matched by IsVar32OldConversionRequired, the value is a 2^14 fraction
                // scaled by 4508523.5. For other models it is simply raw times 10. The encoder's
                // constant 2.218021e-07 is the reciprocal of 4508523.5, so the two directions stay
                // inverse.
                case (byte)Q1.I_Grid:
                    if (IsVar32OldConversionRequired(UNIT_ModelId))
                        RealVarValue = VarVal / (float)Math.Pow(2, 14) * 4508523.5F;
                    else
                        RealVarValue = VarVal * 10F;
                    break;
                case (byte)Q1.I_Grid_Avg:
                    RealVarValue = VarVal / (float)Math.Pow(2, 15) * FS_I_EFF;
                    break;
                case (byte)Q1.V_bulk:
                    RealVarValue = VarVal / (float)Math.Pow(2, 13) * FS_V_BULK;
                    break;
                case (byte)Q1.V_Bulk1:
                case (byte)Q1.V_Bulk2:
                    RealVarValue = VarVal / (float)Math.Pow(2, 15) * FS_V_BULK;	// pwr15
                    break;
                case (byte)Q1.V_Grid:
                case (byte)Q1.V_delta:
                case (byte)Q1.V_Peak:
                case (byte)Q1.V_Grid_Avg:
                    // For older grid models the raw value holds the square of the fraction of
                    // FS_V_EFF, so the square root is taken: raw 8192 gives sqrt(0.25) = 0.5 of
                    // FS_V_EFF. For other models the scaling is linear Q15. The encoder squares in
                    // the matching branch.
                    if (IsOldGridParConversionMethodRequired(UNIT_ModelId))
                        RealVarValue = (float)Math.Sqrt(VarVal / (float)Math.Pow(2, 15)) * FS_V_EFF;
                    else
                        RealVarValue = VarVal / (float)Math.Pow(2, 15) * FS_V_EFF;
                    break;
                case (byte)Q1.V_Grid1:
                case (byte)Q1.V_Grid2:
                    // Note the helper's sense: it returns false for its listed models, so those
                    // models use the Q15 branch and every other model uses Q14.
                    if (IsQ14GridCatParConversionMethodRequired(UNIT_ModelId))
                        RealVarValue = VarVal / (float)Math.Pow(2, 14) * FS_V_EFF;
                    else
                        RealVarValue = VarVal / (float)Math.Pow(2, 15) * FS_V_EFF;
                    break;
                case (byte)Q1.V_In:
                    RealVarValue = VarVal / (float)Math.Pow(2, 15) * FS_V_IN;
                    break;
                case (byte)Q1.I_In:
                    RealVarValue = VarVal / (float)Math.Pow(2, 15) * FS_I_IN;
                    break;
                case (byte)Q1.P_In:
                    RealVarValue = VarVal / (float)Math.Pow(2, 15) * (FS_V_IN * FS_I_IN);
                    break;
                case (byte)Q1.P_In_Avg:
                    RealVarValue = VarVal / (float)Math.Pow(2, 15) * 20;
                    break;
                case (byte)Q1.I_delta:
                case (byte)Q1.V_Grid_Avg_diode:
                    RealVarValue = VarVal / (float)Math.Pow(2, 14) * FS_I_EFF;	//pwr 14
                    break;
                case (byte)Q1.I_In_Avg:
                    RealVarValue = VarVal / (float)Math.Pow(2, 14) * FS_I_IN;	// pwr 14
                    break;
                // A reciprocal scaling: the raw value is read as unsigned, and 2500000 is divided
                // by it, so raw 1000 gives 2500 W. Because this is float division, raw 0 yields
                // positive infinity rather than an exception.
                case (byte)Q1.P_Grid_Avg://W
                    RealVarValue = 2500000F / (UInt16)VarVal;
                    break;
                case (byte)Q1.X_capcontrol:
                    RealVarValue = VarVal / (float)Math.Pow(2, 6);
                    break;
                case (byte)Q1.Sinus_Mult:
                    // Only the models listed in IsQ8_Q_POUT_ConversionMethodRequired treat the raw
                    // value as Q8 (raw 512 gives 2.0). All other models pass it through unchanged.
                    if (IsQ8_Q_POUT_ConversionMethodRequired(UNIT_ModelId))
                        RealVarValue = VarVal / (float)Math.Pow(2, 8);
                    else
                        RealVarValue = VarVal;
                    break;
                case (byte)Q1.Ride_Through:
                    RealVarValue = VarVal / (float)Math.Pow(2, 13);
                    break;
                case (byte)Q1.Cos_phi_set:
                case (byte)Q1.Dsp_VI_Filt_Out:
                case (byte)Q1.Cosphi_Error:
                    RealVarValue = VarVal / (float)Math.Pow(2, 14);
                    break;
                // Every variable in this group is an unsigned Q15 fraction: the UInt16 cast maps
                // raw 0..65535 to 0 up to just under 2.0.
                case (byte)Q1.P_Thermal:
                case (byte)Q1.Q_Pout:
                case (byte)Q1.V_Grid_Avg_dip:
                case (byte)Q1.I_Peak:
                case (byte)Q1.Max_Pwr:
                case (byte)Q1.P_value:
                case (byte)Q1.I_bulk1:
                case (byte)Q1.I_bulk2:
                    RealVarValue = (UInt16)VarVal / (float)Math.Pow(2, 15);
                    break;
                // 0x7fff is mapped to exactly 1.0. Plain Q15 would give 32767/32768, which is
                // slightly below 1, and 1.0 itself cannot be stored because 32768 exceeds Int16.
                // Other values use signed Q15.
                case (byte)Q1.Islanding:
                    if (VarVal == 0x7fff) RealVarValue = 1.0F;
                    else RealVarValue = VarVal / (float)Math.Pow(2, 15);
                    break;
                case (byte)Q1.f_offset:
                    RealVarValue = VarVal / (float)Math.Pow(2, 15);
                    break;
                // Listed models store the percentage directly. Others store a Q15 fraction of 100,
                // so raw 16384 gives 50.
                case (byte)Q1.AntiIslanding_PERCENT:
                    if (IsAntiIslandingPercent_NewConversionMethodRequired(UNIT_ModelId))
                        RealVarValue = VarVal;
                    else
                        RealVarValue = VarVal / (float)Math.Pow(2, 15) * 100;
                    break;
                default:
                    RealVarValue = (UInt16)VarVal;
                    break;
            }
            return RealVarValue;
        }
        #endregion

        #region GetConvVarFromReal
        /// <summary>
        /// Inverse of GetRealVarFromConv for the same variable number and model ID. Most cases
        /// multiply by the scaling factor and use Math.Round, which rounds midpoints to even by
        /// default. The encoder must be kept case-for-case in step with the decoder, or values
        /// written back will not match what is read.
        /// </summary>
        public static Int16 GetConvVarFromReal(byte VarNum, float VarVal, byte UNIT_ModelId)
        {
            Int16 ConvVarValue = 0;

            //based on the variable type, we select the correct conversion method
            switch (VarNum)
            {
                case (byte)Q1.Grid_V: ConvVarValue = (short)Math.Round(VarVal); break;
                case (byte)Q1.Grid_f:
                    // Adds 0.5 and truncates instead of calling Math.Round: 50.0 gives 125.5,
                    // which truncates to 125, matching the decoder's example.
                    ConvVarValue = (short)(VarVal * 2.5 + 0.5); break;
                case (byte)Q1.Grid_V_avg: ConvVarValue = (short)Math.Round(VarVal); break;	//1V
                case (byte)Q1.Grid_V_avg_10min:
                    if (AuroraUtility.GetAuroraUnitOutputType(UNIT_ModelId, 255) == "THREE-PHASE")
                    {
                        ConvVarValue = (short)Math.Round(VarVal);	//1V
                    }
                    else
                    {
                        ConvVarValue = (short)Math.Round(VarVal * 10F);	//1V
                    }
                    break;
                case (byte)Q1.Grid_V_peak:
                    ConvVarValue = (short)Math.Round(VarVal * 1.41);	//1V
                    break;
                case (byte)Q1.f_AC_Peak:
                    // Scales to a 32-bit fraction of 2^31 and keeps the top 16 bits: 0.5 gives
                    // 2^30, and 2^30 shifted right by 16 gives 16384.
                    ConvVarValue = (short)((int)Math.Round(VarVal * 2147483648.0) >> 16);
                    break;
                case (byte)Q1.T_Inverter:
                    ConvVarValue = (short)Math.Round(VarVal * 16F);
                    break;
                case (byte)Q1.T_Booster:
                    ConvVarValue = (short)Math.Round(VarVal * 10F);
                    break;
                case (byte)Q1.I_Grid:
                    if (IsVar32OldConversionRequired(UNIT_ModelId))
                        ConvVarValue = (short)Math.Round(VarVal * (float)Math.Pow(2, 14) * 2.218021e-07F);
                    else
                        ConvVarValue = (short)Math.Round(VarVal / 10F);
                    break;

                case (byte)Q1.I_Grid_Avg:
                    ConvVarValue = (short)Math.Round(VarVal * (float)Math.Pow(2, 15) / FS_I_EFF);
                    break;
                case (byte)Q1.V_bulk:
                    ConvVarValue = (short)Math.Round(VarVal * (float)Math.Pow(2, 13) / FS_V_BULK);
                    break;
                case (byte)Q1.V_Bulk1:
                case (byte)Q1.V_Bulk2:
                    ConvVarValue = (short)Math.Round(VarVal * (float)Math.Pow(2, 15) / FS_V_BULK);	//pwr 15
                    break;
                case (byte)Q1.V_Grid:
                case (byte)Q1.V_delta:
                case (byte)Q1.V_Peak:
                case (byte)Q1.V_Grid_Avg:
                    // Squares the fraction before Q15 scaling so that the decoder's square root
                    // recovers it. For example, 0.5 of FS_V_EFF gives 0.25 times 32768 = 8192.
                    if (IsOldGridParConversionMethodRequired(UNIT_ModelId))
                        ConvVarValue = (short)Math.Round((float)Math.Pow(VarVal / FS_V_EFF, 2) * (float)Math.Pow(2, 15));
                    else
                        ConvVarValue = (short)Math.Round(VarVal * (float)Math.Pow(2, 15) / FS_V_EFF);
                    break;
                case (byte)Q1.V_Grid1:
                case (byte)Q1.V_Grid2:
                    if (IsQ14GridCatParConversionMethodRequired(UNIT_ModelId))
                        ConvVarValue = (short)Math.Round(VarVal * (float)Math.Pow(2, 14) / FS_V_EFF);
                    else
                        ConvVarValue = (short)Math.Round(VarVal * (float)Math.Pow(2, 15) / FS_V_EFF);
                    break;
                case (byte)Q1.V_In:
                    ConvVarValue = (short)Math.Round(VarVal * (float)Math.Pow(2, 15) / FS_V_IN);
                    break;
                case (byte)Q1.I_In:
                    ConvVarValue = (short)Math.Round(VarVal * (float)Math.Pow(2, 15) / FS_I_IN);
                    break;
                case (byte)Q1.P_In:
                    ConvVarValue = (short)Math.Round(VarVal * (float)Math.Pow(2, 15) / (FS_V_IN * FS_I_IN));
                    break;
                case (byte)Q1.P_In_Avg:
                    ConvVarValue = (short)Math.Round(VarVal * (float)Math.Pow(2, 15) / 20);
                    break;
                case (byte)Q1.I_delta:
                case (byte)Q1.V_Grid_Avg_diode:
                    ConvVarValue = (short)Math.Round(VarVal * (float)Math.Pow(2, 14) / FS_I_EFF);	//pwr 14
                    break;
                case (byte)Q1.I_In_Avg:
                    ConvVarValue = (short)Math.Round(VarVal * (float)Math.Pow(2, 14) / FS_I_IN);	// pwr 14
                    break;
                case (byte)Q1.P_Grid_Avg://W
                    // Goes through UInt16 so that results above 32767 are stored as their unsigned
                    // bit pattern. For example, 50 W gives 50000, which is stored as -15536 and
                    // read back as 50000 by the decoder's UInt16 cast.
                    ConvVarValue = (short)(UInt16)Math.Round(2500000.0F / VarVal);
                    break;
                case (byte)Q1.X_capcontrol:
                    ConvVarValue = (short)Math.Round(VarVal * (float)Math.Pow(2, 6));
                    break;
                case (byte)Q1.Sinus_Mult:
                    if (IsQ8_Q_POUT_ConversionMethodRequired(UNIT_ModelId))
                        ConvVarValue = (short)Math.Round(VarVal * (float)Math.Pow(2, 8));
                    else
                        ConvVarValue = (short)Math.Round((float)VarVal);
                    break;
                case (byte)Q1.Ride_Through:
                    ConvVarValue = (short)Math.Round(VarVal * (float)Math.Pow(2, 13));
                    break;
                case (byte)Q1.Cos_phi_set:
                case (byte)Q1.Dsp_VI_Filt_Out:
                case (byte)Q1.Cosphi_Error:
                    ConvVarValue = (short)Math.Round(VarVal * (float)Math.Pow(2, 14));
                    break;
                case (byte)Q1.P_Thermal:
                case (byte)Q1.Q_Pout:
                case (byte)Q1.V_Grid_Avg_dip:
                case (byte)Q1.I_Peak:
                case (byte)Q1.Max_Pwr:
                case (byte)Q1.P_value:
                case (byte)Q1.I_bulk1:
                case (byte)Q1.I_bulk2:
                    ConvVarValue = (short)Math.Round(VarVal * (float)Math.Pow(2, 15));
                    break;
                case (byte)Q1.Islanding:
                    // An exact 1.0 is sent as 0x7fff, which the decoder turns back into 1.0. Any
                    // other value is Q15-scaled.
                    if (VarVal == 1.0F) ConvVarValue = 0x7fff;
                    else ConvVarValue = (short)Math.Round(VarVal * (float)Math.Pow(2, 15));
                    break;
                case (byte)Q1.f_offset:
                    ConvVarValue = (short)Math.Round(VarVal * (float)Math.Pow(2, 15));
                    break;
                case (byte)Q1.AntiIslanding_PERCENT:
                    if (IsAntiIslandingPercent_NewConversionMethodRequired(UNIT_ModelId))
                        ConvVarValue = (short)Math.Round(VarVal);
                    else
                        ConvVarValue = (short)Math.Round(VarVal * (float)Math.Pow(2, 15) / 100);
                    break;
                default:
                    // Rounds the real value without scaling, the counterpart of the decoder's
                    // default case.
                    ConvVarValue = (short)Math.Round(VarVal);
                    break;
            }
            return ConvVarValue;
        }
        #endregion

        #endregion

        #region PRIVATE STATIC METHODS

        //this method returns the correct conversion method for variable Q14_GridCat_PAR based on the unit ID
		private static bool IsQ14GridCatParConversionMethodRequired(byte UnitID_Char)
		{
			// Returns false for the models listed and true for all others. Callers therefore use
			// Q14 scaling unless the model is in this list.
			switch (UnitID_Char)
			{
				case 0x31:
				case 0x32:
				case 0x33:
				case 0x34:
				case 0x35:
				case 0x36:
				case 0x44:
				case 0x49:
				case 0x4f:
				case 0x58:
				case 0x69:
				case 0x6f:
					{
						return false;
					}
			}
			return true;
		}

		/// <summary>
		/// Returns true only for the listed model IDs, which select the square-law grid voltage
		/// scaling in both converters.
		/// </summary>
		private static bool IsOldGridParConversionMethodRequired(byte UnitID_Char)
		{
			//these units use the old conversion method
			switch (UnitID_Char)
			{
				case 0x31:
				case 0x32:
				case 0x33:
				case 0x34:
				case 0x35:
				case 0x36:
				case 0x49:
				case 0x4f:
				case 0x69:
				case 0x6f:
					{
						return true;
					}
			}
			return false;
		}


		/// <summary>
		/// Same model list as IsOldGridParConversionMethodRequired, but this helper is consulted
		/// only for I_Grid. Changing one list does not change the other.
		/// </summary>
		private static bool IsVar32OldConversionRequired(byte UnitID_Char)
		{
			//these units use the old conversion method
			switch (UnitID_Char)
			{
				case 0x31:
				case 0x32:
				case 0x33:
				case 0x34:
				case 0x35:
				case 0x36:
				case 0x49:
				case 0x4f:
				case 0x69:
				case 0x6f:
					{
						return true;
					}
			}
			return false;
		}

		/// <summary>
		/// True only for the listed model IDs, which store AntiIslanding_PERCENT as a plain
		/// percentage instead of a Q15 fraction.
		/// </summary>
		private static bool IsAntiIslandingPercent_NewConversionMethodRequired(byte UnitID_Char)
		{
			//these units use the new conversion method
			switch (UnitID_Char)
			{
				case 0x46:
				case 0x59:
				case 0x66:
				case 0x70:
				case 0x79:
					{
						return true;
					}
			}
			return false;
		}

        /// <summary>
        /// True only for the listed model IDs, which scale Sinus_Mult as Q8. All other models use
        /// the raw value unchanged.
        /// </summary>
        private static bool IsQ8_Q_POUT_ConversionMethodRequired(byte UnitID_Char)
        {
            //these units use the Q8 conversion method
            switch (UnitID_Char)
            {
                case 0x37:
                case 0x38:
                case 0x47:
                case 0x48:
                case 0x54:
                case 0x55:
                case 0x56:
                case 0x5A:
                case 0x67:
                case 0x68:
                case 0x74:
                case 0x75:
                case 0x76:
                case 0x7A:
                    return true;
            }
            return false;
        }

        #endregion
        #region EEPROM
        /// <summary>
        /// Runs four request/response exchanges with the selected unit, in two pairs, against
        /// addresses 0x0200 and 0x402. Service mode is switched on first and switched off before
        /// each return, whether the exchange fails or succeeds. An exchange counts as failed if the
        /// comm state is not COMM_OK or the first reply byte is nonzero. On failure the handler
        /// stops at once with an error box.
        /// </summary>
        private void butResetVARS_Click(object sender, EventArgs e)
        {
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            
            // The first message of each pair carries the memory address big-endian in
            // TX_DataBuffer bytes 0 and 1.
            Byte TX_MessageLength = 0x18;
            UInt16 MemLocation = 0x0200; //eeprom words
            AuroraComm.TX_DataBuffer[0] = (Byte)(MemLocation >> 8);
            AuroraComm.TX_DataBuffer[1] = (Byte)(MemLocation);
            if (AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], TX_MessageLength, AuroraComm.TX_DataBuffer, false, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"],false);
                MessageBox.Show("Cannot read EEPROM!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //now, we read the eeprom value of 0x0200
            TX_MessageLength = 0x17;
            // The second message of each pair reuses bytes 0 and 1 still holding the address, sets
            // bytes 2 and 3 to 0xff, and echoes bytes 4 and 5 of the previous reply. It must
            // therefore follow the first exchange directly, before RX_Buffer is overwritten.
            AuroraComm.TX_DataBuffer[2] = 0xff; // but in fact read a word = 2 byte
            AuroraComm.TX_DataBuffer[3] = 0xff; // for THIS message, one byte should be 0xff
            AuroraComm.TX_DataBuffer[4] = AuroraComm.RX_Buffer[4];
            AuroraComm.TX_DataBuffer[5] = AuroraComm.RX_Buffer[5];
            if (AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], TX_MessageLength, AuroraComm.TX_DataBuffer, false, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"],false);
                MessageBox.Show("Cannot read EEPROM!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            TX_MessageLength = 0x18;
            // Second pair: same sequence as above, with the address now set to 0x402.
            MemLocation = 0x402;
            AuroraComm.TX_DataBuffer[0] = (Byte)(MemLocation >> 8);
            AuroraComm.TX_DataBuffer[1] = (Byte)(MemLocation);
            if (AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], TX_MessageLength, AuroraComm.TX_DataBuffer, false, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"],false);
                MessageBox.Show("Cannot read EEPROM!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //now, we read the eeprom value of 0x0402
            TX_MessageLength = 0x17;
            AuroraComm.TX_DataBuffer[2] = 0xff; // but in fact read a word = 2 byte
            AuroraComm.TX_DataBuffer[3] = 0xff; // for THIS message, one byte should be 0xff
            AuroraComm.TX_DataBuffer[4] = AuroraComm.RX_Buffer[4];
            AuroraComm.TX_DataBuffer[5] = AuroraComm.RX_Buffer[5];
            if (AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], TX_MessageLength, AuroraComm.TX_DataBuffer, false, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"],false);
                MessageBox.Show("Cannot read EEPROM!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Reached only after all four exchanges succeed. Service mode is switched off before
            // the user is told to power-cycle the unit.
            AuroraComm.SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"],false);
            MessageBox.Show("VARS section was corrupted. Perform on/off cycle!", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
    }
}
