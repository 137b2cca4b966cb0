/*
 * Sends commands that change a unit's state: scanning intercom nodes and selecting one as target,
 * switching service mode on or off, and setting the unit clock. Every exchange goes through
 * TXRX.SendAuroraMessage and the static TX_DataBuffer, RX_Buffer and CommResult shared with
 * GetValues. The payload is written into TX_DataBuffer before each send, and the reply is read
 * from RX_Buffer right after it. UnitServiceMode is the step the GetValues parameter readers call
 * before and after their requests.
 */
using System;
using System.Data;

namespace RenviLin.Aurora
{
    static partial class AuroraComm
    {

        public static partial class SetValues
        {
            #region GENERAL FUNCTIONS ---------------------------------------------------------

            /// <summary>
            /// Scans node indexes 0 to 15 with command 126, subcommand 0. Each successful reply
            /// adds an entry whose TypeChar comes from byte 2 and whose serial number is built from
            /// bytes 3, 4 and 5, high byte first; for example, 0x01, 0x02, 0x03 give 0x010203 =
            /// 66051. A reply status of 0x33 ends the scan and clears IsNewIntercomSupported. Any
            /// other failure just skips that index, so the array can hold from zero to sixteen
            /// entries.
            /// </summary>
            public static QuadaTo.Workspaces.Workspace_GridTied.NewIntercom_NodeId[] FindIntercomNodeIds(byte Addr, ref bool IsNewIntercomSupported)
            {
                IsNewIntercomSupported = true;
                System.Collections.Generic.List<QuadaTo.Workspaces.Workspace_GridTied.NewIntercom_NodeId> AuxIDs = new System.Collections.Generic.List<QuadaTo.Workspaces.Workspace_GridTied.NewIntercom_NodeId>();

                for (byte ii = 0; ii < 16; ii++)
                {
                    TX_DataBuffer[0] = 0x00;    //CMD 0x00 is "find IDs"
                    TX_DataBuffer[1] = ii;  //Node scan idx

                    if (TXRX.SendAuroraMessage(Addr, 126, TX_DataBuffer, true, 3) == SerialCommStates.COMM_OK && RX_Buffer[0] == 0x00)
                    {
                        QuadaTo.Workspaces.Workspace_GridTied.NewIntercom_NodeId AuxID = new QuadaTo.Workspaces.Workspace_GridTied.NewIntercom_NodeId();
                        AuxID.TypeChar = (char)RX_Buffer[2];
                        AuxID.SN_Numeric = RX_Buffer[5];
                        AuxID.SN_Numeric |= ((uint)RX_Buffer[4]) << 8;
                        AuxID.SN_Numeric |= ((uint)RX_Buffer[3]) << 16;
                        AuxIDs.Add(AuxID);
                    }
                    else if (RX_Buffer[0] == 0x33)	//Command not valid: a new Quadato does not support the new intercom protocol!!
                    {
                        IsNewIntercomSupported = false;
                        break;
                    }
                }
                return AuxIDs.ToArray();
            }

