// Part of the stand-in for the ComponentOne Zip library (C1.C1Zip): reads the CRC-32 values that
// a zip file's central directory records, which System.IO.Compression on .NET Framework does not
// expose. The zip layout followed is the public PKWARE APPNOTE format.
using System;
using System.IO;

namespace C1.C1Zip
{
    internal static class ZipDirectory
    {
        private const uint EndSignature = 0x06054b50;
        private const uint Zip64LocatorSignature = 0x07064b50;
        private const uint Zip64EndSignature = 0x06064b50;
        private const uint EntrySignature = 0x02014b50;

        /// <summary>The recorded CRC-32 of each entry, in central directory order (the order of ZipArchive.Entries).</summary>
        public static uint[] ReadCrcs(string fileName)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (BinaryReader reader = new BinaryReader(stream))
            {
                long end = FindEnd(stream, reader);
                stream.Position = end + 10;
                long count = reader.ReadUInt16();
                stream.Position = end + 16;
                long offset = reader.ReadUInt32();

                if ((count == 0xFFFF || offset == 0xFFFFFFFF) && end >= 20)
                {
                    stream.Position = end - 20;
                    if (reader.ReadUInt32() == Zip64LocatorSignature)
                    {
                        stream.Position = end - 20 + 8;
                        long end64 = (long)reader.ReadUInt64();
                        stream.Position = end64;
                        if (reader.ReadUInt32() != Zip64EndSignature) throw new InvalidDataException("Bad zip64 end record.");
                        stream.Position = end64 + 32;
                        count = (long)reader.ReadUInt64();
                        stream.Position = end64 + 48;
                        offset = (long)reader.ReadUInt64();
                    }
                }

                uint[] crcs = new uint[count];
                stream.Position = offset;
                for (long i = 0; i < count; i++)
                {
                    if (reader.ReadUInt32() != EntrySignature) throw new InvalidDataException("Bad zip central directory.");
                    stream.Position += 12;
                    crcs[i] = reader.ReadUInt32();
                    stream.Position += 8;
                    int nameLength = reader.ReadUInt16();
                    int extraLength = reader.ReadUInt16();
                    int commentLength = reader.ReadUInt16();
                    stream.Position += 12 + nameLength + extraLength + commentLength;
                }
                return crcs;
            }
        }

        // The end record is the last 22 bytes plus a comment of at most 65535 bytes.
        private static long FindEnd(FileStream stream, BinaryReader reader)
        {
            long last = stream.Length - 22;
            long first = Math.Max(0, last - 65535);
            for (long position = last; position >= first; position--)
            {
                stream.Position = position;
                if (reader.ReadUInt32() == EndSignature) return position;
            }
            throw new InvalidDataException("Not a zip file.");
        }
    }
}
