// Part of the stand-in for the ComponentOne Zip library (C1.C1Zip): the CRC-32 that zip files
// record (polynomial 0xEDB88320, as in the public PKWARE APPNOTE format).
using System.IO;

namespace C1.C1Zip
{
    internal static class Crc32
    {
        private static readonly uint[] Table = MakeTable();

        private static uint[] MakeTable()
        {
            uint[] table = new uint[256];
            for (uint n = 0; n < 256; n++)
            {
                uint c = n;
                for (int k = 0; k < 8; k++)
                {
                    c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
                }
                table[n] = c;
            }
            return table;
        }

        public static uint Compute(Stream data)
        {
            uint crc = 0xFFFFFFFF;
            byte[] buffer = new byte[81920];
            int read;
            while ((read = data.Read(buffer, 0, buffer.Length)) > 0)
            {
                for (int i = 0; i < read; i++)
                {
                    crc = Table[(crc ^ buffer[i]) & 0xFF] ^ (crc >> 8);
                }
            }
            return crc ^ 0xFFFFFFFF;
        }
    }
}
