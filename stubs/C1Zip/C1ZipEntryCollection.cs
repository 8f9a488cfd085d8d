// Stand-in for the ComponentOne Zip library (C1.C1Zip, class C1ZipEntryCollection): only the
// members that WeldaFen calls, done with System.IO.Compression.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace C1.C1Zip
{
    /// <summary>The entries of a C1ZipFile, read from the archive each time they are listed.</summary>
    public class C1ZipEntryCollection : IEnumerable<C1ZipEntry>
    {
        private readonly C1ZipFile owner;

        internal C1ZipEntryCollection(C1ZipFile owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Adds the file at fileName to the archive, compressed. The entry is named by the file's
        /// name, preceded by as many of its folders as pathLevels says (0 keeps the name alone).
        /// An entry of the same name is replaced.
        /// </summary>
        public void Add(string fileName, int pathLevels)
        {
            string entryName = EntryName(fileName, pathLevels);
            using (ZipArchive archive = owner.OpenArchive(ZipArchiveMode.Update))
            {
                ZipArchiveEntry old = archive.GetEntry(entryName);
                if (old != null) old.Delete();
                archive.CreateEntryFromFile(fileName, entryName, CompressionLevel.Optimal);
            }
        }

        public IEnumerator<C1ZipEntry> GetEnumerator()
        {
            List<C1ZipEntry> list = new List<C1ZipEntry>();
            using (ZipArchive archive = owner.OpenArchive(ZipArchiveMode.Read))
            {
                for (int i = 0; i < archive.Entries.Count; i++)
                {
                    list.Add(new C1ZipEntry(owner, i, archive.Entries[i].FullName));
                }
            }
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        // Both separators count, so a Windows-style path names its entry the same on every system.
        private static string EntryName(string fileName, int pathLevels)
        {
            string[] parts = fileName.Split(new char[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries);
            int first = Math.Max(0, parts.Length - 1 - Math.Max(0, pathLevels));
            if (first == 0 && parts.Length > 1 && parts[0].EndsWith(":")) first = 1;
            return string.Join("/", parts, first, parts.Length - first);
        }
    }
}
