using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ClosedXML.Excel;
using RenviLin;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Parameters : UserControl
    {
        #region   EVENTS

        #region   PWM SLOT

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
            var MyID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Pwm_DisableRegister.Clone();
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
                    MyID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Pwm_Slot_FIRST[0].Clone();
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
                        MyID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Pwm_Slot_FIRST[1].Clone();
                        MyID.Index += (ushort)( SlotIndex * 4 );
                        if ( RenviLin.Aurora.Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue( (byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], MyID, RenviLin.Aurora.Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(MyID, PARVALUE.UI32.ToString() ), false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) == 0x00 )
                        {
                            //Minimal Output
                            PARVALUE.Float = Convert.ToSingle(textPwmSlot_MinimumDuty.Text);
                            MyID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Pwm_Slot_FIRST[2].Clone();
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
                                MyID = RenviLin.Aurora.Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Pwm_Slot_FIRST[3].Clone();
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
        #endregion

        #region    WORKSPACE CITPUTER PARAMETERS - DERATING GRAPH

        void textDeratingSlot_InputValue_Index_TextChanged(object sender, EventArgs e)
        {
            textDeratingSlot_InputValue_Label.Text = "";
            // Text that is not a valid byte, such as an empty field or a value over 255, throws.
            // The exception is swallowed and leaves the label blank.
            try
            {
                var Input_Parameter_Index = Convert.ToByte( textDeratingSlot_InputValue_Index.Text);
                var Input_Parameter_DeviceId = Convert.ToByte( textDeratingSlot_InputValue_OwnerID.Text);
                // Device id 0xFF selects a measure that belongs to the unit itself. Only those
                // indices have a label to look up; for any other owner the label stays empty.
                if ( Input_Parameter_DeviceId == 0xFF)
                    textDeratingSlot_InputValue_Label.Text = RenviLin.Aurora.AuroraLabels.Measures.Get_Label((byte)UnitSelection.UnitRow["TypeChar"], Input_Parameter_Index);
            }
            catch{}
            // The profile is redrawn even when the parse fails. The redraw returns early if the
            // output parameter cannot be resolved.
            DeratingSlot_Graph_RefreshProfile();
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


        void textDeratingSlot_OutputId_Index_TextChanged(object sender, EventArgs e)
        {
            textDeratingSlot_OutputId_Label.Text = "";
            try
            {
                var Input_Parameter_Index = Convert.ToUInt16( textDeratingSlot_OutputValue_Index.Text);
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

        
        /// <summary>
        /// The curve is drawn from five points: (0, start level), (Istart, start level), (Istart,
        /// Ostart), (Istop, Ostop) and (1.1*Istop, Ostop). Ostart and Ostop are fractions of the
        /// output parameter's user value. For example, with a user value of 100, Istart 40, Ostart
        /// 1.0, Istop 60 and Ostop 0.5, the curve is flat at 100 up to 40, falls to 50 at 60, and
        /// stays flat to 66.
        /// </summary>
        void DeratingSlot_Graph_RefreshProfile( )
        {
            butDeratingSlot_Graph_Monitor.Enabled = false;

            RenviLin.Aurora.Aurora_GlobalSettings.UserParameter_Item OutputItem = null;
            try
            {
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
            // If no output parameter matches, the graph and the monitor channels are left as they
            // were, and the monitor button stays disabled.
            if ( OutputItem == null)
                return;



            //Make Profile
            graphDeratingSlot.Xlabel = textDeratingSlot_InputValue_Label.Text;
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
                Y = Convert.ToDouble( textDeratingSlot_Control_Ostart.Text) * OutputItem._Values.USER.Float;
            else
                Y = OutputItem._Values.USER.Float;
            X_Values.Add( X);
            Y_Values.Add( Y);
            X = Convert.ToDouble( textDeratingSlot_Control_Istart.Text);
            if ( checkDeratingSlot_SaturateOnOstart.Checked)
                Y = Convert.ToDouble( textDeratingSlot_Control_Ostart.Text) * OutputItem._Values.USER.Float;
            else
                Y = OutputItem._Values.USER.Float;
            X_Values.Add( X);
            Y_Values.Add( Y);
            X = Convert.ToDouble( textDeratingSlot_Control_Istart.Text);
            Y = Convert.ToDouble( textDeratingSlot_Control_Ostart.Text) * OutputItem._Values.USER.Float;
            X_Values.Add( X);
            Y_Values.Add( Y);
            X = Convert.ToDouble( textDeratingSlot_Control_Istop.Text);
            Y = Convert.ToDouble( textDeratingSlot_Control_Ostop.Text) * OutputItem._Values.USER.Float;
            X_Values.Add( X);
            Y_Values.Add( Y);
            // The last point runs 10% past Istop so the final flat section is visible.
            X = Convert.ToDouble( textDeratingSlot_Control_Istop.Text) * 1.1;
            Y = Convert.ToDouble( textDeratingSlot_Control_Ostop.Text) * OutputItem._Values.USER.Float;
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
            if ( DeratingSlot_Input._State == RenviLin.Aurora.AuroraTestInterface.Data_Op_Result.OK && DeratingSlot_Output_SetPoint._State == RenviLin.Aurora.AuroraTestInterface.Data_Op_Result.OK && DeratingSlot_Output_RunPoint._State == RenviLin.Aurora.AuroraTestInterface.Data_Op_Result.OK )
                butDeratingSlot_Graph_Monitor.Enabled = true;
        }

        void DeratingSlot_TestDataInterface_Link()
        {
            var SlotIndex = comboDeratingSlot_Sel.SelectedIndex;
        }

        void checkDeratingSlot_SaturateOnOstart_CheckedChanged(object sender, EventArgs e)
        {
            DeratingSlot_Graph_RefreshProfile();
        }

        void timerDeratingSlot_Graph_Tick(object sender, EventArgs e)
        {
            // The button caption doubles as the monitor state. "STOP" means monitoring is active.
            if ( butDeratingSlot_Graph_Monitor.Text == "STOP")
            {
                // The timer is stopped while a tick is being handled, so ticks cannot pile up
                // while the worker from the previous tick is still running.
                timerDeratingSlot_Graph.Stop();

                //Examine last worker
                if ( DeratingSlot_Graph_RunPoint_Refresh_Thread != null)
                {
                    // The UI thread waits for the previous worker to finish and keeps pumping
                    // messages meanwhile. The worker marshals cursor updates back to this thread
                    // with Invoke, so a plain blocking join would deadlock.
                    while ( DeratingSlot_Graph_RunPoint_Refresh_Thread.ThreadState != ThreadState.Stopped && DeratingSlot_Graph_RunPoint_Refresh_Thread.ThreadState != ThreadState.Aborted)
                        Application.DoEvents();
                }

                // Monitoring stops by itself once the graph is hidden.
                if (!graphDeratingSlot.Visible)
                {
                    butDeratingSlot_Graph_Monitor_Click( null, null);
                    return;
                }

                if ( this.Parent != null)
                {
                    //Send Read Request
                    DeratingSlot_Graph_RunPoint_Refresh_Thread = new Thread( DeratingSlot_Graph_RunPoint_Refresh);
                    // The worker uses en-US culture, so any number formatting or parsing inside it
                    // uses a dot as the decimal separator, whatever the PC's regional settings.
                    DeratingSlot_Graph_RunPoint_Refresh_Thread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
                    DeratingSlot_Graph_RunPoint_Refresh_Thread.Priority = ThreadPriority.Highest;
                    DeratingSlot_Graph_RunPoint_Refresh_Thread.Start( );
                }


                timerDeratingSlot_Graph.Start();
            }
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

        void butDeratingSlot_InputValue_InputOffset_Set_Click(object sender, EventArgs e)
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
            byte[] float_bytes = BitConverter.GetBytes(Convert.ToSingle(textDeratingSlot_InputValue_Ioffset.Text));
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

        #endregion
        void Workspace_Parameters_LostFocus(object sender, EventArgs e)
        {
            //Examine last worker
            if ( DeratingSlot_Graph_RunPoint_Refresh_Thread != null)
            {
                // The worker must be finished before focus leaves. The loop pumps messages so that
                // the worker's Invoke calls can still complete.
                while ( DeratingSlot_Graph_RunPoint_Refresh_Thread.ThreadState != ThreadState.Stopped && DeratingSlot_Graph_RunPoint_Refresh_Thread.ThreadState != ThreadState.Aborted)
                    Application.DoEvents();
            }
        }

        void textUserPars_Search_TextChanged(object sender, EventArgs e)
        {
            // A new search text restarts the search from the first entry.
            UserPars_Search_LastIndex = 0;
            UserPars_Search( false);
        }
        #endregion
    }
}
