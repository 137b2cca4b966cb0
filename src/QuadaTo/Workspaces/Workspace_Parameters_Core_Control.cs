/*
 * Handles the parameter workspace's actions for one selected unit: loading or resetting the
 * country, model and grid objects, reading one derating slot's settings from the unit, and keeping
 * the derating, PWM, thermal-protection and fan slot fields and labels in step with what the user
 * types. Each handler takes the unit's address and serial number from UnitSelection.UnitRow, then
 * either calls an Aurora_GlobalSettings routine directly or passes its controls to a static
 * Workspace_Parameters helper. After a configuration load succeeds, the handler calls
 * UNIT_RESTART_Wait and then selects the unit again through the main form, so every displayed
 * value is read anew. The derating graph shares four fields: the profile refresh writes
 * DeratingSlot_Input, DeratingSlot_Input_Offset, DeratingSlot_Output_SetPoint and
 * DeratingSlot_Output_RunPoint by ref, and the run-point refresher reads them. That refresher
 * works off the UI thread and moves graph cursors through callbacks that marshal with Invoke.
 */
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
        /// Needs two confirmations. The first can cancel the whole change; the second only decides
        /// whether the factory model is loaded together with the country object.
        /// </summary>
        private void butCOUNTRY_Load_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to change the current COUNTRY selection?", "COUNTRY SELECTION", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            System.Boolean FAC_MODEL;

            // Yes sets FAC_MODEL and No clears it. Either way the load goes on, so this answer
            // cannot cancel it.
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
            // The id is not used by the country load, so such text is ignored here.
            try
            {
                ID = new GS_OBJECT_ID(Convert.ToByte(textGRID_ID_Low.Text, 16), Convert.ToByte(textGRID_ID_High.Text, 16));
            }
            catch
            {
            }

            // Maps the policy combo to the byte sent to the unit. Indexes 0, 1 and 2 pass through
            // unchanged and index 3 becomes 255. With no selection (-1) or any other index, LP
            // keeps its initial 0, so an empty combo acts like the first entry.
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
            // The country index box is parsed as hex, so "1A" sends 26. Text that is empty, not
            // hex, or above FF makes Convert.ToByte throw before any call reaches the unit.
            // Address and SN are cast straight from the selected unit's data row, so those columns
            // must hold a byte and a string.
            Result = RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_COUNTRY((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], Convert.ToByte(textCOUNTRY_Index.Text, 16), LP, checkCOUNTRY_Freeze.Checked, FAC_MODEL);

            // Only the listed results get a reaction. Any other Op_Result value ends the handler
            // silently, with no restart wait and no reload.
            switch (Result)
            {
                case RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok:
                    // The wait must finish before the unit is selected again, because the reload
                    // reads the unit's data and the unit is only waited on here after a successful
                    // load.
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

        /// <summary>
        /// Unlike the loads, the reset has no factory-model question and no policy, and it looks
        /// only at whether the result is zero.
        /// </summary>
        private void butCOUNTRY_Reset_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to reset the COUNTRY selection?", "COUNTRY SELECTION", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            GS_OBJECT_ID ID;
            try
            {
                ID = new GS_OBJECT_ID(Convert.ToByte(textGRID_ID_Low.Text, 16), Convert.ToByte(textGRID_ID_High.Text, 16));
            }
            catch
            {
            }
            // The result enum is cast to a byte and compared with zero. Zero counts as success,
            // and any nonzero value gets the same generic error message, with no detail about
            // which failure it was.
            Byte Res = (Byte)RenviLin.Aurora.Aurora_GlobalSettings.GS_Reset_COUNTRY((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"]);
            if (Res != 0)
            {
                MessageBox.Show("Operation error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // On success the reset follows the same path as the loads: wait for the restart,
                // then reload everything by selecting the unit again.
                UNIT_RESTART_Wait();
                this.ParentWorkspace.MainForm.AuroraData_UnitSelected(this.UnitSelection, null);
            }
        }

        #endregion COUNTRY

        #region MODEL
        /// <summary>
        /// Follows the same confirm, policy and result flow as the country load. The differences
        /// are that the model id comes from its own two hex boxes and no freeze flag is sent.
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
            // Both id boxes must hold hex bytes from 00 to FF. This parse has no try, so bad text
            // throws here, before GS_Set_MODEL is called. For example, Low "10" and High "02"
            // build the id from bytes 16 and 2.
            GS_OBJECT_ID ID = new GS_OBJECT_ID(Convert.ToByte(textMODEL_ID_Low.Text, 16), Convert.ToByte(textMODEL_ID_High.Text, 16));

            RenviLin.Aurora.Aurora_GlobalSettings.Op_Result Result;
            Result = RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_MODEL((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ID, LP, FAC_MODEL);

            switch (Result)
            {
                case RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok:
                    UNIT_RESTART_Wait();
                    this.ParentWorkspace.MainForm.AuroraData_UnitSelected(this.UnitSelection, null);
                    break;
                case RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Error_ParOutOfRange:
                    MessageBox.Show("Model not valid.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                // The same blocked-selection text is shown here as in the country load, so the
                // user cannot tell from the message which object was blocked.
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
        /// Follows the same flow as the model load. It also passes the grid freeze checkbox, which
        /// the model load does not send.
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
            // These are the same grid id boxes the country handlers parse inside a try. Here a
            // failed parse is not caught, so the grid load stops with an exception.
            GS_OBJECT_ID ID = new GS_OBJECT_ID(Convert.ToByte(textGRID_ID_Low.Text, 16), Convert.ToByte(textGRID_ID_High.Text, 16));
            RenviLin.Aurora.Aurora_GlobalSettings.Op_Result Result;
            Result = RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_GRID((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ID, LP, checkGRID_Freeze.Checked, FAC_MODEL);

            switch (Result)
            {
                case RenviLin.Aurora.Aurora_GlobalSettings.Op_Result.Ok:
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
        /// Normalises a numeric box when Enter is pressed. Other keys pass through untouched, so
        /// partly typed text is only checked here or when the box loses focus.
        /// </summary>
        private void textFloat_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox Temp = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                Single Val;
                try
                {
                    // Convert.ToSingle parses with the current culture, so the decimal separator
                    // depends on the machine's settings. For example, "1.5" becomes "1.500" where
                    // the separator is a point. Text that cannot be parsed, including empty text,
                    // is replaced by "0.000" instead of being kept.
                    Val = Convert.ToSingle(Temp.Text);
                    Temp.Text = Val.ToString("0.000");
                }
                catch
                {
                    Temp.Text = "0.000";
                }

                // The same handler serves many boxes. Only boxes whose control name contains
                // "Derating" redraw the derating profile, so renaming such a box would stop the
                // graph from updating.
                if (Temp.Name.Contains("Derating"))
                {
                    this.DeratingSlot_Graph_RefreshProfile();
                }
            }
        }

        /// <summary>
        /// Does the same normalisation as the Enter path, but on focus loss, so a value is
        /// formatted even if the user tabs away without pressing Enter.
        /// </summary>
        private void textFloat_Leave(object sender, EventArgs e)
        {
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
        /// Reads every setting of the selected derating slot from the unit into the form, one
        /// parameter at a time. Each read runs only if the previous one returned Ok, so the first
        /// failure leaves the remaining fields holding their old values. The graph refresh,
        /// re-enabling the parent and restarting the monitor happen whatever the reads return.
        /// </summary>
        private void butDeratingSlot_Get_Click(object sender, EventArgs e)
        {
            // A new ToolTip is made on each click. It labels each caption with the parameter index
            // that the caption's value was read from.
            ToolTip ToolTipControl = new ToolTip();
            System.Boolean Was_RunPoint_Graph_Monitor_On = false;
            // The button text "STOP" means monitoring is running. Clicking the handler once
            // toggles it off, and the flag remembers to toggle it back on at the end.
            if (this.butDeratingSlot_Graph_Monitor.Text == "STOP")
            {
                Was_RunPoint_Graph_Monitor_On = true;
                this.butDeratingSlot_Graph_Monitor_Click(null, null);
            }

            if (this.DeratingSlot_Graph_RunPoint_Refresh_Thread != null)
            {
                // Waits until the refresh thread has stopped or aborted, calling DoEvents so the
                // UI thread keeps handling messages meanwhile. The slot reads below must not
                // overlap the monitor's own traffic with the unit.
                while (this.DeratingSlot_Graph_RunPoint_Refresh_Thread.ThreadState != ThreadState.Stopped && this.DeratingSlot_Graph_RunPoint_Refresh_Thread.ThreadState != ThreadState.Aborted)
                {
                    Application.DoEvents();
                }
            }
            Int32 Slot_Index = this.comboDeratingSlot_Sel.SelectedIndex;
            // Disables the parent container so the user cannot start another action while the
            // reads are in progress.
            this.Parent.Enabled = false;
            Parameter_ID Par_ID = null;
            Parameter_Value_Get GetRes = null;
            Par_ID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Derating_DisableRegister.Clone();

            if (GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"],
                    (string)this.UnitSelection.UnitRow["SN"],
                    Par_ID,
                    ref GetRes) == Op_Result.Ok)
            {
                // Bit N of the disable register belongs to slot N, and a set bit means the slot is
                // disabled. For example, slot 3 with a register value of 0x08 clears the Enable
                // checkbox, and 0x00 checks it.
                if (((Int32)(GetRes.UI32 & (1 << Slot_Index))) != 0)
                {
                    checkDeratingSlot_Enable.Checked = false;
                }
                else
                {
                    checkDeratingSlot_Enable.Checked = true;
                }


                Par_ID = POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Derating_Slot_FIRST[0].Clone(); //INPUT ID
                // Each slot takes 7 consecutive parameter indexes after the first slot's ids. For
                // example, slot 2 reads base index + 14 for each of these entries.
                Par_ID.Index = (UInt16)(Par_ID.Index + 7*Slot_Index);
                if (GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"],
                    (string)this.UnitSelection.UnitRow["SN"],
                    Par_ID,
                    ref GetRes) == Op_Result.Ok)
                {
                    // The packed id keeps its parameter index in the low 16 bits, its data type in
                    // bits 16 to 23 and its device id in bits 24 to 31. For example, 0xFF020042
                    // gives index 66, data type byte 2 and device 255.
                    UInt16 Index = (UInt16)GetRes.UI32;
                    Parameter_ID.DataType_POWERCOM DataType = (Parameter_ID.DataType_POWERCOM)((Byte)(GetRes.UI32 >> 16));
                    Byte DeviceID = (Byte)(GetRes.UI32 >> 24);

                    this.textDeratingSlot_InputId_Index.Text = Index.ToString();
                    // The combo item is selected by the enum's name, so a data type byte with no
                    // matching enum member, or with no matching combo item, leaves the combo
                    // without that selection.
                    this.comboDeratingSlot_InputId_DataType.SelectedItem = DataType.ToString();
                    this.textDeratingSlot_InputId_DeviceId.Text = DeviceID.ToString();
                    // Calls the text-changed handler directly so the input label and the graph
                    // update at once from the new index and device id.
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
                                // The extended set uses a stride of 16 per slot rather than 7. For
                                // example, slot 2 reads the extended base + 32.
                                Par_ID.Index = (UInt16)(Par_ID.Index + 16 * Slot_Index);
                                if (GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"],
                                (string)this.UnitSelection.UnitRow["SN"],
                                Par_ID,
                                ref GetRes) == Op_Result.Ok)
                                {
                                    ToolTipControl.SetToolTip(this.label34, "Index: " + Par_ID.Index.ToString());
                                    this.textDeratingSlot_Ostart.Text = GetRes.Float.ToString("0.000");

                                    // OSTOP is entry 4 of the first-slot set, read after OSTART
                                    // from the extended set. Entry 5 (configuration) is read later
                                    // and entry 6 (ramp slope) next.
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
                                            // The index is replaced by a fixed value and is not
                                            // offset by the slot, so every slot reads and shows
                                            // the same parameter here.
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
                                                    // In the configuration word, bit 1 enables the
                                                    // decreasing ramp, bit 2 the increasing ramp, bit 3
                                                    // the return hysteresis from derating stop, and bit
                                                    // 4 saturation on Ostart. Bit 0 is not read here.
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
                                                    // The upper three bytes hold small numbers: byte 1
                                                    // is the POW status bit index, byte 2 the UI status
                                                    // bit index, and byte 3 the Istart percentage. For
                                                    // example, 0x32050400 shows 4, 5 and 50.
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
                                                    // The slot number goes into the high nibble of the
                                                    // second data byte. For example, slot 2 sends 0x20.
                                                    AuroraComm.TX_DataBuffer[1] = (byte)(Slot_Index << 4); //DSPm
                                                    // This value is read with a direct message through
                                                    // AuroraComm rather than through a parameter read.
                                                    // If it fails, or if the reply's first byte is
                                                    // nonzero, the offset box keeps its previous text
                                                    // without any message.
                                                    if (AuroraComm.TXRX.SendAuroraMessage(
                                                        (byte)this.UnitSelection.UnitRow["Address"],
                                                        83,
                                                        AuroraComm.TX_DataBuffer,
                                                        true,
                                                        3
                                                        ) == AuroraComm.SerialCommStates.COMM_OK)
                                                    {
                                                        if (AuroraComm.RX_Buffer[0] == 0) //No error code.
                                                        {
                                                            // The offset is read as a big-endian float from
                                                            // reply bytes 2 to 5, after the status byte at
                                                            // position 0.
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

            // Redraws the profile from whatever values the boxes now hold, including any left over
            // after a failed read.
            this.DeratingSlot_Graph_RefreshProfile();

            this.Parent.Enabled = true;
            if (Was_RunPoint_Graph_Monitor_On)
            {
                // Only restarts the monitor that this handler stopped. A monitor that was off
                // before the click stays off.
                this.butDeratingSlot_Graph_Monitor_Click(null, null);
            }
        }

        #endregion Derating

        #endregion WF       

        void butPwmSlot_Set_Click(object sender, EventArgs e)
        {
            // Passes the PWM slot controls, the PWM disable register id and the first-slot id set
            // to the shared helper, which does the writing.
            Workspace_Parameters.PwmSlot_Set(this, UnitSelection, comboPwmSlot_Sel, checkPwmSlot_Enable, textPwmSlot_InputId_Index, comboPwmSlot_InputId_DataType, textPwmSlot_InputId_DeviceId, textPwmSlot_OutputId_Index, comboPwmSlot_OutputId_DataType, textPwmSlot_OutputId_DeviceId, textPwmSlot_MinimumDuty,
                comboPwmSlot_Conf_Prescaler, comboPwmSlot_Conf_ClockEdgeMode, comboPwmSlot_Conf_CounterClearMode, comboPwmSlot_Conf_OutputMode_CH_A_C, comboPwmSlot_Conf_OutputMode_CH_B_D, textPwmSlot_Ioffset,
                RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Pwm_DisableRegister, RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs_Core.SUPERVISOR_Pwm_Slot_FIRST);
        }

        void textThermalProtectionSlot_InputId_Index_TextChanged(object sender, EventArgs e)
        {
            // The label is cleared first, so invalid numbers, or a device id other than 255, leave
            // it blank; parse errors are caught and ignored.
            textThermalProtectionSlot_InputId_Label.Text = "";
            try
            {
                var Input_Parameter_Index = Convert.ToByte( textThermalProtectionSlot_InputId_Index.Text);
                var Input_Parameter_DeviceId = Convert.ToByte( textThermalProtectionSlot_InputId_DeviceId.Text);
                // A measure label is looked up only when the device id is 255, using the unit's
                // TypeChar column. Any other device id leaves the label blank.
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
            // Passes the thread field, the selected slot and the refresh callback, so the shared
            // helper can start or stop the run-point refresh and update the button text.
            Workspace_Parameters.DeratingSlot_Graph_Monitor(UnitSelection, butDeratingSlot_Graph_Monitor, comboDeratingSlot_Sel, label24, timerDeratingSlot_Graph, DeratingSlot_Graph_RunPoint_Refresh_Thread, DeratingSlot_Graph_RunPoint_Refresh);
        }

        /// <summary>
        /// The helper's refresh thread calls this. When the call comes from another thread, it
        /// sends itself to the UI thread with the same arguments through a synchronous Invoke,
        /// because graph cursors may only be changed on the thread that owns the control.
        /// </summary>
        void SetGraphCursorPosition(RenviLin_Graph MyGraph, int CursorIndex, double X, double Y)
        {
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
            // Uses the same Invoke pattern as the cursor setter, so the refresh thread can stop
            // monitoring.
            if ( butDeratingSlot_Graph_Monitor.InvokeRequired)
            {
                DeratingGraph_StopMonitor_Delegate d = new DeratingGraph_StopMonitor_Delegate( DeratingGraph_StopMonitor);
                this.Invoke( d, new object[] {} );
            }
            else
            {
                // Checks the button text again on the UI thread, so a monitor that is already
                // stopped is not toggled back on.
                if ( butDeratingSlot_Graph_Monitor.Text == "STOP")
                    butDeratingSlot_Graph_Monitor_Click( null, null);
            }
        }

        void textUserPars_Search_TextChanged(object sender, EventArgs e)
        {
            // Any change to the search text restarts from the first match, before the helper
            // searches forward.
            UserPars_Search_LastIndex = 0;
            Workspace_Parameters.UserPars_Search(textUserPars_Search, gridVARS, ref UserPars_Search_LastIndex, false);
        }

        /// <summary>
        /// Looks up the label for the typed output index by scanning PARS_LIST and taking the first
        /// entry whose index matches. Text that is not a number from 0 to 65535 throws and leaves
        /// the label empty. The graph is still redrawn after the catch.
        /// </summary>
        void textDeratingSlot_OutputId_Index_TextChanged(object sender, EventArgs e)
        {
            textDeratingSlot_OutputId_Label.Text = "";
            try
            {
                var Input_Parameter_Index = Convert.ToUInt16( textDeratingSlot_OutputId_Index.Text);
                foreach ( var item in PARS_LIST)
                {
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
            // The four ref arguments are written by the helper.
            // DeratingSlot_Graph_RunPoint_Refresh then reads them, so this refresh must run before
            // the run-point refresher uses them.
            Workspace_Parameters.DeratingSlot_Graph_RefreshProfile(UnitSelection, PARS_LIST, graphDeratingSlot, butDeratingSlot_Graph_Monitor, comboDeratingSlot_Sel, checkDeratingSlot_SaturateOnOstart, textDeratingSlot_OutputId_Index, textDeratingSlot_InputId_Label, textDeratingSlot_OutputId_Label, textDeratingSlot_Istart, textDeratingSlot_Ostart, textDeratingSlot_Istop, textDeratingSlot_Ostop,
                ref DeratingSlot_Input, ref DeratingSlot_Input_Offset, ref DeratingSlot_Output_SetPoint, ref DeratingSlot_Output_RunPoint);
        }

        void textDeratingSlot_InputId_Index_TextChanged(object sender, EventArgs e)
        {
            textDeratingSlot_InputId_Label.Text = "";
            try
            {
                // Both boxes are parsed as decimal bytes from 0 to 255. The graph is redrawn after
                // the try even when parsing fails.
                var Input_Parameter_Index = Convert.ToByte( textDeratingSlot_InputId_Index.Text);
                var Input_Parameter_DeviceId = Convert.ToByte( textDeratingSlot_InputId_DeviceId.Text);
                if ( Input_Parameter_DeviceId == 0xFF)
                    textDeratingSlot_InputId_Label.Text = RenviLin.Aurora.AuroraLabels.Measures.Get_Label((byte)UnitSelection.UnitRow["TypeChar"], Input_Parameter_Index);
            }
            catch{}
            DeratingSlot_Graph_RefreshProfile();
        }

        void textFanSlot_InputId_Index_TextChanged(object sender, EventArgs e)
        {
            textFanSlot_InputId_Label.Text = "";
            try
            {
                // Does the same lookup as the derating and thermal input labels, with no graph for
                // the fan slot to redraw afterwards.
                var Input_Parameter_Index = Convert.ToByte( textFanSlot_InputId_Index.Text);
                var Input_Parameter_DeviceId = Convert.ToByte( textFanSlot_InputId_DeviceId.Text);
                if ( Input_Parameter_DeviceId == 0xFF)
                    textFanSlot_InputId_Label.Text = RenviLin.Aurora.AuroraLabels.Measures.Get_Label((byte)UnitSelection.UnitRow["TypeChar"], Input_Parameter_Index);
            }
            catch{}
        }

        void DeratingSlot_Graph_RunPoint_Refresh()
        {
            // Gives the helper the shared profile values plus the stop and cursor callbacks. The
            // helper then uses those callbacks, which marshal their own calls, to update this
            // form's graph.
            Workspace_Parameters.DeratingSlot_Graph_RunPoint_Refresh(DeratingSlot_Input, DeratingSlot_Input_Offset, DeratingSlot_Output_SetPoint, DeratingSlot_Output_RunPoint, graphDeratingSlot, DeratingGraph_StopMonitor, SetGraphCursorPosition);
        }

        /// <summary>
        /// The delegate types match SetGraphCursorPosition and DeratingGraph_StopMonitor, so those
        /// methods can pass themselves to Invoke.
        /// </summary>
        private delegate void SetGraphCursorPosition_Delegate(RenviLin_Graph MyGraph, int CursorIndex, double X, double Y);
        private delegate void DeratingGraph_StopMonitor_Delegate();

        private void butUserPars_Search_Next_Click(object sender, EventArgs e)
        {
            // Steps to the next match. The index goes by ref, so the helper may change it, for
            // example when the search wraps or finds nothing.
            UserPars_Search_LastIndex++;
            Workspace_Parameters.UserPars_Search(textUserPars_Search, gridVARS, ref UserPars_Search_LastIndex, false);
        }

        private void butUserPars_Search_Prv_Click(object sender, EventArgs e)
        {
            UserPars_Search_LastIndex--;
            // Steps back, and the final true asks the helper to search backward from the lowered
            // index.
            Workspace_Parameters.UserPars_Search(textUserPars_Search, gridVARS, ref UserPars_Search_LastIndex, true);
        }

        // A disabled slot keeps its configuration, but it cannot be edited.
        private void checkDINSlot_Enable_CheckedChanged(object sender, EventArgs e)
        {
            comboDINMode.Enabled = checkDINSlot_Enable.Checked;
        }

        private void checkDOUTSlot_Enable_CheckedChanged(object sender, EventArgs e)
        {
            // For the output slot, the alarm-contact grid follows the Enable checkbox as well as
            // the mode combo.
            comboDOUTMode.Enabled = checkDOUTSlot_Enable.Checked;
            gridAlarmContact_Conf.Enabled = checkDOUTSlot_Enable.Checked;
        }

        private void ComboPwmSlot_Sel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the selected PWM slot runs the Get button's handler, so the fields always
            // show the settings of the slot that is now selected.
            butPwmSlot_Get.PerformClick();
        }

        // The testing options list holds no test the code can run.
        private void butTesting_Start_Click(object sender, EventArgs e)
        {
        }

        private void butDeratingSlot_Set_InputOffset_Click(object sender, EventArgs e)
        {
            // Passes the monitor button, its click handler and the refresh thread, so the helper
            // can stop monitoring while it writes the offset for the selected slot.
            Workspace_Parameters.DeratingSlot_InputOffset_Set(this, UnitSelection, butDeratingSlot_Graph_Monitor, butDeratingSlot_Graph_Monitor_Click, DeratingSlot_Graph_RunPoint_Refresh_Thread, comboDeratingSlot_Sel, textDeratingSlot_Ioffset);
        }
    }       
}
