#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

using static RenviLin.Aurora.AuroraLog;
using System.Runtime.InteropServices;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;

#endregion

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : System.Windows.Forms.UserControl
    {

        private void butPowerReduction_Set_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show
                    (
                        "Do you really want to change the inner settings?",
                        "Confirm Operation",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning
                    ) == DialogResult.No)
            {
                return;
            }
            // The main form stays disabled until the end, including the one-second wait and the
            // refresh. Each early error path enables it again first.
            MainForm.Enabled = false;
            AuroraComm.TX_DataBuffer = ReturnPowerReductionCommandFrame();
            if (switchActPow_ParsMode.Value == false)
            {
                // Command 151 sends the power reduction frame only to the selected unit. A
                // non-zero first reply byte counts as a failure.
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 151, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK
                    || AuroraComm.RX_Buffer[0] != 0)
                {
                    MainForm.Enabled = true;
                    MessageBox.Show("Comm. error!", "ERROR",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                // The rack write uses the inverter table of the first rack row only.
                DataTable InvTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
                AuroraLog.WaitForm.DisplayWaitPanel(0, InvTable.Rows.Count, 0, "Writing parameters...");
                for (int i = 0; i < InvTable.Rows.Count; i++)
                {
                    AuroraLog.WaitForm.SetProgressBar(i);
                    Application.DoEvents();
                    // A system controller in the rack is set up only when the selected unit is a
                    // system controller too. Under keys 3N08 and 3P81 only the same TypeChar is
                    // written; other keys also allow any model when the restriction box is
                    // cleared.
                    if (
                        //A PVI-SYSTEM_CONTROLLER is set up only when the selected unit is a PVI-SYSTEM_CONTROLLER too
                        (
                            (byte)UnitSelection.UnitRow["TypeChar"] == AuroraComm.AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER
                            ||
                            (byte)InvTable.Rows[i]["TypeChar"] != AuroraComm.AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER
                        )
                        &&
                        (
                            //Cases: "Setup on any Aurora" and "Setup only on Aurora with a common sub-group model distinctive" and "paramaters are the same
                            //Cases: "Setup on any Aurora" and "Setup only on Aurora with a common sub-group model distinctive" and "paramaters differenr but in the same family
                            ((MyAuthKey == "3N08" | MyAuthKey == "3P81") & ((byte)InvTable.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]))
                            |
                            //Cases: "Setup only among same models" and "model coincides"
                            ((MyAuthKey != "3N08" && MyAuthKey != "3P81") && (((byte)InvTable.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) | checkActPow_RestrictSetupOnlyToSameModels.Checked == false))
                        )
                    )
                    {
                        if (AuroraComm.TXRX.SendAuroraMessage((byte)InvTable.Rows[i]["Address"], 151, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK
                            || AuroraComm.RX_Buffer[0] != 0)
                        {
                            AuroraLog.WaitForm.Hide();
                            // The message shows the loop index i, not the unit's bus address.
                            MessageBox.Show("Comm. error on address " + i + "!", "ERROR",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            // The first failure ends the loop, so later units are not written. The
                            // wait, the refresh and enabling the main form still run.
                            break;
                        }
                    }
                    Application.DoEvents();
                }
                AuroraLog.WaitForm.Hide();
            }
            // Waits one second before reading the settings back with Refresh_ActPow_Settings.
            Thread.Sleep(1000);
            Refresh_ActPow_Settings(false);
            MainForm.Enabled = true;
        }





        #region Workspace refresh and tab code

        private void tabSetup_Options_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ActualPageRefresh();
        }
        #endregion

        #region Generalized functions


        /// <summary>
        /// Writes one variable to the selected unit or to every matching unit of the rack. Each
        /// unit is put in service mode around the write. The first error stops a rack-wide write.
        /// </summary>
        VarSetup SetVar
           (
           byte VarNum,               //Variable to be setup
           float VarVal,              //Value
           bool IsValToBeReadBack,    //When true returns in VarReadbackValue_Conv and VarReadbackValue_Real the new variable value
           bool IsValToBeSetOnAllUnits,
           bool IsSetupRestrictedToSelectedModel //When true the parameters are setup only to the inverter having the same pids as the selected in the drop-down combo-box 
           )
        {

            VarSetup VarReturn = new VarSetup();
            VarReturn.Result = VarSetupResult.OK;

            if (IsValToBeSetOnAllUnits == false)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                                    (string)UnitSelection.UnitRow["SN"],
                                                    true); //Wait for confirmation

                VarReturn.LastAccessedAddr = (byte)UnitSelection.UnitRow["Address"];
                VarReturn.SN = (string)UnitSelection.UnitRow["SN"];

                short VarVal_Converted = GetConvVarFromReal(VarNum, VarVal, (byte)UnitSelection.UnitRow["TypeChar"]);

                AuroraComm.TX_DataBuffer[0] = VarNum;
                // The 16-bit value is sent big-endian: high byte first, then low byte. For example
                // 1000 (0x03E8) goes out as 0x03, 0xE8, after VarNum in byte 0.
                AuroraComm.TX_DataBuffer[1] = (byte)(VarVal_Converted >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)VarVal_Converted;
                //Send the variable value to the unit
                if (
                   AuroraComm.TXRX.SendAuroraMessage(
                                                           (byte)UnitSelection.UnitRow["Address"],
                                                           55,
                                                           AuroraComm.TX_DataBuffer,
                                                           true,
                                                           3) != AuroraComm.SerialCommStates.COMM_OK
                   ||
                   AuroraComm.RX_Buffer[0] != 0)
                {
                    if (AuroraComm.RX_Buffer[0] != 0)
                    {
                        byte GlobState = AuroraComm.RX_Buffer[0];
                        // A non-zero status byte of 53 is reported as out of range; any other
                        // non-zero status, or a send that did not return OK, counts as a
                        // communication error.
                        if (GlobState == 53) //Out of range error
                        {
                            VarReturn.Result = VarSetupResult.VAL_OUT_OF_RANGE;
                        }
                        else
                        {
                            VarReturn.Result = VarSetupResult.COMM_ERROR;
                        }
                    }
                    else
                    {
                        VarReturn.Result = VarSetupResult.COMM_ERROR;
                    }
                }

                // Service mode is switched off even when the write failed, so the unit is never
                // left in service mode by this method. No reply is awaited here.
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                                        (string)UnitSelection.UnitRow["SN"],
                                                        false); //Don't wait for replay


                // The read-back runs even after a failed write; when it fails too, the read-back
                // fields keep their default of zero.
                if (IsValToBeReadBack)
                {

                    AuroraComm.GetValues.GetInt16Result VarRead = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, VarNum);
                    if (VarRead.CmdOk)
                    {
                        VarReturn.VarReadbackValue_Conv = VarRead.Int16Value;
                        VarReturn.VarReadbackValue_Real = GetRealVarFromConv(VarNum, VarRead.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                    }
                }
            }
            else
            {

                DataTable InvTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];




                AuroraLog.WaitForm.DisplayWaitPanel(0, InvTable.Rows.Count, 0, "Writing parameters...");
                for (int InvIndex = 0; InvIndex < InvTable.Rows.Count; InvIndex++)
                {
                    AuroraLog.WaitForm.SetProgressBar(InvIndex);
                    Application.DoEvents();
                    // The non-short-circuit | evaluates both sides. A row is written when its
                    // TypeChar matches the selected unit or when the restriction is off.
                    if (((byte)InvTable.Rows[InvIndex]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) | IsSetupRestrictedToSelectedModel == false)
                    {
                        AuroraComm.SetValues.UnitServiceMode((byte)(InvTable.Rows[InvIndex]["Address"]),
                                                             (string)InvTable.Rows[InvIndex]["SN"],
                                                             true); //Wait for confirmation

                        bool IsUnitSetupSuccessful = true;
                        VarReturn.LastAccessedAddr = (byte)InvTable.Rows[InvIndex]["Address"];
                        // SN always comes from the selected unit here, not from the row being
                        // written, while LastAccessedAddr follows the row.
                        VarReturn.SN = (string)UnitSelection.UnitRow["SN"];

                        short VarVal_Converted = GetConvVarFromReal(VarNum, VarVal, (byte)InvTable.Rows[InvIndex]["TypeChar"]);


                        AuroraComm.TX_DataBuffer[0] = VarNum;
                        AuroraComm.TX_DataBuffer[1] = (byte)(VarVal_Converted >> 8);
                        AuroraComm.TX_DataBuffer[2] = (byte)VarVal_Converted;
                        //Send the variable value to the unit
                        if
                        (
                            AuroraComm.TXRX.SendAuroraMessage(
                                                               (byte)InvTable.Rows[InvIndex]["Address"],
                                                               55,
                                                               AuroraComm.TX_DataBuffer,
                                                               true,
                                                               3) != AuroraComm.SerialCommStates.COMM_OK
                            ||
                            AuroraComm.RX_Buffer[0] != 0
                        )
                        {
                            IsUnitSetupSuccessful = false;
                            if (AuroraComm.RX_Buffer[0] != 0)
                            {
                                byte GlobState = AuroraComm.RX_Buffer[0];
                                if (GlobState == 53) //Out of range error
                                {
                                    VarReturn.Result = VarSetupResult.VAL_OUT_OF_RANGE;
                                }
                                else
                                {
                                    VarReturn.Result = VarSetupResult.COMM_ERROR;
                                }
                            }
                            else
                            {
                                VarReturn.Result = VarSetupResult.COMM_ERROR;
                            }
                        }

                        AuroraComm.SetValues.UnitServiceMode((byte)(InvTable.Rows[InvIndex]["Address"]),
                                                                (string)InvTable.Rows[InvIndex]["SN"],
                                                                false); //Don't wait for replay


                        if (IsUnitSetupSuccessful == false)
                        {
                            // The first failing unit ends the loop; units after it are not
                            // written, and Result keeps the error of that unit.
                            break;
                        }
                        // A value is read back only from the row that is the selected unit itself,
                        // compared by reference. If that row is never reached, the read-back
                        // fields stay zero.
                        if (IsValToBeReadBack && (InvTable.Rows[InvIndex] == UnitSelection.UnitRow))
                        {
                            AuroraComm.GetValues.GetInt16Result VarRead = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(InvTable.Rows[InvIndex], VarNum);
                            if (VarRead.CmdOk)
                            {
                                VarReturn.VarReadbackValue_Conv = VarRead.Int16Value;
                                VarReturn.VarReadbackValue_Real = GetRealVarFromConv(VarNum, VarRead.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);

                            }
                        }

                    }
                }
                AuroraLog.WaitForm.Hide();
            }
            return (VarReturn);
        }





        /// <summary>
        /// This function takes scans the value from the text box InputBox, with byte variable number VarNum. It then writes it to the Aurora unit's
        /// flash memory and, when requested, reads back the new value and prints it the the textbox OutputBox. 
        /// When IsValToBeSetOnAllUnits is true the value is written to all the units of the rack.
        /// </summary>
        /// <param name="InputBox"></param>
        /// <param name="VarNum"></param>
        /// <param name="IsValToBeReadBack"></param>
        /// <param name="OutputBox"></param>
        /// <param name="OutputboxFormatStr"></param>
        void SetVarFromTextBox(
                               TextBox InputBox,
                               byte VarNum,
                               bool IsValToBeReadBack,
                               TextBox OutputBox,
                               string OutputboxFormatStr,
                               bool IsValToBeSetOnAllUnits,
                               bool IsSetupRestrictedToSelectedModel //When true the parameters are setup only to the inverter having the same pids as the selected in the drop-down combo-box 
                              )
        {

            // Convert.ToSingle throws on empty or non-numeric text; nothing catches it here.
            float VarVal = Convert.ToSingle(InputBox.Text);
            VarSetup Result = new VarSetup();
            Result = SetVar(VarNum, VarVal, IsValToBeReadBack, IsValToBeSetOnAllUnits, IsSetupRestrictedToSelectedModel);


            switch (Result.Result)
            {
                case VarSetupResult.COMM_ERROR:
                    MessageBox.Show("Communication error on address " + Result.LastAccessedAddr + ".",
                                "ERROR",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                    return;

                case VarSetupResult.VAL_OUT_OF_RANGE:
                    MessageBox.Show("Value out of range error on address " + Result.LastAccessedAddr + ".",
                                "ERROR",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                    return;

                case VarSetupResult.OK:
                    // The text box shows VarReadbackValue_Real, which is zero when no read-back
                    // was requested or it failed.
                    OutputBox.Text = Result.VarReadbackValue_Real.ToString(OutputboxFormatStr);
                    return;
            }



            return;



        }






        /// <summary>
        /// This function takes an array of struct of the type VarSetup_Object, each holding a variable number, a value and a VarSetup struct. 
        /// For each VarSetup_Object it converts the value and writes it to the Aurora unit's flash memory.
        /// When "IsValToBeReadBack" is true, it also reads back the new values and stores them into the same VarSetup struct.
        /// Note that this function can only setup variables on either 1 Aurora unit or all the Aurora units.
        /// When "IsValToBeSetOnAllUnits" and "IsSetupRestrictedToSelectedModel" are true, only the units having the same model type of the unit selected
        /// from "Unit Selection" are set up. Units with read-only parameters are skipped.
        /// </summary>
        /// <param name="Var_Objects"></param>
        /// <param name="IsValToBeReadBack"></param>
        /// <param name="IsValToBeSetOnAllUnits"></param>
        /// <param name="IsSetupRestrictedToSelectedModel"></param>
        void SetVar_Multiple
                            (
                                ref VarSetup_Object[] Var_Objects,//Array of structures containing information for multiple variable settings.
                                bool IsValToBeReadBack,//True if these values have to be read back, false otherwise.
                                bool IsValToBeSetOnAllUnits,//In case the setup is meant to be done only on one Aurora unit this flag must be False. True otherwise.       
                                bool IsSetupRestrictedToSelectedModel,  //Setup only to the inverters having the same model as the selected one      
                                bool ContinueIfError
                            )
        {


            // On one unit, service mode is entered once for the whole list of variables and left
            // once at the end.
            if (IsValToBeSetOnAllUnits == false)
            {
                AuroraLog.WaitForm.DisplayWaitPanel(0, Var_Objects.Length, 0, "Writing parameters...");

                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                                    (string)UnitSelection.UnitRow["SN"],
                                                    true);

                bool RxMsgIsOk = true;
                for (int i = 0; i < Var_Objects.Length; i++)
                {
                    // The flag is reset for each variable, so a read-back is skipped only for the
                    // variable whose write failed.
                    RxMsgIsOk = true;
                    AuroraLog.WaitForm.SetProgressBar(i);
                    Application.DoEvents();
                    Var_Objects[i].Setup.LastAccessedAddr = (byte)(UnitSelection.UnitRow["Address"]);
                    Var_Objects[i].Setup.SN = (string)UnitSelection.UnitRow["SN"];


                    short Var_Converted = GetConvVarFromReal(Var_Objects[i].VarNum, Var_Objects[i].VarVal, (byte)UnitSelection.UnitRow["TypeChar"]);


                    AuroraComm.TX_DataBuffer[0] = Var_Objects[i].VarNum;
                    AuroraComm.TX_DataBuffer[1] = (byte)(Var_Converted >> 8);
                    AuroraComm.TX_DataBuffer[2] = (byte)Var_Converted;
                    //Send the variable value to the unit
                    if
                    (
                                AuroraComm.TXRX.SendAuroraMessage(
                                                                   (byte)UnitSelection.UnitRow["Address"],
                                                                   55,
                                                                   AuroraComm.TX_DataBuffer,
                                                                   true,
                                                                   3) != AuroraComm.SerialCommStates.COMM_OK
                                ||
                                AuroraComm.RX_Buffer[0] != 0
                    )
                    {
                        RxMsgIsOk = false;
                        if (AuroraComm.RX_Buffer[0] != 0)
                        {
                            byte GlobState = AuroraComm.RX_Buffer[0];
                            if (GlobState == 53) //Out of range error
                            {
                                Var_Objects[i].Setup.Result = VarSetupResult.VAL_OUT_OF_RANGE;
                            }
                            else
                            {
                                Var_Objects[i].Setup.Result = VarSetupResult.COMM_ERROR;
                            }
                        }
                        else
                        {
                            Var_Objects[i].Setup.Result = VarSetupResult.COMM_ERROR;
                        }
                    }
                    if (IsValToBeReadBack)
                    {
                        if (RxMsgIsOk) //Check value only when it has been set correctly
                        {
                            AuroraComm.GetValues.GetInt16Result VarRead = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, Var_Objects[i].VarNum);
                            if (VarRead.CmdOk)
                            {
                                Var_Objects[i].Setup.VarReadbackValue_Conv = VarRead.Int16Value;
                                Var_Objects[i].Setup.VarReadbackValue_Real = GetRealVarFromConv(Var_Objects[i].VarNum, VarRead.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                            }
                        }
                    }
                    // With ContinueIfError false, the first failed variable ends the list; the
                    // later ones keep their default Result of OK.
                    if (!RxMsgIsOk && !ContinueIfError) { break; }
                }

                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                                        (string)UnitSelection.UnitRow["SN"],
                                                        false);
                AuroraLog.WaitForm.Hide();
            }
            else
            {


                // Set by any failed write on any unit, so one failure stops the rack loop even
                // when ContinueIfError lets the inner loop go on.
                bool IsErrorOccurred = false; //Set when any write fails, stops the loop over the units

                DataTable InvTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];




                AuroraLog.WaitForm.DisplayWaitPanel(0, InvTable.Rows.Count, 0, "Writing parameters... ");
                for (int InvIndex = 0; InvIndex < InvTable.Rows.Count; InvIndex++)
                {
                    AuroraLog.WaitForm.SetProgressBar(InvIndex);

                    Application.DoEvents();

                    if (((byte)InvTable.Rows[InvIndex]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) | IsSetupRestrictedToSelectedModel == false)
                    {
                        // Units whose ParametersMode is 1 are skipped and never put in service
                        // mode.
                        if ((byte)InvTable.Rows[InvIndex]["ParametersMode"] != 1) //<--skip units with read-only parameters
                        {
                            AuroraComm.SetValues.UnitServiceMode((byte)(InvTable.Rows[InvIndex]["Address"]),
                                                                 (string)InvTable.Rows[InvIndex]["SN"],
                                                                 true); //Wait for confirmation

                            bool RxMsgIsOk = true;
                            for (int j = 0; j < Var_Objects.Length; j++)
                            {
                                RxMsgIsOk = true;
                                // LastAccessedAddr and SN are overwritten for each unit, so after
                                // the loop they name the last unit written, or the failing one.
                                Var_Objects[j].Setup.LastAccessedAddr = (byte)(InvTable.Rows[InvIndex]["Address"]);
                                Var_Objects[j].Setup.SN = (string)InvTable.Rows[InvIndex]["SN"];

                                short Var_Converted = GetConvVarFromReal(Var_Objects[j].VarNum, Var_Objects[j].VarVal, (byte)InvTable.Rows[InvIndex]["TypeChar"]);


                                AuroraComm.TX_DataBuffer[0] = Var_Objects[j].VarNum;
                                AuroraComm.TX_DataBuffer[1] = (byte)(Var_Converted >> 8);
                                AuroraComm.TX_DataBuffer[2] = (byte)Var_Converted;
                                //Send the variable value to the unit
                                if
                                (
                                    AuroraComm.TXRX.SendAuroraMessage(
                                                                       (byte)(InvTable.Rows[InvIndex]["Address"]),
                                                                       55,
                                                                       AuroraComm.TX_DataBuffer,
                                                                       true,
                                                                       3) != AuroraComm.SerialCommStates.COMM_OK
                                    ||
                                    AuroraComm.RX_Buffer[0] != 0
                                )
                                {
                                    RxMsgIsOk = false;
                                    IsErrorOccurred = true;
                                    if (AuroraComm.RX_Buffer[0] != 0)
                                    {
                                        byte GlobState = AuroraComm.RX_Buffer[0];
                                        if (GlobState == 53) //Out of range error
                                        {
                                            Var_Objects[j].Setup.Result = VarSetupResult.VAL_OUT_OF_RANGE;
                                        }
                                        else
                                        {
                                            Var_Objects[j].Setup.Result = VarSetupResult.COMM_ERROR;
                                        }
                                    }
                                    else
                                    {
                                        Var_Objects[j].Setup.Result = VarSetupResult.COMM_ERROR;
                                    }
                                }
                                if (IsValToBeReadBack)
                                {
                                    if (RxMsgIsOk) //Check value only when it has been set correctly
                                    {
                                        AuroraComm.GetValues.GetInt16Result VarRead = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(InvTable.Rows[InvIndex], Var_Objects[j].VarNum);
                                        if (VarRead.CmdOk)
                                        {
                                            Var_Objects[j].Setup.VarReadbackValue_Conv = VarRead.Int16Value;
                                            Var_Objects[j].Setup.VarReadbackValue_Real = GetRealVarFromConv(Var_Objects[j].VarNum, VarRead.Int16Value, (byte)InvTable.Rows[InvIndex]["TypeChar"]);
                                        }
                                    }
                                }
                                if (!RxMsgIsOk && !ContinueIfError) { break; }
                            }

                            AuroraComm.SetValues.UnitServiceMode((byte)(InvTable.Rows[InvIndex]["Address"]),
                                                                    (string)InvTable.Rows[InvIndex]["SN"],
                                                                    false); //Don't wait for replay
                            // Checked only after service mode is turned off, so a unit is not left
                            // in service mode when the loop stops.
                            if (IsErrorOccurred)
                            {
                                break; //This check was put outside in order to stop the loop over the units after the loop of the write commands
                            }
                        }
                    }
                }
                AuroraLog.WaitForm.Hide();
            }
        }






        /// <summary>
        /// Reads the inputs, writes them all and shows the read-back values or the first error. The
        /// arrays are matched by index: tmpArray[i] belongs to VarTextBox_Objects[i].
        /// </summary>
        void SetVarFromTextBox_Multiple(
                                        ref VarTextBox_Object[] VarTextBox_Objects,//Array of structures containing information for multiple variable settings.
                                        bool IsValToBeReadBack,//True if these values have to be read back, false otherwise.
                                        bool IsValToBeSetOnAllUnits,//In case the setup is meant to be done only on one Aurora unit this flag must be False. True otherwise.
                                        bool IsSetupRestrictedToSelectedModel, //Setup only to the inverters having the same model as the selected one
                                        bool ContinueIfError = false
                                       )
        {
            for (int i = 0; i < VarTextBox_Objects.Length; i++)
            {
                // All values are parsed before anything is sent, so bad text throws before any
                // unit is touched.
                VarTextBox_Objects[i].Var_Object.VarVal = Convert.ToSingle(VarTextBox_Objects[i].InputBox.Text);
            }


            // The Var_Object structs are copied into a new array, so results are written to
            // tmpArray and VarTextBox_Objects keeps no results.
            List<VarSetup_Object> tmpList = new List<VarSetup_Object>();
            for (int i = 0; i < VarTextBox_Objects.Length; i++)
            {
                tmpList.Add(VarTextBox_Objects[i].Var_Object);
            }

            VarSetup_Object[] tmpArray = tmpList.ToArray();

            MainForm.Enabled = false;
            // ContinueIfError is always passed as false, while the report below branches on this
            // method's own parameter.
            SetVar_Multiple(ref tmpArray, IsValToBeReadBack, IsValToBeSetOnAllUnits, IsSetupRestrictedToSelectedModel, false);
            MainForm.Enabled = true;



            int IndexErr;

            //If all messages have to be sent, regardless errors in some communcation occur (ContinueIfError == true), then I check for errors and I manage the print on the screen when all the messages have been sent
            if (!ContinueIfError) //If ContinueIfError is false, the routine "physically" has interrupted (aborted immediately) when a single error occurred during an "Setup variable" comms.
            {
                //So here I display a custom message. I need a "for" to recover the index of the message that failed, in order to provide a more accurate feedback on the screen
                IndexErr = 0;
                // Finds the first entry whose Result is not OK. That is the one that stopped the
                // write, since every later entry keeps its default OK.
                for (IndexErr = 0; IndexErr < tmpArray.Length; IndexErr++)
                {
                    if (tmpArray[IndexErr].Setup.Result != VarSetupResult.OK)
                    {
                        break;
                    }
                }
                if (IndexErr < tmpArray.Length) //If the unit has returned a communication error
                {
                    switch (tmpArray[IndexErr].Setup.Result)
                    {
                        case VarSetupResult.COMM_ERROR:
                            MessageBox.Show("Communication error on address " + (tmpArray[IndexErr].Setup.LastAccessedAddr).ToString() + " when writing par. " + tmpArray[IndexErr].VarNum.ToString() + ".",
                                        "ERROR",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                            return;

                        case VarSetupResult.VAL_OUT_OF_RANGE:
                            MessageBox.Show("Value out of range error on address " + (tmpArray[IndexErr].Setup.LastAccessedAddr).ToString() + " when writing par. " + tmpArray[IndexErr].VarNum.ToString() + ".",
                                        "ERROR",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                            return;
                    }
                }

                //If the compiler reaches this point, each write command has worked and the values will be displayed on output

                for (int i = 0; i < tmpArray.Length; i++)
                {
                    // Reached only when every entry is OK. All output boxes get the read-back
                    // value, zero for any entry whose read-back failed.
                    VarTextBox_Objects[i].OutputBox.Text = (tmpArray[i].Setup.VarReadbackValue_Real).ToString(VarTextBox_Objects[i].OutputboxFormatStr);
                }


                return;
            }

            //Else, if ContinueIfError is true, the routine has just gone through all the communication phase and has extracted from memory associated to the struct array the information
            //about the communication status. As a consequence I will give a printout about all the "Setup variable" communications that went wrong
            else
            {
                for (IndexErr = 0; IndexErr < tmpArray.Length; IndexErr++)
                {
                    if (tmpArray[IndexErr].Setup.Result != VarSetupResult.OK)
                    {
                        switch (tmpArray[IndexErr].Setup.Result)
                        {
                            case VarSetupResult.COMM_ERROR:
                                MessageBox.Show("Communication error on address " + (tmpArray[IndexErr].Setup.LastAccessedAddr).ToString() + " SN " + (tmpArray[IndexErr].Setup.SN).ToString() + " when writing par. " + tmpArray[IndexErr].VarNum.ToString() + ".",
                                            "ERROR",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                                break;
                            case VarSetupResult.VAL_OUT_OF_RANGE:
                                MessageBox.Show("Value out of range error on address " + (tmpArray[IndexErr].Setup.LastAccessedAddr).ToString() + " SN " + (tmpArray[IndexErr].Setup.SN).ToString() + " when writing par. " + tmpArray[IndexErr].VarNum.ToString() + ".",
                                            "ERROR",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                                break;
                        }
                        continue;//I am printing all the errors. AFTER all the comms (which may either suceeded and fail). I hence assume that, if there is at least one error in comms, the textbox is filled with old value. Hence I don't write nothing.
                    }
                    // Only entries with Result OK get their output box updated; failed ones keep
                    // their old text.
                    VarTextBox_Objects[IndexErr].OutputBox.Text = (tmpArray[IndexErr].Setup.VarReadbackValue_Real).ToString(VarTextBox_Objects[IndexErr].OutputboxFormatStr);
                }
                return;
            }

        }

        #endregion

        #region Grid parameters code 
        /// <summary>
        /// Writes three variables whose numbers the user types. Each result is shown with two
        /// decimals.
        /// </summary>
        private void butVal_Set_Click(object sender, System.EventArgs e)
        {

            Byte[] VarNums = new Byte[3];
            // Convert.ToByte throws on text outside 0 to 255 or on non-numeric text.
            VarNums[0] = Convert.ToByte(textVal_Num_1.Text); VarNums[1] = Convert.ToByte(textVal_Num_2.Text); VarNums[2] = Convert.ToByte(textVal_Num_3.Text);

            List<VarTextBox_Object> lt = new List<VarTextBox_Object>();
            lt.Add(new VarTextBox_Object());
            lt.Add(new VarTextBox_Object());
            lt.Add(new VarTextBox_Object());
            VarTextBox_Object[] VarTextBox_Objects = lt.ToArray();

            VarTextBox_Objects[0].InputBox = textVal_Set_1;
            VarTextBox_Objects[0].Var_Object.VarNum = Convert.ToByte(textVal_Num_1.Text);
            VarTextBox_Objects[0].OutputBox = textVal_Read_1;
            VarTextBox_Objects[0].OutputboxFormatStr = "0.00";

            VarTextBox_Objects[1].InputBox = textVal_Set_2;
            VarTextBox_Objects[1].Var_Object.VarNum = Convert.ToByte(textVal_Num_2.Text);
            VarTextBox_Objects[1].OutputBox = textVal_Read_2;
            VarTextBox_Objects[1].OutputboxFormatStr = "0.00";

            VarTextBox_Objects[2].InputBox = textVal_Set_3;
            VarTextBox_Objects[2].Var_Object.VarNum = Convert.ToByte(textVal_Num_3.Text);
            VarTextBox_Objects[2].OutputBox = textVal_Read_3;
            VarTextBox_Objects[2].OutputboxFormatStr = "0.00";

            SetVarFromTextBox_Multiple(ref VarTextBox_Objects, true, switchSetup_ParsMode.Value, checkSetup_RestrictSetupOnlyToSameModels.Checked, false);

        }
        #endregion
        #region "CC side parameters" code
        /// <summary>
        /// Marks an input red while it differs from its read-back box, and white again when they
        /// match.
        /// </summary>
        private void textSetup_CCside_Value_TextChanged(object sender, System.EventArgs e)
        {
            TextBox tmp = (TextBox)sender;
            if (tmp == textVstart_1)
            {
                if (tmp.Text != textVstart_1_Read.Text)
                {
                    tmp.BackColor = Color.Red;
                }
                else
                {
                    tmp.BackColor = Color.White;
                }
            }
            if (tmp == textVstart_2)
            {
                if (tmp.Text != textVstart_2_Read.Text)
                {
                    tmp.BackColor = Color.Red;
                }
                else
                {
                    tmp.BackColor = Color.White;
                }
            }
            if (tmp == textT_UV)
            {
                if (tmp.Text != textT_UV_Read.Text)
                {
                    tmp.BackColor = Color.Red;
                }
                else
                {
                    tmp.BackColor = Color.White;
                }
            }
            if (tmp == textMPPT_Amp)
            {
                if (tmp.Text != textMPPT_Amp_Read.Text)
                {
                    tmp.BackColor = Color.Red;
                }
                else
                {
                    tmp.BackColor = Color.White;
                }
            }
            if (tmp == textScan_Period)
            {
                if (tmp.Text != textScan_Period_Read.Text)
                {
                    tmp.BackColor = Color.Red;
                }
                else
                {
                    tmp.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// A new read-back value is copied into its input box. That fires the input's TextChanged
        /// handler, which turns the box white.
        /// </summary>
        private void textSetup_CCside_ReadValue_TextChanged(object sender, System.EventArgs e)
        {
            TextBox tmp = (TextBox)sender;
            if (tmp == textVstart_1_Read)
            {
                textVstart_1.Text = tmp.Text;
            }
            if (tmp == textVstart_2_Read)
            {
                textVstart_2.Text = tmp.Text;
            }
            if (tmp == textT_UV_Read)
            {
                textT_UV.Text = tmp.Text;
            }
            if (tmp == textMPPT_Amp_Read)
            {
                textMPPT_Amp.Text = tmp.Text;
            }
            if (tmp == textScan_Period_Read)
            {
                textScan_Period.Text = tmp.Text;
            }

        }

        private void butSetup_CCside_Set_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show
                    (
                        "Do you really want to change the inner settings?",
                        "Confirm Operation",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning
                    ) == DialogResult.No)
            {
                return;
            }

            List<VarTextBox_Object> tmpArray = new List<VarTextBox_Object>();


            // VarTextBox_Object can be changed through the list indexer, so it is a reference
            // type. A struct would give a compile error here.
            tmpArray.Add(new VarTextBox_Object());
            tmpArray[tmpArray.Count - 1].InputBox = textVstart_1;
            tmpArray[tmpArray.Count - 1].Var_Object.VarNum = 130;
            tmpArray[tmpArray.Count - 1].OutputBox = textVstart_1_Read;
            tmpArray[tmpArray.Count - 1].OutputboxFormatStr = "0";


            tmpArray.Add(new VarTextBox_Object());
            tmpArray[tmpArray.Count - 1].InputBox = textVstart_2;
            tmpArray[tmpArray.Count - 1].Var_Object.VarNum = 125;
            tmpArray[tmpArray.Count - 1].OutputBox = textVstart_2_Read;
            tmpArray[tmpArray.Count - 1].OutputboxFormatStr = "0";

            tmpArray.Add(new VarTextBox_Object());
            tmpArray[tmpArray.Count - 1].InputBox = textT_UV;
            tmpArray[tmpArray.Count - 1].Var_Object.VarNum = 139;
            tmpArray[tmpArray.Count - 1].OutputBox = textT_UV_Read;
            tmpArray[tmpArray.Count - 1].OutputboxFormatStr = "0";

            tmpArray.Add(new VarTextBox_Object());
            tmpArray[tmpArray.Count - 1].InputBox = textMPPT_Amp;
            tmpArray[tmpArray.Count - 1].Var_Object.VarNum = 153;
            tmpArray[tmpArray.Count - 1].OutputBox = textMPPT_Amp_Read;
            tmpArray[tmpArray.Count - 1].OutputboxFormatStr = "0.0";

            tmpArray.Add(new VarTextBox_Object());
            tmpArray[tmpArray.Count - 1].InputBox = textScan_Period;
            tmpArray[tmpArray.Count - 1].Var_Object.VarNum = 221;
            tmpArray[tmpArray.Count - 1].OutputBox = textScan_Period_Read;
            tmpArray[tmpArray.Count - 1].OutputboxFormatStr = "0";


            VarTextBox_Object[] T = tmpArray.ToArray();

            SetVarFromTextBox_Multiple(ref T, true, switchSetup_ParsMode.Value, checkSetup_RestrictSetupOnlyToSameModels.Checked, false);


            // Redraws the colour of any input still red, comparing it with the read-back text now
            // shown. A box whose write failed stays red.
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
            if (textMPPT_Amp.BackColor == Color.Red)
            {
                textSetup_CCside_Value_TextChanged(textMPPT_Amp, null);
            }
            if (textScan_Period.BackColor == Color.Red)
            {
                textSetup_CCside_Value_TextChanged(textScan_Period, null);
            }


        }
        #endregion
    }

}