            /// <summary>
            /// Return codes: 0x00 when a node of the wanted type was found and the setid command
            /// was sent, 0x01 for status 0x33, 0x03 when an exchange fails, and 0x02 when all
            /// sixteen indexes were scanned without a match. A successful reply for a node of
            /// another type just moves the scan on to the next index.
            /// </summary>
            public static byte ucFindNewIntercomNode_and_SetAsTarget(byte Addr, char NodeTypeChar, ref bool IsNodeInBoot)
            {
                IsNodeInBoot = false;

                for (byte ii = 0; ii < 16; ii++)
                {
                    TX_DataBuffer[0] = 0x00;    //CMD 0x00 is "find IDs"
                    TX_DataBuffer[1] = ii;  //Node scan idx

                    if (TXRX.SendAuroraMessage(Addr, 126, TX_DataBuffer, true, 3) == SerialCommStates.COMM_OK && RX_Buffer[0] == 0x00)
                    {
                        if (RX_Buffer[2] == (byte)NodeTypeChar)
                        {
                            TX_DataBuffer[0] = 0x01;    //CMD 0x01 is "setid"
                            // Payload byte 1 is not rewritten, so it still carries the scan index
                            // of the matching node; bytes 2 to 5 repeat its type and serial
                            // number.
                            TX_DataBuffer[2] = RX_Buffer[2];
                            TX_DataBuffer[3] = RX_Buffer[3];
                            TX_DataBuffer[4] = RX_Buffer[4];
                            TX_DataBuffer[5] = RX_Buffer[5];
                            TXRX.SendAuroraMessage(Addr, 126, TX_DataBuffer, true, 3);

                            //if in boot - return
                            if (RX_Buffer[3] == 0xFF && RX_Buffer[4] == 0xFF)
                            {
                                IsNodeInBoot = true;
                            }

                            return 0x00;
                        }
                    }
                    else
                    {
                        // Status 0x33 is tested before CommResult, so this code is returned
                        // whenever the buffer holds 0x33, whatever the exchange result.
                        if (RX_Buffer[0] == 0x33) return 0x01;  //Command not valid: a new Quadato does not support the new intercom protocol!!
                        if (CommResult != SerialCommStates.COMM_OK) return 0x03; //Comunication command problem = no answer
                    }
                }
                return 0x02;    // Not found (if not more nodes)
            }

