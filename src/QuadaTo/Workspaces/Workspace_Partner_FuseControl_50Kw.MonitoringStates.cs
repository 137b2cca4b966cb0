/*
 * Polls a fuse-control unit over the Aurora serial link and turns its reply bytes into fuse flags
 * and indicator images on this control. The single method reads twelve blocks with command 116,
 * two requests per block, through the shared AuroraComm transmit and receive buffers. It stops at
 * the first failed exchange, before anything is decoded. The first byte of each block is kept as
 * decimal text, parsed back into bits with a BitArray and stored in _Fuse_Control_states. The
 * indicator step then reads those flags together with _Fuse_Control_Parameters._Current_Weight,
 * which this code reads but never writes, and sets each light to the green, red or blue resource
 * image.
 */
using System;
using System.Collections;
using System.Data.SqlClient;


using System.Windows.Forms;

using NationalInstruments.UI;

using RenviLin.Aurora;






namespace QuadaTo.Workspaces
{
        public partial class Workspace_Partner_FuseControl_50Kw : UserControl
        {

            /// <summary>
            /// Refreshes every state light from one poll of the unit, in a fixed order: select the
            /// node, fill the request header, run all twelve block reads, decode the kept bytes
            /// into _Fuse_Control_states, and only then set images. Because decoding comes after
            /// the last read, a failure on any of the 24 requests returns with the flags and every
            /// light still as the previous refresh left them. It sets BackgroundImage on WinForms
            /// controls, so it has to run on the thread that owns them.
            /// </summary>
            private void RefreshMonitoring_States()
            {
                bool error = true;


                // Points the Aurora link at the unit whose address is in the selected row, with
                // the 'F' selector, before any request is sent. The cast unboxes the row value, so
                // it succeeds only if the boxed value is a byte; the same cast is repeated on
                // every send below.
                AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget((byte)UnitSelection.UnitRow["Address"], 'F', ref error);
                // Bytes 0 and 1 of the shared transmit buffer form a header that stays the same
                // for all 24 requests. Only bytes 2 and 3, the position, are rewritten per
                // request, so the header must be in place before the first loop.
                AuroraComm.TX_DataBuffer[0] = MyPartnerData.StructID;
                AuroraComm.TX_DataBuffer[1] = 0x02;










                // Position of the current request. Each block starts it at its base and adds 4
                // before the second request, so a block with base p asks for p and then p + 4.
                int StartDataPos;

                // Each string keeps the decimal text of the first byte returned for one block, for
                // example "12" for the byte 12. The decoding step parses these back with
                // Convert.ToByte, and some lights compare them with literals such as "0" or "8".
                string FuseState1, FuseState2,FuseState3,FuseState4,FuseState5;
                string FuseState6, FuseState7, FuseState8, FuseState9, FuseState10;
                string CalibrationState;

                


                // Block at base 0, requesting positions 0 and 4; its first byte becomes
                // FuseState1, which later selects the calibration light.
                StartDataPos = Convert.ToByte(0);
                // Eight bytes per block: indices 0 to 3 come from the request at the base position
                // and indices 4 to 7 from the request 4 positions further on.
                byte[] ReturnedBuffer = new byte[8];




                // Two requests per block; a failure on either one ends the whole method, not just
                // this block.
                for (int i = 0; i < 2; i++)
                {
                    // The position is sent big-endian across bytes 2 and 3: base 20 gives byte 2 =
                    // 0 and byte 3 = 20, while a position of 300 would give 1 and 44. The highest
                    // position used in this method is 20, so byte 2 is 0 on every request here.
                    AuroraComm.TX_DataBuffer[3] = (byte)StartDataPos;
                    AuroraComm.TX_DataBuffer[2] = (byte)(StartDataPos >> 8);

                    // Sends command 116 to the selected address, then checks the reply in the
                    // shared RX_Buffer. The exchange counts as failed if the link status is not
                    // COMM_OK or the reply's first byte is non-zero. In that case the method
                    // returns at once, so no string, flag or light from this call is set.
                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                116, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                    { return; } // If a command went badly then exit
                    else
                    {
                        // Copies the four data bytes at reply offsets 2 to 5 before the next send
                        // can overwrite RX_Buffer.
                        for (int j = 0; j < 4; j++)
                        {
                            // The first request fills slots 0 to 3 and the second fills slots 4 to
                            // 7; for i = 1 and j = 2 the reply byte at offset 4 lands in slot 6.
                            ReturnedBuffer[i * 4 + j] = AuroraComm.RX_Buffer[2 + j];
                        }
                        // Moves the position to the second half of the block, for example from 0
                        // to 4.
                        StartDataPos += (byte)4;
                    }
                }


                // Only slot 0, the first byte of the request at position 0, is kept; slots 1 to 7
                // are not consulted.
                FuseState1 = ReturnedBuffer[0].ToString();







                // Block at base 1, requesting positions 1 and 5. Bases advance by one per block
                // while each block spans 4 positions, so the requests of neighbouring blocks
                // overlap.
                StartDataPos = Convert.ToByte(1);
                // A new buffer per block keeps bytes from the previous block from showing through.
                ReturnedBuffer = new byte[8];


                // Same two-request loop as the first block; only the base position differs.
                for (int i = 0; i < 2; i++)
                {
                    AuroraComm.TX_DataBuffer[3] = (byte)StartDataPos;
                    AuroraComm.TX_DataBuffer[2] = (byte)(StartDataPos >> 8);

                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                116, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                    { return; } // If a command went badly then exit
                    else
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            ReturnedBuffer[i * 4 + j] = AuroraComm.RX_Buffer[2 + j];
                        }
                        StartDataPos += (byte)4;
                    }
                }


