// Stand-in for the ComponentOne Excel library (C1.C1Excel, class XLSheetCollection): the sheets of
// a book, by position or by name.
using System;
using System.Collections;
using System.Collections.Generic;

namespace C1.C1Excel
{
    /// <summary>The sheets of a C1XLBook, in order.</summary>
    public class XLSheetCollection : IEnumerable<XLSheet>
    {
        private readonly List<XLSheet> sheets = new List<XLSheet>();

        internal XLSheetCollection()
        {
        }

        public XLSheet this[int index]
        {
            get { return sheets[index]; }
        }

        /// <summary>The sheet of that name (case is ignored, as in Excel); null when there is none.</summary>
        public XLSheet this[string name]
        {
            get
            {
                foreach (XLSheet sheet in sheets)
                {
                    if (string.Equals(sheet.Name, name, StringComparison.OrdinalIgnoreCase)) return sheet;
                }
                return null;
            }
        }

        public IEnumerator<XLSheet> GetEnumerator()
        {
            return sheets.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        internal int Count
        {
            get { return sheets.Count; }
        }

        internal XLSheet Add(string name)
        {
            XLSheet sheet = new XLSheet(name);
            sheets.Add(sheet);
            return sheet;
        }

        internal void Clear()
        {
            sheets.Clear();
        }
    }
}
