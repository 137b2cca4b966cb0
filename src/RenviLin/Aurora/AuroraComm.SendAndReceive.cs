using System;
using System.Collections.Generic;
using RenviLin.Crc;
using System.Windows.Forms;
using System.IO.Ports;

namespace RenviLin.Aurora
{
    internal static partial class AuroraComm
    {
        public static partial class TXRX
        {

            /* ***************************
                SEND AURORA MESSAGE (TX/RX)
               * *************************** */
            public static System.Diagnostics.Stopwatch Stop_Watch = System.Diagnostics.Stopwatch.StartNew();
            /// <summary>
            /// This is set on the sending thread for each message and read later by
            /// AnalyzeRxMessage on its own thread, so it must be set before the write.
            /// </summary>
            private static bool IsModifiedCrcToBeUsedForRx;

            // SEND AURORA MESSAGE
            // This method transmits a message via serial port and expects a response.
            // [in] Addr: the address of the Aurora unit
            // [in] Cmd: the command to send
            // [in] TX_Data: the byte array which contains the data to send as data field of the message
            // [in] InsertDelayBetweenConsecutiveTransfers: True if the method has to execute a preliminary delay before transferring the data.
            //                                               This fixes the problem of Aurora units with different baudrates beahviours.
            // [in] MaxSendAttempts: the number of attempts to send and wait for a good response until a final outcome is composed.
            // [out] returned: the final outcome of the operation
            public static SerialCommStates SendAuroraMessage(byte Addr, byte Cmd, byte[] TX_Data, bool InsertDelayBetweenConsecutiveTransfers = true, int MaxSendAttempts = 3)
            {
                // Builds one frame, waits, sends it and busy-waits for a reply, retrying up to
                // MaxSendAttempts times. The calling thread is blocked throughout. The result is
                // COMM_OK, TIMEOUT, BAD_CRC, RX_ERROR or TX_ERROR. TX_Data must hold at least
                // TX_DATA_ByteSize bytes for the current serial mode.
                int i, MyDelay = 0, ConvertedDelay = 0;
                long StartTime = 0;

                if (IsCommStopped) return SerialCommStates.TX_ERROR;

                // Reset the "IsLastAnswerTotallyEmpty" flag which is used to detect when the port is disconnected while waiting for answer
                IsLastAnswerTotallyEmpty = true;

                // ***************************
                // BUILD (or REBUILD) THE TX MESSAGE
                // ***************************
                int Attempts = 1;

                // Fixed values
                TX_Buffer[0] = Addr;
                // Frame layout: [0] address, [1] command, [2..] data, then 2 CRC bytes at
                // TX_ByteSize and TX_ByteSize + 1.
                TX_Buffer[1] = Cmd;

                // TX_Data array
                for (i = 0; i < TX_DATA_ByteSize; i++)
                    TX_Buffer[i + 2] = TX_Data[i];


                // CRC is always calcualted with the original method unless the Set Delay Between Tx and Rx command is sent.
                // In this case, the corrected CRC method is used in order to avoid full initialization on the inverter side (and longer response delays).
                IsModifiedCrcToBeUsedForRx = false;
                // The alternative CRC is used only for command 125 under this size condition, and
                // only when ForceUseOldCrcForTxRxExchange is false. The reply is then checked with
                // the same variant.
                if (Cmd == 125 && TX_ByteSize + 2 == AURORA_DEFAULT_DELAY_BETWEEN_CONSECUTIVE_TRANSFERS && !ForceUseOldCrcForTxRxExchange)
                {
                    IsModifiedCrcToBeUsedForRx = true; // the true response from the Aurora board will have the same special CRC algorithm
                    Crc16Static.CalcCrc16(TX_Buffer, TX_ByteSize, out TX_Buffer[TX_ByteSize], out TX_Buffer[TX_ByteSize + 1], true);
                }
                else // Standard case
                {
                    Crc16Static.CalcCrc16(TX_Buffer, TX_ByteSize, out TX_Buffer[TX_ByteSize], out TX_Buffer[TX_ByteSize + 1], false);
                }
                // The override applies to a single exchange, because it is cleared on every call.
                ForceUseOldCrcForTxRxExchange = false; // Reset this parameter (true is set externally only in the changebaudrate method) 



                // ***************************
                // INSERT A DELAY BETWEEN CONSECUTIVE TRANSFERS
                // ***************************
                // A delay between two consecutive TX/RX transfers is necessary with low Baudrates. In fact, the first time we try to communicate with 
                // an inverter with low baudrates the transfer sequence is out of sync. Therefore, we need to execute a delay before any message delivery.

                // When in normal mode insert this extra delay
                if (InsertDelayBetweenConsecutiveTransfers) MyDelay = Delay_Between_Consecutive_Transfers_ms;
                else MyDelay = 5; // A minimum pause of 5 ms is necessary anyway in order to let the communication interface catch the transfer

                // Execute the delay
                StartTime = Stop_Watch.ElapsedMilliseconds;
                // This is a spin wait. It keeps the CPU busy and pumps no UI messages during the
                // delay.
                do { }
                while ((int)(Stop_Watch.ElapsedMilliseconds - StartTime) < MyDelay);



                // ***************************
                // SEND THE MESSAGE and WAIT FOR THE ANSWER 
                // ***************************
                if (Cmd == 0)
                {
                    // Send the message once and skip the rest

                    CommResult = SerialCommStates.COMM_OK;

                    // The execution of the command will require some time.
                    // The TX message will be executed immediately but, since there is no answer, we need to wait a certain time until we can 
                    // send another message.
                    StartTime = Stop_Watch.ElapsedMilliseconds;

                    // Retrieve the estimated response time of the inverter from the message in order to block the transmission after this message until the operation is completed.
                    // We expect a 6 byte message with a valid value.
                    for (i = 0; i < 6; i++)
                        RX_Buffer[i] = TX_Buffer[i + 1];

                    // Convert the message into an int32
                    switch (RX_Buffer[1])
                    {
                        // Command 0 gets no reply. RX_Buffer is reused to hold TX_Buffer[1..6], so
                        // RX_Buffer[1] is the first data byte, which selects the type, and
                        // RX_Buffer[2..5] hold a 4-byte big-endian value. A float is read as
                        // seconds: 1.5 becomes 1500 ms. Any other type is read as an Int32 in
                        // milliseconds.
                        case (byte)AuroraPOWERCOM.DataType.DATA_TYPE_Float:
                            ConvertedDelay = (int)(AuroraUtility.Convert4ByteBigEndianInFloat(RX_Buffer, 2) * 1000d);
                            break;
                        default: // Int32 = default
                            ConvertedDelay = AuroraUtility.Convert4ByteBigEndianInInt32(RX_Buffer, 2);
                            break;
                    }

                    // Wait for the execution of the command
                    do { } while ((int)(Stop_Watch.ElapsedMilliseconds - StartTime) < ConvertedDelay);
                }
                else
                {

                    // This loop is left only through the break at its end. Each continue is one
                    // more attempt, so MaxSendAttempts = 3 allows at most 3 writes.
                    while (true) // In case of error, send again until the attempts are finished
                    {
                        try
                        {
                            // ***************************
                            // TX MODE
                            // ***************************
                            TIMEOUT_Flag = false; // Reset timeout flag // This flag is set by the asynchronous callback in order to report the expiration of the timeout
                            // RX_Hooked was set true at the end of the previous send. Clearing it
                            // here lets DataReceived accept this reply.
                            RX_Hooked = false; // This flag prevents the Rx interrupt from running when hooked and a "special" message is expected from the Inverter
                            CommResult = SerialCommStates.COMM_OK; // DEFAULT: COMM_OK
                            AuroraPort.DiscardOutBuffer();
                            AuroraPort.DiscardInBuffer(); // Delete old RX message (there is nothing in it at this point, but the asynchronous call back could store thorugh the write operation another data byte due to its intrinsic multithread nature)
                            AuroraPort.Write(TX_Buffer, 0, TX_ByteSize + 2); // TX ACTIVE

                            // ***************************
                            // RX MODE - ACTIVATE TIMEOUT
                            // ***************************
                            RX_Flag = false; // Reset new RX message available flag // This flag is set to true by the asynchronous callback when an Rx event happens
                            RX_Queue.Clear(); // Reset the RX buffer to be sure to separate consecutive RX messages

                            MyDelay = RX_Timeout_ms;
                            StartTime = Stop_Watch.ElapsedMilliseconds;
                            // The wait ends when DataReceived sets RX_Flag, after a full frame or
                            // an error, or when RX_Timeout_ms runs out.
                            do { if (AuroraPort.BytesToRead > 0) AuroraPort_DataReceived(AuroraPort, null); } // Mono never raises DataReceived: run the handler here when bytes wait
                            while ((RX_Flag == false) && ((int)(Stop_Watch.ElapsedMilliseconds - StartTime) < RX_Timeout_ms));


                            // ***************************
                            // RX MODE - CHECK FOR TIMEOUT/SUCCESS/CRC
                            // ***************************
                            if (RX_Flag == false) // Timeout occurred
                            {
                                // Flushing after a timeout keeps late bytes of this reply out of
                                // the next attempt.
                                PortConf.ResetAuroraPort(); // Reset Aurora port

                                // Retry transmission at the following iteration if attempts are not finished
                                if (Attempts < MaxSendAttempts)
                                {
                                    MyDelay = Delay_Between_TX_Attempts_ms;
                                    StartTime = Stop_Watch.ElapsedMilliseconds;
                                    // Unlike the other waits, this one pumps UI events, so
                                    // handlers for the form can run in the middle of the send.
                                    while ((int)(Stop_Watch.ElapsedMilliseconds - StartTime) < MyDelay)
                                    {
                                        // Avoid blocking the application while waiting
                                        // This however introduces a big delta in the timer responsiveness
                                        Application.DoEvents(); // This will let the app process all events first
                                    }
                                    Attempts += 1;
                                    continue;
                                }

                                // TIMEOUT_Flag stays true after return, so DataReceived ignores
                                // late bytes until the next send clears it.
                                TIMEOUT_Flag = true; // Timeout flag is not reset by this function
                                CommResult = SerialCommStates.TIMEOUT;
                            }
                            else // There is a response
                            {
                                // Checks are made by the asynchronous Rx handler

                                // Reset message flag
                                RX_Flag = false;

                                // If we have bad CRC retry transmission at the following iteration if attempts are not finished
                                if (Attempts < MaxSendAttempts && CommResult != SerialCommStates.COMM_OK)
                                {
                                    // A non-OK CommResult here was set by the receive side (bad
                                    // CRC or receive error), and it triggers another attempt while
                                    // attempts remain.
                                    Attempts += 1;
                                    continue;
                                }
                            }
                        }

                        catch
                        {
                            // Reset Aurora port
                            PortConf.ResetAuroraPort();

                            // Retry transmission at the following iteration if attempts are not finished
                            if (Attempts < MaxSendAttempts)
                            {
                                MyDelay = Delay_Between_TX_Attempts_ms;
                                StartTime = Stop_Watch.ElapsedMilliseconds;
                                do { }
                                while ((int)(Stop_Watch.ElapsedMilliseconds - StartTime) < MyDelay);
                                Attempts += 1;
                                continue;
                            }

                            // An exception on the last attempt, for example from the write, is
                            // reported as TX_ERROR.
                            CommResult = SerialCommStates.TX_ERROR;
                        }
                        break;
                    }
                }

                // The reception of the very next byte will again cause an invalid operation exception, inhibit this.
                RX_Hooked = true;
                // While hooked, DataReceived ignores incoming bytes until the next
                // SendAuroraMessage clears the flag.
                return CommResult; // Return the outcome
            }