            /// <summary>
            /// Derives a six-byte value PSW from SN, then loops: unless the manager lacks service
            /// mode, it sends the access password with command 125, and then it sends PSW with
            /// command 84. A successful command 84 reply reports the resulting mode in byte 2, zero
            /// meaning not in service mode. Requesting service mode with byte 2 equal to zero, or
            /// leaving it with byte 2 not zero, sends the sequence again; any other reply ends the
            /// loop with true. Two failed command 84 exchanges in total return false.
            /// ForceUseOldCrcForTxRxExchange is set to true here and is not reset in this method.
            /// </summary>
            public static bool UnitServiceMode(byte Addr, string SN, bool ServiceMode)
            {
                int ii = 0, jj = 0;
                byte[] PSW = AuroraUtility.CalculateServiceModePassword(SN);
                bool NoServiceModeInManager = false;

                //verify if in direct mode
                AuroraComm.ForceUseOldCrcForTxRxExchange = true;

                // A successful probe answered with status 0x33 means the password step is skipped
                // on every pass of the loop.
                if (TXRX.SendAuroraMessage(Addr, 125, TX_DataBuffer, true, 2) == SerialCommStates.COMM_OK && RX_Buffer[0] == 0x33) NoServiceModeInManager = true;
                //if in direct mode, skip the service mode sequence and go directly to service mode setting
                while (true)
                {
                    if (!NoServiceModeInManager)
                    {
                        //exit from service mode to delete previous, than re-entry in service mode
                        char[] PRstring;

                        // The installer level uses a fixed string, and every other level uses
                        // ParsAreaAccess_PSW. Only the first six characters are sent, so the
                        // chosen string must have at least six characters, or indexing throws.
                        switch ((int)QuadaTo.AccessLevel.UnitWorkspace_AccessLevel)
                        {
                            case (int)QuadaTo.AccessLevel.AccessLevel_Type.INSTALLER:
                                PRstring = "<INSTALLER_PASSWORD>".ToCharArray();
                                break;
                            default:
                                PRstring = QuadaTo.AccessLevel.ParsAreaAccess_PSW.ToCharArray();
                                break;
                        }

                        TX_DataBuffer[0] = (byte)PRstring[0];
                        TX_DataBuffer[1] = (byte)PRstring[1];
                        TX_DataBuffer[2] = (byte)PRstring[2];
                        TX_DataBuffer[3] = (byte)PRstring[3];
                        TX_DataBuffer[4] = (byte)PRstring[4];
                        TX_DataBuffer[5] = (byte)PRstring[5];
                        // A failed password exchange is tolerated only when it completed with
                        // status 0x33; anything else returns false at once.
                        if (!(TXRX.SendAuroraMessage(Addr, 125, TX_DataBuffer, true, 2) == SerialCommStates.COMM_OK && RX_Buffer[0] == 0x00))
                        {
                            //slave mode device not support service mode by AFROUT
                            if (CommResult != SerialCommStates.COMM_OK || RX_Buffer[0] != 0x33)
                            {
                                return false;
                            }
                        }
                    }

                    // PSW must have at least six elements, because exactly six bytes are copied
                    // into the payload.
                    for (ii = 0; ii < 6; ii++) TX_DataBuffer[ii] = PSW[ii];
                    // unit have to return in a non logged condition (uses this command also as a logout)
                    if (TXRX.SendAuroraMessage(Addr, 84, TX_DataBuffer, true, 2) == SerialCommStates.COMM_OK && RX_Buffer[0] == 0x00)
                    {
                        // This line and the next form the mode decision. Wanting service mode with
                        // byte 2 at zero repeats the loop. Otherwise the loop ends when byte 2 is
                        // zero or service mode was wanted. Leaving service mode with byte 2
                        // nonzero falls through and repeats.
                        if (RX_Buffer[2] == 0x00 && ServiceMode) continue;  //switch to Service Mode
                        if (RX_Buffer[2] == 0x00 || ServiceMode) break;    //requested mode reached
                    }
                    else
                    {
                        // jj is never reset, so two failures in total, not two in a row, return
                        // false.
                        jj++;   //attempt counter
                        if (jj >= 2) return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Sends the time as whole seconds since the epoch held in T0t, using command 71. The
            /// cast to int truncates toward zero, so 1.9 seconds becomes 1, and a time before the
            /// epoch gives a negative count. The count is also kept in AuroraComm.MyWrittenSecs.
            /// The four bytes from ConvertInt32in4B go into the payload in reverse order, PPVal[3]
            /// first. True means the exchange succeeded with reply status zero.
            /// </summary>
            public static bool SetUnitClock(DataRow UnitRow, DateTime MyTime)
            {
                byte[] PPVal = new byte[] { 0, 0, 0, 0 };
                int SecondsSince2000;
                DateTime T0t = new DateTime(2000, 1, 1, 0, 0, 0, 0);

                SecondsSince2000 = (int)(MyTime - T0t).TotalSeconds;
                AuroraComm.MyWrittenSecs = SecondsSince2000;
                PPVal = AuroraUtility.ConvertInt32in4B(SecondsSince2000);

                TX_DataBuffer[0] = PPVal[3];
                TX_DataBuffer[1] = PPVal[2];
                TX_DataBuffer[2] = PPVal[1];
                TX_DataBuffer[3] = PPVal[0];

                if (TXRX.SendAuroraMessage((byte)UnitRow["Address"], 71, TX_DataBuffer, true, 3) == SerialCommStates.COMM_OK && RX_Buffer[0] == 0x00) return (true); else return (false);
            }

            #endregion GENERAL FUNCTIONS ---------------------------------------------------------

            #region AURORA GRID TIED studio ------------------------------------------------------

            public static partial class AuroraGridTied
            {
                #region VARIABILI INTERCOM -----------------------------
                //variabili intercom
                public const int VAR_COMPAREWITHDEF_TOLLERANCE_SCALE_FACTOR = 1;   //normalmente 100
                public const int VAR_VERIFY_TOLLERANCE_SCALE_FACTOR = 1;
                /// <summary>
                /// These fields are public and static, so a value stored in them is shared by all
                /// callers and persists between calls.
                /// </summary>
                public static float ReReadVal;
                public static bool ValueEqualToWritten;
                #endregion VARIABILI INTERCOM
            }
            #endregion AURORA GRID TIED studio --------------------------------------------
        }
    }
}
