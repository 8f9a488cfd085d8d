// Stand-in for the ComponentOne Excel library (C1.C1Excel, class XLStyle): the cell style members
// that WeldaFen's Excel exports set.
using System;
using System.Drawing;

namespace C1.C1Excel
{
    /// <summary>A look given to cells of a C1XLBook: font, horizontal alignment and number format.</summary>
    public class XLStyle
    {
        private readonly C1XLBook book;

        public XLStyle(C1XLBook book)
        {
            if (book == null) throw new ArgumentNullException("book");
            this.book = book;
        }

        internal C1XLBook Book
        {
            get { return book; }
        }

        /// <summary>The font; null leaves the book's DefaultFont.</summary>
        public Font Font { get; set; }

        public XLAlignHorzEnum AlignHorz { get; set; }

        /// <summary>An Excel number format such as "#,##0.00"; null or empty leaves Excel's General format.</summary>
        public string Format { get; set; }
    }
}