            /* ***************************
                AURORA PORT DATA RECEIVED
            *************************** */

            public static void AuroraPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
            {
                if (IsCommStopped) return;
                // Bytes arriving after a timeout or outside an exchange are left in the driver
                // buffer and are flushed by the next send.
                if (TIMEOUT_Flag == false && RX_Hooked == false) // Do not start if timeout has already expired or if Rx must rest (special mode: hooking active)
                {
                    try
                    {
                        // Move serial port buffer & reset BytesToRead
                        // The ENTER command ensures that no other thread can read/write to this port when this interrupt executes
                        bool lockTaken = false;

                        SerialPort port = default(SerialPort);
                        try
                        {
                            // The lock is taken on the port object captured in port, and the
                            // finally releases that same object even if AuroraPort is replaced
                            // meanwhile.
                            System.Threading.Monitor.Enter(port = AuroraPort, ref lockTaken); // This avoids that the initial checks in the loop could be passed if the port changes before the lock
                            var PortBytes = new byte[AuroraPort.BytesToRead];
                            AuroraPort.Read(PortBytes, 0, PortBytes.Length); // Move serial port buffer in the local buffer
                            RX_Queue.AddRange(PortBytes); // Copy new byte in the Rx queue
                            IsLastAnswerTotallyEmpty = false; // In any case if this event happens, this means there was an answer

                            // CRC calculation must be done after full message acquisition.
                            if (RX_Queue.Count >= RX_ByteSize + 2)
                            {
                                // A frame is complete at RX_ByteSize + 2 bytes (8 in NORMAL mode).
                                // Bytes beyond that stay queued for the next frame.
                                RX_Buffer = RX_Queue.GetRange(0, RX_ByteSize + 2).ToArray();
                                // The frame leaves the queue before the CRC check starts, as a bad CRC
                                // clears the queue from that thread.
                                RX_Queue.RemoveRange(0, RX_ByteSize + 2);
                                // The CRC check runs on its own thread; RX_Flag is set only when it
                                // has ended, so the sender sees its result (BAD_CRC included).
                                var RxThread = new System.Threading.Thread(AnalyzeRxMessage); // THIS IS INSERTED TO REDUCE THE TIME NECESSARY TO LOAD THE BUFFER
                                RxThread.Start(); // This will start the monitored CRC thread which can not lock the UI without causing a critical failure
                                RxThread.Join();
                                RX_Flag = true;
                            }
                        }
                        finally
                        {
                            // The lock is released only if Enter actually took it.
                            if (lockTaken) System.Threading.Monitor.Exit(port);
                        }
                    }
                    catch // If there are exceptions they can methodically be because of 2 reasons:
                    {       //  - the connection has wobbled and therefore we need to force a re-sync and resend the packet
                            //  - the port has been closed when the operation was writing in the port thus causing an exception
                        CommResult = SerialCommStates.RX_ERROR;
                        PortConf.ResetAuroraPort();
                        // Setting RX_Flag ends the sender wait early, and the sender then sees
                        // RX_ERROR and retries.
                        RX_Flag = true; // This flag has to be set true here in order to let the program step out and retry transmission; also needed to exit the *wait* cycle faster
                    }
                }
            }


