using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;
namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_BMS : System.Windows.Forms.UserControl
    {
        //#################################
        private void RefreshMonitoring_Measures()
        {
            # region refresh measures
            int i;

            // The thread reads the rows once and writes each value back on the UI thread.
            object[,] Rows = null;
            try { Invoke((MethodInvoker)delegate { Rows = new object[gridMeasures.Rows.Count, 2]; for (int r = 0; r < Rows.GetLength(0); r++) { Rows[r, 0] = gridMeasures.Rows[r].Cells[2].Value; Rows[r, 1] = gridMeasures.Rows[r].Cells[4].Value; } }); }
            catch { return; }
            Action<int, string> SetValue = (Row, Text) => { try { Invoke((MethodInvoker)delegate { if (Row < gridMeasures.Rows.Count) gridMeasures.Rows[Row].Cells[1].Value = Text; }); } catch { } };

            for (i = 0; i < Rows.GetLength(0); i++)
            {
                Console.WriteLine("Execution Start" + DateTime.Now.ToString() + " " + i.ToString() + "/" + Rows.GetLength(0));

                AuroraComm.TX_DataBuffer[0] = MyPartnerData.StructID;    //Struct ID
                AuroraComm.TX_DataBuffer[1] = 3;   //Command Type

                //--------------------------------------
                //### check if the StructID is 100 ###
                if (AuroraComm.TX_DataBuffer[0] == 100)
                {
                    AuroraComm.TX_DataBuffer[2] = Convert.ToByte(Rows[i, 0]);   //Volatile STRUCT data index (low bits)
                    AuroraComm.TX_DataBuffer[3] = Convert.ToByte(Rows[i, 1]);   //Volatile STRUCT data index (high bits) & volatile STRUCT data type
                    AuroraComm.TX_DataBuffer[4] = 0;   //volatile STRUCT x = 0
                }
                else
                {
                    int Index = i * 4;

                    AuroraComm.TX_DataBuffer[3] = (byte)Index;   // Volatile STRUCT data index (low bits)            
                    AuroraComm.TX_DataBuffer[2] = (byte)(Index >> 8);    // Volatile STRUCT data index (high bits) & volatile STRUCT data type
                }
                //--------------------------------------

                //......................................
                //### error checking for comm ###
                if (
                    (AuroraComm.TXRX.SendAuroraMessage
                    ((byte)UnitSelection.UnitRow["Address"], 116,
                        AuroraComm.TX_DataBuffer, false, 1) != AuroraComm.SerialCommStates.COMM_OK) ||
                    (AuroraComm.RX_Buffer[0] != 0))
                {
                    return;
                }
                //......................................

                //---------------------------------------
                switch (Convert.ToByte(Rows[i, 1]))
                {
                    //float type
                    case 0:
                        float MyFloatValue = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);

                        SetValue(i, MyFloatValue.ToString("0.000"));
                        break;

                    //Performance Index
                    case 10:
                        uint MyUInt32Value = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);

                        SetValue(i, MyUInt32Value.ToString("0"));
                        break;

                    //UInt16
                    case 11:
                        ushort MyUInt16Value = (ushort)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);

                        SetValue(i, MyUInt16Value.ToString("0"));
                        break;

                    //UInt8
                    case 12:
                        byte MyUInt8Value = (byte)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);

                        SetValue(i, MyUInt8Value.ToString("0"));
                        break;

                    //Time
                    case 20:
                    case 30:
                        uint MyTimeValue = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);

                        SetValue(i, MyTimeValue.ToString("0"));
                        break;

                    //Int32
                    case 100:
                        int MyInt32Value = (int)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);

                        SetValue(i, MyInt32Value.ToString("0"));
                        break;

                    //Int16
                    case 101:
                        short MyInt16Value = (short)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);

                        SetValue(i, MyInt16Value.ToString("0"));
                        break;

                    //Int8
                    case 102:
                        byte MyInt8Value = (byte)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);

                        SetValue(i, MyInt8Value.ToString("0"));
                        break;

                    //String (shown as raw value)
                    case 110:
                        uint MyStringValue = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);

                        SetValue(i, MyStringValue.ToString("0"));
                        break;

                    //IP Address
                    case 120:
                        byte MyIPAddress_byte = (byte)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);

                        SetValue(i, MyIPAddress_byte.ToString("0"));
                        break;
                }
                //---------------------------------------
            }
            
            #endregion
        }
        //#################################


        //#################################
        private void SetLabel(Label MyBox, string Text)
        {
            if (MyBox.InvokeRequired)
            {
                SetLabelCallback GoB = new SetLabelCallback(SetLabel);
                Invoke(GoB, new object[] { MyBox, Text });
            }
            else
                MyBox.Text = Text;
        }
        //#################################


        //#################################
        private void checkWriteMarked_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridPars.Rows.Count; i++)
            {
                if (!gridPars.Rows[i].Cells[2].ReadOnly)
                {
                    if (checkWriteMarked.Checked)
                    {
                        DataGridViewCheckBoxCell ChkBoxCell = (DataGridViewCheckBoxCell)gridPars.Rows[i].Cells[2];
                        if (ChkBoxCell.Value == ChkBoxCell.FalseValue)
                        {
                            gridPars.Rows[i].Cells[1].Style.BackColor = Color.White;
                            gridPars.Rows[i].Cells[1].Style.SelectionBackColor = Color.White;
                        }
                        else
                        {
                            gridPars.Rows[i].Cells[1].Style.BackColor = Color.Red;
                            gridPars.Rows[i].Cells[1].Style.SelectionBackColor = Color.Red;
                        }
                    }
                    else
                    {
                        gridPars.Rows[i].Cells[1].Style.BackColor = Color.Red;
                        gridPars.Rows[i].Cells[1].Style.SelectionBackColor = Color.Red;
                    }
                }
            }
        }
        //#################################


        //#################################
        private void butClearWRITE_Marked_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gridPars.Rows.Count; i++)
            {
                DataGridViewCheckBoxCell ChkBoxCell = (DataGridViewCheckBoxCell)gridPars.Rows[i].Cells[2];
                ChkBoxCell.Value = ChkBoxCell.FalseValue;

                if(checkWriteMarked.Checked)
                {
                    gridPars.Rows[i].Cells[1].Style.BackColor = Color.White;
                    gridPars.Rows[i].Cells[1].Style.SelectionBackColor = Color.White;
                }
            }
        }
        //#################################


        //###############################
        private void RefreshInputMask_Monitoring()
        {
            //stop the refresh thread
            if (RefreshMonitoring_Thread != null)
            {
                while (RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }

            //-----------------------------------------
            AuroraComm.TX_DataBuffer[0] = MyPartnerData.StructID;    //Partner ID
            AuroraComm.TX_DataBuffer[1] = 27;   //Command Type

            if ((AuroraComm.TXRX.SendAuroraMessage
                    ((byte)UnitSelection.UnitRow["Address"], 117, 
                    AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK))
            {
                return;
            }
            //------------------------------

            //------------------------------
            if (AuroraComm.RX_Buffer[0] != 0)
            {
                return;
            }

            #region re-write shadow board DIN
            this.CommBoard_DIN_Mask = AuroraComm.RX_Buffer[5];
            this.CommBoard_DIN_Mask |= (uint)AuroraComm.RX_Buffer[4] << 8;

            //@20150728
            this.CommBoard_DIN_Mask |= (uint)AuroraComm.RX_Buffer[3] << 16;
            this.CommBoard_DIN_Mask |= (uint)AuroraComm.RX_Buffer[2] << 24;
            #endregion re-write shadow board DIN
            //################################
        }
        //###############################


        //#################################
        private void butReadVARS_Click(object sender, EventArgs e)
        {
            //stop the refresh thread
            if (RefreshMonitoring_Thread != null)
            {
                while (RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }

            //display the wait bar
            AuroraLog.WaitForm.DisplayWaitPanel(0, gridPars.Rows.Count, 0, "Reading parameters...");

            //read all parameters
            for (int i = 0; i < gridPars.Rows.Count; i++)
            {
                AuroraLog.WaitForm.SetProgressBar(i);
                Application.DoEvents();

                AuroraComm.TX_DataBuffer[0] = MyPartnerData.StructID;    //Partner ID

                //--------------------------------------
                //### check if the partner ID is 100 ###
                if (AuroraComm.TX_DataBuffer[0] == 100)
                {
                    AuroraComm.TX_DataBuffer[1] = Convert.ToByte(gridPars.Rows[i].Cells[3].Value);   //Volatile STRUCT data index (low bits)
                    AuroraComm.TX_DataBuffer[2] = Convert.ToByte(gridPars.Rows[i].Cells[5].Value);   //Volatile STRUCT data index (high bits) & volatile STRUCT data type
                    AuroraComm.TX_DataBuffer[3] = 0;   //volatile STRUCT x = 0
                }
                else
                {
                    AuroraComm.TX_DataBuffer[1] = (byte)i;   //Command Type
                }
                //--------------------------------------

                //......................................
                //### error checking for comm ###
                if (
                    (AuroraComm.TXRX.SendAuroraMessage
                    ((byte)UnitSelection.UnitRow["Address"], 117,
                        AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) ||
                    (AuroraComm.RX_Buffer[0] != 0))
                {
                    //..................................
                    String ExecResult = "";

                    if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        ExecResult = "Communication error when reading par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\n" +
                                     "Do you wish to continue the operation?";
                    }
                    else if(AuroraComm.RX_Buffer[0] == 56)
                    {
                        ExecResult = "Value not available error when reading par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\n" +
                                     "Do you wish to continue the operation?";
                    }
                    else if(AuroraComm.RX_Buffer[0] == 52)
                    {
                        ExecResult = "Undefined parameter error when reading par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\n" +
                                     "Do you wish to continue the operation?";
                    }

                    //show the error and prompt the option to go on
                    if (MessageBox.Show(ExecResult, "ERROR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        AuroraLog.WaitForm.Hide();
                        return;
                    }
                    //..................................
                }
                else
                {
                    //----------------- 
                    byte DataType = Convert.ToByte(gridPars.Rows[i].Cells[5].Value);
                    //----------------- 
                    switch (DataType)
                    {
                        //float type
                        case 0:
                            float MyFloatValue = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);

                            gridPars.Rows[i].Cells[1].Value = MyFloatValue.ToString("0.000");
                            break;

                        //String
                        case 110:
                            string MyStringValue = "";

                            MyStringValue += (char)AuroraComm.RX_Buffer[5];
                            MyStringValue += (char)AuroraComm.RX_Buffer[4];
                            MyStringValue += (char)AuroraComm.RX_Buffer[3];
                            MyStringValue += (char)AuroraComm.RX_Buffer[2];

                            gridPars.Rows[i].Cells[1].Value = MyStringValue;
                            break;

                        //Performance Index
                        case 10:
                        case 20:
                        case 30:
                            uint MyUInt32Value = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);

                            gridPars.Rows[i].Cells[1].Value = MyUInt32Value.ToString("0");
                            break;

                        //UInt16
                        case 11:
                            ushort MyUInt16Value = (ushort)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);

                            gridPars.Rows[i].Cells[1].Value = MyUInt16Value.ToString("0");
                            break;

                        //UInt8
                        case 12:
                            byte MyUInt8Value = (byte)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);

                            gridPars.Rows[i].Cells[1].Value = MyUInt8Value.ToString("0");
                            break;

                        //Int32
                        case 100:
                            int MyInt32Value = (int)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);

                            gridPars.Rows[i].Cells[1].Value = MyInt32Value.ToString("0");
                            break;

                        //Int16
                        case 101:
                            short MyInt16Value = (short)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);

                            gridPars.Rows[i].Cells[1].Value = MyInt16Value.ToString("0");
                            break;

                        //Int8
                        case 102:
                            byte MyInt8Value = (byte)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);

                            gridPars.Rows[i].Cells[1].Value = MyInt8Value.ToString("0");
                            break;
                    }
                }
            }

            //hide the wait bar
            AuroraLog.WaitForm.Hide();
        }
        //#################################


        //#################################
        private void butWriteVARS_Click(object sender, EventArgs e)
        {
            //stop the refresh thread
            if (RefreshMonitoring_Thread != null)
            {
                while (RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }

            //display the wait bar
            AuroraLog.WaitForm.DisplayWaitPanel(0, gridPars.Rows.Count, 0, "Writing parameters...");
            
            //set the unit in service mode
            AuroraComm.SetValues.UnitServiceMode(
                    (byte)UnitSelection.UnitRow["Address"],
                    (string)UnitSelection.UnitRow["SN"],
                    true);

            //write all driven parameters
            try
            {
            for (int i = 0; i < gridPars.Rows.Count; i++)
            {
                if (!gridPars.Rows[i].Cells[1].ReadOnly)
                {
                    if (!checkWriteMarked.Checked || gridPars.Rows[i].Cells[1].Style.BackColor == Color.Red)
                    {
                        AuroraLog.WaitForm.SetProgressBar(i);
                        Application.DoEvents();

                        AuroraComm.TX_DataBuffer[0] = Convert.ToByte(gridPars.Rows[i].Cells[3].Value);
                        AuroraComm.TX_DataBuffer[1] = Convert.ToByte(gridPars.Rows[i].Cells[5].Value);

                        switch (AuroraComm.TX_DataBuffer[1])
                        {
                            //Float format
                            case 0:
                                float MyFloatValue = Convert.ToSingle(gridPars.Rows[i].Cells[1].Value);
                                byte[] Float4bytes = BitConverter.GetBytes(MyFloatValue);

                                AuroraComm.TX_DataBuffer[2] = Float4bytes[3];
                                AuroraComm.TX_DataBuffer[3] = Float4bytes[2];
                                AuroraComm.TX_DataBuffer[4] = Float4bytes[1];
                                AuroraComm.TX_DataBuffer[5] = Float4bytes[0];
                                break;

                            //Time format
                            case 110:
                                string MyString = (string)gridPars.Rows[i].Cells[1].Value;

                                //cut or pad the string size to 4 char
                                if (MyString.Length > 4)
                                {
                                    MyString = MyString.Remove(4);
                                }
                                else if (MyString.Length < 4)
                                {
                                    MyString = MyString.PadRight(4, ' ');
                                }

                                //convert the string in 4 bytes representation
                                char[] charArr = MyString.ToCharArray();
                                AuroraComm.TX_DataBuffer[2] = (byte)charArr[3];
                                AuroraComm.TX_DataBuffer[3] = (byte)charArr[2];
                                AuroraComm.TX_DataBuffer[4] = (byte)charArr[1];
                                AuroraComm.TX_DataBuffer[5] = (byte)charArr[0];
                                break;

                            //Int32 format
                            case 100:
                                int MyInt32Value = Convert.ToInt32(gridPars.Rows[i].Cells[1].Value);
                                byte[] Int32_4bytes = BitConverter.GetBytes(MyInt32Value);

                                AuroraComm.TX_DataBuffer[2] = Int32_4bytes[3];
                                AuroraComm.TX_DataBuffer[3] = Int32_4bytes[2];
                                AuroraComm.TX_DataBuffer[4] = Int32_4bytes[1];
                                AuroraComm.TX_DataBuffer[5] = Int32_4bytes[0];
                                break;

                            //Int16 format
                            case 101:
                                short MyInt16Value = Convert.ToInt16(gridPars.Rows[i].Cells[1].Value);
                                byte[] Int16_2bytes = BitConverter.GetBytes(MyInt16Value);

                                AuroraComm.TX_DataBuffer[2] = 0;
                                AuroraComm.TX_DataBuffer[3] = 0;
                                AuroraComm.TX_DataBuffer[4] = Int16_2bytes[1];
                                AuroraComm.TX_DataBuffer[5] = Int16_2bytes[0];
                                break;

                            //Int8 format
                            case 102:
                                byte MyInt8Value = Convert.ToByte(gridPars.Rows[i].Cells[1].Value);

                                AuroraComm.TX_DataBuffer[2] = 0;
                                AuroraComm.TX_DataBuffer[3] = 0;
                                AuroraComm.TX_DataBuffer[4] = 0;
                                AuroraComm.TX_DataBuffer[5] = MyInt8Value;
                                break;

                            //uint32 format (performance index)
                            case 10:
                            default:
                                uint MyUInt32Value = Convert.ToUInt32(gridPars.Rows[i].Cells[1].Value);
                                byte[] UInt32_4bytes = BitConverter.GetBytes(MyUInt32Value);

                                AuroraComm.TX_DataBuffer[2] = UInt32_4bytes[3];
                                AuroraComm.TX_DataBuffer[3] = UInt32_4bytes[2];
                                AuroraComm.TX_DataBuffer[4] = UInt32_4bytes[1];
                                AuroraComm.TX_DataBuffer[5] = UInt32_4bytes[0];
                                break;
                        }

                       
                        //error checking for comm
                        if (
                            (AuroraComm.TXRX.SendAuroraMessage
                            ((byte)UnitSelection.UnitRow["Address"], 127,
                            AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) ||
                            (AuroraComm.RX_Buffer[0] != 0))
                        {
                            //..................................
                            String ExecResult = "";

                            if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                            {
                                ExecResult = "Communication error when writing par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\n" +
                                             "Do you wish to continue the operation?";
                            }
                            else if (AuroraComm.RX_Buffer[0] == 56)
                            {
                                ExecResult = "Value not available error when writing par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\n" +
                                             "Do you wish to continue the operation?";
                            }
                            else if (AuroraComm.RX_Buffer[0] == 52)
                            {
                                ExecResult = "Undefined parameter error when writing par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\n" +
                                             "Do you wish to continue the operation?";
                            }
                            else
                            {
                                ExecResult = "Communication error when writing par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\n" +
                                             "Do you wish to continue the operation?";
                            }

                            //show the error and prompt the option to go on
                            if (MessageBox.Show(ExecResult, "ERROR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                            {
                                AuroraComm.SetValues.UnitServiceMode(
                                        (byte)UnitSelection.UnitRow["Address"],
                                        (string)UnitSelection.UnitRow["SN"],
                                        false);
                                
                                AuroraLog.WaitForm.Hide();
                                return;
                            }
                            //..................................
                        }
                    }
                }
            }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            //release the unit from service mode
            AuroraComm.SetValues.UnitServiceMode(
                    (byte)UnitSelection.UnitRow["Address"],
                    (string)UnitSelection.UnitRow["SN"],
                    false);

            //hide the wait bar
            AuroraLog.WaitForm.Hide();
        }
        //#################################


        //--------------------------
        // EVENTS
        //--------------------------


        //#################################
        private void gridPars_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "Float")
                {
                    try
                    {
                        float ud = (Convert.ToSingle(gridPars.Rows[e.RowIndex].Cells[1].Value));
                        gridPars.Rows[e.RowIndex].Cells[1].Value = ud.ToString("0.000");
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = "0.000";
                    }
                }

                if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "UInt32")
                {
                    try
                    {
                        uint ud = (Convert.ToUInt32(gridPars.Rows[e.RowIndex].Cells[1].Value));
                        gridPars.Rows[e.RowIndex].Cells[1].Value = ud.ToString("0");
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
                    }
                }

                if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "UInt16")
                {
                    try
                    {
                        ushort ud = (Convert.ToUInt16(gridPars.Rows[e.RowIndex].Cells[1].Value));
                        gridPars.Rows[e.RowIndex].Cells[1].Value = ud.ToString("0");
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
                    }
                }

                if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "UInt8")
                {
                    try
                    {
                        byte ud = (Convert.ToByte(gridPars.Rows[e.RowIndex].Cells[1].Value));
                        gridPars.Rows[e.RowIndex].Cells[1].Value = ud.ToString("0");
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
                    }
                }

                if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "Int32")
                {
                    try
                    {
                        int ud = (Convert.ToInt32(gridPars.Rows[e.RowIndex].Cells[1].Value));
                        gridPars.Rows[e.RowIndex].Cells[1].Value = ud.ToString("0");
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
                    }
                }

                if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "Int16")
                {
                    try
                    {
                        short ud = (Convert.ToInt16(gridPars.Rows[e.RowIndex].Cells[1].Value));
                        gridPars.Rows[e.RowIndex].Cells[1].Value = ud.ToString("0");
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
                    }
                }

                if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "Int8")
                {
                    try
                    {
                        byte ud = (Convert.ToByte(gridPars.Rows[e.RowIndex].Cells[1].Value));
                        gridPars.Rows[e.RowIndex].Cells[1].Value = ud.ToString();
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
                    }
                }

                if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "Date/Time")
                {
                    try
                    {
                        uint ud = (Convert.ToUInt32(gridPars.Rows[e.RowIndex].Cells[1].Value));
                        gridPars.Rows[e.RowIndex].Cells[1].Value = ud.ToString("0");
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
                    }
                }

                if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "IP address")
                {
                    try
                    {
                        uint ud = (Convert.ToUInt32(gridPars.Rows[e.RowIndex].Cells[1].Value));
                        gridPars.Rows[e.RowIndex].Cells[1].Value = ud.ToString("0");
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
                    }
                }

                if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "String")
                {
                    try
                    {
                        string ud = (string)gridPars.Rows[e.RowIndex].Cells[1].Value;

                        //cut or pad the string size to 4 char
                        if (ud.Length > 4)
                        {
                            ud = ud.Remove(4);
                        }
                        else if (ud.Length < 4)
                        {
                            ud = ud.PadRight(4, ' ');
                        }
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = "----";
                    }
                }

                if ((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "Bool")
                {
                    if ((((string)gridPars.Rows[e.RowIndex].Cells[1].Value) != "true") && (((string)gridPars.Rows[e.RowIndex].Cells[1].Value) != "false"))
                        gridPars.Rows[e.RowIndex].Cells[1].Value = "false";
                }
            }
        }


        //#################################
        private void gridPars_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                DataGridViewCheckBoxCell ChkBoxCell = (DataGridViewCheckBoxCell)gridPars.Rows[e.RowIndex].Cells[2];
                if (!ChkBoxCell.ReadOnly)
                {
                    if (ChkBoxCell.Value == ChkBoxCell.FalseValue)
                    {
                        ChkBoxCell.Value = ChkBoxCell.TrueValue;
                    }
                    else
                    {
                        ChkBoxCell.Value = ChkBoxCell.FalseValue;
                    }

                    if (ChkBoxCell.Value == ChkBoxCell.FalseValue && checkWriteMarked.Checked)
                    {
                        gridPars.Rows[e.RowIndex].Cells[1].Style.BackColor = Color.White;
                        gridPars.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = Color.White;
                    }
                    else if (ChkBoxCell.Value == ChkBoxCell.TrueValue && checkWriteMarked.Checked)
                    {
                        gridPars.Rows[e.RowIndex].Cells[1].Style.BackColor = Color.Red;
                        gridPars.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = Color.Red;
                    }
                }
            }
        }


        //#################################
        private void Workspace_Partner_CommBoard_ParentChanged(object sender, EventArgs e)
        {
            //########################
            //--#########
            timerMonitoring_Measures.Stop();
            timerMonitoring_Measures.Enabled = false;
            //--#########

            //--#########
            timerMonitoring_States.Stop();
            timerMonitoring_States.Enabled = false;
            //--#########

            //--#########
            MonitoringBar.Stop();
            //--#########
            //########################
        }
        //#################################


        //#################################
        private void Workspace_Partner_CommBoard_Leave(object sender, EventArgs e)
        {
            //########################
            //--#########
            timerMonitoring_Measures.Stop();
            timerMonitoring_Measures.Enabled = false;
            //--#########

            //--#########
            timerMonitoring_States.Stop();
            timerMonitoring_States.Enabled = false;
            //--#########

            //--#########
            MonitoringBar.Stop();
            //--#########
            //########################
        }


        //#################################
        private void textFloat3_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void textFloat3_Leave(object sender, EventArgs e)
        {
        }

        //############################################
        private void textByte_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txtBox = (TextBox)sender;

            if (e.KeyChar == '\r')
            {
                try
                {
                    byte ud = (Convert.ToByte(txtBox.Text));
                    txtBox.Text = ud.ToString("0");
                }
                catch
                {
                    txtBox.Text = "0";
                }
            }
        }

        //#################################
        private void textByte_Leave(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;

            try
            {
                byte ud = (Convert.ToByte(txtBox.Text));
                txtBox.Text = ud.ToString("0");
            }
            catch
            {
                txtBox.Text = "0";
            }
        }

        //#################################
        private void butMeasures_InsertData_Click(object sender, EventArgs e)
        {
            byte MyIndex = Convert.ToByte(textDataIndex_Measures.Text);
            string MyDataType_Name = (string)comboDataType_Measures.SelectedItem;
            byte MyDataType_Code = (byte)comboDataType_Measures.SelectedIndex;

            //get the data type code from the specific translator table
            MyDataType_Code = DataTypeCodes_FromComboBoxIndexes[MyDataType_Code];

            //check if the selected variable already exists
            foreach (DataGridViewRow Row in gridMeasures.Rows)
            {
                if (Convert.ToByte((string)Row.Cells[2].Value) == MyIndex &&
                    Convert.ToByte((string)Row.Cells[4].Value) == MyDataType_Code)
                {
                    MessageBox.Show("The selected data already exists in the table.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            gridMeasures.Rows.Add();

            switch (MyDataType_Code)
            {
                //float type
                case 0:
                    gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[1].Value = "0.000";
                    break;

                //UInt32 & Int32 types
                default:
                    gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[1].Value = "0";
                    break;
            }

            gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[0].Value = textDataName_Measures.Text;
            gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[2].Value = MyIndex.ToString();
            gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[3].Value = MyDataType_Name;
            gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[4].Value = MyDataType_Code.ToString();
        }
        //#################################
    }
}
