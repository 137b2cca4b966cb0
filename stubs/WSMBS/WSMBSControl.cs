// Stand-in for the WSMBS Modbus master control: a Modbus RTU master on a serial port (function codes
// 3, 4, 6 and 16, CRC-16/MODBUS), with the members the RS485 recovery workspace uses.
using System;
using System.ComponentModel;
using System.IO.Ports;

namespace WSMBS
{
    public enum Mode
    {
        Mode_RTU
    }

    public enum Parity
    {
        None,
        Odd,
        Even
    }

    public enum Result
    {
        ResultOk,
        ResultNotOpen,
        ResultTimeout,
        ResultCRC,
        ResultResponse,
        ResultException,
        ResultPortError
    }

    public class WSMBSControl : Component
    {
        private readonly SerialPort Port = new SerialPort();
        private string LastError = "";

        public Mode Mode { get; set; }
        public Parity Parity { get; set; }
        public string PortName { get; set; }
        public int BaudRate { get; set; }
        public int DataBits { get; set; }
        public int StopBits { get; set; }
        /// <summary>Time to wait for the reply, ms.</summary>
        public int ResponseTimeout { get; set; }
        public bool DTREnable { get; set; }
        public bool RTSEnable { get; set; }
        /// <summary>Drop the echo of the request (two-wire adapters that echo what they send).</summary>
        public bool RemoveEcho { get; set; }

        public WSMBSControl()
        {
            PortName = "COM1";
            BaudRate = 19200;
            DataBits = 8;
            StopBits = 1;
            ResponseTimeout = 1000;
        }

