using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using RenviLin.Aurora;
using RenviLin.Crc;
using RenviLin.FileIni;
using Xunit;
using static RenviLin.Aurora.AuroraComm;

namespace QuadaTo.Tests
{
    /// <summary>The device library's own code against the stand-in (units 2 and 3), and its data files.</summary>
    [Collection("Program")]
    public class RenviLinTests
    {
        private readonly RunningProgram P;

        public RenviLinTests(RunningProgram Program)
        {
            P = Program;
        }

        private static DataRow Unit(byte Address)
        {
            DataRow Row = AuroraData.inverterTable.NewRow();
            Row["Address"] = Address;
            Row["SN"] = (100000 + Address).ToString();
            return Row;
        }

        [Fact]
        public void Frame_RequestAndReplyCarryTheirCrc()
        {
            byte[][] Frames = P.Run(() =>
            {
                Assert.Equal(SerialCommStates.COMM_OK, TXRX.SendAuroraMessage(2, AuroraCommands.VERSION_READING, new byte[6]));
                return new[] { TX_Buffer.Take(10).ToArray(), RX_Buffer.Take(8).ToArray() };
            });
            Assert.Equal(new byte[] { 2, 0x3A, 0, 0, 0, 0, 0, 0, 0x01, 0xB7 }, Frames[0]);
            Assert.True(Crc16Static.CalcCrc16(Frames[1], 8, false));
            Assert.Equal((byte)'O', Frames[1][2]);
            Frames[1][3] ^= 1;
            Assert.False(Crc16Static.CalcCrc16(Frames[1], 8, false));
        }

        [Fact]
        public void Requests_FloatUInt32AndStringAreAnswered()
        {
            object[] Values = P.Run(() => new object[]
            {
                GetValues.RequestFloatValue(2, 59, 1, 0),
                GetValues.RequestUInt32Value(2, 78, 5, 0),
                GetValues.RequestInverterStringData(3, GetValues.AuroraStringData.SN),
                GetValues.RequestInverterStringData(2, GetValues.AuroraStringData.C_subFW_VER),
                GetValues.RequestInverterStringData(2, GetValues.AuroraStringData.C_FW_VER)
            });
            Assert.Equal(230f, (float)Values[0]);
            Assert.InRange((uint)Values[1], 1234567u, 1300000u);
            Assert.Equal("100003", (string)Values[2]);
            // the supervisor's version, whatever parameter the sub version read left behind
            Assert.Equal(new[] { "C205", "C012" }, new[] { (string)Values[3], (string)Values[4] });
        }

        [Fact]
        public void Parameter_WrittenValueIsReadBack()
        {
            GetValues.GetInt16Result Read = P.Run(() =>
            {
                Assert.True(SetValues.AuroraGridTied.SetParametersUsiVar(Unit(2), 40, 1234, false));
                return GetValues.AuroraGridTied.GetParametersUsiVar(Unit(2), 40);
            });
            Assert.True(Read.CmdOk);
            Assert.Equal(1234, Read.Int16Value);
        }

        [Fact]
        public void GlobalSettings_HeaderIsRead()
        {
            byte[] Data = { 1, 1, 1, 1 };
            Aurora_GlobalSettings.Op_Result Result = P.Run(() => Aurora_GlobalSettings.GS_Get_HeaderSection_Data(2, Aurora_GlobalSettings.Header_Section.FAT, 0, ref Data));
            Assert.Equal(Aurora_GlobalSettings.Op_Result.Ok, Result);
            Assert.Equal(new byte[4], Data);

            // the target parameter descriptor, by the overload without a user parameter list
            Aurora_GlobalSettings.ParameterList_Item Descriptor = null;
            Result = P.Run(() => Aurora_GlobalSettings.GS_Get_TargetParameter_Descriptor(2, "100002", Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_ThermalProtection_DisableRegister.Clone(), ref Descriptor, false));
            Assert.Equal(Aurora_GlobalSettings.Op_Result.Ok, Result);
            Assert.NotNull(Descriptor);
        }

