using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using ClosedXML.Excel;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Programming_Ext_Flash : UserControl
    {
        #region STRUCTURES

        public class VAR
        {
            public byte VarNum;
            public short VarVal;
            public bool NotForFlash;
        }

        public enum LANG_File_Enconding : byte
        {
            UTF8 = 0x01,
            UTF16 = 0x02,
        }

        public enum GRID_Family : byte
        {
            EU = 0,
            UL = 1,
            JP = 2,
            _LastValue_
        }

        public class GRID_VAR
        {
            public Boolean Used;
            public UInt16 Val;
        }

        public class GRID_OBJECT
        {
            public TreeNode MyNode;
            public string MyID_Label;
            public string MyID_DisplayLabel;
            public char MyID_Char;
            public byte MyID_Family;

            public GRID_VAR[] VARS = new GRID_VAR[256];
        }

        public class MODEL_OBJECT
        {
            public TreeNode MyNode;
            public string MyID_Label;
            public byte MyID_Number;		 //inverter model id
            public char MyID_Char;

            public float[] PARS = new float[255];
            public GRID_VAR[] VARS = new GRID_VAR[256];

        }

        public class LANG_OBJECT
        {
            public TreeNode MyNode;
            public string MyID_Label;

            public string[] MESSAGES = new string[768];
        }

        #endregion

        #region MODEL OPERATIONS

        private void radioHEX_DEC_MODEL_Click(object sender, EventArgs e)
        {
            if (radioHEX_MODEL.Checked == radioHEX_MODEL_PrvChecked)
            {
                return;
            }
            // every row is converted first: the grid and the saved state change only when all rows convert
            string[] NewValues = new string[gridMODEL_VARS.Rows.Count];
            try
            {
            if (!radioHEX_MODEL.Checked)
            {

                for (int i = 0; i < gridMODEL_VARS.Rows.Count; i++)
                {
                    string sVal = (string)gridMODEL_VARS.Rows[i].Cells[3].Value;
                    short sHEX_Val = Convert.ToInt16(sVal.Replace("x", ""), 16);
                    NewValues[i] = sHEX_Val.ToString();
                }

            }
            else
            {

                for (int i = 0; i < gridMODEL_VARS.Rows.Count; i++)
                {
                    short sDec_Val = Convert.ToInt16((string)gridMODEL_VARS.Rows[i].Cells[3].Value);
                    NewValues[i] = "0x" + sDec_Val.ToString("X4");
                }

            }
            }
            catch (Exception)
            {
                if (radioHEX_MODEL_PrvChecked) radioHEX_MODEL.Checked = true; else radioDEC_MODEL.Checked = true;
                MessageBox.Show("Every value must be a number that fits in 16 bits. Format not changed.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            for (int i = 0; i < NewValues.Length; i++)
            {
                gridMODEL_VARS.Rows[i].Cells[3].Value = NewValues[i];
            }
            radioHEX_MODEL_PrvChecked = radioHEX_MODEL.Checked;
        }

        private void gridMODEL_VARS_CellContentClick(Object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                DataGridViewCheckBoxCell cellCheckBox = (DataGridViewCheckBoxCell)this.gridMODEL_VARS.Rows[e.RowIndex].Cells[1];
                if (!cellCheckBox.ReadOnly)
                {
                    if (cellCheckBox.Value == cellCheckBox.FalseValue)
                    {
                        cellCheckBox.Value = cellCheckBox.TrueValue;
                    }
                    else
                    {
                        cellCheckBox.Value = cellCheckBox.FalseValue;
                    }

                    if (cellCheckBox.Value == cellCheckBox.FalseValue)
                    {
                        gridMODEL_VARS.Rows[e.RowIndex].Cells[2].Style.BackColor = Color.White;
                        gridMODEL_VARS.Rows[e.RowIndex].Cells[2].Style.SelectionBackColor = Color.White;
                        gridMODEL_VARS.Rows[e.RowIndex].Cells[3].Style.BackColor = Color.White;
                        gridMODEL_VARS.Rows[e.RowIndex].Cells[3].Style.SelectionBackColor = Color.White;

                        if (MyMODEL_OBJECT.VARS[e.RowIndex] != null)
                        {
                            MyMODEL_OBJECT.VARS[e.RowIndex].Used = false;
                        }
                    }
                    else if (cellCheckBox.Value == cellCheckBox.TrueValue)
                    {
                        gridMODEL_VARS.Rows[e.RowIndex].Cells[2].Style.BackColor = Color.Red;
                        gridMODEL_VARS.Rows[e.RowIndex].Cells[2].Style.SelectionBackColor = Color.Red;
                        gridMODEL_VARS.Rows[e.RowIndex].Cells[3].Style.BackColor = Color.Red;
                        gridMODEL_VARS.Rows[e.RowIndex].Cells[3].Style.SelectionBackColor = Color.Red;
                        if (MyMODEL_OBJECT.VARS[e.RowIndex] != null)
                        {
                            MyMODEL_OBJECT.VARS[e.RowIndex].Used = true;
                        }
                    }

                    try
                    {
                        Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void gridMODEL_VARS_CellEndEdit(Object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                //editing REAL VALUE

                try
                {
                    float MyVal = Convert.ToSingle((string)gridMODEL_VARS.Rows[e.RowIndex].Cells[2].Value);
                    UInt16 MyConv = (UInt16)GetConvVarFromReal((byte)e.RowIndex, MyVal);
                    short MyShort = (short)MyConv;

                    gridMODEL_VARS.CancelEdit();
                    gridMODEL_VARS.Rows[e.RowIndex].Cells[2].Value = MyVal.ToString("0.000");

                    if (radioHEX_MODEL.Checked)
                    {

                        gridMODEL_VARS.Rows[e.RowIndex].Cells[3].Value = "0x" + MyShort.ToString("X4");
                    }
                    else
                    {
                        gridMODEL_VARS.Rows[e.RowIndex].Cells[3].Value = MyShort.ToString();
                    }
                    MyMODEL_OBJECT.VARS[e.RowIndex].Val = MyConv;

                    try
                    {
                        Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
                    }
                    catch
                    {
                    }

                }
                catch
                {
                    gridMODEL_VARS.CancelEdit();
                }

            }

        }

        private void gridMODEL_PARS_CellEndEdit(Object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                //editing PAR DEC VALUE

                try
                {
                    float MyVal = Convert.ToSingle((string)gridMODEL_PARS.Rows[e.RowIndex].Cells[1].Value);

                    gridMODEL_PARS.CancelEdit();
                    gridMODEL_PARS.Rows[e.RowIndex].Cells[1].Value = MyVal.ToString("0.000");
                    MyMODEL_OBJECT.PARS[e.RowIndex] = MyVal;

                    try
                    {
                        Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
                    }
                    catch
                    {
                    }
                }
                catch
                {
                    gridMODEL_PARS.CancelEdit();
                }




            }
        }

        private void butCopyMODEL_Values_Click(object sender, EventArgs e)
        {
            if (comboCopyMODEL_Values.Items.Count == 0)
            {
                MessageBox.Show("Only one MODEL object is present!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DialogResult dr = MessageBox.Show("Do you really want to replace ALL values?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {

                //get from what model we are copying
                int i_model = 0;
                for (; i_model < treeExtFlash.Nodes[2].Nodes.Count; i_model++)
                {
                    if (treeExtFlash.Nodes[2].Nodes[i_model].Text == (string)comboCopyMODEL_Values.SelectedItem)
                    {
                        break;
                    }
                }
                if (i_model >= treeExtFlash.Nodes[2].Nodes.Count)
                {
                    return;
                }
                //now find the model object
                int i_obj = 0;
                for (; i_obj < listMODEL_OBJECT.Count; i_obj++)
                {
                    if (listMODEL_OBJECT[i_obj].MyNode.Name == treeExtFlash.Nodes[2].Nodes[i_model].Name)
                    {
                        break;
                    }
                }


                if (i_obj >= listMODEL_OBJECT.Count)
                {
                    return;
                }
                //copy all params
                for (int i = 0; i < 255; i++)
                {
                    float fMyV = listMODEL_OBJECT[i_obj].PARS[i];
                    MyMODEL_OBJECT.PARS[i] = fMyV;
                    gridMODEL_PARS.Rows[i].Cells[1].Value = fMyV.ToString("0.000");
                }

                //copy all vars
                for (int i = 0; i < 256; i++)
                {
                    DataGridViewCheckBoxCell cellCheckBox = (DataGridViewCheckBoxCell)this.gridMODEL_VARS.Rows[i].Cells[1];

                    if (listMODEL_OBJECT[i_obj].VARS[i].Used && checkMODEL_CopyAlsoUsedSettings.Checked)
                    {
                        gridMODEL_VARS.Rows[i].Cells[2].Style.BackColor = Color.Red;
                        gridMODEL_VARS.Rows[i].Cells[2].Style.SelectionBackColor = Color.Red;
                        gridMODEL_VARS.Rows[i].Cells[3].Style.BackColor = Color.Red;
                        gridMODEL_VARS.Rows[i].Cells[3].Style.SelectionBackColor = Color.Red;
                        cellCheckBox.Value = cellCheckBox.TrueValue;
                        if (MyMODEL_OBJECT.VARS[i] != null)
                        {
                            MyMODEL_OBJECT.VARS[i].Used = true;
                        }
                    }
                    else if (!listMODEL_OBJECT[i_obj].VARS[i].Used && checkMODEL_CopyAlsoUsedSettings.Checked)
                    {
                        gridMODEL_VARS.Rows[i].Cells[2].Style.BackColor = Color.White;
                        gridMODEL_VARS.Rows[i].Cells[2].Style.SelectionBackColor = Color.White;
                        gridMODEL_VARS.Rows[i].Cells[3].Style.BackColor = Color.White;
                        gridMODEL_VARS.Rows[i].Cells[3].Style.SelectionBackColor = Color.White;
                        cellCheckBox.Value = cellCheckBox.FalseValue;
                        if (MyMODEL_OBJECT.VARS[i] != null)
                        {
                            MyMODEL_OBJECT.VARS[i].Used = false;
                        }
                    }

                    //copy values anyway !
                    MyMODEL_OBJECT.VARS[i].Val = listMODEL_OBJECT[i_obj].VARS[i].Val;
                    if (radioHEX_MODEL.Checked)
                    {
                        gridMODEL_VARS.Rows[i].Cells[3].Value = "0x" + listMODEL_OBJECT[i_obj].VARS[i].Val.ToString("X4");
                    }
                    else
                    {
                        gridMODEL_VARS.Rows[i].Cells[3].Value = listMODEL_OBJECT[i_obj].VARS[i].Val.ToString();
                    }
                    float fCV = Workspace_Programming_Ext_Flash_DISPLAY.GetRealVarFromConv((byte)i, (short)listMODEL_OBJECT[i_obj].VARS[i].Val, comboType, FS_I_EFF, FS_V_BULK, FS_V_EFF, FS_V_IN, FS_I_IN);
                    gridMODEL_VARS.Rows[i].Cells[2].Value = fCV.ToString("0.000");

                }


            }
        }

        private void textMODEL_Name_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 && MyMODEL_OBJECT != null)
            {
                MyMODEL_OBJECT.MyID_Label = textMODEL_Name.Text;
                try
                {
                    Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
                }
                catch
                {
                }
            }
        }

        private void textMODEL_Name_Leave(object sender, EventArgs e)
        {
            if (MyMODEL_OBJECT != null)
            {
                MyMODEL_OBJECT.MyID_Label = textMODEL_Name.Text;
                try
                {
                    Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
                }
                catch
                {
                }
            }
        }
        #endregion

        #region FUNCTIONS

        private void textUInt32_HEX_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (e.KeyChar == 13)
            {
                try
                {
                    UInt32 MyVar = Convert.ToUInt32(tb.Text, 16);
                    tb.Text = MyVar.ToString("X8");
                }
                catch
                {
                    tb.Text = "00000000";
                }
            }
        }

        private void textUInt32_HEX_Leave(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            try
            {
                UInt32 MyVar = Convert.ToUInt32(tb.Text, 16);
                tb.Text = MyVar.ToString("X8");
            }
            catch
            {
                tb.Text = "00000000";
            }
        }

        #endregion

        #region FLASH LANG OPERATIONS



        private void butFLASH_Export_New_Click(object sender, EventArgs e)
        {
            // The export takes the first 4 characters of the set version, the ID and the version.
            if ((textFLASH_SetVersion.Text.Length < 4) || (textFLASH_ID.Text.Length < 4) || (textFLASH_Version.Text.Length < 4))
            {
                MessageBox.Show("The FLASH ID, version and set version have to be 4 characters long!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            saveFileDialog_BEN.FileName = "K_" + textFLASH_SetVersion.Text + "_LANG_FLASH.ben";
            DialogResult dr = saveFileDialog_BEN.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                Export_LANG_OnBEN(saveFileDialog_BEN.FileName);
            }
        }



        #endregion

        #region GENERICHE EVENTI

        private void comboGRID_Family_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboGRID_Family.SelectedItem == null)
            {
                MyGRID_OBJECT.MyID_Family = 0xFF;
            }
            else
            {
                MyGRID_OBJECT.MyID_Family = (byte)(comboGRID_Family.SelectedIndex);
            }
            try
            {
                Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
            }
            catch
            {
            }

        }
        #endregion


        private void butExportMessagesToXls_Click(object sender, EventArgs e)
        {
        }

    }
}
