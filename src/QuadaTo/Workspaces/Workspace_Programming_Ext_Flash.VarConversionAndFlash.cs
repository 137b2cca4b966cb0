/*
 * Converts real parameter values to the signed 16-bit words the unit stores, and drives the
 * external-flash panel. GetConvVarFromReal picks a scaling for each variable number; several
 * scalings depend on the device row selected in comboType, which the IDByte-keyed helpers sort
 * into older or newer formats. butGetTypeFlash_Click identifies the connected unit through
 * AuroraComm's shared TX and RX buffers. It tries ID characters first, then an auth key read in
 * programming mode at 115200 bps, and on a match selects entries in comboType and comboFlashType
 * and enables load and read. The comboFlashType index switches the panel between XML editing and
 * binary loading, and butFLASH_Write_Click maps that same index to the programming type passed to
 * AuroraBoot.UpdateExtFlash.
 */
using System;
using System.Data;
using System.Windows.Forms;


using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Programming_Ext_Flash : UserControl
    {
        /// <summary>
        /// Returns the stored word for VarVal given variable number VarNum. Several cases read
        /// IDByte and SecondaryIDByte from Aurora_ExtFlashDevice_Table using
        /// comboType.SelectedIndex as the row index, so comboType must have a selection whose index
        /// is also a valid row of that table.
        /// </summary>
        public short GetConvVarFromReal(byte VarNum, float VarVal)
        {
            short temp = 0;

            // Most cases are fixed-point scalings: VarVal times 2^n, sometimes divided by a
            // full-scale constant, rounded to the nearest integer and cast to short. A result
            // outside -32768..32767 does not fit the cast.
            switch (VarNum)
            {
                // Truncates rather than rounds: adding 0.5 before the cast rounds positive values
                // half up. For example, 4 gives 4*2.5+0.5 = 10.5, stored as 10.
                case 65:
                    temp = (short)(VarVal * 2.5 + 0.5);
                    break;
                // The unit output type is found from both ID bytes of the selected row.
                // Three-phase units store the rounded value; any other output type stores it times
                // ten, so 23.4 becomes 234.
                case 69:
                case 70:
                case 71:
                    temp = (AuroraUtility.GetAuroraUnitOutputType((byte)AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"], (byte)AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["SecondaryIDByte"]) == "THREE-PHASE") ?
                            (short)Math.Round((double)VarVal) : ((short)Math.Round((double)(VarVal * 10f)));
                    break;
                case 81:
                    temp = (short)Math.Round(VarVal * 1.41);
                    break;
                // Scales to a 32-bit Q31 value and keeps only its upper 16 bits. For example, 0.5
                // gives 1073741824, and shifting right by 16 gives 16384.
                case 161:
                    temp = (short)((int)Math.Round(VarVal * 2147483648.0) >> 16);
                    break;
                case 152:
                    temp = (short)Math.Round((double)(VarVal * 16f));
                    break;
                case 153:
                    temp = (short)Math.Round((double)(VarVal * 10f));
                    break;
                // For units where IsVar32OldConversionRequired is true, the value is scaled by
                // 2^14 and the constant factor. For all other units it is divided by ten, so 1234
                // becomes 123.
                case 32:
                    temp = (IsVar32OldConversionRequired((byte)AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"])) ?
                            (short)Math.Round((double)(VarVal * (float)Math.Pow(2.0, 14.0) * 2.218021E-07F)) : ((short)Math.Round((double)(VarVal / 10f)));
                    break;
                case 36:
                    temp = (IsOldGridParConversionMethodRequired((byte)AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"])) ?
                            (short)Math.Round((double)(VarVal * (float)Math.Pow(2.0, 14.0) * 3.1E-07F)) : ((short)Math.Round((double)VarVal));
                    break;
                // This is Q15 relative to FS_I_EFF. A value of half FS_I_EFF gives 0.5*32768 =
                // 16384.
                case 2:
                case 54:
                case 56:
                case 58:
                case 206:
                    temp = (short)Math.Round((double)(VarVal * (float)Math.Pow(2.0, 15.0) / FS_I_EFF));
                    break;
                // This is Q13 relative to FS_V_BULK, so a value equal to FS_V_BULK gives 8192.
                // Cases 60 and 146 below use Q15 of the same full scale, which gives 32768 for the
                // same input.
                case 3:
                case 107:
                    temp = (short)Math.Round((double)(VarVal * (float)Math.Pow(2.0, 13.0) / FS_V_BULK));
                    break;
                case 60:
                case 146:
                    temp = (short)Math.Round((double)(VarVal * (float)Math.Pow(2.0, 15.0) / FS_V_BULK));
                    break;
                // The old method squares the ratio to full scale before applying Q15, and the new
                // one is linear. At half of FS_V_EFF the old method gives 0.25*32768 = 8192, while
                // the new one gives 16384.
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
                    temp = (IsOldGridParConversionMethodRequired((byte)AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"])) ?
                            (short)Math.Round((double)((float)Math.Pow((double)(VarVal / FS_V_EFF), 2.0) * (float)Math.Pow(2.0, 15.0))) : ((short)Math.Round((double)(VarVal * (float)Math.Pow(2.0, 15.0) / FS_V_EFF)));
                    break;
                // IsQ14GridCatParConversionMethodRequired is false only for its twelve listed IDs,
                // and those IDs get Q15. Every other unit gets Q14, so a value equal to half of
                // FS_V_EFF is stored as 8192 rather than 16384.
                case 72:
                case 73:
                case 76:
                case 77:
                    temp = (IsQ14GridCatParConversionMethodRequired((byte)AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"])) ?
                            ((short)Math.Round((double)(VarVal * (float)Math.Pow(2.0, 14.0) / FS_V_EFF))) : ((short)Math.Round((double)(VarVal * (float)Math.Pow(2.0, 15.0) / FS_V_EFF)));
                    break;
                case 125:
                case 130:
                case 137:
                case 148:
                case 150:
                    temp = (short)Math.Round((double)(VarVal * (float)Math.Pow(2.0, 15.0) / FS_V_IN));
                    break;
                case 134:
                case 136:
                    temp = (short)Math.Round((double)(VarVal * (float)Math.Pow(2.0, 15.0) / FS_I_IN));
                    break;
                case 109:
                    temp = (short)Math.Round((double)(VarVal * (float)Math.Pow(2.0, 15.0) / (FS_V_IN * FS_I_IN)));
                    break;
                case 223:
                    temp = (short)Math.Round((double)(VarVal * (float)Math.Pow(2.0, 15.0) / 20f));
                    break;
                // Q15 of the product of the input voltage and current full scales.
                case 7:
                case 31:
                case 49:
                case 50:
                    temp = (short)Math.Round((double)(VarVal * (float)Math.Pow(2.0, 14.0) / FS_I_EFF));
                    break;
                case 169:
                case 170:
                    temp = (short)Math.Round((double)(VarVal * (float)Math.Pow(2.0, 14.0) / FS_I_IN));
                    break;
                // Stores a reciprocal: 2500000 divided by the value. It is rounded into ushort and
                // the bits are reinterpreted as short, so results from 32768 to 65535 come out
                // negative. For example, 50 gives 50000, which is stored as -15536.
                case 17:
                case 18:
                case 39:
                case 95:
                case 96:
                case 114:
                case 115:
                case 202:
                case 253:
                    temp = (short)(ushort)Math.Round((double)(2500000.0F / VarVal));
                    break;
                // For units where IsQ8_Q_POUT_ConversionMethodRequired is true, the value is
                // stored as Q8, so 1.5 becomes 384. Other units store the value rounded.
                case 208:
                    temp = (IsQ8_Q_POUT_ConversionMethodRequired((byte)AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"])) ?
                            (short)Math.Round((double)(VarVal * (float)Math.Pow(2.0, 8.0))) : ((short)Math.Round((double)VarVal));
                    break;
                case 92:
                case 207:
                    temp = (short)Math.Round((double)(VarVal * (float)Math.Pow(2.0, 13.0)));
                    break;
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
                    temp = (short)Math.Round((double)(VarVal * (float)Math.Pow(2.0, 14.0)));
                    break;
                // A value of exactly 1.0 would give 32768 in Q15, one past the short maximum, so
                // it is pinned to 32767. Other values use plain Q15.
                case 80:
                case 243:
                case 251:
                    temp = (VarVal == 1.0F) ? (short)32767 : ((short)Math.Round((double)(VarVal * (float)Math.Pow(2.0, 15.0))));
                    break;
                case 74:
                case 233:
                case 234:
                case 235:
                case 236:
                case 237:
                case 238:
                    temp = (short)Math.Round((double)(VarVal * (float)Math.Pow(2.0, 15.0)));
                    break;
                // Units on the IsAntiIslandingPercent_NewConversionMethodRequired list store the
                // rounded value as given. Others treat the value as a percentage of Q15 full
                // scale, so 50 becomes 16384.
                case 64:
                    temp = (IsAntiIslandingPercent_NewConversionMethodRequired((byte)AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"])) ?
                            ((short)Math.Round((double)VarVal)) : ((short)Math.Round((double)(VarVal * (float)Math.Pow(2.0, 15.0) / 100f)));
                    break;
                // Any variable number not listed is stored as its rounded value with no scaling.
                default:
                    temp = (short)Math.Round((double)VarVal);
                    break;
            }
            return temp;
        }

        /// <summary>
        /// Is false only for the listed ID characters and true for all others, which is the reverse
        /// of the two helpers below. Its list is theirs plus 0x44 and 0x58.
        /// </summary>
        private bool IsQ14GridCatParConversionMethodRequired(byte UnitID_Char)
        {
            switch (UnitID_Char)
            {
                //It is not necessary to add SPF as it is only OEM
                case 0x31: //SBM2 1ph AF
                case 0x32: //SBM2 3Phase AF
                case 0x33: //SBM 3ph
                case 0x34: //SBM 3ph AF
                case 0x35: //MLT 3ph MP+ AF
                case 0x36: //MLT 3ph AF
                case 0x44:
                case 0x49:  
                case 0x4F: //S 3ph AF
                case 0x58: //MLT GRI 3ph
                case 0x69:
                case 0x6F: //S 3ph AF
                    return false;
                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// Uses the same ten IDs as IsVar32OldConversionRequired. True selects the old scalings in
        /// GetConvVarFromReal for cases 36 and 9 through 201.
        /// </summary>
        private bool IsOldGridParConversionMethodRequired(byte UnitID_Char)
        {
            switch (UnitID_Char)
            {
                //It is not necessary to add SPF as it is only OEM
                case 0x31: //SBM2 1ph AF
                case 0x32: //SBM2 3Phase AF
                case 0x33: //SBM 3ph
                case 0x34: //SBM 3ph AF
                case 0x35: //MLT 3ph MP+ AF
                case 0x36: //MLT 3ph AF
                case 0x49:
                case 0x4F: //S 3ph AF
                case 0x69:
                case 0x6F: //S 3ph AF
                    return true;
            }
            return false;
        }

        private bool IsVar32OldConversionRequired(byte UnitID_Char)
        {
            switch (UnitID_Char)
            {
                //It is not necessary to add SPF as it is only OEM
                case 0x31: //SBM2 1ph AF
                case 0x32: //SBM2 3Phase AF
                case 0x33: //SBM 3ph
                case 0x34: //SBM 3ph AF
                case 0x35: //MLT 3ph MP+ AF
                case 0x36: //MLT 3ph AF
                case 0x49:
                case 0x4F: //S 3ph AF
                case 0x69:
                case 0x6F: //S 3ph AF
                    return true;
            }
            return false;
        }
        
        /// <summary>
        /// True only for the five listed IDs, which then store case 64 without percentage scaling.
        /// </summary>
        private bool IsAntiIslandingPercent_NewConversionMethodRequired(byte UnitID_Char)
        {
            switch (UnitID_Char)
            {
                case 0x46:
                case 0x59:
                case 0x66:
                case 0x70:
                case 0x79:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// True for the listed IDs, which store case 208 as Q8.
        /// </summary>
        private bool IsQ8_Q_POUT_ConversionMethodRequired(byte UnitID_Char)
        {
            switch (UnitID_Char)
            {
                case 0x37:
                case 0x38: //CM
                case 0x48: //SBM45

                case 0x54:
                case 0x55: //PVI6000
                case 0x56: // PVI8000

                case 0x5A: //Low Power (<1.0kW) (Q8.8 for converted VOUT & IOUT)
                case 0x68: //SBM3 1500 600V

                case 0x74:
                case 0x75: //PVI6000
                case 0x76: //PVI8000

                case 0x7A: //Low Power (<1.0kW) (Q8.8 for converted VOUT & IOUT)
                    return true;
            }
            return false;
        }


        /// <summary>
        /// The ID path runs at the port's current settings. The auth-key fallback runs only when
        /// message 58 fails or returns a nonzero status, and it switches the link to programming
        /// mode and back.
        /// </summary>
        private void butGetTypeFlash_Click(object sender, EventArgs e)
        {
            // The address is parsed from the selected item's text, unlike butFLASH_Write_Click,
            // which derives it from the selected index.
            byte AddressToRead = Convert.ToByte((string)comboDeviceAddress.SelectedItem);

            // read devid to know which device we are trying to read
            if (AuroraComm.TXRX.SendAuroraMessage(AddressToRead, 58, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
            {
                // The first response byte must be zero for the ID path to be used. Otherwise
                // control falls through to the auth-key fallback.
                if (AuroraComm.RX_Buffer[0] == 0)
                {
                    byte TxDevIDChar = AuroraComm.RX_Buffer[2];
                    char TxDevIDCharStr = (char)TxDevIDChar;
                    // Stays 0xff when the secondary query fails or answers with 51, and the table
                    // lookup then runs with 0xff as the secondary byte.
                    byte TxDevIDSecCharValue = 0xff;

                    // Request byte sent with message 137 to query the secondary ID.
                    AuroraComm.TX_DataBuffer[0] = 2;
                    if (AuroraComm.TXRX.SendAuroraMessage(AddressToRead, 137, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                    {
                        if (AuroraComm.RX_Buffer[0] != 51)
                        {
                            TxDevIDSecCharValue = AuroraComm.RX_Buffer[1];
                        }
                    }

                    DataRow TableRow = AuroraVars.Aurora_ExtFlashDevice_FindTableRow(TxDevIDChar, TxDevIDSecCharValue);
                    // An unknown ID pair ends here with an error. The auth-key fallback is not
                    // tried in this case.
                    if (TableRow == null)
                    {
                        string Message = "The ext. flash type is not supported for device ID char: " + TxDevIDCharStr + ".";
                        MessageBox.Show(Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        // Table lookup is by both ID bytes. The flash type is then taken from the
                        // found row.
                        comboType.SelectedIndex = AuroraUnitList.Get_UnitListComboBox_FromIDChar_SelectedIndex((byte)TableRow["IDByte"], (byte)TableRow["SecondaryIDByte"]);
                        comboFlashType.SelectedItem = (string)TableRow["FlashTypeString"];
                        butFLASH_Load.Enabled = true;
                        butFLASH_Read.Enabled = true;
                        return;
                    }
                }
            }

            // Fallback: both the direct port and the converter path switch to 115200 bps in
            // programming mode before the key is read. If the converter cannot be set, the method
            // returns before any mode change.
            if (!radioUseAuroraConverter.Checked)
            {
                AuroraComm.AuroraPort.BaudRate = 115200;
                AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.PROGRAMMING);
                AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";
            }
            else
            {
                if (!AuroraComm.AuroraConverter.SetConverter(132, AuroraComm.AuroraPort.BaudRate, 115200, AuroraComm.SerialModes.PROGRAMMING))
                {
                    MessageBox.Show("Cannot configure 232-485 converter", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return; //communication failed on setting the RS232  baud rate
                }
            }

            // Key characters come from response bytes 6 to 13. key[4] is read at
            // GRID_OBJECT_INFO_FamilyId_Offset instead of a literal index.
            bool Auth_key_Read_OK=false;
            char[] key = new char[8];
            if (AuroraComm.TXRX.SendAuroraMessage(AddressToRead, 251, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
            {

                key[0]  = (char)AuroraComm.RX_Buffer[6];
                key[1] = (char)AuroraComm.RX_Buffer[7];
                key[2] = (char)AuroraComm.RX_Buffer[8];
                key[3] = (char)AuroraComm.RX_Buffer[9];
                key[4] = (char)AuroraComm.RX_Buffer[GRID_OBJECT_INFO_FamilyId_Offset];
                key[5] = (char)AuroraComm.RX_Buffer[11];
                key[6] = (char)AuroraComm.RX_Buffer[12];
                key[7] = (char)AuroraComm.RX_Buffer[13];
                Auth_key_Read_OK = true;
                
            }

            // The link goes back to 19200 bps normal mode before the read result is checked, so
            // every path after the switch leaves the port in normal mode. The converter's return
            // value is not checked here.
            if (radioUseAuroraConverter.Checked)
            {
                AuroraComm.AuroraConverter.SetConverter(10, AuroraComm.AuroraPort.BaudRate, 19200, AuroraComm.SerialModes.NORMAL);
            }
            else
            {
                AuroraComm.AuroraPort.BaudRate = 19200;
                AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.NORMAL);
                AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";
            }
            if (!Auth_key_Read_OK)
            {
                MessageBox.Show("Cannot get ID char or auth. key.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only key[4] through key[7] form the string matched against AuthKeyString. The first
            // four key characters are not used.
            string AuthKeyStr_from_Unit = "";
            AuthKeyStr_from_Unit += key[4];
            AuthKeyStr_from_Unit += key[5];
            AuthKeyStr_from_Unit += key[6];
            AuthKeyStr_from_Unit += key[7];
            // The first row whose AuthKeyString matches wins. comboType is then set by the item
            // text "PVI-" plus the unit type string, not by index.
            for (int i = 0; i < AuroraVars.Aurora_ExtFlashDevice_Table.Rows.Count; i++)
            {
                DataRow TableRow = AuroraVars.Aurora_ExtFlashDevice_Table.Rows[i];
                if ((string)TableRow["AuthKeyString"] == AuthKeyStr_from_Unit)
                {
                    comboFlashType.SelectedItem = (string)TableRow["FlashTypeString"];
                    comboType.SelectedItem = "PVI-" + AuroraUtility.GetAuroraUnitTypeString((byte)TableRow["IDByte"]);
                    butFLASH_Load.Enabled = true;
                    butFLASH_Read.Enabled = true;
                    return;
                }
            }

            string strerr = "The ext. flash type is not supported for device auth. key: " + AuthKeyStr_from_Unit + ".";
            MessageBox.Show(strerr, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void butFLASH_Write_Click(object sender, EventArgs e)
        {
            // Address is the selected index plus one, so the first list entry is address 1.
            int SelectedDevice = comboDeviceAddress.SelectedIndex + 1;
            byte Address = (byte)SelectedDevice;
            // Flash type index 0, 1 and 2 map to Isolated, TRIO_30 and ULTRA. Any other index
            // keeps the TRIO_30 default.
            AuroraBoot.ExtFlashProg_DeviceType FType = AuroraBoot.ExtFlashProg_DeviceType.PVI_TRIO_30_OrSimilar;
            switch (comboFlashType.SelectedIndex)
            {
                case 0: FType = AuroraBoot.ExtFlashProg_DeviceType.PVI_Isolated_OrSimilar; break;
                case 1: FType = AuroraBoot.ExtFlashProg_DeviceType.PVI_TRIO_30_OrSimilar; break;
                case 2: FType = AuroraBoot.ExtFlashProg_DeviceType.PVI_ULTRA_OrSimilar; break;
                default: break;
            }
            // The file path, address, flash type, converter choice and both checkbox options are
            // passed through. Only a failed result produces a message; success shows nothing here.
            AuroraBoot.FwUpdateResult Result = AuroraBoot.UpdateExtFlash(textCurrentFilePath.Text, Address, 0,
                FType, radioUseAuroraConverter.Checked, true, checkJumpDataBackup.Checked, checkExtFlashUpdate_ReloadPars.Checked, true);

            if (!Result.IsOk)
            {
                MessageBox.Show(Result.ResultStr, "FAILED", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void comboFlashType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2, the ULTRA type in butFLASH_Write_Click, works from a binary file. It hides
            // the XML editor controls, shows the jump-data-backup option that is passed to
            // UpdateExtFlash, and points the open dialog at .bin files. Other indices restore the
            // XML view.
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
                MessageBox.Show("The FLASH ID, version and set version have to be 4 characters long!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The proposed file name is "X_" plus the full set version text plus "_FLASH.ben". The
            // export runs only if the dialog is confirmed with OK.
            saveFileDialog_BEN.FileName = "X_" + textFLASH_SetVersion.Text + "_FLASH.ben";
            DialogResult saveresult = saveFileDialog_BEN.ShowDialog();
            if (saveresult == DialogResult.OK)
            {
                ExportGridLangOnBEN(saveFileDialog_BEN.FileName);
            }
        }

    }
}
