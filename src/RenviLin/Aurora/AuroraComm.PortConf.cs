using System;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace RenviLin.Aurora
{
    internal static partial class AuroraComm
    {
        /// <summary>
        /// Static helpers that find serial ports, configure the shared AuroraPort and store the
        /// timing values the transceiver reads.
        /// </summary>
        public static class PortConf
        {

            /* ************************************************
                INTERNAL VARS
            ************************************************ */

            private static int WaitTimerTicks = 0; // Counter used in the WaitTimer_Tick event

            /* ***************************
                SEARCH FOR SERIAL PORTS
            *************************** */

            // SEARCH FOR SERIAL PORTS
            public static void SearchSerialPorts()
            {

                // One probe port is reused for every candidate name. It only checks whether a name
                // can be opened and is never kept.
                SerialPort MyPort = new SerialPort(); // New serial port temporarily used to test the port availability
                int i; // Cycle variable

                // Initialize available ports
                for (i = 0; i < AvailablePorts.Length; i++)
                    AvailablePorts[i] = null;
                // AvailablePortsNum counts the entries packed from index 0. Slots at or after that
                // count stay null.
                AvailablePortsNum = 0;

                // Close Aurora Port if open
                if (AuroraPort.IsOpen) AuroraPort.Close();

                // Close MyPort in case it was open
                MyPort.Close();

                // Search for ports up to AvailablePorts.Length
                for (i = 0; i < AvailablePorts.Length; i++)
                {
                    // Names are probed from COM0 up to COM(n-1), where n is AvailablePorts.Length,
                    // so a length of 10 tries COM0..COM9. A name that cannot be opened, because it
                    // does not exist or another program holds it, throws and is skipped by the
                    // empty catch.
                    MyPort.PortName = "COM" + i;
                    try
                    {
                        // Open MyPort
                        if (MyPort.IsOpen == false) MyPort.Open();

                        // Port opened correctly, add to the available ports
                        AvailablePorts[AvailablePortsNum] = new SerialPort(MyPort.PortName);

                        // Close MyPort
                        MyPort.Close();

                        // Increase the available ports counter
                        AvailablePortsNum += 1;

                    }
                    catch // Port can not be opened
                    {
                    }
                }
            }

            // SEARCH FOR SERIAL PORTS AND FILL A COMBOBOX
            public static void SearchPortsAndFillComboBox(ComboBox MyCombo)
            {
                // Search for available serial ports
                SearchSerialPorts();

                // Add the available ports to the ComboBox
                MyCombo.Items.Clear();
                // Only the first AvailablePortsNum slots were filled by the search, so the loop
                // stops there.
                for (int k = 0; k < AvailablePortsNum; k++)
                {
                    if (AvailablePorts[k] != null)
                        MyCombo.Items.Add(AvailablePorts[k].PortName);
                }
            }

            /* *********************
                AURORA CONFIGURATION
            ********************* */

            // CONFIGURE AURORA PORT
            public static bool ConfigureAuroraPort(string PortName, int BaudRate, int TimeoutMillisecs)
            {
                // After StopCommunication the port has been disposed, so configuration is refused
                // and false is returned.
                if (IsCommStopped) return false;

                // Close Aurora Port if open
                if (AuroraPort.IsOpen) AuroraPort.Close();

                // Configure port
                AuroraPort.PortName = PortName;
                // The framing is fixed at 8 data bits, no parity and one stop bit. Only the port
                // name and baud rate come from the caller.
                AuroraPort.BaudRate = BaudRate;
                AuroraPort.Parity = Parity.None;
                AuroraPort.StopBits = StopBits.One;
                AuroraPort.DataBits = 8;
                AuroraPort.ReadBufferSize = 4096;
                AuroraPort.WriteBufferSize = 2048;
                // This timeout is not given to the SerialPort. It is stored in RX_Timeout_ms and
                // used by the reply wait loop in SendAuroraMessage.
                ChangeAuroraPortTimeout(TimeoutMillisecs);
                WaitTimer.Tick -= WaitTimer_Tick;
                WaitTimer.Tick += WaitTimer_Tick;

                // Port opening
                try
                {
                    // If the open fails, the user sees the message and false is returned before
                    // any receive handler is attached.
                    AuroraPort.Open();

                    // Clear any previous residual data from the port in & out buffer
                    AuroraPort.DiscardInBuffer();
                    AuroraPort.DiscardOutBuffer();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                // Add associated handlers
                AuroraPort.ErrorReceived -= AuroraComm.TXRX.AuroraPort_ErrorReceived;
                AuroraPort.DataReceived -= AuroraComm.TXRX.AuroraPort_DataReceived;
                AuroraPort.ErrorReceived += AuroraComm.TXRX.AuroraPort_ErrorReceived;
                AuroraPort.DataReceived += AuroraComm.TXRX.AuroraPort_DataReceived;

                return true;
            }

            // WAIT TIMER
            // Counts the ticks of the wait timer.
            private static void WaitTimer_Tick(object sender, EventArgs e)
            {
                WaitTimerTicks++;
            }

            // CHANGE AURORA PORT TIMEOUT
            // [in] The new timeout for the Aurora port
            public static void ChangeAuroraPortTimeout(int TimeoutMillisecs)
            {
                RX_Timeout_ms = TimeoutMillisecs;
            }

            // CHANGE DELAY BETWEN TWO CONSECUTIVE TRANSFERS
            // [in] The new desired delay beween two transfers
            public static void ChangeDelayBetweenConsecutiveTransfers(int DelayMillisecs)
            {
                Delay_Between_Consecutive_Transfers_ms = DelayMillisecs;
            }

            // CHANGE DELAY BETWEEN RX ATTEMPTS
            public static void ChangeDelayBetweenRXAttempts(int DelayMillisecs)
            {
                Delay_Between_TX_Attempts_ms = DelayMillisecs;
            }

            // RESET AURORA PORT
            public static void ResetAuroraPort()
            {
                // Errors while flushing are ignored, for example when the port is already closed,
                // so callers inside error paths cannot throw again.
                if (IsCommStopped) return;
                try
                {
                    // Clear residual data
                    AuroraPort.DiscardInBuffer();
                    AuroraPort.DiscardOutBuffer();
                    // Dropping queued bytes stops a partial frame from being joined to the start
                    // of the next reply.
                    RX_Queue.Clear();
                }
                catch 
                {
                }
            }

            // RE-INIT AURORA PORT
            public static void ReInitAuroraPort()
            {
                if (IsCommStopped) return;
                // The new port keeps only the old port name and baud rate.
                SerialPort OldPort;

                // Memorize actual port
                OldPort = AuroraPort;

                // Close
                AuroraPort.Close();
                AuroraPort.Dispose();

                // Re-init
                AuroraPort = new SerialPort(OldPort.PortName, OldPort.BaudRate);
            }

            // CHANGE SERIAL MODE
            public static void ChangeSerialMode(SerialModes MyMode)
            {
                if (IsCommStopped) return;
                // TX_ByteSize and RX_ByteSize exclude the 2 CRC bytes. NORMAL sends 8 + 2 = 10
                // bytes (address, command, 6 data bytes, CRC) and expects 6 + 2 = 8. PROGRAM uses
                // 130 + 2 each way. USB_UPGRADE sends 6 + 2 (address, command, 4 data bytes, CRC)
                // and expects 8 + 2.
                switch (MyMode)
                {
                    case SerialModes.NORMAL:

                        // Set Normal Tx byte registers
                        TX_ByteSize = 8;
                        TX_DATA_ByteSize = 6;

                        // Set Normal Rx byte registers
                        RX_ByteSize = 6;

                        break;


                    case SerialModes.PROGRAMMING:

                        // Set Programming mode Tx byte registers
                        TX_ByteSize = 130;
                        TX_DATA_ByteSize = PROG_TX_DATA_BYTES;

                        // Set Programming mode Rx byte registers
                        RX_ByteSize = 130;

                        break;


                    case SerialModes.CONVERTER:
                        // Set Tx byte registers
                        TX_ByteSize = 6;
                        TX_DATA_ByteSize = 4;

                        // Set Rx byte registers
                        RX_ByteSize = 8;

                        break;
                }

                // Reset port buffers
                ResetAuroraPort();
            }

            // STOP COMMUNICATION
            // This method cleanly closes the communication port, resetting flags.
            // It has to be called before closing the application.
            public static void StopCommunication()
            {
                // The flag is set before the close so that handlers raised during or after the
                // close return at once instead of touching a disposed port.
                IsCommStopped = true; // This will cause the send and receive method to return, avoiding starting new operations
                AuroraPort.Close();
                AuroraPort.Dispose();
            }
        }
    }
}
