#pragma warning disable 1591

using System;
using System.Collections;
using RenviLin.Aurora;

namespace QuadaTo.Workspaces {


    public partial class Workspace_Partner_FuseControl_100Kw : System.Windows.Forms.UserControl {

        	private void RefreshMonitoring_States(){

            #region-- Holds the character chars from express console -----
            string t_state_1 = "";
            string itot_1 = "";
            string itot_2 = "";
            string itot_3 = "";
            string itot_4 = "";
            string vtot_1 = "";
            string vtot_2 = "";
            string vtot_3 = "";
            string vtot_4 = "";
            string full_scale_string = "";
            string g_v_tot = "";
            string g_v_str = "";
            string g_v_par = "";
            string vout = "";
            string temp = "";
            #endregion

            {
                bool target_set = true;
                AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget((byte)(UnitSelection.UnitRow["Address"]), 'F', ref target_set);

				bool alternate_receive_address = true;


                AuroraComm.TX_DataBuffer[0] = MyPartnerData.StructID;
				AuroraComm.TX_DataBuffer[1] = 2;
                ushort register_address = Convert.ToUInt16(Convert.ToByte(0x00));

                byte[] ReceiveBuffer_temp1 = new byte[(sizeof(Single) * 2)];
                for (int j = 0; j < 2; j++)
                {
                    AuroraComm.TX_DataBuffer[3] = (byte)(register_address);
                    AuroraComm.TX_DataBuffer[2] = (byte)(register_address >> 8);

                    if (AuroraComm.TXRX.SendAuroraMessage((byte)(UnitSelection.UnitRow["Address"]), 116, AuroraComm.TX_DataBuffer, alternate_receive_address, 1) != AuroraComm.SerialCommStates.COMM_OK) { return; }
                    if (AuroraComm.RX_Buffer[0] != 0) { return; }
                    for (int i = 0; i < 4; i++) { ReceiveBuffer_temp1[(j * 4) + i] = AuroraComm.RX_Buffer[2 + i]; }
                    register_address = (Convert.ToUInt16(register_address + 4));
                }
                t_state_1 = ReceiveBuffer_temp1[0].ToString();

				//-----------------Read the i char 0------
				register_address = Convert.ToUInt16(Convert.ToByte(0x01));

                byte[] ReceiveBuffer_vreff = new byte[(sizeof(Single) * 2)];
                for (int j = 0; j < 2; j++)
                {
                    AuroraComm.TX_DataBuffer[3] = (byte)(register_address);
                    AuroraComm.TX_DataBuffer[2] = (byte)(register_address >> 8);

                    if (AuroraComm.TXRX.SendAuroraMessage((byte)(UnitSelection.UnitRow["Address"]), 116, AuroraComm.TX_DataBuffer, alternate_receive_address, 1) != AuroraComm.SerialCommStates.COMM_OK) { return; }
                    if (AuroraComm.RX_Buffer[0] != 0) { return; }
                    for (int i = 0; i < 4; i++) { ReceiveBuffer_vreff[(j * 4) + i] = AuroraComm.RX_Buffer[2 + i]; }
                    register_address = (Convert.ToUInt16(register_address + 4));
                }
                itot_1 = ReceiveBuffer_vreff[0].ToString();

				//-----------------Read the char
				register_address = Convert.ToUInt16(Convert.ToByte(0x02));

                byte[] ReceiveBuffer_temp2 = new byte[(sizeof(Single) * 2)];
                for (int j = 0; j < 2; j++)
                {
                    AuroraComm.TX_DataBuffer[3] = (byte)(register_address);
                    AuroraComm.TX_DataBuffer[2] = (byte)(register_address >> 8);

                    if (AuroraComm.TXRX.SendAuroraMessage((byte)(UnitSelection.UnitRow["Address"]), 116, AuroraComm.TX_DataBuffer, alternate_receive_address, 1) != AuroraComm.SerialCommStates.COMM_OK) { return; }
                    if (AuroraComm.RX_Buffer[0] != 0) { return; }
                    for (int i = 0; i < 4; i++) { ReceiveBuffer_temp2[(j * 4) + i] = AuroraComm.RX_Buffer[2 + i]; }
                    register_address = (Convert.ToUInt16(register_address + 4));
                }
                itot_2 = ReceiveBuffer_temp2[0].ToString();

				register_address = Convert.ToUInt16(Convert.ToByte(0x03));

                byte[] ReceiveBuffer_temp3 = new byte[(sizeof(Single) * 2)];
                for (int j = 0; j < 2; j++)
                {
                    AuroraComm.TX_DataBuffer[3] = (byte)(register_address);
                    AuroraComm.TX_DataBuffer[2] = (byte)(register_address >> 8);

                    if (AuroraComm.TXRX.SendAuroraMessage((byte)(UnitSelection.UnitRow["Address"]), 116, AuroraComm.TX_DataBuffer, alternate_receive_address, 1) != AuroraComm.SerialCommStates.COMM_OK) { return; }
                    if (AuroraComm.RX_Buffer[0] != 0) { return; }
                    for (int i = 0; i < 4; i++) { ReceiveBuffer_temp3[(j * 4) + i] = AuroraComm.RX_Buffer[2 + i]; }
                    register_address = (Convert.ToUInt16(register_address + 4));
                }
                itot_3 = ReceiveBuffer_temp3[0].ToString();

				//-----------------Read the v>reff_max
				register_address = Convert.ToUInt16(Convert.ToByte(0x04));

                byte[] ReceiveBuffer_itot_4 = new byte[(sizeof(Single) * 2)];
                for (int j = 0; j < 2; j++)
                {
                    AuroraComm.TX_DataBuffer[3] = (byte)(register_address);
                    AuroraComm.TX_DataBuffer[2] = (byte)(register_address >> 8);

                    if (AuroraComm.TXRX.SendAuroraMessage((byte)(UnitSelection.UnitRow["Address"]), 116, AuroraComm.TX_DataBuffer, alternate_receive_address, 1) != AuroraComm.SerialCommStates.COMM_OK) { return; }
                    if (AuroraComm.RX_Buffer[0] != 0) { return; }
                    for (int i = 0; i < 4; i++) { ReceiveBuffer_itot_4[(j * 4) + i] = AuroraComm.RX_Buffer[2 + i]; }
                    register_address = (Convert.ToUInt16(register_address + 4));
                }
                itot_4 = ReceiveBuffer_itot_4[0].ToString();

				//-----------------Read the v>reff_min
				register_address = Convert.ToUInt16(Convert.ToByte(0x05));

                byte[] itot_temp5 = new byte[(sizeof(Single) * 2)];
                for (int j = 0; j < 2; j++)
                {
                    AuroraComm.TX_DataBuffer[3] = (byte)(register_address);
                    AuroraComm.TX_DataBuffer[2] = (byte)(register_address >> 8);

                    if (AuroraComm.TXRX.SendAuroraMessage((byte)(UnitSelection.UnitRow["Address"]), 116, AuroraComm.TX_DataBuffer, alternate_receive_address, 1) != AuroraComm.SerialCommStates.COMM_OK) { return; }
                    if (AuroraComm.RX_Buffer[0] != 0) { return; }
                    for (int i = 0; i < 4; i++) { itot_temp5[(j * 4) + i] = AuroraComm.RX_Buffer[2 + i]; }
                    register_address = (Convert.ToUInt16(register_address + 4));
                }
                vtot_1 = itot_temp5[0].ToString();

                //-----------------Read the v>reff_glob
                register_address = Convert.ToUInt16(Convert.ToByte(0x06));

                byte[] vtot_temp6 = new byte[(sizeof(Single) * 2)];
                for (int j = 0; j < 2; j++)
                {
                    AuroraComm.TX_DataBuffer[3] = (byte)(register_address);
                    AuroraComm.TX_DataBuffer[2] = (byte)(register_address >> 8);

                    if (AuroraComm.TXRX.SendAuroraMessage((byte)(UnitSelection.UnitRow["Address"]), 116, AuroraComm.TX_DataBuffer, alternate_receive_address, 1) != AuroraComm.SerialCommStates.COMM_OK) { return; }
                    if (AuroraComm.RX_Buffer[0] != 0) { return; }
                    for (int i = 0; i < 4; i++) { vtot_temp6[(j * 4) + i] = AuroraComm.RX_Buffer[2 + i]; }
                    register_address = (Convert.ToUInt16(register_address + 4));
                }
                vtot_2 = vtot_temp6[0].ToString();

                //-----------------Read the v>s_max
                register_address = Convert.ToUInt16(Convert.ToByte(0x07));

                byte[] vtot_temp7 = new byte[(sizeof(Single) * 2)];
                for (int j = 0; j < 2; j++)
                {
                    AuroraComm.TX_DataBuffer[3] = (byte)(register_address);
                    AuroraComm.TX_DataBuffer[2] = (byte)(register_address >> 8);

                    if (AuroraComm.TXRX.SendAuroraMessage((byte)(UnitSelection.UnitRow["Address"]), 116, AuroraComm.TX_DataBuffer, alternate_receive_address, 1) != AuroraComm.SerialCommStates.COMM_OK) { return; }
                    if (AuroraComm.RX_Buffer[0] != 0) { return; }
                    for (int i = 0; i < 4; i++) { vtot_temp7[(j * 4) + i] = AuroraComm.RX_Buffer[2 + i]; }
                    register_address = (Convert.ToUInt16(register_address + 4));
                }
                vtot_3 = vtot_temp7[0].ToString();
                //-----------------Read the v>s_min
                register_address = Convert.ToUInt16(Convert.ToByte(0x08));

                byte[] vtot_temp8 = new byte[(sizeof(Single) * 2)];
                for (int j = 0; j < 2; j++)
                {
                    AuroraComm.TX_DataBuffer[3] = (byte)(register_address);
                    AuroraComm.TX_DataBuffer[2] = (byte)(register_address >> 8);

                    if (AuroraComm.TXRX.SendAuroraMessage((byte)(UnitSelection.UnitRow["Address"]), 116, AuroraComm.TX_DataBuffer, alternate_receive_address, 1) != AuroraComm.SerialCommStates.COMM_OK) { return; }
                    if (AuroraComm.RX_Buffer[0] != 0) { return; }
                    for (int i = 0; i < 4; i++) { vtot_temp8[(j * 4) + i] = AuroraComm.RX_Buffer[2 + i]; }
                    register_address = (Convert.ToUInt16(register_address + 4));
                }
                vtot_4 = vtot_temp8[0].ToString();

                //-----------------Read the Active_Slot--
                register_address = Convert.ToUInt16(Convert.ToByte(0x09));

                byte[] ReceiveBuffer_Active_Slot = new byte[(sizeof(Single) * 2)];
                for (int j = 0; j < 2; j++)
                {
                    AuroraComm.TX_DataBuffer[3] = (byte)(register_address);
                    AuroraComm.TX_DataBuffer[2] = (byte)(register_address >> 8);

                    if (AuroraComm.TXRX.SendAuroraMessage((byte)(UnitSelection.UnitRow["Address"]), 116, AuroraComm.TX_DataBuffer, alternate_receive_address, 1) != AuroraComm.SerialCommStates.COMM_OK) { return; }
                    if (AuroraComm.RX_Buffer[0] != 0) { return; }
                    for (int i = 0; i < 4; i++) { ReceiveBuffer_Active_Slot[(j * 4) + i] = AuroraComm.RX_Buffer[2 + i]; }
                    register_address = (Convert.ToUInt16(register_address + 4));
                }
                full_scale_string = ReceiveBuffer_Active_Slot[0].ToString();

                //-----------------Read the alpha------
                register_address = Convert.ToUInt16(Convert.ToByte(0x0A));

                byte[] alpha_temp6 = new byte[(sizeof(Single) * 2)];
                for (int j = 0; j < 2; j++)
                {
                    AuroraComm.TX_DataBuffer[3] = (byte)(register_address);
                    AuroraComm.TX_DataBuffer[2] = (byte)(register_address >> 8);

                    if (AuroraComm.TXRX.SendAuroraMessage((byte)(UnitSelection.UnitRow["Address"]), 116, AuroraComm.TX_DataBuffer, alternate_receive_address, 1) != AuroraComm.SerialCommStates.COMM_OK) { return; }
                    if (AuroraComm.RX_Buffer[0] != 0) { return; }
                    for (int i = 0; i < 4; i++) { alpha_temp6[(j * 4) + i] = AuroraComm.RX_Buffer[2 + i]; }
                    register_address = (Convert.ToUInt16(register_address + 4));
                }
                g_v_tot = alpha_temp6[0].ToString();

                //-----------------Read the Full Scale-----
                register_address = Convert.ToUInt16(16 + Convert.ToByte(0x0000));

                byte[] ReceiveBuffer = new byte[(sizeof(Single) * 2)];
                for (int j = 0; j < 2; j++)
                {
                    AuroraComm.TX_DataBuffer[3] = (byte)(register_address);
                    AuroraComm.TX_DataBuffer[2] = (byte)(register_address >> 8);

                    if (AuroraComm.TXRX.SendAuroraMessage((byte)(UnitSelection.UnitRow["Address"]), 116, AuroraComm.TX_DataBuffer, alternate_receive_address, 1) != AuroraComm.SerialCommStates.COMM_OK) { return; }
                    if (AuroraComm.RX_Buffer[0] != 0) { return; }
                    for (int i = 0; i < 4; i++) { ReceiveBuffer[(j * 4) + i] = AuroraComm.RX_Buffer[2 + i]; }
                    register_address = (Convert.ToUInt16(register_address + 4));
                }
                g_v_str = ReceiveBuffer[0].ToString();
                g_v_par = ReceiveBuffer[1].ToString();
                vout = ReceiveBuffer[2].ToString();
                temp = ReceiveBuffer[3].ToString();

                #region-- Conversion to binary -------------
                byte[] itot_1_conversion_temp = new byte[] { Convert.ToByte(itot_1) };     // (unsigned Value)
                BitArray itot__1_Bit_Array = new BitArray(itot_1_conversion_temp);
                _Fuse_Control_states._Fuse_States_1.Fuse0 = itot__1_Bit_Array[0];
                _Fuse_Control_states._Fuse_States_1.Fuse1 = itot__1_Bit_Array[1];
                _Fuse_Control_states._Fuse_States_1.Fuse2 = itot__1_Bit_Array[2];
                _Fuse_Control_states._Fuse_States_1.Fuse3 = itot__1_Bit_Array[3];
                _Fuse_Control_states._Fuse_States_1.Fuse4 = itot__1_Bit_Array[4];
                _Fuse_Control_states._Fuse_States_1.Fuse5 = itot__1_Bit_Array[5];
                _Fuse_Control_states._Fuse_States_1.Fuse6 = itot__1_Bit_Array[6];
                _Fuse_Control_states._Fuse_States_1.Fuse7 = itot__1_Bit_Array[7];

                byte[] itot_2_conversion_temp = new byte[] { Convert.ToByte(itot_2) };     // (unsigned Value)
                BitArray itot__2_Bit_Array = new BitArray(itot_2_conversion_temp);
                _Fuse_Control_states._Fuse_States_2.Fuse8 = itot__2_Bit_Array[0];
                _Fuse_Control_states._Fuse_States_2.Fuse9 = itot__2_Bit_Array[1];
                _Fuse_Control_states._Fuse_States_2.Fuse10 = itot__2_Bit_Array[2];
                _Fuse_Control_states._Fuse_States_2.Fuse11 = itot__2_Bit_Array[3];
                _Fuse_Control_states._Fuse_States_2.Fuse12 = itot__2_Bit_Array[4];
                _Fuse_Control_states._Fuse_States_2.Fuse13 = itot__2_Bit_Array[5];
                _Fuse_Control_states._Fuse_States_2.Fuse14 = itot__2_Bit_Array[6];
                _Fuse_Control_states._Fuse_States_2.Fuse15 = itot__2_Bit_Array[7];

                byte[] itot_3_conversion_temp = new byte[] { Convert.ToByte(itot_3) };     // (unsigned Value)
                BitArray itot__3_Bit_Array = new BitArray(itot_3_conversion_temp);
                _Fuse_Control_states._Fuse_States_3.Fuse16 = itot__3_Bit_Array[0];
                _Fuse_Control_states._Fuse_States_3.Fuse17 = itot__3_Bit_Array[1];
                _Fuse_Control_states._Fuse_States_3.Fuse18 = itot__3_Bit_Array[2];
                _Fuse_Control_states._Fuse_States_3.Fuse19 = itot__3_Bit_Array[3];
                _Fuse_Control_states._Fuse_States_3.Fuse20 = itot__3_Bit_Array[4];
                _Fuse_Control_states._Fuse_States_3.Fuse21 = itot__3_Bit_Array[5];
                _Fuse_Control_states._Fuse_States_3.Fuse22 = itot__3_Bit_Array[6];
                _Fuse_Control_states._Fuse_States_3.Fuse23 = itot__3_Bit_Array[7];

                byte[] itot_4_conversion_temp = new byte[] { Convert.ToByte(itot_4) };     // (unsigned Value)
                BitArray itot__4_Bit_Array = new BitArray(itot_4_conversion_temp);
                _Fuse_Control_states._Fuse_States_4.Fuse24 = itot__4_Bit_Array[0];
                _Fuse_Control_states._Fuse_States_4.Fuse25 = itot__4_Bit_Array[1];
                _Fuse_Control_states._Fuse_States_4.Fuse26 = itot__4_Bit_Array[2];
                _Fuse_Control_states._Fuse_States_4.Fuse27 = itot__4_Bit_Array[3];
                _Fuse_Control_states._Fuse_States_4.Fuse28 = itot__4_Bit_Array[4];
                _Fuse_Control_states._Fuse_States_4.Fuse29 = itot__4_Bit_Array[5];
                _Fuse_Control_states._Fuse_States_4.Fuse30 = itot__4_Bit_Array[6];
                _Fuse_Control_states._Fuse_States_4.Fuse31 = itot__4_Bit_Array[7];

                byte[] vtot_1_conversion_temp = new byte[] { Convert.ToByte(vtot_1) };     // (unsigned Value)
                BitArray vtot__1_Bit_Array = new BitArray(vtot_1_conversion_temp);
                _Fuse_Control_states._Par_Umbalanced_Current_State.Par_Umbalanced_Current_State_1 = vtot__1_Bit_Array[0];
                _Fuse_Control_states._Par_Umbalanced_Current_State.Par_Umbalanced_Current_State_2 = vtot__1_Bit_Array[1];
                _Fuse_Control_states._Par_Umbalanced_Current_State.Par_Umbalanced_Current_State_3 = vtot__1_Bit_Array[2];
                _Fuse_Control_states._Par_Umbalanced_Current_State.Par_Umbalanced_Current_State_4 = vtot__1_Bit_Array[3];

                byte[] vtot_2_conversion_temp = new byte[] { Convert.ToByte(vtot_2) };     // (unsigned Value)
                BitArray vtot__2_Bit_Array = new BitArray(vtot_2_conversion_temp);
                _Fuse_Control_states._Str_Unbalanced_States_1.String0 = vtot__2_Bit_Array[0];
                _Fuse_Control_states._Str_Unbalanced_States_1.String1 = vtot__2_Bit_Array[1];
                _Fuse_Control_states._Str_Unbalanced_States_1.String2 = vtot__2_Bit_Array[2];
                _Fuse_Control_states._Str_Unbalanced_States_1.String3 = vtot__2_Bit_Array[3];
                _Fuse_Control_states._Str_Unbalanced_States_1.String4 = vtot__2_Bit_Array[4];
                _Fuse_Control_states._Str_Unbalanced_States_1.String5 = vtot__2_Bit_Array[5];
                _Fuse_Control_states._Str_Unbalanced_States_1.String6 = vtot__2_Bit_Array[6];
                _Fuse_Control_states._Str_Unbalanced_States_1.String7 = vtot__2_Bit_Array[7];

                byte[] vtot_3_conversion_temp = new byte[] { Convert.ToByte(vtot_3) };     // (unsigned Value)
                BitArray vtot__3_Bit_Array = new BitArray(vtot_3_conversion_temp);
                _Fuse_Control_states._Str_Unbalanced_States_2.String8 = vtot__3_Bit_Array[0];
                _Fuse_Control_states._Str_Unbalanced_States_2.String9 = vtot__3_Bit_Array[1];
                _Fuse_Control_states._Str_Unbalanced_States_2.String10 = vtot__3_Bit_Array[2];
                _Fuse_Control_states._Str_Unbalanced_States_2.String11 = vtot__3_Bit_Array[3];
                _Fuse_Control_states._Str_Unbalanced_States_2.String12 = vtot__3_Bit_Array[4];
                _Fuse_Control_states._Str_Unbalanced_States_2.String13 = vtot__3_Bit_Array[5];
                _Fuse_Control_states._Str_Unbalanced_States_2.String14 = vtot__3_Bit_Array[6];
                _Fuse_Control_states._Str_Unbalanced_States_2.String15 = vtot__3_Bit_Array[7];

                byte[] vtot_4_conversion_temp = new byte[] { Convert.ToByte(vtot_4) };     // (unsigned Value)
                BitArray vtot__4_Bit_Array = new BitArray(vtot_4_conversion_temp);
                _Fuse_Control_states._Str_Unbalanced_States_3.String16 = vtot__4_Bit_Array[0];
                _Fuse_Control_states._Str_Unbalanced_States_3.String17 = vtot__4_Bit_Array[1];
                _Fuse_Control_states._Str_Unbalanced_States_3.String18 = vtot__4_Bit_Array[2];
                _Fuse_Control_states._Str_Unbalanced_States_3.String19 = vtot__4_Bit_Array[3];
                _Fuse_Control_states._Str_Unbalanced_States_3.String20 = vtot__4_Bit_Array[4];
                _Fuse_Control_states._Str_Unbalanced_States_3.String21 = vtot__4_Bit_Array[5];
                _Fuse_Control_states._Str_Unbalanced_States_3.String22 = vtot__4_Bit_Array[6];
                _Fuse_Control_states._Str_Unbalanced_States_3.String23 = vtot__4_Bit_Array[7];

                byte[] full_scale_conversion_temp = new byte[] { Convert.ToByte(full_scale_string) };     // (unsigned Value)
                BitArray full_scale_Bit_Array = new BitArray(full_scale_conversion_temp);
                _Fuse_Control_states._Str_Unbalanced_States_4.String24 = full_scale_Bit_Array[0];
                _Fuse_Control_states._Str_Unbalanced_States_4.String25 = full_scale_Bit_Array[1];
                _Fuse_Control_states._Str_Unbalanced_States_4.String26 = full_scale_Bit_Array[2];
                _Fuse_Control_states._Str_Unbalanced_States_4.String27 = full_scale_Bit_Array[3];
                _Fuse_Control_states._Str_Unbalanced_States_4.String28 = full_scale_Bit_Array[4];
                _Fuse_Control_states._Str_Unbalanced_States_4.String29 = full_scale_Bit_Array[5];
                _Fuse_Control_states._Str_Unbalanced_States_4.String30 = full_scale_Bit_Array[6];
                _Fuse_Control_states._Str_Unbalanced_States_4.String31 = full_scale_Bit_Array[7];

                byte[] g_v_tot_conversion_temp = new byte[] { Convert.ToByte(g_v_tot) };     // (unsigned Value)
                BitArray g_v_tot_Bit_Array = new BitArray(g_v_tot_conversion_temp);
                _Fuse_Control_states._Par_OV_OC_State.Par_OV_State_1 = g_v_tot_Bit_Array[0];
                _Fuse_Control_states._Par_OV_OC_State.Par_OV_State_2 = g_v_tot_Bit_Array[1];
                _Fuse_Control_states._Par_OV_OC_State.Par_OV_State_3 = g_v_tot_Bit_Array[2];
                _Fuse_Control_states._Par_OV_OC_State.Par_OV_State_4 = g_v_tot_Bit_Array[3];
                _Fuse_Control_states._Par_OV_OC_State.Par_OC_State_1 = g_v_tot_Bit_Array[4];
                _Fuse_Control_states._Par_OV_OC_State.Par_OC_State_2 = g_v_tot_Bit_Array[5];
                _Fuse_Control_states._Par_OV_OC_State.Par_OC_State_3 = g_v_tot_Bit_Array[6];
                _Fuse_Control_states._Par_OV_OC_State.Par_OC_State_4 = g_v_tot_Bit_Array[7];


                byte[] g_v_str_conversion_temp = new byte[] { Convert.ToByte(g_v_str) };     // (unsigned Value)
                BitArray g_v_str_Bit_Array = new BitArray(g_v_str_conversion_temp);
                _Fuse_Control_states._Str_OC_States_1.String0 = g_v_str_Bit_Array[0];
                _Fuse_Control_states._Str_OC_States_1.String1 = g_v_str_Bit_Array[1];
                _Fuse_Control_states._Str_OC_States_1.String2 = g_v_str_Bit_Array[2];
                _Fuse_Control_states._Str_OC_States_1.String3 = g_v_str_Bit_Array[3];
                _Fuse_Control_states._Str_OC_States_1.String4 = g_v_str_Bit_Array[4];
                _Fuse_Control_states._Str_OC_States_1.String5 = g_v_str_Bit_Array[5];
                _Fuse_Control_states._Str_OC_States_1.String6 = g_v_str_Bit_Array[6];
                _Fuse_Control_states._Str_OC_States_1.String7 = g_v_str_Bit_Array[7];

                byte[] g_v_par_conversion_temp = new byte[] { Convert.ToByte(g_v_par) };     // (unsigned Value)
                BitArray g_v_par_Bit_Array = new BitArray(g_v_par_conversion_temp);
                _Fuse_Control_states._Str_OC_States_2.String8 = g_v_par_Bit_Array[0];
                _Fuse_Control_states._Str_OC_States_2.String9 = g_v_par_Bit_Array[1];
                _Fuse_Control_states._Str_OC_States_2.String10 = g_v_par_Bit_Array[2];
                _Fuse_Control_states._Str_OC_States_2.String11 = g_v_par_Bit_Array[3];
                _Fuse_Control_states._Str_OC_States_2.String12 = g_v_par_Bit_Array[4];
                _Fuse_Control_states._Str_OC_States_2.String13 = g_v_par_Bit_Array[5];
                _Fuse_Control_states._Str_OC_States_2.String14 = g_v_par_Bit_Array[6];
                _Fuse_Control_states._Str_OC_States_2.String15 = g_v_par_Bit_Array[7];

                byte[] vout_conversion_temp = new byte[] { Convert.ToByte(vout) };     // (unsigned Value)
                BitArray vout_Bit_Array = new BitArray(vout_conversion_temp);
                _Fuse_Control_states._Str_OC_States_3.String16 = vout_Bit_Array[0];
                _Fuse_Control_states._Str_OC_States_3.String17 = vout_Bit_Array[1];
                _Fuse_Control_states._Str_OC_States_3.String18 = vout_Bit_Array[2];
                _Fuse_Control_states._Str_OC_States_3.String19 = vout_Bit_Array[3];
                _Fuse_Control_states._Str_OC_States_3.String20 = vout_Bit_Array[4];
                _Fuse_Control_states._Str_OC_States_3.String21 = vout_Bit_Array[5];
                _Fuse_Control_states._Str_OC_States_3.String22 = vout_Bit_Array[6];
                _Fuse_Control_states._Str_OC_States_3.String23 = vout_Bit_Array[7];

                byte[] temp_conversion_temp = new byte[] { Convert.ToByte(temp) };     // (unsigned Value)
                BitArray temp_Bit_Array = new BitArray(temp_conversion_temp);
                _Fuse_Control_states._Str_OC_States_4.String24 = temp_Bit_Array[0];
                _Fuse_Control_states._Str_OC_States_4.String25 = temp_Bit_Array[1];
                _Fuse_Control_states._Str_OC_States_4.String26 = temp_Bit_Array[2];
                _Fuse_Control_states._Str_OC_States_4.String27 = temp_Bit_Array[3];
                _Fuse_Control_states._Str_OC_States_4.String28 = temp_Bit_Array[4];
                _Fuse_Control_states._Str_OC_States_4.String29 = temp_Bit_Array[5];
                _Fuse_Control_states._Str_OC_States_4.String30 = temp_Bit_Array[6];
                _Fuse_Control_states._Str_OC_States_4.String31 = temp_Bit_Array[7];
                #endregion

                #region-- LEDs on main interface --

                #region- String Fault States -

                if ((itot_1_conversion_temp[0] != 0) || (itot_2_conversion_temp[0] != 0) || (itot_3_conversion_temp[0] != 0) || (itot_4_conversion_temp[0] != 0))
                    ledState_Strings.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                else
                    ledState_Strings.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                #endregion

                #region- Current Unbalanced States -
                if ((vtot_2_conversion_temp[0] != 0) || (vtot_3_conversion_temp[0] != 0) || (vtot_4_conversion_temp[0] != 0) || (full_scale_conversion_temp[0] != 0))
                    ledState_Currents.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                else
                    ledState_Currents.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                #endregion

                #region- Over/Under Current States -
                if ((g_v_str_conversion_temp[0] != 0) || (g_v_par_conversion_temp[0] != 0) || (vout_conversion_temp[0] != 0) || (temp_conversion_temp[0] != 0))
                    ledState_OC.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                else
                    ledState_OC.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                #endregion

                #region- Calibration States -
                if ((t_state_1 != "8") && (t_state_1 != "6") && (t_state_1 != "5"))
                    ledState_Calibration.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                else
                    ledState_Calibration.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;

                #endregion

                #endregion

                #region - Enable Channel - and String States -

                #region- Channel 1/String 1 -

                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_1 != -1)
                {
                    if (_Fuse_Control_states._Fuse_States_1.Fuse0 == false)
                    {

                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_1 != 0)
                        {
                            ledState_String_1_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_UC_1_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_OC_1_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_1 == 0)
                        {
                            ledState_String_1_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_UC_1_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_OC_1_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                        }
                    }
                    else
                    {

                        ledState_String_1_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_UC_1_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_OC_1_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                    }
                }
                else
                {
                    ledState_String_1_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_UC_1_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_OC_1_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                }



