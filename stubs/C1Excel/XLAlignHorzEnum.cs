// Stand-in for the ComponentOne Excel library (C1.C1Excel, enum XLAlignHorzEnum): the horizontal
// alignments that WeldaFen's Excel exports give cells.
namespace C1.C1Excel
{
    /// <summary>How a cell's content is aligned across the cell.</summary>
    public enum XLAlignHorzEnum
    {
        /// <summary>Not set: Excel's own rule (text to the left, numbers to the right).</summary>
        General,
        Center,
        Right
    }
}
