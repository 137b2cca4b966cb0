/*
 * Reads sixteen per-string weight values from the selected unit and shows each as an LED on the
 * states tab, manages a mark column in the parameter grid, and starts the periodic monitoring
 * thread. The refresh method and the timer share RefreshMonitoring_Thread: before the refresh
 * method touches the shared AuroraComm transmit and receive buffers, it waits until the thread the
 * field last referred to has stopped. Each weight read is a fixed request and reply whose value
 * lands in _Fuse_Control_Parameters._Current_Weight, and the LED pass then reads those fields
 * back. The grid handlers keep the cell colours in column 1 in step with the checkboxes in column
 * 2 and with the checkWriteMarked box.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using QuadaTo.Workspaces;
using static RenviLin.Aurora.AuroraData;
using RenviLin.Aurora;
using System.Drawing;
using static QuadaTo.Workspaces.Workspace_GridTied;
using System.IO.Compression;
using System.Xml.Serialization;
using static RenviLin.Aurora.AuroraData.AuroraInverterData.Partner_Devices.Fuse_Control_50KW;
namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_FuseControl_50Kw : UserControl
    {
        #region *** STATES RELATED METHODS ***

        /// <summary>
        /// Issues sixteen blocking reads, one per weight, then redraws all sixteen LED and label
        /// pairs from the stored weights. A read that fails or returns a nonzero status byte leaves
        /// that weight at its previous value, so its LED repeats the last known state rather than
        /// clearing.
        /// </summary>
        private void RefreshStringCurrentSettings_ForStateTab() 
        {
            // A null field means no monitoring thread has been created yet, so there is nothing to
            // wait for.
            if (RefreshMonitoring_Thread != null) 
            {
                // This loop waits for whichever thread the field refers to at this moment. The
                // timer can replace the field on a later tick, so the wait covers only the thread
                // that was current when the loop began.
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped) 
                {
                    // Pumping the message queue keeps the window painting and answering input
                    // while the method spins. It also lets timer ticks and other UI events run
                    // inside this loop.
                    Application.DoEvents();
                }
            }
            // One more pass over the message queue after the wait, so pending UI work is handled
            // before the series of blocking sends.
            Application.DoEvents();
            // Request read parameters current weight
            AuroraComm.TX_DataBuffer[0] = MyPartnerData.StructID;
            // The value at index 1 rises by one per request, from 163 for weight 1 to 178 for
            // weight 16. Index 2 and index 3 stay the same in every request.
            AuroraComm.TX_DataBuffer[1] = Convert.ToByte(163);
            AuroraComm.TX_DataBuffer[2] = Convert.ToByte(101);
            AuroraComm.TX_DataBuffer[3] = Convert.ToByte(0x00);
            // The unit address is read from the selected row on each send. The last two arguments
            // are the same for all sixteen requests, and a field is updated only when the call
            // reports COMM_OK.
            if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToByte(117), AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
            {
                // A zero in the first reply byte is taken as success. Any other value skips the
                // update, so the field keeps its old value.
                if (AuroraComm.RX_Buffer[0] == 0x00)
                {
                    // The value is decoded from the four reply bytes starting at index 2, read
                    // big-endian.
                    uint dataValue = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                    // The cast keeps only the low 16 bits in the default unchecked context. For
                    // example, reply bytes FF FF FF FF decode to 0xFFFFFFFF and are stored as -1,
                    // while 00 00 00 05 is stored as 5.
                    _Fuse_Control_Parameters._Current_Weight.Current_Weight_1 = (short)dataValue;
                }
            }
            // From here on, each block repeats the request for the next weight and changes only
            // the value at index 1. Adding or removing a weight means keeping the index 1 value,
            // the target field and its LED block below in step.
            AuroraComm.TX_DataBuffer[1] = Convert.ToByte(164);
            AuroraComm.TX_DataBuffer[2] = Convert.ToByte(101);
            AuroraComm.TX_DataBuffer[3] = Convert.ToByte(0x00);
            if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToByte(117), AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
            {
                if (AuroraComm.RX_Buffer[0] == 0x00)
                {
                    uint dataValue = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                    _Fuse_Control_Parameters._Current_Weight.Current_Weight_2 = (short)dataValue;
                }
            }
            AuroraComm.TX_DataBuffer[1] = Convert.ToByte(165);
            AuroraComm.TX_DataBuffer[2] = Convert.ToByte(101);
            AuroraComm.TX_DataBuffer[3] = Convert.ToByte(0x00);
            if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToByte(117), AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
            {
                if (AuroraComm.RX_Buffer[0] == 0x00)
                {
                    uint dataValue = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                    _Fuse_Control_Parameters._Current_Weight.Current_Weight_3 = (short)dataValue;
                }
            }
            AuroraComm.TX_DataBuffer[1] = Convert.ToByte(166);
            AuroraComm.TX_DataBuffer[2] = Convert.ToByte(101);
            AuroraComm.TX_DataBuffer[3] = Convert.ToByte(0x00);
            if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToByte(117), AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
            {
                if (AuroraComm.RX_Buffer[0] == 0x00)
                {
                    uint dataValue = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                    _Fuse_Control_Parameters._Current_Weight.Current_Weight_4 = (short)dataValue;
                }
            }
            AuroraComm.TX_DataBuffer[1] = Convert.ToByte(167);
            AuroraComm.TX_DataBuffer[2] = Convert.ToByte(101);
            AuroraComm.TX_DataBuffer[3] = Convert.ToByte(0x00);
            if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToByte(117), AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
            {
                if (AuroraComm.RX_Buffer[0] == 0x00)
                {
                    uint dataValue = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                    _Fuse_Control_Parameters._Current_Weight.Current_Weight_5 = (short)dataValue;
                }
            }
            AuroraComm.TX_DataBuffer[1] = Convert.ToByte(168);
            AuroraComm.TX_DataBuffer[2] = Convert.ToByte(101);
            AuroraComm.TX_DataBuffer[3] = Convert.ToByte(0x00);
            if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToByte(117), AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
            {
                if (AuroraComm.RX_Buffer[0] == 0x00)
                {
                    uint dataValue = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                    _Fuse_Control_Parameters._Current_Weight.Current_Weight_6 = (short)dataValue;
                }
            }
            AuroraComm.TX_DataBuffer[1] = Convert.ToByte(169);
            AuroraComm.TX_DataBuffer[2] = Convert.ToByte(101);
            AuroraComm.TX_DataBuffer[3] = Convert.ToByte(0x00);
            if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToByte(117), AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
            {
                if (AuroraComm.RX_Buffer[0] == 0x00)
                {
                    uint dataValue = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                    _Fuse_Control_Parameters._Current_Weight.Current_Weight_7 = (short)dataValue;
                }
            }
            AuroraComm.TX_DataBuffer[1] = Convert.ToByte(170);
            AuroraComm.TX_DataBuffer[2] = Convert.ToByte(101);
            AuroraComm.TX_DataBuffer[3] = Convert.ToByte(0x00);
            if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToByte(117), AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
            {
                if (AuroraComm.RX_Buffer[0] == 0x00)
                {
                    uint dataValue = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                    _Fuse_Control_Parameters._Current_Weight.Current_Weight_8 = (short)dataValue;
                }
            }
            AuroraComm.TX_DataBuffer[1] = Convert.ToByte(171);
            AuroraComm.TX_DataBuffer[2] = Convert.ToByte(101);
            AuroraComm.TX_DataBuffer[3] = Convert.ToByte(0x00);
            if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToByte(117), AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
            {
                if (AuroraComm.RX_Buffer[0] == 0x00)
                {
                    uint dataValue = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                    _Fuse_Control_Parameters._Current_Weight.Current_Weight_9 = (short)dataValue;
                }
            }
            AuroraComm.TX_DataBuffer[1] = Convert.ToByte(172);
            AuroraComm.TX_DataBuffer[2] = Convert.ToByte(101);
            AuroraComm.TX_DataBuffer[3] = Convert.ToByte(0x00);
            if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToByte(117), AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
            {
                if (AuroraComm.RX_Buffer[0] == 0x00)
                {
                    uint dataValue = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                    _Fuse_Control_Parameters._Current_Weight.Current_Weight_10 = (short)dataValue;
                }
            }
            AuroraComm.TX_DataBuffer[1] = Convert.ToByte(173);
            AuroraComm.TX_DataBuffer[2] = Convert.ToByte(101);
            AuroraComm.TX_DataBuffer[3] = Convert.ToByte(0x00);
            if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToByte(117), AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
            {
                if (AuroraComm.RX_Buffer[0] == 0x00)
                {
                    uint dataValue = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                    _Fuse_Control_Parameters._Current_Weight.Current_Weight_11 = (short)dataValue;
                }
            }
            AuroraComm.TX_DataBuffer[1] = Convert.ToByte(174);
            AuroraComm.TX_DataBuffer[2] = Convert.ToByte(101);
            AuroraComm.TX_DataBuffer[3] = Convert.ToByte(0x00);
            if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToByte(117), AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
            {
                if (AuroraComm.RX_Buffer[0] == 0x00)
                {
                    uint dataValue = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                    _Fuse_Control_Parameters._Current_Weight.Current_Weight_12 = (short)dataValue;
                }
            }
            AuroraComm.TX_DataBuffer[1] = Convert.ToByte(175);
            AuroraComm.TX_DataBuffer[2] = Convert.ToByte(101);
            AuroraComm.TX_DataBuffer[3] = Convert.ToByte(0x00);
            if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToByte(117), AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
            {
                if (AuroraComm.RX_Buffer[0] == 0x00)
                {
                    uint dataValue = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                    _Fuse_Control_Parameters._Current_Weight.Current_Weight_13 = (short)dataValue;
                }
            }
            AuroraComm.TX_DataBuffer[1] = Convert.ToByte(176);
            AuroraComm.TX_DataBuffer[2] = Convert.ToByte(101);
            AuroraComm.TX_DataBuffer[3] = Convert.ToByte(0x00);
            if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToByte(117), AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
            {
                if (AuroraComm.RX_Buffer[0] == 0x00)
                {
                    uint dataValue = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                    _Fuse_Control_Parameters._Current_Weight.Current_Weight_14 = (short)dataValue;
                }
            }
            AuroraComm.TX_DataBuffer[1] = Convert.ToByte(177);
            AuroraComm.TX_DataBuffer[2] = Convert.ToByte(101);
            AuroraComm.TX_DataBuffer[3] = Convert.ToByte(0x00);
            if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToByte(117), AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
            {
                if (AuroraComm.RX_Buffer[0] == 0x00)
                {
                    uint dataValue = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                    _Fuse_Control_Parameters._Current_Weight.Current_Weight_15 = (short)dataValue;
                }
            }
            AuroraComm.TX_DataBuffer[1] = Convert.ToByte(178);
            AuroraComm.TX_DataBuffer[2] = Convert.ToByte(101);
            AuroraComm.TX_DataBuffer[3] = Convert.ToByte(0x00);
            // This is the last request, for weight 16. All sixteen sends run one after another on
            // the UI thread before any LED is redrawn, so the screen updates only once every reply
            // or failure is in.
            if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToByte(117), AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
            {
                if (AuroraComm.RX_Buffer[0] == 0x00)
                {
                    uint dataValue = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                    _Fuse_Control_Parameters._Current_Weight.Current_Weight_16 = (short)dataValue;
                }
            }
            // Each weight maps to one LED by a three-way rule. -1 hides both the LED and its
            // label, 0 shows them with the led_b image, and any other value, negative ones
            // included, shows them with led_g. For example, -2 gives led_g.
            if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_1 == -1)
            {
                ledState_String_1A.Visible = false;
                labelState_String_1A.Visible = false;
            }
            else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_1 == 0)
            {
                ledState_String_1A.Visible = true;
                labelState_String_1A.Visible = true;
                ledState_String_1A.BackgroundImage = QuadaTo.Properties.Resources.led_b;
            }
            else
            {
                ledState_String_1A.Visible = true;
                labelState_String_1A.Visible = true;
                ledState_String_1A.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            }

            // Weights 1 to 4 feed strings 1A to 1D, weights 5 to 8 feed 2A to 2D, weights 9 to 12
            // feed 3A to 3D, and weights 13 to 16 feed 4A to 4D.
            if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_2 == -1)
            {
                ledState_String_1B.Visible = false;
                labelState_String_1B.Visible = false;
            }
            else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_2== 0)
            {
                ledState_String_1B.Visible = true;
                labelState_String_1B.Visible = true;
                ledState_String_1B.BackgroundImage = QuadaTo.Properties.Resources.led_b;
            }
            else
            {
                ledState_String_1B.Visible = true;
                labelState_String_1B.Visible = true;
                ledState_String_1B.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            }

            if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_3 == -1)
            {
                ledState_String_1C.Visible = false;
                labelState_String_1C.Visible = false;
            }
            else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_3 == 0)
            {
                ledState_String_1C.Visible = true;
                labelState_String_1C.Visible = true;
                ledState_String_1C.BackgroundImage = QuadaTo.Properties.Resources.led_b;
            }
            else
            {
                ledState_String_1C.Visible = true;
                labelState_String_1C.Visible = true;
                ledState_String_1C.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            }
            if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_4 == -1)
            {
                ledState_String_1D.Visible = false;
                labelState_String_1D.Visible = false;
            }
            else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_4 == 0)
            {
                ledState_String_1D.Visible = true;
                labelState_String_1D.Visible = true;
                ledState_String_1D.BackgroundImage = QuadaTo.Properties.Resources.led_b;
            }
            else
            {
                ledState_String_1D.Visible = true;
                labelState_String_1D.Visible = true;
                ledState_String_1D.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            }

            if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_5 == -1)
            {
                ledState_String_2A.Visible = false;
                labelState_String_2A.Visible = false;
            }
            else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_5 == 0)
            {
                ledState_String_2A.Visible = true;
                labelState_String_2A.Visible = true;
                ledState_String_2A.BackgroundImage = QuadaTo.Properties.Resources.led_b;
            }
            else
            {
                ledState_String_2A.Visible = true;
                labelState_String_2A.Visible = true;
                ledState_String_2A.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            }
            if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_6 == -1)
            {
                ledState_String_2B.Visible = false;
                labelState_String_2B.Visible = false;
            }
            else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_6 == 0)
            {
                ledState_String_2B.Visible = true;
                labelState_String_2B.Visible = true;
                ledState_String_2B.BackgroundImage = QuadaTo.Properties.Resources.led_b;
            }
            else
            {
                ledState_String_2B.Visible = true;
                labelState_String_2B.Visible = true;
                ledState_String_2B.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            }
            if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_7 == -1)
            {
                ledState_String_2C.Visible = false;
                labelState_String_2C.Visible = false;
            }
            else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_7 == 0)
            {
                ledState_String_2C.Visible = true;
                labelState_String_2C.Visible = true;
                ledState_String_2C.BackgroundImage = QuadaTo.Properties.Resources.led_b;
            }
            else
            {
                ledState_String_2C.Visible = true;
                labelState_String_2C.Visible = true;
                ledState_String_2C.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            }
            if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_8 == -1)
            {
                ledState_String_2D.Visible = false;
                labelState_String_2D.Visible = false;
            }
            else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_8 == 0)
            {
                ledState_String_2D.Visible = true;
                labelState_String_2D.Visible = true;
                ledState_String_2D.BackgroundImage = QuadaTo.Properties.Resources.led_b;
            }
            else
            {
                ledState_String_2D.Visible = true;
                labelState_String_2D.Visible = true;
                ledState_String_2D.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            }
            if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_9 == -1)
            {
                ledState_String_3A.Visible = false;
                labelState_String_3A.Visible = false;
            }
            else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_9 == 0)
            {
                ledState_String_3A.Visible = true;
                labelState_String_3A.Visible = true;
                ledState_String_3A.BackgroundImage = QuadaTo.Properties.Resources.led_b;
            }
            else
            {
                ledState_String_3A.Visible = true;
                labelState_String_3A.Visible = true;
                ledState_String_3A.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            }
            if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_10 == -1)
            {
                ledState_String_3B.Visible = false;
                labelState_String_3B.Visible = false;
            }
            else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_10 == 0)
            {
                ledState_String_3B.Visible = true;
                labelState_String_3B.Visible = true;
                ledState_String_3B.BackgroundImage = QuadaTo.Properties.Resources.led_b;
            }
            else
            {
                ledState_String_3B.Visible = true;
                labelState_String_3B.Visible = true;
                ledState_String_3B.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            }
            if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_11 == -1)
            {
                ledState_String_3C.Visible = false;
                labelState_String_3C.Visible = false;
            }
            else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_11 == 0)
            {
                ledState_String_3C.Visible = true;
                labelState_String_3C.Visible = true;
                ledState_String_3C.BackgroundImage = QuadaTo.Properties.Resources.led_b;
            }
            else
            {
                ledState_String_3C.Visible = true;
                labelState_String_3C.Visible = true;
                ledState_String_3C.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            }
            if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_12 == -1)
            {
                ledState_String_3D.Visible = false;
                labelState_String_3D.Visible = false;
            }
            else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_12 == 0)
            {
                ledState_String_3D.Visible = true;
                labelState_String_3D.Visible = true;
                ledState_String_3D.BackgroundImage = QuadaTo.Properties.Resources.led_b;
            }
            else
            {
                ledState_String_3D.Visible = true;
                labelState_String_3D.Visible = true;
                ledState_String_3D.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            }
            if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_13 == -1)
            {
                ledState_String_4A.Visible = false;
                labelState_String_4A.Visible = false;
            }
            else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_13 == 0)
            {
                ledState_String_4A.Visible = true;
                labelState_String_4A.Visible = true;
                ledState_String_4A.BackgroundImage = QuadaTo.Properties.Resources.led_b;
            }
            else
            {
                ledState_String_4A.Visible = true;
                labelState_String_4A.Visible = true;
                ledState_String_4A.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            }
            if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_14 == -1)
            {
                ledState_String_4B.Visible = false;
                labelState_String_4B.Visible = false;
            }
            else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_14 == 0)
            {
                ledState_String_4B.Visible = true;
                labelState_String_4B.Visible = true;
                ledState_String_4B.BackgroundImage = QuadaTo.Properties.Resources.led_b;
            }
            else
            {
                ledState_String_4B.Visible = true;
                labelState_String_4B.Visible = true;
                ledState_String_4B.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            }
            if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_15 == -1)
            {
                ledState_String_4C.Visible = false;
                labelState_String_4C.Visible = false;
            }
            else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_15 == 0)
            {
                ledState_String_4C.Visible = true;
                labelState_String_4C.Visible = true;
                ledState_String_4C.BackgroundImage = QuadaTo.Properties.Resources.led_b;
            }
            else
            {
                ledState_String_4C.Visible = true;
                labelState_String_4C.Visible = true;
                ledState_String_4C.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            }
            // This is the last mapping, weight 16 to string 4D. Each block both sets Visible and
            // picks the image, so a string hidden on an earlier refresh reappears once its weight
            // is no longer -1.
            if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_16 == -1)
            {
                ledState_String_4D.Visible = false;
                labelState_String_4D.Visible = false;
            }
            else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_16 == 0)
            {
                ledState_String_4D.Visible = true;
                labelState_String_4D.Visible = true;
                ledState_String_4D.BackgroundImage = QuadaTo.Properties.Resources.led_b;
            }
            else
            {
                ledState_String_4D.Visible = true;
                labelState_String_4D.Visible = true;
                ledState_String_4D.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            }
             
            // The parent form is re-enabled once all reads and LED updates have finished. Nothing
            // in this method disables it, and an exception thrown earlier in the method stops this
            // line from running.
            ParentForm.Enabled = true;
                  
        }
        #region Code_For_Check_Uncheck
        /// <summary>
        /// Toggles the checkbox in column 2 by hand when its content is clicked. If the mark
        /// display is on, it then paints column 1 of that row red when marked and white when not.
        /// </summary>
        private void gridPARS_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks in any other column are ignored. The header row is not filtered here, because
            // the click handler uses e.RowIndex directly.
            if (e.ColumnIndex == 2)
            {
                // The cast assumes that every cell in column 2 is a DataGridViewCheckBoxCell.
                DataGridViewCheckBoxCell tmpCurrentCell = (DataGridViewCheckBoxCell)gridPars.Rows[e.RowIndex].Cells[2];
                // Read-only cells keep both their value and their colour, so a click on them
                // changes nothing.
                if (!tmpCurrentCell.ReadOnly)
                {
                    // The == here is reference comparison on object values, so the test holds only
                    // when Value is the same object as FalseValue. Any other value, null included,
                    // counts as unmarked-to-be and goes to the else branch; for example, a cell
                    // holding null becomes FalseValue on its first click.
                    if (tmpCurrentCell.Value == tmpCurrentCell.FalseValue)
                    {
                        tmpCurrentCell.Value = tmpCurrentCell.TrueValue;
                    }
                    else
                    {
                        tmpCurrentCell.Value = tmpCurrentCell.FalseValue;
                    }

                    // After the toggle, Value is always FalseValue or TrueValue, so exactly one
                    // branch applies when checkWriteMarked is on. When it is off, the colour is
                    // left as it was.
                    if ((tmpCurrentCell.Value == tmpCurrentCell.FalseValue) & checkWriteMarked.Checked)
                    {
                        gridPars.Rows[e.RowIndex].Cells[1].Style.BackColor = System.Drawing.Color.White;
                        gridPars.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = System.Drawing.Color.White;
                    }
                    else if ((tmpCurrentCell.Value == tmpCurrentCell.TrueValue) & checkWriteMarked.Checked)
                    {
                        gridPars.Rows[e.RowIndex].Cells[1].Style.BackColor = System.Drawing.Color.Red;
                        gridPars.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = System.Drawing.Color.Red;
                    }
                }
            }
        }
        /// <summary>
        /// Repaints column 1 of every editable row to match the new state of checkWriteMarked,
        /// using the same white or red rule as the click handler.
        /// </summary>
        private void checkWriteMarked_CheckedChanged(object sender, EventArgs e)
        {
            int hei = 0;
            for (hei = 0; hei < gridPars.Rows.Count; hei++)
            {
                // Read-only rows are skipped, so their column 1 colour is never changed by this
                // toggle.
                if (!gridPars.Rows[hei].Cells[2].ReadOnly)
                {
                    // With the box checked, the colour reflects each row's mark. With it
                    // unchecked, every editable row is painted red whatever its mark.
                    if (checkWriteMarked.Checked)
                    {
                        DataGridViewCheckBoxCell tmpCell = (DataGridViewCheckBoxCell)gridPars.Rows[hei].Cells[2];
                        // This uses the same reference comparison as the click handler. Any value
                        // that is not the FalseValue object, null included, is treated as marked
                        // and painted red.
                        if (tmpCell.Value == tmpCell.FalseValue)
                        {
                            gridPars.Rows[hei].Cells[1].Style.BackColor = System.Drawing.Color.White;
                            gridPars.Rows[hei].Cells[1].Style.SelectionBackColor = System.Drawing.Color.White;
                        }
                        else
                        {
                            gridPars.Rows[hei].Cells[1].Style.BackColor = System.Drawing.Color.Red;
                            gridPars.Rows[hei].Cells[1].Style.SelectionBackColor = System.Drawing.Color.Red;
                        }
                    }
                    else
                    {
                        // Unchecking the box turns column 1 red for all editable rows, so any
                        // white left from marking is replaced.
                        gridPars.Rows[hei].Cells[1].Style.BackColor = System.Drawing.Color.Red;
                        gridPars.Rows[hei].Cells[1].Style.SelectionBackColor = System.Drawing.Color.Red;
                    }

                }
            }
        }
        /// <summary>
        /// Unmarks every row, read-only ones included, by setting column 2 to FalseValue.
        /// </summary>
        private void butClearWRITE_Marked_Click(object sender, EventArgs e)
        {
            int hei = 0;
            for (hei = 0; hei < gridPars.Rows.Count; hei++)
            {
                // Each cell in column 2 is cast to DataGridViewCheckBoxCell, as in the handlers
                // above.
                DataGridViewCheckBoxCell tmpCell = (DataGridViewCheckBoxCell)gridPars.Rows[hei].Cells[2];
                tmpCell.Value = tmpCell.FalseValue;
                // Column 1 is turned white only while the mark display is on. With it off, the
                // rows keep the red set by the checkbox handler.
                if (checkWriteMarked.Checked)
                {
                    gridPars.Rows[hei].Cells[1].Style.BackColor = System.Drawing.Color.White;
                    gridPars.Rows[hei].Cells[1].Style.SelectionBackColor = System.Drawing.Color.White;
                }
            }
        }

        #endregion
        #endregion
        
       
        /// <summary>
        /// On each tick, creates a new monitoring thread for the selected tab and starts it. The
        /// tick does not wait for the previous thread, so it only replaces the reference held in
        /// RefreshMonitoring_Thread.
        /// </summary>
        private void timerMonitoring_Tick(object sender, EventArgs e)
        {
            
            // With no parent, the control is not hosted, and the tick does nothing.
            if (Parent != null) 
            {
                // Tabs are compared by reference against the tab pages of tabMain.
                if (tabMain.SelectedTab == tabStates)
                {
                    // The tab checks are independent ifs, so only the last match decides which
                    // thread is created. If no listed tab is selected, the tick starts nothing,
                    // since a finished thread cannot be started again.
                    RefreshMonitoring_Thread = new Thread(new ThreadStart(RefreshMonitoring_States));
                }
                if (tabMain.SelectedTab == tabMeasures)
                {
                    RefreshMonitoring_Thread = new Thread(new ThreadStart(RefreshMonitoring_Measures));
                }
                if (tabMain.SelectedTab==tabFuse_Calibration)
                {
                 RefreshMonitoring_Thread = new Thread(new ThreadStart(RefreshMonitoring_Measures_Calibration));
                }
                // This guard runs after the three checks. It keeps the start call below from
                // running on a thread that was not created on this tick.
                if (tabMain.SelectedTab != tabStates && tabMain.SelectedTab != tabMeasures && tabMain.SelectedTab != tabFuse_Calibration) return;
 
               
                // Setting the culture before Start means that any formatting or parsing done on
                // the new thread uses en-US conventions, whatever the system culture is.
                RefreshMonitoring_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
                // Start returns at once. The refresh method can then wait on this thread through
                // the shared field until it stops.
                RefreshMonitoring_Thread.Start();
            }
        }
    }
}
