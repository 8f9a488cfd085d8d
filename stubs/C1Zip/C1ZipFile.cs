// Stand-in for the ComponentOne Zip library (C1.C1Zip, class C1ZipFile): only the members that
// WeldaFen calls (backup in FormAyarGen, update download in Form1 and MdiForm), done with
// System.IO.Compression.
using System;
using System.IO;
using System.IO.Compression;

namespace C1.C1Zip
{
    /// <summary>
    /// A zip archive on disk. Create or Open names the file; Entries then adds files to it,
    /// lists its entries and extracts them. Every call opens the file anew and closes it
    /// before returning, so the archive is never left open between calls.
    /// </summary>
    public class C1ZipFile
    {
        private string fileName;
        private readonly C1ZipEntryCollection entries;

        public C1ZipFile()
        {
            entries = new C1ZipEntryCollection(this);
        }

        /// <summary>The entries of the archive opened or created last.</summary>
        public C1ZipEntryCollection Entries
        {
            get { return entries; }
        }

        /// <summary>Writes a new empty archive at fileName, replacing any file there, and uses it.</summary>
        public void Create(string fileName)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            using (new ZipArchive(stream, ZipArchiveMode.Create))
            {
            }
            this.fileName = fileName;
        }

        /// <summary>Uses the existing archive at fileName. A missing file or one that is not a zip throws.</summary>
        public void Open(string fileName)
        {
            using (ZipArchive archive = OpenArchive(fileName, ZipArchiveMode.Read))
            {
            }
            this.fileName = fileName;
        }

        internal ZipArchive OpenArchive(ZipArchiveMode mode)
        {
            if (fileName == null) throw new InvalidOperationException("No zip file was created or opened.");
            return OpenArchive(fileName, mode);
        }

        internal string FileName
        {
            get { return fileName; }
        }

        private static ZipArchive OpenArchive(string fileName, ZipArchiveMode mode)
        {
            FileStream stream = mode == ZipArchiveMode.Read
                ? new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read)
                : new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            try
            {
                return new ZipArchive(stream, mode);
            }
            catch
            {
                stream.Dispose();
                throw;
            }
        }
    }
}
