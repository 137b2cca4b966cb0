/*
 * Reads groups of inverter setup parameters from the device into this workspace, then turns the
 * raw register values left in text boxes into switch states, combo selections and seconds. Each
 * Setup_Refresh method disables the main form and opens the wait panel sized to its parameter
 * list. It then reads every parameter of that list with Get_UserValue_Single. Only after that loop
 * does it decode the text boxes the reads filled, so the decoding has to come after the reads. The
 * tab selection handler waits for a timer tick flag to clear before calling Workspace_Refresh. The
 * digital I/O refresh rebuilds the input and output grids from a DIN_Slots object read for the
 * selected unit.
 */
using ClosedXML.Excel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using NationalInstruments.UI.WindowsForms;
using RenviLin.Aurora;
using static RenviLin.Aurora.Aurora_GlobalSettings;
using static RenviLin.Aurora.AuroraLog;
using System;
using System.Drawing;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace QuadaTo.Workspaces
{
  public partial class Workspace_Setup_NewParameters_INVERTER : UserControl
  {
    /// <summary>
    /// Reads the OF derating list, then decodes the derating type register. The bit with value 16
    /// sets the release ramp switch. While that switch is on, the mode combo is shown and picks
    /// index 1 for bit 256, index 2 for bit 512, and 0 otherwise. Bit 256 is tested first, so it
    /// wins when both are set; for example 0x310 gives switch on and index 1.
    /// </summary>
    private void Setup_RefreshAcSide_OFderating()
    {
      this.MainForm.Enabled = false;
      // One event struct is passed by reference to every read in the loop, so all reads of this
      // list share it.
      Parameters_GUI.EVENT_Struct EVENT_struct = new Parameters_GUI.EVENT_Struct();
      // Each refresh disables the main form and shows progress, then pumps messages after every
      // parameter so the wait panel repaints during the slow reads; the form is re-enabled only at
      // the end.
      WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_AC_OFDERATING.Parameter_GUI_List.Count, 0, "REFRESHING AC SIDE OF DERATING");
      Application.DoEvents();
      // For an empty list lastIndex is -1 and the loop body never runs; checked arithmetic turns
      // any overflow into an exception instead of wrapping.
      int lastIndex = checked (PARS_LIST_GUI_AC_OFDERATING.Parameter_GUI_List.Count - 1);
      int index = 0;
      while (index <= lastIndex)
      {
        // The node ID passed with each read comes from that parameter's owner and is narrowed to a
        // byte.
        PARS_LIST_GUI_AC_AVGDERATING.Get_UserValue_Single(ref EVENT_struct, 0, PARS_LIST_GUI_AC_OFDERATING.Parameter_GUI_List[index], false, false, false, false, default (Aurora_GlobalSettings.GS_Object_Type), null, (byte) PARS_LIST_GUI_AC_OFDERATING.Parameter_GUI_List[index]._ID._Owner._Node_ID);
        WaitForm.SetProgressBar(checked (index + 1));
        Application.DoEvents();
        checked { ++index; }
      }
      try
      {
        // Convert.ToUInt32 throws on text that is not an unsigned number, which sends control
        // straight to the catch below.
        uint deratingType = Convert.ToUInt32(this.textOF_DeratingType_Read.Text);
        if ((deratingType & 16) != 16)
          this.switch_releaseramp.Value = false;
        else
          this.switch_releaseramp.Value = true;
        // The mode combo and its label are visible only while the release ramp switch is on; when
        // it is off, the mode bits are not looked at.
        if (this.switch_releaseramp.Value)
        {
          this.comboOF_DeratingType.Visible = true;
          this.label_deratingmode.Visible = true;
          if ((deratingType & 256) == 256)
            this.comboOF_DeratingType.SelectedIndex = 1;
          else if ((deratingType & 512) == 512)
            this.comboOF_DeratingType.SelectedIndex = 2;
          else
            this.comboOF_DeratingType.SelectedIndex = 0;
        }
        else
        {
          this.label_deratingmode.Visible = false;
          this.comboOF_DeratingType.Visible = false;
        }
      }
      catch
      {
        // On a parse failure only the combo is reset to the first mode; the switch and the
        // visibility of the combo and label keep whatever state they already had.
        this.comboOF_DeratingType.SelectedIndex = 0;
      }
      // The device reports this time in milliseconds and it is shown in seconds; integer division
      // truncates, so 2500 is shown as 2. A non-numeric text (a failed read) is left as it is.
      int readValue;
      if (int.TryParse(this.textRestoreTime_AfterOFDerating_Read.Text, out readValue))
        this.textRestoreTime_AfterOFDerating_Read.Text = (readValue / 1000).ToString();
      Application.DoEvents();
      this.MainForm.Enabled = true;
      WaitForm.Hide();
    }

    /// <summary>
    /// Blanks every read box to three spaces and turns every protection switch on before reading.
    /// This way no value or disabled state from an earlier read survives a read that does not
    /// overwrite it. It also means the register decoding after the loop only ever turns switches
    /// off.
    /// </summary>
    private void Setup_RefreshAcSide_GridProt()
    {
      this.MainForm.Enabled = false;
      this.textMaxVAC_HighProt_Read.Text = "   ";
      this.textMaxVAC_LowProt_Read.Text = "   ";
      this.textMinVAC_LowProt_Read.Text = "   ";
      this.textMinVAC_HighProt_Read.Text = "   ";
      this.textMaxFAC_HighProt_Read.Text = "   ";
      this.textMaxFAC_LowProt_Read.Text = "   ";
      this.textMinFAC_LowProt_Read.Text = "   ";
      this.textMinFAC_HighProt_Read.Text = "   ";
      this.textKLVRT_Read.Text = "   ";
      this.textMinVAC_uminminmin_Read.Text = "   ";
      this.textTripTime_MaxVAC_HighProt_Read.Text = "   ";
      this.textTripTime_MaxVAC_LowProt_Read.Text = "   ";
      this.textTripTime_MinVAC_LowProt_Read.Text = "   ";
      this.textTripTime_MinVAC_HighProt_Read.Text = "   ";
      this.textTripTime_MaxFAC_HighProt_CONV_Read.Text = "   ";
      this.textTripTime_MaxFAC_LowProt_CONV_Read.Text = "   ";
      this.textTripTime_MinFAC_LowProt_CONV_Read.Text = "   ";
      this.textTripTime_MinFAC_HighProt_CONV_Read.Text = "   ";
      this.textTripTime_MinVAC_minminmin_Read.Text = "   ";
      this.switchMaxVAC_HighProt_Enable.Value = true;
      this.switchMaxVAC_LowProt_Enable.Value = true;
      this.switchMinVAC_LowProt_Enable.Value = true;
      this.switchMinVAC_HighProt_Enable.Value = true;
      this.switchMaxFAC_HighProt_Enable.Value = true;
      this.switchMaxFAC_LowProt_Enable.Value = true;
      this.switchMinFAC_LowProt_Enable.Value = true;
      this.switchMinFAC_HighProt_Enable.Value = true;
      this.switchMinVAC_Uminminmin_Enable.Value = true;
      Parameters_GUI.EVENT_Struct EVENT_struct = new Parameters_GUI.EVENT_Struct();
      WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List.Count, 0, "REFRESHING AC SIDE GRID PROT");
      Application.DoEvents();
      checked
      {
        // As in every refresh here, an empty list gives lastIndex -1 and skips the reads; the
        // whole body runs in a checked context.
        int lastIndex = PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List.Count - 1;
        int index = 0;
        while (index <= lastIndex)
        {
          PARS_LIST_GUI_AC_GRIDPROT.Get_UserValue_Single(ref EVENT_struct, 0, PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List[index], false, false, false, false, default (Aurora_GlobalSettings.GS_Object_Type), null, (byte) PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List[index]._ID._Owner._Node_ID);
          WaitForm.SetProgressBar(index + 1);
          Application.DoEvents();
          ++index;
        }
        // Both registers are read after the loop has filled their text boxes; a bit set in either
        // register means that protection is disabled, so a set bit turns its switch off. For
        // example voltageDisableRegister = 0x00010002 turns off MaxVAC high and MinVAC low and
        // leaves the other switches on.
        uint voltageDisableRegister, frequencyDisableRegister;
        // TryParse leaves 0 when it fails, so an unreadable register keeps every switch of that
        // group on.
        uint.TryParse(this.text_registergridprot_Read.Text, out voltageDisableRegister);
        uint.TryParse(this.text_registergridprot_F_Read.Text, out frequencyDisableRegister);
        // The int cast keeps the bit pattern of the uint, so each mask tests the same bit either
        // way.
        if (((int) voltageDisableRegister & 2) == 2)
          this.switchMaxVAC_HighProt_Enable.Value = false;
        if (((int) voltageDisableRegister & 1) == 1)
          this.switchMaxVAC_LowProt_Enable.Value = false;
        if (((int) voltageDisableRegister & 65536) == 65536)
          this.switchMinVAC_LowProt_Enable.Value = false;
        if (((int) voltageDisableRegister & 131072) == 131072)
          this.switchMinVAC_HighProt_Enable.Value = false;
        if (((int) voltageDisableRegister & 262144) == 262144)
          this.switchMinVAC_Uminminmin_Enable.Value = false;
        // The frequency register uses the same bit layout as the voltage register, but it has no
        // Uminminmin bit.
        if (((int) frequencyDisableRegister & 2) == 2)
          this.switchMaxFAC_HighProt_Enable.Value = false;
        if (((int) frequencyDisableRegister & 1) == 1)
          this.switchMaxFAC_LowProt_Enable.Value = false;
        if (((int) frequencyDisableRegister & 65536) == 65536)
          this.switchMinFAC_LowProt_Enable.Value = false;
        if (((int) frequencyDisableRegister & 131072) == 131072)
          this.switchMinFAC_HighProt_Enable.Value = false;
        // The split single phase text is reduced to its lowest bit, so 3 becomes "1", and 2 or an
        // unparsable text becomes "0".
        uint splitSinglePhase;
        uint.TryParse(this.textSPLIT_SINGLE_PHASE.Text, out splitSinglePhase);
        if (((int) splitSinglePhase & 1) == 1)
          this.textSPLIT_SINGLE_PHASE.Text = "1";
        else
          this.textSPLIT_SINGLE_PHASE.Text = "0";
        // Each protection's set box, read box, trip time box and trip time read box follow that
        // protection's switch, so a disabled protection greys out all four fields. The Uminminmin
        // fields at the end follow their own switch in the same way.
        this.textMaxVAC_HighProt.Enabled = this.switchMaxVAC_HighProt_Enable.Value;
        this.textMaxVAC_LowProt.Enabled = this.switchMaxVAC_LowProt_Enable.Value;
        this.textMinVAC_LowProt.Enabled = this.switchMinVAC_LowProt_Enable.Value;
        this.textMinVAC_HighProt.Enabled = this.switchMinVAC_HighProt_Enable.Value;
        this.textMaxFAC_HighProt.Enabled = this.switchMaxFAC_HighProt_Enable.Value;
        this.textMaxFAC_LowProt.Enabled = this.switchMaxFAC_LowProt_Enable.Value;
        this.textMinFAC_LowProt.Enabled = this.switchMinFAC_LowProt_Enable.Value;
        this.textMinFAC_HighProt.Enabled = this.switchMinFAC_HighProt_Enable.Value;
        this.textMaxVAC_HighProt_Read.Enabled = this.switchMaxVAC_HighProt_Enable.Value;
        this.textMaxVAC_LowProt_Read.Enabled = this.switchMaxVAC_LowProt_Enable.Value;
        this.textMinVAC_LowProt_Read.Enabled = this.switchMinVAC_LowProt_Enable.Value;
        this.textMinVAC_HighProt_Read.Enabled = this.switchMinVAC_HighProt_Enable.Value;
        this.textMaxFAC_HighProt_Read.Enabled = this.switchMaxFAC_HighProt_Enable.Value;
        this.textMaxFAC_LowProt_Read.Enabled = this.switchMaxFAC_LowProt_Enable.Value;
        this.textMinFAC_LowProt_Read.Enabled = this.switchMinFAC_LowProt_Enable.Value;
        this.textMinFAC_HighProt_Read.Enabled = this.switchMinFAC_HighProt_Enable.Value;
        this.textTripTime_MaxVAC_HighProt.Enabled = this.switchMaxVAC_HighProt_Enable.Value;
        this.textTripTime_MaxVAC_LowProt.Enabled = this.switchMaxVAC_LowProt_Enable.Value;
        this.textTripTime_MinVAC_LowProt.Enabled = this.switchMinVAC_LowProt_Enable.Value;
        this.textTripTime_MinVAC_HighProt.Enabled = this.switchMinVAC_HighProt_Enable.Value;
        this.textTripTime_MaxFAC_HighProt_CONV.Enabled = this.switchMaxFAC_HighProt_Enable.Value;
        this.textTripTime_MaxFAC_LowProt_CONV.Enabled = this.switchMaxFAC_LowProt_Enable.Value;
        this.textTripTime_MinFAC_LowProt_CONV.Enabled = this.switchMinFAC_LowProt_Enable.Value;
        this.textTripTime_MinFAC_HighProt_CONV.Enabled = this.switchMinFAC_HighProt_Enable.Value;
        this.textTripTime_MaxVAC_HighProt_Read.Enabled = this.switchMaxVAC_HighProt_Enable.Value;
        this.textTripTime_MaxVAC_LowProt_Read.Enabled = this.switchMaxVAC_LowProt_Enable.Value;
        this.textTripTime_MinVAC_LowProt_Read.Enabled = this.switchMinVAC_LowProt_Enable.Value;
        this.textTripTime_MinVAC_HighProt_Read.Enabled = this.switchMinVAC_HighProt_Enable.Value;
        this.textTripTime_MaxFAC_HighProt_CONV_Read.Enabled = this.switchMaxFAC_HighProt_Enable.Value;
        this.textTripTime_MaxFAC_LowProt_CONV_Read.Enabled = this.switchMaxFAC_LowProt_Enable.Value;
        this.textTripTime_MinFAC_LowProt_CONV_Read.Enabled = this.switchMinFAC_LowProt_Enable.Value;
        this.textTripTime_MinFAC_HighProt_CONV_Read.Enabled = this.switchMinFAC_HighProt_Enable.Value;
        this.textMinVAC_minminmin.Enabled = this.switchMinVAC_Uminminmin_Enable.Value;
        this.textMinVAC_uminminmin_Read.Enabled = this.switchMinVAC_Uminminmin_Enable.Value;
        this.textTripTime_MinVAC_minminmin_Read.Enabled = this.switchMinVAC_Uminminmin_Enable.Value;
        this.textTripTime_MinVAC_minminmin.Enabled = this.switchMinVAC_Uminminmin_Enable.Value;
        Application.DoEvents();
        this.MainForm.Enabled = true;
        WaitForm.Hide();
      }
    }

    /// <summary>
    /// Reads the LVRT/HVRT list with the same progress loop as the other refreshes and does no
    /// decoding afterwards.
    /// </summary>
    private void Setup_RefreshAcSide_HVRT()
    {
      this.MainForm.Enabled = false;
      Parameters_GUI.EVENT_Struct EVENT_struct = new Parameters_GUI.EVENT_Struct();
      WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_HVRT.Parameter_GUI_List.Count, 0, "REFRESHING AC SIDE LVRT/HVRT LFRT/HFRT");
      Application.DoEvents();
      int lastIndex = checked (PARS_LIST_GUI_HVRT.Parameter_GUI_List.Count - 1);
      int index = 0;
      while (index <= lastIndex)
      {
        PARS_LIST_GUI_HVRT.Get_UserValue_Single(ref EVENT_struct, 0, PARS_LIST_GUI_HVRT.Parameter_GUI_List[index], false, false, false, false, default (Aurora_GlobalSettings.GS_Object_Type), null, (byte) PARS_LIST_GUI_HVRT.Parameter_GUI_List[index]._ID._Owner._Node_ID);
        WaitForm.SetProgressBar(checked (index + 1));
        Application.DoEvents();
        checked { ++index; }
      }
      Application.DoEvents();
      this.MainForm.Enabled = true;
      WaitForm.Hide();
    }

    /// <summary>
    /// After the reads, the bit with value 1 of the RBH configuration register sets the RBH enable
    /// switch. An unparsable text is swallowed by the empty catch, which leaves the switch as it
    /// was.
    /// </summary>
    private void Setup_SpecialFunctions_Refresh()
    {
      this.MainForm.Enabled = false;
      Parameters_GUI.EVENT_Struct EVENT_struct = new Parameters_GUI.EVENT_Struct();
      Application.DoEvents();
      WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_SPECIALFUNCTIONS.Parameter_GUI_List.Count, 0, "REFRESHING SPECIAL FUNCTIONS");
      int lastIndex = checked (PARS_LIST_GUI_SPECIALFUNCTIONS.Parameter_GUI_List.Count - 1);
      int index = 0;
      while (index <= lastIndex)
      {
        PARS_LIST_GUI_SPECIALFUNCTIONS.Get_UserValue_Single(ref EVENT_struct, 0, PARS_LIST_GUI_SPECIALFUNCTIONS.Parameter_GUI_List[index], false, false, false, false, default (Aurora_GlobalSettings.GS_Object_Type), null, (byte) PARS_LIST_GUI_SPECIALFUNCTIONS.Parameter_GUI_List[index]._ID._Owner._Node_ID);
        WaitForm.SetProgressBar(checked (index + 1));
        Application.DoEvents();
        checked { ++index; }
      }
      try
      {
        if ((Convert.ToUInt32(this.textSpecialFunctions_RBH_ConfigurationRegister.Text) & 1U) != 1U)
          this.switchSpecialFunctions_RBH_Enable.Value = false;
        else
          this.switchSpecialFunctions_RBH_Enable.Value = true;
      }
      catch
      {
      }
      Application.DoEvents();
      this.MainForm.Enabled = true;
      WaitForm.Hide();
    }

    /// <summary>
    /// Reads the DC list, places the two manual Vin grids in edit mode on their first cell, and
    /// converts the undervoltage time and scan period to seconds. It also sets the scan switch from
    /// the multiple max scan register.
    /// </summary>
    private void Setup_RefreshDcSide()
    {
      this.MainForm.Enabled = false;
      Parameters_GUI.EVENT_Struct EVENT_struct = new Parameters_GUI.EVENT_Struct();
      WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_DC.Parameter_GUI_List.Count, 0, "REFRESHING DC SIDE");
      Application.DoEvents();
      checked
      {
        int lastIndex = PARS_LIST_GUI_DC.Parameter_GUI_List.Count - 1;
        int index = 0;
        while (index <= lastIndex)
        {
          PARS_LIST_GUI_DC.Get_UserValue_Single(ref EVENT_struct, 0, PARS_LIST_GUI_DC.Parameter_GUI_List[index], false, false, false, false, default (Aurora_GlobalSettings.GS_Object_Type), null, (byte) PARS_LIST_GUI_DC.Parameter_GUI_List[index]._ID._Owner._Node_ID);
          // Advances the bar by one from its current value rather than from the loop index, so the
          // step depends on where the panel started.
          WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
          Application.DoEvents();
          ++index;
        }
        // Rows[0] requires both manual Vin grids to hold at least one row, or the indexing throws.
        // Making cell 0 current and calling BeginEdit(true) opens that cell for editing with its
        // contents selected.
        this.dataSetup_CCside_MPPT_ManualVin_Enable.CurrentCell = this.dataSetup_CCside_MPPT_ManualVin_Enable.Rows[0].Cells[0];
        this.dataSetup_CCside_MPPT_ManualVin_References.CurrentCell = this.dataSetup_CCside_MPPT_ManualVin_References.Rows[0].Cells[0];
        this.dataSetup_CCside_MPPT_ManualVin_Enable.BeginEdit(true);
        this.dataSetup_CCside_MPPT_ManualVin_References.BeginEdit(true);
        // Undervoltage time and scan period are converted from milliseconds to whole seconds,
        // truncating, e.g. 1500 becomes 1. A non-numeric text (a failed read) is left as it is.
        int readValue;
        if (int.TryParse(this.textT_UV_Read.Text, out readValue))
          this.textT_UV_Read.Text = (readValue / 1000).ToString();
        uint multipleMaxScan;
        // The bit with value 2 drives the scan switch. A failed parse leaves 0, which turns the
        // switch off, unlike the grid protection defaults.
        uint.TryParse(this.text_multiplemaxscan.Text, out multipleMaxScan);
        if (((int) multipleMaxScan & 2) != 2)
          this.switchScan_Enable.Value = false;
        else
          this.switchScan_Enable.Value = true;
        // readValue is reused from the undervoltage conversion, and TryParse overwrites it before
        // use, so the earlier value cannot leak in.
        if (int.TryParse(this.textScan_Period_Read.Text, out readValue))
          this.textScan_Period_Read.Text = (readValue / 1000).ToString();
        Application.DoEvents();
        this.MainForm.Enabled = true;
        WaitForm.Hide();
      }
    }

    /// <summary>
    /// Reads the grid connection list, sets the slow ramp switch from bit 0 of the configuration
    /// register, and converts both grid check times to seconds.
    /// </summary>
    private void Setup_RefreshAcSide_GridConn()
    {
      this.MainForm.Enabled = false;
      Parameters_GUI.EVENT_Struct EVENT_struct = new Parameters_GUI.EVENT_Struct();
      WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_AC_GRIDCONN.Parameter_GUI_List.Count, 0, "REFRESHING AC SIDE GRID CONN");
      Application.DoEvents();
      checked
      {
        int lastIndex = PARS_LIST_GUI_AC_GRIDCONN.Parameter_GUI_List.Count - 1;
        int index = 0;
        while (index <= lastIndex)
        {
          PARS_LIST_GUI_AC_GRIDCONN.Get_UserValue_Single(ref EVENT_struct, 0, PARS_LIST_GUI_AC_GRIDCONN.Parameter_GUI_List[index], false, false, false, false, default (Aurora_GlobalSettings.GS_Object_Type), null, (byte) PARS_LIST_GUI_AC_GRIDCONN.Parameter_GUI_List[index]._ID._Owner._Node_ID);
          WaitForm.SetProgressBar(index + 1);
          Application.DoEvents();
          ++index;
        }
        uint registerConf;
        // A failed parse leaves registerConf at 0, so an unreadable register turns the slow ramp
        // switch off.
        uint.TryParse(this.textregisterconf_Read.Text, out registerConf);
        if (((int) registerConf & 1) != 1)
          this.switchSlowRamp_Enable.Value = false;
        else
          this.switchSlowRamp_Enable.Value = true;
        // Both grid check times arrive in milliseconds and are shown in seconds, truncated by
        // integer division; a non-numeric text (a failed read) is left as it is.
        int readValue;
        if (int.TryParse(this.textTimeForGridCheck_AfterGridFault_Read.Text, out readValue))
          this.textTimeForGridCheck_AfterGridFault_Read.Text = (readValue / 1000).ToString();
        if (int.TryParse(this.textTimeForGridCheck_Read.Text, out readValue))
          this.textTimeForGridCheck_Read.Text = (readValue / 1000).ToString();
        Application.DoEvents();
        this.MainForm.Enabled = true;
        WaitForm.Hide();
      }
    }

    /// <summary>
    /// Disables the main form, then pumps messages until IstimerSetup_ACside_CEI021SPI_TickRunning
    /// is false, so Workspace_Refresh does not start while that flag is set. Events keep being
    /// processed during the wait. The form is enabled again once Workspace_Refresh returns.
    /// </summary>
    private void tabSetup_Options_SelectedIndexChanged(object sender, EventArgs e)
    {
      this.MainForm.Enabled = false;
      while (this.IstimerSetup_ACside_CEI021SPI_TickRunning)
        Application.DoEvents();
      this.Workspace_Refresh();
      this.MainForm.Enabled = true;
    }

    /// <summary>
    /// Reads the digital slots of the selected unit behind a wait form, then rebuilds one grid row
    /// per usable input and output. Each row gets a label, a mode combo and a SET button.
    /// </summary>
    private void Setup_Digital_IO_Refresh()
    {
      frmWait waitForm = new frmWait();
      this.MainForm.Enabled = false;
      waitForm.Show();
      // The Address cast is an unboxing, so it throws unless the column holds a boxed byte; SN
      // must hold a string or null. The main form is re-enabled as soon as this read returns,
      // before the grids are built.
      this._DIN_Slots = new Aurora_GlobalSettings.DIN_Slots((byte) this.UnitSelection.UnitRow["Address"], (string) this.UnitSelection.UnitRow["SN"], false, false);
      this.MainForm.Enabled = true;
      waitForm.Hide();
      // Both grids are cleared and rebuilt from scratch. Slots that are not present, not enabled,
      // or in Custom mode get no row.
      this.gridDigital_Inputs.Rows.Clear();
      string inputLabel = "";
      foreach (Aurora_GlobalSettings.DIN_Slots.DIN din in this._DIN_Slots._DIN_List)
      {
        if (din._Present && din._Enabled && din._Mode != Aurora_GlobalSettings.DIN_Slots.DIN.Mode.Custom)
        {
          this.gridDigital_Inputs.Rows.Add();
          // When IsNotTrio50orFactoryMode is true, the index cell shows only the slot number.
          // Otherwise it shows the slot in brackets, with " R1 " on the first row; for slot 3 that
          // gives " ( 3 )  R1 ".
          if (this.IsNotTrio50orFactoryMode())
            this.gridDigital_Inputs.Rows[checked (this.gridDigital_Inputs.Rows.Count - 1)].Cells["CH_DIN_INDEX"].Value = din._Slot_Index.ToString();
          else if (this.gridDigital_Inputs.Rows.Count == 1)
          {
            inputLabel = " R1 ";
            this.gridDigital_Inputs.Rows[checked (this.gridDigital_Inputs.Rows.Count - 1)].Cells["CH_DIN_INDEX"].Value = " ( " + din._Slot_Index.ToString() + " ) " + inputLabel;
          }
          else
          {
            // Only the second row gets " R2 "; rows from the third on show just the bracketed slot
            // index.
            inputLabel = this.gridDigital_Inputs.Rows.Count != 2 ? "" : " R2 ";
            this.gridDigital_Inputs.Rows[checked (this.gridDigital_Inputs.Rows.Count - 1)].Cells["CH_DIN_INDEX"].Value = " ( " + din._Slot_Index.ToString() + " ) " + inputLabel;
          }
          this.gridDigital_Inputs.Rows[checked (this.gridDigital_Inputs.Rows.Count - 1)].Cells["CH_DIN_SLOT_INDEX"].Value = din._Slot_Index.ToString();
          // Each row's combo is filled with its own list of mode names, skipping Custom, in the
          // order Enum.GetNames returns them, which is by value.
          DataGridViewComboBoxCell modeCell = (DataGridViewComboBoxCell) this.gridDigital_Inputs.Rows[checked (this.gridDigital_Inputs.Rows.Count - 1)].Cells["CH_DIN_MODE"];
          foreach (string name in Enum.GetNames(typeof (Aurora_GlobalSettings.DIN_Slots.DIN.Mode)))
          {
            if (name != Aurora_GlobalSettings.DIN_Slots.DIN.Mode.Custom.ToString())
              modeCell.Items.Add(name);
          }
          // The mode's numeric value, cut to a byte, indexes a list with Custom removed. The
          // selection therefore matches the mode only while every selectable mode has a lower
          // value than Custom; otherwise the index shifts by one or runs past the end.
          modeCell.Value = modeCell.Items[checked ((int) (byte) (uint) din._Mode)];
          // Every row gets a flat SET button coloured tomato, and it keeps that colour when
          // selected.
          DataGridViewButtonCell setCell = (DataGridViewButtonCell) this.gridDigital_Inputs.Rows[checked (this.gridDigital_Inputs.Rows.Count - 1)].Cells["CH_DIN_SET"];
          setCell.FlatStyle = FlatStyle.Flat;
          setCell.Style.BackColor = Color.Tomato;
          setCell.Style.SelectionBackColor = Color.Tomato;
          setCell.Value = "SET";
        }
      }
      // Outputs follow the same rules as inputs: only present, enabled, non-Custom slots get a
      // row.
      this.gridDigital_Outputs.Rows.Clear();
      string outputLabel = "";
      foreach (Aurora_GlobalSettings.DIN_Slots.DOUT dout in this._DIN_Slots._DOUT_List)
      {
        if (dout._Present && dout._Enabled && dout._Mode != Aurora_GlobalSettings.DIN_Slots.DOUT.Mode.Custom)
        {
          this.gridDigital_Outputs.Rows.Add();
          if (this.IsNotTrio50orFactoryMode())
            this.gridDigital_Outputs.Rows[checked (this.gridDigital_Outputs.Rows.Count - 1)].Cells["CH_DOUT_INDEX"].Value = dout._Slot_Index.ToString();
          else if (this.gridDigital_Outputs.Rows.Count == 1)
          {
            // Outside IsNotTrio50orFactoryMode, the first output row is labelled " ALARM ", the
            // second " AUX ", and the rest carry no label.
            outputLabel = " ALARM ";
            this.gridDigital_Outputs.Rows[checked (this.gridDigital_Outputs.Rows.Count - 1)].Cells["CH_DOUT_INDEX"].Value = " ( " + dout._Slot_Index.ToString() + " ) " + outputLabel;
          }
          else
          {
            outputLabel = this.gridDigital_Outputs.Rows.Count != 2 ? "" : " AUX ";
            this.gridDigital_Outputs.Rows[checked (this.gridDigital_Outputs.Rows.Count - 1)].Cells["CH_DOUT_INDEX"].Value = " ( " + dout._Slot_Index.ToString() + " ) " + outputLabel;
          }
          this.gridDigital_Outputs.Rows[checked (this.gridDigital_Outputs.Rows.Count - 1)].Cells["CH_DOUT_SLOT_INDEX"].Value = dout._Slot_Index.ToString();
          DataGridViewComboBoxCell modeCell = (DataGridViewComboBoxCell) this.gridDigital_Outputs.Rows[checked (this.gridDigital_Outputs.Rows.Count - 1)].Cells["CH_DOUT_MODE"];
          foreach (string name in Enum.GetNames(typeof (Aurora_GlobalSettings.DIN_Slots.DOUT.Mode)))
          {
            if (name != Aurora_GlobalSettings.DIN_Slots.DOUT.Mode.Custom.ToString())
              modeCell.Items.Add(name);
          }
          // The same indexing rule as for inputs applies: this lines up only while Custom has the
          // highest value among the output modes.
          modeCell.Value = modeCell.Items[checked ((int) (byte) (uint) dout._Mode)];
          DataGridViewButtonCell setCell = (DataGridViewButtonCell) this.gridDigital_Outputs.Rows[checked (this.gridDigital_Outputs.Rows.Count - 1)].Cells["CH_DOUT_SET"];
          setCell.FlatStyle = FlatStyle.Flat;
          setCell.Style.BackColor = Color.Tomato;
          setCell.Style.SelectionBackColor = Color.Tomato;
          setCell.Value = "SET";
        }
      }
    }
  }
}