        public WSMBSControl(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public void LicenseKey(string Key)
        {
        }

        public string GetLastErrorString()
        {
            return LastError;
        }

        public Result Open()
        {
            try
            {
                if (Port.IsOpen) Port.Close();
                Port.PortName = PortName;
                Port.BaudRate = BaudRate;
                Port.DataBits = DataBits;
                Port.StopBits = StopBits == 2 ? System.IO.Ports.StopBits.Two : System.IO.Ports.StopBits.One;
                Port.Parity = Parity == Parity.Even ? System.IO.Ports.Parity.Even : Parity == Parity.Odd ? System.IO.Ports.Parity.Odd : System.IO.Ports.Parity.None;
                Port.DtrEnable = DTREnable;
                Port.RtsEnable = RTSEnable;
                Port.Open();
                return Result.ResultOk;
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                return Result.ResultPortError;
            }
        }

        public Result Close()
        {
            if (Port.IsOpen) Port.Close();
            return Result.ResultOk;
        }

        public Result ReadHoldingRegisters(byte UnitId, ushort Address, ushort Quantity, short[] Registers)
        {
            return ReadRegisters(3, UnitId, Address, Quantity, Registers);
        }

        public Result ReadInputRegisters(byte UnitId, ushort Address, ushort Quantity, short[] Registers)
        {
            return ReadRegisters(4, UnitId, Address, Quantity, Registers);
        }

        public Result WriteSingleRegister(byte UnitId, ushort Address, short Register)
        {
            byte[] Reply;
            return Transaction(new byte[] { UnitId, 6, (byte)(Address >> 8), (byte)Address, (byte)(Register >> 8), (byte)Register }, 8, out Reply);
        }

        public Result WriteMultipleRegisters(byte UnitId, ushort Address, ushort Quantity, short[] Registers)
        {
            byte[] Request = new byte[7 + 2 * Quantity];
            Request[0] = UnitId;
            Request[1] = 16;
            Request[2] = (byte)(Address >> 8);
            Request[3] = (byte)Address;
            Request[4] = (byte)(Quantity >> 8);
            Request[5] = (byte)Quantity;
            Request[6] = (byte)(2 * Quantity);
            for (int i = 0; i < Quantity; i++)
            {
                Request[7 + 2 * i] = (byte)(Registers[i] >> 8);
                Request[8 + 2 * i] = (byte)Registers[i];
            }
            byte[] Reply;
            return Transaction(Request, 8, out Reply);
        }

        private Result ReadRegisters(byte Function, byte UnitId, ushort Address, ushort Quantity, short[] Registers)
        {
            byte[] Reply;
            Result r = Transaction(new byte[] { UnitId, Function, (byte)(Address >> 8), (byte)Address, (byte)(Quantity >> 8), (byte)Quantity }, 5 + 2 * Quantity, out Reply);
            if (r != Result.ResultOk) return r;
            for (int i = 0; i < Quantity; i++) Registers[i] = (short)((Reply[3 + 2 * i] << 8) | Reply[4 + 2 * i]);
            return Result.ResultOk;
        }

        /// <summary>
        /// Sends the request with its CRC and reads the reply of ReplyLength bytes (CRC included);
        /// an exception reply is 5 bytes.
        /// </summary>
        private Result Transaction(byte[] Request, int ReplyLength, out byte[] Reply)
        {
            Reply = null;
            if (!Port.IsOpen)
            {
                LastError = "Port not open";
                return Result.ResultNotOpen;
            }
            ushort Crc = Crc16(Request, Request.Length);
            byte[] Frame = new byte[Request.Length + 2];
            Array.Copy(Request, Frame, Request.Length);
            Frame[Request.Length] = (byte)Crc;
            Frame[Request.Length + 1] = (byte)(Crc >> 8);
            try
            {
                Port.DiscardInBuffer();
                Port.Write(Frame, 0, Frame.Length);
                DateTime Deadline = DateTime.Now.AddMilliseconds(ResponseTimeout);
                if (RemoveEcho && !ReadBytes(new byte[Frame.Length], Frame.Length, Deadline)) return Timeout(out Reply);
                byte[] Buffer = new byte[Math.Max(ReplyLength, 5)];
                if (!ReadBytes(Buffer, 2, Deadline)) return Timeout(out Reply);
                int Length = (Buffer[1] & 0x80) != 0 ? 5 : ReplyLength;
                if (!ReadBytes(Buffer, Length, Deadline, 2)) return Timeout(out Reply);
                Crc = Crc16(Buffer, Length - 2);
                if (Buffer[Length - 2] != (byte)Crc || Buffer[Length - 1] != (byte)(Crc >> 8))
                {
                    LastError = "CRC error";
                    return Result.ResultCRC;
                }
                if (Buffer[0] != Request[0] || (Buffer[1] & 0x7F) != Request[1])
                {
                    LastError = "Unexpected response";
                    return Result.ResultResponse;
                }
                if ((Buffer[1] & 0x80) != 0)
                {
                    LastError = "Modbus exception " + Buffer[2].ToString();
                    return Result.ResultException;
                }
                Reply = Buffer;
                return Result.ResultOk;
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                return Result.ResultPortError;
            }
        }

        private Result Timeout(out byte[] Reply)
        {
            Reply = null;
            LastError = "Response timeout";
            return Result.ResultTimeout;
        }

        private bool ReadBytes(byte[] Buffer, int Count, DateTime Deadline, int Start = 0)
        {
            int Got = Start;
            while (Got < Count)
            {
                if (DateTime.Now > Deadline) return false;
                if (Port.BytesToRead > 0) Got += Port.Read(Buffer, Got, Math.Min(Count - Got, Port.BytesToRead));
                else System.Threading.Thread.Sleep(1);
            }
            return true;
        }

        // CRC-16/MODBUS: reflected polynomial 0xA001, init 0xFFFF, sent low byte first
        private static ushort Crc16(byte[] Data, int Length)
        {
            ushort Crc = 0xFFFF;
            for (int i = 0; i < Length; i++)
            {
                Crc ^= Data[i];
                for (int b = 0; b < 8; b++) Crc = (ushort)((Crc & 1) != 0 ? (Crc >> 1) ^ 0xA001 : Crc >> 1);
            }
            return Crc;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Port.Dispose();
            base.Dispose(disposing);
        }
    }
}
