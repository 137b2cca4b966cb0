namespace RenviLin.Crc
{
    /// <summary>
    /// CRC-16 of the Aurora frames, firmware FAT, .tib archives and tables.
    /// Standard: CRC-16/X-25 (CCITT polynomial 0x1021, reflected 0x8408, init 0xFFFF, final XOR 0xFFFF).
    /// Modified (command 125 exchanges): the same without the final XOR.
    /// The first out byte is the low byte and is stored first, the second one is the high byte.
    /// </summary>
    public static class Crc16Static
    {
        private static ushort Crc16(byte[] Data, int Offset, int Length, bool Modified)
        {
            ushort crc = 0xFFFF;
            for (int i = Offset; i < Offset + Length; i++)
            {
                crc ^= Data[i];
                for (int b = 0; b < 8; b++)
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0x8408 : crc >> 1);
            }
            return Modified ? crc : (ushort)~crc;
        }

        public static void CalcCrc16(byte[] Data, int Length, int Offset, out byte Crc_0, out byte Crc_1, bool Modified)
        {
            ushort crc = Crc16(Data, Offset, Length, Modified);
            Crc_0 = (byte)crc;
            Crc_1 = (byte)(crc >> 8);
        }

        public static void CalcCrc16(byte[] Data, int Length, int Offset, out byte Crc_0, out byte Crc_1)
        {
            CalcCrc16(Data, Length, Offset, out Crc_0, out Crc_1, false);
        }

        public static void CalcCrc16(byte[] Data, int Length, out byte Crc_0, out byte Crc_1, bool Modified)
        {
            CalcCrc16(Data, Length, 0, out Crc_0, out Crc_1, Modified);
        }

        /// <summary>True when the last 2 of the Length bytes hold the CRC of the bytes before them.</summary>
        public static bool CalcCrc16(byte[] Data, int Length, bool Modified)
        {
            byte Crc_0, Crc_1;
            CalcCrc16(Data, Length - 2, 0, out Crc_0, out Crc_1, Modified);
            return Data[Length - 2] == Crc_0 && Data[Length - 1] == Crc_1;
        }
    }
}
