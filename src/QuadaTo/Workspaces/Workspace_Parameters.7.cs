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
            if ( DeratingSlot_Input._State == RenviLin.Aurora.AuroraTestInterface.Data_Op_Result.Ok && DeratingSlot_Output_SetPoint._State == RenviLin.Aurora.AuroraTestInterface.Data_Op_Result.Ok && DeratingSlot_Output_RunPoint._State == RenviLin.Aurora.AuroraTestInterface.Data_Op_Result.Ok )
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

        private void butDOUTSlot_Get_Click(Object sender, EventArgs e)
                {
                // The parent is disabled and the alarm group is hidden while the serial traffic
                // runs. Both are restored at the end on every path that returns normally.
                this.Parent.Enabled = false;
                grouper5.Visible = false;

                ToolTip myTip = new ToolTip();

                int index = comboDOUTSlot_Sel.SelectedIndex;

                Aurora_GlobalSettings.Parameter_ID parameterId = null;
                Aurora_GlobalSettings.Parameter_Value_Get parameterUserValue = null;

                parameterId = Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_DOUT_DisableRegister.Clone();
                if ((Byte)Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], parameterId, ref parameterUserValue) == 0)
                    {
                    // The disable register holds one bit per DOUT slot. A set bit means the slot
                    // is disabled, so the enable box shows the inverse.
                    if ((parameterUserValue.UI32 & (1 << index)) != 0)
                        {
                        checkDOUTSlot_Enable.Checked = false;
                        }
                    else
                        {
                        checkDOUTSlot_Enable.Checked = true;
                        }

                    // The grid is rebuilt to exactly 256 rows before filling. Later code indexes
                    // rows 0..255 directly.
                    gridAlarmContact_Conf.Rows.Clear();
                    gridAlarmContact_Conf.Rows.Add(256);

                    parameterId = Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_DOUT_Slot_FIRST[0].Clone();
                    // Each DOUT slot takes three consecutive parameter indices, starting at the
                    // first slot's parameter. For example, slot 2 is base + 6.
                    parameterId.Index += (UInt16)(3 * index);
                    if ((Byte)Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], parameterId, ref parameterUserValue) == 0)
                        {
                        // Values of 0x10000 and above encode a custom mode as 0x10000 + n. For
                        // example, 0x10005 shows custom mode 5. Values below that are used
                        // directly as the index of the mode combo.
                        if (parameterUserValue.UI32 >= 0x10000)
                            {
                            textDOUT_CustomMode.Text = (parameterUserValue.UI32 - 0x10000).ToString();
                            checkDOUT_CustomMode.Checked = true;
                            }
                        else
                            {
                            comboDOUTMode.SelectedIndex = (Int32)parameterUserValue.UI32;
                            checkDOUT_CustomMode.Checked = false;
                            }

                        myTip.SetToolTip(label63, "Index: " + parameterId.Index.ToString());

                        Boolean readFailed = false;

                        // There are eight groups of 32 alarms, so 256 alarms in all. They map onto
                        // the 256 grid rows as row = group * 32 + bit, so group 2, bit 5 is row
                        // 69. On a failed read, groups before it keep their values, while later
                        // rows stay blank and the label pass below is skipped.
                        for (Int32 i = 0; i < 8; i++)
                            {
                            UInt32 alarm_Mask = 0;
                            UInt32 alarm_Mask_PolarityMask = 0;
                            UInt32 alarm_Mask_LatchableMask = 0;

                            // READ DISABLE ALARM MASK
                            AuroraComm.TX_DataBuffer[0] = 2;
                            AuroraComm.TX_DataBuffer[1] = (Byte)i;
                            // Message 114 carries a subcommand in TX byte 0 and an 8-bit group
                            // number in byte 1. Subcommand 2 reads the disable mask for group i, 0
                            // reads the polarity mask and 4 reads the latchable mask. A non-zero
                            // transport result or a non-zero status in RX byte 0 stops the whole
                            // read.
                            if (((Int32)AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 114, AuroraComm.TX_DataBuffer, true, 3) != 0) || (AuroraComm.RX_Buffer[0] != 0))
                                {
                                readFailed = true;
                                break;
                                }

                            // Each mask arrives big-endian in RX bytes 2..5, with byte 2 as the
                            // most significant. For example, bytes 00 00 01 02 give 0x00000102,
                            // which sets alarm bits 1 and 8 of this group.
                            alarm_Mask = (UInt32)(AuroraComm.RX_Buffer[5]);
                            alarm_Mask |= (UInt32)(AuroraComm.RX_Buffer[4]) << 8;
                            alarm_Mask |= (UInt32)(AuroraComm.RX_Buffer[3]) << 16;
                            alarm_Mask |= (UInt32)(AuroraComm.RX_Buffer[2]) << 24;

                            // READ POLARITY MASK
                            AuroraComm.TX_DataBuffer[0] = 0;
                            AuroraComm.TX_DataBuffer[1] = (Byte)i;
                            if (((Int32)AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 114, AuroraComm.TX_DataBuffer, true, 3) != 0) || (AuroraComm.RX_Buffer[0] != 0))
                                {
                                readFailed = true;
                                break;
                                }

                            alarm_Mask_PolarityMask = (UInt32)(AuroraComm.RX_Buffer[5]);
                            alarm_Mask_PolarityMask |= (UInt32)(AuroraComm.RX_Buffer[4]) << 8;
                            alarm_Mask_PolarityMask |= (UInt32)(AuroraComm.RX_Buffer[3]) << 16;
                            alarm_Mask_PolarityMask |= (UInt32)(AuroraComm.RX_Buffer[2]) << 24;

                            // READ LATCHABLE MASK
                            AuroraComm.TX_DataBuffer[0] = 4;
                            AuroraComm.TX_DataBuffer[1] = (Byte)i;
                            if (((Int32)AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 114, AuroraComm.TX_DataBuffer, true, 3) != 0) || (AuroraComm.RX_Buffer[0] != 0))
                                {
                                readFailed = true;
                                break;
                                }

                            alarm_Mask_LatchableMask = (UInt32)(AuroraComm.RX_Buffer[5]);
                            alarm_Mask_LatchableMask |= (UInt32)(AuroraComm.RX_Buffer[4]) << 8;
                            alarm_Mask_LatchableMask |= (UInt32)(AuroraComm.RX_Buffer[3]) << 16;
                            alarm_Mask_LatchableMask |= (UInt32)(AuroraComm.RX_Buffer[2]) << 24;


                            for (Int32 ii = 0; ii < 32; ii++)
                                {
                                DataGridViewCheckBoxCell checkboxCell_CheckEnable;
                                DataGridViewCheckBoxCell checkboxCell_Polarity;
                                DataGridViewComboBoxCell comboboxCell_LatchableMode;

                                checkboxCell_CheckEnable = (DataGridViewCheckBoxCell)gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[2];
                                // In the disable mask a set bit means the alarm is off. A clear
                                // bit therefore checks the enable column and unlocks the polarity
                                // and latch cells (3 and 4). A set bit locks them and greys the
                                // whole row.
                                if ((alarm_Mask & (1 << ii)) == 0)
                                    {
                                    checkboxCell_CheckEnable.Value = checkboxCell_CheckEnable.TrueValue;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[3].ReadOnly = false;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[4].ReadOnly = false;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[3].Style.BackColor = Color.White;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[3].Style.SelectionBackColor = Color.White;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[4].Style.BackColor = Color.White;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[4].Style.SelectionBackColor = Color.White;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[1].Style.BackColor = Color.White;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[1].Style.SelectionBackColor = Color.White;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[2].Style.BackColor = Color.White;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[2].Style.SelectionBackColor = Color.White;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[0].Style.BackColor = Color.White;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[0].Style.SelectionBackColor = Color.White;
                                    }
                                else
                                    {
                                    checkboxCell_CheckEnable.Value = checkboxCell_CheckEnable.FalseValue;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[3].ReadOnly = true;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[4].ReadOnly = true;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[3].Style.BackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[3].Style.SelectionBackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[4].Style.BackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[4].Style.SelectionBackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[1].Style.BackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[1].Style.SelectionBackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[2].Style.BackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[2].Style.SelectionBackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[0].Style.BackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
                                    }

                                checkboxCell_Polarity = (DataGridViewCheckBoxCell)gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[3];
                                if ((alarm_Mask_PolarityMask & (1 << ii)) != 0)
                                    {
                                    checkboxCell_Polarity.Value = checkboxCell_Polarity.TrueValue;
                                    }
                                else
                                    {
                                    checkboxCell_Polarity.Value = checkboxCell_Polarity.FalseValue;
                                    }

                                comboboxCell_LatchableMode = (DataGridViewComboBoxCell)gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[4];
                                // The latch cell holds one of the exact strings "NO LATCH" or
                                // "LATCH". The Set handler compares against "LATCH", so both
                                // places must use the same text.
                                if ((alarm_Mask_LatchableMask & (1 << ii)) == 0) comboboxCell_LatchableMode.Value = "NO LATCH";
                                else comboboxCell_LatchableMode.Value = "LATCH";
                                }
                            }

                        // The label pass runs only when all three masks were read for all eight
                        // groups. It then overrides the enable column for rows whose alarm has no
                        // label.
                        if (readFailed == false)
                            {
                            for (UInt32 i = 0; i < 256; i++)
                                {
                                gridAlarmContact_Conf.Rows[(Int32)i].Cells[0].Value = i.ToString();

                                AuroraComm.TX_DataBuffer[0] = 6;
                                AuroraComm.TX_DataBuffer[1] = (Byte)i;
                                // Subcommand 6 returns a four-character label for alarm i in RX
                                // bytes 2..5, one byte per char. A failed request is shown the
                                // same way as an unassigned slot, "NONE".
                                if (((Int32)AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 114, AuroraComm.TX_DataBuffer, true, 3) == 0) && (AuroraComm.RX_Buffer[0] == 0))
                                    {
                                    String alarmLabel = "";

                                    alarmLabel += (Char)AuroraComm.RX_Buffer[2];
                                    alarmLabel += (Char)AuroraComm.RX_Buffer[3];
                                    alarmLabel += (Char)AuroraComm.RX_Buffer[4];
                                    alarmLabel += (Char)AuroraComm.RX_Buffer[5];

                                    if (alarmLabel == "NONE")
                                        {
                                        gridAlarmContact_Conf.Rows[(Int32)i].Cells[1].Value = "NONE";
                                        }
                                    else
                                        {
                                        // The label is looked up in the alarm list loaded from the
                                        // ini file, and the cell shows the matching entry's label.
                                        FileIni_AlarmList_Class tmpAlarmItemParameter = RenviLin.FileIni.FileIniClass.AlarmListLabel.Find(AlarmItem => AlarmItem.Label.Equals(alarmLabel));

                                        gridAlarmContact_Conf.Rows[(Int32)i].Cells[1].Value = tmpAlarmItemParameter.Label;
                                        }
                                    }
                                else
                                    {
                                    gridAlarmContact_Conf.Rows[(Int32)i].Cells[1].Value = "NONE";
                                    }

                                // A row showing "NONE" is forced to disabled and fully greyed,
                                // whatever the disable mask said for that bit.
                                if ((String)gridAlarmContact_Conf.Rows[(Int32)i].Cells[1].Value == "NONE")
                                    {
                                    DataGridViewCheckBoxCell checkboxCell;

                                    checkboxCell = (DataGridViewCheckBoxCell)gridAlarmContact_Conf.Rows[(Int32)i].Cells[2];
                                    checkboxCell.Value = checkboxCell.FalseValue;
                                    gridAlarmContact_Conf.Rows[(Int32)i].Cells[3].ReadOnly = true;
                                    gridAlarmContact_Conf.Rows[(Int32)i].Cells[4].ReadOnly = true;
                                    gridAlarmContact_Conf.Rows[(Int32)i].Cells[0].Style.BackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[(Int32)i].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[(Int32)i].Cells[1].Style.BackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[(Int32)i].Cells[1].Style.SelectionBackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[(Int32)i].Cells[2].Style.BackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[(Int32)i].Cells[2].Style.SelectionBackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[(Int32)i].Cells[3].Style.BackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[(Int32)i].Cells[3].Style.SelectionBackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[(Int32)i].Cells[4].Style.BackColor = Color.Gainsboro;
                                    gridAlarmContact_Conf.Rows[(Int32)i].Cells[4].Style.SelectionBackColor = Color.Gainsboro;
                                    }
                                }
                            }
                        }
                    }

                grouper5.Visible = true;
                this.Parent.Enabled = true;
                }

        private void butDOUTSlot_Set_Click(Object sender, EventArgs e)
                {
                Int32 SlotIndex = comboDOUTSlot_Sel.SelectedIndex;

                this.Parent.Enabled = false;

                AuroraComm.SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], true);

                Aurora_GlobalSettings.Parameter_ID parameterId = null;
                Aurora_GlobalSettings.Parameter_Value_Get parameterUserValue = null;

                parameterId = Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_DOUT_DisableRegister.Clone();
                // The disable register is read, its one bit is changed and it is written back, so
                // the other slots' bits are preserved. Nothing further is written if the read
                // fails.
                if ((Byte)Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], parameterId, ref parameterUserValue) == 0)
                    {
                    if (checkDOUTSlot_Enable.Checked == false)
                        {
                        parameterUserValue.UI32 |= (UInt32)(1 << SlotIndex);
                        }
                    else
                        {
                        parameterUserValue.UI32 &= (UInt32)(~(1 << SlotIndex));
                        }

                    if ((Byte)Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], parameterId, Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(parameterId, parameterUserValue.UI32.ToString()), false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) == 0)
                        {
                        // The mode is encoded the same way Get decodes it: custom n becomes n +
                        // 0x10000, otherwise the combo index is used. Text that is not a number
                        // makes Convert.ToUInt32 throw.
                        if (checkDOUT_CustomMode.Checked == true)
                            parameterUserValue.UI32 = Convert.ToUInt32(textDOUT_CustomMode.Text) + (UInt32)0x10000;
                        else
                            parameterUserValue.UI32 = (UInt32)comboDOUTMode.SelectedIndex;

                        parameterId = Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_DOUT_Slot_FIRST[0].Clone();
                        parameterId.Index += (UInt16)(3 * SlotIndex);
                        if ((Byte)Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], parameterId, Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(parameterId, parameterUserValue.UI32.ToString()), false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) == 0)
                            {
                            for (Int32 i = 0; i < 8; i++)
                                {
                                UInt32 alarm_Mask_PolarityMask = 0;
                                UInt32 alarm_Mask_LatchableMask = 0;

                                // Subcommand 1 writes the polarity mask and 5 writes the latchable
                                // mask for group i. The enable mask itself is not written here.
                                // Grid row group * 32 + bit feeds bit "bit" of the mask.
                                AuroraComm.TX_DataBuffer[0] = 1;
                                AuroraComm.TX_DataBuffer[1] = (Byte)i;

                                alarm_Mask_PolarityMask = 0;
                                for (Int32 ii = 0; ii < 32; ii++)
                                    {
                                    DataGridViewCheckBoxCell checkboxCell_Polarity;

                                    checkboxCell_Polarity = (DataGridViewCheckBoxCell)gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[3];
                                    // Cell Value is compared to TrueValue as a reference (object
                                    // ==), not by value.
                                    if (checkboxCell_Polarity.Value == checkboxCell_Polarity.TrueValue)
                                        {
                                        alarm_Mask_PolarityMask |= (UInt32)(1 << ii);
                                        }
                                    }
                                // The mask is packed into TX bytes 2..5 with byte 2 as the least
                                // significant. This is the reverse of the order the Get handler
                                // reads, so changing either side changes the bits the unit sees.
                                AuroraComm.TX_DataBuffer[5] = (Byte)(alarm_Mask_PolarityMask >> 24);
                                AuroraComm.TX_DataBuffer[4] = (Byte)(alarm_Mask_PolarityMask >> 16);
                                AuroraComm.TX_DataBuffer[3] = (Byte)(alarm_Mask_PolarityMask >> 8);
                                AuroraComm.TX_DataBuffer[2] = (Byte)(alarm_Mask_PolarityMask);

                                // A failed write leaves only the current group's loop. Later
                                // groups are not written, and the remaining groups keep their
                                // previous values on the unit.
                                if (((Int32)AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 114, AuroraComm.TX_DataBuffer, true, 3) != 0) || (AuroraComm.RX_Buffer[0] != 0))
                                    {
                                    break;
                                    }

                                AuroraComm.TX_DataBuffer[0] = 5;
                                AuroraComm.TX_DataBuffer[1] = (Byte)i;

                                alarm_Mask_LatchableMask = 0;
                                for (Int32 ii = 0; ii < 32; ii++)
                                    {
                                    DataGridViewComboBoxCell comboboxCell_LatchableMode;

                                    comboboxCell_LatchableMode = (DataGridViewComboBoxCell)gridAlarmContact_Conf.Rows[i * 32 + ii].Cells[4];
                                    if ((String)comboboxCell_LatchableMode.Value == "LATCH")
                                        {
                                        alarm_Mask_LatchableMask |= (UInt32)(1 << ii);
                                        }
                                    }
                                AuroraComm.TX_DataBuffer[5] = (Byte)(alarm_Mask_LatchableMask >> 24);
                                AuroraComm.TX_DataBuffer[4] = (Byte)(alarm_Mask_LatchableMask >> 16);
                                AuroraComm.TX_DataBuffer[3] = (Byte)(alarm_Mask_LatchableMask >> 8);
                                AuroraComm.TX_DataBuffer[2] = (Byte)(alarm_Mask_LatchableMask);

                                if (((Int32)AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 114, AuroraComm.TX_DataBuffer, true, 3) != 0) || (AuroraComm.RX_Buffer[0] != 0))
                                    {
                                    break;
                                    }
                                }
                            }
                        }
                    }

                // Service mode is cleared even when an earlier read or write failed.
                AuroraComm.SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
                this.Parent.Enabled = true;
                }

        private void butPwmSlot_Get_Click(Object sender, EventArgs e)
                {
                ToolTip myTip = new ToolTip();

                Int32 index = comboPwmSlot_Sel.SelectedIndex;

                this.Parent.Enabled = false;

                Aurora_GlobalSettings.Parameter_ID parameterId = null;
                Aurora_GlobalSettings.Parameter_Value_Get parameterUserValue = null;

                parameterId = Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Pwm_DisableRegister.Clone();
                if ((Byte)Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], parameterId, ref parameterUserValue) == 0)
                    {
                    if ((parameterUserValue.UI32 & (1 << index)) != 0)
                        {
                        checkPwmSlot_Enable.Checked = false;
                        }
                    else
                        {
                        checkPwmSlot_Enable.Checked = true;
                        }

                    parameterId = Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Pwm_Slot_FIRST[0].Clone();
                    // Each PWM slot takes four consecutive parameter indices: input id, output id,
                    // minimum duty and configuration.
                    parameterId.Index += (UInt16)(4 * index);
                    if ((Byte)Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], parameterId, ref parameterUserValue) == 0)
                        {
                        UInt16 tmp0;
                        Aurora_GlobalSettings.Parameter_ID.DataType_POWERCOM tmp1;
                        Byte tmp2;

                        // The id words pack three fields. Bits 0..15 are the parameter index, bits
                        // 16..23 the data type and bits 24..31 the device id. For example,
                        // 0x05020010 gives index 16, type 2 and device 5.
                        tmp0 = (UInt16)parameterUserValue.UI32;
                        tmp1 = (Aurora_GlobalSettings.Parameter_ID.DataType_POWERCOM)(Byte)(parameterUserValue.UI32 >> 16);
                        tmp2 = (Byte)(parameterUserValue.UI32 >> 24);

                        textPwmSlot_InputId_Index.Text = tmp0.ToString();
                        comboPwmSlot_InputId_DataType.SelectedItem = tmp1.ToString();
                        textPwmSlot_InputId_DeviceId.Text = tmp2.ToString();

                        parameterId = Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Pwm_Slot_FIRST[1].Clone();
                        parameterId.Index += (UInt16)(4 * index);
                        if ((Byte)Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], parameterId, ref parameterUserValue) == 0)
                            {
                            tmp0 = (UInt16)parameterUserValue.UI32;
                            tmp1 = (Aurora_GlobalSettings.Parameter_ID.DataType_POWERCOM)(Byte)(parameterUserValue.UI32 >> 16);
                            tmp2 = (Byte)(parameterUserValue.UI32 >> 24);

                            textPwmSlot_OutputId_Index.Text = tmp0.ToString();
                            comboPwmSlot_OutputId_DataType.SelectedItem = tmp1.ToString();
                            textPwmSlot_OutputId_DeviceId.Text = tmp2.ToString();

                            parameterId = Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Pwm_Slot_FIRST[2].Clone();
                            parameterId.Index += (UInt16)(4 * index);
                            if ((Byte)Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], parameterId, ref parameterUserValue) == 0)
                                {
                                myTip.SetToolTip(label77, "Index: " + parameterId.Index.ToString());

                                textPwmSlot_MinimumDuty.Text = parameterUserValue.Float.ToString("0.000");

                                parameterId = Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Pwm_Slot_FIRST[3].Clone();
                                parameterId.Index += (UInt16)(4 * index);
                                if ((Byte)Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], parameterId, ref parameterUserValue) == 0)
                                    {
                                    try
                                        {
                                        // The configuration word's bit fields are: prescaler bits
                                        // 0..2, clock edge bits 3..4, counter clear bits 5..7, and
                                        // output modes for channels A/C and B/D in bits 8..11 and
                                        // 12..15. A field value that the combo cannot select makes
                                        // the setter throw, and that combo then shows "error".
                                        comboPwmSlot_Conf_Prescaler.SelectedIndex = (Int32)parameterUserValue.UI32 & 0x00000007;
                                        }
                                    catch
                                        {
                                        comboPwmSlot_Conf_Prescaler.Text = "error";
                                        }
                                    try
                                        {
                                        comboPwmSlot_Conf_ClockEdgeMode.SelectedIndex = ((Int32)parameterUserValue.UI32 & 0x00000018) >> 3;
                                        }
                                    catch
                                        {
                                        comboPwmSlot_Conf_ClockEdgeMode.Text = "error";
                                        }
                                    try
                                        {
                                        comboPwmSlot_Conf_CounterClearMode.SelectedIndex = ((Int32)parameterUserValue.UI32 & 0x000000E0) >> 5;
                                        }
                                    catch
                                        {
                                        comboPwmSlot_Conf_CounterClearMode.Text = "error";
                                        }
                                    try
                                        {
                                        comboPwmSlot_Conf_OutputMode_CH_A_C.SelectedIndex = ((Int32)parameterUserValue.UI32 & 0x00000F00) >> 8;
                                        }
                                    catch
                                        {
                                        comboPwmSlot_Conf_OutputMode_CH_A_C.Text = "error";
                                        }
                                    try
                                        {
                                        comboPwmSlot_Conf_OutputMode_CH_B_D.SelectedIndex = ((Int32)parameterUserValue.UI32 & 0x0000F000) >> 12;
                                        }
                                    catch
                                        {
                                        comboPwmSlot_Conf_OutputMode_CH_B_D.Text = "error";
                                        }

                                    myTip.SetToolTip(label74, "Index: " + parameterId.Index.ToString());
                                    myTip.SetToolTip(label75, "Index: " + parameterId.Index.ToString());
                                    myTip.SetToolTip(label76, "Index: " + parameterId.Index.ToString());
                                    myTip.SetToolTip(label85, "Index: " + parameterId.Index.ToString());
                                    myTip.SetToolTip(label86, "Index: " + parameterId.Index.ToString());


                                    AuroraComm.TX_DataBuffer[0] = UNIT_RESTART_Startup_Timeout_s;
                                    // Message 83 byte 1 carries the slot in the high nibble with 3
                                    // in the low nibble. For example, slot 2 gives 0x23. The
                                    // reply's RX bytes 2..5 hold a big-endian float shown as
                                    // Ioffset.
                                    AuroraComm.TX_DataBuffer[1] = (Byte)((index << 4) | 3);
                                    if (((Int32)AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 83, AuroraComm.TX_DataBuffer, true, 3) == 0) && (AuroraComm.RX_Buffer[0] == 0))
                                        {
                                        Single tmp3 = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);

                                        textPwmSlot_Ioffset.Text = tmp3.ToString("0.000");
                                        }
                                    }
                                }
                            }
                        }
                    }

                this.Parent.Enabled = true;
                }

        private void checkAccessTargetNode_CheckedChanged(object sender, EventArgs e)
        {
            comboTargetNodeId.Visible = checkAccessTargetNode.Checked;
        }

        private void checkDIN_CustomMode_CheckedChanged(Object sender, EventArgs e)
                {
                textDIN_CustomMode.Visible = checkDIN_CustomMode.Checked;
                }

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
                    // Leaving custom mode lets the mode combo's handler decide whether the alarm
                    // grid is shown again. Entering custom mode always hides it.
                    SelectedIndexChangedOnDOUTModeComboBox(comboDOUTMode.SelectedIndex);
                    }
                }

        private void comboDINSlot_Sel_SelectedIndexChanged(Object sender, EventArgs e)
                {
                butDINSlot_Get.PerformClick();
                }

        private void comboDOUTSlot_Sel_SelectedIndexChanged(Object sender, EventArgs e)
                {
                butDOUTSlot_Get.PerformClick();
                }

        private void comboDeratingSlot_Sel_SelectedIndexChanged(Object sender, EventArgs e)
                {
                butDeratingSlot_Get.PerformClick();
                }

        private void comboFanSlot_Sel_SelectedIndexChanged(Object sender, EventArgs e)
                {
                butFanSlot_Get.PerformClick();
                }

        private void comboTargetNodeId_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] str = Enum.GetNames(typeof(Node_ID));
            Node_ID[] vals = (Node_ID[])Enum.GetValues(typeof(Node_ID));

            for (int cnt = 0; cnt < str.Length; cnt++)
            {
                if (str[cnt] == (string)comboTargetNodeId.SelectedItem)
                {
                    Target_NodeId = vals[cnt];
                    break;
                }
            }

        }

        private void comboThermalProtectionSlot_Sel_SelectedIndexChanged(Object sender, EventArgs e)
                {
                butThermalProtectionSlot_Get.PerformClick();
                }

        private void gridVARS_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Parameters_GUI.EVENT_Struct pev = new Parameters_GUI.EVENT_Struct();

            // A click on the header row gives RowIndex -1, which would otherwise index PARS_LIST
            // out of range.
            if (e.RowIndex < 0) return;

            if (e.ColumnIndex == 12)
                if (e.Button == MouseButtons.Left)
                    if ((PARS_LIST[e.RowIndex]._ID.ID._Owner._Group == Parameter_ID.Owner.Group.POWERCOM && (PARS_LIST[e.RowIndex]._ID.ID.DataType == (int)Parameter_ID.DataType_POWERCOM.DATA_TYPE_UInt16 ||
                                                                                                                       PARS_LIST[e.RowIndex]._ID.ID.DataType == (int)Parameter_ID.DataType_POWERCOM.DATA_TYPE_Int16 ||
                                                                                                                       PARS_LIST[e.RowIndex]._ID.ID.DataType == (int)Parameter_ID.DataType_POWERCOM.DATA_TYPE_Float)) ||
                        (PARS_LIST[e.RowIndex]._ID.ID._Owner._Group == Parameter_ID.Owner.Group.INTERCOM && (PARS_LIST[e.RowIndex]._ID.ID.DataType == UNIT_RESTART_Startup_Timeout_s ||
                                                                                                             PARS_LIST[e.RowIndex]._ID.ID.DataType == (int)Parameter_ID.DataType_INTERCOM.DATA_TYPE_UInt16 ||
                                                                                                             PARS_LIST[e.RowIndex]._ID.ID.DataType == (int)Parameter_ID.DataType_INTERCOM.DATA_TYPE_UInt8))
                       )
                    {
                        // The cell has to hold a string that parses as a UInt32; a null or
                        // non-numeric value throws here.
                        uint u32 = Convert.ToUInt32((string)gridVARS.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                        byte[] bU32 = BitConverter.GetBytes(u32);
                        // The raw 32-bit word goes to the dialog in host byte order, and the
                        // dialog interprets it by the parameter's data type.
                        Parameter_Value_Get parValue = new Parameter_Value_Get(bU32, 0);

                        frmGlobalSettings_DataFormatConverter dialog = new frmGlobalSettings_DataFormatConverter(PARS_LIST[e.RowIndex]._ID.ID, parValue);
                        dialog.ShowDialog();
                    }
            if (e.ColumnIndex == 13)
                if (e.Button == MouseButtons.Left)
                    if ((PARS_LIST[e.RowIndex]._ID.ID._Owner._Group == Parameter_ID.Owner.Group.POWERCOM && (PARS_LIST[e.RowIndex]._ID.ID.DataType == (int)Parameter_ID.DataType_POWERCOM.DATA_TYPE_UInt16 ||
                                                                                                                       PARS_LIST[e.RowIndex]._ID.ID.DataType == (int)Parameter_ID.DataType_POWERCOM.DATA_TYPE_Int16 ||
                                                                                                                       PARS_LIST[e.RowIndex]._ID.ID.DataType == (int)Parameter_ID.DataType_POWERCOM.DATA_TYPE_Float)) ||
                        (PARS_LIST[e.RowIndex]._ID.ID._Owner._Group == Parameter_ID.Owner.Group.INTERCOM && (PARS_LIST[e.RowIndex]._ID.ID.DataType == UNIT_RESTART_Startup_Timeout_s ||
                                                                                                             PARS_LIST[e.RowIndex]._ID.ID.DataType == (int)Parameter_ID.DataType_INTERCOM.DATA_TYPE_UInt16 ||
                                                                                                             PARS_LIST[e.RowIndex]._ID.ID.DataType == (int)Parameter_ID.DataType_INTERCOM.DATA_TYPE_UInt8))
                        )
                    {
                        uint u32 = Convert.ToUInt32((string)gridVARS.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                        byte[] bU32 = BitConverter.GetBytes(u32);
                        Parameter_Value_Get parValue = new Parameter_Value_Get(bU32, 0);

                        frmGlobalSettings_DataFormatConverter dialog = new frmGlobalSettings_DataFormatConverter(PARS_LIST[e.RowIndex]._ID.ID, parValue, true);
                        // The cell is updated only when the dialog closes with OK; the new value
                        // is not sent to the unit here.
                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            gridVARS.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dialog.UInt32_Value.ToString();
                        }
                    }
        }

        private void tabControl1_SelectedIndexChanged(Object sender, EventArgs e)
                {
                Refresh_Main_Page();
                }

        private void tabOptions_SelectedIndexChanged(Object sender, EventArgs e)
                {
                // The derating graph timer is stopped, and the refresh thread is awaited until it
                // ends, before switching tabs. DoEvents keeps the UI pumping while waiting. If the
                // thread never ends, this loop does not return.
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

        private void UNIT_RESTART_Wait()
                {
                Int32 attempt = 0;

                WaitForm.DisplayWaitPanel(0, 40, 0, "WAIT UNIT RESTART");
                for (Int32 j = 0; j < UNIT_RESTART_Startup_Timeout_s; j++)
                    {
                    WaitForm.SetProgressBar(attempt);
                    Application.DoEvents();

                    attempt++;
                    Thread.Sleep(1000);
                    }

                for (Int32 j = 0; j < UNIT_RESTART_Verify_Attempts_MAX; j++)
                    {
                    WaitForm.SetProgressBar(attempt);
                    Application.DoEvents();
                    attempt++;

                    if (((Int32)AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 72, AuroraComm.TX_DataBuffer, true, 3) == 0) && (AuroraComm.RX_Buffer[0] == 0))
                        break;

                    Thread.Sleep(1000);
                    }

                // HIDE WAIT FORM
                WaitForm.Hide();
                }

        private void SelectedIndexChangedOnDOUTModeComboBox(int ModeIndex)
                {
                if (ModeIndex == 2 || ModeIndex == 5 || ModeIndex == 6)
                    {
                    gridAlarmContact_Conf.Columns[4].Visible = (ModeIndex == 6);
                    gridAlarmContact_Conf.Visible = true;
                    }
                else
                    gridAlarmContact_Conf.Visible = false;

                Application.DoEvents();
                }

        private void comboDOUTMode_SelectedIndexChanged(object sender, EventArgs e)
                {
                SelectedIndexChangedOnDOUTModeComboBox(comboDOUTMode.SelectedIndex);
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
            textSetCounterMax.BackColor = UInt32.TryParse(textSetCounterMax.Text, out Threshold) ? Color.White : Color.Red;
        }

        // Module index of the target node, typed one-based; Enter or leaving the box applies it.
        private void textTargetModuleIndex_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                textTargetModuleIndex_Leave(sender, e);
        }

        private void textTargetModuleIndex_Leave(object sender, EventArgs e)
        {
            try
            {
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
                string Item = (string)comboBox_indexcountry.SelectedItem;
                string RowIndex = Item.Substring(Item.LastIndexOf(':') + 1).Trim(' ', '>');
                foreach (DataGridViewRow Row in gridCountryTable.Rows)
                {
                    if (Row.Cells[0].Value != null && Row.Cells[0].Value.ToString() == RowIndex)
                    {
                        gridCountryTable.ClearSelection();
                        Row.Selected = true;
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
            textFanSlot_FanFaultTripTime.BackColor = UInt32.TryParse(textFanSlot_FanFaultTripTime.Text, out Value) ? Color.White : Color.Red;
        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            UInt32 Value;
            textFanSlot_FanOnTime.BackColor = UInt32.TryParse(textFanSlot_FanOnTime.Text, out Value) ? Color.White : Color.Red;
        }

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
            if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK ||
                RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0x00)
                MessageBox.Show("Error writing the input offset of fan slot " + Slot.ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            this.Parent.Enabled = true;
        }

        private void butFanSlot_Set_InputON_Offset_Click(object sender, EventArgs e)
        {
            WriteFanSlotInputOffset(0x01, textFanSlot_InputON_offset);
        }

        // This button sits in the OFF input group of the fan slot.
        private void butDeratingSlot_Set_InputOFF_Offset_Click(object sender, EventArgs e)
        {
            WriteFanSlotInputOffset(0x04, textFanSlot_InputOFF_offset);
        }

        // Stand-alone configuration register (0x2900): bits 0, 1 and 2 are the three check boxes.
        private void butStandAlone_Get_Click(object sender, EventArgs e)
        {
            Aurora_GlobalSettings.Parameter_ID ParID = Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_StandAlone_ConfigurationRegister.Clone();
            Aurora_GlobalSettings.Parameter_Value_Get ParValGet = null;
            if (Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, ref ParValGet) == Op_Result.Ok)
            {
                checkStandAlone_ConfReg_Bit0.Checked = (ParValGet.UI32 & 0x01) != 0;
                checkStandAlone_ConfReg_Bit1.Checked = (ParValGet.UI32 & 0x02) != 0;
                checkStandAlone_ConfReg_Bit2.Checked = (ParValGet.UI32 & 0x04) != 0;
            }
            else
                MessageBox.Show("Error reading the stand-alone configuration.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void butStandAlone_Set_Click(object sender, EventArgs e)
        {
            Aurora_GlobalSettings.Parameter_ID ParID = Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_StandAlone_ConfigurationRegister.Clone();
            Aurora_GlobalSettings.Parameter_Value_Get ParValGet = null;
            if (Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, ref ParValGet) != Op_Result.Ok)
            {
                MessageBox.Show("Error reading the stand-alone configuration.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            UInt32 ConfReg = ParValGet.UI32 & ~(UInt32)0x07;
            if (checkStandAlone_ConfReg_Bit0.Checked) ConfReg |= 0x01;
            if (checkStandAlone_ConfReg_Bit1.Checked) ConfReg |= 0x02;
            if (checkStandAlone_ConfReg_Bit2.Checked) ConfReg |= 0x04;
            if (Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ParID, Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParID, ConfReg.ToString()), false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) != Op_Result.Ok)
                MessageBox.Show("Error writing the stand-alone configuration.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            butStandAlone_Get_Click(null, null);
        }

        // The testing options list holds no test the code can run.
        private void butTesting_Start_Click(object sender, EventArgs e)
        {
        }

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

        private void butDeratingSlot_Get_Click(object sender, EventArgs e)
        {
            // A new ToolTip is created on each click, and each tooltip shows the device parameter
            // index the field was read from.
            ToolTip ToolTipControl = new ToolTip();
            Boolean Was_RunPoint_Graph_Monitor_On = false;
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
            Par_ID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_DisableRegister.Clone();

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


                Par_ID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_Slot_FIRST[0].Clone(); //INPUT ID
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

                    this.textDeratingSlot_InputValue_Index.Text = Index.ToString();
                    // SelectedItem is matched against the enum name, so the combo items must spell
                    // the DataType_POWERCOM names exactly. A type with no matching item leaves the
                    // combo unchanged.
                    this.comboDeratingSlot_InputValue_DataType.SelectedItem = DataType.ToString();
                    this.textDeratingSlot_InputValue_OwnerID.Text = DeviceID.ToString();
                    // The handler is called directly because setting Text in code may not raise
                    // the same follow-up work the user's edit would.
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
                        this.textDeratingSlot_OutputId_Index_TextChanged(null, null);

                        Par_ID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_Slot_FIRST[2].Clone(); //ISTART
                        Par_ID.Index = (UInt16)(Par_ID.Index + 7 * Slot_Index);
                        if (GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"],
                            (string)this.UnitSelection.UnitRow["SN"],
                            Par_ID,
                            ref GetRes) == Op_Result.Ok)
                        {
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
                                // This value comes from the extended table, whose slots are 16
                                // indexes apart rather than 7; slot 2 reads the base index plus
                                // 32.
                                Par_ID.Index = (UInt16)(Par_ID.Index + 16 * Slot_Index);
                                if (GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"],
                                (string)this.UnitSelection.UnitRow["SN"],
                                Par_ID,
                                ref GetRes) == Op_Result.Ok)
                                {
                                    this.textDeratingSlot_Control_Ostart.Text = GetRes.Float.ToString("0.000");

                                    Par_ID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_Slot_FIRST[4].Clone(); //OSTOP
                                    Par_ID.Index = (UInt16)(Par_ID.Index + 7 * Slot_Index);
                                    if (GS_Get_TargetParameter_UserValue((byte)this.UnitSelection.UnitRow["Address"],
                                    (string)this.UnitSelection.UnitRow["SN"],
                                    Par_ID,
                                    ref GetRes) == Op_Result.Ok)
                                    {
                                        this.textDeratingSlot_Control_Ostop.Text = GetRes.Float.ToString("0.000");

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

        private void butDeratingSlot_Set_Click(object sender, EventArgs e)
        {
            // Live graph monitoring is stopped before writing so the refresh thread does not use
            // the link during the writes; it is restarted at the end only if it was running here.
            bool graphMonitoring = false;
            if (butDeratingSlot_Graph_Monitor.Text == "STOP")
            {
                graphMonitoring = true;
                butDeratingSlot_Graph_Monitor_Click(null, null);
            }

            // Pumps the message loop until the refresh thread reports Stopped or Aborted, so the
            // thread can finish any UI work it marshals back while this handler waits. A thread in
            // any other final state keeps this loop spinning.
            if (DeratingSlot_Graph_RunPoint_Refresh_Thread != null)
            {
                while (DeratingSlot_Graph_RunPoint_Refresh_Thread.ThreadState != System.Threading.ThreadState.Stopped && DeratingSlot_Graph_RunPoint_Refresh_Thread.ThreadState != System.Threading.ThreadState.Aborted)
                {

                    Application.DoEvents();
                }
            }
            // SelectedIndex is -1 when nothing is selected; every bit shift and index offset below
            // assumes a slot of zero or more.
            int slot = comboDeratingSlot_Sel.SelectedIndex;

            // Disabling the parent blocks other commands from the user while the sequence runs.
            Parent.Enabled = false;

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            Parameter_ID parID;
            Parameter_Value_Get parValRead = null;
            // The disable register holds one bit per slot, and a set bit means the slot is
            // disabled. The register is read, changed and written back so the bits of other slots
            // keep their values.
            parID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_DisableRegister.Clone();

            if (GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, ref parValRead) == 0)
            {
                // An unchecked Enable box sets the slot's bit and a checked one clears it. With
                // slot 2, a clear register becomes 0x4 when the box is unchecked.
                if (!checkDeratingSlot_Enable.Checked) parValRead.UI32 |= (uint)1 << slot;
                else parValRead.UI32 &= ~((uint)1 << slot);

                if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.UI32.ToString())) == 0)
                {
                    // Input identifier packing: index in bits 0-15, data type in bits 16-23,
                    // device id in bits 24-31. Index 100, type 3 and device 1 give 0x01030064.
                    // Index text above 65535 or device text above 255 throws an OverflowException.
                    ushort value = Convert.ToUInt16(textDeratingSlot_InputValue_Index.Text);
                    // The combo's SelectedIndex is taken as the data type's numeric value, so the
                    // combo items have to stay in the enum's order.
                    Parameter_ID.DataType_POWERCOM dataType = (Parameter_ID.DataType_POWERCOM)(byte)comboDeratingSlot_InputValue_DataType.SelectedIndex;
                    byte deviceId = Convert.ToByte(textDeratingSlot_InputValue_OwnerID.Text);

                    parValRead.UI32 = value;
                    parValRead.UI32 |= (uint)((byte)dataType) << 16;
                    parValRead.UI32 |= (uint)deviceId << 24;


                    // Each slot takes 7 consecutive indexes in the basic block, so element k of
                    // slot s is at the base index of element k plus 7*s. For slot 3, element 0
                    // sits 21 past the base.
                    parID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_Slot_FIRST[0].Clone();
                    parID.Index += (ushort)(7 * slot);
                    if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.UI32.ToString())) == 0)
                    {
                        value = Convert.ToUInt16(textDeratingSlot_OutputValue_Index.Text);
                        dataType = (Parameter_ID.DataType_POWERCOM)(byte)comboDeratingSlot_OutputValue_DataType.SelectedIndex;
                        deviceId = Convert.ToByte(textDeratingSlot_OutputValue_OwnerID.Text);

                        parValRead.UI32 = value;
                        parValRead.UI32 |= (uint)((byte)dataType) << 16;
                        parValRead.UI32 |= (uint)deviceId << 24;

                        // The output identifier uses the same index/type/device packing as the
                        // input identifier.
                        parID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_Slot_FIRST[1].Clone();
                        parID.Index += (ushort)(7 * slot);
                        if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.UI32.ToString())) == 0)
                        {

                            // Float values are sent as text with three decimals, so anything past
                            // 0.001 is rounded before the write.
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
                                    // Ostart belongs to the extended block, which is spaced 16
                                    // indexes per slot instead of 7.
                                    parValRead.Float = Convert.ToSingle(textDeratingSlot_Control_Ostart.Text);
                                    parID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_Slot_Extended_FIRST[0].Clone();
                                    parID.Index += (ushort)(16 * slot);
                                    if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.Float.ToString("0.000"))) == 0)
                                    {
                                        parValRead.Float = Convert.ToSingle(textDeratingSlot_Control_Ostop.Text);
                                        // The basic block is written with element 4 for Ostop and
                                        // element 6 for the ramp slope. Element 5 is the
                                        // configuration word written later.
                                        parID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_Slot_FIRST[4].Clone();
                                        parID.Index += (ushort)(7 * slot);
                                        if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.Float.ToString("0.000"))) == 0)
                                        {
                                            parValRead.Float = Convert.ToSingle(textDeratingSlot_Control_RampSlope.Text);
                                            parID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_Slot_FIRST[6].Clone();
                                            parID.Index += (ushort)(7 * slot);
                                            if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.Float.ToString("0.000"))) == 0)
                                            {

                                                // Configuration word layout: flag bits 1-4, POW
                                                // status bit index in bits 8-15, UI status bit index
                                                // in bits 16-23, Istart hysteresis percent in bits
                                                // 24-31. Bit 0 is left clear.
                                                parValRead.UI32 = 0;
                                                if (checkDeratingSlot_Conf_RampEnable_Decrease.Checked) parValRead.UI32 = parValRead.UI32 | (1 << 1);
                                                if (checkDeratingSlot_Conf_RampEnable_Increase.Checked) parValRead.UI32 = parValRead.UI32 | (1 << 2);
                                                if (checkDeratingSlot_Conf_ReturnHysteresis_FromDeratingStop.Checked) parValRead.UI32 = parValRead.UI32 | (1 << 3);
                                                if (checkDeratingSlot_SaturateOnOstart.Checked) parValRead.UI32 = parValRead.UI32 | (1 << 4);

                                                // Each text field here has to parse as a byte
                                                // (0-255); anything else throws.
                                                parValRead.UI32 = parValRead.UI32 | (((uint)Convert.ToByte(textDeratingSlot_Conf_POW_Status_BitIndex.Text)) << 8);
                                                parValRead.UI32 = parValRead.UI32 | (((uint)Convert.ToByte(textDeratingSlot_Conf_UI_Status_BitIndex.Text)) << 16);
                                                parValRead.UI32 = parValRead.UI32 | (((uint)Convert.ToByte(textDeratingSlot_Conf_Istart_Percent_ReturnHysteresis_FromDeratingStop.Text)) << 24);

                                                parID = POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_Slot_FIRST[5].Clone();
                                                parID.Index += (ushort)(7 * slot);
                                                if (GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parID, GS_GetParvalueBytes_FromStr(parID, parValRead.UI32.ToString())) == 0)
                                                {
                                                    // The slot number goes in the high nibble of the
                                                    // selector byte with a low nibble of 0. The thermal
                                                    // handlers use 0b0010 in the low nibble for the same
                                                    // message.
                                                    byte ioffsetXsel = (byte)(slot << 4);
                                                    // BitConverter gives the float's bytes in host
                                                    // order, which is little-endian on Windows, and they
                                                    // are copied in reverse, so the float goes out
                                                    // big-endian. This matches the big-endian decode in
                                                    // the thermal Get handler.
                                                    byte[] fBytes = BitConverter.GetBytes(Convert.ToSingle(textDeratingSlot_InputValue_Ioffset.Text));

                                                    // Byte 0 is the variable code and byte 1 the
                                                    // selector; the float follows in bytes 2-5.
                                                    AuroraComm.TX_DataBuffer[0] = 11;
                                                    AuroraComm.TX_DataBuffer[1] = ioffsetXsel;
                                                    AuroraComm.TX_DataBuffer[2] = fBytes[3];
                                                    AuroraComm.TX_DataBuffer[3] = fBytes[2];
                                                    AuroraComm.TX_DataBuffer[4] = fBytes[1];
                                                    AuroraComm.TX_DataBuffer[5] = fBytes[0];

                                                    // Message 83 is sent to the unit's address; the
                                                    // final argument 3 is passed to SendAuroraMessage as
                                                    // given.
                                                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83,
                                                                                    AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                                                    {
                                                        // The reply's status byte is read but not checked.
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



            // Runs even when the write chain stopped early, so the unit leaves service mode after
            // a partial write.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            Parent.Enabled = true;

            if (graphMonitoring) butDeratingSlot_Graph_Monitor_Click(null, null);
        }
    }
}
