// Stand-in for the ComponentOne Zip library (C1.C1Zip, class C1ZipEntry): only the members that
// WeldaFen calls, done with System.IO.Compression.
using System;
using System.IO;
using System.IO.Compression;

namespace C1.C1Zip
{
    /// <summary>One entry of a C1ZipFile, found by its place in the archive.</summary>
    public class C1ZipEntry
    {
        private readonly C1ZipFile owner;
        private readonly int index;
        private readonly string fileName;

        internal C1ZipEntry(C1ZipFile owner, int index, string fileName)
        {
            this.owner = owner;
            this.index = index;
            this.fileName = fileName;
        }

        /// <summary>The entry's name inside the archive, folders separated by '/'.</summary>
        public string FileName
        {
            get { return fileName; }
        }

        /// <summary>Writes the entry's content to destFileName, replacing any file there.</summary>
        public void Extract(string destFileName)
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(destFileName));
            if (!string.IsNullOrEmpty(folder)) Directory.CreateDirectory(folder);
            using (ZipArchive archive = owner.OpenArchive(ZipArchiveMode.Read))
            {
                archive.Entries[index].ExtractToFile(destFileName, true);
            }
        }

        /// <summary>
        /// Decompresses the entry and tells whether the CRC-32 of its content matches the one the
        /// archive's central directory records for it. Content that cannot be read gives false.
        /// </summary>
        public bool CheckCRC32()
        {
            try
            {
                uint stored = ZipDirectory.ReadCrcs(owner.FileName)[index];
                using (ZipArchive archive = owner.OpenArchive(ZipArchiveMode.Read))
                using (Stream data = archive.Entries[index].Open())
                {
                    return Crc32.Compute(data) == stored;
                }
            }
            catch (InvalidDataException)
            {
                return false;
            }
            catch (IOException)
            {
                return false;
            }
        }
    }
}
