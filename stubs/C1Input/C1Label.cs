// Stand-in for the ComponentOne Input library (C1.Win.C1Input, class C1Label): WeldaFen declares
// fields of this type (FormAyarYazBel) and sets only the Text they inherit from Label.
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    /// <summary>A label.</summary>
    public class C1Label : Label
    {
    }
}