        [Fact]
        public void FirmwareUpdate_InstallsASmallImage()
        {
            // FAT (512 bytes, offsets of AuroraBoot.InitFatTable) and one 256-byte page
            byte[] Image = new byte[512 + 256];
            for (int i = 512; i < Image.Length; i++) Image[i] = (byte)i;
            Encoding.ASCII.GetBytes("C013").CopyTo(Image, 34);
            Image[64] = 1;                                              // page count, high byte first
            Image[182] = 1;                                             // page size 256, low byte first
            Encoding.ASCII.GetBytes("2601A").CopyTo(Image, 183);        // update version
            Image[188] = 1;                                             // memory map version
            Image[192] = 1;                                             // owner device ID
            Image[195] = 1;                                             // start address 0x00010000
            for (int i = 197; i < 201; i++) Image[i] = 0xFF;            // no backup
            Crc16Static.CalcCrc16(Image, 256, 512, out Image[151], out Image[152]);
            Crc16Static.CalcCrc16(Image, 510, 0, out Image[510], out Image[511]);
            string FwFile = Path.Combine(Path.GetTempPath(), "C013.ben");
            File.WriteAllBytes(FwFile, Image);

            AuroraBoot.FwUpdateResult Result = P.Run(() =>
            {
                bool Supported = false, Delay = false;
                return AuroraBoot.UpdateFW(FwFile, 3, (byte)'O', 1, 0, false, false, true, false,
                    Aurora_GlobalSettings.GS_Load_Policy.Always, ref Supported, ref Delay, false);
            }, 300);
            Assert.True(Result.IsOk, Result.ResultStr);
            AuroraBoot.UPDATE_FW_Node_Check After = P.Run(() => new AuroraBoot.UPDATE_FW_Node_Check(3, 1, (byte)'C', 0, 1, "C013", "2601A", false));
            Assert.Equal(AuroraBoot.UPDATE_FW_Node_Check_Result.NewFW_Equal, After._Result);
        }

        [Fact]
        public void FirmwareFile_BinIsLoadedAsItsBytes()
        {
            string Bin = Path.Combine(Path.GetTempPath(), "C013.bin");
            File.WriteAllBytes(Bin, new byte[] { 1, 2, 3, 4 });
            AuroraBoot.AuroraFW_FILE Fw = P.Run(() => AuroraBoot.LoadFW_FILE(Bin, AuroraBoot.FW_FileType.bin));
            Assert.True(Fw.FileGood);
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, Fw.FW_ByteStream.ToArray());
        }

        [Fact]
        public void IniFiles_LoadTheLabels()
        {
            string Error;
            FileIniClass.FileIni_Initialize(Path.Combine(Path.GetTempPath(), "no_CONF_files"));
            Assert.False(FileIniClass.FileIni_Load(out Error));
            Assert.Contains("grid_tied_var_labels.ini", Error);

            FileIniClass.FileIni_Initialize(Application.StartupPath + "\\CONF_files");
            Assert.True(FileIniClass.FileIni_Load(out Error), Error);
            Assert.Equal("Run", FileIniClass.GlobalStateListLabel[6]);
            Assert.Equal("W001", FileIniClass.AlarmListLabel[1].Label);
        }

        [Fact]
        public void UnitList_LoadsFromTheAulFile()
        {
            string Aul = Path.Combine(Application.StartupPath, "CONF_files", "Aurora_UnitList.aul");
            Assert.False(AuroraUnitList.IsLoadUnitListFromAulOk(Path.Combine(Application.StartupPath, "CONF_files", "core_state_list.ini")));
            Assert.True(AuroraUnitList.IsLoadUnitListFromAulOk(Aul));
            int Devices = Regex.Matches(File.ReadAllText(Aul), "<DEVICE_ID_LIST>").Count;
            Assert.Equal(Devices, AuroraUnitList.DeviceIDList.Rows.Count);
        }

        [Fact]
        public void NoUnitAtAnAddress_TimesOut()
        {
            Assert.Equal(SerialCommStates.TIMEOUT, P.Run(() => TXRX.SendAuroraMessage(10, 59, new byte[6])));
        }

        [Fact]
        public void ReplyWithBadCrc_IsReported()
        {
            // a reply for address 10 (no unit there) written on the stand-in's end of the line, with its CRC spoiled
            byte[] Reply = { 0, 6, 0x43, 0x66, 0, 0, 0, 0 };
            Crc16Static.CalcCrc16(Reply, 6, 0, out Reply[6], out Reply[7]);
            Reply[7] ^= 0x55;
            using (FileStream FarEnd = new FileStream(RunningProgram.Port + ".dev", FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
            {
                Thread Writer = new Thread(() => { Thread.Sleep(300); FarEnd.Write(Reply, 0, Reply.Length); FarEnd.Flush(); });
                SerialCommStates Result = P.Run(() =>
                {
                    PortConf.ChangeAuroraPortTimeout(1500);
                    Writer.Start();   // once the program's thread is free to send
                    try { return TXRX.SendAuroraMessage(10, 59, new byte[6], false, 1); }
                    finally { PortConf.ChangeAuroraPortTimeout(AURORA_DEFAULT_TIMEOUT); }
                });
                Writer.Join();
                Assert.Equal(SerialCommStates.BAD_CRC, Result);
            }
        }

        [Fact]
        public void RefusedServicePassword_FailsTheServiceMode()
        {
            // the unit answers 84 with a refusal status when the password is not the one of its serial
            Assert.False(P.Run(() => SetValues.UnitServiceMode(2, "999999", true)));
            Assert.True(P.Run(() => SetValues.UnitServiceMode(2, "100002", false)));
        }
    }
}
