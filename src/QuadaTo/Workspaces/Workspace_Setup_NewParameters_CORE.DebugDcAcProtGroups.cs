using System;

using System.Windows.Forms;
using System.Drawing;
using System.Data;

using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraComm;
using static RenviLin.Aurora.AuroraLog;
using static RenviLin.Aurora.Aurora_GlobalSettings;

using QuadaTo.Forms;

using NationalInstruments;
using NationalInstruments.UI.WindowsForms;
using NationalInstruments.UI;

using ClosedXML.Excel;
using Microsoft.VisualBasic;
using System.Text.RegularExpressions;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Setup_NewParameters_CORE : UserControl
    {

        #region SETUP Debug ( )

        private void Setup_Debug_Refresh()
        {
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count, 0, "REFRESHING DC SIDE");

            //DC SIDE
            for (int i = 0; i < PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count; i++)
            {
                WaitForm.SetProgressBar(i);
                Application.DoEvents();

                Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct eventStruct = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

                PARS_LIST_GUI_MPPT.Get_UserValue_Single(
                    ref eventStruct,
                    0,
                    PARS_LIST_GUI_MPPT.Parameter_GUI_List[i],
                    false,
                    false,
                    false,
                    false,
                    0,
                    null,
                    (byte)PARS_LIST_GUI_MPPT.Parameter_GUI_List[i]._ID._Owner._Node_ID
                    );
            }
            Application.DoEvents();

            if (textBox_confmppt.Text == "1")
            {
                textBox_mpptstate_debug.Text = "ON";
            }
            else
            {
                textBox_mpptstate_debug.Text = "OFF";
            }

            WaitForm.Hide();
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

        #endregion

        #region SETUP Parameters DC Group

        private void butSetup_CCside_Set_Click_1(object sender, EventArgs e)
        {
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_DC.Parameter_GUI_List.Count, 0, "PARS WRITE");
            DataTable Table_Unit = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_AC_GRIDCONN.Parameter_GUI_List.Count, 0, "PARS WRITE");

            for (int countarray = 0; countarray < Table_Unit.Rows.Count; countarray++)
            {
                UnitRows[0] = Table_Unit.Rows[countarray];

                if ((byte)Table_Unit.Rows[countarray]["TypeChar"] != AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                {
                    Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct eventStruct_global = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

                    Application.DoEvents();
                    Application.DoEvents();

                    if (((byte)Table_Unit.Rows[countarray]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || (switchApplyToAllUnits.Value))
                    {
                        if (((byte)Table_Unit.Rows[countarray]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || (!checkRestrictSetupOnlyToSameModels.Checked))
                        {
                            //DC SIDE
                            for (int i = 0; i < PARS_LIST_GUI_DC.Parameter_GUI_List.Count; i++)
                            {
                                WaitForm.SetProgressBar(i);
                                PARS_LIST_GUI_DC.Set_UserValue_Single(
                                    ref eventStruct_global,
                                    0,
                                    PARS_LIST_GUI_DC.Parameter_GUI_List[i],
                                    true,
                                    Op_Access_TargetParameter_FormOptions.None
                                    );

                                if (IsBlocking_Check_Errors(eventStruct_global, PARS_LIST_GUI_DC.Parameter_GUI_List[i]._ID))
                                {
                                    break;
                                }
                            }
                        }
                    }
                }

                Application.DoEvents();
            }

            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();

            Setup_RefreshDcSide();

            if (textVstart_1.BackColor == Color.Red)
            {
                textSetup_CCside_Value_TextChanged(textVstart_1, null);
            }
            if (textVstart_2.BackColor == Color.Red)
            {
                textSetup_CCside_Value_TextChanged(textVstart_2, null);
            }
            if (textT_UV.BackColor == Color.Red)
            {
                textSetup_CCside_Value_TextChanged(textT_UV, null);
            }
            if (textScan_Period.BackColor == Color.Red)
            {
                textSetup_CCside_Value_TextChanged(textScan_Period, null);
            }
            if (textMPPT_Amp.BackColor == Color.Red)
            {
                textSetup_CCside_Value_TextChanged(textMPPT_Amp, null);
            }
        }
        #endregion

        #region SETUP Parameters ACPROT Group

        private void butSetup_ACside_GridConn_Set_Click_1(object sender, EventArgs e)
        {
            DataTable Table_Unit = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_AC_GRIDCONN.Parameter_GUI_List.Count, 0, "PARS WRITE");

            Op_Access_TargetParameter_FormOptions options = Op_Access_TargetParameter_FormOptions.None;
            if (checkUpdateRelatedParsByForm_GridConn.Checked)
            {
                options = Op_Access_TargetParameter_FormOptions.CalculateFormValueForRelatedPars;
            }


            for (int countarray = 0; countarray < Table_Unit.Rows.Count; countarray++)
            {
                UnitRows[0] = Table_Unit.Rows[countarray];

                if ((byte)Table_Unit.Rows[countarray]["TypeChar"] != AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                {
                    Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct eventStruct_global = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

                    Application.DoEvents();
                    Application.DoEvents();

                    if (((byte)Table_Unit.Rows[countarray]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || (switchApplyToAllUnits.Value))
                    {
                        if (((byte)Table_Unit.Rows[countarray]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || (!checkRestrictSetupOnlyToSameModels.Checked))
                        {
                            for (int i = 0; i < PARS_LIST_GUI_AC_GRIDCONN.Parameter_GUI_List.Count; i++)
                            {
                                if (PARS_LIST_GUI_AC_GRIDCONN.Parameter_GUI_List[i]._ID.Index != 2304 && PARS_LIST_GUI_AC_GRIDCONN.Parameter_GUI_List[i]._ID.Index != 2305 && PARS_LIST_GUI_AC_GRIDCONN.Parameter_GUI_List[i]._ID.Index != 2306)
                                {
                                    WaitForm.SetProgressBar(i);
                                    PARS_LIST_GUI_AC_GRIDCONN.Set_UserValue_Single(
                                        ref eventStruct_global,
                                        0,
                                        PARS_LIST_GUI_AC_GRIDCONN.Parameter_GUI_List[i],
                                        true,
                                        options
                                        );

                                    if (IsBlocking_Check_Errors(eventStruct_global, PARS_LIST_GUI_AC_GRIDCONN.Parameter_GUI_List[i]._ID))
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                Application.DoEvents();
            }

            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();

            Setup_RefreshAcSide_GridConn();

            if (textMaxVAC_BeforeConn.BackColor == Color.Red)
            {
                textSetup_ACside_GridConn_Value_TextChanged(textMaxVAC_BeforeConn, null);
            }
            if (textMinVAC_BeforeConn.BackColor == Color.Red)
            {
                textSetup_ACside_GridConn_Value_TextChanged(textMinVAC_BeforeConn, null);
            }
            if (textMaxFAC_BeforeConn.BackColor == Color.Red)
            {
                textSetup_ACside_GridConn_Value_TextChanged(textMaxFAC_BeforeConn, null);
            }
            if (textMinFAC_BeforeConn.BackColor == Color.Red)
            {
                textSetup_ACside_GridConn_Value_TextChanged(textMinFAC_BeforeConn, null);
            }
            if (textTimeForGridCheck.BackColor == Color.Red)
            {
                textSetup_ACside_GridConn_Value_TextChanged(textTimeForGridCheck, null);
            }
            if (textTimeForGridCheck_AfterGridFault.BackColor == Color.Red)
            {
                textSetup_ACside_GridConn_Value_TextChanged(textTimeForGridCheck_AfterGridFault, null);
            }
        }


        #endregion

        #region SETUP DEBUGger Button Group
        private void button_MPPTON_DEBUG_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                return;

            textBox_confmppt.Text = "1";

            DataTable Table_Unit = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count, 0, "Writing parameters... ");

            for (int countarray = 0; countarray < Table_Unit.Rows.Count; countarray++)
            {
                UnitRows[0] = Table_Unit.Rows[countarray];

                if ((byte)Table_Unit.Rows[countarray]["TypeChar"] != AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                {
                    Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct eventStruct_global = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

                    Application.DoEvents();

                    if (((byte)Table_Unit.Rows[countarray]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || (switchApplyToAllUnits.Value))
                    {
                        if (((byte)Table_Unit.Rows[countarray]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || (!checkRestrictSetupOnlyToSameModels.Checked))
                        {
                            //DC SIDE
                            for (int i = 0; i < PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count; i++)
                            {
                                WaitForm.SetProgressBar(i);
                                if (PARS_LIST_GUI_MPPT.Parameter_GUI_List[i]._ID.Index == 2048) //PARSM_MPPT_ON_OFF
                                {
                                    PARS_LIST_GUI_MPPT.Set_UserValue_Single(
                                         ref eventStruct_global,
                                         0,
                                         PARS_LIST_GUI_MPPT.Parameter_GUI_List[i],
                                         true,
                                         Op_Access_TargetParameter_FormOptions.None
                                         );

                                    if (IsBlocking_Check_Errors(eventStruct_global, PARS_LIST_GUI_MPPT.Parameter_GUI_List[i]._ID))
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                Application.DoEvents();
            }

            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();

            Setup_Debug_Refresh();
        }
        private void button_MPPTOFF_DEBUG_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                return;

            textBox_confmppt.Text = "0";

            DataTable Table_Unit = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count, 0, "Writing parameters... ");

            for (int countarray = 0; countarray < Table_Unit.Rows.Count; countarray++)
            {
                UnitRows[0] = Table_Unit.Rows[countarray];

                if ((byte)Table_Unit.Rows[countarray]["TypeChar"] != AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                {
                    Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct eventStruct_global = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

                    Application.DoEvents();

                    if (((byte)Table_Unit.Rows[countarray]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || (switchApplyToAllUnits.Value))
                    {
                        if (((byte)Table_Unit.Rows[countarray]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || (!checkRestrictSetupOnlyToSameModels.Checked))
                        {
                            //DC SIDE
                            for (int i = 0; i < PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count; i++)
                            {
                                WaitForm.SetProgressBar(i);
                                if (PARS_LIST_GUI_MPPT.Parameter_GUI_List[i]._ID.Index == 2048) //PARSM_MPPT_ON_OFF
                                {
                                    PARS_LIST_GUI_MPPT.Set_UserValue_Single(
                                         ref eventStruct_global,
                                         0,
                                         PARS_LIST_GUI_MPPT.Parameter_GUI_List[i],
                                         true,
                                         Op_Access_TargetParameter_FormOptions.None
                                         );

                                    if (IsBlocking_Check_Errors(eventStruct_global, PARS_LIST_GUI_MPPT.Parameter_GUI_List[i]._ID))
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                Application.DoEvents();
            }

            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();

            Setup_Debug_Refresh();
        }
        private void button_setvrefdebug_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                return;

            DataTable Table_Unit = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count, 0, "Writing parameters... ");

            for (int countarray = 0; countarray < Table_Unit.Rows.Count; countarray++)
            {
                if ((byte)Table_Unit.Rows[countarray]["TypeChar"] != AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                {
                    UnitRows[0] = Table_Unit.Rows[countarray];

                    Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct eventStruct_global = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

                    Application.DoEvents();

                    if (((byte)Table_Unit.Rows[countarray]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || (switchApplyToAllUnits.Value))
                    {
                        if (((byte)Table_Unit.Rows[countarray]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || (!checkRestrictSetupOnlyToSameModels.Checked))
                        {
                            //DC SIDE
                            for (int i = 0; i < PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count; i++)
                            {
                                WaitForm.SetProgressBar(i);
                                if (PARS_LIST_GUI_MPPT.Parameter_GUI_List[i]._ID.Index == 2053) //PARSM_Debugger_FixedVrefState
                                {
                                    PARS_LIST_GUI_MPPT.Set_UserValue_Single(
                                         ref eventStruct_global,
                                         0,
                                         PARS_LIST_GUI_MPPT.Parameter_GUI_List[i],
                                         true,
                                         Op_Access_TargetParameter_FormOptions.None
                                         );

                                    if (IsBlocking_Check_Errors(eventStruct_global, PARS_LIST_GUI_MPPT.Parameter_GUI_List[i]._ID))
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                Application.DoEvents();
            }

            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();

            Setup_Debug_Refresh();
        }
        #endregion

        #region SETUP ACPROT Group FUNCTIONS
        //  ---------------------------------- FUNCTIONS ----------------------------------   //
        private void switchGridProt_Enable_Click(object sender, EventArgs e)
        {
            UInt32 RemoveProtMask = 0;
            UInt32 setprot = 0xFFFFFFFF;
            Switch SwObj = (Switch)sender;

            Op_Access_TargetParameter_FormOptions options = Op_Access_TargetParameter_FormOptions.None;
            if (checkUpdateRelatedParsByForm.Checked)
            {
                options = Op_Access_TargetParameter_FormOptions.CalculateFormValueForRelatedPars;
            }

            if ((Equals(SwObj, switchMaxVAC_HighProt_Enable)))
            {
                textMaxVAC_HighProt.Enabled = SwObj.Value;
                textTripTime_MaxVAC_HighProt.Enabled = SwObj.Value;
                textMaxVAC_HighProt_Read.Enabled = SwObj.Value;
                textTripTime_MaxVAC_HighProt_Read.Enabled = SwObj.Value;

                RemoveProtMask = 2;
            }

            if ((Equals(SwObj, switchMaxVAC_LowProt_Enable)))
            {
                textMaxVAC_LowProt.Enabled = SwObj.Value;
                textTripTime_MaxVAC_LowProt.Enabled = SwObj.Value;
                textMaxVAC_LowProt_Read.Enabled = SwObj.Value;
                textTripTime_MaxVAC_LowProt_Read.Enabled = SwObj.Value;

                RemoveProtMask = 1;
            }

            if ((Equals(SwObj, switchMinVAC_LowProt_Enable)))
            {
                textMinVAC_LowProt.Enabled = SwObj.Value;
                textTripTime_MinVAC_LowProt.Enabled = SwObj.Value;
                textMinVAC_LowProt_Read.Enabled = SwObj.Value;
                textTripTime_MinVAC_LowProt_Read.Enabled = SwObj.Value;

                RemoveProtMask = 65536;
            }

            if ((Equals(SwObj, switchMinVAC_HighProt_Enable)))
            {
                textMinVAC_HighProt.Enabled = SwObj.Value;
                textTripTime_MinVAC_HighProt.Enabled = SwObj.Value;
                textMinVAC_HighProt_Read.Enabled = SwObj.Value;
                textTripTime_MinVAC_HighProt_Read.Enabled = SwObj.Value;

                RemoveProtMask = 131072;
            }

            setprot = ~RemoveProtMask;

            UInt32 setprot_ = 0;
            setprot_ = Convert.ToUInt32(text_registergridprot_Read.Text);
            ParentForm.Enabled = false;
            if (SwObj.Value)
            {
                setprot_ &= setprot; //logic and -----> '&'
            }
            else
            {
                setprot_ |= RemoveProtMask;
            }

            text_registergridprot.Text = setprot_.ToString();


            DataTable Table_Unit = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List.Count, 0, "PARS WRITE");

            for (int countarray = 0; countarray < Table_Unit.Rows.Count; countarray++)
            {
                UnitRows[0] = Table_Unit.Rows[countarray];

                if ((byte)Table_Unit.Rows[countarray]["TypeChar"] != AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                {
                    Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct eventStruct_global = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

                    Application.DoEvents();
                    Application.DoEvents();

                    if (((byte)Table_Unit.Rows[countarray]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || (switchApplyToAllUnits.Value))
                    {
                        if (((byte)Table_Unit.Rows[countarray]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || (!checkRestrictSetupOnlyToSameModels.Checked))
                        {
                            for (int i = 0; i < PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List.Count; i++)
                            {
                                WaitForm.SetProgressBar(i);
                                if (PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List[i]._ID.Index == 513) //PARS GRID PROTECTION ENABLE
                                {
                                    PARS_LIST_GUI_AC_GRIDPROT.Set_UserValue_Single(
                                        ref eventStruct_global,
                                        0,
                                        PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List[i],
                                        true,
                                        options
                                        );

                                    if (IsBlocking_Check_Errors(eventStruct_global, PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List[i]._ID))
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                Application.DoEvents();
            }

            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();

            Setup_RefreshAcSide_GridProt();

            ParentForm.Enabled = true;
        }

        private void tabSetup_ACside_Options_SelectedIndexChanged(object sender, EventArgs e)
        {
            Workspace_Refresh();
        }
        private void textSetup_ACside_GridProt_Value_TextChanged(object sender, EventArgs e)
        {
            TextBox txtSender = (TextBox)sender;

            if (Equals(txtSender, textMaxVAC_HighProt))
            {
                if (txtSender.Text != textMaxVAC_HighProt_Read.Text)
                {
                    txtSender.BackColor = Color.Red;
                }
                else
                {
                    txtSender.BackColor = Color.White;
                }
            }

            if (Equals(txtSender, textMaxVAC_LowProt))
            {
                if (txtSender.Text != textMaxVAC_LowProt_Read.Text)
                {
                    txtSender.BackColor = Color.Red;
                }
                else
                {
                    txtSender.BackColor = Color.White;
                }
            }

            if (Equals(txtSender, textMinVAC_LowProt))
            {
                if (txtSender.Text != textMinVAC_LowProt_Read.Text)
                {
                    txtSender.BackColor = Color.Red;
                }
                else
                {
                    txtSender.BackColor = Color.White;
                }
            }

            if (Equals(txtSender, textMinVAC_HighProt))
            {
                if (txtSender.Text != textMinVAC_HighProt_Read.Text)
                {
                    txtSender.BackColor = Color.Red;
                }
                else
                {
                    txtSender.BackColor = Color.White;
                }
            }

            if (Equals(txtSender, textMaxFAC_HighProt))
            {
                if (txtSender.Text != textMaxFAC_HighProt_Read.Text)
                {
                    txtSender.BackColor = Color.Red;
                }
                else
                {
                    txtSender.BackColor = Color.White;
                }
            }

            if (Equals(txtSender, textMaxFAC_LowProt))
            {
                if (txtSender.Text != textMaxFAC_LowProt_Read.Text)
                {
                    txtSender.BackColor = Color.Red;
                }
                else
                {
                    txtSender.BackColor = Color.White;
                }
            }

            if (Equals(txtSender, textMinFAC_LowProt))
            {
                if (txtSender.Text != textMinFAC_LowProt_Read.Text)
                {
                    txtSender.BackColor = Color.Red;
                }
                else
                {
                    txtSender.BackColor = Color.White;
                }
            }

            if (Equals(txtSender, textMinFAC_HighProt))
            {
                if (txtSender.Text != textMinFAC_HighProt_Read.Text)
                {
                    txtSender.BackColor = Color.Red;
                }
                else
                {
                    txtSender.BackColor = Color.White;
                }
            }

            if (Equals(txtSender, textK_LVRT_Set))
            {
                if (txtSender.Text != textK_LVRT_Read.Text)
                {
                    txtSender.BackColor = Color.Red;
                }
                else
                {
                    txtSender.BackColor = Color.White;
                }
            }

            if (Equals(txtSender, textTripTime_MaxVAC_HighProt))
            {
                if (txtSender.Text != textTripTime_MaxVAC_HighProt_Read.Text)
                {
                    txtSender.BackColor = Color.Red;
                }
                else
                {
                    txtSender.BackColor = Color.White;
                }
            }

            if (Equals(txtSender, textTripTime_MaxVAC_LowProt))
            {
                if (txtSender.Text != textTripTime_MaxVAC_LowProt_Read.Text)
                {
                    txtSender.BackColor = Color.Red;
                }
                else
                {
                    txtSender.BackColor = Color.White;
                }
            }

            if (Equals(txtSender, textTripTime_MinVAC_LowProt))
            {
                if (txtSender.Text != textTripTime_MinVAC_LowProt_Read.Text)
                {
                    txtSender.BackColor = Color.Red;
                }
                else
                {
                    txtSender.BackColor = Color.White;
                }
            }

            if (Equals(txtSender, textTripTime_MinVAC_HighProt))
            {
                if (txtSender.Text != textTripTime_MinVAC_HighProt_Read.Text)
                {
                    txtSender.BackColor = Color.Red;
                }
                else
                {
                    txtSender.BackColor = Color.White;
                }
            }

            if (Equals(txtSender, textTripTime_MaxFAC_HighProt_CONV))
            {
                if (txtSender.Text != textTripTime_MaxFAC_HighProt_CONV_Read.Text)
                {
                    txtSender.BackColor = Color.Red;
                }
                else
                {
                    txtSender.BackColor = Color.White;
                }
            }

            if (Equals(txtSender, textTripTime_MaxFAC_LowProt_CONV))
            {
                if (txtSender.Text != textTripTime_MaxFAC_LowProt_CONV_Read.Text)
                {
                    txtSender.BackColor = Color.Red;
                }
                else
                {
                    txtSender.BackColor = Color.White;
                }
            }

            if (Equals(txtSender, textTripTime_MinFAC_LowProt_CONV))
            {
                if (txtSender.Text != textTripTime_MinFAC_LowProt_CONV_Read.Text)
                {
                    txtSender.BackColor = Color.Red;
                }
                else
                {
                    txtSender.BackColor = Color.White;
                }
            }

            if (Equals(txtSender, textTripTime_MinFAC_HighProt_CONV))
            {
                if (txtSender.Text != textTripTime_MinFAC_HighProt_CONV_Read.Text)
                {
                    txtSender.BackColor = Color.Red;
                }
                else
                {
                    txtSender.BackColor = Color.White;
                }
            }
        }
        private void textSetup_ACside_GridProt_ReadValue_TextChanged(object sender, EventArgs e)
        {
            TextBox txtSender = (TextBox)sender;

            if (Equals(txtSender, textMaxVAC_HighProt_Read))
            {
                textMaxVAC_HighProt.Text = txtSender.Text;
            }

            if (Equals(txtSender, textMaxVAC_LowProt_Read))
            {
                textMaxVAC_LowProt.Text = txtSender.Text;
            }

            if (Equals(txtSender, textMinVAC_LowProt_Read))
            {
                textMinVAC_LowProt.Text = txtSender.Text;
            }

            if (Equals(txtSender, textMinVAC_HighProt_Read))
            {
                textMinVAC_HighProt.Text = txtSender.Text;
            }

            if (Equals(txtSender, textMaxFAC_HighProt_Read))
            {
                textMaxFAC_HighProt.Text = txtSender.Text;
            }

            if (Equals(txtSender, textMaxFAC_LowProt_Read))
            {
                textMaxFAC_LowProt.Text = txtSender.Text;
            }

            if (Equals(txtSender, textMinFAC_LowProt_Read))
            {
                textMinFAC_LowProt.Text = txtSender.Text;
            }

            if (Equals(txtSender, textMinFAC_HighProt_Read))
            {
                textMinFAC_HighProt.Text = txtSender.Text;
            }

            if (Equals(txtSender, textK_LVRT_Read))
            {
                textK_LVRT_Set.Text = txtSender.Text;
            }

            if (Equals(txtSender, textTripTime_MaxVAC_HighProt_Read))
            {
                textTripTime_MaxVAC_HighProt.Text = txtSender.Text;
            }

            if (Equals(txtSender, textTripTime_MaxVAC_LowProt_Read))
            {
                textTripTime_MaxVAC_LowProt.Text = txtSender.Text;
            }

            if (Equals(txtSender, textTripTime_MinVAC_LowProt_Read))
            {
                textTripTime_MinVAC_LowProt.Text = txtSender.Text;
            }

            if (Equals(txtSender, textTripTime_MinVAC_HighProt_Read))
            {
                textTripTime_MinVAC_HighProt.Text = txtSender.Text;
            }

            if (Equals(txtSender, textTripTime_MaxFAC_HighProt_CONV_Read))
            {
                textTripTime_MaxFAC_HighProt_CONV.Text = txtSender.Text;
            }

            if (Equals(txtSender, textTripTime_MaxFAC_LowProt_CONV_Read))
            {
                textTripTime_MaxFAC_LowProt_CONV.Text = txtSender.Text;
            }

            if (Equals(txtSender, textTripTime_MinFAC_LowProt_CONV_Read))
            {
                textTripTime_MinFAC_LowProt_CONV.Text = txtSender.Text;
            }

            if (Equals(txtSender, textTripTime_MinFAC_HighProt_CONV_Read))
            {
                textTripTime_MinFAC_HighProt_CONV.Text = txtSender.Text;
            }
        }
        #endregion
    }
}
