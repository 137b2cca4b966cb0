/*
 * Button and switch handlers that write groups of parameters to the inverters listed in the
 * Inverters table held in the first row of rackTable. Each write handler walks that table and
 * skips the system-controller type. It picks units by the selected unit's address, or all units
 * when switchApplyToAllUnits is on, optionally limited to the same TypeChar. For each chosen unit
 * it points the shared UnitRows[0] at that row and sends each entry of one parameter list through
 * Set_UserValue_Single, then restores UnitRows[0], hides the wait panel and calls the matching
 * Setup_Refresh method. RemoteOnOff sends raw system commands wrapped in service mode instead, and
 * the configuration-word handlers set or clear one bit field in a value read from a text box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Resources;

using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraLog;
using static RenviLin.Aurora.Aurora_GlobalSettings;


namespace QuadaTo.Workspaces
{
  public partial class Workspace_Setup_NewParameters_CORE: UserControl
  {

    //
    // GRID PROTECTION
    #region GRID PROTECTION

    private void butSetup_ACside_GridProt_Set_Click(object sender, System.EventArgs e)
    {

      // Answering No returns before the form is locked or anything is sent.
      if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
        return;

      // Lock the form for any other operation during this
      this.ParentForm.Enabled = false;

      // An empty Inverters table means nothing is written, but the refresh and the red-field pass
      // below still run.
      DataTable auxTable = ((DataTable)AuroraData.rackTable.Rows[0]["Inverters"]);

      #region  SET Parameters Value
      //##################################################################
      // SET Parameters Value
      //##################################################################
      WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List.Count, 0, "PARS WRITE");

      // With checkUpdateRelatedParsByForm checked, every Set_UserValue_Single call in this handler
      // gets CalculateFormValueForRelatedPars; otherwise it gets None, the option the other
      // handlers always pass.
      Op_Access_TargetParameter_FormOptions FormOption;
      FormOption = Op_Access_TargetParameter_FormOptions.None;


      if (checkUpdateRelatedParsByForm.Checked)
        FormOption = Op_Access_TargetParameter_FormOptions.CalculateFormValueForRelatedPars;

      for (int i = 0; i < auxTable.Rows.Count; i++)       // For each Inverter
      {         
        // UnitRows[0] is shared state. It is repointed at every row before that row is checked,
        // including rows skipped just after, and set back to the selected unit once the loop ends.
        UnitRows[0] = auxTable.Rows[i];

        if (((byte)auxTable.Rows[i]["TypeChar"]) == RenviLin.Aurora.AuroraComm.AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
          continue;

        // A fresh Event for each unit, so error state left by one unit is not seen when the next
        // unit is checked.
        Parameters_GUI.EVENT_Struct Event;
        Event = new Parameters_GUI.EVENT_Struct();

        // DoEvents keeps the wait panel painting during the loop, while the disabled parent form
        // keeps user input from re-entering these handlers.
        Application.DoEvents();

        // Selection example: with the selected unit at address 2 and apply-to-all off, only the
        // row with address 2 goes on to the model check; with apply-to-all on, every row does.
        if ((((byte)auxTable.Rows[i]["Address"]) == ((byte)UnitSelection.UnitRow["Address"])) || ((switchApplyToAllUnits.Value)))
        {
          // Rows with a different TypeChar are skipped only while
          // checkRestrictSetupOnlyToSameModels is checked.
          if ((((byte)auxTable.Rows[i]["TypeChar"]) == ((byte)UnitSelection.UnitRow["TypeChar"])) || (checkRestrictSetupOnlyToSameModels.Checked == false))
          {
            for (int iPars = 0; iPars < PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List.Count; iPars++)
            {
              // The panel range is the parameter count, so the bar restarts from 0 for each unit
              // rather than counting units times parameters.
              WaitForm.SetProgressBar(iPars);

              Application.DoEvents();

              // EXCLUDE PARS
              if ((PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List[iPars]._ID.Index == (int)PAR_INDEX.Vmax_HighProt_Status) || (PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List[iPars]._ID.Index == (int)PAR_INDEX.Fmax_HighProt_Status))
                continue;

              // Event is passed by ref, so the outcome of the write is left in it for the error
              // check below.
              PARS_LIST_GUI_AC_GRIDPROT.Set_UserValue_Single(ref Event, 0, PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List[iPars], true, FormOption);

              // A blocking error ends only this unit's parameter loop; the outer loop goes on with
              // the next unit.
              if (IsBlocking_Check_Errors(Event, PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List[iPars]._ID))
                break;
            }
          }
        }
        Application.DoEvents();
      }
      #endregion END - SET Parameters Value
      #region FINISH
      //##################################################################
      // FINISH
      //##################################################################
      UnitRows[0] = UnitSelection.UnitRow;
      WaitForm.Hide();

      Setup_RefreshAcSide_GridProt();
      // The form is re-enabled before the pass below. In that pass each field still red after the
      // refresh has its TextChanged handler called directly with null EventArgs, so the handler
      // runs again on the reloaded text.
      this.ParentForm.Enabled = true;


      //##################################################################
      // FINISH
      //##################################################################
      if (textMaxVAC_HighProt.BackColor == Color.Red)
        textSetup_ACside_GridProt_Value_TextChanged(textMaxVAC_HighProt, null);
      if (textMaxVAC_LowProt.BackColor == Color.Red)
        textSetup_ACside_GridProt_Value_TextChanged(textMaxVAC_LowProt, null);
      if (textMinVAC_LowProt.BackColor == Color.Red)
        textSetup_ACside_GridProt_Value_TextChanged(textMinVAC_LowProt, null);
      if (textMinVAC_HighProt.BackColor == Color.Red)
        textSetup_ACside_GridProt_Value_TextChanged(textMinVAC_HighProt, null);
      if (textMaxFAC_HighProt.BackColor == Color.Red)
        textSetup_ACside_GridProt_Value_TextChanged(textMaxFAC_HighProt, null);
      if (textMaxFAC_LowProt.BackColor == Color.Red)
        textSetup_ACside_GridProt_Value_TextChanged(textMaxFAC_LowProt, null);
      if (textMinFAC_LowProt.BackColor == Color.Red)
        textSetup_ACside_GridProt_Value_TextChanged(textMinFAC_LowProt, null);
      if (textMinFAC_HighProt.BackColor == Color.Red)
        textSetup_ACside_GridProt_Value_TextChanged(textMinFAC_HighProt, null);
      if (textTripTime_MaxVAC_HighProt.BackColor == Color.Red)
        textSetup_ACside_GridProt_Value_TextChanged(textTripTime_MaxVAC_HighProt, null);
      if (textTripTime_MaxVAC_LowProt.BackColor == Color.Red)
        textSetup_ACside_GridProt_Value_TextChanged(textTripTime_MaxVAC_LowProt, null);
      if (textTripTime_MinVAC_LowProt.BackColor == Color.Red)
        textSetup_ACside_GridProt_Value_TextChanged(textTripTime_MinVAC_LowProt, null);
      if (textTripTime_MinVAC_HighProt.BackColor == Color.Red)
        textSetup_ACside_GridProt_Value_TextChanged(textTripTime_MinVAC_HighProt, null);
      if (textTripTime_MaxFAC_HighProt_CONV.BackColor == Color.Red)
        textSetup_ACside_GridProt_Value_TextChanged(textTripTime_MaxFAC_HighProt_CONV, null);
      if (textTripTime_MaxFAC_LowProt_CONV.BackColor == Color.Red)
        textSetup_ACside_GridProt_Value_TextChanged(textTripTime_MaxFAC_LowProt_CONV, null);
      if (textTripTime_MinFAC_LowProt_CONV.BackColor == Color.Red)
        textSetup_ACside_GridProt_Value_TextChanged(textTripTime_MinFAC_LowProt_CONV, null);
      if (textTripTime_MinFAC_HighProt_CONV.BackColor == Color.Red)
        textSetup_ACside_GridProt_Value_TextChanged(textTripTime_MinFAC_HighProt_CONV, null);
      #endregion END - FINISH
    }

    #endregion
    #region Remote ON/OFF

    private void switchRemoteOnOff_Enable_Click(object sender, EventArgs e)
    {
    }


    /// <summary>
    /// Sends a system command with data bytes {1, 1} when bRemoteOff is true or {1, 0} when false
    /// to the chosen units. Each send is bracketed by UnitServiceMode on and off. The first failed
    /// send shows one message box and ends the whole loop, so later units get nothing.
    /// </summary>
    void RemoteOnOff(bool bRemoteOff)
    {
      // Set to true before each send and back to false on failure; it is the only stop condition
      // for the unit loop.
      bool Eprom_Based_Change_RequiresUnitRestart = false;
      DataTable auxTable = ((DataTable)AuroraData.rackTable.Rows[0]["Inverters"]);

      // Here progress counts units and is advanced to i + 1 after every row, skipped ones
      // included.
      WaitForm.DisplayWaitPanel(0, auxTable.Rows.Count, 0, "Sending Command...");

      for (int i = 0; i < auxTable.Rows.Count; i++)      // For each Inverter
      {
        if (((byte)auxTable.Rows[i]["TypeChar"]) == RenviLin.Aurora.AuroraComm.AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
          continue;

        // Same selection rule as the parameter handlers, with the two operands in swapped order.
        if ((((switchApplyToAllUnits.Value)) || (((byte)auxTable.Rows[i]["Address"]) == ((byte)UnitSelection.UnitRow["Address"]))))
        {
          if ((((byte)auxTable.Rows[i]["TypeChar"]) == ((byte)UnitSelection.UnitRow["TypeChar"])) || (checkRestrictSetupOnlyToSameModels.Checked == false))
          {
            // The command sequence runs only when this first exchange does not return COMM_OK or
            // byte 1 of its reply is not '|'. A unit answering COMM_OK with '|' in that byte gets
            // no command.
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)auxTable.Rows[i]["Address"], 50, AuroraComm.TX_Buffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[1] != '|'))
            {
              // Service mode is switched on for this address and serial number before the command.
              RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)auxTable.Rows[i]["Address"], (string)auxTable.Rows[i]["SN"], true);
              Eprom_Based_Change_RequiresUnitRestart = true;


              #region SetRemoteOnOff_Off

              // SET REMOTE ON/OFF (OFF = 1); DEFAULT = 0
              AuroraComm.TX_DataBuffer[0] = 1;
              if (bRemoteOff)
                AuroraComm.TX_DataBuffer[1] = 1;     // OFF
              else
                AuroraComm.TX_DataBuffer[1] = 0;     // ON
              // Failure is a non-COMM_OK result or a nonzero status in RX_Buffer[0]. A status
              // equal to NACK_Rack gets the not-available message; every other failure gets the
              // communication-error message.
              if ((AuroraComm.TXRX.SendAuroraMessage((byte)auxTable.Rows[i]["Address"], RenviLin.Aurora.AuroraComm.AuroraCommands.SYSTEM_COMMAND, AuroraComm.TX_DataBuffer, true, 3)) != AuroraComm.SerialCommStates.COMM_OK || (AuroraComm.RX_Buffer[0] != 0))
              {
                Eprom_Based_Change_RequiresUnitRestart = false;

                if (AuroraComm.RX_Buffer[0] != 0)
                {
                  if (AuroraComm.RX_Buffer[0] == AuroraComm.GetValues.NACK_Rack)
                    MessageBox.Show("Operation not available error on address " + auxTable.Rows[i]["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                  else
                    MessageBox.Show("Communication error on address " + auxTable.Rows[i]["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                  MessageBox.Show("Communication error on address " + auxTable.Rows[i]["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
              }
              // Service mode is switched off after the attempt, whether the command succeeded or
              // failed.
              RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)auxTable.Rows[i]["Address"], (string)auxTable.Rows[i]["SN"], false);

              // break leaves the unit loop, so progress is not advanced for the failing unit and
              // units after it are not visited.
              if (Eprom_Based_Change_RequiresUnitRestart == false)
                break;

              #endregion
            }
          }
        }
        WaitForm.SetProgressBar(i + 1);
        Application.DoEvents();
      }
      #region FINISH
      // Reached on both the normal end and after a break.
      WaitForm.Hide();
      #endregion
    }

    private void butSetup_SpecialFunctions_RemoteServiceMode_Click(object sender, EventArgs e)
    {
      // The ON radio calls RemoteOnOff(true), which sends data byte 1; the other state sends 0.
      if (radioSetup_SpecialFunctions_RemoteServiceMode_ON.Checked)
      {
        RemoteOnOff(true);
      }
      else
      {
        RemoteOnOff(false);
      }
    }

    #endregion
    #region Vout Avg. Derating

    /// <summary>
    /// Same confirm, lock, write, refresh and re-enable sequence as the grid-protection button, run
    /// over the average-derating list with option None. Only Vmax_HighProt_Status is excluded, and
    /// it is the only entry the two switch handlers below write.
    /// </summary>
    private void butSetup_ACside_VoutAvgDerating_Set_Click(object sender, System.EventArgs e)
    {

      if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
        return;

      // Lock the form for any other operation during this
      this.ParentForm.Enabled = false;

      DataTable auxTable = ((DataTable)AuroraData.rackTable.Rows[0]["Inverters"]);

      #region  SET Parameters Value
      //##################################################################
      // SET Parameters Value
      //##################################################################

      WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List.Count, 0, "PARS WRITE");
      for (int i = 0; i < auxTable.Rows.Count; i++)       // For each Inverter
      {
        UnitRows[0] = auxTable.Rows[i];

        if (((byte)auxTable.Rows[i]["TypeChar"]) == RenviLin.Aurora.AuroraComm.AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
          continue;

        Parameters_GUI.EVENT_Struct Event;
        Event = new Parameters_GUI.EVENT_Struct();

        Application.DoEvents();

        if ((((byte)auxTable.Rows[i]["Address"]) == ((byte)UnitSelection.UnitRow["Address"])) || ((switchApplyToAllUnits.Value)))
        {
          if ((((byte)auxTable.Rows[i]["TypeChar"]) == ((byte)UnitSelection.UnitRow["TypeChar"])) || (checkRestrictSetupOnlyToSameModels.Checked == false))
          {
            for (int iPars = 0; iPars < PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List.Count; iPars++)
            {
              WaitForm.SetProgressBar(iPars);

              Application.DoEvents();

              // EXCLUDE PARS
              if (PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List[iPars]._ID.Index == (int)PAR_INDEX.Vmax_HighProt_Status)
                continue;

              PARS_LIST_GUI_AC_AVGDERATING.Set_UserValue_Single(ref Event, 0, PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List[iPars], true, Op_Access_TargetParameter_FormOptions.None);


              if (IsBlocking_Check_Errors(Event, PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List[iPars]._ID))
                break;
            }
          }
        }
        Application.DoEvents();
      }
      #endregion END - SET Parameters Value
      #region FINISH
      //##################################################################
      // FINISH
      //##################################################################
      UnitRows[0] = UnitSelection.UnitRow;
      WaitForm.Hide();

      Setup_RefreshAcSide_VoutAvg_Derating();
      this.ParentForm.Enabled = true;


      //##################################################################
      // FINISH
      //##################################################################
      if (textVoutAvgDerating_THR.BackColor == Color.Red)
        textSetup_VoutAvgDerating_Value_TextChanged(textVoutAvgDerating_THR, null);

      #endregion END - FINISH
    }

    /// <summary>
    /// Builds a configuration word from text_configread with bit 14 cleared when the switch is on
    /// and set when it is off, and shows it in text_config. It then writes only the
    /// Vmax_HighProt_Status entry of the average-derating list to the chosen units. No confirmation
    /// is asked.
    /// </summary>
    private void switchVoutAvgProtection_Set_Click(object sender, EventArgs e)
    {
      UInt16 bitMValue = 0x04000;
      UInt16 FinalANDauxValue = 0xBFFF;

      // Recomputed as the complement of bitMValue, so the starting literal is overwritten: 0x4000
      // gives 0xBFFF, which clears only bit 14 of the low 16 bits. The upper 16 bits of
      // ConfigValue are kept when the mask is applied.
      FinalANDauxValue = (UInt16)~bitMValue;
      UInt32 ConfigValue = 0;

      // Throws on an empty or non-numeric text, before the form is locked.
      ConfigValue = Convert.ToUInt32(text_configread.Text);

      // Lock the form for any other operation during this
      this.ParentForm.Enabled = false;

      // Example: a read value of 114688 (0x1C000) gives 98304 (0x18000) with the switch on. With
      // the switch off it stays 114688, since bit 14 is already set.
      if (switchVoutAvgProtection_Set.Value)
      {
        ConfigValue &= (UInt32)FinalANDauxValue | 0xFFFF0000;
      }
      else
      {
        ConfigValue |= bitMValue;
      }
      // Shown in decimal, the same form that Convert.ToUInt32 parses from the read box.
      text_config.Text = ConfigValue.ToString();

      DataTable auxTable = ((DataTable)AuroraData.rackTable.Rows[0]["Inverters"]);

      #region  SET Parameters Value
      //##################################################################
      // SET Parameters Value
      //##################################################################
      WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List.Count, 0, "PARS WRITE");
      // The wait panel range is the whole list even though only one entry is sent.
      for (int i = 0; i < auxTable.Rows.Count; i++)       // For each Inverter
      {
        UnitRows[0] = auxTable.Rows[i];
        if (((byte)auxTable.Rows[i]["TypeChar"]) == RenviLin.Aurora.AuroraComm.AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
          continue;

        Parameters_GUI.EVENT_Struct Event;
        Event = new Parameters_GUI.EVENT_Struct();

        Application.DoEvents();
        Application.DoEvents();




        if ((((byte)auxTable.Rows[i]["Address"]) == ((byte)UnitSelection.UnitRow["Address"])) || ((switchApplyToAllUnits.Value)))
        {
          if ((((byte)auxTable.Rows[i]["TypeChar"]) == ((byte)UnitSelection.UnitRow["TypeChar"])) || (checkRestrictSetupOnlyToSameModels.Checked == false))
          {
            for (int iPars = 0; iPars < PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List.Count; iPars++)
            {
              WaitForm.SetProgressBar(iPars);

              // Inverse of the exclusion in the Set button: every entry except
              // Vmax_HighProt_Status is skipped.
              if (PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List[iPars]._ID.Index != (int)PAR_INDEX.Vmax_HighProt_Status)
                continue;

              PARS_LIST_GUI_AC_AVGDERATING.Set_UserValue_Single(ref Event, 0, PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List[iPars], true, Op_Access_TargetParameter_FormOptions.None);

              if (IsBlocking_Check_Errors(Event, PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List[iPars]._ID))
                break;
            }
          }
        }
        Application.DoEvents();
      }
      #endregion END - SET Parameters Value

      #region FINISH
      //##################################################################
      // FINISH
      //##################################################################
      UnitRows[0] = UnitSelection.UnitRow;
      WaitForm.Hide();

      // No red-field pass follows in this handler.
      Setup_RefreshAcSide_VoutAvg_Derating();
      this.ParentForm.Enabled = true;

      //##################################################################
      // FINISH
      //##################################################################
      #endregion END - FINISH
    }
    

    /// <summary>
    /// Same flow as the protection switch, but for bit 15 and driven by switchVoutAvgDerating_Set.
    /// It writes the same single Vmax_HighProt_Status entry.
    /// </summary>
    private void switchVoutAvgDerating_Set_Click(object sender, EventArgs e)
    {
      UInt16 bitMValue = 0x8000;
      UInt16 FinalANDauxValue = 0x7FFF;

      // Same as above for bit 15: 0x8000 gives 0x7FFF. The upper 16 bits of the read value are
      // kept when the switch is on.
      FinalANDauxValue = (UInt16)~bitMValue;
      UInt32 ConfigValue = 0;

      // Convert.ToUInt32 also throws OverflowException for negative text or text above 4294967295.
      // As in the handler above, this happens before the form is locked.
      ConfigValue = Convert.ToUInt32(text_configread.Text);

      // Lock the form for any other operation during this
      this.ParentForm.Enabled = false;

      // Example: a read value of 32769 (0x8001) gives 1 with the switch on and stays 32769 with it
      // off. A read value of 1 with the switch off gives 32769.
      if (switchVoutAvgDerating_Set.Value)
      {
        ConfigValue &= (UInt32)FinalANDauxValue | 0xFFFF0000;
      }
      else
      {
        ConfigValue |= bitMValue;
      }
      text_config.Text = ConfigValue.ToString();

      DataTable auxTable = ((DataTable)AuroraData.rackTable.Rows[0]["Inverters"]);

      #region  SET Parameters Value
      //##################################################################
      // SET Parameters Value
      //##################################################################
      WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List.Count, 0, "PARS WRITE");
      for (int i = 0; i < auxTable.Rows.Count; i++)       // For each Inverter
      {
        UnitRows[0] = auxTable.Rows[i];

        if (((byte)auxTable.Rows[i]["TypeChar"]) == RenviLin.Aurora.AuroraComm.AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
          continue;

        Parameters_GUI.EVENT_Struct Event;
        Event = new Parameters_GUI.EVENT_Struct();

        Application.DoEvents();
        Application.DoEvents();




        if ((((byte)auxTable.Rows[i]["Address"]) == ((byte)UnitSelection.UnitRow["Address"])) || ((switchApplyToAllUnits.Value)))
        {
          if ((((byte)auxTable.Rows[i]["TypeChar"]) == ((byte)UnitSelection.UnitRow["TypeChar"])) || (checkRestrictSetupOnlyToSameModels.Checked == false))
          {
            for (int iPars = 0; iPars < PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List.Count; iPars++)
            {
              WaitForm.SetProgressBar(iPars);

              if (PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List[iPars]._ID.Index != (int)PAR_INDEX.Vmax_HighProt_Status)
                continue;

              PARS_LIST_GUI_AC_AVGDERATING.Set_UserValue_Single(ref Event, 0, PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List[iPars], true, Op_Access_TargetParameter_FormOptions.None);

              if (IsBlocking_Check_Errors(Event, PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List[iPars]._ID))
                break;
            }
          }
        }
        Application.DoEvents();
      }
      #endregion END - SET Parameters Value
      #region FINISH
      //##################################################################
      // FINISH
      //##################################################################
      UnitRows[0] = UnitSelection.UnitRow;
      WaitForm.Hide();

      Setup_RefreshAcSide_VoutAvg_Derating();
      this.ParentForm.Enabled = true;
      //##################################################################
      // FINISH
      //##################################################################
      #endregion END - FINISH
    }
    #endregion

    //
    // GFI
    #region GFI

    private void butSetup_GFI_Set_Click(object sender, System.EventArgs e)
    {

      // Writes the whole GFI list with no exclusions and no confirmation. This handler does not
      // disable the parent form.
      DataTable auxTable = ((DataTable)AuroraData.rackTable.Rows[0]["Inverters"]);

      #region  SET Parameters Value
      //##################################################################
      // SET Parameters Value
      //##################################################################
      WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_GFI.Parameter_GUI_List.Count, 0, "PARS WRITE");
      for (int i = 0; i < auxTable.Rows.Count; i++)       // For each Inverter
      {
        UnitRows[0] = auxTable.Rows[i];

        if (((byte)auxTable.Rows[i]["TypeChar"]) == RenviLin.Aurora.AuroraComm.AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
          continue;

        Parameters_GUI.EVENT_Struct Event;
        Event = new Parameters_GUI.EVENT_Struct();
        Application.DoEvents();
        Application.DoEvents();


        if ((((byte)auxTable.Rows[i]["Address"]) == ((byte)UnitSelection.UnitRow["Address"])) || ((switchApplyToAllUnits.Value)))
        {
          if ((((byte)auxTable.Rows[i]["TypeChar"]) == ((byte)UnitSelection.UnitRow["TypeChar"])) || (checkRestrictSetupOnlyToSameModels.Checked == false))
          {
            for (int iPars = 0; iPars < PARS_LIST_GUI_GFI.Parameter_GUI_List.Count; iPars++)
            {
              WaitForm.SetProgressBar(iPars);

              PARS_LIST_GUI_GFI.Set_UserValue_Single(ref Event, 0, PARS_LIST_GUI_GFI.Parameter_GUI_List[iPars], true, Op_Access_TargetParameter_FormOptions.None);

              if (IsBlocking_Check_Errors(Event, PARS_LIST_GUI_GFI.Parameter_GUI_List[iPars]._ID))
                break;
            }
          }
        }
        Application.DoEvents();
      }
      #endregion END - SET Parameters Value
      #region FINISH
      //##################################################################
      // FINISH
      //##################################################################
      UnitRows[0] = UnitSelection.UnitRow;
      WaitForm.Hide();

      // After the refresh, the TextChanged handler is re-run for each of the three GFI fields
      // still red.
      Setup_Refresh_GFI();


      //##################################################################
      // FINISH
      //##################################################################
      if (textMinR_ISO.BackColor == Color.Red)
        textSetup_GFI_Value_TextChanged(textMinR_ISO, null);
      if (textTimeR_ISO.BackColor == Color.Red)
        textSetup_GFI_Value_TextChanged(textTimeR_ISO, null);
      if (textMaxVgnd.BackColor == Color.Red)
        textSetup_GFI_Value_TextChanged(textMaxVgnd, null);
      #endregion END - FINISH

    }

    #endregion



    //
    // LVRT
    #region LVRT

    private void button_set_k_lvrt_Click(object sender, EventArgs e)
    {
      // Writes PARS_LIST_GUI_HVRT to the chosen units and reloads with Setup_RefreshAcSide_HVRT.
      // There is no confirmation, form lock or red-field pass.
      DataTable auxTable = ((DataTable)AuroraData.rackTable.Rows[0]["Inverters"]);

      #region  SET Parameters Value
      //##################################################################
      // SET Parameters Value
      //##################################################################
      WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_HVRT.Parameter_GUI_List.Count, 0, "PARS WRITE");
      for (int i = 0; i < auxTable.Rows.Count; i++)       // For each Inverter
      {
        UnitRows[0] = auxTable.Rows[i];

        if (((byte)auxTable.Rows[i]["TypeChar"]) == RenviLin.Aurora.AuroraComm.AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
          continue;

        Parameters_GUI.EVENT_Struct Event;
        Event = new Parameters_GUI.EVENT_Struct();
        Application.DoEvents();
        Application.DoEvents();

        if ((((byte)auxTable.Rows[i]["Address"]) == ((byte)UnitSelection.UnitRow["Address"])) || ((switchApplyToAllUnits.Value)))
        {
          if ((((byte)auxTable.Rows[i]["TypeChar"]) == ((byte)UnitSelection.UnitRow["TypeChar"])) || (checkRestrictSetupOnlyToSameModels.Checked == false))
          {
            for (int iPars = 0; iPars < PARS_LIST_GUI_HVRT.Parameter_GUI_List.Count; iPars++)
            {
              WaitForm.SetProgressBar(iPars);

              PARS_LIST_GUI_HVRT.Set_UserValue_Single(ref Event, 0, PARS_LIST_GUI_HVRT.Parameter_GUI_List[iPars], true, Op_Access_TargetParameter_FormOptions.None);

              if (IsBlocking_Check_Errors(Event, PARS_LIST_GUI_HVRT.Parameter_GUI_List[iPars]._ID))
                break;
            }
          }
        }
        Application.DoEvents();
      }
      #endregion END - SET Parameters Value
      #region FINISH
      //##################################################################
      // FINISH
      //##################################################################
      UnitRows[0] = UnitSelection.UnitRow;
      WaitForm.Hide();

      Setup_RefreshAcSide_HVRT();

      #endregion END - FINISH


    }

    private void switchGroundingKit_Click(object sender, EventArgs e)
    {
    }


    #endregion


    #region AC - OF DERATING

    private void butSetup_ACside_OFderating_Set_Click(object sender, System.EventArgs e)
    {
      // Writes the OF derating list with no exclusions and no confirmation. After the refresh, it
      // re-runs the TextChanged handler for the three OF derating fields still red.
      DataTable auxTable = ((DataTable)AuroraData.rackTable.Rows[0]["Inverters"]);

      #region  SET Parameters Value
      //##################################################################
      // SET Parameters Value
      //##################################################################
      WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_AC_OFDERATING.Parameter_GUI_List.Count, 0, "PARS WRITE");
      for (int i = 0; i < auxTable.Rows.Count; i++)       // For each Inverter
      {
        UnitRows[0] = auxTable.Rows[i];

        if (((byte)auxTable.Rows[i]["TypeChar"]) == RenviLin.Aurora.AuroraComm.AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
          continue;

        Parameters_GUI.EVENT_Struct Event;
        Event = new Parameters_GUI.EVENT_Struct();
        Application.DoEvents();
        Application.DoEvents();

        if ((((byte)auxTable.Rows[i]["Address"]) == ((byte)UnitSelection.UnitRow["Address"])) || ((switchApplyToAllUnits.Value)))
        {
          if ((((byte)auxTable.Rows[i]["TypeChar"]) == ((byte)UnitSelection.UnitRow["TypeChar"])) || (checkRestrictSetupOnlyToSameModels.Checked == false))
          {
            for (int iPars = 0; iPars < PARS_LIST_GUI_AC_OFDERATING.Parameter_GUI_List.Count; iPars++)
            {
              WaitForm.SetProgressBar(iPars);

              PARS_LIST_GUI_AC_OFDERATING.Set_UserValue_Single(ref Event, 0, PARS_LIST_GUI_AC_OFDERATING.Parameter_GUI_List[iPars], true, Op_Access_TargetParameter_FormOptions.None);

              if (IsBlocking_Check_Errors(Event, PARS_LIST_GUI_AC_OFDERATING.Parameter_GUI_List[iPars]._ID))
                break;
            }
          }
        }
        Application.DoEvents();
      }
      #endregion END - SET Parameters Value
      #region FINISH
      //##################################################################
      // FINISH
      //##################################################################
      UnitRows[0] = UnitSelection.UnitRow;
      WaitForm.Hide();

      Setup_RefreshAcSide_OFderating();


      //##################################################################
      // FINISH
      //##################################################################
      if (textMaxFAC_ForDeratingStart.BackColor == Color.Red)
        textSetup_ACside_OFderating_Value_TextChanged(textMaxFAC_ForDeratingStart, null);
      if (textOF_Derating_SlewRate.BackColor == Color.Red)
        textSetup_ACside_OFderating_Value_TextChanged(textOF_Derating_SlewRate, null);
      if (textRestoreTime_AfterOFDerating.BackColor == Color.Red)
        textSetup_ACside_OFderating_Value_TextChanged(textRestoreTime_AfterOFDerating, null);

      #endregion // END - FINISH
    }

    #endregion // END - AC - OF DERATING
    

    /// <summary>
    /// Rebuilds the derating-type word in textOF_DeratingType from the value in
    /// textOF_DeratingType_Read. Bits 8–11 are cleared and the combo index is placed there (0 gives
    /// 0x000, 1 gives 0x100, 2 gives 0x200). Nothing is sent to any unit here.
    /// </summary>
    private void comboOF_DeratingType_SelectedIndexChanged(object sender, EventArgs e)
    {
      UInt32 auxValue;
      UInt32 ConfigRead = 0x0000;

      // With no selection, textOF_DeratingType is left unchanged.
      if (comboOF_DeratingType.SelectedItem != null)
      {
        // Empty or non-numeric read text throws here.
        ConfigRead = Convert.ToUInt32(textOF_DeratingType_Read.Text);

        // Example: a read value of 786 (0x312) becomes 18 (0x012); selecting index 2 then gives
        // 530 (0x212).
        ConfigRead &= 0xFFFFF0FF;

        auxValue = 0;

        // An index of 3 or more matches no branch, so bits 8–11 stay 0.
        if (comboOF_DeratingType.SelectedIndex == 0)
          auxValue |= 0x0000;

        if (comboOF_DeratingType.SelectedIndex == 1)
          auxValue |= 0x0100;

        if (comboOF_DeratingType.SelectedIndex == 2)
          auxValue |= 0x0200;


        ConfigRead |= auxValue;

        textOF_DeratingType.Text = ConfigRead.ToString();
      }


    }

  }
}
