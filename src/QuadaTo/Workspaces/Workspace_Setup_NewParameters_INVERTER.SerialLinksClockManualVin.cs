using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;


using RenviLin.Aurora;
using static RenviLin.Aurora.Aurora_GlobalSettings;

using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using static RenviLin.Aurora.AuroraLog;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Setup_NewParameters_INVERTER : UserControl
    {
        #region "SERIAL LINKS"

        private void Setup_Serial_Links_Refresh()
        {
            frmWait WaitForm = new frmWait();
            MainForm.Enabled = false;
            WaitForm.Show();
            _SerialLink_Slots = new SerialLink_Slots(
                                                        (byte)UnitSelection.UnitRow["Address"],
                                                        (string)UnitSelection.UnitRow["SN"],
                                                        true
                                                    );
            MainForm.Enabled = true;
            WaitForm.Hide();

            gridSerialLinks.Rows.Clear();
            string Str_Slot_Type = "";

            foreach (SerialLink_Slots.SerialLink SL in _SerialLink_Slots._List)
            {
                if (SL._Present)
                {
                    //Index and address...
                    gridSerialLinks.Rows.Add();
                    if (gridSerialLinks.Rows.Count == 1)      { Str_Slot_Type = " RS4851 "; }
                    else if (gridSerialLinks.Rows.Count == 2) { Str_Slot_Type = " RS4852 "; }
                    else                                      { Str_Slot_Type = "";         }
                    gridSerialLinks.Rows[gridSerialLinks.Rows.Count - 1].Cells["CH_SERIAL_LINK_INDEX"].Value = (" ( " + (gridSerialLinks.Rows.Count - 1).ToString() + " ) " + Str_Slot_Type);
                    gridSerialLinks.Rows[gridSerialLinks.Rows.Count - 1].Cells["CH_SERIAL_LINK_SLOT_INDEX"].Value = SL._Slot_Index.ToString();
                    gridSerialLinks.Rows[gridSerialLinks.Rows.Count - 1].Cells["CH_SERIAL_LINK_ADDRESS"].Value = SL._Address.ToString();

                    //Protocol adn speeds...
                    DataGridViewComboBoxCell LinkProtocol = (DataGridViewComboBoxCell)gridSerialLinks.Rows[gridSerialLinks.Rows.Count - 1].Cells["CH_SERIAL_LINK_PROTOCOL"];
                    Parameter_ID SN_ID = SL.GetProtocolParameterID();

                        string Min_Protocol_Mode = "0";
                        string Max_Protocol_Mode = 2u.ToString();
                        int List_Index = 0;
                        for (int x = 0; x < ParentWorkspace._Workspace_Parameters.PARS_LIST.Count; x++)
                        {
                            if (ParentWorkspace._Workspace_Parameters.PARS_LIST[x]._ID.ID.Index == SN_ID.Index)
                            {
                                List_Index = x;
                                if (ParentWorkspace._Workspace_Parameters.PARS_LIST[List_Index]._Range._Mode == Parameter_Mode.MinMax)
                                {
                                    Max_Protocol_Mode = GS_GetText_FromParValue(ParentWorkspace._Workspace_Parameters.PARS_LIST[List_Index]._ID.ID, ParentWorkspace._Workspace_Parameters.PARS_LIST[List_Index]._Range._MAX, 4);
                                    Min_Protocol_Mode = GS_GetText_FromParValue(ParentWorkspace._Workspace_Parameters.PARS_LIST[List_Index]._ID.ID, ParentWorkspace._Workspace_Parameters.PARS_LIST[List_Index]._Range._MIN, 4);
                                }
                                break;
                            }
                        }

                        foreach (var item in Enum.GetValues(typeof(SerialLink_Slots.SerialLink.Protocol)))
                        {
                            if (((uint)item) >= Convert.ToUInt32(Min_Protocol_Mode) && ((uint)item) <= Convert.ToUInt32(Max_Protocol_Mode))
                            {
                                LinkProtocol.Items.Add(Enum.GetName(typeof(SerialLink_Slots.SerialLink.Protocol), (uint)item));
                            }
                        }

                    try
                    {
                        LinkProtocol.Value = LinkProtocol.Items[(byte)((uint)SL._Protocol)];
                    }
                    catch
                    {
                        if (!LinkProtocol.Items.Contains("???")) { LinkProtocol.Items.Add("???"); }
                        LinkProtocol.Value = "???";
                    }

                    DataGridViewComboBoxCell BPS = (DataGridViewComboBoxCell)gridSerialLinks.Rows[gridSerialLinks.Rows.Count - 1].Cells["CH_SERIAL_LINK_BPS"];
                    foreach (string item in Enum.GetNames(typeof(SerialLink_Slots.SerialLink.BaudRate)))
                    {
                        BPS.Items.Add(item.ToString());
                    }
                    BPS.Value = BPS.Items[(byte)((uint)SL._BaudRate)];

                    //Parity...
                    DataGridViewComboBoxCell Parity = (DataGridViewComboBoxCell)gridSerialLinks.Rows[gridSerialLinks.Rows.Count - 1].Cells["CH_SERIAL_LINK_PARITY"];
                    foreach (string item in Enum.GetNames(typeof(SerialLink_Slots.SerialLink.Parity)))
                    {
                        Parity.Items.Add(item.ToString());
                    }
                    Parity.Value = Parity.Items[(byte)((uint)SL._Parity)];

                    //Button...
                    DataGridViewButtonCell BTN = (DataGridViewButtonCell)gridSerialLinks.Rows[gridSerialLinks.Rows.Count - 1].Cells["CH_SERIAL_LINK_SET"];
                    BTN.FlatStyle = FlatStyle.Flat;
                    BTN.Style.BackColor = System.Drawing.Color.Tomato;
                    BTN.Style.SelectionBackColor = System.Drawing.Color.Tomato;
                    BTN.Value = "SET";
                }
            }
        }

        private void gridDigital_Inputs_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                DataTable InvertersTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

                AuroraLog.WaitForm.DisplayWaitPanel(0, InvertersTable.Rows.Count, 0, "PARS WRITE");
                for (int x = 0; x < InvertersTable.Rows.Count; x++)
                {
                    if ((byte)InvertersTable.Rows[x]["ParametersMode"] != 0)
                    {
                        if ((byte)InvertersTable.Rows[x]["Address"] == (byte)UnitSelection.UnitRow["Address"] || switchApplyToAllUnits.Value == true)
                        {
                            if ((byte)InvertersTable.Rows[x]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"] || checkRestrictSetupOnlyToSameModels.Checked == false)
                            {
                                if (!_DIN_Slots._DIN_List[Convert.ToByte((string)gridDigital_Inputs.Rows[e.RowIndex].Cells["CH_DIN_SLOT_INDEX"].Value)].IsOk_Set(
                                                                                                                                                                (byte)InvertersTable.Rows[x]["Address"],
                                                                                                                                                                (string)InvertersTable.Rows[x]["SN"],
                                                                                                                                                                _DIN_Slots._DIN_Disable_Register,
                                                                                                                                                                true,
                                                                                                                                                                (DIN_Slots.DIN.Mode)Enum.Parse(typeof(DIN_Slots.DIN.Mode), (string)gridDigital_Inputs.Rows[e.RowIndex].Cells["CH_DIN_MODE"].Value),
                                                                                                                                                                _DIN_Slots._DIN_List[Convert.ToByte((string)gridDigital_Inputs.Rows[e.RowIndex].Cells["CH_DIN_SLOT_INDEX"].Value)]._Debouncing_Time_ms,
                                                                                                                                                                _DIN_Slots._DIN_List[Convert.ToByte((string)gridDigital_Inputs.Rows[e.RowIndex].Cells["CH_DIN_SLOT_INDEX"].Value)]._Trigger
                                                                                                                                                                )
                                    )
                                {
                                    if (MessageBox.Show("Error on DIN on index : " + (string)gridDigital_Inputs.Rows[e.RowIndex].Cells["CH_DIN_INDEX"].Value + "\r\n\r\nDo you wish to continue?", "ERROR", MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.Cancel)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    AuroraLog.WaitForm.SetProgressBar(x + 1); Application.DoEvents();
                }
                AuroraLog.WaitForm.Hide();
            }
        }

        private void gridDigital_Outputs_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                DataTable InvertersTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

                AuroraLog.WaitForm.DisplayWaitPanel(0, InvertersTable.Rows.Count, 0, "PARS WRITE");
                for (int x = 0; x < InvertersTable.Rows.Count; x++)
                {
                    if ((byte)InvertersTable.Rows[x]["ParametersMode"] != 0)
                    {
                        if ((byte)InvertersTable.Rows[x]["Address"] == (byte)UnitSelection.UnitRow["Address"] || switchApplyToAllUnits.Value == true)
                        {
                            if ((byte)InvertersTable.Rows[x]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"] || checkRestrictSetupOnlyToSameModels.Checked == false)
                            {
                                if (!_DIN_Slots._DOUT_List[Convert.ToByte((string)gridDigital_Outputs.Rows[e.RowIndex].Cells["CH_DOUT_SLOT_INDEX"].Value)].IsOk_Set(
                                                                                                                                                                (byte)InvertersTable.Rows[x]["Address"],
                                                                                                                                                                (string)InvertersTable.Rows[x]["SN"],
                                                                                                                                                                _DIN_Slots._DOUT_Disable_Register,
                                                                                                                                                                true,
                                                                                                                                                                (DIN_Slots.DOUT.Mode)Enum.Parse(typeof(DIN_Slots.DOUT.Mode), (string)gridDigital_Outputs.Rows[e.RowIndex].Cells["CH_DOUT_MODE"].Value)
                                                                                                                                                                )
                                    )
                                {
                                    if (MessageBox.Show("Error on DOUT on index : " + (string)gridDigital_Outputs.Rows[e.RowIndex].Cells["CH_DOUT_INDEX"].Value + "\r\n\r\nDo you wish to continue?", "ERROR", MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.Cancel)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    AuroraLog.WaitForm.SetProgressBar(x + 1); Application.DoEvents();
                }
                AuroraLog.WaitForm.Hide();
            }
        }

        private void gridSerialLink_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            bool AtLeastOneProtocolIsNotModbusRTU = false;

            if (e.ColumnIndex == 5)
            {
                for (int x = 0; x < gridSerialLinks.Rows.Count; x++)
                {
                    if ((string)gridSerialLinks.Rows[x].Cells["CH_SERIAL_LINK_PROTOCOL"].Value != "Modbus_RTU_Slave")
                    {
                        AtLeastOneProtocolIsNotModbusRTU = true;
                        break;
                    }
                }
                if (AtLeastOneProtocolIsNotModbusRTU == false)
                {
                    if (MessageBox.Show("If you set both ports in Modbus RTU-Mode, QuadaTo will STOP work immediately \r\n\r\nDo you wish to continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                }

                DataTable InvertersTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

                AuroraLog.WaitForm.DisplayWaitPanel(0, InvertersTable.Rows.Count, 0, "PARS WRITE");
                for (int x = 0; x < InvertersTable.Rows.Count; x++)
                {
                    if ((byte)InvertersTable.Rows[x]["ParametersMode"] != 0)
                    {
                        if ((byte)InvertersTable.Rows[x]["Address"] == (byte)UnitSelection.UnitRow["Address"] || switchApplyToAllUnits.Value == true)
                        {
                            if ((byte)InvertersTable.Rows[x]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"] || checkRestrictSetupOnlyToSameModels.Checked == false)
                            {
                                if (!_SerialLink_Slots._List[Convert.ToByte((string)gridSerialLinks.Rows[e.RowIndex].Cells["CH_SERIAL_LINK_SLOT_INDEX"].Value)].IsOk_Set(
                                                                                                                                                                (byte)InvertersTable.Rows[x]["Address"],
                                                                                                                                                                (string)InvertersTable.Rows[x]["SN"],
                                                                                                                                                                (byte)InvertersTable.Rows[x]["Address"],
                                                                                                                                                                (SerialLink_Slots.SerialLink.BaudRate)Enum.Parse(typeof(SerialLink_Slots.SerialLink.BaudRate), (string)gridSerialLinks.Rows[e.RowIndex].Cells["CH_SERIAL_LINK_BPS"].Value),
                                                                                                                                                                (SerialLink_Slots.SerialLink.Protocol)Enum.Parse(typeof(SerialLink_Slots.SerialLink.Protocol), (string)gridSerialLinks.Rows[e.RowIndex].Cells["CH_SERIAL_LINK_PROTOCOL"].Value),
                                                                                                                                                                (SerialLink_Slots.SerialLink.Parity)Enum.Parse(typeof(SerialLink_Slots.SerialLink.Parity), (string)gridSerialLinks.Rows[e.RowIndex].Cells["CH_SERIAL_LINK_PARITY"].Value)
                                                                                                                                                                )
                                    )
                                {
                                    if (MessageBox.Show("Error on serial link on index : " + (string)gridSerialLinks.Rows[e.RowIndex].Cells["CH_SERIAL_LINK_INDEX"].Value + "\r\n\r\nDo you wish to continue?", "ERROR", MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.Cancel)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    AuroraLog.WaitForm.SetProgressBar(x + 1); Application.DoEvents();
                }
                AuroraLog.WaitForm.Hide();
            }
        }

        #endregion

        private void butSetInnerClock_Setup_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }

            if (switchApplyToAllUnits.Value == false)
            {
                if (AuroraComm.SetValues.SetUnitClock(UnitSelection.UnitRow, dateDebugClock_Setup.Value) == false)
                {
                    MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                DataTable InvertersTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
                AuroraLog.WaitForm.DisplayWaitPanel(0, InvertersTable.Rows.Count, 0, "Setting clocks...");
                for (int x = 0; x < InvertersTable.Rows.Count; x++)
                {
                    AuroraLog.WaitForm.SetProgressBar(x + 1); Application.DoEvents();
                    if ((byte)InvertersTable.Rows[x]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"] || checkRestrictSetupOnlyToSameModels.Checked == false)
                    {
                        if (AuroraComm.SetValues.SetUnitClock(InvertersTable.Rows[x], dateDebugClock_Setup.Value) == false)
                        {
                            MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            AuroraLog.WaitForm.Hide();
                            return;
                        }
                    }
                }
                AuroraLog.WaitForm.Hide();
            }
        }

        private void radioUseSystemTime_Setup_Click(object sender, EventArgs e)
        {
            if (radioUseSystemTime_Setup.Checked == true)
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

        private void dateDebugClock_Setup_ValueChanged(object sender, EventArgs e)
        {
            textDateTimeDebugClock_Setup.Text = dateDebugClock_Setup.Value.ToLongDateString();
        }

        private bool IsBlocking_Check_Errors(Parameters_GUI.EVENT_Struct EVENTS, Parameter_ID PAR_ID)
        {
            if (EVENTS._IsAbortPending == true)
            {
                string WindowCaption = "";
                string WindowMessage = "";

                switch (EVENTS._Op_Result)
                {
                    case Op_Result.Error_Communication:      { WindowCaption = "COMMUNICATION ERROR";       } break;
                    case Op_Result.Error_ParOutOfRange:      { WindowCaption = "PARAMETER OUT OF RANGE ERROR";       } break;
                    case Op_Result.Error_TargetParNotSet:    { WindowCaption = "TARGET PARAMETER NOT SET ERROR";     } break;
                    default:                                 { WindowCaption = "UNKNOWN ERROR";       } break;
                }

                WindowMessage += "TARGET PARAMETER:";
                WindowMessage += "\r\n";
                WindowMessage += "- Index: " + PAR_ID.Index.ToString();
                WindowMessage += "\r\n";
                WindowMessage += "- Data-type: " + GS_GetStr_FromDataType(PAR_ID);
                WindowMessage += "\r\n";
                WindowMessage += "- Device ID: " + PAR_ID._Owner._Node_ID.ToString();
                WindowMessage += "\r\n";
                WindowMessage += "\r\n";
                WindowMessage += "Do you want to continue operation?";

                switch (EVENTS._Op_Type)
                {
                    case Op_Type.TargetPar_Get_UserValue_Configuration:
                    case Op_Type.TargetPar_Get_UserValue_RunTime:
                        {
                            EVENTS._IsAbortPending = false;
                            EVENTS._IsUserTextToBeUsed = false;
                        }
                        break;

                    default:
                        {
                            if (MessageBox.Show(WindowMessage, WindowCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                            {
                                EVENTS._IsAbortPending = false;
                                EVENTS._IsUserTextToBeUsed = false;
                            }
                            else
                            {
                                return true;
                            }
                        }
                        break;
                }
            }

            return false;
        }

        private void Setup_Debug_Refresh()
        {
            MainForm.Enabled = false;
            Parameters_GUI.EVENT_Struct EVENTS = new Parameters_GUI.EVENT_Struct();

            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_DEBUG.Parameter_GUI_List.Count, 0, "REFRESHING DEBUG");
            Application.DoEvents();

            for (int x = 0; x < PARS_LIST_GUI_DEBUG.Parameter_GUI_List.Count; x++)
            {
                PARS_LIST_GUI_DEBUG.Get_UserValue_Single(ref EVENTS, 0, PARS_LIST_GUI_DEBUG.Parameter_GUI_List[x], false, false, false, false, default(RenviLin.Aurora.Aurora_GlobalSettings.GS_Object_Type), null, (byte)PARS_LIST_GUI_DEBUG.Parameter_GUI_List[x]._ID._Owner._Node_ID);
                AuroraLog.WaitForm.SetProgressBar(x + 1); Application.DoEvents();
            }

            //DCR
            uint Temp_UI;
            uint.TryParse(textSetup_Debug_DCR_Read.Text, out Temp_UI);
            if ((Temp_UI & 0x01) == 0x01) { switchSetup_Debug_DCR_Bit0.Value = true; } else { switchSetup_Debug_DCR_Bit0.Value = false; }
            if ((Temp_UI & 0x02) == 0x02) { switchSetup_Debug_DCR_Bit1.Value = true; } else { switchSetup_Debug_DCR_Bit1.Value = false; }
            if ((Temp_UI & 0x04) == 0x04) { switchSetup_Debug_DCR_Bit2.Value = true; } else { switchSetup_Debug_DCR_Bit2.Value = false; }
            if ((Temp_UI & 0x08) == 0x08) { switchSetup_Debug_DCR_Bit3.Value = true; } else { switchSetup_Debug_DCR_Bit3.Value = false; }

            //SUCR
            uint.TryParse(textSetup_Debug_SUCR_Read.Text, out Temp_UI);
            if ((Temp_UI & 0x01) == 0x01) { switchSetup_Debug_SUCR_Enable.Value = true; } else { switchSetup_Debug_SUCR_Enable.Value = false; }

            //MPPT...
            if (textBox_confmppt.Text == "1") { textBox_mpptstate_debug.Text = "ON"; }
            else { textBox_mpptstate_debug.Text = "OFF"; }

            Application.DoEvents();
            MainForm.Enabled = true;

            AuroraLog.WaitForm.Hide();
        }

        private void timerUpdateSystemClock_Setup_Tick(object sender, EventArgs e)
        {
            dateDebugClock_Setup.Value = DateTime.Now;
        }

        private void timerUpdateSystemClock_Tick(object sender, EventArgs e)
        {
            dateDebugClock.Value = DateTime.Now;
        }

        private void dateDebugClock_ValueChanged(object sender, EventArgs e)
        {
            textDateTimeDebugClock.Text = dateDebugClock.Value.ToLongDateString();
        }

        private void butSetup_CCside_Set_Click_1(object sender, EventArgs e)
        {
            textScan_Period.Text = (Convert.ToInt32(textScan_Period.Text) * 1000).ToString();
            textT_UV.Text = (Convert.ToInt32(textT_UV.Text) * 1000).ToString();

            for (int x = 0; x < dataSetup_CCside_MPPT_ManualVin_References.RowCount; x++)
            {
                switch (x)
                {
                    case 0: { text_NewVinRef_ch1.Text = dataSetup_CCside_MPPT_ManualVin_References[2, x].Value.ToString(); break; }
                    case 1: { text_NewVinRef_ch2.Text = dataSetup_CCside_MPPT_ManualVin_References[2, x].Value.ToString(); break; }
                    case 2: { text_NewVinRef_ch3.Text = dataSetup_CCside_MPPT_ManualVin_References[2, x].Value.ToString(); break; }
                    case 3: { text_NewVinRef_ch4.Text = dataSetup_CCside_MPPT_ManualVin_References[2, x].Value.ToString(); break; }
                    case 4: { text_NewVinRef_ch5.Text = dataSetup_CCside_MPPT_ManualVin_References[2, x].Value.ToString(); break; }
                    case 5: { text_NewVinRef_ch6.Text = dataSetup_CCside_MPPT_ManualVin_References[2, x].Value.ToString(); break; }
                    case 6: { text_NewVinRef_ch7.Text = dataSetup_CCside_MPPT_ManualVin_References[2, x].Value.ToString(); break; }
                    case 7: { text_NewVinRef_ch8.Text = dataSetup_CCside_MPPT_ManualVin_References[2, x].Value.ToString(); break; }
                    case 8: { text_NewVinRef_ch9.Text = dataSetup_CCside_MPPT_ManualVin_References[2, x].Value.ToString(); break; }
                    case 9: { text_NewVinRef_ch10.Text = dataSetup_CCside_MPPT_ManualVin_References[2, x].Value.ToString(); break; }
                    case 10: { text_NewVinRef_ch11.Text = dataSetup_CCside_MPPT_ManualVin_References[2, x].Value.ToString(); break; }
                    case 11: { text_NewVinRef_ch12.Text = dataSetup_CCside_MPPT_ManualVin_References[2, x].Value.ToString(); break; }
                }
            }

            DataTable InvertersTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            AuroraLog.WaitForm.DisplayWaitPanel(0, InvertersTable.Rows.Count, 0, "PARS WRITE");
            for (int x = 0; x < InvertersTable.Rows.Count; x++)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)InvertersTable.Rows[x]["Address"], (string)InvertersTable.Rows[x]["SN"], true);
                Application.DoEvents();
                UnitRows[0] = InvertersTable.Rows[x];
                Parameters_GUI.EVENT_Struct EVENTS = new Parameters_GUI.EVENT_Struct();
                if ((byte)InvertersTable.Rows[x]["ParametersMode"] != 0)
                {
                    if ((byte)InvertersTable.Rows[x]["Address"] == (byte)UnitSelection.UnitRow["Address"] || switchApplyToAllUnits.Value == true)
                    {
                        if ((byte)InvertersTable.Rows[x]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"] || checkRestrictSetupOnlyToSameModels.Checked == false)
                        {
                            //Set parameters...
                            for (int y = 0; y < PARS_LIST_GUI_DC.Parameter_GUI_List.Count; y++)
                            {
                                    PARS_LIST_GUI_DC.Set_UserValue_Single(ref EVENTS, 0, PARS_LIST_GUI_DC.Parameter_GUI_List[y], false, Op_Access_TargetParameter_FormOptions.None);
                                    if (IsBlocking_Check_Errors(EVENTS, PARS_LIST_GUI_DC.Parameter_GUI_List[y]._ID))
                                    {
                                        break;
                                    }
                            }
                        }
                    }
                }
                AuroraComm.SetValues.UnitServiceMode((byte)InvertersTable.Rows[x]["Address"], (string)InvertersTable.Rows[x]["SN"], false);
                AuroraLog.WaitForm.SetProgressBar(x + 1); Application.DoEvents();
            }
            UnitRows[0] = UnitSelection.UnitRow;
            AuroraLog.WaitForm.Hide();

            Setup_RefreshDcSide();

            //Force parameters that were not set due to blocking in some units...
            if (textVstart_1.BackColor == System.Drawing.Color.Red) { textSetup_CCside_Value_TextChanged(textVstart_1, null); }
            if (textVstart_2.BackColor == System.Drawing.Color.Red) { textSetup_CCside_Value_TextChanged(textVstart_2, null); }
            if (textVstart_3.BackColor == System.Drawing.Color.Red) { textSetup_CCside_Value_TextChanged(textVstart_3, null); }
            if (textVstart_4.BackColor == System.Drawing.Color.Red) { textSetup_CCside_Value_TextChanged(textVstart_4, null); }
            if (textVstart_5.BackColor == System.Drawing.Color.Red) { textSetup_CCside_Value_TextChanged(textVstart_5, null); }
            if (textVstart_6.BackColor == System.Drawing.Color.Red) { textSetup_CCside_Value_TextChanged(textVstart_6, null); }
            if (textVstart_7.BackColor == System.Drawing.Color.Red) { textSetup_CCside_Value_TextChanged(textVstart_7, null); }
            if (textVstart_8.BackColor == System.Drawing.Color.Red) { textSetup_CCside_Value_TextChanged(textVstart_8, null); }
            if (textVstart_9.BackColor == System.Drawing.Color.Red) { textSetup_CCside_Value_TextChanged(textVstart_9, null); }
            if (textVstart_10.BackColor == System.Drawing.Color.Red) { textSetup_CCside_Value_TextChanged(textVstart_10, null); }
            if (textVstart_11.BackColor == System.Drawing.Color.Red) { textSetup_CCside_Value_TextChanged(textVstart_11, null); }
            if (textVstart_12.BackColor == System.Drawing.Color.Red) { textSetup_CCside_Value_TextChanged(textVstart_12, null); }
            if (textT_UV.BackColor == System.Drawing.Color.Red) { textSetup_CCside_Value_TextChanged(textT_UV, null); }
            if (textScan_Period.BackColor == System.Drawing.Color.Red) { textSetup_CCside_Value_TextChanged(textScan_Period, null); }
            if (textMPPT_Amp.BackColor == System.Drawing.Color.Red) { textSetup_CCside_Value_TextChanged(textMPPT_Amp, null); }
        }

        private void textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter commits the value, clamped to the min/max range like the Pac box.
            if (e.KeyChar == (char)13)
            {
                textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Leave(sender, e);
            }
        }

        private void textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Leave(object sender, EventArgs e)
        {
            try
            {
                float locVal = Convert.ToSingle(textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac.Text);
                if (locVal < f32_MaxAbsoluteSacMINValue) textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac.Text = f32_MaxAbsoluteSacMINValue.ToString("0.0");
                else if (locVal > f32_MaxAbsoluteSacMAXValue) textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac.Text = f32_MaxAbsoluteSacMAXValue.ToString("0.0");
                else textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac.Text = locVal.ToString("0.0");
            }
            catch
            {
                textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac.Text = f32_MaxAbsoluteSacMAXValue.ToString("0.0");
            }
        }

        private void checkDOUTSlot_Enable_CheckedChanged(object sender, EventArgs e)
        {
            // A disabled slot keeps its mode and alarm configuration, but they cannot be edited.
            comboDOUTMode.Enabled = checkDOUTSlot_Enable.Checked;
            gridAlarmContact_Conf.Enabled = checkDOUTSlot_Enable.Checked;
        }

        // The read-back configuration register shows one enable bit per input channel (bit n for
        // channel n + 1) in the Enable grid; the edit box follows the read-back box.
        private void textSetup_CCside_MPPT_ManualVin_ConfigReg_Read_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UInt32 ConfigReg = Convert.ToUInt32(textSetup_CCside_MPPT_ManualVin_ConfigReg_Read.Text);
                for (int x = 0; x < dataSetup_CCside_MPPT_ManualVin_Enable.RowCount; x++)
                    dataSetup_CCside_MPPT_ManualVin_Enable[1, x].Value = ((ConfigReg >> x) & 0x01) == 0x01;
            }
            catch { }
            textSetup_CCside_MPPT_ManualVin_ConfigReg2.Text = textSetup_CCside_MPPT_ManualVin_ConfigReg_Read.Text;
        }

        private void textSetup_CCside_MPPT_ManualVin_ConfigReg2_TextChanged(object sender, EventArgs e)
        {
            if (textSetup_CCside_MPPT_ManualVin_ConfigReg2.Text != textSetup_CCside_MPPT_ManualVin_ConfigReg_Read.Text)
                textSetup_CCside_MPPT_ManualVin_ConfigReg2.BackColor = Color.Red;
            else
                textSetup_CCside_MPPT_ManualVin_ConfigReg2.BackColor = Color.White;
        }

        // A click on an enable check box rebuilds the configuration register to write, bit n for
        // channel n + 1.
        private void dataSetup_CCside_MPPT_ManualVin_Enable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 1 || e.RowIndex < 0)
                return;
            dataSetup_CCside_MPPT_ManualVin_Enable.CommitEdit(DataGridViewDataErrorContexts.Commit);
            UInt32 ConfigReg = 0;
            try
            {
                ConfigReg = Convert.ToUInt32(textSetup_CCside_MPPT_ManualVin_ConfigReg_Read.Text) & ~(((UInt32)1 << dataSetup_CCside_MPPT_ManualVin_Enable.RowCount) - 1);
            }
            catch { }
            for (int x = 0; x < dataSetup_CCside_MPPT_ManualVin_Enable.RowCount; x++)
                if (Convert.ToBoolean(dataSetup_CCside_MPPT_ManualVin_Enable[1, x].Value))
                    ConfigReg |= (UInt32)0x01 << x;
            textSetup_CCside_MPPT_ManualVin_ConfigReg2.Text = ConfigReg.ToString();
        }

        // Column 1 holds the reference read from the unit, column 2 the one to write.
        private void dataSetup_CCside_MPPT_ManualVin_References_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                dataSetup_CCside_MPPT_ManualVin_References.InvalidateRow(e.RowIndex);
        }

        private void dataSetup_CCside_MPPT_ManualVin_References_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex != 2 || e.RowIndex < 0)
                return;
            if (Convert.ToString(dataSetup_CCside_MPPT_ManualVin_References[2, e.RowIndex].Value) != Convert.ToString(dataSetup_CCside_MPPT_ManualVin_References[1, e.RowIndex].Value))
                e.CellStyle.BackColor = Color.Red;
            else
                e.CellStyle.BackColor = Color.White;
        }

        // The actual reference read for a channel goes to its row of the References grid, and the
        // value to write follows it.
        private void SetManualVinReference(int Channel, TextBox ActualBox)
        {
            if (Channel >= dataSetup_CCside_MPPT_ManualVin_References.RowCount)
                return;
            dataSetup_CCside_MPPT_ManualVin_References[1, Channel].Value = ActualBox.Text;
            dataSetup_CCside_MPPT_ManualVin_References[2, Channel].Value = ActualBox.Text;
        }

        private void text_actualVin_Ref_ch1_TextChanged(object sender, EventArgs e)
        {
            SetManualVinReference(0, text_actualVin_Ref_ch1);
        }

        private void text_actualVin_Ref_ch2_TextChanged(object sender, EventArgs e)
        {
            SetManualVinReference(1, text_actualVin_Ref_ch2);
        }

        private void text_actualVin_Ref_ch3_TextChanged(object sender, EventArgs e)
        {
            SetManualVinReference(2, text_actualVin_Ref_ch3);
        }

        private void text_actualVin_Ref_ch4_TextChanged(object sender, EventArgs e)
        {
            SetManualVinReference(3, text_actualVin_Ref_ch4);
        }

        private void text_actualVin_Ref_ch5_TextChanged(object sender, EventArgs e)
        {
            SetManualVinReference(4, text_actualVin_Ref_ch5);
        }

        private void text_actualVin_Ref_ch6_TextChanged(object sender, EventArgs e)
        {
            SetManualVinReference(5, text_actualVin_Ref_ch6);
        }

        private void text_actualVin_Ref_ch7_TextChanged(object sender, EventArgs e)
        {
            SetManualVinReference(6, text_actualVin_Ref_ch7);
        }

        private void text_actualVin_Ref_ch8_TextChanged(object sender, EventArgs e)
        {
            SetManualVinReference(7, text_actualVin_Ref_ch8);
        }

        private void text_actualVin_Ref_ch9_TextChanged(object sender, EventArgs e)
        {
            SetManualVinReference(8, text_actualVin_Ref_ch9);
        }

        private void text_actualVin_Ref_ch10_TextChanged(object sender, EventArgs e)
        {
            SetManualVinReference(9, text_actualVin_Ref_ch10);
        }

        private void text_actualVin_Ref_ch11_TextChanged(object sender, EventArgs e)
        {
            SetManualVinReference(10, text_actualVin_Ref_ch11);
        }

        private void text_actualVin_Ref_ch12_TextChanged(object sender, EventArgs e)
        {
            SetManualVinReference(11, text_actualVin_Ref_ch12);
        }
    }
}