                // Byte at position 1. Its bits become Fuse0 to Fuse7, and together with the next
                // three kept bytes it decides the Strings summary light.
                FuseState2 = ReturnedBuffer[0].ToString();



                // Block at base 2, requesting positions 2 and 6.
                StartDataPos = Convert.ToByte(2);
                ReturnedBuffer = new byte[8];


                for (int i = 0; i < 2; i++)
                {
                    AuroraComm.TX_DataBuffer[3] = (byte)StartDataPos;
                    AuroraComm.TX_DataBuffer[2] = (byte)(StartDataPos >> 8);

                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                116, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                    { return; } // If a command went badly then exit
                    else
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            ReturnedBuffer[i * 4 + j] = AuroraComm.RX_Buffer[2 + j];
                        }
                        StartDataPos += (byte)4;
                    }
                }


                // Byte at position 2; its bits become Fuse8 to Fuse15, which drive the string
                // lights 3A to 4D.
                FuseState3 = ReturnedBuffer[0].ToString();


                // Block at base 3, requesting positions 3 and 7.
                StartDataPos = Convert.ToByte(3);
                ReturnedBuffer = new byte[8];



                for (int i = 0; i < 2; i++)
                {
                    AuroraComm.TX_DataBuffer[3] = (byte)StartDataPos;
                    AuroraComm.TX_DataBuffer[2] = (byte)(StartDataPos >> 8);

                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                116, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                    { return; } // If a command went badly then exit
                    else
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            ReturnedBuffer[i * 4 + j] = AuroraComm.RX_Buffer[2 + j];
                        }
                        StartDataPos += (byte)4;
                    }
                }


                // Byte at position 3; its bits become Fuse16 to Fuse23.
                FuseState4 = ReturnedBuffer[0].ToString();



                // Block at base 4, requesting positions 4 and 8.
                StartDataPos = Convert.ToByte(4);
                ReturnedBuffer = new byte[8];


                for (int i = 0; i < 2; i++)
                {
                    AuroraComm.TX_DataBuffer[3] = (byte)StartDataPos;
                    AuroraComm.TX_DataBuffer[2] = (byte)(StartDataPos >> 8);

                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                116, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                    { return; } // If a command went badly then exit
                    else
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            ReturnedBuffer[i * 4 + j] = AuroraComm.RX_Buffer[2 + j];
                        }
                        StartDataPos += (byte)4;
                    }
                }


                // Byte at position 4; its bits become Fuse24 to Fuse31.
                FuseState5 = ReturnedBuffer[0].ToString();





                // Block at base 5, requesting positions 5 and 9.
                StartDataPos = Convert.ToByte(5);
                ReturnedBuffer = new byte[8];


                for (int i = 0; i < 2; i++)
                {
                    AuroraComm.TX_DataBuffer[3] = (byte)StartDataPos;
                    AuroraComm.TX_DataBuffer[2] = (byte)(StartDataPos >> 8);

                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                116, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                    { return; } // If a command went badly then exit
                    else
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            ReturnedBuffer[i * 4 + j] = AuroraComm.RX_Buffer[2 + j];
                        }
                        StartDataPos += (byte)4;
                    }
                }


                // Byte at position 5; its low four bits become the four unbalanced-current flags.
                FuseState6 = ReturnedBuffer[0].ToString();


                // Block at base 6, requesting positions 6 and 10; as with every block, a failed
                // request here ends the refresh.
                StartDataPos = Convert.ToByte(6);
                ReturnedBuffer = new byte[8];


                for (int i = 0; i < 2; i++)
                {
                    AuroraComm.TX_DataBuffer[3] = (byte)StartDataPos;
                    AuroraComm.TX_DataBuffer[2] = (byte)(StartDataPos >> 8);

                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                116, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                    { return; } // If a command went badly then exit
                    else
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            ReturnedBuffer[i * 4 + j] = AuroraComm.RX_Buffer[2 + j];
                        }
                        StartDataPos += (byte)4;
                    }
                }


                FuseState7 = ReturnedBuffer[0].ToString();


                // Block at base 7, requesting positions 7 and 11.
                StartDataPos = Convert.ToByte(7);
                ReturnedBuffer = new byte[8];


                for (int i = 0; i < 2; i++)
                {
                    AuroraComm.TX_DataBuffer[3] = (byte)StartDataPos;
                    AuroraComm.TX_DataBuffer[2] = (byte)(StartDataPos >> 8);

                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                116, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                    { return; } // If a command went badly then exit
                    else
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            ReturnedBuffer[i * 4 + j] = AuroraComm.RX_Buffer[2 + j];
                        }
                        StartDataPos += (byte)4;
                    }
                }


                FuseState8 = ReturnedBuffer[0].ToString();





                // Block at base 8, requesting positions 8 and 12.
                StartDataPos = Convert.ToByte(8);
                ReturnedBuffer = new byte[8];


                for (int i = 0; i < 2; i++)
                {
                    AuroraComm.TX_DataBuffer[3] = (byte)StartDataPos;
                    AuroraComm.TX_DataBuffer[2] = (byte)(StartDataPos >> 8);

                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                116, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                    { return; } // If a command went badly then exit
                    else
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            ReturnedBuffer[i * 4 + j] = AuroraComm.RX_Buffer[2 + j];
                        }
                        StartDataPos += (byte)4;
                    }
                }


                FuseState9 = ReturnedBuffer[0].ToString();



                // Block at base 9, requesting positions 9 and 13.
                StartDataPos = Convert.ToByte(9);
                ReturnedBuffer = new byte[8];


                for (int i = 0; i < 2; i++)
                {
                    AuroraComm.TX_DataBuffer[3] = (byte)StartDataPos;
                    AuroraComm.TX_DataBuffer[2] = (byte)(StartDataPos >> 8);

                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                116, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                    { return; } // If a command went badly then exit
                    else
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            ReturnedBuffer[i * 4 + j] = AuroraComm.RX_Buffer[2 + j];
                        }
                        StartDataPos += (byte)4;
                    }
                }


                FuseState10 = ReturnedBuffer[0].ToString();













                // Block at base 10, requesting positions 10 and 14.
                StartDataPos = Convert.ToByte(10);
                ReturnedBuffer = new byte[8];


                for (int i = 0; i < 2; i++)
                {
                    AuroraComm.TX_DataBuffer[3] = (byte)StartDataPos;
                    AuroraComm.TX_DataBuffer[2] = (byte)(StartDataPos >> 8);

                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                116, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                    { return; } // If a command went badly then exit
                    else
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            ReturnedBuffer[i * 4 + j] = AuroraComm.RX_Buffer[2 + j];
                        }
                        StartDataPos += (byte)4;
                    }
                }


                // Byte at position 10. Whatever the variable name suggests, this is the byte split
                // into the four OV flags and four OC flags below; the calibration light is driven
                // by FuseState1.
                CalibrationState = ReturnedBuffer[0].ToString();


                // The expression 16 + 0 * 6 evaluates to 16, so this last block requests positions
                // 16 and 20. As with the others, a failure on either request returns before any
                // light changes.
                StartDataPos = Convert.ToByte(16+(byte)0*6);
                ReturnedBuffer = new byte[8];


                for (int i = 0; i < 2; i++)
                {
                    AuroraComm.TX_DataBuffer[3] = (byte)StartDataPos;
                    AuroraComm.TX_DataBuffer[2] = (byte)(StartDataPos >> 8);

                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                116, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                    { return; } // If a command went badly then exit
                    else
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            ReturnedBuffer[i * 4 + j] = AuroraComm.RX_Buffer[2 + j];
                        }
                        StartDataPos += (byte)4;
                    }
                }

                uint TempInt32;
                UInt16 TempInt16;
                byte TempByte;
                Int32 TempsInt32;
                Int16 TempsInt16;
                sbyte TempSByte;


                byte ReturnedBufferLastValue = ReturnedBuffer[4];

                switch (ReturnedBufferLastValue)
                {



                    case 0:

                        float Myfloat = System.BitConverter.ToSingle(ReturnedBuffer, 0);
                        break;


                    case 10:
                    case 20:
                    case 30:
                    case 110:
                        TempInt32 = System.BitConverter.ToUInt32(ReturnedBuffer, 0);
                        TempInt32.ToString("0");

                        break;

                    case 11:
                        TempInt16 = System.BitConverter.ToUInt16(ReturnedBuffer, 0);
                        TempInt16.ToString("0");

                        break;

                    case 12:
                    case 120:
                        TempByte = ReturnedBuffer[0];
                        TempByte.ToString("0");

                        break;


                    case 100:
                        TempsInt32 = System.BitConverter.ToInt32(ReturnedBuffer, 0);
                        TempsInt32.ToString("0");
                        break;


                    case 101:
                        TempsInt16 = System.BitConverter.ToInt16(ReturnedBuffer, 0);
                        TempsInt16.ToString("0");
                        break;


                    case 102:
                        TempSByte = (sbyte)ReturnedBuffer[0];
                        TempSByte.ToString("0");
                        break;

                }



                //-------------------------------------------------------------------------------------------------



                byte[] byStatus1 = new byte[] { System.Convert.ToByte(FuseState2) };
                // The decimal text parses back to the same byte, so every value from 0 to 255
                // round-trips. A BitArray built from one byte has eight entries, with index 0 as
                // the least significant bit: the byte 5 (binary 00000101) sets entries 0 and 2.
                System.Collections.BitArray bValStatus1 = new BitArray(byStatus1);


                // Bit n of the position-1 byte goes to Fuse n. With the byte 5, Fuse0 and Fuse2
                // are true and the rest false, which later turns string lights 1A and 1C red.
                _Fuse_Control_states._Fuse_States_1.Fuse0 = bValStatus1[0];
                _Fuse_Control_states._Fuse_States_1.Fuse1 = bValStatus1[1];
                _Fuse_Control_states._Fuse_States_1.Fuse2 = bValStatus1[2];
                _Fuse_Control_states._Fuse_States_1.Fuse3 = bValStatus1[3];
                _Fuse_Control_states._Fuse_States_1.Fuse4 = bValStatus1[4];
                _Fuse_Control_states._Fuse_States_1.Fuse5 = bValStatus1[5];
                _Fuse_Control_states._Fuse_States_1.Fuse6 = bValStatus1[6];
                _Fuse_Control_states._Fuse_States_1.Fuse7 = bValStatus1[7];


                //-------------------------------------------------------------------------------------------------

                byte[] byStatus2 = new byte[] { System.Convert.ToByte(FuseState3) };
                // Same parse and bit split, applied to the position-2 byte.
                System.Collections.BitArray bValStatus2 = new BitArray(byStatus2);


                // Bit n of the position-2 byte goes to Fuse n + 8; the byte 128 sets only Fuse15,
                // the flag read for string 4D.
                _Fuse_Control_states._Fuse_States_2.Fuse8 = bValStatus2[0];
                _Fuse_Control_states._Fuse_States_2.Fuse9 = bValStatus2[1];
                _Fuse_Control_states._Fuse_States_2.Fuse10 = bValStatus2[2];
                _Fuse_Control_states._Fuse_States_2.Fuse11 = bValStatus2[3];
                _Fuse_Control_states._Fuse_States_2.Fuse12 = bValStatus2[4];
                _Fuse_Control_states._Fuse_States_2.Fuse13 = bValStatus2[5];
                _Fuse_Control_states._Fuse_States_2.Fuse14 = bValStatus2[6];
                _Fuse_Control_states._Fuse_States_2.Fuse15 = bValStatus2[7];

                //-------------------------------------------------------------------------------------------------
                byte[] byStatus3 = new byte[] { System.Convert.ToByte(FuseState4) };
                // Same parse and bit split, applied to the position-3 byte.
                System.Collections.BitArray bValStatus3 = new BitArray(byStatus3);

                // Bit n of the position-3 byte goes to Fuse n + 16. No per-string light in this
                // method reads Fuse16 to Fuse31, so they show only through the Strings summary.
                _Fuse_Control_states._Fuse_States_3.Fuse16 = bValStatus3[0];
                _Fuse_Control_states._Fuse_States_3.Fuse17 = bValStatus3[1];
                _Fuse_Control_states._Fuse_States_3.Fuse18 = bValStatus3[2];
                _Fuse_Control_states._Fuse_States_3.Fuse19 = bValStatus3[3];
                _Fuse_Control_states._Fuse_States_3.Fuse20 = bValStatus3[4];
                _Fuse_Control_states._Fuse_States_3.Fuse21 = bValStatus3[5];
                _Fuse_Control_states._Fuse_States_3.Fuse22 = bValStatus3[6];
                _Fuse_Control_states._Fuse_States_3.Fuse23 = bValStatus3[7];


                //-------------------------------------------------------------------------------------------------

                byte[] byStatus4 = new byte[] { System.Convert.ToByte(FuseState5) };
                // Same parse and bit split, applied to the position-4 byte.
                System.Collections.BitArray bValStatus4 = new BitArray(byStatus4);


                // Bit n of the position-4 byte goes to Fuse n + 24.
                _Fuse_Control_states._Fuse_States_4.Fuse24 = bValStatus4[0];
                _Fuse_Control_states._Fuse_States_4.Fuse25 = bValStatus4[1];
                _Fuse_Control_states._Fuse_States_4.Fuse26 = bValStatus4[2];
                _Fuse_Control_states._Fuse_States_4.Fuse27 = bValStatus4[3];
                _Fuse_Control_states._Fuse_States_4.Fuse28 = bValStatus4[4];
                _Fuse_Control_states._Fuse_States_4.Fuse29 = bValStatus4[5];
                _Fuse_Control_states._Fuse_States_4.Fuse30 = bValStatus4[6];
                _Fuse_Control_states._Fuse_States_4.Fuse31 = bValStatus4[7];



                //-------------------------------------------------------------------------------------------------
                byte[] byPar_Umbalanced = new byte[] { System.Convert.ToByte(FuseState6) };
                // The unbalanced-current flags come from the position-5 byte.
                System.Collections.BitArray bValPar_Umbalanced = new BitArray(byPar_Umbalanced);

                // Only bits 0 to 3 are stored, one per current light 1 to 4; bits 4 to 7 of this
                // byte are ignored.
                _Fuse_Control_states._Par_Umbalanced_Current_State.Par_Umbalanced_Current_State_1 = bValPar_Umbalanced[0];
                _Fuse_Control_states._Par_Umbalanced_Current_State.Par_Umbalanced_Current_State_2 = bValPar_Umbalanced[1];
                _Fuse_Control_states._Par_Umbalanced_Current_State.Par_Umbalanced_Current_State_3 = bValPar_Umbalanced[2];
                _Fuse_Control_states._Par_Umbalanced_Current_State.Par_Umbalanced_Current_State_4 = bValPar_Umbalanced[3];





                //-------------------------------------------------------------------------------------------------
                byte[] byPar_Over = new byte[] { System.Convert.ToByte(CalibrationState) };
                // The position-10 byte holds two groups of four flags, split by nibble below.
                System.Collections.BitArray bValPar_Over = new BitArray(byPar_Over);

                // The low nibble gives OV flags 1 to 4, bit 0 to flag 1.
                _Fuse_Control_states._Par_OV_OC_State.Par_OV_State_1 = bValPar_Over[0];
                _Fuse_Control_states._Par_OV_OC_State.Par_OV_State_2 = bValPar_Over[1];
                _Fuse_Control_states._Par_OV_OC_State.Par_OV_State_3 = bValPar_Over[2];
                _Fuse_Control_states._Par_OV_OC_State.Par_OV_State_4 = bValPar_Over[3];

                // The high nibble gives OC flags 1 to 4. The byte 33 (binary 00100001) sets
                // OV_State_1 from bit 0 and OC_State_2 from bit 5.
                _Fuse_Control_states._Par_OV_OC_State.Par_OC_State_1 = bValPar_Over[4];
                _Fuse_Control_states._Par_OV_OC_State.Par_OC_State_2 = bValPar_Over[5];
                _Fuse_Control_states._Par_OV_OC_State.Par_OC_State_3 = bValPar_Over[6];
                _Fuse_Control_states._Par_OV_OC_State.Par_OC_State_4 = bValPar_Over[7];




                //----------------------------OC---------------------------------
                //-------------------------------------------------------------------------------------------------
                if ((!_Fuse_Control_states._Par_OV_OC_State.Par_OC_State_1)
                    && (!_Fuse_Control_states._Par_OV_OC_State.Par_OC_State_2)
                    && (!_Fuse_Control_states._Par_OV_OC_State.Par_OC_State_3)
                    && (!_Fuse_Control_states._Par_OV_OC_State.Par_OC_State_4))
                {

                    // The OC summary is green only when all four OC flags are clear.
                    this.ledState_OC.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;


                }
                else
                {
                    // Any single OC flag turns the summary red; for example, the byte 16 sets bit
                    // 4 and so OC_State_1 alone.
                    this.ledState_OC.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;


                }


                //----------------------------String---------------------------------
                //-------------------------------------------------------------------------------------------------
                if ((FuseState2 != "0") || (FuseState3 != "0") || (FuseState4 != "0") || (FuseState5 != "0"))
                {

                    // The test is on decimal text, so the light is red when any byte at positions
                    // 1 to 4 is non-zero. That is the same as any of Fuse0 to Fuse31 being set.
                    this.ledState_Strings.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;


                }
                else
                {
                    // Green only when all four of those bytes are 0.
                    this.ledState_Strings.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;


                }




                //----------------------------String----1A-----------------------------
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_1 != -1)
                {


                    // A weight of -1 in the enclosing test skips string 1A entirely and leaves its
                    // light as it was. Otherwise a set Fuse0 gives red whatever the weight, and
                    // with Fuse0 clear the weight chooses between green and blue.
                    if (!_Fuse_Control_states._Fuse_States_1.Fuse0)
                    {
                        // Any weight other than -1 and 0, including other negative values, gives
                        // green; for example 3 gives green and 0 gives blue.
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_1 != 0)
                        {
                            this.ledState_String_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_1 == 0)
                        {
                            // Reached only for weight 0, since -1 was excluded above and every
                            // other value took the previous branch.
                            this.ledState_String_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                        }
                    }
                    else
                    {
                        // A set fuse flag overrides the weight.
                        this.ledState_String_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                    }
                }
                //----------------------------String----1B-----------------------------
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_2 != -1)
                {


                    // String 1B repeats the 1A pattern with Current_Weight_2 and Fuse1. In the
                    // order 1A to 4D, string n from 1 to 16 pairs Current_Weight_n with Fuse n -
                    // 1.
                    if (!_Fuse_Control_states._Fuse_States_1.Fuse1)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_2 != 0)
                        {
                            this.ledState_String_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_2 == 0)
                        {
                            this.ledState_String_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                        }
                    }
                    else
                    {
                        this.ledState_String_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                    }
                }

                //----------------------------String----1C-----------------------------
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_3 != -1)
                {


                    // String 1C: Current_Weight_3 with Fuse2, bit 2 of the position-1 byte.
                    if (!_Fuse_Control_states._Fuse_States_1.Fuse2)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_3 != 0)
                        {
                            this.ledState_String_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_3 == 0)
                        {
                            this.ledState_String_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                        }
                    }
                    else
                    {
                        this.ledState_String_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                    }
                }
                //----------------------------String----1D-----------------------------
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_4 != -1)
                {


                    // String 1D: Current_Weight_4 with Fuse3.
                    if (!_Fuse_Control_states._Fuse_States_1.Fuse3)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_4 != 0)
                        {
                            this.ledState_String_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_4 == 0)
                        {
                            this.ledState_String_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                        }
                    }
                    else
                    {
                        this.ledState_String_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                    }
                }

                //----------------------------String----2A-----------------------------
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_5 != -1)
                {


                    // String 2A: Current_Weight_5 with Fuse4, bit 4 of the position-1 byte.
                    if (!_Fuse_Control_states._Fuse_States_1.Fuse4)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_5 != 0)
                        {
                            this.ledState_String_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_5 == 0)
                        {
                            this.ledState_String_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                        }
                    }
                    else
                    {
                        this.ledState_String_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                    }
                }
                //----------------------------String----2B-----------------------------
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_6 != -1)
                {


                    // String 2B: Current_Weight_6 with Fuse5.
                    if (!_Fuse_Control_states._Fuse_States_1.Fuse5)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_6 != 0)
                        {
                            this.ledState_String_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_6 == 0)
                        {
                            this.ledState_String_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                        }
                    }
                    else
                    {
                        this.ledState_String_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                    }
                }

                //----------------------------String----2C-----------------------------
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_7 != -1)
                {


                    // String 2C: Current_Weight_7 with Fuse6.
                    if (!_Fuse_Control_states._Fuse_States_1.Fuse6)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_7 != 0)
                        {
                            this.ledState_String_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_7 == 0)
                        {
                            this.ledState_String_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                        }
                    }
                    else
                    {
                        this.ledState_String_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                    }
                }
                //----------------------------String----2D-----------------------------
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_8 != -1)
                {


                    // String 2D: Current_Weight_8 with Fuse7, the last bit of the position-1 byte.
                    if (!_Fuse_Control_states._Fuse_States_1.Fuse7)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_8 != 0)
                        {
                            this.ledState_String_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_8 == 0)
                        {
                            this.ledState_String_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                        }
                    }
                    else
                    {
                        this.ledState_String_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                    }
                }

                //----------------------------String----3A-----------------------------
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_9 != -1)
                {


                    // String 3A: Current_Weight_9 with Fuse8, bit 0 of the position-2 byte, now
                    // read from _Fuse_States_2.
                    if (!_Fuse_Control_states._Fuse_States_2.Fuse8)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_9 != 0)
                        {
                            this.ledState_String_3A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_9 == 0)
                        {
                            this.ledState_String_3A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                        }
                    }
                    else
                    {
                        this.ledState_String_3A.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                    }
                }
                //----------------------------String----3B-----------------------------
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_10 != -1)
                {


                    // String 3B: Current_Weight_10 with Fuse9.
                    if (!_Fuse_Control_states._Fuse_States_2.Fuse9)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_10 != 0)
                        {
                            this.ledState_String_3B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_10 == 0)
                        {
                            this.ledState_String_3B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                        }
                    }
                    else
                    {
                        this.ledState_String_3B.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                    }
                }

                //----------------------------String----3C-----------------------------
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_11 != -1)
                {


                    // String 3C: Current_Weight_11 with Fuse10.
                    if (!_Fuse_Control_states._Fuse_States_2.Fuse10)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_11 != 0)
                        {
                            this.ledState_String_3C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_11 == 0)
                        {
                            this.ledState_String_3C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                        }
                    }
                    else
                    {
                        this.ledState_String_3C.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                    }
                }
                //----------------------------String----3D-----------------------------
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_12 != -1)
                {


                    // String 3D: Current_Weight_12 with Fuse11.
                    if (!_Fuse_Control_states._Fuse_States_2.Fuse11)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_12 != 0)
                        {
                            this.ledState_String_3D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_12 == 0)
                        {
                            this.ledState_String_3D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                        }
                    }
                    else
                    {
                        this.ledState_String_3D.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                    }
                }

                //----------------------------String----4A-----------------------------
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_13 != -1)
                {


                    // String 4A: Current_Weight_13 with Fuse12.
                    if (!_Fuse_Control_states._Fuse_States_2.Fuse12)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_13 != 0)
                        {
                            this.ledState_String_4A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_13 == 0)
                        {
                            this.ledState_String_4A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                        }
                    }
                    else
                    {
                        this.ledState_String_4A.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                    }
                }
                //----------------------------String----4B-----------------------------
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_14 != -1)
                {


                    // String 4B: Current_Weight_14 with Fuse13.
                    if (!_Fuse_Control_states._Fuse_States_2.Fuse13)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_14 != 0)
                        {
                            this.ledState_String_4B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_14 == 0)
                        {
                            this.ledState_String_4B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                        }
                    }
                    else
                    {
                        this.ledState_String_4B.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                    }
                }

                //----------------------------String----4C-----------------------------
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_15 != -1)
                {


                    // String 4C: Current_Weight_15 with Fuse14.
                    if (!_Fuse_Control_states._Fuse_States_2.Fuse14)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_15 != 0)
                        {
                            this.ledState_String_4C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_15 == 0)
                        {
                            this.ledState_String_4C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                        }
                    }
                    else
                    {
                        this.ledState_String_4C.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                    }
                }
                //----------------------------String----4D-----------------------------
                if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_16 != -1)
                {


                    // String 4D: Current_Weight_16 with Fuse15, bit 7 of the position-2 byte; a
                    // weight of 0 here gives blue unless that bit is set.
                    if (!_Fuse_Control_states._Fuse_States_2.Fuse15)
                    {
                        if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_16 != 0)
                        {
                            this.ledState_String_4D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                        }
                        else if (_Fuse_Control_Parameters._Current_Weight.Current_Weight_16 == 0)
                        {
                            this.ledState_String_4D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                        }
                    }
                    else
                    {
                        this.ledState_String_4D.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                    }
                }


                //-------------------------------------------------------------------------------------------------
                if ((FuseState1 == "8")|| (FuseState1 == "6") || (FuseState1 == "5"))
                {

                    // Red when the byte at position 0 is exactly 8, 6 or 5. These are text
                    // comparisons on its decimal form, so 7, 0 or any other value gives green.
                    this.ledState_Calibration.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;

                }
                else
                {

                    this.ledState_Calibration.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                }


                //-------------------PAR[1]State---------------------------

                if (!_Fuse_Control_states._Par_Umbalanced_Current_State.Par_Umbalanced_Current_State_1)
                {

                    // Each current light n from 1 to 4 is green while unbalanced flag n, bit n - 1
                    // of the position-5 byte, is clear, and red when it is set.
                    this.ledState_Current_1.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                }
                else
                {

                    // With the byte 1 at position 5, only this current light turns red.
                    this.ledState_Current_1.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                }

                //-------------------PAR[2]State---------------------------
                if (!_Fuse_Control_states._Par_Umbalanced_Current_State.Par_Umbalanced_Current_State_2)
                {

                    // Current light 2 follows bit 1 of the position-5 byte.
                    this.ledState_Current_2.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                }
                else
                {

                    this.ledState_Current_2.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                }

                //-------------------PAR[3]State---------------------------
                if (!_Fuse_Control_states._Par_Umbalanced_Current_State.Par_Umbalanced_Current_State_3)
                {

                    // Current light 3 follows bit 2 of the position-5 byte.
                    this.ledState_Current_3.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                }
                else
                {

                    this.ledState_Current_3.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                }

                //-------------------PAR[4]State---------------------------
                if (!_Fuse_Control_states._Par_Umbalanced_Current_State.Par_Umbalanced_Current_State_4)
                {

                    // Current light 4 follows bit 3 of the position-5 byte.
                    this.ledState_Current_4.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                }
                else
                {

                    this.ledState_Current_4.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                }


                //----------------------------OC_1---------------------------------
                //-------------------------------------------------------------------------------------------------
                if (!_Fuse_Control_states._Par_OV_OC_State.Par_OC_State_1)
                {

                    // Each OC light n from 1 to 4 is red when OC flag n, bit n + 3 of the
                    // position-10 byte, is set.
                    this.ledState_Current_OC_1.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                }
                else
                {

                    // The byte 16 sets bit 4, so this light and the OC summary turn red together.
                    this.ledState_Current_OC_1.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                }

                //----------------------------OC_2---------------------------------
                //-------------------------------------------------------------------------------------------------
                if (!_Fuse_Control_states._Par_OV_OC_State.Par_OC_State_2)
                {

                    // OC light 2 follows bit 5 of the position-10 byte.
                    this.ledState_Current_OC_2.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                }
                else
                {

                    this.ledState_Current_OC_2.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                }


                //----------------------------OC_3---------------------------------
                //-------------------------------------------------------------------------------------------------
                if (!_Fuse_Control_states._Par_OV_OC_State.Par_OC_State_3)
                {

                    // OC light 3 follows bit 6 of the position-10 byte.
                    this.ledState_Current_OC_3.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                }
                else
                {

                    this.ledState_Current_OC_3.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                }


                //----------------------------OC_4---------------------------------
                //-------------------------------------------------------------------------------------------------
                if (!_Fuse_Control_states._Par_OV_OC_State.Par_OC_State_4)
                {

                    // OC light 4 follows bit 7 of the position-10 byte; the byte 128 turns only
                    // this OC light and the OC summary red.
                    this.ledState_Current_OC_4.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                }
                else
                {

                    this.ledState_Current_OC_4.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                }


                //----------------------------OV_1---------------------------------
                //-------------------------------------------------------------------------------------------------
                if (!_Fuse_Control_states._Par_OV_OC_State.Par_OV_State_1)
                {

                    // The OV_1 light follows OV_State_1; the summary OV light is green only when all four OV flags are clear.
                    this.ledState_OV_1.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
                    // With OV_State_1 clear and OV_State_3 set (the byte 4), OV_1 shows green
                    // while the summary shows red.
                    this.ledState_OV.BackgroundImage = ((!_Fuse_Control_states._Par_OV_OC_State.Par_OV_State_2)
                        && (!_Fuse_Control_states._Par_OV_OC_State.Par_OV_State_3)
                        && (!_Fuse_Control_states._Par_OV_OC_State.Par_OV_State_4))
                        ? global::QuadaTo.Properties.Resources.led_g : global::QuadaTo.Properties.Resources.led_r;
                }
                else
                {

                    // OV_State_1 set is enough for both lights to go red, so flags 2 to 4 are not
                    // checked on this path.
                    this.ledState_OV_1.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                    this.ledState_OV.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                }



                //----------------------Currents---------------------------

                if ((!_Fuse_Control_states._Par_Umbalanced_Current_State.Par_Umbalanced_Current_State_1)
                    && (!_Fuse_Control_states._Par_Umbalanced_Current_State.Par_Umbalanced_Current_State_2)
                    && (!_Fuse_Control_states._Par_Umbalanced_Current_State.Par_Umbalanced_Current_State_3)
                    && (!_Fuse_Control_states._Par_Umbalanced_Current_State.Par_Umbalanced_Current_State_4))
                {

                    // The Currents summary is green only when all four unbalanced flags are clear.
                    // With the byte 8 at position 5, only flag 4 is set, so this summary and
                    // current light 4 are red.
                    this.ledState_Currents.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

                }
                else
                {
                    this.ledState_Currents.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;

                }



            }
        }
}
