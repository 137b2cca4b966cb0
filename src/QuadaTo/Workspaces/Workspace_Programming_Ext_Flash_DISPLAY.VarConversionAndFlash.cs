/*
 * Turns user-entered real values of numbered device variables into signed 16-bit device values,
 * identifies a connected unit's external-flash type over the serial link, starts an external-flash
 * update, switches the editor between BIN and XML modes, and exports grid and language objects as
 * a .ben byte image. Several scalings depend on the ID byte of the row at comboType.SelectedIndex
 * in AuroraVars.Aurora_ExtFlashDevice_Table, so the unit type must be selected before converting.
 * butGetTypeFlash_Click sets comboType and comboFlashType from that table and enables loading and
 * reading. comboFlashType's index then picks the programming device type and the UI mode.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using ICSharpCode.SharpZipLib.Zip;
using RenviLin.Aurora;

namespace QuadaTo
{
    namespace Workspaces
    {
        public partial class Workspace_Programming_Ext_Flash_DISPLAY : System.Windows.Forms.UserControl
        {
            /// <summary>
            /// Picks a scaling by variable number and returns the rounded result as Int16.
            /// Math.Round uses round-half-to-even, so 2.5 becomes 2. The scaled value must lie
            /// within -32768..32767 for the cast to hold the intended number. Most fractional cases
            /// multiply by a power of two and divide by a full-scale field, so a value equal to
            /// that full scale maps to 2^15 (or 2^13 or 2^14).
            /// </summary>
            public Int16 GetConvVarFromReal(byte VarNum, float VarVal)
            {
                Int16 ConvVarVal = 0;
                switch (VarNum)
                {
                    // The branch is chosen by the output type string of the selected table row.
                    // For example, 23.4 becomes 234 on a unit that is not three-phase and 23 on a
                    // three-phase unit.
                    case 69:
                    case 70:
                    case 71:
                        if (AuroraUtility.GetAuroraUnitOutputType((byte)AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"], (byte)AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["SecondaryIDByte"]) != "THREE-PHASE")
                            ConvVarVal = (Int16)Math.Round(VarVal * 10.0f);
                        else
                            ConvVarVal = (Int16)Math.Round(VarVal);
                        break;
                    // Fixed factor of 1.41, so 100.0 becomes 141.
                    case 81:
                        ConvVarVal = (Int16)Math.Round(VarVal * 1.41);
                        break;
                    // Scales by 2^31 into an int, then keeps the upper 16 bits with the shift. For
                    // example, 0.5 gives 1073741824, which shifted right by 16 is 16384.
                    case 161:
                        ConvVarVal = (Int16)((int)Math.Round(VarVal * 2147483648.0) >> 16);
                        break;
                    case 152:
                        ConvVarVal = (Int16)Math.Round(VarVal * 16.0f);
                        break;
                    case 153:
                        ConvVarVal = (Int16)Math.Round(VarVal * 10.0f);
                        break;
                    // Fixed factor of 20, so 1.5 becomes 30.
                    case 31:
                        ConvVarVal = (Int16)Math.Round(VarVal * 20.0f);
                        break;
                    // Units flagged by IsVar32OldConversionRequired get a 2^14 scaling with a
                    // fixed constant. All others divide by 10, so 235 becomes 24 (23.5 rounded to
                    // even).
                    case 32:
                        if (IsVar32OldConversionRequired((byte)AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))
                            ConvVarVal = (Int16)Math.Round(VarVal * (float)Math.Pow(2, 14) * 2.218021e-07f);
                        else
                            ConvVarVal = (Int16)Math.Round(VarVal / 10.0f);
                        break;
                    // IsOldGridParConversionMethodRequired selects the 2^14 scaling with a
                    // constant. Otherwise the value is only rounded.
                    case 36:
                        if (IsOldGridParConversionMethodRequired((byte)AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))
                            ConvVarVal = (Int16)Math.Round(VarVal * (float)Math.Pow(2, 14) * 3.1e-07f);
                        else
                            ConvVarVal = (Int16)Math.Round(VarVal);
                        break;
                    // Current values as a fraction of FS_I_EFF in 2^15 units. Half of FS_I_EFF
                    // gives 16384.
                    case 2:
                    case 14:
                    case 49:
                    case 50:
                    case 54:
                    case 56:
                    case 58:
                    case 206:
                        ConvVarVal = (Int16)Math.Round(VarVal * (float)Math.Pow(2, 15) / FS_I_EFF);
                        break;
                    // Fraction of FS_V_BULK in 2^13 units. These two cases use 2^13, while cases
                    // 60 and 146 use 2^15 against the same full scale.
                    case 3:
                    case 107:
                        ConvVarVal = (Int16)Math.Round(VarVal * (float)Math.Pow(2, 13) / FS_V_BULK);
                        break;
                    case 60:
                    case 146:
                        ConvVarVal = (Int16)Math.Round(VarVal * (float)Math.Pow(2, 15) / FS_V_BULK);
                        break;
                    // The old method squares the ratio before scaling, and the new one is linear.
                    // At half of FS_V_EFF, the old method gives 0.25 * 32768 = 8192 and the new
                    // one gives 16384.
                    case 9:
                    case 10:
                    case 11:
                    case 23:
                    case 24:
                    case 40:
                    case 42:
                    case 46:
                    case 48:
                    case 79:
                    case 94:
                    case 111:
                    case 112:
                    case 123:
                    case 124:
                    case 132:
                    case 142:
                    case 144:
                    case 201:
                        if (IsOldGridParConversionMethodRequired((byte)AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))
                            ConvVarVal = (Int16)Math.Round((float)Math.Pow(VarVal / FS_V_EFF, 2) * (float)Math.Pow(2, 15));
                        else
                            ConvVarVal = (Int16)Math.Round(VarVal * (float)Math.Pow(2, 15) / FS_V_EFF);
                        break;
                    // IsQ14GridCatParConversionMethodRequired returns true for every ID not in its
                    // list, so unlisted units get 2^14 scaling. For example, half of FS_V_EFF
                    // gives 8192 on such a unit and 16384 on a listed one.
                    case 72:
                    case 73:
                    case 76:
                    case 77:
                        if (IsQ14GridCatParConversionMethodRequired((byte)AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))
                            ConvVarVal = (Int16)Math.Round(VarVal * (float)Math.Pow(2, 14) / FS_V_EFF);
                        else
                            ConvVarVal = (Int16)Math.Round(VarVal * (float)Math.Pow(2, 15) / FS_V_EFF);
                        break;
                    // Fraction of FS_V_IN in 2^15 units.
                    case 125:
                    case 130:
                    case 137:
                    case 148:
                    case 150:
                        ConvVarVal = (Int16)Math.Round(VarVal * (float)Math.Pow(2, 15) / FS_V_IN);
                        break;
                    case 134:
                    case 136:
                        ConvVarVal = (Int16)Math.Round(VarVal * (float)Math.Pow(2, 15) / FS_I_IN);
                        break;
                    // Divides by the product of the two input full scales, so VarVal is compared
                    // against FS_V_IN * FS_I_IN.
                    case 109:
                        ConvVarVal = (Int16)Math.Round(VarVal * (float)Math.Pow(2, 15) / (FS_V_IN * FS_I_IN));
                        break;
                    // Same form as case 109, using the product of the two effective full scales.
                    case 62:
                        ConvVarVal = (Int16)Math.Round(VarVal * (float)Math.Pow(2, 15) / (FS_V_EFF * FS_I_EFF));
                        break;
                    // Fixed full scale of 20, so 10.0 gives 16384.
                    case 223:
                        ConvVarVal = (Int16)Math.Round(VarVal * (float)Math.Pow(2, 15) / 20.0f);
                        break;
                    // Stores 2500000 divided by the value. It goes through UInt16 so results up to
                    // 65535 keep their bit pattern. For example, 50 gives 50000, which as Int16
                    // reads -15536.
                    case 17:
                    case 18:
                    case 39:
                    case 95:
                    case 96:
                    case 114:
                    case 115:
                    case 202:
                    case 253:
                        ConvVarVal = (Int16)(UInt16)Math.Round(2500000 / VarVal);
                        break;
                    // Units listed in IsQ8_Q_POUT_ConversionMethodRequired get 2^8 scaling, so 1.5
                    // becomes 384. Other units get the plain rounded value.
                    case 208:
                        if (IsQ8_Q_POUT_ConversionMethodRequired((byte)AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))
                            ConvVarVal = (Int16)Math.Round(VarVal * (float)Math.Pow(2, 8));
                        else
                            ConvVarVal = (Int16)Math.Round(VarVal);
                        break;
                    // Multiplier of 2^13, so 0.5 becomes 4096.
                    case 92:
                    case 207:
                        ConvVarVal = (Int16)Math.Round(VarVal * (float)Math.Pow(2, 13));
                        break;
                    // Multiplier of 2^14, so 0.25 becomes 4096.
                    case 29:
                    case 41:
                    case 45:
                    case 47:
                    case 53:
                    case 55:
                    case 57:
                    case 59:
                    case 86:
                    case 131:
                    case 133:
                    case 135:
                    case 141:
                    case 143:
                    case 145:
                    case 147:
                    case 149:
                    case 163:
                    case 205:
                    case 232:
                        ConvVarVal = (Int16)Math.Round(VarVal * (float)Math.Pow(2, 14));
                        break;
                    // 1 * 2^15 = 32768 is outside Int16, so exactly 1 is stored as 0x7FFF. Other
                    // values use the plain 2^15 scaling.
                    case 80:
                    case 243:
                    case 251:
                        if (VarVal == 1)
                            ConvVarVal = (Int16)0x7FFF;
                        else
                            ConvVarVal = (Int16)Math.Round(VarVal * (float)Math.Pow(2, 15));
                        break;
                    // Multiplier of 2^15, so 0.5 becomes 16384. Here an input of 1 is not clamped,
                    // unlike cases 80, 243 and 251.
                    case 74:
                    case 233:
                    case 234:
                    case 235:
                    case 236:
                    case 237:
                    case 238:
                        ConvVarVal = (Int16)Math.Round(VarVal * (float)Math.Pow(2, 15));
                        break;
                    // Treats the input as a percentage of 2^15, so 50 becomes 16384.
                    case 64:
                        ConvVarVal = (Int16)Math.Round(VarVal * (float)Math.Pow(2, 15) / 100.0f);
                        break;
                    // Any variable number not listed above is only rounded to the nearest integer.
                    default:
                        ConvVarVal = (Int16)Math.Round(VarVal);
                        break;
                }
                return ConvVarVal;
            }

            /// <summary>
            /// Lists the unit ID characters that keep 2^15 scaling for variables 72, 73, 76 and 77.
            /// Any other byte, including one not in the table, returns true.
            /// </summary>
            private static bool IsQ14GridCatParConversionMethodRequired(byte UnitID_Char)
            {
                switch (UnitID_Char)
                {
                    case (byte)'1':
                    case (byte)'2':
                    case (byte)'3':
                    case (byte)'4':
                    case (byte)'5':
                    case (byte)'6':
                    case (byte)'D':
                    case (byte)'O':
                    case (byte)'I':
                    case (byte)'o':
                    case (byte)'i':
                    case (byte)'X':
                        return false;
                }
                return true;
            }

            /// <summary>
            /// Returns true only for the ten listed ID characters, which select the older
            /// grid-parameter scalings used by variable 36 and by the group that includes variable
            /// 9.
            /// </summary>
            private static bool IsOldGridParConversionMethodRequired(byte UnitID_Char)
            {
                switch (UnitID_Char)
                {
                    case (byte)'1':
                    case (byte)'2':
                    case (byte)'3':
                    case (byte)'4':
                    case (byte)'5':
                    case (byte)'6':
                    case (byte)'I':
                    case (byte)'O':
                    case (byte)'i':
                    case (byte)'o':
                        return true;
                    default:
                        return false;
                }
            }

            /// <summary>
            /// Uses the same ten characters as IsOldGridParConversionMethodRequired but governs
            /// only variable 32.
            /// </summary>
            private static bool IsVar32OldConversionRequired(byte UnitID_Char)
            {
                switch (UnitID_Char)
                {
                    case (byte)'1':
                    case (byte)'2':
                    case (byte)'3':
                    case (byte)'4':
                    case (byte)'5':
                    case (byte)'6':
                    case (byte)'I':
                    case (byte)'O':
                    case (byte)'i':
                    case (byte)'o':
                        return true;
                    default:
                        return false;
                }
            }

            /// <summary>
            /// Lists both upper- and lower-case letters, so either case of these IDs selects the
            /// 2^8 scaling for variable 208.
            /// </summary>
            private static bool IsQ8_Q_POUT_ConversionMethodRequired(byte UnitID_Char)
            {
                switch (UnitID_Char)
                {
                    case (byte)'H':
                    case (byte)'7':
                    case (byte)'8':
                    case (byte)'T':
                    case (byte)'U':
                    case (byte)'V':
                    case (byte)'Z':
                    case (byte)'h':
                    case (byte)'t':
                    case (byte)'u':
                    case (byte)'v':
                    case (byte)'z':
                        return true;
                }
                return false;
            }

            /// <summary>
            /// Identifies the flash type in two ways. The first is a query for the ID character,
            /// plus an optional secondary ID. If that query fails, it falls back to reading an
            /// authentication key in programming mode. Either path ends by selecting the flash and
            /// unit combos and enabling load and read.
            /// </summary>
            private void butGetTypeFlash_Click(object sender, EventArgs e)
            {
                // The address comes from parsing the selected combo text, not from its index as in
                // butFLASH_Write_Click.
                byte device_address = Convert.ToByte((string)comboDeviceAddress.SelectedItem);
                byte id_char;
                byte sec_id_char;

                // Succeeds only on COMM_OK with a zero status byte in RX_Buffer[0]. The ID
                // character is then read from RX_Buffer[2].
                if (AuroraComm.TXRX.SendAuroraMessage(device_address, 58,
                                                            AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                {
                    id_char = AuroraComm.RX_Buffer[2];
                    char idchar = (char)id_char;
                    // 0xFF stays as the secondary ID when message 137 fails or answers with 0x33
                    // in its first byte.
                    sec_id_char = (byte)0xFF;
                    // TX_DataBuffer is shared, so this byte is still set for the later messages
                    // that reuse the buffer.
                    AuroraComm.TX_DataBuffer[0] = 2;
                    if (AuroraComm.TXRX.SendAuroraMessage(device_address, 137,
                                                            AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] != 0x33)
                        sec_id_char = AuroraComm.RX_Buffer[1];

                    // Matching needs both the ID and the secondary ID. A unit with no table row
                    // stops here with an error and does not try the auth-key path.
                    DataRow drow = AuroraVars.Aurora_ExtFlashDevice_FindTableRow(id_char, sec_id_char);
                    if (drow == null)
                    {
                        string msg = "The ext. flash type is not supported for device ID char: " + idchar + ".";
                        MessageBox.Show(msg, "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                    // The flash type combo is set from the table row found.
                    comboType.SelectedIndex = AuroraUnitList.Get_UnitListComboBox_FromIDChar_SelectedIndex((byte)drow["IDByte"], (byte)drow["SecondaryIDByte"]);
                    // Setting the combos here does not raise SelectionChangeCommitted, which fires
                    // only on user changes, so no warning appears.
                    comboFlashType.SelectedItem = (string)drow["FlashTypeString"];
                    butFLASH_Load.Enabled = true;
                    butFLASH_Read.Enabled = true;
                    return;
                }

                // The auth-key fallback runs at 115200 baud in PROGRAMMING mode. This goes either
                // through the external converter or by reconfiguring the local port directly.
                if (radioUseAuroraConverter.Checked)
                {
                    if (!AuroraComm.AuroraConverter.SetConverter(132,
                                                      AuroraComm.AuroraPort.BaudRate, 115200, AuroraComm.SerialModes.PROGRAMMING))
                    {
                        // Returns before any message is sent, so the port settings are left as
                        // they were.
                        MessageBox.Show("Cannot configure 232-485 converter", "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    AuroraComm.AuroraPort.BaudRate = 115200;
                    AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.PROGRAMMING);
                    AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";
                }

                bool getKeyOk = false;
                char[] aux_key = new char[8];
                // The eight key characters come from RX_Buffer[6..13], read in a single attempt.
                if (AuroraComm.TXRX.SendAuroraMessage(device_address, 251, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    aux_key[0] = (char)AuroraComm.RX_Buffer[6];
                    aux_key[1] = (char)AuroraComm.RX_Buffer[7];
                    aux_key[2] = (char)AuroraComm.RX_Buffer[8];
                    aux_key[3] = (char)AuroraComm.RX_Buffer[9];
                    aux_key[4] = (char)AuroraComm.RX_Buffer[10];
                    aux_key[5] = (char)AuroraComm.RX_Buffer[11];
                    aux_key[6] = (char)AuroraComm.RX_Buffer[12];
                    aux_key[7] = (char)AuroraComm.RX_Buffer[13];
                    getKeyOk = true;
                }

                // Restores 19200 baud NORMAL mode whether or not the key was read, so the link is
                // back in its usual state before any error is shown.
                if (radioUseAuroraConverter.Checked)
                {
                    AuroraComm.AuroraConverter.SetConverter(10,
                                                 AuroraComm.AuroraPort.BaudRate, 19200, AuroraComm.SerialModes.NORMAL);
                }
                else
                {
                    AuroraComm.AuroraPort.BaudRate = 19200;
                    AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.NORMAL);
                    AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";
                }

                if (!getKeyOk)
                {
                    MessageBox.Show("Cannot get ID char or auth. key.", "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
                // Only the last four key characters (RX_Buffer[10..13]) are compared with the
                // table's AuthKeyString.
                string auth_key = "";
                auth_key += aux_key[4];
                auth_key += aux_key[5];
                auth_key += aux_key[6];
                auth_key += aux_key[7];
                int i;
                // A linear scan in which the first row with a matching key wins.
                for (i = 0; i < AuroraVars.Aurora_ExtFlashDevice_Table.Rows.Count; i++)
                {
                    DataRow drow = AuroraVars.Aurora_ExtFlashDevice_Table.Rows[i];
                    if ((string)drow["AuthKeyString"] == auth_key)
                    {
                        comboFlashType.SelectedItem = (string)drow["FlashTypeString"];
                        // The unit combo is selected by its display text, built as "PVI-" plus the
                        // unit type string, instead of the index lookup used in the ID path.
                        comboType.SelectedItem = "PVI-" + AuroraUtility.GetAuroraUnitTypeString((byte)drow["IDByte"]);
                        butFLASH_Load.Enabled = true;
                        butFLASH_Read.Enabled = true;
                        return;
                    }
                }

                // Reached only when no row matches the four-character key.
                string msg1 = "The ext. flash type is not supported for device auth. key: " + auth_key + ".";
                MessageBox.Show(msg1, "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }

            /// <summary>
            /// Maps the flash combo index to a programming device type, sets the retry count from
            /// the intercom node state, then runs UpdateExtFlash on the selected file.
            /// </summary>
            private void butFLASH_Write_Click(object sender, EventArgs e)
            {
                // The address is the combo index plus one, so the first entry addresses device 1.
                int index = comboDeviceAddress.SelectedIndex + 1;
                byte address = (byte)index;
                AuroraBoot.ExtFlashProg_DeviceType Deviss = AuroraBoot.ExtFlashProg_DeviceType.PVI_TRIO_30_OrSimilar;

                // Indexes other than 0, 1 and 2 keep the TRIO default.
                switch (comboFlashType.SelectedIndex)
                {
                    case 0:
                        Deviss = AuroraBoot.ExtFlashProg_DeviceType.PVI_Isolated_OrSimilar;
                        break;
                    case 1:
                        Deviss = AuroraBoot.ExtFlashProg_DeviceType.PVI_TRIO_30_OrSimilar;
                        break;
                    case 2:
                        Deviss = AuroraBoot.ExtFlashProg_DeviceType.PVI_ULTRA_OrSimilar;
                        break;
                }

                // 11 attempts apply when the node is available or the status is unrecognized. An
                // unavailable node raises this to 100, and no intercom aborts the update.
                byte attemptsNum = 11;
                bool InitCom_Supressed = false;
                switch (AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget(address, 'D', ref InitCom_Supressed))
                {
                    case 0: //not available
                        attemptsNum = 100;
                        break;
                    case 1: //available
                        attemptsNum = 11;
                        break;
                    case 2: //no intercom
                        MessageBox.Show("Cannot find INTERCOM node!", "FAILED", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return;
                }

                // The backup checkbox is passed along even in XML mode, where
                // comboFlashType_SelectedIndexChanged hides it.
                AuroraBoot.FwUpdateResult fwUpdtRes = AuroraBoot.UpdateExtFlash(textCurrentFilePath.Text, address, attemptsNum, Deviss, radioUseAuroraConverter.Checked, true, checkJumpDataBackup.Checked, checkExtFlashUpdate_ReloadPars.Checked, true);
                // Success is silent, and only a failure shows the result text.
                if (!fwUpdtRes.IsOk)
                {
                    MessageBox.Show(fwUpdtRes.ResultStr, "FAILED", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
            }

            /// <summary>
            /// Index 2 is BIN mode, which butFLASH_Write_Click maps to PVI_ULTRA_OrSimilar. It
            /// hides the XML editing controls and shows the backup checkbox. Any other index
            /// restores the XML editor and the XML file filter.
            /// </summary>
            private void comboFlashType_SelectedIndexChanged(object sender, EventArgs e)
            {
                if (comboFlashType.SelectedIndex == 2)
                {
                    label7.Visible = false;
                    label4.Visible = false;
                    label10.Visible = false;
                    textFLASH_ID.Visible = false;
                    textFLASH_Version.Visible = false;
                    butFLASH_Save.Visible = false;
                    butFLASH_Export.Visible = false;
                    butFLASH_New.Visible = false;
                    butFLASH_Read.Visible = false;
                    pictureBox1.Visible = false;
                    panelFLASH.Visible = false;
                    treeExtFlash.Visible = false;
                    panel2.Visible = false;
                    checkJumpDataBackup.Visible = true;

                    // The load button text and the open-dialog filter change together, so the
                    // dialog offers the file type the current mode loads.
                    butFLASH_Load.Text = "Load FLASH from BIN";
                    openFileDialog_XML_BIN.Title = "Load FLASH data (bin)";
                    openFileDialog_XML_BIN.DefaultExt = "bin";
                    openFileDialog_XML_BIN.Filter = "Binary files (*.bin)|*.bin";
                }
                else
                {
                    checkJumpDataBackup.Visible = false;
                    label7.Visible = true;
                    label4.Visible = true;
                    label10.Visible = true;
                    textFLASH_ID.Visible = true;
                    textFLASH_Version.Visible = true;
                    butFLASH_Save.Visible = true;
                    butFLASH_Export.Visible = true;
                    butFLASH_New.Visible = true;
                    butFLASH_Read.Visible = true;
                    pictureBox1.Visible = true;
                    panelFLASH.Visible = true;
                    treeExtFlash.Visible = true;
                    panel2.Visible = true;

                    butFLASH_Load.Text = "Load FLASH from XML";
                    openFileDialog_XML_BIN.Title = "Load FLASH data (xml)";
                    openFileDialog_XML_BIN.DefaultExt = "xml";
                    openFileDialog_XML_BIN.Filter = "XML files (*.xml)|*.xml";
                }
            }
            private void butFLASH_Import_Click(object sender, EventArgs e)
            {
                // The export takes the first 4 characters of the set version, the ID and the version.
                if ((textFLASH_SetVersion.Text.Length < 4) || (textFLASH_ID.Text.Length < 4) || (textFLASH_Version.Text.Length < 4))
                {
                    MessageBox.Show("The FLASH ID, version and set version have to be 4 characters long!", "WARNING",
                              MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The default file name embeds the full set version text, not only the four
                // characters written into the header.
                saveFileDialog_BEN.FileName = "X_" + textFLASH_SetVersion.Text + "_FLASH.ben";
                DialogResult res = saveFileDialog_BEN.ShowDialog();
                // Nothing is written if the dialog is cancelled.
                if (res == DialogResult.OK)
                {
                    ExportGridLangOnBEN(saveFileDialog_BEN.FileName);
                }
            }

            /// <summary>
            /// Builds a header of STD_MSG_NUM bytes followed by an 823296-byte flash image, both
            /// filled with 0xFF by default, and writes them to FilePath. The caller has already
            /// checked that the set version, ID and version each have at least four characters.
            /// </summary>
            private void ExportGridLangOnBEN(string FilePath)
            {
                List<byte> exportFile = new List<byte>();
                byte[] Header = new byte[STD_MSG_NUM];

                for (int i = 0; i < Header.Length; i++)
                    Header[i] = 0xFF;

                // Header byte 0 is 1 and bytes 34..37 hold the set version, so STD_MSG_NUM must be
                // at least 38.
                Header[0] = 0x01;

                string set_vers_str = textFLASH_SetVersion.Text;
                char[] set_vers_char = set_vers_str.ToCharArray();
                Header[34] = (byte)set_vers_char[0];
                Header[35] = (byte)set_vers_char[1];
                Header[36] = (byte)set_vers_char[2];
                Header[37] = (byte)set_vers_char[3];

                exportFile.AddRange(Header);

                List<byte> FlashData = new List<byte>();
                for (int i = 0; i < 823296; i++)
                    FlashData.Add((byte)0xFF);

                // Grid object n starts at GRID_OBJECTS_START * (n + 1), so grid 0 starts at
                // GRID_OBJECTS_START and grid 2 at three times that. Each grid holds 256 four-byte
                // records: used flag, variable index, low byte of Val, high byte of Val.
                for (int indGrid = 0; indGrid < listGRID_OBJECT.Count; indGrid++)
                {
                    int startAddr = GRID_OBJECTS_START + GRID_OBJECTS_START * indGrid;
                    for (int indVar = 0; indVar < 256; indVar++)
                    {
                        if (listGRID_OBJECT[indGrid].VARS[indVar].Used)
                            FlashData[startAddr + indVar * 4] = (byte)0x01;
                        else
                            FlashData[startAddr + indVar * 4] = (byte)0x00;

                        FlashData[startAddr + indVar * 4 + 1] = (byte)indVar;
                        // Val is stored little-endian, so 0x1234 is written as 0x34 then 0x12.
                        FlashData[startAddr + indVar * 4 + 2] = (byte)listGRID_OBJECT[indGrid].VARS[indVar].Val;
                        FlashData[startAddr + indVar * 4 + 3] = (byte)(listGRID_OBJECT[indGrid].VARS[indVar].Val >> 8);
                    }
                }

                // Each language block starts 24576 bytes after the previous one. Each message
                // takes 32 bytes: 16 characters, each written as its low byte followed by a zero
                // byte.
                for (int indLang = 0; indLang < listLANG_OBJECT.Count; indLang++)
                {
                    int startAddr = LANG_OBJECTS_START + 24576 * indLang;
                    for (int indMess = 0; indMess < LANG_MSG_NUM; indMess++)
                    {
                        char[] message = listLANG_OBJECT[indLang].MESSAGES[indMess].ToCharArray();

                        // Exactly 16 characters are taken, so every message must have at least 16,
                        // or indexing throws. Characters beyond 16 are dropped.
                        for (int indChar = 0; indChar < 16; indChar++)
                        {
                            FlashData[startAddr + indMess * 32 + indChar * 2] = (byte)message[indChar];
                            FlashData[startAddr + indMess * 32 + indChar * 2 + 1] = (byte)0x00;
                        }
                    }
                }

                // The fixed fields are written after the object loops, so they take precedence
                // over anything the loops put at the same offsets.
                char[] id = textFLASH_ID.Text.ToCharArray();
                FlashData[0] = (byte)id[0];
                FlashData[1] = (byte)id[1];
                FlashData[2] = (byte)id[2];
                FlashData[3] = (byte)id[3];

                char[] version = textFLASH_Version.Text.ToCharArray();
                FlashData[4] = (byte)version[0];
                FlashData[5] = (byte)version[1];
                FlashData[6] = (byte)version[2];
                FlashData[7] = (byte)version[3];

                // Bytes 8..57 hold the ID characters of up to 50 grid objects, with 0 in unused
                // slots.
                for (int i = 0; i < 50; i++)
                {
                    if (i < listGRID_OBJECT.Count)
                        FlashData[8 + i] = (byte)listGRID_OBJECT[i].MyID_Char;
                    else
                        FlashData[8 + i] = (byte)0x00;
                }

                // Bytes 58..82 flag which of up to 25 language slots are present, with 1 for
                // present and 0 for absent.
                for (int i = 0; i < 25; i++)
                {
                    if (i < listLANG_OBJECT.Count)
                        FlashData[58 + i] = (byte)0x01;
                    else
                        FlashData[58 + i] = (byte)0x00;
                }

                // Bytes 128..639 hold 256 two-byte country entries: the first character of
                // GRID_ID, then LANG_CODE parsed as a decimal byte. COUNTRY_TABLE must have at
                // least 256 rows.
                for (int i = 0; i < 256; i++)
                {
                    string grid, lang;
                    grid = (string)COUNTRY_TABLE.Rows[i]["GRID_ID"];
                    char[] char_grid = grid.ToCharArray();
                    FlashData[128 + i * 2] = (byte)char_grid[0];
                    lang = (string)COUNTRY_TABLE.Rows[i]["LANG_CODE"];
                    // A LANG_CODE that does not convert to a byte, such as text or a number above
                    // 255, is stored as 0 instead of stopping the export.
                    try
                    {
                        FlashData[128 + i * 2 + 1] = Convert.ToByte(lang);
                    }
                    catch
                    {
                        FlashData[128 + i * 2 + 1] = (byte)0x00;
                    }
                }
                exportFile.AddRange(FlashData.ToArray());

                // File.Create replaces any existing file. The total length is STD_MSG_NUM + 823296
                // bytes.
                FileStream outFile = System.IO.File.Create(FilePath);
                for (int i = 0; i < exportFile.Count; i++)
                    outFile.WriteByte((byte)exportFile[i]);

                outFile.Close();
            }

            /// <summary>
            /// Fires only when the user changes the model or flash type, not when code sets it.
            /// Load and Read are re-enabled only when both combos have a selection.
            /// </summary>
            void comboExtFlashModelType_SelectionChangeCommitted(object sender, EventArgs e)
            {
                MessageBox.Show("Model or flash type was changed by user.\r\n\r\nPlease be sure to set the right model/flash-type before loading ext. flash file.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                if (comboFlashType.SelectedItem != null && comboType.SelectedItem != null)
                {
                    butFLASH_Load.Enabled = true;
                    butFLASH_Read.Enabled = true;
                }
            }
        }
    }
}
