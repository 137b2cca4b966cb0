/*
 * Sends requests to the connected units through AuroraComm.TXRX.SendAuroraMessage and turns the
 * replies into numbers or text. Every request is built in the shared static
 * AuroraComm.TX_DataBuffer, and every reply is read from the shared AuroraComm.RX_Buffer right
 * after the send, so building, sending and decoding must happen in that order with no other
 * request in between. The numeric readers decode four bytes at RX_Buffer offset 2, but only when
 * the send returns COMM_OK and the reply's first byte is 0; otherwise they return 0.
 * RequestInverterStringData maps a data kind to a command and parameters and decodes ASCII text.
 * When the text contains a NUL it resets the port and retries. The two UNIT_RESTART_Wait overloads
 * block the caller while showing progress on AuroraLog.WaitForm, poll the unit with command 0x48
 * until it answers, then wait for it to finish starting.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using ICSharpCode.SharpZipLib;
using NationalInstruments.UI;
using RenviLin.FileIni;

namespace RenviLin.Aurora
{
    internal static partial class AuroraComm
    {
        public static partial class TXRX
        {
            /// <summary>
            /// Funzione restart inverter + attesa fra 5 e 20 sec per fare riavviare il tutto
            /// </summary>
            /// <param name="Address"></param>
            /// <param name="EndDelay"></param>
            /// <returns></returns>
            public static bool UNIT_RESTART_Wait(byte Address, int EndDelay)
            {
                // Blocks the calling thread in three phases: a fixed five-second pause, then up to
                // UNIT_RESTART_Verify_Attempts_MAX polls with command 0x48 one second apart, then
                // EndDelay plus AURORA_PARAMETERS_TIMEOUT once a poll succeeds. It returns true
                // only after a poll gets COMM_OK with a zero status byte; if every poll fails it
                // returns false and EndDelay is never waited. k counts progress ticks across both
                // phases, so with an attempt limit of 10 it ends at most at 15.
                int k = 0;
                // --------------------------------
                //Init WaitPanel
                // --------------------------------
                AuroraLog.WaitForm.DisplayWaitPanel(0,
                    605,
                    0,
                    "WAIT FOR THE NEXT OPERATION" + "\r\n");
                // Attesa di 5 sec
                for (int i = 0; i < 5; i++)
                {
                    // The bar is set before each sleep, so it shows 0 to 4 during the five pauses
                    // and the first poll continues from 5.
                    AuroraLog.WaitForm.SetProgressBar(k);
                    // DoEvents processes pending window messages so the wait form repaints while
                    // this method sleeps on the calling thread.
                    Application.DoEvents();
                    k = k + 1;
                    Thread.Sleep(1000);
                }

                // Only byte 0 is set, and nothing in the loop rewrites the buffer, so every poll
                // sends the same request.
                AuroraComm.TX_DataBuffer[0] = 2;                // AllData Standard Read

                // Invia messaggio e verifica Risposta
                for (int i = 0; i < UNIT_RESTART_Verify_Attempts_MAX; i++)
                {
                    // Progress keeps counting from where the fixed pause stopped, one tick per
                    // poll.
                    AuroraLog.WaitForm.SetProgressBar(k);
                    Application.DoEvents();
                    k = k + 1;
                    // One send attempt per poll (last argument 1), so each iteration is a single
                    // try. A reply that arrives with a nonzero status byte in RX_Buffer[0] still
                    // counts as a failed poll and is retried after the one-second pause.
                    if (AuroraComm.TXRX.SendAuroraMessage(Address, 0x48, AuroraComm.TX_DataBuffer, true, 1) == Aurora.AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                    {
                        //--------------------------------
                        // Attesa di avvio
                        // --------------------------------
                        AuroraLog.WaitForm.InsertAdviceTextLine("1. Waiting " + (EndDelay / 1000) + " seconds");
                        // Processes messages once so the advice line is drawn before the sliced
                        // wait starts.
                        Application.DoEvents();
                        // EndDelay is split into 100 slices with DoEvents between them so the form
                        // stays responsive. For example, EndDelay 15000 gives 100 sleeps of 150
                        // ms.
                        for (int j = 0; j < 100; j++)
                        {
                            // Integer division drops the remainder: EndDelay 1550 waits 100 × 15 =
                            // 1500 ms, and anything below 100 gives zero-length sleeps, so there
                            // is effectively no wait. EndDelay is expected to be non-negative,
                            // since Thread.Sleep rejects negative values other than -1.
                            Thread.Sleep(EndDelay / 100);
                            Application.DoEvents();
                        }

                        // The extra AURORA_PARAMETERS_TIMEOUT sleep after this message runs
                        // without message processing, so the form does not repaint during it.
                        AuroraLog.WaitForm.InsertAdviceTextLine("2. END");
                        // Attesa per sblocco comunicazioni
                        System.Threading.Thread.Sleep(AURORA_PARAMETERS_TIMEOUT);
                        // Each of the two return paths hides the wait form itself before leaving.
                        AuroraLog.WaitForm.Hide();
                        return true;
                    }

                    // Attesa di 1 sec
                    System.Threading.Thread.Sleep(1000);
                }

                // Reached only after every poll failed. With an attempt limit of 0 or less no poll
                // is sent, and the method returns false right after the five-second pause.
                AuroraLog.WaitForm.Hide();
                return false;
            }

            /// <summary>
            /// Funzione restart inverter + attesa fra 5 e 20 sec per fare riavviare il tutto
            /// </summary>
            /// <param name="Address"></param>
            /// <param name="EndDelay"></param>
            /// <param name="startDelay"></param>
            /// <returns></returns>
            public static bool UNIT_RESTART_Wait(byte Address, int EndDelay, int startDelay)
            {
                // Uses the same polling scheme as the two-argument overload, with two differences:
                // the first pause is startDelay rounded down to whole seconds, and the wait after
                // a reply is one uninterrupted Sleep(EndDelay). The panel's second argument is
                // built from the same numbers: startDelay 8000 with an attempt limit of 10 gives 8
                // + 10 = 18, matching the largest number of SetProgressBar calls (indices 0 to
                // 17).
                int k = 0;
                // --------------------------------
                //Init WaitPanel
                // --------------------------------
                AuroraLog.WaitForm.DisplayWaitPanel(0,
                    startDelay / 1000 + UNIT_RESTART_Verify_Attempts_MAX,
                    0,
                    "WAIT SYSTEM CONTROLLER RESET" + "\r\n");
                // Attesa di (startDelay/1000)
                for (int i = 0; i < startDelay / 1000; i++)
                {
                    // startDelay below 1000 makes startDelay / 1000 zero, so polling starts at
                    // once. A value of 2500 gives two one-second pauses and drops the extra 500
                    // ms.
                    AuroraLog.WaitForm.SetProgressBar(k);
                    Application.DoEvents();
                    k = k + 1;
                    Thread.Sleep(1000);
                }

                // Set once, after the pause and before polling. Because the buffer is shared
                // static state, any other request that writes it in between would change what the
                // polls send.
                AuroraComm.TX_DataBuffer[0] = 2;                // AllData Standard Read

                // Invia messaggio e verifica Risposta
                for (int i = 0; i < UNIT_RESTART_Verify_Attempts_MAX; i++)
                {
                    // The tick index continues from the pause loop, so it never exceeds the panel
                    // size passed above.
                    AuroraLog.WaitForm.SetProgressBar(k);
                    Application.DoEvents();
                    k = k + 1;
                    // The success test matches the other overload: transport success and a zero
                    // status byte, with one attempt per poll.
                    if (AuroraComm.TXRX.SendAuroraMessage(Address, 0x48, AuroraComm.TX_DataBuffer, true, 1) == Aurora.AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                    {
                        //--------------------------------
                        // Attesa di avvio
                        // --------------------------------
                        AuroraLog.WaitForm.InsertAdviceTextLine("1. Waiting " + (EndDelay / 1000) + " seconds");
                        // This is the last message processing before the two blocking sleeps.
                        // During Sleep(EndDelay) and the AURORA_PARAMETERS_TIMEOUT sleep the form
                        // gets none, so it does not repaint.
                        Application.DoEvents();
                        // attesa unica
                        System.Threading.Thread.Sleep(EndDelay);
                        // Shown only after the full EndDelay has elapsed in one piece.
                        AuroraLog.WaitForm.InsertAdviceTextLine("2. END");
                        // Attesa per sblocco comunicazioni
                        System.Threading.Thread.Sleep(AURORA_PARAMETERS_TIMEOUT);
                        AuroraLog.WaitForm.Hide();
                        return true;
                    }

                    // Attesa di 1 sec
                    System.Threading.Thread.Sleep(1000);
                }

                // Reached when every poll failed. The form is hidden, and no EndDelay or
                // AURORA_PARAMETERS_TIMEOUT wait is spent.
                AuroraLog.WaitForm.Hide();
                return false;
            }

        }


        // ------------------------------------------------------------------------------------
        // -                           VALORI DI RITORNO DELLE FUNZIONI                       -
        // ------------------------------------------------------------------------------------

        public static partial class GetValues
        {
            #region PUBLIC PARAMETERS

            public static AuroraData.AuroraRackData MyRackData;
            private static System.Data.DataRow MyUnitRow_GetData;
            public static Thread GetInverterData_Thread;
            public static Thread GetInverterDataForRack_Thread;
            public static Thread GetStringCombData_Thread;

            #endregion




            // ------------- FUNZIONI DI LETTURA DEI DATI AURORA
            //   GET ALL VALUES
            public static float RequestFloatValue(byte Addr, byte Cmd, byte Par, byte SingleGlobal)
            {
                // Frames a two-byte request with Par in TX_DataBuffer[0] and SingleGlobal in [1],
                // then sends Cmd to Addr with up to 3 attempts. The float comes from the four
                // big-endian bytes at RX_Buffer[2..5], but only when the send reports COMM_OK and
                // the status byte RX_Buffer[0] is 0. Otherwise the method returns 0, which callers
                // cannot tell apart from a real zero reading.
                float f;

                f = 0;

                // TX_DataBuffer is shared static state, so these writes and the send below must
                // not interleave with another request.
                AuroraComm.TX_DataBuffer[0] = Par;
                AuroraComm.TX_DataBuffer[1] = SingleGlobal;
                if (AuroraComm.TXRX.SendAuroraMessage(Addr, Cmd, AuroraComm.TX_DataBuffer, true, 3) == Aurora.AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                {
                    // Offset 2 skips RX_Buffer[0] and RX_Buffer[1]. For example, reply bytes 00 xx
                    // 41 20 00 00 decode to 10.0f.
                    f = AuroraUtility.Convert4ByteBigEndianInFloat(Aurora.AuroraComm.RX_Buffer, 2);
                }
                return f;
            }

            public static float RequestFloatValue(byte Addr, byte Cmd, byte Par, byte SingleGlobal, int MaxSendAttempts)
            {
                // Identical to the overload above, except that the caller chooses the attempt
                // count passed to SendAuroraMessage instead of the fixed 3.
                float f;

                f = 0;

                AuroraComm.TX_DataBuffer[0] = Par;
                AuroraComm.TX_DataBuffer[1] = SingleGlobal;
                if (AuroraComm.TXRX.SendAuroraMessage(Addr, Cmd, AuroraComm.TX_DataBuffer, true, MaxSendAttempts) == Aurora.AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                {
                    f = AuroraUtility.Convert4ByteBigEndianInFloat(Aurora.AuroraComm.RX_Buffer, 2);
                }
                return f;
            }

            /// <summary>
            /// Builds a six-byte read for command 0x92 in this order: NodeID, DataSet, the two
            /// bytes ConvertUInt16in2B returns for DataIndex, a read-kind byte, then ModuleIndex.
            /// Unlike the two-byte readers, the four reply bytes at offset 2 are decoded
            /// little-endian. Any send failure or nonzero status byte yields 0.
            /// </summary>
            public static float RequestDSPFloatValue(byte Addr, byte NodeID, byte DataSet, UInt16 DataIndex, byte ModuleIndex)
            {
                float f;
                byte[] localBytes;

                f = 0;
                localBytes = new byte[2];

                AuroraComm.TX_DataBuffer[0] = NodeID;                               // Node ID
                AuroraComm.TX_DataBuffer[1] = DataSet;                              // Data Set
                // The two bytes go out in the order ConvertUInt16in2B returns them, so that helper
                // alone fixes the byte order of DataIndex in the request.
                localBytes = AuroraUtility.ConvertUInt16in2B(DataIndex);          // Data Index

                AuroraComm.TX_DataBuffer[2] = localBytes[0];
                AuroraComm.TX_DataBuffer[3] = localBytes[1];

                // Byte 4 is the only request byte that differs among the three readers that use
                // command 0x92: 0x06 here for a float, 0x08 for flags and 0x04 for an unsigned
                // integer.
                AuroraComm.TX_DataBuffer[4] = 0x06;                                 // READ 4 BYTE
                AuroraComm.TX_DataBuffer[5] = ModuleIndex;                          // Channel LeakCurrent

                if (AuroraComm.TXRX.SendAuroraMessage(Addr, 0x92, AuroraComm.TX_DataBuffer, true, 3) == Aurora.AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                {
                    // Little-endian decode: bytes 00 00 20 41 at RX_Buffer[2..5] give 10.0f.
                    f = AuroraUtility.Convert4ByteLittleEndianInFloat(Aurora.AuroraComm.RX_Buffer, 2);
                }
                return f;
            }

            /// <summary>
            /// Same frame and decode as the overload above, with the attempt count supplied by the
            /// caller.
            /// </summary>
            public static float RequestDSPFloatValue(byte Addr, byte NodeID, byte DataSet, UInt16 DataIndex, byte ModuleIndex, int MaxSendAttempts)
            {
                float f;
                byte[] localBytes;

                f = 0;
                localBytes = new byte[2];

                AuroraComm.TX_DataBuffer[0] = NodeID;                               // Node ID
                AuroraComm.TX_DataBuffer[1] = DataSet;                              // Data Set
                localBytes = AuroraUtility.ConvertUInt16in2B(DataIndex);          // Data Index

                AuroraComm.TX_DataBuffer[2] = localBytes[0];
                AuroraComm.TX_DataBuffer[3] = localBytes[1];

                AuroraComm.TX_DataBuffer[4] = 0x06;                                 // READ 4 BYTE
                AuroraComm.TX_DataBuffer[5] = ModuleIndex;                          // Channel LeakCurrent

                if (AuroraComm.TXRX.SendAuroraMessage(Addr, 0x92, AuroraComm.TX_DataBuffer, true, MaxSendAttempts) == Aurora.AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                {
                    f = AuroraUtility.Convert4ByteLittleEndianInFloat(Aurora.AuroraComm.RX_Buffer, 2);
                }
                return f;
            }

            /// <summary>
            /// Sends the same frame as RequestDSPFloatValue with read kind 0x08. The four
            /// little-endian reply bytes are returned as raw bits, so 01 00 00 80 gives 0x80000001.
            /// A failed read returns 0, the same as a reply with no bits set.
            /// </summary>
            public static uint RequestDSPFlagsValue(byte Addr, byte NodeID, byte DataSet, UInt16 DataIndex, byte ModuleIndex)
            {
                uint f;
                byte[] localBytes;

                f = 0;
                localBytes = new byte[2];

                AuroraComm.TX_DataBuffer[0] = NodeID;                               // Node ID
                AuroraComm.TX_DataBuffer[1] = DataSet;                              // Data Set
                localBytes = AuroraUtility.ConvertUInt16in2B(DataIndex);          // Data Index

                AuroraComm.TX_DataBuffer[2] = localBytes[0];
                AuroraComm.TX_DataBuffer[3] = localBytes[1];

                AuroraComm.TX_DataBuffer[4] = 0x08;                                 // READ 4 BYTE
                AuroraComm.TX_DataBuffer[5] = ModuleIndex;                          // Channel LeakCurrent

                if (AuroraComm.TXRX.SendAuroraMessage(Addr, 0x92, AuroraComm.TX_DataBuffer, true, 3) == Aurora.AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                {
                    f = AuroraUtility.Convert4ByteLittleEndianInUInt32(Aurora.AuroraComm.RX_Buffer, 2);
                }
                return f;
            }

            /// <summary>
            /// Same as the overload above, with a caller-chosen attempt count in place of 3.
            /// </summary>
            public static uint RequestDSPFlagsValue(byte Addr, byte NodeID, byte DataSet, UInt16 DataIndex, byte ModuleIndex, int MaxSendAttempts)
            {
                uint f;
                byte[] localBytes;

                f = 0;
                localBytes = new byte[2];

                AuroraComm.TX_DataBuffer[0] = NodeID;                               // Node ID
                AuroraComm.TX_DataBuffer[1] = DataSet;                              // Data Set
                localBytes = AuroraUtility.ConvertUInt16in2B(DataIndex);          // Data Index

                AuroraComm.TX_DataBuffer[2] = localBytes[0];
                AuroraComm.TX_DataBuffer[3] = localBytes[1];

                AuroraComm.TX_DataBuffer[4] = 0x08;                                 // READ 4 BYTE
                AuroraComm.TX_DataBuffer[5] = ModuleIndex;                          // Channel LeakCurrent

                if (AuroraComm.TXRX.SendAuroraMessage(Addr, 0x92, AuroraComm.TX_DataBuffer, true, MaxSendAttempts) == Aurora.AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                {
                    f = AuroraUtility.Convert4ByteLittleEndianInUInt32(Aurora.AuroraComm.RX_Buffer, 2);
                }
                return f;
            }

            /// <summary>
            /// Sends read kind 0x04 and decodes the reply exactly like the flags reader. The two
            /// differ only in the kind byte they send.
            /// </summary>
            public static uint RequestDSPUInt32Value(byte Addr, byte NodeID, byte DataSet, UInt16 DataIndex, byte ModuleIndex)
            {
                uint r;
                byte[] localBytes;

                r = 0;
                localBytes = new byte[2];

                AuroraComm.TX_DataBuffer[0] = NodeID;                               // Node ID
                AuroraComm.TX_DataBuffer[1] = DataSet;                              // Data Set
                localBytes = AuroraUtility.ConvertUInt16in2B(DataIndex);            // Data Index

                AuroraComm.TX_DataBuffer[2] = localBytes[0];
                AuroraComm.TX_DataBuffer[3] = localBytes[1];

                AuroraComm.TX_DataBuffer[4] = 0x04;                                 // READ 4 BYTE
                AuroraComm.TX_DataBuffer[5] = ModuleIndex;                          // Channel LeakCurrent

                if (AuroraComm.TXRX.SendAuroraMessage(Addr, 0x92, AuroraComm.TX_DataBuffer, true, 3) == Aurora.AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                {
                    // For example, RX_Buffer[2..5] = 10 27 00 00 gives 0x2710, which is 10000.
                    r = AuroraUtility.Convert4ByteLittleEndianInUInt32(Aurora.AuroraComm.RX_Buffer, 2);
                }
                return r;
            }

            /// <summary>
            /// Same as the overload above, with a caller-chosen attempt count in place of 3.
            /// </summary>
            public static uint RequestDSPUInt32Value(byte Addr, byte NodeID, byte DataSet, UInt16 DataIndex, byte ModuleIndex, int MaxSendAttempts)
            {
                uint r;
                byte[] localBytes;

                r = 0;
                localBytes = new byte[2];

                AuroraComm.TX_DataBuffer[0] = NodeID;                               // Node ID
                AuroraComm.TX_DataBuffer[1] = DataSet;                              // Data Set
                localBytes = AuroraUtility.ConvertUInt16in2B(DataIndex);            // Data Index

                AuroraComm.TX_DataBuffer[2] = localBytes[0];
                AuroraComm.TX_DataBuffer[3] = localBytes[1];

                AuroraComm.TX_DataBuffer[4] = 0x04;                                 // READ 4 BYTE
                AuroraComm.TX_DataBuffer[5] = ModuleIndex;                          // Channel LeakCurrent

                if (AuroraComm.TXRX.SendAuroraMessage(Addr, 0x92, AuroraComm.TX_DataBuffer, true, MaxSendAttempts) == Aurora.AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                {
                    r = AuroraUtility.Convert4ByteLittleEndianInUInt32(Aurora.AuroraComm.RX_Buffer, 2);
                }
                return r;
            }

            /// <summary>
            /// Sends a request to the unit at ManagerAddr, with TX_DataBuffer[0] set to Addr minus
            /// 1 and Par in byte 1. For example, Addr 1 is sent as 0 and Addr 4 as 3. The reply is
            /// decoded like RequestFloatValue: a big-endian float at offset 2, or 0 on failure.
            /// </summary>
            public static float RequestStringCombFloatValue(byte ManagerAddr, byte Addr, byte Cmd, byte Par)
            {
                float f;

                f = 0;
                // Addr 0 becomes -1, which the byte cast wraps to 255 in C#'s default unchecked
                // context instead of throwing.
                AuroraComm.TX_DataBuffer[0] = (byte)((Addr) - 1);                               // Indirizzo Stringa 001-002-003-004    (001-002 LATO ALTO - 003-004 LATO BASSO)
                AuroraComm.TX_DataBuffer[1] = Par;                                              // Valore = corrente

                // The command goes to ManagerAddr, not to Addr; Addr only travels inside the
                // payload.
                if (AuroraComm.TXRX.SendAuroraMessage(ManagerAddr,
                                    Cmd,
                                    AuroraComm.TX_DataBuffer,
                                    true, 3) == Aurora.AuroraComm.SerialCommStates.COMM_OK &&
                                    AuroraComm.RX_Buffer[0] == 0)
                {
                    f = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                }

                return f;
            }

            /// <summary>
            /// Same as the overload above, with the caller choosing the attempt count.
            /// </summary>
            public static float RequestStringCombFloatValue(byte ManagerAddr, byte Addr, byte Cmd, byte Par, int MaxSendAttempts)
            {
                float f;

                f = 0;
                AuroraComm.TX_DataBuffer[0] = (byte)((Addr) - 1);                               // Indirizzo Stringa 001-002-003-004    (001-002 LATO ALTO - 003-004 LATO BASSO)
                AuroraComm.TX_DataBuffer[1] = Par;                                              // Valore = corrente

                if (AuroraComm.TXRX.SendAuroraMessage(ManagerAddr,
                                    Cmd,
                                    AuroraComm.TX_DataBuffer,
                                    true, MaxSendAttempts) == Aurora.AuroraComm.SerialCommStates.COMM_OK &&
                                    AuroraComm.RX_Buffer[0] == 0)
                {
                    f = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                }

                return f;
            }

            /// <summary>
            /// Sends the same two-byte request as RequestFloatValue, but reads the four big-endian
            /// bytes as a signed integer. For example, FF FF FF FE gives -2. A failed read also
            /// returns 0.
            /// </summary>
            public static int RequestInt32Value(byte Addr, byte Cmd, byte Par, byte SingleGlobal)
            {
                int f;

                f = 0;

                AuroraComm.TX_DataBuffer[0] = Par;
                AuroraComm.TX_DataBuffer[1] = SingleGlobal;
                if (AuroraComm.TXRX.SendAuroraMessage(Addr, Cmd, AuroraComm.TX_DataBuffer, true, 3) == Aurora.AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                {
                    f = AuroraUtility.Convert4ByteBigEndianInInt32(Aurora.AuroraComm.RX_Buffer, 2);
                }
                return f;
            }

            /// <summary>
            /// Same as the overload above, with a caller-chosen attempt count.
            /// </summary>
            public static int RequestInt32Value(byte Addr, byte Cmd, byte Par, byte SingleGlobal, int MaxSendAttempts)
            {
                int f;

                f = 0;

                AuroraComm.TX_DataBuffer[0] = Par;
                AuroraComm.TX_DataBuffer[1] = SingleGlobal;
                if (AuroraComm.TXRX.SendAuroraMessage(Addr, Cmd, AuroraComm.TX_DataBuffer, true, MaxSendAttempts) == Aurora.AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                {
                    f = AuroraUtility.Convert4ByteBigEndianInInt32(Aurora.AuroraComm.RX_Buffer, 2);
                }
                return f;
            }

            /// <summary>
            /// Unsigned counterpart of RequestInt32Value. The same bytes FF FF FF FE give
            /// 4294967294 here instead of -2.
            /// </summary>
            public static uint RequestUInt32Value(byte Addr, byte Cmd, byte Par, byte SingleGlobal)
            {
                uint f;

                f = 0;

                AuroraComm.TX_DataBuffer[0] = Par;
                AuroraComm.TX_DataBuffer[1] = SingleGlobal;
                if (AuroraComm.TXRX.SendAuroraMessage(Addr, Cmd, AuroraComm.TX_DataBuffer, true, 3) == Aurora.AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                {
                    f = AuroraUtility.Convert4ByteBigEndianInUInt32(Aurora.AuroraComm.RX_Buffer, 2);
                }
                return f;                
            }

            /// <summary>
            /// Same as the overload above, with a caller-chosen attempt count.
            /// </summary>
            public static uint RequestUInt32Value(byte Addr, byte Cmd, byte Par, byte SingleGlobal, int MaxSendAttempts)
            {
                uint f;

                f = 0;

                AuroraComm.TX_DataBuffer[0] = Par;
                AuroraComm.TX_DataBuffer[1] = SingleGlobal;
                if (AuroraComm.TXRX.SendAuroraMessage(Addr, Cmd, AuroraComm.TX_DataBuffer, true, MaxSendAttempts) == Aurora.AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                {
                    f = AuroraUtility.Convert4ByteBigEndianInUInt32(Aurora.AuroraComm.RX_Buffer, 2);
                }
                return f;
            }



            /// <summary>
            /// Sends command 0x53 (decimal 83) with whatever the shared AuroraComm.TX_DataBuffer
            /// holds at call time, so that buffer must already contain the request bytes. The reply
            /// is decoded as a big-endian unsigned integer at offset 2, or 0 on failure.
            /// </summary>
            public static uint RequestUInt32Value_CMD83(byte Addr, byte[] TX_Databuffer)
            {
                uint f;

                f = 0;

                if (AuroraComm.TXRX.SendAuroraMessage(Addr, 0x53, AuroraComm.TX_DataBuffer, true, 3) == Aurora.AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                {
                    f = AuroraUtility.Convert4ByteBigEndianInUInt32(Aurora.AuroraComm.RX_Buffer, 2);
                }
                return f;
            }

            /// <summary>
            /// Same request and decode as the overload above, with the attempt count chosen by the
            /// caller.
            /// </summary>
            public static uint RequestUInt32Value_CMD83(byte Addr, byte[] TX_Databuffer, int MaxSendAttempts)
            {
                uint f;

                f = 0;
                if (AuroraComm.TXRX.SendAuroraMessage(Addr, 0x53, AuroraComm.TX_DataBuffer, true, MaxSendAttempts) == Aurora.AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                {
                    f = AuroraUtility.Convert4ByteBigEndianInUInt32(Aurora.AuroraComm.RX_Buffer, 2);
                }
                return f;
            }

            /// <summary>
            /// Richiesta dati in formato stringa: comando utilizzato a seconda della richiesta
            /// Ricezione errore CRC viene ripetuta su Porta Seriale con sistemaizone parametri COmunicazione
            /// </summary>
            /// <param name="Addr"></param>
            /// <param name="DataType"></param>
            /// <param name="IsAuroraCentral"></param>
            /// <returns></returns>
            public static String RequestInverterStringData(byte Addr, AuroraStringData DataType, bool IsAuroraCentral = false)
            {
                // Picks a command and request bytes for DataType, sends them and turns the reply
                // into text. Kinds 16 to 22 run their own send loops and return from inside the
                // switch; every other kind falls through to the shared loop at the end. s starts
                // as "---", which is what the shared loop returns when neither of its two sends
                // reports COMM_OK.
                String s;
                byte Cmd;
                // k holds the chunk offset in kinds 16 to 21. j is one retry counter shared by
                // send failures and NUL-triggered retries, so both kinds of retry draw from the
                // same budget.
                int k, j;
                // Used only by the non-central branch of kinds 2 to 5, to build a 16-bit value
                // from two reply bytes.
                int iVer;
                // In cases 0, 1, 8, 9 and 10, the command is sent with whatever TX_DataBuffer
                // already holds, because those cases do not write it.
                ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
                k = 0;
                j = 0;



                // Also the result when DataType has no decode case in the shared loop, even if the
                // send succeeded.
                s = "---"; //formattazione x codice di ricerca

                // DataType is switched on as its integer value. Values outside 0 to 22 reach
                // default, which sends 0x3F like kind 0.
                switch ((int)DataType)
                {
                    case 0:
                        Cmd = 0x3F;
                        break;
                    case 1:
                        Cmd = 0x34;
                        break;

                    case 2:
                        // For kinds 2 to 5, central and non-central units differ in command and
                        // parameter, and in decoding too: central replies are read as four ASCII
                        // characters, others as a four-digit hex number.
                        if (IsAuroraCentral)
                        {
                            Cmd = 0x48;
                            AuroraComm.TX_DataBuffer[0] = 1;
                        }
                        else
                        {
                            // 2014-09-30: reimplementata richiesta seriale parziale primi 4 dati 
                            Cmd = 0x38;
                            AuroraComm.TX_DataBuffer[0] = 0x65;         // CMD 56 - Par 101 (0x65)   // Parziale Primi 4 dati
                        }
                        break;
                    case 3:
                        if (IsAuroraCentral)
                        {
                            Cmd = 0x52;
                            AuroraComm.TX_DataBuffer[0] = 1;
                        }
                        else
                        {
                            // 2014-09-30: reimplementata richiesta seriale parziale primi 16 dati 
                            Cmd = 0x38;
                            AuroraComm.TX_DataBuffer[0] = 0x6E;         // CMD 56 - Par 110 (0x6E)   // Parziale Primi 16 Dati
                        }
                        break;
                    case 4:
                        if (IsAuroraCentral)
                        {
                            Cmd = 0x48;
                            AuroraComm.TX_DataBuffer[0] = 2;
                        }
                        else
                        {
                            // 2014-09-30: reimplementata lettura modelli inverter (seriale)
                            Cmd = 0x38;                                 // CMD 56
                            AuroraComm.TX_DataBuffer[0] = 0x01;         // Par 1     // Read Model
                        }
                        break;
                    case 5:
                        if (IsAuroraCentral)
                        {
                            Cmd = 0x52;
                            AuroraComm.TX_DataBuffer[0] = 2;
                        }
                        else
                        {
                            // 2014-09-30: reimplementata lettura parziale seconda parte dati inverter (ultimi 12 dati)
                            Cmd = 0x38;                                 // CMD 56
                            AuroraComm.TX_DataBuffer[0] = 0x1C;         // Par 28 (0x1C) Read Parziale
                        }
                        break;
                    case 6:
                        // For kind 6 both unit types use command 0x48; only the parameter differs,
                        // 3 for central and 1 otherwise.
                        if (IsAuroraCentral)
                        // Aurora Central  
                        {
                            Cmd = 0x48;
                            AuroraComm.TX_DataBuffer[0] = 3;
                        }
                        else
                        {
                            // Aurora Inverting
                            Cmd = 0x48;
                            AuroraComm.TX_DataBuffer[0] = 1;
                        }
                        break;
                    // For kind 7 both use command 0x52, with parameter 3 for central and 2
                    // otherwise.
                    case 7:
                        if (IsAuroraCentral)
                        {
                            Cmd = 0x52;
                            AuroraComm.TX_DataBuffer[0] = 3;
                        }
                        else
                        {
                            Cmd = 0x52;
                            AuroraComm.TX_DataBuffer[0] = 2;
                        }
                        break;
                    case 8:
                        Cmd = 0x6B;
                        break;
                    case 9:
                        Cmd = 0x69;
                        break;



                    case 10:                                            // Command 41: Lettura ModuleOutput KTY - Valido x Aurora Central e Inverter
                        // Inverter/Central Inverter
                        Cmd = 0x41;
                        break;

                    // 2014-09-30: reimplementata comandi lettura SerialNumber
                    case 11:                                       // Command 71: Serial Part1
                        // Kinds 11 and 12 share command 0x71; the parameter (0 or 1) selects which
                        // part is read.
                        Cmd = 0x71;
                        AuroraComm.TX_DataBuffer[0] = 0;            // Par00 serialNumber0
                        break;

                    case 12:                                        // Command 71: Serial Part2
                        Cmd = 0x71;
                        AuroraComm.TX_DataBuffer[0] = 1;            // Par01 serialNumber1
                        break;

                    case 13:                                        // Command 79: Lettura Serial4 Number
                        // This kind's reply is decoded differently from the others, from offset 1
                        // rather than offset 2.
                        Cmd = 0x79;
                        AuroraComm.TX_DataBuffer[0] = 0;            // Par00 serialNumber0
                        break;

                    case 14:                                        // Command FD: v16 Alarm List
                        // Kinds 14 and 15 write the same five bytes except byte 0, which is 0x64
                        // here and 0x00 for kind 15.
                        Cmd = 0xFD;
                        AuroraComm.TX_DataBuffer[0] = 0x64;         // Param: 100
                        AuroraComm.TX_DataBuffer[1] = 0x22;         // ModuleID: 34
                        AuroraComm.TX_DataBuffer[2] = 0x00;         // DataSet: 0
                        AuroraComm.TX_DataBuffer[3] = 0x00;         // ReadMode: 0 -> all datasets available
                        AuroraComm.TX_DataBuffer[4] = 0x4B;         // Latest data only
                        break;

                    case 15:                                        // Command FD: Alarms
                        Cmd = 0xFD;
                        AuroraComm.TX_DataBuffer[0] = 0x00;         // Param: 0
                        AuroraComm.TX_DataBuffer[1] = 0x22;         // ModuleID: 34
                        AuroraComm.TX_DataBuffer[2] = 0x00;         // DataSet: 0
                        AuroraComm.TX_DataBuffer[3] = 0x00;         // ReadMode: 0 -> all datasets available
                        AuroraComm.TX_DataBuffer[4] = 0x4B;         // Latest data only
                        break;

                    // 2014-04-18 - per supporto lettura sicurezze su Aurora Central
                    case 16:                                        // Command 9D: v16 - DSPState x Central Inverter (legge 6 char)
                        // Reads six characters in two requests to command 0x9D, with byte 0 set to
                        // 0x10 and byte 1 set to the chunk offset. Offset 0 supplies four
                        // characters (RX_Buffer[2..5]) and offset 4 appends two (RX_Buffer[2..3]).
                        // Only the send result is checked here, not the status byte.
                        Cmd = 0x9D;
                        AuroraComm.TX_DataBuffer[0] = 0x10;
                        // Repeats the whole two-chunk read after a port reset whenever the text
                        // contains a NUL. It stops when the retry counter reaches
                        // AURORA_DEFAULT_DELAY_BETWEEN_CONSECUTIVE_TRANSFERS.
                        while (true)
                        {
                            for (k = 0; k <= 4; k = k + 4)
                            {
                                // The cast is exact because k is only ever 0 or 4 when a request
                                // is sent.
                                AuroraComm.TX_DataBuffer[1] = (byte)k;
                                if (AuroraComm.TXRX.SendAuroraMessage(Addr,
                                                    Cmd,
                                                    AuroraComm.TX_DataBuffer,
                                                    true, 2) == Aurora.AuroraComm.SerialCommStates.COMM_OK)
                                {
                                    // The first chunk replaces s, dropping "---" or any text from
                                    // an earlier round; the second chunk is appended. For example,
                                    // "ABCD" + "EF" gives "ABCDEF".
                                    if (k == 0)
                                    {
                                        s = System.Text.Encoding.ASCII.GetString(AuroraComm.RX_Buffer, 2, 4);
                                    }
                                    else
                                    {
                                        s = s + System.Text.Encoding.ASCII.GetString(AuroraComm.RX_Buffer, 2, 2);
                                    }

                                }
                                else
                                {
                                    // The first send failure restarts the chunk sequence from
                                    // offset 0. From the second failure on, the failed chunk is
                                    // simply skipped, so s may hold only part of the text or still
                                    // be "---".
                                    j++;
                                    if (j < 2)
                                    {
                                        // -4 plus the loop step of 4 gives 0, so the next pass
                                        // re-sends the first chunk.
                                        k = -4;
                                        continue;
                                    }
                                }
                            }
                            // A NUL in the text marks the reply as unusable: the port is reset and
                            // the read is repeated. Once j reaches the bound, CommResult is set to
                            // RX_ERROR and the NUL-containing string is still returned.
                            if (s.Contains("\0"))
                            {
                                Aurora.AuroraComm.PortConf.ResetAuroraPort();
                                j++;
                                // Because j already counts send failures from this call, earlier
                                // failed sends leave fewer NUL retries than the bound's value.
                                if (j < AURORA_DEFAULT_DELAY_BETWEEN_CONSECUTIVE_TRANSFERS)
                                {
                                    continue;                     // redo command
                                }
                                Aurora.AuroraComm.CommResult = Aurora.AuroraComm.SerialCommStates.RX_ERROR;
                            }
                            // Leaves the outer loop whether or not the text passed the NUL check.
                            break;
                        }
                        return s;

                    case 17:                                        // Command 9D: v16 - DspEvent
                        // Follows the kind-16 scheme, with offsets 6 and 10 (0x0A) instead of 0
                        // and 4.
                        Cmd = 0x9D;
                        AuroraComm.TX_DataBuffer[0] = 0x10;
                        while (true)
                        {
                            for (k = 6; k <= 0x0A; k = k + 4)
                            {
                                AuroraComm.TX_DataBuffer[1] = (byte)k;
                                if (AuroraComm.TXRX.SendAuroraMessage(Addr,
                                                    Cmd,
                                                    AuroraComm.TX_DataBuffer,
                                                    true, 2) == Aurora.AuroraComm.SerialCommStates.COMM_OK)
                                {
                                    // Offset 6 is the first chunk here, so it replaces s; offset
                                    // 10 appends.
                                    if (k == 6)
                                    {
                                        s = System.Text.Encoding.ASCII.GetString(AuroraComm.RX_Buffer, 2, 4);
                                    }
                                    else
                                    {
                                        s = s + System.Text.Encoding.ASCII.GetString(AuroraComm.RX_Buffer, 2, 2);
                                    }
                                }
                                else
                                {
                                    j++;
                                    if (j < 2)
                                    {
                                        // 2 plus the loop step gives 6, so the first failure
                                        // restarts from the first chunk.
                                        k = 2;
                                        continue;
                                    }
                                }
                            }
                            if (s.Contains("\0"))
                            {
                                Aurora.AuroraComm.PortConf.ResetAuroraPort();
                                j++;
                                if (j < AURORA_DEFAULT_DELAY_BETWEEN_CONSECUTIVE_TRANSFERS)
                                {
                                    continue;                     // redo command
                                }
                                Aurora.AuroraComm.CommResult = Aurora.AuroraComm.SerialCommStates.RX_ERROR;
                            }
                            break;
                        }
                        return s;

                    case 18:                                        // Command 9D: v16 - DspEvent x outer
                        // Reads a single chunk at offset 0x0C. The condition k == 0x0C lets the
                        // body run once; after the step k is 16 and the loop ends.
                        Cmd = 0x9D;
                        AuroraComm.TX_DataBuffer[0] = 0x10;
                        while (true)
                        {
                            for (k = 0x0C; k == 0x0C; k = k + 4)
                            {
                                AuroraComm.TX_DataBuffer[1] = (byte)k;
                                if (AuroraComm.TXRX.SendAuroraMessage(Addr,
                                                    Cmd,
                                                    AuroraComm.TX_DataBuffer,
                                                    true, 2) == Aurora.AuroraComm.SerialCommStates.COMM_OK)
                                {
                                    s = System.Text.Encoding.ASCII.GetString(AuroraComm.RX_Buffer, 2, 4);
                                }
                                else
                                {
                                    j++;
                                    if (j < 2)
                                    {
                                        // 8 plus the step gives 12 again, so the first failure
                                        // re-sends the single chunk once. After a second failure s
                                        // keeps its earlier value.
                                        k = 8;
                                        continue;
                                    }
                                }
                            }
                            // Same NUL check, port reset and retry bound as kinds 16 and 17.
                            if (s.Contains("\0"))
                            {
                                Aurora.AuroraComm.PortConf.ResetAuroraPort();
                                j++;
                                if (j < AURORA_DEFAULT_DELAY_BETWEEN_CONSECUTIVE_TRANSFERS)
                                {
                                    continue;                     // redo command
                                }
                                Aurora.AuroraComm.CommResult = Aurora.AuroraComm.SerialCommStates.RX_ERROR;
                            }
                            break;
                        }
                        return s;
                    case 19:                                        // Command 9D: v16 - DspState
                        // Same two-chunk read as kind 16, but with byte 0 set to 0 instead of
                        // 0x10.
                        Cmd = 0x9D;
                        AuroraComm.TX_DataBuffer[0] = 0;
                        while (true)
                        {
                            for (k = 0; k <= 4; k = k + 4)
                            {
                                AuroraComm.TX_DataBuffer[1] = (byte)k;
                                if (AuroraComm.TXRX.SendAuroraMessage(Addr,
                                                    Cmd,
                                                    AuroraComm.TX_DataBuffer,
                                                    true, 2) == Aurora.AuroraComm.SerialCommStates.COMM_OK)
                                {
                                    if (k == 0)
                                    {
                                        s = System.Text.Encoding.ASCII.GetString(AuroraComm.RX_Buffer, 2, 4);
                                    }
                                    else
                                    {
                                        s = s + System.Text.Encoding.ASCII.GetString(AuroraComm.RX_Buffer, 2, 2);
                                    }
                                }
                                else
                                {
                                    j++;
                                    if (j < 2)
                                    {
                                        k = -4;
                                        continue;
                                    }
                                }
                            }
                            if (s.Contains("\0"))
                            {
                                Aurora.AuroraComm.PortConf.ResetAuroraPort();
                                j++;
                                if (j < AURORA_DEFAULT_DELAY_BETWEEN_CONSECUTIVE_TRANSFERS)
                                {
                                    continue;                     // redo command
                                }
                                Aurora.AuroraComm.CommResult = Aurora.AuroraComm.SerialCommStates.RX_ERROR;
                            }
                            break;
                        }
                        return s;

                    case 20:                                        // Command 9D: v16 - DspState Byte 6-16
                        // Same offsets 6 and 10 as kind 17, with byte 0 set to 0.
                        Cmd = 0x9D;
                        AuroraComm.TX_DataBuffer[0] = 0;
                        while (true)
                        {
                            for (k = 6; k <= 0x0A; k = k + 4)
                            {
                                AuroraComm.TX_DataBuffer[1] = (byte)k;
                                if (AuroraComm.TXRX.SendAuroraMessage(Addr,
                                                    Cmd,
                                                    AuroraComm.TX_DataBuffer,
                                                    true, 2) == Aurora.AuroraComm.SerialCommStates.COMM_OK)
                                {
                                    if (k == 6)
                                    {
                                        s = System.Text.Encoding.ASCII.GetString(AuroraComm.RX_Buffer, 2, 4);
                                    }
                                    else
                                    {
                                        s = s + System.Text.Encoding.ASCII.GetString(AuroraComm.RX_Buffer, 2, 2);
                                    }
                                }
                                else
                                {
                                    j++;
                                    if (j < 2)
                                    {
                                        k = 2;
                                        continue;
                                    }
                                }
                            }
                            if (s.Contains("\0"))
                            {
                                Aurora.AuroraComm.PortConf.ResetAuroraPort();
                                j++;
                                if (j < AURORA_DEFAULT_DELAY_BETWEEN_CONSECUTIVE_TRANSFERS)
                                {
                                    continue;                     // redo command
                                }
                                Aurora.AuroraComm.CommResult = Aurora.AuroraComm.SerialCommStates.RX_ERROR;
                            }
                            break;
                        }
                        return s;

                    case 21:                                        // Command 9D: v16 - DspEvent x outer
                        // Same single chunk at 0x0C as kind 18, with byte 0 set to 0.
                        Cmd = 0x9D;
                        AuroraComm.TX_DataBuffer[0] = 0;
                        while (true)
                        {
                            for (k = 0x0C; k == 0x0C; k = k + 4)
                            {
                                AuroraComm.TX_DataBuffer[1] = (byte)k;
                                if (AuroraComm.TXRX.SendAuroraMessage(Addr,
                                                    Cmd,
                                                    AuroraComm.TX_DataBuffer,
                                                    true, 2) == Aurora.AuroraComm.SerialCommStates.COMM_OK)
                                {
                                    s = System.Text.Encoding.ASCII.GetString(AuroraComm.RX_Buffer, 2, 4);
                                }
                                else
                                {
                                    j++;
                                    if (j < 2)
                                    {
                                        k = 8;
                                        continue;
                                    }
                                }
                            }
                            if (s.Contains("\0"))
                            {
                                Aurora.AuroraComm.PortConf.ResetAuroraPort();
                                j++;
                                if (j < AURORA_DEFAULT_DELAY_BETWEEN_CONSECUTIVE_TRANSFERS)
                                {
                                    continue;                     // redo command
                                }
                                Aurora.AuroraComm.CommResult = Aurora.AuroraComm.SerialCommStates.RX_ERROR;
                            }
                            break;
                        }
                        return s;

                    case 22:                                        // Command 9D: v16 - DutyCycle 2014-07-21
                        // Reads one byte and returns it as a decimal string; for example,
                        // RX_Buffer[2] of 75 gives "75". A reply with a nonzero status byte, or
                        // two sends (each allowed 2 attempts) without COMM_OK, yields "1" instead.
                        Cmd = 0x9D;
                        AuroraComm.TX_DataBuffer[0] = 2;
                        AuroraComm.TX_DataBuffer[1] = 0;
                        while (true)
                        {
                            // Unlike kinds 16 to 21, this path checks RX_Buffer[0] and never
                            // resets the port.
                            if (AuroraComm.TXRX.SendAuroraMessage(Addr,
                                                Cmd,
                                                AuroraComm.TX_DataBuffer,
                                                true, 2) == Aurora.AuroraComm.SerialCommStates.COMM_OK)
                            {
                                if (AuroraComm.RX_Buffer[0] == 0)
                                {
                                    s = AuroraComm.RX_Buffer[2].ToString();
                                }
                                else
                                {
                                    s = "1";                        // Duty ricevuto con errore Aurora
                                }
                                break;
                            }
                            // Set before the retry check, so leaving after the second failure
                            // returns "1" rather than "---".
                            s = "1";                                // Non sono riuscito a verificare --> lascio 1 attivo
                            j++;
                            if (j >= 2)
                            {
                                break;
                            }
                        }
                        return s;
                    default:
                        // Out-of-range kinds send command 0x3F with the unchanged buffer.
                        Cmd = 0x3F;
                        break;

                }

                // Read Inverter Data from Aurora
                while (true)
                {
                    // Each pass sends with 2 attempts, then the inner switch decodes by kind. A
                    // continue inside that switch re-runs this while loop, because a switch is not
                    // a loop; a break there only leaves the switch, and the break after it ends
                    // the loop.
                    if (AuroraComm.TXRX.SendAuroraMessage(Addr, Cmd, AuroraComm.TX_DataBuffer, true, 2) == Aurora.AuroraComm.SerialCommStates.COMM_OK)
                    {
                        switch ((int)DataType)
                        {
                            case 0:                                     // 2d,28,08,3f,52
                            case 1:                                     // 2e,37,04,34,45
                            case 8:                                     // 47,53,31,41,20,56,30,31,30,56,30,31,2e,30,33,30
                            case 9:                                     // 41,78,6f,6f,20,45,72,72,41,4c,4f,47,33,30,30,31
                                // Kinds 0, 1, 8 and 9 take six characters starting at
                                // RX_Buffer[0], so the status byte is part of the text.
                                // Encoding.ASCII turns any byte above 0x7F into '?'.
                                s = System.Text.Encoding.ASCII.GetString(AuroraComm.RX_Buffer, 0, 6);
                                //modella x parsing OK
                                if (s.Contains("\0"))
                                {
                                    // Resets the port, then the continue below re-sends the same
                                    // command.
                                    Aurora.AuroraComm.PortConf.ResetAuroraPort();
                                    j++;
                                    if (j < AURORA_DEFAULT_DELAY_BETWEEN_CONSECUTIVE_TRANSFERS)
                                    {
                                        continue;
                                    }
                                    Aurora.AuroraComm.CommResult = Aurora.AuroraComm.SerialCommStates.RX_ERROR;
                                    break;
                                }
                                break;
                            // Four characters from offset 2, with the same NUL retry as the other
                            // text kinds.
                            case 10:                                    // Command 41: Lettura ModuleOutput KTY
                                // 2016-04-21 --> modificata x adeguamente a Cdocumentazione versione > 5.7.5.0
                                s = System.Text.Encoding.ASCII.GetString(AuroraComm.RX_Buffer, 2, 4);
                                if (s.Contains("\0"))
                                {
                                    Aurora.AuroraComm.PortConf.ResetAuroraPort();
                                    j++;
                                    if (j < AURORA_DEFAULT_DELAY_BETWEEN_CONSECUTIVE_TRANSFERS)
                                    {
                                        continue;
                                    }
                                    Aurora.AuroraComm.CommResult = Aurora.AuroraComm.SerialCommStates.RX_ERROR;
                                    break;
                                }
                                break;

                            case 2:                                     // 2f--29-3c
                            case 3:                                     // 30--2f-52
                            case 4:                                     // 32,02,48,00,65,61   only inverter   || only central
                            case 5:                                     // 2f,1c,   only inverter  || only central
                                // The central branch applies the NUL check; the non-central branch
                                // below does not.
                                if (IsAuroraCentral)
                                {
                                    s = System.Text.Encoding.ASCII.GetString(AuroraComm.RX_Buffer, 2, 4);
                                    //modella x parsing OK
                                    if (s.Contains("\0"))
                                    {
                                        Aurora.AuroraComm.PortConf.ResetAuroraPort();
                                        j++;
                                        if (j < AURORA_DEFAULT_DELAY_BETWEEN_CONSECUTIVE_TRANSFERS)
                                        {
                                            continue;
                                        }
                                        Aurora.AuroraComm.CommResult = Aurora.AuroraComm.SerialCommStates.RX_ERROR;
                                        break;
                                    }
                                }
                                else
                                {
                                    // Non-central replies carry a 16-bit value in RX_Buffer[2]
                                    // (high byte) and [3] (low byte), returned as four uppercase
                                    // hex digits. For example, 0x01 and 0x2C give "012C".
                                    iVer = (AuroraComm.RX_Buffer[2] << 8);
                                    iVer = iVer | (AuroraComm.RX_Buffer[3]);
                                    s = iVer.ToString("X4");
                                }
                                break;

                            case 6:                                     // Command 48  (CDS4.1-29) v 71,83,66,77
                            case 7:                                     // COmmand 52  (CDS4.1-30) v 54,50,55,50,53
                                // Four characters from offset 2.
                                s = System.Text.Encoding.ASCII.GetString(AuroraComm.RX_Buffer, 2, 4);
                                //modella x parsing OK
                                if (s.Contains("\0"))
                                {
                                    Aurora.AuroraComm.PortConf.ResetAuroraPort();
                                    j++;
                                    if (j < AURORA_DEFAULT_DELAY_BETWEEN_CONSECUTIVE_TRANSFERS)
                                    {
                                        continue;
                                    }
                                    Aurora.AuroraComm.CommResult = Aurora.AuroraComm.SerialCommStates.RX_ERROR;
                                    break;
                                }
                                break;

                            // 2014-09-30: reimplementata per supporto seriale, gestendo le due possibili risposte diverse
                            case 11:                                    // Command 71: Serial Part1
                            case 12:                                    // Command 71: Serial Part2
                            case 14:                                    // Command FD: V16 Alarm List
                            case 15:                                    // Command FD: Alarms
                                // Kinds 11, 12, 14 and 15 all take four characters from offset 2,
                                // so each of their requests yields a four-character piece.
                                s = System.Text.Encoding.ASCII.GetString(AuroraComm.RX_Buffer, 2, 4);

                                 //modella x parsing OK
                                if (s.Contains("\0"))
                                {
                                    Aurora.AuroraComm.PortConf.ResetAuroraPort();
                                    j++;
                                    if (j < AURORA_DEFAULT_DELAY_BETWEEN_CONSECUTIVE_TRANSFERS)
                                    {
                                        continue;
                                    }
                                    Aurora.AuroraComm.CommResult = Aurora.AuroraComm.SerialCommStates.RX_ERROR;
                                    break;
                                }
                                break;

                            case 13:                                    // Command 79: Serial Part2
                                // Five characters from offset 1, so RX_Buffer[1] becomes part of
                                // the text here.
                                s = System.Text.Encoding.ASCII.GetString(AuroraComm.RX_Buffer, 1, 5);
                                 //modella x parsing OK
                                if (s.Contains("\0"))
                                {
                                    Aurora.AuroraComm.PortConf.ResetAuroraPort();
                                    j++;
                                    if (j < AURORA_DEFAULT_DELAY_BETWEEN_CONSECUTIVE_TRANSFERS)
                                    {
                                        continue;
                                    }
                                    Aurora.AuroraComm.CommResult = Aurora.AuroraComm.SerialCommStates.RX_ERROR;
                                    break;
                                }
                                break;




                            // Kinds with no decode case leave s as "---" even after a successful
                            // send.
                            default:
                                break;
                        }
                        // Reached after any decode that did not continue, so a successful send
                        // ends the loop with the decoded text.
                        break;
                    }
                    // Send failure. Because j may already hold NUL retries, this can end the loop
                    // after a single failed send. With j starting at 0, one failure followed by a
                    // success returns decoded text, and two failures return s unchanged.
                    j++;
                    if (j >= 2)
                    {
                        break;
                    }
                }

                // May be "---", a NUL-containing string flagged through CommResult, or the decoded
                // text.
                return s;
            }
        }
    }
}
