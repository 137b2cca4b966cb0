// Device: a stand-in for the inverters on the RS485 line.
//
// It opens the far end of a pty pair (socat) and plays one or more units at the RS485 addresses given
// on its command line, answering every frame addressed to them the way a unit does (frames as in
// src/RenviLin/Aurora/AuroraComm.SendAndReceive.cs, CRC-16/X-25 as in src/RenviLin/Crc/Crc16Static.cs). Nothing is canned: each
// unit is one table of state (identity, parameters, settings, clock, flash, logs) plus the protocol
// rules below; what is written is read back, measures follow from the state, firmware blocks are
// taken and checked as the update sequence sends them. Commands it does not know get status 0x33.
// A unit whose serial link slot 0 was set to Modbus RTU (protocol 1, taken on leaving service mode) speaks only
// Modbus RTU (CRC-16/MODBUS) on the line: holding registers 1005, 1006 = the protocols of its two serial links.
//
//   mono Device.exe PTY ADDR[:MODEL[:PARTNERS[:NODES]]] [ADDR[:MODEL[:PARTNERS[:NODES]]] ...] [255] [-v]
//   e.g. mono Device.exe /tmp/ttyQ1 2 3:O 5       (MODEL: the model character of cmd 58, default O, and after it
//   the PV/wind kind character of cmd 58 [5], default N (e.g. Ow: an export-model unit, 'w');
//   PARTNERS: the type characters of the partner boards behind the unit, default WD: D display, E communication
//   board, F string/fuse control, S service board, e Ethernet, W Wi-Fi, P protocol adapter, Q networking; led by * the
//   older intercom: no 126, the boards addressed by structure ID = position; NODES: its POWERCOM nodes, default AB
//   (A booster, B inverter, H charger, with its BMS J: 161), none: a unit without the POWERCOM commands (no ID table, 146 [1] 101/200);
//   255 also plays the RS232/485 converter on the line; -v logs every frame on stderr)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace Device
{
    static class Crc
    {
        // CRC-16/X-25; the "modified" variant (command 125 only) skips the final XOR.
        public static ushort Calc(byte[] b, int off, int n, bool modified)
        {
            ushort crc = 0xFFFF;
            for (int i = off; i < off + n; i++)
            {
                crc ^= b[i];
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0x8408) : (ushort)(crc >> 1);
            }
            return modified ? crc : (ushort)(crc ^ 0xFFFF);
        }
        // CRC-16/MODBUS, for a unit whose serial link speaks Modbus RTU
        public static ushort Modbus(byte[] b, int n)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < n; i++) { crc ^= b[i]; for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1); }
            return crc;
        }
        public static bool Check(byte[] b, int off, int n, bool modified)
        {
            ushort c = Calc(b, off, n - 2, modified);
            return b[off + n - 2] == (byte)c && b[off + n - 1] == (byte)(c >> 8);
        }
    }

    class Unit
    {
        public byte Addr;
        // ---- the unit's own settings table (identity, firmware, states, partner boards) ----
        public Dictionary<string, string> Id = new Dictionary<string, string>();
        public byte GlobalState = 6, InverterState = 2, Dc1State = 2, Dc2State = 2, Alarm = 0;
        public bool Running = true, Service;
        public byte Proto;                                                          // protocol on the line: 0 Aurora, 1 Modbus RTU (serial link slot 0, taken on leaving service mode)
        // ---- what was written to it ----
        public Dictionary<int, ushort> Usi = new Dictionary<int, ushort>();          // 55 -> 56/130
        public Dictionary<int, ushort[]> UsiRange = new Dictionary<int, ushort[]>(); // 55: the words a variable takes (min, max); others: status 53
        public Dictionary<int, float> Flt = new Dictionary<int, float>();            // 60 -> 61
        public Dictionary<string, byte[]> Mem = new Dictionary<string, byte[]>();   // generic registers
        public long ClockSecs; public DateTime ClockSetAt = DateTime.Now;           // 71 -> 70
        public double EnergyWh, PeakW, PeakTodayW; public DateTime EnergyAt = DateTime.Now;
        public Dictionary<uint, byte[]> Flash = new Dictionary<uint, byte[]>();     // external flash, 1 KiB pages
        public uint FlashAddr, FwStart = uint.MaxValue; public List<byte> FlashBuf = new List<byte>();
        public Dictionary<byte, byte[]> Fat = new Dictionary<byte, byte[]>();       // FAT of each target (253)
        public byte[] BlackBox = new byte[0x10000], BbWrite = new byte[128]; public int BbOffset, BbCount;   // black box memory (one 64 KiB FRAM), write buffer
        public byte[] Eeprom = new byte[0x2000], ParEeprom = new byte[0x2000];     // event/statistics memory, parameter memory
        public byte[] EepromImage; public int EepromImageAt;                        // 10 picks the memory an image upload (12) fills from 0
        public string LastPassword = "000000";
        public List<byte[]> ParList = new List<byte[]>();                          // ID of each user parameter: index BE, type, group, node (135 order)
        public int PartnerTarget = -1;
        public Dictionary<byte, long> AutotestAt = new Dictionary<byte, long>();   // 119: clock at which each self-test began (runs 3 s); 0x53 0x5D resets
        public double PowerLimit = 1;                                               // 151: active power setpoint, share of Pnom
        public Dictionary<byte, List<byte[]>> Logs = new Dictionary<byte, List<byte[]>>();   // 131 logs: 0 updates, 1 parameter changes, 2 alarms, 3 warnings

        public Unit(byte addr, char model)
        {
            Addr = addr;
            string sn = (100000 + addr).ToString("D6");
            foreach (string kv in new[] {
                "SN=" + sn, "PN=-3G97-", "WY=2512", "RackSN=" + sn, "RackPN=-3G97-", "Model=" + model, "Grid=E", "Trafo=N", "Kind=N",
                "FW1=C012", "FW2=B012", "FW3=A012", "SubFW1=0105", "SubFW2=C205", "SubFW3=0305", "ExtFlash=F001", "ExtFlashId=EF16",
                "Update=12345", "Boot=BT01", "Nodes=AB", "Partners=WD", "Vin1=380", "Iin1=8.2", "Vin2=360", "Iin2=7.9", "Vgrid=230", "Fgrid=50",
                "Pnom=6000", "Eff=0.97", "Tamb=25", "Energy=1234567", "Sel=18", "Fan=2800", "CombPN=-3S12-", "CombFW=S105", "BmsCore=0103", "BmsApp=0210", "Vbat=200", "Ibat=5" })
                Id[kv.Substring(0, kv.IndexOf('='))] = kv.Substring(kv.IndexOf('=') + 1);
            // firmware versions read as parameters (56/130: 1 model, 101 supervisor, 110 DSP a and 28 DSP b, 4 hex digits led by the target letter)
            Usi[1] = (ushort)model; Usi[28] = 0xB012; Usi[101] = 0x0C12; Usi[110] = 0xA012;
            // input start voltage (130, Q15 of the 1000 V input full scale): 200 V, settable from 120 to 350 V
            Usi[130] = 6554; UsiRange[130] = new ushort[] { 3932, 11469 };
            // user-parameter list (134 section 200): "index:node=default", float; the calibration gains (K, default 1) and
            // offsets (Q, 0) of the inverter DSP (B) and of the booster (A, redundant measures), the booster MPPT registers,
            // and the three-phase ones (phases R, S, T)
            foreach (string p in ("7680:B=1 7681:B=0 7688:B=1 7689:B=0 7694:B=1 7695:B=0 7700:B=1 7701:B=0 7708:B=1 7710:B=1 7712:B=1 7713:B=0 " +
                "7720:B=1 7721:B=0 7722:B=1 7723:B=0 7728:B=1 7729:B=0 7730:B=1 7731:B=0 7680:A=1 7681:A=0 7712:A=1 7713:A=0 7720:A=1 7721:A=0 " +
                "7722:A=1 7723:A=0 2048:A=0 7682:B=1 7683:B=0 7684:B=1 7685:B=0 7690:B=1 7691:B=0 7692:B=1 7693:B=0 " +
                "7862:B=1 7863:B=0 7864:B=1 7865:B=0 7696:A=1 7697:A=0 7698:A=1 7699:A=0 7808:H=1 7809:H=0 7810:H=1 7811:H=0 7712:H=1 7713:H=0 7816:H=1 7817:H=0 7818:H=1 7819:H=0 7824:H=1 7825:H=0 7826:H=1 7827:H=0").Split(' '))
            {
                byte[] id = { (byte)(ushort.Parse(p.Substring(0, 4)) >> 8), (byte)ushort.Parse(p.Substring(0, 4)), 6, 0, (byte)p[5] };
                ParList.Add(id);
                byte[] def = BitConverter.GetBytes(float.Parse(p.Substring(7), System.Globalization.CultureInfo.InvariantCulture));
                Array.Reverse(def); def.CopyTo(Reg("gs:par:" + BitConverter.ToString(id) + ":1"), 0);
            }
            // central core (W): the ground-fault interface of the system controller (node E), 3328 protections off (bit 0
            // R-ISO measure, 0x40000 grounding kit) and 3329 grounding mode (4..7), u32; 3330 minimum R-ISO, float
            if (model == 'W')
                foreach (uint[] p in new[] { new uint[] { 3328, 4, 0 }, new uint[] { 3329, 4, 4 }, new uint[] { 3330, 6, BitConverter.ToUInt32(BitConverter.GetBytes(50f), 0) } })
                {
                    byte[] id = { (byte)(p[0] >> 8), (byte)p[0], (byte)p[1], 0, (byte)'E' }, def = BitConverter.GetBytes(p[2]);
                    ParList.Add(id);
                    Array.Reverse(def); def.CopyTo(Reg("gs:par:" + BitConverter.ToString(id) + ":1"), 0);
                }
            // serial links of the supervisor (0x1401, 4 parameters a slot: address u8, baud code, protocol, parity): RS485 1 at the unit's address, both at 19200 (code 3)
            Reg("gs:par:14-01-00-00-43:1")[3] = addr; Reg("gs:par:14-02-04-00-43:1")[3] = Reg("gs:par:14-06-04-00-43:1")[3] = 3;
            ClockSecs = (long)(DateTime.Now - new DateTime(2000, 1, 1)).TotalSeconds;
            EnergyWh = double.Parse(Id["Energy"]);
            Reg("gs:state:0")[0] = 1;                                                  // global-settings main state (137 [0]=0): Ok
            // global-settings objects: the index (134 section 1: ID and version, then GRID records of 23 bytes from 8 and MODEL
            // records from 1618, ID low byte first, FF FF ends each list), the country table (section 2: GRID ID and language of
            // each country index, FF FF unused) and the selections (137 [0] = 1 GRID, 2 MODEL: ID high byte first, new ID, policy)
            byte[] ix = Reg("gs:1:0", 1986), ct = Reg("gs:2:0", 768);
            for (int i = 0; i < ct.Length; i++) ct[i] = 0xFF;
            Encoding.ASCII.GetBytes("GS010100").CopyTo(ix, 0);
            ix[8 + 3 * 23] = ix[9 + 3 * 23] = ix[1618 + 3 * 23] = ix[1619 + 3 * 23] = 0xFF;
            for (int i = 0; i < 3; i++)
            {
                ix[8 + i * 23] = ix[1618 + i * 23] = (byte)(i + 1);
                Encoding.ASCII.GetBytes(new[] { "VDE 0126-1-1    ", "CEI 0-21        ", "RD 1699         " }[i]).CopyTo(ix, 10 + i * 23);
                Encoding.ASCII.GetBytes(new[] { "3.0 kW          ", "3.6 kW          ", "4.2 kW          " }[i]).CopyTo(ix, 1621 + i * 23);
                ct[i * 3] = (byte)(i + 1); ct[i * 3 + 1] = 0; ct[i * 3 + 2] = (byte)i;
            }
            Reg("gs:state:1", 5)[1] = Reg("gs:state:1", 5)[3] = Reg("gs:state:2", 5)[1] = Reg("gs:state:2", 5)[3] = 1;
            LogBlackBox();
        }
        public double D(string k) { return double.Parse(Id[k], System.Globalization.CultureInfo.InvariantCulture); }
        // the 16 characters of display row 0 (output power) or 1 (grid voltage)
        public string DisplayRow(int row) { return row == 0 ? "Pout " + Pac().ToString("0").PadLeft(9) + " W" : "Vgrid " + D("Vgrid").ToString("0.0", System.Globalization.CultureInfo.InvariantCulture).PadLeft(8) + " V"; }

        // ---- measures: input channels from the settings, output from the input, energy from time ----
        public double Pin(int ch) { return Running ? Vin(ch) * D("Iin" + ch) : 0; }
        // input voltage: the bulk ramp-down reference while that test mode is on (102: 2, 1), else its own
        public double? RampRef;
        public double Vin(int ch) { return Reg("102:2", 1)[0] == 1 && RampRef.HasValue ? RampRef.Value : D("Vin" + ch); }
        public double Pac()
        {
            return Math.Min((Pin(1) + Pin(2)) * D("Eff"), D("Pnom") * PowerLimit);
        }
        public void Integrate()
        {
            DateTime now = DateTime.Now; double p = Pac();
            EnergyWh += p * (now - EnergyAt).TotalHours; EnergyAt = now;
            PeakW = Math.Max(PeakW, p); PeakTodayW = Math.Max(PeakTodayW, p);
            bool remoteOff = Reg("102:1", 1)[0] == 1;                                   // system command 1 (remote ON/OFF) = 1: held off in state 25 (Remote OFF)
            GlobalState = (byte)(remoteOff ? 25 : Running ? 6 : 2); InverterState = (byte)(Running && !remoteOff ? 2 : 0); Dc1State = Dc2State = InverterState;
        }
        public float Measure(int code)
        {
            double vg = D("Vgrid"), f = D("Fgrid"), pac = Pac();
            switch (code)
            {
                case 0x01: case 0x1C: case 0x3D: case 0x3E: case 0x3F: case 0x42: case 0x44: return (float)vg;
                case 0x02: return (float)(pac / vg);
                case 0x27: case 0x28: case 0x29: return (float)(pac / vg / 3);
                case 0x03: return (float)pac;
                case 0x47: case 0x48: case 0x49: return (float)(pac / 3);
                case 0x04: case 0x1D: case 0x2A: case 0x2B: case 0x2C: return (float)f;
                case 0x05: case 0x1F: case 0x58: case 0x59: return 400f;
                case 0x21: case 0x2D: case 0x2E: return 200f;
                case 0x06: case 0x07: case 0x54: return 0.02f;
                case 0x08: return (float)Pin(1);
                case 0x09: return (float)Pin(2);
                case 0x17: return Running ? (float)Vin(1) : 0f;
                case 0x19: return Running ? (float)D("Iin1") : 0f;
                case 0x1A: return Running ? (float)Vin(2) : 0f;
                case 0x1B: return Running ? (float)D("Iin2") : 0f;
                case 0x15: return (float)(D("Tamb") + 10 + pac / 1000);
                case 0x16: case 0x2F: case 0x30: case 0x31: return (float)(D("Tamb") + 15 + pac / 500);
                case 0x3B: return (float)D("Tamb");
                case 0x1E: case 0x51: case 0x52: return 20f;                 // Riso, MOhm
                case 0x22: return (float)PeakW;
                case 0x23: return (float)PeakTodayW;
                case 0x40: return (float)(D("Pnom") * PowerLimit);                // active power setpoint
                case 0x4E: return (float)D("Pnom");
                case 0x41: { ushort m, c; Usi.TryGetValue(82, out m); Usi.TryGetValue(80, out c); return m == 4 || m == 7 ? (short)c / 32768f : 1f; }   // cos-phi: the fixed one (152), else 1
                case 0x55: case 0x56: case 0x57: return (float)(vg * Math.Sqrt(3));
                case 0x5D: return (float)(vg * Math.Sqrt(2));
                case 0x34: case 0x35: case 0x50: return Reg("83:30", 1)[0] == 1 ? (float)D("Fan") : 0f;   // fan speeds (rpm): on while the fan test runs
                case 0x8C: case 0x90: case 0x94: return Id["Nodes"].Contains('H') ? (float)(code == 0x8C ? D("Vbat") : code == 0x90 ? D("Ibat") : D("Vbat") * D("Ibat")) : 0f;   // battery 1 of the charger (H): voltage, current, power
                default: return 0f;                                             // every other channel reads zero
            }
        }
        public double EnergySel(int sel, bool isFloat)
        {
            // 68: 1 today 2 week 3 month 4 year 6 total 7 partial; 78: 0 today 1 week 3 month 4 year 5 total 6 partial
            if (!isFloat) sel = sel == 0 ? 1 : sel == 1 ? 2 : sel >= 5 ? sel + 1 : sel;
            double part = EnergyWh - double.Parse(Id["Energy"]);
            switch (sel)
            {
                case 1: return part;
                case 2: case 3: case 4: case 7: return part + (sel == 7 ? 1000 : sel * 5000);
                case 6: return EnergyWh;
                default: return 0;
            }
        }
        public long Clock() { return ClockSecs + (long)(DateTime.Now - ClockSetAt).TotalSeconds; }

        // The black box as the unit leaves it after logging one event at start: header 0 (100 bytes at 0, words
        // big-endian) for 32 points at 5000 Hz (decimation 1) from 400 on, two f32 values a point (type 1 = measure, then
        // 5 = end of array): the grid voltage (0x01) as sampled and the output power (0x03); trigger condition 6 (none),
        // one event, stopped.
        public void LogBlackBox()
        {
            byte[] h = BlackBox; const int points = 32, table = 400; uint now = (uint)Clock();
            h[0] = 1; h[1] = 1; h[5] = 1; h[7] = points; h[10] = table >> 8; h[11] = table & 0xFF;
            for (int i = 0; i < 4; i++) h[12 + i] = h[20 + i] = (byte)(now >> (24 - 8 * i));   // log and trigger 0 times, seconds from 2000
            h[52] = 1; h[53] = 6; h[55] = 0x01; h[57] = 6;
            h[64] = 1; h[65] = 6; h[67] = 0x01; h[68] = 1; h[69] = 6; h[71] = 0x03;
            for (int c = 2; c < 8; c++) h[64 + 4 * c] = 5;
            for (int n = 0; n < points; n++)
            {
                float[] v = { (float)(D("Vgrid") * Math.Sqrt(2) * Math.Sin(2 * Math.PI * D("Fgrid") * n / 5000)), (float)Pac() };
                for (int c = 0; c < 2; c++)
                {
                    uint w = BitConverter.ToUInt32(BitConverter.GetBytes(v[c]), 0);
                    for (int i = 0; i < 4; i++) h[table + n * 8 + c * 4 + i] = (byte)(w >> (24 - 8 * i));
                }
            }
        }

        public byte[] Reg(string key, int size = 4)
        {
            byte[] v;
            if (!Mem.TryGetValue(key, out v)) Mem[key] = v = new byte[size];
            return v;
        }

        // FAT of a target: built from the settings until an update installs a new one
        public byte[] FatOf(byte target)
        {
            byte[] fat;
            if (Fat.TryGetValue(target, out fat)) return fat;
            fat = new byte[512];
            for (int i = 0; i < fat.Length; i++) fat[i] = 0xFF;
            string fw = target == (byte)'A' || target == 0x4B ? Id["FW3"] : Id["FW1"];
            Encoding.ASCII.GetBytes(fw).CopyTo(fat, 34);
            Encoding.ASCII.GetBytes(Id["Update"]).CopyTo(fat, 183);
            ushort c = Crc.Calc(fat, 0, 510, false); fat[510] = (byte)c; fat[511] = (byte)(c >> 8);
            return Fat[target] = fat;
        }

        // Parameter-change log in the event memory (read with 79): index at 0x1820 ([0] next slot,
        // [1] records written), 100 slots of 7 bytes at 0x1560 (variable, value LE, seconds LE) and
        // the password of each change at 0x1823 (6 characters, source).
        public void LogVariable(byte var, ushort value)
        {
            int slot = Eeprom[0x1820] % 100, rec = 0x1560 + slot * 7, psw = 0x1823 + slot * 7;
            Eeprom[rec] = var; Eeprom[rec + 1] = (byte)value; Eeprom[rec + 2] = (byte)(value >> 8);
            BitConverter.GetBytes((uint)Clock()).CopyTo(Eeprom, rec + 3);
            Encoding.ASCII.GetBytes(LastPassword.PadRight(6).Substring(0, 6)).CopyTo(Eeprom, psw); Eeprom[psw + 6] = 0;
            Eeprom[0x1820] = (byte)((slot + 1) % 100);
            if (Eeprom[0x1821] < 254) Eeprom[0x1821]++;
        }

        // A partner board behind the unit (type character p of "Partners"): status area (0: [1] present, [2] inner ID;
        // 4: messages taken, LE; 8: [0] RS485 intercom on, [1] supervisor link 1 = valid) and identification area
        // (1: FW of its FAT 0-3, SN 4-9, PN 10-15, WY 16-19, supervisor SN 20-25, sub FW 26-29), states area (2: bytes 0-4 the
        // global, inverter, DC/DC 1, DC/DC 2 and alarm states of the unit it serves; six-byte slots from 16: the unit's measure
        // of code n as float LE, type code 0 at +4).
        public byte[] PartnerArea(int p, int area)
        {
            byte[] a = new byte[64];
            if (area == 2)
            {
                a[0] = GlobalState; a[1] = InverterState; a[2] = Dc1State; a[3] = Dc2State; a[4] = Alarm;
                for (int n = 0; 16 + n * 6 + 6 <= a.Length; n++) BitConverter.GetBytes(Measure(n)).CopyTo(a, 16 + n * 6);
                return a;
            }
            if (area == 3)                                                      // string control's measures, BE: V of strings 1.A-2.E, V 1, V 2, I of strings 1.A-2.E (a fifth of their channel's)
            {
                a = new byte[88];
                for (int k = 0; k < 22; k++) { byte[] f = BitConverter.GetBytes((float)(k < 12 ? Vin(k < 5 || k == 10 ? 1 : 2) : D(k < 17 ? "Iin1" : "Iin2") / 5)); Array.Reverse(f); f.CopyTo(a, k * 4); }
                return a;
            }
            if (area == 0)
            {
                uint msgs = ++Reg("pt:" + p + ":msgs", 4)[0];
                a[1] = 1; a[2] = (byte)(p + 1); BitConverter.GetBytes(msgs).CopyTo(a, 4); a[8] = 1; a[9] = 1;
                return a;
            }
            string type = Id["Partners"].Substring(p, 1);
            Encoding.ASCII.GetBytes(Encoding.ASCII.GetString(FatOf((byte)type[0]), 34, 4) + (Addr * 1000 + p).ToString("D6") + "-" + type + "P00-" + Id["WY"] + Id["SN"] + Id["SubFW2"]).CopyTo(a, 0);
            return a;
        }

        public byte FlashByte(uint a) { byte[] p; return Flash.TryGetValue(a & ~0x3FFu, out p) ? p[a & 0x3FF] : (byte)0xFF; }
        public void FlashWrite(uint a, IList<byte> data)
        {
            for (int i = 0; i < data.Count; i++, a++)
            {
                byte[] p;
                if (!Flash.TryGetValue(a & ~0x3FFu, out p)) { p = Enumerable.Repeat((byte)0xFF, 1024).ToArray(); Flash[a & ~0x3FFu] = p; }
                p[a & 0x3FF] = data[i];
            }
        }

        // Internal programming (240): take the FAT and application written to the external flash,
        // check them, install the new firmware on the target. Returns the result code of AuroraBoot.UpdateFW.cs.
        public byte Program(byte target)
        {
            if (FwStart == uint.MaxValue) return 3;
            byte[] fat = new byte[512];
            for (uint i = 0; i < 512; i++) fat[i] = FlashByte(FwStart + i);
            if (!Crc.Check(fat, 0, 512, false)) return 14;                                     // bad FAT CRC
            int pages = (fat[63] << 8) | fat[64], pageSize = fat[181] | (fat[182] << 8);
            byte[] app = new byte[pages * pageSize];
            for (uint i = 0; i < app.Length; i++) app[i] = FlashByte(FwStart + 512 + i);
            if (app.All(x => x == 0xFF) && app.Length > 0) return 3;                            // pages missing
            ushort c = Crc.Calc(app, 0, app.Length, false);
            if (!(fat[151] == 0xFF && fat[152] == 0xFF) && (fat[151] != (byte)c || fat[152] != (byte)(c >> 8))) return 101;
            Fat[target] = Fat[fat[34]] = fat;                                                   // read back (253) by the target named or by the processor its version letter names
            string fw = Encoding.ASCII.GetString(fat, 34, 4);
            if (target == (byte)Id["Model"][0] || target == (byte)Id["FW1"][0] || fw[0] == Id["FW1"][0]) Id["FW1"] = fw;   // the version letter names the processor
            ushort dspVer;                                                                       // DSP a / b (240 [0]=1 [1]=node)
            if ((target == 10 || target == 11) && ushort.TryParse(fw, System.Globalization.NumberStyles.HexNumber, null, out dspVer)) Usi[target == 10 ? 110 : 28] = dspVer;
            FwStart = uint.MaxValue;
            Console.WriteLine("Device: unit " + Addr + " target " + target + ": firmware " + fw + " installed from " + pages + " blocks of " + pageSize + " bytes");
            return 0;
        }
    }

    class Program
    {
        static FileStream Line;
        static Dictionary<byte, Unit> Units = new Dictionary<byte, Unit>();
        static bool Verbose, ProgMode, Converter, ModifiedCrc;
        static byte ConvTxLen = 10, ConvBaud = 0x0E;
        static List<byte> Rx = new List<byte>();
        static DateTime LastRx = DateTime.Now;

        static int Main(string[] args)
        {
            var rest = args.Where(a => a != "-v").ToList();
            Verbose = args.Contains("-v");
            if (rest.Count < 2) { Console.Error.WriteLine("usage: Device.exe PTY ADDR[:MODEL] [ADDR[:MODEL] ...] [-v]"); return 2; }
            foreach (string a in rest.Skip(1))
            {
                string[] p = a.Split(':');
                byte addr = byte.Parse(p[0]);
                if (addr == 255) { Converter = true; continue; }
                Units[addr] = new Unit(addr, p.Length > 1 ? p[1][0] : 'O');
                if (p.Length > 2) Units[addr].Id["Partners"] = p[2].TrimStart('*');
                if (p.Length > 2 && p[2].StartsWith("*")) Units[addr].Id["OldIntercom"] = "1";
                if (p.Length > 3) Units[addr].Id["Nodes"] = p[3];
                // without POWERCOM the calibration gains are variables (55/56): 1 in Q14 (power 207: Q13), offsets 0; three-phase: phases S, T 45 47 55 57
                if (Units[addr].Id["Nodes"] == "") foreach (byte v in new byte[] { 133, 135, 147, 149, 29, 131, 41, 53, 59, 145, 207, 45, 47, 55, 57 }) Units[addr].Usi[v] = (ushort)(v == 207 ? 0x2000 : 0x4000);
                if (p.Length > 1 && p[1].Length > 1) Units[addr].Id["Kind"] = p[1].Substring(1, 1);
            }
            Line = new FileStream(rest[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            Console.WriteLine("Device: units " + string.Join(", ", Units.Keys) + (Converter ? " and the converter" : "") + " on " + rest[0]);
            var reader = new Thread(() =>
            {
                byte[] b = new byte[4096];
                int n;
                try
                {
                    while ((n = Line.Read(b, 0, b.Length)) > 0)
                        lock (Rx) { for (int i = 0; i < n; i++) Rx.Add(b[i]); LastRx = DateTime.Now; Monitor.Pulse(Rx); }
                }
                catch (IOException) { }
                Console.WriteLine("Device: line closed");
                Environment.Exit(0);
            }) { IsBackground = true };
            reader.Start();
            lock (Rx)
                while (true)
                {
                    if (!TakeFrame())
                    {
                        // a partial or corrupt frame: wait for the rest, drop a byte once the line is quiet
                        if (Rx.Count > 0 && (DateTime.Now - LastRx).TotalMilliseconds > 40) Rx.RemoveAt(0);
                        Monitor.Wait(Rx, 20);
                    }
                }
        }

        // A frame is found by its length and CRC: 10 bytes (normal), 132 (programming, 115200), 8 (converter, address 255).
        static bool TakeFrame()
        {
            Unit m;
            if (Rx.Count >= 8 && Units.TryGetValue(Rx[0], out m) && m.Proto != 0 && Crc.Modbus(Rx.GetRange(0, 8).ToArray(), 6) == (Rx[6] | Rx[7] << 8))
            {
                byte[] q = Rx.GetRange(0, 8).ToArray();
                Rx.RemoveRange(0, 8);
                AnswerModbus(m, q);
                return true;
            }
            foreach (int len in ProgMode ? new[] { 132, 10, 8 } : new[] { 10, 132, 8 })
            {
                if (Rx.Count < len || (len == 8) != (Rx[0] == 255)) continue;
                byte[] f = Rx.GetRange(0, len).ToArray();
                bool mod = len == 10 && f[1] == 125 && Crc.Check(f, 0, len, true);
                if (!mod && !Crc.Check(f, 0, len, false)) continue;
                Rx.RemoveRange(0, len);
                Unit u;
                if (len == 8 && Converter) AnswerConverter(f);
                else if (Units.TryGetValue(f[0], out u) && u.Proto == 0) Answer(u, f, mod);
                else if (Verbose) Console.Error.WriteLine("-> " + BitConverter.ToString(f) + " (not mine)");
                return true;
            }
            return false;
        }

        static void Answer(Unit u, byte[] f, bool mod)
        {
            int n = f.Length == 132 ? 130 : 6;
            byte[] r = new byte[n + 2];
            byte[] d = new byte[f.Length - 4];
            Array.Copy(f, 2, d, 0, d.Length);
            u.Integrate();
            r[1] = u.GlobalState;
            ModifiedCrc = mod;
            bool? mode = Handle(u, f[1], d, r);
            ushort c = Crc.Calc(r, 0, n, mod);
            r[n] = (byte)c; r[n + 1] = (byte)(c >> 8);
            if (Verbose) Console.Error.WriteLine("-> " + BitConverter.ToString(f, 0, Math.Min(f.Length, 12)) + (f.Length > 12 ? "..." : "") + "  <- " + BitConverter.ToString(r, 0, Math.Min(r.Length, 12)) + (r.Length > 12 ? "..." : ""));
            Line.Write(r, 0, r.Length); Line.Flush();
            if (mode.HasValue) ProgMode = mode.Value;
        }

        // A unit speaking Modbus RTU: read (3) or write one (6) of the holding registers 1005, 1006 = the protocols of
        // serial link slots 0 and 1 (parameters 0x1403, 0x1407, as 136 reads and writes them); others answer exception 2.
        static void AnswerModbus(Unit u, byte[] q)
        {
            int reg = q[2] << 8 | q[3], n = q[4] << 8 | q[5];
            Func<int, byte[]> link = a => { string k = "gs:par:14-0" + (3 + 4 * (a - 1005)) + "-04-00-43:"; return u.Reg(k + (u.Mem.ContainsKey(k + 0) ? 0 : 1)); };
            byte[] r;
            if (q[1] == 3 && reg >= 1005 && n >= 1 && reg + n <= 1007)
            {
                r = new byte[5 + 2 * n]; r[1] = 3; r[2] = (byte)(2 * n);
                for (int i = 0; i < n; i++) { r[3 + 2 * i] = link(reg + i)[2]; r[4 + 2 * i] = link(reg + i)[3]; }
            }
            else if (q[1] == 6 && (reg == 1005 || reg == 1006))
            {
                r = new byte[8]; Array.Copy(q, r, 6);
                string k = "gs:par:14-0" + (3 + 4 * (reg - 1005)) + "-04-00-43:0";
                u.Reg(k)[2] = q[4]; u.Reg(k)[3] = q[5];
                if (reg == 1005) u.Proto = q[5];
            }
            else { r = new byte[5]; r[1] = (byte)(q[1] | 0x80); r[2] = 2; }
            r[0] = q[0];
            ushort c = Crc.Modbus(r, r.Length - 2);
            r[r.Length - 2] = (byte)c; r[r.Length - 1] = (byte)(c >> 8);
            if (Verbose) Console.Error.WriteLine("-> " + BitConverter.ToString(q) + "  <- " + BitConverter.ToString(r) + " (Modbus)");
            Line.Write(r, 0, r.Length); Line.Flush();
        }

        // The RS232/485 converter (address 255): 8-byte requests, 10-byte replies.
        static void AnswerConverter(byte[] f)
        {
            byte[] r = new byte[10];
            switch (f[1])
            {
                case 1: ConvTxLen = f[2]; break;                                    // set TX length
                case 2: r[0] = ConvTxLen; break;                                    // read TX length, in [0]
                case 7: ConvBaud = f[2]; break;                                     // set baud rate code
                case 8: Text(r, 0, 6, "CNV102"); break;                             // firmware, 6 characters
                default: r[1] = ConvBaud; break;                                    // check: present, its baud code
            }
            ushort c = Crc.Calc(r, 0, 8, false);
            r[8] = (byte)c; r[9] = (byte)(c >> 8);
            if (Verbose) Console.Error.WriteLine("-> " + BitConverter.ToString(f) + "  <- " + BitConverter.ToString(r));
            Line.Write(r, 0, r.Length); Line.Flush();
        }

        static void PutBE(byte[] r, int at, uint v) { r[at] = (byte)(v >> 24); r[at + 1] = (byte)(v >> 16); r[at + 2] = (byte)(v >> 8); r[at + 3] = (byte)v; }
        static void PutF(byte[] r, int at, float v) { PutBE(r, at, BitConverter.ToUInt32(BitConverter.GetBytes(v), 0)); }
        static void PutLE(byte[] r, int at, uint v) { r[at] = (byte)v; r[at + 1] = (byte)(v >> 8); r[at + 2] = (byte)(v >> 16); r[at + 3] = (byte)(v >> 24); }
        static uint BE(byte[] d, int at) { return (uint)(d[at] << 24 | d[at + 1] << 16 | d[at + 2] << 8 | d[at + 3]); }
        static uint LE(byte[] d, int at) { return (uint)(d[at] | d[at + 1] << 8 | d[at + 2] << 16 | d[at + 3] << 24); }
        static void Text(byte[] r, int at, int len, string s) { for (int i = 0; i < len; i++) r[at + i] = (byte)(i < s.Length ? s[i] : ' '); }
        static string Chars(byte[] d, int at, int len) { return Encoding.ASCII.GetString(d, at, len); }
        static void Copy(byte[] src, byte[] r, int at) { Array.Copy(src, 0, r, at, Math.Min(src.Length, r.Length - 2 - at)); }

        // The protocol rules: fills the reply r ([0] status, [1] global state, payload from [2]).
        // Returns the line mode to switch to after the reply (cmd 1), or null.
        static bool? Handle(Unit u, byte cmd, byte[] d, byte[] r)
        {
            string k = cmd + ":" + d[0] + ":" + d[1];
            switch (cmd)
            {
                // ---- identity ----
                case 63: Text(r, 0, 6, u.Id["SN"]); break;                      // 6 characters, status slot included
                case 52: Text(r, 0, 6, u.Id["PN"]); break;
                case 107: Text(r, 0, 6, u.Id["RackSN"]); break;
                case 105: Text(r, 0, 6, u.Id["RackPN"]); break;
                case 51: u.Id["PN"] = Chars(d, 0, 6); break;
                case 106: u.Id["RackSN"] = Chars(d, 0, 6); break;
                case 104: u.Id["RackPN"] = Chars(d, 0, 6); break;
                case 64: u.Id["WY"] = Chars(d, 0, 4); break;
                case 65: Text(r, 2, 4, u.Id["WY"]); break;
                case 58: r[2] = (byte)u.Id["Model"][0]; r[3] = (byte)u.Id["Grid"][0]; r[4] = (byte)u.Id["Trafo"][0]; r[5] = (byte)u.Id["Kind"][0]; break;
                case 72: Text(r, 2, 4, u.Id["FW" + (d[0] >= 1 && d[0] <= 3 ? d[0] : 1)]); break;
                case 82: Text(r, 2, 4, u.Id["SubFW" + (d[0] >= 1 && d[0] <= 3 ? d[0] : 1)]); break;
                case 113: Text(r, 2, 4, d[0] == 1 ? u.Id["ExtFlashId"] : u.Id["ExtFlash"]); break;
                case 121: if (d[0] == 1) u.Id["Update"] = Chars(d, 1, 5); Text(r, 1, 5, u.Id["Update"]); break;   // [0] = 1 writes [1..5]
                case 251:                                                           // boot version; in boot mode (after 1) also the HW key in [6..13]
                    Text(r, 2, 4, u.Id["Boot"]);
                    if (r.Length > 16 && ProgMode) { r[6] = 1; r[7] = 1; Text(r, 10, 4, u.Id["PN"].Substring(1, 4)); }
                    break;
                case 96: if (d[0] == 1) Text(r, 2, 4, u.Id["PN"].Substring(1, 4)); else { r[2] = 1; r[3] = 1; } break;   // HW key: [0]=1 bytes 4-7 (the PN), 0 bytes 0-3 (option bits)
                case 97: break;                                                     // [2] DSP a, [3] DSP b: 0 = programmed
                case 253:                                                           // FAT of target [4] from offset [1..2] LE: as many bytes as the reply carries (4, 128 in programming mode)
                    { byte[] fat = u.FatOf(d[4]); for (int i = 0, off = d[1] | d[2] << 8; i < r.Length - 4 && off + i < 512; i++) r[2 + i] = fat[off + i]; break; }

                // ---- states and measures ----
                case 50: r[2] = u.InverterState; r[3] = u.Dc1State; r[4] = u.Dc2State; r[5] = u.Alarm; break;
                case 86: r[2] = u.Alarm; break;                                     // last four alarms: the present one, then none
                case 67: r[4] = (byte)(u.Running ? 0x0F : 0x01); break;             // switch bits ON/OFF, DC, AC, DEN
                case 153: { ushort m; u.Usi.TryGetValue(82, out m); r[0] = (byte)((u.PowerLimit < 1 ? 0x04 : 0) | (m == 4 || m == 7 ? 0x80 : 0)); break; }   // grid-support flags in [0]: bit 2 power set-point on (151), bit 7 fixed reactive power (152); bits 0 OTH, 1 frequency out of range, 6 Q(U) stay 0
                case 59: PutF(r, 2, u.Measure(d[0])); break;
                case 151: u.PowerLimit = (d[2] << 8 | d[3]) / 32768.0; break;          // power reduction: [0] 1, [1] timeout, [2..3] setpoint (32768 = Pnom), [4..5] smoothing
                case 152: u.Usi[82] = d[0]; u.Usi[80] = (ushort)(d[2] << 8 | d[3]); break;   // reactive power: [0] mode, [1] timeout, [2..3] cos-phi / tan-phi (32768 = 1): held as parameters 82, 80
                case 128: if (d[0] == 17) { ushort m; u.Usi.TryGetValue(82, out m); r[5] = (byte)m; } else r[0] = 0x33; break;   // regulation state: 17 = reactive power mode in [5]; the limits are not kept
                case 122: if ((d[0] & 0x10) != 0) Array.Copy(d, 2, u.Reg("122:" + (d[0] & 0x0F) + ":" + d[1]), 0, 4); else Copy(u.Reg("122:" + d[0] + ":" + d[1]), r, 2); break;   // curve tables: [0] 0 cos-phi f(P), 1 Q(U), 0x10 = write; [1] point*2+value, float at [2..5]
                case 68: PutF(r, 2, (float)u.EnergySel(d[0], true)); break;
                case 78: PutBE(r, 2, (uint)u.EnergySel(d[0], false)); break;
                case 62:                                                            // printable: SN writing; else derating registers
                    if (d[0] >= 0x20) u.Id["SN"] = Chars(d, 0, 6);
                    else if (d[0] == 0) PutF(r, 2, (float)u.D("Pnom")); else Copy(u.Reg(k), r, 2);
                    break;
                case 146:                                                           // [1] 200/101: ID table; else DSP read (0x92)
                    {
                        if (d[1] == 200 || d[1] == 101)
                        {
                            if (u.Id["Nodes"] == "") { r[0] = 0x33; break; }
                            // a node's row, by offset (101 / 200 layout): 0 node, [module,] application level; 7 / 1 FW of its FAT; 11 / 2 sub FW
                            string parts = u.Id["Nodes"] + u.Id["Partners"];
                            int off = d[2] | d[3] << 8;
                            if (d[0] >= parts.Length) r[2] = 0xFF;
                            else if (off == 0) { r[2] = (byte)parts[d[0]]; r[d[1] == 200 ? 4 : 3] = 1; }
                            else if (off == (d[1] == 200 ? 1 : 7)) Text(r, 2, 4, Encoding.ASCII.GetString(u.FatOf((byte)parts[d[0]]), 34, 4));
                            else if (off == (d[1] == 200 ? 2 : 11)) Text(r, 2, 4, u.Id["SubFW1"]);
                            break;
                        }
                        int idx = d[2] | d[3] << 8;
                        string key = "dsp:" + d[0] + ":" + d[1] + ":" + idx + ":" + d[5];
                        if (d[4] == 6 && !u.Mem.ContainsKey(key)) PutLE(r, 2, BitConverter.ToUInt32(BitConverter.GetBytes(u.Measure(idx)), 0));
                        else if (d[4] == 8 && idx >= 0x0409 && idx <= 0x0410) PutLE(r, 2, idx == 0x0409 ? (uint)(u.BlackBox.Length >> 16) : 0);   // black box FRAM: one bit per 64 KiB
                        else Copy(u.Reg(key), r, 2);
                        break;
                    }
                case 212: case 217: case 200: case 201:                             // string combiners: a central module whose parameter 154 is 1 manages 153 of them
                    {
                        float mgr, num; u.Flt.TryGetValue(154, out mgr); u.Flt.TryGetValue(153, out num);
                        int field = cmd >= 212 ? d[0] : d[0] + 1;                       // 212/217: [0] the field number; 200/201: the field number - 1
                        double i = u.Running ? u.D("Iin1") / num : 0;                   // input 1 of the module, shared by its combiners
                        if (mgr != 1 || field < 1 || field > num) r[0] = 0x33;
                        else if (cmd == 212) Text(r, 0, 6, d[1] == 0 ? (u.Addr * 1000 + 100 + field).ToString("D6") : u.Id["CombPN"]);   // [1] 0: SN, 1: PN, status slot included
                        else if (cmd == 217) Text(r, 2, 4, u.Id["CombFW"]);
                        else if (cmd == 201) PutF(r, 2, (float)(d[1] < 10 ? i / 10 : d[1] == 16 ? i : d[1] == 11 ? u.Vin(1) : d[1] == 10 ? u.D("Tamb") + 5 : 0));   // [1] 0-9 string currents, 16 their sum, 11 voltage, 10 inner temperature, 12-15 AUX inputs (none)
                        break;                                                          // 200: [2..5] fuse and string-current flags, all clear
                    }

                // ---- clock ----
                case 70: PutBE(r, 2, (uint)u.Clock()); break;
                case 45 when !u.Service: Array.Copy(d, 0, u.Reg("gf:flashptr"), 0, 4); break;   // ground-fault page: the MCU's flash pointer (LE [0..3]); in service mode (debug clock) 45 sets the clock
                case 46: if (d[0] == 1) u.Reg("gf:ram", 256)[d[1]] = d[2]; else r[0] = 0x33; break;   // ground-fault page: [0] 1 writes RAM byte [1] with [2]
                case 71: case 45: u.ClockSecs = BE(d, 0); u.ClockSetAt = DateTime.Now; break;   // 45: set with the statistics adjusted

                // ---- service mode ----
                case 125: if (ModifiedCrc) u.LastPassword = Chars(d, 0, 6); break;     // probe: supported; modified CRC: the password
                case 84:
                    {
                        string psw = new string(u.Id["SN"].Select(ch => ch >= '0' && ch <= '9' ? ch : '0').ToArray());
                        if (Chars(d, 0, 6) != psw) { r[0] = 55; break; }
                        u.Service = !u.Service; r[2] = (byte)(u.Service ? 1 : 0);
                        byte[] link;                                                  // leaving service mode takes the RS485 address written to serial link slot 0 (0x1401)
                        if (!u.Service && u.Mem.TryGetValue("gs:par:14-03-04-00-43:0", out link)) u.Proto = link[3];   // and its protocol (0x1403)
                        if (!u.Service && u.Mem.TryGetValue("gs:par:14-01-00-00-43:0", out link) && link[3] != 0 && link[3] != u.Addr && !Units.ContainsKey(link[3]))
                        { Units.Remove(u.Addr); u.Addr = link[3]; Units[u.Addr] = u; }
                        break;
                    }

                // ---- parameters ----
                case 130 when d[0] == 12: { ushort v = (ushort)(u.D("Pnom") * u.PowerLimit); r[2] = (byte)(v >> 8); r[3] = (byte)v; break; }   // DSP variable 12: the active power limit, W (151)
                case 56: case 130: { ushort v; u.Usi.TryGetValue(d[0], out v); r[2] = (byte)(v >> 8); r[3] = (byte)v; break; }
                case 55:
                    {
                        ushort v = (ushort)(d[1] << 8 | d[2]); ushort[] range;
                        if (u.UsiRange.TryGetValue(d[0], out range) && (v < range[0] || v > range[1])) { r[0] = 53; break; }
                        u.Usi[d[0]] = v; u.LogVariable(d[0], v); break;
                    }
                case 61: { float v; u.Flt.TryGetValue(d[0], out v); PutF(r, 2, v); break; }
                case 60: u.Flt[d[0]] = BitConverter.ToSingle(BitConverter.GetBytes(BE(d, 1)), 0); break;
                case 53: case 73: case 23: case 33:                                  // memory writes at [0..1]: 1 byte (53, 73) or 4 (23, 33)
                    {
                        byte[] mem = cmd == 53 || cmd == 23 ? u.ParEeprom : u.Eeprom;
                        Array.Copy(d, 2, mem, (d[0] << 8 | d[1]) % (mem.Length - 4), cmd == 53 || cmd == 73 ? 1 : 4); break;
                    }
                case 54: case 74: case 24: case 79:                                  // memory reads: 4 bytes at [0..1]
                    Array.Copy(cmd == 54 || cmd == 24 ? u.ParEeprom : u.Eeprom, (d[0] << 8 | d[1]) % (u.Eeprom.Length - 4), r, 2, 4); break;
                case 0x62:                                                           // reset a log: 10 alarms, 12 parameter changes
                    if (d[0] == 10) u.Eeprom[0x181C] = u.Eeprom[0x181D] = 0;
                    if (d[0] == 12) u.Eeprom[0x1820] = u.Eeprom[0x1821] = 0;
                    break;
                case 100: Array.Copy(d, 2, u.Reg("101:" + d[0] + ":" + d[1]), 0, 4); break;   // system info
                case 101: Copy(u.Reg(k), r, 2); break;
                case 108:                                                           // statistics counters: [0] counter, [1] 1 = write [2..5]
                    if (d[1] == 1) Array.Copy(d, 2, u.Reg("108:" + d[0], 4), 0, 4);
                    Copy(u.Reg("108:" + d[0]), r, 2); break;
                case 0x53:
                    if (d[0] == 202)                                                 // power graph: [1] 1 = row [2] of buffer [3] (72 x 20 min), 0 = its date
                    {
                        long day = u.Clock() - u.Clock() % 86400 - d[3] * 86400L;      // buffer 0 today, 1 yesterday ...
                        if (d[1] == 0) PutBE(r, 2, (uint)day);
                        else PutF(r, 2, d[3] == 0 && d[2] * 1200L <= u.Clock() % 86400 ? (float)u.Pac() : 0f);   // today's slots so far; older days not kept
                        break;
                    }
                    if (d[0] == 11) Array.Copy(d, 2, u.Reg("83:10:" + d[1]), 0, 4);  // slot input offsets: 11 writes, 10 reads ([1] slot << 4 | kind, BE float [2..5])
                    if (d[0] == 0x5D) u.AutotestAt.Clear();                          // self-tests back to idle
                    if (d[0] == 0x5A && d[2] == 1)                                   // parameter backup [1]: 0 download (the parameter memory into the backup area), 1 upload (back from it), 2 reset
                    {                                                                // (backup cleared); [2] 1 starts it, 0 asks: [2] 1 done, 2 not supported, 3 failed (no backup)
                        byte[] bk; bool held = u.Mem.TryGetValue("83:90:backup", out bk);
                        if (d[1] == 0) u.Mem["83:90:backup"] = (byte[])u.ParEeprom.Clone();
                        if (d[1] == 1 && held) bk.CopyTo(u.ParEeprom, 0);
                        if (d[1] == 2) u.Mem.Remove("83:90:backup");
                        u.Reg(k, 1)[0] = (byte)(d[1] > 2 ? 2 : d[1] == 1 && !held ? 3 : 1); break;
                    }
                    if (d[0] == 0xCE) { if (d[1] == 0 || d[1] > 64) r[0] = (byte)'4'; else if (u.Alarm == 0) { u.Alarm = d[1]; r[2] = 1; } break; }   // simulate alarm [1] (1..64): [2] 1 raised, 0 another one pending
                    if (d[0] == 0xF1 && d[1] == 0x65) u.Alarm = 0;                   // alarm reset
                    if (d[0] == 0xF1 && d[1] != 0x65) { byte[] pf = u.Reg("af:" + d[2] + ":" + d[3], 2); if (d[1] == 0x64) { pf[0] = d[4]; pf[1] = d[5]; } Copy(pf, r, 2); break; }   // profile of alarm [2], field [3] (LE word): 0 reads, 0x64 writes [4..5]
                    if (d[0] == 200) { Text(r, 2, 4, u.DisplayRow(d[1]).Substring(Math.Min((int)d[2], 16))); break; }   // display row [1], 4 characters from [2]
                    if (d[0] == 201) { r[2] = (byte)(u.Running ? 1 : 3); r[3] = (byte)(u.Alarm != 0 ? 1 : 0); r[4] = (byte)(u.Alarm == 18 || u.Alarm == 23 ? 1 : 0); break; }   // LEDs green (blinks while waiting), yellow alarm, red ground fault: bit 0 on, bit 1 blinking
                    if (d[0] == 30) u.Reg("83:30", 1)[0] = d[1];                     // fan test: [1] 1 fans on
                    if (d[0] == 150 && Chars(d, 2, 4) == "TIBS") u.Id["Sel"] = d[1].ToString();   // country selector, its two digits a byte
                    if (d[0] == 100) { r[2] = byte.Parse(u.Id["Sel"]); break; }
                    if (d[0] == 1) Array.Copy(d, 2, u.Reg("83:4:" + d[1]), 0, 4);     // R&D page: 1 sets [1] (BE float [2..5]), 4 reads it
                    Copy(u.Reg(k), r, 2); break;                                     // debug registers read back what was set
                case 131:                                                            // log [0], item [1], [2] bytes at offset [3]; past the end: 0x35
                    if (!u.Logs.ContainsKey(d[0]) || d[1] >= u.Logs[d[0]].Count) { r[0] = 0x35; break; }
                    Array.Copy(u.Logs[d[0]][d[1]], d[3], r, 2, Math.Min(4, u.Logs[d[0]][d[1]].Length - d[3])); break;
                case 119: if (u.AutotestAt.Values.Any(t => u.Clock() - t < 3)) r[2] = 1; else u.AutotestAt[d[0]] = u.Clock(); break;   // self-test [0] start: [2] 0 begun, 1 another one runs
                case 120:                                                            // self-test [0] report field [1] (BE float): 0 state (idle, running, OK), 1 its end (s from 2000), others as held
                    {
                        long at; bool done = u.AutotestAt.TryGetValue(d[0], out at);
                        if (d[1] == 0) PutF(r, 2, !done ? 0 : u.Clock() - at < 3 ? 1 : 2);
                        else if (d[1] == 1) PutF(r, 2, done ? at + 3 : 0);
                        else Copy(u.Reg(k), r, 2);
                        break;
                    }
                case 111: Copy(u.Reg("ene:" + d[2] + ":" + (d[0] << 8 | d[1])), r, 2); break;                 // daily energy buffer: day [0..1], buffer [2]
                case 112: Array.Copy(d, 2, u.Reg("ene:" + (d[0] >> 2) + ":" + ((d[0] & 3) << 8 | d[1])), 0, 4); break;   // [0] buffer << 2 | day high bits
                case 109:                                                            // wind table write: row [0], [1] 0 flag [2], 1 V / 2 P (BE float [2..5]), 10 end: CRC [2] L [3] H
                    if (d[1] <= 2) Array.Copy(d, 2, u.Reg("wt:" + d[0] + ":" + d[1]), 0, d[1] == 0 ? 1 : 4);
                    else if (d[1] == 10)
                    {
                        byte[] t = new byte[16 * 9];                                 // flag, V, P of each row, as the program checksums it
                        for (int i = 0; i < 16; i++) { t[i * 9] = u.Reg("wt:" + i + ":0")[0]; Array.Copy(u.Reg("wt:" + i + ":1"), 0, t, i * 9 + 1, 4); Array.Copy(u.Reg("wt:" + i + ":2"), 0, t, i * 9 + 5, 4); }
                        ushort crc = Crc.Calc(t, 0, t.Length, false);
                        if (d[2] != (byte)crc || d[3] != (byte)(crc >> 8)) { r[2] = 1; r[3] = (byte)crc; r[4] = (byte)(crc >> 8); }
                    }
                    break;
                case 110:                                                            // wind table read: row [0], [1] 0 flag, 1 V, 2 P, 3 slope and 4 offset of the segment to the next point
                    if (d[1] == 0) r[2] = u.Reg("wt:" + d[0] + ":0")[0];
                    else if (d[1] <= 2) Copy(u.Reg("wt:" + d[0] + ":" + d[1]), r, 2);
                    else if (d[0] < 15 && u.Reg("wt:" + (d[0] + 1) + ":0")[0] == 1)
                    {
                        Func<int, int, float> W = (row, f) => BitConverter.ToSingle(BitConverter.GetBytes(BE(u.Reg("wt:" + row + ":" + f), 0)), 0);
                        float m = (W(d[0] + 1, 2) - W(d[0], 2)) / (W(d[0] + 1, 1) - W(d[0], 1));
                        PutF(r, 2, d[1] == 3 ? m : W(d[0], 2) - m * W(d[0], 1));
                    }
                    break;
                case 102:                                                            // system command [0] with its argument [1]
                    u.Reg("102:" + d[0], 1)[0] = d[1];
                    if (d[0] == 3 && u.Reg("102:2", 1)[0] == 1)                       // bulk ramp-down on (2, 1): the input follows the reference, BE float [2..5]
                        u.RampRef = BitConverter.ToSingle(BitConverter.GetBytes(BE(d, 2)), 0);
                    break;
                case 13: u.Service = false; break;                                   // supervisor restart: comes back in normal mode
                case 48: if (u.Alarm == 0) u.Alarm = 12; break;                      // safety check fault simulated ([1] 0 timer interrupt, 1 main oscillator, 2 ADC, 3 ADC mux, 4 watchdog): internal error
                case 114:                                                            // alarm contact masks of group [1]: [0] 0 polarity, 2 disable, 4 latch read (BE [2..5]), +1 writes (LE [2..5]); 6: label of alarm [1], none wired
                    if (d[0] == 6) { Text(r, 2, 4, "NONE"); break; }
                    if ((d[0] & 1) == 1) PutBE(u.Reg("114:" + (d[0] - 1) + ":" + d[1]), 0, LE(d, 2)); else Copy(u.Reg("114:" + d[0] + ":" + d[1]), r, 2); break;

                // ---- global settings 134..139 ----
                case 134:
                    {
                        if (d[0] == 200 && r.Length > 127)                            // 5 user-parameter rows of 25 bytes from row [3..4]: ID (index LE), range, USER, DEFAULT (LE)
                        {
                            for (int b = 0, row = d[3] << 8 | d[4]; b < 5; b++, row++)
                            {
                                if (row >= u.ParList.Count) { for (int i = 0; i < 25; i++) r[2 + b * 25 + i] = 0xFF; continue; }
                                byte[] id = u.ParList[row], val = u.Reg("gs:par:" + BitConverter.ToString(id) + ":" + (u.Mem.ContainsKey("gs:par:" + BitConverter.ToString(id) + ":0") ? 0 : 1)), def = u.Reg("gs:par:" + BitConverter.ToString(id) + ":1");
                                r[2 + b * 25] = id[1]; r[3 + b * 25] = id[0]; r[4 + b * 25] = id[2]; r[5 + b * 25] = id[3]; r[6 + b * 25] = id[4];
                                for (int i = 0; i < 4; i++) { r[16 + b * 25 + i] = val[3 - i]; r[20 + b * 25 + i] = def[3 - i]; }
                            }
                            break;
                        }
                        byte[] sec = u.Reg("gs:" + d[0] + ":" + (d[3] << 8 | d[4]), 1024);
                        int off = d[0] == 200 ? 0 : (d[1] << 8 | d[2]);
                        for (int i = 0; i < r.Length - 4 && off + i < sec.Length; i++) r[2 + i] = sec[off + i];
                        break;
                    }
                case 135:
                    {
                        int io = (d[1] << 8 | d[2]) - 0x1501 & 0xFF7F;                 // the supervisor's (C) digital inputs 0x1501 and outputs 0x1581, 3 parameters a slot: slots 0 and 1 of 16
                        if ((d[0] & 1) == 1 && (d[5] != 'C' || io < 6 || io >= 48)) Array.Copy(d, 1, u.Reg("gs:target", 5), 0, 5);   // an absent slot's parameter leaves the target
                        Array.Copy(u.Reg("gs:target", 5), 0, r, 1, 5); break;
                    }
                case 136:
                    {
                        byte[] t = u.Reg("gs:target", 5);
                        if (t.All(x => x == 0)) { r[0] = 52; break; }
                        string par = "gs:par:" + BitConverter.ToString(t) + ":";
                        if (d[0] == 200)                                              // the user value; parameter-change log record: ID (index LE), seconds LE, value LE, source External
                        {
                            Array.Copy(d, 1, u.Reg(par + 0), 0, 4); Copy(u.Reg(par + 0), r, 2);
                            byte[] rec = { t[1], t[0], t[2], t[3], t[4], 0, 0, 0, 0, d[4], d[3], d[2], d[1], 0, 0, 0, 0, 0, 0, (byte)'E' };
                            BitConverter.GetBytes((uint)u.Clock()).CopyTo(rec, 5);
                            if (!u.Logs.ContainsKey(1)) u.Logs[1] = new List<byte[]>();
                            u.Logs[1].Add(rec);
                        }
                        else if (d[0] == 201 || d[0] == 4)                            // the run-time value, held per node: 201 writes that of node [5], 4 reads that of node [1]
                        {
                            if (d[0] == 201) Array.Copy(d, 1, u.Reg(par + "4:" + d[5]), 0, 4);
                            Copy(u.Reg(par + "4:" + (d[0] == 4 ? d[1] : d[5])), r, 2);
                        }
                        else if (d[0] == 2) { r[1] = 0; Copy(u.Reg(par + 1), r, 2); }
                        else if (d[0] == 100) { byte[] desc = u.Reg(par + "desc", 256); int i = u.Reg(par + "di", 1)[0]++; Array.Copy(desc, (i * 4) % 256, r, 2, 4); }
                        else if (d[0] <= 4 || d[0] == 101) Copy(u.Reg(par + (d[0] == 0 && !u.Mem.ContainsKey(par + 0) ? 1 : d[0])), r, 2);
                        else r[0] = 52;
                        break;
                    }
                case 137: if (d[0] == 1 || d[0] == 2) Array.Copy(u.Reg("gs:state:" + d[0], 5), 0, r, 1, 5); else Copy(u.Reg("gs:state:" + d[0]), r, 2); break;
                case 138:                                                            // [0] 0 COUNTRY [1] (its GRID from the table), 1 GRID [1..2], 2 COUNTRY reset; [3] policy, [4] freeze
                    {
                        byte[] ct = u.Reg("gs:2:0", 768), c = u.Reg("gs:state:3"), g = u.Reg("gs:state:1", 5);
                        if (d[0] == 2) { c[2] = 0; break; }
                        if (d[0] == 0 && ct[d[1] * 3] == 0xFF && ct[d[1] * 3 + 1] == 0xFF) { r[0] = 0x35; break; }
                        if (d[0] == 0) { c[0] = c[1] = d[1]; c[2] = (byte)(d[4] != 0 ? 2 : 0); g[0] = g[2] = ct[d[1] * 3 + 1]; g[1] = g[3] = ct[d[1] * 3]; }
                        else { g[0] = g[2] = d[1]; g[1] = g[3] = d[2]; }
                        g[4] = d[3]; break;
                    }
                case 139: { byte[] m = u.Reg("gs:state:2", 5); m[0] = m[2] = d[0]; m[1] = m[3] = d[1]; m[4] = d[2]; break; }   // MODEL [0..1], policy [2]

                // ---- POWERCOM 129 / battery 161 ----
                case 129:
                    {
                        string tgt = "pc:target:" + (d[1] >= 110 ? 110 : 100);
                        if (d[1] == 100 || d[1] == 110) { Array.Copy(d, 2, u.Reg(tgt, 4), 0, 4); Array.Copy(d, 2, r, 2, 4); break; }
                        string val = "pc:val:" + BitConverter.ToString(u.Reg(tgt));
                        if (d[1] == 101 || d[1] == 111)
                        {
                            if (d[0] == 1) Array.Copy(d, 2, u.Reg(val), 0, 4);
                            if (d[1] == 101 && u.Reg(tgt)[1] == 0 && u.Reg(tgt)[2] == 2) u.Running = BE(u.Reg(val), 0) != 0;   // OperativeCommand OnOff
                            Copy(u.Reg(val), r, 2); break;
                        }
                        if (d[0] == 1) Array.Copy(d, 2, u.Reg("pc:" + d[1]), 0, 4);
                        Copy(u.Reg("pc:" + d[1]), r, 2); break;
                    }
                case 161 when d[0] == 'J' && d[1] == 200 && (d[2] | d[3] << 8) <= 4:   // the BMS (J) of each charger (H) among the nodes, module [5]: its ID row by offset [2..3] (0 node, module, application level; 1 FW of its FAT, 2 sub FW, 3 core FW, 4 application FW)
                    if (u.Id["Nodes"].Count(c => c == 'H') <= d[5]) r[2] = 0xFF;
                    else if (d[2] == 0) { r[2] = d[0]; r[3] = d[5]; r[4] = 1; }
                    else Text(r, 2, 4, d[2] == 1 ? Encoding.ASCII.GetString(u.FatOf(d[0]), 34, 4) : u.Id[new[] { "SubFW1", "BmsCore", "BmsApp" }[d[2] - 2]]);
                    break;
                case 161: Copy(u.Reg("bat:" + d[0] + ":" + (d[2] | d[3] << 8) + ":" + d[5]), r, 2); break;

                // ---- partner boards behind the unit: 126 find/select, 0x74 read area, 117/118/127 parameters ----
                case 126:
                    {
                        string parts = u.Id["Partners"];
                        if (u.Id.ContainsKey("OldIntercom")) { r[0] = 0x33; break; }
                        if (d[0] == 0)
                        {
                            if (d[1] >= parts.Length) { r[0] = 52; break; }
                            r[2] = (byte)parts[d[1]]; PutBE(r, 2, (uint)(parts[d[1]] << 24 | (u.Addr * 1000 + d[1])));
                        }
                        else if (d[0] == 1)
                        {
                            u.PartnerTarget = parts.IndexOf((char)d[2]);
                            if (u.PartnerTarget < 0) { r[0] = 52; break; }
                            Array.Copy(d, 2, r, 2, 4);
                        }
                        else r[0] = 0x33;
                        break;
                    }
                case 0x74:
                    if (d[0] == 100 && u.PartnerTarget < 0) { r[0] = 52; break; }
                    if (d[0] < u.Id["Partners"].Length && d[1] <= 3 && u.Id.ContainsKey("OldIntercom"))   // older intercom: the areas of the board at position [0]
                    {
                        byte[] area = u.PartnerArea(d[0], d[1]);
                        for (int i = 0, off = d[2] << 8 | d[3]; i < 4; i++) r[2 + i] = off + i < area.Length ? area[off + i] : (byte)0;
                        break;
                    }
                    if (d[0] == 100 && d[1] == 3)                                     // selected partner node: measure [2] (the unit's measure of that code) as type [3], BE
                    {
                        float m = u.Measure(d[2]);
                        if (d[3] == 0) PutF(r, 2, m); else PutBE(r, 2, (uint)(int)Math.Round(m));
                        break;
                    }
                    if (d[0] == 100 && d[1] <= 2)                                     // selected partner node: status (0), identification (1) and states (2) areas, byte offset [2..3] BE
                    {
                        byte[] area = u.PartnerArea(u.PartnerTarget, d[1]);
                        for (int i = 0, off = d[2] << 8 | d[3]; i < 4; i++) r[2 + i] = off + i < area.Length ? area[off + i] : (byte)0;
                        break;
                    }
                    if (d[0] <= 2 && d[1] == 0) { r[2] = (byte)(d[0] < u.Id["Partners"].Length ? 1 : 0); break; }     // first word: present
                    if (d[0] <= 2 && d[1] == 1) { Text(r, 2, 4, u.Id["FW2"]); break; }
                    Copy(u.Reg("pt:" + u.PartnerTarget + ":" + d[0] + ":" + d[1] + ":" + d[2] + ":" + d[3]), r, 2); break;
                case 117: Copy(u.Reg("pp:" + (d[0] == 100 ? u.PartnerTarget : d[0]) + ":" + d[1]), r, 2); break;   // parameter [1] of the selected partner ([0] = 100) or of structure [0] (118 writes it)
                case 127: Array.Copy(d, 2, u.Reg("pp:" + u.PartnerTarget + ":" + d[0]), 0, 4); Copy(u.Reg("pp:" + u.PartnerTarget + ":" + d[0]), r, 2); break;   // [0] parameter, [1] type, [2..5] BE value
                case 118: Array.Copy(d, 2, u.Reg("pp:" + d[0] + ":" + d[1]), 0, 4); Copy(u.Reg("pp:" + d[0] + ":" + d[1]), r, 2); break;

                // ---- ID slots 157 (0x9D): [0] slot, [1] byte offset ----
                case 0x9D:
                    {
                        byte[] slot = u.Reg("slot:" + d[0], 64);
                        if (slot.All(x => x == 0)) Encoding.ASCII.GetBytes((u.Id["SN"] + u.Id["PN"] + u.Id["WY"] + "        ").Substring(0, 16)).CopyTo(slot, 0);
                        for (int i = 0; i < 4; i++) r[2 + i] = slot[(d[1] + i) % 64];
                        break;
                    }

                // ---- line mode and firmware update ----
                case 1: return d[0] == 1;                                            // 1 = programming mode (115200, 132-byte frames)
                case 3:                                                              // erase 64 KiB of external flash at [0..3]
                    {
                        uint a = LE(d, 0) & ~0xFFFFu;
                        if (LE(d, 0) < u.FwStart) u.FwStart = LE(d, 0);
                        foreach (uint p in u.Flash.Keys.Where(x => x >= a && x < a + 0x10000).ToList()) u.Flash.Remove(p);
                        break;
                    }
                case 4: u.FlashAddr = LE(d, 0); u.FlashBuf.Clear(); break;          // block address
                case 5: if (d.Length == 128) u.FlashBuf.AddRange(d); else r[0] = 53; break;
                case 6:                                                              // [1] = 0: write the block; 10: backup
                    if (d[1] == 0) { u.FlashWrite(u.FlashAddr, u.FlashBuf); u.FlashAddr += (uint)u.FlashBuf.Count; u.FlashBuf.Clear(); }
                    break;
                case 7: u.Flash.Clear(); break;                                      // external flash chip erase
                case 10:                                                             // EEPROM image: [0] 0 parameter, 1 statistics memory; its size LE in [2..5]
                    u.EepromImage = d[0] == 1 ? u.Eeprom : u.ParEeprom; u.EepromImageAt = 0;
                    PutLE(r, 2, (uint)u.EepromImage.Length); break;
                case 11: { byte[] mem = d[0] == 1 ? u.Eeprom : u.ParEeprom; for (int i = 0; i < r.Length - 4; i++) r[2 + i] = mem[((int)LE(d, 1) + i) % mem.Length]; break; }   // 128 bytes at LE [1..4]
                case 12: if (u.EepromImage == null || d.Length != 128) { r[0] = 53; break; } Array.Copy(d, 0, u.EepromImage, u.EepromImageAt % u.EepromImage.Length, 128); u.EepromImageAt += 128; break;   // next 128 bytes of the image
                case 2:                                                              // read back 128 bytes of external flash at [0..3]; [4] = 1: the 16-bit sum of [5..8] bytes there
                    if (d.Length > 8 && d[4] == 1) { ushort sum = 0; for (uint i = 0; i < LE(d, 5); i++) sum += u.FlashByte(LE(d, 0) + i); r[2] = (byte)sum; r[3] = (byte)(sum >> 8); break; }
                    for (uint i = 0; i < r.Length - 4; i++) r[2 + i] = u.FlashByte(LE(d, 0) + i); break;
                case 240: r[2] = u.Program(d[1] == 10 || d[1] == 11 ? d[1] : d[3]); break;   // [1] DSP node 10/11, else [3] model; [3..6] error address stays 0
                case 241: u.FlashAddr = LE(d, 0); u.FlashBuf.Clear(); break;        // bootloader: set address, fill, write, erase, read
                case 242: u.FlashBuf.AddRange(d.Take(128)); break;
                case 243: u.FlashWrite(u.FlashAddr, u.FlashBuf); u.FlashBuf.Clear(); break;
                case 244: u.Flash.Remove(u.FlashAddr & ~0x3FFu); break;
                case 245: for (uint i = 0; i < r.Length - 4; i++) r[2 + i] = u.FlashByte(LE(d, 0) + i); break;

                // ---- black box 0x9E/0x9F: what it holds, read in windows ----
                // [0] 0 read / 1 write, address [1] << 16 | [4] << 8 | [3] ([2] = 1), [5] bytes, [6] device; 2 state, 4 the bytes read
                case 0x9E:
                    if (d[0] == 0 || d[0] == 1) { u.BbOffset = d[1] << 16 | d[4] << 8 | d[3]; u.BbCount = d[5]; }
                    if (d[0] == 1) for (int i = 0; i < u.BbCount; i++) u.BlackBox[(u.BbOffset + i) % u.BlackBox.Length] = u.BbWrite[i];
                    if (d[0] == 1 && u.BbCount == 100)                               // a whole header comes as the unit's structure, words and double
                    {                                                                // words low byte first; the memory keeps them high byte first
                        foreach (int w in new[] { 2, 4, 6, 54, 58, 66, 70, 74, 78, 82, 86, 90, 94 }) Array.Reverse(u.BlackBox, u.BbOffset + w, 2);
                        foreach (int w in new[] { 8, 12, 16, 20, 24, 28, 32, 36, 40, 44, 48, 60, 96 }) Array.Reverse(u.BlackBox, u.BbOffset + w, 4);
                    }
                    else if (d[0] == 2) r[2] = 1;                                    // done
                    else if (d[0] == 4) for (int i = 0; i < Math.Min(u.BbCount, r.Length - 4); i++) r[2 + i] = u.BlackBox[(u.BbOffset + i) % u.BlackBox.Length];
                    else if (d[0] != 0 && d[0] != 3) r[0] = 0x33;
                    break;
                case 0x9F: Array.Copy(d, u.BbWrite, Math.Min(d.Length, u.BbWrite.Length)); break;   // the bytes the next write (0x9E 1) stores

                default: r[0] = 0x33; break;                                         // command not implemented
            }
            return null;
        }

    }
}
