// Stand-in for the OLE Automation type library (stdole): the font object that the Codejock
// popup items hand out.
namespace stdole
{
    /// <summary>An OLE font; the popup draws its item text with these values.</summary>
    public class StdFont
    {
        private decimal size = 8;

        public decimal Size
        {
            get { return size; }
            set { size = value; }
        }
    }
}