            // ANALYZE RX MESSAGE
            private static void AnalyzeRxMessage()
            {
                if (IsCommStopped) return;

                // Check first CRC, on the frame as DataReceived took it (RX_ByteSize + 2 bytes then;
                // the mode, and so RX_ByteSize, can change before this thread runs)
                bool CRC_Check_ok;
                byte[] RxFrame = RX_Buffer;
                // The CRC is a special one when the last command sent was the setdelaybetw tx and rx command and the message has to be sent at 9600 or less
                if (IsModifiedCrcToBeUsedForRx)
                {
                    // The CRC is checked over the whole frame including its two CRC bytes, with
                    // the same variant used for the request.
                    CRC_Check_ok = Crc16Static.CalcCrc16(RxFrame, RxFrame.Length, true);
                }
                else
                {
                    CRC_Check_ok = Crc16Static.CalcCrc16(RxFrame, RxFrame.Length, false);
                }

                // Check answer
                if (CRC_Check_ok == false)
                {
                    // CRC error -> likely it's a data corruption -> force re-sync and re-send the packet
                    CommResult = SerialCommStates.BAD_CRC;
                    // Flushing after a bad CRC drops any bytes that follow the corrupted frame.
                    PortConf.ResetAuroraPort();
                }
                //Else we are done with sending/receiving since the flag "RX_Flag" was set before starting this procedure
            }
            public static void RX_Timeout_Event()
            {
            }

            /* ***************************
                AURORA PORT ERROR RECEIVED
            *************************** */
            public static void AuroraPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
            {
                if (IsCommStopped) return;

                // Serial port errors are likely a symptom of a loose connection -> reset port and CommResult value and wait for the timeout to expire (not to ruin the communication)
                CommResult = SerialCommStates.RX_ERROR;
                // This does not end the sender wait. The reply wait continues until data arrives
                // or the timeout expires.
                PortConf.ResetAuroraPort();
            }
        }
    }
}
