using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaTo.Workspaces
{
public partial class Workspace_Programming_Ext_Flash_DISPLAY : UserControl
    {
        #region EVENTS
        private void butCopyVARS_Click(object sender, EventArgs e)
        {
            if (comboCopyVARS.Items.Count == 0)
            {
                MessageBox.Show("Only one GRID object is present!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Do you really want to replace ALL values?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                Int32 i = 0, j, k;
                for (j = 0; j < treeExtFlash.Nodes[0].Nodes.Count; j++)
                {
                    if (treeExtFlash.Nodes[0].Nodes[j].Text == (string)(comboCopyVARS.SelectedItem))
                    {
                        break;
                    }
                }

                if (j == treeExtFlash.Nodes[0].Nodes.Count) return;

                for (k = 0; k < listGRID_OBJECT.Count; k++)
                {
                    if (listGRID_OBJECT[k].MyNode.Name == treeExtFlash.Nodes[0].Nodes[j].Name)
                    {
                        break;
                    }
                }

                if (k == listGRID_OBJECT.Count) return;

                for (i = 0; i < 256; i++)
                {
                    var cell = (DataGridViewCheckBoxCell)gridVARS.Rows[i].Cells[1];
                    if ((listGRID_OBJECT[k].VARS[i].Used) && (checkCopyAlsoUsedSettings.Checked))
                    {
                        gridVARS.Rows[i].Cells[2].Style.BackColor = Color.Red;
                        gridVARS.Rows[i].Cells[2].Style.SelectionBackColor = Color.Red;
                        gridVARS.Rows[i].Cells[3].Style.BackColor = Color.Red;
                        gridVARS.Rows[i].Cells[3].Style.SelectionBackColor = Color.Red;
                        gridVARS.Rows[i].Cells[4].Style.BackColor = Color.Tomato;
                        gridVARS.Rows[i].Cells[4].Style.SelectionBackColor = Color.Tomato;
                        gridVARS.Rows[i].Cells[5].Style.BackColor = Color.Tomato;
                        gridVARS.Rows[i].Cells[5].Style.SelectionBackColor = Color.Tomato;
                        cell.Value = cell.TrueValue;
                        if (MyGRID_OBJECT.VARS[i] != null) MyGRID_OBJECT.VARS[i].Used = true;
                    }
                    else if ((!listGRID_OBJECT[k].VARS[i].Used) && (checkCopyAlsoUsedSettings.Checked))
                    {
                        gridVARS.Rows[i].Cells[2].Style.BackColor = Color.White;
                        gridVARS.Rows[i].Cells[2].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[i].Cells[3].Style.BackColor = Color.White;
                        gridVARS.Rows[i].Cells[3].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[i].Cells[4].Style.BackColor = Color.White;
                        gridVARS.Rows[i].Cells[4].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[i].Cells[5].Style.BackColor = Color.White;
                        gridVARS.Rows[i].Cells[5].Style.SelectionBackColor = Color.White;
                        cell.Value = cell.FalseValue;
                        if (MyGRID_OBJECT.VARS[i] != null) MyGRID_OBJECT.VARS[i].Used = false;
                    }
                    MyGRID_OBJECT.VARS[i].Val = listGRID_OBJECT[k].VARS[i].Val;
                    if (radioHEX.Checked)
                    {
                        gridVARS.Rows[i].Cells[3].Value = "0x" + listGRID_OBJECT[k].VARS[i].Val.ToString("X4");
                    }
                    else
                    {
                        gridVARS.Rows[i].Cells[3].Value = listGRID_OBJECT[k].VARS[i].Val.ToString();
                    }
                    var opt_value = GetRealVarFromConv((byte)i, (Int16)(listGRID_OBJECT[k].VARS[i].Val), comboType, FS_I_EFF, FS_V_BULK, FS_V_EFF, FS_V_IN, FS_I_IN);
                    gridVARS.Rows[i].Cells[2].Value = opt_value.ToString("0.00000");


                }
            }

            butCompareVARS_withGS_Click(null, null);
        }

        private void gridCountryTable_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            CountryTable_CellValueChanged(gridCountryTable, e, Workspace_Programming_Ext_Flash_GridLangChanged);
        }

        // Shared with Workspace_Programming_Ext_Flash, which passes its own grid and handler.
        internal static void CountryTable_CellValueChanged(DataGridView gridCountryTable, DataGridViewCellEventArgs e, EventHandler Workspace_Programming_Ext_Flash_GridLangChanged)
        {
            if (e.ColumnIndex == 1)
            {
                if (gridCountryTable.Rows[e.RowIndex].Cells[1].Value == null) gridCountryTable.Rows[e.RowIndex].Cells[1].Value = "0";

                if ((string)gridCountryTable.Rows[e.RowIndex].Cells[1].Value == "0")
                {
                    gridCountryTable.Rows[e.RowIndex].Cells[1].Style.BackColor = Color.White;
                    gridCountryTable.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = Color.White;
                    gridCountryTable.Rows[e.RowIndex].Cells[2].Style.BackColor = Color.White;
                    gridCountryTable.Rows[e.RowIndex].Cells[2].Style.SelectionBackColor = Color.White;
                }
                else
                {
                    gridCountryTable.Rows[e.RowIndex].Cells[1].Style.BackColor = Color.Yellow;
                    gridCountryTable.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = Color.Yellow;
                    gridCountryTable.Rows[e.RowIndex].Cells[2].Style.BackColor = Color.Yellow;
                    gridCountryTable.Rows[e.RowIndex].Cells[2].Style.SelectionBackColor = Color.Yellow;
                }
            }
            if (e.ColumnIndex == 2)
            {
                try
                {
                    if (gridCountryTable.Rows[e.RowIndex].Cells[2].Value == null) gridCountryTable.Rows[e.RowIndex].Cells[2].Value = "0";
                    else
                    {
                        Convert.ToByte((string)(gridCountryTable.Rows[e.RowIndex].Cells[2].Value));
                    }
                }
                catch
                {
                    gridCountryTable.Rows[e.RowIndex].Cells[2].Value = "0";
                }
            }

            try
            {
                Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
            }
            catch { }
        }

        private void gridVARS_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            if (e.ColumnIndex == 1)
            {
                var cell = (DataGridViewCheckBoxCell)gridVARS.Rows[e.RowIndex].Cells[1];
                if (!(cell).ReadOnly)
                {
                    if (cell.Value == cell.FalseValue)
                    {
                        cell.Value = cell.TrueValue;
                    }
                    else
                    {
                        cell.Value = cell.FalseValue;
                    }

                    if (cell.Value == cell.FalseValue)
                    {
                        gridVARS.Rows[e.RowIndex].Cells[2].Style.BackColor = Color.White;
                        gridVARS.Rows[e.RowIndex].Cells[2].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[e.RowIndex].Cells[3].Style.BackColor = Color.White;
                        gridVARS.Rows[e.RowIndex].Cells[3].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[e.RowIndex].Cells[4].Style.BackColor = Color.White;
                        gridVARS.Rows[e.RowIndex].Cells[4].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[e.RowIndex].Cells[5].Style.BackColor = Color.White;
                        gridVARS.Rows[e.RowIndex].Cells[5].Style.SelectionBackColor = Color.White;
                        if (MyGRID_OBJECT.VARS[e.RowIndex] != null) MyGRID_OBJECT.VARS[e.RowIndex].Used = false;
                    }
                    else if (cell.Value == cell.TrueValue)
                    {
                        gridVARS.Rows[e.RowIndex].Cells[2].Style.BackColor = Color.Red;
                        gridVARS.Rows[e.RowIndex].Cells[2].Style.SelectionBackColor = Color.Red;
                        gridVARS.Rows[e.RowIndex].Cells[3].Style.BackColor = Color.Red;
                        gridVARS.Rows[e.RowIndex].Cells[3].Style.SelectionBackColor = Color.Red;
                        gridVARS.Rows[e.RowIndex].Cells[4].Style.BackColor = Color.Tomato;
                        gridVARS.Rows[e.RowIndex].Cells[4].Style.SelectionBackColor = Color.Tomato;
                        gridVARS.Rows[e.RowIndex].Cells[5].Style.BackColor = Color.Tomato;
                        gridVARS.Rows[e.RowIndex].Cells[5].Style.SelectionBackColor = Color.Tomato;
                        if (MyGRID_OBJECT.VARS[e.RowIndex] != null) MyGRID_OBJECT.VARS[e.RowIndex].Used = true;
                    }

                    try
                    {
                        Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
                    }
                    catch { }

                }
            }
        }
        private void gridVARS_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                try
                {
                    float opt_value = Convert.ToSingle((string)gridVARS.Rows[e.RowIndex].Cells[2].Value);
                    UInt16 ConvValue = (UInt16)GetConvVarFromReal((byte)e.RowIndex, opt_value);
                    short SignedConvValue = (short)ConvValue;
                    gridVARS.CancelEdit();

                    gridVARS.Rows[e.RowIndex].Cells[2].Value = opt_value.ToString("0.00000");
                    if (radioHEX.Checked)
                    {
                        gridVARS.Rows[e.RowIndex].Cells[3].Value = "0x" + SignedConvValue.ToString("X4");
                    }
                    else
                    {
                        gridVARS.Rows[e.RowIndex].Cells[3].Value = SignedConvValue.ToString();
                    }
                    MyGRID_OBJECT.VARS[e.RowIndex].Val = ConvValue;
                    try
                    {
                        Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
                    }
                    catch { }
                }
                catch
                {
                    gridVARS.CancelEdit();
                }
            }
        }
        private void comboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Single[] factors;
            factors = RenviLin.Aurora.AuroraUtility.GetAuroraUnitMeasureFactors((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]),
                                                                                (byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["SecondaryIDByte"]));
            FS_V_IN = factors[0];
            FS_I_IN = factors[1];
            FS_V_EFF = factors[2];
            FS_I_EFF = factors[3];
            FS_V_BULK = factors[4];
        }
        #endregion

        public static float GetRealVarFromConv(byte VarNum, Int16 VarVal, ComboBox comboType, float FS_I_EFF, float FS_V_BULK, float FS_V_EFF, float FS_V_IN, float FS_I_IN)
        {
            float optval = (float)0;
            switch (VarNum)
            {
                case 0: optval = (VarVal); break;
                case 1: optval = (UInt16)VarVal; break;
                case 2: optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_I_EFF)); break;
                case 3: optval = (float)((float)VarVal / (float)Math.Pow(2, 13) * (FS_V_BULK)); break;
                case 4: optval = (UInt16)VarVal; break;
                case 5: optval = (UInt16)VarVal; break;
                case 6: optval = (UInt16)VarVal; break;
                case 7: optval = (UInt16)VarVal; break;
                case 8: optval = (UInt16)VarVal; break;
                case 9: if (IsOldGridParConversionMethodRequired((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))) optval = (float)((float)Math.Sqrt((double)((float)VarVal / (float)Math.Pow(2, 15))) * (FS_V_EFF)); else optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_EFF)); break;
                case 10: if (IsOldGridParConversionMethodRequired((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))) optval = (float)((float)Math.Sqrt((double)((float)VarVal / (float)Math.Pow(2, 15))) * (FS_V_EFF)); else optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_EFF)); break;
                case 11: if (IsOldGridParConversionMethodRequired((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))) optval = (float)((float)Math.Sqrt((double)((float)VarVal / (float)Math.Pow(2, 15))) * (FS_V_EFF)); else optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_EFF)); break;
                case 12: optval = (UInt16)VarVal; break;
                case 13: optval = (UInt16)VarVal; break;
                case 14: optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_I_EFF)); break;
                case 15: optval = (UInt16)VarVal; break;
                case 16: optval = (UInt16)VarVal; break;
                case 17: optval = (float)((float)2500000 / (float)(UInt16)VarVal); break;
                case 18: optval = (float)((float)2500000 / (float)(UInt16)VarVal); break;
                case 19: optval = (UInt16)VarVal; break;
                case 20: optval = (VarVal); break;
                case 21: optval = (VarVal); break;
                case 22: optval = (UInt16)VarVal; break;
                case 23: if (IsOldGridParConversionMethodRequired((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))) optval = (float)((float)Math.Sqrt((double)((float)VarVal / (float)Math.Pow(2, 15))) * (FS_V_EFF)); else optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_EFF)); break;
                case 24: if (IsOldGridParConversionMethodRequired((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))) optval = (float)((float)Math.Sqrt((double)((float)VarVal / (float)Math.Pow(2, 15))) * (FS_V_EFF)); else optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_EFF)); break;
                case 25: optval = (UInt16)VarVal; break;
                case 26: optval = (UInt16)VarVal; break;
                case 27: optval = (UInt16)VarVal; break;
                case 28: optval = (UInt16)VarVal; break;
                case 29: optval = (float)((float)VarVal / (float)Math.Pow(2, 14)); break;
                case 30: optval = (UInt16)VarVal; break;
                case 31: optval = (float)((float)VarVal / (float)20); break;
                case 32: if (IsVar32OldConversionRequired((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))) optval = (float)((float)VarVal / (float)Math.Pow(2, 14) * (float)4508523.5); else optval = (float)(VarVal * 10); break;
                case 33: optval = (UInt16)VarVal; break;
                case 34: optval = (UInt16)VarVal; break;
                case 35: optval = (VarVal); break;
                case 36: if (IsOldGridParConversionMethodRequired((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))) optval = (float)((float)VarVal / (float)Math.Pow(2, 14) * (float)3225806.5); else optval = (float)((float)VarVal); break;
                case 37: optval = (UInt16)VarVal; break;
                case 38: optval = (UInt16)VarVal; break;
                case 39: optval = (float)((float)2500000 / (float)(UInt16)VarVal); break;
                case 40: if (IsOldGridParConversionMethodRequired((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))) optval = (float)((float)Math.Sqrt((double)((float)VarVal / (float)Math.Pow(2, 15))) * (FS_V_EFF)); else optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_EFF)); break;
                case 41: optval = (float)((float)VarVal / (float)Math.Pow(2, 14)); break;
                case 42: if (IsOldGridParConversionMethodRequired((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))) optval = (float)((float)Math.Sqrt((double)((float)VarVal / (float)Math.Pow(2, 15))) * (FS_V_EFF)); else optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_EFF)); break;
                case 43: optval = (UInt16)VarVal; break;
                case 44: optval = (UInt16)VarVal; break;
                case 45: optval = (float)((float)VarVal / (float)Math.Pow(2, 14)); break;
                case 46: if (IsOldGridParConversionMethodRequired((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))) optval = (float)((float)Math.Sqrt((double)((float)VarVal / (float)Math.Pow(2, 15))) * (FS_V_EFF)); else optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_EFF)); break;
                case 47: optval = (float)((float)VarVal / (float)Math.Pow(2, 14)); break;
                case 48: if (IsOldGridParConversionMethodRequired((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))) optval = (float)((float)Math.Sqrt((double)((float)VarVal / (float)Math.Pow(2, 15))) * (FS_V_EFF)); else optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_EFF)); break;
                case 49: optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_I_EFF)); break;
                case 50: optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_I_EFF)); break;
                case 51: optval = (VarVal); break;
                case 52: optval = (VarVal); break;
                case 53: optval = (float)((float)VarVal / (float)Math.Pow(2, 14)); break;
                case 54: optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_I_EFF)); break;
                case 55: optval = (float)((float)VarVal / (float)Math.Pow(2, 14)); break;
                case 56: optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_I_EFF)); break;
                case 57: optval = (float)((float)VarVal / (float)Math.Pow(2, 14)); break;
                case 58: optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_I_EFF)); break;
                case 59: optval = (float)((float)VarVal / (float)Math.Pow(2, 14)); break;
                case 60: optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_BULK)); break;
                case 61: optval = (UInt16)VarVal; break;
                case 62: optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_EFF * FS_I_EFF)); break;
                case 63: optval = (UInt16)VarVal; break;
                case 64: optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (100)); break;
                case 65: optval = (UInt16)VarVal; break;
                case 66: optval = (VarVal); break;
                case 67: optval = (VarVal); break;
                case 68: optval = (UInt16)VarVal; break;
                case 69: if (RenviLin.Aurora.AuroraUtility.GetAuroraUnitOutputType((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]), (byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["SecondaryIDByte"])) == "THREE-PHASE") optval = (VarVal); else optval = (float)((float)VarVal / (float)10); break;
                case 70: if (RenviLin.Aurora.AuroraUtility.GetAuroraUnitOutputType((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]), (byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["SecondaryIDByte"])) == "THREE-PHASE") optval = (VarVal); else optval = (float)((float)VarVal / (float)10); break;
                case 71: if (RenviLin.Aurora.AuroraUtility.GetAuroraUnitOutputType((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]), (byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["SecondaryIDByte"])) == "THREE-PHASE") optval = (VarVal); else optval = (float)((float)VarVal / (float)10); break;
                case 72: if (IsQ14GridCatParConversionMethodRequired((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))) optval = (float)((float)VarVal / (float)Math.Pow(2, 14) * (FS_V_EFF)); else optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_EFF)); break;
                case 73: if (IsQ14GridCatParConversionMethodRequired((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))) optval = (float)((float)VarVal / (float)Math.Pow(2, 14) * (FS_V_EFF)); else optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_EFF)); break;
                case 74: optval = (float)((float)(UInt16)VarVal / (float)Math.Pow(2, 15)); break;
                case 75: optval = (UInt16)VarVal; break;
                case 76: if (IsQ14GridCatParConversionMethodRequired((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))) optval = (float)((float)VarVal / (float)Math.Pow(2, 14) * (FS_V_EFF)); else optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_EFF)); break;
                case 77: if (IsQ14GridCatParConversionMethodRequired((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))) optval = (float)((float)VarVal / (float)Math.Pow(2, 14) * (FS_V_EFF)); else optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_EFF)); break;
                case 78: optval = (UInt16)VarVal; break;
                case 79: if (IsOldGridParConversionMethodRequired((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))) optval = (float)((float)Math.Sqrt((double)((float)VarVal / (float)Math.Pow(2, 15))) * (FS_V_EFF)); else optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_EFF)); break;
                case 80: if ((UInt16)VarVal == 32767) optval = (float)(1); else optval = (float)((float)VarVal / (float)Math.Pow(2, 15)); break;
                case 81: optval = (float)((float)VarVal / 1.41); break;
                case 82: optval = (UInt16)VarVal; break;
                case 83: optval = (UInt16)VarVal; break;
                case 84: optval = (UInt16)VarVal; break;
                case 85: optval = (UInt16)VarVal; break;
                case 86: optval = (float)((float)VarVal / (float)Math.Pow(2, 14)); break;
                case 87: optval = (UInt16)VarVal; break;
                case 88: optval = (UInt16)VarVal; break;
                case 89: optval = (UInt16)VarVal; break;
                case 90: optval = (UInt16)VarVal; break;
                case 91: optval = (UInt16)VarVal; break;
                case 92: optval = (float)((float)VarVal / (float)Math.Pow(2, 13)); break;
                case 93: optval = (UInt16)VarVal; break;
                case 94: if (IsOldGridParConversionMethodRequired((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))) optval = (float)((float)Math.Sqrt((double)((float)VarVal / (float)Math.Pow(2, 15))) * (FS_V_EFF)); else optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_EFF)); break;
                case 95: optval = (float)((float)2500000 / (float)(UInt16)VarVal); break;
                case 96: optval = (float)((float)2500000 / (float)(UInt16)VarVal); break;
                case 97: optval = (UInt16)VarVal; break;
                case 98: optval = (UInt16)VarVal; break;
                case 99: optval = (UInt16)VarVal; break;
                case 100: optval = (UInt16)VarVal; break;
                case 101: optval = (UInt16)VarVal; break;
                case 102: optval = (UInt16)VarVal; break;
                case 103: optval = (UInt16)VarVal; break;
                case 104: optval = (UInt16)VarVal; break;
                case 105: optval = (UInt16)VarVal; break;
                case 106: optval = (UInt16)VarVal; break;
                case 107: optval = (float)((float)VarVal / (float)Math.Pow(2, 13) * (FS_V_BULK)); break;
                case 108: optval = (UInt16)VarVal; break;
                case 109: optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_IN * FS_I_IN)); break;
                case 110: optval = (UInt16)VarVal; break;
                case 111: if (IsOldGridParConversionMethodRequired((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))) optval = (float)((float)Math.Sqrt((double)((float)VarVal / (float)Math.Pow(2, 15))) * (FS_V_EFF)); else optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_EFF)); break;
                case 112: if (IsOldGridParConversionMethodRequired((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))) optval = (float)((float)Math.Sqrt((double)((float)VarVal / (float)Math.Pow(2, 15))) * (FS_V_EFF)); else optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_EFF)); break;
                case 113: optval = (UInt16)VarVal; break;
                case 114: optval = (float)((float)2500000 / (float)(UInt16)VarVal); break;
                case 115: optval = (float)((float)2500000 / (float)(UInt16)VarVal); break;
                case 116: optval = (UInt16)VarVal; break;
                case 117: optval = (UInt16)VarVal; break;
                case 118: optval = (UInt16)VarVal; break;
                case 119: optval = (UInt16)VarVal; break;
                case 120: optval = (UInt16)VarVal; break;
                case 121: optval = (UInt16)VarVal; break;
                case 122: optval = (UInt16)VarVal; break;
                case 123: if (IsOldGridParConversionMethodRequired((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))) optval = (float)((float)Math.Sqrt((double)((float)VarVal / (float)Math.Pow(2, 15))) * (FS_V_EFF)); else optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_EFF)); break;
                case 124: if (IsOldGridParConversionMethodRequired((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))) optval = (float)((float)Math.Sqrt((double)((float)VarVal / (float)Math.Pow(2, 15))) * (FS_V_EFF)); else optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_EFF)); break;
                case 125: optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_IN)); break;
                case 126: optval = (UInt16)VarVal; break;
                case 127: optval = (UInt16)VarVal; break;
                case 128: optval = (UInt16)VarVal; break;
                case 129: optval = (UInt16)VarVal; break;
                case 130: optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_IN)); break;
                case 131: optval = (float)((float)VarVal / (float)Math.Pow(2, 14)); break;
                case 132: if (IsOldGridParConversionMethodRequired((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))) optval = (float)((float)Math.Sqrt((double)((float)VarVal / (float)Math.Pow(2, 15))) * (FS_V_EFF)); else optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_EFF)); break;
                case 133: optval = (float)((float)VarVal / (float)Math.Pow(2, 14)); break;
                case 134: optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_I_IN)); break;
                case 135: optval = (float)((float)VarVal / (float)Math.Pow(2, 14)); break;
                case 136: optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_I_IN)); break;
                case 137: optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_IN)); break;
                case 138: optval = (UInt16)VarVal; break;
                case 139: optval = (UInt16)VarVal; break;
                case 140: optval = (UInt16)VarVal; break;
                case 141: optval = (float)((float)VarVal / (float)Math.Pow(2, 14)); break;
                case 142: if (IsOldGridParConversionMethodRequired((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))) optval = (float)((float)Math.Sqrt((double)((float)VarVal / (float)Math.Pow(2, 15))) * (FS_V_EFF)); else optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_EFF)); break;
                case 143: optval = (float)((float)VarVal / (float)Math.Pow(2, 14)); break;
                case 144: if (IsOldGridParConversionMethodRequired((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))) optval = (float)((float)Math.Sqrt((double)((float)VarVal / (float)Math.Pow(2, 15))) * (FS_V_EFF)); else optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_EFF)); break;
                case 145: optval = (float)((float)VarVal / (float)Math.Pow(2, 14)); break;
                case 146: optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_BULK)); break;
                case 147: optval = (float)((float)VarVal / (float)Math.Pow(2, 14)); break;
                case 148: optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_IN)); break;
                case 149: optval = (float)((float)VarVal / (float)Math.Pow(2, 14)); break;
                case 150: optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_IN)); break;
                case 151: optval = (UInt16)VarVal; break;
                case 152: optval = (float)((float)VarVal / 16); break;
                case 153: optval = (float)((float)VarVal / 10); break;
                case 154: optval = (UInt16)VarVal; break;
                case 155: optval = (UInt16)VarVal; break;
                case 156: optval = (UInt16)VarVal; break;
                case 157: optval = (UInt16)VarVal; break;
                case 158: optval = (UInt16)VarVal; break;
                case 159: optval = (UInt16)VarVal; break;
                case 160: optval = (UInt16)VarVal; break;
                case 161: optval = (float)((VarVal << 16) / 2147483648.0); break;
                case 162: optval = (UInt16)VarVal; break;
                case 163: optval = (float)((float)VarVal / (float)Math.Pow(2, 14)); break;
                case 164: optval = (UInt16)VarVal; break;
                case 165: optval = (UInt16)VarVal; break;
                case 166: optval = (UInt16)VarVal; break;
                case 167: optval = (UInt16)VarVal; break;
                case 168: optval = (UInt16)VarVal; break;
                case 169: optval = (UInt16)VarVal; break;
                case 170: optval = (UInt16)VarVal; break;
                case 171: optval = (UInt16)VarVal; break;
                case 172: optval = (UInt16)VarVal; break;
                case 173: optval = (UInt16)VarVal; break;
                case 174: optval = (UInt16)VarVal; break;
                case 175: optval = (UInt16)VarVal; break;
                case 176: optval = (UInt16)VarVal; break;
                case 177: optval = (UInt16)VarVal; break;
                case 178: optval = (UInt16)VarVal; break;
                case 179: optval = (UInt16)VarVal; break;
                case 180: optval = (UInt16)VarVal; break;
                case 181: optval = (UInt16)VarVal; break;
                case 182: optval = (UInt16)VarVal; break;
                case 183: optval = (UInt16)VarVal; break;
                case 184: optval = (UInt16)VarVal; break;
                case 185: optval = (UInt16)VarVal; break;
                case 186: optval = (UInt16)VarVal; break;
                case 187: optval = (UInt16)VarVal; break;
                case 188: optval = (UInt16)VarVal; break;
                case 189: optval = (UInt16)VarVal; break;
                case 190: optval = (UInt16)VarVal; break;
                case 191: optval = (UInt16)VarVal; break;
                case 192: optval = (UInt16)VarVal; break;
                case 193: optval = (UInt16)VarVal; break;
                case 194: optval = (UInt16)VarVal; break;
                case 195: optval = (UInt16)VarVal; break;
                case 196: optval = (UInt16)VarVal; break;
                case 197: optval = (UInt16)VarVal; break;
                case 198: optval = (UInt16)VarVal; break;
                case 199: optval = (UInt16)VarVal; break;
                case 200: optval = (UInt16)VarVal; break;
                case 201: if (IsOldGridParConversionMethodRequired((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))) optval = (float)((float)Math.Sqrt((double)((float)VarVal / (float)Math.Pow(2, 15))) * (FS_V_EFF)); else optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_V_EFF)); break;
                case 202: optval = (float)((float)2500000 / (float)(UInt16)VarVal); break;
                case 203: optval = (UInt16)VarVal; break;
                case 204: optval = (UInt16)VarVal; break;
                case 205: optval = (float)((float)VarVal / (float)Math.Pow(2, 14)); break;
                case 206: optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * (FS_I_EFF)); break;
                case 207: optval = (float)((float)VarVal / (float)Math.Pow(2, 13)); break;
                case 208: if (IsQ8_Q_POUT_ConversionMethodRequired((byte)(RenviLin.Aurora.AuroraVars.Aurora_ExtFlashDevice_Table.Rows[comboType.SelectedIndex]["IDByte"]))) optval = (float)((float)VarVal / (float)Math.Pow(2, 8)); else optval = (float)((float)VarVal); break;
                case 209: optval = (UInt16)VarVal; break;
                case 210: optval = (UInt16)VarVal; break;
                case 211: optval = (UInt16)VarVal; break;
                case 212: optval = (UInt16)VarVal; break;
                case 213: optval = (UInt16)VarVal; break;
                case 214: optval = (UInt16)VarVal; break;
                case 215: optval = (UInt16)VarVal; break;
                case 216: optval = (UInt16)VarVal; break;
                case 217: optval = (UInt16)VarVal; break;
                case 218: optval = (UInt16)VarVal; break;
                case 219: optval = (UInt16)VarVal; break;
                case 220: optval = (UInt16)VarVal; break;
                case 221: optval = (UInt16)VarVal; break;
                case 222: optval = (UInt16)VarVal; break;
                case 223: optval = (float)((float)VarVal / (float)Math.Pow(2, 15) * 20); break;
                case 224: optval = (UInt16)VarVal; break;
                case 225: optval = (UInt16)VarVal; break;
                case 226: optval = (UInt16)VarVal; break;
                case 227: optval = (UInt16)VarVal; break;
                case 228: optval = (UInt16)VarVal; break;
                case 229: optval = (UInt16)VarVal; break;
                case 230: optval = (UInt16)VarVal; break;
                case 231: optval = (UInt16)VarVal; break;
                case 232: optval = (float)((float)VarVal / (float)Math.Pow(2, 14)); break;
                case 233: optval = (float)((float)VarVal / (float)Math.Pow(2, 15)); break;
                case 234: optval = (float)((float)(UInt16)VarVal / (float)Math.Pow(2, 15)); break;
                case 235: optval = (float)((float)(UInt16)VarVal / (float)Math.Pow(2, 15)); break;
                case 236: optval = (float)((float)(UInt16)VarVal / (float)Math.Pow(2, 15)); break;
                case 237: optval = (float)((float)(UInt16)VarVal / (float)Math.Pow(2, 15)); break;
                case 238: optval = (float)((float)(UInt16)VarVal / (float)Math.Pow(2, 15)); break;
                case 239: optval = (UInt16)VarVal; break;
                case 240: optval = (UInt16)VarVal; break;
                case 241: optval = (UInt16)VarVal; break;
                case 242: optval = (UInt16)VarVal; break;
                case 243: if ((UInt16)VarVal == 32767) optval = (float)(1); else optval = (float)((float)VarVal / (float)Math.Pow(2, 15)); break;
                case 244: optval = (UInt16)VarVal; break;
                case 245: optval = (UInt16)VarVal; break;
                case 246: optval = (UInt16)VarVal; break;
                case 247: optval = (UInt16)VarVal; break;
                case 248: optval = (UInt16)VarVal; break;
                case 249: optval = (UInt16)VarVal; break;
                case 250: optval = (UInt16)VarVal; break;
                case 251: if ((UInt16)VarVal == 32767) optval = (float)(1); else optval = (float)((float)VarVal / (float)Math.Pow(2, 15)); break;
                case 252: optval = (UInt16)VarVal; break;
                case 253: optval = (float)((float)2500000 / (float)(UInt16)VarVal); break;
                default: optval = (UInt16)VarVal; break;
            }
            return optval;
        }

    }
}
