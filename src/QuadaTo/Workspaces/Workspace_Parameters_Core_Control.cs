namespace QuadaTo.Workspaces
{
    using NationalInstruments.UI;
    using NationalInstruments.UI.WindowsForms;
    using RenviLin.Aurora;
    using static RenviLin.Aurora.Aurora_GlobalSettings;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Threading;
    using RenviLin;
    using System.Windows.Forms;

    public partial class Workspace_Parameters_Core : UserControl
    {
        #region WF

        #region Unit Configuration

        #region COUNTRY
        /// <summary>
        /// This handler asks for confirmation, then asks whether to also load the factory model,
        /// then sends the country to the selected unit and reloads the unit on success.
        /// </summary>
        private void butCOUNTRY_Load_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to change the current COUNTRY selection?", "COUNTRY SELECTION", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            System.Boolean FAC_MODEL;

            if (MessageBox.Show("Do you want to load also FACTORY MODEL with this object?", "FACTORY MODEL LOAD", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                FAC_MODEL = true;
            }
            else
            {
                FAC_MODEL = false;
            }
            GS_OBJECT_ID ID;
            Byte LP = 0;
            // Convert.ToByte with base 16 throws on empty or non-hex text, or on values above FF.
            // Nothing catches that here, so the exception stops the click before anything is sent.
            ID = new GS_OBJECT_ID(Convert.ToByte(textGRID_ID_Low.Text, 16), Convert.ToByte(textGRID_ID_High.Text, 16));

            // The fourth policy option is sent as 255 instead of 3. Any other index, including -1
            // when nothing is selected, leaves the default 0.
            switch (comboCOUNTRY_Load_Policy.SelectedIndex)
            {
                case 0:
                    LP = 0;
                    break;
                case 1:
                    LP = 1;
                    break;
                case 2:
                    LP = 2;
                    break;
                case 3:
                    LP = 255;
                    break;
            }

            RenviLin.Aurora.Aurora_GlobalSettings.Op_Result Result;
            // The country index is parsed as hex, so "1A" selects 26.
            Result = RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_COUNTRY((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], Convert.ToByte(textCOUNTRY_Index.Text, 16), LP, checkCOUNTRY_Freeze.Checked, FAC_MODEL);

            // A result value not listed here produces no message.
            switch (Result)
            {
                case RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok:
                    // On success the unit restarts. The panel waits for that before reselecting
                    // the unit, so the data reloads from the restarted device and not the old
                    // state.
                    UNIT_RESTART_Wait();
                    this.ParentWorkspace.MainForm.AuroraData_UnitSelected(this.UnitSelection, null);
                    break;
                case RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Error_ParOutOfRange:
                    MessageBox.Show("Selection not valid.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Error_CountryBlocked:
                    MessageBox.Show("Selection is blocked.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Error_Memory:
                    MessageBox.Show("Memory access error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Error_Communication:
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }

        private void butCOUNTRY_Reset_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to reset the COUNTRY selection?", "COUNTRY SELECTION", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            GS_OBJECT_ID ID;
            ID = new GS_OBJECT_ID(Convert.ToByte(textGRID_ID_Low.Text, 16), Convert.ToByte(textGRID_ID_High.Text, 16));
            // The result is cast to a byte, and any nonzero value is reported as the same generic
            // error.
            Byte Res = (Byte)RenviLin.Aurora.Aurora_GlobalSettings.GS_Reset_COUNTRY((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"]);
            if (Res != 0)
            {
                MessageBox.Show("Operation error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Same order as a load: wait for the restart, then reselect the unit so its
                // settings are read again.
                UNIT_RESTART_Wait();
                this.ParentWorkspace.MainForm.AuroraData_UnitSelected(this.UnitSelection, null);
            }
        }

        #endregion COUNTRY

        #region MODEL
        /// <summary>
        /// This handler loads a model object by its two-byte id, using the same confirmation,
        /// policy and restart flow as the country load.
        /// </summary>
        private void butMODEL_Load_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to load MODEL object?", "MODEL LOAD", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            System.Boolean FAC_MODEL;
            if (MessageBox.Show("Do you want to load also FACTORY MODEL with this object?", "FACTORY MODEL LOAD", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                FAC_MODEL = true;
            }
            else
            {
                FAC_MODEL = false;
            }
            Byte LP = 0;
            // The policy mapping is identical to the country load: indexes 0 to 2 pass through,
            // index 3 sends 255, and anything else sends 0.
            switch (comboMODEL_Load_Policy.SelectedIndex)
            {
                case 0:
                    LP = 0;
                    break;
                case 1:
                    LP = 1;
                    break;
                case 2:
                    LP = 2;
                    break;
                case 3:
                    LP = 255;
                    break;
            }
            // The model id is two hex bytes given low then high. Invalid text throws before the
            // device is contacted.
            GS_OBJECT_ID ID = new GS_OBJECT_ID(Convert.ToByte(textMODEL_ID_Low.Text, 16), Convert.ToByte(textMODEL_ID_High.Text, 16));

            RenviLin.Aurora.Aurora_GlobalSettings.Op_Result Result;
            // Unlike country and grid, no freeze flag is passed for the model.
            Result = RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_MODEL((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ID, LP, FAC_MODEL);

            switch (Result)
            {
                case RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok:
                    UNIT_RESTART_Wait();
                    this.ParentWorkspace.MainForm.AuroraData_UnitSelected(this.UnitSelection, null);
                    break;
                case RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Error_ParOutOfRange:
                    // Error_CountryBlocked is also handled here and shows the same blocked message
                    // as the other loads.
                    MessageBox.Show("Model not valid.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Error_CountryBlocked:
                    MessageBox.Show("Selection is blocked.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Error_Memory:
                    MessageBox.Show("Memory access error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Error_Communication:
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }
        #endregion MODEL

        #region GRID
        /// <summary>
        /// This handler loads a grid object with the chosen policy and freeze flag, then waits for
        /// the restart.
        /// </summary>
        private void butGRID_Load_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to load GRID object?", "GRID LOAD", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            System.Boolean FAC_MODEL;
            if (MessageBox.Show("Do you want to load also FACTORY MODEL with this object?", "FACTORY MODEL LOAD", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                FAC_MODEL = true;
            }
            else
            {
                FAC_MODEL = false;
            }
            Byte LP = 0;
            switch (comboGRID_Load_Policy.SelectedIndex)
            {
                case 0:
                    LP = 0;
                    break;
                case 1:
                    LP = 1;
                    break;
                case 2:
                    LP = 2;
                    break;
                case 3:
                    LP = 255;
                    break;
            }
            // The grid id is built from the same low and high hex boxes the country handlers read.
            GS_OBJECT_ID ID = new GS_OBJECT_ID(Convert.ToByte(textGRID_ID_Low.Text, 16), Convert.ToByte(textGRID_ID_High.Text, 16));
            RenviLin.Aurora.Aurora_GlobalSettings.Op_Result Result;
            // The freeze checkbox and the factory-model answer are both sent with the grid object
            // in a single call.
            Result = RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_GRID((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ID, LP, checkGRID_Freeze.Checked, FAC_MODEL);

            switch (Result)
            {
                case RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok:
                    // Wait for the restart before reselecting, so the reload reads the new grid
                    // settings.
                    UNIT_RESTART_Wait();
                    this.ParentWorkspace.MainForm.AuroraData_UnitSelected(this.UnitSelection, null);
                    break;
                case RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Error_ParOutOfRange:
                    MessageBox.Show("Grid not valid.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Error_CountryBlocked:
                    MessageBox.Show("Selection is blocked.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Error_Memory:
                    MessageBox.Show("Memory access error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Error_Communication:
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }
        #endregion GRID

        #endregion Unit Configuration

        #region Derating
     
        /// <summary>
        /// On Enter, the text is normalised to a float with three decimals.
        /// </summary>
        private void textFloat_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox Temp = (TextBox)sender;
            // Only Enter commits the value. Other keys are left to the textbox.
            if (e.KeyChar == '\r')
            {
                Single Val;
                try
                {
                    // Convert.ToSingle uses the current culture, so the decimal separator must
                    // follow the machine locale. Text that cannot be parsed becomes 0.000 instead
                    // of raising an error.
                    Val = Convert.ToSingle(Temp.Text);
                    Temp.Text = Val.ToString("0.000");
                }
                catch
                {
                    Temp.Text = "0.000";
                }

                // Only boxes whose name contains "Derating" redraw the derating graph. Renaming a
                // box changes whether it does.
                if (Temp.Name.Contains("Derating"))
                {
                    this.DeratingSlot_Graph_RefreshProfile();
                }
            }
        }

        private void textFloat_Leave(object sender, EventArgs e)
        {
            // This handler applies the same normalisation when the box loses focus, so the value
            // is formatted even if Enter was never pressed.
            TextBox Temp = (TextBox)sender;
            Single Val;
            try
            {
                Val = Convert.ToSingle(Temp.Text);
                Temp.Text = Val.ToString("0.000");
            }
            catch
            {
                Temp.Text = "0.000";
            }

            if (Temp.Name.Contains("Derating"))
            {
                this.DeratingSlot_Graph_RefreshProfile();
            }
        }

        /// <summary>
        /// This handler reads the selected slot's enable bit, ids, thresholds, ramp, configuration
        /// and current offset from the unit into the form.
        /// </summary>
        private void butDeratingSlot_Get_Click(object sender, EventArgs e)
        {
            // A new ToolTip is created on each click, and each tooltip shows the device parameter
            // index the field was read from.
            ToolTip ToolTipControl = new ToolTip();
            System.Boolean Was_RunPoint_Graph_Monitor_On = false;
            // The monitor is detected through its button caption. If it is running, it is stopped
            // here and restarted at the end, so its thread does not use the link while the slot is
            // read.
            if (this.butDeratingSlot_Graph_Monitor.Text == "STOP")
            {
                Was_RunPoint_Graph_Monitor_On = true;
                this.butDeratingSlot_Graph_Monitor_Click(null, null);
            }

            if (this.DeratingSlot_Graph_RunPoint_Refresh_Thread != null)
            {
                // Busy-waits for the refresh thread to finish, pumping the message loop so the
                // monitor-stop click and any UI work the thread is waiting on can complete; a
                // plain Join here could block the UI thread against a thread that needs it.
                while (this.DeratingSlot_Graph_RunPoint_Refresh_Thread.ThreadState != ThreadState.Stopped && this.DeratingSlot_Graph_RunPoint_Refresh_Thread.ThreadState != ThreadState.Aborted)
                {
                    Application.DoEvents();
                }
            }
            Int32 Slot_Index = this.comboDeratingSlot_Sel.SelectedIndex;
            // The parent stays disabled for the whole read, so no other command can start while
            // the parameters are read one after another.
            this.Parent.Enabled = false;
            Parameter_ID Par_ID = null;
            Parameter_Value_Get GetRes = null;
            Par_ID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Derating_DisableRegister.Clone();

            // Every read below is nested inside the previous one's success. The first failure
            // stops all later reads, and the fields not yet reached keep their old values.
            if (GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"],
                    (string)this.UnitSelection.UnitRow["SN"],
                    Par_ID,
                    ref GetRes) == Op_Result.Ok)
            {
                // Bit n of the disable register set means slot n is disabled, so the checkbox
                // shows the inverse. Slot 3 tests mask 0x08.
                if (((Int32)(GetRes.UI32 & (1 << Slot_Index))) != 0)
                {
                    checkDeratingSlot_Enable.Checked = false;
                }
                else
                {
                    checkDeratingSlot_Enable.Checked = true;
                }


                Par_ID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Derating_Slot_FIRST[0].Clone(); //INPUT ID
                // Each derating slot occupies 7 consecutive parameter indexes starting at the
                // slot-0 entry, so slot 2's input id is the base index plus 14.
                Par_ID.Index = (UInt16)(Par_ID.Index + 7*Slot_Index);
                if (GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"],
                    (string)this.UnitSelection.UnitRow["SN"],
                    Par_ID,
                    ref GetRes) == Op_Result.Ok)
                {
                    // The packed id keeps the parameter index in the low 16 bits, the data type in
                    // bits 16 to 23 and the device id in the top byte. For example, 0x0205_1234
                    // gives index 0x1234, type 0x05 and device 0x02.
                    UInt16 Index = (UInt16)GetRes.UI32;
                    Parameter_ID.DataType_POWERCOM DataType = (Parameter_ID.DataType_POWERCOM)((Byte)(GetRes.UI32 >> 16));
                    Byte DeviceID = (Byte)(GetRes.UI32 >> 24);

                    this.textDeratingSlot_InputId_Index.Text = Index.ToString();
                    // SelectedItem is matched against the enum name, so the combo items must spell
                    // the DataType_POWERCOM names exactly. A type with no matching item leaves the
                    // combo unchanged.
                    this.comboDeratingSlot_InputId_DataType.SelectedItem = DataType.ToString();
                    this.textDeratingSlot_InputId_DeviceId.Text = DeviceID.ToString();
                    // The handler is called directly because setting Text in code may not raise
                    // the same follow-up work the user's edit would.
                    this.textDeratingSlot_InputId_Index_TextChanged(null, null);


                    Par_ID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Derating_Slot_FIRST[1].Clone(); //OUTPUT ID
                    Par_ID.Index = (UInt16)(Par_ID.Index + 7 * Slot_Index);
                    if (GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"],
                        (string)this.UnitSelection.UnitRow["SN"],
                        Par_ID,
                        ref GetRes) == Op_Result.Ok)
                    {
                        Index = (UInt16)GetRes.UI32;
                        DataType = (Parameter_ID.DataType_POWERCOM)((Byte)(GetRes.UI32 >> 16));
                        DeviceID = (Byte)(GetRes.UI32 >> 24);

                        this.textDeratingSlot_OutputId_Index.Text = Index.ToString();
                        this.comboDeratingSlot_OutputId_DataType.SelectedItem = DataType.ToString();
                        this.textDeratingSlot_OutputId_DeviceId.Text = DeviceID.ToString();
                        this.textDeratingSlot_OutputId_Index_TextChanged(null, null);

                        Par_ID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Derating_Slot_FIRST[2].Clone(); //ISTART
                        Par_ID.Index = (UInt16)(Par_ID.Index + 7 * Slot_Index);
                        if (GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"],
                            (string)this.UnitSelection.UnitRow["SN"],
                            Par_ID,
                            ref GetRes) == Op_Result.Ok)
                        {
                            this.textDeratingSlot_Istart.Text = GetRes.Float.ToString("0.000");

                            ToolTipControl.SetToolTip(this.label35, "Index: " + Par_ID.Index.ToString());


                            Par_ID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Derating_Slot_FIRST[3].Clone(); //ISTOP
                            Par_ID.Index = (UInt16)(Par_ID.Index + 7 * Slot_Index);
                            if (GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"],
                                (string)this.UnitSelection.UnitRow["SN"],
                                Par_ID,
                                ref GetRes) == Op_Result.Ok)
                            {
                                this.textDeratingSlot_Istop.Text = GetRes.Float.ToString("0.000");

                                ToolTipControl.SetToolTip(this.label33, "Index: " + Par_ID.Index.ToString());


                                Par_ID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Derating_Slot_Extended_FIRST[0].Clone(); //OSTART
                                // This value comes from the extended table, whose slots are 16
                                // indexes apart rather than 7; slot 2 reads the base index plus
                                // 32.
                                Par_ID.Index = (UInt16)(Par_ID.Index + 16 * Slot_Index);
                                if (GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"],
                                (string)this.UnitSelection.UnitRow["SN"],
                                Par_ID,
                                ref GetRes) == Op_Result.Ok)
                                {
                                    ToolTipControl.SetToolTip(this.label34, "Index: " + Par_ID.Index.ToString());
                                    this.textDeratingSlot_Ostart.Text = GetRes.Float.ToString("0.000");

                                    Par_ID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Derating_Slot_FIRST[4].Clone(); //OSTOP
                                    Par_ID.Index = (UInt16)(Par_ID.Index + 7 * Slot_Index);
                                    if (GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"],
                                    (string)this.UnitSelection.UnitRow["SN"],
                                    Par_ID,
                                    ref GetRes) == Op_Result.Ok)
                                    {
                                        ToolTipControl.SetToolTip(this.label71, "Index: " + Par_ID.Index.ToString());
                                        this.textDeratingSlot_Ostop.Text = GetRes.Float.ToString("0.000");

                                        Par_ID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Derating_Slot_FIRST[6].Clone(); //RAMP SLOPE
                                        Par_ID.Index = (UInt16)(Par_ID.Index + 7 * Slot_Index);
                                        if (GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"],
                                        (string)this.UnitSelection.UnitRow["SN"],
                                        Par_ID,
                                        ref GetRes) == Op_Result.Ok)
                                        {
                                            ToolTipControl.SetToolTip(this.label36, "Index: " + Par_ID.Index.ToString());
                                            this.textDeratingSlot_RampSlope.Text = GetRes.Float.ToString("0.000");


                                            Par_ID = POWERCOM_StandardParameter_IDs_Core.TMaxDerating1.Clone();
                                            // The index is overwritten with a fixed value and does
                                            // not depend on the slot, so every slot shows the same
                                            // value here.
                                            Par_ID.Index = (UInt16)(9478);
                                            if (GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"],
                                            (string)this.UnitSelection.UnitRow["SN"],
                                            Par_ID,
                                            ref GetRes) == Op_Result.Ok)
                                            {
                                                this.textDeratingSlot_TMaxDerating1.Text = GetRes.Float.ToString("0.000");
                                                ToolTipControl.SetToolTip(this.label87, "Index: " + Par_ID.Index.ToString());





                                                Par_ID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Derating_Slot_FIRST[5].Clone(); //Configuration
                                                Par_ID.Index = (UInt16)(Par_ID.Index + 7 * Slot_Index);
                                                if (GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"],
                                                (string)this.UnitSelection.UnitRow["SN"],
                                                Par_ID,
                                                ref GetRes) == Op_Result.Ok)
                                                {
                                                    // The low byte holds flag bits: 0x02 ramp on
                                                    // decrease, 0x04 ramp on increase, 0x08 return
                                                    // hysteresis from the derating stop, and 0x10
                                                    // saturate on Ostart. Bit 0x01 is not shown.
                                                    if ((GetRes.UI32 & 0x02) != 0)
                                                    {
                                                        this.checkDeratingSlot_Conf_RampEnable_Decrease.Checked = true;
                                                    }
                                                    else
                                                    {
                                                        this.checkDeratingSlot_Conf_RampEnable_Decrease.Checked = false;
                                                    }
                                                    if ((GetRes.UI32 & 0x04) != 0)
                                                    {
                                                        this.checkDeratingSlot_Conf_RampEnable_Increase.Checked = true;
                                                    }
                                                    else
                                                    {
                                                        this.checkDeratingSlot_Conf_RampEnable_Increase.Checked = false;
                                                    }
                                                    if ((GetRes.UI32 & 0x08) != 0)
                                                    {
                                                        this.checkDeratingSlot_Conf_ReturnHysteresis_FromDeratingStop.Checked = true;
                                                    }
                                                    else
                                                    {
                                                        this.checkDeratingSlot_Conf_ReturnHysteresis_FromDeratingStop.Checked = false;
                                                    }
                                                    if ((GetRes.UI32 & 0x10) != 0)
                                                    {
                                                        this.checkDeratingSlot_SaturateOnOstart.Checked = true;
                                                    }
                                                    else
                                                    {
                                                        this.checkDeratingSlot_SaturateOnOstart.Checked = false;
                                                    }
                                                    // The upper three bytes each hold a separate field.
                                                    // For 0x32_07_05_06, the POW bit is 5, the UI bit is
                                                    // 7 and the Istart percent is 0x32, which is 50.
                                                    Byte POW_Bit = (Byte)(GetRes.UI32 >> 8);
                                                    this.textDeratingSlot_Conf_POW_Status_BitIndex.Text = POW_Bit.ToString();

                                                    Byte UI_Bit = (Byte)(GetRes.UI32 >> 16);
                                                    this.textDeratingSlot_Conf_UI_Status_BitIndex.Text = UI_Bit.ToString();

                                                    Byte IStart_Perc = (Byte)(GetRes.UI32 >> 24);
                                                    this.textDeratingSlot_Conf_Istart_Percent_ReturnHysteresis_FromDeratingStop.Text = IStart_Perc.ToString();

                                                    ToolTipControl.SetToolTip(this.checkDeratingSlot_Conf_RampEnable_Decrease, "Index: " + Par_ID.Index.ToString());
                                                    ToolTipControl.SetToolTip(this.checkDeratingSlot_Conf_RampEnable_Increase, "Index: " + Par_ID.Index.ToString());
                                                    ToolTipControl.SetToolTip(this.checkDeratingSlot_Conf_ReturnHysteresis_FromDeratingStop, "Index: " + Par_ID.Index.ToString());
                                                    ToolTipControl.SetToolTip(this.checkDeratingSlot_SaturateOnOstart, "Index: " + Par_ID.Index.ToString());
                                                    ToolTipControl.SetToolTip(this.label72, "Index: " + Par_ID.Index.ToString());
                                                    ToolTipControl.SetToolTip(this.label38, "Index: " + Par_ID.Index.ToString());
                                                    ToolTipControl.SetToolTip(this.label37, "Index: " + Par_ID.Index.ToString());


                                                    //GET IOFFSET
                                                    AuroraComm.TX_DataBuffer[0] = UNIT_RESTART_Startup_Timeout_s; //Data timeout
                                                    // The slot number goes in the high nibble of this
                                                    // byte, so slot 3 sends 0x30.
                                                    AuroraComm.TX_DataBuffer[1] = (byte)(Slot_Index << 4); //DSPm
                                                    if (AuroraComm.TXRX.SendAuroraMessage(
                                                        (byte)this.UnitSelection.UnitRow["Address"],
                                                        83,
                                                        AuroraComm.TX_DataBuffer,
                                                        true,
                                                        3
                                                        ) == AuroraComm.SerialCommStates.COMM_OK)
                                                    {
                                                        // A zero first byte means the unit returned no error
                                                        // code. The float offset then starts at byte 2 in
                                                        // big-endian order.
                                                        if (AuroraComm.RX_Buffer[0] == 0) //No error code.
                                                        {
                                                            Single Ioffset = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                                                            this.textDeratingSlot_Ioffset.Text = Ioffset.ToString("0.000");
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The profile graph is redrawn even when a read failed part way, so it always matches
            // whatever the fields now hold.
            this.DeratingSlot_Graph_RefreshProfile();

            // Re-enabling and restarting the monitor happen after the refresh, on every exit path
            // of the nested reads.
            this.Parent.Enabled = true;
            if (Was_RunPoint_Graph_Monitor_On)
            {
                this.butDeratingSlot_Graph_Monitor_Click(null, null);
            }
        }

        #endregion Derating

        #endregion WF       

        void butPwmSlot_Set_Click(object sender, EventArgs e)
        {
            var SlotIndex = comboPwmSlot_Sel.SelectedIndex;
            // The parent form is locked for the whole serial exchange, so no other command can use
            // the shared TX/RX buffers in the meantime.
            this.Parent.Enabled = false;
            // Parameters are written only while the unit is in service mode. The mode is switched
            // off again at the end of the handler, whichever write failed.
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode( (byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            //Canale Enable
            var MyID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Pwm_DisableRegister.Clone();
            RenviLin.Aurora.Aurora_GlobalSettings.Parameter_Value_Get PARVALUE = null;
            // The current register is read before the slot's bit is changed, so the other slots'
            // enable bits stay as they are. If the read fails, nothing below is written.
            if ( RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue( (byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], MyID, ref PARVALUE ) == 0x00)
            {
                // A set bit in the disable register turns the slot off, so an unchecked box sets
                // the bit and a checked box clears it. For example, slot 3 touches mask 0x08. All
                // other slots' bits are kept because the register was read first.
                if ( !checkPwmSlot_Enable.Checked)
                    PARVALUE.UI32 |= (uint)(0x01 << SlotIndex);
                else
                    PARVALUE.UI32 &= ~(uint)(0x01 << SlotIndex);

                // Each write is nested under the success of the one before it. The first failure
                // skips every later field, so a slot can be left partly written.
                if ( RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue( (byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], MyID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(MyID, PARVALUE.UI32.ToString() ), false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) == 0x00 )
                {
                    //Input definition
                    var Input_Parameter_Index = Convert.ToUInt16( textPwmSlot_InputId_Index.Text);
                    var Input_Parameter_DataType = (RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID.DataType_POWERCOM)comboPwmSlot_InputId_DataType.SelectedIndex;
                    var Input_Parameter_DeviceId = Convert.ToByte( textPwmSlot_InputId_DeviceId.Text);
                    // The parameter reference word is laid out as bits 0-15 for the index, bits
                    // 16-23 for the data type and bits 24-31 for the device id. For example, index
                    // 0x0012, type 3 and device 0xFF give 0xFF030012.
                    PARVALUE.UI32 = Input_Parameter_Index;
                    PARVALUE.UI32 |= (uint)Input_Parameter_DataType << 16;
                    PARVALUE.UI32 |= (uint)Input_Parameter_DeviceId << 24;
                    MyID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Pwm_Slot_FIRST[0].Clone();
                    // Each slot takes four consecutive parameter indices: input, output, minimum
                    // duty and configuration. Entry n of SUPERVISOR_Pwm_Slot_FIRST plus slot*4
                    // therefore gives field n of the chosen slot.
                    MyID.Index += (ushort)( SlotIndex * 4 );
                    if ( RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue( (byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], MyID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(MyID, PARVALUE.UI32.ToString() ), false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) == 0x00 )
                    {
                        //Output definition
                        var Output_Parameter_Index = Convert.ToUInt16( textPwmSlot_OutputId_Index.Text);
                        var Output_Parameter_DataType = (RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID.DataType_POWERCOM)comboPwmSlot_OutputId_DataType.SelectedIndex;
                        var Output_Parameter_DeviceId = Convert.ToByte( textPwmSlot_OutputId_DeviceId.Text);
                        PARVALUE.UI32 = Output_Parameter_Index;
                        PARVALUE.UI32 |= (uint)Output_Parameter_DataType << 16;
                        PARVALUE.UI32 |= (uint)Output_Parameter_DeviceId << 24;
                        MyID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Pwm_Slot_FIRST[1].Clone();
                        MyID.Index += (ushort)( SlotIndex * 4 );
                        if ( RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue( (byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], MyID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(MyID, PARVALUE.UI32.ToString() ), false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) == 0x00 )
                        {
                            //Minimal Output
                            PARVALUE.Float = Convert.ToSingle(textPwmSlot_MinimumDuty.Text);
                            MyID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Pwm_Slot_FIRST[2].Clone();
                            MyID.Index += (ushort)( SlotIndex * 4 );
                            // The minimum duty is turned back into text with three decimals before
                            // it is encoded, so any finer digits are dropped.
                            if ( RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue( (byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], MyID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(MyID, PARVALUE.Float.ToString("0.000") ), false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) == 0x00 )
                            {
                                //Configuration
                                PARVALUE.UI32 = 0x00;
                                // The configuration word is laid out as prescaler in bits 0-2,
                                // clock edge mode in bits 3-4, counter clear mode in bits 5-7,
                                // output mode A/C in bits 8-11 and output mode B/D in bits 12-15.
                                // A combo index that is too large spills into the next field.
                                PARVALUE.UI32 |= (uint)comboPwmSlot_Conf_Prescaler.SelectedIndex ;
                                PARVALUE.UI32 |= (uint)comboPwmSlot_Conf_ClockEdgeMode.SelectedIndex << 3;
                                PARVALUE.UI32 |= (uint)comboPwmSlot_Conf_CounterClearMode.SelectedIndex << 5;
                                PARVALUE.UI32 |= (uint)comboPwmSlot_Conf_OutputMode_CH_A_C.SelectedIndex << 8;
                                PARVALUE.UI32 |= (uint)comboPwmSlot_Conf_OutputMode_CH_B_D.SelectedIndex << 12;
                                MyID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Pwm_Slot_FIRST[3].Clone();
                                MyID.Index += (ushort)( SlotIndex * 4 );


                                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], MyID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(MyID, PARVALUE.UI32.ToString()), false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) == 0x00)
                                {
                                    //Close Loop
                                    RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 0x0B;
                                    // Byte 1 packs the slot number into the high nibble and 0x03
                                    // into the low nibble. For example, slot 2 gives 0x23. From
                                    // slot 16 upward, the shift overflows the byte and only the
                                    // low eight bits survive.
                                    RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = (byte)((byte)(SlotIndex << 4) | 0x03);
                                    byte[] float_bytes = BitConverter.GetBytes(Convert.ToSingle(textPwmSlot_Ioffset.Text));
                                    // The float is sent most-significant byte first. BitConverter
                                    // returns the host order, which is little-endian on the
                                    // platforms this runs on, so the four bytes are copied in
                                    // reverse.
                                    RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = float_bytes[3];
                                    RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = float_bytes[2];
                                    RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = float_bytes[1];
                                    RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = float_bytes[0];

                                    if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) == 0)
                                    {
                                        if (RenviLin.Aurora.AuroraComm.RX_Buffer[0] == 0x00)
                                        {
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // This always runs, even after a failed write, so the unit is never left in service
            // mode by this handler unless an exception escapes first.
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            this.Parent.Enabled = true;
        }

        void textThermalProtectionSlot_InputId_Index_TextChanged(object sender, EventArgs e)
        {
            textThermalProtectionSlot_InputId_Label.Text = "";
            try
            {
                var Input_Parameter_Index = Convert.ToByte( textThermalProtectionSlot_InputId_Index.Text);
                var Input_Parameter_DeviceId = Convert.ToByte( textThermalProtectionSlot_InputId_DeviceId.Text);
                if ( Input_Parameter_DeviceId == 0xFF)
                    textThermalProtectionSlot_InputId_Label.Text = RenviLin.Aurora.AuroraLabels.Measures.Get_Label((byte)UnitSelection.UnitRow["TypeChar"], Input_Parameter_Index);
            }
            catch{}
        }

        void checkDeratingSlot_SaturateOnOstart_CheckedChanged(object sender, EventArgs e)
        {
            DeratingSlot_Graph_RefreshProfile();
        }

        void butDeratingSlot_Graph_Monitor_Click(object sender, EventArgs e)
        {
            if ( butDeratingSlot_Graph_Monitor.Text == "MONITOR")
            {
                //Disable Derating Control
                if (comboDeratingSlot_Sel.SelectedIndex < 16)
                    RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = (byte)(comboDeratingSlot_Sel.SelectedIndex << 4);
                else
                    RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = (byte)((byte)(comboDeratingSlot_Sel.SelectedIndex << 4) | 0x08);
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = (byte)(0x04);
                if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x94, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) == 0)
                {
                    if (RenviLin.Aurora.AuroraComm.RX_Buffer[0] == 0x00)
                    {
                        // Byte 2 of the reply holds the handler status. 0x00 means configured,
                        // 0xFF means disabled and any other value means a bad configuration.
                        int Value = Convert.ToInt32(RenviLin.Aurora.AuroraComm.RX_Buffer[2]);
                        switch (Value)
                        {
                            case 0x00:
                                label24.Text = "Derating handler configuration OK";
                                break;
                            case 0xFF:
                                label24.Text = "Derating handler disabled";
                                break;
                            default:
                                label24.Text = "Derating handler not working, WRONG configuration";
                                break;
                        }
                    }
                }

                //Enable _SetPoint Monitor Thread
                butDeratingSlot_Graph_Monitor.BackColor = Color.Tomato;
                butDeratingSlot_Graph_Monitor.Text = "STOP";
                // The first point is read right away on the UI thread, and the timer takes over
                // after that.
                DeratingSlot_Graph_RunPoint_Refresh();
                timerDeratingSlot_Graph.Start();
            }
            else
            {
                timerDeratingSlot_Graph.Stop();

                label24.Text = "";

                //Kill worker
                if ( DeratingSlot_Graph_RunPoint_Refresh_Thread != null)
                    DeratingSlot_Graph_RunPoint_Refresh_Thread.Abort();

                //Disable _SetPoint Monitor Thread
                butDeratingSlot_Graph_Monitor.BackColor = Color.Transparent;
                butDeratingSlot_Graph_Monitor.Text = "MONITOR";
            }
        }

        void SetGraphCursorPosition(RenviLin_Graph MyGraph, int CursorIndex, double X, double Y)
        {
            // The worker thread calls this method, so the cursor update is redirected to the
            // thread that owns the graph.
            if ( MyGraph.InvokeRequired)
            {
                SetGraphCursorPosition_Delegate d = new SetGraphCursorPosition_Delegate( SetGraphCursorPosition);
                this.Invoke( d, new object[] { MyGraph, CursorIndex, X, Y});
            }
            else
            {
                MyGraph.Graph.Cursors[CursorIndex].XPosition = X;
                MyGraph.Graph.Cursors[CursorIndex].YPosition = Y;
            }
        }

        void DeratingGraph_StopMonitor()
        {
            // When called from the worker, the call is marshalled to the UI thread, because
            // stopping changes button state and the timer.
            if ( butDeratingSlot_Graph_Monitor.InvokeRequired)
            {
                DeratingGraph_StopMonitor_Delegate d = new DeratingGraph_StopMonitor_Delegate( DeratingGraph_StopMonitor);
                this.Invoke( d, new object[] {} );
            }
            else
            {
                // This only acts while monitoring is active, so repeated error reports from
                // several channels do not switch the monitor back on.
                if ( butDeratingSlot_Graph_Monitor.Text == "STOP")
                    butDeratingSlot_Graph_Monitor_Click( null, null);
            }
        }

        void textUserPars_Search_TextChanged(object sender, EventArgs e)
        {
            // A new search text restarts the search from the first entry.
            UserPars_Search_LastIndex = 0;
            UserPars_Search( false);
        }

        void textDeratingSlot_OutputId_Index_TextChanged(object sender, EventArgs e)
        {
            textDeratingSlot_OutputId_Label.Text = "";
            try
            {
                var Input_Parameter_Index = Convert.ToUInt16( textDeratingSlot_OutputId_Index.Text);
                foreach ( var item in PARS_LIST)
                {
                    // The lookup matches only the parameter index. The first entry in PARS_LIST
                    // with that index wins, whatever its device.
                    if ( item._ID.ID.Index == Input_Parameter_Index)
                    {
                        textDeratingSlot_OutputId_Label.Text = item._ID.ID.Descriptor_Str + " [" + item._ID.ID.MeasureUnit_Str + "]";
                        break;
                    }
                }
            }
            catch{}
            DeratingSlot_Graph_RefreshProfile();
        }

        void DeratingSlot_Graph_RefreshProfile( )
        {
            butDeratingSlot_Graph_Monitor.Enabled = false;

            RenviLin.Aurora.Aurora_GlobalSettings.UserParameter_Item OutputItem = null;
            try
            {
                var Output_Parameter_Index = Convert.ToUInt16( textDeratingSlot_OutputId_Index.Text);
                foreach ( var item in PARS_LIST)
                {
                    if ( item._ID.ID.Index == Output_Parameter_Index)
                    {
                        OutputItem = item;
                        break;
                    }
                }
            }
            catch{}
            // If no output parameter matches, the graph and the monitor channels are left as they
            // were, and the monitor button stays disabled.
            if ( OutputItem == null)
                return;



            //Make Profile
            graphDeratingSlot.Xlabel = textDeratingSlot_InputId_Label.Text;
            graphDeratingSlot.Graph.XAxes[0].Mode = NationalInstruments.UI.AxisMode.AutoScaleExact;
            graphDeratingSlot.Ylabel = textDeratingSlot_OutputId_Label.Text;
            graphDeratingSlot.Graph.YAxes[0].Mode = NationalInstruments.UI.AxisMode.AutoScaleExact;

            double X = 0;
            double Y = 0;
            List<double> X_Values = new List<double>();
            List<double> Y_Values = new List<double>();
            X = 0;
            // With saturation on, the plateau before Istart sits at the Ostart level. Otherwise it
            // sits at the full user value, which gives a vertical step at Istart.
            if ( checkDeratingSlot_SaturateOnOstart.Checked)
                Y = Convert.ToDouble( textDeratingSlot_Ostart.Text) * OutputItem._Values.USER.Float;
            else
                Y = OutputItem._Values.USER.Float;
            X_Values.Add( X);
            Y_Values.Add( Y);
            X = Convert.ToDouble( textDeratingSlot_Istart.Text);
            if ( checkDeratingSlot_SaturateOnOstart.Checked)
                Y = Convert.ToDouble( textDeratingSlot_Ostart.Text) * OutputItem._Values.USER.Float;
            else
                Y = OutputItem._Values.USER.Float;
            X_Values.Add( X);
            Y_Values.Add( Y);
            X = Convert.ToDouble( textDeratingSlot_Istart.Text);
            Y = Convert.ToDouble( textDeratingSlot_Ostart.Text) * OutputItem._Values.USER.Float;
            X_Values.Add( X);
            Y_Values.Add( Y);
            X = Convert.ToDouble( textDeratingSlot_Istop.Text);
            Y = Convert.ToDouble( textDeratingSlot_Ostop.Text) * OutputItem._Values.USER.Float;
            X_Values.Add( X);
            Y_Values.Add( Y);
            // The last point runs 10% past Istop so the final flat section is visible.
            X = Convert.ToDouble( textDeratingSlot_Istop.Text) * 1.1;
            Y = Convert.ToDouble( textDeratingSlot_Ostop.Text) * OutputItem._Values.USER.Float;
            X_Values.Add( X);
            Y_Values.Add( Y);

            graphDeratingSlot.Graph.Plots[0].PlotXY( X_Values.ToArray(), Y_Values.ToArray());
            graphDeratingSlot.Graph.YAxes[0].Mode = NationalInstruments.UI.AxisMode.Fixed;
            // The Y axis is fixed after autoscaling and widened by 10% of its span on both sides,
            // so the curve does not touch the plot edges and the live cursors stay inside the
            // plot.
            graphDeratingSlot.Graph.YAxes[0].Range = new NationalInstruments.UI.Range(graphDeratingSlot.Graph.YAxes[0].Range.Minimum - (graphDeratingSlot.Graph.YAxes[0].Range.Interval * 0.1), graphDeratingSlot.Graph.YAxes[0].Range.Maximum + (graphDeratingSlot.Graph.YAxes[0].Range.Interval * 0.1) );
            // Cursors 1 and 2 mark the start and stop corners, which are points 2 and 3 of the
            // curve.
            graphDeratingSlot.Graph.Cursors[1].XPosition = X_Values[2];
            graphDeratingSlot.Graph.Cursors[1].YPosition = Y_Values[2];
            graphDeratingSlot.Graph.Cursors[2].XPosition = X_Values[3];
            graphDeratingSlot.Graph.Cursors[2].YPosition = Y_Values[3];

            //Make INPUT and OUTPUTS Interface channels
            DeratingSlot_Input = new RenviLin.Aurora.AuroraTestInterface.Data_Pointer( (byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], RenviLin.Aurora.AuroraTestInterface.Data_ID_Base.Derating_Input, (byte)comboDeratingSlot_Sel.SelectedIndex, RenviLin.Aurora.AuroraTestInterface.DataType.DATA_TYPE_Float );
            DeratingSlot_Input_Offset = new RenviLin.Aurora.AuroraTestInterface.Data_Explicit( (byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], RenviLin.Aurora.AuroraTestInterface.Data_ID_Base.Derating_Input_Offset, (byte)comboDeratingSlot_Sel.SelectedIndex, RenviLin.Aurora.AuroraTestInterface.DataType.DATA_TYPE_Float );
            DeratingSlot_Output_SetPoint = new RenviLin.Aurora.AuroraTestInterface.Data_Explicit( (byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], RenviLin.Aurora.AuroraTestInterface.Data_ID_Base.Derating_Output_SetPoint, (byte)comboDeratingSlot_Sel.SelectedIndex, RenviLin.Aurora.AuroraTestInterface.DataType.DATA_TYPE_Float );
            DeratingSlot_Output_RunPoint = new RenviLin.Aurora.AuroraTestInterface.Data_Explicit( (byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], RenviLin.Aurora.AuroraTestInterface.Data_ID_Base.Derating_Output_RunPoint, (byte)comboDeratingSlot_Sel.SelectedIndex, RenviLin.Aurora.AuroraTestInterface.DataType.DATA_TYPE_Float );
            // Monitoring is only allowed when the input, set-point and run-point channels all
            // opened successfully. The state of the input offset channel is not checked here.
            if ( DeratingSlot_Input._State == RenviLin.Aurora.AuroraTestInterface.Data_Op_Result.Ok && DeratingSlot_Output_SetPoint._State == RenviLin.Aurora.AuroraTestInterface.Data_Op_Result.Ok && DeratingSlot_Output_RunPoint._State == RenviLin.Aurora.AuroraTestInterface.Data_Op_Result.Ok )
                butDeratingSlot_Graph_Monitor.Enabled = true;
        }

        void textDeratingSlot_InputId_Index_TextChanged(object sender, EventArgs e)
        {
            textDeratingSlot_InputId_Label.Text = "";
            // Text that is not a valid byte, such as an empty field or a value over 255, throws.
            // The exception is swallowed and leaves the label blank.
            try
            {
                var Input_Parameter_Index = Convert.ToByte( textDeratingSlot_InputId_Index.Text);
                var Input_Parameter_DeviceId = Convert.ToByte( textDeratingSlot_InputId_DeviceId.Text);
                // Device id 0xFF selects a measure that belongs to the unit itself. Only those
                // indices have a label to look up; for any other owner the label stays empty.
                if ( Input_Parameter_DeviceId == 0xFF)
                    textDeratingSlot_InputId_Label.Text = RenviLin.Aurora.AuroraLabels.Measures.Get_Label((byte)UnitSelection.UnitRow["TypeChar"], Input_Parameter_Index);
            }
            catch{}
            // The profile is redrawn even when the parse fails. The redraw returns early if the
            // output parameter cannot be resolved.
            DeratingSlot_Graph_RefreshProfile();
        }

        void textFanSlot_InputId_Index_TextChanged(object sender, EventArgs e)
        {
            textFanSlot_InputId_Label.Text = "";
            try
            {
                var Input_Parameter_Index = Convert.ToByte( textFanSlot_InputId_Index.Text);
                var Input_Parameter_DeviceId = Convert.ToByte( textFanSlot_InputId_DeviceId.Text);
                if ( Input_Parameter_DeviceId == 0xFF)
                    textFanSlot_InputId_Label.Text = RenviLin.Aurora.AuroraLabels.Measures.Get_Label((byte)UnitSelection.UnitRow["TypeChar"], Input_Parameter_Index);
            }
            catch{}
        }

        void DeratingSlot_Graph_RunPoint_Refresh()
        {
            try
            {
                #region    CALC NEW POINT
                // The plotted X value is the live input plus its offset, so the operating point
                // sits on the same axis as the curve.
                double InputValue = DeratingSlot_Input._Value.Float + DeratingSlot_Input_Offset._Value.Float;
                double SetPointValue = DeratingSlot_Output_SetPoint._Value.Float;
                double RunPointValue = DeratingSlot_Output_RunPoint._Value.Float;


                // Each channel's state is checked on its own. If more than one channel fails, stop
                // is requested again and a warning box can be shown for each one.
                switch ( DeratingSlot_Input._State)
                {
                    case RenviLin.Aurora.AuroraTestInterface.Data_Op_Result.Error_BadDataId:
                        DeratingGraph_StopMonitor();
                        MessageBox.Show("Test data are not configured correctly.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                        break;
                    case RenviLin.Aurora.AuroraTestInterface.Data_Op_Result.Error_TestInterfaceNotAvailable:
                        DeratingGraph_StopMonitor();
                        MessageBox.Show("Test data interface (TDI) is not available on this device.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                        break;
                }
                switch ( DeratingSlot_Input_Offset._State)
                {
                    case RenviLin.Aurora.AuroraTestInterface.Data_Op_Result.Error_BadDataId:
                        DeratingGraph_StopMonitor();
                        MessageBox.Show("Test data are not configured correctly.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                        break;
                    case RenviLin.Aurora.AuroraTestInterface.Data_Op_Result.Error_TestInterfaceNotAvailable:
                        DeratingGraph_StopMonitor();
                        MessageBox.Show("Test data interface (TDI) is not available on this device.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                        break;
                }
                switch ( DeratingSlot_Output_SetPoint._State)
                {
                    case RenviLin.Aurora.AuroraTestInterface.Data_Op_Result.Error_BadDataId:
                        DeratingGraph_StopMonitor();
                        MessageBox.Show("Test data are not configured correctly.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                        break;
                    case RenviLin.Aurora.AuroraTestInterface.Data_Op_Result.Error_TestInterfaceNotAvailable:
                        DeratingGraph_StopMonitor();
                        MessageBox.Show("Test data interface (TDI) is not available on this device.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                        break;
                }
                switch ( DeratingSlot_Output_RunPoint._State)
                {
                    case RenviLin.Aurora.AuroraTestInterface.Data_Op_Result.Error_BadDataId:
                        DeratingGraph_StopMonitor();
                        MessageBox.Show("Test data are not configured correctly.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                        break;
                    case RenviLin.Aurora.AuroraTestInterface.Data_Op_Result.Error_TestInterfaceNotAvailable:
                        DeratingGraph_StopMonitor();
                        MessageBox.Show("Test data interface (TDI) is not available on this device.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                        break;
                }
                #endregion


                #region   PLOT THE POINT
                // Cursor 3 shows the computed set point and cursor 4 the actual run point, both at
                // the same input value.
                SetGraphCursorPosition(graphDeratingSlot, 3, InputValue, SetPointValue);
                SetGraphCursorPosition(graphDeratingSlot, 4, InputValue, RunPointValue);
                Application.DoEvents();
                #endregion
            }
            catch
            {
            }
        }

        private delegate void SetGraphCursorPosition_Delegate(RenviLin_Graph MyGraph, int CursorIndex, double X, double Y);
        private delegate void DeratingGraph_StopMonitor_Delegate();

        // Looks for the typed text in the parameter descriptions of gridVARS, from the row
        // UserPars_Search_LastIndex on (going back with Backward), and selects the row found.
        private void UserPars_Search(bool Backward)
        {
            string Key = textUserPars_Search.Text.Trim().ToUpper();
            int Count = gridVARS.Rows.Count;
            if (Key == "" || Count == 0)
                return;

            for (int n = 0; n < Count; n++)
            {
                int Row = (((UserPars_Search_LastIndex + (Backward ? -n : n)) % Count) + Count) % Count;
                object Desc = gridVARS.Rows[Row].Cells[0].Value;
                if (Desc != null && Desc.ToString().ToUpper().Contains(Key))
                {
                    UserPars_Search_LastIndex = Row;
                    gridVARS.ClearSelection();
                    gridVARS.Rows[Row].Selected = true;
                    gridVARS.FirstDisplayedScrollingRowIndex = Row;
                    return;
                }
            }
        }

        private void butUserPars_Search_Next_Click(object sender, EventArgs e)
        {
            UserPars_Search_LastIndex++;
            UserPars_Search(false);
        }

        private void butUserPars_Search_Prv_Click(object sender, EventArgs e)
        {
            UserPars_Search_LastIndex--;
            UserPars_Search(true);
        }

        // A disabled slot keeps its configuration, but it cannot be edited.
        private void checkDINSlot_Enable_CheckedChanged(object sender, EventArgs e)
        {
            comboDINMode.Enabled = checkDINSlot_Enable.Checked;
        }

        private void checkDOUTSlot_Enable_CheckedChanged(object sender, EventArgs e)
        {
            comboDOUTMode.Enabled = checkDOUTSlot_Enable.Checked;
            gridAlarmContact_Conf.Enabled = checkDOUTSlot_Enable.Checked;
        }

        private void ComboPwmSlot_Sel_SelectedIndexChanged(object sender, EventArgs e)
        {
            butPwmSlot_Get.PerformClick();
        }

        // The testing options list holds no test the code can run.
        private void butTesting_Start_Click(object sender, EventArgs e)
        {
        }

        private void butDeratingSlot_Set_InputOffset_Click(object sender, EventArgs e)
        {
            bool Reactivate = false;
            // Monitoring is paused so no worker uses the serial link or the shared buffers during
            // the offset write. It is resumed at the end if it was running.
            if (butDeratingSlot_Graph_Monitor.Text == "STOP")
            {
                Reactivate = true;
                butDeratingSlot_Graph_Monitor_Click(null, null);
            }

            //kill thread
            if (DeratingSlot_Graph_RunPoint_Refresh_Thread != null)
                DeratingSlot_Graph_RunPoint_Refresh_Thread.Abort();

            //Make connection with Derating Slot
            var SlotIndex = comboDeratingSlot_Sel.SelectedIndex;
            this.Parent.Enabled = false;
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 0x0B;
            // The slot encoding here puts 0x05 in the low nibble only for slots 16 and up, and
            // sets no flag for lower slots.
            if (SlotIndex < 16)
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = (byte)(SlotIndex << 4);
            else
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = (byte)((byte)(SlotIndex << 4) | 0x05);
            byte[] float_bytes = BitConverter.GetBytes(Convert.ToSingle(textDeratingSlot_Ioffset.Text));
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = float_bytes[3];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = float_bytes[2];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = float_bytes[1];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = float_bytes[0];

            if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) == 0)
            {
                if (RenviLin.Aurora.AuroraComm.RX_Buffer[0] == 0x00)
                {
                }
            }



            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            this.Parent.Enabled = true;

            if ( Reactivate)
                butDeratingSlot_Graph_Monitor_Click( null, null);
        }
    }       
}
