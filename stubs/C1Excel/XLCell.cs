// Stand-in for the ComponentOne Excel library (C1.C1Excel, class XLCell): a cell's value and style.
namespace C1.C1Excel
{
    /// <summary>
    /// One cell of an XLSheet. Value is null (or DBNull) for an empty cell; otherwise a string,
    /// a number (written from any numeric type, read back as double), a bool or a DateTime.
    /// </summary>
    public class XLCell
    {
        public object Value { get; set; }

        /// <summary>The cell's look; null for the book's default.</summary>
        public XLStyle Style { get; set; }
    }
}