                #endregion

                #region- Channel 2/String 2 -
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_2 != -1)
                {
                    if (_Fuse_Control_states._Fuse_States_1.Fuse1 == false)
                    {

                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_2 != 0)
                        {
                            ledState_String_2_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_UC_2_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_OC_2_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_2 == 0)
                        {
                            ledState_String_2_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_UC_2_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_OC_2_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                        }

                    }
                    else
                    {


                        ledState_String_2_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_UC_2_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_OC_2_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;

                    }
                }
                else
                {
                    ledState_String_2_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_UC_2_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_OC_2_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                }
                #endregion

                #region- Channel 3/String 3 -
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_3 != -1)
                {
                    if (_Fuse_Control_states._Fuse_States_1.Fuse2 == false)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_3 != 0)
                        {
                            ledState_String_3_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_UC_3_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_OC_3_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_3 == 0)
                        {
                            ledState_String_3_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_UC_3_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_OC_3_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                        }
                    }
                    else
                    {

                        ledState_String_3_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_UC_3_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_OC_3_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;

                    }
                }
                else
                {
                    ledState_String_3_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_UC_3_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_OC_3_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                }
                #endregion

                #region- Channel 4/String 4 -
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_4 != -1)
                {
                    if (_Fuse_Control_states._Fuse_States_1.Fuse3 == false)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_4 != 0)
                        {
                            ledState_String_4_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_UC_4_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_OC_4_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_4 == 0)
                        {
                            ledState_String_4_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_UC_4_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_OC_4_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                        }
                    }
                    else
                    {

                        ledState_String_4_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_UC_4_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_OC_4_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                    }
                }
                else
                {
                    ledState_String_4_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_UC_4_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_OC_4_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                }
                #endregion

                #region- Channel 5/String 5 -
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_5 != -1)
                {
                    if (_Fuse_Control_states._Fuse_States_1.Fuse4 == false)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_5 != 0)
                        {
                            ledState_String_5_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_UC_5_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_OC_5_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_5 == 0)
                        {
                            ledState_String_5_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_UC_5_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_OC_5_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                        }
                    }
                    else
                    {

                        ledState_String_5_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_UC_5_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_OC_5_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;

                    }
                }
                else
                {
                    ledState_String_5_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_UC_5_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_OC_5_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                }
                #endregion

                #region- Channel 6/String 6 -
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_6 != -1)
                {
                    if (_Fuse_Control_states._Fuse_States_1.Fuse5 == false)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_6 != 0)
                        {
                            ledState_String_6_1F.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_UC_6_1F.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_OC_6_1F.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_6 == 0)
                        {
                            ledState_String_6_1F.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_UC_6_1F.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_OC_6_1F.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                        }
                    }
                    else
                    {

                        ledState_String_6_1F.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_UC_6_1F.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_OC_6_1F.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;

                    }
                }
                else
                {
                    ledState_String_6_1F.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_UC_6_1F.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_OC_6_1F.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                }
                #endregion

                #region- Channel 7/String 7 -
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_7 != -1)
                {
                    if (_Fuse_Control_states._Fuse_States_1.Fuse6 == false)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_7 != 0)
                        {
                            ledState_String_7_1G.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_UC_7_1G.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_OC_7_1G.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_7 == 0)
                        {
                            ledState_String_7_1G.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_UC_7_1G.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_OC_7_1G.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                        }
                    }
                    else
                    {

                        ledState_String_7_1G.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_UC_7_1G.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_OC_7_1G.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;

                    }
                }
                else
                {
                    ledState_String_7_1G.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_UC_7_1G.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_OC_7_1G.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                }
                #endregion

                #region- Channel 8/String 8 -
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_8 != -1)
                {
                    if (_Fuse_Control_states._Fuse_States_1.Fuse7 == false)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_8 != 0)
                        {
                            ledState_String_8_1H.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_UC_8_1H.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_OC_8_1H.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_8 == 0)
                        {
                            ledState_String_8_1H.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_UC_8_1H.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_OC_8_1H.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                        }
                    }
                    else
                    {

                        ledState_String_8_1H.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_UC_8_1H.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_OC_8_1H.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;

                    }
                }
                else
                {
                    ledState_String_8_1H.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_UC_8_1H.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_OC_8_1H.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                }
                #endregion

                #region- Channel 9/String 9 -
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_9 != -1)
                {
                    if (_Fuse_Control_states._Fuse_States_2.Fuse8 == false)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_9 != 0)
                        {
                            ledState_String_9_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_UC_9_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_OC_9_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_9 == 0)
                        {
                            ledState_String_9_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_UC_9_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_OC_9_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                        }
                    }
                    else
                    {

                        ledState_String_9_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_UC_9_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_OC_9_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;

                    }
                }
                else
                {
                    ledState_String_9_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_UC_9_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_OC_9_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                }
                #endregion

                #region- Channel 10/String 10 -
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_10 != -1)
                {
                    if (_Fuse_Control_states._Fuse_States_2.Fuse9 == false)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_10 != 0)
                        {
                            ledState_String_10_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_UC_10_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_OC_10_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_10 == 0)
                        {
                            ledState_String_10_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_UC_10_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_OC_10_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                        }
                    }
                    else
                    {

                        ledState_String_10_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_UC_10_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_OC_10_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;

                    }
                }
                else
                {
                    ledState_String_10_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_UC_10_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_OC_10_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                }
                #endregion

                #region- Channel 11/String 11 -
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_11 != -1)
                {
                    if (_Fuse_Control_states._Fuse_States_2.Fuse10 == false)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_11 != 0)
                        {
                            ledState_String_11_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_UC_11_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_OC_11_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_11 == 0)
                        {
                            ledState_String_11_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_UC_11_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_OC_11_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                        }
                    }
                    else
                    {

                        ledState_String_11_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_UC_11_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_OC_11_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;

                    }
                }
                else
                {
                    ledState_String_11_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_UC_11_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_OC_11_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                }
                #endregion

                #region- Channel 12/String 12 -
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_12 != -1)
                {
                    if (_Fuse_Control_states._Fuse_States_2.Fuse11 == false)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_12 != 0)
                        {
                            ledState_String_12_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_UC_11_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_OC_11_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_12 == 0)
                        {
                            ledState_String_12_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_UC_12_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_OC_12_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                        }
                    }
                    else
                    {

                        ledState_String_12_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_UC_12_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_OC_12_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;

                    }
                }
                else
                {
                    ledState_String_12_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_UC_12_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_OC_12_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                }
                #endregion

                #region- Channel 13/String 13 -
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_13 != -1)
                {
                    if (_Fuse_Control_states._Fuse_States_2.Fuse12 == false)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_13 != 0)
                        {
                            ledState_String_13_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_UC_13_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_OC_13_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_13 == 0)
                        {
                            ledState_String_13_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_UC_13_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_OC_13_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                        }
                    }
                    else
                    {

                        ledState_String_13_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_UC_13_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_OC_13_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;

                    }
                }
                else
                {
                    ledState_String_13_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_UC_13_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_OC_13_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                }
                #endregion

                #region- Channel 14/String 14 -
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_14 != -1)
                {
                    if (_Fuse_Control_states._Fuse_States_2.Fuse13 == false)
                    {
                        if ((_Fuse_Control_Parameters._Current_Weight.Current_Weight_14 != 0))
                        {
                            ledState_String_14_2F.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_UC_14_2F.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_OC_14_2F.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_14 == 0)
                        {
                            ledState_String_14_2F.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_UC_14_2F.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_OC_14_2F.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                        }
                    }
                    else
                    {

                        ledState_String_14_2F.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_UC_14_2F.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_OC_14_2F.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;

                    }
                }
                else
                {
                    ledState_String_14_2F.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_UC_14_2F.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_OC_14_2F.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                }
                #endregion

                #region- Channel 15/String 15 -
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_15 != -1)
                {
                    if (_Fuse_Control_states._Fuse_States_2.Fuse14 == false)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_15 != 0)
                        {
                            ledState_String_15_2G.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_UC_15_2G.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_OC_15_2G.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_15 == 0)
                        {
                            ledState_String_15_2G.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_UC_15_2G.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_OC_15_2G.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                        }
                    }
                    else
                    {

                        ledState_String_15_2G.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_UC_15_2G.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_OC_15_2G.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                    }
                }
                else
                {
                    ledState_String_15_2G.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_UC_15_2G.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_OC_15_2G.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                }
                #endregion

                #region- Channel 16/String 16 -
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_16 != -1)
                {
                    if (_Fuse_Control_states._Fuse_States_2.Fuse15 == false)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_16 != 0)
                        {
                            ledState_String_16_2H.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_UC_16_2H.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_OC_16_2H.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_16 == 0)
                        {
                            ledState_String_16_2H.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_UC_16_2H.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_OC_16_2H.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                        }
                    }
                    else
                    {

                        ledState_String_16_2H.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_UC_16_2H.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_OC_16_2H.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                    }
                }
                else
                {
                    ledState_String_16_2H.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_UC_16_2H.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_OC_16_2H.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                }
                #endregion

                #region- Channel 17/String 17 -
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_17 != -1)
                {
                    if (_Fuse_Control_states._Fuse_States_3.Fuse16 == false)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_17 != 0)
                        {
                            ledState_String_17_3A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_UC_17_3A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_OC_17_3A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_17 == 0)
                        {
                            ledState_String_17_3A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_UC_17_3A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_OC_17_3A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                        }
                    }
                    else
                    {

                        ledState_String_17_3A.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_UC_17_3A.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_OC_17_3A.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;

                    }
                }
                else
                {
                    ledState_String_17_3A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_UC_17_3A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_OC_17_3A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                }
                #endregion

                #region- Channel 18/String 18 -
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_18 != -1)
                {
                    if (_Fuse_Control_states._Fuse_States_3.Fuse17 == false)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_18 != 0)
                        {
                            ledState_String_18_3B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_18 == 0)
                        {
                            ledState_String_18_3B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_UC_18_3B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_OC_18_3B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                        }
                    }
                    else
                    {

                        ledState_String_18_3B.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_UC_18_3B.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_OC_18_3B.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;

                    }
                }
                else
                {
                    ledState_String_18_3B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_UC_18_3B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_OC_18_3B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                }
                #endregion

                #region- Channel 19/String 19 -
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_19 != -1)
                {
                    if (_Fuse_Control_states._Fuse_States_3.Fuse18 == false)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_19 != 0)
                        {
                            ledState_String_19_3C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_UC_19_3C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_OC_19_3C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_19 == 0)
                        {
                            ledState_String_19_3C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_UC_19_3C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_OC_19_3C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                        }
                    }
                    else
                    {

                        ledState_String_19_3C.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_UC_19_3C.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_OC_19_3C.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;

                    }
                }
                else
                {
                    ledState_String_19_3C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_UC_19_3C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_OC_19_3C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                }
                #endregion

                #region- Channel 20/String 20 -
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_20 != -1)
                {
                    if (_Fuse_Control_states._Fuse_States_3.Fuse19 == false)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_20 != 0)
                        {
                            ledState_String_20_3D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_UC_20_3D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_OC_20_3D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_20 == 0)
                        {
                            ledState_String_20_3D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_UC_20_3D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_OC_20_3D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                        }
                    }
                    else
                    {

                        ledState_String_20_3D.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_UC_20_3D.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_OC_20_3D.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;

                    }
                }
                else
                {
                    ledState_String_20_3D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_UC_20_3D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_OC_20_3D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                }
                #endregion

                #region- Channel 21/String 21 -
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_21 != -1)
                {
                    if (_Fuse_Control_states._Fuse_States_3.Fuse20 == false)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_21 != 0)
                        {
                            ledState_String_21_3E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_UC_21_3E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_OC_21_3E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_21 == 0)
                        {
                            ledState_String_21_3E.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_UC_21_3E.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_OC_21_3E.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                        }
                    }
                    else
                    {
                        ledState_String_21_3E.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_UC_21_3E.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_OC_21_3E.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;

                    }
                }
                else
                {
                    ledState_String_21_3E.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_UC_21_3E.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_OC_21_3E.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                }
                #endregion

                #region- Channel 22/String 22 -
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_22 != -1)
                {
                    if (_Fuse_Control_states._Fuse_States_3.Fuse21 == false)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_22 != 0)
                        {
                            ledState_String_22_3F.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_UC_22_3F.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_OC_22_3F.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_22 == 0)
                        {
                            ledState_String_22_3F.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_UC_22_3F.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_OC_22_3F.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                        }
                    }
                    else
                    {

                        ledState_String_22_3F.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_UC_22_3F.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_OC_22_3F.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;

                    }
                }
                else
                {
                    ledState_String_22_3F.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_UC_22_3F.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_OC_22_3F.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                }
                #endregion

                #region- Channel 23/String 23 -
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_23 != -1)
                {
                    if (_Fuse_Control_states._Fuse_States_3.Fuse22 == false)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_23 != 0)
                        {
                            ledState_String_23_3G.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_UC_23_3G.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_OC_23_3G.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_23 == 0)
                        {
                            ledState_String_23_3G.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_UC_23_3G.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_OC_23_3G.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                        }
                    }
                    else
                    {

                        ledState_String_23_3G.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_UC_23_3G.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_OC_23_3G.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;

                    }
                }
                else
                {
                    ledState_String_23_3G.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_UC_23_3G.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_OC_23_3G.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                }
                #endregion

                #region- Channel 24/String 24 -
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_24 != -1)
                {
                    if (_Fuse_Control_states._Fuse_States_3.Fuse23 == false)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_24 != 0)
                        {
                            ledState_String_24_3H.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_UC_24_3H.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                            ledState_OC_24_3H.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_24 == 0)
                        {

                            ledState_String_24_3H.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_UC_24_3H.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                            ledState_OC_24_3H.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                        }
                    }
                    else
                    {

                        ledState_String_24_3H.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_UC_24_3H.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                        ledState_OC_24_3H.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;

                    }
                }
                else
                {
                    ledState_String_24_3H.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_UC_24_3H.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                    ledState_OC_24_3H.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;

                }
                #endregion

                #endregion
                #region- Fuse tab LED states -
                if (_Fuse_Control_states._Fuse_States_1.Fuse0 == false) { ledState_String_1_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_String_1_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Fuse_States_1.Fuse1 == false) { ledState_String_2_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_String_2_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Fuse_States_1.Fuse2 == false) { ledState_String_3_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_String_3_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Fuse_States_1.Fuse3 == false) { ledState_String_4_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_String_4_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Fuse_States_1.Fuse4 == false) { ledState_String_5_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_String_5_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Fuse_States_1.Fuse5 == false) { ledState_String_6_1F.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_String_6_1F.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Fuse_States_1.Fuse6 == false) { ledState_String_7_1G.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_String_7_1G.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Fuse_States_1.Fuse7 == false) { ledState_String_8_1H.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_String_8_1H.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Fuse_States_2.Fuse8 == false) { ledState_String_9_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_String_9_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Fuse_States_2.Fuse9 == false) { ledState_String_10_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_String_10_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Fuse_States_2.Fuse10 == false) { ledState_String_11_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_String_11_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Fuse_States_2.Fuse11 == false) { ledState_String_12_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_String_12_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Fuse_States_2.Fuse12 == false) { ledState_String_13_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_String_13_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Fuse_States_2.Fuse13 == false) { ledState_String_14_2F.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_String_14_2F.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Fuse_States_2.Fuse14 == false) { ledState_String_15_2G.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_String_15_2G.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Fuse_States_2.Fuse15 == false) { ledState_String_16_2H.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_String_16_2H.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Fuse_States_3.Fuse16 == false) { ledState_String_17_3A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_String_17_3A.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Fuse_States_3.Fuse17 == false) { ledState_String_18_3B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_String_18_3B.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Fuse_States_3.Fuse18 == false) { ledState_String_19_3C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_String_19_3C.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Fuse_States_3.Fuse19 == false) { ledState_String_20_3D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_String_20_3D.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Fuse_States_3.Fuse20 == false) { ledState_String_21_3E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_String_21_3E.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }
                if (_Fuse_Control_states._Fuse_States_3.Fuse21 == false) { ledState_String_22_3F.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_String_22_3F.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Fuse_States_3.Fuse22 == false) { ledState_String_23_3G.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_String_23_3G.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Fuse_States_3.Fuse23 == false) { ledState_String_24_3H.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_String_24_3H.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }
                #endregion

                #region- String UC States -
                if (_Fuse_Control_states._Str_Unbalanced_States_1.String0 == false) { ledState_UC_1_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_UC_1_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_Unbalanced_States_1.String1 == false) { ledState_UC_2_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_UC_2_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_Unbalanced_States_1.String2 == false) { ledState_UC_3_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_UC_3_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_Unbalanced_States_1.String3 == false) { ledState_UC_4_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_UC_4_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_Unbalanced_States_1.String4 == false) { ledState_UC_5_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_UC_5_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_Unbalanced_States_1.String5 == false) { ledState_UC_6_1F.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_UC_6_1F.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_Unbalanced_States_1.String6 == false) { ledState_UC_7_1G.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_UC_7_1G.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_Unbalanced_States_1.String7 == false) { ledState_UC_8_1H.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_UC_8_1H.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_Unbalanced_States_2.String8 == false) { ledState_UC_9_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_UC_9_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_Unbalanced_States_2.String9 == false) { ledState_UC_10_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_UC_10_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }



                if (_Fuse_Control_states._Str_Unbalanced_States_2.String10 == false) { ledState_UC_11_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_UC_11_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_Unbalanced_States_2.String11 == false) { ledState_UC_12_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_UC_12_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_Unbalanced_States_2.String12 == false) { ledState_UC_13_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_UC_13_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_Unbalanced_States_2.String13 == false) { ledState_UC_14_2F.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_UC_14_2F.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_Unbalanced_States_2.String14 == false) { ledState_UC_15_2G.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_UC_15_2G.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_Unbalanced_States_2.String15 == false) { ledState_UC_16_2H.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_UC_16_2H.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_Unbalanced_States_3.String16 == false) { ledState_UC_17_3A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_UC_17_3A.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_Unbalanced_States_3.String17 == false) { ledState_UC_18_3B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_UC_18_3B.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_Unbalanced_States_3.String18 == false) { ledState_UC_19_3C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_UC_19_3C.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_Unbalanced_States_3.String19 == false) { ledState_UC_20_3D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_UC_20_3D.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_Unbalanced_States_3.String20 == false) { ledState_UC_21_3E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_UC_21_3E.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_Unbalanced_States_3.String21 == false) { ledState_UC_22_3F.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_UC_22_3F.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_Unbalanced_States_3.String22 == false) { ledState_UC_23_3G.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_UC_23_3G.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_Unbalanced_States_3.String23 == false) { ledState_UC_24_3H.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_UC_24_3H.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }
                #endregion

                #region- String OC States -
                if (_Fuse_Control_states._Str_OC_States_1.String0 == false) { ledState_OC_1_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_OC_1_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_OC_States_1.String1 == false) { ledState_OC_2_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_OC_2_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_OC_States_1.String2 == false) { ledState_OC_3_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_OC_3_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_OC_States_1.String3 == false) { ledState_OC_4_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_OC_4_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_OC_States_1.String4 == false) { ledState_OC_5_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_OC_5_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_OC_States_1.String5 == false) { ledState_OC_6_1F.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_OC_6_1F.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_OC_States_1.String6 == false) { ledState_OC_7_1G.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_OC_7_1G.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_OC_States_1.String7 == false) { ledState_OC_8_1H.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_OC_8_1H.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }



                if (_Fuse_Control_states._Str_OC_States_2.String8 == false) { ledState_OC_9_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_OC_9_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_OC_States_2.String9 == false) { ledState_OC_10_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_OC_10_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_OC_States_2.String10 == false) { ledState_OC_11_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_OC_11_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_OC_States_2.String11 == false) { ledState_OC_12_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_OC_12_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_OC_States_2.String12 == false) { ledState_OC_13_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_OC_13_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_OC_States_2.String13 == false) { ledState_OC_14_2F.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_OC_14_2F.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_OC_States_2.String14 == false) { ledState_OC_15_2G.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_OC_15_2G.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_OC_States_2.String15 == false) { ledState_OC_16_2H.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_OC_16_2H.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }



                if (_Fuse_Control_states._Str_OC_States_3.String16 == false) { ledState_OC_17_3A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_OC_17_3A.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_OC_States_3.String17 == false) { ledState_OC_18_3B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_OC_18_3B.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_OC_States_3.String18 == false) { ledState_OC_19_3C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_OC_19_3C.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_OC_States_3.String19 == false) { ledState_OC_20_3D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_OC_20_3D.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_OC_States_3.String20 == false) { ledState_OC_21_3E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_OC_21_3E.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_OC_States_3.String21 == false) { ledState_OC_22_3F.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_OC_22_3F.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_OC_States_3.String22 == false) { ledState_OC_23_3G.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_OC_23_3G.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }

                if (_Fuse_Control_states._Str_OC_States_3.String23 == false) { ledState_OC_24_3H.BackgroundImage = global::QuadaTo.Properties.Resources.led_g; }
                else { ledState_OC_24_3H.BackgroundImage = global::QuadaTo.Properties.Resources.led_r; }
                #endregion

                #region- Disabled Channel States -
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_1 == -1 || _Fuse_Control_Parameters._Current_Weight.Current_Weight_1 == 0) { ledState_String_1_1A.BackgroundImage = ledState_UC_1_1A.BackgroundImage = ledState_OC_1_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b; }
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_2 == -1 || _Fuse_Control_Parameters._Current_Weight.Current_Weight_2 == 0) { ledState_String_2_1B.BackgroundImage = ledState_UC_2_1B.BackgroundImage = ledState_OC_2_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b; }
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_3 == -1 || _Fuse_Control_Parameters._Current_Weight.Current_Weight_3 == 0) { ledState_String_3_1C.BackgroundImage = ledState_UC_3_1C.BackgroundImage = ledState_OC_3_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b; }
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_4 == -1 || _Fuse_Control_Parameters._Current_Weight.Current_Weight_4 == 0) { ledState_String_4_1D.BackgroundImage = ledState_UC_4_1D.BackgroundImage = ledState_OC_4_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b; }
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_5 == -1 || _Fuse_Control_Parameters._Current_Weight.Current_Weight_5 == 0) { ledState_String_5_1E.BackgroundImage = ledState_UC_5_1E.BackgroundImage = ledState_OC_5_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_b; }
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_6 == -1 || _Fuse_Control_Parameters._Current_Weight.Current_Weight_6 == 0) { ledState_String_6_1F.BackgroundImage = ledState_UC_6_1F.BackgroundImage = ledState_OC_6_1F.BackgroundImage = global::QuadaTo.Properties.Resources.led_b; }
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_7 == -1 || _Fuse_Control_Parameters._Current_Weight.Current_Weight_7 == 0) { ledState_String_7_1G.BackgroundImage = ledState_UC_7_1G.BackgroundImage = ledState_OC_7_1G.BackgroundImage = global::QuadaTo.Properties.Resources.led_b; }
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_8 == -1 || _Fuse_Control_Parameters._Current_Weight.Current_Weight_8 == 0) { ledState_String_8_1H.BackgroundImage = ledState_UC_8_1H.BackgroundImage = ledState_OC_8_1H.BackgroundImage = global::QuadaTo.Properties.Resources.led_b; }
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_9 == -1 || _Fuse_Control_Parameters._Current_Weight.Current_Weight_9 == 0) { ledState_String_9_2A.BackgroundImage = ledState_UC_9_2A.BackgroundImage = ledState_OC_9_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b; }
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_10 == -1 || _Fuse_Control_Parameters._Current_Weight.Current_Weight_10 == 0) { ledState_String_10_2B.BackgroundImage = ledState_UC_10_2B.BackgroundImage = ledState_OC_10_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b; }
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_11 == -1 || _Fuse_Control_Parameters._Current_Weight.Current_Weight_11 == 0) { ledState_String_11_2C.BackgroundImage = ledState_UC_11_2C.BackgroundImage = ledState_OC_11_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b; }
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_12 == -1 || _Fuse_Control_Parameters._Current_Weight.Current_Weight_12 == 0) { ledState_String_12_2D.BackgroundImage = ledState_UC_12_2D.BackgroundImage = ledState_OC_12_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b; }
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_13 == -1 || _Fuse_Control_Parameters._Current_Weight.Current_Weight_13 == 0) { ledState_String_13_2E.BackgroundImage = ledState_UC_13_2E.BackgroundImage = ledState_OC_13_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_b; }
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_14 == -1 || _Fuse_Control_Parameters._Current_Weight.Current_Weight_14 == 0) { ledState_String_14_2F.BackgroundImage = ledState_UC_14_2F.BackgroundImage = ledState_OC_14_2F.BackgroundImage = global::QuadaTo.Properties.Resources.led_b; }
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_15 == -1 || _Fuse_Control_Parameters._Current_Weight.Current_Weight_15 == 0) { ledState_String_15_2G.BackgroundImage = ledState_UC_15_2G.BackgroundImage = ledState_OC_15_2G.BackgroundImage = global::QuadaTo.Properties.Resources.led_b; }
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_16 == -1 || _Fuse_Control_Parameters._Current_Weight.Current_Weight_16 == 0) { ledState_String_16_2H.BackgroundImage = ledState_UC_16_2H.BackgroundImage = ledState_OC_16_2H.BackgroundImage = global::QuadaTo.Properties.Resources.led_b; }
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_17 == -1 || _Fuse_Control_Parameters._Current_Weight.Current_Weight_17 == 0) { ledState_String_17_3A.BackgroundImage = ledState_UC_17_3A.BackgroundImage = ledState_OC_17_3A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b; }
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_18 == -1 || _Fuse_Control_Parameters._Current_Weight.Current_Weight_18 == 0) { ledState_String_18_3B.BackgroundImage = ledState_UC_18_3B.BackgroundImage = ledState_OC_18_3B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b; }
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_19 == -1 || _Fuse_Control_Parameters._Current_Weight.Current_Weight_19 == 0) { ledState_String_19_3C.BackgroundImage = ledState_UC_19_3C.BackgroundImage = ledState_OC_19_3C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b; }
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_20 == -1 || _Fuse_Control_Parameters._Current_Weight.Current_Weight_20 == 0) { ledState_String_20_3D.BackgroundImage = ledState_UC_20_3D.BackgroundImage = ledState_OC_20_3D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b; }
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_21 == -1 || _Fuse_Control_Parameters._Current_Weight.Current_Weight_21 == 0) { ledState_String_21_3E.BackgroundImage = ledState_UC_21_3E.BackgroundImage = ledState_OC_21_3E.BackgroundImage = global::QuadaTo.Properties.Resources.led_b; }
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_22 == -1 || _Fuse_Control_Parameters._Current_Weight.Current_Weight_22 == 0) { ledState_String_22_3F.BackgroundImage = ledState_UC_22_3F.BackgroundImage = ledState_OC_22_3F.BackgroundImage = global::QuadaTo.Properties.Resources.led_b; }
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_23 == -1 || _Fuse_Control_Parameters._Current_Weight.Current_Weight_23 == 0) { ledState_String_23_3G.BackgroundImage = ledState_UC_23_3G.BackgroundImage = ledState_OC_23_3G.BackgroundImage = global::QuadaTo.Properties.Resources.led_b; }
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_24 == -1 || _Fuse_Control_Parameters._Current_Weight.Current_Weight_24 == 0) { ledState_String_24_3H.BackgroundImage = ledState_UC_24_3H.BackgroundImage = ledState_OC_24_3H.BackgroundImage = global::QuadaTo.Properties.Resources.led_b; }
                #endregion
            }
		}

    }
}
