/*
 * Edits the PWM, derating and fan-input-offset settings and the stand-alone register of the unit
 * chosen in UnitSelection, and also hosts the search, visibility and slot-selection handlers of
 * the parameter workspace. A write packs the values typed in the controls into 32-bit words or
 * floats and sends them one after another as target parameters. Each parameter's index is the
 * slot's base ID plus a fixed stride per slot. The chain stops at the first step that does not
 * return success. Some values go out as raw requests through the shared AuroraComm.TX_DataBuffer
 * and RX_Buffer, usually between switching unit service mode on and off. The derating monitor
 * keeps its on/off state in the text of its button ("MONITOR" or "STOP"); a UI timer starts a
 * worker thread, which moves graph cursors back on the UI thread through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ClosedXML.Excel;
using RenviLin;
using RenviLin.FileIni;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.AuroraLog;
using static RenviLin.Aurora.Aurora_GlobalSettings;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Parameters : UserControl
    {
        #region   EVENTS

        #region   PWM SLOT

        /// <summary>
        /// Hands this form's PWM controls and the standard PWM parameter IDs to the static
        /// PwmSlot_Set, so the same write sequence can run against another set of controls.
        /// </summary>
        void butPwmSlot_Set_Click(object sender, EventArgs e)
        {
            PwmSlot_Set(this, UnitSelection, comboPwmSlot_Sel, checkPwmSlot_Enable, textPwmSlot_InputId_Index, comboPwmSlot_InputId_DataType, textPwmSlot_InputId_DeviceId, textPwmSlot_OutputId_Index, comboPwmSlot_OutputId_DataType, textPwmSlot_OutputId_DeviceId, textPwmSlot_MinimumDuty,
                comboPwmSlot_Conf_Prescaler, comboPwmSlot_Conf_ClockEdgeMode, comboPwmSlot_Conf_CounterClearMode, comboPwmSlot_Conf_OutputMode_CH_A_C, comboPwmSlot_Conf_OutputMode_CH_B_D, textPwmSlot_Ioffset,
                RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Pwm_DisableRegister, RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Pwm_Slot_FIRST);
        }

        // Shared with Workspace_Parameters_Core, which passes its own controls and parameter IDs.
        internal static void PwmSlot_Set(Control Workspace, AuroraData.UnitSelection UnitSelection, ComboBox comboPwmSlot_Sel, CheckBox checkPwmSlot_Enable, TextBox textPwmSlot_InputId_Index, ComboBox comboPwmSlot_InputId_DataType, TextBox textPwmSlot_InputId_DeviceId, TextBox textPwmSlot_OutputId_Index, ComboBox comboPwmSlot_OutputId_DataType, TextBox textPwmSlot_OutputId_DeviceId, TextBox textPwmSlot_MinimumDuty,
            ComboBox comboPwmSlot_Conf_Prescaler, ComboBox comboPwmSlot_Conf_ClockEdgeMode, ComboBox comboPwmSlot_Conf_CounterClearMode, ComboBox comboPwmSlot_Conf_OutputMode_CH_A_C, ComboBox comboPwmSlot_Conf_OutputMode_CH_B_D, TextBox textPwmSlot_Ioffset,
            RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID SUPERVISOR_Pwm_DisableRegister, RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID[] SUPERVISOR_Pwm_Slot_FIRST)
        {
            // The selected slot picks both the bit in the disable register and the offset added to
            // every per-slot parameter index below.
            var SlotIndex = comboPwmSlot_Sel.SelectedIndex;
            // The parent stays disabled for the whole exchange, so the user cannot start another
            // request that would share the TX and RX buffers. It is enabled again at the end of
            // the method.
            Workspace.Parent.Enabled = false;
            // Service mode is switched on once before all the writes and switched off once after
            // them, whichever step of the chain stops it.
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode( (byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            //Canale Enable
            var MyID = SUPERVISOR_Pwm_DisableRegister.Clone();
            // The disable register is read first so that only the selected slot's bit changes and
            // the bits of every other slot are written back as they were. A result of 0 is taken
            // as success.
            RenviLin.Aurora.Aurora_GlobalSettings.Parameter_Value_Get PARVALUE = null;
            if ( RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue( (byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], MyID, ref PARVALUE ) == 0x00)
            {
                // A set bit disables the slot, so the enable check box acts inverted. Example:
                // SlotIndex 2 with register 0x00 and the box cleared gives 0x04; with the box
                // checked, 0x04 becomes 0x00.
                if ( !checkPwmSlot_Enable.Checked)
                    PARVALUE.UI32 |= (uint)(0x01 << SlotIndex);
                else
                    PARVALUE.UI32 &= ~(uint)(0x01 << SlotIndex);

                // Every later write is nested inside the success of the one before it. If any step
                // fails, the parameters after it keep their old values on the unit, while those
                // before it are already changed.
                if ( RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue( (byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], MyID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(MyID, PARVALUE.UI32.ToString() ), false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) == 0x00 )
                {
                    //Input definition
                    var Input_Parameter_Index = Convert.ToUInt16( textPwmSlot_InputId_Index.Text);
                    // The data type is the combo's SelectedIndex cast to the enum, so the combo's
                    // item order must follow the enum's order.
                    var Input_Parameter_DataType = (RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID.DataType_POWERCOM)comboPwmSlot_InputId_DataType.SelectedIndex;
                    var Input_Parameter_DeviceId = Convert.ToByte( textPwmSlot_InputId_DeviceId.Text);
                    // The slot's input reference is packed into one word: index in bits 0-15, data
                    // type in bits 16-23, device id in bits 24-31. Example: index 300, type 2,
                    // device 255 gives 0xFF02012C.
                    PARVALUE.UI32 = Input_Parameter_Index;
                    PARVALUE.UI32 |= (uint)Input_Parameter_DataType << 16;
                    PARVALUE.UI32 |= (uint)Input_Parameter_DeviceId << 24;
                    // The base ID is cloned so that the shared standard ID is not modified. The
                    // four per-slot PWM parameters lie 4 indices apart, so slot 3 adds 12 to the
                    // base index.
                    MyID = SUPERVISOR_Pwm_Slot_FIRST[0].Clone();
                    MyID.Index += (ushort)( SlotIndex * 4 );
                    if ( RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue( (byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], MyID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(MyID, PARVALUE.UI32.ToString() ), false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) == 0x00 )
                    {
                        //Output definition
                        var Output_Parameter_Index = Convert.ToUInt16( textPwmSlot_OutputId_Index.Text);
                        // The output reference uses the same index/type/device layout as the input
                        // reference above.
                        var Output_Parameter_DataType = (RenviLin.Aurora.Aurora_GlobalSettings.Parameter_ID.DataType_POWERCOM)comboPwmSlot_OutputId_DataType.SelectedIndex;
                        var Output_Parameter_DeviceId = Convert.ToByte( textPwmSlot_OutputId_DeviceId.Text);
                        PARVALUE.UI32 = Output_Parameter_Index;
                        PARVALUE.UI32 |= (uint)Output_Parameter_DataType << 16;
                        PARVALUE.UI32 |= (uint)Output_Parameter_DeviceId << 24;
                        // The second base ID plus the same 4-per-slot stride addresses the output
                        // reference of the selected slot.
                        MyID = SUPERVISOR_Pwm_Slot_FIRST[1].Clone();
                        MyID.Index += (ushort)( SlotIndex * 4 );
                        if ( RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue( (byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], MyID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(MyID, PARVALUE.UI32.ToString() ), false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) == 0x00 )
                        {
                            //Minimal Output
                            PARVALUE.Float = Convert.ToSingle(textPwmSlot_MinimumDuty.Text);
                            // The third base ID holds the minimum duty value, a float that was
                            // read from the text box into PARVALUE.Float.
                            MyID = SUPERVISOR_Pwm_Slot_FIRST[2].Clone();
                            MyID.Index += (ushort)( SlotIndex * 4 );
                            // The float is turned into text with three decimals and then into
                            // parameter bytes. Any digits past the third decimal are lost, so
                            // 12.34567 is sent as 12.346.
                            if ( RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue( (byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], MyID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(MyID, PARVALUE.Float.ToString("0.000") ), false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) == 0x00 )
                            {
                                //Configuration
                                PARVALUE.UI32 = 0x00;
                                // The configuration word is built from zero out of combo indices:
                                // prescaler from bit 0, clock edge from bit 3, counter clear from
                                // bit 5, output mode A/C from bit 8 and B/D from bit 12. The
                                // fields are not masked, so each index must fit below the next
                                // field's start. Example: 2, 1, 0, 3, 1 gives 0x130A.
                                PARVALUE.UI32 |= (uint)comboPwmSlot_Conf_Prescaler.SelectedIndex ;
                                PARVALUE.UI32 |= (uint)comboPwmSlot_Conf_ClockEdgeMode.SelectedIndex << 3;
                                PARVALUE.UI32 |= (uint)comboPwmSlot_Conf_CounterClearMode.SelectedIndex << 5;
                                PARVALUE.UI32 |= (uint)comboPwmSlot_Conf_OutputMode_CH_A_C.SelectedIndex << 8;
                                PARVALUE.UI32 |= (uint)comboPwmSlot_Conf_OutputMode_CH_B_D.SelectedIndex << 12;
                                // The fourth per-slot parameter, at the same 4-per-slot stride,
                                // receives the configuration word.
                                MyID = SUPERVISOR_Pwm_Slot_FIRST[3].Clone();
                                MyID.Index += (ushort)( SlotIndex * 4 );


                                // The closing raw request below is sent only after all four slot
                                // parameters were written.
                                if (RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], MyID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(MyID, PARVALUE.UI32.ToString()), false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) == 0x00)
                                {
                                    //Close Loop
                                    RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 0x0B;
                                    // The second request byte carries the slot in the high nibble
                                    // and 0x03 in the low nibble. Example: slot 2 gives 0x23. A
                                    // slot above 15 loses its upper bits in the byte cast.
                                    RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = (byte)((byte)(SlotIndex << 4) | 0x03);
                                    // BitConverter returns the float's bytes in machine order.
                                    // Copying them in reverse puts the most significant byte first
                                    // on a little-endian machine.
                                    byte[] float_bytes = BitConverter.GetBytes(Convert.ToSingle(textPwmSlot_Ioffset.Text));
                                    RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = float_bytes[3];
                                    RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = float_bytes[2];
                                    RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = float_bytes[1];
                                    RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = float_bytes[0];

                                    // The request goes out through the shared TX buffer with
                                    // retries set to 3, and the reply lands in the shared RX
                                    // buffer. Only a COMM_OK result leads on to the status byte.
                                    if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) == RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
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

            // Service mode is switched off here. This step is reached whichever write in the chain
            // above failed, as long as nothing threw.
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            Workspace.Parent.Enabled = true;
        }
        #endregion

        #region    WORKSPACE CITPUTER PARAMETERS - DERATING GRAPH

        /// <summary>
        /// Shows the name of the derating input next to its index. The label is cleared first, so
        /// it stays empty when either box is not a number from 0 to 255 or when the device id is
        /// not 0xFF. The name is looked up by the unit's TypeChar.
        /// </summary>
        void textDeratingSlot_InputValue_Index_TextChanged(object sender, EventArgs e)
        {
            textDeratingSlot_InputValue_Label.Text = "";
            try
            {
                // Convert.ToByte throws on text that is not a number from 0 to 255. The empty
                // catch then leaves the label blank.
                var Input_Parameter_Index = Convert.ToByte( textDeratingSlot_InputValue_Index.Text);
                var Input_Parameter_DeviceId = Convert.ToByte( textDeratingSlot_InputValue_OwnerID.Text);
                if ( Input_Parameter_DeviceId == 0xFF)
                    textDeratingSlot_InputValue_Label.Text = RenviLin.Aurora.AuroraLabels.Measures.Get_Label((byte)UnitSelection.UnitRow["TypeChar"], Input_Parameter_Index);
            }
            catch{}
            // The graph is redrawn even when parsing failed, because the label just set is used as
            // the graph's X axis title.
            DeratingSlot_Graph_RefreshProfile();
        }
        /// <summary>
        /// Fills the thermal protection input label the same way. This input is not graphed, so no
        /// redraw follows.
        /// </summary>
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
        /// <summary>
        /// Fills the label of the fan ON input the same way as for the derating input.
        /// </summary>
        void textFanSlot_InputON_ID_Index_TextChanged(object sender, EventArgs e)
        {
            textFanSlot_InputON_ID_Label.Text = "";
            try
            {
                var Input_Parameter_Index = Convert.ToByte( textFanSlot_InputON_ID_Index.Text);
                var Input_Parameter_DeviceId = Convert.ToByte( textFanSlot_InputON_ID_DeviceId.Text);
                if ( Input_Parameter_DeviceId == 0xFF)
                    textFanSlot_InputON_ID_Label.Text = RenviLin.Aurora.AuroraLabels.Measures.Get_Label((byte)UnitSelection.UnitRow["TypeChar"], Input_Parameter_Index);
            }
            catch{}
        }
        /// <summary>
        /// Fills the label of the fan OFF input the same way, reading its own index and device id
        /// boxes.
        /// </summary>
        void textFanSlot_InputOFF_ID_Index_TextChanged(object sender, EventArgs e)
        {
            textFanSlot_InputOFF_ID_Label.Text = "";
            try
            {
                var Input_Parameter_Index = Convert.ToByte( textFanSlot_InputOFF_ID_Index.Text);
                var Input_Parameter_DeviceId = Convert.ToByte( textFanSlot_InputOFF_ID_DeviceId.Text);
                if ( Input_Parameter_DeviceId == 0xFF)
                    textFanSlot_InputOFF_ID_Label.Text = RenviLin.Aurora.AuroraLabels.Measures.Get_Label((byte)UnitSelection.UnitRow["TypeChar"], Input_Parameter_Index);
            }
            catch{}
        }


        /// <summary>
        /// Names the derating output from the loaded parameter list. The first entry whose ID index
        /// equals the typed value wins, and the label reads "descriptor [unit]". A non-numeric
        /// index or an index not in PARS_LIST leaves the label empty.
        /// </summary>
        void textDeratingSlot_OutputId_Index_TextChanged(object sender, EventArgs e)
        {
            textDeratingSlot_OutputId_Label.Text = "";
            try
            {
                var Input_Parameter_Index = Convert.ToUInt16( textDeratingSlot_OutputValue_Index.Text);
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
            // The redraw also uses this label as the Y axis title and needs the same output entry
            // to scale the profile.
            DeratingSlot_Graph_RefreshProfile();
        }

        
        /// <summary>
        /// Instance wrapper around the static redraw. The four channel fields are passed by ref so
        /// that the static method can replace them with newly opened channels.
        /// </summary>
        void DeratingSlot_Graph_RefreshProfile( )
        {
            DeratingSlot_Graph_RefreshProfile(UnitSelection, PARS_LIST, graphDeratingSlot, butDeratingSlot_Graph_Monitor, comboDeratingSlot_Sel, checkDeratingSlot_SaturateOnOstart, textDeratingSlot_OutputValue_Index, textDeratingSlot_InputValue_Label, textDeratingSlot_OutputId_Label, textDeratingSlot_Control_Istart, textDeratingSlot_Control_Ostart, textDeratingSlot_Control_Istop, textDeratingSlot_Control_Ostop,
                ref DeratingSlot_Input, ref DeratingSlot_Input_Offset, ref DeratingSlot_Output_SetPoint, ref DeratingSlot_Output_RunPoint);
        }

        // Shared with Workspace_Parameters_Core, which passes its own controls and channels.
        internal static void DeratingSlot_Graph_RefreshProfile(AuroraData.UnitSelection UnitSelection, List<Aurora_GlobalSettings.UserParameter_Item> PARS_LIST, RenviLin_Graph graphDeratingSlot, Button butDeratingSlot_Graph_Monitor,
            ComboBox comboDeratingSlot_Sel, CheckBox checkDeratingSlot_SaturateOnOstart, TextBox textDeratingSlot_OutputValue_Index, TextBox textDeratingSlot_InputValue_Label, TextBox textDeratingSlot_OutputId_Label,
            TextBox textDeratingSlot_Control_Istart, TextBox textDeratingSlot_Control_Ostart, TextBox textDeratingSlot_Control_Istop, TextBox textDeratingSlot_Control_Ostop,
            ref RenviLin.Aurora.AuroraTestInterface.Data_Pointer DeratingSlot_Input, ref RenviLin.Aurora.AuroraTestInterface.Data_Explicit DeratingSlot_Input_Offset, ref RenviLin.Aurora.AuroraTestInterface.Data_Explicit DeratingSlot_Output_SetPoint, ref RenviLin.Aurora.AuroraTestInterface.Data_Explicit DeratingSlot_Output_RunPoint)
        {
            // The monitor button is disabled first. It is enabled again only at the very end, when
            // the channels open correctly, so an early return leaves monitoring unavailable.
            butDeratingSlot_Graph_Monitor.Enabled = false;

            RenviLin.Aurora.Aurora_GlobalSettings.UserParameter_Item OutputItem = null;
            try
            {
                // The output index must match an entry of PARS_LIST. That entry's user value is
                // the scale for the whole profile.
                var Output_Parameter_Index = Convert.ToUInt16( textDeratingSlot_OutputValue_Index.Text);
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
            // If the index is not numeric or is not in the list, nothing is drawn and no channels
            // are opened.
            if ( OutputItem == null)
                return;



            //Make Profile
            graphDeratingSlot.Xlabel = textDeratingSlot_InputValue_Label.Text;
            // Both axes autoscale to the new points. The Y axis is frozen after plotting, once the
            // margins are added.
            graphDeratingSlot.Graph.XAxes[0].Mode = NationalInstruments.UI.AxisMode.AutoScaleExact;
            graphDeratingSlot.Ylabel = textDeratingSlot_OutputId_Label.Text;
            graphDeratingSlot.Graph.YAxes[0].Mode = NationalInstruments.UI.AxisMode.AutoScaleExact;

            // The profile has five points: from X 0 to Istart at the starting level, a vertical
            // step at Istart, a slope to (Istop, Ostop), and a flat tail. Ostart and Ostop are
            // multiplied by the output's user value, so they act as fractions of it.
            double X = 0;
            double Y = 0;
            List<double> X_Values = new List<double>();
            List<double> Y_Values = new List<double>();
            X = 0;
            // With saturation checked, the first segment is drawn at Ostart times the user value,
            // so there is no vertical step. Without it, the segment is drawn at the full user
            // value. Example: user value 10 and Ostart 0.8 give 8 versus 10.
            if ( checkDeratingSlot_SaturateOnOstart.Checked)
                Y = Convert.ToDouble( textDeratingSlot_Control_Ostart.Text) * OutputItem._Values.USER.Float;
            else
                Y = OutputItem._Values.USER.Float;
            X_Values.Add( X);
            Y_Values.Add( Y);
            // The second point closes the first flat segment at Istart, at the same height as the
            // first point.
            X = Convert.ToDouble( textDeratingSlot_Control_Istart.Text);
            if ( checkDeratingSlot_SaturateOnOstart.Checked)
                Y = Convert.ToDouble( textDeratingSlot_Control_Ostart.Text) * OutputItem._Values.USER.Float;
            else
                Y = OutputItem._Values.USER.Float;
            X_Values.Add( X);
            Y_Values.Add( Y);
            // The third point is the knee at (Istart, Ostart times the user value). With
            // saturation on, it equals the second point.
            X = Convert.ToDouble( textDeratingSlot_Control_Istart.Text);
            Y = Convert.ToDouble( textDeratingSlot_Control_Ostart.Text) * OutputItem._Values.USER.Float;
            X_Values.Add( X);
            Y_Values.Add( Y);
            // The fourth point is the end of the slope. Example: Istart 60, Istop 80, Ostart 0.8,
            // Ostop 0.2 and user value 10, unsaturated, give (0,10), (60,10), (60,8), (80,2),
            // (88,2).
            X = Convert.ToDouble( textDeratingSlot_Control_Istop.Text);
            Y = Convert.ToDouble( textDeratingSlot_Control_Ostop.Text) * OutputItem._Values.USER.Float;
            X_Values.Add( X);
            Y_Values.Add( Y);
            // The tail runs 10% past Istop, so Istop 80 ends it at 88 and the flat level after the
            // slope stays visible.
            X = Convert.ToDouble( textDeratingSlot_Control_Istop.Text) * 1.1;
            Y = Convert.ToDouble( textDeratingSlot_Control_Ostop.Text) * OutputItem._Values.USER.Float;
            X_Values.Add( X);
            Y_Values.Add( Y);

            // After plotting, the Y axis is fixed to the autoscaled range widened by 10% of its
            // span on each side. Example: 2..10 becomes 1.2..10.8.
            graphDeratingSlot.Graph.Plots[0].PlotXY( X_Values.ToArray(), Y_Values.ToArray());
            graphDeratingSlot.Graph.YAxes[0].Mode = NationalInstruments.UI.AxisMode.Fixed;
            graphDeratingSlot.Graph.YAxes[0].Range = new NationalInstruments.UI.Range(graphDeratingSlot.Graph.YAxes[0].Range.Minimum - (graphDeratingSlot.Graph.YAxes[0].Range.Interval * 0.1), graphDeratingSlot.Graph.YAxes[0].Range.Maximum + (graphDeratingSlot.Graph.YAxes[0].Range.Interval * 0.1) );
            // Cursors 1 and 2 mark the two knee points (the third and fourth profile points).
            // Cursors 3 and 4 are moved by the monitor.
            graphDeratingSlot.Graph.Cursors[1].XPosition = X_Values[2];
            graphDeratingSlot.Graph.Cursors[1].YPosition = Y_Values[2];
            graphDeratingSlot.Graph.Cursors[2].XPosition = X_Values[3];
            graphDeratingSlot.Graph.Cursors[2].YPosition = Y_Values[3];

            //Make INPUT and OUTPUTS Interface channels
            DeratingSlot_Input = new RenviLin.Aurora.AuroraTestInterface.Data_Pointer( (byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], RenviLin.Aurora.AuroraTestInterface.Data_ID_Base.Derating_Input, (byte)comboDeratingSlot_Sel.SelectedIndex, RenviLin.Aurora.AuroraTestInterface.DataType.DATA_TYPE_Float );
            // All four test-interface channels are opened anew for the selected slot on every
            // redraw, replacing the caller's fields through ref. They are floats addressed by the
            // unit's address and SN.
            DeratingSlot_Input_Offset = new RenviLin.Aurora.AuroraTestInterface.Data_Explicit( (byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], RenviLin.Aurora.AuroraTestInterface.Data_ID_Base.Derating_Input_Offset, (byte)comboDeratingSlot_Sel.SelectedIndex, RenviLin.Aurora.AuroraTestInterface.DataType.DATA_TYPE_Float );
            DeratingSlot_Output_SetPoint = new RenviLin.Aurora.AuroraTestInterface.Data_Explicit( (byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], RenviLin.Aurora.AuroraTestInterface.Data_ID_Base.Derating_Output_SetPoint, (byte)comboDeratingSlot_Sel.SelectedIndex, RenviLin.Aurora.AuroraTestInterface.DataType.DATA_TYPE_Float );
            DeratingSlot_Output_RunPoint = new RenviLin.Aurora.AuroraTestInterface.Data_Explicit( (byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], RenviLin.Aurora.AuroraTestInterface.Data_ID_Base.Derating_Output_RunPoint, (byte)comboDeratingSlot_Sel.SelectedIndex, RenviLin.Aurora.AuroraTestInterface.DataType.DATA_TYPE_Float );
            // Monitoring is allowed only when the input, set-point and run-point channels opened
            // with Ok. The offset channel's state is not required here, but it is reported during
            // monitoring.
            if ( DeratingSlot_Input._State == RenviLin.Aurora.AuroraTestInterface.Data_Op_Result.Ok && DeratingSlot_Output_SetPoint._State == RenviLin.Aurora.AuroraTestInterface.Data_Op_Result.Ok && DeratingSlot_Output_RunPoint._State == RenviLin.Aurora.AuroraTestInterface.Data_Op_Result.Ok )
                butDeratingSlot_Graph_Monitor.Enabled = true;
        }

        void DeratingSlot_TestDataInterface_Link()
        {
            var SlotIndex = comboDeratingSlot_Sel.SelectedIndex;
        }

        /// <summary>
        /// The saturation box changes the height of the first profile segment, so the graph is
        /// redrawn.
        /// </summary>
        void checkDeratingSlot_SaturateOnOstart_CheckedChanged(object sender, EventArgs e)
        {
            DeratingSlot_Graph_RefreshProfile();
        }

        /// <summary>
        /// Runs only while monitoring is on (button reads "STOP"). The timer is stopped during the
        /// tick so that a slow wait cannot let ticks pile up, and it is started again at the end.
        /// </summary>
        void timerDeratingSlot_Graph_Tick(object sender, EventArgs e)
        {
            if ( butDeratingSlot_Graph_Monitor.Text == "STOP")
            {
                timerDeratingSlot_Graph.Stop();

                //Examine last worker
                if ( DeratingSlot_Graph_RunPoint_Refresh_Thread != null)
                {
                    // The wait loop pumps messages instead of blocking. The worker moves cursors
                    // through Invoke, which waits for the UI thread, so a blocking wait here could
                    // hang both threads.
                    while ( DeratingSlot_Graph_RunPoint_Refresh_Thread.ThreadState != ThreadState.Stopped && DeratingSlot_Graph_RunPoint_Refresh_Thread.ThreadState != ThreadState.Aborted)
                        Application.DoEvents();
                }

                // When the graph is hidden, monitoring is switched off through the same click
                // handler and the timer is not restarted.
                if (!graphDeratingSlot.Visible)
                {
                    butDeratingSlot_Graph_Monitor_Click( null, null);
                    return;
                }

                // A new worker for one read-and-plot pass is started only while the control is
                // still parented.
                if ( this.Parent != null)
                {
                    //Send Read Request
                    DeratingSlot_Graph_RunPoint_Refresh_Thread = new Thread( DeratingSlot_Graph_RunPoint_Refresh);
                    // The worker formats and parses with en-US whatever the UI culture is, and
                    // runs at highest priority.
                    DeratingSlot_Graph_RunPoint_Refresh_Thread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
                    DeratingSlot_Graph_RunPoint_Refresh_Thread.Priority = ThreadPriority.Highest;
                    DeratingSlot_Graph_RunPoint_Refresh_Thread.Start( );
                }


                // The timer restarts even when no worker was started, so the check repeats on the
                // next tick.
                timerDeratingSlot_Graph.Start();
            }
        }

        /// <summary>
        /// Runs on the worker thread. The two instance delegates passed on marshal their work to
        /// the UI thread.
        /// </summary>
        void DeratingSlot_Graph_RunPoint_Refresh()
        {
            DeratingSlot_Graph_RunPoint_Refresh(DeratingSlot_Input, DeratingSlot_Input_Offset, DeratingSlot_Output_SetPoint, DeratingSlot_Output_RunPoint, graphDeratingSlot, DeratingGraph_StopMonitor, SetGraphCursorPosition);
        }

        /// <summary>
        /// One monitor pass: it reads the four channel values, reports channel errors, and places
        /// cursors 3 and 4. Any exception, including an abort of the worker, ends the pass quietly
        /// in the empty catch.
        /// </summary>
        internal static void DeratingSlot_Graph_RunPoint_Refresh(RenviLin.Aurora.AuroraTestInterface.Data_Pointer DeratingSlot_Input, RenviLin.Aurora.AuroraTestInterface.Data_Explicit DeratingSlot_Input_Offset,
            RenviLin.Aurora.AuroraTestInterface.Data_Explicit DeratingSlot_Output_SetPoint, RenviLin.Aurora.AuroraTestInterface.Data_Explicit DeratingSlot_Output_RunPoint, RenviLin_Graph graphDeratingSlot,
            Action DeratingGraph_StopMonitor, Action<RenviLin_Graph, int, double, double> SetGraphCursorPosition)
        {
            try
            {
                #region    CALC NEW POINT
                // The X position is the measured input plus its offset, on the same axis as Istart
                // and Istop. Example: 70.5 with offset -0.5 plots at 70.0.
                double InputValue = DeratingSlot_Input._Value.Float + DeratingSlot_Input_Offset._Value.Float;
                double SetPointValue = DeratingSlot_Output_SetPoint._Value.Float;
                double RunPointValue = DeratingSlot_Output_RunPoint._Value.Float;


                // Each channel's state is checked separately. A bad data id or a missing test
                // interface stops monitoring and shows a warning, so several failing channels show
                // several boxes. Later calls to DeratingGraph_StopMonitor do nothing once the
                // button no longer reads "STOP".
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
                // The cursors are placed even after an error was reported. Cursor 3 shows the set
                // point and cursor 4 the run point, both at the same input X, so their vertical
                // gap is the difference between them.
                SetGraphCursorPosition(graphDeratingSlot, 3, InputValue, SetPointValue);
                SetGraphCursorPosition(graphDeratingSlot, 4, InputValue, RunPointValue);
                Application.DoEvents();
                #endregion
            }
            catch
            {
            }
        }
        /// <summary>
        /// Toggles monitoring. The worker thread field is passed by value, so the static method can
        /// abort the current worker but cannot clear the field.
        /// </summary>
        void butDeratingSlot_Graph_Monitor_Click(object sender, EventArgs e)
        {
            DeratingSlot_Graph_Monitor(UnitSelection, butDeratingSlot_Graph_Monitor, comboDeratingSlot_Sel, label24, timerDeratingSlot_Graph, DeratingSlot_Graph_RunPoint_Refresh_Thread, DeratingSlot_Graph_RunPoint_Refresh);
        }

        // Shared with Workspace_Parameters_Core, which passes its own controls.
        internal static void DeratingSlot_Graph_Monitor(AuroraData.UnitSelection UnitSelection, Button butDeratingSlot_Graph_Monitor, ComboBox comboDeratingSlot_Sel, Label label24,
            System.Windows.Forms.Timer timerDeratingSlot_Graph, Thread DeratingSlot_Graph_RunPoint_Refresh_Thread, Action DeratingSlot_Graph_RunPoint_Refresh)
        {
            // The button text is the state: "MONITOR" means monitoring is off, and clicking starts
            // it. The first request byte puts the slot in the high nibble and sets 0x08 from slot
            // 16 on. Example: slot 2 gives 0x20; slot 17 gives 0x110, cut to 0x10 and ORed to
            // 0x18.
            if ( butDeratingSlot_Graph_Monitor.Text == "MONITOR")
            {
                //Disable Derating Control
                if (comboDeratingSlot_Sel.SelectedIndex < 16)
                    RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = (byte)(comboDeratingSlot_Sel.SelectedIndex << 4);
                else
                    RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = (byte)((byte)(comboDeratingSlot_Sel.SelectedIndex << 4) | 0x08);
                // The second byte is 0x04, and the request is sent with command 0x94 and 3
                // retries.
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = (byte)(0x04);
                if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x94, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) == RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
                {
                    // The reply is read only when the transfer succeeded and the first reply byte
                    // is 0.
                    if (RenviLin.Aurora.AuroraComm.RX_Buffer[0] == 0x00)
                    {
                        // Reply byte 2 gives the handler's state: 0x00 and 0xFF have their own
                        // texts, and every other value is reported as a wrong configuration.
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
                // Setting the text to "STOP" is what the timer tick, the stop helper and the
                // Get/Set handlers test. One pass runs at once on the UI thread, where the cursor
                // helpers need no Invoke, and the timer takes over after that.
                butDeratingSlot_Graph_Monitor.Text = "STOP";
                DeratingSlot_Graph_RunPoint_Refresh();
                timerDeratingSlot_Graph.Start();
            }
            else
            {
                // Stop path: the timer is stopped before the worker is aborted, so no new worker
                // starts meanwhile.
                timerDeratingSlot_Graph.Stop();

                label24.Text = "";

                //Kill worker
                if ( DeratingSlot_Graph_RunPoint_Refresh_Thread != null)
                    DeratingSlot_Graph_RunPoint_Refresh_Thread.Abort();

                //Disable _SetPoint Monitor Thread
                butDeratingSlot_Graph_Monitor.BackColor = Color.Transparent;
                // Restoring "MONITOR" makes later timer ticks and stop calls do nothing.
                butDeratingSlot_Graph_Monitor.Text = "MONITOR";
            }
        }

        /// <summary>
        /// Moves a graph cursor from any thread. Off the UI thread, it re-enters itself through
        /// this.Invoke, which waits until the UI thread has run it.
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

        /// <summary>
        /// Switches monitoring off from any thread by marshalling to the UI thread. The "STOP" test
        /// makes repeated calls harmless, because the first call already flips the text.
        /// </summary>
        void DeratingGraph_StopMonitor()
        {
            if ( butDeratingSlot_Graph_Monitor.InvokeRequired)
            {
                DeratingGraph_StopMonitor_Delegate d = new DeratingGraph_StopMonitor_Delegate( DeratingGraph_StopMonitor);
                this.Invoke( d, new object[] {} );
            }
            else
            {
                if ( butDeratingSlot_Graph_Monitor.Text == "STOP")
                    butDeratingSlot_Graph_Monitor_Click( null, null);
            }
        }

        /// <summary>
        /// Hands this form's controls, the monitor click handler and the current worker to the
        /// static offset write.
        /// </summary>
        void butDeratingSlot_InputValue_InputOffset_Set_Click(object sender, EventArgs e)
        {
            DeratingSlot_InputOffset_Set(this, UnitSelection, butDeratingSlot_Graph_Monitor, butDeratingSlot_Graph_Monitor_Click, DeratingSlot_Graph_RunPoint_Refresh_Thread, comboDeratingSlot_Sel, textDeratingSlot_InputValue_Ioffset);
        }

        /// <summary>
        /// Writes the derating input offset by a raw request. Monitoring is paused first and
        /// restored at the end, the worker is aborted so it cannot use the shared buffers, and the
        /// write runs with the parent disabled and service mode on.
        /// </summary>
        internal static void DeratingSlot_InputOffset_Set(Control Workspace, AuroraData.UnitSelection UnitSelection, Button butDeratingSlot_Graph_Monitor, EventHandler butDeratingSlot_Graph_Monitor_Click,
            Thread DeratingSlot_Graph_RunPoint_Refresh_Thread, ComboBox comboDeratingSlot_Sel, TextBox textDeratingSlot_InputValue_Ioffset)
        {
            bool Reactivate = false;
            if (butDeratingSlot_Graph_Monitor.Text == "STOP")
            {
                Reactivate = true;
                // The click handler passed in toggles monitoring off. Reactivate remembers to
                // toggle it back on after the write.
                butDeratingSlot_Graph_Monitor_Click(null, null);
            }

            //kill thread
            if (DeratingSlot_Graph_RunPoint_Refresh_Thread != null)
                DeratingSlot_Graph_RunPoint_Refresh_Thread.Abort();

            //Make connection with Derating Slot
            var SlotIndex = comboDeratingSlot_Sel.SelectedIndex;
            // The selected slot goes into the high nibble of the second byte, with 0x05 ORed in
            // from slot 16 on. Example: slot 3 gives 0x30.
            Workspace.Parent.Enabled = false;
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 0x0B;
            if (SlotIndex < 16)
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = (byte)(SlotIndex << 4);
            else
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = (byte)((byte)(SlotIndex << 4) | 0x05);
            // The offset text becomes a float and is sent most significant byte first, the same
            // way as the PWM offset.
            byte[] float_bytes = BitConverter.GetBytes(Convert.ToSingle(textDeratingSlot_InputValue_Ioffset.Text));
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = float_bytes[3];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = float_bytes[2];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = float_bytes[1];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = float_bytes[0];

            // The reply status is tested, but the method goes on the same way whether the write
            // succeeded or failed.
            if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) == RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                if (RenviLin.Aurora.AuroraComm.RX_Buffer[0] == 0x00)
                {
                }
            }



            // Service mode off and parent enabled come before the monitor restarts, so the
            // restarted monitor does not run while service mode is on.
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            Workspace.Parent.Enabled = true;

            if ( Reactivate)
                butDeratingSlot_Graph_Monitor_Click( null, null);
        }

        #endregion
        /// <summary>
        /// When the workspace loses focus, it waits for the last worker to finish, pumping messages
        /// for the same Invoke reason as the timer tick.
        /// </summary>
        void Workspace_Parameters_LostFocus(object sender, EventArgs e)
        {
            //Examine last worker
            if ( DeratingSlot_Graph_RunPoint_Refresh_Thread != null)
            {
                while ( DeratingSlot_Graph_RunPoint_Refresh_Thread.ThreadState != ThreadState.Stopped && DeratingSlot_Graph_RunPoint_Refresh_Thread.ThreadState != ThreadState.Aborted)
                    Application.DoEvents();
            }
        }

        /// <summary>
        /// Each edit of the search text restarts the search from the first row.
        /// </summary>
        void textUserPars_Search_TextChanged(object sender, EventArgs e)
        {
            UserPars_Search_LastIndex = 0;
            // Searches forward from the row just reset to 0.
            UserPars_Search(textUserPars_Search, gridVARS, ref UserPars_Search_LastIndex, false);
        }
        #endregion

        /// <summary>
        /// Reads the selected digital output slot through the shared core routine, passing this
        /// form's controls and the standard DOUT IDs.
        /// </summary>
        private void butDOUTSlot_Get_Click(Object sender, EventArgs e)
                {
                Workspace_Parameters_Core.DOUTSlot_Get(this, UnitSelection, grouper5, label63, comboDOUTSlot_Sel, checkDOUTSlot_Enable, comboDOUTMode, checkDOUT_CustomMode, textDOUT_CustomMode, gridAlarmContact_Conf, Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_DOUT_DisableRegister, Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_DOUT_Slot_FIRST);
                }

        /// <summary>
        /// Writes the selected digital output slot through the core routine, with the same controls
        /// and IDs as the read.
        /// </summary>
        private void butDOUTSlot_Set_Click(Object sender, EventArgs e)
                {
                Workspace_Parameters_Core.DOUTSlot_Set(this, UnitSelection, comboDOUTSlot_Sel, checkDOUTSlot_Enable, comboDOUTMode, checkDOUT_CustomMode, textDOUT_CustomMode, gridAlarmContact_Conf, Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_DOUT_DisableRegister, Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_DOUT_Slot_FIRST);
                }

        /// <summary>
        /// Reads the selected PWM slot through the core routine. It also passes six labels for the
        /// core routine to fill.
        /// </summary>
        private void butPwmSlot_Get_Click(Object sender, EventArgs e)
                {
                Workspace_Parameters_Core.PwmSlot_Get(this, UnitSelection, comboPwmSlot_Sel, checkPwmSlot_Enable, textPwmSlot_InputId_Index, comboPwmSlot_InputId_DataType, textPwmSlot_InputId_DeviceId, textPwmSlot_OutputId_Index, comboPwmSlot_OutputId_DataType, textPwmSlot_OutputId_DeviceId, textPwmSlot_MinimumDuty,
                    comboPwmSlot_Conf_Prescaler, comboPwmSlot_Conf_ClockEdgeMode, comboPwmSlot_Conf_CounterClearMode, comboPwmSlot_Conf_OutputMode_CH_A_C, comboPwmSlot_Conf_OutputMode_CH_B_D, textPwmSlot_Ioffset,
                    label74, label75, label76, label77, label85, label86, Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Pwm_DisableRegister, Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Pwm_Slot_FIRST);
                }

        /// <summary>
        /// The node id combo is shown only while target-node access is checked.
        /// </summary>
        private void checkAccessTargetNode_CheckedChanged(object sender, EventArgs e)
        {
            comboTargetNodeId.Visible = checkAccessTargetNode.Checked;
        }

        /// <summary>
        /// The custom DIN mode text box is visible only while custom mode is checked.
        /// </summary>
        private void checkDIN_CustomMode_CheckedChanged(Object sender, EventArgs e)
                {
                textDIN_CustomMode.Visible = checkDIN_CustomMode.Checked;
                }

        /// <summary>
        /// In custom mode the text box takes the place of the alarm contact grid. Leaving custom
        /// mode hides the box and lets the core routine set up the grid for the selected mode.
        /// </summary>
        private void checkDOUT_CustomMode_CheckedChanged(Object sender, EventArgs e)
                {
                if (checkDOUT_CustomMode.Checked == true)
                    {
                    textDOUT_CustomMode.Visible = true;
                    gridAlarmContact_Conf.Visible = false;
                    }
                else
                    {
                    textDOUT_CustomMode.Visible = false;
                    Workspace_Parameters_Core.SelectedIndexChangedOnDOUTModeComboBox(gridAlarmContact_Conf, comboDOUTMode.SelectedIndex);
                    }
                }

        /// <summary>
        /// Changing the DIN slot re-reads it at once by clicking its Get button, so the page always
        /// shows the stored values of the selected slot.
        /// </summary>
        private void comboDINSlot_Sel_SelectedIndexChanged(Object sender, EventArgs e)
                {
                butDINSlot_Get.PerformClick();
                }

        /// <summary>
        /// Changing the DOUT slot re-reads that slot through its Get button.
        /// </summary>
        private void comboDOUTSlot_Sel_SelectedIndexChanged(Object sender, EventArgs e)
                {
                butDOUTSlot_Get.PerformClick();
                }

        /// <summary>
        /// Changing the derating slot re-reads it. The Get handler also pauses and resumes the
        /// monitor and redraws the profile.
        /// </summary>
        private void comboDeratingSlot_Sel_SelectedIndexChanged(Object sender, EventArgs e)
                {
                butDeratingSlot_Get.PerformClick();
                }

        /// <summary>
        /// Changing the fan slot re-reads it through its Get button.
        /// </summary>
        private void comboFanSlot_Sel_SelectedIndexChanged(Object sender, EventArgs e)
                {
                butFanSlot_Get.PerformClick();
                }

        /// <summary>
        /// The core routine turns the combo selection into Target_NodeId, which is passed by ref.
        /// </summary>
        private void comboTargetNodeId_SelectedIndexChanged(object sender, EventArgs e)
        {
            Workspace_Parameters_Core.TargetNodeId_Select(comboTargetNodeId, ref Target_NodeId);
        }

        /// <summary>
        /// Changing the thermal protection slot re-reads it through its Get button.
        /// </summary>
        private void comboThermalProtectionSlot_Sel_SelectedIndexChanged(Object sender, EventArgs e)
                {
                butThermalProtectionSlot_Get.PerformClick();
                }

        /// <summary>
        /// Cell clicks in the parameter grid go to the core routine together with the parameter
        /// list.
        /// </summary>
        private void gridVARS_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Workspace_Parameters_Core.VARS_CellMouseClick(PARS_LIST, gridVARS, e);
        }

        /// <summary>
        /// A change of main tab re-reads whatever options page is showing.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(Object sender, EventArgs e)
                {
                Refresh_Main_Page();
                }

        /// <summary>
        /// Before another options page is read, the monitor timer is stopped and the last worker is
        /// allowed to finish, so no monitor pass overlaps the reads.
        /// </summary>
        private void tabOptions_SelectedIndexChanged(Object sender, EventArgs e)
                {
                timerDeratingSlot_Graph.Stop();
                if (DeratingSlot_Graph_RunPoint_Refresh_Thread != null)
                    {
                    while ((DeratingSlot_Graph_RunPoint_Refresh_Thread.ThreadState != System.Threading.ThreadState.Stopped) && (DeratingSlot_Graph_RunPoint_Refresh_Thread.ThreadState != System.Threading.ThreadState.Aborted))
                        {
                        Application.DoEvents();
                        }
                    }

                Refresh_Main_Page();
                }

        /// <summary>
        /// Waits for the unit to restart through the core routine.
        /// </summary>
        private void UNIT_RESTART_Wait()
                {
                Workspace_Parameters_Core.UNIT_RESTART_Wait(UnitSelection);
                }

        /// <summary>
        /// A new DOUT mode makes the core routine set up the alarm contact grid for that mode.
        /// </summary>
        private void comboDOUTMode_SelectedIndexChanged(object sender, EventArgs e)
                {
                Workspace_Parameters_Core.SelectedIndexChangedOnDOUTModeComboBox(gridAlarmContact_Conf, comboDOUTMode.SelectedIndex);
                }

        /// <summary>
        /// Delegate type used to marshal cursor moves onto the UI thread with Invoke.
        /// </summary>
        private delegate void SetGraphCursorPosition_Delegate(RenviLin_Graph MyGraph, int CursorIndex, double X, double Y);
        /// <summary>
        /// Delegate type used to marshal the stop request onto the UI thread.
        /// </summary>
        private delegate void DeratingGraph_StopMonitor_Delegate();

        // Looks for the typed text in the parameter descriptions of gridVARS, from the row
        // UserPars_Search_LastIndex on (going back with Backward), and selects the row found.
        internal static void UserPars_Search(TextBox textUserPars_Search, DataGridView gridVARS, ref int UserPars_Search_LastIndex, bool Backward)
        {
            // The match ignores case because both the key and the cell text are upper-cased.
            // Leading and trailing blanks are trimmed. An empty key or an empty grid leaves the
            // selection as it is.
            string Key = textUserPars_Search.Text.Trim().ToUpper();
            int Count = gridVARS.Rows.Count;
            if (Key == "" || Count == 0)
                return;

            for (int n = 0; n < Count; n++)
            {
                // The row wraps around the grid, and the double modulo keeps it non-negative.
                // Example: 10 rows, LastIndex 1, searching backward with n 3 gives (1-3)%10 = -2,
                // then +10 = 8, then %10 = 8. Each row is tested at most once.
                int Row = (((UserPars_Search_LastIndex + (Backward ? -n : n)) % Count) + Count) % Count;
                object Desc = gridVARS.Rows[Row].Cells[0].Value;
                // Column 0 holds the description text, and empty cells are skipped.
                if (Desc != null && Desc.ToString().ToUpper().Contains(Key))
                {
                    // The row found is kept as the new start, so Next and Previous go on from it.
                    // With no match, LastIndex keeps the value the caller gave it.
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
            // Stepping one row past the current match keeps Next from finding the same row again.
            // The wrap turns 10 in a 10-row grid into row 0.
            UserPars_Search_LastIndex++;
            UserPars_Search(textUserPars_Search, gridVARS, ref UserPars_Search_LastIndex, false);
        }

        private void butUserPars_Search_Prv_Click(object sender, EventArgs e)
        {
            // Stepping back can make the index -1. The wrap in the search turns that into the last
            // row.
            UserPars_Search_LastIndex--;
            UserPars_Search(textUserPars_Search, gridVARS, ref UserPars_Search_LastIndex, true);
        }

        // A disabled slot keeps its configuration, but it cannot be edited.
        private void checkDINSlot_Enable_CheckedChanged(object sender, EventArgs e)
        {
            // Only the DIN mode combo follows the enable box.
            comboDINMode.Enabled = checkDINSlot_Enable.Checked;
        }

        private void checkDOUTSlot_Enable_CheckedChanged(object sender, EventArgs e)
        {
            // Both the DOUT mode combo and its alarm contact grid follow the enable box.
            comboDOUTMode.Enabled = checkDOUTSlot_Enable.Checked;
            gridAlarmContact_Conf.Enabled = checkDOUTSlot_Enable.Checked;
        }

        public const int UNIT_RESTART_Verify_Period_s = 1;
        public const int UNIT_RESTART_Verify_Attempts_MAX = 30;

        // The debug counter column and its warning threshold are shown only when the counters
        // are read too.
        private void checkReadAlsoDebugCounter_CheckedChanged(object sender, EventArgs e)
        {
            CH_DEBUG_COUNTER_VALUE.Visible = checkReadAlsoDebugCounter.Checked;
            textSetCounterMax.Visible = checkReadAlsoDebugCounter.Checked;
        }

        // The default-by-object column and the object it is read for are shown only when that
        // value is read too.
        private void checkReadAlsoDefByObjectValue_CheckedChanged(object sender, EventArgs e)
        {
            CH_VAL_DEFAULT_BY_OBJ.Visible = checkReadAlsoDefByObjectValue.Checked;
            comboObjectType.Enabled = checkReadAlsoDefByObjectValue.Checked;
            textObjectId_L.Enabled = checkReadAlsoDefByObjectValue.Checked;
            textObjectId_H.Enabled = checkReadAlsoDefByObjectValue.Checked;
        }

        // The warning threshold must be an unsigned number; a wrong one is shown in red.
        private void textSetCounterMax_TextChanged(object sender, EventArgs e)
        {
            UInt32 Threshold;
            // Empty, negative or non-numeric text turns red. The parsed value itself is not kept
            // here.
            textSetCounterMax.BackColor = UInt32.TryParse(textSetCounterMax.Text, out Threshold) ? Color.White : Color.Red;
        }

        // Module index of the target node, typed one-based; Enter or leaving the box applies it.
        private void textTargetModuleIndex_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the Enter key, which applies the value the same way as leaving the
            // box.
            if (e.KeyChar == (char)13)
                textTargetModuleIndex_Leave(sender, e);
        }

        private void textTargetModuleIndex_Leave(object sender, EventArgs e)
        {
            try
            {
                // The box is one-based and the stored index zero-based. Example: "3" stores 2. "0"
                // is raised to 1 and stores 0. Text that is not a byte leaves the stored index
                // unchanged, and the last line then writes the stored value back into the box.
                byte ModuleNumber = Convert.ToByte(textTargetModuleIndex.Text);
                if (ModuleNumber < 1) ModuleNumber = 1;
                Target_ModuleIndex = (byte)(ModuleNumber - 1);
            }
            catch { }
            textTargetModuleIndex.Text = (Target_ModuleIndex + 1).ToString();
        }

        private void comboPwmSlot_Sel_SelectedIndexChanged(object sender, EventArgs e)
        {
            butPwmSlot_Get.PerformClick();
        }

        // The country row chosen in the combo is selected in the COUNTRY table; the combo item
        // ends with "<Index : n>".
        private void comboBox_indexcountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Example: an item ending "<Index : 12>" gives " 12>" after the last colon, and
                // trimming blanks and '>' leaves "12". That text is compared with the first cell
                // of each row as text. A missing selection makes the cast or the parse throw, and
                // the empty catch ignores it.
                string Item = (string)comboBox_indexcountry.SelectedItem;
                string RowIndex = Item.Substring(Item.LastIndexOf(':') + 1).Trim(' ', '>');
                foreach (DataGridViewRow Row in gridCountryTable.Rows)
                {
                    if (Row.Cells[0].Value != null && Row.Cells[0].Value.ToString() == RowIndex)
                    {
                        gridCountryTable.ClearSelection();
                        Row.Selected = true;
                        // The first matching row is selected and scrolled to the top, and the loop
                        // ends there.
                        gridCountryTable.FirstDisplayedScrollingRowIndex = Row.Index;
                        break;
                    }
                }
            }
            catch { }
        }

        // Fan fault trip time and fan on time are whole seconds; a wrong value is shown in red.
        private void textBox3_TextChanged(object sender, EventArgs e)
        {
            UInt32 Value;
            // The same whole-number check is used for the fan fault trip time.
            textFanSlot_FanFaultTripTime.BackColor = UInt32.TryParse(textFanSlot_FanFaultTripTime.Text, out Value) ? Color.White : Color.Red;
        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            UInt32 Value;
            // The same check is used for the fan on time.
            textFanSlot_FanOnTime.BackColor = UInt32.TryParse(textFanSlot_FanOnTime.Text, out Value) ? Color.White : Color.Red;
        }

        /// <summary>
        /// Names the input that forces the fan to stop the same way as the other input labels, with
        /// device id 0xFF looked up by the unit type.
        /// </summary>
        void textFanSlot_InputIdForcingFanStop_Index_TextChanged(object sender, EventArgs e)
        {
            textFanSlot_InputId_forcingstop_Label.Text = "";
            try
            {
                var Input_Parameter_Index = Convert.ToByte( textFanSlot_InputIdForcingFanStop_Index.Text);
                var Input_Parameter_DeviceId = Convert.ToByte( textFanSlot_DeviceIDForcingFanStop.Text);
                if ( Input_Parameter_DeviceId == 0xFF)
                    textFanSlot_InputId_forcingstop_Label.Text = RenviLin.Aurora.AuroraLabels.Measures.Get_Label((byte)UnitSelection.UnitRow["TypeChar"], Input_Parameter_Index);
            }
            catch{}
        }

        // Writes the input offset of the fan slot with the same request that reads it (command
        // 83: 11 to write, 10 to read; slot in the high nibble, 0x01 the ON input, 0x04 the OFF
        // input; float big-endian).
        private void WriteFanSlotInputOffset(byte SubFunction, TextBox OffsetBox)
        {
            // The slot combines with SubFunction in the second byte. Example: slot 2 with 0x01
            // gives 0x21, and with 0x04 gives 0x24. The parent is disabled and service mode is on
            // only for the time of the request.
            int Slot = comboFanSlot_Sel.SelectedIndex;
            this.Parent.Enabled = false;
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 11;
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = (byte)((Slot << 4) | SubFunction);
            byte[] float_bytes = BitConverter.GetBytes(Convert.ToSingle(OffsetBox.Text));
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = float_bytes[3];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = float_bytes[2];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = float_bytes[1];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = float_bytes[0];
            // Thanks to the short-circuit OR, the status byte is looked at only after a COMM_OK
            // transfer. Either a transfer failure or a non-zero status shows the error.
            if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK ||
                RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0x00)
                MessageBox.Show("Error writing the input offset of fan slot " + Slot.ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            this.Parent.Enabled = true;
        }

        /// <summary>
        /// The ON input offset uses sub-function 0x01.
        /// </summary>
        private void butFanSlot_Set_InputON_Offset_Click(object sender, EventArgs e)
        {
            WriteFanSlotInputOffset(0x01, textFanSlot_InputON_offset);
        }

        // This button sits in the OFF input group of the fan slot.
        private void butDeratingSlot_Set_InputOFF_Offset_Click(object sender, EventArgs e)
        {
            // The OFF input offset uses sub-function 0x04.
            WriteFanSlotInputOffset(0x04, textFanSlot_InputOFF_offset);
        }

        // Stand-alone configuration register (0x2900): bits 0, 1 and 2 are the three check boxes.
        private void butStandAlone_Get_Click(object sender, EventArgs e)
        {
            // The standard ID is cloned so that the shared copy is never changed.
            Aurora_GlobalSettings.Parameter_ID ParID = Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_StandAlone_ConfigurationRegister.Clone();
            Aurora_GlobalSettings.Parameter_Value_Get ParValGet = null;
            if (Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, ref ParValGet) == Op_Result.Ok)
            {
                // Each box mirrors one bit of the register. Other bits are not shown.
                checkStandAlone_ConfReg_Bit0.Checked = (ParValGet.UI32 & 0x01) != 0;
                checkStandAlone_ConfReg_Bit1.Checked = (ParValGet.UI32 & 0x02) != 0;
                checkStandAlone_ConfReg_Bit2.Checked = (ParValGet.UI32 & 0x04) != 0;
            }
            else
                MessageBox.Show("Error reading the stand-alone configuration.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Read-modify-write: the register is read first so that bits above 2 are written back
        /// unchanged. A failed read stops the method before anything is written.
        /// </summary>
        private void butStandAlone_Set_Click(object sender, EventArgs e)
        {
            Aurora_GlobalSettings.Parameter_ID ParID = Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_StandAlone_ConfigurationRegister.Clone();
            Aurora_GlobalSettings.Parameter_Value_Get ParValGet = null;
            if (Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, ref ParValGet) != Op_Result.Ok)
            {
                MessageBox.Show("Error reading the stand-alone configuration.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Example: reading 0x105 with only the bit 1 box checked gives 0x100 | 0x02 = 0x102.
            UInt32 ConfReg = ParValGet.UI32 & ~(UInt32)0x07;
            if (checkStandAlone_ConfReg_Bit0.Checked) ConfReg |= 0x01;
            if (checkStandAlone_ConfReg_Bit1.Checked) ConfReg |= 0x02;
            if (checkStandAlone_ConfReg_Bit2.Checked) ConfReg |= 0x04;
            if (Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParID, ConfReg.ToString()), false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) != Op_Result.Ok)
                MessageBox.Show("Error writing the stand-alone configuration.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // The boxes are re-read from the unit even after a failed write, so they show what is
            // really stored.
            butStandAlone_Get_Click(null, null);
        }

        // The testing options list holds no test the code can run.
        private void butTesting_Start_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clicks the Get button of the options page that is showing. On the DIO page, the DIO
        /// sub-tab decides between DIN and DOUT, and other pages trigger nothing.
        /// </summary>
        private void Refresh_Main_Page()
                {
                if (tabOptions.SelectedTab == tabOptions_DeratingSlots)
                    {
                    butDeratingSlot_Get.PerformClick();
                    }
                else if (tabOptions.SelectedTab == tabOption_DIO)
                    {
                    if (tabDIO.SelectedTab == tabDIO_DIN) butDINSlot_Get.PerformClick();
                    else if (tabDIO.SelectedTab == tabDIO_DOUT) butDOUTSlot_Get.PerformClick();
                    }
                else if (tabOptions.SelectedTab == tabOption_FanSlots) butFanSlot_Get.PerformClick();
                else if (tabOptions.SelectedTab == tabOptions_ThermalProtectionSlots) butThermalProtectionSlot_Get.PerformClick();
                else if (tabOptions.SelectedTab == tabOptions_PwmSlots) butPwmSlot_Get.PerformClick();
                }

        /// <summary>
        /// Reads the selected derating slot into the page. A running monitor is paused and the last
        /// worker is awaited. Then the disable register and each slot parameter are read in turn,
        /// and each read happens only if the one before succeeded. The profile is redrawn at the
        /// end and the monitor restarted if it was on. No service mode is used for these reads.
        /// </summary>
        private void butDeratingSlot_Get_Click(object sender, EventArgs e)
        {
            // A new ToolTip is created on every read and attaches the configuration parameter's
            // index to the four configuration check boxes.
            ToolTip ToolTipControl = new ToolTip();
            Boolean Was_RunPoint_Graph_Monitor_On = false;
            if (this.butDeratingSlot_Graph_Monitor.Text == "STOP")
            {
                Was_RunPoint_Graph_Monitor_On = true;
                this.butDeratingSlot_Graph_Monitor_Click(null, null);
            }

            if (this.DeratingSlot_Graph_RunPoint_Refresh_Thread != null)
            {
                while (this.DeratingSlot_Graph_RunPoint_Refresh_Thread.ThreadState != ThreadState.Stopped && this.DeratingSlot_Graph_RunPoint_Refresh_Thread.ThreadState != ThreadState.Aborted)
                {
                    Application.DoEvents();
                }
            }
            Int32 Slot_Index = this.comboDeratingSlot_Sel.SelectedIndex;
            this.Parent.Enabled = false;
            Parameter_ID Par_ID = null;
            Parameter_Value_Get GetRes = null;
            Par_ID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_DisableRegister.Clone();

            if (GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"],
                    (string)this.UnitSelection.UnitRow["SN"],
                    Par_ID,
                    ref GetRes) == Op_Result.Ok)
            {
                // A set bit means the slot is disabled, the same meaning the Set handler writes.
                if (((Int32)(GetRes.UI32 & (1 << Slot_Index))) != 0)
                {
                    checkDeratingSlot_Enable.Checked = false;
                }
                else
                {
                    checkDeratingSlot_Enable.Checked = true;
                }


                Par_ID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_Slot_FIRST[0].Clone(); //INPUT ID
                // Slot parameters in the main table are 7 indices apart, so slot 2 adds 14.
                Par_ID.Index = (UInt16)(Par_ID.Index + 7*Slot_Index);
                if (GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"],
                    (string)this.UnitSelection.UnitRow["SN"],
                    Par_ID,
                    ref GetRes) == Op_Result.Ok)
                {
                    // Unpacks the same layout the Set handler packs. Example: 0xFF02012C gives
                    // index 300, type 2, device 255.
                    UInt16 Index = (UInt16)GetRes.UI32;
                    Parameter_ID.DataType_POWERCOM DataType = (Parameter_ID.DataType_POWERCOM)((Byte)(GetRes.UI32 >> 16));
                    Byte DeviceID = (Byte)(GetRes.UI32 >> 24);

                    this.textDeratingSlot_InputValue_Index.Text = Index.ToString();
                    // The read selects the combo item by the enum name, while the write uses the
                    // combo index. The items must therefore carry the enum names in enum order.
                    this.comboDeratingSlot_InputValue_DataType.SelectedItem = DataType.ToString();
                    this.textDeratingSlot_InputValue_OwnerID.Text = DeviceID.ToString();
                    // Calling the handler directly updates the input label and redraws the
                    // profile, because the text assignment may not fire it when the text is
                    // unchanged.
                    this.textDeratingSlot_InputValue_Index_TextChanged(null, null);


                    Par_ID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_Slot_FIRST[1].Clone(); //OUTPUT ID
                    Par_ID.Index = (UInt16)(Par_ID.Index + 7 * Slot_Index);
                    if (GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"],
                        (string)this.UnitSelection.UnitRow["SN"],
                        Par_ID,
                        ref GetRes) == Op_Result.Ok)
                    {
                        Index = (UInt16)GetRes.UI32;
                        DataType = (Parameter_ID.DataType_POWERCOM)((Byte)(GetRes.UI32 >> 16));
                        DeviceID = (Byte)(GetRes.UI32 >> 24);

                        this.textDeratingSlot_OutputValue_Index.Text = Index.ToString();
                        this.comboDeratingSlot_OutputValue_DataType.SelectedItem = DataType.ToString();
                        this.textDeratingSlot_OutputValue_OwnerID.Text = DeviceID.ToString();
                        // Updates the output label and redraws, so the profile is drawn against
                        // the output just read.
                        this.textDeratingSlot_OutputId_Index_TextChanged(null, null);

                        Par_ID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_Slot_FIRST[2].Clone(); //ISTART
                        Par_ID.Index = (UInt16)(Par_ID.Index + 7 * Slot_Index);
                        if (GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"],
                            (string)this.UnitSelection.UnitRow["SN"],
                            Par_ID,
                            ref GetRes) == Op_Result.Ok)
                        {
                            // Thresholds are shown with three decimals, in the format the Set
                            // handler writes back.
                            this.textDeratingSlot_Control_Istart.Text = GetRes.Float.ToString("0.000");



                            Par_ID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_Slot_FIRST[3].Clone(); //ISTOP
                            Par_ID.Index = (UInt16)(Par_ID.Index + 7 * Slot_Index);
                            if (GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"],
                                (string)this.UnitSelection.UnitRow["SN"],
                                Par_ID,
                                ref GetRes) == Op_Result.Ok)
                            {
                                this.textDeratingSlot_Control_Istop.Text = GetRes.Float.ToString("0.000");



                                Par_ID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_Slot_Extended_FIRST[0].Clone(); //OSTART
                                // Ostart lives in the extended table, whose slots are 16 indices
                                // apart. Example: slot 2 adds 32.
                                Par_ID.Index = (UInt16)(Par_ID.Index + 16 * Slot_Index);
                                if (GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"],
                                (string)this.UnitSelection.UnitRow["SN"],
                                Par_ID,
                                ref GetRes) == Op_Result.Ok)
                                {
                                    this.textDeratingSlot_Control_Ostart.Text = GetRes.Float.ToString("0.000");

                                    // Ostop comes back from the main table at the 7-per-slot
                                    // stride.
                                    Par_ID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_Slot_FIRST[4].Clone(); //OSTOP
                                    Par_ID.Index = (UInt16)(Par_ID.Index + 7 * Slot_Index);
                                    if (GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"],
                                    (string)this.UnitSelection.UnitRow["SN"],
                                    Par_ID,
                                    ref GetRes) == Op_Result.Ok)
                                    {
                                        this.textDeratingSlot_Control_Ostop.Text = GetRes.Float.ToString("0.000");

                                        // The ramp slope comes from the seventh entry of the slot.
                                        // The configuration word at the sixth entry is read after
                                        // it.
                                        Par_ID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_Slot_FIRST[6].Clone(); //RAMP SLOPE
                                        Par_ID.Index = (UInt16)(Par_ID.Index + 7 * Slot_Index);
                                        if (GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"],
                                        (string)this.UnitSelection.UnitRow["SN"],
                                        Par_ID,
                                        ref GetRes) == Op_Result.Ok)
                                        {
                                            this.textDeratingSlot_Control_RampSlope.Text = GetRes.Float.ToString("0.000");


                                            Par_ID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_Slot_FIRST[5].Clone(); //Configuration
                                            Par_ID.Index = (UInt16)(Par_ID.Index + 7 * Slot_Index);
                                            if (GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"],
                                            (string)this.UnitSelection.UnitRow["SN"],
                                            Par_ID,
                                            ref GetRes) == Op_Result.Ok)
                                            {
                                                // Configuration bits: 1 is ramp decrease, 2 ramp
                                                // increase, 3 return hysteresis, 4 saturate on
                                                // Ostart. Bit 0 is not shown. Setting the saturate
                                                // box can fire its handler and redraw the profile.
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
                                                // The upper three bytes hold, from low to high, the
                                                // POW status bit index, the UI status bit index and
                                                // the Istart percentage.
                                                Byte POW_Bit = (Byte)(GetRes.UI32 >> 8);
                                                this.textDeratingSlot_Conf_POW_Status_BitIndex.Text = POW_Bit.ToString();

                                                Byte UI_Bit = (Byte)(GetRes.UI32 >> 16);
                                                this.textDeratingSlot_Conf_UI_Status_BitIndex.Text = UI_Bit.ToString();

                                                Byte IStart_Perc = (Byte)(GetRes.UI32 >> 24);
                                                this.textDeratingSlot_Conf_Istart_Percent_ReturnHysteresis_FromDeratingStop.Text = IStart_Perc.ToString();

                                                // Par_ID still holds the configuration parameter
                                                // here, so the tooltips show its index.
                                                ToolTipControl.SetToolTip(this.checkDeratingSlot_Conf_RampEnable_Decrease, "Index: " + Par_ID.Index.ToString());
                                                ToolTipControl.SetToolTip(this.checkDeratingSlot_Conf_RampEnable_Increase, "Index: " + Par_ID.Index.ToString());
                                                ToolTipControl.SetToolTip(this.checkDeratingSlot_Conf_ReturnHysteresis_FromDeratingStop, "Index: " + Par_ID.Index.ToString());
                                                ToolTipControl.SetToolTip(this.checkDeratingSlot_SaturateOnOstart, "Index: " + Par_ID.Index.ToString());


                                                //GET IOFFSET
                                                AuroraComm.TX_DataBuffer[0] = UNIT_RESTART_Startup_Timeout_s; //Data timeout
                                                // The second byte carries the slot in the high
                                                // nibble with a low nibble of 0. The reply is read
                                                // from the same shared RX buffer.
                                                AuroraComm.TX_DataBuffer[1] = (byte)(Slot_Index << 4); //DSPm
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
                                                        // A status of 0 means the reply holds the offset as
                                                        // a big-endian float starting at byte 2.
                                                        Single Ioffset = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                                                        this.textDeratingSlot_InputValue_Ioffset.Text = Ioffset.ToString("0.000");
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

            // The redraw runs even when the chain stopped early, using whatever the boxes hold at
            // that point.
            this.DeratingSlot_Graph_RefreshProfile();

            this.Parent.Enabled = true;
            // Monitoring is restarted only if it was running when the read began.
            if (Was_RunPoint_Graph_Monitor_On)
            {
                this.butDeratingSlot_Graph_Monitor_Click(null, null);
            }
        }

        /// <summary>
        /// Writes the selected derating slot. It pauses the monitor and waits for the worker, then
        /// writes every parameter in the order the Get handler reads them. Each write runs only
        /// after the one before succeeded.
        /// </summary>
        private void butDeratingSlot_Set_Click(object sender, EventArgs e)
        {
            bool graphMonitoring = false;
            if (butDeratingSlot_Graph_Monitor.Text == "STOP")
            {
                graphMonitoring = true;
                butDeratingSlot_Graph_Monitor_Click(null, null);
            }

            if (DeratingSlot_Graph_RunPoint_Refresh_Thread != null)
            {
                while (DeratingSlot_Graph_RunPoint_Refresh_Thread.ThreadState != System.Threading.ThreadState.Stopped && DeratingSlot_Graph_RunPoint_Refresh_Thread.ThreadState != System.Threading.ThreadState.Aborted)
                {

                    Application.DoEvents();
                }
            }
            int slot = comboDeratingSlot_Sel.SelectedIndex;

            // The try/finally switches service mode off, enables the parent and resumes monitoring
            // even when a conversion throws. The exception still leaves the method.
            Parent.Enabled = false;
            try
            {

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            Parameter_ID parID;
            Parameter_Value_Get parValRead = null;
            parID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_DisableRegister.Clone();

            if (GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, ref parValRead) == 0)
            {
                // Example: slot 4 with the box cleared sets bit 4 (0x10); checking the box clears
                // it. The other slots' bits stay as they were read.
                if (!checkDeratingSlot_Enable.Checked) parValRead.UI32 |= (uint)1 << slot;
                else parValRead.UI32 &= ~((uint)1 << slot);

                if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.UI32.ToString())) == 0)
                {
                    // Convert.ToUInt16 and Convert.ToByte throw on text outside 0-65535 or 0-255.
                    // The finally block then restores the page.
                    ushort value = Convert.ToUInt16(textDeratingSlot_InputValue_Index.Text);
                    Parameter_ID.DataType_POWERCOM dataType = (Parameter_ID.DataType_POWERCOM)(byte)comboDeratingSlot_InputValue_DataType.SelectedIndex;
                    byte deviceId = Convert.ToByte(textDeratingSlot_InputValue_OwnerID.Text);

                    parValRead.UI32 = value;
                    parValRead.UI32 |= (uint)((byte)dataType) << 16;
                    parValRead.UI32 |= (uint)deviceId << 24;


                    parID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_Slot_FIRST[0].Clone();
                    // Cloned base ID plus 7 per slot, the same stride the Get handler reads from.
                    parID.Index += (ushort)(7 * slot);
                    if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.UI32.ToString())) == 0)
                    {
                        value = Convert.ToUInt16(textDeratingSlot_OutputValue_Index.Text);
                        dataType = (Parameter_ID.DataType_POWERCOM)(byte)comboDeratingSlot_OutputValue_DataType.SelectedIndex;
                        deviceId = Convert.ToByte(textDeratingSlot_OutputValue_OwnerID.Text);

                        parValRead.UI32 = value;
                        parValRead.UI32 |= (uint)((byte)dataType) << 16;
                        parValRead.UI32 |= (uint)deviceId << 24;

                        parID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_Slot_FIRST[1].Clone();
                        parID.Index += (ushort)(7 * slot);
                        if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.UI32.ToString())) == 0)
                        {

                            // The float is written with three decimals, so finer digits are lost.
                            parValRead.Float = Convert.ToSingle(textDeratingSlot_Control_Istart.Text);
                            parID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_Slot_FIRST[2].Clone();
                            parID.Index += (ushort)(7 * slot);
                            if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.Float.ToString("0.000"))) == 0)
                            {

                                parValRead.Float = Convert.ToSingle(textDeratingSlot_Control_Istop.Text);
                                parID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_Slot_FIRST[3].Clone();
                                parID.Index += (ushort)(7 * slot);
                                if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.Float.ToString("0.000"))) == 0)
                                {
                                    parValRead.Float = Convert.ToSingle(textDeratingSlot_Control_Ostart.Text);
                                    parID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_Slot_Extended_FIRST[0].Clone();
                                    // Ostart goes to the extended table at 16 per slot.
                                    parID.Index += (ushort)(16 * slot);
                                    if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.Float.ToString("0.000"))) == 0)
                                    {
                                        parValRead.Float = Convert.ToSingle(textDeratingSlot_Control_Ostop.Text);
                                        parID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_Slot_FIRST[4].Clone();
                                        parID.Index += (ushort)(7 * slot);
                                        if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.Float.ToString("0.000"))) == 0)
                                        {
                                            parValRead.Float = Convert.ToSingle(textDeratingSlot_Control_RampSlope.Text);
                                            parID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_Slot_FIRST[6].Clone();
                                            parID.Index += (ushort)(7 * slot);
                                            if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.Float.ToString("0.000"))) == 0)
                                            {

                                                // The configuration word is built from zero, so bit
                                                // 0 is always written as 0. Example: ramp decrease
                                                // and saturate checked with POW 5, UI 7 and Istart
                                                // 90 give 0x12 | 0x500 | 0x70000 | 0x5A000000 =
                                                // 0x5A070512.
                                                parValRead.UI32 = 0;
                                                if (checkDeratingSlot_Conf_RampEnable_Decrease.Checked) parValRead.UI32 = parValRead.UI32 | (1 << 1);
                                                if (checkDeratingSlot_Conf_RampEnable_Increase.Checked) parValRead.UI32 = parValRead.UI32 | (1 << 2);
                                                if (checkDeratingSlot_Conf_ReturnHysteresis_FromDeratingStop.Checked) parValRead.UI32 = parValRead.UI32 | (1 << 3);
                                                if (checkDeratingSlot_SaturateOnOstart.Checked) parValRead.UI32 = parValRead.UI32 | (1 << 4);

                                                parValRead.UI32 = parValRead.UI32 | (((uint)Convert.ToByte(textDeratingSlot_Conf_POW_Status_BitIndex.Text)) << 8);
                                                parValRead.UI32 = parValRead.UI32 | (((uint)Convert.ToByte(textDeratingSlot_Conf_UI_Status_BitIndex.Text)) << 16);
                                                parValRead.UI32 = parValRead.UI32 | (((uint)Convert.ToByte(textDeratingSlot_Conf_Istart_Percent_ReturnHysteresis_FromDeratingStop.Text)) << 24);

                                                parID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_Slot_FIRST[5].Clone();
                                                parID.Index += (ushort)(7 * slot);
                                                if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.UI32.ToString())) == 0)
                                                {
                                                    // The offset request uses first byte 11 and the slot
                                                    // in the high nibble with a low nibble of 0. The
                                                    // float is sent most significant byte first.
                                                    byte ioffsetXsel = (byte)(slot << 4);
                                                    byte[] fBytes = BitConverter.GetBytes(Convert.ToSingle(textDeratingSlot_InputValue_Ioffset.Text));

                                                    AuroraComm.TX_DataBuffer[0] = 11;
                                                    AuroraComm.TX_DataBuffer[1] = ioffsetXsel;
                                                    AuroraComm.TX_DataBuffer[2] = fBytes[3];
                                                    AuroraComm.TX_DataBuffer[3] = fBytes[2];
                                                    AuroraComm.TX_DataBuffer[4] = fBytes[1];
                                                    AuroraComm.TX_DataBuffer[5] = fBytes[0];

                                                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83,
                                                                                    AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                                                    {
                                                        byte status = AuroraComm.RX_Buffer[0];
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
            finally
            {
            // Runs in the finally block, so the unit always leaves service mode after this
            // handler.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            Parent.Enabled = true;

            // Monitoring resumes only if it was running when the write began.
            if (graphMonitoring) butDeratingSlot_Graph_Monitor_Click(null, null);
            }
        }
    }
}
